/*
 * Checks recruitment. Single and ten draws take tickets when there are enough and diamonds when
 * there are not, and each draw adds to the save's total draw count. Two guaranteed draws are
 * tested: the twentieth of the total count and the hundredth of the ZhaoMuBiDeSCishu count. They
 * are reached by writing those counters into the save before drawing. SHeroesAndShards counts
 * heroes whose id divided by 10000 is 304. Both an owned flag and each shard count 1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Recruit: single and ten draws, with tickets or diamonds.
public class RecruitTests : GameTest
{
    static int SHeroesAndShards() => SceneTable.HeroIds.Where(id => id / 10000 == 304)
        .Sum(id => PlayerPrefs.GetInt(id + "Yongyou") + PlayerPrefs.GetInt(id + "SuiPian"));

    [Fact]
    public void SingleDrawTakesATicketAndTenDrawsTakeDiamondsWhenTicketsAreShort()
    {
        Tap("JieMian.Jiemian11");
        // A new save starts with 10 tickets and 20 draws left before the guarantee.
        Assert.Equal("10", Text("choujiangText"));
        Assert.Equal("再招募20次必定获得S级召唤兽", Text("zhaoMuCishuTishiText"));
        Tap("ZhaoMuJieMian.Zhaomu");
        Wait(2f);
        Assert.True(ZhaoMuJieMian.zhaomujiemian.jiangliXianshi.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("3010001Yongyou"));
        Assert.Equal("9", Text("choujiangText"));
        Tap("ZhaoMuJieMian.GuanbiJiangli");

        Tap("JieMian.GMZuanshi");
        // With 9 tickets, the ten draw is paid in diamonds instead of tickets.
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(6f);
        Assert.True(ZhaoMuJieMian.zhaomujiemian.shilianQueDing.activeSelf);
        // 100000 minus 99400 means the ten draw cost 600 diamonds, and the tickets stay at 9.
        Assert.Equal("99400", Text("zhujiemianHuoBi[1]"));
        Assert.Equal("9", Text("choujiangText"));
        Assert.Equal(11, PlayerPrefs.GetInt("ZhaoMuCiShuZong"));
        // The first ten draws are five fixed heroes twice: the second time each comes as a shard
        // (the eleventh draw is rolled and may bring one more).
        Assert.InRange(PlayerPrefs.GetInt("3010001SuiPian"), 1, 2);
    }

    [Fact]
    public void WithoutTicketsOrDiamondsNothingIsDrawn()
    {
        Tap("JieMian.Jiemian11");
        // The ten draw uses all 10 starting tickets.
        Tap("ZhaoMuJieMian.ShiLianZhaomu");
        Wait(5f);
        Tap("ZhaoMuJieMian.Zhaomu");
        Assert.Equal("招募卷或钻石不足", Text("tishi"));
        Wait(2f);
        Assert.Equal(10, PlayerPrefs.GetInt("ZhaoMuCiShuZong"));
    }

    [Fact]
    public void TheTwentiethDrawAndTheHundredthOfThePityCountGiveAnSHero()
    {
        // A total of 19 makes the next single draw the twentieth.
        PlayerPrefs.SetInt("ZhaoMuCiShuZong", 19);
        Tap("JieMian.Jiemian11");
        Assert.Equal("再招募1次必定获得S级召唤兽", Text("zhaoMuCishuTishiText"));
        Tap("ZhaoMuJieMian.Zhaomu");
        Wait(2f);
        Assert.Equal(1, PlayerPrefs.GetInt("3040005Yongyou"));

        // Setting the total to 50 keeps clear of the twentieth draw, so only the pity count of 99
        // can give the guaranteed hero.
        PlayerPrefs.SetInt("ZhaoMuCiShuZong", 50);
        PlayerPrefs.SetInt("ZhaoMuBiDeSCishu", 99);
        Tap("ZhaoMuJieMian.Zhaomu");
        Wait(2f);
        // The sum of 2 is the earlier 3040005 plus one more from this draw.
        Assert.Equal(2, SHeroesAndShards());
        Assert.Equal(0, PlayerPrefs.GetInt("ZhaoMuBiDeSCishu"));
    }
}
