using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the combat for both sides. diwo 0 means the left-side heroes (taWeiHeroPfbs, tawei 0-4)
/// attack the right side (direnPfbs, tawei 5-9), and diwo 1 reverses this. Both the per-hero skill
/// tables written by skill() and the live fight calculations go through this one component.
/// </summary>
public class Skill : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last instance to awake becomes the one other scripts reach. Callers
    /// must not use it before the Awake phase.
    /// </summary>
    public static Skill skillScipts;
    int id;
    public int chufaShiji;

    public GameObject[] zidanPuGongGameOBJs;
    public GameObject[] zidanSkillGameOBJ;

    GameObject x;
    /// <summary>
    /// A two-slot scratch array: slot 0 is the attacker and slot 1 is the current target. Every
    /// coroutine overwrites it, so a routine that yields must not read hero[] afterwards and expect
    /// its own values.
    /// </summary>
    public GameObject[] hero;
    public int cunhuo;
    public bool deadBool;
    /// <summary>
    /// This holds the crit result of the most recent roll, and the delayed damage coroutines read
    /// it only when they fire. If another attack rolls in the meantime, an earlier hit shows the
    /// later hit's crit flag.
    /// </summary>
    public bool baojiBool;

    void Awake()
    {
        skillScipts = this;
    }
    void Start()
    {
        // The skill tables are written to PlayerPrefs here. Anything that reads
        // "<heroid>skillLengque" or the multiplier keys before Start has run on this object gets
        // the stored value or the default.
        skill();
        print("记得修改");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// This is an immediate normal attack whose final damage is scaled by shanghaiBilv, for example
    /// 0.5 for half damage. It uses YanChiShanghai2, which keeps fractional damage and does not add
    /// to the side's damage total.
    /// </summary>
    public void EwaiPugong(int diwo,int gongjiTawei, int beigongjiTawei,float shanghaiBilv)
    {
        if (diwo == 0)
        {
            hero[0] = ZhanDou.zhandouScrips.taWeiHeroPfbs[gongjiTawei];
            hero[1] = ZhanDou.zhandouScrips.direnPfbs[beigongjiTawei];
        }
        else
        {
            hero[0] = ZhanDou.zhandouScrips.direnPfbs[gongjiTawei];
            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[beigongjiTawei];
        }
        print("攻击塔位为" + gongjiTawei);
        print("被攻击塔位为" + beigongjiTawei);
        hero[0].GetComponent<ZiDan>().PuGongZidan(hero[0], hero[1], 1);
        int heroid = hero[0].GetComponent<HeroShuXing>().heroid;
        float fangyu = hero[1].GetComponent<HeroShuXing>().fangyu;

        float attak = hero[0].GetComponent<HeroShuXing>().attak;
        float baoji = hero[0].GetComponent<HeroShuXing>().baoji;
        float baojishanghai = hero[0].GetComponent<HeroShuXing>().baojishanghai;
        int pugongLevel = hero[0].GetComponent<HeroShuXing>().pugongLevel;

        float SkillXiaoguondmgPugong = ShuXingDuQu.shuxingduqu.JinengPuGongZhiZhandouDuqu(heroid, pugongLevel);
        print("普攻效果为：" + SkillXiaoguondmgPugong);
        float Dps = attak * SkillXiaoguondmgPugong;
        baojiBool = false;
        // Random.Range with int arguments excludes the upper bound, so baojiNum falls in 1..9999.
        // A baoji of 10000 or more always crits, and a baoji of 0 never does.
        int baojiNum = Random.Range(1, 10000);
        if (baoji >= baojiNum)
        {
            // baojishanghai is in units of 1/10000. For example, 15000 turns Dps 200 into 300.
            Dps *= baojishanghai / 10000;
            baojiBool = true;
        }
        // The order of steps is: bonus multiplier, then flat defence, then the reduction divisor.
        // With Dps 300, bonus 0.2, defence 60 and reduction 0.2, the result is (360 - 60) / 1.2 =
        // 250. This can go to zero or below; the delayed hit later raises it to 1.
        float Zhongdps = Dps;
        Zhongdps *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
        Zhongdps -= fangyu;
        Zhongdps /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
        Zhongdps *= shanghaiBilv;
        // The hit reaction plays now, but the HP change happens only after zhandouSuduFlts[1]
        // seconds in the coroutine below.
        hero[1].GetComponent<HeroShuXing>().Shouji();
        // Hero ids outside the listed cases start no damage coroutine at all, so the target reacts
        // but loses nothing. Any new hero id has to be added here.
        switch (heroid)
        {
            //魔塔普攻类型1
            case 3010001:

                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1,hero[0]));
                break;
            //魔塔普攻类型2
            case 3010002:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型3
            case 3010003:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型4
            case 3010004:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型5
            case 3010005:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型6
            case 3010006:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型1
            case 3020001:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型2
            case 3020002:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型3
            case 3020003:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型4
            case 3020004:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型5
            case 3020005:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型6
            case 3020006:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型7
            case 3020007:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型8
            case 3020008:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型9
            case 3020009:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型10
            case 3020010:
                StartCoroutine(YanChiShanghai2(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
        }
    }

    /// <summary>
    /// This is the turn-based normal attack. It deals the damage and afterwards hands the turn-end
    /// states to every living combatant.
    /// </summary>
    public void pugong(int diwo, int gongjiTawei, int beigongjiTawei)
    {
        StartCoroutine(PugongJisuan(diwo, gongjiTawei, beigongjiTawei));
        print("咸鱼");
        // 0 塔位 为攻击方  1 敌人 为防御方
    }
    IEnumerator PugongJisuan(int diwo, int gongjiTawei, int beigongjiTawei)
    {
        print(gongjiTawei + "sss" + beigongjiTawei);
        // Waiting 0 seconds pushes the work to the next frame, after the caller's current frame
        // finishes.
        yield return new WaitForSeconds(0);
        if (diwo == 0)
        {
            hero[0] = ZhanDou.zhandouScrips.taWeiHeroPfbs[gongjiTawei];
            hero[1] = ZhanDou.zhandouScrips.direnPfbs[beigongjiTawei];
        }
        else
        {
            hero[0] = ZhanDou.zhandouScrips.direnPfbs[gongjiTawei];
            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[beigongjiTawei];
        }
        hero[0].GetComponent<ZiDan>().PuGongZidan(hero[0], hero[1], 1);
        int heroid = hero[0].GetComponent<HeroShuXing>().heroid;
        float fangyu = hero[1].GetComponent<HeroShuXing>().fangyu;

        float attak = hero[0].GetComponent<HeroShuXing>().attak;
        float baoji = hero[0].GetComponent<HeroShuXing>().baoji;
        float baojishanghai = hero[0].GetComponent<HeroShuXing>().baojishanghai;
        int pugongLevel = hero[0].GetComponent<HeroShuXing>().pugongLevel;

        float SkillXiaoguondmgPugong = ShuXingDuQu.shuxingduqu.JinengPuGongZhiZhandouDuqu(heroid, pugongLevel);
        print("普攻效果为：" + SkillXiaoguondmgPugong);
        float Dps = attak * SkillXiaoguondmgPugong;
        baojiBool = false;
        int baojiNum = Random.Range(1, 10000);
        if (baoji >= baojiNum)
        {
            // The crit scale is in units of 1/10000. For example, 20000 doubles Dps.
            Dps *= baojishanghai / 10000;
            baojiBool = true;
        }
        float Zhongdps = Dps;
        Zhongdps *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
        Zhongdps -= fangyu;
        Zhongdps /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
        // This path has no shanghaiBilv factor. Damage passes through the same bonus, defence and
        // reduction steps as EwaiPugong at full strength.
        hero[1].GetComponent<HeroShuXing>().Shouji();
        // The listed ids cover four hero families. Any other id gets no damage applied even though
        // the turn still ends normally below.
        switch (heroid)
        {
            //魔塔普攻类型1
            case 3010001:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型2
            case 3010002:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型3
            case 3010003:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型4
            case 3010004:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型5
            case 3010005:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //魔塔普攻类型6
            case 3010006:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型1
            case 3020001:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型2
            case 3020002:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型3
            case 3020003:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型4
            case 3020004:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型5
            case 3020005:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型6
            case 3020006:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型7
            case 3020007:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型8
            case 3020008:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型9
            case 3020009:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //火灵普攻类型10
            case 3020010:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型1
            case 3030001:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型2
            case 3030002:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型3
            case 3030003:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型4
            case 3030004:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型5
            case 3030005:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型6
            case 3030006:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型7
            case 3030007:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型8
            case 3030008:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型9
            case 3030009:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型10
            case 3030010:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //暗刺普攻类型11
            case 3030011:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型1
            case 3040001:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型2
            case 3040002:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型3
            case 3040003:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型4
            case 3040004:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型5
            case 3040005:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型6
            case 3040006:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型7
            case 3040007:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型8
            case 3040008:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型9
            case 3040009:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型10
            case 3040010:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型11
            case 3040011:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
            //星辉普攻类型12
            case 3040012:
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[1], hero[1], Zhongdps, diwo, 0, 1, hero[0]));
                break;
        }

        // The acting-time window is opened with zhandouSuduFlts[2], but the method waits
        // zhandouSuduFlts[1] before it moves on. That wait matches the damage coroutine's delay,
        // so states change only after the hit lands.
        ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[2]);//启动出手时间 结束出手时间
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[1]);
        // State codes: 14 marks the side that just acted, 15 marks its other living members, and
        // 16 marks every living member of the other side. Enemy state slots are offset by 5.
        if (diwo == 0)
        {
            for (int j = 0; j < 5; j++)
            {
                // The null check comes before GetComponent. An empty left-side slot would
                // otherwise throw and stop the state update for every later slot.
                if ((ZhanDou.zhandouScrips.taWeiHeroPfbs[j] != null) && (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false))
                {
                    if (ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei == gongjiTawei)//供负方
                    {
                        ZhanDou.zhandouScrips.ZhuangtaiXiugai(gongjiTawei, 14);
                        print(ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei + "的状态修改为14");
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.ZhuangtaiXiugai(j, 15);
                    }
                }
                // Right-side slots are not null-checked here; only their dead flag is read.
                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                {
                    ZhanDou.zhandouScrips.ZhuangtaiXiugai(j + 5, 16);
                }

            }
        }
        else
        {
            for (int j = 0; j < 5; j++)
            {
                if (ZhanDou.zhandouScrips.direnPfbs[j] != null)
                {
                    if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                    {
                        if (ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().tawei == (gongjiTawei + 5))
                        {
                            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gongjiTawei + 5, 14);
                        }
                        else
                        {
                            ZhanDou.zhandouScrips.ZhuangtaiXiugai(j + 5, 15);
                        }
                    }
                }
                if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                {
                    ZhanDou.zhandouScrips.ZhuangtaiXiugai(j, 16);
                }
            }
        }
        yield break;
    }
    /// <summary>
    /// Applies damage after a delay of time. The hit repeats cishu times, and each repeat waits
    /// zhandouSuduFlts[3]. The damage is truncated to int first, so 12.9 becomes 12. lei 1 marks a
    /// skill hit, which turns on the per-hero after-effects below. The per-attack total for the
    /// target is reset to 0 before the hits, so it covers only this call.
    /// </summary>
    IEnumerator YanChiShanghai(float time, GameObject gobj, float damage, int diwo, int lei, int cishu, GameObject gongjifang)
    {
        yield return new WaitForSeconds(time);

        bool deadBool = false;
        print("98798798798798798798798465465465465465465465465");
        print(damage);
        // The damage is computed once before the loop, so every repeat deals the same amount.
        // Casting to int truncates toward zero, and negative values are then raised to 1 in the
        // loop.
        int damageNew = (int)damage;
        ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] = 0;
        //普通攻击
        if (diwo == 0)
        {
            // tawei is 5-9 for the right side, so subtracting 5 gives its index in the dead-flag
            // array. A target that was already dead when the delay ended takes no hits, but it
            // still goes through the HP check below.
            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5];
        }
        else
        {
            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[gobj.GetComponent<HeroShuXing>().tawei];
        }
        if (deadBool == false)
        {
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, 5);
            for (int i = 0; i < cishu; i++)
            {
                print("次数为" + cishu);
                print(gobj.GetComponent<HeroShuXing>().tawei);
                // Every hit deals at least 1, so full defence can never produce a zero or negative
                // hit.
                if (damageNew < 1)
                {
                    damageNew = 1;
                }
                ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, damageNew, baojiBool);
                ZhanDou.zhandouScrips.damageHeroZongs[gobj.GetComponent<HeroShuXing>().tawei] += damageNew;
                ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] += damageNew;
                // The shield absorbs first. If it goes negative, the overflow is added to hp,
                // which lowers it, and the shield resets to 0. For example, shield 30 and hit 50
                // leaves the shield at 0 and takes 20 from hp.
                gobj.GetComponent<HeroShuXing>().hudunHP -= damageNew;
                if (gobj.GetComponent<HeroShuXing>().hudunHP > 0)
                {
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                else
                {
                    gobj.GetComponent<HeroShuXing>().hp += gobj.GetComponent<HeroShuXing>().hudunHP;
                    gobj.GetComponent<HeroShuXing>().hudunHP = 0;
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                int heroid = gongjifang.GetComponent<HeroShuXing>().heroid;//回复魔刺一
                // This attacker heals itself for beidongxiaoguo times each hit. For example, 0.05
                // with a hit of 200 heals 10.
                if (heroid == 3040002)
                {
                    gongjifang.GetComponent<HeroShuXing>().HuiFuHp(damageNew * gongjifang.GetComponent<HeroShuXing>().beidongxiaoguo);
                }

                gobj.GetComponent<HeroShuXing>().HPSlider();
                // Only hits made by the left side go into the running total.
                if (diwo == 0)
                {
                    ZhanDou.zhandouScrips.shanghaiZongTongjiInt += damageNew;
                }
                // The wait is inside the loop, so the hits spread out over time and another
                // coroutine can change hp between them.
                yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[3]);
            }
            switch (gongjifang.GetComponent<HeroShuXing>().heroid)
            {
                //吸血
                case 3040011:
                    // For a skill hit, every living ally of the attacker heals 5% of the per-hit
                    // damage once. That is not multiplied by cishu. Which ally array is used
                    // depends on the attacker's tawei.
                    if (lei == 1)//技能回复
                    {
                        if (gongjifang.GetComponent<HeroShuXing>().tawei < 5)
                        {
                            // Ally slots are not null-checked; only their dead flag is read.
                            for (int j = 0; j < 5; j++)
                            {
                                if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                                {
                                    ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().HuiFuHp(damageNew * 0.05f);
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                                {
                                    ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().HuiFuHp(damageNew * 0.05f);
                                }
                            }
                        }
                    }
                    break;

                //强攻
                case 3040012:
                    if (lei == 1)
                    {
                        // The extra damage is 5% of the attacker's missing HP, as the skill text says,
                        // and the number shown is the same. With hpmax 1000 and hp 400, that is 30.
                        if (gobj.GetComponent<HeroShuXing>().hp > 0)
                        {
                            gobj.GetComponent<HeroShuXing>().hp -= (gongjifang.GetComponent<HeroShuXing>().hpmax
                                - gongjifang.GetComponent<HeroShuXing>().hp) * 0.05f;
                            ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, ((gongjifang.GetComponent<HeroShuXing>().hpmax
                                - gongjifang.GetComponent<HeroShuXing>().hp) * 0.05f), false);
                        }
                    }
                    break;
                //魔塔
                case 3010001:
                    break;
            }
            // State -2 is set only when the target was alive at the start of this coroutine.
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, -2);
        }
        // The check for death happens after all the hits. It calls ThisDead only if the dead flag
        // is still false, so two overlapping coroutines on the same target do not both kill it.
        if (gobj.GetComponent<HeroShuXing>().hp <= 0.0f)//判段是否死亡
        {
            if (diwo == 0)
            {
                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5] == false)
                {
                    ZhanDou.zhandouScrips.ThisDead(gobj, diwo, (gobj.GetComponent<HeroShuXing>().tawei - 5),gongjifang);
                }
            }
            else if (diwo == 1)
            {
                if (ZhanDou.zhandouScrips.taweiHeroDeadbool[gobj.GetComponent<HeroShuXing>().tawei] == false)
                {
                    ZhanDou.zhandouScrips.ThisDead(gobj, diwo, gobj.GetComponent<HeroShuXing>().tawei,gongjifang);
                }
            }
        }
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[3]);
    }

    /// <summary>
    /// A variant of YanChiShanghai. Damage stays a float; only the damage counters receive
    /// int-truncated values. The side's damage total is not updated. The death check and state -2
    /// happen only when the target was alive at the start.
    /// </summary>
    IEnumerator YanChiShanghai2(float time, GameObject gobj, float damage, int diwo, int lei, int cishu, GameObject gongjifang)
    {
        yield return new WaitForSeconds(time);

        bool deadBool = false;
        print("98798798798798798798798465465465465465465465465");
        print(damage);
        ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] = 0;
        //普通攻击
        if (diwo == 0)
        {
            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5];
        }
        else
        {
            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[gobj.GetComponent<HeroShuXing>().tawei];
        }
        if (deadBool == false)
        {
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, 5);
            for (int i = 0; i < cishu; i++)
            {
                print("次数为" + cishu);
                print(gobj.GetComponent<HeroShuXing>().tawei);
                if (damage < 1)
                {
                    // The minimum of 1 is applied to the float itself, so a hit of 0.4 becomes 1,
                    // but 1.7 stays 1.7 for the HP change.
                    damage = 1;
                }
                ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, damage, baojiBool);
                ZhanDou.zhandouScrips.damageHeroZongs[gobj.GetComponent<HeroShuXing>().tawei] += (int)damage;
                ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] += (int)damage;
                gobj.GetComponent<HeroShuXing>().hudunHP -= damage;
                if (gobj.GetComponent<HeroShuXing>().hudunHP > 0)
                {
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                else
                {
                    gobj.GetComponent<HeroShuXing>().hp += gobj.GetComponent<HeroShuXing>().hudunHP;
                    gobj.GetComponent<HeroShuXing>().hudunHP = 0;
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                int heroid = gongjifang.GetComponent<HeroShuXing>().heroid;//回复魔刺一
                if (heroid == 3040002)
                {
                    gongjifang.GetComponent<HeroShuXing>().HuiFuHp(damage * gongjifang.GetComponent<HeroShuXing>().beidongxiaoguo);
                }

                gobj.GetComponent<HeroShuXing>().HPSlider();
                
                yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[3]);
            }
            switch (gongjifang.GetComponent<HeroShuXing>().heroid)
            {
                //吸血
                case 3040011:
                    if (lei == 1)//技能回复
                    {
                        if (gongjifang.GetComponent<HeroShuXing>().tawei < 5)
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                                {
                                    ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().HuiFuHp(damage * 0.05f);
                                }
                            }
                        }
                        else
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                                {
                                    ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().HuiFuHp(damage * 0.05f);
                                }
                            }
                        }
                    }
                    break;

                //强攻
                case 3040012:
                    if (lei == 1)
                    {
                        if (gobj.GetComponent<HeroShuXing>().hp > 0)
                        {
                            // On this path too the skill effect takes 5% of the attacker's missing
                            // HP, the same as the number it displays.
                            gobj.GetComponent<HeroShuXing>().hp -= (gongjifang.GetComponent<HeroShuXing>().hpmax
                                - gongjifang.GetComponent<HeroShuXing>().hp) * 0.05f;
                            ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, ((gongjifang.GetComponent<HeroShuXing>().hpmax
                                - gongjifang.GetComponent<HeroShuXing>().hp) * 0.05f), false);
                        }
                    }
                    break;
                //魔塔
                case 3010001:
                    break;
            }
            if (gobj.GetComponent<HeroShuXing>().hp <= 0.0f)//判段是否死亡
            {
                if (diwo == 0)
                {
                    if (ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5] == false)
                    {
                        ZhanDou.zhandouScrips.ThisDead(gobj, diwo, (gobj.GetComponent<HeroShuXing>().tawei - 5), gongjifang);
                    }
                }
                else if (diwo == 1)
                {
                    if (ZhanDou.zhandouScrips.taweiHeroDeadbool[gobj.GetComponent<HeroShuXing>().tawei] == false)
                    {
                        ZhanDou.zhandouScrips.ThisDead(gobj, diwo, gobj.GetComponent<HeroShuXing>().tawei, gongjifang);
                    }
                }
            }
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, -2);
        }
    }

    public void ZhuangTaiChushouJieshu()
    {
    }

    /// <summary>
    /// This is the shared skill-damage stage. It hits up to gongjimubiaoshu1 living targets in slot
    /// order 0-4, each with cishu1 delayed hits, and then closes the turn the same way the normal
    /// attack does. damage already includes the crit, and defence is taken off per target.
    /// </summary>
    IEnumerator SkillJianhua(int diwo, int gongjiTawei, int linghuo, int heroid, float attack, int jinenglevel, float jinengxiaoguo, 
        int gongjimubiaoshu1, float damage, int cishu1)
    {
        //显示状态
        if (diwo == 0)
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(gongjiTawei, 1,SkillMiaoshu(heroid));
        }
        else
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(gongjiTawei + 5, 1, SkillMiaoshu(heroid));
        }
        // Yielding here lets skillAttack finish its own work first, including buffs and cooldown.
        // After that, this coroutine overwrites hero[1].
        yield return new WaitForSeconds(0);

        for (int i = 0; i < 5; i++)
        {
            // This is reset for each target so that one target's defence is not subtracted again
            // from the next.
            float jisuanGongjiLi = damage;
            // A count of 0 or less ends the loop at once. Only living slots use up a target, so a
            // count of 5 hits everyone who is alive.
            if (gongjimubiaoshu1 <= 0)
            {
                break;
            }
            if (diwo == 0)
            {
                hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
            }
            else
            {
                hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
            }
            if (deadBool == false)
            {
                float defense = hero[1].GetComponent<HeroShuXing>().fangyu;
                print("执行了xxxxxxxxxxxxxxx");
                print(heroid + "的攻击目标数量为" + gongjimubiaoshu1);
                hero[0].GetComponent<ZiDan>().JiNengZidan(hero[0], hero[1], cishu1);
                hero[1].GetComponent<HeroShuXing>().Shouji();
                print("原来的伤害为" + jisuanGongjiLi);
                jisuanGongjiLi *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
                jisuanGongjiLi -= defense;
                jisuanGongjiLi /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
                print("减少防御后的伤害为" + jisuanGongjiLi);
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[6], hero[1], jisuanGongjiLi, diwo, 1, cishu1, hero[0]));
                // hp is read before the delayed damage is applied, so this only catches targets
                // that were already at 0 or below. The usual deaths are handled by YanChiShanghai.
                if (hero[1].GetComponent<HeroShuXing>().hp <= 0)
                {
                    ZhanDou.zhandouScrips.ThisDead(hero[1], diwo, i, hero[0]);
                }

                gongjimubiaoshu1--;
            }
        }

        // A longer combo holds the turn longer. Each extra hit adds 0.2 s at speed 1 and 0.15 s
        // otherwise, so cishu1 = 4 at speed 1 adds 0.8 s.
        if (ZhanDou.zhandouScrips.zhandouSudu == 1)
        {
            ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[4] + cishu1 * 0.2f);//启动出手时间 结束出手时间
        }
        else
        {
            ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[4] + cishu1 * 0.15f);//启动出手时间 结束出手时间
        }      
        if(ZhanDou.zhandouScrips.zhandouSudu == 1)
        {
            yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[5] + cishu1 * 0.2f);
        }
        else
        {
            yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[5] + cishu1 * 0.15f);
        }
        if (diwo == 0)
        {
            for (int j = 0; j < 5; j++)
            {
                if ((ZhanDou.zhandouScrips.taWeiHeroPfbs[j] != null) && (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false))
                {
                    if (ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei == gongjiTawei)//供负方
                    {
                        ZhanDou.zhandouScrips.ZhuangtaiXiugai(gongjiTawei, 14);
                        print(ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei + "的状态修改为14");
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.ZhuangtaiXiugai(j, 15);
                    }
                }
                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                {
                    ZhanDou.zhandouScrips.ZhuangtaiXiugai(j + 5, 16);
                }
            }
        }
        else
        {
            for (int j = 0; j < 5; j++)
            {
                if (ZhanDou.zhandouScrips.direnPfbs[j] != null)
                {
                    if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                    {
                        if (ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().tawei == (gongjiTawei + 5))
                        {
                            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gongjiTawei + 5, 14);
                        }
                        else
                        {
                            ZhanDou.zhandouScrips.ZhuangtaiXiugai(j + 5, 15);
                        }
                    }
                }
                if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                {
                    ZhanDou.zhandouScrips.ZhuangtaiXiugai(j, 16);
                }
            }
        }

        yield break;
    }
    /// <summary>
    /// Starts a skill that costs linghuo from the acting side's pool.
    /// </summary>
    public void skillattak(int diwo, int gongjiTawei, int linghuo)
    {
        StartCoroutine(skillAttack(diwo, gongjiTawei, linghuo));
    }
    IEnumerator skillAttack(int diwo, int gongjiTawei, int linghuo)
    {
        yield return new WaitForSeconds(0);
        //灵伙转换
        if (diwo == 0)
        {
            // The pool is reduced first. The redraw is then given the old value (current +
            // linghuo) and the new value. For example, 5 minus 2 redraws from 5 to 3.
            ZhanDou.zhandouScrips.linghuo -= linghuo;
            hero[0] = ZhanDou.zhandouScrips.taWeiHeroPfbs[gongjiTawei];
            ZhanDou.zhandouScrips.LinghuoGengxin(hero[0].GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuo + linghuo, ZhanDou.zhandouScrips.linghuo, false,0);
        }
        else
        {
            ZhanDou.zhandouScrips.linghuoDiRen -= linghuo;
            hero[0] = ZhanDou.zhandouScrips.direnPfbs[gongjiTawei];
            ZhanDou.zhandouScrips.LinghuoGengxin(hero[0].GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen + linghuo, ZhanDou.zhandouScrips.linghuoDiRen, false, 1);
        }

        int heroid = hero[0].GetComponent<HeroShuXing>().heroid;
        float attack = hero[0].GetComponent<HeroShuXing>().attak;

        int jinenglevel = hero[0].GetComponent<HeroShuXing>().jinengLevel;
        float jinengxiaoguo = hero[0].GetComponent<HeroShuXing>().jinengsxiaoguo;

        int gongjimubiaoshu1 = ShuXingDuQu.shuxingduqu.jinengmubiao1Duqu(heroid);
        int gongjimubiaoshu2 = ShuXingDuQu.shuxingduqu.jinengmubiao2Duqu(heroid);
        int cishu1 = ShuXingDuQu.shuxingduqu.Cishu1duqu(heroid);
        print("攻击目标1为" + gongjimubiaoshu1);
        print("攻击目标2为" + gongjimubiaoshu2);
        float SkillXiaoguondmg = jinengxiaoguo;
        print("技能效果为：" + SkillXiaoguondmg);
        float Dps = attack * SkillXiaoguondmg;
        print(Dps);
        // One crit roll covers the whole skill. Every target and every hit of this cast share the
        // result.
        int baojiNum = Random.Range(1, 10000);
        baojiBool = false;
        if (hero[0].GetComponent<HeroShuXing>().baoji >= baojiNum)
        {
            baojiBool = true;
            Dps *= hero[0].GetComponent<HeroShuXing>().baojishanghai / 10000;
            print("暴击了");
        }

        // Each hero id picks a mix of damage stage, buffs, heal or shield. Ids not listed deal no
        // skill damage, but they still get the cooldown set at the end of the method.
        switch (heroid)
        {
            //魔塔技能群攻1
            case 3010001:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                   gongjimubiaoshu1, Dps, cishu1));
                // Up to gongjimubiaoshu2 living opponents, in slot order, receive the buff.
                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
                        }
                        else
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
                        }
                        if (deadBool == false)
                        {
                            hero[1].GetComponent<BUFF>().BuffShijia(2000002, hero[0]);
                            gongjimubiaoshu2--;
                        }
                    }
                }

                // The cooldown is taken from "<heroid>skillLengque", which skill() wrote at Start.
                // If that key is missing, it becomes 0.
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                // This case also calls ChongzhiChushou after setting the cooldown, unlike most
                // cases.
                ZhanDou.zhandouScrips.ChongzhiChushou();
                break;
            //魔塔技能增益1
            case 3010002:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                print(gongjimubiaoshu2);
                // With diwo 0, the buff loop here goes through the attacker's own side, not the
                // enemies.
                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
                        }
                        else
                        {
                            hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
                        }
                        if (deadBool == false)
                        {
                            hero[1].GetComponent<BUFF>().BuffShijia(2000004, hero[0]);
                            gongjimubiaoshu2--;
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //魔塔技能增益2
            case 3010003:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000005, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //魔塔技能增益3
            case 3010004:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
                        }
                        else
                        {
                            hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
                        }
                        if (deadBool == false)
                        {
                            hero[1].GetComponent<BUFF>().BuffShijia(2000006, hero[0]);
                            gongjimubiaoshu2--;
                        }
                    }
                }

                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //魔塔技能增益4
            case 3010005:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000012, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //魔塔技能增伤
            case 3010006:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //火灵技能增伤
            case 3020001:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020002:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020003:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                            // In this loop, cunhuo takes the count from the opposite side to the
                            // array being walked. The targets and dead flags themselves come from
                            // the attacker's own side.
                            cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
                        }
                        else
                        {
                            hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
                        }
                        if (deadBool == false)
                        {
                            hero[1].GetComponent<BUFF>().BuffShijia(2000016, hero[0]);
                            gongjimubiaoshu2--;
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                ZhanDou.zhandouScrips.ChongzhiChushou();
                break;
            case 3020004:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                // Every living ally of the attacker gets this buff; there is no target-count
                // limit.
                for (int i = 0; i < 5; i++)
                {
                    if (diwo == 0)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000072, hero[0]);
                        }
                    }
                    else
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000072, hero[0]);
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020005:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000020, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020006:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000022, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020007:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000012, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020008:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020009:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3020010:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                hero[0].GetComponent<BUFF>().BuffShijia(2000028, hero[0]);
                break;
            case 3030001:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030002:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030003:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000033, hero[0]);
                hero[0].GetComponent<BUFF>().BuffShijia(2000035, hero[0]);
                ZhanDou.zhandouScrips.ChongzhiChushou();
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030004:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                for (int i = 0; i < 5; i++)
                {
                    if (diwo == 0)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000039, hero[0]);
                        }
                    }
                    else
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000039, hero[0]);
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030005:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                for (int i = 0; i < 5; i++)
                {
                    if (diwo == 0)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000041, hero[0]);
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000042, hero[0]);
                        }
                    }
                    else
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000041, hero[0]);
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000042, hero[0]);
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030006:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                for (int i = 0; i < 5; i++)
                {
                    if (diwo == 0)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000044, hero[0]);
                        }
                    }
                    else
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000044, hero[0]);
                        }
                    }
                }
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030007:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000012, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030008:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030009:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030010:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030011:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000051, hero[0]);
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            //星辉技能增益1
            case 3040001:
                // The buff is applied before the damage stage is started, while most other cases
                // apply it afterwards.
                hero[0].GetComponent<BUFF>().BuffShijia(2000053, hero[0]);
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040002:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040003:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040004:
                // The number of hits grows with the round number. For example, a base of 2 in
                // round 3 gives 5 hits. This affects the damage and also lengthens the turn delay
                // in SkillJianhua.
                cishu1 += ZhanDou.zhandouScrips.huihe;
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040005:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040006:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));

                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.direnPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoDirenShu;
                            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[i];
                        }
                        else
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
                            cunhuo = ZhanDou.zhandouScrips.cunhuoHeroShu;
                            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[i];
                        }
                        if (deadBool == false)
                        {
                            hero[1].GetComponent<BUFF>().BuffShijia(2000002, hero[0]);
                            gongjimubiaoshu2--;
                        }
                    }
                }

                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                ZhanDou.zhandouScrips.ChongzhiChushou();
                break;
            case 3040007:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000061, hero[0]);
                break;
            case 3040008:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                // The heal bonus grows with the caster's missing HP. With hpmax 1000, hp 600 and
                // beidongxiaoguo 0.01, the bonus is 40 * 0.01 = 0.4. Each living ally then heals
                // hpmax * jinengssxiaoguo * 1.4. If hpmax is 0, this divides by zero.
                float tishengshuzhi = (hero[0].GetComponent<HeroShuXing>().hpmax - hero[0].GetComponent<HeroShuXing>().hp) / hero[0].GetComponent<HeroShuXing>().hpmax
                    * 100.0f*hero[0].GetComponent<HeroShuXing>().beidongxiaoguo;
                print("治疗效果加成为" + tishengshuzhi);
                // tawei below 5 means the caster is on the left side, so the heal goes to the
                // left-side array; otherwise it goes to the right side.
                if (hero[0].GetComponent<HeroShuXing>().tawei < 5)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<HeroShuXing>().HuiFuHp((hero[0].GetComponent<HeroShuXing>().hpmax
                                * hero[0].GetComponent<HeroShuXing>().jinengssxiaoguo) * (1+tishengshuzhi));
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<HeroShuXing>().HuiFuHp((hero[0].GetComponent<HeroShuXing>().hpmax
                                * hero[0].GetComponent<HeroShuXing>().jinengssxiaoguo) * (1 + tishengshuzhi));
                        }
                    }
                }
                break;
            case 3040009:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                if (hero[0].GetComponent<HeroShuXing>().tawei < 5)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            // Every living ally gets a shield equal to the caster's hpmax times
                            // jinengssxiaoguo, plus a buff.
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<HeroShuXing>().ZengJiaHunDun((hero[0].GetComponent<HeroShuXing>().hpmax
                                * hero[0].GetComponent<HeroShuXing>().jinengssxiaoguo));
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000063, hero[0]);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<HeroShuXing>().ZengJiaHunDun((hero[0].GetComponent<HeroShuXing>().hpmax
                                * hero[0].GetComponent<HeroShuXing>().jinengssxiaoguo));
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000063, hero[0]);
                        }
                    }
                }
                break;
            case 3040010:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                if (hero[0].GetComponent<HeroShuXing>().tawei < 5)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000066, hero[0]);
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<BUFF>().BuffShijia(2000067, hero[0]);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000066, hero[0]);
                            ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<BUFF>().BuffShijia(2000067, hero[0]);
                        }
                    }
                }
                break;
            case 3040011:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                break;
            case 3040012:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                hero[0].GetComponent<BUFF>().BuffShijia(2000071, hero[0]);
                break;
        }
        // This runs for every hero id, so the cooldown is set again even for cases that never set
        // it themselves.
        hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
    }


    /// <summary>
    /// Writes the full skill table for each hero in the slot prefabs to PlayerPrefs, keyed by hero
    /// id. The values are the same on every run, so writing the same hero twice does no harm. Hero
    /// ids not listed write nothing.
    /// </summary>
    public void skill()
    {      
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            print("lalal ");
            //p1普攻倍率1，p2普攻倍率2，p3普攻倍率3，p4普攻倍率4，p5普攻倍率5，p6普攻倍率6。
            //b1beidong1..N268734，mubiao1技能攻击目标1，cishu1连击次数1，mubiao2技能加成目标；攻击目标0敌方全体，1半场；
            switch (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                case 3010001:
                    float p1 = 1f;
                    float p2 = 1.15f;
                    float p3 = 1.34f;
                    float p4 = 1.66f;
                    float p5 = 2.06f;
                    float p6 = 2.67f;
                    float b1 = 5.0f;
                    float b2 = 9.0f;
                    float b3 = 15.0f;
                    float b4 = 21.0f;
                    float b5 = 28.0f;
                    float b6 = 40f;
                    float s1 = 2;
                    float s2 = 2.4f;
                    float s3 = 2.93f;
                    float s4 = 3.81f;
                    float s5 = 5.02f;
                    float s6 = 6.93f;
                    float ss1 = 0.2f;
                    float ss2 = 0.24f;
                    float ss3 = 0.28f;
                    float ss4 = 0.32f;
                    float ss5 = 0.36f;
                    float ss6 = 0.4f;
                    // The following integers are stored as "<heroid>linghuo", "skillChixu",
                    // "skillLengque", "skillMubiao1", "skillCishu1" and "skillMubiao2". Combat
                    // reads the target count and hit count back from these keys.
                    int N = 2;//灵伙消耗
                    int i1 = 2;//持续时间
                    int j1 = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3010001, p1, p2, p3, p4, p5, p6, b1, b2, b3, b4, b5, b6, s1, s2, s3, s4, s5, s6, 
                        ss1, ss2, ss3, ss4, ss5, ss6, N, i1, j1, mubiao1, cishu1,mubiao2);

                    break;
                case 3010002:
                    float pp1 = 1f;
                    float pp2 = 1.15f;
                    float pp3 = 1.34f;
                    float pp4 = 1.66f;
                    float pp5 = 2.06f;
                    float pp6 = 2.67f;
                    float bp1 = 0.15f;
                    float bp2 = 0.18f;
                    float bp3 = 0.21f;
                    float bp4 = 0.25f;
                    float bp5 = 0.29f;
                    float bp6 = 0.34f;
                    float ssp1 = 1.0f;
                    float ssp2 = 1.15f;
                    float ssp3 = 1.34f;
                    float ssp4 = 1.66f;
                    float ssp5 = 2.06f;
                    float ssp6 = 2.67f;
                    float ss6p1 = 0.25f;
                    float ss6p2 = 0.3f;
                    float ss6p3 = 0.35f;
                    float ss6p4 = 0.4f;
                    float ss6p5 = 0.45f;
                    float ss6p6 = 0.5f;
                    int NN = 2;//灵伙消耗
                    int ii1 = 2;//持续时间
                    int jj1 = 2;//冷却时间
                    int mmubiao1 = 1;//技能攻击目标
                    int ccishu1 = 1;//技能连击次数
                    int mmubiao = 5;//加成目标

                    skillBaocun(3010002, pp1, pp2, pp3, pp4, pp5, pp6, bp1, bp2, bp3, bp4, bp5, bp6, ssp1, ssp2, ssp3, ssp4, ssp5, ssp6,
                        ss6p1, ss6p2, ss6p3, ss6p4, ss6p5, ss6p6, NN, ii1, jj1, mmubiao1, ccishu1, mmubiao);
                    break;
                case 3010003:
                    float p1p = 1f;
                    float p2p = 1.15f;
                    float p3p = 1.34f;
                    float p4p = 1.66f;
                    float p5p = 2.06f;
                    float p6p = 2.67f;
                    float b1p = 0.25f;
                    float b2p = 0.28f;
                    float b3p = 0.31f;
                    float b4p = 0.35f;
                    float b5p = 0.39f;
                    float b6p = 0.44f;
                    float s1p = 1.8f;
                    float s2p = 2.16f;
                    float s3p = 2.63f;
                    float s4p = 3.43f;
                    float s5p = 4.52f;
                    float s6p = 6.24f;
                    float ss1p = 0.054f;
                    float ss2p = 0.065f;
                    float ss3p = 0.079f;
                    float ss4p = 0.103f;
                    float ss5p = 0.136f;
                    float ss6p = 0.187f;
                    int Np = 2;//灵伙消耗
                    int i1p = 2;//持续时间
                    int j1p = 2;//冷却时间
                    int mubiao1p = 1;//技能攻击目标
                    int cishu1p = 1;//技能连击次数
                    int mub = 0;//加成目标
                    skillBaocun(3010003, p1p, p2p, p3p, p4p, p5p, p6p, b1p, b2p, b3p, b4p, b5p, b6p, s1p, s2p, s3p, s4p, s5p, s6p,
                        ss1p, ss2p, ss3p, ss4p, ss5p, ss6p, Np, i1p, j1p, mubiao1p, cishu1p, mub);
                    break;
                case 3010004:
                    float p1pp = 1f;
                    float p2pp = 1.15f;
                    float p3pp = 1.34f;
                    float p4pp = 1.66f;
                    float p5pp = 2.06f;
                    float p6pp = 2.67f;
                    float b1pp = 0.048f;
                    float b2pp = 0.063f;
                    float b3pp = 0.074f;
                    float b4pp = 0.093f;
                    float b5pp = 0.118f;
                    float b6pp = 0.155f;
                    float s1pp = 1f;
                    float s2pp = 1.15f;
                    float s3pp = 1.34f;
                    float s4pp = 1.66f;
                    float s5pp = 2.06f;
                    float s6pp = 2.67f;
                    float ss1pp = 0.04f;
                    float ss2pp = 0.048f;
                    float ss3pp = 0.059f;
                    float ss4pp = 0.076f;
                    float ss5pp = 0.1f;
                    float ss6pp = 0.139f;
                    int Npp = 2;//灵伙消耗
                    int i1pp = 2;//持续时间
                    int j1pp = 2;//冷却时间
                    int mubiao1pp = 1;//技能攻击目标
                    int cishu1pp = 1;//技能连击次数
                    int mubpp = 5;//加成目标
                    skillBaocun(3010004, p1pp, p2pp, p3pp, p4pp, p5pp, p6pp, b1pp, b2pp, b3pp, b4pp, b5pp, b6pp, s1pp, s2pp, s3pp, s4pp, s5pp, s6pp,
                        ss1pp, ss2pp, ss3pp, ss4pp, ss5pp, ss6pp, Npp, i1pp, j1pp, mubiao1pp, cishu1pp, mubpp);
                    break;
                case 3010005:
                    float p1ppp = 1f;
                    float p2ppp = 1.15f;
                    float p3ppp = 1.34f;
                    float p4ppp = 1.66f;
                    float p5ppp = 2.06f;
                    float p6ppp = 2.67f;
                    float b1ppp = 2f;
                    float b2ppp = 2f;
                    float b3ppp = 3f;
                    float b4ppp = 3f;
                    float b5ppp = 4f;
                    float b6ppp = 4f;

                    float s1ppp = 1f;
                    float s2ppp = 1.15f;
                    float s3ppp = 1.34f;
                    float s4ppp = 1.66f;
                    float s5ppp = 2.06f;
                    float s6ppp = 2.67f;
                    float ss1ppp = 2f;
                    float ss2ppp = 2f;
                    float ss3ppp = 2f;
                    float ss4ppp = 2f;
                    float ss5ppp = 2f;
                    float ss6ppp = 2f;
                    int Nppp = 0;//灵伙消耗
                    int i1ppp = 0;//持续时间
                    int j1ppp = 0;//冷却时间
                    int mubiao1ppp = 1;//技能攻击目标
                    int cishu1ppp = 1;//技能连击次数
                    int mubppp = 1;//加成目标
                    skillBaocun(3010005, p1ppp, p2ppp, p3ppp, p4ppp, p5ppp, p6ppp, b1ppp, b2ppp, b3ppp, b4ppp, b5ppp, b6ppp, s1ppp, s2ppp, s3ppp, s4ppp, s5ppp, s6ppp,
                        ss1ppp, ss2ppp, ss3ppp, ss4ppp, ss5ppp, ss6ppp, Nppp, i1ppp, j1ppp, mubiao1ppp, cishu1ppp, mubppp);
                    break;
                case 3010006:
                    float pppp1 = 1f;
                    float pppp2 = 1.15f;
                    float pppp3 = 1.34f;
                    float pppp4 = 1.66f;
                    float pppp5 = 2.06f;
                    float pppp6 = 2.67f;
                    float bppp1 = 0.212f;
                    float bppp2 = 0.238f;
                    float bppp3 = 0.266f;
                    float bppp4 = 0.298f;
                    float bppp5 = 0.333f;
                    float bppp6 = 0.373f;
                    float sppp1 = 2.5f;
                    float sppp2 = 3f;
                    float sppp3 = 3.66f;
                    float sppp4 = 4.76f;
                    float sppp5 = 6.28f;
                    float sppp6 = 8.67f;
                    float sssppp1 = 0f;
                    float sssppp2 = 0f;
                    float sssppp3 = 0f;
                    float sssppp4 = 0f;
                    float sssppp5 = 0f;
                    float sssppp6 = 0f;
                    int Nsppp = 3;//灵伙消耗
                    int i1sppp = 0;//持续时间
                    int j1sppp = 0;//冷却时间
                    int mubiao1sppp = 5;//技能攻击目标
                    int cishu1sppp = 1;//技能连击次数
                    int mubsppp = 0;//加成目标
                    skillBaocun(3010006, pppp1, pppp2, pppp3, pppp4, pppp5, pppp6, bppp1, bppp2, bppp3, bppp4, bppp5, bppp6, sppp1, sppp2, sppp3, sppp4, sppp5, sppp6,
                        sssppp1, sssppp2, sssppp3, sssppp4, sssppp5, sssppp6, Nsppp, i1sppp, j1sppp, mubiao1sppp, cishu1sppp, mubsppp);
                    break;
                case 3020001:
                    float p1ppppp = 1.32f;
                    float p2ppppp = 1.58f;
                    float p3ppppp = 1.93f;
                    float p4ppppp = 2.51f;
                    float p5ppppp = 3.32f;
                    float p6ppppp = 4.58f;
                    float b1ppppp = 0.28f;
                    float b2ppppp = 0.314f;
                    float b3ppppp = 0.351f;
                    float b4ppppp = 0.393f;
                    float b5ppppp = 0.44f;
                    float b6ppppp = 0.494f;
                    float s1ppppp = 1.49f;
                    float s2ppppp = 1.78f;
                    float s3ppppp = 2.17f;
                    float s4ppppp = 2.83f;
                    float s5ppppp = 3.73f;
                    float s6ppppp = 3.9f;

                    float ss1ppppp = 0f;
                    float ss2ppppp = 0f;
                    float ss3ppppp = 0f;
                    float ss4ppppp = 0f;
                    float ss5ppppp = 0f;
                    float ss6ppppp = 0f;
                    int Npppp = 3;//灵伙消耗
                    int i1ppppp = 0;//持续时间
                    int j1ppppp = 0;//冷却时间
                    int mubiao1ppppp = 1;//技能攻击目标
                    int cishu1ppppp = 4;//技能连击次数
                    int mubppppp = 0;//加成目标
                    skillBaocun(3020001, p1ppppp, p2ppppp, p3ppppp, p4ppppp, p5ppppp, p6ppppp, b1ppppp, b2ppppp, b3ppppp, b4ppppp, b5ppppp, b6ppppp, s1ppppp,
                        s2ppppp, s3ppppp, s4ppppp, s5ppppp, s6ppppp, ss1ppppp, ss2ppppp, ss3ppppp, ss4ppppp, ss5ppppp, ss6ppppp,
                        Npppp, i1ppppp, j1ppppp, mubiao1ppppp, cishu1ppppp, mubppppp);
                    break;
                case 3020002:
                    float pppppp1 = 1.32f;
                    float pppppp2 = 1.58f;
                    float pppppp3 = 1.93f;
                    float pppppp4 = 2.51f;
                    float pppppp5 = 3.32f;
                    float pppppp6 = 4.58f;
                    float bpppppp1 = 0.07f;
                    float bpppppp2 = 0.0783f;
                    float bpppppp3 = 0.0877f;
                    float bpppppp4 = 0.0982f;
                    float bpppppp5 = 0.11f;
                    float bpppppp6 = 0.1232f;
                    float spppppp1 = 5.94f;
                    float spppppp2 = 7.13f;
                    float spppppp3 = 8.7f;
                    float spppppp4 = 11.31f;
                    float spppppp5 = 14.92f;
                    float spppppp6 = 20.59f;

                    float sssppppp1 = 0f;
                    float sssppppp2 = 0f;
                    float sssppppp3 = 0f;
                    float sssppppp4 = 0f;
                    float sssppppp5 = 0f;
                    float sssppppp6 = 0f;
                    int Nppppp = 3;//灵伙消耗
                    int i1pppppp = 0;//持续时间
                    int j1pppppp = 0;//冷却时间
                    int mubiao1pppppp = 1;//技能攻击目标
                    int cishu1pppppp = 1;//技能连击次数
                    int mubpppppp = 0;//加成目标
                    skillBaocun(3020002, pppppp1, pppppp2, pppppp3, pppppp4, pppppp5, pppppp6, bpppppp1, bpppppp2, bpppppp3, bpppppp4, bpppppp5, bpppppp6, spppppp1,
                        spppppp2, spppppp3, spppppp4, spppppp5, spppppp6, sssppppp1, sssppppp2, sssppppp3, sssppppp4, sssppppp5, sssppppp6,
                        Nppppp, i1pppppp, j1pppppp, mubiao1pppppp, cishu1pppppp, mubpppppp);
                    break;
                case 3020003:
                    float ppppppS1 = 1.32f;
                    float ppppppS2 = 1.58f;
                    float ppppppS3 = 1.93f;
                    float ppppppS4 = 2.51f;
                    float ppppppS5 = 3.32f;
                    float ppppppS6 = 4.58f;
                    float bppppppS1 = 0.125f;
                    float bppppppS2 = 0.15f;
                    float bppppppS3 = 0.175f;
                    float bppppppS4 = 0.2f;
                    float bppppppS5 = 0.225f;
                    float bppppppS6 = 0.25f;
                    float spppppppS1 = 1.65f;
                    float spppppppS2 = 1.98f;
                    float spppppppS3 = 2.416f;
                    float spppppppS4 = 3.14f;
                    float spppppppS5 = 4.15f;
                    float spppppppS6 = 5.72f;
                    float sssppppppS1 = 0.2f;
                    float sssppppppS2 = 0.24f;
                    float sssppppppS3 = 0.28f;
                    float sssppppppS4 = 0.32f;
                    float sssppppppS5 = 0.36f;
                    float sssppppppS6 = 0.4f;
                    int NppppppS = 2;//灵伙消耗
                    int i1ppppppS = 2;//持续时间
                    int j1ppppppS = 2;//冷却时间
                    int mubiao1ppppppS = 5;//技能攻击目标
                    int cishu1ppppppS = 1;//技能连击次数
                    int mubppppppS = 5;//加成目标
                    skillBaocun(3020003, ppppppS1, ppppppS2, ppppppS3, ppppppS4, ppppppS5, ppppppS6, bppppppS1, bppppppS2, bppppppS3, bppppppS4, bppppppS5, bppppppS6, spppppppS1,
                        spppppppS2, spppppppS3, spppppppS4, spppppppS5, spppppppS6, sssppppppS1, sssppppppS2, sssppppppS3, sssppppppS4, sssppppppS5, sssppppppS6,
                        NppppppS, i1ppppppS, j1ppppppS, mubiao1ppppppS, cishu1ppppppS, mubppppppS);
                    break;
                case 3020004:
                    float p1pS = 1.32f;
                    float p2pS = 1.58f;
                    float p3pS = 1.93f;
                    float p4pS = 2.51f;
                    float p5pS = 3.32f;
                    float p6pS = 4.58f;
                    float b1pS = 1f;
                    float b2pS = 1f;
                    float b3pS = 2f;
                    float b4pS = 2f;
                    float b5pS = 3f;
                    float b6pS = 3f;
                    float s1pS = 2.31f;
                    float s2pS = 2.77f;
                    float s3pS = 3.38f;
                    float s4pS = 4.4f;
                    float s5pS = 5.83f;
                    float s6pS = 8f;
                    float ss1pS = 0.2f;
                    float ss2pS = 0.24f;
                    float ss3pS = 0.28f;
                    float ss4pS = 0.32f;
                    float ss5pS = 0.36f;
                    float ss6pS = 0.4f;
                    int NpS = 2;//灵伙消耗
                    int i1pS = 2;//持续时间
                    int j1pS = 2;//冷却时间
                    int mubiao1pS = 5;//技能攻击目标
                    int cishu1pS = 1;//技能连击次数
                    int mubpS = 5;//加成目标
                    skillBaocun(3020004, p1pS, p2pS, p3pS, p4pS, p5pS, p6pS, b1pS, b2pS, b3pS, b4pS, b5pS, b6pS, s1pS, s2pS, s3pS, s4pS, s5pS, s6pS,
                        ss1pS, ss2pS, ss3pS, ss4pS, ss5pS, ss6pS, NpS, i1pS, j1pS, mubiao1pS, cishu1pS, mubpS);
                    break;
                case 3020005:
                    float p1S = 1.32f;
                    float p2S = 1.58f;
                    float p3S = 1.93f;
                    float p4S = 2.51f;
                    float p5S = 3.32f;
                    float p6S = 4.58f;
                    float b1S = 0.04f;
                    float b2S = 0.048f;
                    float b3S = 0.059f;
                    float b4S = 0.076f;
                    float b5S = 0.1f;
                    float b6S = 0.14f;
                    float s1S = 2.36f;
                    float s2S = 2.85f;
                    float s3S = 3.48f;
                    float s4S = 4.52f;
                    float s5S = 5.96f;
                    float s6S = 8.24f;
                    float ss1S = 0.07f;
                    float ss2S = 0.086f;
                    float ss3S = 0.1f;
                    float ss4S = 0.136f;
                    float ss5S = 0.179f;
                    float ss6S = 0.247f;
                    int NS = 2;//灵伙消耗
                    int i1S = 2;//持续时间
                    int j1S = 2;//冷却时间
                    int mubiao1S = 1;//技能攻击目标
                    int cishu1S = 1;//技能连击次数
                    int mubS = 1;//加成目标
                    skillBaocun(3020005, p1S, p2S, p3S, p4S, p5S, p6S, b1S, b2S, b3S, b4S, b5S, b6S, s1S, s2S, s3S, s4S, s5S, s6S,
                        ss1S, ss2S, ss3S, ss4S, ss5S, ss6S, NS, i1S, j1S, mubiao1S, cishu1S, mubS);
                    break;
                case 3020006:
                    float pSS1 = 1.32f;
                    float pSS2 = 1.58f;
                    float pSS3 = 1.93f;
                    float pSS4 = 2.51f;
                    float pSS5 = 3.32f;
                    float pSS6 = 4.58f;
                    float bSS1 = 0.01f;
                    float bSS2 = 0.015f;
                    float bSS3 = 0.02f;
                    float bSS4 = 0.025f;
                    float bSS5 = 0.3f;
                    float bSS6 = 0.35f;
                    float sSS1 = 2.31f;
                    float sSS2 = 2.77f;
                    float sSS3 = 3.38f;
                    float sSS4 = 4.4f;
                    float sSS5 = 5.83f;
                    float sSS6 = 8f;
                    float ssSS1 = 5f;
                    float ssSS2 = 7f;
                    float ssSS3 = 9f;
                    float ssSS4 = 11f;
                    float ssSS5 = 13f;
                    float ssSS6 = 15f;
                    int NSS = 2;//灵伙消耗
                    int i1SS = 2;//持续时间
                    int j1SS = 2;//冷却时间
                    int mubiao1SS = 5;//技能攻击目标
                    int cishu1SS = 1;//技能连击次数
                    int mubSS = 5;//加成目标
                    skillBaocun(3020006, pSS1, pSS2, pSS3, pSS4, pSS5, pSS6, bSS1, bSS2, bSS3, bSS4, bSS5, bSS6, sSS1, sSS2, sSS3, sSS4, sSS5, sSS6,
                        ssSS1, ssSS2, ssSS3, ssSS4, ssSS5, ssSS6, NSS, i1SS, j1SS, mubiao1SS, cishu1SS, mubSS);
                    break;
                case 3020007:
                    float pSSS1 = 1.32f;
                    float pSSS2 = 1.58f;
                    float pSSS3 = 1.93f;
                    float pSSS4 = 2.51f;
                    float pSSS5 = 3.32f;
                    float pSSS6 = 4.58f;
                    float bSSS1 = 1f;
                    float bSSS2 = 1f;
                    float bSSS3 = 1f;
                    float bSSS4 = 1f;
                    float bSSS5 = 1f;
                    float bSSS6 = 1f;
                    float sSSS1 = 1.32f;
                    float sSSS2 = 2.85f;
                    float sSSS3 = 3.48f;
                    float sSSS4 = 2.51f;
                    float sSSS5 = 3.32f;
                    float sSSS6 = 4.58f;
                    float ssSSS1 = 2f;
                    float ssSSS2 = 2f;
                    float ssSSS3 = 2f;
                    float ssSSS4 = 2f;
                    float ssSSS5 = 2f;
                    float ssSSS6 = 2f;
                    int NSSS = 0;//灵伙消耗
                    int i1SSS = 0;//持续时间
                    int j1SSS = 0;//冷却时间
                    int mubiao1SSS = 1;//技能攻击目标
                    int cishu1SSS = 1;//技能连击次数
                    int mubSSS = 1;//加成目标
                    skillBaocun(3020007, pSSS1, pSSS2, pSSS3, pSSS4, pSSS5, pSSS6, bSSS1, bSSS2, bSSS3, bSSS4, bSSS5, bSSS6, sSSS1, sSSS2, sSSS3, sSSS4, sSSS5, sSSS6,
                        ssSSS1, ssSSS2, ssSSS3, ssSSS4, ssSSS5, ssSSS6, NSSS, i1SSS, j1SSS, mubiao1SSS, cishu1SSS, mubSSS);
                    break;
                case 3020008:
                    float pSSS1p = 1.32f;
                    float pSSS2p = 1.58f;
                    float pSSS3p = 1.93f;
                    float pSSS4p = 2.51f;
                    float pSSS5p = 3.32f;
                    float pSSS6p = 4.58f;
                    float bSSS1p = 0.02f;
                    float bSSS2p = 0.04f;
                    float bSSS3p = 0.06f;
                    float bSSS4p = 0.08f;
                    float bSSS5p = 0.1f;
                    float bSSS6p = 0.12f;
                    float sSSS1p = 1.1f;
                    float sSSS2p = 1.32f;
                    float sSSS3p = 1.61f;
                    float sSSS4p = 2.09f;
                    float sSSS5p = 2.76f;
                    float sSSS6p = 3.81f;
                    float ssSSS1p = 0f;
                    float ssSSS2p = 0f;
                    float ssSSS3p = 0f;
                    float ssSSS4p = 0f;
                    float ssSSS5p = 0f;
                    float ssSSS6p = 0f;
                    int NSSSp = 3;//灵伙消耗
                    int i1SSSp = 0;//持续时间
                    int j1SSSp = 0;//冷却时间
                    int mubiao1SSSp = 5;//技能攻击目标
                    int cishu1SSSp = 3;//技能连击次数
                    int mubSSSp = 0;//加成目标
                    skillBaocun(3020008, pSSS1p, pSSS2p, pSSS3p, pSSS4p, pSSS5p, pSSS6p, bSSS1p, bSSS2p, bSSS3p, bSSS4p, bSSS5p, bSSS6p, sSSS1p, sSSS2p, sSSS3p, sSSS4p, sSSS5p, sSSS6p,
                        ssSSS1p, ssSSS2p, ssSSS3p, ssSSS4p, ssSSS5p, ssSSS6p, NSSSp, i1SSSp, j1SSSp, mubiao1SSSp, cishu1SSSp, mubSSSp);
                    break;
                case 3020009:
                    float pSSS1pp = 1.32f;
                    float pSSS2pp = 1.58f;
                    float pSSS3pp = 1.93f;
                    float pSSS4pp = 2.51f;
                    float pSSS5pp = 3.32f;
                    float pSSS6pp = 4.58f;
                    // Unlike most b-tables, which are fractions, this passive table uses large
                    // absolute numbers. Readers of "beidongZhi" must not assume it is always a
                    // ratio.
                    float bSSS1pp = 1500f;
                    float bSSS2pp = 2000f;
                    float bSSS3pp = 2500f;
                    float bSSS4pp = 3000f;
                    float bSSS5pp = 3500f;
                    float bSSS6pp = 4000f;
                    float sSSS1pp = 3.3f;
                    float sSSS2pp = 3.96f;
                    float sSSS3pp = 4.83f;
                    float sSSS4pp = 6.28f;
                    float sSSS5pp = 8.29f;
                    float sSSS6pp = 11.44f;
                    float ssSSS1pp = 0f;
                    float ssSSS2pp = 0f;
                    float ssSSS3pp = 0f;
                    float ssSSS4pp = 0f;
                    float ssSSS5pp = 0f;
                    float ssSSS6pp = 0f;
                    int NSSSpp = 3;//灵伙消耗
                    int i1SSSpp = 0;//持续时间
                    int j1SSSpp = 0;//冷却时间
                    int mubiao1SSSpp = 5;//技能攻击目标
                    int cishu1SSSpp = 1;//技能连击次数
                    int mubSSSpp = 0;//加成目标
                    skillBaocun(3020009, pSSS1pp, pSSS2pp, pSSS3pp, pSSS4pp, pSSS5pp, pSSS6pp, bSSS1pp, bSSS2pp, bSSS3pp, bSSS4pp, bSSS5pp, bSSS6pp, sSSS1pp, sSSS2pp, sSSS3pp, sSSS4pp, sSSS5pp, sSSS6pp,
                        ssSSS1pp, ssSSS2pp, ssSSS3pp, ssSSS4pp, ssSSS5pp, ssSSS6pp, NSSSpp, i1SSSpp, j1SSSpp, mubiao1SSSpp, cishu1SSSpp, mubSSSpp);
                    break;
                case 3020010:
                    float pSSS1ppp = 1.32f;
                    float pSSS2ppp = 1.58f;
                    float pSSS3ppp = 1.93f;
                    float pSSS4ppp = 2.51f;
                    float pSSS5ppp = 3.32f;
                    float pSSS6ppp = 4.58f;
                    float bSSS1ppp = 1f;
                    float bSSS2ppp = 1.12f;
                    float bSSS3ppp = 1.25f;
                    float bSSS4ppp = 1.4f;
                    float bSSS5ppp = 1.57f;
                    float bSSS6ppp = 1.76f;
                    float sSSS1ppp = 2.36f;
                    float sSSS2ppp = 2.85f;
                    float sSSS3ppp = 3.48f;
                    float sSSS4ppp = 4.52f;
                    float sSSS5ppp = 5.96f;
                    float sSSS6ppp = 8.24f;
                    float ssSSS1ppp = 0.048f;
                    float ssSSS2ppp = 0.058f;
                    float ssSSS3ppp = 0.07f;
                    float ssSSS4ppp = 0.09f;
                    float ssSSS5ppp = 0.126f;
                    float ssSSS6ppp = 0.166f;
                    int NSSSppp = 2;//灵伙消耗
                    int i1SSSppp = 2;//持续时间
                    int j1SSSppp = 2;//冷却时间
                    int mubiao1SSSppp = 5;//技能攻击目标
                    int cishu1SSSppp = 1;//技能连击次数
                    int mubSSSppp = 5;//加成目标
                    skillBaocun(3020010, pSSS1ppp, pSSS2ppp, pSSS3ppp, pSSS4ppp, pSSS5ppp, pSSS6ppp, bSSS1ppp, bSSS2ppp, bSSS3ppp, bSSS4ppp, bSSS5ppp, bSSS6ppp, sSSS1ppp, sSSS2ppp, sSSS3ppp, sSSS4ppp, sSSS5ppp, sSSS6ppp,
                        ssSSS1ppp, ssSSS2ppp, ssSSS3ppp, ssSSS4ppp, ssSSS5ppp, ssSSS6ppp, NSSSppp, i1SSSppp, j1SSSppp, mubiao1SSSppp, cishu1SSSppp, mubSSSppp);
                    break;
                case 3030001:
                    float pSSS1pppm = 1.76f;
                    float pSSS2pppm = 2.11f;
                    float pSSS3pppm = 2.57f;
                    float pSSS4pppm = 3.34f;
                    float pSSS5pppm = 4.41f;
                    float pSSS6pppm = 6.09f;
                    float bSSS1pppm = 0.124f;
                    float bSSS2pppm = 0.139f;
                    float bSSS3pppm = 0.156f;
                    float bSSS4pppm = 0.174f;
                    float bSSS5pppm = 0.195f;
                    float bSSS6pppm = 0.219f;
                    float sSSS1pppm = 1.58f;
                    float sSSS2pppm = 1.9f;
                    float sSSS3pppm = 2.31f;
                    float sSSS4pppm = 3.01f;
                    float sSSS5pppm = 3.97f;
                    float sSSS6pppm = 5.48f;
                    float ssSSS1pppm = 0f;
                    float ssSSS2pppm = 0f;
                    float ssSSS3pppm = 0f;
                    float ssSSS4pppm = 0f;
                    float ssSSS5pppm = 0f;
                    float ssSSS6pppm = 0f;
                    int NSSSpppm = 3;//灵伙消耗
                    int i1SSSpppm = 0;//持续时间
                    int j1SSSpppm = 0;//冷却时间
                    int mubiao1SSSpppm = 1;//技能攻击目标
                    int cishu1SSSpppm = 5;//技能连击次数
                    int mubSSSpppm = 0;//加成目标
                    skillBaocun(3030001, pSSS1pppm, pSSS2pppm, pSSS3pppm, pSSS4pppm, pSSS5pppm, pSSS6pppm, bSSS1pppm, bSSS2pppm, bSSS3pppm, bSSS4pppm, bSSS5pppm, bSSS6pppm, sSSS1pppm, sSSS2pppm, sSSS3pppm, sSSS4pppm, sSSS5pppm, sSSS6pppm,
                        ssSSS1pppm, ssSSS2pppm, ssSSS3pppm, ssSSS4pppm, ssSSS5pppm, ssSSS6pppm, NSSSpppm, i1SSSpppm, j1SSSpppm, mubiao1SSSpppm, cishu1SSSpppm, mubSSSpppm);
                    break;
                case 3030002:
                    float pSSS1ppppp = 1.76f;
                    float pSSS2ppppp = 2.11f;
                    float pSSS3ppppp = 2.57f;
                    float pSSS4ppppp = 3.34f;
                    float pSSS5ppppp = 4.41f;
                    float pSSS6ppppp = 6.09f;
                    float bSSS1ppppp = 0.021f;
                    float bSSS2ppppp = 0.024f;
                    float bSSS3ppppp = 0.027f;
                    float bSSS4ppppp = 0.03f;
                    float bSSS5ppppp = 0.033f;
                    float bSSS6ppppp = 0.037f;
                    float sSSS1ppppp = 7.9f;
                    float sSSS2ppppp = 9.48f;
                    float sSSS3ppppp = 11.57f;
                    float sSSS4ppppp = 15.04f;
                    float sSSS5ppppp = 19.85f;
                    float sSSS6ppppp = 27.39f;
                    float ssSSS1ppppp = 0f;
                    float ssSSS2ppppp = 0f;
                    float ssSSS3ppppp = 0f;
                    float ssSSS4ppppp = 0f;
                    float ssSSS5ppppp = 0f;
                    float ssSSS6ppppp = 0f;
                    int NSSSppppp = 3;//灵伙消耗
                    int i1SSSppppp = 0;//持续时间
                    int j1SSSppppp = 0;//冷却时间
                    int mubiao1SSSppppp = 1;//技能攻击目标
                    int cishu1SSSppppp = 1;//技能连击次数
                    int mubSSSppppp = 0;//加成目标
                    skillBaocun(3030002, pSSS1ppppp, pSSS2ppppp, pSSS3ppppp, pSSS4ppppp, pSSS5ppppp, pSSS6ppppp, bSSS1ppppp, bSSS2ppppp, bSSS3ppppp, bSSS4ppppp, bSSS5ppppp, bSSS6ppppp, sSSS1ppppp, sSSS2ppppp, sSSS3ppppp, sSSS4ppppp, sSSS5ppppp, sSSS6ppppp,
                        ssSSS1ppppp, ssSSS2ppppp, ssSSS3ppppp, ssSSS4ppppp, ssSSS5ppppp, ssSSS6ppppp, NSSSppppp, i1SSSppppp, j1SSSppppp, mubiao1SSSppppp, cishu1SSSppppp, mubSSSppppp);
                    break;
                case 3030003:
                    float pSSS1ppppm = 1.76f;
                    float pSSS2ppppm = 2.11f;
                    float pSSS3ppppm = 2.57f;
                    float pSSS4ppppm = 3.34f;
                    float pSSS5ppppm = 4.41f;
                    float pSSS6ppppm = 6.09f;
                    float bSSS1ppppm = 0.2f;
                    float bSSS2ppppm = 0.24f;
                    float bSSS3ppppm = 0.28f;
                    float bSSS4ppppm = 0.32f;
                    float bSSS5ppppm = 0.36f;
                    float bSSS6ppppm = 0.4f;
                    float sSSS1ppppm = 3.51f;
                    float sSSS2ppppm = 4.21f;
                    float sSSS3ppppm = 5.14f;
                    float sSSS4ppppm = 6.68f;
                    float sSSS5ppppm = 8.82f;
                    float sSSS6ppppm = 12.17f;
                    float ssSSS1ppppm = 0.2f;
                    float ssSSS2ppppm = 0.24f;
                    float ssSSS3ppppm = 0.28f;
                    float ssSSS4ppppm = 0.32f;
                    float ssSSS5ppppm = 0.36f;
                    float ssSSS6ppppm = 0.4f;
                    int NSSSppppm = 2;//灵伙消耗
                    int i1SSSppppm = 2;//持续时间
                    int j1SSSppppm = 2;//冷却时间
                    int mubiao1SSSppppm = 5;//技能攻击目标
                    int cishu1SSSppppm = 1;//技能连击次数
                    int mubSSSppppm = 5;//加成目标
                    skillBaocun(3030003, pSSS1ppppm, pSSS2ppppm, pSSS3ppppm, pSSS4ppppm, pSSS5ppppm, pSSS6ppppm, bSSS1ppppm, bSSS2ppppm, bSSS3ppppm, bSSS4ppppm, bSSS5ppppm, bSSS6ppppm, sSSS1ppppm, sSSS2ppppm, sSSS3ppppm, sSSS4ppppm, sSSS5ppppm, sSSS6ppppm,
                        ssSSS1ppppm, ssSSS2ppppm, ssSSS3ppppm, ssSSS4ppppm, ssSSS5ppppm, ssSSS6ppppm, NSSSppppm, i1SSSppppm, j1SSSppppm, mubiao1SSSppppm, cishu1SSSppppm, mubSSSppppm);
                    break;
                case 3030004:
                    float pSS1pppm = 1.76f;
                    float pSS2pppm = 2.11f;
                    float pSS3pppm = 2.57f;
                    float pSS4pppm = 3.34f;
                    float pSS5pppm = 4.41f;
                    float pSS6pppm = 6.09f;
                    float bSS1pppm = 0.2f;
                    float bSS2pppm = 0.24f;
                    float bSS3pppm = 0.28f;
                    float bSS4pppm = 0.32f;
                    float bSS5pppm = 0.36f;
                    float bSS6pppm = 0.4f;
                    float sSS1pppm = 1.76f;
                    float sSS2pppm = 2.11f;
                    float sSS3pppm = 2.57f;
                    float sSS4pppm = 3.34f;
                    float sSS5pppm = 4.41f;
                    float sSS6pppm = 6.09f;
                    float ssSS1pppm = 0.44f;
                    float ssSS2pppm = 0.53f;
                    float ssSS3pppm = 0.61f;
                    float ssSS4pppm = 0.7f;
                    float ssSS5pppm = 0.79f;
                    float ssSS6pppm = 0.88f;
                    int NSSpppm = 2;//灵伙消耗
                    int i1SSpppm = 2;//持续时间
                    int j1SSpppm = 2;//冷却时间
                    int mubiao1SSpppm = 5;//技能攻击目标
                    int cishu1SSpppm = 1;//技能连击次数
                    int mubSSpppm = 5;//加成目标
                    skillBaocun(3030004, pSS1pppm, pSS2pppm, pSS3pppm, pSS4pppm, pSS5pppm, pSS6pppm, bSS1pppm, bSS2pppm, bSS3pppm, bSS4pppm, bSS5pppm, bSS6pppm, sSS1pppm, sSS2pppm, sSS3pppm, sSS4pppm, sSS5pppm, sSS6pppm,
                        ssSS1pppm, ssSS2pppm, ssSS3pppm, ssSS4pppm, ssSS5pppm, ssSS6pppm, NSSpppm, i1SSpppm, j1SSpppm, mubiao1SSpppm, cishu1SSpppm, mubSSpppm);
                    break;
                case 3030005:
                    float pSS1ppppppp = 1.76f;
                    float pSS2ppppppp = 2.11f;
                    float pSS3ppppppp = 2.57f;
                    float pSS4ppppppp = 3.34f;
                    float pSS5ppppppp = 4.41f;
                    float pSS6ppppppp = 6.09f;
                    float bSS1ppppppp = 0.15f;
                    float bSS2ppppppp = 0.2f;
                    float bSS3ppppppp = 0.25f;
                    float bSS4ppppppp = 0.3f;
                    float bSS5ppppppp = 0.35f;
                    float bSS6ppppppp = 0.4f;
                    float sSS1ppppppp = 3.07f;
                    float sSS2ppppppp = 3.69f;
                    float sSS3ppppppp = 4.5f;
                    float sSS4ppppppp = 5.85f;
                    float sSS5ppppppp = 7.72f;
                    float sSS6ppppppp = 10.65f;
                    float ssSS1ppppppp = 0.15f;
                    float ssSS2ppppppp = 0.18f;
                    float ssSS3ppppppp = 0.21f;
                    float ssSS4ppppppp = 0.24f;
                    float ssSS5ppppppp = 0.27f;
                    float ssSS6ppppppp = 0.3f;
                    int NSSppppppp = 2;//灵伙消耗
                    int i1SSppppppp = 2;//持续时间
                    int j1SSppppppp = 2;//冷却时间
                    int mubiao1SSppppppp = 5;//技能攻击目标
                    int cishu1SSppppppp = 1;//技能连击次数
                    int mubSSppppppp = 5;//加成目标
                    skillBaocun(3030005, pSS1ppppppp, pSS2ppppppp, pSS3ppppppp, pSS4ppppppp, pSS5ppppppp, pSS6ppppppp, bSS1ppppppp, bSS2ppppppp, bSS3ppppppp, bSS4ppppppp, bSS5ppppppp, bSS6ppppppp, sSS1ppppppp, sSS2ppppppp, sSS3ppppppp, sSS4ppppppp, sSS5ppppppp, sSS6ppppppp,
                        ssSS1ppppppp, ssSS2ppppppp, ssSS3ppppppp, ssSS4ppppppp, ssSS5ppppppp, ssSS6ppppppp, NSSppppppp, i1SSppppppp, j1SSppppppp, mubiao1SSppppppp, cishu1SSppppppp, mubSSppppppp);
                    break;
                case 3030006:
                    float pSS1pppppppp = 1.76f;
                    float pSS2pppppppp = 2.11f;
                    float pSS3pppppppp = 2.57f;
                    float pSS4pppppppp = 3.34f;
                    float pSS5pppppppp = 4.41f;
                    float pSS6pppppppp = 6.09f;
                    float bSS1pppppppp = 0.02f;
                    float bSS2pppppppp = 0.026f;
                    float bSS3pppppppp = 0.034f;
                    float bSS4pppppppp = 0.044f;
                    float bSS5pppppppp = 0.056f;
                    float bSS6pppppppp = 0.069f;
                    float sSS1pppppppp = 3.16f;
                    float sSS2pppppppp = 3.79f;
                    float sSS3pppppppp = 4.63f;
                    float sSS4pppppppp = 6.01f;
                    float sSS5pppppppp = 7.94f;
                    float sSS6pppppppp = 10.96f;
                    float ssSS1pppppppp = 0.07f;
                    float ssSS2pppppppp = 0.084f;
                    float ssSS3pppppppp = 0.102f;
                    float ssSS4pppppppp = 0.134f;
                    float ssSS5pppppppp = 0.176f;
                    float ssSS6pppppppp = 0.243f;
                    int NSSpppppppp = 2;//灵伙消耗
                    int i1SSpppppppp = 2;//持续时间
                    int j1SSpppppppp = 2;//冷却时间
                    int mubiao1SSpppppppp = 5;//技能攻击目标
                    int cishu1SSpppppppp = 1;//技能连击次数
                    int mubSSpppppppp = 5;//加成目标
                    skillBaocun(3030006, pSS1pppppppp, pSS2pppppppp, pSS3pppppppp, pSS4pppppppp, pSS5pppppppp, pSS6pppppppp, bSS1pppppppp, bSS2pppppppp, bSS3pppppppp, bSS4pppppppp, bSS5pppppppp, bSS6pppppppp, sSS1pppppppp, sSS2pppppppp, sSS3pppppppp, sSS4pppppppp, sSS5pppppppp, sSS6pppppppp,
                        ssSS1pppppppp, ssSS2pppppppp, ssSS3pppppppp, ssSS4pppppppp, ssSS5pppppppp, ssSS6pppppppp, NSSpppppppp, i1SSpppppppp, j1SSpppppppp, mubiao1SSpppppppp, cishu1SSpppppppp, mubSSpppppppp);
                    break;
                case 3030007:
                    float pSS1ppppppppp = 1.76f;
                    float pSS2ppppppppp = 2.11f;
                    float pSS3ppppppppp = 2.57f;
                    float pSS4ppppppppp = 3.34f;
                    float pSS5ppppppppp = 4.41f;
                    float pSS6ppppppppp = 6.09f;
                    float bSS1ppppppppp = 0.01f;
                    float bSS2ppppppppp = 0.015f;
                    float bSS3ppppppppp = 0.02f;
                    float bSS4ppppppppp = 0.025f;
                    float bSS5ppppppppp = 0.03f;
                    float bSS6ppppppppp = 0.035f;
                    float sSS1ppppppppp = 3.16f;
                    float sSS2ppppppppp = 3.79f;
                    float sSS3ppppppppp = 4.63f;
                    float sSS4ppppppppp = 6.01f;
                    float sSS5ppppppppp = 7.94f;
                    float sSS6ppppppppp = 10.96f;
                    float ssSS1ppppppppp = 2f;
                    float ssSS2ppppppppp = 2f;
                    float ssSS3ppppppppp = 2f;
                    float ssSS4ppppppppp = 2f;
                    float ssSS5ppppppppp = 2f;
                    float ssSS6ppppppppp = 2f;
                    int NSSppppppppp = 0;//灵伙消耗
                    int i1SSppppppppp = 0;//持续时间
                    int j1SSppppppppp = 0;//冷却时间
                    int mubiao1SSppppppppp = 1;//技能攻击目标
                    int cishu1SSppppppppp = 1;//技能连击次数
                    int mubSSppppppppp = 1;//加成目标
                    skillBaocun(3030007, pSS1ppppppppp, pSS2ppppppppp, pSS3ppppppppp, pSS4ppppppppp, pSS5ppppppppp, pSS6ppppppppp, bSS1ppppppppp, bSS2ppppppppp, bSS3ppppppppp, bSS4ppppppppp, bSS5ppppppppp, bSS6ppppppppp, sSS1ppppppppp, sSS2ppppppppp, sSS3ppppppppp, sSS4ppppppppp, sSS5ppppppppp, sSS6ppppppppp,
                        ssSS1ppppppppp, ssSS2ppppppppp, ssSS3ppppppppp, ssSS4ppppppppp, ssSS5ppppppppp, ssSS6ppppppppp, NSSppppppppp, i1SSppppppppp, j1SSppppppppp, mubiao1SSppppppppp, cishu1SSppppppppp, mubSSppppppppp);
                    break;
                case 3030008:
                    float pSS1pppppps = 1.76f;
                    float pSS2pppppps = 2.11f;
                    float pSS3pppppps = 2.57f;
                    float pSS4pppppps = 3.34f;
                    float pSS5pppppps = 4.41f;
                    float pSS6pppppps = 6.09f;
                    float bSS1pppppps = 0.16f;
                    float bSS2pppppps = 0.18f;
                    float bSS3pppppps = 0.2f;
                    float bSS4pppppps = 0.224f;
                    float bSS5pppppps = 0.251f;
                    float bSS6pppppps = 0.281f;
                    float sSS1pppppps = 1.46f;
                    float sSS2pppppps = 1.76f;
                    float sSS3pppppps = 2.14f;
                    float sSS4pppppps = 2.78f;
                    float sSS5pppppps = 3.68f;
                    float sSS6pppppps = 5.07f;
                    float ssSS1pppppps = 0f;
                    float ssSS2pppppps = 0f;
                    float ssSS3pppppps = 0f;
                    float ssSS4pppppps = 0f;
                    float ssSS5pppppps = 0f;
                    float ssSS6pppppps = 0f;
                    int NSSpppppps = 3;//灵伙消耗
                    int i1SSpppppps = 0;//持续时间
                    int j1SSpppppps = 0;//冷却时间
                    int mubiao1SSpppppps = 5;//技能攻击目标
                    int cishu1SSpppppps = 3;//技能连击次数
                    int mubSSpppppps = 5;//加成目标
                    skillBaocun(3030008, pSS1pppppps, pSS2pppppps, pSS3pppppps, pSS4pppppps, pSS5pppppps, pSS6pppppps, bSS1pppppps, bSS2pppppps, bSS3pppppps, bSS4pppppps, bSS5pppppps, bSS6pppppps, sSS1pppppps, sSS2pppppps, sSS3pppppps, sSS4pppppps, sSS5pppppps, sSS6pppppps,
                        ssSS1pppppps, ssSS2pppppps, ssSS3pppppps, ssSS4pppppps, ssSS5pppppps, ssSS6pppppps, NSSpppppps, i1SSpppppps, j1SSpppppps, mubiao1SSpppppps, cishu1SSpppppps, mubSSpppppps);
                    break;
                case 3030009:
                    float pSS1ppppppps = 1.76f;
                    float pSS2ppppppps = 2.11f;
                    float pSS3ppppppps = 2.57f;
                    float pSS4ppppppps = 3.34f;
                    float pSS5ppppppps = 4.41f;
                    float pSS6ppppppps = 6.09f;
                    float bSS1ppppppps = 0.1f;
                    float bSS2ppppppps = 0.15f;
                    float bSS3ppppppps = 0.2f;
                    float bSS4ppppppps = 0.25f;
                    float bSS5ppppppps = 0.3f;
                    float bSS6ppppppps = 0.35f;
                    float sSS1ppppppps = 4.39f;
                    float sSS2ppppppps = 5.27f;
                    float sSS3ppppppps = 6.43f;
                    float sSS4ppppppps = 8.35f;
                    float sSS5ppppppps = 11.03f;
                    float sSS6ppppppps = 15.22f;
                    float ssSS1ppppppps = 0f;
                    float ssSS2ppppppps = 0f;
                    float ssSS3ppppppps = 0f;
                    float ssSS4ppppppps = 0f;
                    float ssSS5ppppppps = 0f;
                    float ssSS6ppppppps = 0f;
                    int NSSppppppps = 3;//灵伙消耗
                    int i1SSppppppps = 0;//持续时间
                    int j1SSppppppps = 0;//冷却时间
                    int mubiao1SSppppppps = 5;//技能攻击目标
                    int cishu1SSppppppps = 1;//技能连击次数
                    int mubSSppppppps = 5;//加成目标
                    skillBaocun(3030009, pSS1ppppppps, pSS2ppppppps, pSS3ppppppps, pSS4ppppppps, pSS5ppppppps, pSS6ppppppps, bSS1ppppppps, bSS2ppppppps, bSS3ppppppps, bSS4ppppppps, bSS5ppppppps, bSS6ppppppps, sSS1ppppppps, sSS2ppppppps, sSS3ppppppps, sSS4ppppppps, sSS5ppppppps, sSS6ppppppps,
                        ssSS1ppppppps, ssSS2ppppppps, ssSS3ppppppps, ssSS4ppppppps, ssSS5ppppppps, ssSS6ppppppps, NSSppppppps, i1SSppppppps, j1SSppppppps, mubiao1SSppppppps, cishu1SSppppppps, mubSSppppppps);
                    break;
                case 3030010:
                    float pSS1pppppppps = 1.76f;
                    float pSS2pppppppps = 2.11f;
                    float pSS3pppppppps = 2.57f;
                    float pSS4pppppppps = 3.34f;
                    float pSS5pppppppps = 4.41f;
                    float pSS6pppppppps = 6.09f;
                    float bSS1pppppppps = 0.085f;
                    float bSS2pppppppps = 0.095f;
                    float bSS3pppppppps = 0.106f;
                    float bSS4pppppppps = 0.119f;
                    float bSS5pppppppps = 0.133f;
                    float bSS6pppppppps = 0.149f;
                    float sSS1pppppppps = 7.9f;
                    float sSS2pppppppps = 9.48f;
                    float sSS3pppppppps = 11.57f;
                    float sSS4pppppppps = 15.04f;
                    float sSS5pppppppps = 19.85f;
                    float sSS6pppppppps = 27.39f;
                    float ssSS1pppppppps = 0f;
                    float ssSS2pppppppps = 0f;
                    float ssSS3pppppppps = 0f;
                    float ssSS4pppppppps = 0f;
                    float ssSS5pppppppps = 0f;
                    float ssSS6pppppppps = 0f;
                    int NSSpppppppps = 3;//灵伙消耗
                    int i1SSpppppppps = 0;//持续时间
                    int j1SSpppppppps = 0;//冷却时间
                    int mubiao1SSpppppppps = 5;//技能攻击目标
                    int cishu1SSpppppppps = 1;//技能连击次数
                    int mubSSpppppppps = 5;//加成目标
                    skillBaocun(3030010, pSS1pppppppps, pSS2pppppppps, pSS3pppppppps, pSS4pppppppps, pSS5pppppppps, pSS6pppppppps, bSS1pppppppps, bSS2pppppppps, bSS3pppppppps, bSS4pppppppps, bSS5pppppppps, bSS6pppppppps, sSS1pppppppps, sSS2pppppppps, sSS3pppppppps, sSS4pppppppps, sSS5pppppppps, sSS6pppppppps,
                        ssSS1pppppppps, ssSS2pppppppps, ssSS3pppppppps, ssSS4pppppppps, ssSS5pppppppps, ssSS6pppppppps, NSSpppppppps, i1SSpppppppps, j1SSpppppppps, mubiao1SSpppppppps, cishu1SSpppppppps, mubSSpppppppps);
                    break;
                case 3030011:
                    float pSS1ppppppppps = 1.76f;
                    float pSS2ppppppppps = 2.11f;
                    float pSS3ppppppppps = 2.57f;
                    float pSS4ppppppppps = 3.34f;
                    float pSS5ppppppppps = 4.41f;
                    float pSS6ppppppppps = 6.09f;
                    float bSS1ppppppppps = 0.02f;
                    float bSS2ppppppppps = 0.03f;
                    float bSS3ppppppppps = 0.04f;
                    float bSS4ppppppppps = 0.05f;
                    float bSS5ppppppppps = 0.06f;
                    float bSS6ppppppppps = 0.07f;
                    float sSS1ppppppppps = 3.16f;
                    float sSS2ppppppppps = 3.79f;
                    float sSS3ppppppppps = 4.63f;
                    float sSS4ppppppppps = 6.01f;
                    float sSS5ppppppppps = 7.94f;
                    float sSS6ppppppppps = 10.96f;
                    float ssSS1ppppppppps = 10f;
                    float ssSS2ppppppppps = 12f;
                    float ssSS3ppppppppps = 14.64f;
                    float ssSS4ppppppppps = 19.03f;
                    float ssSS5ppppppppps = 25.12f;
                    float ssSS6ppppppppps = 34.67f;
                    int NSSppppppppps = 2;//灵伙消耗
                    int i1SSppppppppps = 2;//持续时间
                    int j1SSppppppppps = 2;//冷却时间
                    int mubiao1SSppppppppps = 5;//技能攻击目标
                    int cishu1SSppppppppps = 1;//技能连击次数
                    int mubSSppppppppps = 5;//加成目标
                    skillBaocun(3030011, pSS1ppppppppps, pSS2ppppppppps, pSS3ppppppppps, pSS4ppppppppps, pSS5ppppppppps, pSS6ppppppppps, bSS1ppppppppps, bSS2ppppppppps, bSS3ppppppppps, bSS4ppppppppps, bSS5ppppppppps, bSS6ppppppppps, sSS1ppppppppps, sSS2ppppppppps, sSS3ppppppppps, sSS4ppppppppps, sSS5ppppppppps, sSS6ppppppppps,
                        ssSS1ppppppppps, ssSS2ppppppppps, ssSS3ppppppppps, ssSS4ppppppppps, ssSS5ppppppppps, ssSS6ppppppppps, NSSppppppppps, i1SSppppppppps, j1SSppppppppps, mubiao1SSppppppppps, cishu1SSppppppppps, mubSSppppppppps);
                    break;
                case 3040001:
                    float pSSSSS1pppm = 2.21f;
                    float pSSSSS2pppm = 2.65f;
                    float pSSSSS3pppm = 3.24f;
                    float pSSSSS4pppm = 4.21f;
                    float pSSSSS5pppm = 5.56f;
                    float pSSSSS6pppm = 7.67f;
                    float bSSSSS1pppm = 1.0f;
                    float bSSSSS2pppm = 1.2f;
                    float bSSSSS3pppm = 1.4f;
                    float bSSSSS4pppm = 1.6f;
                    float bSSSSS5pppm = 1.8f;
                    float bSSSSS6pppm = 2f;
                    float sSSSS1pppm = 3.95f;
                    float sSSSS2pppm = 4.74f;
                    float sSSSS3pppm = 5.78f;
                    float sSSSS4pppm = 7.52f;
                    float sSSSS5pppm = 9.92f;
                    float sSSSS6pppm = 13.69f;
                    float ssSSSS1pppm = 1f;
                    float ssSSSS2pppm = 1.5f;
                    float ssSSSS3pppm = 2f;
                    float ssSSSS4pppm = 2.5f;
                    float ssSSSS5pppm = 3f;
                    float ssSSSS6pppm = 3.5f;
                    int NSSSSSpppm = 3;//灵伙消耗
                    int i1SSSSSpppm = 0;//持续时间
                    int j1SSSSSpppm = 0;//冷却时间
                    int mubiao1SSSSSpppm = 5;//技能攻击目标
                    int cishu1SSSSSpppm = 1;//技能连击次数
                    int mubSSSSSpppm = 0;//加成目标
                    skillBaocun(3040001, pSSSSS1pppm, pSSSSS2pppm, pSSSSS3pppm, pSSSSS4pppm, pSSSSS5pppm, pSSSSS6pppm, bSSSSS1pppm, bSSSSS2pppm, bSSSSS3pppm, bSSSSS4pppm, bSSSSS5pppm, bSSSSS6pppm, sSSSS1pppm, sSSSS2pppm, sSSSS3pppm, sSSSS4pppm, sSSSS5pppm, sSSSS6pppm,
                        ssSSSS1pppm, ssSSSS2pppm, ssSSSS3pppm, ssSSSS4pppm, ssSSSS5pppm, ssSSSS6pppm, NSSSSSpppm, i1SSSSSpppm, j1SSSSSpppm, mubiao1SSSSSpppm, cishu1SSSSSpppm, mubSSSSSpppm);
                    break;
                case 3040002:
                    float pSSSSS1ppppm = 2.21f;
                    float pSSSSS2ppppm = 2.65f;
                    float pSSSSS3ppppm = 3.24f;
                    float pSSSSS4ppppm = 4.21f;
                    float pSSSSS5ppppm = 5.56f;
                    float pSSSSS6ppppm = 7.67f;
                    float bSSSSS1ppppm = 0.05f;
                    float bSSSSS2ppppm = 0.06f;
                    float bSSSSS3ppppm = 0.07f;
                    float bSSSSS4ppppm = 0.08f;
                    float bSSSSS5ppppm = 0.09f;
                    float bSSSSS6ppppm = 0.1f;
                    float sSSSS1ppppm = 1.99f;
                    float sSSSS2ppppm = 2.39f;
                    float sSSSS3ppppm = 2.92f;
                    float sSSSS4ppppm = 3.79f;
                    float sSSSS5ppppm = 5f;
                    float sSSSS6ppppm = 6.9f;
                    float ssSSSS1ppppm = 0f;
                    float ssSSSS2ppppm = 0f;
                    float ssSSSS3ppppm = 0f;
                    float ssSSSS4ppppm = 0f;
                    float ssSSSS5ppppm = 0f;
                    float ssSSSS6ppppm = 0f;
                    int NSSSSSppppm = 3;//灵伙消耗
                    int i1SSSSSppppm = 0;//持续时间
                    int j1SSSSSppppm = 0;//冷却时间
                    int mubiao1SSSSSppppm = 1;//技能攻击目标
                    int cishu1SSSSSppppm = 5;//技能连击次数
                    int mubSSSSSppppm = 0;//加成目标
                    skillBaocun(3040002, pSSSSS1ppppm, pSSSSS2ppppm, pSSSSS3ppppm, pSSSSS4ppppm, pSSSSS5ppppm, pSSSSS6ppppm, bSSSSS1ppppm, bSSSSS2ppppm, bSSSSS3ppppm, bSSSSS4ppppm, bSSSSS5ppppm, bSSSSS6ppppm, sSSSS1ppppm, sSSSS2ppppm, sSSSS3ppppm, sSSSS4ppppm, sSSSS5ppppm, sSSSS6ppppm,
                        ssSSSS1ppppm, ssSSSS2ppppm, ssSSSS3ppppm, ssSSSS4ppppm, ssSSSS5ppppm, ssSSSS6ppppm, NSSSSSppppm, i1SSSSSppppm, j1SSSSSppppm, mubiao1SSSSSppppm, cishu1SSSSSppppm, mubSSSSSppppm);
                    break;
                case 3040003:
                    float pSSSSS1pppppp = 2.21f;
                    float pSSSSS2pppppp = 2.65f;
                    float pSSSSS3pppppp = 3.24f;
                    float pSSSSS4pppppp = 4.21f;
                    float pSSSSS5pppppp = 5.56f;
                    float pSSSSS6pppppp = 7.67f;
                    float bSSSSS1pppppp = 0.05f;
                    float bSSSSS2pppppp = 0.06f;
                    float bSSSSS3pppppp = 0.07f;
                    float bSSSSS4pppppp = 0.08f;
                    float bSSSSS5pppppp = 0.09f;
                    float bSSSSS6pppppp = 0.1f;
                    float sSSSS1pppppp = 9.95f;
                    float sSSSS2pppppp = 11.95f;
                    float sSSSS3pppppp = 14.57f;
                    float sSSSS4pppppp = 18.95f;
                    float sSSSS5pppppp = 25.01f;
                    float sSSSS6pppppp = 34.51f;
                    float ssSSSS1pppppp = 0f;
                    float ssSSSS2pppppp = 0f;
                    float ssSSSS3pppppp = 0f;
                    float ssSSSS4pppppp = 0f;
                    float ssSSSS5pppppp = 0f;
                    float ssSSSS6pppppp = 0f;
                    int NSSSSSpppppp = 3;//灵伙消耗
                    int i1SSSSSpppppp = 0;//持续时间
                    int j1SSSSSpppppp = 0;//冷却时间
                    int mubiao1SSSSSpppppp = 1;//技能攻击目标
                    int cishu1SSSSSpppppp = 1;//技能连击次数
                    int mubSSSSSpppppp = 0;//加成目标
                    skillBaocun(3040003, pSSSSS1pppppp, pSSSSS2pppppp, pSSSSS3pppppp, pSSSSS4pppppp, pSSSSS5pppppp, pSSSSS6pppppp, bSSSSS1pppppp, bSSSSS2pppppp, bSSSSS3pppppp, bSSSSS4pppppp, bSSSSS5pppppp, bSSSSS6pppppp, sSSSS1pppppp, sSSSS2pppppp, sSSSS3pppppp, sSSSS4pppppp, sSSSS5pppppp, sSSSS6pppppp,
                        ssSSSS1pppppp, ssSSSS2pppppp, ssSSSS3pppppp, ssSSSS4pppppp, ssSSSS5pppppp, ssSSSS6pppppp, NSSSSSpppppp, i1SSSSSpppppp, j1SSSSSpppppp, mubiao1SSSSSpppppp, cishu1SSSSSpppppp, mubSSSSSpppppp);
                    break;
                case 3040004:
                    float pSSSSS1ppppp = 2.21f;
                    float pSSSSS2ppppp = 2.65f;
                    float pSSSSS3ppppp = 3.24f;
                    float pSSSSS4ppppp = 4.21f;
                    float pSSSSS5ppppp = 5.56f;
                    float pSSSSS6ppppp = 7.67f;
                    float bSSSSS1ppppp = 1.0f;
                    float bSSSSS2ppppp = 1.0f;
                    float bSSSSS3ppppp = 1.0f;
                    float bSSSSS4ppppp = 1.0f;
                    float bSSSSS5ppppp = 1.0f;
                    float bSSSSS6ppppp = 1.0f;
                    float sSSSS1ppppp = 2.49f;
                    float sSSSS2ppppp = 2.99f;
                    float sSSSS3ppppp = 3.64f;
                    float sSSSS4ppppp = 4.74f;
                    float sSSSS5ppppp = 6.25f;
                    float sSSSS6ppppp = 8.63f;
                    float ssSSSS1ppppp = 0f;
                    float ssSSSS2ppppp = 0f;
                    float ssSSSS3ppppp = 0f;
                    float ssSSSS4ppppp = 0f;
                    float ssSSSS5ppppp = 0f;
                    float ssSSSS6ppppp = 0f;
                    int NSSSSSppppp = 3;//灵伙消耗
                    int i1SSSSSppppp = 0;//持续时间
                    int j1SSSSSppppp = 0;//冷却时间
                    int mubiao1SSSSSppppp = 1;//技能攻击目标
                    int cishu1SSSSSppppp = 2;//技能连击次数
                    int mubSSSSSppppp = 0;//加成目标
                    skillBaocun(3040004, pSSSSS1ppppp, pSSSSS2ppppp, pSSSSS3ppppp, pSSSSS4ppppp, pSSSSS5ppppp, pSSSSS6ppppp, bSSSSS1ppppp, bSSSSS2ppppp, bSSSSS3ppppp, bSSSSS4ppppp, bSSSSS5ppppp, bSSSSS6ppppp, sSSSS1ppppp, sSSSS2ppppp, sSSSS3ppppp, sSSSS4ppppp, sSSSS5ppppp, sSSSS6ppppp,
                        ssSSSS1ppppp, ssSSSS2ppppp, ssSSSS3ppppp, ssSSSS4ppppp, ssSSSS5ppppp, ssSSSS6ppppp, NSSSSSppppp, i1SSSSSppppp, j1SSSSSppppp, mubiao1SSSSSppppp, cishu1SSSSSppppp, mubSSSSSppppp);
                    break;
                case 3040005:
                    float pSSSSS1pppppm = 2.21f;
                    float pSSSSS2pppppm = 2.65f;
                    float pSSSSS3pppppm = 3.24f;
                    float pSSSSS4pppppm = 4.21f;
                    float pSSSSS5pppppm = 5.56f;
                    float pSSSSS6pppppm = 7.67f;
                    float bSSSSS1pppppm = 0.8f;
                    float bSSSSS2pppppm = 0.7f;
                    float bSSSSS3pppppm = 0.6f;
                    float bSSSSS4pppppm = 0.5f;
                    float bSSSSS5pppppm = 0.4f;
                    float bSSSSS6pppppm = 0.3f;
                    float sSSSS1pppppm = 5.53f;
                    float sSSSS2pppppm = 6.64f;
                    float sSSSS3pppppm = 8.1f;
                    float sSSSS4pppppm = 10.53f;
                    float sSSSS5pppppm = 13.89f;
                    float sSSSS6pppppm = 19.17f;
                    float ssSSSS1pppppm = 0f;
                    float ssSSSS2pppppm = 0f;
                    float ssSSSS3pppppm = 0f;
                    float ssSSSS4pppppm = 0f;
                    float ssSSSS5pppppm = 0f;
                    float ssSSSS6pppppm = 0f;
                    int NSSSSSpppppm = 3;//灵伙消耗
                    int i1SSSSSpppppm = 0;//持续时间
                    int j1SSSSSpppppm = 0;//冷却时间
                    int mubiao1SSSSSpppppm = 5;//技能攻击目标
                    int cishu1SSSSSpppppm = 1;//技能连击次数
                    int mubSSSSSpppppm = 0;//加成目标
                    skillBaocun(3040005, pSSSSS1pppppm, pSSSSS2pppppm, pSSSSS3pppppm, pSSSSS4pppppm, pSSSSS5pppppm, pSSSSS6pppppm, bSSSSS1pppppm, bSSSSS2pppppm, bSSSSS3pppppm, bSSSSS4pppppm, bSSSSS5pppppm, bSSSSS6pppppm, sSSSS1pppppm, sSSSS2pppppm, sSSSS3pppppm, sSSSS4pppppm, sSSSS5pppppm, sSSSS6pppppm,
                        ssSSSS1pppppm, ssSSSS2pppppm, ssSSSS3pppppm, ssSSSS4pppppm, ssSSSS5pppppm, ssSSSS6pppppm, NSSSSSpppppm, i1SSSSSpppppm, j1SSSSSpppppm, mubiao1SSSSSpppppm, cishu1SSSSSpppppm, mubSSSSSpppppm);
                    break;
                case 3040006:
                    float pSSSSS1ppppppp = 2.21f;
                    float pSSSSS2ppppppp = 2.65f;
                    float pSSSSS3ppppppp = 3.24f;
                    float pSSSSS4ppppppp = 4.21f;
                    float pSSSSS5ppppppp = 5.56f;
                    float pSSSSS6ppppppp = 7.67f;
                    float bSSSSS1ppppppp = 0.021f;
                    float bSSSSS2ppppppp = 0.028f;
                    float bSSSSS3ppppppp = 0.036f;
                    float bSSSSS4ppppppp = 0.046f;
                    float bSSSSS5ppppppp = 0.058f;
                    float bSSSSS6ppppppp = 0.073f;
                    float sSSSS1ppppppp = 4.42f;
                    float sSSSS2ppppppp = 5.31f;
                    float sSSSS3ppppppp = 6.48f;
                    float sSSSS4ppppppp = 8.42f;
                    float sSSSS5ppppppp = 11.11f;
                    float sSSSS6ppppppp = 15.34f;
                    float ssSSSS1ppppppp = 0.2f;
                    float ssSSSS2ppppppp = 0.24f;
                    float ssSSSS3ppppppp = 0.28f;
                    float ssSSSS4ppppppp = 0.32f;
                    float ssSSSS5ppppppp = 0.36f;
                    float ssSSSS6ppppppp = 0.4f;
                    int NSSSSSppppppp = 2;//灵伙消耗
                    int i1SSSSSppppppp = 2;//持续时间
                    int j1SSSSSppppppp = 2;//冷却时间
                    int mubiao1SSSSSppppppp = 5;//技能攻击目标
                    int cishu1SSSSSppppppp = 1;//技能连击次数
                    int mubSSSSSppppppp = 5;//加成目标
                    skillBaocun(3040006, pSSSSS1ppppppp, pSSSSS2ppppppp, pSSSSS3ppppppp, pSSSSS4ppppppp, pSSSSS5ppppppp, pSSSSS6ppppppp, bSSSSS1ppppppp, bSSSSS2ppppppp, bSSSSS3ppppppp, bSSSSS4ppppppp, bSSSSS5ppppppp, bSSSSS6ppppppp, sSSSS1ppppppp, sSSSS2ppppppp, sSSSS3ppppppp, sSSSS4ppppppp, sSSSS5ppppppp, sSSSS6ppppppp,
                        ssSSSS1ppppppp, ssSSSS2ppppppp, ssSSSS3ppppppp, ssSSSS4ppppppp, ssSSSS5ppppppp, ssSSSS6ppppppp, NSSSSSppppppp, i1SSSSSppppppp, j1SSSSSppppppp, mubiao1SSSSSppppppp, cishu1SSSSSppppppp, mubSSSSSppppppp);
                    break;
                case 3040007:
                    float pSSSSS1pppppps = 2.21f;
                    float pSSSSS2pppppps = 2.65f;
                    float pSSSSS3pppppps = 3.24f;
                    float pSSSSS4pppppps = 4.21f;
                    float pSSSSS5pppppps = 5.56f;
                    float pSSSSS6pppppps = 7.67f;
                    float bSSSSS1pppppps = 0.332f;
                    float bSSSSS2pppppps = 0.398f;
                    float bSSSSS3pppppps = 0.465f;
                    float bSSSSS4pppppps = 0.531f;
                    float bSSSSS5pppppps = 0.597f;
                    float bSSSSS6pppppps = 0.664f;
                    float sSSSS1pppppps = 2.21f;
                    float sSSSS2pppppps = 2.65f;
                    float sSSSS3pppppps = 3.24f;
                    float sSSSS4pppppps = 4.21f;
                    float sSSSS5pppppps = 5.56f;
                    float sSSSS6pppppps = 7.67f;
                    float ssSSSS1pppppps = 0.08f;
                    float ssSSSS2pppppps = 0.11f;
                    float ssSSSS3pppppps = 0.14f;
                    float ssSSSS4pppppps = 0.17f;
                    float ssSSSS5pppppps = 0.2f;
                    float ssSSSS6pppppps = 0.23f;
                    int NSSSSSpppppps = 2;//灵伙消耗
                    int i1SSSSSpppppps = 2;//持续时间
                    int j1SSSSSpppppps = 2;//冷却时间
                    int mubiao1SSSSSpppppps = 5;//技能攻击目标
                    int cishu1SSSSSpppppps = 1;//技能连击次数
                    int mubSSSSSpppppps = 5;//加成目标
                    skillBaocun(3040007, pSSSSS1pppppps, pSSSSS2pppppps, pSSSSS3pppppps, pSSSSS4pppppps, pSSSSS5pppppps, pSSSSS6pppppps, bSSSSS1pppppps, bSSSSS2pppppps, bSSSSS3pppppps, bSSSSS4pppppps, bSSSSS5pppppps, bSSSSS6pppppps, sSSSS1pppppps, sSSSS2pppppps, sSSSS3pppppps, sSSSS4pppppps, sSSSS5pppppps, sSSSS6pppppps,
                        ssSSSS1pppppps, ssSSSS2pppppps, ssSSSS3pppppps, ssSSSS4pppppps, ssSSSS5pppppps, ssSSSS6pppppps, NSSSSSpppppps, i1SSSSSpppppps, j1SSSSSpppppps, mubiao1SSSSSpppppps, cishu1SSSSSpppppps, mubSSSSSpppppps);
                    break;
                case 3040008:
                    float pSSSSS1ppppppps = 2.21f;
                    float pSSSSS2ppppppps = 2.65f;
                    float pSSSSS3ppppppps = 3.24f;
                    float pSSSSS4ppppppps = 4.21f;
                    float pSSSSS5ppppppps = 5.56f;
                    float pSSSSS6ppppppps = 7.67f;
                    float bSSSSS1ppppppps = 0.005f;
                    float bSSSSS2ppppppps = 0.008f;
                    float bSSSSS3ppppppps = 0.011f;
                    float bSSSSS4ppppppps = 0.014f;
                    float bSSSSS5ppppppps = 0.017f;
                    float bSSSSS6ppppppps = 0.02f;
                    float sSSSS1ppppppps = 3.87f;
                    float sSSSS2ppppppps = 4.65f;
                    float sSSSS3ppppppps = 5.67f;
                    float sSSSS4ppppppps = 7.37f;
                    float sSSSS5ppppppps = 9.73f;
                    float sSSSS6ppppppps = 13.42f;
                    float ssSSSS1ppppppps = 0.066f;
                    float ssSSSS2ppppppps = 0.08f;
                    float ssSSSS3ppppppps = 0.097f;
                    float ssSSSS4ppppppps = 0.126f;
                    float ssSSSS5ppppppps = 0.167f;
                    float ssSSSS6ppppppps = 0.23f;
                    int NSSSSSppppppps = 2;//灵伙消耗
                    int i1SSSSSppppppps = 2;//持续时间
                    int j1SSSSSppppppps = 2;//冷却时间
                    int mubiao1SSSSSppppppps = 5;//技能攻击目标
                    int cishu1SSSSSppppppps = 1;//技能连击次数
                    int mubSSSSSppppppps = 5;//加成目标
                    skillBaocun(3040008, pSSSSS1ppppppps, pSSSSS2ppppppps, pSSSSS3ppppppps, pSSSSS4ppppppps, pSSSSS5ppppppps, pSSSSS6ppppppps, bSSSSS1ppppppps, bSSSSS2ppppppps, bSSSSS3ppppppps, bSSSSS4ppppppps, bSSSSS5ppppppps, bSSSSS6ppppppps, sSSSS1ppppppps, sSSSS2ppppppps, sSSSS3ppppppps, sSSSS4ppppppps, sSSSS5ppppppps, sSSSS6ppppppps,
                        ssSSSS1ppppppps, ssSSSS2ppppppps, ssSSSS3ppppppps, ssSSSS4ppppppps, ssSSSS5ppppppps, ssSSSS6ppppppps, NSSSSSppppppps, i1SSSSSppppppps, j1SSSSSppppppps, mubiao1SSSSSppppppps, cishu1SSSSSppppppps, mubSSSSSppppppps);
                    break;
                case 3040009:
                    float pSSSSS1pppppppps = 2.21f;
                    float pSSSSS2pppppppps = 2.65f;
                    float pSSSSS3pppppppps = 3.24f;
                    float pSSSSS4pppppppps = 4.21f;
                    float pSSSSS5pppppppps = 5.56f;
                    float pSSSSS6pppppppps = 7.67f;
                    float bSSSSS1pppppppps = 0.035f;
                    float bSSSSS2pppppppps = 0.039f;
                    float bSSSSS3pppppppps = 0.044f;
                    float bSSSSS4pppppppps = 0.049f;
                    float bSSSSS5pppppppps = 0.055f;
                    float bSSSSS6pppppppps = 0.062f;
                    float sSSSS1pppppppps = 5.3f;
                    float sSSSS2pppppppps = 6.36f;
                    float sSSSS3pppppppps = 7.75f;
                    float sSSSS4pppppppps = 10.08f;
                    float sSSSS5pppppppps = 13.3f;
                    float sSSSS6pppppppps = 18.36f;
                    float ssSSSS1pppppppps = 0.088f;
                    float ssSSSS2pppppppps = 0.106f;
                    float ssSSSS3pppppppps = 0.13f;
                    float ssSSSS4pppppppps = 0.168f;
                    float ssSSSS5pppppppps = 0.222f;
                    float ssSSSS6pppppppps = 0.307f;
                    int NSSSSSpppppppps = 2;//灵伙消耗
                    int i1SSSSSpppppppps = 2;//持续时间
                    int j1SSSSSpppppppps = 2;//冷却时间
                    int mubiao1SSSSSpppppppps = 5;//技能攻击目标
                    int cishu1SSSSSpppppppps = 1;//技能连击次数
                    int mubSSSSSpppppppps = 5;//加成目标
                    skillBaocun(3040009, pSSSSS1pppppppps, pSSSSS2pppppppps, pSSSSS3pppppppps, pSSSSS4pppppppps, pSSSSS5pppppppps, pSSSSS6pppppppps, bSSSSS1pppppppps, bSSSSS2pppppppps, bSSSSS3pppppppps, bSSSSS4pppppppps, bSSSSS5pppppppps, bSSSSS6pppppppps, sSSSS1pppppppps, sSSSS2pppppppps, sSSSS3pppppppps, sSSSS4pppppppps, sSSSS5pppppppps, sSSSS6pppppppps,
                        ssSSSS1pppppppps, ssSSSS2pppppppps, ssSSSS3pppppppps, ssSSSS4pppppppps, ssSSSS5pppppppps, ssSSSS6pppppppps, NSSSSSpppppppps, i1SSSSSpppppppps, j1SSSSSpppppppps, mubiao1SSSSSpppppppps, cishu1SSSSSpppppppps, mubSSSSSpppppppps);
                    break;
                case 3040010:
                    float pSSSSS1ppppppppps = 2.21f;
                    float pSSSSS2ppppppppps = 2.65f;
                    float pSSSSS3ppppppppps = 3.24f;
                    float pSSSSS4ppppppppps = 4.21f;
                    float pSSSSS5ppppppppps = 5.56f;
                    float pSSSSS6ppppppppps = 7.67f;
                    float bSSSSS1ppppppppps = 0.157f;
                    float bSSSSS2ppppppppps = 0.188f;
                    float bSSSSS3ppppppppps = 0.22f;
                    float bSSSSS4ppppppppps = 0.251f;
                    float bSSSSS5ppppppppps = 0.282f;
                    float bSSSSS6ppppppppps = 0.314f;
                    float sSSSS1ppppppppps = 5.3f;
                    float sSSSS2ppppppppps = 6.36f;
                    float sSSSS3ppppppppps = 7.75f;
                    float sSSSS4ppppppppps = 10.08f;
                    float sSSSS5ppppppppps = 13.3f;
                    float sSSSS6ppppppppps = 18.36f;
                    float ssSSSS1ppppppppps = 0.064f;
                    float ssSSSS2ppppppppps = 0.076f;
                    float ssSSSS3ppppppppps = 0.093f;
                    float ssSSSS4ppppppppps = 0.121f;
                    float ssSSSS5ppppppppps = 0.16f;
                    float ssSSSS6ppppppppps = 0.221f;
                    int NSSSSSppppppppps = 2;//灵伙消耗
                    int i1SSSSSppppppppps = 2;//持续时间
                    int j1SSSSSppppppppps = 2;//冷却时间
                    int mubiao1SSSSSppppppppps = 5;//技能攻击目标
                    int cishu1SSSSSppppppppps = 1;//技能连击次数
                    int mubSSSSSppppppppps = 5;//加成目标
                    skillBaocun(3040010, pSSSSS1ppppppppps, pSSSSS2ppppppppps, pSSSSS3ppppppppps, pSSSSS4ppppppppps, pSSSSS5ppppppppps, pSSSSS6ppppppppps, bSSSSS1ppppppppps, bSSSSS2ppppppppps, bSSSSS3ppppppppps, bSSSSS4ppppppppps, bSSSSS5ppppppppps, bSSSSS6ppppppppps, sSSSS1ppppppppps, sSSSS2ppppppppps, sSSSS3ppppppppps, sSSSS4ppppppppps, sSSSS5ppppppppps, sSSSS6ppppppppps,
                        ssSSSS1ppppppppps, ssSSSS2ppppppppps, ssSSSS3ppppppppps, ssSSSS4ppppppppps, ssSSSS5ppppppppps, ssSSSS6ppppppppps, NSSSSSppppppppps, i1SSSSSppppppppps, j1SSSSSppppppppps, mubiao1SSSSSppppppppps, cishu1SSSSSppppppppps, mubSSSSSppppppppps);
                    break;
                case 3040011:
                    float pSSSSS1pppppppppp = 2.21f;
                    float pSSSSS2pppppppppp = 2.65f;
                    float pSSSSS3pppppppppp = 3.24f;
                    float pSSSSS4pppppppppp = 4.21f;
                    float pSSSSS5pppppppppp = 5.56f;
                    float pSSSSS6pppppppppp = 7.67f;
                    float bSSSSS1pppppppppp = 0.083f;
                    float bSSSSS2pppppppppp = 0.1f;
                    float bSSSSS3pppppppppp = 0.116f;
                    float bSSSSS4pppppppppp = 0.133f;
                    float bSSSSS5pppppppppp = 0.149f;
                    float bSSSSS6pppppppppp = 0.166f;
                    float sSSSS1pppppppppp = 3.98f;
                    float sSSSS2pppppppppp = 4.78f;
                    float sSSSS3pppppppppp = 5.83f;
                    float sSSSS4pppppppppp = 7.58f;
                    float sSSSS5pppppppppp = 10f;
                    float sSSSS6pppppppppp = 13.8f;
                    float ssSSSS1pppppppppp = 0.064f;
                    float ssSSSS2pppppppppp = 0.076f;
                    float ssSSSS3pppppppppp = 0.093f;
                    float ssSSSS4pppppppppp = 0.121f;
                    float ssSSSS5pppppppppp = 0.16f;
                    float ssSSSS6pppppppppp = 0.221f;
                    int NSSSSSpppppppppp = 2;//灵伙消耗
                    int i1SSSSSpppppppppp = 2;//持续时间
                    int j1SSSSSpppppppppp = 2;//冷却时间
                    int mubiao1SSSSSpppppppppp = 1;//技能攻击目标
                    int cishu1SSSSSpppppppppp = 1;//技能连击次数
                    int mubSSSSSpppppppppp = 5;//加成目标
                    skillBaocun(3040011, pSSSSS1pppppppppp, pSSSSS2pppppppppp, pSSSSS3pppppppppp, pSSSSS4pppppppppp, pSSSSS5pppppppppp, pSSSSS6pppppppppp, bSSSSS1pppppppppp, bSSSSS2pppppppppp, bSSSSS3pppppppppp, bSSSSS4pppppppppp, bSSSSS5pppppppppp, bSSSSS6pppppppppp, sSSSS1pppppppppp, sSSSS2pppppppppp, sSSSS3pppppppppp, sSSSS4pppppppppp, sSSSS5pppppppppp, sSSSS6pppppppppp,
                        ssSSSS1pppppppppp, ssSSSS2pppppppppp, ssSSSS3pppppppppp, ssSSSS4pppppppppp, ssSSSS5pppppppppp, ssSSSS6pppppppppp, NSSSSSpppppppppp, i1SSSSSpppppppppp, j1SSSSSpppppppppp, mubiao1SSSSSpppppppppp, cishu1SSSSSpppppppppp, mubSSSSSpppppppppp);
                    break;
                case 3040012:
                    float pSSSSS1ppppppppppp = 2.21f;
                    float pSSSSS2ppppppppppp = 2.65f;
                    float pSSSSS3ppppppppppp = 3.24f;
                    float pSSSSS4ppppppppppp = 4.21f;
                    float pSSSSS5ppppppppppp = 5.56f;
                    float pSSSSS6ppppppppppp = 7.67f;
                    float bSSSSS1ppppppppppp = 0.03f;
                    float bSSSSS2ppppppppppp = 0.04f;
                    float bSSSSS3ppppppppppp = 0.05f;
                    float bSSSSS4ppppppppppp = 0.06f;
                    float bSSSSS5ppppppppppp = 0.07f;
                    float bSSSSS6ppppppppppp = 0.08f;
                    float sSSSS1ppppppppppp = 2.787f;
                    float sSSSS2ppppppppppp = 3.345f;
                    float sSSSS3ppppppppppp = 4.08f;
                    float sSSSS4ppppppppppp = 5.31f;
                    float sSSSS5ppppppppppp = 7f;
                    float sSSSS6ppppppppppp = 9.66f;
                    float ssSSSS1ppppppppppp = 0.119f;
                    float ssSSSS2ppppppppppp = 0.143f;
                    float ssSSSS3ppppppppppp = 0.175f;
                    float ssSSSS4ppppppppppp = 0.227f;
                    float ssSSSS5ppppppppppp = 0.3f;
                    float ssSSSS6ppppppppppp = 0.41f;
                    int NSSSSSppppppppppp = 2;//灵伙消耗
                    int i1SSSSSppppppppppp = 2;//持续时间
                    int j1SSSSSppppppppppp = 2;//冷却时间
                    int mubiao1SSSSSppppppppppp = 1;//技能攻击目标
                    int cishu1SSSSSppppppppppp = 1;//技能连击次数
                    int mubSSSSSppppppppppp = 1;//加成目标
                    skillBaocun(3040012, pSSSSS1ppppppppppp, pSSSSS2ppppppppppp, pSSSSS3ppppppppppp, pSSSSS4ppppppppppp, pSSSSS5ppppppppppp, pSSSSS6ppppppppppp, bSSSSS1ppppppppppp, bSSSSS2ppppppppppp, bSSSSS3ppppppppppp, bSSSSS4ppppppppppp, bSSSSS5ppppppppppp, bSSSSS6ppppppppppp, sSSSS1ppppppppppp, sSSSS2ppppppppppp, sSSSS3ppppppppppp, sSSSS4ppppppppppp, sSSSS5ppppppppppp, sSSSS6ppppppppppp,
                        ssSSSS1ppppppppppp, ssSSSS2ppppppppppp, ssSSSS3ppppppppppp, ssSSSS4ppppppppppp, ssSSSS5ppppppppppp, ssSSSS6ppppppppppp, NSSSSSppppppppppp, i1SSSSSppppppppppp, j1SSSSSppppppppppp, mubiao1SSSSSppppppppppp, cishu1SSSSSppppppppppp, mubSSSSSppppppppppp);
                    break;
            }
        }
    }
    /// <summary>
    /// Stores one hero's level 1-6 values under "&lt;heroid&gt;&lt;name&gt;&lt;level&gt;", for
    /// example "3010001PuGongZhi3" = p3. The integer settings do not depend on level, yet they are
    /// written again on each of the six passes with the same values.
    /// </summary>
    void skillBaocun(int heroid,float p1, float p2, float p3, float p4, float p5, float p6,
        float b1, float b2, float b3, float b4, float b5, float b6, float s1, float s2, float s3,
        float s4, float s5, float s6,
        float ss1, float ss2, float ss3,
        float ss4, float ss5, float ss6, int N, int i, int j, int mubiao1, int cishu1, int mubiao2)
    {
        // The loop runs a = 1..6 and maps one-to-one onto the six level parameters. Levels outside
        // 1-6 have no stored values.
        for (int a = 1; a < 7; a++)
        {

            string pPuGongZhi = heroid+"PuGongZhi" + a.ToString();
            string bbeidongZhi = heroid+"beidongZhi" + a.ToString();
            string ssjinengZhi = heroid+"jinengZhi" + a.ToString();
            string sssjinengssZhi = heroid+"jinengssZhi" + a.ToString();
            PlayerPrefs.SetInt(heroid + "linghuo", N);
            PlayerPrefs.SetInt(heroid + "skillChixu", i);
            PlayerPrefs.SetInt(heroid + "skillLengque", j);
            PlayerPrefs.SetInt(heroid + "skillMubiao1", mubiao1);
            PlayerPrefs.SetInt(heroid + "skillCishu1", cishu1);
            PlayerPrefs.SetInt(heroid + "skillMubiao2", mubiao2);
            switch (a)
            {
                case 1:
                    PlayerPrefs.SetFloat(pPuGongZhi, p1);
                    PlayerPrefs.SetFloat(bbeidongZhi, b1);
                    PlayerPrefs.SetFloat(ssjinengZhi, s1);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss1);
                    break;
                case 2:
                    PlayerPrefs.SetFloat(pPuGongZhi, p2);
                    PlayerPrefs.SetFloat(bbeidongZhi, b2);
                    PlayerPrefs.SetFloat(ssjinengZhi, s2);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss2);
                    break;
                case 3:
                    PlayerPrefs.SetFloat(pPuGongZhi, p3);
                    PlayerPrefs.SetFloat(bbeidongZhi, b3);
                    PlayerPrefs.SetFloat(ssjinengZhi, s3);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss3);
                    break;
                case 4:
                    PlayerPrefs.SetFloat(pPuGongZhi, p4);
                    PlayerPrefs.SetFloat(bbeidongZhi, b4);
                    PlayerPrefs.SetFloat(ssjinengZhi, s4);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss4);
                    break;
                case 5:
                    PlayerPrefs.SetFloat(pPuGongZhi, p5);
                    PlayerPrefs.SetFloat(bbeidongZhi, b5);
                    PlayerPrefs.SetFloat(ssjinengZhi, s5);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss5);
                    break;
                case 6:
                    PlayerPrefs.SetFloat(pPuGongZhi, p6);
                    PlayerPrefs.SetFloat(bbeidongZhi, b6);
                    PlayerPrefs.SetFloat(ssjinengZhi, s6);
                    PlayerPrefs.SetFloat(sssjinengssZhi, ss6);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the text shown when a hero's skill starts. Ids not listed get an empty string.
    /// </summary>
    public string SkillMiaoshu(int heroid)
    {
        string skillmiaoShu = "";
        switch (heroid)
        {
            case 3010001:
                skillmiaoShu = "全都减速吧！";
                break;
            case 3010002:
                skillmiaoShu = "大家努力！";
                break;
            case 3010003:
                skillmiaoShu = "亮点肌肉！";
                break;
            case 3010004:
                skillmiaoShu = "全体保护！";
                break;
            case 3010005:
                skillmiaoShu = "给大家加点油！";
                break;
            case 3010006:
                skillmiaoShu = "全体爆炸！";
                break;
            case 3020001:
                skillmiaoShu = "多次攻击！";
                break;
            case 3020002:
                skillmiaoShu = "愤怒攻击！";
                break;
            case 3020003:
                skillmiaoShu = "全体加速！";
                break;
            case 3020004:
                skillmiaoShu = "复仇！";
                break;
            case 3020005:
                skillmiaoShu = "顶住了！";
                break;
            case 3020006:
                skillmiaoShu = "单体治疗！";
                break;
            case 3020007:
                skillmiaoShu = "给大家加点油！";
                break;
            case 3020008:
                skillmiaoShu = "疯狂的攻击！";
                break;
            case 3020009:
                skillmiaoShu = "群体攻击！";
                break;
            case 3020010:
                skillmiaoShu = "全体治疗！";
                break;
            case 3030001:
                skillmiaoShu = "多重箭！";
                break;
            case 3030002:
                skillmiaoShu = "招魂！";
                break;
            case 3030003:
                skillmiaoShu = "冲锋！";
                break;
            case 3030004:
                skillmiaoShu = "鼓舞！";
                break;
            case 3030005:
                skillmiaoShu = "生死结界！";
                break;
            case 3030006:
                skillmiaoShu = "方块之盾！";
                break;
            case 3030007:
                skillmiaoShu = "能量发生器！";
                break;
            case 3030008:
                skillmiaoShu = "biubiubiu！";
                break;
            case 3030009:
                skillmiaoShu = "扫荡！";
                break;
            case 3030010:
                skillmiaoShu = "一刀！";
                break;
            case 3030011:
                skillmiaoShu = "盾甲！";
                break;
            case 3040001:
                skillmiaoShu = "向死而生！";
                break;
            case 3040002:
                skillmiaoShu = "5重攻击！";
                break;
            case 3040003:
                skillmiaoShu = "白胡子！";
                break;
            case 3040004:
                skillmiaoShu = "神灵攻击！";
                break;
            case 3040005:
                skillmiaoShu = "歌唱家！";
                break;
            case 3040006:
                skillmiaoShu = "减速药剂！";
                break;
            case 3040007:
                skillmiaoShu = "增伤！";
                break;
            case 3040008:
                skillmiaoShu = "救护车！";
                break;
            case 3040009:
                skillmiaoShu = "X！";
                break;
            case 3040010:
                skillmiaoShu = "全副武装！";
                break;
            case 3040011:
                skillmiaoShu = "反向治疗！";
                break;
            case 3040012:
                skillmiaoShu = "以牙还牙！";
                break;
        }
        return skillmiaoShu;
    }

    public void PugongAllXiaoGuo(int heroid,int diwo,int mubiaoshu)
    {
        
    }
    public void SkillAllXiaoguo(int heroid,GameObject buffshijia)
    {
    }
    void SpeedJianshao()
    {

    }
}
