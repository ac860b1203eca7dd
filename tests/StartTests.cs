/*
 * Checks a fresh save right after start: one hero table value, the two currency texts, player
 * level 1 and stage 1-1.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void NewSaveSetsUpTablesAndShowsTheMainMenu()
    {
        Assert.Equal(94.2f, PlayerPrefs.GetFloat("3010001Attak"));
        Assert.Equal("10", Text("zhujiemianHuoBi[2]"));
        Assert.Equal("0", Text("zhujiemianHuoBi[0]"));
        Assert.StartsWith("1级", Text("playerLevelText"));
        Assert.Equal("1-1", Text("xianshiText"));
    }
}
