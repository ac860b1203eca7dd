/*
 * Tracks elapsed real time for several timed features by saving local clock stamps through
 * ShuXingDuQu and measuring the span from each stamp to now. Awake fills any stamp whose saved
 * year reads 0 with the current time, seeds the base stamp on first run, and then starts the shop
 * recalculation. The shop and challenge routines turn whole blocks of elapsed hours into refill
 * counts in PlayerPrefs. Each moves its stamp forward by the time it used and hands the remainder
 * to a countdown on another screen. HuoQuShiJian measures time since the base stamp for the chest
 * progress and idle-time label, and GengXinJiangli repeats it every 5 seconds while xunhuanBool
 * stays true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShiJian : MonoBehaviour
{
    private string timeURL = "http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=2";

    /// <summary>
    /// Set to the most recent instance in Awake; other scripts reach this component through it.
    /// </summary>
    public static ShiJian shijian;
    /// <summary>
    /// Gate for the 5-second repeat in XunhuanShiJian; clearing it stops the chain at its next
    /// scheduled call.
    /// </summary>
    public bool xunhuanBool;

    public void Awake()
    {
        shijian = this;

        // GetString returns an empty string for a missing key, so this branch runs until key "465"
        // is set to "1" below, once per set of saved preferences.
        if (PlayerPrefs.GetString("465") == "")
        {
            print("这里读了");
            // Saves now as the base stamp that HuoQuShiJian later measures from.
            ShuXingDuQu.shuxingduqu.ShiJianBaoCun0(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            // The coroutine runs at once up to its first yield, so when online it writes all six
            // stamps before the flag below is set.
            StartCoroutine(ChuShiBaocunShiJian());
            PlayerPrefs.SetString("465", "1");
            print(ShuXingDuQu.shuxingduqu.NianShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.YueShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.RiShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.ShiShiJianDuqu());
            // Both branches start the shop recalculation here; its first yield puts off reading
            // the shop stamp until after the zero checks below have run.
            ShangChengShijianChongxinHuoqu();
        }
        else
        {
            print("有问题");
            print(ShuXingDuQu.shuxingduqu.NianShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.YueShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.RiShiJianDuqu());
            print(ShuXingDuQu.shuxingduqu.ShiShiJianDuqu());
            ShangChengShijianChongxinHuoqu();
        }

        // A saved year of 0 is taken as no stamp, and the stamp is set to now so the DateTime
        // constructors elsewhere get a valid date instead of throwing ArgumentOutOfRangeException
        // on year 0; the blocks below do the same for the other four stamps.
        if (ShuXingDuQu.shuxingduqu.NianLianDanShiJianDuqu() == 0)
        {
            System.DateTime day = System.DateTime.Now;//获取现在时间

            System.DateTime data2 = System.DateTime.Now;//获取现在时间
            System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间
            ShuXingDuQu.shuxingduqu.ShiJianLianDanBaoCun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);
        }

        if (ShuXingDuQu.shuxingduqu.NianLianDanShengShiJianDuqu() == 0)
        {
            System.DateTime day = System.DateTime.Now;//获取现在时间

            System.DateTime data2 = System.DateTime.Now;//获取现在时间
            System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间
            ShuXingDuQu.shuxingduqu.ShiJianLianDanShengBaoCun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);
        }

        //商城时间0
        if (ShuXingDuQu.shuxingduqu.NianShangChengjinbiShijianDuqu() == 0)
        {
            System.DateTime day = System.DateTime.Now;//获取现在时间

            System.DateTime data2 = System.DateTime.Now;//获取现在时间
            System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间
            ShuXingDuQu.shuxingduqu.ShijianShangChengJinbiBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);
        }

        //活动时间0
        if (ShuXingDuQu.shuxingduqu.NianHuodongShijianDuqu() == 0)
        {
            System.DateTime day = System.DateTime.Now;//获取现在时间

            System.DateTime data2 = System.DateTime.Now;//获取现在时间
            System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间
            ShuXingDuQu.shuxingduqu.ShijianHuodongBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);
        }

        //运中界时间0
        if (ShuXingDuQu.shuxingduqu.NianYunzhongjieShijianDuqu() == 0)
        {
            System.DateTime day = System.DateTime.Now;//获取现在时间

            System.DateTime data2 = System.DateTime.Now;//获取现在时间
            System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间
            ShuXingDuQu.shuxingduqu.ShijianYunzhongjieBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);
        }
    }

    /// <summary>
    /// Starts one HuoQuShiJian run and schedules itself again in 5 seconds through Invoke, so the
    /// check repeats for as long as xunhuanBool is true.
    /// </summary>
    public void XunhuanShiJian()
    {
        if (xunhuanBool == true)
        {
            StartCoroutine(HuoQuShiJian());
            Invoke("XunhuanShiJian", 5);
        }
    }

    /// <summary>
    /// Turns the flag on and makes the first call; calling it again while a chain is running adds a
    /// second chain, since Invoke keeps every pending call.
    /// </summary>
    public void GengXinJiangli()
    {
        xunhuanBool = true;
        XunhuanShiJian();
    }

    /// <summary>
    /// First-run seeding writes the same current time into the base stamp and all five feature
    /// stamps, then sets the idle label. Offline, it waits one frame, shows the network hint and
    /// carries on with the local clock.
    /// </summary>
    IEnumerator ChuShiBaocunShiJian()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            yield return 0; JieMian.jiemian.TiShiXianShi("请检查网络连接");
        }

        System.DateTime day = System.DateTime.Now;//获取现在时间

        System.DateTime data2 = System.DateTime.Now;//获取现在时间
        // Both values come from the clock within the same call, so ts is a near-zero span and the
        // label below takes the else branch, showing about 0:0:0.
        System.TimeSpan ts = data2.Subtract(day);//用相隔时间减现在时间

        int Ri = ts.Days;
        int Shi = ts.Hours;
        // Fen adds 1 to the minutes and is only printed.
        int Fen = ts.Minutes + 1;
        int Miao = ts.Seconds;

        ShuXingDuQu.shuxingduqu.ShiJianBaoCun0(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        //挂机时间0
        ShuXingDuQu.shuxingduqu.ShiJianLianDanBaoCun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        //联单时间0
        ShuXingDuQu.shuxingduqu.ShiJianLianDanShengBaoCun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        //商城时间0
        ShuXingDuQu.shuxingduqu.ShijianShangChengJinbiBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        //活动时间0
        ShuXingDuQu.shuxingduqu.ShijianHuodongBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        //运中界时间0
        ShuXingDuQu.shuxingduqu.ShijianYunzhongjieBaocun(data2.Year, data2.Month, data2.Day, data2.Hour, data2.Minute, data2.Second);

        // Same 12-hour cap as in HuoQuShiJian.
        if (ts.Hours > 11 || ts.Days > 0)
        {
            JieMian.jiemian.guajiShiJianText.text = "挂机时间:" + 12 + ":" + 0 + ":" + 0;
        }
        else
        {
            JieMian.jiemian.guajiShiJianText.text = "挂机时间:" + ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;
        }

        print(Ri);
        print(Shi);
        print(Fen);
        print(Miao);
        print(ts.Days.ToString() + "天");
        print(ts.Hours.ToString() + "小时");
        print(ts.Minutes.ToString() + "分");
        print(ts.Seconds.ToString() + "秒");
        Debug.Log(data2);
        print(data2.Month);
        print(data2.Day);
        print(data2.Hour);
        print(data2.Minute);
        print(data2.Second);
    }

    //获取当前时间，计算时间差
    public IEnumerator HuoQuShiJian()
    {
        // Offline it waits a frame, shows the hint, and still goes on using the local clock.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            yield return 0;
            JieMian.jiemian.TiShiXianShi("请检查网络连接");
        }

        System.DateTime day = System.DateTime.Now;//获取现在时间

        print(ShuXingDuQu.shuxingduqu.NianShiJianDuqu());
        print(ShuXingDuQu.shuxingduqu.YueShiJianDuqu());
        print(ShuXingDuQu.shuxingduqu.RiShiJianDuqu());
        print(ShuXingDuQu.shuxingduqu.ShiShiJianDuqu());

        // Current time fields go into shijianNYRSFM in the order year, month, day, hour, minute,
        // second.
        JieMian.jiemian.shijianNYRSFM[0] = day.Year;
        JieMian.jiemian.shijianNYRSFM[1] = day.Month;
        JieMian.jiemian.shijianNYRSFM[2] = day.Day;
        JieMian.jiemian.shijianNYRSFM[3] = day.Hour;
        JieMian.jiemian.shijianNYRSFM[4] = day.Minute;
        JieMian.jiemian.shijianNYRSFM[5] = day.Second;
        // Base stamp written by ShiJianBaoCun0; the constructor throws if any stored field is out
        // of range, such as a year of 0 before seeding.
        System.DateTime day2 = new System.DateTime(ShuXingDuQu.shuxingduqu.NianShiJianDuqu(), ShuXingDuQu.shuxingduqu.YueShiJianDuqu(), ShuXingDuQu.shuxingduqu.RiShiJianDuqu(), ShuXingDuQu.shuxingduqu.ShiShiJianDuqu(), ShuXingDuQu.shuxingduqu.FenShiJianDuqu(), ShuXingDuQu.shuxingduqu.MiaoShiJianDuqu());    //根据传过来时间获取的事件资料

        // Elapsed is now minus base; if the clock was set back behind the stamp, the span is
        // negative and its parts are negative or zero.
        System.TimeSpan ts = day.Subtract(day2);//用相隔时间减现在时间

        int Ri = ts.Days;
        int Shi = ts.Hours;
        int Fen = ts.Minutes;
        int Miao = ts.Seconds;

        print(ts.Hours.ToString());
        print(ts.Hours);

        // The flag is set before BaoXiangJinDu receives the days, hours, minutes and seconds since
        // the base stamp.
        JieMian.jiemian.baoxiangkaiqi = true;
        JieMian.jiemian.BaoXiangJinDu(Ri, Shi, Fen, Miao);

        // Hours only runs 0 to 23 within a day, so Days > 0 catches spans of a day or more. For
        // example, 13 h gives "挂机时间:12:0:0" and 3 h 5 m 9 s gives "挂机时间:3:5:9", with no zero
        // padding.
        if (ts.Hours > 11 || ts.Days > 0)
        {
            JieMian.jiemian.guajiShiJianText.text = "挂机时间:" + 12 + ":" + 0 + ":" + 0;
        }
        else
        {
            JieMian.jiemian.guajiShiJianText.text = "挂机时间:" + ts.Hours + ":" + ts.Minutes + ":" + ts.Seconds;
        }

        //珍贵的奖励
        JieMian.jiemian.jiangliTanchuang.SetActive(true);

        Debug.Log(day);
        print(day.Month);
        print(day.Day);
        print(day.Hour);
        print(day.Minute);
        print(day.Second);
    }

    //重新计算商城时间
    public void ShangChengShijianChongxinHuoqu()
    {
        // Captured once and passed in, so the stamp updates in the loop and the countdown all use
        // one moment.
        System.DateTime day = System.DateTime.Now;//获取现在时间
        StartCoroutine(shangChengShijian(day));
    }

    IEnumerator shangChengShijian(System.DateTime time)
    {
        // Yields before reading the stamp. When called from Awake, the zero checks there run
        // first, so a shop stamp that was missing has been set to now by the time it is read.
        yield return new WaitForSeconds(0f);
        print("商城的时间开始读取了xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");

        System.DateTime data2 = new System.DateTime(ShuXingDuQu.shuxingduqu.NianShangChengjinbiShijianDuqu(), ShuXingDuQu.shuxingduqu.YueShangChengjinbiShijianDuqu(), ShuXingDuQu.shuxingduqu.RIShangChengjinbiShijianDuqu(), ShuXingDuQu.shuxingduqu.ShiShangChengjinbiShijianDuqu(), ShuXingDuQu.shuxingduqu.FenShangChengjinbiShijianDuqu(), ShuXingDuQu.shuxingduqu.MiaoShangChengjinbiShijianDuqu());    //根据传过来时间获取的事件资料
        // Elapsed since the shop stamp; Days counts whole days and Hours only the 0 to 23
        // remainder.
        System.TimeSpan ts = time.Subtract(data2);//用相隔时间减现在时间

        int statistics_day_time = ts.Days;    //只差天数
        int statistics_hour_time = ts.Hours;    //只差小时数
        int statistics_min_time = ts.Minutes;    //只差分钟数
        int statistics_sec_time = ts.Seconds;    //只差秒数
        print(statistics_day_time);
        print(statistics_hour_time);
        print(statistics_min_time);
        print(statistics_sec_time);

        // Shop refill rule. More than one whole day sets both counts straight to 6. Exactly one
        // day adds 4 to each and 4 h to the hour remainder, since 24 = 4×5 + 4, and the loop then
        // goes on with those hours. With no whole days, each full 5 hours adds 1. Counts are
        // capped at 6 after every step. For example, 1 day 7 h gives +4, then +2 for two 5-hour
        // blocks, and leaves 1 h.
        while (statistics_hour_time >= 5 || statistics_day_time > 0)
        {
            if (statistics_day_time > 1)
            {
                PlayerPrefs.SetInt("ShangchengjinbiCishu", 6);
                PlayerPrefs.SetInt("ShangchengzuanshiCishu", 6);
                statistics_day_time = 0;
                statistics_hour_time = 0;
            }
            else if (statistics_day_time == 1)
            {
                statistics_day_time = 0;
                statistics_hour_time += 4;
                PlayerPrefs.SetInt("ShangchengjinbiCishu", PlayerPrefs.GetInt("ShangchengjinbiCishu") + 4);
                PlayerPrefs.SetInt("ShangchengzuanshiCishu", PlayerPrefs.GetInt("ShangchengzuanshiCishu") + 4);
                if (PlayerPrefs.GetInt("ShangchengjinbiCishu") > 6)
                {
                    PlayerPrefs.SetInt("ShangchengjinbiCishu", 6);
                }
                if (PlayerPrefs.GetInt("ShangchengzuanshiCishu") > 6)
                {
                    PlayerPrefs.SetInt("ShangchengzuanshiCishu", 6);
                }
            }
            else if (statistics_day_time == 0)
            {
                statistics_hour_time -= 5;//去5小时，之后兑换
                PlayerPrefs.SetInt("ShangchengjinbiCishu", PlayerPrefs.GetInt("ShangchengjinbiCishu") + 1);
                if (PlayerPrefs.GetInt("ShangchengjinbiCishu") > 6)
                {
                    PlayerPrefs.SetInt("ShangchengjinbiCishu", 6);
                }
                PlayerPrefs.SetInt("ShangchengzuanshiCishu", PlayerPrefs.GetInt("ShangchengzuanshiCishu") + 1);
                if (PlayerPrefs.GetInt("ShangchengzuanshiCishu") > 6)
                {
                    PlayerPrefs.SetInt("ShangchengzuanshiCishu", 6);
                }
            }
            // The shop stamp is rewritten on every pass that grants refills, to the passed-in time
            // less the time not yet used, so the next check measures from the same point as the
            // countdown below.
            System.DateTime kaishi = time - new System.TimeSpan(statistics_hour_time, statistics_min_time, statistics_sec_time);
            ShuXingDuQu.shuxingduqu.ShijianShangChengJinbiBaocun(kaishi.Year, kaishi.Month, kaishi.Day, kaishi.Hour, kaishi.Minute, kaishi.Second);
        }

        // Countdown to the next 5-hour refill is 4 minus leftover hours, 59 minus minutes and 60
        // minus seconds; a leftover of 1 h 20 m 30 s gives 3, 39, 30. A stamp later than time
        // gives a negative span, skips the loop and yields values above these starting numbers.
        ShangDianJieMian.shangdianJiemian.shiJiangdiInt = 4;
        ShangDianJieMian.shangdianJiemian.shiJiangdiInt = ShangDianJieMian.shangdianJiemian.shiJiangdiInt - statistics_hour_time;
        ShangDianJieMian.shangdianJiemian.fenJiangdiInt = 59;
        ShangDianJieMian.shangdianJiemian.fenJiangdiInt = ShangDianJieMian.shangdianJiemian.fenJiangdiInt - statistics_min_time;
        ShangDianJieMian.shangdianJiemian.miaoJiangdiInt = 60;
        ShangDianJieMian.shangdianJiemian.miaoJiangdiInt = ShangDianJieMian.shangdianJiemian.miaoJiangdiInt - statistics_sec_time;
        // Starts the shop screen's countdown with the values just set.
        ShangDianJieMian.shangdianJiemian.ShijianJianshaoxx();
    }

    //重新计算运中界时间
    public void YunzhongjieShijian()
    {
        // Same scheme as the shop but with 10-hour blocks and a cap of 3. It runs at once with no
        // yield, so the challenge stamp must already hold a valid date.
        System.DateTime day = System.DateTime.Now;//获取现在时间

        System.DateTime data2 = new System.DateTime(ShuXingDuQu.shuxingduqu.NianYunzhongjieShijianDuqu(), ShuXingDuQu.shuxingduqu.YueYunzhongjieShijianDuqu(), ShuXingDuQu.shuxingduqu.RiYunzhongjieShijianDuqu(), ShuXingDuQu.shuxingduqu.ShiYunzhongjieShijianDuqu(), ShuXingDuQu.shuxingduqu.FenYunzhongjieShijianDuqu(), ShuXingDuQu.shuxingduqu.MiaoYunzhongjieShijianDuqu());

        System.TimeSpan ts = day.Subtract(data2);//用相隔时间减现在时间

        int statistics_day_time = ts.Days;    //只差天数
        int statistics_hour_time = ts.Hours;    //只差小时数
        int statistics_min_time = ts.Minutes;   //只差分钟数
        int statistics_sec_time = ts.Seconds;    //只差秒数
        // More than one day sets the count straight to 3. Exactly one day makes the save call
        // twice, for the two 10-hour blocks in 24 h, and adds the 4 h left over to the hours,
        // which the loop then goes on with. With no days, each 10 h makes one save call. For
        // example, 1 day 6 h makes two calls, leaves hours at 10, makes one more call and ends
        // with 0 h.
        while (statistics_hour_time >= 10 || statistics_day_time > 0)
        {
            if (statistics_day_time > 1)
            {
                PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", 3);
                statistics_day_time = 0;
                statistics_hour_time = 0;
            }
            else if (statistics_day_time == 1)
            {

                statistics_day_time = 0;
                ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
                ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
                statistics_hour_time += 4;
                // When the read count exceeds 3, the key is written back as 3.
                if (ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu() > 3)
                {
                    PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", 3);
                }
            }
            else if (statistics_day_time == 0)
            {
                statistics_hour_time -= 10;//去10小时，之后兑换
                ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
                if (ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuDuqu() > 3)
                {
                    PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", 3);
                }
            }
            // The challenge stamp moves to now less the time not yet used on each granting pass, so
            // the following call measures from the same point as the countdown below.
            System.DateTime kaishi = day - new System.TimeSpan(statistics_hour_time, statistics_min_time, statistics_sec_time);
            ShuXingDuQu.shuxingduqu.ShijianYunzhongjieBaocun(kaishi.Year, kaishi.Month, kaishi.Day, kaishi.Hour, kaishi.Minute, kaishi.Second);
        }

        // Countdown to the next 10-hour block is 9 minus hours, 59 minus minutes and 59 minus
        // seconds; a leftover of 2 h 15 m 40 s gives 7, 44, 19.
        YunZhongJie.yunzhongjieScirpts.shijiangdiInt = 9;
        YunZhongJie.yunzhongjieScirpts.shijiangdiInt = YunZhongJie.yunzhongjieScirpts.shijiangdiInt - statistics_hour_time;
        YunZhongJie.yunzhongjieScirpts.fenjiangdiInt = 59;
        YunZhongJie.yunzhongjieScirpts.fenjiangdiInt = YunZhongJie.yunzhongjieScirpts.fenjiangdiInt - statistics_min_time;
        YunZhongJie.yunzhongjieScirpts.miaojiangdiInt = 59;
        YunZhongJie.yunzhongjieScirpts.miaojiangdiInt = YunZhongJie.yunzhongjieScirpts.miaojiangdiInt - statistics_sec_time;
    }

    //年 月 日 时 分 秒
    public int NianDuqu()
    {
        // Each getter reads the clock separately, so fields taken in separate calls can straddle a
        // boundary: at 10:59:59.9, ShiDuqu may return 10 and a later FenDuqu 0.
        return System.DateTime.Now.Year;
    }
    public int YueDuqu()
    {
        return System.DateTime.Now.Month;
    }
    public int RiDuqu()
    {
        return System.DateTime.Now.Day;
    }
    public int ShiDuqu()
    {
        return System.DateTime.Now.Hour;
    }
    public int FenDuqu()
    {
        return System.DateTime.Now.Minute;
    }
    public int MiaoDuqu()
    {
        return System.DateTime.Now.Second;
    }
}
