/*
 * Drives the main game screen as a scene singleton: top-level panels in jiemianZong are switched
 * by index, currency and player-level readouts are refreshed from ShuXingDuQu, and short tips and
 * reward popups are spawned under tishiShangfang. The challenge flow begins in Jiemian8, which
 * rebuilds the hero buttons, sorts them owned-first, spawns enemy previews and replays the saved
 * lineup through shangzhenScript. KaishiZhandou then saves the lineup and hands control to
 * ZhanDouChuShi1, and TiaoZhanChengGong, TiaoZhanShiBai, Jiemian21 and FanHuiShiZhengli handle the
 * way back. The slot screen (Jiemian9, Tawei1 to Tawei5, LevelHero0, LevelZB1) keeps the chosen
 * slot in Tawei and reports stat changes from before and after snapshots. The idle chest path
 * turns elapsed time into reward amounts in BaoXiangJinDu, and LingquBaoXiang then saves them and
 * plays the popups; progress and flags pass through PlayerPrefs keys and the static instances of
 * other scripts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
public class JieMian : MonoBehaviour {
    /// <summary>
    /// Static instance assigned in Awake. Other scripts reach this class through it, and so do
    /// BaoXiangJinDu and LingquBaoXiang. If several instances existed, the last one to run Awake
    /// would be the one stored.
    /// </summary>
    public static JieMian jiemian;

    //UI界面
    public GameObject[] jiemianZong;
    /// <summary>
    /// Bottom bar and linghuoUI swap places. JieMian0 shows the bar and hides linghuoUI, and
    /// KaishiZhandou does the reverse when a battle starts.
    /// </summary>
    public GameObject jiemianDibu;
    public GameObject linghuoUI;

    /// <summary>
    /// Icons for the three gear reward rows in BaoXiangJinDu. Index 0, 1 and 2 go with the level1,
    /// level2 and level3 counts, so at least three entries are needed.
    /// </summary>
    public Sprite[] wupinSprites;
    //玩家等级界面
    public Text levelWanjiaText;
    public Text playerLevelText;
    public Image playerExpImage;
    /// <summary>
    /// Three currency readouts. ZhuHuoBiGengxin fills them from JinBiYongyou, LingShiYongyou and
    /// ChouJiangJuanYongYou in that order, and GMJinbi animates index 0.
    /// </summary>
    public Text[] zhujiemianHuoBi;
    public GameObject tishiGob;
    public GameObject canvass;
    //挑战中的界面
    //提示GOB；
    public GameObject tishiShangfang;
    public GameObject tishiTTT;
    //英雄挑战界面
    public GameObject zbXuanZeJieMian;
    public GameObject huodongJiemian;
    /// <summary>
    /// Five quality filter tabs recoloured by the YingXiongPinZhiQieHuan methods. Index 0 is the
    /// all tab and 1 to 4 follow; the chosen tab is tinted blue.
    /// </summary>
    public GameObject[] yingxiongTiaoZhan;
    public GameObject tiaozhanTishi;
    /// <summary>
    /// Prefab for one hero button in the challenge list. ShengChengTiaoZhanHeroYUzhi needs a
    /// BiaoQian and a Button on it, and BiaoQian must expose heroImage and yishangzhenGOB with
    /// their own Buttons.
    /// </summary>
    public GameObject tiaozhanHeroyuzhi;
    public Text tiaozhanGuaiwuLevelText;

    /// <summary>
    /// Hero id that shangzhenScript will place or remove. It is set before each call; Jiemian8 sets
    /// it from the saved lineup. KaishiZhandou resets it to 0 once a battle starts.
    /// </summary>
    public int dianjiTiaoZHeroID;
    /// <summary>
    /// Index in yuzhiYXTZS of the button whose tag equals dianjiTiaoZHeroID, found by
    /// shangzhenScript. If no button matches, the previous value stays.
    /// </summary>
    public int dianjiYuZhiInt;
    public Text[] tiaozhanHeroLeveTexts;
    /// <summary>
    /// Filter images for all, S, A, B and C. In each Tiaojian sprite pair, index 1 marks the
    /// selected filter and index 0 an unselected one.
    /// </summary>
    public Image[] aLLXuanzeImages;
    public Sprite[] TiaojianAllSprites;
    public Sprite[] TiaojianSSprites;
    public Sprite[] TiaojianASprites;
    public Sprite[] TiaojianBSprites;
    public Sprite[] TiaojianCSprites;
    public Image[] weiyongyouZheZhaoImage;
    public Text tiaozhanGuanqiaText;
    public Sprite[] heroSprite;
    public int[] heroIDint;
    //挑战成功失败界面；
    public AudioSource[] AllAudioSources;
    /// <summary>
    /// Result panels: index 0 is victory and index 1 is defeat. TiaoZhanChengGong, TiaoZhanShiBai,
    /// GuanbiTiaozhan and Jiemian21 toggle them.
    /// </summary>
    public GameObject[] tiaozhanShengliShibai;
    public GameObject tiaozhanShengliDHGOB;
    public Text shibaiShanghaiText;
    /// <summary>
    /// Enemy portraits on the challenge panel, set by Jiemian8 from heroSprite at the index where
    /// the enemy id matches heroIDAll.
    /// </summary>
    public Image[] direnTiaoZhanImage;
    //塔位挑战界面
    public Image[] ShuxingTaweiImages;
    /// <summary>
    /// Slot screen texts. Index 0 is the hero level-up cost and index 1 the summed gear upgrade
    /// cost. Indexes 2 to 5 are cleared, and index 6 is the slot label, so seven entries are
    /// needed.
    /// </summary>
    public Text[] shuxingTaweiTexts;
    /// <summary>
    /// Currently selected slot, 0 to 4. In this class only Tawei1 to Tawei5 assign it. The upgrade,
    /// gear detail and stat methods read it instead of taking a parameter.
    /// </summary>
    public int Tawei;
    /// <summary>
    /// Index 0 shows the slot level and indexes 1 to 5 show the five gear levels of that slot.
    /// </summary>
    public Text[] LevelTaWeiTexts;
    /// <summary>
    /// Hero ids in heroPrefs order, rebuilt by ZhengliHeroTouxiang. Its indices are assumed to line
    /// up with heroSprite and heroPrefs, which shangzhenScript and Jiemian8 use to pick portraits
    /// and prefabs.
    /// </summary>
    public int[] heroIDAll;
    public int[] heroPinzhiAll;
    /// <summary>
    /// Ownership per hero, read from the PlayerPrefs key made of the id followed by "Yongyou". Any
    /// nonzero value counts as owned.
    /// </summary>
    public int[] heroYongyouAll;
    /// <summary>
    /// Owned ids, later sorted by descending id. jishuYongyou is the write position while filling
    /// it, and jishuWeiYongyou plays the same part for heroIDWeiyongyou.
    /// </summary>
    public int[] heroIDYongyou;
    public int jishuYongyou;
    public int[] heroIDWeiyongyou;
    public int jishuWeiYongyou;
    /// <summary>
    /// True when a slot holds a hero. shangzhenScript and FanHuiShiZhengli keep it in step with the
    /// BiaoQian.biaoqian tag on taweiImages.
    /// </summary>
    public bool[] taweiBools;
    /// <summary>
    /// Five slot portraits. Their BiaoQian.biaoqian holds the placed hero id, and 0 means the slot
    /// is empty.
    /// </summary>
    public Image[] taweiImages;
    /// <summary>
    /// Preview models per slot. Hero previews stand at taweiGOJ[i] and enemy previews
    /// (direnYuZhiGOBS) at taweiGOJ[i + 5]. Both arrays hold five entries from Awake.
    /// </summary>
    public GameObject[] heroYuzhiGOBS;
    public GameObject[] direnYuZhiGOBS;
    /// <summary>
    /// Load of scene 1, started in Start with activation held back. Jiemian2 releases it.
    /// </summary>
    AsyncOperation async;
    AsyncOperation asynb;
    /// <summary>
    /// Parent object for the hero buttons created in ShengChengTiaoZhanHeroYUzhi.
    /// </summary>
    public GameObject list;
    /// <summary>
    /// One button per heroPrefs entry, sized in Start. After ZhengliHeroTouxiang the owned heroes
    /// come first.
    /// </summary>
    public GameObject[] yuzhiYXTZS;
    public Text[] shuxingTaweiXiaTexts;
    public GameObject[] shuxingTaWeiXiaGobs;
    /// <summary>
    /// Stat totals after an upgrade, with shengjiYuanShuxingFlts holding the totals before it. Both
    /// keep the order HPZongDuqu, GongjiZongduqu, FangyuZongduqu, BaojiZongduqu,
    /// BaojiShanghaiZongduqu, SuduZongduqu.
    /// </summary>
    public float[] shengjiShuxingFlts;
    public float[] shengjiYuanShuxingFlts;
    //塔位装备界面
    public ZhuangBeiXiangQing zhuangbeiXiangiqngSpirte;
    public Image taweiheroZhiyeImage;
    public Text taweiheroZhiyeText;
    public Text heroMingchengText;
    /// <summary>
    /// Star images for gear slots 1 to 5. Each array needs six images for TaWeiZBXingJiZhengli.
    /// </summary>
    public Image[] taweiHeroZB1XingjiImages;
    public Image[] taweiHeroZB2XingjiImages;
    public Image[] taweiHeroZB3XingjiImages;
    public Image[] taweiHeroZB4XingjiImages;
    public Image[] taweiHeroZB5XingjiImages;
    /// <summary>
    /// For each gear slot, ZBTaweiLeiGobs shows the worn gear and ZBTaweiWuZBGobs shows the empty
    /// marker. TaweiJiemianGengxin always turns one on and the other off.
    /// </summary>
    public GameObject[] ZBTaweiLeiGobs;
    public GameObject heroTaweiGob;
    public GameObject[] ZBTaweiWuZBGobs;
    /// <summary>
    /// Index 0 is the hero portrait and indexes 1 to 5 are the gear type icons, so six entries are
    /// needed.
    /// </summary>
    public Image[] ZBTaweiLeiImages;
    //等级提升界面
    public GameObject dengjiTishengGOB;
    public Text dengjiTishiText;
    public Text dengjitishengJiangliText;
    //货币获得动画；
    public GameObject huobihuodeDonghuaGOB;
    /// <summary>
    /// Runs before Start. It registers the static instance and allocates the arrays that later
    /// methods index into.
    /// </summary>
    public void Awake()
    {
        jiemian = this;
        // Chest progress cap in steps. At five seconds per step in BaoXiangJinDu, 8640 steps is
        // reached after 43200 seconds of elapsed time.
        jiangliZuiDaCishu = 8640;
        shijianNYRSFM = new int[6];
        guajiJiangliIntS = new int[10];
        heroYuzhiGOBS = new GameObject[5];
        direnYuZhiGOBS = new GameObject[5];
        // heroSprite shares the array held by AllImageSpret.allimagesp, so that instance must
        // already be assigned when this Awake runs. Its order is assumed to match
        // TaWei.taweiScipts.heroPrefs.
        heroSprite = AllImageSpret.allimagesp.heroSprites;
    }
    public void Start()
    {
        // One button slot per hero prefab. TaWei.taweiScipts must be ready before this Start.
        yuzhiYXTZS = new GameObject[TaWei.taweiScipts.heroPrefs.Length];
        taweiBools = new bool[5];
        // The main panel is opened and the readouts are refreshed before anything else is shown.
        JieMian0();
        // A stored flag of 1 reopens the equipment picker on start. The flag is set back to 0
        // first, so the picker opens once for each time the flag is set.
        if (PlayerPrefs.GetInt("ZBXuanZeJieMianKaiqi") == 1)
        {
            PlayerPrefs.SetInt("ZBXuanZeJieMianKaiqi", 0);
            zbXuanZeJieMian.SetActive(true);
            ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.JueseKaiqiJiemian();
        }
        print(ShuXingDuQu.shuxingduqu.xingjiDuqu(3030004));
        shengjiShuxingFlts = new float[6];
        shengjiYuanShuxingFlts = new float[6];
        // Scene 1 starts loading now but stays inactive until Jiemian2 sets allowSceneActivation.
        // Jiemian2 depends on this line having run.
        async = SceneManager.LoadSceneAsync(1);
        async.allowSceneActivation = false;
        //新手引导
        if (PlayerPrefs.GetInt("YinDao") == 0)
        {
            print("sdasdsadadasdas6d5sas6d5sa6a5sd6+as5d+sdas+da");
            XinshouYindao.xinshoouyindaoScipts.LiuCheng();
        }
    }
    //等级提升提示等级上限
    public void DengjiTishengTishi()
    {
        print("记录的等级为" + PlayerPrefs.GetInt("JiluWanJiaDengji"));
        if (PlayerPrefs.GetInt("JiluWanJiaDengji") < ShuXingDuQu.shuxingduqu.PlayerLevelDuqu())
        {
            int chae = ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() - PlayerPrefs.GetInt("JiluWanJiaDengji");
            ShuXingDuQu.shuxingduqu.LingShiBaoCun(chae * 10);
            dengjiTishengGOB.SetActive(true);
            dengjiTishiText.text = "等级提升至<color=#AD6C18ff>" + ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() + "</color>级";
            dengjitishengJiangliText.text = (chae * 10).ToString();
            PlayerPrefs.SetInt("JiluWanJiaDengji", ShuXingDuQu.shuxingduqu.PlayerLevelDuqu());
        }
    }
    /// <summary>
    /// Closing the popup refreshes the readouts so that the granted currency shows.
    /// </summary>
    public void GuanbiDengjiTishi()
    {
        dengjiTishengGOB.SetActive(false);
        ZhuHuoBiGengxin();
    }
    //测试使用，可删除
    void CEshi()
    {
        ShuXingDuQu.shuxingduqu.JinBiBaoCun(28888);
        print("这里记得删除");
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010001);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010002);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010003);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010004);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010005);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3010006);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020001);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020002);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020003);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020004);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020005);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020006);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020007);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020008);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020009);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3020010);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030001);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030002);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030003);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030004);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030005);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030006);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030007);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030008);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030009);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030010);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030011);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040001);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040002);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040003);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040004);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040005);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040006);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040007);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040008);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040009);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040010);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040011);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040012);
    }
    public void QuitGame()
    {
        Application.Quit();
    }
    public GameObject jiangliTanchuang;
    /// <summary>
    /// ShiJian.shijian.xunhuanBool is cleared before the chest popup is hidden. LingquBaoXiang ends
    /// the same way.
    /// </summary>
    public void GuanBiLingquTanChuang()
    {
        ShiJian.shijian.xunhuanBool = false;
        jiangliTanchuang.SetActive(false);
    }
    /// <summary>
    /// Three reward rows filled by BaoXiangJinDu: experience, gold and gear shards.
    /// </summary>
    public Image[] jiangliLeiImages;
    public Text[] jiangliShuTexts;
    /// <summary>
    /// Six values passed unchanged to ShiJianBaoCun0 when the chest is claimed. Apart from
    /// allocating the array in Awake, this class only reads it.
    /// </summary>
    public int[] shijianNYRSFM;
    public Text guajiShiJianText;
    /// <summary>
    /// Ten entries are allocated, and indexes 0 to 2 are used for the experience, gold and shard
    /// amounts. BaoXiangJinDu computes them and LingquBaoXiang saves them.
    /// </summary>
    int[] guajiJiangliIntS;
    /// <summary>
    /// When true, LingquBaoXiang doubles the six chest amounts before saving and then clears the
    /// flag.
    /// </summary>
    public bool shuangbeiJiangliBool;
    public GameObject shuangbeiBaoXiangGOB;
    public GameObject[] guajiajiangliWupinGobs;
    public Image[] guajijiangliWupinLeiImages;
    public Text[] guajijiangliWupinShuTexts;
    /// <summary>
    /// Gear counts for level1, level2 and level3. BaoXiangJinDu writes them, and LingquBaoXiang and
    /// lingquzb read them.
    /// </summary>
    public int[] guajijiangliWupinShus;
    public float jiangliZuiDaCishu;
    public float jiangliDangQianJinDu;
    public Image jiangliJinDuSlider;
    public Image jianglijinduImage1;
    public bool baoxiangkaiqi;
    //提取宝箱进度
    public void BaoXiangJinDu(int tian, int shi, int fen, int miao)
    {
        // Example: 0 days, 1 hour, 2 minutes and 7 seconds give 3727 seconds, and integer division
        // by 5 gives 745.
        int cishu = tian * 24 * 60 * 60 + shi * 3600 + fen * 60 + miao;
        cishu = cishu / 5;
        print("次数为" + cishu);
        print(jiemian.jiangliZuiDaCishu);
        // Clamp: any time beyond 43200 seconds gives the full 8640 and a fill of 1.
        if (cishu >= jiangliZuiDaCishu)
        {
            jiangliDangQianJinDu = jiangliZuiDaCishu;
        }
        else
        {
            jiangliDangQianJinDu = cishu;
        }
        print(jiangliDangQianJinDu / jiangliZuiDaCishu);
        print(jiangliDangQianJinDu);
        print(jiangliZuiDaCishu);
        // jinduBi is the fill ratio from 0 to 1 for both progress images. It is a float division, so
        // partial progress shows partially.
        float jinduBi = jiangliDangQianJinDu / jiangliZuiDaCishu;
        print("xxx" + jinduBi);
        //计算出经验数量
        float jingyanShu = ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(1) * jiangliDangQianJinDu / 12;
        guajiJiangliIntS[0] = (int)jingyanShu + 1;
        // The three rows use indexes 0, 1 and 4 of jianglisprites.
        jiangliLeiImages[0].sprite = ZhanDouChuShi1.zhandoushuchuScipts.jianglisprites[0];
        jiangliShuTexts[0].text = guajiJiangliIntS[0] + "";
        //计算出金币数量
        float jinbiShu = ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(2) * jiangliDangQianJinDu / 12;
        guajiJiangliIntS[1] = (int)jinbiShu + 1;
        jiangliLeiImages[1].sprite = ZhanDouChuShi1.zhandoushuchuScipts.jianglisprites[1];
        jiangliShuTexts[1].text = guajiJiangliIntS[1] + "";
        //计算出装备碎片数量
        float zuanbingSpShu = ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(3) * jiangliDangQianJinDu / 12;
        guajiJiangliIntS[2] = (int)zuanbingSpShu + 1;
        jiangliLeiImages[2].sprite = ZhanDouChuShi1.zhandoushuchuScipts.jianglisprites[4];
        jiangliShuTexts[2].text = guajiJiangliIntS[2] + "";
        //计算装备数量
        int zhuangbeizongshu = (int)(jiangliDangQianJinDu / 12 / 10);
        print("本次装备的数量为" + zhuangbeizongshu);
        int level1 = 0;
        int level2 = 0;
        int level3 = 0;
        // Tiers by position. Multiples of 3 go to level3, other even numbers to level2 and the
        // rest to level1. For 6 pieces the order is 1, 2, 3, 2, 1, 3, so two of each; 72 pieces
        // give 24 of each.
        for (int i = 1; i <= zhuangbeizongshu; i++)
        {
            if (i % 3 == 0)
            {
                level3++;
            }
            else if (i % 2 == 0)
            {
                level2++;
            }
            else if (i % 1 == 0)
            {
                level1++;
            }
        }
        //装备提取进度0
        for (int i = 0; i < guajiajiangliWupinGobs.Length; i++)
        {
            guajiajiangliWupinGobs[i].SetActive(false);
            guajijiangliWupinShus[i] = 0;
        }
        //判断是否有3星装备
        if (level3 > 0)
        {
            guajiajiangliWupinGobs[2].SetActive(true);
            guajijiangliWupinShus[2] = level3;
            guajijiangliWupinShuTexts[2].text = guajijiangliWupinShus[2] + "";
            guajijiangliWupinLeiImages[2].sprite = wupinSprites[2];
        }
        if (level2 > 0)
        {
            guajiajiangliWupinGobs[1].SetActive(true);
            guajijiangliWupinShus[1] = level2;
            guajijiangliWupinShuTexts[1].text = guajijiangliWupinShus[1] + "";
            guajijiangliWupinLeiImages[1].sprite = wupinSprites[1];

        }
        if (level1 > 0)
        {
            guajiajiangliWupinGobs[0].SetActive(true);
            guajijiangliWupinShus[0] = level1;
            guajijiangliWupinShuTexts[0].text = guajijiangliWupinShus[0] + "";
            guajijiangliWupinLeiImages[0].sprite = wupinSprites[0];
        }
        print("3星装备为" + level3);
        print("2星装备为" + level2);
        print("1星装备为" + level1);
        // Both bars get the same fill ratio.
        jiangliJinDuSlider.fillAmount = jinduBi;
        jianglijinduImage1.fillAmount = jinduBi;
        ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.ChongxinGengxin();
    }
    //双倍宝箱提示确定
    public void ShuangbeiBaoXiangTishi()
    {
        shuangbeiBaoXiangGOB.SetActive(true);
    }
    //获得宝箱实际操作
    public void QueDingShuangbei()
    {
        GuangGao.guanggaoSripts.ShowRewardAdX(0);
    }
    /// <summary>
    /// Claims the chest computed by the last BaoXiangJinDu call. With no network it shows a tip and
    /// returns before saving anything. Otherwise it saves the values in shijianNYRSFM, doubles the
    /// amounts if shuangbeiJiangliBool is set, and saves experience, gold and shards. It then
    /// starts gear creation and the popups, resets the double flag and closes the popup.
    /// </summary>
    public void LingquBaoXiang()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            TiShiXianShi("请检查网络连接");
            return;
        }
        ShuXingDuQu.shuxingduqu.ShiJianBaoCun0(shijianNYRSFM[0], shijianNYRSFM[1], shijianNYRSFM[2], shijianNYRSFM[3], shijianNYRSFM[4], shijianNYRSFM[5]);
        // Doubling happens in place on the shared arrays before lingquzb and HuobiHuodeD read
        // them, so the created gear and the popups both use the doubled numbers. Example: 6 level1
        // pieces become 12.
        if (shuangbeiJiangliBool)
        {
            guajiJiangliIntS[0] = guajiJiangliIntS[0] * 2;
            guajiJiangliIntS[1] = guajiJiangliIntS[1] * 2;
            guajiJiangliIntS[2] = guajiJiangliIntS[2] * 2;
            guajijiangliWupinShus[0] = guajijiangliWupinShus[0] * 2;
            guajijiangliWupinShus[1] = guajijiangliWupinShus[1] * 2;
            guajijiangliWupinShus[2] = guajijiangliWupinShus[2] * 2;
        }
        // Only the first three amounts go into PuTongGuajiJiangliBaocun, and the other eight
        // arguments are 0. Gear is created separately by lingquzb.
        ShuXingDuQu.shuxingduqu.PuTongGuajiJiangliBaocun(guajiJiangliIntS[0], guajiJiangliIntS[1], guajiJiangliIntS[2], 0, 0, 0, 0, 0, 0, 0, 0);
        ZhuHuoBiGengxin();
        baoxiangkaiqi = false;
        // lingquzb reads guajijiangliWupinShus over the next second or more. A BaoXiangJinDu call
        // during that time would change the counts it creates.
        StartCoroutine(lingquzb());
        // Six rows are animated: experience, gold, gear shards, then the three gear tiers. The type
        // codes 1, 2, 5, 6, 7 and 8 are passed through to HuoBiTiaoChu.
        HuobiHuodeD(1, guajiJiangliIntS[0], 2, guajiJiangliIntS[1], 5, guajiJiangliIntS[2], 6, guajijiangliWupinShus[0], 7, guajijiangliWupinShus[1], 8, guajijiangliWupinShus[2], 6);
        shuangbeiJiangliBool = false;
        shuangbeiBaoXiangGOB.SetActive(false);
        // The level check runs after experience is saved, so a level gained from this chest shows
        // its popup now.
        DengjiTishengTishi();//等级提升提示
        ShiJian.shijian.xunhuanBool = false;
        jiemian.jiangliTanchuang.SetActive(false);
    }
    /// <summary>
    /// Creates the chest gear in three batches. After 1 second it calls ZBSUIJIDuo(1, 1, n) with
    /// the level1 count, then does the same for level2 and level3. Each batch is followed by a wait
    /// of 0.02 seconds per piece. Example: counts of 24, 24 and 24 give waits of 1, 0.48, 0.48 and
    /// 0.48 seconds.
    /// </summary>
    IEnumerator lingquzb()
    {

        yield return new WaitForSeconds(1f);
        ZhuangBei.zhuangbeiScript.ZBSUIJIDuo(1, 1, guajijiangliWupinShus[0]);
        yield return new WaitForSeconds(guajijiangliWupinShus[0] * 0.02f);
        ZhuangBei.zhuangbeiScript.ZBSUIJIDuo(2, 2, guajijiangliWupinShus[1]);
        yield return new WaitForSeconds(guajijiangliWupinShus[1] * 0.02f);
        ZhuangBei.zhuangbeiScript.ZBSUIJIDuo(3, 3, guajijiangliWupinShus[2]);
        yield return new WaitForSeconds(guajijiangliWupinShus[2] * 0.02f);
    }
    //挑战成功
    public void TiaoZhanChengGong()
    {
        print("通关了");

        if (PlayerPrefs.GetInt("YindaoGuan") == 1)
        {
            PlayerPrefs.SetInt("OKYindao", 0);
            PlayerPrefs.SetInt("YindaoGuan", 2);
            XinshouYindao.xinshoouyindaoScipts.LiuCheng();
        }
        AllAudioSources[1].Play();

        tiaozhanShengliShibai[0].SetActive(true);

        // The scale starts at zero so that DOScale grows the panel to full size over 0.5 seconds.
        tiaozhanShengliDHGOB.transform.localScale = new Vector3(0, 0, 0);

        tiaozhanShengliDHGOB.transform.DOScale(1, 0.5f);

        tiaozhanShengliShibai[1].SetActive(false);

        ZhanDouChuShi1.zhandoushuchuScipts.JiangliBaoCun();

        if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 1)
        {
            ShuXingDuQu.shuxingduqu.PuTongGuanQiaBaocun(0);
            PlayerPrefs.SetInt("TiaozhanChenggongShibai", 1);
        }
        else if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 2)
        {
            ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaBaocun();
            ShuXingDuQu.shuxingduqu.YunzhongjieGuanqiaBossKouchuXueliagnBaocun(0,0,ZhanDou.zhandouScrips.shanghaiZongTongjiInt);
        }
    }
    //挑战失败
    public void TiaoZhanShiBai()
    {
        AllAudioSources[2].Play();
        // The damage text is hidden first so that it appears only on the mode 2 path.
        shibaiShanghaiText.gameObject.SetActive(false);
        tiaozhanShengliShibai[0].SetActive(false);
        tiaozhanShengliShibai[1].SetActive(true);
        if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 2)
        {
            shibaiShanghaiText.gameObject.SetActive(true);
            shibaiShanghaiText.text = "本次伤害" + ZhanDou.zhandouScrips.shanghaiZongTongjiInt;
            ShuXingDuQu.shuxingduqu.YunzhongjieGuanqiaBossKouchuXueliagnBaocun(1, (int)(ZhanDou.zhandouScrips.direnPfbs[0].GetComponent<HeroShuXing>().hpmax - ZhanDou.zhandouScrips.direnPfbs[0].GetComponent<HeroShuXing>().hp), ZhanDou.zhandouScrips.shanghaiZongTongjiInt);
            print("保存的扣除血量为" + (int)(ZhanDou.zhandouScrips.direnPfbs[0].GetComponent<HeroShuXing>().hpmax - ZhanDou.zhandouScrips.direnPfbs[0].GetComponent<HeroShuXing>().hp)) ;
        }
    }
    /// <summary>
    /// Closes both result panels. Mode 2 goes back to Jiemian13, which has its own level 20 gate.
    /// </summary>
    public void GuanbiTiaozhan()
    {
        AllAudioSources[3].Play();
        tiaozhanShengliShibai[0].SetActive(false);
        tiaozhanShengliShibai[1].SetActive(false);
        if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 2)
        {
            print("这个也执行了");
            Jiemian13();
        }
        print("这个执行了");
    }
    //更新货币数值和界面数值的提升
    public void ZhuHuoBiGengxin()
    {
        zhujiemianHuoBi[0].text = ShuXingDuQu.shuxingduqu.JinBiYongyou() + "";
        zhujiemianHuoBi[1].text = ShuXingDuQu.shuxingduqu.LingShiYongyou() + "";
        zhujiemianHuoBi[2].text = ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou() + "";
        levelWanjiaText.text = ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() + "级 (" + (int)(((float)PlayerPrefs.GetInt("PlayerExp") / (float)PlayerChushi.playerchushiScirpts.LevelEXP[ShuXingDuQu.shuxingduqu.PlayerLevelDuqu()]) * 100) + "%)";
        playerLevelText.text= ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() + "级 (" + (int)(((float)PlayerPrefs.GetInt("PlayerExp") / (float)PlayerChushi.playerchushiScirpts.LevelEXP[ShuXingDuQu.shuxingduqu.PlayerLevelDuqu()]) * 100) + "%)";
        print(PlayerPrefs.GetInt("PlayerExp"));
        print(PlayerChushi.playerchushiScirpts.LevelEXP[ShuXingDuQu.shuxingduqu.PlayerLevelDuqu()]);
        print("经验条为"+ (float)PlayerPrefs.GetInt("PlayerExp") / (float)PlayerChushi.playerchushiScirpts.LevelEXP[ShuXingDuQu.shuxingduqu.PlayerLevelDuqu()]); 
        playerExpImage.fillAmount = (float)PlayerPrefs.GetInt("PlayerExp") / (float)PlayerChushi.playerchushiScirpts.LevelEXP[ShuXingDuQu.shuxingduqu.PlayerLevelDuqu()];
    }
    /// <summary>
    /// Time.timeScale is set back to 1 before scene 0 reloads, so a paused or sped-up time scale
    /// does not carry into the new scene.
    /// </summary>
    public void ChongXinScren0()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Returns to panel 0. It clears the xuanzhuanBool flag on ZhaoMuJieMian and the
    /// shijiandaoshuBool flag on YunZhongJie, shows the bottom bar and hides linghuoUI. It then
    /// refreshes the currencies, the stage label, the level-up check, the activity button and
    /// HongdianJiance.
    /// </summary>
    public void JieMian0()
    {
        ZhaoMuJieMian.zhaomujiemian.xuanzhuanBool = false;
        YunZhongJie.yunzhongjieScirpts.shijiandaoshuBool = false;
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 0)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        jiemianDibu.SetActive(true);
        linghuoUI.SetActive(false);
        ZhuHuoBiGengxin();
        GuanQiaXianshi.guanqiaxianshi.GuanQiaUI();
        DengjiTishengTishi();//等级提升提示
        HuoDong.huodongSprits.ZhuJieMianHuodongAnniuPanding();
        ChengJiuJieMian.chengjiujiemianSprites.HongdianJiance();
        print("打开主界面");
    }
    //制作炼丹炉
    public void Jiemian1()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 1)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        print("打开炼丹炉");
    }
    //打开角色界面
    public void Jiemian2()
    {

        if (PlayerPrefs.GetInt("TaweiJinru") == 0)
        {
            async.allowSceneActivation = true;
            print("打开角色界面");

        }
        else
        {
            print("这里执行了");
            zbXuanZeJieMian.SetActive(false);
            PlayerPrefs.SetInt("TaweiJinru", 0);
            Jiemian9();
        }


    }
    /// <summary>
    /// Returns from a battle result to the main panel. The TiaozhanChenggongShibai flag set by a
    /// mode 1 win plays the TongGuanTishi animation once and is then cleared. GuanbiShanchu on
    /// ZhanDouChuShi1 runs after JieMian0.
    /// </summary>
    public void Jiemian21()
    {
        JieMian0();
        if (PlayerPrefs.GetInt("TiaozhanChenggongShibai") == 1)
        {
            TongGuanTishi.tongguanScipts.Donghua();
            PlayerPrefs.SetInt("TiaozhanChenggongShibai", 0);
            print("这里执行了");
        }
        ZhanDouChuShi1.zhandoushuchuScipts.GuanbiShanchu();
        tiaozhanShengliShibai[0].SetActive(false);
        print("打开角色界面xx");
    }

    //打开神器界面
    public void Jiemian3()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 3)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        print("打开神器");
    }
    //打开通天塔界面
    public void Jiemian4()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 4)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        print("打开通天塔");
    }
    public void Jiemian5()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 5)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        print("打开斗技");
    }
    public void Jiemian6()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 6)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        print("打开万兽战");
    }
    //打开编辑假人阵界面
    public void Jiemian7()
    {
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 7)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
        TaWei.taweiScipts.TaweiZhenrong1();
        print("打开阵型");
    }
    //设置为普通模式
    public void Moshixiugai()
    {
        ZhanDouChuShi1.zhandoushuchuScipts.moshi = 1;
    }

    //打开挑战页面
    public void Jiemian8()
    {

        print("塔位保存阵容为" + PlayerPrefs.GetInt("tawei0Zhandou"));
        print("塔位保存阵容为" + PlayerPrefs.GetInt("tawei1Zhandou"));
        print("塔位保存阵容为" + PlayerPrefs.GetInt("tawei2Zhandou"));
        print("塔位保存阵容为" + PlayerPrefs.GetInt("tawei3Zhandou"));
        print("塔位保存阵容为" + PlayerPrefs.GetInt("tawei4Zhandou"));
        // Index 8 is activated after its buttons exist. TiaoZhanPinZhiAll then shows every button
        // with the all filter marked.
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 8)
            {
                ShengChengTiaoZhanHeroYUzhi();
                ZhengliHeroTouxiang();
                jiemianZong[i].SetActive(true);
                TiaoZhanPinZhiAll();
            }
            else
            {

                jiemianZong[i].SetActive(false);
            }
        }
        UICamara.uiCamara.TiaoZhanShexiangTou();
        dianjiTiaoZHeroID = 0;
        // These presets run before the enemy loop, which reads guaiwuids and taweiGOJ from the
        // same object.
        ZhanDouChuShi1.zhandoushuchuScipts.YuSheTawei();
        ZhanDouChuShi1.zhandoushuchuScipts.GuanQiaYuShe();
        // The stage label depends on the mode. Mode 1 copies the label text from GuanQiaXianshi,
        // and mode 2 shows the stored YunZhongJie value plus one.
        if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 1)
        {
            tiaozhanGuanqiaText.text = GuanQiaXianshi.guanqiaxianshi.xianshiText.text;
        }
        else
        if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 2)
        {
            tiaozhanGuanqiaText.text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() + 1).ToString();
        }
        TiaoZhanJieMianHeroLevel();
        //设置怪物阵型；
        for (int i = 0; i < 5; i++)
        {
            print(ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[i]);
            for (int b = 0; b < TaWei.taweiScipts.heroPrefs.Length; b++)
            {
                if (ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[i] == heroIDAll[b])
                {
                    print("这里读了");
                    direnTiaoZhanImage[i].sprite = heroSprite[b];
                    direnYuZhiGOBS[i] = Instantiate(TaWei.taweiScipts.heroPrefs[b], ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[i + 5].transform.position, ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[i + 5].transform.rotation);
                }
            }
        }
        // A single enemy is shown at double size at index 0.
        if (ZhanDouChuShi1.zhandoushuchuScipts.guaiwushu == 1)
        {
            direnYuZhiGOBS[0].transform.localScale = new Vector3(2, 2, 2);
        }

        //英雄图片上阵提前
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                int heroID = PlayerPrefs.GetInt("tawei" + i + "Zhandou");
                print(heroID);
                if (heroID > 0)
                {
                    dianjiTiaoZHeroID = heroID;
                    shangzhenScript();
                }

            }
            else if (i == 1)
            {
                int heroID = PlayerPrefs.GetInt("tawei" + i + "Zhandou");
                print(heroID);
                if (heroID > 0)
                {
                    dianjiTiaoZHeroID = heroID;
                    shangzhenScript();
                }

            }
            else if (i == 2)
            {
                int heroID = PlayerPrefs.GetInt("tawei" + i + "Zhandou");
                print(heroID);
                if (heroID > 0)
                {
                    dianjiTiaoZHeroID = heroID;
                    shangzhenScript();
                }
            }
            else if (i == 3)
            {
                int heroID = PlayerPrefs.GetInt("tawei" + i + "Zhandou");
                print(heroID);
                if (heroID > 0)
                {
                    dianjiTiaoZHeroID = heroID;
                    shangzhenScript();
                }

            }
            else if (i == 4)
            {
                int heroID = PlayerPrefs.GetInt("tawei" + i + "Zhandou");
                print(heroID);
                if (heroID > 0)
                {
                    dianjiTiaoZHeroID = heroID;
                    shangzhenScript();
                }

            }
        }
        print("打开挑战界面");
    }
    /// <summary>
    /// Levels are read by slot index 0 to 4 through TaweiLevelDuqu, not by hero.
    /// </summary>
    private void TiaoZhanJieMianHeroLevel()
    {
        tiaozhanHeroLeveTexts[0].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(0);
        tiaozhanHeroLeveTexts[1].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(1);
        tiaozhanHeroLeveTexts[2].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(2);
        tiaozhanHeroLeveTexts[3].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(3);
        tiaozhanHeroLeveTexts[4].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(4);
    }
    //塔位编辑页面
    public GameObject tiaozhuanShangdianGOB;
    /// <summary>
    /// Opens the slot panel and selects slot 0 through Tawei1.
    /// </summary>
    public void Jiemian9()
    {

        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 9)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {

                jiemianZong[i].SetActive(false);
            }
        }
        Tawei1();

    }
    //打开商店界面
    public void Jiemian10()
    {

        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 10)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
                ShangDianJieMian.shangdianJiemian.JiemianKaiqi1();

            }
        }

    }
    //打开召唤界面
    public void Jiemian11()
    {
        ZhaoMuJieMian.zhaomujiemian.xuanzhuanBool = true;
        ZhaoMuJieMian.zhaomujiemian.ZhaoMuJuanGengxin();
        for (int i = 0; i < jiemianZong.Length; i++)
        {
            if (i == 11)
            {
                jiemianZong[i].SetActive(true);
            }
            else
            {
                jiemianZong[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Has two gates: player level 10, then LianDanLu.dakaiBOOL. While that flag is false, a wait
    /// tip is shown. When both gates pass, panel 12 opens, LianDanLu's xuanzhuanBool is set and
    /// LiandanluKaiqi runs.
    /// </summary>
    public void Jiemian12()
    {
        if (ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() >= 10)
        {
            if (LianDanLu.liandanluScripts.dakaiBOOL)
            {
                for (int i = 0; i < jiemianZong.Length; i++)
                {
                    if (i == 12)
                    {
                        jiemianZong[i].SetActive(true);
                        LianDanLu.liandanluScripts.xuanzhuanBool = true;
                        LianDanLu.liandanluScripts.LiandanluKaiqi();
                    }
                    else
                    {
                        jiemianZong[i].SetActive(false);
                    }
                }
            }
            else
            {
                TiShiXianShi("正在获取信息，请稍后再打开");
            }
           
        }
        else
        {
            TiShiXianShi("10级开放炼丹炉系统");
        }
    }
    /// <summary>
    /// Gated on player level 20. YunZhongJie's Jinru runs before panel 13 is activated.
    /// </summary>
    public void Jiemian13()
    {
        if (ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() >= 20)
        {
            for (int i = 0; i < jiemianZong.Length; i++)
            {
                if (i == 13)
                {
                    YunZhongJie.yunzhongjieScirpts.Jinru();
                    jiemianZong[i].SetActive(true);
                    print("打开了云中界");
                }
                else
                {
                    jiemianZong[i].SetActive(false);
                }
            }
        }
        else
        {
            TiShiXianShi("20级开放云中界");
        }
      
    }
    /// <summary>
    /// HuodongJiemianKaiqi is called before the activity panel is shown.
    /// </summary>
    public void HuodongJiemianKaiqi()
    {
        HuoDong.huodongSprits.HuodongJiemianKiaiq();
        huodongJiemian.SetActive(true);
    }
    //成就界面开启
    public void XinshouChengjiuJiemianKaiqi()
    {
        ChengJiuJieMian.chengjiujiemianSprites.ChengjiuJiemianKaiqi();
    }
    public void TiaoZhanTishiKaiqi()
    {
        tiaozhanTishi.SetActive(true);
    }
    public void TiaoZhanTishiGuanbi()
    {
        tiaozhanTishi.SetActive(false);
    }
    /// <summary>
    /// One of five tab handlers. The chosen tab is tinted blue and the others white. These handlers
    /// change colour only; the TiaoZhanPinZhi methods do the filtering.
    /// </summary>
    public void YingXiongPinZhiQieHuanALL()
    {
        yingxiongTiaoZhan[0].GetComponent<Image>().color = Color.blue;
        yingxiongTiaoZhan[1].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[2].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[3].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[4].GetComponent<Image>().color = Color.white;

    }
    public void YingXiongPinZhiQieHuanS()
    {
        yingxiongTiaoZhan[0].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[1].GetComponent<Image>().color = Color.blue;
        yingxiongTiaoZhan[2].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[3].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[4].GetComponent<Image>().color = Color.white;
    }
    public void YingXiongPinZhiQieHuanA()
    {
        yingxiongTiaoZhan[0].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[1].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[2].GetComponent<Image>().color = Color.blue;
        yingxiongTiaoZhan[3].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[4].GetComponent<Image>().color = Color.white;
    }
    public void YingXiongPinZhiQieHuanB()
    {
        yingxiongTiaoZhan[0].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[1].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[2].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[3].GetComponent<Image>().color = Color.blue;
        yingxiongTiaoZhan[4].GetComponent<Image>().color = Color.white;
    }
    public void YingXiongPinZhiQieHuanC()
    {
        yingxiongTiaoZhan[0].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[1].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[2].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[3].GetComponent<Image>().color = Color.white;
        yingxiongTiaoZhan[4].GetComponent<Image>().color = Color.blue;
    }
    //查看装备大小详情
    public void TaweiZBXQ1()
    {

        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 1) != 0)
        {
            zhuangbeiXiangiqngSpirte.ZBXiangqing(Tawei, 1, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 1));
        }
        else
        {
            TiShiXianShi("暂未穿戴");
        }
    }
    public void TaweiZBXQ2()
    {

        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 2) != 0)
        {
            zhuangbeiXiangiqngSpirte.ZBXiangqing(Tawei, 2, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 2));
        }
        else
        {
            TiShiXianShi("暂未穿戴");
        }
    }
    public void TaweiZBXQ3()
    {

        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 3) != 0)
        {
            zhuangbeiXiangiqngSpirte.ZBXiangqing(Tawei, 3, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 3));
        }
        else
        {
            TiShiXianShi("暂未穿戴");
        }
    }
    public void TaweiZBXQ4()
    {

        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 4) != 0)
        {
            zhuangbeiXiangiqngSpirte.ZBXiangqing(Tawei, 4, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 4));
        }
        else
        {
            TiShiXianShi("暂未穿戴");
        }
    }
    public void TaweiZBXQ5()
    {

        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 5) != 0)
        {
            zhuangbeiXiangiqngSpirte.ZBXiangqing(Tawei, 5, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 5));
        }
        else
        {
            TiShiXianShi("暂未穿戴");
        }
    }

    public void TaweiZBXQGuanbi()
    {
        zhuangbeiXiangiqngSpirte.ZBXiangqingGuanbi();
    }
    /// <summary>
    /// Fills the slot screen for one slot. It looks for the heroPrefs entry whose heroid equals the
    /// hero saved in the slot. On a match it shows the portrait, stars, class, name and five gear
    /// slots, then stops. With no match, as for an empty slot, those parts keep their old contents,
    /// but the cost and level texts below are still updated. Callers pass Tawei itself, because the
    /// gear lookups read the field.
    /// </summary>
    private void TaweiJiemianGengxin(int tawei)
    {
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {

            if (ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei) == TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                print("I的值为" + i);
                print(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(0));
                print(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(1));
                print(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(2));
                print(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(3));
                print(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(4));
                ZBTaweiLeiImages[0].sprite = heroSprite[i];
                heroTaweiGob.GetComponent<BiaoQian>().biaoqian = ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei);
                heroTaweiGob.GetComponent<BiaoQian>().XingJiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei)), TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi);
                taweiheroZhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().zhiye];
                AllImageSpret.allimagesp.HeroZhiyeText(taweiheroZhiyeText, TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().zhiye);
                HeroWenAn.herowenanScrites.MingziText(heroMingchengText, TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid);
                // For each gear slot, a nonzero gear id shows the type icon (at the
                // ZBTaweiLeiImages index equal to the gear slot) and the stars, and hides the
                // empty marker. An id of 0 shows the marker instead.
                if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), 1) != 0)
                {
                    ZBTaweiWuZBGobs[0].SetActive(false);
                    ZBTaweiLeiGobs[0].SetActive(true);
                    ZBTaweiLeiImages[1].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 1))];
                    TaWeiZBXingJiZhengli(taweiHeroZB1XingjiImages, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 1)));
                }
                else
                {
                    ZBTaweiLeiGobs[0].SetActive(false);
                    ZBTaweiWuZBGobs[0].SetActive(true);
                }
                if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), 2) != 0)
                {
                    ZBTaweiWuZBGobs[1].SetActive(false);
                    ZBTaweiLeiGobs[1].SetActive(true);
                    ZBTaweiLeiImages[2].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 2))];
                    TaWeiZBXingJiZhengli(taweiHeroZB2XingjiImages, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 2)));
                }
                else
                {
                    ZBTaweiLeiGobs[1].SetActive(false);
                    ZBTaweiWuZBGobs[1].SetActive(true);
                }

                if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), 3) != 0)
                {
                    ZBTaweiWuZBGobs[2].SetActive(false);
                    ZBTaweiLeiGobs[2].SetActive(true);
                    ZBTaweiLeiImages[3].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 3))];
                    TaWeiZBXingJiZhengli(taweiHeroZB3XingjiImages, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 3)));
                }
                else
                {
                    ZBTaweiLeiGobs[2].SetActive(false);
                    ZBTaweiWuZBGobs[2].SetActive(true);
                }

                if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), 4) != 0)
                {
                    ZBTaweiWuZBGobs[3].SetActive(false);
                    ZBTaweiLeiGobs[3].SetActive(true);
                    ZBTaweiLeiImages[4].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 4))];
                    TaWeiZBXingJiZhengli(taweiHeroZB4XingjiImages, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 4)));
                }
                else
                {
                    ZBTaweiLeiGobs[3].SetActive(false);
                    ZBTaweiWuZBGobs[3].SetActive(true);
                }
                if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), 5) != 0)
                {
                    ZBTaweiWuZBGobs[4].SetActive(false);
                    ZBTaweiLeiGobs[4].SetActive(true);
                    ZBTaweiLeiImages[5].sprite = ZhuangBei.zhuangbeiScript.zbLeiSprite[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 5))];
                    TaWeiZBXingJiZhengli(taweiHeroZB5XingjiImages, ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 5)));
                }
                else
                {
                    ZBTaweiLeiGobs[4].SetActive(false);
                    ZBTaweiWuZBGobs[4].SetActive(true);
                }

                break;
            }

        }
        // Index 0 is the slot level-up price. Index 1 is the sum of the five gear upgrade prices,
        // the same sum that LevelZB1 checks and deducts.
        shuxingTaweiTexts[0].text = ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 0, 0) + "";
        shuxingTaweiTexts[1].text = (ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 1, 1) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 1, 2) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 1, 3) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 1, 4) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(tawei, 1, 5)) + "";
        shuxingTaweiTexts[2].text = "";
        shuxingTaweiTexts[3].text = "";
        shuxingTaweiTexts[4].text = "";
        shuxingTaweiTexts[5].text = "";
        LevelTaWeiTexts[0].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(tawei);
        LevelTaWeiTexts[1].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 1);
        LevelTaWeiTexts[2].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 2);
        LevelTaWeiTexts[3].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 3);
        LevelTaWeiTexts[4].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 4);
        LevelTaWeiTexts[5].text = "LV." + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 5);
        TaweiShuXingGengxin();
    }
    /// <summary>
    /// Shows xingji stars out of six, centred. Odd counts put the first star at x 0 and the pairs
    /// at ±9 and ±18. Even counts put the pairs at -4/5, -13/14 and -22/23, all at y -22. Values
    /// outside 1 to 6 change nothing, and the array needs six images.
    /// </summary>
    public void TaWeiZBXingJiZhengli(Image[] xingjiImages, int xingji)
    {
        switch (xingji)
        {
            case 1:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(false);
                xingjiImages[2].gameObject.SetActive(false);
                xingjiImages[3].gameObject.SetActive(false);
                xingjiImages[4].gameObject.SetActive(false);
                xingjiImages[5].gameObject.SetActive(false);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -22f);

                break;
            case 2:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(true);
                xingjiImages[2].gameObject.SetActive(false);
                xingjiImages[3].gameObject.SetActive(false);
                xingjiImages[4].gameObject.SetActive(false);
                xingjiImages[5].gameObject.SetActive(false);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4f, -22f);
                xingjiImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(5f, -22f);

                break;
            case 3:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(true);
                xingjiImages[2].gameObject.SetActive(true);
                xingjiImages[3].gameObject.SetActive(false);
                xingjiImages[4].gameObject.SetActive(false);
                xingjiImages[5].gameObject.SetActive(false);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -22f);
                xingjiImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f, -22f);
                xingjiImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(9f, -22f);
                break;
            case 4:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(true);
                xingjiImages[2].gameObject.SetActive(true);
                xingjiImages[3].gameObject.SetActive(true);
                xingjiImages[4].gameObject.SetActive(false);
                xingjiImages[5].gameObject.SetActive(false);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4f, -22f);
                xingjiImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(5f, -22f);
                xingjiImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-13f, -22f);
                xingjiImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(14f, -22f);

                break;
            case 5:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(true);
                xingjiImages[2].gameObject.SetActive(true);
                xingjiImages[3].gameObject.SetActive(true);
                xingjiImages[4].gameObject.SetActive(true);
                xingjiImages[5].gameObject.SetActive(false);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -22f);
                xingjiImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(-9f, -22f);
                xingjiImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(9f, -22f);
                xingjiImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(-18f, -22f);
                xingjiImages[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(18f, -22f);

                break;
            case 6:
                xingjiImages[0].gameObject.SetActive(true);
                xingjiImages[1].gameObject.SetActive(true);
                xingjiImages[2].gameObject.SetActive(true);
                xingjiImages[3].gameObject.SetActive(true);
                xingjiImages[4].gameObject.SetActive(true);
                xingjiImages[5].gameObject.SetActive(true);
                xingjiImages[0].GetComponent<RectTransform>().anchoredPosition = new Vector2(-4f, -22f);
                xingjiImages[1].GetComponent<RectTransform>().anchoredPosition = new Vector2(5f, -22f);
                xingjiImages[2].GetComponent<RectTransform>().anchoredPosition = new Vector2(-13f, -22f);
                xingjiImages[3].GetComponent<RectTransform>().anchoredPosition = new Vector2(14f, -22f);
                xingjiImages[4].GetComponent<RectTransform>().anchoredPosition = new Vector2(-22f, -22f);
                xingjiImages[5].GetComponent<RectTransform>().anchoredPosition = new Vector2(23f, -22f);
                break;
            default:
                break;
        }
    }
    //属性提示
    public void ShuxingShengmingTishi()
    {
        TiShiXianShi("生命值");
    }
    public void ShuxingGongjiTishi()
    {
        TiShiXianShi("攻击");
    }
    public void ShuxingFangyuTishi()
    {
        TiShiXianShi("防御");
    }
    public void ShuxingbaojiTishi()
    {
        TiShiXianShi("100点暴击值提升1%攻击后的暴击");
    }
    public void ShuxingbaoShangTishi()
    {
        TiShiXianShi("100点爆伤值提升1%暴击后的伤害");
    }
    public void ShuxingSuduTishi()
    {
        TiShiXianShi("速度越快每回合出手越快");
    }
    void LevelOKDonghua()
    {

    }
    //塔位属性提升
    void TaweiShuXingGengxin()
    {
        shuxingTaweiXiaTexts[0].text = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "";
        shuxingTaweiXiaTexts[1].text = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "";
        shuxingTaweiXiaTexts[2].text = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "";
        shuxingTaweiXiaTexts[3].text = ShuXingDuQu.shuxingduqu.BaojiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "";
        shuxingTaweiXiaTexts[4].text = (ShuXingDuQu.shuxingduqu.BaojiShanghaiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "");
        shuxingTaweiXiaTexts[5].text = (int)ShuXingDuQu.shuxingduqu.SuduZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei) + "";
    }
    //提取进ZB装备页面
    public void TaweiJinZBXuanzeJiemian()
    {
        if (ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() >= 20)
        {

            if (ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei) != 0)
            {
                PlayerPrefs.SetInt("ZBXuanZeTiaoZhuanHero", ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei));
                PlayerPrefs.SetInt("TaweiJinru", 1);
                ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.KaiqiJiemian(Tawei);
                zbXuanZeJieMian.SetActive(true);
            }
            else
            {
                TiShiXianShi("这个对战塔位没有召唤兽");
            }
        }
        else
        {
            TiShiXianShi("20级开放装备系统");
        }

    }
    //塔位上阵
    public void Tawei1()
    {
        ZhuHuoBiGengxin();
        ShuxingTaweiImages[0].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[1];
        ShuxingTaweiImages[1].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[2].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[3].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[4].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        shuxingTaweiTexts[6].text = "1号位";
        Tawei = 0;
        TaweiJiemianGengxin(Tawei);
        TaweiShuXingGengxin();
    }
    public void Tawei2()
    {
        ShuxingTaweiImages[0].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[1].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[1];
        ShuxingTaweiImages[2].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[3].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[4].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        shuxingTaweiTexts[6].text = "2号位";
        Tawei = 1;
        TaweiJiemianGengxin(Tawei);
        TaweiShuXingGengxin();
    }
    public void Tawei3()
    {
        ShuxingTaweiImages[0].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[1].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[2].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[1];
        ShuxingTaweiImages[3].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[4].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        shuxingTaweiTexts[6].text = "3号位";
        Tawei = 2;
        TaweiJiemianGengxin(Tawei);
        TaweiShuXingGengxin();
    }
    public void Tawei4()
    {
        ShuxingTaweiImages[0].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[1].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[2].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[3].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[1];
        ShuxingTaweiImages[4].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        shuxingTaweiTexts[6].text = "4号位";
        Tawei = 3;
        TaweiJiemianGengxin(Tawei);
        TaweiShuXingGengxin();
    }
    public void Tawei5()
    {
        ShuxingTaweiImages[0].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[1].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[2].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[3].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[0];
        ShuxingTaweiImages[4].sprite = AllImageSpret.allimagesp.taweiXuanZeSpretes[1];
        shuxingTaweiTexts[6].text = "5号位";
        Tawei = 4;
        TaweiJiemianGengxin(Tawei);
        TaweiShuXingGengxin();
    }
    //人物升级
    public void LevelHero0()
    {
        //先判断等级合适吗
        int yongyouJinbi = ShuXingDuQu.shuxingduqu.JinBiYongyou();
        if (yongyouJinbi >= ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 0, 0))
        {
            if (ShuXingDuQu.shuxingduqu.TaweiLevelDuqu(Tawei) < ShuXingDuQu.shuxingduqu.PlayerLevelDuqu())
            {
                AllAudioSources[0].Play();
                ShuXingDuQu.shuxingduqu.JinBiBaoCun(-ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 0, 0));
                // The snapshot has to come before TaweiLevelBaoCun; taken afterwards, the gains
                // shown would be zero.
                shengjiYuanShuxingFlts[0] = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[1] = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[2] = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuBaocun();
                ShuXingDuQu.shuxingduqu.TaweiLevelBaoCun(Tawei);
                StartCoroutine(BaocunShengjiShuXingHeroFlt());
                print(yongyouJinbi);
                LevelOKDonghua();
                TaweiJiemianGengxin(Tawei);

            }
            else
            {
                TiShiXianShi("不能超过玩家等级");
            }
        }
        else
        {
            tiaozhuanShangdianGOB.SetActive(true);
            TiShiXianShi("金币不够");
        }
        // Runs on every path, so the gold readout matches after a deduction or a refusal.
        ZhuHuoBiGengxin();
    }
    /// <summary>
    /// Upgrades all five gear levels of the current slot in one action, gated on player level 20.
    /// The price is the sum of the five gear prices, read before any level changes. All six stats
    /// are snapshotted first so that BaocunShengjiShuxingFlt can show signed changes.
    /// </summary>
    public void LevelZB1()
    {
       //应在装备功能开启后开启
        if (ShuXingDuQu.shuxingduqu.PlayerLevelDuqu() >= 20)
        {
            int yongyouJinbi = ShuXingDuQu.shuxingduqu.JinBiYongyou();
            int xiaohaoJinbi = ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 1) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 2) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 3) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 4) + ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 5);
            if (yongyouJinbi >= xiaohaoJinbi)
            {
                // Deducted as a negative amount through JinBiBaoCun. It uses the same five prices
                // as the check above, read before TaweiZBLevelBaoCun changes them.
                ShuXingDuQu.shuxingduqu.JinBiBaoCun(-ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 1) - ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 2) - ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 3) - ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 4) - ShuXingDuQu.shuxingduqu.UPJinBiChushiDuqu(Tawei, 1, 5));
                shengjiYuanShuxingFlts[0] = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[1] = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[2] = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[3] = ShuXingDuQu.shuxingduqu.BaojiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[4] = ShuXingDuQu.shuxingduqu.BaojiShanghaiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                shengjiYuanShuxingFlts[5] = (int)ShuXingDuQu.shuxingduqu.SuduZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
                ShuXingDuQu.shuxingduqu.TaweiZBLevelBaoCun(Tawei, 1);
                ShuXingDuQu.shuxingduqu.TaweiZBLevelBaoCun(Tawei, 2);
                ShuXingDuQu.shuxingduqu.TaweiZBLevelBaoCun(Tawei, 3);
                ShuXingDuQu.shuxingduqu.TaweiZBLevelBaoCun(Tawei, 4);
                ShuXingDuQu.shuxingduqu.TaweiZBLevelBaoCun(Tawei, 5);
                StartCoroutine(BaocunShengjiShuxingFlt());
                LevelOKDonghua();
                TaweiJiemianGengxin(Tawei);
            }
            else
            {
                TiShiXianShi("金币不够");
                tiaozhuanShangdianGOB.SetActive(true);
            }
            ZhuHuoBiGengxin();
        }
        else
        {
            TiShiXianShi("20级开启装备系统");
        }
    }
    /// <summary>
    /// Shows stat changes against whatever shengjiYuanShuxingFlts holds. The before values must be
    /// stored there before the change being reported.
    /// </summary>
    public void ZBJiemianShengjiXianshiShuxing()
    {
        StartCoroutine(BaocunShengjiShuxingFlt());
    }
    /// <summary>
    /// Reads the six current totals into shengjiShuxingFlts. If the hero wears any gear, it shows
    /// six signed lines of after minus before; if all five gear ids are 0, a tip is shown instead.
    /// Example: HP going from 1000 to 1120 and speed from 90 to 88 show +120 and -2.
    /// </summary>
    IEnumerator BaocunShengjiShuxingFlt()
    {
        shengjiShuxingFlts[0] = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[1] = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[2] = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[3] = ShuXingDuQu.shuxingduqu.BaojiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[4] = ShuXingDuQu.shuxingduqu.BaojiShanghaiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[5] = (int)ShuXingDuQu.shuxingduqu.SuduZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        if (ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 1) == 0
          && ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 2) == 0
          && ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 3) == 0
          && ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 4) == 0
          && ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), 5) == 0
          )
        {
            jiemian.TiShiXianShi("有装备才有属性加成");
        }
        else
        {
            StartCoroutine(ShuXingTishi("生命" + textZhunaZhengFu((int)(shengjiShuxingFlts[0] - shengjiYuanShuxingFlts[0])), "攻击" + textZhunaZhengFu((int)(shengjiShuxingFlts[1] - shengjiYuanShuxingFlts[1])), "防御" + textZhunaZhengFu((int)(shengjiShuxingFlts[2] - shengjiYuanShuxingFlts[2])), "暴击" + textZhunaZhengFu((int)(shengjiShuxingFlts[3] - shengjiYuanShuxingFlts[3])), "爆伤" + textZhunaZhengFu((int)(shengjiShuxingFlts[4] - shengjiYuanShuxingFlts[4])), "速度" + textZhunaZhengFu((int)(shengjiShuxingFlts[5] - shengjiYuanShuxingFlts[5])), 6, (int)(shengjiShuxingFlts[0] - shengjiYuanShuxingFlts[0]), (int)(shengjiShuxingFlts[1] - shengjiYuanShuxingFlts[1]), (int)(shengjiShuxingFlts[2] - shengjiYuanShuxingFlts[2]), (int)(shengjiShuxingFlts[3] - shengjiYuanShuxingFlts[3]), (int)(shengjiShuxingFlts[4] - shengjiYuanShuxingFlts[4]), (int)(shengjiShuxingFlts[5] - shengjiYuanShuxingFlts[5])));
        }

        yield return new WaitForSeconds(0f);
    }
    /// <summary>
    /// Formats a change with an explicit sign: 5 gives +5, 0 gives +0 and -3 gives -3.
    /// </summary>
    public string textZhunaZhengFu(int x)
    {
        string  zhengfuText;
        if (x >= 0)
        {
            zhengfuText = "+" + x;
        }
        else
        {
            zhengfuText = "-" + (-x);
        }
        return zhengfuText;
    }
    /// <summary>
    /// Level-up version of the stat report. It reads the new HP, attack and defense and passes 3 as
    /// the count, so only the first three lines are shown, each with a plain plus sign. Example:
    /// attack going from 200 to 215 shows +15.
    /// </summary>
    IEnumerator BaocunShengjiShuXingHeroFlt()
    {
        shengjiShuxingFlts[0] = (int)ShuXingDuQu.shuxingduqu.HPZongDuqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[1] = (int)ShuXingDuQu.shuxingduqu.GongjiZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);
        shengjiShuxingFlts[2] = (int)ShuXingDuQu.shuxingduqu.FangyuZongduqu(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(Tawei), Tawei);

        StartCoroutine(ShuXingTishi("生命+" + (shengjiShuxingFlts[0] - shengjiYuanShuxingFlts[0]), "攻击+" + (shengjiShuxingFlts[1] - shengjiYuanShuxingFlts[1]), "防御+" + (shengjiShuxingFlts[2] - shengjiYuanShuxingFlts[2]), "暴击+" + (shengjiShuxingFlts[3] - shengjiYuanShuxingFlts[3]), "爆伤+" + (shengjiShuxingFlts[4] - shengjiYuanShuxingFlts[4]), "速度+" + (shengjiShuxingFlts[5] - shengjiYuanShuxingFlts[5]), 3, (int)(shengjiShuxingFlts[0] - shengjiYuanShuxingFlts[0]), (int)(shengjiShuxingFlts[1] - shengjiYuanShuxingFlts[1]), (int)(shengjiShuxingFlts[2] - shengjiYuanShuxingFlts[2]), (int)(shengjiShuxingFlts[3] - shengjiYuanShuxingFlts[3]), (int)(shengjiShuxingFlts[4] - shengjiYuanShuxingFlts[4]), (int)(shengjiShuxingFlts[5] - shengjiYuanShuxingFlts[5])));
        yield return new WaitForSeconds(0f);
    }
    //开始战斗
    public void KaishiZhandou()
    {

        if (taweiImages[0].GetComponent<BiaoQian>().biaoqian == 0 && taweiImages[1].GetComponent<BiaoQian>().biaoqian == 0 && taweiImages[2].GetComponent<BiaoQian>().biaoqian == 0 && taweiImages[3].GetComponent<BiaoQian>().biaoqian == 0 && taweiImages[4].GetComponent<BiaoQian>().biaoqian == 0)
        {
            TiShiXianShi("需要上阵最少一个英雄");
        }
        else
        if (direnYuZhiGOBS[0] == null && direnYuZhiGOBS[1] == null && direnYuZhiGOBS[2] == null && direnYuZhiGOBS[3] == null && direnYuZhiGOBS[4] == null)
        {
            TiShiXianShi("敌方怯战");
        }
        else
        {
            jiemianZong[8].SetActive(false);
            TaWei.taweiScipts.JiemianTaWeiZhenrongBaocun(taweiImages[0].GetComponent<BiaoQian>().biaoqian, taweiImages[1].GetComponent<BiaoQian>().biaoqian, taweiImages[2].GetComponent<BiaoQian>().biaoqian, taweiImages[3].GetComponent<BiaoQian>().biaoqian, taweiImages[4].GetComponent<BiaoQian>().biaoqian);
                print(taweiImages[0].GetComponent<BiaoQian>().biaoqian);
            // Tags are cleared after saving. taweiBools and the preview models stay until
            // FanHuiShiZhengli.
            for (int i = 0; i < 5; i++)
            {
                taweiImages[i].GetComponent<BiaoQian>().biaoqian = 0;
            }
            dianjiTiaoZHeroID = 0;
            dianjiYuZhiInt = 0;
            jiemianDibu.SetActive(false);
            linghuoUI.SetActive(true);
            ZhanDouChuShi1.zhandoushuchuScipts.JinRuZhanDou();
            if (ZhanDouChuShi1.zhandoushuchuScipts.moshi == 2)
            {
                PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu") - 1);
            }
        }

    }
    //上阵脚本
    public void shangzhenScript()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            if (yuzhiYXTZS[i].GetComponent<BiaoQian>().biaoqian == dianjiTiaoZHeroID)
            {

                dianjiYuZhiInt = i;
                break;
            }
        }
        // Placed slots are checked before ownership, so a hero is removed whatever YongyouHero
        // returns.
        for (int c = 0; c < taweiImages.Length; c++)
        {
            if (dianjiTiaoZHeroID == taweiImages[c].gameObject.GetComponent<BiaoQian>().biaoqian)
            {
                print("已经上阵过了下阵" + dianjiTiaoZHeroID);
                taweiImages[c].sprite = null;
                taweiImages[c].GetComponent<BiaoQian>().biaoqian = 0;
                taweiBools[c] = false;
                heroYuzhiGOBS[c].GetComponent<ZiDan>().DeadTexiao();
                Destroy(heroYuzhiGOBS[c]);
                //预制体上阵显示状态为false
                yuzhiYXTZS[dianjiYuZhiInt].gameObject.GetComponent<BiaoQian>().yishangzhenGOB.SetActive(false);
                return;
            }
        }

        if (ShuXingDuQu.shuxingduqu.YongyouHero(dianjiTiaoZHeroID) == 1)
        {
            bool quanMan = true;
            // The break below ends the search at the first free slot.
            for (int i = 0; i < taweiImages.Length; i++)
            {
                if (taweiBools[i] == false)
                {
                    for (int b = 0; b < heroIDAll.Length; b++)
                    {
                        {
                            if (heroIDAll[b] == dianjiTiaoZHeroID)
                            {
                                print(heroIDAll[b]);
                                taweiImages[i].sprite = heroSprite[b];
                                taweiImages[i].GetComponent<BiaoQian>().biaoqian = dianjiTiaoZHeroID;
                                taweiBools[i] = true;
                                yuzhiYXTZS[dianjiYuZhiInt].gameObject.GetComponent<BiaoQian>().yishangzhenGOB.SetActive(true);
                                // The marker sprite is picked from tiaozhanXuanZhezhaoSpites by
                                // slot index i.
                                yuzhiYXTZS[dianjiYuZhiInt].gameObject.GetComponent<BiaoQian>().yishangzhenGOB.GetComponent<Image>().sprite = AllImageSpret.allimagesp.tiaozhanXuanZhezhaoSpites[i];

                                //实例化物体
                                heroYuzhiGOBS[i] = Instantiate(TaWei.taweiScipts.heroPrefs[b], ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[i].transform.position, ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[i].transform.rotation);
                                heroYuzhiGOBS[i].GetComponent<HeroShuXing>().Sliders.gameObject.SetActive(false);
                                YinXiao.yinxiaoScipts.YinxiaoBofang(1);
                                print("上阵了" + dianjiTiaoZHeroID);
                                quanMan = false;
                            }
                        }

                    }
                    break;
                }
            }

            // quanMan stays true only when no free slot was found, meaning all five are filled.
            if (quanMan)
            {
                TiShiXianShi("已满员，请先下阵至少1个召唤兽");
            }

        }
        else
        { TiShiXianShi("未拥有该召唤兽"); }
    }

    //返回时物体整理
    public void FanHuiShiZhengli()
    {
        for (int i = 0; i < 5; i++)
        {
            taweiImages[i].sprite = null;
            taweiImages[i].GetComponent<BiaoQian>().biaoqian = 0;
            taweiBools[i] = false;
            if (heroYuzhiGOBS[i] != null)
            {
                Destroy(heroYuzhiGOBS[i]);
            }
            if (direnYuZhiGOBS[i] != null)
            {
                Destroy(direnYuZhiGOBS[i]);
            }
        }
        for (int i = 0; i < ZhanDouChuShi1.zhandoushuchuScipts.taweiGOBShanchu.Length; i++)
        {
            if (ZhanDouChuShi1.zhandoushuchuScipts.taweiGOBShanchu[i] != null)
            {
                Destroy(ZhanDouChuShi1.zhandoushuchuScipts.taweiGOBShanchu[i]);
            }
        }
        for (int i = 0; i < ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids.Length; i++)
        {
            ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[i] = 0;

        }
    }


    //塔位挑战筛选
    public void TiaoZhanPinZhiAll()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {

            yuzhiYXTZS[i].SetActive(true);

        }
        aLLXuanzeImages[0].sprite = TiaojianAllSprites[1];
        aLLXuanzeImages[1].sprite = TiaojianSSprites[0];
        aLLXuanzeImages[2].sprite = TiaojianASprites[0];
        aLLXuanzeImages[3].sprite = TiaojianBSprites[0];
        aLLXuanzeImages[4].sprite = TiaojianCSprites[0];

    }
    public void TiaoZhanPinZhiS()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            if (yuzhiYXTZS[i].GetComponent<BiaoQian>().pinzhijilu == 4)
            {
                yuzhiYXTZS[i].SetActive(true);
            }
            else
            {
                yuzhiYXTZS[i].SetActive(false);
            }
        }
        aLLXuanzeImages[0].sprite = TiaojianAllSprites[0];
        aLLXuanzeImages[1].sprite = TiaojianSSprites[1];
        aLLXuanzeImages[2].sprite = TiaojianASprites[0];
        aLLXuanzeImages[3].sprite = TiaojianBSprites[0];
        aLLXuanzeImages[4].sprite = TiaojianCSprites[0];
    }
    public void TiaoZhanPinZhiA()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            if (yuzhiYXTZS[i].GetComponent<BiaoQian>().pinzhijilu == 3)
            {
                yuzhiYXTZS[i].SetActive(true);
            }
            else
            {
                yuzhiYXTZS[i].SetActive(false);
            }
        }
        aLLXuanzeImages[0].sprite = TiaojianAllSprites[0];
        aLLXuanzeImages[1].sprite = TiaojianSSprites[0];
        aLLXuanzeImages[2].sprite = TiaojianASprites[1];
        aLLXuanzeImages[3].sprite = TiaojianBSprites[0];
        aLLXuanzeImages[4].sprite = TiaojianCSprites[0];
    }
    public void TiaoZhanPinZhiB()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            if (yuzhiYXTZS[i].GetComponent<BiaoQian>().pinzhijilu == 2)
            {
                yuzhiYXTZS[i].SetActive(true);
            }
            else
            {
                yuzhiYXTZS[i].SetActive(false);
            }
        }
        aLLXuanzeImages[0].sprite = TiaojianAllSprites[0];
        aLLXuanzeImages[1].sprite = TiaojianSSprites[0];
        aLLXuanzeImages[2].sprite = TiaojianASprites[0];
        aLLXuanzeImages[3].sprite = TiaojianBSprites[1];
        aLLXuanzeImages[4].sprite = TiaojianCSprites[0];
    }
    public void TiaoZhanPinZhiC()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            if (yuzhiYXTZS[i].GetComponent<BiaoQian>().pinzhijilu == 1)
            {
                yuzhiYXTZS[i].SetActive(true);
            }
            else
            {
                yuzhiYXTZS[i].SetActive(false);
            }
        }
        aLLXuanzeImages[0].sprite = TiaojianAllSprites[0];
        aLLXuanzeImages[1].sprite = TiaojianSSprites[0];
        aLLXuanzeImages[2].sprite = TiaojianASprites[0];
        aLLXuanzeImages[3].sprite = TiaojianBSprites[0];
        aLLXuanzeImages[4].sprite = TiaojianCSprites[1];
    }

    /// <summary>
    /// Recreates the hero buttons. The old ones are destroyed, which Unity carries out at the end
    /// of the frame. One new button per heroPrefs entry is parented under list with its local
    /// placement kept, and gets its hero id, stars for its star level and quality, and three click
    /// targets wired to DianJiShangzhen. ZhengliHeroTouxiang later rewrites this order.
    /// </summary>
    public void ShengChengTiaoZhanHeroYUzhi()
    {
        for (int i = 0; i < yuzhiYXTZS.Length; i++)
        {
            //摧毁原先生成的虚拟圆形按钮
            Destroy(yuzhiYXTZS[i]);
        }
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            yuzhiYXTZS[i] = Instantiate(tiaozhanHeroyuzhi, new Vector3(0, 0, 0), Quaternion.identity);
            yuzhiYXTZS[i].transform.SetParent(list.transform, false);
            yuzhiYXTZS[i].GetComponent<BiaoQian>().biaoqian = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
            int xingji = ShuXingDuQu.shuxingduqu.xingjiDuqu(yuzhiYXTZS[i].GetComponent<BiaoQian>().biaoqian);
            int pinzhi = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi;
            print(yuzhiYXTZS[i].GetComponent<BiaoQian>().biaoqian + "的星级为" + xingji);
            yuzhiYXTZS[i].GetComponent<BiaoQian>().XingJiZhengli(xingji, pinzhi);
            yuzhiYXTZS[i].GetComponent<Button>().onClick.AddListener(yuzhiYXTZS[i].GetComponent<BiaoQian>().DianJiShangzhen);
            yuzhiYXTZS[i].GetComponent<BiaoQian>().yishangzhenGOB.GetComponent<Button>().onClick.AddListener(yuzhiYXTZS[i].GetComponent<BiaoQian>().DianJiShangzhen);
            yuzhiYXTZS[i].GetComponent<BiaoQian>().heroImage.GetComponent<Button>().onClick.AddListener(yuzhiYXTZS[i].GetComponent<BiaoQian>().DianJiShangzhen);
        }

    }
    /// <summary>
    /// Reorders the buttons: owned heroes first, then unowned, each group by descending id. It
    /// rebuilds heroIDAll in heroPrefs order and splits the ids by the "Yongyou" key. The owned
    /// array is sized from YongyouZongHero, so that count must equal the number of nonzero keys for
    /// the fill to stay in range. Each button's id, portrait, stars and unowned overlay are then
    /// rewritten.
    /// </summary>
    public void ZhengliHeroTouxiang()
    {
        print(ShuXingDuQu.shuxingduqu.xingjiDuqu(3010001));
        print(ShuXingDuQu.shuxingduqu.xingjiDuqu(3010002));
        //初始化一些东西
        jishuYongyou = 0;
        jishuWeiYongyou = 0;
        heroIDAll = new int[TaWei.taweiScipts.heroPrefs.Length];
        heroPinzhiAll = new int[TaWei.taweiScipts.heroPrefs.Length];
        heroYongyouAll = new int[TaWei.taweiScipts.heroPrefs.Length];
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            heroIDAll[i] = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
            heroYongyouAll[i] = PlayerPrefs.GetInt(heroIDAll[i] + "Yongyou");
        }
        print(ShuXingDuQu.shuxingduqu.YongyouZongHero());
        heroIDYongyou = new int[ShuXingDuQu.shuxingduqu.YongyouZongHero()];
        heroIDWeiyongyou = new int[TaWei.taweiScipts.heroPrefs.Length - ShuXingDuQu.shuxingduqu.YongyouZongHero()];
        for (int i = 0; i < heroYongyouAll.Length; i++)
        {
            if (heroYongyouAll[i] == 0)
            {
                heroIDWeiyongyou[jishuWeiYongyou] = heroIDAll[i];
                print("未拥有" + heroIDWeiyongyou[jishuWeiYongyou]);
                jishuWeiYongyou++;
            }
            else
            {
                print(i);
                print(jishuYongyou);
                heroIDYongyou[jishuYongyou] = heroIDAll[i];
                print("拥有" + heroIDYongyou[jishuYongyou]);
                jishuYongyou++;
            }
        }
        //把拥有的进行排序
        for (int i = 0; i < heroIDYongyou.Length; i++)
        {
            for (int j = heroIDYongyou.Length - 1; j > -1; j--)
            {
                if (j > 0 && heroIDYongyou[j] >= heroIDYongyou[j - 1])
                {
                    int jiaohuanID = heroIDYongyou[j - 1];
                    heroIDYongyou[j - 1] = heroIDYongyou[j];
                    heroIDYongyou[j] = jiaohuanID;
                }
            }
        }
        //把未拥有的进行排序
        for (int i = 0; i < heroIDWeiyongyou.Length; i++)
        {
            for (int j = heroIDWeiyongyou.Length - 1; j > -1; j--)
            {
                if (j > 0 && heroIDWeiyongyou[j] >= heroIDWeiyongyou[j - 1])
                {
                    int jiaohuanID = heroIDWeiyongyou[j - 1];
                    heroIDWeiyongyou[j - 1] = heroIDWeiyongyou[j];
                    heroIDWeiyongyou[j] = jiaohuanID;
                }
            }
        }
        //正式上头像
        for (int i = 0; i < heroIDYongyou.Length; i++)
        {
            for (int b = 0; b < heroIDAll.Length; b++)
            {
                int pinzhi = 0;
                if (heroIDYongyou[i] == heroIDAll[b])
                {
                    yuzhiYXTZS[i].GetComponent<BiaoQian>().heroImage.sprite = heroSprite[b];
                    yuzhiYXTZS[i].gameObject.GetComponent<BiaoQian>().biaoqian = heroIDAll[b];
                    for (int m = 0; m < TaWei.taweiScipts.heroPrefs.Length; m++)
                    {
                        if (TaWei.taweiScipts.heroPrefs[m].GetComponent<HeroShuXing>().heroid == yuzhiYXTZS[i].gameObject.GetComponent<BiaoQian>().biaoqian)
                        {
                            pinzhi = TaWei.taweiScipts.heroPrefs[m].GetComponent<HeroShuXing>().pinzhi;
                            break;
                        }
                    }
                    yuzhiYXTZS[i].gameObject.GetComponent<BiaoQian>().XingJiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(yuzhiYXTZS[i].gameObject.GetComponent<BiaoQian>().biaoqian), pinzhi);
                    yuzhiYXTZS[i].GetComponent<BiaoQian>().weiyongyouGOB.SetActive(false);
                }
            }

        }
        for (int a = heroIDYongyou.Length; a < heroIDWeiyongyou.Length + heroIDYongyou.Length; a++)
        {
            for (int d = 0; d < heroIDAll.Length; d++)
            {
                int pinzhi = 0;
                if (heroIDWeiyongyou[a - heroIDYongyou.Length] == heroIDAll[d])
                {
                    yuzhiYXTZS[a].gameObject.GetComponent<BiaoQian>().biaoqian = heroIDAll[d];
                    yuzhiYXTZS[a].GetComponent<BiaoQian>().heroImage.sprite = heroSprite[d];
                    for (int m = 0; m < TaWei.taweiScipts.heroPrefs.Length; m++)
                    {
                        if (TaWei.taweiScipts.heroPrefs[m].GetComponent<HeroShuXing>().heroid == yuzhiYXTZS[a].gameObject.GetComponent<BiaoQian>().biaoqian)
                        {
                            pinzhi = TaWei.taweiScipts.heroPrefs[m].GetComponent<HeroShuXing>().pinzhi;
                            break;
                        }
                    }
                    yuzhiYXTZS[a].gameObject.GetComponent<BiaoQian>().XingJiZhengli(ShuXingDuQu.shuxingduqu.xingjiDuqu(yuzhiYXTZS[a].gameObject.GetComponent<BiaoQian>().biaoqian), pinzhi);
                    yuzhiYXTZS[a].GetComponent<BiaoQian>().weiyongyouGOB.SetActive(true);
                }
            }
        }

    }
    /// <summary>
    /// Plays up to six reward popups from type and amount pairs. geshu sets how many pairs are
    /// read, starting with the first. It runs as a coroutine so the popups appear 0.7 seconds
    /// apart.
    /// </summary>
    public void HuobiHuodeD(int huobiLei1, int huobishu1, int huobiLei2, int huobishu2, int huobiLei3, int huobishu3, int huobiLei4, int huobishu4, int huobiLei5, int huobishu5, int huobiLei6, int huobishu6, int geshu)
    {
        StartCoroutine(HuobiHuodeDIER(huobiLei1, huobishu1, huobiLei2, huobishu2, huobiLei3, huobishu3, huobiLei4, huobishu4, huobiLei5, huobishu5, huobiLei6, huobishu6, geshu));
    }
    IEnumerator HuobiHuodeDIER(int huobiLei1, int huobishu1, int huobiLei2, int huobishu2, int huobiLei3, int huobishu3, int huobiLei4, int huobishu4, int huobiLei5, int huobishu5, int huobiLei6, int huobishu6, int geshu)
    {
        print(huobiLei1 + "----1x" + huobishu1 + huobiLei2 + "----2x" + huobishu2 + huobiLei3 + "----3x" + huobishu3 + huobiLei4 + "----4x" + huobishu4 + huobiLei5 + "----5x" + huobishu5 + huobishu4 + huobiLei6 + "----6x" + huobishu6);
        // A pair with an amount of 0 or less is skipped, but the 0.7 second wait still runs, so
        // the timing stays fixed. Example: geshu 6 takes 4.2 seconds in all.
        for (int i = 0; i < geshu; i++)
        {
            switch (i)
            {
                case 0:
                    if (huobishu1 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei1, huobishu1);

                    }
                    break;
                case 1:
                    if (huobishu2 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei2, huobishu2);
                    }
                    break;
                case 2:
                    if (huobishu3 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei3, huobishu3);
                    }
                    break;
                case 3:
                    if (huobishu4 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei4, huobishu4);
                    }
                    break;
                case 4:
                    if (huobishu5 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei5, huobishu5);
                    }
                    break;
                case 5:
                    if (huobishu6 > 0)
                    {
                        GameObject huobiGob = Instantiate(huobihuodeDonghuaGOB, new Vector3(0, 0, 0), Quaternion.identity);
                        huobiGob.transform.SetParent(tishiShangfang.transform, false);
                        huobiGob.GetComponent<HuoBiTiaoChu>().HuobiDonghua(huobiLei6, huobishu6);
                    }
                    break;
                default:
                    break;
            }
            yield return new WaitForSeconds(0.7f);
        }
    }
    /// <summary>
    /// Short tip. A copy of tishiTTT under tishiShangfang grows from zero to full size over 0.3
    /// seconds and is destroyed after 0.8 seconds. Calls in quick succession stack separate copies.
    /// </summary>
    public void TiShiXianShi(string tishiStr)
    {
        GameObject tishie = Instantiate(tishiTTT, new Vector3(0, 0, 0), Quaternion.identity);
        tishie.transform.SetParent(tishiShangfang.transform, false);
        tishie.transform.localScale = new Vector3(0, 0, 0);
        tishie.transform.DOScale(new Vector3(1f, 1f, 1f), 0.3f);
        tishie.GetComponent<XiaoTiShi>().TishiXianshi(tishiStr);
        Destroy(tishie, 0.8f);
    }
    /// <summary>
    /// Spawns geshu stat lines, up to six, in the same frame under canvass at local (0, -150, 0).
    /// Each line gets its text, its index and its raw change value through TiShiText. Values beyond
    /// geshu are ignored.
    /// </summary>
    IEnumerator ShuXingTishi(string tishiMs1, string tishiMs2, string tishiMs3, string tishiMs4, string tishiMs5, string tishiMs6, int geshu, int daxiao1, int daxiao2, int daxiao3, int daxiao4, int daxiao5, int daxiao6)
    {


        for (int i = 0; i < geshu; i++)
        {
            print("这里执行了");
            GameObject tishie = Instantiate(tishiGob, new Vector3(0, -150, 0), Quaternion.identity);
            tishie.transform.SetParent(canvass.transform, false);
            if (i == 0)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs1, i, daxiao1);
            }
            else if (i == 1)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs2, i, daxiao2);
            }
            else if (i == 2)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs3, i, daxiao3);
            }
            else if (i == 3)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs4, i, daxiao4);
            }
            else if (i == 4)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs5, i, daxiao5);
            }
            else if (i == 5)
            {
                tishie.GetComponent<TiShiText>().Tishi(tishiMs6, i, daxiao6);
            }

        }
        yield return new WaitForSeconds(0f);
    }
    /// <summary>
    /// Counts a text up in 13 steps of (after - before) / 13, using integer division. Each step
    /// pulses the text to 1.15 times its scale for 0.03 seconds and back for another 0.03. Example:
    /// 0 to 130 shows 10, 20 and so on up to 130 over about 0.78 seconds.
    /// </summary>
    public IEnumerator ShuZiZengjiaTexiao(Text bianhuaText, int yuanShuzi, int houshuzi)
    {
        int bianhuaShu = (houshuzi - yuanShuzi) / 13;
        float daxiao = bianhuaText.transform.localScale.x;
        for (int i = 0; i < 13; i++)
        {
            yuanShuzi = yuanShuzi + bianhuaShu;
            bianhuaText.text = yuanShuzi + "";
            bianhuaText.gameObject.transform.DOScale(new Vector2(daxiao * 1.15f, daxiao * 1.15f), 0.03f);
            yield return new WaitForSeconds(0.03f);
            bianhuaText.gameObject.transform.DOScale(new Vector2(daxiao, daxiao), 0.03f);
            yield return new WaitForSeconds(0.03f);
        }
    }
    public void JinBiTishi()
    {
        TiShiXianShi("最通用的货币");
    }
    public void ZuanshiTiShi()
    {
        TiShiXianShi("非常珍贵的货币");
    }
    public void JingYanTishi()
    {
        TiShiXianShi("可以提升玩家等级");
    }
    public void ChouJiangJuanTishi()
    {
        TiShiXianShi("用来在召唤阵中召唤英雄");
    }
    public void ZBSuiPianTishi()
    {
        TiShiXianShi("可以在商店兑换所有装备");
    }
    public void ZBZhengjianTishi()
    {
        TiShiXianShi("随机获得整件装备");
    }
    //GM创建金币
    public void GMJinbi()
    {
        int yuanJinbi = ShuXingDuQu.shuxingduqu.JinBiYongyou();
        ShuXingDuQu.shuxingduqu.JinBiBaoCun(100000);
        int houJinbi = ShuXingDuQu.shuxingduqu.JinBiYongyou();
        StartCoroutine(ShuZiZengjiaTexiao(zhujiemianHuoBi[0], yuanJinbi, houJinbi));
        ZhuHuoBiGengxin();
        TiShiXianShi("已增加10万金币");
    }
    public void GMZuanshi()
    {
        ShuXingDuQu.shuxingduqu.LingShiBaoCun(100000);
        ZhuHuoBiGengxin();
        TiShiXianShi("已增加10万钻石");
    }
    public void GMSuipian()
    {
        ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(100000);
        ZhuHuoBiGengxin();
        TiShiXianShi("已增加10万碎片");
    }
    /// <summary>
    /// Adds five gear pieces through SuijiZB(1, 6).
    /// </summary>
    public void GMZB()
    {
        for (int i = 0; i < 5; i++)
        {
            ZhuangBei.zhuangbeiScript.SuijiZB(1, 6);
        }
        TiShiXianShi("已增加5件装备");
    }
    /// <summary>
    /// Saves normal-stage progress through PuTongGuanQiaBaocun(0), as a mode 1 win does, then
    /// reopens the main panel so the stage label updates.
    /// </summary>
    public void GMTongguan()
    {
        ShuXingDuQu.shuxingduqu.PuTongGuanQiaBaocun(0);
        JieMian0();
        TiShiXianShi("已通过1关");
    }
    public void GMjingYan()
    {
        ShuXingDuQu.shuxingduqu.PlayerEXPBaoCun(50000);
        TiShiXianShi("已增加5万经验");
    }
    public void GMYunzhongjieCishu()
    {
        ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
        TiShiXianShi("已增加云中界挑战次数");
    }
    public void WeiZhiZuotishi()
    {
        TiShiXianShi("还未制作");
    }
    public void GuanBitiaoZhuanShangchengTishi()
    {
        tiaozhuanShangdianGOB.SetActive(false);
    }
    //能量提示
    public void NengLiangTishi()
    {
        TiShiXianShi("释放技能需要能量");
    }
}
