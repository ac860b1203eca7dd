/*
 * Runs the level-select screen for a tiered challenge mode. Jinru reads the saved cleared count
 * from ShuXingDuQu and labels a five-slot window of level numbers around it. It also sets up the
 * boss portrait, a health bar from stored damage, and a once-per-second countdown that adds
 * challenge attempts up to three. The Xianshi handlers highlight one slot and set dianjiGuanqia.
 * Tishi checks that value against the cleared count to refuse the choice or open the battle
 * screen, clearing shijiandaoshuBool to stop the countdown.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;

public class YunZhongJie : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it holds whichever instance woke last, and calls from other scripts
    /// must come after that.
    /// </summary>
    public static YunZhongJie yunzhongjieScirpts;
    public Text guanqiaText;
    public Text[] guanqiaDiTexts;
    public Image[] guanqiaDiImages;
    public GameObject[] guanqiaDiGobs;
    public Image[] jiangliImages;
    public int[] jiangliInts;
    public Text[] jiangliTexts;
    public Image tongguanImage;
    public Sprite[] tongguanSprites;
    public Sprite[] guanqiaAnniuSprites;
    /// <summary>
    /// Level number the highlighted slot points at, set by the Xianshi handlers to the cleared
    /// count minus 1 through plus 3, and read by Tishi.
    /// </summary>
    public int dianjiGuanqia;
    public Image xueliangImageFill;
    public Text zuigaoShanghaiText;
    public Image heroTouxiangImage;
    public Image heropinZhiImage;
    public Image herozhiyeImage;
    public Text shijianText;
    public Text cishuText;
    /// <summary>
    /// Set true by Jinru and false by Tishi when entering battle; each countdown tick checks it.
    /// </summary>
    public bool shijiandaoshuBool;
    // Counts the countdown chains started; only the newest one keeps ticking.
    private int daojishiLianInt;

    /// <summary>
    /// Hours, minutes and seconds of the attempt-refill countdown, decremented by kaishidaojishi
    /// and reset to 9:59:59 once the hours drop below zero.
    /// </summary>
    public int shijiangdiInt;
    public int fenjiangdiInt;
    public int miaojiangdiInt;

    // Use this for initialization
    public void Awake()
    {
        yunzhongjieScirpts = this;
    }

    //进入云中界初始化
    public void Jinru()
    {
        // Shows the next level to play, one past the cleared count, e.g. 12 cleared shows 13.
        guanqiaText.text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() + 1).ToString ();

        // The slots cover cleared-1 through cleared+3, e.g. 11 to 15 with 12 cleared, so slot 2 is
        // the playable level that Xianshi2 selects.
        guanqiaDiTexts[0].text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() - 1).ToString ();
        guanqiaDiTexts[1].text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()).ToString ();
        guanqiaDiTexts[2].text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+1).ToString ();
        guanqiaDiTexts[3].text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+2).ToString ();
        guanqiaDiTexts[4].text = (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+3).ToString ();

        ShuXingDuQu.shuxingduqu.YunZhongJieJiangliYulan();
        jiangliImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
        jiangliImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
        jiangliImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];


        // Hides slots whose number falls off the range: with 0 cleared, slots 0 and 1 would read
        // -1 and 0. At 299 and 300 the highest slot left visible reads 301. Only the last branch
        // turns slots back on.
        if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() == 0)//第一关
        {
            guanqiaDiGobs[0].SetActive(false);
            guanqiaDiGobs[1].SetActive(false);
        }
        else if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() == 1)//第二关
        {
            guanqiaDiGobs[0].SetActive(false);
        }
        else if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() == 299)//倒数第二关
        {
            guanqiaDiGobs[4].SetActive(false);
        }
        else if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() == 300)//最后一关
        {
            guanqiaDiGobs[3].SetActive(false);
            guanqiaDiGobs[4].SetActive(false);
        }
        else
        {
            guanqiaDiGobs[0].SetActive(true);
            guanqiaDiGobs[1].SetActive(true);
            guanqiaDiGobs[2].SetActive(true);
            guanqiaDiGobs[3].SetActive(true);
            guanqiaDiGobs[4].SetActive(true);
        }

        // Preselects the playable level, so a Tishi call without another click targets cleared+1.
        Xianshi2();

        ZhanDouChuShi1.zhandoushuchuScipts.moshi = 2;

        // Runs before the health calculation below, which reads taweidengjis[0] and guaiwuids[0]
        // from ZhanDouChuShi1.
        DiRen.direnScirpt.YunZhongJieGuanqia(ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu());

        float bossXueliang = ShuXingDuQu.shuxingduqu.EnemyGongshiChushiDuqu(ZhanDouChuShi1.zhandoushuchuScipts.taweidengjis[0], ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[0], 3);

        // The multiplier follows the next level number n = cleared+1: multiples of 3 use
        // YunzhongJieBossBeiShu(3, 1), other even n use (2, 1), and the rest use (1, 1). For
        // example, n=6 takes the first branch, n=4 the second and n=5 the third.
        if ((ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+1) % 3 == 0)
        {
            print("现在云中界模式为攻击模式xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
            bossXueliang *= ZhanDouChuShi1.zhandoushuchuScipts.YunzhongJieBossBeiShu(3, 1);
        }
        else if ((ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+1) % 2 == 0)
        {
            print("现在云中界模式为中和模式xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
            bossXueliang *= ZhanDouChuShi1.zhandoushuchuScipts.YunzhongJieBossBeiShu(2, 1);
        }
        else
        {
            print("现在云中界模式为肉盾模式xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
            bossXueliang *= ZhanDouChuShi1.zhandoushuchuScipts.YunzhongJieBossBeiShu(1, 1);
        }

        print("这个BOSS的血量为" + bossXueliang);

        // Fill is the share of boss health left, e.g. bossXueliang = 1000 with 250 already dealt gives 0.75.
        // If bossXueliang is 0 the division yields NaN or infinity.
        xueliangImageFill.fillAmount = (bossXueliang - ShuXingDuQu.shuxingduqu.YunzhongjieGuanqiaBossKouchuXueliangDuqu()) / bossXueliang;
        print("这个BOSS的剩余血量百分比为" + ((bossXueliang - ShuXingDuQu.shuxingduqu.YunzhongjieGuanqiaBossKouchuXueliangDuqu()) / bossXueliang));

        zuigaoShanghaiText.text = "单次最高伤害" + ShuXingDuQu.shuxingduqu.YunzhongjieAttakHPMAXDuqu().ToString();

        // Matches guaiwuids[0] against each hero prefab's heroid and reuses index i for
        // heroSprites. pinzhi is 1-based, hence the -1, while zhiye indexes directly. There is no
        // break, so the last match sets the sprites.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            if (ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[0] == TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                heroTouxiangImage.sprite = AllImageSpret.allimagesp.heroSprites[i];
                heropinZhiImage.sprite = AllImageSpret.allimagesp.heroPinZhiSprites[TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().pinzhi - 1];
                herozhiyeImage.sprite = AllImageSpret.allimagesp.herozhiyeSprites[TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().zhiye];
            }
        }


        // Runs before the countdown chain below starts ticking on the hour, minute and second
        // fields.
        ShiJian.shijian.YunzhongjieShijian();//给时间赋值
        cishuText.text = ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu()+"/3";//挑战次数显示
        shijiandaoshuBool = true;

        // Bumping the counter before starting makes any chain left from an earlier Jinru fail its
        // check on its next tick, so repeated entries don't run several clocks at once.
        daojishiLianInt++;
        StartCoroutine(kaishidaojishi(daojishiLianInt));
    }


    private IEnumerator kaishidaojishi(int lian)
    {
        // The countdown only keeps running while this flag is true and this chain is the newest;
        // clearing the flag (as Tishi does before battle) or starting a new chain in Jinru lets
        // the current tick finish and then stops the chain, since each tick schedules the next
        // only from inside this check.
        if (shijiandaoshuBool == true && lian == daojishiLianInt)
        {
            // Subtracts one second with borrowing, e.g. 1:00:00 becomes 0:59:59. From 0:00:00 the
            // next tick gives -1:59:59, and the tick after that takes the else branch.
            if (shijiangdiInt >= 0)
            {
                miaojiangdiInt -= 1;
                if (miaojiangdiInt < 0)
                {
                    miaojiangdiInt = 59;
                    fenjiangdiInt -= 1;
                }
                if (fenjiangdiInt < 0)
                {
                    fenjiangdiInt = 59;
                    shijiangdiInt -= 1;
                }
            }
            else
            {
                // Attempts only grow while below 3. The refill time is saved and the clock
                // restarts at 9:59:59 even when the count is already full.
                if (ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu() < 3)
                {
                    //挑战次数+1
                    ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
                    cishuText.text = ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu() + "/3";//挑战次数显示
                }

                //当前时间存入云中界
                ShuXingDuQu.shuxingduqu.ShijianYunzhongjieBaocun(ShiJian.shijian.NianDuqu(), ShiJian.shijian.YueDuqu(), ShiJian.shijian.RiDuqu(), ShiJian.shijian.ShiDuqu(), ShiJian.shijian.FenDuqu(), ShiJian.shijian.MiaoDuqu());

                shijiangdiInt = 9;
                fenjiangdiInt = 59;
                miaojiangdiInt = 59;
            }

            // Numbers are not zero-padded, so nine hours, five minutes and seven seconds shows as
            // 9:5:7.
            shijianText.text = shijiangdiInt + ":" + fenjiangdiInt + ":" + miaojiangdiInt + " 后增加次数";

            yield return new WaitForSeconds(1);
            // Each tick starts a fresh coroutine of the same chain instead of looping.
            StartCoroutine(kaishidaojishi(lian));
        }
    }

    //提示
    public void Tishi()
    {
        // Compared with the cleared count: at or below it means already cleared, exactly one above
        // is the playable level, and anything higher is locked. With 12 cleared, choosing 12
        // reports cleared, 13 can be played and 14 is refused.
        if(dianjiGuanqia<= ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu ())//如果点击的关卡小于已通过的关卡数
        {
            JieMian.jiemian.TiShiXianShi("已通关");
        }
        else if (dianjiGuanqia- ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() == 1)//如果点击的是未通过关卡数+1
        {
            // At least one attempt is required; Tishi itself does not spend one.
            if(ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu()>0)
            {
                print("进入挑战");
                // Clearing the flag ends the countdown chain at its next tick before the battle
                // screen opens.
                shijiandaoshuBool = false;
                ZhanDouChuShi1.zhandoushuchuScipts.moshi = 2;
                JieMian.jiemian.Jiemian8();
            }
            else
            {
                JieMian.jiemian.TiShiXianShi("挑战次数不足");
            }


        }
        else
        {
            JieMian.jiemian.TiShiXianShi("需要通关前面层界");
        }
    }


    /// <summary>
    /// Each Xianshi handler marks one slot with guanqiaAnniuSprites[1] and the rest with [0]. The
    /// handlers set dianjiGuanqia to the cleared count plus the slot index minus 1 and choose
    /// tongguanSprites 0, 1 or 2 for cleared, playable or locked.
    /// </summary>
    public void Xianshi0()//默认选中过的一关
    {
        guanqiaDiImages[0].sprite = guanqiaAnniuSprites[1];
        guanqiaDiImages[1].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[2].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[3].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[4].sprite = guanqiaAnniuSprites[0];
        tongguanImage.sprite = tongguanSprites[0];
        dianjiGuanqia = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() - 1;
    }

    /// <summary>
    /// Slot 1, the last cleared level, so Tishi will report it as cleared.
    /// </summary>
    public void Xianshi1()//默认选中死那一关
    {
        guanqiaDiImages[0].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[1].sprite = guanqiaAnniuSprites[1];
        guanqiaDiImages[2].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[3].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[4].sprite = guanqiaAnniuSprites[0];
        tongguanImage.sprite = tongguanSprites[0];
        dianjiGuanqia = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu();
    }

    /// <summary>
    /// Slot 2, the one level Tishi lets into battle.
    /// </summary>
    public void Xianshi2()//默认选中最新的一关
    {
        guanqiaDiImages[0].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[1].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[2].sprite = guanqiaAnniuSprites[1];
        guanqiaDiImages[3].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[4].sprite = guanqiaAnniuSprites[0];
        tongguanImage.sprite = tongguanSprites[1];
        dianjiGuanqia = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+1;
    }
    /// <summary>
    /// Slot 3, two past the cleared count, which Tishi refuses as locked.
    /// </summary>
    public void Xianshi3()//默认选中锁上的一关
    {
        guanqiaDiImages[0].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[1].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[2].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[3].sprite = guanqiaAnniuSprites[1];
        guanqiaDiImages[4].sprite = guanqiaAnniuSprites[0];
        tongguanImage.sprite = tongguanSprites[2];
        dianjiGuanqia = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+2;
    }
    /// <summary>
    /// Slot 4, three past the cleared count, likewise refused by Tishi.
    /// </summary>
    public void Xianshi4()//默认选中锁上的一关
    {
        guanqiaDiImages[0].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[1].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[2].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[3].sprite = guanqiaAnniuSprites[0];
        guanqiaDiImages[4].sprite = guanqiaAnniuSprites[1];
        tongguanImage.sprite = tongguanSprites[2];
        dianjiGuanqia = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu()+3;
    }





}
