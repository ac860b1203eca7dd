/*
 * Checks the idle chest against a backdated claim time. AwayFor writes a past time into the save,
 * ShiJian.GengXinJiangli opens the reward popup, and the test reads the shown gold, shards and
 * item count. It then claims, closes or doubles the chest and compares the save with what was
 * shown. Each claim needs game time to run before the popup closes and the payout can be checked.
 */
using System;
using UnityEngine;
using Xunit;

// The idle chest grows with the time since the last claim; claiming pays exp, gold, shards and
// gear, twice as much after a rewarded ad.
public class ChestTests : GameTest
{
    /// <summary>
    /// Writes the saved claim time to now minus away, split into six parts down to whole seconds,
    /// so the next reward refresh sees that much idle time.
    /// </summary>
    static void AwayFor(TimeSpan away)
    {
        var then = DateTime.Now - away;
        ShuXingDuQu.shuxingduqu.ShiJianBaoCun0(then.Year, then.Month, then.Day, then.Hour, then.Minute, then.Second);
    }

    [Fact]
    public void ChestPaysWhatItShowsForTheTimeAway()
    {
        AwayFor(TimeSpan.FromHours(3));
        Tap("ShiJian.GengXinJiangli");
        Assert.True(JieMian.jiemian.jiangliTanchuang.activeSelf);
        // Only the prefix is compared because seconds may tick between saving the time and
        // refreshing.
        Assert.StartsWith("挂机时间:3:0:", Text("guajiShiJianText"));
        // The shown amounts are read before claiming, so the test checks that the payout matches
        // the popup rather than a fixed formula.
        int gold = int.Parse(Text("jiangliShuTexts[1]"));
        int shards = int.Parse(Text("jiangliShuTexts[2]"));
        Assert.Equal(6, int.Parse(Text("guajijiangliWupinShuTexts[0]")));

        Tap("JieMian.LingquBaoXiang");
        // The popup closes and the payout lands only after game time runs.
        Wait(2f);
        Assert.False(JieMian.jiemian.jiangliTanchuang.activeSelf);
        Assert.Equal(gold, PlayerPrefs.GetInt("JinBi"));
        Assert.Equal(shards, PlayerPrefs.GetInt("ZBSuiPian"));
        // This counts saved gear pieces through MenuTests.GearCount, not the item number shown in
        // the popup.
        Assert.Equal(18, MenuTests.GearCount());
    }

    [Fact]
    public void ChestIsCappedAtTwelveHoursAndClosingPaysNothing()
    {
        // Thirty hours away still shows exactly 12:0:0 and a full progress bar.
        AwayFor(TimeSpan.FromHours(30));
        Tap("ShiJian.GengXinJiangli");
        Assert.Equal("挂机时间:12:0:0", Text("guajiShiJianText"));
        Assert.Equal(1f, JieMian.jiemian.jiangliJinDuSlider.fillAmount);
        Tap("JieMian.GuanBiLingquTanChuang");
        // Six seconds is longer than the claim wait, so no late payout follows closing.
        Wait(6f);
        Assert.False(JieMian.jiemian.jiangliTanchuang.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("JinBi"));
    }

    [Fact]
    public void AWatchedAdDoublesTheChest()
    {
        AwayFor(TimeSpan.FromHours(3));
        Tap("ShiJian.GengXinJiangli");
        int gold = int.Parse(Text("jiangliShuTexts[1]"));
        Tap("JieMian.ShuangbeiBaoXiangTishi");
        // The first tap opens the double prompt and the second confirms the ad.
        Tap("JieMian.QueDingShuangbei");
        Wait(2f);
        Assert.Equal(2 * gold, PlayerPrefs.GetInt("JinBi"));
        // This is twice the 18 pieces of a plain three-hour claim.
        Assert.Equal(36, MenuTests.GearCount());
        Assert.Equal(1, PlayerPrefs.GetInt("GuanggaoGuanKanZong"));
        // The double flag is cleared once the doubled payout is made.
        Assert.False(JieMian.jiemian.shuangbeiJiangliBool);
    }
}
