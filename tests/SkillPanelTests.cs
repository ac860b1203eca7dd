// The skill description panel, for the slot screen's hero and, in challenge mode, for either side's slots.
using UnityEngine;
using Xunit;

public class SkillPanelTests : GameTest
{
    static HeroMiaoshu Panel => HeroMiaoshu.heroMiaoshu;

    [Fact]
    public void PanelShowsTheTabsOfTheChosenSideAndSlot()
    {
        Tap("HeroMiaoshu.KaiqiMiaoshu");
        Assert.Equal("未上阵召唤兽", Text("tishi"));
        Assert.False(Panel.miaoshuJiemianGOB.activeSelf);

        BattleTests.RecruitTen();
        Tap("JieMian.Jiemian8");
        BattleTests.Pick(3010001);
        Tap("HeroMiaoshu.KaiqiTiaoZhanMiaoshu");
        Assert.True(Panel.TiaozhanGob.activeSelf);
        Assert.Equal("简单的普攻", Text("aLLMiaoshuTexts[0]"));
        Tap("HeroMiaoshu.XuanzhongBeidong");
        Assert.Equal("永争第一", Text("aLLMiaoshuTexts[0]"));
        // The other side keeps the slot and the tab: stage 1's enemy 3010003, its passive.
        Tap("HeroMiaoshu.Wofang1");
        Assert.Equal("块甲", Text("aLLMiaoshuTexts[0]"));
        Tap("HeroMiaoshu.XuanzhongJineng");
        Assert.Equal("亮点肌肉！", Text("aLLMiaoshuTexts[0]"));
        Assert.Equal("消耗：2", Text("aLLMiaoshuTexts[8]"));
        Assert.False(Panel.taweiImage[1].gameObject.activeSelf);
        Tap("HeroMiaoshu.Tawei2");
        Assert.Equal("该位置未上阵", Text("tishi"));
        Tap("HeroMiaoshu.GuanbiMiaoshu");
        Assert.False(Panel.miaoshuJiemianGOB.activeSelf);

        // The fight saves the lineup; the slot screen's panel then follows slot 1's hero.
        BattleTests.Pick(3010006);
        BattleTests.Pick(3010005);
        Tap("JieMian.KaishiZhandou");
        Wait(40);
        Tap("JieMian.Jiemian21");
        Tap("JieMian.Jiemian9");
        Tap("HeroMiaoshu.KaiqiMiaoshu");
        Assert.True(Panel.miaoshuJiemianGOB.activeSelf);
        Assert.False(Panel.TiaozhanGob.activeSelf);
        Tap("HeroMiaoshu.XuanzhongJineng");
        Assert.Equal("全都减速吧！", Text("aLLMiaoshuTexts[0]"));
    }
}
