using UnityEngine;
using UnityEngine.UI;

public class AllImageSpret : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so scripts reading allimagesp must run after this object wakes; with several
    /// instances the last to wake wins.
    /// </summary>
    public static AllImageSpret allimagesp;
    public Sprite[] heroPinZhiSprites;
    public Sprite[] heroPinzhiDiSprites;
    public Sprite[] heroSprites;//存放所有伙伴的图片
    public GameObject[] heroPrefabs;//存放所有伙伴的预制件
    public Sprite[] xingjiSprites;//存放星级图片
    public Sprite[] zbTongyongJiangliSpretes;//奖励的装备图片
    public Sprite[] herozhiyeSprites;//存放职业图片
    public Sprite[] heroZhuShenSprites;
    public Sprite[] heroxingjiSprites;
    public Sprite[] tiaozhanXuanZhezhaoSpites;//存放被你卡关选择的掩码
    public Sprite[] taweiXuanZeSpretes;//存放备战区图片
    public Sprite[] dituAllSprites;//存放地图
    public void Awake()
    {
        allimagesp = this;
    }
    public void Start()
    {
    }
    /// <summary>
    /// Writes the role name for zhiye 0 to 3 into zhiyeText; any other value leaves the existing text
    /// unchanged.
    /// </summary>
    public void HeroZhiyeText(Text zhiyeText, int zhiye)
    {
        switch (zhiye)
        {
            case 0:
                zhiyeText.text = "输出";
                break;
            case 1:
                zhiyeText.text = "肉盾";
                break;
            case 2:
                zhiyeText.text = "辅助";
                break;
            case 3:
                zhiyeText.text = "能量辅助";
                break;
        }
    }

}
