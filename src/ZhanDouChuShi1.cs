/*
 * Sets up one battle and clears it afterwards. GuanQiaYuShe loads a normal stage's enemies when
 * moshi is 1 and counts the non-empty enemy ids. JinRuZhanDou removes the preview models and
 * spawns up to five heroes and five enemies through ShengChengDanwei, which gives each unit its
 * stats. It then reads the mode's rewards and starts ZhanDou; 1.7 s later, BeiDongShengxiao builds
 * passives and bullet pools. Every spawned unit is listed in taweiGOBShanchu until GuanbiShanchu
 * clears that list. JiangliBaoCun pays out the six reward pairs.
 */
using UnityEngine;

//战斗初始化：预设塔位，生成双方单位，奖励，战斗结束清理
public class ZhanDouChuShi1 : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. Other scripts reach this object through it; ShangHaiDongHua, for one, reads
    /// taweiGOJ.
    /// </summary>
    public static ZhanDouChuShi1 zhandoushuchuScipts;

    //1 普通关卡，2 云中界
    public int moshi = 1;
    //敌人id（0为空）与等级，由DiRen.Diaoyong2写入
    public int[] guaiwuids;
    /// <summary>
    /// Enemy levels by enemy slot, read at tawei - 5.
    /// </summary>
    public float[] taweidengjis;
    public int guaiwushu;
    //塔位锚点 0-4 英雄，5-9 敌人
    public GameObject[] taweiGOJ;
    public Material[] taweiGojMaterials;
    //本场战斗生成的物体，离开时删除
    public GameObject[] taweiGOBShanchu;
    //奖励类型（1经验 2金币 3钻石 4招募劵 5装备碎片 6-8 1-3星装备，0无）与数量
    public int[] jiangliLeis;
    public int[] jiangliShus;
    public Sprite[] jianglisprites;

    public void Awake()
    {
        zhandoushuchuScipts = this;
        // Awake replaces these arrays: five enemy slots, six reward pairs (the six that
        // JiangliBaoCun hands to HuobiHuodeD), and 500 cleanup slots that LajiHuiShouqi doubles
        // when full.
        guaiwuids = new int[5];
        taweidengjis = new float[5];
        jiangliLeis = new int[6];
        jiangliShus = new int[6];
        taweiGOBShanchu = new GameObject[500];
    }

    //预设塔位：所有塔位先为未出手的颜色
    public void YuSheTawei()
    {
        for (int i = 0; i < taweiGojMaterials.Length; i++)
        {
            // Every material in the list is painted black.
            taweiGojMaterials[i].color = Color.black;
        }
    }

    //关卡预设：普通关卡读取当前关卡的敌人，云中界的敌人已由YunZhongJie.Jinru读取
    public void GuanQiaYuShe()
    {
        if (moshi == 1)
        {
            DiRen.direnScirpt.PuTongGuanQia(ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu());
        }
        // The count is rebuilt from scratch each time; ids {5, 0, 7, 0, 0} give 2.
        guaiwushu = 0;
        for (int i = 0; i < guaiwuids.Length; i++)
        {
            if (guaiwuids[i] != 0)
            {
                guaiwushu++;
            }
        }
    }

    //进入战斗
    public void JinRuZhanDou()
    {
        //预览模型让位给战斗单位
        for (int i = 0; i < 5; i++)
        {
            // Empty preview slots are skipped.
            if (JieMian.jiemian.heroYuzhiGOBS[i] != null)
            {
                Destroy(JieMian.jiemian.heroYuzhiGOBS[i]);
            }
            if (JieMian.jiemian.direnYuZhiGOBS[i] != null)
            {
                Destroy(JieMian.jiemian.direnYuZhiGOBS[i]);
            }
        }

        //生成双方单位；死亡标记要在被动之前填好（光环类被动会遍历队友）
        ZhanDou zhandou = ZhanDou.zhandouScrips;
        // Fresh arrays for each battle, so no unit or flag from the previous battle survives.
        zhandou.taWeiHeroPfbs = new GameObject[5];
        zhandou.direnPfbs = new GameObject[5];
        zhandou.taweiHeroDeadbool = new bool[5];
        zhandou.taweiDirenDeadbool = new bool[5];
        for (int i = 0; i < 5; i++)
        {
            zhandou.taWeiHeroPfbs[i] = ShengChengDanwei(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(i), i);
            // An empty slot (id 0 or no matching prefab) is marked dead at once. The flags are
            // complete before the passives run 1.7 s later.
            zhandou.taweiHeroDeadbool[i] = zhandou.taWeiHeroPfbs[i] == null;
            zhandou.direnPfbs[i] = ShengChengDanwei(guaiwuids[i], i + 5);
            zhandou.taweiDirenDeadbool[i] = zhandou.direnPfbs[i] == null;
        }

        //本模式的奖励
        if (moshi == 1)
        {
            // A moshi other than 1 or 2 reads no rewards.
            ShuXingDuQu.shuxingduqu.PuTongGuanQiaJiangliDuqu();
        }
        else if (moshi == 2)
        {
            ShuXingDuQu.shuxingduqu.YunZhongJieGuanQiaJiangliDuqu();
        }

        // The Invoke below names BeiDongShengxiao by string, so renaming that method silently
        // stops passives from starting.
        zhandou.ZhandouKaishi();
        //被动在第1回合开始（ZhanDou.Kaishi 1.6秒，能量重置为8）之后、出手排序（3.1秒）之前生效
        Invoke("BeiDongShengxiao", 1.7f);
    }

    //被动技能和子弹池（子弹在第一次出手3.5秒时才用到）
    void BeiDongShengxiao()
    {
        ZhanDou zhandou = ZhanDou.zhandouScrips;
        for (int i = 0; i < 10; i++)
        {
            // Index 0-4 maps to the hero slots and 5-9 to enemy slot i - 5.
            GameObject danwei = i < 5 ? zhandou.taWeiHeroPfbs[i] : zhandou.direnPfbs[i - 5];
            if (danwei != null)
            {
                // Uses the beidongLevel that ShengChengDanwei stored on the unit.
                HeroBeiDongChuShi.heroBeidongChushiSciptes.BeiDongZhiZuo(danwei, danwei.GetComponent<HeroShuXing>().beidongLevel);
                danwei.GetComponent<ZiDan>().ChushiZidan();
            }
        }
        //第1回合的开始触发（触发时机1）已在Kaishi里过去，回合开始的被动在此补触发一次，不减持续
        for (int i = 0; i < 10; i++)
        {
            GameObject danwei = i < 5 ? zhandou.taWeiHeroPfbs[i] : zhandou.direnPfbs[i - 5];
            if (danwei != null)
            {
                // This runs in a second loop, so every unit's passives exist before any unit's
                // turn-start trigger fires.
                danwei.GetComponent<BUFF>().Buffchufa(1);
            }
        }
    }

    //在塔位生成一个战斗单位并赋战斗属性，heroid为0或没有预制体时返回null
    GameObject ShengChengDanwei(int heroid, int tawei)
    {
        GameObject danwei = null;
        // Finds the first prefab whose heroid matches. Id 0 matches nothing, so the method returns
        // null and the slot stays empty.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            if (heroid != 0 && TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid == heroid)
            {
                danwei = Instantiate(TaWei.taweiScipts.heroPrefs[i], taweiGOJ[tawei].transform.position, taweiGOJ[tawei].transform.rotation);
                break;
            }
        }
        if (danwei == null)
        {
            return null;
        }
        // The unit is listed for cleanup as soon as it exists.
        LajiHuiShouqi(danwei);

        ShuXingDuQu duqu = ShuXingDuQu.shuxingduqu;
        HeroShuXing shuxing = danwei.GetComponent<HeroShuXing>();
        shuxing.tawei = tawei;
        if (tawei < 5)
        {
            //英雄：等级、星级、装备、套装后的总属性
            shuxing.heroLevel = duqu.TaweiLevelDuqu(tawei);
            shuxing.xingji = duqu.xingjiDuqu(heroid);
            shuxing.attackMax = duqu.GongjiZongduqu(heroid, tawei);
            shuxing.fangyuMax = duqu.FangyuZongduqu(heroid, tawei);
            shuxing.hpmax = duqu.HPZongDuqu(heroid, tawei);
            shuxing.suduMax = duqu.SuduZongduqu(heroid, tawei);
            shuxing.baoji = duqu.BaojiZongduqu(heroid, tawei);
            shuxing.baojishanghai = duqu.BaojiShanghaiZongduqu(heroid, tawei);
            //减伤率与暴击一样以万分之一计，2000即20%
            shuxing.jianshangjiacheng = duqu.JianShanglvDuqu(heroid, tawei) / 10000f;
            shuxing.dikang = duqu.DikangZongduqu(heroid);
        }
        else
        {
            //敌人：关卡等级公式（1星1品质），云中界BOSS再乘倍数；属性码 1生命 2攻击 3防御 4速度
            float level = taweidengjis[tawei - 5];
            // The boss type is computed in both modes, but only mode 2 uses it.
            int lei = YunzhongJieBossLei();
            shuxing.heroLevel = level;
            shuxing.xingji = 1;
            // EnemyGongshiChushiDuqu takes its own codes (3 life, 1 attack, 2 defence, 4 speed),
            // while the multiplier takes the table's codes (1 life, 2 attack, 3 defence, 4 speed).
            // On floor 3 (type 3), life is multiplied by 1.5 and attack by 2.
            shuxing.hpmax = duqu.EnemyGongshiChushiDuqu(level, heroid, 3) * (moshi == 2 ? YunzhongJieBossBeiShu(lei, 1) : 1);
            shuxing.attackMax = duqu.EnemyGongshiChushiDuqu(level, heroid, 1) * (moshi == 2 ? YunzhongJieBossBeiShu(lei, 2) : 1);
            shuxing.fangyuMax = duqu.EnemyGongshiChushiDuqu(level, heroid, 2) * (moshi == 2 ? YunzhongJieBossBeiShu(lei, 3) : 1);
            shuxing.suduMax = duqu.EnemyGongshiChushiDuqu(level, heroid, 4) * (moshi == 2 ? YunzhongJieBossBeiShu(lei, 4) : 1);
            shuxing.baoji = duqu.BaoJiChushiDuqu(heroid);
            shuxing.baojishanghai = duqu.BaoJiShanghaiChushiDuqu(heroid);
        }
        // Current stats start at their maximums.
        shuxing.attak = shuxing.attackMax;
        shuxing.fangyu = shuxing.fangyuMax;
        shuxing.sudu = shuxing.suduMax;
        shuxing.hp = shuxing.hpmax;
        // With hpmax 10000 and a saved deduction of 4000, the boss enters with 6000.
        if (tawei >= 5 && moshi == 2)
        {
            //云中界BOSS带着之前挑战扣掉的血量进场，失败时保存的 hpmax-hp 因此是累计扣血
            shuxing.hp = shuxing.hpmax - duqu.YunzhongjieGuanqiaBossKouchuXueliangDuqu();
        }
        // Called after hp is final, so the bar shows a boss's reduced life.
        shuxing.HPSlider();

        //技能等级与技能数值
        shuxing.pugongLevel = duqu.PugongLevelDuqu(heroid);
        shuxing.beidongLevel = duqu.BeidongLevelDuqu(heroid);
        //技能等级随星级（JinengLevelDuqu读的是玩家的星级，未拥有为0，技能数值全为0），敌人用自己的1星
        shuxing.jinengLevel = tawei < 5 ? duqu.JinengLevelDuqu(heroid) : shuxing.xingji;
        shuxing.pugongxiaoguo = duqu.JinengPuGongZhiZhandouDuqu(heroid, shuxing.pugongLevel);
        shuxing.beidongxiaoguo = duqu.JinengBeidongZhiZhandouDuqu(heroid, shuxing.beidongLevel);
        shuxing.jinengsxiaoguo = duqu.JinengZhisZhandouDuqu(heroid, shuxing.jinengLevel);
        shuxing.jinengssxiaoguo = duqu.JinengZhissZhandouDuqu(heroid, shuxing.jinengLevel);
        return danwei;
    }

    //当前云中界层的BOSS类型，与YunZhongJie.Jinru的判断相同：3的倍数攻击，其余偶数中和，其余肉盾
    int YunzhongJieBossLei()
    {
        // The saved floor is 0-based. A saved 2 gives floor 3 (type 3); 3 gives floor 4 (type 2);
        // 4 gives floor 5 (type 1). Floor 6 gives type 3 because the multiple-of-3 test comes
        // first.
        int ceng = ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() + 1;
        if (ceng % 3 == 0)
        {
            return 3;
        }
        else if (ceng % 2 == 0)
        {
            return 2;
        }
        return 1;
    }

    //云中界BOSS倍数表。lei: 1肉盾 2中和 3攻击；shuxing: 1生命 2攻击 3防御 4速度
    //          生命  攻击  防御  速度
    //  肉盾     3    1     2     1
    //  中和     2    1.5   1.5   1
    //  攻击    1.5   2     1     1
    static readonly float[,] bossBeiShus = { { 3f, 1f, 2f, 1f }, { 2f, 1.5f, 1.5f, 1f }, { 1.5f, 2f, 1f, 1f } };
    public float YunzhongJieBossBeiShu(int lei, int shuxing)
    {
        // Both codes are 1-based. lei 2 with shuxing 3 reads [1, 2], which is 1.5. lei outside 1-3
        // or shuxing outside 1-4 throws.
        return bossBeiShus[lei - 1, shuxing - 1];
    }

    //胜利奖励保存并显示
    public void JiangliBaoCun()
    {
        // Type 0 and any unlisted code fall through without effect.
        for (int i = 0; i < jiangliLeis.Length; i++)
        {
            switch (jiangliLeis[i])
            {
                case 1:
                    ShuXingDuQu.shuxingduqu.PlayerEXPBaoCun(jiangliShus[i]);
                    break;
                case 2:
                    ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangliShus[i]);
                    break;
                case 3:
                    ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangliShus[i]);
                    break;
                case 4:
                    ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangliShus[i]);
                    break;
                case 5:
                    ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangliShus[i]);
                    break;
                case 6:
                case 7:
                case 8:
                    //1-3星装备，与挂机宝箱相同的随机装备
                    ZhuangBei.zhuangbeiScript.ZBSUIJIDuo(jiangliLeis[i] - 5, jiangliLeis[i] - 5, jiangliShus[i]);
                    break;
            }
        }
        // All six pairs are passed, empty ones included, with the count 6.
        JieMian.jiemian.HuobiHuodeD(jiangliLeis[0], jiangliShus[0], jiangliLeis[1], jiangliShus[1], jiangliLeis[2], jiangliShus[2], jiangliLeis[3], jiangliShus[3], jiangliLeis[4], jiangliShus[4], jiangliLeis[5], jiangliShus[5], 6);
    }

    //登记本场战斗的物体，离开时删除
    public void LajiHuiShouqi(GameObject laji)
    {
        // The first null slot is reused. Destroyed objects compare equal to null, so their slots
        // count as free.
        for (int i = 0; i < taweiGOBShanchu.Length; i++)
        {
            if (taweiGOBShanchu[i] == null)
            {
                taweiGOBShanchu[i] = laji;
                return;
            }
        }
        // When the list is full it doubles: 500 slots become 1000 and the new unit goes at index
        // 500.
        int yuan = taweiGOBShanchu.Length;
        System.Array.Resize(ref taweiGOBShanchu, yuan * 2);
        taweiGOBShanchu[yuan] = laji;
    }

    //关闭战斗：删除战斗单位与登记的物体，清空塔位和敌人id，留给下一场战斗
    public void GuanbiShanchu()
    {
        JieMian.jiemian.FanHuiShiZhengli();
        // Clear only empties the references and keeps the array's length for the next battle; it
        // does not destroy the objects itself.
        System.Array.Clear(taweiGOBShanchu, 0, taweiGOBShanchu.Length);
    }
}
