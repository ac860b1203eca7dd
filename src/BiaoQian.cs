/*
 * Drives one hero card in the UI, identified by biaoqian, and reacts to clicks on it. HeroQieHuan
 * works through the shared JieMianJueSe instance: it resets the previously chosen card's scale,
 * records this card's id as dianjiid, calls JieMianXinxiXiugai, then enlarges this card.
 * XingJiZhengli stores its two arguments, lays out the xingjiImage icons, picks the pinzhiImage
 * sprite from AllImageSpret, and sets zhiyeImage by matching biaoqian against TaWei's hero
 * prefabs. DianJiShangzhen hands biaoqian to JieMian before calling shangzhenScript.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BiaoQian : MonoBehaviour
{
    /// <summary>
    /// Compared with JieMianJueSe.dianjiid and with HeroShuXing.heroid, so it must equal a prefab's
    /// heroid for the zhiyeImage lookup to succeed.
    /// </summary>
    public int biaoqian;
    /// <summary>
    /// Needs at least six entries: every case 0 to 6 of XingJiZhengli indexes elements 0 through 5.
    /// </summary>
    public Image[] xingjiImage;
    public GameObject weiyongyouGOB;
    public GameObject yishangzhenGOB;
    public Image heroImage;
    public Image pinzhiImage;
    public Image pinzhidiImage;
    public Image zhiyeImage;
    /// <summary>
    /// Along with pinzhijilu, holds the last arguments given to XingJiZhengli; nothing in this
    /// class reads them back.
    /// </summary>
    public int xingjijilu;
    public int pinzhijilu;
    public void Start()
    {
    }
    /// <summary>
    /// Every yuzhiS entry needs a BiaoQian component, or the GetComponent result is null and
    /// reading biaoqian throws.
    /// </summary>
    public void HeroQieHuan()
    {
        for (int i = 0; i < JieMianJueSe.jiemianjuese.yuzhiS.Length; i++)
        {
            // dianjiid still holds the earlier selection here, because it is overwritten only
            // after the loop; any card with that id goes back to scale 1.
            if (JieMianJueSe.jiemianjuese.yuzhiS[i].GetComponent<BiaoQian>().biaoqian == JieMianJueSe.jiemianjuese.dianjiid)
            {
                JieMianJueSe.jiemianjuese.yuzhiS[i].transform.localScale = new Vector2(1, 1);
            }
        }
        JieMianJueSe.jiemianjuese.dianjiid = biaoqian;
        // Called after dianjiid is updated, so JieMianXinxiXiugai reads this card's id.
        JieMianJueSe.jiemianjuese.JieMianXinxiXiugai();
        // Clicking the already chosen card again shrinks it to 1 in the loop and restores 1.2
        // here.
        gameObject.transform.localScale = new Vector2(1.2f, 1.2f);
    }
    public void XingJiZhengli(int xingji,int pinzhi)
    {
        xingjijilu =xingji;
        pinzhijilu = pinzhi;
        print(biaoqian+"的星级为"+xingji);
        // y is always 22; x offsets depend on the count. Odd counts are centred on 0 with a
        // spacing of 12 (3 gives -12, 0, 12; 5 adds -24 and 24). Even counts keep the same
        // spacing, shifted by 4 (2 gives -4, 8; 4 gives -16, -4, 8, 20; 6 reaches -28 and 32). A
        // value outside 0 to 6 leaves every icon as it was.
        switch (xingji)
        {
            case 0:
                xingjiImage[0].gameObject.SetActive(false);
                xingjiImage[1].gameObject.SetActive(false);
                xingjiImage[2].gameObject.SetActive(false);
                xingjiImage[3].gameObject.SetActive(false);
                xingjiImage[4].gameObject.SetActive(false);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 1:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(false);
                xingjiImage[2].gameObject.SetActive(false);
                xingjiImage[3].gameObject.SetActive(false);
                xingjiImage[4].gameObject.SetActive(false);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 2:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4, 22);
                xingjiImage[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(8, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(true);
                xingjiImage[2].gameObject.SetActive(false);
                xingjiImage[3].gameObject.SetActive(false);
                xingjiImage[4].gameObject.SetActive(false);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 3:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 22);
                xingjiImage[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(12, 22);
                xingjiImage[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-12, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(true);
                xingjiImage[2].gameObject.SetActive(true);
                xingjiImage[3].gameObject.SetActive(false);
                xingjiImage[4].gameObject.SetActive(false);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 4:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4, 22);
                xingjiImage[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(8, 22);
                xingjiImage[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-16, 22);
                xingjiImage[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(20, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(true);
                xingjiImage[2].gameObject.SetActive(true);
                xingjiImage[3].gameObject.SetActive(true);
                xingjiImage[4].gameObject.SetActive(false);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 5:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 22);
                xingjiImage[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(12, 22);
                xingjiImage[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-12, 22);
                xingjiImage[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(24, 22);
                xingjiImage[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(-24, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(true);
                xingjiImage[2].gameObject.SetActive(true);
                xingjiImage[3].gameObject.SetActive(true);
                xingjiImage[4].gameObject.SetActive(true);
                xingjiImage[5].gameObject.SetActive(false);
                break;
            case 6:
                xingjiImage[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4, 22);
                xingjiImage[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(8, 22);
                xingjiImage[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-16, 22);
                xingjiImage[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(20, 22);
                xingjiImage[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(-28, 22);
                xingjiImage[5].GetComponent<RectTransform>().anchoredPosition = new Vector2(32, 22);
                xingjiImage[0].gameObject.SetActive(true);
                xingjiImage[1].gameObject.SetActive(true);
                xingjiImage[2].gameObject.SetActive(true);
                xingjiImage[3].gameObject.SetActive(true);
                xingjiImage[4].gameObject.SetActive(true);
                xingjiImage[5].gameObject.SetActive(true);
                break;
        }
        // Values 1 to 4 map to heroPinZhiSprites[pinzhi - 1], so 3 gives index 2. Value 0 clears
        // the sprite, and any other value keeps the previous one. pinzhidiImage is never changed
        // here.
        switch (pinzhi)
        {
            case 0:
                pinzhiImage.sprite = null;
                break;
            case 1:
                pinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[0];
                break;
            case 2:
                pinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[1];
                break;
            case 3:
                pinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[2];
                break;
            case 4:
                pinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[3];
                break;
        }
        // A linear scan where the first matching heroid wins; the return stops the search. If
        // nothing matches, zhiyeImage keeps its old sprite.
        for (int i=0; i < TaWei.taweiScipts.heroPrefs.Length;i++)
        {
            if (biaoqian == TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                // zhiye is used directly as an index, so it must lie within herozhiyeSprites.
                zhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[
                    TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().zhiye];
                return;
            }
        }
    }
    public void DianJiShangzhen()
    {
        // Set before shangzhenScript runs, so that call sees this card's id.
        JieMian.jiemian.dianjiTiaoZHeroID = biaoqian;
        JieMian.jiemian.shangzhenScript();
    }
}
