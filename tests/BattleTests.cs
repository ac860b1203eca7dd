// Preparing a stage, the fight and its end, the battle speed; and the floating battle texts.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BattleTests : GameTest
{
    static JieMian Jm => JieMian.jiemian;
    static ZhanDou Zd => ZhanDou.zhandouScrips;

    // A new save's first draw is hero 3010001; its first ten draws bring 3010001, 3010002, 3010004, 3010005, 3010006.
    internal static void RecruitOne()
    {
        Tap("JieMian.Jiemian11");
        Tap("ZhaoMuJieMian.Zhaomu");
        Wait(3);
    }

    internal static void RecruitTen()
    {
        Tap("JieMian.Jiemian11");
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(6);
        Tap("ZhaoMuJieMian.GuanbiShilianJiangli");
    }

    // A tap on this hero's card of the stage screen (the host counts the shown BiaoQian objects in scene order).
    internal static void Pick(int heroid)
    {
        var shown = EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<BiaoQian>()).Where(b => b.gameObject.activeInHierarchy).ToList();
        Tap("BiaoQian.DianJiShangzhen", shown.FindIndex(b => b.biaoqian == heroid && Jm.yuzhiYXTZS.Contains(b.gameObject)).ToString());
    }

    internal static bool NoFighterLeft() =>
        Zd.taWeiHeroPfbs.Concat(Zd.direnPfbs).All(f => f == null)
        && !EngineLoop.SceneObjects.Any(o => o.name.EndsWith("(Clone)") && o.GetComponent<HeroShuXing>() != null);

    static Text[] Floating() =>
        EngineLoop.SceneObjects.Where(o => o.name == "wenziPfb(Clone)").Select(o => o.GetComponent<Text>()).ToArray();

    static void WaitFor(Func<bool> done, float seconds)
    {
        for (float t = 0; t < seconds && !done(); t += 0.1f) Wait(0.1f);
    }

    [Fact]
    public void StageScreenFiltersPlacesAndRemovesHeroesShowsTheEnemyAndGoesBack()
    {
        RecruitTen();
        Tap("JieMian.Jiemian8");
        Assert.Equal("1-1", Text("tiaozhanGuanqiaText"));
        Assert.Equal(39, Jm.yuzhiYXTZS.Count(c => c.activeSelf));
        Tap("JieMian.TiaoZhanPinZhiS");
        Assert.Equal(12, Jm.yuzhiYXTZS.Count(c => c.activeSelf));
        Tap("JieMian.TiaoZhanPinZhiC");
        Assert.Equal(6, Jm.yuzhiYXTZS.Count(c => c.activeSelf));
        Tap("JieMian.TiaoZhanPinZhiAll");
        Assert.Equal(39, Jm.yuzhiYXTZS.Count(c => c.activeSelf));

        // Stage 1 holds one enemy, shown at double size on the first enemy slot.
        Assert.Equal(3010003, Jm.direnYuZhiGOBS[0].GetComponent<HeroShuXing>().heroid);
        Assert.Equal(2f, Jm.direnYuZhiGOBS[0].transform.localScale.x);
        Assert.All(Jm.direnYuZhiGOBS.Skip(1), g => Assert.True(g == null));

        Tap("JieMian.KaishiZhandou");
        Assert.Equal("需要上阵最少一个英雄", Text("tishi"));
        Wait(1);
        Pick(3010005);
        Pick(3010001);
        Assert.Equal(new[] { 3010005, 3010001, 0, 0, 0 }, Jm.taweiImages.Select(i => i.GetComponent<BiaoQian>().biaoqian));
        Assert.Equal(3010001, Jm.heroYuzhiGOBS[1].GetComponent<HeroShuXing>().heroid);
        Pick(3010005);
        Assert.Equal(new[] { 0, 3010001, 0, 0, 0 }, Jm.taweiImages.Select(i => i.GetComponent<BiaoQian>().biaoqian));
        Assert.True(Jm.heroYuzhiGOBS[0] == null);
        Pick(3040012);
        Assert.Equal("未拥有该召唤兽", Text("tishi"));

        Tap("JieMian.FanHuiShiZhengli");
        Assert.All(Jm.taweiImages, i => Assert.Equal(0, i.GetComponent<BiaoQian>().biaoqian));
        Assert.All(Jm.heroYuzhiGOBS.Concat(Jm.direnYuZhiGOBS), g => Assert.True(g == null));
        Assert.All(ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids, id => Assert.Equal(0, id));
    }

    [Fact]
    public void AWinPaysTheStageRewardsMovesOnOneStageAndJiemian21LeavesNoFighter()
    {
        RecruitTen();
        Tap("JieMian.Jiemian8");
        Pick(3010006);
        Pick(3010005);
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Assert.Equal(3010006, PlayerPrefs.GetInt("tawei0Zhandou"));
        Wait(40);

        Assert.True(Jm.tiaozhanShengliShibai[0].activeSelf);
        Assert.False(Jm.tiaozhanShengliShibai[1].activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("PuTongGuanQia"));
        Assert.Equal(100, PlayerPrefs.GetInt("PlayerExp"));
        Assert.Equal(2700, PlayerPrefs.GetInt("JinBi"));
        Assert.Equal(5, PlayerPrefs.GetInt("LingShi"));
        Assert.Equal(100, PlayerPrefs.GetInt("ZBSuiPian"));
        Assert.Equal(2, MenuTests.GearCount());

        Tap("JieMian.Jiemian21");
        Assert.False(Jm.tiaozhanShengliShibai[0].activeSelf);
        Assert.Equal("1-2", Text("xianshiText"));
        Assert.Equal("2700", Text("zhujiemianHuoBi[0]"));
        Assert.True(NoFighterLeft());
    }

    // Stage 31's enemy (level 36) hits with its skill as well as its normal attack: the lone new hero falls
    // well inside the ten rounds.
    [Fact]
    public void ALossAtAFarStagePaysNothingKeepsTheStageAndJiemian21LeavesNoFighter()
    {
        RecruitOne();
        for (int i = 0; i < 30; i++) Tap("JieMian.GMTongguan");
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Assert.False(Jm.tiaozhanShengliShibai[0].activeSelf || Jm.tiaozhanShengliShibai[1].activeSelf);
        Wait(30);

        Assert.True(Jm.tiaozhanShengliShibai[1].activeSelf);
        Assert.False(Jm.tiaozhanShengliShibai[0].activeSelf);
        Assert.Equal(31, PlayerPrefs.GetInt("PuTongGuanQia"));
        Assert.Equal(0, PlayerPrefs.GetInt("JinBi"));
        Assert.Equal(0, MenuTests.GearCount());

        Tap("JieMian.GuanbiTiaozhan");
        Assert.False(Jm.tiaozhanShengliShibai[1].activeSelf);
        Tap("JieMian.Jiemian21");
        Assert.Equal("2-11", Text("xianshiText"));
        Assert.True(NoFighterLeft());
    }

    [Fact]
    public void TheSpeedToggleIsSavedAndTheNextBattleRunsAtThatSpeed()
    {
        Tap("ZhanDou.ZhandouJiaSuJiansu");
        Assert.Equal(1, PlayerPrefs.GetInt("ZhandouSuduJiax"));
        Tap("JieMian.ChongXinScren0");
        Wait(0.5f);

        RecruitOne();
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Assert.Equal(2, Zd.zhandouSudu);
        Assert.Equal(Zd.zhandouSudu2Flts, Zd.zhandouSuduFlts);
        Assert.Equal("zhandoujiasuSprite[1]", Zd.zhandoujiasuImage.sprite.name);

        Tap("ZhanDou.ZhandouJiaSuJiansu");
        Assert.Equal(0, PlayerPrefs.GetInt("ZhandouSuduJiax"));
        Assert.Equal(Zd.zhandouSudu1Flts, Zd.zhandouSuduFlts);
    }

    [Fact]
    public void FloatingTextsRiseOverTheirSlotAndAreGoneAMomentLater()
    {
        RecruitOne();
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(1.7f);
        // 3010001's passive, a gain (yellow) over hero slot 0.
        var gain = Assert.Single(Floating(), t => t.text == "速度+5");
        Assert.Equal(new Color(1f, 0.85f, 0.2f, 1f), gain.color);
        float y = gain.transform.position.y;
        Wait(0.5f);
        Assert.True(gain.transform.position.y > y);
        Wait(1f);
        Assert.Empty(Floating());

        WaitFor(() => Floating().Any(t => t.text.Contains('-')), 15);
        var hit = Floating().First(t => t.text.Contains('-'));
        Assert.Matches(@"^(暴击)?-\d+$", hit.text);
        Wait(1.3f);
        Assert.True(hit == null);

        // 3040001's skill (buff 2000053) costs a fifth of the hero's own HP: a loss reads as "-", not "+-".
        var hero = Zd.taWeiHeroPfbs[0];
        int cost = (int)(hero.GetComponent<HeroShuXing>().hp * 0.2f);
        hero.GetComponent<BUFF>().BuffShijia(2000053, hero);
        Assert.Contains(Floating(), t => t.text == "-" + cost && t.color.Equals(Color.green));
    }

    // 3010005's passive (buff 2000011) adds its energy after round 1 sets both sides to 8, before the first turn.
    [Fact]
    public void AnEnergyPassiveCountsForRoundOne()
    {
        RecruitTen();
        Tap("JieMian.Jiemian8");
        Pick(3010005);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        Assert.Equal(1, Zd.huihe);
        Assert.Equal(10, Zd.linghuo);
    }

    // 3030010's passive (buff 2000049, trigger 1: round start) raises its attack in round 1, before the first turn.
    [Fact]
    public void ARoundStartPassiveActsInRoundOne()
    {
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030010);
        Tap("JieMian.Jiemian8");
        Pick(3030010);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0].GetComponent<HeroShuXing>();
        Assert.Equal(1, Zd.huihe);
        Assert.Equal(hero.attackMax * (1 + hero.beidongxiaoguo), hero.attak, 2);
    }

    // Stage 4's enemy slot 3 holds 3010005 (passive ratio 2, skill 2000012: +2 energy). 3030004's passives
    // 2000037 and 2000038 hit with its ratio 0.2 as a chance of 20%.
    [Fact]
    public void EnemyEnergyBuffsFillTheEnemyPoolUpToTenAndAFractionalChanceHits()
    {
        ZhaoMu.zhaomu.ZhaoMuChengGong(3030004);
        for (int i = 0; i < 3; i++) Tap("JieMian.GMTongguan");
        Tap("JieMian.Jiemian8");
        Pick(3030004);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0];
        var diren = Zd.direnPfbs[3];
        Assert.Equal(3010005, diren.GetComponent<HeroShuXing>().heroid);
        foreach (int chufa in new[] { 14, 15 })
        {
            Zd.linghuo = 0;
            for (int i = 0; i < 60; i++) hero.GetComponent<BUFF>().Buffchufa(chufa);
            Assert.True(Zd.linghuo > 0);
        }

        foreach (int id in new[] { 2000037, 2000038, 2000064 })
        {
            Zd.linghuo = 5;
            Zd.linghuoDiRen = 5;
            BuffBase.buffbaseScirpts.BUFFZhixing(id, diren, diren, 0);
            Assert.Equal((5, 6), (Zd.linghuo, Zd.linghuoDiRen));
        }
        Zd.linghuoDiRen = 9;
        BuffBase.buffbaseScirpts.BUFFZhixing(2000012, diren, diren, 0);
        Assert.Equal("10", Zd.direnLinghuoText.text);
        BuffBase.buffbaseScirpts.BUFFZhixing(2000064, diren, diren, 0);
        Assert.Equal(10, Zd.linghuoDiRen);
    }

    // 2000056 (3040005's frenzy) on the fighter of enemy slot 0 (tawei 5): it gets three energy, and its damage
    // bonus drops by its ratio only while the buff lasts (it ends at the round's end, state 2).
    [Fact]
    public void FrenzyOnTheFirstEnemySlotGivesEnergyAndKeepsTheEarlierDamageBonus()
    {
        RecruitOne();
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(3.2f);
        var diren = Zd.direnPfbs[0];
        var shuxing = diren.GetComponent<HeroShuXing>();
        BuffBase.buffbaseScirpts.BUFFZhixing(2000014, diren, diren, 0);
        float jiacheng = shuxing.shanghaijiaCheng;
        Zd.linghuoDiRen = 5;
        diren.GetComponent<BUFF>().BuffShijia(2000056, diren);
        Assert.Equal(8, Zd.linghuoDiRen);
        Assert.Equal(jiacheng - shuxing.beidongxiaoguo, shuxing.shanghaijiaCheng, 4);
        Zd.ZhuangtaiXiugai(5, 2);
        Assert.Equal(jiacheng, shuxing.shanghaijiaCheng, 4);
    }

    // Buff 2000002 (refresh rule) applied twice keeps one entry. 2000002, 2000003 (trigger 10) and 2000004 all last
    // two round ends and go together at the second; the trigger-10 one's forced trigger loses no other removal, and
    // 2000016, applied a round later, keeps that round's countdown.
    [Fact]
    public void ARefreshedBuffKeepsOneEntryAndBuffsEndingTogetherAllGo()
    {
        RecruitOne();
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0];
        var buff = hero.GetComponent<BUFF>();
        buff.BuffShijia(2000002, Zd.direnPfbs[0]);
        buff.BuffShijia(2000002, Zd.direnPfbs[0]);
        Assert.Single(buff.buffID, id => id == 2000002);
        buff.BuffShijia(2000003, hero);
        buff.BuffShijia(2000004, hero);
        buff.ZhuangtaiQiehuan(2);
        buff.BuffShijia(2000016, hero);
        buff.ZhuangtaiQiehuan(2);
        Assert.Empty(buff.buffID.Intersect(new[] { 2000002, 2000003, 2000004 }));
        Assert.Equal(1, buff.buffChixu[Array.IndexOf(buff.buffID, 2000016)]);
    }

    // The target's damage reduction divides a hit; the attacker's own does not.
    [Fact]
    public void AnAttackersDamageReductionDoesNotLowerItsHit()
    {
        RecruitOne();
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0].GetComponent<HeroShuXing>();
        var enemy = Zd.direnPfbs[0].GetComponent<HeroShuXing>();
        hero.baoji = 0;
        hero.jianshangjiacheng = 0.2f; // as a five-piece class-2 gear set gives
        float hp = enemy.hp;
        Skill.skillScipts.EwaiPugong(0, 0, 0, 1f);
        Wait(0.65f);
        Assert.Equal((hero.attak * hero.pugongxiaoguo * (1 + hero.shanghaijiaCheng) - enemy.fangyu) / (1 + enemy.jianshangjiacheng), hp - enemy.hp, 1);
    }

    // 3040012's skill adds 5% of its own missing HP (its skill text) and shows that amount. Hurt to half, it acts
    // first in stage 1 and casts before it is hit.
    [Fact]
    public void TheMissingHpShareOf3040012sSkillIsShownAsDealt()
    {
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040012);
        Tap("JieMian.Jiemian8");
        Pick(3040012);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0].GetComponent<HeroShuXing>();
        hero.hp = hero.hpmax / 2;
        string share = "-" + (int)(hero.hpmax / 2 * 0.05f);
        WaitFor(() => Floating().Any(t => t.text == share), 2);
        Assert.Contains(Floating(), t => t.text == share);
    }

    // 3040009's passive (buff 2000062, trigger 16) shields it each time the other side has acted. In slot 1 it faces
    // an empty enemy slot: stage 1's enemy casts its skill in round 1 and attacks normally in round 2. Its energy,
    // 8 - 2 + 5, is capped at 10 like the heroes'.
    [Fact]
    public void AHeroFacingAnEmptyEnemySlotGetsTheStateAfterEachEnemyTurn()
    {
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040009);
        ZhaoMu.zhaomu.ZhaoMuChengGong(3040012);
        Tap("JieMian.Jiemian8");
        Pick(3040012);
        Pick(3040009);
        Pick(3040012);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        Zd.bianli(1); // reads the living heroes' passives; slot 0 is empty
        var hero = Zd.taWeiHeroPfbs[1].GetComponent<HeroShuXing>();
        string passive = "护盾+" + (int)(hero.hpmax * hero.beidongxiaoguo);
        var seen = new System.Collections.Generic.HashSet<Text>();
        WaitFor(() => { seen.UnionWith(Floating().Where(t => t.text == passive)); return Zd.huihe == 2; }, 10);
        Assert.Single(seen);
        Assert.Equal(10, Zd.linghuoDiRen);
        WaitFor(() => { seen.UnionWith(Floating().Where(t => t.text == passive)); return Zd.huihe == 3; }, 10);
        Assert.Equal(2, seen.Count);
    }

    // An area hit that fells every enemy at once ends the fight once: the stage moves on by one.
    [Fact]
    public void EnemiesFallingTogetherWinTheStageOnce()
    {
        RecruitOne();
        for (int i = 0; i < 3; i++) Tap("JieMian.GMTongguan");
        Tap("JieMian.Jiemian8");
        Pick(3010001);
        Tap("JieMian.KaishiZhandou");
        Wait(3f);
        var hero = Zd.taWeiHeroPfbs[0];
        var direns = Enumerable.Range(0, 5).Where(i => Zd.direnPfbs[i] != null).ToList();
        Assert.True(direns.Count > 1);
        foreach (int i in direns) Zd.ThisDead(Zd.direnPfbs[i], 0, i, hero);
        Wait(1f);
        Assert.True(Jm.tiaozhanShengliShibai[0].activeSelf);
        Assert.Equal(5, PlayerPrefs.GetInt("PuTongGuanQia"));
    }
}
