using UnityEngine;
using Xunit;

public class PlayerLevelTests : GameTest
{
    // The scene's LevelEXP: passing level n takes n * 1000 exp; GMjingYan gives 50000.
    [Fact]
    public void LevelUpPromptShowsOncePaysTenDiamondsALevelAndCloses()
    {
        Tap("JieMian.GMjingYan");
        Tap("JieMian.JieMian0");
        Assert.True(JieMian.jiemian.dengjiTishengGOB.activeSelf);
        Assert.Equal("等级提升至<color=#AD6C18ff>10</color>级", Text("dengjiTishiText"));
        Assert.Equal("90", Text("dengjitishengJiangliText"));
        Tap("JieMian.GuanbiDengjiTishi");
        Assert.False(JieMian.jiemian.dengjiTishengGOB.activeSelf);
        Assert.Equal("90", Text("zhujiemianHuoBi[1]"));
        Assert.Equal("10级 (50%)", Text("playerLevelText"));
        Tap("JieMian.JieMian0");
        Assert.False(JieMian.jiemian.dengjiTishengGOB.activeSelf);
        Assert.Equal(90, PlayerPrefs.GetInt("LingShi"));
    }

    // Each level passed takes its own threshold, LevelEXP[level]; the remainder is kept as exp.
    [Fact]
    public void ExpWorthSeveralLevelsPassesEachAtItsOwnThreshold()
    {
        Tap("JieMian.GMjingYan"); // level 1: 1000 + ... + 9000 = 45000 -> level 10, 5000 left
        Assert.Equal(10, PlayerPrefs.GetInt("PlayerLevel"));
        Assert.Equal(5000, PlayerPrefs.GetInt("PlayerExp"));
        Tap("JieMian.GMjingYan"); // 55000 at level 10: 10000 + ... + 13000 = 46000 -> level 14, 9000 left
        Assert.Equal(14, PlayerPrefs.GetInt("PlayerLevel"));
        Assert.Equal(9000, PlayerPrefs.GetInt("PlayerExp"));
    }
}
