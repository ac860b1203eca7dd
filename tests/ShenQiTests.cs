using System.Linq;
using UnityEngine;
using Xunit;

// The artifacts screen fills its orb bars and charges the first orb.
public class ShenQiTests : GameTest
{
    [Fact]
    public void OrbBarsFillToTheirChargeAndTheFirstOrbCharges()
    {
        Tap("JieMian.Jiemian3");
        Assert.Equal("0%", Text("longzhuTexts[3]"));
        Wait(7f);
        Assert.Equal(new[] { "33%", "33%", "50%", "66%", "0%" }, Enumerable.Range(0, 5).Select(i => Text($"longzhuTexts[{i}]")));
        Assert.Equal(200, PlayerPrefs.GetInt("shenqi1Longzhu1Zhi"));
        Assert.Equal(600, PlayerPrefs.GetInt("shenqi1Longzhu1ManZhi"));
    }
}
