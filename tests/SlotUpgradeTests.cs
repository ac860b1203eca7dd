// The slot upgrade screen of scene 0: Jiemian9, Tawei1..5, LevelHero0, LevelZB1, TaweiZBXQ1..5.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The GM gold tap gives 100000. The first upgrade then costs the 868 shown in
/// shuxingTaweiTexts[0], and 100000 - 868 = 99132.
/// </summary>
public class SlotUpgradeTests : GameTest
{
    /// <summary>
    /// Four GM experience taps are the player levels needed here: below them, LevelZB1 is refused
    /// with the level-20 message.
    /// </summary>
    static void LevelTwenty()
    {
        for (int i = 0; i < 4; i++) Tap("JieMian.GMjingYan");
    }

    [Fact]
    public void LevelHero0AndLevelZB1RaiseTheSlotForGold()
    {
        Tap("JieMian.GMJinbi");
        Wait(1);
        LevelTwenty();
        Tap("JieMian.Jiemian9");
        Assert.Equal("1号位", Text("shuxingTaweiTexts[6]"));
        Assert.Equal("LV.0", Text("LevelTaWeiTexts[0]"));
        Assert.Equal("868", Text("shuxingTaweiTexts[0]"));
        Assert.Equal("3570", Text("shuxingTaweiTexts[1]"));

        Tap("JieMian.LevelHero0");
        Assert.Equal("99132", Text("zhujiemianHuoBi[0]"));
        Assert.Equal("LV.1", Text("LevelTaWeiTexts[0]"));
        Assert.Equal("893", Text("shuxingTaweiTexts[0]"));
        Assert.Equal(1, PlayerPrefs.GetInt("tawei0Level"));

        Wait(1);
        // One tap raises all five gear pieces from level 1 to 2 and charges the 3570 shown
        // beforehand: 99132 - 3570 = 95562.
        Tap("JieMian.LevelZB1");
        Assert.Equal("95562", Text("zhujiemianHuoBi[0]"));
        for (int i = 1; i <= 5; i++)
        {
            Assert.Equal("LV.2", Text($"LevelTaWeiTexts[{i}]"));
            Assert.Equal(2, PlayerPrefs.GetInt($"tawei0zb{i}Level"));
        }

        // Each slot keeps its own levels. Slot 3 is untouched, so it shows hero LV.0 and gear
        // LV.1.
        Tap("JieMian.Tawei3");
        Assert.Equal("3号位", Text("shuxingTaweiTexts[6]"));
        Assert.Equal("LV.0", Text("LevelTaWeiTexts[0]"));
        Assert.Equal("LV.1", Text("LevelTaWeiTexts[1]"));
    }

    [Fact]
    public void UpgradesRefuseWithoutGoldPastThePlayerLevelAndBelowLevelTwenty()
    {
        Tap("JieMian.Jiemian9");
        // With no gold, the upgrade is refused, the jump-to-shop prompt opens and the level stays
        // at 0.
        Tap("JieMian.LevelHero0");
        Assert.Equal("金币不够", Text("tishi"));
        Assert.True(JieMian.jiemian.tiaozhuanShangdianGOB.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("tawei0Level"));

        Tap("JieMian.GMJinbi");
        Wait(1);
        Tap("JieMian.LevelHero0");
        // At player level 1, the slot's level cannot go past 1, so the second tap is refused.
        Tap("JieMian.LevelHero0");
        Assert.Equal("不能超过玩家等级", Text("tishi"));
        Assert.Equal(1, PlayerPrefs.GetInt("tawei0Level"));

        Wait(1);
        Tap("JieMian.LevelZB1");
        Assert.Equal("20级开启装备系统", Text("tishi"));
        Assert.Equal(1, PlayerPrefs.GetInt("tawei0zb1Level"));
        // Refused taps cost nothing: the gold is still 99132 after the one upgrade.
        Assert.Equal("99132", Text("zhujiemianHuoBi[0]"));
    }

    [Fact]
    public void TaweiZBXQShowsTheGearOfTheSlotsHero()
    {
        LevelTwenty();
        Tap("JieMian.GMZB");
        Tap("JieMian.Jiemian11");
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(6);
        Tap("ZhaoMuJieMian.GuanbiShilianJiangli");
        // A fight saves the lineup: 3010006 (the first card) goes to slot 1.
        Tap("JieMian.Jiemian8");
        // The index sent with the tap is the position, among the active BiaoQian tags, of the tag
        // on the first lineup preview object.
        var shown = EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<BiaoQian>()).Where(b => b.gameObject.activeInHierarchy).ToList();
        Tap("BiaoQian.DianJiShangzhen", shown.FindIndex(b => b.gameObject == JieMian.jiemian.yuzhiYXTZS[0]).ToString());
        Tap("JieMian.KaishiZhandou");
        Wait(60);
        Tap("JieMian.Jiemian21");

        Tap("JieMian.Jiemian9");
        Assert.Equal("方块己", Text("heroMingchengText"));
        Assert.Equal("673", Text("shuxingTaweiXiaTexts[0]"));
        // The detail button is refused while the slot's hero wears nothing.
        Tap("JieMian.TaweiZBXQ1");
        Assert.Equal("暂未穿戴", Text("tishi"));

        Tap("JieMian.TaweiJinZBXuanzeJiemian");
        Wait(0.5f);
        Tap("ZhuangBeiBiaoQian.ceshi", "0");
        Tap("ZhuangBeiXuanZeJieMian.Genghuan");
        Tap("JieMian.Jiemian2");
        // The detail button is picked from the position of gear 1, so it opens the piece that was
        // just equipped.
        int weizhi = ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(1);
        Tap("JieMian.TaweiZBXQ" + weizhi);
        Assert.True(JieMian.jiemian.zhuangbeiXiangiqngSpirte.taweiZBXiangqing.activeSelf);
        Assert.Equal("+1", Text("taweizbLevelXQText"));
        // The gear class read for gear 1 runs from 1 to 5 and indexes these five names from zero.
        Assert.Equal(new[] { "奈克", "阿迪", "安塔", "匹克", "鬼人鸟" }[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(1) - 1], Text("taweiZBleiMingchengText"));
        Tap("JieMian.TaweiZBXQGuanbi");
        Assert.False(JieMian.jiemian.zhuangbeiXiangiqngSpirte.taweiZBXiangqing.activeSelf);
    }

    // Each crit-damage piece adds 52.44 x 2 at star 1 and gear level 1; five of them add 524, not 5 x 104.
    [Fact]
    public void CritDamageGearKeepsItsFractionInTheSlotTotal()
    {
        // Slot 0 gets hero 3010001 and gear ids 1..5 in positions 1..5, each with main class 5 and
        // star 1.
        PlayerPrefs.SetInt("tawei0Zhandou", 3010001);
        for (int w = 1; w <= 5; w++)
        {
            PlayerPrefs.SetInt("3010001ZBID" + w, w);
            PlayerPrefs.SetInt("ZB" + w + "ZhuLei", 5);
            PlayerPrefs.SetInt("ZB" + w + "Xingji", 1);
        }
        Tap("JieMian.Jiemian9");
        // The fractions are summed before rounding: 5 x 104.88 = 524.4, which shows as 524.
        Assert.Equal((PlayerPrefs.GetInt("3010001BaoJiShanghai") + 524).ToString(), Text("shuxingTaweiXiaTexts[4]"));
    }
}
