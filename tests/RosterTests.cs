// Scene 1, the hero roster, reached from the main menu the way the player does (Jiemian2).
using System.Linq;
using UnityEngine;
using Xunit;

public class RosterTests : GameTest
{
    /// <summary>
    /// Reads the roster's static instance, which is null once the roster scene is left.
    /// </summary>
    static JieMianJueSe Roster => JieMianJueSe.jiemianjuese;

    // A new save's first ten draws always bring the same five quality-1 heroes, then the same five as shards.
    static void RecruitTen()
    {
        Tap("JieMian.Jiemian11");
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        // Six seconds covers the ten-draw reveal before the reward panel is closed.
        Wait(6);
        Tap("ZhaoMuJieMian.GuanbiShilianJiangli");
    }

    static void OpenRoster()
    {
        Tap("JieMian.Jiemian2");
        // The roster scene needs game time to load before its cards exist.
        Wait(0.5f);
    }

    // A tap on the roster card of this hero (the host counts the shown BiaoQian objects in scene order).
    static void Select(int heroid)
    {
        var shown = EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<BiaoQian>()).Where(b => b.gameObject.activeInHierarchy).ToList();
        // Only cards in yuzhiS are matched, but the index counts every shown BiaoQian, as the host
        // does.
        Tap("BiaoQian.HeroQieHuan", shown.FindIndex(b => b.biaoqian == heroid && Roster.yuzhiS.Contains(b.gameObject)).ToString());
    }

    static void LevelTwenty()
    {
        // Four GM exp taps reach level 20, which opens gear.
        for (int i = 0; i < 4; i++) Tap("JieMian.GMjingYan");
    }

    [Fact]
    public void RosterListsOwnedHeroesFirstFiltersAndShowsTheSelectedHero()
    {
        RecruitTen();
        OpenRoster();

        // All 39 heroes get a card, owned or not.
        Assert.Equal(39, Roster.yuzhiS.Length);
        // The five owned heroes come first with the highest id first, then unowned heroes such as
        // 3040012, marked as not owned.
        Assert.Equal(new[] { 3010006, 3010005, 3010004, 3010002, 3010001, 3040012 },
            Roster.yuzhiS.Take(6).Select(s => s.GetComponent<BiaoQian>().biaoqian));
        Assert.Equal(new[] { false, false, false, false, false, true },
            Roster.yuzhiS.Take(6).Select(s => s.GetComponent<BiaoQian>().weiyongyouGOB.activeSelf));
        // With no tap, the first card, 3010006, is the selected hero.
        Assert.Equal("方块己", Text("heroMingchengText"));
        Assert.Equal("肉盾", Text("herozhiyeText"));
        Assert.Equal("708", Text("shuxingTexts[0]"));
        Assert.Equal("1", Text("herosuiPianYongyouText"));
        // One shard of a five-shard star-up cost, shown on the star button.
        Assert.Equal("5", Text("heroShengXingText"));
        Assert.Equal("xingjiSprites[1]", Roster.xingjiImages[0].sprite.name);
        Assert.Equal("xingjiSprites[0]", Roster.xingjiImages[1].sprite.name);
        Assert.True(Roster.wuZBGOBS[0].activeSelf);

        // The quality filter hides the other cards, leaving 6 active.
        Tap("JieMianJueSe.PinzhiC");
        Assert.Equal(6, Roster.yuzhiS.Count(s => s.activeSelf));
        Select(3010004);
        Assert.Equal("方块丁", Text("heroMingchengText"));
        Tap("JieMianJueSe.JiNengKaiqi");
        Assert.True(Roster.jiNengXiangqingGOB.activeSelf);
        Assert.Equal("全体保护！", Text("aLLMiaoshuTexts[0]"));
        Tap("JieMianJueSe.AllPinZhi");
        Assert.Equal(39, Roster.yuzhiS.Count(s => s.activeSelf));
    }

    [Fact]
    public void ShengXingSpendsShardsForOneStar()
    {
        // Diamonds let the loop keep drawing once the tickets run out.
        Tap("JieMian.GMZuanshi");
        RecruitTen();
        // Draws until 3010001 has at least 5 shards, stopping after 300 tries.
        for (int i = 0; i < 300 && PlayerPrefs.GetInt("3010001SuiPian") < 5; i++)
        {
            Tap("ZhaoMuJieMian.Zhaomu");
            Wait(2);
            Tap("ZhaoMuJieMian.GuanbiJiangli");
        }
        int shards = PlayerPrefs.GetInt("3010001SuiPian");
        OpenRoster();
        Select(3010001);
        Assert.Equal("5", Text("heroShengXingText"));

        Tap("JieMianJueSe.ShengXing");
        // One star-up takes 5 shards, and the next one is shown to cost 8.
        Assert.Equal(2, PlayerPrefs.GetInt("3010001Xingji"));
        Assert.Equal(shards - 5, PlayerPrefs.GetInt("3010001SuiPian"));
        Assert.Equal((shards - 5).ToString(), Text("herosuiPianYongyouText"));
        Assert.Equal("8", Text("heroShengXingText"));
        Assert.True(Roster.shengxingXiangqingGOB.activeSelf);
        Assert.Equal("攻击成长:77", Text("shuxingChengzhangTexts[0]"));
        Assert.Equal("94", Text("shuxingHouCZTexts[0]"));
    }

    [Fact]
    public void ShengXingRefusesWithTooFewShards()
    {
        RecruitTen();
        OpenRoster();
        // The default hero, 3010006, has 1 shard, below the cost of 5.
        Tap("JieMianJueSe.ShengXing");
        Assert.Equal("碎片不足", Text("tishi"));
        Assert.Equal(1, PlayerPrefs.GetInt("3010006Xingji"));
        Assert.Equal(1, PlayerPrefs.GetInt("3010006SuiPian"));
        Assert.False(Roster.shengxingXiangqingGOB.activeSelf);
    }

    [Fact]
    public void GearPanelShowsWhatTheHeroWears()
    {
        LevelTwenty();
        Tap("JieMian.GMZB");
        RecruitTen();
        OpenRoster();
        Tap("JieMianJueSe.ZBZongKaiqi");
        Assert.True(Roster.zbZong.activeSelf);
        Tap("JieMianJueSe.ZBXQ1");
        // Slot 1 is empty for the default hero, so only a tip appears.
        Assert.Equal("暂未穿戴", Text("tishi"));

        // On the gear screen, put on this hero a piece whose main stat differs from its set type.
        Tap("JieMianJueSe.Scens0");
        Wait(0.5f);
        var zb = ZhuangBei.zhuangbeiScript;
        // Takes the first of pieces 1 to 5 whose set type and main-stat type differ, and throws if
        // none does.
        int id = Enumerable.Range(1, 5).First(i => zb.ZBLeiDuqu(i) != zb.ZBZhuLeiDuqu(i));
        int weizhi = zb.ZBWeizhiDuqu(id), lei = zb.ZBLeiDuqu(id), zhulei = zb.ZBZhuLeiDuqu(id);
        // The card index id - 1 relies on the cards being shown in id order from piece 1.
        Tap("ZhuangBeiBiaoQian.ceshi", (id - 1).ToString());
        Tap("ZhuangBeiXuanZeJieMian.Genghuan");
        OpenRoster();
        Assert.Equal(id, ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(3010006, weizhi));
        // A worn position hides its no-gear marker.
        Assert.False(Roster.wuZBGOBS[weizhi - 1].activeSelf);

        Tap("JieMianJueSe.ZBZongKaiqi");
        Tap("JieMianJueSe.ZBXQ" + weizhi);
        Assert.True(Roster.ZBXiangqingGOB.activeSelf);
        Assert.Equal(new[] { "奈克", "阿迪", "安塔", "匹克", "鬼人鸟" }[lei - 1], Text("zbxqMingchengText"));
        // The main stat's name follows its own type, as on the gear screen, not the set type.
        Assert.Equal(new[] { "生命", "攻击", "防御", "暴击", "爆伤", "速度" }[zhulei - 1], Text("zbxqzhuText"));
    }

    [Fact]
    public void GearPanelNeedsLevelTwentyAndAnOwnedHero()
    {
        RecruitTen();
        OpenRoster();
        Tap("JieMianJueSe.ZBZongKaiqi");
        // Below level 20 the gear panel refuses with a tip.
        Assert.Equal("20级开启装备系统", Text("tishi"));
        Tap("JieMianJueSe.Fanhui");
        Wait(0.5f);
        LevelTwenty();
        OpenRoster();
        Select(3040012);
        Tap("JieMianJueSe.ZBZongKaiqi");
        // At level 20, an unowned hero still cannot open the panel.
        Assert.Equal("未获得该召唤兽", Text("tishi"));
        Assert.False(Roster.zbZong.activeSelf);
    }

    [Fact]
    public void BackToTheMainMenuOrToTheGearScreenOfThisHero()
    {
        RecruitTen();
        OpenRoster();
        Select(3010004);
        Tap("JieMianJueSe.Scens0");
        Wait(0.5f);
        Assert.True(JieMian.jiemian.zbXuanZeJieMian.activeSelf);
        Assert.Equal(3010004, ZhuangBeiXuanZeJieMian.zhuangbeiXuanzeJiemian.dianjiHeroid);
        // Opening the gear screen this way leaves the flag at 0 afterwards.
        Assert.Equal(0, PlayerPrefs.GetInt("ZBXuanZeJieMianKaiqi"));

        OpenRoster();
        Tap("JieMianJueSe.Fanhui");
        Wait(0.5f);
        // Leaving the roster destroys its instance, so the static reads null.
        Assert.True(Roster == null);
        Assert.False(JieMian.jiemian.zbXuanZeJieMian.activeSelf);
        // The main menu is back, showing the new save's level 1 at 0%.
        Assert.Equal("1级 (0%)", Text("playerLevelText"));
        OpenRoster();
        Tap("JieMianJueSe.fanhuiScens0");
        Wait(0.5f);
        Assert.True(Roster == null);
        Assert.Equal("1级 (0%)", Text("playerLevelText"));
    }
}
