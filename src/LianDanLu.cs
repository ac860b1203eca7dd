/*
 * Runs an idle furnace whose star level, 1 to 6, is kept in PlayerPrefs under "LianDanXingji" and
 * sets the two hourly yields read from ShuXingDuQu. On Start the star is shown at once. One second
 * later, and only when the network is reachable, duqu turns two saved timestamps into a count-up
 * collect timer capped at 12 hours and a count-down timer after which the star drops.
 * ShijianJisuan then ticks both timers once a second for as long as the object lives, while a
 * separate loop spins the furnace images. Collecting pays the hourly rate times whole hours and
 * saves a new collect timestamp. Raising the star sets it to the cap allowed by ShuXingDuQu's
 * level count and restarts the decay countdown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class LianDanLu : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other scripts reach whichever furnace awoke most recently.
    /// </summary>
    public static LianDanLu liandanluScripts;
    private string timeURL = "http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=2";

    /// <summary>
    /// Shows the decay countdown as hours:minutes:seconds followed by a fixed suffix, rewritten by
    /// ShijianJisuan on every tick.
    /// </summary>
    public Text xingjiJiangdiTime;
    /// <summary>
    /// Shows the collect time built up so far as hours:minutes:seconds, held at 12:0:0 once the cap
    /// is reached.
    /// </summary>
    public Text lingquTime;
    public bool jisuanBOOL;
    /// <summary>
    /// Six star slots; XingjiZhengli lights the first n with sprite 1 and leaves the rest on sprite
    /// 0.
    /// </summary>
    public Image[] xingjiImages;
    /// <summary>
    /// Confirm panel opened by TishengXingji and closed by tishengJianhua or QuxiaoTisheng.
    /// </summary>
    public GameObject tishengTishi;
    /// <summary>
    /// Index 0 shows the rate from LianDanJinbiShouyiDuqu and index 1 the rate from
    /// LianDanZuanshiShouyiDuqu, both per hour for the current star.
    /// </summary>
    public Text[] ShouyiTexts;
    /// <summary>
    /// Decay countdown parts. duqu first stores elapsed time here, with each day counting as 3
    /// hours, then turns it into time remaining; ShijianJisuan decrements it and resets it to
    /// 8:0:0.
    /// </summary>
    public int shiJiangdiInt;
    private int fenJiangdiInt;
    private int miaoJiangdiInt;

    /// <summary>
    /// Collect time elapsed since the last saved collect; the hour part never grows past 12.
    /// </summary>
    private int shiShouhuoInt;
    private int fenShouhuoInt;
    private int miaoShouhuoInt;

    /// <summary>
    /// Set true once duqu has read the timestamps with the network reachable.
    /// </summary>
    public bool dakaiBOOL;
    /// <summary>
    /// Keeps LiandanluXuanZhuan rescheduling itself; GuanbiLiandanlu clears it.
    /// </summary>
    public bool xuanzhuanBool;
    /// <summary>
    /// Gate for tishengJianhua, which raises the star only while this is true and clears it
    /// afterwards.
    /// </summary>
    public bool shengXingBool;

    /// <summary>
    /// Receives the collected amounts, rate times whole hours, during the collect animation.
    /// </summary>
    public Text[] yujishouyiText;
    /// <summary>
    /// Two furnace images that LiandanluXuanZhuan spins in opposite directions.
    /// </summary>
    public Image[] liandanluImages;

    /// <summary>
    /// On collect, indices 0 and 1 shrink and spin away while 2 and 3 pop in, then they swap back;
    /// at least four entries are needed.
    /// </summary>
    public GameObject[] shouhuoDonghuaGOBS;

    /// <summary>
    /// Filled by LiandanluKaiqi with the current cap and the requirement for the next one.
    /// </summary>
    public Text shengxingText;


    public void Awake()
    {
        liandanluScripts = this;
    }


    public void Start()
    {
        // PlayerPrefs returns 0 for a missing key, so a fresh save starts at star 1 before
        // anything reads it.
        if (PlayerPrefs.GetInt("LianDanXingji") == 0)
        {
            PlayerPrefs.SetInt("LianDanXingji", 1);
        }
        // The timers start only after duqu's one-second wait and network check; the star display
        // and yields below are filled without waiting.
        StartCoroutine(duqu());
        XingjiZhengli(PlayerPrefs.GetInt("LianDanXingji"));
        print("炼丹炉星级为" + PlayerPrefs.GetInt("LianDanXingji"));
        ShouYiXiugai();
        // Makes visible the two collect objects that QueDingShouhuox later shrinks away.
        shouhuoDonghuaGOBS[0].SetActive(true);
        shouhuoDonghuaGOBS[1].SetActive(true);
    }

    /// <summary>
    /// Picks the text from ShuXingDuQu's level count: above 200 gives cap 6, above 150 cap 5, above
    /// 100 cap 4, above 50 cap 3, otherwise cap 2. TishengXingji and tishengJianhua use the same
    /// thresholds.
    /// </summary>
    public void LiandanluKaiqi()
    {
        if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 200)
        {
            shengxingText.text = "目前最高星级6星";
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 150)
        {
            shengxingText.text = "目前最高星级5星,提升到下一星级需要通关6-30";
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 100)
        {
            shengxingText.text = "目前最高星级4星,提升到下一星级需要通关5-20";
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 50)
        {
            shengxingText.text = "目前最高星级3星,提升到下一星级需要通关4-10";
        }
        else
        {
            shengxingText.text = "目前最高星级2星,提升到下一星级需要通关3-1";
        }
    }

    /// <summary>
    /// Lights the first xingji of the six star images with sprite 1 and sets the rest to sprite 0;
    /// for example, 4 lights slots 0 to 3. Values outside 1 to 6 match no case and leave the images
    /// as they were.
    /// </summary>
    void XingjiZhengli(int xingji)
    {
        switch (xingji)
        {
            case 1:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];

                break;
            case 2:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];

                break;
            case 3:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];

                break;
            case 4:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];

                break;
            case 5:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[0];

                break;
            case 6:
                xingjiImages[0].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[1].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[2].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[3].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[4].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];
                xingjiImages[5].GetComponent<Image>().sprite = AllImageSpret.allimagesp.xingjiSprites[1];

                break;
        }
    }

    public void DuquTime()
    {
    }

    /// <summary>
    /// Rebuilds both timers from saved timestamps against the device clock, removes stars for decay
    /// time already passed, then starts the tick and spin coroutines.
    /// </summary>
    IEnumerator duqu()
    {
        yield return new WaitForSeconds(1);
        // With no network it only shows a prompt, so neither timer nor the rotation starts and the
        // texts keep their layout values.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            yield return 0;
            JieMian.jiemian.TiShiXianShi("请检查网络连接");
        }
        else
        {
            DateTime newTimes = DateTime.Now;
            // Last collect moment, assembled from six parts read from ShuXingDuQu; subtracting it
            // from now gives the collect time elapsed.
            var lingquDate = new DateTime(ShuXingDuQu.shuxingduqu.NianLianDanShiJianDuqu(), ShuXingDuQu.shuxingduqu.YueLianDanShiJianDuqu(), ShuXingDuQu.shuxingduqu.RiLianDanShiJianDuqu(), ShuXingDuQu.shuxingduqu.ShiLianDanShiJianDuqu(), ShuXingDuQu.shuxingduqu.FenLianDanShiJianDuqu(), ShuXingDuQu.shuxingduqu.MiaoLianDanShiJianDuqu());
            TimeSpan timelingqu = newTimes.Subtract(lingquDate);
            // Moment the star was last raised, which tishengJianhua saves; the time elapsed since
            // then drives the decay.
            var jiangdiDate = new DateTime(ShuXingDuQu.shuxingduqu.NianLianDanShengShiJianDuqu(), ShuXingDuQu.shuxingduqu.YueLianDanShengShiJianDuqu(), ShuXingDuQu.shuxingduqu.RiLianDanShengShiJianDuqu(), ShuXingDuQu.shuxingduqu.ShiLianDanShengShiJianDuqu(), ShuXingDuQu.shuxingduqu.FenLianDanShengShiJianDuqu(), ShuXingDuQu.shuxingduqu.MiaoLianDanShengShiJianDuqu());
            TimeSpan timejiangdi = newTimes.Subtract(jiangdiDate);
            print(newTimes);
            print(timejiangdi);
            print(timelingqu);
            print("4564987987982124654654");

            //--------------计算领取时间已经过了多久
            lingquTime.text = timelingqu.Hours + ":" + timelingqu.Minutes + ":" + timelingqu.Seconds;
            // Whole days count as 24 hours each, and the collect hours are capped at 12.
            shiShouhuoInt = Math.Min(12, timelingqu.Days * 24 + timelingqu.Hours);
            fenShouhuoInt = timelingqu.Minutes;
            miaoShouhuoInt = timelingqu.Seconds;
            //--------------计算领取时间已经过了多久
            print(timejiangdi.Days * 3);
            print(timejiangdi.Hours);
            // Each whole day adds only 3 decay hours. For example, 2 days 5 hours 20 minutes 10
            // seconds gives 2*3+5 = 11 hours.
            shiJiangdiInt = timejiangdi.Days * 3 + timejiangdi.Hours;
            fenJiangdiInt = timejiangdi.Minutes;
            miaoJiangdiInt = timejiangdi.Seconds;
            print(timejiangdi.Minutes.ToString());
            print(timejiangdi.Seconds.ToString());
            print(shiJiangdiInt);
            print(fenJiangdiInt);
            print(miaoJiangdiInt);
            // Removes one star for each full 8 decay hours and keeps the remainder, so 11 hours
            // becomes 3 with one star lost.
            XingjiPanDuan();
            // Converts elapsed time into remaining time against an 8-hour window counted as
            // 7:59:60, so the example's 3:20:10 becomes 4:39:50. A remainder of 0 seconds gives
            // 60, which the first tick brings down to 59.
            shiJiangdiInt = 7 - shiJiangdiInt;
            fenJiangdiInt = 59 - fenJiangdiInt;
            miaoJiangdiInt = 60 - miaoJiangdiInt;
            // Started once here; it reschedules itself every second.
            StartCoroutine(ShijianJisuan());
            print(timelingqu.Hours.ToString());
            print(timelingqu.Hours);
            dakaiBOOL = true;
            xuanzhuanBool = true;
            StartCoroutine(LiandanluXuanZhuan());
            print(newTimes.Month);
            print(newTimes.Day);
            print(newTimes.Hour);
            print(newTimes.Minute);
            print(newTimes.Second);
        }
    }

    /// <summary>
    /// Subtracts 8 hours for each star lost, never taking the star below 1. The hours are still
    /// reduced at star 1, so only the remainder below 8 stays. Values under 8, including negatives,
    /// change nothing.
    /// </summary>
    public void XingjiPanDuan()
    {
        print("执行了星际判断");
        print(shiJiangdiInt);
        if (shiJiangdiInt >= 8)
        {
            while (shiJiangdiInt >= 8)
            {
                if (PlayerPrefs.GetInt("LianDanXingji") > 1)
                {
                    PlayerPrefs.SetInt("LianDanXingji", PlayerPrefs.GetInt("LianDanXingji") - 1);
                    ShouYiXiugai();
                    XingjiZhengli(PlayerPrefs.GetInt("LianDanXingji"));
                }
                shiJiangdiInt = shiJiangdiInt - 8;
            }
        }
    }

    /// <summary>
    /// Opens the confirm panel only while the star is below the cap for ShuXingDuQu's level count;
    /// at or above the cap it shows a prompt instead.
    /// </summary>
    public void TishengXingji()
    {
        print("执行了提升星级");
        print("目前星级为" + PlayerPrefs.GetInt("LianDanXingji"));
        if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 200)
        {
            if (PlayerPrefs.GetInt("LianDanXingji") >= 6)
            {
                JieMian.jiemian.TiShiXianShi("星级已满");
            }
            else
            {
                tishengTishi.SetActive(true);
            }
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 150)
        {
            if (PlayerPrefs.GetInt("LianDanXingji") >= 5)
            {
                JieMian.jiemian.TiShiXianShi("星级已满");
            }
            else
            {
                tishengTishi.SetActive(true);
            }
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 100)
        {
            if (PlayerPrefs.GetInt("LianDanXingji") >= 4)
            {
                JieMian.jiemian.TiShiXianShi("星级已满");
            }
            else
            {
                tishengTishi.SetActive(true);
            }
        }
        else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 50)
        {
            if (PlayerPrefs.GetInt("LianDanXingji") >= 3)
            {
                JieMian.jiemian.TiShiXianShi("星级已满");
            }
            else
            {
                tishengTishi.SetActive(true);
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("LianDanXingji") >= 2)
            {
                JieMian.jiemian.TiShiXianShi("星级已满");
            }
            else
            {
                tishengTishi.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Runs tishengJianhua, which does nothing unless shengXingBool is already true.
    /// </summary>
    public void QuedingTisheng()
    {
        StartCoroutine(tishengJianhua());
    }


    /// <summary>
    /// Asks GuangGao for a reward ad with argument 3.
    /// </summary>
    public void QueDingGuanKanGuanggao()
    {
        GuangGao.guanggaoSripts.ShowRewardAdX(3);
    }

    /// <summary>
    /// Sets the star straight to the level cap rather than one step up, so a raise from star 1 with
    /// over 150 levels lands on 5.
    /// </summary>
    public IEnumerator tishengJianhua()
    {
        if (shengXingBool)
        {
            ShuXingDuQu.shuxingduqu.LingShiYongyou();
            print(ShuXingDuQu.shuxingduqu.LingShiYongyou());
            tishengTishi.SetActive(false);
            yield return new WaitForSeconds(0);
            DateTime newTimes = DateTime.Now;
            print("执行了确定提升");
            int xingji = PlayerPrefs.GetInt("LianDanXingji");
            print(xingji);
            if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 200)
            {
                xingji = 6;
            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 150)
            {
                xingji = 5;
            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 100)
            {
                xingji = 4;
            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 50)
            {
                xingji = 3;
            }
            else
            {
                xingji = 2;
            }

            PlayerPrefs.SetInt("LianDanXingji", xingji);

            XingjiZhengli(xingji);
            // Restarts the decay countdown at a full 8:0:0 and saves the matching timestamp next,
            // so a later duqu measures elapsed time from this moment.
            shiJiangdiInt = 8;
            fenJiangdiInt = 0;
            miaoJiangdiInt = 0;
            ShuXingDuQu.shuxingduqu.ShiJianLianDanShengBaoCun(newTimes.Year, newTimes.Month, newTimes.Day, newTimes.Hour, newTimes.Minute, newTimes.Second);
            print(xingji);
            ShouYiXiugai();
            tishengTishi.SetActive(false);
            shengXingBool = false;
            JieMian.jiemian.TiShiXianShi("提升成功");
        }
    }

    public void QuxiaoTisheng()
    {
        print("执行了取消提升");
        tishengTishi.SetActive(false);
    }

    /// <summary>
    /// Both texts show the per-hour rates for the star currently in PlayerPrefs, so callers must
    /// save a new star before calling this.
    /// </summary>
    void ShouYiXiugai()
    {
        ShouyiTexts[0].text = ShuXingDuQu.shuxingduqu.LianDanJinbiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) + "/小时";
        ShouyiTexts[1].text = ShuXingDuQu.shuxingduqu.LianDanZuanshiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) + "/小时";
    }


    /// <summary>
    /// Ticks once a second and starts a fresh copy of itself at the end, so it runs until the
    /// object is disabled or destroyed. Starting it a second time runs two tickers, and both timers
    /// then move twice per second.
    /// </summary>
    public IEnumerator ShijianJisuan()
    {
        yield return new WaitForSeconds(1);
        // The countdown borrows seconds into minutes and minutes into hours. After 0:0:0, the next
        // tick takes the hour to -1 and shows that once, and the tick after that takes the else
        // branch.
        if (shiJiangdiInt >= 0)
        {
            miaoJiangdiInt--;
            if (miaoJiangdiInt < 0)
            {
                miaoJiangdiInt = 59;
                fenJiangdiInt--;
            }

            if (fenJiangdiInt < 0)
            {
                fenJiangdiInt = 59;
                shiJiangdiInt--;
            }

            xingjiJiangdiTime.text = shiJiangdiInt + ":" + fenJiangdiInt + ":" + miaoJiangdiInt 

                + " 后星级降低";
        }
        else
        {
            // Drops one star but never below 1, refreshes the yields and star images, and restarts
            // the window at 8:0:0.
            if (PlayerPrefs.GetInt("LianDanXingji") > 1)
            {
                PlayerPrefs.SetInt("LianDanXingji", PlayerPrefs.GetInt("LianDanXingji") - 1);
                ShouYiXiugai();
                XingjiZhengli(PlayerPrefs.GetInt("LianDanXingji"));
            }

            shiJiangdiInt = 8;
            miaoJiangdiInt = 0;
            fenJiangdiInt = 0;
        }

        // Collect time counts up, carrying at 60, until it reaches 12 hours, then stays pinned at
        // 12:0:0.
        if (shiShouhuoInt < 12)
        {
            miaoShouhuoInt++;
            if (miaoShouhuoInt >= 60)
            {
                fenShouhuoInt++;
                miaoShouhuoInt = 0;
            }

            if (fenShouhuoInt >= 60)
            {
                fenShouhuoInt = 0;
                shiShouhuoInt++;
            }

            lingquTime.text = shiShouhuoInt + ":" + fenShouhuoInt + ":" + miaoShouhuoInt;
        }
        else
        {
            shiShouhuoInt = 12;
            fenShouhuoInt = 0;
            miaoShouhuoInt = 0;
            lingquTime.text = 12 + ":" + fenShouhuoInt + ":" + miaoShouhuoInt;
        }

        StartCoroutine(ShijianJisuan());
    }

    /// <summary>
    /// Requires at least one whole hour, so 0:59:59 of collect time pays nothing.
    /// </summary>
    public void QueDingShouhuo()
    {
        if (shiShouhuoInt >= 1)
        {
            StartCoroutine(QueDingShouhuox());
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("超过1小时才能领取");
        }
    }

    /// <summary>
    /// The hours are copied and zeroed before the first yield, so ticks during the animation count
    /// from zero hours. The payout is the current star's per-hour rate times whole hours; for
    /// example, a rate of 100 for 3 hours gives 300.
    /// </summary>
    IEnumerator QueDingShouhuox()
    {
        print(shiShouhuoInt);
        if (shiShouhuoInt > 0)
        {
            int shishouhuoLinshi = shiShouhuoInt;
            shiShouhuoInt = 0;
            yujishouyiText[0].text = (ShuXingDuQu.shuxingduqu.LianDanJinbiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) * shishouhuoLinshi) + "";

            yujishouyiText[1].text = (ShuXingDuQu.shuxingduqu.LianDanZuanshiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) * shishouhuoLinshi) + "";

            // Shrinks and spins indices 0 and 1 away over one second, pops 2 and 3 up to 1.3
            // scale, settles them at 1, then restores 0 and 1 after two more seconds.
            shouhuoDonghuaGOBS[0].transform.DOScale(new Vector3(0, 0, 0), 1);
            shouhuoDonghuaGOBS[0].transform.DORotate(new Vector3(0, 0, -360), 1, RotateMode.FastBeyond360);
            shouhuoDonghuaGOBS[1].transform.DOScale(new Vector3(0, 0, 0), 1);
            shouhuoDonghuaGOBS[1].transform.DORotate(new Vector3(0, 0, -360), 1, RotateMode.FastBeyond360);
            yield return new WaitForSeconds(1);
            shouhuoDonghuaGOBS[2].SetActive(true);
            shouhuoDonghuaGOBS[3].SetActive(true);
            shouhuoDonghuaGOBS[2].transform.localScale = new Vector3(0, 0, 0);
            shouhuoDonghuaGOBS[2].transform.DOScale(new Vector3(1.3f, 1.3f, 1.3f), 0.3f);
            shouhuoDonghuaGOBS[3].transform.localScale = new Vector3(0, 0, 0);
            shouhuoDonghuaGOBS[3].transform.DOScale(new Vector3(1.3f, 1.3f, 1.3f), 0.3f);
            yield return new WaitForSeconds(0.3f);
            shouhuoDonghuaGOBS[2].transform.DOScale(new Vector3(1f, 1f, 1f), 0.2f);
            shouhuoDonghuaGOBS[3].transform.DOScale(new Vector3(1f, 1f, 1f), 0.2f);
            yield return new WaitForSeconds(2);
            shouhuoDonghuaGOBS[0].SetActive(true);
            shouhuoDonghuaGOBS[1].SetActive(true);
            shouhuoDonghuaGOBS[0].transform.DORotate(new Vector3(0, 0, 360), 1, RotateMode.FastBeyond360);
            shouhuoDonghuaGOBS[1].transform.DORotate(new Vector3(0, 0, 360), 1, RotateMode.FastBeyond360);
            shouhuoDonghuaGOBS[0].transform.DOScale(new Vector3(1, 1, 1), 0.5f);
            shouhuoDonghuaGOBS[1].transform.DOScale(new Vector3(1, 1, 1), 0.5f);
            shouhuoDonghuaGOBS[2].SetActive(false);
            shouhuoDonghuaGOBS[3].SetActive(false);

            DateTime newTimes = DateTime.Now;
            // Saves the collect moment as six PlayerPrefs ints.
            PlayerPrefs.SetInt("LianDanNian", newTimes.Year);
            PlayerPrefs.SetInt("LianDanYue", newTimes.Month);
            PlayerPrefs.SetInt("LianDanRi", newTimes.Day);
            PlayerPrefs.SetInt("LianDanShi", newTimes.Hour);
            PlayerPrefs.SetInt("LianDanFen", newTimes.Minute);
            PlayerPrefs.SetInt("LianDanMiao", newTimes.Second);

            // Same product as the preview text above, recomputed after the animation from the star
            // stored at this point.
            int jinbi = ShuXingDuQu.shuxingduqu.LianDanJinbiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) * shishouhuoLinshi;
            int zuanshi = ShuXingDuQu.shuxingduqu.LianDanZuanshiShouyiDuqu(PlayerPrefs.GetInt("LianDanXingji")) * shishouhuoLinshi;
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jinbi);
            ShuXingDuQu.shuxingduqu.LingShiBaoCun(zuanshi);

            JieMian.jiemian.HuobiHuodeD(2, jinbi, 3, zuanshi, 0, 0, 0, 0, 0, 0, 0, 0, 2);
            JieMian.jiemian.ZhuHuoBiGengxin();
            JieMian.jiemian.TiShiXianShi("领取成功");
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("尚未结丹");
        }
    }

    /// <summary>
    /// Only stops the rotation loop: the current 5-second spin finishes and is not rescheduled.
    /// </summary>
    public void GuanbiLiandanlu()
    {
        xuanzhuanBool = false;
    }

    /// <summary>
    /// Spins image 0 to -720 degrees and image 1 to 540 degrees over 5 seconds, then repeats while
    /// xuanzhuanBool stays true.
    /// </summary>
    IEnumerator LiandanluXuanZhuan()
    {
        if (xuanzhuanBool)
        {
            liandanluImages[0].transform.DORotate(new Vector3(0, 0, -720), 5, RotateMode.FastBeyond360);
            liandanluImages[1].transform.DORotate(new Vector3(0, 0, 540), 5, RotateMode.FastBeyond360);
        }

        yield return new WaitForSeconds(5f);
        if (xuanzhuanBool)
        {
            StartCoroutine(LiandanluXuanZhuan());
        }
    }
}
