/*
 * Drives a Unity screen that lists one hero's five equipment slots and every stored item as a
 * clickable tile, and lets the player equip, unequip, compare and break down items. All item data
 * lives in the ZhuangBei singleton and is read and written by item id; this class keeps only
 * display state and a few caches. Gengxin redraws the hero panel and, after a short delay,
 * rebuilds the tile list so that tile index equals item id minus one. The same tile click means
 * "show details" or "toggle for breakdown" depending on zhuangTaiBool. A breakdown pays out
 * shards, deletes the stored items, and then rebuilds the whole list from storage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

/// <summary>
/// A single instance is exposed through the static field below, so only one copy of this screen
/// should exist in a scene.
/// </summary>
public class ZhuangBeiXuanZeJieMian : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake; any other script that reaches this screen before Awake runs sees null.
    /// </summary>
    public static ZhuangBeiXuanZeJieMian zhuangbeiXuanzeJiemian;
    /// <summary>
    /// Id of the hero being edited. It is reread from PlayerPrefs on Start and on each open, so
    /// whatever script opens the screen must write that key first.
    /// </summary>
    public int dianjiHeroid;
    /// <summary>
    /// Tower slot passed to KaiqiJiemian; Genghuan hands it to the stat-total readers when it takes
    /// the before-change snapshot.
    /// </summary>
    public int taweijilu;
    public Image heroTouxiangImage;//英雄头像
    public Image heroZhiyeImage;//英雄职业
    public Image heroPinzhiImage;//英雄品质
    /// <summary>
    /// One icon per hero slot, indexed slot minus one (slot 1 is index 0); hidden when that slot is
    /// empty.
    /// </summary>
    public Image[] heroAllZBLeiImages;//已装备的装备类型 无或
    /// <summary>
    /// The "empty slot" backdrop and the "filled slot" backdrop for each of the five slots; exactly
    /// one of each pair is active after HeroJieMianXinxiGengxin.
    /// </summary>
    public Image[] wuZBditu;//无装备的底图
    public Image[] youZBditu;//有装备的底图
    public Image[] zbJMweizhiImages;//界面装备位置
    /// <summary>
    /// Each of these five arrays must hold at least six star images, because ZBJMXingjiZhengli
    /// touches indices 0 to 5.
    /// </summary>
    public Image[] ZBJMweizhi1XingImages;
    public Image[] ZBJMweizhi2XingImages;
    public Image[] ZBJMweizhi3XingImages;
    public Image[] ZBJMweizhi4XingImages;
    public Image[] ZBJMweizhi5XingImages;
    public Text zbTeshuXiaoguoText;//特殊效果文本
    public Image zbTeshuXiaoguoImage;//特殊效果图片
    public GameObject list;
    public GameObject yuzhiti;
    /// <summary>
    /// Tile per stored item, indexed id minus one; ids whose type reads as 0 leave a null gap, so
    /// every loop over this array checks for null.
    /// </summary>
    public GameObject[] yuzhiZBs;//全部装备特殊数组
    /// <summary>
    /// Star, slot and type caches filled alongside the tiles at the same index; FenJiexing reads
    /// the star cache instead of storage.
    /// </summary>
    public int[] yuzhiZBXingjis;//全部装备星级
    public int[] yuzhiWeiZhiS;//全部装备位置
    public int[] yuzhiLeiS;//全部装备类型
    /// <summary>
    /// Count of tiles actually created in the last rebuild, shown against the fixed 500 limit.
    /// </summary>
    public int zbShuliangInt;
    public Text zbshuliangText;
    public GameObject zbShuliangGOB;
    public GameObject tishiJiaoxueGob;
    public Image[] heroXingjiImage;
    //玩家装备详情
    public GameObject wanjiaZBXiangqingGOB;
    public Image zbLeiWanjiaImage;//装备类型
    public Image zbWeiZhiWJImage;//装备位置
    public Image zbZhuLeiWJImage;//装备主类型
    public Image[] zbXingjiWanjiaImages;//装备星级
    public Text zbZhuTextWJ;//主属性类型文本
    public Text zbzhuZhiTextWJ;//主属性值文本
    public Image[] zbxiaoLeiWJImages;//三个词条类型
    public Text[] zbxiaoLeiWJTexts;//词条类型
    public Image[] zbxiaoPinWJImages;//词条的品
    public Text zbwjTaoZhuangXiaoguoText;//套装效果文本

    //查看属性详情
    public GameObject shuxingChaKan;
    /// <summary>
    /// Twelve star images: indices 0–5 belong to the clicked item, 6–11 to the item the hero
    /// already wears in the same slot.
    /// </summary>
    public Image[] zbCKXingjis;//装备详情星级
    public Image[] zbLeiImagess;//详情装备类型显示
    public Text[] zbCKMingchengTexts;//详情 装备类型
    public Image[] zbzhuleiImagess;//详情装备主词条类型显示
    public Text[] zbzhuLeiTexts;//详情 主词条 类型
    public Text[] zbzhuZhiTexts;//详情 主词条 值
    /// <summary>
    /// Sub-stat arrays in the compare panel follow the same split: 0–2 for the clicked item, 3–5
    /// for the worn one.
    /// </summary>
    public Image[] zbxiaopinImages;//详情 词条  品显示
    public Image[] zbXiaoLeiImages;//详情 词条 类型显示
    public Text[] zbXiaoLeiText;//详情 词条 类型

    public Image[] zbweizhiImages;//详情 装备位置图片
    /// <summary>
    /// Id of the item the next action applies to. Tile clicks, FenJiexing and Weizhi1–5 set it;
    /// ChaKanShuXing, Genghuan, Xiexia and FenJieInTGengxin read it.
    /// </summary>
    public int dianjiId;//点击存储

    public Text[] taozhuangXiaoguoTexts;//套装效果
    /// <summary>
    /// Index 0 is shown when the hero has nothing in the compared slot, index 1 when there is an
    /// item to compare against.
    /// </summary>
    public GameObject[] youwuZhuangbei;//1无装备 2有装备

    public GameObject fenjieyinyang1;
    public RectTransform uiZBKuangjiaRect;//主装备框框
    public RectTransform UITUrect;//ui图大
    public RectTransform tiaojianxuanzeRect;//装备筛选按键
    public GameObject[] fenjieanniuGOBs;//分解提示
    public GameObject fenjieqi;
    public GameObject fenjieGob;
    public Text fenjieshuLiangText; //以选中多少装备
    /// <summary>
    /// Ids picked for breakdown, in click order and without duplicates, because FenJieInTGengxin
    /// removes an id that is already present instead of adding it again.
    /// </summary>
    public int[] fenjieidInts;
    /// <summary>
    /// True while breakdown mode is on; this turns a tile click into a select/deselect instead of
    /// opening a detail panel.
    /// </summary>
    public bool zhuangTaiBool;
    public bool shifouYiyouFenjie;//点击的id是否已经进入分解
    public GameObject FenjiejiangliTanCGOB;
    public Text fenjieJianglishuText;//分解奖励碎片数量
    /// <summary>
    /// Kept false between the start of a rebuild and its end, so FenJieAnniu refuses to enter
    /// breakdown mode while tiles are still being created.
    /// </summary>
    public bool fenjieBool;//是否加载中
    public GameObject ZheZhao;

    /// <summary>
    /// Star level (1–3) awaiting confirmation; QuedingKuaisuFenjie passes it to FenJiexing.
    /// </summary>
    public int fenjieKuaisuInt;//快速分解用数值
    public GameObject fenjieKuaisuTishi;
    public Text fenjieKuaisuText;
    public GameObject[] tishiGob;
    public int tishiInt;
    public void Awake()
    {
        // Publishes this instance before any Start runs, so other scripts can call it from their
        // own Start.
        zhuangbeiXuanzeJiemian = this;
    }
    /// <summary>
    /// Shows the first of the two hint objects and hides the second; both share tishiGob, so only
    /// one hint is ever visible.
    /// </summary>
    public void TishixianshiZB1()
    {
        tishiGob[0].SetActive(true);
        tishiGob[1].SetActive(false);
    }
    public void TishixianshiZB2()
    {
        tishiGob[0].SetActive(false);
        tishiGob[1].SetActive(true);
    }
    /// <summary>
    /// Hides both hint objects.
    /// </summary>
    public void GuanbiTishi()
    {
        tishiGob[0].SetActive(false);
        tishiGob[1].SetActive(false);
    }
    public void Start()
    {
        // Reads the hero id here as well as in the open methods, so the first frame already points
        // at a hero.
        dianjiHeroid = PlayerPrefs.GetInt("ZBXuanZeTiaoZhuanHero");
    }

    /// <summary>
    /// Opens the screen from a tower slot: records the slot for later stat snapshots and then
    /// redraws everything through Gengxin.
    /// </summary>
    public void KaiqiJiemian(int tawei)
    {
        dianjiHeroid = PlayerPrefs.GetInt("ZBXuanZeTiaoZhuanHero");
        taweijilu = tawei;
        Gengxin();
    }
    /// <summary>
    /// Opens the screen without a tower slot, so taweijilu keeps whatever value it had before.
    /// </summary>
    public void JueseKaiqiJiemian()
    {
        dianjiHeroid = PlayerPrefs.GetInt("ZBXuanZeTiaoZhuanHero");
        Gengxin();
    }
    public void ChongxinGengxin()
    {
    }
    /// <summary>
    /// Redraws the hero side: portrait, quality, class, hero stars, the five slot icons, the
    /// five-of-a-kind effect and each slot's star row. It reads everything fresh from storage, so
    /// it is safe to call again after any equip or unequip.
    /// </summary>
    public void HeroJieMianXinxiGengxin()
    {
        print(dianjiHeroid);
        // Finds the hero by matching HeroShuXing.heroid; index i is reused for JieMian's
        // heroSprite, so that sprite array must be in the same order as heroPrefs.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            if (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid == dianjiHeroid)
            {
                heroTouxiangImage.sprite = JieMian.jiemian.heroSprite[i];
                // Quality values start at 1, hence the minus one; class values index their sprite
                // array directly.
                heroPinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi - 1];
                heroZhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().zhiye];
                //星级
                HeroxingjiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiHeroid));
                // Stops at the first hero with this id; if none matches, the portrait, quality and
                // stars keep their previous values.
                break;
            }
        }
        print(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1));
        print(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2));
        print(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3));
        print(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4));
        print(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5));
        //位置
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1) == 0)
        {
            wuZBditu[0].gameObject.SetActive(true);
            heroAllZBLeiImages[0].gameObject.SetActive(false);
            youZBditu[0].gameObject.SetActive(false);
        }
        else
        {
            youZBditu[0].gameObject.SetActive(true);
            wuZBditu[0].gameObject.SetActive(false);
            // The slot sprite comes from the worn item's own stored slot value, not from the
            // loop's slot number.
            zbJMweizhiImages[0].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1))];
            heroAllZBLeiImages[0].gameObject.SetActive(true);
            //装备类型；
            heroAllZBLeiImages[0].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1))];
        }
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2) == 0)
        {
            youZBditu[1].gameObject.SetActive(false);
            wuZBditu[1].gameObject.SetActive(true);
            heroAllZBLeiImages[1].gameObject.SetActive(false);
        }
        else
        {
            youZBditu[1].gameObject.SetActive(true);
            wuZBditu[1].gameObject.SetActive(false);
            zbJMweizhiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2))];
            heroAllZBLeiImages[1].gameObject.SetActive(true);
            //装备类型；
            heroAllZBLeiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2))];
        }
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3) == 0)
        {
            youZBditu[2].gameObject.SetActive(false);
            wuZBditu[2].gameObject.SetActive(true);
            heroAllZBLeiImages[2].gameObject.SetActive(false);
        }
        else
        {
            youZBditu[2].gameObject.SetActive(true);
            wuZBditu[2].gameObject.SetActive(false);
            //装备位置
            zbJMweizhiImages[2].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3))];
            heroAllZBLeiImages[2].gameObject.SetActive(true);
            //装备类型；
            heroAllZBLeiImages[2].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3))];
        }
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4) == 0)
        {
            youZBditu[3].gameObject.SetActive(false);
            wuZBditu[3].gameObject.SetActive(true);
            heroAllZBLeiImages[3].gameObject.SetActive(false);
        }
        else
        {
            youZBditu[3].gameObject.SetActive(true);
            wuZBditu[3].gameObject.SetActive(false);
            zbJMweizhiImages[3].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4))];
            //装备类型；
            heroAllZBLeiImages[3].gameObject.SetActive(true);
            heroAllZBLeiImages[3].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4))];
        }
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5) == 0)
        {
            youZBditu[4].gameObject.SetActive(false);
            wuZBditu[4].gameObject.SetActive(true);
            heroAllZBLeiImages[4].gameObject.SetActive(false);
        }
        else
        {
            youZBditu[4].gameObject.SetActive(true);
            wuZBditu[4].gameObject.SetActive(false);
            zbJMweizhiImages[4].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5))];
            //装备类型；
            heroAllZBLeiImages[4].gameObject.SetActive(true);
            heroAllZBLeiImages[4].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5))];
        }
        // Types of the five worn items; an empty slot passes id 0 to ZBLeiDuqu.
        int zb1L = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1));
        int zb2L = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2));
        int zb3L = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3));
        int zb4L = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4));
        int zb5L = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5));
        // The effect is granted only when all five types match and are non-zero, e.g. types
        // 3,3,3,3,3 give the case 3 text, while 3,3,3,3,0 fall to the else branch.
        if (zb1L == zb2L && zb1L == zb3L && zb1L == zb4L && zb1L == zb5L && zb1L != 0)
        {
            zbTeshuXiaoguoImage.sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[zb1L];
            zbTeshuXiaoguoImage.gameObject.SetActive(true);
            // Only types 1 to 5 have a text; any other matching type shows the effect image and
            // leaves the text as it was.
            switch (zb1L)
            {
                case 1:
                    zbTeshuXiaoguoText.text = "特殊效果:生命增加25%";
                    break;
                case 2:
                    zbTeshuXiaoguoText.text = "特殊效果:减伤率增加30%";
                    break;
                case 3:
                    zbTeshuXiaoguoText.text = "特殊效果:暴击值增加2000";
                    break;
                case 4:
                    zbTeshuXiaoguoText.text = "特殊效果:攻击增加30%";
                    break;
                case 5:
                    zbTeshuXiaoguoText.text = "特殊效果:速度增加30";
                    break;
            }
        }
        else
        {
            print("这里读了");
            zbTeshuXiaoguoImage.gameObject.SetActive(false);
            // Resets the line to the rule text whenever the set is incomplete.
            zbTeshuXiaoguoText.text = "5件同样装备可以获得特殊效果";
        }
        print(ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1)));
        print(ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2)));
        print(ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3)));
        print(ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4)));
        print(ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5)));
        // Star level of each worn item, forwarded to the matching slot's star row below.
        int zb1x = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1));
        int zb2x = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2));
        int zb3x = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3));
        int zb4x = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4));
        int zb5x = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5));
        print(zb1x);
        print(zb2x);
        print(zb3x);
        print(zb4x);
        print(zb5x);
        ZBJMXingjiZhengli(zb1x, ZBJMweizhi1XingImages);
        ZBJMXingjiZhengli(zb2x, ZBJMweizhi2XingImages);
        ZBJMXingjiZhengli(zb3x, ZBJMweizhi3XingImages);
        ZBJMXingjiZhengli(zb4x, ZBJMweizhi4XingImages);
        ZBJMXingjiZhengli(zb5x, ZBJMweizhi5XingImages);
    }
    /// <summary>
    /// Lays out a row of up to six star images centred on x = 0 at y = -18, with 6 units between
    /// stars. Odd counts put star 0 in the middle; even counts place pairs at ±3, ±9, ±15. For
    /// example 4 stars end up at x = -9, -3, 3, 9 and the last two are hidden. Values outside 0–6
    /// change nothing.
    /// </summary>
    void ZBJMXingjiZhengli(int xingji, Image[] xingImages)
    {
        switch (xingji)
        {
            // Zero stars hides the whole row.
            case 0:
                xingImages[0].gameObject.SetActive(false);
                xingImages[1].gameObject.SetActive(false);
                xingImages[2].gameObject.SetActive(false);
                xingImages[3].gameObject.SetActive(false);
                xingImages[4].gameObject.SetActive(false);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 1:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(false);
                xingImages[2].gameObject.SetActive(false);
                xingImages[3].gameObject.SetActive(false);
                xingImages[4].gameObject.SetActive(false);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 2:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -18);
                xingImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(3, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(true);
                xingImages[2].gameObject.SetActive(false);
                xingImages[3].gameObject.SetActive(false);
                xingImages[4].gameObject.SetActive(false);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 3:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -18);
                xingImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(-6, -18);
                xingImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(6, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(true);
                xingImages[2].gameObject.SetActive(true);
                xingImages[3].gameObject.SetActive(false);
                xingImages[4].gameObject.SetActive(false);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 4:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -18);
                xingImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(3, -18);
                xingImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-9, -18);
                xingImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(9, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(true);
                xingImages[2].gameObject.SetActive(true);
                xingImages[3].gameObject.SetActive(true);
                xingImages[4].gameObject.SetActive(false);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 5:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -18);
                xingImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(6, -18);
                xingImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-6, -18);
                xingImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(12, -18);
                xingImages[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(-12, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(true);
                xingImages[2].gameObject.SetActive(true);
                xingImages[3].gameObject.SetActive(true);
                xingImages[4].gameObject.SetActive(true);
                xingImages[5].gameObject.SetActive(false);
                break;
            case 6:
                xingImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-3, -18);
                xingImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(3, -18);
                xingImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-9, -18);
                xingImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(9, -18);
                xingImages[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(-15, -18);
                xingImages[5].GetComponent<RectTransform>().anchoredPosition = new Vector2(15, -18);
                xingImages[0].gameObject.SetActive(true);
                xingImages[1].gameObject.SetActive(true);
                xingImages[2].gameObject.SetActive(true);
                xingImages[3].gameObject.SetActive(true);
                xingImages[4].gameObject.SetActive(true);
                xingImages[5].gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Always shows all six hero star images and only swaps sprites: the first xingji images get
    /// heroxingjiSprites[1] and the rest get [0], e.g. 4 gives four [1] sprites followed by two [0]
    /// sprites.
    /// </summary>
    public void HeroxingjiZhengli(int xingji)
    {
        switch (xingji)
        {
            // Zero shows all six images without assigning sprites, so they keep whatever sprites
            // the previous hero left.
            case 0:
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 1:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 2:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 3:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 4:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 5:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[0];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
            case 6:
                heroXingjiImage[0].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[1].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[2].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[3].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[4].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[5].sprite = AllImageSpret.allimagesp.heroxingjiSprites[1];
                heroXingjiImage[0].gameObject.SetActive(true);
                heroXingjiImage[1].gameObject.SetActive(true);
                heroXingjiImage[2].gameObject.SetActive(true);
                heroXingjiImage[3].gameObject.SetActive(true);
                heroXingjiImage[4].gameObject.SetActive(true);
                heroXingjiImage[5].gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Public entry for the redraw; everything up to the first yield of the coroutine runs right
    /// away, and the tile rebuild follows about 0.1 s later.
    /// </summary>
    public void Gengxin()
    {
        StartCoroutine(gengxinx());
    }
    /// <summary>
    /// Rebuilds the item list from storage. While it runs the mask ZheZhao is shown and fenjieBool
    /// is false, so breakdown cannot start halfway through.
    /// </summary>
    private IEnumerator gengxinx()
    {
        ZheZhao.SetActive(true);
        fenjieBool = false;
        // The hero panel is redrawn before the delay, so it updates in the same frame as the call.
        HeroJieMianXinxiGengxin();
        yield return new WaitForSeconds(0.1f);
        // Removes the previous tiles; the array is replaced below, so a tile that is not destroyed
        // here could no longer be reached.
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                Destroy(yuzhiZBs[i]);
            }
        }
        // Puts the frame, art, filter buttons and hint back into normal browse layout, the same
        // values QuXiaoFenjie uses, in case the rebuild follows a breakdown.
        fenjieyinyang1.SetActive(true);
        uiZBKuangjiaRect.anchoredPosition = new Vector2(0, -206);
        uiZBKuangjiaRect.sizeDelta = new Vector2(366, 222);
        fenjieqi.SetActive(false);
        fenjieanniuGOBs[0].SetActive(true);
        fenjieanniuGOBs[1].SetActive(false);
        UITUrect.anchoredPosition = new Vector2(0f, -201f);
        UITUrect.sizeDelta = new Vector2(330, 165);
        tiaojianxuanzeRect.anchoredPosition = new Vector2(26.9f, -80.9f);

        zbShuliangGOB.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
        tishiJiaoxueGob.GetComponent<RectTransform>().anchoredPosition = new Vector2(167.8f, -77.3f);
        // Highest id handed out so far; ids are scanned from 1 up to this value.
        int zbIDZong = ZhuangBei.zhuangbeiScript.IDZongDuqu();
        print("现在装备总共有" + zbIDZong);
        print(zbIDZong);
        // Caps the scan at 500, so ids above 500 never get a tile and the caches are at most 500
        // long.
        if (zbIDZong >= 500)
        {
            zbIDZong = 500;
        }
        zbShuliangInt = 0;
        // Fresh caches sized to the scan range, so tile index i - 1 always matches id i.
        yuzhiZBs = new GameObject[zbIDZong];
        yuzhiZBXingjis = new int[zbIDZong];
        yuzhiWeiZhiS = new int[zbIDZong];
        yuzhiLeiS = new int[zbIDZong];
        // Ids are 1-based. A stored type of 0 marks an unused id, which skips the tile and leaves
        // a null gap in the arrays.
        for (int i = 1; i < zbIDZong + 1; i++)
        {
            if (ZhuangBei.zhuangbeiScript.ZBLeiDuqu(i) != 0)
            {
                zbShuliangInt++;
                // Each tile is a copy of yuzhiti placed under list; passing false to SetParent
                // keeps its local layout values instead of its world position.
                yuzhiZBs[i - 1] = Instantiate(yuzhiti, new Vector3(0, 0, 0), Quaternion.identity);
                yuzhiZBs[i - 1].transform.localScale = new Vector2(1f, 1f);
                yuzhiZBs[i - 1].transform.SetParent(list.transform, false);
                yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().zbid = i;
                // Both the tile and its type icon call the tile's ceshi method, so a click
                // anywhere on the tile does the same thing.
                yuzhiZBs[i - 1].GetComponent<Button>().onClick.AddListener(yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().ceshi);
                yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().zbLei.GetComponent<Button>().onClick.AddListener(yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().ceshi);
                // Caches type, stars and slot for this id and lets the tile draw all three itself.
                yuzhiLeiS[i - 1] = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(i);
                yuzhiZBXingjis[i - 1] = ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(i);
                yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().ZBXingjiZhengli(yuzhiZBXingjis[i - 1]);
                yuzhiWeiZhiS[i - 1] = ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(i);
                yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().ZBWeiZhiZhengli(yuzhiWeiZhiS[i - 1]);
                yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().ZBLeiZhengli(yuzhiLeiS[i - 1]);
                //装备上的标签
                print(ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(i));
                // A stored value of 1 means some hero wears this item, which turns on the tile's
                // "equipped" badge.
                if (ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(i) == 1)
                {
                    yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(false);
                }
            }
        }
        // Tiles are complete, so breakdown may start again.
        fenjieBool = true;
        zbshuliangText.text = "背包数量:" + zbShuliangInt + "/500 超过后不能获取新的装备";
        ZheZhao.SetActive(false);
    }
    /// <summary>
    /// Filter reset: reactivates every existing tile.
    /// </summary>
    public void AllZB()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                print(i + "xx");
                yuzhiZBs[i].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Filter that keeps only tiles whose stored slot is 5. The next four methods use the same loop
    /// for slots 1, 2, 3 and 4; each reads the slot from storage through the tile's zbid rather
    /// than from yuzhiWeiZhiS.
    /// </summary>
    public void AllToushi()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                if (ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(yuzhiZBs[i].GetComponent<ZhuangBeiBiaoQian>().zbid) == 5)
                {
                    print(i + "xx");
                    yuzhiZBs[i].gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Keeps only tiles whose stored slot is 1.
    /// </summary>
    public void AllShoutao()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                if (ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(yuzhiZBs[i].GetComponent<ZhuangBeiBiaoQian>().zbid) == 1)
                {
                    print(i + "xx");
                    yuzhiZBs[i].gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Keeps only tiles whose stored slot is 2.
    /// </summary>
    public void AllYifu()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                if (ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(yuzhiZBs[i].GetComponent<ZhuangBeiBiaoQian>().zbid) == 2)
                {
                    print(i + "xx");
                    yuzhiZBs[i].gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Keeps only tiles whose stored slot is 3.
    /// </summary>
    public void AllKuzi()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                if (ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(yuzhiZBs[i].GetComponent<ZhuangBeiBiaoQian>().zbid) == 3)
                {
                    print(i + "xx");
                    yuzhiZBs[i].gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Keeps only tiles whose stored slot is 4.
    /// </summary>
    public void AllXiezi()
    {
        print(yuzhiZBs.Length);
        for (int i = 0; i < yuzhiZBs.Length; i++)
        {
            if (yuzhiZBs[i] != null)
            {
                print(i);
                if (ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(yuzhiZBs[i].GetComponent<ZhuangBeiBiaoQian>().zbid) == 4)
                {
                    print(i + "xx");
                    yuzhiZBs[i].gameObject.SetActive(true);
                }
                else
                {
                    yuzhiZBs[i].gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Handles an item pick for dianjiId. In breakdown mode it toggles the item's selection.
    /// Otherwise an unworn item opens the compare panel next to whatever the hero wears in that
    /// slot, and a worn item opens the single-item detail panel instead.
    /// </summary>
    public void ChaKanShuXing()
    {
        if (zhuangTaiBool == false)
        {
            // A stored value of 0 means no hero wears the clicked item, so it can be compared and
            // equipped.
            if (ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(dianjiId) == 0)
            {
                shuxingChaKan.SetActive(true);
                // Left column, index 0 of each array, shows the clicked item.
                zbLeiImagess[0].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(dianjiId)];
                ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbzhuLeiTexts[0], ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(dianjiId));
                ShangDianJieMian.shangdianJiemian.XingjiXiangQingImageXianshi(ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(dianjiId), zbCKXingjis[0], zbCKXingjis[1], zbCKXingjis[2], zbCKXingjis[3], zbCKXingjis[4], zbCKXingjis[5]);
                // Main and sub stat types start at 1, so their sprite index is the type minus one;
                // quality, item type and slot values index their sprite arrays directly.
                zbzhuleiImagess[0].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(dianjiId) - 1];
                zbXiaoLeiImages[0].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(dianjiId) - 1];
                zbXiaoLeiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(dianjiId) - 1];
                zbXiaoLeiImages[2].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(dianjiId) - 1];
                ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[0], ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(dianjiId));
                ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[1], ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(dianjiId));
                ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[2], ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(dianjiId));
                ZhuangBei.zhuangbeiScript.ZBLeiMingchengText(zbCKMingchengTexts[0], ZhuangBei.zhuangbeiScript.ZBLeiDuqu(dianjiId));
                zbxiaopinImages[0].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao1PinDuqu(dianjiId)];
                zbxiaopinImages[1].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao2PinDuqu(dianjiId)];
                zbxiaopinImages[2].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao3PinDuqu(dianjiId)];
                zbweizhiImages[0].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId)];
                // The main stat figure is computed here from three readers instead of being read
                // as stored text.
                ChaKanZhuLeiZhi(zbzhuZhiTexts[0], dianjiId);
                ZhuangBei.zhuangbeiScript.ZBTaoZhuangText(taozhuangXiaoguoTexts[0], dianjiId);
                // Looks up what the current hero wears in the clicked item's slot; this is the
                // item the right column compares against.
                int heroZBid = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId));
                print("这个英雄的zbid为" + heroZBid);
                print("装备位置为" + ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(heroZBid));
                print("点击的装备是否被装备为" + ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(dianjiId));
                print("查看的装备被" + ZhuangBei.zhuangbeiScript.ZBHeroIDDuqu(dianjiId) + "装备了");
                // With nothing worn there, only the "no item" placeholder is shown and the
                // right-column widgets are left untouched.
                if (heroZBid == 0)
                {
                    youwuZhuangbei[0].SetActive(true);
                    youwuZhuangbei[1].SetActive(false);
                }
                else
                {
                    youwuZhuangbei[0].SetActive(false);
                    youwuZhuangbei[1].SetActive(true);
                    // Right column mirrors the left one for the worn item, using index 1 for
                    // single widgets, 3–5 for sub stats and 6–11 for stars.
                    zbLeiImagess[1].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(heroZBid)];
                    zbweizhiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(heroZBid)];
                    ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbzhuLeiTexts[1], ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(heroZBid));
                    zbzhuleiImagess[1].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(heroZBid) - 1];
                    zbXiaoLeiImages[3].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(heroZBid) - 1];
                    zbXiaoLeiImages[4].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(heroZBid) - 1];
                    zbXiaoLeiImages[5].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(heroZBid) - 1];
                    ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[3], ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(heroZBid));
                    ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[4], ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(heroZBid));
                    ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbXiaoLeiText[5], ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(heroZBid));
                    zbxiaopinImages[3].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao1PinDuqu(heroZBid)];
                    zbxiaopinImages[4].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao2PinDuqu(heroZBid)];
                    zbxiaopinImages[5].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao3PinDuqu(heroZBid)];
                    ZhuangBei.zhuangbeiScript.ZBLeiMingchengText(zbCKMingchengTexts[1], ZhuangBei.zhuangbeiScript.ZBLeiDuqu(heroZBid));
                    ChaKanZhuLeiZhi(zbzhuZhiTexts[1], heroZBid);
                    ShangDianJieMian.shangdianJiemian.XingjiXiangQingImageXianshi(ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(heroZBid), zbCKXingjis[6], zbCKXingjis[7], zbCKXingjis[8], zbCKXingjis[9], zbCKXingjis[10], zbCKXingjis[11]);
                    ZhuangBei.zhuangbeiScript.ZBTaoZhuangText(taozhuangXiaoguoTexts[1], heroZBid);
                }
            }
            else
            {
                // A worn item, whoever wears it, gets the detail panel, whose unequip button works
                // on dianjiId.
                WanJiaZBXiangqing(dianjiId);
            }
        }
        else
        {
            // Breakdown mode: the same click adds or removes the item from the selection.
            FenJieInTGengxin();
        }
    }
    /// <summary>
    /// Arms a quick breakdown of every 1-star item and asks for confirmation; nothing changes until
    /// QuedingKuaisuFenjie runs. The 2-star and 3-star versions below differ only in the number and
    /// the text.
    /// </summary>
    public void KuaisuFenjie1()
    {
        fenjieKuaisuInt = 1;
        fenjieKuaisuText.text = "分解全部1星装备？";
        fenjieKuaisuTishi.SetActive(true);
    }
    public void KuaisuFenjie2()
    {
        fenjieKuaisuInt = 2;
        fenjieKuaisuText.text = "分解全部2星装备？";
        fenjieKuaisuTishi.SetActive(true);
    }
    public void KuaisuFenjie3()
    {
        fenjieKuaisuInt = 3;
        fenjieKuaisuText.text = "分解全部3星装备？";
        fenjieKuaisuTishi.SetActive(true);
    }
    /// <summary>
    /// Confirms the quick breakdown for the star level stored in fenjieKuaisuInt.
    /// </summary>
    public void QuedingKuaisuFenjie()
    {
        FenJiexing(fenjieKuaisuInt);
    }
    public void QuxiaoKuaisuFenjie()
    {
        fenjieKuaisuTishi.SetActive(false);
    }
    /// <summary>
    /// Selects every tile with the given star count and then confirms. Cache index i maps to id i +
    /// 1, and gaps hold 0 stars, so they never match 1 to 3.
    /// </summary>
    public void FenJiexing(int xingji)
    {
        for (int i = 0; i < yuzhiZBXingjis.Length; i++)
        {
            if (yuzhiZBXingjis[i] == xingji)
            {
                dianjiId = i + 1;
                // ChaKanShuXing only toggles the selection when zhuangTaiBool is true. So an id
                // already picked by hand is deselected, and a worn item produces the "equip first"
                // tip instead of being added.
                ChaKanShuXing();
            }
        }
        // Runs even if nothing matched; an empty selection then goes through QuXiaoFenjie instead
        // of a breakdown.
        QueRenFenjie();
        fenjieKuaisuTishi.SetActive(false);
    }
    /// <summary>
    /// Writes an item's main stat value as base for its main type × star bonus for that type and
    /// star × slot bonus. For example, reads of 100, 3 and 2 would print 600.
    /// </summary>
    public void ChaKanZhuLeiZhi(Text text, int zbid)
    {
        int zbzhuLeiId = ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(zbid);
        text.text =
        "" +
        (ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(zbzhuLeiId)
        * ShuXingDuQu.shuxingduqu.ZBXingjiJiaChengDuqu(zbzhuLeiId, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(zbid))
        * ShuXingDuQu.shuxingduqu.ZBWeiZhiJiaCheng(ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(zbid)));
    }
    /// <summary>
    /// Closes the compare panel without changing anything.
    /// </summary>
    public void GuanbiShuXingChaKan()
    {
        shuxingChaKan.SetActive(false);
    }
    /// <summary>
    /// Equips the clicked item on the current hero in the item's own slot, replacing whatever was
    /// there. An item worn by any hero is refused with a tip, so an item cannot be taken off
    /// another hero this way.
    /// </summary>
    public void Genghuan()
    {
        if (ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(dianjiId) == 0)
        {
            //更换装备前记住现在的属性
            JieMian.jiemian.shengjiYuanShuxingFlts[0] = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(dianjiHeroid, taweijilu);
            JieMian.jiemian.shengjiYuanShuxingFlts[1] = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(dianjiHeroid, taweijilu);
            JieMian.jiemian.shengjiYuanShuxingFlts[2] = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(dianjiHeroid, taweijilu);
            // Indices 3 and 4 are stored without an int cast, unlike the other four totals.
            JieMian.jiemian.shengjiYuanShuxingFlts[3] = ShuXingDuQu.shuxingduqu.BaojiZongduqu(dianjiHeroid, taweijilu);
            JieMian.jiemian.shengjiYuanShuxingFlts[4] = ShuXingDuQu.shuxingduqu.BaojiShanghaiZongduqu(dianjiHeroid, taweijilu);
            JieMian.jiemian.shengjiYuanShuxingFlts[5] = (int)ShuXingDuQu.shuxingduqu.SuduZongduqu(dianjiHeroid, taweijilu);

            print("点击id为" + dianjiId);
            // Captures the old item id before the save below replaces it; after the save the same
            // read returns the new id.
            int yuanZBid = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId));

            print("原来的装备id为" + ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId)));
            print("装备是否被装备为:" + ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId))));
            // Storage decides the slot from the item id; only the hero and the item are passed.
            ZhuangBei.zhuangbeiScript.HeroZBIDBaocun(dianjiHeroid, dianjiId);
            print("修改后的装备id为" + ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId)));
            print("装备是否被装备为:" + ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId))));
            print("xxxx" + (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId)) - 1));
            print("现id为" + ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId)));
            // Read back from storage rather than reusing dianjiId, so the badge follows what was
            // actually saved.
            int xinZBid = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId));
            // An id of 0 means the slot was empty and there is no old tile badge to clear.
            if (yuanZBid != 0)
            {
                yuzhiZBs[yuanZBid - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(false);
                print("这里读了");
            }
            // Badges are toggled on the existing tiles instead of rebuilding the list; this needs
            // the new id to be 500 or lower so its tile exists.
            yuzhiZBs[xinZBid - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(true);
            HeroJieMianXinxiGengxin();
            shuxingChaKan.SetActive(false);
            // Saved after the equipment change so it reflects the new set; the next call shows the
            // change against the snapshot taken above.
            ZhuangBei.zhuangbeiScript.HeroZBJinengBaocun(dianjiHeroid);
            print("塔位记录为" + taweijilu);
            JieMian.jiemian.ZBJiemianShengjiXianshiShuxing();
        }
        else
        {
            // The equipped check comes first, so a worn item never reaches the save.
            JieMian.jiemian.TiShiXianShi("已被装备，先卸下");
        }
    }
    /// <summary>
    /// Unequips dianjiId from whichever hero wears it. When that hero is the current one, the hero
    /// panel shows the empty slot afterwards; otherwise the other hero loses the item and the
    /// current panel is redrawn anyway.
    /// </summary>
    public void Xiexia()
    {
        // Compares the stored owner with the hero on screen to choose which hero's slot to clear.
        if (ZhuangBei.zhuangbeiScript.ZBHeroIDDuqu(dianjiId) == dianjiHeroid)
        {
            // Clears the slot matching the item's own stored slot.
            ZhuangBei.zhuangbeiScript.HeroZBXiexia(dianjiHeroid, ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId));
            yuzhiZBs[dianjiId - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(false);
            wanjiaZBXiangqingGOB.SetActive(false);
            JieMian.jiemian.TiShiXianShi("卸下成功");
            ZhuangBei.zhuangbeiScript.HeroZBJinengBaocun(dianjiHeroid);
            HeroJieMianXinxiGengxin();
        }
        else
        {
            // The owner id is read before the unequip, and that saved value is used for the later
            // save call on that hero.
            int zbHeroid = ZhuangBei.zhuangbeiScript.ZBHeroIDDuqu(dianjiId);
            ZhuangBei.zhuangbeiScript.HeroZBXiexia(ZhuangBei.zhuangbeiScript.ZBHeroIDDuqu(dianjiId), ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(dianjiId));
            yuzhiZBs[dianjiId - 1].GetComponent<ZhuangBeiBiaoQian>().yizhuangbeiUI.gameObject.SetActive(false);
            wanjiaZBXiangqingGOB.SetActive(false);
            JieMian.jiemian.TiShiXianShi("卸下成功");
            ZhuangBei.zhuangbeiScript.HeroZBJinengBaocun(zbHeroid);
            HeroJieMianXinxiGengxin();
        }
    }
    //分解按钮
    public void FenJieAnniu()
    {
        // Entering or confirming breakdown is blocked while a rebuild is running, because tiles
        // may still be missing.
        if (fenjieBool == true)
        {
            if (zhuangTaiBool == false)
            {
                // First press switches to breakdown mode: the tile frame grows from 222 to 400
                // high, the extra buttons move, and the counter starts at 0.
                fenjieGob.SetActive(true);
                zhuangTaiBool = true;
                fenjieyinyang1.SetActive(false);
                uiZBKuangjiaRect.sizeDelta = new Vector2(366, 400);
                uiZBKuangjiaRect.anchoredPosition = new Vector2(0, -135);
                UITUrect.anchoredPosition = new Vector2(0f, -130f);
                UITUrect.sizeDelta = new Vector2(360, 330);
                fenjieanniuGOBs[0].SetActive(false);
                fenjieanniuGOBs[1].SetActive(true);
                fenjieqi.SetActive(true);
                zbShuliangGOB.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -7f);
                tishiJiaoxueGob.GetComponent<RectTransform>().anchoredPosition = new Vector2(167.8f, 88.4f);
                tiaojianxuanzeRect.anchoredPosition = new Vector2(26f, 85f);
                fenjieshuLiangText.text = "选中数量:0";
            }
            else
            {
                // Second press, while already in breakdown mode, confirms the current selection.
                QueRenFenjie();
            }
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("请等待装备全部加载完毕");
        }
    }
    public void GengxinFenJie()
    {

    }
    /// <summary>
    /// Toggles dianjiId in the breakdown selection and its tile's check mark. Worn items are
    /// refused, so a worn item can never be broken down. For example, with selection [4, 9],
    /// picking 9 leaves [4] and picking 12 gives [4, 12].
    /// </summary>
    public void FenJieInTGengxin()
    {
        if (ZhuangBei.zhuangbeiScript.ZBShifouYingxiongDuqu(dianjiId) == 0)
        {
            shifouYiyouFenjie = false;
            // With an empty selection there is nothing to search, so the id is appended straight
            // away.
            if (fenjieidInts.Length == 0)
            {
                List<int> fenjieslist = new List<int>(fenjieidInts);
                fenjieslist.Add(dianjiId);
                fenjieidInts = fenjieslist.ToArray();
                yuzhiZBs[dianjiId - 1].GetComponent<ZhuangBeiBiaoQian>().fenjieGouImage.gameObject.SetActive(true);
            }
            else
            {
                // Linear search; an id that is found is removed and flagged, which stops the
                // append below.
                for (int i = 0; i < fenjieidInts.Length; i++)
                {
                    if (fenjieidInts[i] == dianjiId)
                    {
                        print("这个执行");
                        yuzhiZBs[dianjiId - 1].GetComponent<ZhuangBeiBiaoQian>().fenjieGouImage.gameObject.SetActive(false);
                        List<int> fenjieslist = new List<int>(fenjieidInts);
                        fenjieslist.RemoveAt(i);
                        fenjieidInts = fenjieslist.ToArray();
                        shifouYiyouFenjie = true;
                        break;
                    }
                }
                // Not found, so the id is appended at the end.
                if (shifouYiyouFenjie == false)
                {
                    List<int> fenjieslist = new List<int>(fenjieidInts);
                    fenjieslist.Add(dianjiId);
                    fenjieidInts = fenjieslist.ToArray();
                    yuzhiZBs[dianjiId - 1].GetComponent<ZhuangBeiBiaoQian>().fenjieGouImage.gameObject.SetActive(true);
                }
            }
            // The counter is refreshed after both the add and the remove paths.
            fenjieshuLiangText.text = "选中数量:" + fenjieidInts.Length;
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("已装备,先卸下才可分解");
        }
    }
    /// <summary>
    /// Carries out the breakdown of fenjieidInts. Rewards are paid first, because they read each
    /// item's star level, which ShanchuZB then deletes. Afterwards the mode is left and the list is
    /// rebuilt from storage. An empty selection just cancels breakdown mode.
    /// </summary>
    public void QueRenFenjie()
    {
        if (fenjieidInts.Length != 0)
        {
            FenjieJiangli();
            // Every tile is destroyed, not only the selected ones, because Gengxin recreates the
            // full list.
            for (int i = 0; i < yuzhiZBs.Length; i++)
            {
                Destroy(yuzhiZBs[i]);
            }
            // Star, slot and type caches are emptied until the rebuild fills them again.
            yuzhiZBXingjis = new int[0];
            yuzhiWeiZhiS = new int[0];
            yuzhiLeiS = new int[0];
            JieMian.jiemian.TiShiXianShi("共" + fenjieidInts.Length + "件装备被分解");
            // Deletes each selected item from storage by id.
            for (int i = 0; i < fenjieidInts.Length; i++)
            {
                print(123);
                ZhuangBei.zhuangbeiScript.ShanchuZB(fenjieidInts[i]);
            }
            fenjieGob.SetActive(false);
            zhuangTaiBool = false;
            fenjieidInts = new int[0];
            // The coroutine's pre-delay part runs here; the tile rebuild happens about 0.1 s
            // later, after the PlayerPrefs write below.
            Gengxin();
            // Lowers the id cursor to 1, so ZBBaoCun hands out the freed ids again.
            PlayerPrefs.SetInt("BaocunZBJilu", 1);
        }
        else
        {
            QuXiaoFenjie();
        }
    }
    /// <summary>
    /// Totals shards as the sum of ZBFenJieSuiPianZhuanHuan(star) over the selection, e.g. one
    /// 1-star and one 3-star item give conversion(1) + conversion(3). It then shows the popup and
    /// saves the total through ZBSuiPianBaoCun.
    /// </summary>
    public void FenjieJiangli()
    {
        int jianglishu = 0;
        for (int i = 0; i < fenjieidInts.Length; i++)
        {
            jianglishu += ZhuangBei.zhuangbeiScript.ZBFenJieSuiPianZhuanHuan(ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(fenjieidInts[i]));
        }
        FenjiejiangliTanCGOB.SetActive(true);
        fenjieJianglishuText.text = "" + jianglishu;
        ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jianglishu);
    }
    /// <summary>
    /// Closes the reward popup; the rewards were already saved.
    /// </summary>
    public void GuanbiFenjieJLtanchuang()
    {
        FenjiejiangliTanCGOB.SetActive(false);
    }
    /// <summary>
    /// Leaves breakdown mode without deleting anything: restores the browse layout and clears every
    /// selected tile's check mark before the list is emptied.
    /// </summary>
    public void QuXiaoFenjie()
    {
        fenjieyinyang1.SetActive(true);
        uiZBKuangjiaRect.anchoredPosition = new Vector2(0, -206);
        uiZBKuangjiaRect.sizeDelta = new Vector2(366, 222);
        fenjieqi.SetActive(false);
        fenjieanniuGOBs[0].SetActive(true);
        fenjieanniuGOBs[1].SetActive(false);
        UITUrect.anchoredPosition = new Vector2(0f, -201f);
        UITUrect.sizeDelta = new Vector2(330, 165);
        tiaojianxuanzeRect.anchoredPosition = new Vector2(26.9f, -80.9f);
        zbShuliangGOB.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
        tishiJiaoxueGob.GetComponent<RectTransform>().anchoredPosition = new Vector2(167.8f, -77.3f);
        fenjieGob.SetActive(false);
        zhuangTaiBool = false;
        for (int i = 0; i < fenjieidInts.Length; i++)
        {
            // Selected ids map to tiles at id minus one.
            yuzhiZBs[fenjieidInts[i] - 1].GetComponent<ZhuangBeiBiaoQian>().fenjieGouImage.gameObject.SetActive(false);
        }
        fenjieidInts = new int[0];
    }
    //装备详情位置
    public void Weizhi1()
    {
        int zb1id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 1);
        if (zb1id == 0)
        {
            JieMian.jiemian.TiShiXianShi("暂未穿戴");
        }
        else
        {
            // Sets dianjiId so an unequip pressed from the panel targets this item.
            dianjiId = zb1id;
            WanJiaZBXiangqing(zb1id);
        }
    }
    public void Weizhi2()
    {
        int zb2id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 2);
        if (zb2id == 0)
        {
            JieMian.jiemian.TiShiXianShi("暂未穿戴");
        }
        else
        {
            dianjiId = zb2id;
            WanJiaZBXiangqing(zb2id);
        }
    }
    public void Weizhi3()
    {
        int zb3id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 3);
        if (zb3id == 0)
        {
            // Unlike the other four slots, an empty slot 3 also sets dianjiId to 0.
            dianjiId = zb3id;
            JieMian.jiemian.TiShiXianShi("暂未穿戴");
        }
        else
        {
            dianjiId = zb3id;
            WanJiaZBXiangqing(zb3id);
        }
    }
    public void Weizhi4()
    {
        int zb4id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 4);
        if (zb4id == 0)
        {
            JieMian.jiemian.TiShiXianShi("暂未穿戴");
        }
        else
        {
            dianjiId = zb4id;
            WanJiaZBXiangqing(zb4id);
        }
    }
    public void Weizhi5()
    {
        int zb5id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiHeroid, 5);
        if (zb5id == 0)
        {
            JieMian.jiemian.TiShiXianShi("暂未穿戴");
        }
        else
        {
            dianjiId = zb5id;
            WanJiaZBXiangqing(zb5id);
        }
    }
    /// <summary>
    /// Fills the single-item panel for any id: icons, main stat, three sub stats with quality,
    /// stars and set text. It does not check whether the item exists.
    /// </summary>
    public void WanJiaZBXiangqing(int id)
    {
        wanjiaZBXiangqingGOB.SetActive(true);
        zbLeiWanjiaImage.sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(id)];
        zbWeiZhiWJImage.sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(id)];
        // Main and sub stat sprite indexes subtract one because those types start at 1; quality
        // sprites use the raw value.
        zbZhuLeiWJImage.sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(id) - 1];
        // Here the main value comes from ZhuangBei's own three-argument reader, whereas the
        // compare panel computes it with ChaKanZhuLeiZhi.
        zbzhuZhiTextWJ.text = ""+ZhuangBei.zhuangbeiScript.ZBChushiShuXingDuqu(
            ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(id),
                ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(id),
                ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(id)
            );
        zbxiaoLeiWJImages[0].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(id) - 1];
        zbxiaoLeiWJImages[1].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(id) - 1];
        zbxiaoLeiWJImages[2].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(id) - 1];
        zbxiaoPinWJImages[0].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao1PinDuqu(id)];
        zbxiaoPinWJImages[1].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao2PinDuqu(id)];
        zbxiaoPinWJImages[2].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao3PinDuqu(id)];
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbZhuTextWJ, ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(id));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxiaoLeiWJTexts[0], ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(id));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxiaoLeiWJTexts[1], ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(id));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxiaoLeiWJTexts[2], ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(id));
        ShangDianJieMian.shangdianJiemian.XingjiXiangQingImageXianshi(ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(id), zbXingjiWanjiaImages[0], zbXingjiWanjiaImages[1], zbXingjiWanjiaImages[2], zbXingjiWanjiaImages[3], zbXingjiWanjiaImages[4], zbXingjiWanjiaImages[5]);
        ZhuangBei.zhuangbeiScript.ZBTaoZhuangText(zbwjTaoZhuangXiaoguoText, id);
    }
    /// <summary>
    /// Closes the detail panel; dianjiId keeps the last item shown.
    /// </summary>
    public void GuanbiWjXiangqing()
    {
        print(7987978);
        wanjiaZBXiangqingGOB.SetActive(false);
    }
    /// <summary>
    /// Shows the rule that five items of one type are needed for the bonus.
    /// </summary>
    public void JiNengTishi()
    {
        JieMian.jiemian.TiShiXianShi("五件同类型装备可以获得技能");
    }
    public void JiNeng()
    {

    }
}
