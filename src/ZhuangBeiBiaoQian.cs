/*
 * Builds one equipment tag in a list: it shows the item's type and slot icons, lays out its star
 * row, and when clicked hands its id to the selection screen. ZBXingjiZhengli, ZBWeiZhiZhengli and
 * ZBLeiZhengli are separate setters that take already-read values, so the caller fills each part
 * of the tag. The icons come from sprite arrays on the shared ZhuangBei.zhuangbeiScript instance,
 * and the click goes to the shared ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian instance, so both
 * must exist before these methods run.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ZhuangBeiBiaoQian : MonoBehaviour
{
    //装备标签图片
    public Image zbLei;        //装备类型
    public Image zbWeizhi;     //装备位置
    /// <summary>
    /// Must hold at least six images, because every star case sets the active state of indices 0
    /// through 5.
    /// </summary>
    public Image[] zbXingji;   //装备星级
    public Image yizhuangbeiUI;//已装备标记
    public Image fenjieGouImage;//分解的钩子

    /// <summary>
    /// The equipment id this tag stands for; ceshi copies it into the selection screen when the tag
    /// is clicked.
    /// </summary>
    public int zbid;//获取数据

    public void ceshi()
    {
        // The id is written before ChaKanShuXing is called so that the attribute view reads this
        // tag's id rather than the one clicked before it.
        ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.dianjiId = zbid;
        print("点击的装备id修改为" + zbid);
        ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.ChaKanShuXing();
    }


    /// <summary>
    /// 装备标签装备星级展示
    /// </summary>
    public void ZBXingjiZhengli(int xingji)
    {
        // Shows the first xingji stars, hides the rest, and centres the visible ones on x = 0 at y
        // = -33 with 9 units between neighbours. Values outside 1 to 6 match no case, so the stars
        // keep whatever state and positions they had before.
        switch (xingji)//装备星级
        {
            // A single star sits at the centre.
            case 1:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(false);
                    zbXingji[2].gameObject.SetActive(false);
                    zbXingji[3].gameObject.SetActive(false);
                    zbXingji[4].gameObject.SetActive(false);
                    zbXingji[5].gameObject.SetActive(false);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(0f, -33f);
                    break;
                }
            case 2:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(true);
                    zbXingji[2].gameObject.SetActive(false);
                    zbXingji[3].gameObject.SetActive(false);
                    zbXingji[4].gameObject.SetActive(false);
                    zbXingji[5].gameObject.SetActive(false);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(9f / 2f, -33f);
                    zbXingji[1].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f / 2f, -33f);
                    break;
                }
            // Odd counts put star 0 at the centre and add pairs outward at ±9 and then ±18. For
            // example, 3 stars end up at x = -9, 0 and 9.
            case 3:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(true);
                    zbXingji[2].gameObject.SetActive(true);
                    zbXingji[3].gameObject.SetActive(false);
                    zbXingji[4].gameObject.SetActive(false);
                    zbXingji[5].gameObject.SetActive(false);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -33f);
                    zbXingji[1].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f, -33f);
                    zbXingji[2].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(9f, -33f);
                    break;
                }
            // Even counts have no centre star, so pairs sit at ±4.5, ±13.5 and then ±22.5. For
            // example, 4 stars end up at x = -13.5, -4.5, 4.5 and 13.5, still 9 apart.
            case 4:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(true);
                    zbXingji[2].gameObject.SetActive(true);
                    zbXingji[3].gameObject.SetActive(true);
                    zbXingji[4].gameObject.SetActive(false);
                    zbXingji[5].gameObject.SetActive(false);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(9f / 2f, -33f);
                    zbXingji[1].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f / 2f, -33f);
                    zbXingji[2].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(27f / 2f, -33f);
                    zbXingji[3].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-27f / 2f, -33f);
                    break;
                }
            case 5:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(true);
                    zbXingji[2].gameObject.SetActive(true);
                    zbXingji[3].gameObject.SetActive(true);
                    zbXingji[4].gameObject.SetActive(true);
                    zbXingji[5].gameObject.SetActive(false);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -33f);
                    zbXingji[1].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f, -33f);
                    zbXingji[2].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(9f, -33f);
                    zbXingji[3].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-18f, -33f);
                    zbXingji[4].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(18f, -33f);
                    break;
                }
            case 6:
                {
                    zbXingji[0].gameObject.SetActive(true);
                    zbXingji[1].gameObject.SetActive(true);
                    zbXingji[2].gameObject.SetActive(true);
                    zbXingji[3].gameObject.SetActive(true);
                    zbXingji[4].gameObject.SetActive(true);
                    zbXingji[5].gameObject.SetActive(true);
                    zbXingji[0].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(9f / 2f, -33f);
                    zbXingji[1].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f / 2f, -33f);
                    zbXingji[2].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(27f / 2f, -33f);
                    zbXingji[3].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-27f / 2f, -33f);
                    zbXingji[4].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-45f / 2f, -33f);
                    zbXingji[5].gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(45f / 2f, -33f);
                    break;
                }
        }
    }
    /// <summary>
    /// 装备标签装备位置图片和类型图片展示
    /// </summary>
    public void ZBWeiZhiZhengli(int weizhi)
    {
        print("位置为" + weizhi);
        // weizhi is used as the array index with no offset, so slot values must start at 0 and
        // stay within zbWeiZhiSprite's length.
        zbWeizhi.sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[weizhi];
    }
    public void ZBLeiZhengli(int lei)
    {
        print("装备类为" + lei);
        // lei likewise indexes zbLeiSprite directly with no offset.
        zbLei.sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[lei];
    }
}
