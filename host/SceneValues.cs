// The numbers that only the game's inspector held (filled by Scenes before the scene wakes).
using System.Collections.Generic;

public static partial class SceneTable
{
    public static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
        // Exp to pass each player level (index = level; level 1 needs 1000, level n needs n * 1000).
        ["PlayerChushi.LevelEXP"] = new int[]
        {
            0, 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 11000, 12000, 13000, 14000, 15000, 16000, 17000, 18000, 19000,
            20000, 21000, 22000, 23000, 24000, 25000, 26000, 27000, 28000, 29000, 30000, 31000, 32000, 33000, 34000, 35000, 36000, 37000, 38000, 39000,
            40000, 41000, 42000, 43000, 44000, 45000, 46000, 47000, 48000, 49000, 50000, 51000, 52000, 53000, 54000, 55000, 56000, 57000, 58000, 59000,
        },
        // The buffs a fighter carries: parallel lists that BUFF.BuffShijia appends to, so they start empty.
        ["BUFF.buffID"] = new int[0], ["BUFF.buffChixu"] = new int[0], ["BUFF.buffCengshu"] = new int[0],
        ["BUFF.buffxiaochu"] = new int[0], ["BUFF.buffZhi1"] = new float[0], ["BUFF.buffZhi2"] = new float[0],
        ["CeShiUI.smoothSpeed"] = 0.5f, // loading circle: percent per frame
        // Achievement rewards (gold, tickets) of goals 1-5, set when the panel opens; there is no sixth goal.
        ["ChengJiuJieMian.jiangli1Shus"] = new int[2],
        ["ChengJiuJieMian.jiangli2Shus"] = new int[2],
        ["ChengJiuJieMian.jiangli3Shus"] = new int[2],
        ["ChengJiuJieMian.jiangli4Shus"] = new int[2],
        ["ChengJiuJieMian.jiangli5Shus"] = new int[2],
        ["ChengJiuJieMian.jiangli6Shus"] = new int[2],
        // Pill cards by 1-based slot: one more than DanYao.danyaoUIGezi (10 slots).
        ["DanYao.danyaoGezi"] = new int[11],
        ["DanYao.danyaoGeziShuxing"] = new int[11],
        ["DanYao.danyaoLeixing"] = new int[11],
        // Stages per chapter, written in Awake from guanqia1..7 (SceneTable.Sizes: 20, 30, 40, 40, 40, 40, 40).
        ["GuanQiaXianshi.guanqiaShuInts"] = new int[7],
        ["GuanQiaXianshi.dituGuan"] = new[] { 20, 50, 90, 130, 170, 210, 250 }, // last stage of each map (unread)
        // Unread: attack at five hero levels, gear attack per grade, and the levels the five gear slots need.
        ["HeroShuXingChuShi.gongjiLevels"] = new[] { 1, 20, 40, 60, 80 },
        ["HeroShuXingChuShi.zbgongjiJies"] = new[] { 1f, 1.2f, 1.4f, 1.6f, 1.8f },
        ["HeroShuXingChuShi.zbgongjiLevels"] = new[] { 20, 30, 40, 50, 60 },
        // Requirements of the recruit and ad tabs, as ZhouqiJisuan saves them (unread; tab 4 does not exist).
        ["HuoDong.huodong2yaoqiuInts"] = new[] { 15, 25, 35, 50, 65, 80 },
        ["HuoDong.huodong3yaoqiuInts"] = new[] { 3, 6, 10, 15, 22, 30 },
        ["HuoDong.huodong4yaoqiuInts"] = new int[6],
        // The four reward slots (type code, amount) of the six tiers; each tab writes them.
        ["HuoDong.jiangliLeis"] = new int[4],
        ["HuoDong.jiangli1ShuInts"] = new int[4],
        ["HuoDong.jiangli2Leis"] = new int[4],
        ["HuoDong.jiangli2ShuInts"] = new int[4],
        ["HuoDong.jiangli3Leis"] = new int[4],
        ["HuoDong.jiangli3ShuInts"] = new int[4],
        ["HuoDong.jiangli4Leis"] = new int[4],
        ["HuoDong.jiangli4ShuInts"] = new int[4],
        ["HuoDong.jiang1i5Leis"] = new int[4],
        ["HuoDong.jiangli5ShuInts"] = new int[4],
        ["HuoDong.jiangLi6Leis"] = new int[4],
        ["HuoDong.jiangli6ShuInts"] = new int[4],
        // Every hero that can be shown (unread).
        ["JieMian.heroIDint"] = new int[]
        {
            3010001, 3010002, 3010003, 3010004, 3010005, 3010006, 3020001, 3020002, 3020003, 3020004, 3020005, 3020006, 3020007, 3020008, 3020009, 3020010,
            3030001, 3030002, 3030003, 3030004, 3030005, 3030006, 3030007, 3030008, 3030009, 3030010, 3030011,
            3040001, 3040002, 3040003, 3040004, 3040005, 3040006, 3040007, 3040008, 3040009, 3040010, 3040011, 3040012,
        },
        ["JieMian.guajijiangliWupinShus"] = new int[3], // idle chest gear count by star 1-3
        // Every hero that can be shown (unread).
        ["JieMianJueSe.heroIDint"] = new int[]
        {
            3010001, 3010002, 3010003, 3010004, 3010005, 3010006, 3020001, 3020002, 3020003, 3020004, 3020005, 3020006, 3020007, 3020008, 3020009, 3020010,
            3030001, 3030002, 3030003, 3030004, 3030005, 3030006, 3030007, 3030008, 3030009, 3030010, 3030011,
            3040001, 3040002, 3040003, 3040004, 3040005, 3040006, 3040007, 3040008, 3040009, 3040010, 3040011, 3040012,
        },
        // LevelEXP in phases (unread): the phase's first level, the exp to pass it, and the exp added per level.
        ["PlayerChushi.jieduanLevelX"] = new[] { 1, 20, 40 },
        ["PlayerChushi.exps"] = new[] { 1000, 20000, 40000 },
        ["PlayerChushi.playerLevelEXPX"] = new[] { 1000f, 1000f, 1000f },
        // Charge bars of the five orbs (target and shown percent), set when the panel opens.
        ["ShenQi.jinduLongzhuGBS"] = new float[5],
        ["ShenQi.longzhuTeIntS"] = new float[5],
        ["YunZhongJie.jiangliInts"] = new[] { 30000, 5000, 5 }, // tower reward base: gold, gear shards, tickets (unread)
        // Battle delays in seconds, copied into zhandouSuduFlts at each battle: 0 before a turn, 1 attack hit,
        // 2 attack turn, 3 between hits, 4 skill turn, 5 skill wait, 6 skill hit, 7 lunge/grow, 8 flinch delay,
        // 9 flinch, 10 flinch hold, 11 flinch return. Speed 2 halves them.
        ["ZhanDou.zhandouSuduFlts"] = new float[12],
        ["ZhanDou.zhandouSudu1Flts"] = new[] { 0.5f, 0.6f, 1f, 0.2f, 1.2f, 1f, 0.5f, 0.2f, 0.2f, 0.1f, 0.2f, 0.1f },
        ["ZhanDou.zhandouSudu2Flts"] = new[] { 0.25f, 0.3f, 0.5f, 0.1f, 0.6f, 0.5f, 0.25f, 0.1f, 0.1f, 0.05f, 0.1f, 0.05f },
        // The recruit pool: HeroShuXingChuShi's heroes.
        ["ZhaoMu.heroIDS"] = new int[]
        {
            3010001, 3010002, 3010003, 3010004, 3010005, 3010006, 3020001, 3020002, 3020003, 3020004, 3020005, 3020006, 3020007, 3020008, 3020009, 3020010,
            3030001, 3030002, 3030003, 3030004, 3030005, 3030006, 3030007, 3030008, 3030009, 3030010, 3030011,
            3040001, 3040002, 3040003, 3040004, 3040005, 3040006, 3040007, 3040008, 3040009, 3040010, 3040011, 3040012,
        },
        // heroPrefs indexes by quality; ZhaoMuJieMian.Start appends them all, so nothing comes first.
        ["ZhaoMuJieMian.CshuliangInts"] = new int[0],
        ["ZhaoMuJieMian.BshuliangInts"] = new int[0],
        ["ZhaoMuJieMian.AshuliangInts"] = new int[0],
        ["ZhaoMuJieMian.SshuliangInts"] = new int[0],
        ["ZhuangBeiXuanZeJieMian.fenjieidInts"] = new int[0], // decompose selection, starts empty
    };
}
