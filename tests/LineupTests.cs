/*
 * Checks lineup presets by reading the hero objects placed on the lineup screen's slots. Placed
 * maps a slot to the heroid on that slot's object, or 0 when the slot is empty. Presets are saved
 * with TaWei.BaoCunZhenRong and are expected back after a scene reload or a preset switch.
 */
using UnityEngine;
using Xunit;

public class LineupTests : GameTest
{
    // The hero id placed on a slot of the lineup screen, 0 for none.
    static int Placed(int slot) =>
        TaWei.taweiScipts.cloneHero[slot] == null ? 0 : TaWei.taweiScipts.cloneHero[slot].GetComponent<HeroShuXing>().heroid;

    [Fact]
    public void LineupScreenPlacesTheSavedFirstPresetAfterAReload()
    {
        Tap("JieMian.Jiemian7");
        Tap("TaWei.Taweishangzhen", "3010001");
        // Saving writes the preset to the save, as the tawei1 check below shows.
        Tap("TaWei.BaoCunZhenRong");
        // The reload rebuilds the scene, so the placement must come from the save.
        Tap("JieMian.ChongXinScren0");
        Wait(0.5f);
        Tap("JieMian.Jiemian7");
        Assert.Equal(3010001, Placed(1));
        Assert.Equal(3010001, PlayerPrefs.GetInt("tawei1"));
    }

    [Fact]
    public void PresetsTwoAndThreeKeepTheirOwnHeroes()
    {
        Tap("JieMian.Jiemian7");
        // The preset is switched before placing, so the hero belongs to preset 2.
        Tap("TaWei.TaweiZhenrong2");
        Tap("TaWei.Taweishangzhen", "3010001");
        Tap("TaWei.BaoCunZhenRong");
        Tap("TaWei.TaweiZhenrong3");
        Tap("TaWei.Taweishangzhen", "3020001");
        Tap("TaWei.BaoCunZhenRong");
        Tap("TaWei.TaweiZhenrong2");
        Assert.Equal(3010001, Placed(1));
        Tap("TaWei.TaweiZhenrong3");
        Assert.Equal(3020001, Placed(1));
        Tap("TaWei.TaweiZhenrong1");
        // Preset 1 was never saved in this test, so its first slot stays empty.
        Assert.Equal(0, Placed(1));
    }
}
