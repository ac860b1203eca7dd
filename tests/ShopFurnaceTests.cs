/*
 * Checks the alchemy furnace screen (Jiemian12) and the shop screen (Jiemian10) by driving them
 * with taps and waits. Each test first saves a past timestamp through a ShuXingDuQu save method,
 * then opens the screen and reads on-screen texts and PlayerPrefs. Elapsed time is counted in
 * whole periods. Any part of a period that is left over is carried into the countdown that is
 * shown, and that countdown has to survive the ChongXinScren0 restart.
 */
using System;
using UnityEngine;
using Xunit;

// The alchemy furnace (open, hourly income, upgrade through an ad) and the shop's refill countdown.
public class ShopFurnaceTests : GameTest
{
    [Fact]
    public void FurnaceOpensAtLevelTenPaysWholeHoursAndUpgradesThroughAnAd()
    {
        // 3 h 20 min ago pays for only 3 whole hours, so the gold check at the collection is
        // exactly three times the hourly amount.
        var collected = DateTime.Now.AddHours(-3).AddMinutes(-20);
        ShuXingDuQu.shuxingduqu.ShiJianLianDanBaoCun(collected.Year, collected.Month, collected.Day, collected.Hour, collected.Minute, collected.Second);
        Tap("JieMian.Jiemian12");
        Assert.Equal("10级开放炼丹炉系统", Text("tishi"));
        // One GM experience tap is enough to pass the level-10 gate that the previous tap hit.
        Tap("JieMian.GMjingYan");
        Wait(1f);
        Tap("JieMian.Jiemian12");
        Assert.True(JieMian.jiemian.jiemianZong[12].activeSelf);

        Tap("LianDanLu.QueDingShouhuo");
        Wait(5f);
        Assert.Equal(3 * ShuXingDuQu.shuxingduqu.LianDanJinbiShouyiDuqu(1), PlayerPrefs.GetInt("JinBi"));
        // Tapping collect again at once is refused, because less than an hour has passed since the
        // collection.
        Tap("LianDanLu.QueDingShouhuo");
        Assert.Equal("超过1小时才能领取", Text("tishi"));
        // The collection's whole time is saved: opened again after a reload, the counter starts from it.
        Tap("JieMian.ChongXinScren0");
        Wait(0.5f);
        Tap("JieMian.Jiemian12");
        Wait(1.5f);
        Assert.StartsWith("0:0:", Text("lingquTime"));

        // The upgrade goes through an ad: the star level rises to 2 and the ad counter rises to 1.
        // A second try is then refused as full.
        Tap("LianDanLu.TishengXingji");
        Tap("LianDanLu.QueDingGuanKanGuanggao");
        Wait(0.5f);
        Assert.Equal(2, PlayerPrefs.GetInt("LianDanXingji"));
        Assert.Equal(1, PlayerPrefs.GetInt("GuanggaoGuanKanZong"));
        Tap("LianDanLu.TishengXingji");
        Assert.Equal("星级已满", Text("tishi"));
    }

    [Fact]
    public void FurnaceCollectsTwelveHoursAfterADayAway()
    {
        // 27 hours away still shows and pays only 12 hours, so payouts are capped at 12 h.
        var collected = DateTime.Now.AddDays(-1).AddHours(-3);
        ShuXingDuQu.shuxingduqu.ShiJianLianDanBaoCun(collected.Year, collected.Month, collected.Day, collected.Hour, collected.Minute, collected.Second);
        Tap("JieMian.GMjingYan");
        Wait(2.5f);
        Tap("JieMian.Jiemian12");
        Assert.Equal("12:0:0", Text("lingquTime"));
        Tap("LianDanLu.QueDingShouhuo");
        Wait(5f);
        Assert.Equal(12 * ShuXingDuQu.shuxingduqu.LianDanJinbiShouyiDuqu(1), PlayerPrefs.GetInt("JinBi"));
    }

    [Fact]
    public void ShopShowsItsStockAndACountdownThatRuns()
    {
        Tap("JieMian.Jiemian10");
        Assert.Equal("0/6", Text("jinbiCishuText"));
        // The countdown text is read twice, 2 s apart. The test needs it to change between the
        // reads and to end with the refresh suffix both times.
        string before = Text("shuaxinShijianText");
        Wait(2f);
        Assert.NotEqual(before, Text("shuaxinShijianText"));
        Assert.EndsWith("后刷新", Text("shuaxinShijianText"));
    }

    [Fact]
    public void ShopRefillKeepsTheHoursLeftOverAcrossStarts()
    {
        var stamped = DateTime.Now.AddHours(-7);
        ShuXingDuQu.shuxingduqu.ShijianShangChengJinbiBaocun(stamped.Year, stamped.Month, stamped.Day, stamped.Hour, stamped.Minute, stamped.Second);
        // With 7 h, one 5 h refill is counted and 2 h carry over, which leaves 2:59:xx. Both
        // restarts show the same values, so a restart does not add the block a second time.
        for (int i = 0; i < 2; i++)
        {
            Tap("JieMian.ChongXinScren0");
            Wait(1.5f);
            Tap("JieMian.Jiemian10");
            Assert.Equal("1/6", Text("jinbiCishuText"));
            Assert.StartsWith("2:59:", Text("shuaxinShijianText"));
        }
        // A day holds four refills and 4 h more: with 7 h it makes two more blocks and leaves 1 h.
        stamped = DateTime.Now.AddDays(-1).AddHours(-7);
        ShuXingDuQu.shuxingduqu.ShijianShangChengJinbiBaocun(stamped.Year, stamped.Month, stamped.Day, stamped.Hour, stamped.Minute, stamped.Second);
        Tap("JieMian.ChongXinScren0");
        Wait(1.5f);
        Tap("JieMian.Jiemian10");
        Assert.Equal("6/6", Text("jinbiCishuText"));
        Assert.StartsWith("3:59:", Text("shuaxinShijianText"));
    }
}
