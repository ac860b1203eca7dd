/*
 * Runs a hero roster screen: it builds one list entry per hero prefab, puts owned heroes first and
 * unowned after (each group in descending ID order), and shows details for the hero whose ID is in
 * dianjiid. Those details are a 3D preview, stars, attributes, shard counts, five equipment slots,
 * skill text and a star-upgrade popup. Data comes from the ShuXingDuQu, ZhuangBei, TaWei and
 * AllImageSpret singletons and from PlayerPrefs ownership flags. Awake must run before Start, and
 * Start must build yuzhiS before anything refreshes the detail panel. After that, button handlers
 * change dianjiid or the open panel and call JieMianXinxiXiugai again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
public class JieMianJueSe : MonoBehaviour
{
    /// <summary>
    /// Static handle to the live instance, assigned in Awake, so that list entries and other
    /// scripts can call back into this screen.
    /// </summary>
    public static JieMianJueSe jiemianjuese;
    public GameObject cubeYuzhi;//设置展示英雄的位置
    /// <summary>
    /// The current 3D preview. JieMianXinxiXiugai destroys it and replaces it with a fresh prefab
    /// copy, and several panels hide it when they open.
    /// </summary>
    public GameObject cube;//用来展示英雄的空对象
    public Image cubePandingImage;//用（1）来显示英雄是否是选中状态

    public GameObject tishi;//提示信息预制体
    public Text tishiText;//提示信息预制体内的text

    public Image[] heroAllImage;//这个是所有对象里的英雄头像的图

    /// <summary>
    /// One overlay per hero avatar.
    /// </summary>
    public Image[] weiyongyouZheZhaoImage;
    /// <summary>
    /// 显示英雄职业的图片
    /// </summary>
    public Image heroZhiyeImage;
    /// <summary>
    /// 显示职业word
    /// </summary>
    public Text herozhiyeText;

    /// <summary>
    /// Index 0 is the normal look of a filter tab and index 1 is the selected look. The filter
    /// methods give exactly one tab index 1.
    /// </summary>
    public Sprite[] TiaojianXuanSprites;//（2）显示选择的条件的sprites

    /// <summary>
    /// Filter tab images in this order: all, then quality 4, 3, 2 and 1. This order matches
    /// AllPinZhi, PinzhiS, PinzhiA, PinzhiB and PinzhiC.
    /// </summary>
    public Image[] tiaojianXZImages;//（3）显示条件被选择状态的Images
    /// <summary>
    /// 英雄头像的图片，可以用来更改选中的图片底图
    /// </summary>
    public Sprite[] heroSprite;

    /// <summary>
    /// 实际上是本游戏可展示的英雄的头像的sprite
    /// 用这个存储所有可展示英雄的id，并存储根据玩家拥有情况展示的结果
    /// </summary>
    public int[] heroIDint;

    /// <summary>
    /// 所有英雄的ID记录，
    /// 用拥有的和未拥有的数组存储具体拥有和未拥有的英雄ID
    /// </summary>
    public int[] heroIDAll;
    /// <summary>
    /// Allocated in ZhengliHeroTouxiang with one entry per hero prefab.
    /// </summary>
    public int[] heroPinzhiAll;
    /// <summary>
    /// Raw PlayerPrefs ownership flag per hero, in heroPrefs order. 0 means not owned and any other
    /// value counts as owned.
    /// </summary>
    public int[] heroYongyouAll;
    /// <summary>
    /// 拥有的英雄的id记录
    /// </summary>
    public int[] heroIDYongyou;
    /// <summary>
    /// 拥有英雄数量的记数
    /// </summary>
    public int jishuYongyou;

    /// <summary>
    /// 未拥有英雄的id记录
    /// </summary>
    public int[] heroIDWeiyongyou;
    /// <summary>
    /// 未拥有英雄数量的计数
    /// </summary>
    public int jishuWeiYongyou;


    /// <summary>
    /// 用来记录选中英雄的id
    /// </summary>
    public int dianjiid;

    /// <summary>
    /// Six star images. xingjiZhengli lights the first N of them.
    /// </summary>
    public Image[] xingjiImages;//星级显示的星星图

    /// <summary>
    /// One icon per equipment slot. Indices 0 to 4 match slot numbers 1 to 5.
    /// </summary>
    public Image[] ZBImages;//展示各个装备类型的Image
    /// <summary>
    /// 无武器那一部分。
    /// </summary>
    public GameObject[] wuZBGOBS;

    /// <summary>
    /// Root of the equipment panel. It is only opened once the player level and ownership checks in
    /// ZBZongKaiqi pass.
    /// </summary>
    public GameObject zbZong;

    /// <summary>
    /// Indices 0 to 5 hold, in order: attribute 3, attribute 1, attribute 2, crit, crit damage and
    /// speed. ShuxingTextGengxin fills them.
    /// </summary>
    public Text[] shuxingTexts;//显示每个人的对应属性文本框

    public Image heroZhushenImage;
    public Text herosuiPianYongyouText;
    public Text heroShengXingText;
    public Text heroMingchengText;

    public GameObject yuzhiGoB;
    /// <summary>
    /// List entries, one per hero prefab, created in ZhengliHeroTouxiang. After sorting, entry i no
    /// longer matches heroPrefs[i].
    /// </summary>
    public GameObject[] yuzhiS;
    public GameObject list;

    public GameObject jiNengXiangqingGOB;
    /// <summary>
    /// Chooses which description KaiqiJinengXiangqing shows: 0 and 1 are passed through as they
    /// are, and any other value is sent as 2.
    /// </summary>
    public int miaoshuInt;

    /// <summary>
    /// Equipment slot (1 to 5) whose details ZBXiangqing shows. ZBXQ0 sets it to 0, which opens
    /// nothing.
    /// </summary>
    public int dianjiZBXQweizhi;
    public GameObject ZBXiangqingGOB;
    public Image[] zbxqxingjis;
    public Image zbxqweizhiImage;
    public Image zbxqlei;
    public Text zbxqLevelText;
    public Text zbxqMingchengText;
    public Image zbxqZhuLeiImage;
    public Text zbxqzhuText;
    public Text zbxqZhuZhiText;
    public Image[] zbxqXiaoLeiImages;
    public Text[] zbxqXiaoLeiTexts;
    public Image[] zbxqXiaoPinZhiImage;

    public GameObject shengxingXiangqingGOB;
    public GameObject shengxingGGGOB;
    public Image[] heroidsImages;
    public Image[] heroPinzhiIMGs;
    public Text[] shuxingChengzhangTexts;
    public Text[] shuxingHouCZTexts;
    public AudioSource shengxingASOU;
    /// <summary>
    /// Handle from the background load started in Awake. Every method that leaves this screen only
    /// flips allowSceneActivation on this handle.
    /// </summary>
    AsyncOperation async;
    public void Awake()
    {
        // Set before any Start runs, so BiaoQian entries created in Start can already reach this
        // instance.
        jiemianjuese = this;
        // Starts loading scene 0 in the background but holds it at the activation step, so leaving
        // this screen later needs no fresh load. Scens0, Fanhui and fanhuiScens0 release the hold.
        async = SceneManager.LoadSceneAsync(0);
        async.allowSceneActivation = false;

    }
    /// <summary>
    /// Saves the selected hero ID and a flag before releasing the held scene load. The scene opened
    /// next can then read which hero to jump to.
    /// </summary>
    public void Scens0()
    {
        PlayerPrefs.SetInt("ZBXuanZeJieMianKaiqi", 1);
        PlayerPrefs.SetInt("ZBXuanZeTiaoZhuanHero", dianjiid);
        async.allowSceneActivation = true;
        // Resets the list filter to show all heroes, with the "all" tab selected.
        AllPinZhi();
    }
    public void Fanhui()
    {
        async.allowSceneActivation = true;
    }
    /// <summary>
    /// Two gates in this order: player level must be at least 20, then the selected hero must be
    /// owned (YongyouHero returns 1). Each failure shows its own hint, and the preview is hidden
    /// only when the panel actually opens.
    /// </summary>
    public void ZBZongKaiqi()
    {
        if (ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() >=20)
        {
            if (ShuXingDuQu.shuxingduqu.YongyouHero(dianjiid) == 1)
            {
                cube.SetActive(false);
                zbZong.SetActive(true);
            }
            else
            {
                Tishi.tishiSprites.TiShiXianShi("未获得该召唤兽");
            }
        }
        else
        {
            Tishi.tishiSprites.TiShiXianShi("20级开启装备系统");
        }
    }
    public void ZBZongGuanbi()
    {
        zbZong.SetActive(false);
    }
    public void Start()
    {
        // Must run first, because it creates yuzhiS, and the next line indexes yuzhiS[0].
        ZhengliHeroTouxiang();
        // Slot 0 holds the highest-ID owned hero after sorting, or the highest-ID unowned hero if
        // none are owned. That entry is selected as the screen opens.
        yuzhiS[0].GetComponent<BiaoQian>().HeroQieHuan();
        // Fills the detail panel for whatever dianjiid now holds.
        JieMianXinxiXiugai();


    }
    /// <summary>
    /// 英雄升星。
    /// </summary>
    public void ShengXing()
    {
        // IDs of 0 or below are skipped without any message, so pressing the button before a hero
        // is selected does nothing.
        if (dianjiid > 0)
        {
            // Six is the highest star. The same limit hides the shard-cost text in
            // JieMianXinxiXiugai and caps the cases in xingjiZhengli.
            if (ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid) < 6)
            {
                // The cost is read while the hero is still at its old star. Below, the shards are
                // removed before the star is saved.
                int xuyaosunpian = ShuXingDuQu.shuxingduqu.HeroShengxingSuiPianDuqu(dianjiid);
                print("需要碎片为" + xuyaosunpian);
                print("原来拥有碎片为" + ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(dianjiid));
                if (ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(dianjiid) >= xuyaosunpian)

                {
                    // Removes the shards by passing the cost as a negative amount, e.g. owning 30
                    // and needing 20 leaves 10.
                    ShuXingDuQu.shuxingduqu.HeroSuiPianBaocun(dianjiid, (-xuyaosunpian));
                    // Saves the new star. The refresh and the popup below both read the star after
                    // this call, so they must stay after it.
                    ShuXingDuQu.shuxingduqu.XingjiBaocun(dianjiid);
                    print("剩余碎片为" + ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(dianjiid));
                    //按完按钮的时候需要两件事情同时发生，第一件事情是英雄的星级提升，第二件事情（1.1）是文本框更改

                    JieMianXinxiXiugai();//每次按下按钮的时候，这个界面所有的信息还会刷新
                    // Treats the stored star as the new value and one less as the old one, so it
                    // must run only after XingjiBaocun.
                    ShengxingXiangqHero();
                    shengxingASOU.Play();
                }
                else
                {
                    Tishi.tishiSprites.TiShiXianShi("碎片不足");
                    print("碎片不足");
                }
            }
            else
            {
                Tishi.tishiSprites.TiShiXianShi("已满星");

            }

        }
    }
    public void GuanbiJinengXiangqing()
    {
        jiNengXiangqingGOB.SetActive(false);
    }
    /// <summary>
    /// Opens the skill panel and asks HeroMiaoshu for the text of the selected hero. miaoshuInt
    /// picks the description kind.
    /// </summary>
    public void KaiqiJinengXiangqing()
    {
        jiNengXiangqingGOB.SetActive(true);
        if (miaoshuInt == 0)
        {
            HeroMiaoshu.heroMiaoshu.MiaoShuTexts(dianjiid, 0);
        }
        else if (miaoshuInt == 1)
        {
            HeroMiaoshu.heroMiaoshu.MiaoShuTexts(dianjiid, 1);
        }
        else
        {

            HeroMiaoshu.heroMiaoshu.MiaoShuTexts(dianjiid, 2);
        }
    }
    /// <summary>
    /// PuGongKaiqi, BeiDongKaiqi and JiNengKaiqi each hide the 3D preview so it does not cover the
    /// panel, set kind 0, 1 or 2, and open the panel.
    /// </summary>
    public void PuGongKaiqi()
    {
        cube.SetActive(false);
        miaoshuInt = 0;
        KaiqiJinengXiangqing();
    }
    public void BeiDongKaiqi()
    {
        cube.SetActive(false);
        miaoshuInt = 1;
        KaiqiJinengXiangqing();
    }
    public void JiNengKaiqi()
    {
        cube.SetActive(false);
        miaoshuInt = 2;
        KaiqiJinengXiangqing();
    }
    public void fanhuiScens0()
    {
        print(123);
        // Releases the load held since Awake; a new load would queue behind it and never switch.
        async.allowSceneActivation = true;
    }
    /// <summary>
    /// Builds the list in three passes. First it creates one entry per hero prefab. Then it splits
    /// hero IDs into owned and unowned arrays using PlayerPrefs flags. Finally it sorts each array
    /// in descending order and writes them back into the entries, owned first. Entries are
    /// reassigned by position, so entry i ends up showing a different hero than heroPrefs[i].
    /// </summary>
    public void ZhengliHeroTouxiang()
    {
        yuzhiS = new GameObject[TaWei.taweiScipts.heroPrefs.Length];
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            // New entries are parented under list with worldPositionStays false, so the list
            // layout controls where they sit.
            yuzhiS[i] = Instantiate(yuzhiGoB, new Vector2(0, 0), Quaternion.identity);
            yuzhiS[i].GetComponent<BiaoQian>().biaoqian = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
            yuzhiS[i].transform.SetParent(list.transform, false);
            // This first pass shows zero stars and the prefab quality. The passes below overwrite
            // it with the saved star.
            yuzhiS[i].GetComponent<BiaoQian>().XingJiZhengli(0, TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi);
            // Both the entry and its avatar image call that entry's HeroQieHuan. Because the
            // method is bound to the component, the ID reassigned later still applies.
            yuzhiS[i].GetComponent<Button>().onClick.AddListener(yuzhiS[i].GetComponent<BiaoQian>().HeroQieHuan);
            yuzhiS[i].GetComponent<BiaoQian>().heroImage.GetComponent<Button>().onClick.AddListener(yuzhiS[i].GetComponent<BiaoQian>().HeroQieHuan);

        }
        print(ShuXingDuQu.shuxingduqu.YongyouZongHero());
        // The counters are reset because they also act as write positions into the owned and
        // unowned arrays during the split below.
        jishuYongyou = 0;
        jishuWeiYongyou = 0;
        heroIDAll = new int[TaWei.taweiScipts.heroPrefs.Length];
        heroPinzhiAll = new int[TaWei.taweiScipts.heroPrefs.Length];//英雄品质id
        heroYongyouAll = new int[TaWei.taweiScipts.heroPrefs.Length];//存储英雄是否拥有状态

        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            heroIDAll[i] = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
            // The key is the hero ID followed by "Yongyou", e.g. hero 12 reads "12Yongyou". A key
            // that was never saved reads as 0, which counts as not owned.
            heroYongyouAll[i] = PlayerPrefs.GetInt(heroIDAll[i] + "Yongyou");
        }
        print(ShuXingDuQu.shuxingduqu.YongyouZongHero());
        // Both arrays are sized from YongyouZongHero(). The split below fills them exactly only
        // when that count equals the number of nonzero flags.
        heroIDYongyou = new int[ShuXingDuQu.shuxingduqu.YongyouZongHero()];
        heroIDWeiyongyou = new int[TaWei.taweiScipts.heroPrefs.Length - ShuXingDuQu.shuxingduqu.YongyouZongHero()];
        for (int i = 0; i < heroYongyouAll.Length; i++)
        {

            // Keeps prefab order inside each group. For example, flags [1,0,1] for IDs [3,7,5]
            // give owned [3,5] and unowned [7].
            if (heroYongyouAll[i] == 0) //如果是未拥有状态
            {
                heroIDWeiyongyou[jishuWeiYongyou] = heroIDAll[i];
                print("未拥有" + heroIDWeiyongyou[jishuWeiYongyou]);
                jishuWeiYongyou += 1;
            }
            else //如果是拥有状态
            {
                print(i);
                print(jishuYongyou);
                heroIDYongyou[jishuYongyou] = heroIDAll[i];
                print("拥有" + heroIDYongyou[jishuYongyou]);
                jishuYongyou += 1;
            }
        }

        // Bubble sort into descending order. Each pass walks from the end to the front and swaps
        // whenever a later value is greater than or equal to the one before it. For example,
        // [2,5,3] becomes [5,2,3] after the first pass and [5,3,2] after the second. Equal IDs
        // also swap, which does not change the result.
        for (int i = 0; i < heroIDYongyou.Length; i++)
        {
            for (int j = heroIDYongyou.Length - 1; j > -1; j--)//此循环实现比较大小并交换
            {
                if (j > 0)
                {
                    if (heroIDYongyou[j] >= heroIDYongyou[j - 1])
                    {
                        int temp = heroIDYongyou[j - 1];
                        heroIDYongyou[j - 1] = heroIDYongyou[j];
                        heroIDYongyou[j] = temp;
                    }
                }
            }
        }
        // The same descending bubble sort, applied to the unowned IDs.
        for (int i = 0; i < heroIDWeiyongyou.Length; i++)
        {
            for (int j = heroIDWeiyongyou.Length - 1; j > -1; j--)//此循环实现比较大小并交换
            {
                if (j > 0)
                {
                    if (heroIDWeiyongyou[j] >= heroIDWeiyongyou[j - 1])
                    {
                        int temp = heroIDWeiyongyou[j - 1];
                        heroIDWeiyongyou[j - 1] = heroIDWeiyongyou[j];
                        heroIDWeiyongyou[j] = temp;
                    }
                }
            }
        }
        //让排序后的id和原始id库进行对比，当有匹配时，候选框所用的英雄itu修改为该英雄s
        for (int i = 0; i < heroIDYongyou.Length; i++)
        {
            // Finds the prefab index k of this ID. heroSprites is indexed in heroPrefs order, so k
            // picks the matching avatar.
            for (int k = 0; k < heroIDAll.Length; k++)
            {
                int pinzhi = 0;
                if (heroIDYongyou[i] == heroIDAll[k])
                {
                    yuzhiS[i].GetComponent<BiaoQian>().heroImage.sprite = AllImageSpret.allimagesp.heroSprites[k];
                    yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian = heroIDAll[k];
                    //让每个英雄的id进行对比，当id一致的时候，让照亮的星星等于人物的原始星星
                    for (int d = 0; d < TaWei.taweiScipts.heroPrefs.Length; d++)
                    {
                        if (TaWei.taweiScipts.heroPrefs[d].GetComponent<HeroShuXing>().heroid == yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian)
                        {
                            pinzhi = TaWei.taweiScipts.heroPrefs[d].GetComponent<HeroShuXing>().pinzhi;
                            break;
                        }
                    }//这一套判断语句用来避免充值后未获得的精品英雄会误亮绿框
                    // Shows the saved star and prefab quality on the entry. The owned group then
                    // has its not-owned overlay turned off.
                    yuzhiS[i].gameObject.GetComponent<BiaoQian>().XingJiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian), pinzhi);
                    yuzhiS[i].gameObject.GetComponent<BiaoQian>().weiyongyouGOB.SetActive(false);//未获得把拥有盖上
                }
            }
        }
        //让排序后的id和原始id库进行对比，当有匹配时，候选框所用的英雄itu修改为该英雄s
        for (int i = heroIDYongyou.Length; i < heroIDWeiyongyou.Length + heroIDYongyou.Length; i++)
        {
            for (int k = 0; k < heroIDAll.Length; k++)
            {
                int pinzhi = 0;
                if (heroIDWeiyongyou[i - heroIDYongyou.Length] == heroIDAll[k])
                {
                    yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian = heroIDAll[k];
                    yuzhiS[i].GetComponent<BiaoQian>().heroImage.sprite = AllImageSpret.allimagesp.heroSprites[k];
                    //让每个英雄的id进行对比，当id一致的时候，让照亮的星星等于人物的原始星星
                    for (int e = 0; e < TaWei.taweiScipts.heroPrefs.Length; e++)
                    {
                        if (TaWei.taweiScipts.heroPrefs[e].GetComponent<HeroShuXing>().heroid == yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian)
                        {
                            pinzhi = TaWei.taweiScipts.heroPrefs[e].GetComponent<HeroShuXing>().pinzhi;
                            break;
                        }
                    }
                    yuzhiS[i].gameObject.GetComponent<BiaoQian>().XingJiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(yuzhiS[i].gameObject.GetComponent<BiaoQian>().biaoqian), pinzhi);
                    // Turns the not-owned overlay on, the reverse of the owned pass above.
                    yuzhiS[i].GetComponent<BiaoQian>().weiyongyouGOB.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Shows every entry again and marks tab 0 as selected. This undoes any quality filter.
    /// </summary>
    public void AllPinZhi()
    {
        for (int i = 0; i < yuzhiS.Length; i++)
        {

            yuzhiS[i].SetActive(true);
        }
        tiaojianXZImages[0].sprite = TiaojianXuanSprites[1];
        tiaojianXZImages[1].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[2].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[3].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[4].sprite = TiaojianXuanSprites[0];
    }
    /// <summary>
    /// PinzhiS, PinzhiA, PinzhiB and PinzhiC show only entries whose BiaoQian.pinzhijilu is 4, 3, 2
    /// or 1, hide the rest, and select tab 1, 2, 3 or 4 to match.
    /// </summary>
    public void PinzhiS()
    {
        for (int i = 0; i < yuzhiS.Length; i++)
        {

            if (yuzhiS[i].GetComponent<BiaoQian>().pinzhijilu == 4)
            {
                yuzhiS[i].SetActive(true);
            }
            else
            {
                yuzhiS[i].SetActive(false);
            }
        }
        tiaojianXZImages[0].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[1].sprite = TiaojianXuanSprites[1];
        tiaojianXZImages[2].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[3].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[4].sprite = TiaojianXuanSprites[0];
    }
    public void PinzhiA()
    {
        for (int i = 0; i < yuzhiS.Length; i++)
        {

            if (yuzhiS[i].GetComponent<BiaoQian>().pinzhijilu == 3)
            {
                yuzhiS[i].SetActive(true);
            }
            else
            {
                yuzhiS[i].SetActive(false);
            }
        }
        tiaojianXZImages[0].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[1].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[2].sprite = TiaojianXuanSprites[1];
        tiaojianXZImages[3].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[4].sprite = TiaojianXuanSprites[0];
    }
    public void PinzhiB()
    {
        for (int i = 0; i < yuzhiS.Length; i++)
        {

            if (yuzhiS[i].GetComponent<BiaoQian>().pinzhijilu == 2)
            {
                yuzhiS[i].SetActive(true);
            }
            else
            {
                yuzhiS[i].SetActive(false);
            }
        }
        tiaojianXZImages[0].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[1].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[2].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[3].sprite = TiaojianXuanSprites[1];
        tiaojianXZImages[4].sprite = TiaojianXuanSprites[0];
    }
    public void PinzhiC()
    {
        for (int i = 0; i < yuzhiS.Length; i++)
        {

            if (yuzhiS[i].GetComponent<BiaoQian>().pinzhijilu == 1)
            {
                yuzhiS[i].SetActive(true);
            }
            else
            {
                yuzhiS[i].SetActive(false);
            }
        }
        tiaojianXZImages[0].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[1].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[2].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[3].sprite = TiaojianXuanSprites[0];
        tiaojianXZImages[4].sprite = TiaojianXuanSprites[1];
    }
    /// <summary>
    /// 每次更新界面UI的时候需要使用到的函数。
    /// </summary>
    public void JieMianXinxiXiugai()
    {
        //这两行是为刷新界面的时候生成新的英雄预制体和小图标
        if (cube != null)
        {

            // Removes the previous preview before a new one is made. Otherwise each refresh would
            // leave another hero model in the scene.
            Destroy(cube);
        }
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {//for循环用来对比，英雄索引和显示英雄障碍的，如果英雄索引和要显示英雄障碍一样，那么就直接读取他的底图信息
            if (dianjiid == TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                // Instantiate takes position and rotation from the anchor but not scale. The next
                // line copies the scale across.
                cube = Instantiate(TaWei.taweiScipts.heroPrefs[i], cubeYuzhi.transform.position, cubeYuzhi.transform.rotation);
                cube.transform.localScale = cubeYuzhi.transform.localScale;
                // Hides the prefab's own canvas and keeps the copy inactive until something else
                // shows it.
                cube.GetComponent<HeroShuXing>().canvas.SetActive(false);
                cube.SetActive(false);
                heroZhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[cube.GetComponent<HeroShuXing>().zhiye];
                // Role 0, 1 and 2 get the labels damage, tank and support. Any other role leaves
                // the previous label in place.
                if (cube.GetComponent<HeroShuXing>().zhiye == 0)
                {
                    herozhiyeText.text = "输出";
                }
                else if (cube.GetComponent<HeroShuXing>().zhiye == 1)
                {
                    herozhiyeText.text = "肉盾";
                }
                else if (cube.GetComponent<HeroShuXing>().zhiye == 2)
                {
                    herozhiyeText.text = "辅助";
                }

                // Unlike the role sprite, this image is chosen by prefab index i, so
                // heroZhuShenSprites must follow heroPrefs order.
                heroZhushenImage.sprite = AllImageSpret.allimagesp.heroZhuShenSprites[i];

                HeroWenAn.herowenanScrites.MingziText(heroMingchengText, dianjiid);
                break;

            }

        }//这一套两行用来生成新的cube



        ShuxingTextGengxin();//每次选择界面UI刷新，属性的更新



        int xingji = ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid);
        xingjiZhengli(xingji);
        int suipianyouyou = ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(dianjiid);
        int suipianxuyao = ShuXingDuQu.shuxingduqu.HeroShengxingSuiPianDuqu(dianjiid);
        herosuiPianYongyouText.text = ("" + suipianyouyou);
        // The shard cost is only shown below six stars. At six stars the cost text is hidden,
        // because ShengXing refuses upgrades at that point.
        if (xingji < 6)
        {
            heroShengXingText.gameObject.SetActive(true);
            heroShengXingText.text = ("" + suipianxuyao);
        }
        else
        {
            heroShengXingText.gameObject.SetActive(false);
        }
        ZBzhengli();
        for (int i = 0; i < yuzhiS.Length; i++)
        {
            // Only the entry whose ID matches gets its stars redrawn. Its quality is read from
            // saved data, not from the prefab as in ZhengliHeroTouxiang.
            if (yuzhiS[i].GetComponent<BiaoQian>().biaoqian == dianjiid)
            {
                yuzhiS[i].GetComponent<BiaoQian>().XingJiZhengli(xingji, ShuXingDuQu.shuxingduqu.pinzhiDuqu(dianjiid));

            }
        }
        //此循环用来刷新caidan内人物的头像，以及各种信息。此处还涉及拥有和未拥有英雄的排序问题   
    }
    /// <summary>
    /// Reads the saved star once per attribute and passes it into HeroShuxingZhiduqu. The (int)
    /// cast drops any fraction, e.g. 152.8 shows as 152.
    /// </summary>
    private void ShuxingTextGengxin()
    {
        // Code 3 is the health value, code 1 is attack and code 2 is defense. These match the
        // labels set in ShengxingXiangqHero.
        shuxingTexts[0].text = (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid), 3) + "";
        shuxingTexts[1].text = (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid), 1) + "";
        shuxingTexts[2].text = (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid), 2) + "";
        shuxingTexts[3].text = ShuXingDuQu.shuxingduqu.BaoJiChushiDuqu(dianjiid) + "";
        shuxingTexts[4].text = ShuXingDuQu.shuxingduqu.BaoJiShanghaiChushiDuqu(dianjiid) + "";
        shuxingTexts[5].text = (int)(ShuXingDuQu.shuxingduqu.SuduChushiDuqu(dianjiid)) + "";
    }
    public void BoFangDonghua()
    {
        print("动画播");
        //为了动画的随机性，添加随机数
        if (Random.Range(0, 2) == 0)
        {
            cube.GetComponent<HeroShuXing>().PuGongDongHua(cube, 0);
        }
        else
        {
            cube.GetComponent<HeroShuXing>().JiNengDonghua();
        }
    }

    /// <summary>
    /// Lights the first xingji star images (sprite 1) and dims the rest (sprite 0), e.g. 3 gives
    /// lit, lit, lit, dim, dim, dim. Values outside 0 to 6 change nothing.
    /// </summary>
    public void xingjiZhengli(int xingji)
    {
        switch (xingji)
        {
            case 0:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 1:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 2:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 3:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 4:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 5:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                break;
            case 6:
                xingjiImages[0].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[5].sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                break;
        }
    }
    /// <summary>
    /// Slots 1 to 5 fill array indices 0 to 4. An item ID of 0 means the slot is empty and shows
    /// its placeholder. Any other ID shows the icon for the item's type from zbLeiFSprete.
    /// </summary>
    public void ZBzhengli()
    {
        int zb1id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, 1);
        int zb2id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, 2);
        int zb3id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, 3);
        int zb4id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, 4);
        int zb5id = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, 5);
        if (zb1id == 0)
        {
            wuZBGOBS[0].SetActive(true);
        }
        else
        {
            wuZBGOBS[0].SetActive(false);
            ZBImages[0].sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zb1id)];
        }
        if (zb2id == 0)
        {
            wuZBGOBS[1].SetActive(true);
        }
        else
        {
            wuZBGOBS[1].SetActive(false);
            ZBImages[1].sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zb2id)];
        }
        if (zb3id == 0)
        {
            wuZBGOBS[2].SetActive(true);
        }
        else
        {
            wuZBGOBS[2].SetActive(false);
            ZBImages[2].sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zb3id)];
        }
        if (zb4id == 0)
        {
            wuZBGOBS[3].SetActive(true);
        }
        else
        {
            wuZBGOBS[3].SetActive(false);
            ZBImages[3].sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zb4id)];
        }
        if (zb5id == 0)
        {
            wuZBGOBS[4].SetActive(true);
        }
        else
        {
            wuZBGOBS[4].SetActive(false);
            ZBImages[4].sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zb5id)];
        }
    }
    public void GuanbiZBXiangqing()
    {
        ZBXiangqingGOB.SetActive(false);
    }
    /// <summary>
    /// Shows details for the item in slot dianjiZBXQweizhi. An empty slot (ID 0) only shows a hint,
    /// and the panel stays closed.
    /// </summary>
    public void ZBXiangqing()
    {
        print(dianjiid);
        int ZBid = ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(dianjiid, dianjiZBXQweizhi);
        if (ZBid == 0)
        {
            Tishi.tishiSprites.TiShiXianShi("暂未穿戴");
        }
        else
        {
            // Hides the 3D preview so it does not cover the details panel.
            cube.SetActive(false);
            zbxqweizhiImage.sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZBid)];
            zbxqlei.sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZBid)];
            ZhuangBei.zhuangbeiScript.ZBLeiMingchengText(zbxqMingchengText, ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZBid));
            ZBXiangqingXINGJI(zbxqxingjis,ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZBid));
            // Attribute type codes start at 1 and the sprite array starts at 0, hence the minus
            // one, e.g. type 1 uses zbShuXingsprite[0].
            zbxqZhuLeiImage.sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(ZBid)-1];
            // The main attribute value comes from the item's main type, star and slot position
            // together.
            zbxqZhuZhiText.text = "" + ZhuangBei.zhuangbeiScript.ZBChushiShuXingDuqu(ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(ZBid), ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZBid), ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(ZBid));
            ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxqzhuText, ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(ZBid));
            ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxqXiaoLeiTexts[0], ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(ZBid));
            ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxqXiaoLeiTexts[1], ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(ZBid));
            ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(zbxqXiaoLeiTexts[2], ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(ZBid));
            zbxqXiaoLeiImages[0].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(ZBid) - 1];
            zbxqXiaoLeiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(ZBid) - 1];
            zbxqXiaoLeiImages[2].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(ZBid) - 1];
            zbxqXiaoPinZhiImage[0].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao1PinDuqu(ZBid)];
            zbxqXiaoPinZhiImage[1].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao2PinDuqu(ZBid)];
            zbxqXiaoPinZhiImage[2].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao3PinDuqu(ZBid)];
            // The panel is made visible only after every field is filled.
            ZBXiangqingGOB.SetActive(true);
        }
    }
    /// <summary>
    /// Slot 0 only stores the index, and unlike ZBXQ1 to ZBXQ5 it does not open the panel.
    /// </summary>
    public void ZBXQ0()
    {
        dianjiZBXQweizhi = 0;
    }
    public void ZBXQ1()
    {
        dianjiZBXQweizhi = 1;
        ZBXiangqing();
        print("打开了装备详情1");
    }
    public void ZBXQ2()
    {
        dianjiZBXQweizhi = 2;
        ZBXiangqing();
        print("打开了装备详情2");
    }
    public void ZBXQ3()
    {
        dianjiZBXQweizhi = 3;
        ZBXiangqing();
        print("打开了装备详情3");
    }
    public void ZBXQ4()
    {
        dianjiZBXQweizhi = 4;
        ZBXiangqing();
        print("打开了装备详情4");
    }
    public void ZBXQ5()
    {
        dianjiZBXQweizhi = 5;
        ZBXiangqing();
        print("打开了装备详情5");
    }
    /// <summary>
    /// Shows the first xingji images and hides the rest. Each visible image is placed at y 300, at
    /// an x that depends on the star count. Even and odd counts use different x sets. Values
    /// outside 0 to 6 change nothing.
    /// </summary>
    public void ZBXiangqingXINGJI(Image[] image, int xingji)
    {
        switch (xingji)
        {
            case 0:
                image[0].gameObject.SetActive(false);
                image[1].gameObject.SetActive(false);
                image[2].gameObject.SetActive(false);
                image[3].gameObject.SetActive(false);
                image[4].gameObject.SetActive(false);
                image[5].gameObject.SetActive(false);
                break;
            case 1:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(45, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(false);
                image[2].gameObject.SetActive(false);
                image[3].gameObject.SetActive(false);
                image[4].gameObject.SetActive(false);
                image[5].gameObject.SetActive(false);
                break;
            case 2:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(50, 300);
                image[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(37, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(true);
                image[2].gameObject.SetActive(false);
                image[3].gameObject.SetActive(false);
                image[4].gameObject.SetActive(false);
                image[5].gameObject.SetActive(false);
                break;
            case 3:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(45, 300);
                image[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(58, 300);
                image[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(32, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(true);
                image[2].gameObject.SetActive(true);
                image[3].gameObject.SetActive(false);
                image[4].gameObject.SetActive(false);
                image[5].gameObject.SetActive(false);
                break;
            case 4:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(50, 300);
                image[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(37, 300);
                image[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(63, 300);
                image[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(24, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(true);
                image[2].gameObject.SetActive(true);
                image[3].gameObject.SetActive(true);
                image[4].gameObject.SetActive(false);
                image[5].gameObject.SetActive(false);
                break;
            case 5:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(45, 300);
                image[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(58, 300);
                image[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(32, 300);
                image[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(71, 300);
                image[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(29, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(true);
                image[2].gameObject.SetActive(true);
                image[3].gameObject.SetActive(true);
                image[4].gameObject.SetActive(true);
                image[5].gameObject.SetActive(false);
                break;
            case 6:
                image[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(50, 300);
                image[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(37, 300);
                image[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(63, 300);
                image[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(24, 300);
                image[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(11, 300);
                image[5].GetComponent<RectTransform>().anchoredPosition = new Vector2(76, 300);
                image[0].gameObject.SetActive(true);
                image[1].gameObject.SetActive(true);
                image[2].gameObject.SetActive(true);
                image[3].gameObject.SetActive(true);
                image[4].gameObject.SetActive(true);
                image[5].gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Fills the star-upgrade popup. The saved star is treated as the new value and one less as the
    /// old one, so ShengXing must save the star first. For example, after going from 3 to 4, the
    /// left side shows star 3 values and the right side star 4.
    /// </summary>
    public void ShengxingXiangqHero()
    {
        cube.SetActive(false);
        // xingjibeforemax is one below the saved star.
        int xingjibeforemax = ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid) - 1;
        int xingjiaftermax = ShuXingDuQu.shuxingduqu.xingjiDuqu(dianjiid);
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            if (dianjiid == TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                // Both avatars show the same hero. They differ only in the stars and values set
                // below.
                heroidsImages[0].sprite = AllImageSpret.allimagesp.heroSprites[i];
                heroidsImages[1].sprite = AllImageSpret.allimagesp.heroSprites[i];
                break;
            }
        }//让头像的img.sprite更改
        // heroPinzhiIMGs elements carry BiaoQian components, so they reuse the list entry's star
        // and quality display.
        heroPinzhiIMGs[0].GetComponent<BiaoQian>().XingJiZhengli(xingjibeforemax, ShuXingDuQu.shuxingduqu.pinzhiDuqu(dianjiid));
        heroPinzhiIMGs[1].GetComponent<BiaoQian>().XingJiZhengli(xingjiaftermax, ShuXingDuQu.shuxingduqu.pinzhiDuqu(dianjiid));//让文本框的星级按照需求更改
        shuxingChengzhangTexts[0].text = "攻击成长:" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjibeforemax, 1);
        shuxingChengzhangTexts[1].text = "生命成长:" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjibeforemax, 3);
        shuxingChengzhangTexts[2].text = "防御成长:" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjibeforemax, 2);//让文本框的文字按需求更改
        shuxingHouCZTexts[0].text = "" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjiaftermax, 1);
        shuxingHouCZTexts[1].text = "" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjiaftermax, 3);
        shuxingHouCZTexts[2].text = "" + (int)ShuXingDuQu.shuxingduqu.HeroShuxingZhiduqu(dianjiid, xingjiaftermax, 2);
        //doTween功能
        shengxingGGGOB.transform.localScale = new Vector3(0, 0, 0);
        shengxingXiangqingGOB.SetActive(true);
        // Grows to full size over 2 seconds.
        shengxingGGGOB.transform.DOScale(new Vector3(1, 1, 1), 2);
        // Turns -1440 degrees over 3 seconds, which is four full turns. FastBeyond360 lets the
        // tween go past 360 instead of taking the shortest path.
        shengxingGGGOB.transform.DORotate(new Vector3(0, 0, -1440), 3, RotateMode.FastBeyond360);
    }
    public void GuanbiShengxingXiangqing()
    {
        shengxingXiangqingGOB.SetActive(false);
    }

    /// <summary>
    /// Hides the hint popup.
    /// </summary>
    public void XiaoshiText()
    {
        tishi.gameObject.SetActive(false);
    }
}
