/*
 * Drives the game through the base class's Tap and Wait calls and reads the outcome from on-screen
 * texts, object activity and the saved PlayerPrefs values. Tip reads toasts. WeekStartedAgo
 * rewrites the stored week start so that a reset or a countdown can be checked without real
 * waiting.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Weekly activities (tabs, tiers, weekly reset) and achievements (tiers, red dot).
public class ActivityTests : GameTest
{
    // The newest toast.
    static string Tip() => EngineLoop.SceneObjects.Where(o => o.name == "tishi")
        .Select(o => o.GetComponent<Text>()).Last(t => t != null).text;

    /// <summary>
    /// Passes the six parts of the local date and time that lies `ago` before now to
    /// ShijianHuodongBaocun, which the tests use as the current week's start.
    /// </summary>
    static void WeekStartedAgo(TimeSpan ago)
    {
        var t = DateTime.Now - ago;
        ShuXingDuQu.shuxingduqu.ShijianHuodongBaocun(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);
    }

    [Fact]
    public void ActivityTiersPayOnceAWeekFromTheWeeksProgress()
    {
        Tap("JieMian.GMZuanshi");
        Tap("JieMian.Jiemian11");
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(5f);
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(5f);
        Tap("JieMian.HuodongJiemianKaiqi");
        Assert.True(JieMian.jiemian.huodongJiemian.activeSelf);
        Assert.Equal("通过关卡(0/5)", Text("huodongMiaoshuTexts[0]"));
        Tap("HuoDong.Huodong2");
        Assert.Equal("招募卷消耗(20/15)", Text("huodongMiaoshuTexts[0]"));
        Tap("HuoDong.Lingqu1");
        Assert.Equal("领取成功", Tip());
        Assert.Equal(10000, PlayerPrefs.GetInt("JinBi"));
        // Traced: 100000 after the GM tap, less 600 for the two ten-draws, plus 20 paid by the
        // first tier.
        Assert.Equal(100000 - 600 + 20, PlayerPrefs.GetInt("LingShi"));
        Tap("HuoDong.Lingqu1");
        Assert.Equal("已经领取过了", Tip());
        Tap("HuoDong.Lingqu2");
        Assert.Equal("未达到要求", Tip());
        Tap("HuoDong.GuanbiHuodong");
        Assert.False(JieMian.jiemian.huodongJiemian.activeSelf);

        // Moving the week's start eight days back makes the next opening of the screen start a new
        // week, so the consumption count and the tier's claim record both read 0.
        WeekStartedAgo(TimeSpan.FromDays(8));
        Tap("JieMian.HuodongJiemianKaiqi");
        Tap("HuoDong.Huodong2");
        Assert.Equal("招募卷消耗(0/15)", Text("huodongMiaoshuTexts[0]"));
        Assert.Equal(0, PlayerPrefs.GetInt("Huodong2LingquShu1"));
    }

    [Fact]
    public void WeeklyCountdownBorrowsMinutesAndHoursAs59()
    {
        WeekStartedAgo(TimeSpan.FromSeconds(3598));
        Tap("JieMian.HuodongJiemianKaiqi");
        // 3598 seconds is two short of a whole hour. Waiting just past the shown seconds field
        // makes the countdown cross that hour, so minutes and seconds must both wrap to 59.
        int seconds = int.Parse(Text("daojishiText").Split(':')[2]);
        Wait(seconds + 1.5f);
        Assert.Equal("166:59:59", Text("daojishiText"));
    }

    [Fact]
    public void AchievementsClaimTierByTierAndTheRedDotFollows()
    {
        var chengjiu = ChengJiuJieMian.chengjiujiemianSprites;
        Assert.False(chengjiu.hongdianImage.gameObject.activeSelf);
        Tap("JieMian.GMJinbi");
        Tap("JieMian.JieMian0");
        Assert.True(chengjiu.hongdianImage.gameObject.activeSelf);

        Tap("JieMian.XinshouChengjiuJiemianKaiqi");
        Assert.True(chengjiu.xinshouChengjiuGOB.activeSelf);
        Assert.Equal("获得金币(100K/50K)", Text("chengjiuMiaoshuTexts[2]"));
        Tap("ChengJiuJieMian.Lingqu3");
        Assert.Equal("获得金币(100K/100K)", Text("chengjiuMiaoshuTexts[2]"));
        // After two claims the next target is above the 100K earned, so the third tap is refused,
        // two tiers stay recorded and the currency shows 20.
        Tap("ChengJiuJieMian.Lingqu3");
        Tap("ChengJiuJieMian.Lingqu3");
        Assert.Equal("未达到要求", Tip());
        Assert.Equal(2, PlayerPrefs.GetInt("chengjiuRenwu3"));
        Assert.Equal("20", Text("zhujiemianHuoBi[2]"));

        Tap("ChengJiuJieMian.ChengjiuJiemianGuanbi");
        Assert.False(chengjiu.xinshouChengjiuGOB.activeSelf);
        Assert.False(chengjiu.hongdianImage.gameObject.activeSelf);
    }

    [Fact]
    public void AchievementsStopAfterTheirLastTier()
    {
        // The progress values are far above the early targets and each tier counter sits one short
        // of its end, so one claim per achievement is paid and the next is refused.
        PlayerPrefs.SetInt("HuodeJinbiChengjiu", 10000000);
        PlayerPrefs.SetInt("chengjiuRenwu3", 23);
        PlayerPrefs.SetInt("ZhaoMuChengjiu", 10000);
        PlayerPrefs.SetInt("chengjiuRenwu4", 24);
        Tap("JieMian.XinshouChengjiuJiemianKaiqi");
        Tap("ChengJiuJieMian.Lingqu3");
        Assert.Equal("领取成功", Tip());
        Tap("ChengJiuJieMian.Lingqu3");
        Assert.Equal("未达到要求", Tip());
        // 10000000 is shown in thousands as 10000K, against the final target.
        Assert.Equal("获得金币(10000K/1000000K)", Text("chengjiuMiaoshuTexts[2]"));

        Tap("ChengJiuJieMian.Lingqu4");
        Assert.Equal("领取成功", Tip());
        Tap("ChengJiuJieMian.Lingqu4");
        Assert.Equal("未达到要求", Tip());
        Assert.Equal(25, PlayerPrefs.GetInt("chengjiuRenwu4"));
        Assert.Equal("20", Text("zhujiemianHuoBi[2]"));
    }
}
