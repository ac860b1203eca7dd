/*
 * Runs heroes' basic attacks and skills in the turn-based battle held by ZhanDou, and at startup
 * writes each hero's per-level attack, passive and skill tables to PlayerPrefs. A basic attack
 * (pugong, or EwaiPugong for a scaled extra hit) picks the attacker and target from ZhanDou's slot
 * arrays by side. It rolls a crit and applies the attacker's damage bonus, the target's flat
 * defence and its damage reduction. It then starts a delayed coroutine that drains shield before
 * HP, updates the damage totals and calls ZhanDou.ThisDead on a kill. A skill (skillattak) spends
 * the side's linghuo, starts SkillJianhua to hit up to a target count of opposing slots, adds each
 * hero's buffs, heals or shields, and sets the cooldown from the skillLengque value that
 * skillBaocun stored. Slots are numbered 0-4 for taWeiHeroPfbs and 5-9 for direnPfbs, diwo 0 means
 * the taWeiHeroPfbs side acts, and the hero array and baojiBool are shared fields that every new
 * attack overwrites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// MonoBehaviour that other scripts reach through the static skillScipts. The per-attack state it
/// keeps (hero, cunhuo, deadBool and baojiBool) is rewritten by every call, so attacks whose
/// coroutines overlap in time share it. The damage coroutines therefore receive attacker, target
/// and damage as parameters instead of reading those fields later.
/// </summary>
public class Skill : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so with more than one Skill component in a scene it points at whichever
    /// instance woke last, and every caller goes through that one.
    /// </summary>
    public static Skill skillScipts;
    int id;
    public int chufaShiji;

    public GameObject[] zidanPuGongGameOBJs;
    public GameObject[] zidanSkillGameOBJ;

    GameObject x;
    /// <summary>
    /// Needs at least two entries: index 0 receives the attacker and index 1 the current target.
    /// Each attack path overwrites both before reading them. Coroutines that read the array after a
    /// yield see whatever the most recent call stored, which is why YanChiShanghai and
    /// YanChiShanghai2 are handed their objects as arguments.
    /// </summary>
    public GameObject[] hero;
    /// <summary>
    /// Receives ZhanDou's cunhuoDirenShu or cunhuoHeroShu during the target and buff loops of
    /// SkillJianhua and skillAttack, so it holds the count copied by the most recent loop pass.
    /// </summary>
    public int cunhuo;
    /// <summary>
    /// Dead flag of the slot currently being examined in SkillJianhua and in the buff loops of
    /// skillAttack. It is copied from taweiDirenDeadbool or taweiHeroDeadbool just before each
    /// check. The two damage coroutines declare a local of the same name, so they neither read nor
    /// change this field.
    /// </summary>
    public bool deadBool;
    /// <summary>
    /// Crit result of the latest roll in EwaiPugong, PugongJisuan or skillAttack. The damage
    /// coroutines read it when each hit is displayed, which is after their delay, so the crit
    /// marker shown belongs to whichever roll set the field last.
    /// </summary>
    public bool baojiBool;

    /// <summary>
    /// Setting the singleton in Awake makes it available to other components' Start methods,
    /// because Unity runs the Awake calls of a loaded scene before any Start.
    /// </summary>
    void Awake()
    {
        skillScipts = this;
    }
    /// <summary>
    /// Writes the per-hero tables once at startup. TaWei.taweiScipts and its heroPrefs must already
    /// be assigned at this point, otherwise the first access in skill() throws a
    /// NullReferenceException.
    /// </summary>
    void Start()
    {
        skill();
        print("记得修改");
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Performs one extra basic attack immediately, without PugongJisuan's zero-second wait, acting
    /// window or slot-state reset. The result is also scaled by shanghaiBilv after defence and
    /// reduction. Example: attak 100, multiplier 1.32, no crit, shanghaijiaCheng 0.1, fangyu 20,
    /// jianshangjiacheng 0.25 and shanghaiBilv 0.5 give 132, then 145.2, 125.2, 100.16 and finally
    /// 50.08. The hit lands through YanChiShanghai2, which keeps the fraction.
    /// </summary>
    public void EwaiPugong(int diwo,int gongjiTawei, int beigongjiTawei,float shanghaiBilv)
    {
        // With diwo 0 the attacker index reads taWeiHeroPfbs and the target index reads direnPfbs;
        // any other value swaps the two arrays. Both indices are side-local 0-4, not the 0-9 tawei
        // numbers used by ZhanDou's state and damage arrays.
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
        // Starts the attacker's projectile before any number is computed. The damage itself
        // arrives separately after the zhandouSuduFlts[1] delay, so the visual and the HP change
        // run on their own timers.
        hero[0].GetComponent<ZiDan>().PuGongZidan(hero[0], hero[1], 1);
        // Every attacker and target value is read from HeroShuXing at this moment, so buffs active
        // right now are included and later changes are not.
        int heroid = hero[0].GetComponent<HeroShuXing>().heroid;
        float fangyu = hero[1].GetComponent<HeroShuXing>().fangyu;

        float attak = hero[0].GetComponent<HeroShuXing>().attak;
        float baoji = hero[0].GetComponent<HeroShuXing>().baoji;
        float baojishanghai = hero[0].GetComponent<HeroShuXing>().baojishanghai;
        int pugongLevel = hero[0].GetComponent<HeroShuXing>().pugongLevel;

        // Basic-attack multiplier for this hero at its current pugongLevel, fetched through
        // ShuXingDuQu.
        float SkillXiaoguondmgPugong = ShuXingDuQu.shuxingduqu.JinengPuGongZhiZhandouDuqu(heroid, pugongLevel);
        print("普攻效果为：" + SkillXiaoguondmgPugong);
        // Base damage is attack times multiplier, e.g. 100 × 1.32 = 132.
        float Dps = attak * SkillXiaoguondmgPugong;
        // Cleared before the roll so that a non-crit does not keep the previous attack's flag.
        baojiBool = false;
        // Unity's integer Random.Range excludes the upper bound, so the roll runs from 1 to 9999.
        // baoji is in ten-thousandths: 2500 crits when the roll is 2500 or less, which is 2500 of
        // the 9999 outcomes. A value of 0 never crits, and 9999 or more always does.
        int baojiNum = Random.Range(1, 10000);
        if (baoji >= baojiNum)
        {
            // baojishanghai is also in ten-thousandths and replaces the base rather than adding to
            // it: 15000 turns 132 into 198. The division is done in float because the field is a
            // float.
            Dps *= baojishanghai / 10000;
            baojiBool = true;
        }
        float Zhongdps = Dps;
        // Order matters: the bonus multiplies first, defence is then a flat cut from the boosted
        // number, and reduction divides last. If defence exceeds the boosted damage the result is
        // zero or negative; the damage coroutine later raises each hit to at least 1.
        Zhongdps *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
        Zhongdps -= fangyu;
        Zhongdps /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
        // shanghaiBilv is applied last, after defence. The clamp to at least 1 in YanChiShanghai2
        // comes after this scaling, so even a very small ratio still deals 1 per hit.
        Zhongdps *= shanghaiBilv;
        // Triggers the target's hit reaction at once, ahead of the delayed damage.
        hero[1].GetComponent<HeroShuXing>().Shouji();
        // Only the 301xxxx and 302xxxx ids listed here schedule damage. Other ids, such as the
        // 303xxxx and 304xxxx heroes, get the projectile and the hit reaction from the lines above
        // but no YanChiShanghai2 call.
        switch (heroid)
        {
            //魔塔普攻类型1
            case 3010001:

                // Every case passes the same arguments: delay zhandouSuduFlts[1], lei 0 so the
                // skill-only effects after the hit loop stay off, a single hit, and the attacker
                // for the 3040002 self-heal check.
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
    /// Entry point for a normal turn attack. It only starts PugongJisuan, so it returns before the
    /// attacker and target are even looked up.
    /// </summary>
    public void pugong(int diwo, int gongjiTawei, int beigongjiTawei)
    {
        StartCoroutine(PugongJisuan(diwo, gongjiTawei, beigongjiTawei));
        print("咸鱼");
        // 0 塔位 为攻击方  1 敌人 为防御方
    }
    /// <summary>
    /// Full basic-attack turn. After a zero-second wait it computes damage the way EwaiPugong does,
    /// but without shanghaiBilv, and schedules it through YanChiShanghai. It then opens the acting
    /// window with ZhanDou.Chushou, waits zhandouSuduFlts[1], and resets slot states: 14 for the
    /// attacker, 15 for its living teammates and 16 for the living opponents.
    /// </summary>
    IEnumerator PugongJisuan(int diwo, int gongjiTawei, int beigongjiTawei)
    {
        print(gongjiTawei + "sss" + beigongjiTawei);
        // Yielding first lets the caller's frame finish before hero[] is filled and read.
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
        // Same 1-9999 roll and ten-thousandths crit scale as in EwaiPugong.
        int baojiNum = Random.Range(1, 10000);
        if (baoji >= baojiNum)
        {
            Dps *= baojishanghai / 10000;
            baojiBool = true;
        }
        // There is no shanghaiBilv step here, so a turn attack carries the full result. Zhongdps
        // can be zero or negative when fangyu exceeds the boosted damage; YanChiShanghai lifts it
        // to 1 per hit.
        float Zhongdps = Dps;
        Zhongdps *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
        Zhongdps -= fangyu;
        Zhongdps /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
        hero[1].GetComponent<HeroShuXing>().Shouji();
        // Lists every heroid that skill() writes tables for, and all cases pass identical
        // arguments. An id missing from this list would still fire the projectile and Shouji and
        // still run the window and state reset below, but would deal no damage.
        switch (heroid)
        {
            //魔塔普攻类型1
            case 3010001:
                // Started with lei 0 and one hit, so neither the 3040011 team heal nor the 3040012
                // extra damage runs for a basic attack. The 3040002 self-heal does run, because it
                // only checks the attacker's id.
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

        // For a basic attack Chushou receives zhandouSuduFlts[2]; SkillJianhua instead passes
        // zhandouSuduFlts[4] plus a per-hit extra.
        ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[2]);//启动出手时间 结束出手时间
        // This wait uses the same zhandouSuduFlts[1] as the damage delay, and both timers start in
        // the same frame, so the hit and the state reset below fall due together.
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[1]);
        // State reset after the attack, done through ZhanDou.ZhuangtaiXiugai with the 0-9 tawei
        // number: player slot j is j and enemy slot j is j + 5.
        if (diwo == 0)
        {
            // Each pass handles one player slot and the matching enemy slot. The player slot must
            // be non-null and alive, while the enemy slot is checked by its dead flag only.
            for (int j = 0; j < 5; j++)
            {
                if ((ZhanDou.zhandouScrips.taWeiHeroPfbs[j] != null) && (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false))
                {
                    // The attacker is found by comparing each living player's tawei with
                    // gongjiTawei, not by the loop index. If no living player carries that tawei,
                    // no slot gets state 14 and all living players get 15.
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
            // Mirror for diwo 1. Enemy slots are compared with gongjiTawei + 5 because enemy tawei
            // values run 5-9, and the living player slots receive 16.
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
    /// Applies a delayed, possibly multi-hit blow to gobj and then settles its death. lei 0 marks a
    /// basic attack and 1 a skill. cishu is the number of hits, each dealing the same damage, and
    /// gongjifang is the attacker whose id selects the after-hit extras. The damageHeroDanciZongs
    /// entry for the target is cleared first and then sums this blow's hits, while damageHeroZongs
    /// keeps growing across blows.
    /// </summary>
    IEnumerator YanChiShanghai(float time, GameObject gobj, float damage, int diwo, int lei, int cishu, GameObject gongjifang)
    {
        // The whole body waits first, so every value below, including hp, shield and baojiBool, is
        // read when the blow lands, not when it was computed.
        yield return new WaitForSeconds(time);

        bool deadBool = false;
        print("98798798798798798798798465465465465465465465465");
        print(damage);
        // Cast toward zero once for all hits: 99.9 gives 99, and -3.5 gives -3, which the clamp
        // below then raises to 1.
        int damageNew = (int)damage;
        // Indexed by the 0-9 tawei, so both sides share one array. The reset happens even when the
        // target turns out to be dead already.
        ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] = 0;
        //普通攻击
        if (diwo == 0)
        {
            // The target is on the direnPfbs side, so its tawei of 5-9 is shifted to 0-4 for the
            // dead array. A target already flagged dead skips all hits and extras, but the death
            // check at the end still runs.
            deadBool = ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5];
        }
        else
        {
            deadBool = ZhanDou.zhandouScrips.taweiHeroDeadbool[gobj.GetComponent<HeroShuXing>().tawei];
        }
        if (deadBool == false)
        {
            // State 5 marks the target while it is being hit; -2 is set once the hit loop and the
            // skill extras are done.
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, 5);
            // Each pass is one hit. The target is not rechecked between hits, so a five-hit skill
            // keeps landing after hp has reached zero, and death is judged only after the loop.
            for (int i = 0; i < cishu; i++)
            {
                print("次数为" + cishu);
                print(gobj.GetComponent<HeroShuXing>().tawei);
                // Floor of 1 per hit, so every hit on a living target moves the totals and the
                // shield or HP.
                if (damageNew < 1)
                {
                    damageNew = 1;
                }
                // baojiBool is read here, at display time, rather than when the damage was rolled.
                ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, damageNew, baojiBool);
                ZhanDou.zhandouScrips.damageHeroZongs[gobj.GetComponent<HeroShuXing>().tawei] += damageNew;
                ZhanDou.zhandouScrips.damageHeroDanciZongs[gobj.GetComponent<HeroShuXing>().tawei] += damageNew;
                // Shield first. With hudunHP 30 and a hit of 50, hudunHP becomes -20, and the else
                // branch adds that to hp (hp falls by 20) before zeroing the shield. With no
                // shield the whole hit goes through the same branch.
                gobj.GetComponent<HeroShuXing>().hudunHP -= damageNew;
                if (gobj.GetComponent<HeroShuXing>().hudunHP > 0)
                {
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                else
                {
                    // hudunHP is zero or negative here, so adding it subtracts the overflow from
                    // hp.
                    gobj.GetComponent<HeroShuXing>().hp += gobj.GetComponent<HeroShuXing>().hudunHP;
                    gobj.GetComponent<HeroShuXing>().hudunHP = 0;
                    gobj.GetComponent<HeroShuXing>().HunDunSlider();
                }
                // An attacker with id 3040002 heals itself by each hit times its beidongxiaoguo,
                // e.g. 200 × 0.05 = 10 per hit, so five times over for a five-hit skill. This
                // applies to basic attacks and skills alike.
                int heroid = gongjifang.GetComponent<HeroShuXing>().heroid;//回复魔刺一
                if (heroid == 3040002)
                {
                    gongjifang.GetComponent<HeroShuXing>().HuiFuHp(damageNew * gongjifang.GetComponent<HeroShuXing>().beidongxiaoguo);
                }

                // The HP bar refreshes once per hit, after the shield step and the self-heal.
                gobj.GetComponent<HeroShuXing>().HPSlider();
                // shanghaiZongTongjiInt counts only damage dealt by the taWeiHeroPfbs side.
                if (diwo == 0)
                {
                    ZhanDou.zhandouScrips.shanghaiZongTongjiInt += damageNew;
                }
                // The pause follows every hit, including the last one.
                yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[3]);
            }
            // Runs once per blow after all hits and is keyed by the attacker's id, not the
            // target's. Case 3010001 does nothing.
            switch (gongjifang.GetComponent<HeroShuXing>().heroid)
            {
                //吸血
                case 3040011:
                    if (lei == 1)//技能回复
                    {
                        // The healed team is chosen by the attacker's tawei, not by diwo: below 5
                        // it is taWeiHeroPfbs, otherwise direnPfbs. Each living member gets 5% of
                        // one hit, e.g. 300 gives 15, whatever the hit count.
                        if (gongjifang.GetComponent<HeroShuXing>().tawei < 5)
                        {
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
            ZhanDou.zhandouScrips.ZhuangtaiXiugai(gobj.GetComponent<HeroShuXing>().tawei, -2);
        }
        // Death is judged on hp after all hits and extras. The dead-flag check keeps ThisDead from
        // being called a second time when another blow already finished the same target.
        if (gobj.GetComponent<HeroShuXing>().hp <= 0.0f)//判段是否死亡
        {
            if (diwo == 0)
            {
                if (ZhanDou.zhandouScrips.taweiDirenDeadbool[gobj.GetComponent<HeroShuXing>().tawei - 5] == false)
                {
                    // ThisDead gets the side-local index: enemy tawei 7 becomes 2.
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
    /// Variant used by EwaiPugong. It keeps damage as a float for the shield and HP and truncates
    /// only the two damage tallies. It adds nothing to shanghaiZongTongjiInt, runs its death check
    /// inside the alive branch before the state goes to -2, and has no trailing wait. A target
    /// already dead at the start is left untouched, with no state change and no ThisDead call.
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
            // Same per-hit loop as YanChiShanghai, but damage stays fractional.
            for (int i = 0; i < cishu; i++)
            {
                print("次数为" + cishu);
                print(gobj.GetComponent<HeroShuXing>().tawei);
                // The clamp writes back into damage, so the floor of 1 also feeds the 3040002
                // self-heal and the 3040011 team heal below.
                if (damage < 1)
                {
                    damage = 1;
                }
                ShangHaiDongHua.shanghaidonghua.ShanghaiXianshi(gobj.GetComponent<HeroShuXing>().tawei, damage, baojiBool);
                // Each tally is cast separately: a hit of 12.7 adds 12 to both totals while the
                // target loses 12.7 from shield or HP.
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
            // Checked only when the target was alive at the start, and before its state is set to
            // -2.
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
    /// Deals a skill's damage. It first shows the caster's skill text, then hits the living
    /// opposing slots in order 0-4 until gongjimubiaoshu1 targets are used, each through
    /// YanChiShanghai with lei 1 and cishu1 hits. Afterwards it opens the acting window and resets
    /// slot states the way PugongJisuan does. damage is the crit-scaled attack × skill multiplier
    /// from skillAttack, before any target's defence.
    /// </summary>
    IEnumerator SkillJianhua(int diwo, int gongjiTawei, int linghuo, int heroid, float attack, int jinenglevel, float jinengxiaoguo, 
        int gongjimubiaoshu1, float damage, int cishu1)
    {
        //显示状态
        if (diwo == 0)
        {
            // Status text uses tawei numbering: the caster's slot is gongjiTawei on the player
            // side and gongjiTawei + 5 on the enemy side.
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(gongjiTawei, 1,SkillMiaoshu(heroid));
        }
        else
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(gongjiTawei + 5, 1, SkillMiaoshu(heroid));
        }
        // After this yield the loop reads hero[0] again, so it relies on the field still holding
        // the caster. A basic attack or skill started in the meantime would have replaced it.
        yield return new WaitForSeconds(0);

        // Always scans the five opposing slots from 0 upward, so a single-target skill hits the
        // lowest-numbered living slot: with slot 0 dead and slot 1 alive, a count of 1 picks slot
        // 1. Dead slots do not use up the count.
        for (int i = 0; i < 5; i++)
        {
            // Reset on every pass so one target's defence and reduction do not carry into the
            // next.
            float jisuanGongjiLi = damage;
            // A count of 0 or less ends the scan at once. Such a skill still shows its text and
            // runs the timing and state reset below, but hits nobody.
            if (gongjimubiaoshu1 <= 0)
            {
                break;
            }
            // diwo 0 targets direnPfbs. The slot's dead flag is copied into the deadBool field and
            // the side's live count into cunhuo.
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
                // The projectile is started with cishu1, the same hit count the damage coroutine
                // receives.
                hero[0].GetComponent<ZiDan>().JiNengZidan(hero[0], hero[1], cishu1);
                hero[1].GetComponent<HeroShuXing>().Shouji();
                print("原来的伤害为" + jisuanGongjiLi);
                // Same bonus, defence and reduction order as a basic attack, applied per target:
                // damage 500, bonus 0.2, defence 100 and reduction 0 give 600 - 100 = 500.
                jisuanGongjiLi *= (1 + hero[0].GetComponent<HeroShuXing>().shanghaijiaCheng);
                jisuanGongjiLi -= defense;
                jisuanGongjiLi /= (1 + hero[1].GetComponent<HeroShuXing>().jianshangjiacheng);
                print("减少防御后的伤害为" + jisuanGongjiLi);
                // The delay zhandouSuduFlts[6] is separate from the basic-attack delay. All
                // targets' coroutines start in the same frame, so their hits land together.
                StartCoroutine(YanChiShanghai(ZhanDou.zhandouScrips.zhandouSuduFlts[6], hero[1], jisuanGongjiLi, diwo, 1, cishu1, hero[0]));
                // Checked now, before the delayed hits, so it only catches a target whose hp was
                // already zero or less.
                if (hero[1].GetComponent<HeroShuXing>().hp <= 0)
                {
                    ZhanDou.zhandouScrips.ThisDead(hero[1], diwo, i, hero[0]);
                }

                // Only living targets consume the count.
                gongjimubiaoshu1--;
            }
        }

        // The window grows by 0.2 s per hit at zhandouSudu 1 and by 0.15 s otherwise: cishu1 5
        // adds 1.0 s or 0.75 s to zhandouSuduFlts[4].
        if (ZhanDou.zhandouScrips.zhandouSudu == 1)
        {
            ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[4] + cishu1 * 0.2f);//启动出手时间 结束出手时间
        }
        else
        {
            ZhanDou.zhandouScrips.Chushou(ZhanDou.zhandouScrips.zhandouSuduFlts[4] + cishu1 * 0.15f);//启动出手时间 结束出手时间
        }      
        // The wait uses zhandouSuduFlts[5] plus the same per-hit extra, so a multi-hit skill holds
        // the turn longer before the state reset below.
        if(ZhanDou.zhandouScrips.zhandouSudu == 1)
        {
            yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[5] + cishu1 * 0.2f);
        }
        else
        {
            yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[5] + cishu1 * 0.15f);
        }
        // Same reset as PugongJisuan: 14 for the caster, 15 for its living teammates and 16 for
        // the living opponents, using tawei numbering.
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
    /// Public entry for a skill cast, where linghuo is the cost to deduct. It only starts
    /// skillAttack, so every effect happens after the caller returns.
    /// </summary>
    public void skillattak(int diwo, int gongjiTawei, int linghuo)
    {
        StartCoroutine(skillAttack(diwo, gongjiTawei, linghuo));
    }
    /// <summary>
    /// Spends linghuo, computes the skill damage, starts SkillJianhua and adds each hero's extra
    /// effects, then sets the caster's cooldown. An id missing from the switch still pays the cost
    /// and gets the cooldown from the final line, but receives no damage, window call or state
    /// reset.
    /// </summary>
    IEnumerator skillAttack(int diwo, int gongjiTawei, int linghuo)
    {
        yield return new WaitForSeconds(0);
        //灵伙转换
        if (diwo == 0)
        {
            // The pool is lowered first. LinghuoGengxin then receives the caster's tawei, the old
            // value, the new value, false, and the side: a pool of 5 with cost 2 passes 5 and 3.
            ZhanDou.zhandouScrips.linghuo -= linghuo;
            hero[0] = ZhanDou.zhandouScrips.taWeiHeroPfbs[gongjiTawei];
            // The caster's tawei, not gongjiTawei, is what LinghuoGengxin gets, so an enemy caster
            // passes 5-9.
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

        // jinengsxiaoguo, with a single s, is the skill multiplier used for damage. The 3040008
        // and 3040009 cases read a different field, jinengssxiaoguo.
        int jinenglevel = hero[0].GetComponent<HeroShuXing>().jinengLevel;
        float jinengxiaoguo = hero[0].GetComponent<HeroShuXing>().jinengsxiaoguo;

        // Target counts and the hit count come from ShuXingDuQu by heroid. gongjimubiaoshu1 limits
        // SkillJianhua's damage targets, and gongjimubiaoshu2 limits the buff loops in several
        // cases below.
        int gongjimubiaoshu1 = ShuXingDuQu.shuxingduqu.jinengmubiao1Duqu(heroid);
        int gongjimubiaoshu2 = ShuXingDuQu.shuxingduqu.jinengmubiao2Duqu(heroid);
        int cishu1 = ShuXingDuQu.shuxingduqu.Cishu1duqu(heroid);
        print("攻击目标1为" + gongjimubiaoshu1);
        print("攻击目标2为" + gongjimubiaoshu2);
        float SkillXiaoguondmg = jinengxiaoguo;
        print("技能效果为：" + SkillXiaoguondmg);
        // Damage before crit is attack × skill multiplier, e.g. 200 × 2.31 = 462.
        float Dps = attack * SkillXiaoguondmg;
        print(Dps);
        // Same 1-9999 crit roll as basic attacks. The result goes into baojiBool, which the
        // delayed hits read.
        int baojiNum = Random.Range(1, 10000);
        baojiBool = false;
        if (hero[0].GetComponent<HeroShuXing>().baoji >= baojiNum)
        {
            baojiBool = true;
            // Ten-thousandths scale: 462 × 15000 / 10000 = 693, still before SkillJianhua applies
            // each target's defence.
            Dps *= hero[0].GetComponent<HeroShuXing>().baojishanghai / 10000;
            print("暴击了");
        }

        // Each case starts SkillJianhua and then applies its own extras in the same frame.
        // SkillJianhua has only shown its status text before its first yield, so these buffs,
        // heals and shields take effect before any skill damage is computed.
        switch (heroid)
        {
            //魔塔技能群攻1
            case 3010001:
                // For this id, damage goes to up to gongjimubiaoshu1 opponents, and buff 2000002
                // goes to the first gongjimubiaoshu2 living opponents, scanning slots 0-4 with the
                // caster as the source.
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                   gongjimubiaoshu1, Dps, cishu1));
                // The loop keeps running after the count reaches zero, but the guard makes the
                // remaining passes do nothing.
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

                // The cooldown is the skillLengque value that skillBaocun stored, 2 for this hero.
                // The assignment after the switch writes the same value again.
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                // Four cases call ZhanDou.ChongzhiChushou right after the cast: 3010001, 3020003,
                // 3030003 and 3040006.
                ZhanDou.zhandouScrips.ChongzhiChushou();
                break;
            //魔塔技能增益1
            case 3010002:
                // 3010002 and 3010004 buff the caster's own side: for diwo 0 the loop reads
                // taWeiHeroPfbs, which is the reverse of the 3010001 loop.
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                print(gongjimubiaoshu2);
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
                // Self-only buffs such as 2000005 pass the caster as both target and source.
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
                // This case buffs the caster's own side with 2000016, limited by gongjimubiaoshu2
                // and scanning from slot 0.
                for (int i = 0; i < 5; i++)
                {
                    if (gongjimubiaoshu2 > 0)
                    {
                        if (diwo == 0)
                        {
                            hero[1] = ZhanDou.zhandouScrips.taWeiHeroPfbs[i];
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
                // No count limit here: every living slot on the caster's side, chosen by diwo,
                // gets 2000072.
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
                // 3010005, 3020007 and 3030007 all apply the same self-buff id, 2000012.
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
                // Here the cooldown is set before the self-buff 2000028 is added; most cases add
                // their buff first.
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
                // Two self-buffs are added in order, 2000033 then 2000035, followed by
                // ChongzhiChushou.
                hero[0].GetComponent<BUFF>().BuffShijia(2000033, hero[0]);
                hero[0].GetComponent<BUFF>().BuffShijia(2000035, hero[0]);
                ZhanDou.zhandouScrips.ChongzhiChushou();
                hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
                break;
            case 3030004:
                StartCoroutine(SkillJianhua(diwo, gongjiTawei, linghuo, heroid, attack, jinenglevel, jinengxiaoguo,
                    gongjimubiaoshu1, Dps, cishu1));
                // 3030004, 3030005 and 3030006 buff every living slot on the caster's side, chosen
                // by diwo, with no count limit.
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
                            // Each living ally gets two buffs in order, 2000041 then 2000042.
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
                // The self-buff is added before SkillJianhua starts. Since SkillJianhua's first
                // frame only shows text, the buff is still in place before any damage, just as in
                // the other cases.
                hero[0].GetComponent<BUFF>().BuffShijia(2000053, hero[0]);
                // The 304xxxx cases other than 3040006 do not set the cooldown inside the switch
                // and rely on the assignment after it.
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
                // The hit count rises with ZhanDou's huihe: a stored cishu1 of 2 and huihe 3 give
                // 5 hits. This also lengthens the acting window by 5 × 0.2 s at zhandouSudu 1.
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

                // Same opponent buff loop and buff id 2000002 as 3010001, also followed by
                // ChongzhiChushou.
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
                // Heal bonus from the caster's missing-HP share: hpmax 1000, hp 600 and
                // beidongxiaoguo 0.01 give 0.4 × 100 × 0.01 = 0.4, so every heal is multiplied by
                // 1.4. At full HP the bonus is 0.
                float tishengshuzhi = (hero[0].GetComponent<HeroShuXing>().hpmax - hero[0].GetComponent<HeroShuXing>().hp) / hero[0].GetComponent<HeroShuXing>().hpmax
                    * 100.0f*hero[0].GetComponent<HeroShuXing>().beidongxiaoguo;
                print("治疗效果加成为" + tishengshuzhi);
                // Allies are chosen by the caster's tawei, not by diwo. Each living one heals by
                // the caster's hpmax × jinengssxiaoguo × (1 + bonus), e.g. 1000 × 0.066 × 1.4 =
                // 92.4.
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
                // Each living ally gets a shield of the caster's hpmax × jinengssxiaoguo plus buff
                // 2000063. The shield is what the damage coroutines drain before HP: 1000 × 0.088
                // gives 88.
                if (hero[0].GetComponent<HeroShuXing>().tawei < 5)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i] == false)
                        {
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
                // Allies again come from the caster's tawei; each living one gets 2000066 and then
                // 2000067.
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
                // Besides self-buff 2000071, this hero's extra damage comes from YanChiShanghai
                // when lei is 1, so only its skill hits trigger it.
                hero[0].GetComponent<BUFF>().BuffShijia(2000071, hero[0]);
                break;
        }
        // Runs for every heroid, so the cases that already set the cooldown get the same value
        // twice. If no key was ever stored for the id, PlayerPrefs.GetInt returns 0.
        hero[0].GetComponent<HeroShuXing>().jinengLengque = PlayerPrefs.GetInt(heroid + "skillLengque");
    }


    /// <summary>
    /// Writes the stat tables for every hero in TaWei.taweiScipts.heroPrefs. Each known heroid
    /// builds six-level rows for basic attack, passive, skill and a second skill value, plus
    /// integer settings, and hands them to skillBaocun. A repeated id rewrites the same keys with
    /// the same values. An id with no case writes nothing, so later reads of its keys get whatever
    /// PlayerPrefs already holds or the default.
    /// </summary>
    public void skill()
    {      
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            print("lalal ");
            //pugong1普攻倍率1，pugong2普攻倍率2，pugong3普攻倍率3，pugong4普攻倍率4，pugong5普攻倍率5，pugong6普攻倍率6。
            //beidong1..N268734，mubiao1技能攻击目标1，cishu1连击次数1，mubiao2技能加成目标；攻击目标0敌方全体，1半场；
            switch (TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid)
            {
                // All six 301xxxx heroes share the basic-attack row 1 to 2.67. This skill row runs
                // from 2 to 6.93, 3.465 times its level-1 value, which is steeper than the basic
                // attack. lengque 2 is what skillAttack copies into jinengLengque after a cast.
                case 3010001:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 5.0f;
                    float beidong2 = 9.0f;
                    float beidong3 = 15.0f;
                    float beidong4 = 21.0f;
                    float beidong5 = 28.0f;
                    float beidong6 = 40f;
                    float jineng1 = 2;
                    float jineng2 = 2.4f;
                    float jineng3 = 2.93f;
                    float jineng4 = 3.81f;
                    float jineng5 = 5.02f;
                    float jineng6 = 6.93f;
                    float jinengss1 = 0.2f;
                    float jinengss2 = 0.24f;
                    float jinengss3 = 0.28f;
                    float jinengss4 = 0.32f;
                    float jinengss5 = 0.36f;
                    float jinengss6 = 0.4f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3010001, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6, 
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1,mubiao2);

                    break;
                }
                // The skill row here equals the basic-attack row, 1 to 2.67, while jinengss climbs
                // by a steady 0.05 a level, from 0.25 to 0.5.
                case 3010002:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 0.15f;
                    float beidong2 = 0.18f;
                    float beidong3 = 0.21f;
                    float beidong4 = 0.25f;
                    float beidong5 = 0.29f;
                    float beidong6 = 0.34f;
                    float jineng1 = 1.0f;
                    float jineng2 = 1.15f;
                    float jineng3 = 1.34f;
                    float jineng4 = 1.66f;
                    float jineng5 = 2.06f;
                    float jineng6 = 2.67f;
                    float jinengss1 = 0.25f;
                    float jinengss2 = 0.3f;
                    float jinengss3 = 0.35f;
                    float jinengss4 = 0.4f;
                    float jinengss5 = 0.45f;
                    float jinengss6 = 0.5f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标

                    skillBaocun(3010002, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // skillAttack's case for this id only buffs the caster with 2000005, and the
                // stored mubiao2 is 0. The jinengss row runs from 0.054 to 0.187.
                case 3010003:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 0.25f;
                    float beidong2 = 0.28f;
                    float beidong3 = 0.31f;
                    float beidong4 = 0.35f;
                    float beidong5 = 0.39f;
                    float beidong6 = 0.44f;
                    float jineng1 = 1.8f;
                    float jineng2 = 2.16f;
                    float jineng3 = 2.63f;
                    float jineng4 = 3.43f;
                    float jineng5 = 4.52f;
                    float jineng6 = 6.24f;
                    float jinengss1 = 0.054f;
                    float jinengss2 = 0.065f;
                    float jinengss3 = 0.079f;
                    float jinengss4 = 0.103f;
                    float jinengss5 = 0.136f;
                    float jinengss6 = 0.187f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3010003, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive row runs from 0.048 to 0.155 and jinengss from 0.04 to 0.139. In
                // skillAttack this id buffs up to gongjimubiaoshu2 living allies with 2000006.
                case 3010004:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 0.048f;
                    float beidong2 = 0.063f;
                    float beidong3 = 0.074f;
                    float beidong4 = 0.093f;
                    float beidong5 = 0.118f;
                    float beidong6 = 0.155f;
                    float jineng1 = 1f;
                    float jineng2 = 1.15f;
                    float jineng3 = 1.34f;
                    float jineng4 = 1.66f;
                    float jineng5 = 2.06f;
                    float jineng6 = 2.67f;
                    float jinengss1 = 0.04f;
                    float jinengss2 = 0.048f;
                    float jinengss3 = 0.059f;
                    float jinengss4 = 0.076f;
                    float jinengss5 = 0.1f;
                    float jinengss6 = 0.139f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3010004, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Costs no linghuo and stores cooldown 0, so jinengLengque is 0 after a cast.
                // jinengss is 2 at every level, and the passive steps in pairs: 2, 2, 3, 3, 4, 4.
                case 3010005:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 2f;
                    float beidong2 = 2f;
                    float beidong3 = 3f;
                    float beidong4 = 3f;
                    float beidong5 = 4f;
                    float beidong6 = 4f;

                    float jineng1 = 1f;
                    float jineng2 = 1.15f;
                    float jineng3 = 1.34f;
                    float jineng4 = 1.66f;
                    float jineng5 = 2.06f;
                    float jineng6 = 2.67f;
                    float jinengss1 = 2f;
                    float jinengss2 = 2f;
                    float jinengss3 = 2f;
                    float jinengss4 = 2f;
                    float jinengss5 = 2f;
                    float jinengss6 = 2f;
                    int linghuo = 0;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 1;//加成目标
                    skillBaocun(3010005, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // A pure damage skill: jinengss is 0 at every level, the cost is 3 and the
                // cooldown 0. skillAttack adds no extras for it beyond SkillJianhua.
                case 3010006:
                {
                    float pugong1 = 1f;
                    float pugong2 = 1.15f;
                    float pugong3 = 1.34f;
                    float pugong4 = 1.66f;
                    float pugong5 = 2.06f;
                    float pugong6 = 2.67f;
                    float beidong1 = 0.212f;
                    float beidong2 = 0.238f;
                    float beidong3 = 0.266f;
                    float beidong4 = 0.298f;
                    float beidong5 = 0.333f;
                    float beidong6 = 0.373f;
                    float jineng1 = 2.5f;
                    float jineng2 = 3f;
                    float jineng3 = 3.66f;
                    float jineng4 = 4.76f;
                    float jineng5 = 6.28f;
                    float jineng6 = 8.67f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3010006, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // All 302xxxx heroes share the basic-attack row 1.32 to 4.58. A hit count of 4 in
                // SkillJianhua gives four hits on the single target and adds 4 × 0.2 = 0.8 s to
                // the acting window at zhandouSudu 1.
                case 3020001:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.28f;
                    float beidong2 = 0.314f;
                    float beidong3 = 0.351f;
                    float beidong4 = 0.393f;
                    float beidong5 = 0.44f;
                    float beidong6 = 0.494f;
                    float jineng1 = 1.49f;
                    float jineng2 = 1.78f;
                    float jineng3 = 2.17f;
                    float jineng4 = 2.83f;
                    float jineng5 = 3.73f;
                    float jineng6 = 3.9f;

                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 4;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3020001, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1,
                        jineng2, jineng3, jineng4, jineng5, jineng6, jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6,
                        linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Single target with one hit: the skill row starts at 5.94, about 4.5 times the
                // 1.32 basic attack, and reaches 20.59 at level 6.
                case 3020002:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.07f;
                    float beidong2 = 0.0783f;
                    float beidong3 = 0.0877f;
                    float beidong4 = 0.0982f;
                    float beidong5 = 0.11f;
                    float beidong6 = 0.1232f;
                    float jineng1 = 5.94f;
                    float jineng2 = 7.13f;
                    float jineng3 = 8.7f;
                    float jineng4 = 11.31f;
                    float jineng5 = 14.92f;
                    float jineng6 = 20.59f;

                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3020002, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1,
                        jineng2, jineng3, jineng4, jineng5, jineng6, jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6,
                        linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Its skillAttack case buffs up to gongjimubiaoshu2 allies with 2000016 and then
                // calls ChongzhiChushou. The skill row runs from 1.65 to 5.72.
                case 3020003:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.125f;
                    float beidong2 = 0.15f;
                    float beidong3 = 0.175f;
                    float beidong4 = 0.2f;
                    float beidong5 = 0.225f;
                    float beidong6 = 0.25f;
                    float jineng1 = 1.65f;
                    float jineng2 = 1.98f;
                    float jineng3 = 2.416f;
                    float jineng4 = 3.14f;
                    float jineng5 = 4.15f;
                    float jineng6 = 5.72f;
                    float jinengss1 = 0.2f;
                    float jinengss2 = 0.24f;
                    float jinengss3 = 0.28f;
                    float jinengss4 = 0.32f;
                    float jinengss5 = 0.36f;
                    float jinengss6 = 0.4f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3020003, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1,
                        jineng2, jineng3, jineng4, jineng5, jineng6, jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6,
                        linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive steps in pairs, 1, 1, 2, 2, 3, 3. In skillAttack the cast buffs
                // every living ally with 2000072.
                case 3020004:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 1f;
                    float beidong2 = 1f;
                    float beidong3 = 2f;
                    float beidong4 = 2f;
                    float beidong5 = 3f;
                    float beidong6 = 3f;
                    float jineng1 = 2.31f;
                    float jineng2 = 2.77f;
                    float jineng3 = 3.38f;
                    float jineng4 = 4.4f;
                    float jineng5 = 5.83f;
                    float jineng6 = 8f;
                    float jinengss1 = 0.2f;
                    float jinengss2 = 0.24f;
                    float jinengss3 = 0.28f;
                    float jinengss4 = 0.32f;
                    float jinengss5 = 0.36f;
                    float jinengss6 = 0.4f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3020004, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The jinengss row runs from 0.07 to 0.247; in skillAttack the cast adds self-buff
                // 2000020.
                case 3020005:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.04f;
                    float beidong2 = 0.048f;
                    float beidong3 = 0.059f;
                    float beidong4 = 0.076f;
                    float beidong5 = 0.1f;
                    float beidong6 = 0.14f;
                    float jineng1 = 2.36f;
                    float jineng2 = 2.85f;
                    float jineng3 = 3.48f;
                    float jineng4 = 4.52f;
                    float jineng5 = 5.96f;
                    float jineng6 = 8.24f;
                    float jinengss1 = 0.07f;
                    float jinengss2 = 0.086f;
                    float jinengss3 = 0.1f;
                    float jinengss4 = 0.136f;
                    float jinengss5 = 0.179f;
                    float jinengss6 = 0.247f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 1;//加成目标
                    skillBaocun(3020005, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // jinengss grows by 2 a level, 5 to 15, absolute numbers rather than fractions; in
                // skillAttack the cast adds self-buff 2000022.
                case 3020006:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.01f;
                    float beidong2 = 0.015f;
                    float beidong3 = 0.02f;
                    float beidong4 = 0.025f;
                    float beidong5 = 0.3f;
                    float beidong6 = 0.35f;
                    float jineng1 = 2.31f;
                    float jineng2 = 2.77f;
                    float jineng3 = 3.38f;
                    float jineng4 = 4.4f;
                    float jineng5 = 5.83f;
                    float jineng6 = 8f;
                    float jinengss1 = 5f;
                    float jinengss2 = 7f;
                    float jinengss3 = 9f;
                    float jinengss4 = 11f;
                    float jinengss5 = 13f;
                    float jinengss6 = 15f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3020006, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Like 3010005 it costs 0, stores cooldown 0 and has jinengss 2 at every level.
                // Its passive is 1 at every level, and SkillMiaoshu gives it the same text as
                // 3010005.
                case 3020007:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 1f;
                    float beidong2 = 1f;
                    float beidong3 = 1f;
                    float beidong4 = 1f;
                    float beidong5 = 1f;
                    float beidong6 = 1f;
                    float jineng1 = 1.32f;
                    float jineng2 = 2.85f;
                    float jineng3 = 3.48f;
                    float jineng4 = 2.51f;
                    float jineng5 = 3.32f;
                    float jineng6 = 4.58f;
                    float jinengss1 = 2f;
                    float jinengss2 = 2f;
                    float jinengss3 = 2f;
                    float jinengss4 = 2f;
                    float jinengss5 = 2f;
                    float jinengss6 = 2f;
                    int linghuo = 0;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 1;//加成目标
                    skillBaocun(3020007, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Three hits on each of up to five targets, so up to 15 YanChiShanghai hits per
                // cast, with 0.6 s added to the window at zhandouSudu 1.
                case 3020008:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 0.02f;
                    float beidong2 = 0.04f;
                    float beidong3 = 0.06f;
                    float beidong4 = 0.08f;
                    float beidong5 = 0.1f;
                    float beidong6 = 0.12f;
                    float jineng1 = 1.1f;
                    float jineng2 = 1.32f;
                    float jineng3 = 1.61f;
                    float jineng4 = 2.09f;
                    float jineng5 = 2.76f;
                    float jineng6 = 3.81f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 3;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3020008, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The skill row runs from 3.3 to 11.44 for up to five targets, one hit each, with
                // cost 3 and cooldown 0.
                case 3020009:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    // Unlike most beidong tables, which are fractions, this passive table uses large
                    // absolute numbers. Readers of "beidongZhi" must not assume it is always a
                    // ratio.
                    float beidong1 = 1500f;
                    float beidong2 = 2000f;
                    float beidong3 = 2500f;
                    float beidong4 = 3000f;
                    float beidong5 = 3500f;
                    float beidong6 = 4000f;
                    float jineng1 = 3.3f;
                    float jineng2 = 3.96f;
                    float jineng3 = 4.83f;
                    float jineng4 = 6.28f;
                    float jineng5 = 8.29f;
                    float jineng6 = 11.44f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3020009, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive row runs from 1 to 1.76. In skillAttack this hero's cooldown is set
                // before its self-buff 2000028 is added.
                case 3020010:
                {
                    float pugong1 = 1.32f;
                    float pugong2 = 1.58f;
                    float pugong3 = 1.93f;
                    float pugong4 = 2.51f;
                    float pugong5 = 3.32f;
                    float pugong6 = 4.58f;
                    float beidong1 = 1f;
                    float beidong2 = 1.12f;
                    float beidong3 = 1.25f;
                    float beidong4 = 1.4f;
                    float beidong5 = 1.57f;
                    float beidong6 = 1.76f;
                    float jineng1 = 2.36f;
                    float jineng2 = 2.85f;
                    float jineng3 = 3.48f;
                    float jineng4 = 4.52f;
                    float jineng5 = 5.96f;
                    float jineng6 = 8.24f;
                    float jinengss1 = 0.048f;
                    float jinengss2 = 0.058f;
                    float jinengss3 = 0.07f;
                    float jinengss4 = 0.09f;
                    float jinengss5 = 0.126f;
                    float jinengss6 = 0.166f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3020010, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // All 303xxxx heroes share the basic-attack row 1.76 to 6.09. Five hits on one
                // target add 5 × 0.2 = 1.0 s to the window at zhandouSudu 1.
                case 3030001:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.124f;
                    float beidong2 = 0.139f;
                    float beidong3 = 0.156f;
                    float beidong4 = 0.174f;
                    float beidong5 = 0.195f;
                    float beidong6 = 0.219f;
                    float jineng1 = 1.58f;
                    float jineng2 = 1.9f;
                    float jineng3 = 2.31f;
                    float jineng4 = 3.01f;
                    float jineng5 = 3.97f;
                    float jineng6 = 5.48f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 5;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3030001, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Single-target, one-hit skill with a row from 7.9 to 27.39, the same skill row as
                // 3030010, which hits up to five targets instead.
                case 3030002:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.021f;
                    float beidong2 = 0.024f;
                    float beidong3 = 0.027f;
                    float beidong4 = 0.03f;
                    float beidong5 = 0.033f;
                    float beidong6 = 0.037f;
                    float jineng1 = 7.9f;
                    float jineng2 = 9.48f;
                    float jineng3 = 11.57f;
                    float jineng4 = 15.04f;
                    float jineng5 = 19.85f;
                    float jineng6 = 27.39f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3030002, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Its skillAttack case adds self-buffs 2000033 and 2000035 and calls
                // ChongzhiChushou. The skill row runs from 3.51 to 12.17.
                case 3030003:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.2f;
                    float beidong2 = 0.24f;
                    float beidong3 = 0.28f;
                    float beidong4 = 0.32f;
                    float beidong5 = 0.36f;
                    float beidong6 = 0.4f;
                    float jineng1 = 3.51f;
                    float jineng2 = 4.21f;
                    float jineng3 = 5.14f;
                    float jineng4 = 6.68f;
                    float jineng5 = 8.82f;
                    float jineng6 = 12.17f;
                    float jinengss1 = 0.2f;
                    float jinengss2 = 0.24f;
                    float jinengss3 = 0.28f;
                    float jinengss4 = 0.32f;
                    float jinengss5 = 0.36f;
                    float jinengss6 = 0.4f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030003, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The skill row equals this family's basic-attack row, 1.76 to 6.09. jinengss runs
                // from 0.44 to 0.88, and the cast buffs every living ally with 2000039.
                case 3030004:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.2f;
                    float beidong2 = 0.24f;
                    float beidong3 = 0.28f;
                    float beidong4 = 0.32f;
                    float beidong5 = 0.36f;
                    float beidong6 = 0.4f;
                    float jineng1 = 1.76f;
                    float jineng2 = 2.11f;
                    float jineng3 = 2.57f;
                    float jineng4 = 3.34f;
                    float jineng5 = 4.41f;
                    float jineng6 = 6.09f;
                    float jinengss1 = 0.44f;
                    float jinengss2 = 0.53f;
                    float jinengss3 = 0.61f;
                    float jinengss4 = 0.7f;
                    float jinengss5 = 0.79f;
                    float jinengss6 = 0.88f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030004, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive rises by 0.05 a level, 0.15 to 0.4. The cast gives every living ally
                // 2000041 and 2000042.
                case 3030005:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.15f;
                    float beidong2 = 0.2f;
                    float beidong3 = 0.25f;
                    float beidong4 = 0.3f;
                    float beidong5 = 0.35f;
                    float beidong6 = 0.4f;
                    float jineng1 = 3.07f;
                    float jineng2 = 3.69f;
                    float jineng3 = 4.5f;
                    float jineng4 = 5.85f;
                    float jineng5 = 7.72f;
                    float jineng6 = 10.65f;
                    float jinengss1 = 0.15f;
                    float jinengss2 = 0.18f;
                    float jinengss3 = 0.21f;
                    float jinengss4 = 0.24f;
                    float jinengss5 = 0.27f;
                    float jinengss6 = 0.3f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030005, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The jinengss row runs from 0.07 to 0.243; the cast buffs every living ally with
                // 2000044.
                case 3030006:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.02f;
                    float beidong2 = 0.026f;
                    float beidong3 = 0.034f;
                    float beidong4 = 0.044f;
                    float beidong5 = 0.056f;
                    float beidong6 = 0.069f;
                    float jineng1 = 3.16f;
                    float jineng2 = 3.79f;
                    float jineng3 = 4.63f;
                    float jineng4 = 6.01f;
                    float jineng5 = 7.94f;
                    float jineng6 = 10.96f;
                    float jinengss1 = 0.07f;
                    float jinengss2 = 0.084f;
                    float jinengss3 = 0.102f;
                    float jinengss4 = 0.134f;
                    float jinengss5 = 0.176f;
                    float jinengss6 = 0.243f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030006, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Costs 0 and stores cooldown 0 with jinengss 2 at every level, the same settings
                // as 3010005 and 3020007, and it shares their self-buff 2000012.
                case 3030007:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.01f;
                    float beidong2 = 0.015f;
                    float beidong3 = 0.02f;
                    float beidong4 = 0.025f;
                    float beidong5 = 0.03f;
                    float beidong6 = 0.035f;
                    float jineng1 = 3.16f;
                    float jineng2 = 3.79f;
                    float jineng3 = 4.63f;
                    float jineng4 = 6.01f;
                    float jineng5 = 7.94f;
                    float jineng6 = 10.96f;
                    float jinengss1 = 2f;
                    float jinengss2 = 2f;
                    float jinengss3 = 2f;
                    float jinengss4 = 2f;
                    float jinengss5 = 2f;
                    float jinengss6 = 2f;
                    int linghuo = 0;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 1;//加成目标
                    skillBaocun(3030007, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Three hits on each of up to five targets, like 3020008, with a skill row from
                // 1.46 to 5.07.
                case 3030008:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.16f;
                    float beidong2 = 0.18f;
                    float beidong3 = 0.2f;
                    float beidong4 = 0.224f;
                    float beidong5 = 0.251f;
                    float beidong6 = 0.281f;
                    float jineng1 = 1.46f;
                    float jineng2 = 1.76f;
                    float jineng3 = 2.14f;
                    float jineng4 = 2.78f;
                    float jineng5 = 3.68f;
                    float jineng6 = 5.07f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 3;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030008, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Up to five targets with one hit each; the skill row runs from 4.39 to 15.22.
                case 3030009:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.1f;
                    float beidong2 = 0.15f;
                    float beidong3 = 0.2f;
                    float beidong4 = 0.25f;
                    float beidong5 = 0.3f;
                    float beidong6 = 0.35f;
                    float jineng1 = 4.39f;
                    float jineng2 = 5.27f;
                    float jineng3 = 6.43f;
                    float jineng4 = 8.35f;
                    float jineng5 = 11.03f;
                    float jineng6 = 15.22f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030009, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Same skill row as 3030002, 7.9 to 27.39, but with up to five targets.
                case 3030010:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.085f;
                    float beidong2 = 0.095f;
                    float beidong3 = 0.106f;
                    float beidong4 = 0.119f;
                    float beidong5 = 0.133f;
                    float beidong6 = 0.149f;
                    float jineng1 = 7.9f;
                    float jineng2 = 9.48f;
                    float jineng3 = 11.57f;
                    float jineng4 = 15.04f;
                    float jineng5 = 19.85f;
                    float jineng6 = 27.39f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030010, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // jinengss grows from 10 to 34.67, absolute numbers; the cast adds self-buff
                // 2000051.
                case 3030011:
                {
                    float pugong1 = 1.76f;
                    float pugong2 = 2.11f;
                    float pugong3 = 2.57f;
                    float pugong4 = 3.34f;
                    float pugong5 = 4.41f;
                    float pugong6 = 6.09f;
                    float beidong1 = 0.02f;
                    float beidong2 = 0.03f;
                    float beidong3 = 0.04f;
                    float beidong4 = 0.05f;
                    float beidong5 = 0.06f;
                    float beidong6 = 0.07f;
                    float jineng1 = 3.16f;
                    float jineng2 = 3.79f;
                    float jineng3 = 4.63f;
                    float jineng4 = 6.01f;
                    float jineng5 = 7.94f;
                    float jineng6 = 10.96f;
                    float jinengss1 = 10f;
                    float jinengss2 = 12f;
                    float jinengss3 = 14.64f;
                    float jinengss4 = 19.03f;
                    float jinengss5 = 25.12f;
                    float jinengss6 = 34.67f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3030011, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // All 304xxxx heroes share the basic-attack row 2.21 to 7.67. jinengss rises by
                // 0.5 a level, 1 to 3.5, and the self-buff 2000053 is added before the damage
                // coroutine starts.
                case 3040001:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 1.0f;
                    float beidong2 = 1.2f;
                    float beidong3 = 1.4f;
                    float beidong4 = 1.6f;
                    float beidong5 = 1.8f;
                    float beidong6 = 2f;
                    float jineng1 = 3.95f;
                    float jineng2 = 4.74f;
                    float jineng3 = 5.78f;
                    float jineng4 = 7.52f;
                    float jineng5 = 9.92f;
                    float jineng6 = 13.69f;
                    float jinengss1 = 1f;
                    float jinengss2 = 1.5f;
                    float jinengss3 = 2f;
                    float jinengss4 = 2.5f;
                    float jinengss5 = 3f;
                    float jinengss6 = 3.5f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3040001, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Five hits on one target. In both damage coroutines, this attacker heals itself
                // by each hit times its beidongxiaoguo, and this passive row runs from 0.05 to
                // 0.1.
                case 3040002:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.05f;
                    float beidong2 = 0.06f;
                    float beidong3 = 0.07f;
                    float beidong4 = 0.08f;
                    float beidong5 = 0.09f;
                    float beidong6 = 0.1f;
                    float jineng1 = 1.99f;
                    float jineng2 = 2.39f;
                    float jineng3 = 2.92f;
                    float jineng4 = 3.79f;
                    float jineng5 = 5f;
                    float jineng6 = 6.9f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 5;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3040002, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The largest skill row in the table, 9.95 to 34.51, on a single target with one
                // hit.
                case 3040003:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.05f;
                    float beidong2 = 0.06f;
                    float beidong3 = 0.07f;
                    float beidong4 = 0.08f;
                    float beidong5 = 0.09f;
                    float beidong6 = 0.1f;
                    float jineng1 = 9.95f;
                    float jineng2 = 11.95f;
                    float jineng3 = 14.57f;
                    float jineng4 = 18.95f;
                    float jineng5 = 25.01f;
                    float jineng6 = 34.51f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3040003, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The stored hit count is 2, and skillAttack adds ZhanDou's huihe to it on every
                // cast. The passive is 1 at every level.
                case 3040004:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 1.0f;
                    float beidong2 = 1.0f;
                    float beidong3 = 1.0f;
                    float beidong4 = 1.0f;
                    float beidong5 = 1.0f;
                    float beidong6 = 1.0f;
                    float jineng1 = 2.49f;
                    float jineng2 = 2.99f;
                    float jineng3 = 3.64f;
                    float jineng4 = 4.74f;
                    float jineng5 = 6.25f;
                    float jineng6 = 8.63f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 2;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3040004, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive row falls as the level rises, from 0.8 at level 1 to 0.3 at level 6.
                case 3040005:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.8f;
                    float beidong2 = 0.7f;
                    float beidong3 = 0.6f;
                    float beidong4 = 0.5f;
                    float beidong5 = 0.4f;
                    float beidong6 = 0.3f;
                    float jineng1 = 5.53f;
                    float jineng2 = 6.64f;
                    float jineng3 = 8.1f;
                    float jineng4 = 10.53f;
                    float jineng5 = 13.89f;
                    float jineng6 = 19.17f;
                    float jinengss1 = 0f;
                    float jinengss2 = 0f;
                    float jinengss3 = 0f;
                    float jinengss4 = 0f;
                    float jinengss5 = 0f;
                    float jinengss6 = 0f;
                    int linghuo = 3;//灵伙消耗
                    int chixu = 0;//持续时间
                    int lengque = 0;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 0;//加成目标
                    skillBaocun(3040005, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // In skillAttack the cast buffs up to gongjimubiaoshu2 opponents with 2000002 and
                // calls ChongzhiChushou, like 3010001.
                case 3040006:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.021f;
                    float beidong2 = 0.028f;
                    float beidong3 = 0.036f;
                    float beidong4 = 0.046f;
                    float beidong5 = 0.058f;
                    float beidong6 = 0.073f;
                    float jineng1 = 4.42f;
                    float jineng2 = 5.31f;
                    float jineng3 = 6.48f;
                    float jineng4 = 8.42f;
                    float jineng5 = 11.11f;
                    float jineng6 = 15.34f;
                    float jinengss1 = 0.2f;
                    float jinengss2 = 0.24f;
                    float jinengss3 = 0.28f;
                    float jinengss4 = 0.32f;
                    float jinengss5 = 0.36f;
                    float jinengss6 = 0.4f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040006, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The passive row runs from 0.332 to 0.664, exactly doubling from level 1 to level
                // 6; the cast adds self-buff 2000061.
                case 3040007:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.332f;
                    float beidong2 = 0.398f;
                    float beidong3 = 0.465f;
                    float beidong4 = 0.531f;
                    float beidong5 = 0.597f;
                    float beidong6 = 0.664f;
                    float jineng1 = 2.21f;
                    float jineng2 = 2.65f;
                    float jineng3 = 3.24f;
                    float jineng4 = 4.21f;
                    float jineng5 = 5.56f;
                    float jineng6 = 7.67f;
                    float jinengss1 = 0.08f;
                    float jinengss2 = 0.11f;
                    float jinengss3 = 0.14f;
                    float jinengss4 = 0.17f;
                    float jinengss5 = 0.2f;
                    float jinengss6 = 0.23f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040007, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The cast heals every living ally by the caster's hpmax × jinengssxiaoguo,
                // boosted by its missing-HP share times beidongxiaoguo. The passive row runs from
                // 0.005 to 0.02.
                case 3040008:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.005f;
                    float beidong2 = 0.008f;
                    float beidong3 = 0.011f;
                    float beidong4 = 0.014f;
                    float beidong5 = 0.017f;
                    float beidong6 = 0.02f;
                    float jineng1 = 3.87f;
                    float jineng2 = 4.65f;
                    float jineng3 = 5.67f;
                    float jineng4 = 7.37f;
                    float jineng5 = 9.73f;
                    float jineng6 = 13.42f;
                    float jinengss1 = 0.066f;
                    float jinengss2 = 0.08f;
                    float jinengss3 = 0.097f;
                    float jinengss4 = 0.126f;
                    float jinengss5 = 0.167f;
                    float jinengss6 = 0.23f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040008, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // The cast gives every living ally a shield of hpmax × jinengssxiaoguo plus buff
                // 2000063. The jinengss row runs from 0.088 to 0.307.
                case 3040009:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.035f;
                    float beidong2 = 0.039f;
                    float beidong3 = 0.044f;
                    float beidong4 = 0.049f;
                    float beidong5 = 0.055f;
                    float beidong6 = 0.062f;
                    float jineng1 = 5.3f;
                    float jineng2 = 6.36f;
                    float jineng3 = 7.75f;
                    float jineng4 = 10.08f;
                    float jineng5 = 13.3f;
                    float jineng6 = 18.36f;
                    float jinengss1 = 0.088f;
                    float jinengss2 = 0.106f;
                    float jinengss3 = 0.13f;
                    float jinengss4 = 0.168f;
                    float jinengss5 = 0.222f;
                    float jinengss6 = 0.307f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040009, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // Same skill row as 3040009, 5.3 to 18.36; the cast gives every living ally
                // 2000066 and 2000067.
                case 3040010:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.157f;
                    float beidong2 = 0.188f;
                    float beidong3 = 0.22f;
                    float beidong4 = 0.251f;
                    float beidong5 = 0.282f;
                    float beidong6 = 0.314f;
                    float jineng1 = 5.3f;
                    float jineng2 = 6.36f;
                    float jineng3 = 7.75f;
                    float jineng4 = 10.08f;
                    float jineng5 = 13.3f;
                    float jineng6 = 18.36f;
                    float jinengss1 = 0.064f;
                    float jinengss2 = 0.076f;
                    float jinengss3 = 0.093f;
                    float jinengss4 = 0.121f;
                    float jinengss5 = 0.16f;
                    float jinengss6 = 0.221f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 5;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040010, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // One skill target. After its skill hits, YanChiShanghai heals every living member
                // of its side by 5% of one hit.
                case 3040011:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.083f;
                    float beidong2 = 0.1f;
                    float beidong3 = 0.116f;
                    float beidong4 = 0.133f;
                    float beidong5 = 0.149f;
                    float beidong6 = 0.166f;
                    float jineng1 = 3.98f;
                    float jineng2 = 4.78f;
                    float jineng3 = 5.83f;
                    float jineng4 = 7.58f;
                    float jineng5 = 10f;
                    float jineng6 = 13.8f;
                    float jinengss1 = 0.064f;
                    float jinengss2 = 0.076f;
                    float jinengss3 = 0.093f;
                    float jinengss4 = 0.121f;
                    float jinengss5 = 0.16f;
                    float jinengss6 = 0.221f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 5;//加成目标
                    skillBaocun(3040011, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
                // One skill target. After its skill hits, the target loses 5% of this hero's
                // missing HP, and the cast adds self-buff 2000071.
                case 3040012:
                {
                    float pugong1 = 2.21f;
                    float pugong2 = 2.65f;
                    float pugong3 = 3.24f;
                    float pugong4 = 4.21f;
                    float pugong5 = 5.56f;
                    float pugong6 = 7.67f;
                    float beidong1 = 0.03f;
                    float beidong2 = 0.04f;
                    float beidong3 = 0.05f;
                    float beidong4 = 0.06f;
                    float beidong5 = 0.07f;
                    float beidong6 = 0.08f;
                    float jineng1 = 2.787f;
                    float jineng2 = 3.345f;
                    float jineng3 = 4.08f;
                    float jineng4 = 5.31f;
                    float jineng5 = 7f;
                    float jineng6 = 9.66f;
                    float jinengss1 = 0.119f;
                    float jinengss2 = 0.143f;
                    float jinengss3 = 0.175f;
                    float jinengss4 = 0.227f;
                    float jinengss5 = 0.3f;
                    float jinengss6 = 0.41f;
                    int linghuo = 2;//灵伙消耗
                    int chixu = 2;//持续时间
                    int lengque = 2;//冷却时间
                    int mubiao1 = 1;//技能攻击目标
                    int cishu1 = 1;//技能连击次数
                    int mubiao2 = 1;//加成目标
                    skillBaocun(3040012, pugong1, pugong2, pugong3, pugong4, pugong5, pugong6, beidong1, beidong2, beidong3, beidong4, beidong5, beidong6, jineng1, jineng2, jineng3, jineng4, jineng5, jineng6,
                        jinengss1, jinengss2, jinengss3, jinengss4, jinengss5, jinengss6, linghuo, chixu, lengque, mubiao1, cishu1, mubiao2);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Stores one hero's level 1-6 values under "&lt;heroid&gt;&lt;name&gt;&lt;level&gt;", for
    /// example "3010001PuGongZhi3" = pugong3. The integer settings do not depend on level, yet they are
    /// written again on each of the six passes with the same values.
    /// </summary>
    void skillBaocun(int heroid,float pugong1, float pugong2, float pugong3, float pugong4, float pugong5, float pugong6,
        float beidong1, float beidong2, float beidong3, float beidong4, float beidong5, float beidong6, float jineng1, float jineng2, float jineng3,
        float jineng4, float jineng5, float jineng6,
        float jinengss1, float jinengss2, float jinengss3,
        float jinengss4, float jinengss5, float jinengss6, int linghuo, int chixu, int lengque, int mubiao1, int cishu1, int mubiao2)
    {
        // a starts at 1 so that the key suffix equals the level; nothing is written for level 0.
        for (int a = 1; a < 7; a++)
        {

            // int + string concatenates decimal digits, so hero 3020005 at level 4 yields
            // "3020005jinengZhi4". PuGongZhi is spelled with capitals next to the lower-case
            // beidongZhi, jinengZhi and jinengssZhi, and any reader must build the same strings.
            string pugongKey = heroid+"PuGongZhi" + a.ToString();
            string beidongKey = heroid+"beidongZhi" + a.ToString();
            string jinengKey = heroid+"jinengZhi" + a.ToString();
            string jinengssKey = heroid+"jinengssZhi" + a.ToString();
            // The skillLengque key written here is the one skillAttack reads with
            // PlayerPrefs.GetInt(heroid + "skillLengque") after each cast.
            PlayerPrefs.SetInt(heroid + "linghuo", linghuo);
            PlayerPrefs.SetInt(heroid + "skillChixu", chixu);
            PlayerPrefs.SetInt(heroid + "skillLengque", lengque);
            PlayerPrefs.SetInt(heroid + "skillMubiao1", mubiao1);
            PlayerPrefs.SetInt(heroid + "skillCishu1", cishu1);
            PlayerPrefs.SetInt(heroid + "skillMubiao2", mubiao2);
            // Each pass writes one column of the four tables, so level 4 takes pugong4, beidong4,
            // jineng4 and jinengss4.
            switch (a)
            {
                case 1:
                    PlayerPrefs.SetFloat(pugongKey, pugong1);
                    PlayerPrefs.SetFloat(beidongKey, beidong1);
                    PlayerPrefs.SetFloat(jinengKey, jineng1);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss1);
                    break;
                case 2:
                    PlayerPrefs.SetFloat(pugongKey, pugong2);
                    PlayerPrefs.SetFloat(beidongKey, beidong2);
                    PlayerPrefs.SetFloat(jinengKey, jineng2);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss2);
                    break;
                case 3:
                    PlayerPrefs.SetFloat(pugongKey, pugong3);
                    PlayerPrefs.SetFloat(beidongKey, beidong3);
                    PlayerPrefs.SetFloat(jinengKey, jineng3);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss3);
                    break;
                case 4:
                    PlayerPrefs.SetFloat(pugongKey, pugong4);
                    PlayerPrefs.SetFloat(beidongKey, beidong4);
                    PlayerPrefs.SetFloat(jinengKey, jineng4);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss4);
                    break;
                case 5:
                    PlayerPrefs.SetFloat(pugongKey, pugong5);
                    PlayerPrefs.SetFloat(beidongKey, beidong5);
                    PlayerPrefs.SetFloat(jinengKey, jineng5);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss5);
                    break;
                case 6:
                    PlayerPrefs.SetFloat(pugongKey, pugong6);
                    PlayerPrefs.SetFloat(beidongKey, beidong6);
                    PlayerPrefs.SetFloat(jinengKey, jineng6);
                    PlayerPrefs.SetFloat(jinengssKey, jinengss6);
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the short line that ShangHaiDongHua.ZhuangtaiXianshi shows when a hero casts. Every
    /// heroid that skill() handles has a case; any other id gets the empty string. 3010005 and
    /// 3020007 return the same text.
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
