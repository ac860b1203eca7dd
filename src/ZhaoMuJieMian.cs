/*
 * Runs a recruitment screen. A draw spends tickets or LingShi, plays a spin-in animation, and
 * after a fixed delay rolls one or ten heroes from quality tiers and shows them. Start groups
 * heroPrefs indices by pinzhi into the four tier arrays, and ZhaoMUgailv picks from them. Each
 * ZhaoMUgailv call writes jiluid and jiluXulie, and the reveal methods read these right after the
 * call. Two PlayerPrefs counters steer the rolls: the total draw count scripts the first ten
 * results and the 20th, and the pity counter forces an S roll. The call order is Zhaomu or
 * ShiLianZhaomu, then Zhaomu1 or Zhaomu2, then Shanchu1 or ShiLianShanchu by Invoke, then the
 * Guanbi methods to refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ZhaoMuJieMian : MonoBehaviour
{
    /// <summary>
    /// Static instance, assigned in Awake, so other scripts can reach this screen.
    /// </summary>
    public static ZhaoMuJieMian zhaomujiemian;
    public GameObject bunengidanjiZhezhaoGob;
    public Text choujiangText;
    public bool xuanzhuanBool;
    /// <summary>
    /// Animation state read by Update: 0 when idle, 1 during a single draw, 2 during a ten draw.
    /// Shanchu1 and ShiLianShanchu set it back to 0.
    /// </summary>
    public int zhaomuZhuangtaiInt;
    public Image zhaomutupianImage;
    /// <summary>
    /// The animation loops index this array from 0 to 9, so it needs at least 10 entries.
    /// </summary>
    public Image[] tupianDonghuaS;
    public Text zhaoMuCishuTishiText; //此次必定获得类型召唤兽的提示
    public GameObject jiangliXianshi; //显示英雄的奖励界面
    public Image jiangliImage;
    public Image danchouPinzhiImage;
    public Image danchouPinzhiDiImage;
    public Image danchouZhiyeImage;
    public GameObject shilianJiangli;
    public GameObject[] shilianGOBs;
    public Image[] shilianNewImages;
    public Image[] shilianSuipianImages;
    public Image[] shilianHeroImages;
    public GameObject shilianQueDing;
    /// <summary>
    /// Each tier array holds indices into TaWei heroPrefs for heroes with pinzhi 1 to 4. Start
    /// appends to whatever the Inspector already put here. Each tier used by a roll must be
    /// non-empty: Random.Range(0, 0) returns 0, and indexing an empty array throws.
    /// </summary>
    public int[] CshuliangInts;
    public int[] BshuliangInts;
    public int[] AshuliangInts;
    public int[] SshuliangInts;
    //记录抽中着C A S 品质的id xul
    int jiluid;
    /// <summary>
    /// Index into heroPrefs, and also into JieMian heroSprite, of the hero drawn last. The reveal
    /// methods read it right after ZhaoMUgailv.
    /// </summary>
    int jiluXulie;
    //用来随机品质
    int suijishu;
    //记录品质区别升级的id
    int jiluPinzhi;
    public Image[] zhiyeShilianHeroImages;
    public Image[] pinzhiDiShilianHeroImages;
    public Image[] pinzhiShilianHeroImages;
    public Image[] choujiangXuyaoImages;
    public Text[] choujiangXuyaoTexts;

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so the 10-ticket gift is granted once per
    /// save and the flag blocks it after that.
    /// </summary>
    public void Awake() {
        zhaomujiemian = this;
        bunengidanjiZhezhaoGob.SetActive(false);
        choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
        if (PlayerPrefs.GetInt("ChushiZengsongZhaoMujuan") == 0) {
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(10);
            PlayerPrefs.SetInt("ChushiZengsongZhaoMujuan", 1);
        }
    }
    /// <summary>
    /// Refreshes the ticket count, the draw costs and the pity hint. Once the total reaches 20, the
    /// hint counts against the pity counter instead. Example: a pity counter of 40 shows 100 - 40 =
    /// 60.
    /// </summary>
    public void ZhaoMuJuanGengxin() {
        choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
        ChouKaXianshi();
        if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") < 20) {
            // Shows draws left up to the guaranteed 20th draw. Example: total 5 gives 20 - 5 = 15.
            zhaoMuCishuTishiText.text = "再招募" + (20 - PlayerPrefs.GetInt("ZhaoMuCiShuZong")) + "次必定获得S级召唤兽";
            zhaoMuCishuTishiText.gameObject.SetActive(true);
        } else {
            zhaoMuCishuTishiText.text = "再招募" + (100 - PlayerPrefs.GetInt("ZhaoMuBiDeSCishu")) + "次必定获得S级召唤兽";
        }
        JieMian.jiemian.ZhuHuoBiGengxin();
    }

    /// <summary>
    /// Each speed is scaled by Time.deltaTime, so the values are degrees per second: 30 while idle,
    /// 120 for a single draw. The image turns only while xuanzhuanBool is set.
    /// </summary>
    public void Update() {
        if (xuanzhuanBool) {
            if (zhaomuZhuangtaiInt == 0) {
                zhaomutupianImage.transform.Rotate(0, 0, 30 * Time.deltaTime);
            } else if (zhaomuZhuangtaiInt == 1) {
                zhaomutupianImage.transform.Rotate(0, 0, 120 * Time.deltaTime);
            } else if (zhaomuZhuangtaiInt == 2) {
                zhaomutupianImage.transform.Rotate(0, 0, 360 * Time.deltaTime); // 每秒旋转360度
            }
        }
    }
    /// <summary>
    /// Slot 0 is the single draw and slot 1 the ten draw. When tickets fall short, the slot shows
    /// sprite 2 with 60 or 600, the LingShi prices charged in Zhaomu and ShiLianZhaomu. Otherwise
    /// it shows sprite 3 with the ticket count.
    /// </summary>
    public void ChouKaXianshi() {
        if (ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou() < 1) {
            //召唤卷图标0
            choujiangXuyaoImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
            //召唤卷的数量60
            choujiangXuyaoTexts[0].text = "60";
        } else {
            //召唤卷图标0
            choujiangXuyaoImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
            //召唤卷的数量1
            choujiangXuyaoTexts[0].text = "1";
        }

        if (ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou() < 10) {
            //召唤卷图标1
            choujiangXuyaoImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
            //召唤卷的数量600
            choujiangXuyaoTexts[1].text = "600";
        } else {
            choujiangXuyaoImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
            //召唤卷的数量10
            choujiangXuyaoTexts[1].text = "10";
        }
    }
    public void Start() {
        // A hero whose pinzhi is outside 1 to 4 goes into no tier and can never be drawn. Start
        // must finish before the first draw, since ZhaoMUgailv reads these arrays.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++) {
            if (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi == 1) {
                List<int> xulies = new List<int>(CshuliangInts);
                xulies.Add(i);
                CshuliangInts = xulies.ToArray();
            } else if (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi == 2) {
                List<int> xulies = new List<int>(BshuliangInts);
                xulies.Add(i);
                BshuliangInts = xulies.ToArray();
            } else if (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi == 3) {
                List<int> xulies = new List<int>(AshuliangInts);
                xulies.Add(i);
                AshuliangInts = xulies.ToArray();
            } else if (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi == 4) {
                List<int> xulies = new List<int>(SshuliangInts);
                xulies.Add(i);
                SshuliangInts = xulies.ToArray();
            }
        }
    }
    /// <summary>
    /// Tickets are tried before LingShi. The cost is paid at once, but the hero is rolled only when
    /// Shanchu1 runs 1.5 s later. ZhaoMuJuanGengxin runs in every branch, including the one where
    /// the player cannot afford the draw.
    /// </summary>
    public void Zhaomu() {
        if (ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou() >= 1) {
            bunengidanjiZhezhaoGob.SetActive(true);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(-1);
            choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
            Zhaomu1(10);
        } else if (ShuXingDuQu.shuxingduqu.LingShiYongyou() >= 60) {
            bunengidanjiZhezhaoGob.SetActive(true);
            ShuXingDuQu.shuxingduqu.LingShiBaoCun(-60);
            choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
            JieMian.jiemian.ZhuHuoBiGengxin();
            Zhaomu1(10);
        } else {
            JieMian.jiemian.TiShiXianShi("招募卷或钻石不足");
        }
        ZhaoMuJuanGengxin();
    }
    /// <summary>
    /// Works like Zhaomu, but with costs of 10 tickets or 600 LingShi, and it leads to the ten-hero
    /// reveal.
    /// </summary>
    public void ShiLianZhaomu() {
        if (ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou() >= 10) {
            bunengidanjiZhezhaoGob.SetActive(true);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(-10);
            choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
            JieMian.jiemian.ZhuHuoBiGengxin();
            Zhaomu2(10);
        } else if (ShuXingDuQu.shuxingduqu.LingShiYongyou() >= 600) {
            bunengidanjiZhezhaoGob.SetActive(true);
            ShuXingDuQu.shuxingduqu.LingShiBaoCun(-600);
            choujiangText.text = "" + ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou();
            JieMian.jiemian.ZhuHuoBiGengxin();
            Zhaomu2(10);
        } else {
            JieMian.jiemian.TiShiXianShi("招募卷或钻石不足");
        }
        ZhaoMuJuanGengxin();
    }
    /// <summary>
    /// Starts the single-draw animation. Each image appears in a random band on the left or right:
    /// x from -170 to -111 or from 110 to 169, y from -170 to 169. It spins twice, shrinks to zero
    /// in 1 s and moves to the centre in 1 to 1.5 s. Shanchu1 is called by its name as a string, so
    /// renaming that method silently stops the draw from resolving.
    /// </summary>
    public void Zhaomu1(int tupianShu) {
        zhaomuZhuangtaiInt = 1;   //正在招慕英雄
        for (int i = 0; i < tupianShu; i++) {
            float suijix = 0;
            float suijiSudu = Random.Range(1f, 1.5f);
            int suijiZuoyou = Random.Range(1, 3);
            int ffy = Random.Range(1, 3);
            if (suijiZuoyou == 1) {
                suijix = Random.Range(-170, -110);
            } else {
                suijix = Random.Range(110, 170);
            }
            float suijiy = Random.Range(-170, 170);
            tupianDonghuaS[i].gameObject.SetActive(true);
            tupianDonghuaS[i].GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);
            tupianDonghuaS[i].GetComponent<RectTransform>().anchoredPosition = new Vector2(suijix, suijiy);
            tupianDonghuaS[i].transform.DORotate(new Vector3(0, 0, -720), 1.5f, RotateMode.FastBeyond360);
            tupianDonghuaS[i].transform.DOScale(new Vector2(0, 0), 1f);
            tupianDonghuaS[i].transform.DOLocalMove(new Vector2(0, 0), suijiSudu);
        }
        Invoke("Shanchu1", 1.5f);
    }
    /// <summary>
    /// The first time this runs, YindaoGuan is 0: it is set to 1 and the tutorial flow is advanced.
    /// ShiLianDonghua advances the flow again after the reveal while YindaoGuan stays 1.
    /// </summary>
    public void Zhaomu2(int tupianShu) {
        if (PlayerPrefs.GetInt("YindaoGuan") == 0) {
            PlayerPrefs.SetInt("OKYindao", 0);
            PlayerPrefs.SetInt("YindaoGuan", 1);
            XinshouYindao.xinshoouyindaoScipts.LiuCheng();
        }
        zhaomuZhuangtaiInt = 2;   //正在十连招募
        for (int i = 0; i < tupianShu; i++) {
  
            float suijix = 0;
            float suijiSudu = Random.Range(1f, 1.5f);
            int suijiZuoyou = Random.Range(1, 3);
            int ffy = Random.Range(1, 3);
            if (suijiZuoyou == 1) {
                suijix = Random.Range(-170, -110);
            } else {
                suijix = Random.Range(110, 170);
            }
            float suijiy = Random.Range(-170, 170);
            tupianDonghuaS[i].gameObject.SetActive(true);
            tupianDonghuaS[i].GetComponent<RectTransform>().transform.localScale = new Vector3(1, 1, 1);
            tupianDonghuaS[i].GetComponent<RectTransform>().anchoredPosition = new Vector2(suijix, suijiy);
            tupianDonghuaS[i].transform.DORotate(new Vector3(0, 0, -720), 1.5f, RotateMode.FastBeyond360);
            tupianDonghuaS[i].transform.DOScale(new Vector2(0, 0), 1f);
            tupianDonghuaS[i].transform.DOLocalMove(new Vector2(0, 0), suijiSudu);
        }
        // The 1.5 s delay matches the longest tween, the rotation, so the results appear once
        // every image has reached the centre.
        Invoke("ShiLianShanchu", 1.5f);
    }
    /// <summary>
    /// Turns off the object that Zhaomu turned on, hides the ten animation images and rolls one
    /// hero.
    /// </summary>
    public void Shanchu1() {
        //显示结果
        bunengidanjiZhezhaoGob.SetActive(false);
        for (int i = 0; i < 10; i++) {
            tupianDonghuaS[i].gameObject.SetActive(false);
        }
        ZhaoMUgailv();
        jiangliImage.sprite = JieMian.jiemian.heroSprite[jiluXulie];
        // pinzhi runs from 1 to 4, so subtracting 1 maps it onto sprite arrays indexed 0 to 3.
        danchouPinzhiDiImage.sprite = AllImageSpret.allimagesp.heroPinzhiDiSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].
            GetComponent<HeroShuXing>().pinzhi - 1];
        danchouPinzhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].GetComponent<HeroShuXing>().pinzhi - 1];
        danchouZhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].GetComponent<HeroShuXing>().zhiye];
        jiangliXianshi.SetActive(true);
        zhaomuZhuangtaiInt = 0;
        // ZhaoMUgailv sets jiluid equal to the heroid it returns, so passing jiluid here is the
        // same as passing the return value.
        ZhaoMu.zhaomu.ZhaoMuChengGong(jiluid);
        print("抽到的英雄为" + jiluid);
    }
    /// <summary>
    /// Rolls ten heroes in a row. Each slot must be filled before the next ZhaoMUgailv call
    /// overwrites jiluXulie. The confirm button stays hidden, and the activated object stays on,
    /// until ShiLianDonghua finishes.
    /// </summary>
    public void ShiLianShanchu() {
        shilianQueDing.SetActive(false);
        shilianJiangli.SetActive(true);
        zhaomuZhuangtaiInt = 0;
        for (int i = 0; i < 10; i++) {
            ZhaoMu.zhaomu.ZhaoMuChengGong(ZhaoMUgailv());
            print("第" + i + "个英雄为" + jiluid);
            shilianHeroImages[i].sprite = JieMian.jiemian.heroSprite[jiluXulie];
            pinzhiShilianHeroImages[i].sprite = AllImageSpret.allimagesp.heroPinZhiSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].GetComponent<HeroShuXing>().pinzhi - 1];
            pinzhiDiShilianHeroImages[i].sprite = AllImageSpret.allimagesp.heroPinzhiDiSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].GetComponent<HeroShuXing>().pinzhi - 1];
            zhiyeShilianHeroImages[i].sprite = AllImageSpret.allimagesp.herozhiyeSprites[TaWei.taweiScipts.heroPrefs[jiluXulie].GetComponent<HeroShuXing>().zhiye];

        }
        // With a delay of 0.4 s per slot, the ten cards take about 4 s to appear in full. Each
        // card grows over 0.5 s.
        StartCoroutine(ShiLianDonghua(0.4f));

        for (int i = 0; i < 10; i++) {
            tupianDonghuaS[i].gameObject.SetActive(false);
        }
    }
    public void GuanbiJiangli() {
        ZhaoMuJuanGengxin();
        jiangliXianshi.SetActive(false);
    }
    /// <summary>
    /// Shrinks the cards back to 0.01 so that the next ShiLianDonghua can grow them from nearly
    /// nothing again.
    /// </summary>
    public void GuanbiShilianJiangli() {
        for (int i = 0; i < shilianGOBs.Length; i++) {
            shilianGOBs[i].transform.localScale = new Vector2(0.01f, 0.01f);
        }
        ZhaoMuJuanGengxin();
        shilianJiangli.SetActive(false);
    }
    /// <summary>
    /// Rolls one hero and advances both persistent counters. The random roll picks a tier from 0 to
    /// 9999: for example, 8500 falls in A. Scripted overrides based on the total count then replace
    /// the hero, and the resulting id is returned.
    /// </summary>
    public int ZhaoMUgailv() {
        /* 概率：
        白（C）（普通）:37% 0 3700
        蓝（B）（稀有）:45% 3700 8200
        金（A）（传说）:16% 8200 9800
        紫（S）（史诗）:2% 9800 10000
        */
        //英雄的id
        int heroid = 0;
        int suijizhi = Random.Range(0, 10000);
        suijishu = 0;
        jiluPinzhi = 0;
        //抽一百次必定抽中S级的英雄
        if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") > 20) {
            if (PlayerPrefs.GetInt("ZhaoMuBiDeSCishu") >= 99) {
                suijizhi = 9900;
            }
        }
        if (suijizhi < 3700) {
            print("抽到c");
            suijishu = Random.Range(0, CshuliangInts.Length);
            heroid = TaWei.taweiScipts.heroPrefs[CshuliangInts[suijishu]].GetComponent<HeroShuXing>().heroid;
            jiluid = heroid;
            jiluXulie = CshuliangInts[suijishu];
            print("抽到英雄id为" + heroid);
            jiluPinzhi = 1;
        }
        //蓝色
        else if (suijizhi >= 3700 && suijizhi < 8200) {
            print("抽到b");
            suijishu = Random.Range(0, BshuliangInts.Length);
            heroid = TaWei.taweiScipts.heroPrefs[BshuliangInts[suijishu]].GetComponent<HeroShuXing>().heroid;
            jiluid = heroid;
            jiluXulie = BshuliangInts[suijishu];
            jiluPinzhi = 2;
        }
        //黄色gold
        else if (suijizhi >= 8200 && suijizhi < 9800) {
            print("抽到a");
            suijishu = Random.Range(0, AshuliangInts.Length);
            heroid = TaWei.taweiScipts.heroPrefs[AshuliangInts[suijishu]].GetComponent<HeroShuXing>().heroid;
            jiluid = heroid;
            jiluXulie = AshuliangInts[suijishu];
            jiluPinzhi = 3;
        }
        //紫色
        else {
            print("抽到s");
            suijishu = Random.Range(0, SshuliangInts.Length);
            heroid = TaWei.taweiScipts.heroPrefs[SshuliangInts[suijishu]].GetComponent<HeroShuXing>().heroid;
            jiluid = heroid;
            jiluXulie = SshuliangInts[suijishu];
            jiluPinzhi = 4;
        }

        //必抽
        if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") >= 19 && PlayerPrefs.GetInt("ZhaoMuCiShuZong") < 20) {
            heroid = 3040005;
            jiluid = heroid;
            jiluXulie = SshuliangInts[4];
        }
        // Draws 1 to 10, with totals 0 to 9, replace the roll with fixed C heroes in a repeating
        // pattern of five. CshuliangInts therefore needs at least six entries. Slot 2 is never
        // used here.
        switch (PlayerPrefs.GetInt("ZhaoMuCiShuZong")) {
            case 0:
                heroid = 3010001;
                jiluid = heroid;
                jiluXulie = CshuliangInts[0];
                break;
            case 1:
                heroid = 3010002;
                jiluid = heroid;
                jiluXulie = CshuliangInts[1];
                break;
            case 2:
                heroid = 3010004;
                jiluid = heroid;
                jiluXulie = CshuliangInts[3];
                break;
            case 3:
                heroid = 3010005;
                jiluid = heroid;
                jiluXulie = CshuliangInts[4];
                break;
            case 4:
                heroid = 3010006;
                jiluid = heroid;
                jiluXulie = CshuliangInts[5];
                break;
            case 5:
                heroid = 3010001;
                jiluid = heroid;
                jiluXulie = CshuliangInts[0];
                break;
            case 6:
                heroid = 3010002;
                jiluid = heroid;
                jiluXulie = CshuliangInts[1];
                break;
            case 7:
                heroid = 3010004;
                jiluid = heroid;
                jiluXulie = CshuliangInts[3];
                break;
            case 8:
                heroid = 3010005;
                jiluid = heroid;
                jiluXulie = CshuliangInts[4];
                break;
            case 9:
                heroid = 3010006;
                jiluid = heroid;
                jiluXulie = CshuliangInts[5];
                break;
        }
        //记录总的抽取次数
        PlayerPrefs.SetInt("ZhaoMuCiShuZong", PlayerPrefs.GetInt("ZhaoMuCiShuZong") + 1);
        ShuXingDuQu.shuxingduqu.ZhaomuChengjiuBaocun();
        print("现在总的抽取次数为" + PlayerPrefs.GetInt("ZhaoMuCiShuZong"));
        //保底计数，超过99次时重置
        PlayerPrefs.SetInt("ZhaoMuBiDeSCishu", PlayerPrefs.GetInt("ZhaoMuBiDeSCishu") + 1);
        if (PlayerPrefs.GetInt("ZhaoMuBiDeSCishu") > 99) {
            PlayerPrefs.SetInt("ZhaoMuBiDeSCishu", 0);
        }
        return heroid;
    }
    public void ZhaomuXinHero() {

    }
    public void ZhaomuSuipian() {

    }
    /// <summary>
    /// Yields between cards, so the ten cards appear one by one. After the last card the confirm
    /// button is shown and the activated object is turned off.
    /// </summary>
    IEnumerator ShiLianDonghua(float time) {
        for (int i = 0; i < 10; i++) {
            shilianGOBs[i].transform.DOScale(new Vector2(1, 1), 0.5f);
            yield return new WaitForSeconds(time);
        }
        if (PlayerPrefs.GetInt("YindaoGuan") == 1) {
            PlayerPrefs.SetInt("OKYindao", 0);
            XinshouYindao.xinshoouyindaoScipts.LiuCheng();
        }
        bunengidanjiZhezhaoGob.SetActive(false);
        shilianQueDing.SetActive(true);
    }
}
