// What the game's scene files held beyond what Scenes derives from a field's type: array sizes, the
// prefabs and their components, objects that start hidden, the scripts' wake order, and (SceneValues.cs)
// the numbers that only the inspector holds.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    // Objects and numbers: ten (five slots a side); sprites, materials, sounds: one for each hero and more.
    public const int DefaultSize = 10, DefaultAssetSize = 40;

    public static readonly Dictionary<string, int> Sizes = new Dictionary<string, int>
    {
        ["JieMian.jiemianZong"] = 14,
        ["AllImageSpret.heroPrefabs"] = 39,
        ["ZhuangBei.zbWeiZhiSprite"] = 6,
        ["ZhuangBei.zbLeiSprite"] = 6,
        ["ZhuangBeiXuanZeJieMian.zbCKXingjis"] = 12,
        ["XinshouYindao.zhezhao"] = 26,
        ["GuanQiaXianshi.guanqia1"] = 20, // stages of chapters 1-7 (their Lengths are the chapter sizes)
        ["GuanQiaXianshi.guanqia2"] = 30,
        ["GuanQiaXianshi.guanqia3"] = 40,
        ["GuanQiaXianshi.guanqia4"] = 40,
        ["GuanQiaXianshi.guanqia5"] = 40,
        ["GuanQiaXianshi.guanqia6"] = 40,
        ["GuanQiaXianshi.guanqia7"] = 40,
        ["JieMian.guajiajiangliWupinGobs"] = 3, // idle chest gear rows, one per star 1-3
        ["ShenQi.shenqiGBS"] = 7, // seven artifacts
        ["ShenQi.longzhuGBS"] = 5, // five orbs per artifact, with their bars and texts
        ["ShenQi.longzhuImageS"] = 5,
        ["ShenQi.longzhuTexts"] = 5,
        ["JieMian.taweiImages"] = 5,
        ["JieMianJueSe.heroPinzhiIMGs"] = 2, // the star-up popup's before and after cards
        ["BUFF.tupianBUFF"] = 8,
        ["BuffShuju.tupianBUFF"] = 6,
        ["BUFF.bufftianjiaGobs"] = 0, // grows with buffID (SceneValues)
    };

    // Scripts that live only on prefabs (copied by Instantiate), not as objects of their own in a scene.
    public static readonly HashSet<Type> PrefabOnly = new HashSet<Type>
    {
        typeof(BiaoQian), typeof(BUFF), typeof(HeroShuXing), typeof(ZiDan), typeof(ZiDanXiaoShi), typeof(XiaoTiShi),
        typeof(HuoBiTiaoChu), typeof(TiShiText), typeof(ZhuangBeiBiaoQian), typeof(CFX_AutoDestructShuriken),
    };

    public static readonly Dictionary<string, Type[]> Prefabs = new Dictionary<string, Type[]>
    {
        ["JieMian.tiaozhanHeroyuzhi"] = new[] { typeof(Button), typeof(BiaoQian) },
        ["JieMianJueSe.yuzhiGoB"] = new[] { typeof(Button), typeof(BiaoQian) },
        ["ZhuangBeiXuanZeJieMian.yuzhiti"] = new[] { typeof(Button), typeof(ZhuangBeiBiaoQian) },
        ["JieMian.huobihuodeDonghuaGOB"] = new[] { typeof(HuoBiTiaoChu) },
        ["JieMian.tishiTTT"] = new[] { typeof(XiaoTiShi) },
        ["Tishi.tishiTTT"] = new[] { typeof(XiaoTiShi) },
        ["JieMian.tishiGob"] = new[] { typeof(TiShiText) },
        ["GuanQiaXianshi.texiaodian"] = new Type[0],
        ["JieMianDongHua.jinbiyuzhi"] = new Type[0],
        ["JieMianDongHua.jingyanYuzhi"] = new Type[0],
        ["LinghuoDonghua.kongyuzhi"] = new Type[0],
        ["ZiDan.pugongZidan"] = new[] { typeof(ZiDanXiaoShi) },
        ["ZiDan.jinengZidan"] = new[] { typeof(ZiDanXiaoShi) },
        ["ZiDan.baozhaXiaoguo"] = new[] { typeof(CFX_AutoDestructShuriken) },
        ["ZiDan.deadBaozha"] = new[] { typeof(CFX_AutoDestructShuriken) },
        ["ShangHaiDongHua.wenziPfb"] = new[] { typeof(Text) },
    };

    // Components that an object made for a field (or a script's own object) carries beside its own.
    public static readonly Dictionary<string, Type[]> With = new Dictionary<string, Type[]>
    {
        ["BiaoQian.heroImage"] = new[] { typeof(Button) },
        ["BiaoQian.yishangzhenGOB"] = new[] { typeof(Button), typeof(Image) },
        ["JieMian.taweiImages"] = new[] { typeof(BiaoQian) },
        ["JieMian.heroTaweiGob"] = new[] { typeof(BiaoQian) },
        ["JieMianJueSe.heroPinzhiIMGs"] = new[] { typeof(BiaoQian) },
        ["YinXiao"] = new[] { typeof(AudioSource) },
        ["ZhuangBeiBiaoQian.zbLei"] = new[] { typeof(Button) },
        ["DanYao.danyaoUIGezi"] = new[] { typeof(Image) },
        ["ShenQi.longzhuGBS"] = new[] { typeof(Animation) },
    };

    // The hero roster scene (build index 1).
    public static readonly Type[] RosterScene =
    {
        typeof(JieMianJueSe), typeof(Tishi), typeof(AllImageSpret), typeof(TaWei), typeof(ShuXingDuQu),
        typeof(ZhuangBei), typeof(HeroWenAn), typeof(HeroMiaoshu),
    };

    // Scripts whose Awake/Start others rely on wake first, in this order; the rest after them.
    public static readonly Type[] WakeFirst =
    {
        typeof(AllImageSpret), typeof(TaWei), typeof(ShuXingDuQu), typeof(HuoDong),
    };

    // Scripts whose object is part of a screen: they are enabled and disabled with it.
    public static readonly (Type, string)[] LivesOn =
    {
        (typeof(ShenQi), "JieMian.jiemianZong[3]"),
    };

    // Objects that the scene holds hidden (false) or shown (true) when it loads.
    public static readonly (string, bool)[] StartActive =
    {
        ("JieMian.dengjiTishengGOB", false),
        ("JieMian.tiaozhuanShangdianGOB", false), ("ZhuangBeiXiangQing.taweiZBXiangqing", false), ("JieMian.zbXuanZeJieMian", false),
        ("JieMianJueSe.zbZong", false), ("JieMianJueSe.ZBXiangqingGOB", false), ("JieMianJueSe.jiNengXiangqingGOB", false),
        ("JieMianJueSe.shengxingXiangqingGOB", false), ("JieMianJueSe.tishi", false),
        ("ZhaoMuJieMian.jiangliXianshi", false), ("ZhaoMuJieMian.shilianJiangli", false), ("ZhaoMuJieMian.shilianQueDing", false),
        ("JieMian.huodongJiemian", false), ("ChengJiuJieMian.xinshouChengjiuGOB", false), ("JieMian.jiemianZong[3]", false),
        ("JieMian.tiaozhanShengliShibai[0]", false), ("JieMian.tiaozhanShengliShibai[1]", false), // win / loss panels
        ("HeroMiaoshu.miaoshuJiemianGOB", false), ("HeroMiaoshu.TiaozhanGob", false),
    };

    // The hero ids of HeroShuXingChuShi.ChushiHua's table, one prefab each.
    public static readonly int[] HeroIds =
    {
        3010001, 3010002, 3010003, 3010004, 3010005, 3010006,
        3020001, 3020002, 3020003, 3020004, 3020005, 3020006, 3020007, 3020008, 3020009, 3020010,
        3030001, 3030002, 3030003, 3030004, 3030005, 3030006, 3030007, 3030008, 3030009, 3030010, 3030011,
        3040001, 3040002, 3040003, 3040004, 3040005, 3040006, 3040007, 3040008, 3040009, 3040010, 3040011, 3040012,
    };
}
