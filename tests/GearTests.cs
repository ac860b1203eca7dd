/*
 * Drives the gear screen through GM buttons and the lineup. GetLevelAndGear must run first, so
 * gear is open and pieces exist before OpenGearFor reaches a hero's gear from lineup slot 2. Gear
 * is read straight from the save through Zb, whose keys join "ZB", the piece id and a field. Tags
 * lists the shown gear cards in scene order, and TapTag turns a piece id into the index of its
 * card, because the host counts cards that way.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GearTests : GameTest
{
    // Level 20 (four GMjingYan) opens gear; each GMZB rolls five random pieces, ids from 1.
    static void GetLevelAndGear(int gmzb)
    {
        for (int i = 0; i < 4; i++) Tap("JieMian.GMjingYan");
        for (int i = 0; i < gmzb; i++) Tap("JieMian.GMZB");
        // A short wait lets the rolled pieces be written before any screen reads them.
        Wait(0.1f);
    }

    // The hero goes on slot 2 of the lineup screen, set as the battle lineup; its gear opens from that slot.
    static void OpenGearFor(int heroid)
    {
        Tap("JieMian.Jiemian7");
        Tap("TaWei.Taweishangzhen", heroid.ToString());
        Tap("TaWei.SheWeiZhanDou");
        Tap("JieMian.Jiemian9");
        Tap("JieMian.Tawei2");
        Tap("JieMian.TaweiJinZBXuanzeJiemian");
        // Lets the gear selection screen build its cards before Tags reads them.
        Wait(0.5f);
    }

    static List<ZhuangBeiBiaoQian> Tags() =>
        EngineLoop.SceneObjects.SelectMany(o => o.GetComponents<ZhuangBeiBiaoQian>()).Where(t => t.gameObject.activeInHierarchy).ToList();

    /// <summary>
    /// If the id has no shown card, FindIndex gives -1 and that index is sent.
    /// </summary>
    static void TapTag(int id) => Tap("ZhuangBeiBiaoQian.ceshi", Tags().FindIndex(t => t.zbid == id).ToString());

    /// <summary>
    /// For example, Zb(1, "Weizhi") reads the key "ZB1Weizhi".
    /// </summary>
    static int Zb(int id, string what) => PlayerPrefs.GetInt("ZB" + id + what);

    [Fact]
    public void GearScreenFiltersEquipsUnequipsAndDecomposes()
    {
        GetLevelAndGear(3);
        OpenGearFor(3010001);
        // Three GMZB taps at five pieces each give 15 pieces against a bag of 500.
        Assert.StartsWith("背包数量:15/500", Text("zbshuliangText"));
        Tap("ZhuangBeiXuanZeJieMian.AllXiezi");
        // The shoe filter leaves only pieces whose position field is 4.
        Assert.All(Tags(), t => Assert.Equal(4, Zb(t.zbid, "Weizhi")));
        Tap("ZhuangBeiXuanZeJieMian.AllZB");
        Assert.Equal(15, Tags().Count);

        int w = Zb(1, "Weizhi");
        TapTag(1);
        Tap("ZhuangBeiXuanZeJieMian.Genghuan");
        // The hero's key for a position holds the id of the piece worn there.
        Assert.Equal(1, PlayerPrefs.GetInt("3010001ZBID" + w));
        // Picking the worn piece through its position tab is what lets Xiexia take it off.
        Tap("ZhuangBeiXuanZeJieMian.Weizhi" + w);
        Tap("ZhuangBeiXuanZeJieMian.Xiexia");
        Assert.Equal(0, PlayerPrefs.GetInt("3010001ZBID" + w));

        // The shard reward is indexed by star level, so a three-star piece pays 150.
        int shards = new[] { 0, 60, 150, 300, 800, 1600, 6000 }[Zb(1, "Xingji")];
        // The first tap enters decompose mode, the card tap selects the piece, and the second tap
        // confirms.
        Tap("ZhuangBeiXuanZeJieMian.FenJieAnniu");
        TapTag(1);
        Tap("ZhuangBeiXuanZeJieMian.FenJieAnniu");
        Wait(0.5f);
        Assert.Equal(shards.ToString(), Text("fenjieJianglishuText"));
        Assert.StartsWith("背包数量:14/500", Text("zbshuliangText"));

        // Quick decompose of every piece of the lowest star level (1-3) that the roll gave.
        int star = Enumerable.Range(1, 3).First(s => Enumerable.Range(2, 14).Any(id => Zb(id, "Xingji") == s));
        // For example, if four of those 14 pieces have that star, 10 should remain.
        int left = Enumerable.Range(2, 14).Count(id => Zb(id, "Xingji") != star);
        Tap("ZhuangBeiXuanZeJieMian.FenJieAnniu");
        Tap("ZhuangBeiXuanZeJieMian.KuaisuFenjie" + star);
        Tap("ZhuangBeiXuanZeJieMian.QuedingKuaisuFenjie");
        Wait(0.5f);
        Assert.StartsWith($"背包数量:{left}/500", Text("zbshuliangText"));
    }

    [Fact]
    public void UnequippingAPieceWornByAnotherHeroClearsThatHerosSetSkill()
    {
        // Twenty GMZB taps give 100 pieces, so a full set of five positions is very likely.
        GetLevelAndGear(20);
        OpenGearFor(3010001);
        var ids = Enumerable.Range(1, 100).ToList();
        // Returns 0 when no piece matches, which is safe because ids start at 1.
        int Piece(int lei, int w) => ids.FirstOrDefault(id => Zb(id, "Lei") == lei && Zb(id, "Weizhi") == w);
        // Takes the first set type that has a piece for every position, and throws if none does.
        int set = Enumerable.Range(1, 5).First(lei => Enumerable.Range(1, 5).All(w => Piece(lei, w) != 0));
        for (int w = 1; w <= 5; w++)
        {
            TapTag(Piece(set, w));
            Tap("ZhuangBeiXuanZeJieMian.Genghuan");
        }
        // Wearing all five pieces of one type stores that type as the hero's set skill.
        Assert.Equal(set, PlayerPrefs.GetInt("3010001ZBJineng"));

        Tap("JieMian.Jiemian2");
        OpenGearFor(3010002);
        // The piece is still worn by 3010001 while the gear screen belongs to 3010002.
        TapTag(Piece(set, 1));
        Tap("ZhuangBeiXuanZeJieMian.Xiexia");
        Assert.Equal(0, PlayerPrefs.GetInt("3010001ZBID1"));
        // Taking the piece off its wearer also clears that wearer's position and set skill.
        Assert.Equal(0, PlayerPrefs.GetInt("3010001ZBJineng"));
    }
}
