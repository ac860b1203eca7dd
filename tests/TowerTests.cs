// The cloud-realm tower, its boss fights (mode 2) and its attempts.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Several tests refer to the same boss through Boss, which reads the first enemy prefab of the
/// running battle.
/// </summary>
public class TowerTests : GameTest
{
    /// <summary>
    /// This reads the current battle, so it is valid only after KaishiZhandou has started a fight.
    /// </summary>
    static HeroShuXing Boss => ZhanDou.zhandouScrips.direnPfbs[0].GetComponent<HeroShuXing>();

    static void LevelTwenty()
    {
        for (int i = 0; i < 4; i++) Tap("JieMian.GMjingYan");
        Wait(1);
    }

    // The attempts' clock was last stamped this long ago.
    static void StampedAgo(TimeSpan ago)
    {
        // The stamp is taken from local time, to match the DateTime.Now reads in the furnace and
        // shop tests.
        var then = DateTime.Now - ago;
        ShuXingDuQu.shuxingduqu.ShijianYunzhongjieBaocun(then.Year, then.Month, then.Day, then.Hour, then.Minute, then.Second);
    }

    // Back from the result panel: the menu, then (mode 2) the tower screen.
    static void Close()
    {
        Tap("JieMian.Jiemian21");
        // The tower screen is closed after the result panel so that the tests can check that it
        // returns to the tower screen.
        Tap("JieMian.GuanbiTiaozhan");
    }

    [Fact]
    public void TowerOpensAtLevelTwentyAndABossWinClimbsOneFloorAndPays()
    {
        Tap("JieMian.Jiemian13");
        Assert.Equal("20级开放云中界", Text("tishi"));
        BattleTests.RecruitTen();
        LevelTwenty();
        Tap("JieMian.Jiemian13");
        Assert.Equal("1", Text("guanqiaText"));
        Assert.Equal("30000", Text("jiangliTexts[0]"));
        // A fresh save shows 2 of 3 attempts.
        Assert.Equal("2/3", Text("cishuText"));

        // Choosing floor 3 before floor 1 is cleared refuses the challenge. Choosing floor 2 opens
        // it at the next uncleared floor, which is 1.
        Tap("YunZhongJie.Xianshi3");
        Tap("YunZhongJie.Tishi");
        Assert.Equal("需要通关前面层界", Text("tishi"));
        Tap("YunZhongJie.Xianshi2");
        Tap("YunZhongJie.Tishi");
        Assert.Equal("1", Text("tiaozhanGuanqiaText"));
        Assert.Equal(3010001, JieMian.jiemian.direnYuZhiGOBS[0].GetComponent<HeroShuXing>().heroid);
        foreach (int id in new[] { 3010006, 3010005, 3010004, 3010002, 3010001 }) BattleTests.Pick(id);
        Tap("JieMian.KaishiZhandou");
        // Starting the fight spends an attempt, taking the count from 2 to 1 before any result.
        Assert.Equal(1, PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu"));
        // Floor 1's boss is a tank: three times the HP and twice the defence of its stage formula.
        Assert.Equal(3 * ShuXingDuQu.shuxingduqu.EnemyGongshiChushiDuqu(0, 3010001, 3), Boss.hpmax, 2);
        Assert.Equal(2 * ShuXingDuQu.shuxingduqu.EnemyGongshiChushiDuqu(0, 3010001, 2), Boss.fangyuMax, 2);
        Wait(100);

        Assert.True(JieMian.jiemian.tiaozhanShengliShibai[0].activeSelf);
        // A win clears floor 1 and pays the 30000 shown beforehand, plus 5000 gear fragments and 5
        // hero tickets.
        Assert.Equal(1, PlayerPrefs.GetInt("YunZhongJieGuanqia"));
        Assert.Equal(30000, PlayerPrefs.GetInt("JinBi"));
        Assert.Equal(5000, PlayerPrefs.GetInt("ZBSuiPian"));
        Assert.Equal(5, PlayerPrefs.GetInt("HeroJuan"));
        Close();
        Assert.True(JieMian.jiemian.jiemianZong[13].activeSelf);
        Assert.Equal("2", Text("guanqiaText"));
        // Floor 2's reward reads 33000 after the win.
        Assert.Equal("33000", Text("jiangliTexts[0]"));
        Assert.True(BattleTests.NoFighterLeft());
    }

    [Fact]
    public void ALossKeepsTheBossLostHpForTheNextAttemptAndTenHoursGiveAnAttemptBack()
    {
        BattleTests.RecruitOne();
        LevelTwenty();
        Tap("JieMian.Jiemian13");
        Tap("YunZhongJie.Tishi");
        // A single hero is expected to lose, so the boss's HP loss is saved rather than reset.
        BattleTests.Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(120);

        Assert.True(JieMian.jiemian.tiaozhanShengliShibai[1].activeSelf);
        int lost = PlayerPrefs.GetInt("YunzhongJieBOSSKouxue");
        float hpmax = Boss.hpmax;
        // The saved loss is the difference between the maximum and the remaining HP, cut to an
        // integer.
        Assert.Equal((int)(hpmax - Boss.hp), lost);
        Assert.True(lost > 0);
        Assert.Equal("本次伤害" + PlayerPrefs.GetInt("YunzhongjieAttackHPMAX"), Text("shibaiShanghaiText"));
        Assert.Equal(0, PlayerPrefs.GetInt("YunZhongJieGuanqia"));

        // Backdating the stamp by 10.5 h before closing gives one 10 h period, so the count goes
        // from 1 back to 2.
        StampedAgo(TimeSpan.FromHours(10.5));
        Close();
        Assert.Equal("2/3", Text("cishuText"));
        // The bar is filled to the share of HP left. For example, a loss of a quarter of hpmax
        // gives 0.75.
        Assert.Equal(1f - lost / hpmax, YunZhongJie.yunzhongjieScirpts.xueliangImageFill.fillAmount, 3);
        Assert.True(BattleTests.NoFighterLeft());

        Tap("YunZhongJie.Tishi");
        Tap("JieMian.KaishiZhandou");
        // The next attempt's boss starts at hpmax minus the saved loss, not at full HP.
        Assert.Equal(hpmax - lost, Boss.hp, 2);
    }

    [Fact]
    public void AttemptsComeBackWhenTheScreensCountdownRunsOut()
    {
        LevelTwenty();
        // 2 s short of 10 h shows 2/3. Once the countdown runs out, 3/3 is saved and a new 10 h
        // countdown starts.
        StampedAgo(new TimeSpan(9, 59, 58));
        Tap("JieMian.Jiemian13");
        Assert.Equal("2/3", Text("cishuText"));
        Wait(3);
        Assert.Equal("3/3", Text("cishuText"));
        Assert.Equal(3, PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu"));
        Assert.StartsWith("9:59:", Text("shijianText"));
    }

    [Fact]
    public void OpeningTheTowerAgainKeepsOneCountdownAndTheHoursLeftOver()
    {
        LevelTwenty();
        PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", 1);
        // Having 1 attempt and 19:59:50 elapsed gives one 10 h period (2/3), with 10 s left on the
        // countdown.
        StampedAgo(new TimeSpan(19, 59, 50));
        Tap("JieMian.Jiemian13");
        Assert.Equal("2/3", Text("cishuText"));
        // Leaving and reopening the tower must not start a second countdown. 6 s later it is still
        // 2/3, and 3/3 comes only after 11 s in all.
        Tap("JieMian.Jiemian11");
        Tap("JieMian.Jiemian13");
        Assert.StartsWith("0:0:", Text("shijianText"));
        Wait(6);
        Assert.Equal("2/3", Text("cishuText"));
        Wait(5);
        Assert.Equal("3/3", Text("cishuText"));
    }
}
