/*
 * Covers main-menu behaviour through taps and the save. Screens are checked through the
 * jiemianZong array, where the shown screen is active and the previous one is not. The guide is
 * checked through its masks and step counter. GM grants are read back from both PlayerPrefs and
 * the shown texts. Pills are loaded by DanYao.DanYaoBaoCun from keys set directly in the save.
 * Reload and quit are seen through a new JieMian instance and the host's quit flag. GearCount is
 * shared with ChestTests and counts pieces in ids 1 to 500 whose set type is nonzero.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Screens and tooltips, the new-player guide, GM buttons, pills, reload and quit.
public class MenuTests : GameTest
{
    /// <summary>
    /// The range matches the bag capacity of 500 shown on the gear screen.
    /// </summary>
    internal static int GearCount() => Enumerable.Range(1, 500).Count(id => ZhuangBei.zhuangbeiScript.ZBLeiDuqu(id) != 0);

    [Fact]
    public void ScreensSwitchAndTooltipsShowThenGo()
    {
        Tap("JieMian.Jiemian10");
        Assert.True(JieMian.jiemian.jiemianZong[10].activeSelf);
        Assert.False(JieMian.jiemian.jiemianZong[0].activeSelf);
        Tap("JieMian.JieMian0");
        Assert.True(JieMian.jiemian.jiemianZong[0].activeSelf);
        Assert.False(JieMian.jiemian.jiemianZong[10].activeSelf);

        Tap("JieMian.ShuxingGongjiTishi");
        // The tooltip text object is found only while it is active.
        Assert.Equal("攻击", Text("tishi"));
        Wait(1f);
        // After one second, no active tooltip object remains in the scene.
        Assert.DoesNotContain(EngineLoop.SceneObjects, o => o.name == "tishi" && o.activeInHierarchy);
    }

    [Fact]
    public void GuideShowsOneMaskAStepAndClosesAtTheEndOfItsPart()
    {
        // A new save starts the guide on its first mask.
        Assert.True(XinshouYindao.xinshoouyindaoScipts.zhezhao[0].activeSelf);
        Tap("XinshouYindao.LiuCheng");
        Assert.True(XinshouYindao.xinshoouyindaoScipts.zhezhao[1].activeSelf);
        Assert.False(XinshouYindao.xinshoouyindaoScipts.zhezhao[0].activeSelf);
        Tap("XinshouYindao.LiuCheng");
        Assert.False(XinshouYindao.xinshoouyindaoScipts.xinshouyindao.activeSelf);
        // A third tap after the panel closed still advances the saved step to 3.
        Tap("XinshouYindao.LiuCheng");
        Assert.Equal(3, PlayerPrefs.GetInt("XinshouBuZhou"));
    }

    [Fact]
    public void GmButtonsGrantWhatTheySay()
    {
        // The starting number of attempts is read first, because the check is relative to it.
        int attempts = PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu");
        Tap("JieMian.GMJinbi");
        Tap("JieMian.GMZuanshi");
        Tap("JieMian.GMSuipian");
        Tap("JieMian.GMZB");
        Tap("JieMian.GMTongguan");
        Tap("JieMian.GMYunzhongjieCishu");
        Wait(1f);
        Assert.Equal(100000, PlayerPrefs.GetInt("JinBi"));
        Assert.Equal("100000", Text("zhujiemianHuoBi[1]"));
        Assert.Equal(100000, PlayerPrefs.GetInt("ZBSuiPian"));
        Assert.Equal(5, GearCount());
        // GMTongguan advances the stage display from 1-1 to 1-2.
        Assert.Equal("1-2", Text("xianshiText"));
        Assert.Equal(attempts + 1, PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu"));
    }

    [Fact]
    public void PillsFillTheirSlotsFromTheSave()
    {
        Tap("DanYao.DanYaoBaoCun", "0"); // an empty inventory loads without an error
        // The save holds a pill total of 2: slot 1 holds item 3, and slot 2 has type 2 and stat 5.
        PlayerPrefs.SetInt("danyaoZong", 2);
        PlayerPrefs.SetInt("danyao1", 3);
        PlayerPrefs.SetInt("danyaoleixing2", 2);
        PlayerPrefs.SetInt("danyaoshuxing2", 5);
        Tap("DanYao.DanYaoBaoCun", "0");
        // Slots 0 and 2 hold no item, so they read 0.
        Assert.Equal(new[] { 0, 3, 0 }, DanYao.danyaoScirep.danyaoGezi.Take(3));
        Assert.Equal(2, DanYao.danyaoScirep.danyaoLeixing[2]);
        Assert.Equal(5, DanYao.danyaoScirep.danyaoGeziShuxing[2]);
        // The second slot shows the second pattern picture.
        Assert.Same(DanYao.danyaoScirep.danyaoUILeixing[1], DanYao.danyaoScirep.danyaoUIGezi[1].GetComponent<UnityEngine.UI.Image>().sprite);
    }

    [Fact]
    public void ReloadBuildsTheMainSceneAgainAndQuitEnds()
    {
        // The old instance is kept so the reload can be shown to replace it.
        var before = JieMian.jiemian;
        Tap("JieMian.ChongXinScren0");
        Wait(0.5f);
        Assert.NotSame(before, JieMian.jiemian);
        // The reload shows stage 1-1, the stage of a new save.
        Assert.Equal("1-1", Text("xianshiText"));
        Tap("JieMian.QuitGame");
        Assert.True(EngineLoop.QuitRequested);
    }
}
