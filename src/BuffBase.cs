/*
 * Applies and reverses the effects of numbered buffs on combat units. BUFFZhixing takes a target
 * object Gobj and an applier object shijiafang and reads their HeroShuXing components. Keyed by
 * the buff ID, it changes stats, adds shields or healing, adjusts the two linghuo counters on
 * ZhanDou.zhandouScrips, or adds and removes BUFF entries on units of either side.
 * BuffShanchuXiaoguo undoes a smaller set of IDs when an entry is removed. Many amounts are the
 * applier's maximum stats times jinengssxiaoguo or beidongxiaoguo; a few are stored in
 * BUFF.buffZhi1 at the entry's slot so removal, given the same slot, subtracts the exact amount.
 */
using UnityEngine;
using DG.Tweening;
/// <summary>
/// Throughout this class a tawei below 5 is handled with taWeiHeroPfbs, taweiHeroDeadbool, the
/// linghuo counter and side flag 0. A tawei of 5 or above is handled with direnPfbs,
/// taweiDirenDeadbool, linghuoDiRen and side flag 1, and indexes those arrays with tawei minus 5.
/// JiNengjiance(0, 0) and JiNengjiance(0, 1) follow the same split.
/// </summary>
public class BuffBase : MonoBehaviour
{
    /// <summary>
    /// Set to this instance in Awake, so when several BuffBase components exist the field holds the
    /// one whose Awake ran last.
    /// </summary>
    public static BuffBase buffbaseScirpts;
    public int BuffID;
    public int buffType;
    public int buffChixu;
    public int buffCufa;
    public void Awake()
    {
        buffbaseScirpts = this;
    }

    /// <summary>
    /// 添加buff增减
    /// </summary>
    public void BUFFZhixing(int buffID, GameObject Gobj ,GameObject shijiafang,int weizhi)
    {
        // Runs the apply-time effect of buffID once. The whole switch is skipped while Gobj's hp
        // is 0 or below, so a target at zero gets nothing, not even the effects of cases that only
        // touch other units or the linghuo counters. Many amounts read shijiafang's HeroShuXing
        // scaled by its jinengssxiaoguo or beidongxiaoguo, and weizhi is read only by the cases
        // that write BUFF.buffZhi1.
        if (Gobj.GetComponent<HeroShuXing>().hp > 0)
        {
            // An ID with no case here, or a case that only breaks, changes nothing at apply time.
            // Removal effects are in BuffShanchuXiaoguo, which has fewer cases than this switch.
            switch (buffID)
            {
                // A flat 10 hp loss on every application. The hp value is printed before the
                // change, and no HPSlider refresh follows here.
                case 2000001:
                    print(Gobj.GetComponent<HeroShuXing>().hp);
                    Gobj.GetComponent<HeroShuXing>().hp -= 10f;
                    break;
                // Slows the target by the applier's suduMax times jinengssxiaoguo: with suduMax
                // 200 and 0.1, sudu drops by 20. Removal adds back that product times the layer
                // count, so 3 layers restore 60.
                case 2000002:
                    Gobj.GetComponent<HeroShuXing>().sudu = Gobj.GetComponent<HeroShuXing>().sudu - shijiafang.GetComponent<HeroShuXing>().suduMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1,"速度降低");
                    break;
                // Cases 2000003, 2000007, 2000008, 2000009 and 2000017 have no apply-time effect
                // in this method.
                case 2000003:
                    break;
                // Adds the applier's attackMax times jinengssxiaoguo to the target's attak. With
                // 475 and 0.15 attak gains 71.25, and the label shows 71 because the product is
                // cast to int for the text.
                case 2000004:
                    Gobj.GetComponent<HeroShuXing>().attak = Gobj.GetComponent<HeroShuXing>().attak +   shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo));
                    break;
                // Shield amount: the (int) cast binds to hpmax alone, not to the product. So hpmax
                // 1500.8 with jinengssxiaoguo 0.2 gives 1500 × 0.2 = 300, not a truncated total.
                // Cases 2000006 and 2000044 use the same expression.
                case 2000005:
                    //获得最大生命值X%的护盾
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun((int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000006:
                    //获得最大生命值X%的护盾
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun((int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000007:
                    break;
                case 2000008:
                    break;
                case 2000009:
                    break;
                // Heals from the applier's beidongxiaoguo. The target passed in is replaced by the
                // result of JiNengjiance(0, side), with side 0 for an applier below tawei 5 and 1
                // otherwise, so the heal lands on whichever unit that call returns. The hp check
                // at the top of the method applied to the original target, and the two prints show
                // the tawei before and after the swap.
                case 2000010:
                    print("被施加buff方的塔位为" + Gobj.GetComponent<HeroShuXing>().tawei);
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        Gobj=ZhanDou.zhandouScrips.JiNengjiance(0,0);
                    }
                    else
                    {
                        Gobj=ZhanDou.zhandouScrips.JiNengjiance(0,1);
                    }
                    print("被施加buff方的塔位为" + Gobj.GetComponent<HeroShuXing>().tawei);
                    // Adds (int)hpmax × beidongxiaoguo straight onto hp and then calls HPSlider on
                    // the same unit. For example, hpmax 2000 and 0.05 add 100.
                    Gobj.GetComponent<HeroShuXing>().hp += (int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,3, "生命+" + (int)(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    Gobj.GetComponent<HeroShuXing>().HPSlider();
                    break;
                // Grants (int)beidongxiaoguo to the counter of the applier's side and clamps it to
                // 10. A grant of 2.9 truncates to 2; a counter at 9 goes to 11 and is clamped back
                // to 10.
                case 2000011:
                    //如果自己方
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        print("原来能量为" + ZhanDou.zhandouScrips.linghuo);
                        print("原来能量为xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx" + ZhanDou.zhandouScrips.linghuo);
                        ZhanDou.zhandouScrips.linghuo += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;

                        print("原来能量为" + ZhanDou.zhandouScrips.linghuo);
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuo > 10)
                        {
                            ZhanDou.zhandouScrips.linghuo = 10;
                        }
                        // LinghuoGengxin receives the applier's tawei, then the clamped counter
                        // minus the grant as the earlier value, the clamped counter, true and side
                        // flag 0. With a counter of 9 and a grant of 2, the clamped value is 10
                        // and the second argument is 8.
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo- (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo, ZhanDou.zhandouScrips.linghuo, true,0);
                    }
                    else
                    {
                        // The same grant and clamp for an applier at tawei 5 or above, applied to
                        // linghuoDiRen and reported with side flag 1.
                        ZhanDou.zhandouScrips.linghuoDiRen += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo, ZhanDou.zhandouScrips.linghuoDiRen, true,1);
                    }
                    // The label is placed at the target's tawei and shows the unclamped grant.
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量+" + (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    break;
                // Grants jinengssxiaoguo truncated plus a random extra chosen by the applier's
                // xingji.
                case 2000012:
                    //额外增加固定+随机的能量
                    int randomscope = 0;
                    // Unity's integer Random.Range excludes its upper bound. So xingji 1 always
                    // adds 0, 2 adds 0 or 1, 3 and 4 add 0 to 2, and 5 and 6 add 1 or 2. Any other
                    // xingji leaves randomscope at 0.
                    switch (shijiafang.GetComponent<HeroShuXing>().xingji)
                    {
                        case 1:

                            randomscope = Random.Range(0, 1);
                            break;
                        case 2:

                            randomscope = Random.Range(0, 2);
                            break;
                        case 3:

                            randomscope = Random.Range(0, 3);
                            break;
                        case 4:

                            randomscope = Random.Range(0, 3);
                            break;
                        case 5:

                            randomscope = Random.Range(1, 3);
                            break;
                        case 6:

                            randomscope = Random.Range(1, 3);
                            break;
                    }
                    // Example: jinengssxiaoguo 2.0 and a random extra of 1 add 3 to the counter,
                    // and the clamp to 10 applies afterwards.
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        ZhanDou.zhandouScrips.linghuo += (int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo + randomscope;

                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuo > 10)
                        {
                            ZhanDou.zhandouScrips.linghuo = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo-(int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo, ZhanDou.zhandouScrips.linghuo, true,0);
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.linghuoDiRen += (int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo + randomscope;

                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - (int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo, ZhanDou.zhandouScrips.linghuoDiRen, true,1);

                    }
                    print("固定灵火为" + (int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo + "额外灵火为" + randomscope);
                    // The label shows the fixed part plus the random extra, not the change left
                    // after clamping.
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量+" + ((int)shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo + randomscope));

                    break;
                // Gives the applier one extra basic attack against the first living unit on the
                // other side. Slots 0 to 4 are scanned in order, and the scan stops at the first
                // living unit found.
                case 2000013:
                    //额外普攻，被施加者的塔位
                    int zhenying = 0;
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        zhenying = 0;
                        // If every opposing slot is marked dead, EwaiPugong is never called.
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                // The beidongxiaoguo passed to EwaiPugong is read from the chosen
                                // opposing unit, not from the applier.
                                float beidong=ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().beidongxiaoguo;
                                Skill.skillScipts.EwaiPugong(zhenying,shijiafang.GetComponent<HeroShuXing>().tawei, j, beidong);
                                break;
                            }
                        }
                    }
                    else
                    {
                        zhenying = 1;
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                float beidong = ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().beidongxiaoguo;
                                print(j);
                                // For an applier at tawei 5 or above, zhenying is 1 and the
                                // applier's tawei is shifted down by 5 to a 0–4 index before the
                                // call.
                                Skill.skillScipts.EwaiPugong(zhenying,shijiafang.GetComponent<HeroShuXing>().tawei-5, j, beidong);

                                break;
                            }
                        }
                    }
                    break;
                case 2000014:
                    //增加伤害
                    Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng += 0.05f;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0,"怒火");
                    break;
                case 2000015:

                    //给自己方增加攻击力
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        // Every living unit on the applier's side gains the applier's attackMax ×
                        // beidongxiaoguo, and each gets its own label. With attackMax 600 and 0.1,
                        // each living ally gains 60.
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                print("原来的攻击为" + ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().attak);

                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().attak += shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                print("攻击力增加了：" + (shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));

                            }
                        }
                    }
                    else
                    {
                        // The same gain for an applier at tawei 5 or above, walking direnPfbs with
                        // taweiDirenDeadbool.
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().attak = ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().attak + shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));

                            }
                        }
                    }
                    break;
                case 2000016:
                    // Speeds the target up by the applier's suduMax × beidongxiaoguo. 2000016 has
                    // no removal case below.
                    Gobj.GetComponent<HeroShuXing>().sudu = Gobj.GetComponent<HeroShuXing>().sudu + shijiafang.GetComponent<HeroShuXing>().suduMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "速度增加");
                    break;
                case 2000017:
                    break;
                // Removes qualifying entries from Gobj's BUFF arrays, up to the applier's
                // beidongxiaoguo in number.
                case 2000018:
                    //解除随机增益
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        //一定会解除这么多数量
                        float shuliang = shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        // shuliang drops by one per removal and is shared across every pass of the
                        // outer loop. Once it reaches 0 the guard blocks further removals, and a
                        // starting value of 0 or less removes nothing.
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                for (int i = 0; i < Gobj.GetComponent<BUFF>().buffID.Length; i++)
                                {
                                    // An entry qualifies only when BuffSkillZengjianYiDuqu returns
                                    // 0 for its ID and BUFFXiaochuDuqu does not return -1.
                                    // shuliang > 0 is tested first, so once the budget is spent
                                    // neither lookup runs.
                                    if (shuliang > 0 && ShuXingDuQu.shuxingduqu.BuffSkillZengjianYiDuqu(Gobj.GetComponent<BUFF>().buffID[i]) == 0 && ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(Gobj.GetComponent<BUFF>().buffID[i])!=-1)
                                    {
                                        // BuffShanchu receives the current index i and Gobj. A
                                        // fractional budget such as 1.5 allows two removals,
                                        // because after the first it is 0.5, still above 0.
                                        Gobj.GetComponent<BUFF>().BuffShanchu(i,Gobj);
                                        shuliang--;
                                        if (shuliang <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }                       
                    }
                    else
                    {
                        //一定会解除这么多数量
                        float shuliang = shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        // The same removal for an applier at tawei 5 or above; here the outer loop
                        // walks taweiHeroDeadbool.
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                for (int i = 0; i < Gobj.GetComponent<BUFF>().buffID.Length; i++)
                                {
                                    if (shuliang > 0 && ShuXingDuQu.shuxingduqu.BuffSkillZengjianYiDuqu(Gobj.GetComponent<BUFF>().buffID[i]) == 0 && ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(Gobj.GetComponent<BUFF>().buffID[i]) != -1)
                                    {
                                        Gobj.GetComponent<BUFF>().BuffShanchu(i, Gobj);
                                        shuliang--;
                                        if (shuliang <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }


                    break;
                case 2000019:
                    // Raises jianshangjiacheng by the applier's beidongxiaoguo on every living
                    // unit on the applier's side. There is no removal case for 2000019.
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng += shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                // The label is placed at Gobj's tawei, so it appears there once
                                // per living ally rather than over each ally.
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "减伤率增加");

                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng += shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "减伤率增加");

                            }
                        }
                    }
                    break;
                case 2000020:

                    // Unlike 2000005, the cast wraps the whole product, so hpmax 1500.8 × 0.2 =
                    // 300.16 becomes a 300 shield.
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun((int)(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo));
                    break;
                // Heals by adding (int)hpmax × beidongxiaoguo straight to hp, with no HuiFuHp or
                // HPSlider call here. Case 2000022 reuses this case with the applier as both
                // target and source.
                case 2000021:
                    //恢复
                    Gobj.GetComponent<HeroShuXing>().hp += (int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,3, "生命+" + ((int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    break;
                case 2000022:
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        // Works like 2000018, but the budget is the applier's jinengssxiaoguo and
                        // each removal also heals the applier.
                        float shuliang = shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                for (int i = 0; i < Gobj.GetComponent<BUFF>().buffID.Length; i++)
                                {
                                    if (shuliang > 0 && ShuXingDuQu.shuxingduqu.BuffSkillZengjianYiDuqu(Gobj.GetComponent<BUFF>().buffID[i]) == 0 && ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(Gobj.GetComponent<BUFF>().buffID[i]) != -1)
                                    {
                                        Gobj.GetComponent<BUFF>().BuffShanchu(i, Gobj);
                                        shuliang--;
                                        // The nested call applies 2000021 to the applier itself.
                                        // It only has an effect while the applier's hp is above 0,
                                        // and it goes no deeper because 2000021 only changes hp
                                        // and shows a label.
                                        BUFFZhixing(2000021,shijiafang, shijiafang,i);
                                        if (shuliang <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        float shuliang = shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                        for (int j = 0; j < 5; j++)
                        { 
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                for (int i = 0; i < Gobj.GetComponent<BUFF>().buffID.Length; i++)
                                {
                                    if (shuliang > 0 && ShuXingDuQu.shuxingduqu.BuffSkillZengjianYiDuqu(Gobj.GetComponent<BUFF>().buffID[i]) == 0 && ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(Gobj.GetComponent<BUFF>().buffID[i]) != -1)
                                    {
                                        Gobj.GetComponent<BUFF>().BuffShanchu(i, Gobj);
                                        shuliang--;
                                        BUFFZhixing(2000021, shijiafang, shijiafang, i);
                                        if (shuliang <= 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    break;
                case 2000023:
                    //如果自己方
                    int nengliangShu = 0;
                    // A fixed grant of (int)beidongxiaoguo plus a possible bonus point, both on
                    // the counter of the applier's side.
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        ZhanDou.zhandouScrips.linghuo += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        // nengliangShu counts the energy granted and is used only for the floating
                        // label.
                        nengliangShu += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        int xingjilv = shijiafang.GetComponent<HeroShuXing>().xingji;
                        // roll ranges from 1 to 100 inclusive, because 101 is excluded. The bonus
                        // needs roll below the threshold, so xingji 2 succeeds on 19 of 100 rolls,
                        // 3 on 39, 4 on 59, 5 on 79 and 6 on 99. xingji 1 or any other value gets
                        // no bonus.
                        int roll = Random.Range(1, 101);
                        switch (xingjilv)
                        {
                            case 2:
                                if (roll < 20)
                                {
                                    ZhanDou.zhandouScrips.linghuo +=1;
                                    nengliangShu ++;
                                }

                                break;
                            case 3:
                                if (roll < 40)
                                {
                                    ZhanDou.zhandouScrips.linghuo +=1;
                                    nengliangShu ++;
                                }

                                break;
                            case 4:
                                if (roll < 60)
                                {
                                    ZhanDou.zhandouScrips.linghuo +=1;
                                    nengliangShu ++;
                                }

                                break;
                            case 5:
                                if (roll < 80)
                                {
                                    ZhanDou.zhandouScrips.linghuo += 1;
                                    nengliangShu ++;
                                }

                                break;
                            case 6:
                                if (roll < 100)
                                {
                                    ZhanDou.zhandouScrips.linghuo +=1;
                                    nengliangShu ++;
                                }

                                break;
                        }
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuo > 10)
                        {
                            ZhanDou.zhandouScrips.linghuo = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo- (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo, ZhanDou.zhandouScrips.linghuo, true,0);
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.linghuoDiRen += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        nengliangShu += (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;

                        // The same star-based bonus roll, applied to linghuoDiRen.
                        int xingjilv = shijiafang.GetComponent<HeroShuXing>().xingji;
                        int roll = Random.Range(1, 101);
                        switch (xingjilv)
                        {
                            case 2:
                                if (roll < 20)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen += 1;
                                    nengliangShu ++;
                                }

                                break;
                            case 3:
                                if (roll < 40)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen += 1;
                                    nengliangShu++;
                                }

                                break;
                            case 4:
                                if (roll < 60)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen += 1;
                                    nengliangShu++;
                                }

                                break;
                            case 5:
                                if (roll < 80)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen += 1;
                                    nengliangShu++;
                                }

                                break;
                            case 6:
                                if (roll < 100)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen += 1;
                                    nengliangShu++;
                                }
                                break;
                        }
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - (int)shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo, ZhanDou.zhandouScrips.linghuoDiRen, true, 1);
                    }
                    // nengliangShu counts before clamping, so a counter that was already at 10
                    // still shows the full amount in the label.
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei, 2, "能量+" +nengliangShu);
                    break;
                case 2000024:
                    //如果自己方
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        // Adds one point to the counter of the applier's side; this case changes
                        // only the counter.
                        ZhanDou.zhandouScrips.linghuo += 1;             
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.linghuoDiRen += 1;
                    }
                    break;
                case 2000025:
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {

                        // Adds the current counter of the applier's side times beidongxiaoguo to
                        // the target's shanghaijiaCheng. For example, linghuo 6 and 0.02 add 0.12.
                        // Later changes to the counter do not alter it, and there is no removal
                        // case.
                        Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng += ZhanDou.zhandouScrips.linghuo * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    }
                    else
                    {

                        Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng += ZhanDou.zhandouScrips.linghuoDiRen * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    }
                    break;
                case 2000026:

                    // Adds beidongxiaoguo to baoji as it is. Compare 2000048, which multiplies the
                    // same value by 10000 first.
                    Gobj.GetComponent<HeroShuXing>().baoji += shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    break;
                case 2000027:

                    // Heals through HuiFuHp by the applier's current attak, not attackMax, times
                    // beidongxiaoguo.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(shijiafang.GetComponent<HeroShuXing>().attak * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    break;
                case 2000028:
                    // The heal is computed once, from the applier's truncated hpmax times
                    // jinengssxiaoguo, and every living unit on the applier's side receives it in
                    // full. hpmax 3000.5 and 0.1 give 300 each.
                    float huifuLiang = (int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                      
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().HuiFuHp( huifuLiang);
                               

                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j]== false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().HuiFuHp( huifuLiang);
                               
                            }
                        }
                    }
                    break;
                case 2000029:
                    // Requests 2000030 chushoujuti + 1 times through BuffShijia, so a chushoujuti
                    // of 2 makes three requests.
                    int cishu = ZhanDou.zhandouScrips.chushoujuti + 1;
                    print("次数为" + cishu + "wwwwwwwwwwwwwwwwwwww");
                    for (int j = 0; j < cishu; j++)
                    {
                        Gobj.GetComponent<BUFF>().BuffShijia(2000030,shijiafang);
                    }
                    break;
                case 2000030:

                    // Uses the target's own attackMax with the applier's beidongxiaoguo: attackMax
                    // 400 and 0.05 add 20. Removal subtracts the same product times the layer
                    // count.
                    Gobj.GetComponent<HeroShuXing>().attak += Gobj.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1, "攻击+" + (int)(Gobj.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    break;
                case 2000031:

                    // Adds beidongxiaoguo to shanghaijiaCheng; there is no removal case.
                    Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng += shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo ;
                    break;
                case 2000032:
                    // Requests 2000031 three times in a row, then shows a single label.
                    Gobj.GetComponent<BUFF>().BuffShijia(2000031, shijiafang);
                    Gobj.GetComponent<BUFF>().BuffShijia(2000031, shijiafang);
                    Gobj.GetComponent<BUFF>().BuffShijia(2000031, shijiafang);
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1, "伤害增加");
                    break;
                case 2000033:
                    // Each living unit on the applier's side is given a 2000034 entry from the
                    // same applier.
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<BUFF>().BuffShijia(2000034, shijiafang);


                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<BUFF>().BuffShijia(2000034, shijiafang);
                            }
                        }
                    }
                    break;
                case 2000034:

                    // Adds the applier's suduMax × beidongxiaoguo. Removal subtracts the product
                    // once, without the layer multiplier used for 2000002.
                    Gobj.GetComponent<HeroShuXing>().sudu += shijiafang.GetComponent<HeroShuXing>().suduMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1, "速度增加");
                    break;
                case 2000035:
                    // Requests six 2000036 entries. At apply time, 2000036 counts a layer down
                    // instead of adding a stat.
                    for (int j = 0; j <6; j++)
                    {
                        Gobj.GetComponent<BUFF>().BuffShijia(2000036, shijiafang);
                    }
                    // The jianshangjiacheng bonus is added once here, and each removal of a
                    // 2000036 entry subtracts beidongxiaoguo.
                    Gobj.GetComponent<HeroShuXing>().jianshangjiacheng += shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1, "减伤增加");
                    break;
                case 2000036:
                    // Each application looks for the first entry whose ID is 2000036 and lowers
                    // its buffCengshu by one.
                    int diejiaWeizhi = 0;
                    for (int t = 0; t < Gobj.GetComponent<BUFF>().buffID.Length; t++)
                    {
                        if (Gobj.GetComponent<BUFF>().buffID[t]==2000036)
                        {
                            Gobj.GetComponent<BUFF>().buffCengshu[t]--;
                            diejiaWeizhi = t;
                            break;
                        }
                    }
                    // If no entry matched, diejiaWeizhi stays 0 and slot 0's layer count is the
                    // one tested.
                    if (Gobj.GetComponent<BUFF>().buffCengshu[diejiaWeizhi]<=0)
                    {
                        // At 0 or fewer layers the entry's duration is zeroed, and the entry is
                        // passed to BuffShanchu with shijiafang as the object argument.
                        Gobj.GetComponent<BUFF>().buffChixu[diejiaWeizhi] = 0;
                        Gobj.GetComponent<BUFF>().BuffShanchu(diejiaWeizhi, shijiafang);
                        // After BuffShanchu, all five parallel arrays are reassigned from BUFF's
                        // shanchu lists, so each comes from the same set of lists. TuPianBUFF runs
                        // last, on the reassigned arrays.
                        Gobj.GetComponent<BUFF>().buffID = Gobj.GetComponent<BUFF>().shanchuList.ToArray();
                        Gobj.GetComponent<BUFF>().buffChixu = Gobj.GetComponent<BUFF>().shanchuChixuList.ToArray();
                        Gobj.GetComponent<BUFF>().buffCengshu = Gobj.GetComponent<BUFF>().shanchuCengshuList.ToArray();
                        Gobj.GetComponent<BUFF>().buffxiaochu = Gobj.GetComponent<BUFF>().shanchuXiaochuList.ToArray();
                        Gobj.GetComponent<BUFF>().bufftianjiaGobs = Gobj.GetComponent<BUFF>().shanchuGOBList.ToArray();
                        Gobj.GetComponent<BUFF>().TuPianBUFF();
                    }
                    break;
                case 2000037:
                    // The hit chance is the target's own beidongxiaoguo times 100, truncated, so
                    // 0.3 gives 30.
                    int mingzhonglv01 = (int)(Gobj.GetComponent<HeroShuXing>().beidongxiaoguo * 100);//命中率
                    // Random.Range(1, 100) yields 1 to 99. The point is granted only when the
                    // chance is strictly greater than the roll, so a chance of 30 succeeds on
                    // rolls 1 to 29, 29 of 99.
                    int xuanzhe01 = Random.Range(1, 100);
                    if (mingzhonglv01 > xuanzhe01)
                    {

                        // The counter's side follows the target's tawei, while LinghuoGengxin is
                        // still given the applier's tawei.
                        if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                        {
                            ZhanDou.zhandouScrips.linghuo += 1;
                            //最大上限是10
                            if (ZhanDou.zhandouScrips.linghuo > 10)
                            {
                                ZhanDou.zhandouScrips.linghuo = 10;
                            }
                            ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo -1, ZhanDou.zhandouScrips.linghuo, true,0);
                            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量增加");
                        }
                        else
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen += 1;

                            //最大上限是10
                            if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                            {
                                ZhanDou.zhandouScrips.linghuoDiRen = 10;
                            }
                            ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - 1, ZhanDou.zhandouScrips.linghuoDiRen, true, 1);
                            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei, 2, "能量增加");
                        }
                    }

                    break;
                case 2000038:
                    // The same roll and grant as 2000037.
                    int mingzhonglv = (int)(Gobj.GetComponent<HeroShuXing>().beidongxiaoguo * 100);//命中率
                    int xuanzhe = Random.Range(1, 100);
                    if (mingzhonglv > xuanzhe)
                    {
                            
                            if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                            {
                                ZhanDou.zhandouScrips.linghuo += 1;
                                //最大上限是10
                                if (ZhanDou.zhandouScrips.linghuo > 10)
                                {
                                    ZhanDou.zhandouScrips.linghuo = 10;
                                }
                                ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo-1 , ZhanDou.zhandouScrips.linghuo, true,0);
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量增加");
                            }
                            else
                            {
                                ZhanDou.zhandouScrips.linghuoDiRen += 1;

                                //最大上限是10
                                if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                                {
                                    ZhanDou.zhandouScrips.linghuoDiRen = 10;
                                }
                                ZhanDou.zhandouScrips.LinghuoGengxin(shijiafang.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuoDiRen -1, ZhanDou.zhandouScrips.linghuoDiRen, true,1);
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量增加");
                            }
                    }

                    break;
                case 2000039:

                    // The same amount as 2000004, but the 2000039 removal case subtracts it once
                    // instead of per layer.
                    Gobj.GetComponent<HeroShuXing>().attak = Gobj.GetComponent<HeroShuXing>().attak + shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo));
                    break;
                case 2000040:
                    GameObject huifuMubiao;
                    // The heal goes to whichever unit JiNengjiance(0, side) returns for the
                    // target's side.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        huifuMubiao = ZhanDou.zhandouScrips.JiNengjiance(0, 0);
                    }
                    else
                    {
                        huifuMubiao = ZhanDou.zhandouScrips.JiNengjiance(0, 1);
                    }


                    // Heals only when the applier is missing more than 100 hp. With hpmax 1000, hp
                    // 700 and beidongxiaoguo 0.2, 300 is missing and the heal is 60; with exactly
                    // 100 missing, nothing happens.
                    if (shijiafang.GetComponent<HeroShuXing>().hpmax - shijiafang.GetComponent<HeroShuXing>().hp > 100)
                    {
                        // hp is raised directly rather than through HuiFuHp.
                        huifuMubiao.GetComponent<HeroShuXing>().hp = huifuMubiao.GetComponent<HeroShuXing>().hp + (shijiafang.GetComponent<HeroShuXing>().hpmax - shijiafang.GetComponent<HeroShuXing>().hp) * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                        ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(huifuMubiao.GetComponent<HeroShuXing>().tawei,3, "生命+" + ((int)(shijiafang.GetComponent<HeroShuXing>().hpmax - shijiafang.GetComponent<HeroShuXing>().hp) * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    }

                    break;
                case 2000041:

                    // Raises fangyu by the applier's fangyuMax × jinengssxiaoguo; removal
                    // subtracts the same product.
                    Gobj.GetComponent<HeroShuXing>().fangyu = Gobj.GetComponent<HeroShuXing>().fangyu + shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "防御增加");
                    break;
                case 2000042:

                    // Heals half of the applier's hpmax × jinengssxiaoguo through HuiFuHp, so 2000
                    // and 0.3 heal 300.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo / 2);
                    break;
                case 2000043:
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                // The same per-ally attack gain as 2000015.
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().attak += shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));

                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().attak += shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().tawei,0, "攻击+" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));

                            }
                        }
                    }
                    break;
                case 2000044:
                    // The same truncated-hpmax shield as 2000005.
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun((int)shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000045:
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        // The heal scales with the current counter of the applier's side and is
                        // truncated once, then given to each living ally. hpmax 2000,
                        // beidongxiaoguo 0.01 and linghuo 7 give 140 each; a counter of 0 heals
                        // nothing.
                        int huifushuzhi = (int)(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo * ZhanDou.zhandouScrips.linghuo);
                        for (int i = 0; i < 5; i++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[i]==false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[i].GetComponent<HeroShuXing>().HuiFuHp(huifushuzhi);
                            }                         
                        }
                    }
                    else
                    {
                        // The same heal for an applier at tawei 5 or above, scaled by
                        // linghuoDiRen.
                        int huifushuzhi = (int)(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo*ZhanDou.zhandouScrips.linghuoDiRen);
                        for(int i = 0; i < 5; i++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[i] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[i].GetComponent<HeroShuXing>().HuiFuHp( huifushuzhi);
                            }
                        }
                    }

                    break;
                case 2000046:
                    // Only an applier below tawei 5 gets an effect here. It first counts the
                    // living units on the other side, then requests that many 2000047 entries, so
                    // three alive means three requests.
                    int cunhuoDirenShu = 0;
                    if (shijiafang.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                cunhuoDirenShu ++;
                            }
                        }
                        for (int j = 0; j < cunhuoDirenShu; j++)
                        {
                            Gobj.GetComponent<BUFF>().BuffShijia(2000047,shijiafang);
                        }
                    }
                    break;
                case 2000047:

                    // Adds the applier's attackMax × beidongxiaoguo; removal subtracts it times
                    // the layer count.
                    Gobj.GetComponent<HeroShuXing>().attak += shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "攻击" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    break;
                case 2000048:
                    // Multiplies beidongxiaoguo by 10000 and truncates before adding it to both
                    // baoji and baojishanghai. So 0.05 adds 500 to each.
                    Gobj.GetComponent<HeroShuXing>().baoji += (int)(shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo * 10000);
                    Gobj.GetComponent<HeroShuXing>().baojishanghai += (int)(shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo * 10000);
                    break;
                case 2000049:

                    // The same attack gain as 2000047, but with no removal case.
                    Gobj.GetComponent<HeroShuXing>().attak += shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "攻击" + (int)(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo));
                    break;
                case 2000050:

                    // A fangyu gain scaled by beidongxiaoguo instead of jinengssxiaoguo; there is
                    // no removal case.
                    Gobj.GetComponent<HeroShuXing>().fangyu = Gobj.GetComponent<HeroShuXing>().fangyu + shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "防御增加");
                    break;
                case 2000051:
                    // A shield sized from the applier's fangyuMax rather than hpmax.
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun(shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000052:

                    // The same heal formula as 2000027.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(shijiafang.GetComponent<HeroShuXing>().attak * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    break;
                // Turns a fifth of the target's current hp, scaled by its jinengssxiaoguo, into
                // attack, then takes a fifth of hp away. With hp 1000 and 0.5: attack +100,
                // buffZhi1[weizhi] = 100, then HuiFuHp(-200).
                case 2000053:
                    //攻击增加，存储值，减生命值
                    Gobj.GetComponent<HeroShuXing>().GongjiZengjia(Gobj.GetComponent<HeroShuXing>().hp * 0.2f * Gobj.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    // Index weizhi selects this buff's slot in the BUFF arrays, and removal reads the
                    // same slot back to take off exactly this much attack.
                    Gobj.GetComponent<BUFF>().buffZhi1[weizhi] = Gobj.GetComponent<HeroShuXing>().hp * 0.2f * Gobj.GetComponent<HeroShuXing>().jinengssxiaoguo;
                    // The hp cost is passed after both attack values are computed, so the gain and
                    // the stored amount are both based on hp before the cost.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(-Gobj.GetComponent<HeroShuXing>().hp * 0.2f);

                    break;
                // Uses the target's own attackMax and beidongxiaoguo, not the applier's; there is
                // no removal case.
                case 2000054:
                    //攻击增加
                    Gobj.GetComponent<HeroShuXing>().GongjiZengjia(Gobj.GetComponent<HeroShuXing>().attackMax * Gobj.GetComponent<HeroShuXing>().beidongxiaoguo);
                    break;
                case 2000055:
                    // Only requests a 2000056 entry from the same applier.
                    Gobj.GetComponent<BUFF>().BuffShijia(2000056, shijiafang);
                    break;
                case 2000056:
                    // The stored slot adds up what this entry took off, so removal gives exactly
                    // that back and keeps any other damage bonus.
                    Gobj.GetComponent<BUFF>().buffZhi1[weizhi] += Gobj.GetComponent<HeroShuXing>().beidongxiaoguo;
                    Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng -= Gobj.GetComponent<HeroShuXing>().beidongxiaoguo;

                    // The extra action is granted only if the target's slot is not marked dead;
                    // for tawei 5 or above the dead-flag index is tawei minus 5.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5 && ZhanDou.zhandouScrips.taweiHeroDeadbool[Gobj.GetComponent<HeroShuXing>().tawei] == false)
                    {
                        // The slot's chushou flag is cleared before ChongzhiChushou runs. Then the
                        // counter gains 3 with the usual clamp: from 9 it reaches 10, and
                        // LinghuoGengxin is given 7 and 10.
                        ZhanDou.zhandouScrips.taweiHeroChushouBool[Gobj.GetComponent<HeroShuXing>().tawei] = false;
                        ZhanDou.zhandouScrips.ChongzhiChushou();
                        ZhanDou.zhandouScrips.linghuo += 3;
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuo > 10)
                        {
                            ZhanDou.zhandouScrips.linghuo = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(Gobj.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo -3, ZhanDou.zhandouScrips.linghuo, true,0);
                    }
                    else if (Gobj.GetComponent<HeroShuXing>().tawei >= 5 && ZhanDou.zhandouScrips.taweiDirenDeadbool[Gobj.GetComponent<HeroShuXing>().tawei - 5] == false)
                    {
                        ZhanDou.zhandouScrips.taweiDirenChushouBool[Gobj.GetComponent<HeroShuXing>().tawei-5] = false;
                        ZhanDou.zhandouScrips.ChongzhiChushou();
                        ZhanDou.zhandouScrips.linghuoDiRen += 3;
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(Gobj.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - 3, ZhanDou.zhandouScrips.linghuoDiRen, true,1);
                    }
                    // The label is shown even when neither branch ran.
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,0, "疯狂");
                    break;
                case 2000057:
                    // The side comes from the target. The amount, the target's own attackMax ×
                    // beidongxiaoguo, is given through GongjiZengjia to every living ally.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().GongjiZengjia( Gobj.GetComponent<HeroShuXing>().attackMax*Gobj.GetComponent<HeroShuXing>().beidongxiaoguo);
                            }

                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().GongjiZengjia(Gobj.GetComponent<HeroShuXing>().attackMax * Gobj.GetComponent<HeroShuXing>().beidongxiaoguo);
                            }

                        }
                    }
                    break;
                case 2000058:
                    // Twice the 2000057 amount, so attackMax 500 and 0.1 give 100 to each living
                    // ally.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().GongjiZengjia(Gobj.GetComponent<HeroShuXing>().attackMax * Gobj.GetComponent<HeroShuXing>().beidongxiaoguo*2);
                            }

                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().GongjiZengjia(Gobj.GetComponent<HeroShuXing>().attackMax * Gobj.GetComponent<HeroShuXing>().beidongxiaoguo * 2);
                            }

                        }
                    }
                    break;
                case 2000059:
                    print("wwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwww");
                    // Requests a 2000060 entry on every living unit on the target's side, each
                    // sourced from the applier.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<BUFF>().BuffShijia(2000060,shijiafang);
                            }

                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<BUFF>().BuffShijia(2000060,shijiafang);
                            }

                        }
                    }
                    break;
                case 2000060:

                    // Decays with the round counter huihe: attackMax × beidongxiaoguo × (1 − 0.2 ×
                    // (huihe − 1)). With 500 and 0.1, round 1 gives 50, round 3 gives 30, round 6
                    // gives 0 and round 7 gives −10.
                    float shuzhi= shijiafang.GetComponent<HeroShuXing>().attackMax * (shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo-shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo*(ZhanDou.zhandouScrips.huihe- 1)*0.2f);
                    print(shuzhi);
                    Gobj.GetComponent<HeroShuXing>().GongjiZengjia(shuzhi);
                    print(shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    print("xxxxxxxxxxxxxxxxxxx"+shuzhi);
                    // Stored in the entry's slot so removal subtracts the value from application
                    // time, whatever the round is at removal.
                    Gobj.GetComponent<BUFF>().buffZhi1[weizhi] = shuzhi;
                    break;
                case 2000061:

                    // Lowers jianshangjiacheng by the applier's jinengssxiaoguo on every living
                    // unit on the side opposite the target. Removal adds it back on the living
                    // units of that side.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng -= shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo ;
                            }

                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng -= shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                            }

                        }
                    }
                    break;
                case 2000062:
                    // Gives a shield of the applier's hpmax × beidongxiaoguo to the unit
                    // JiNengjiance(0, side) returns for the target's side, not to the target.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        GameObject hudunMubiao=ZhanDou.zhandouScrips.JiNengjiance(0, 0);
                        hudunMubiao.GetComponent<HeroShuXing>().ZengJiaHunDun(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    }
                    else
                    {
                        GameObject hudunMubiao = ZhanDou.zhandouScrips.JiNengjiance(0, 1);
                        hudunMubiao.GetComponent<HeroShuXing>().ZengJiaHunDun(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    }
                    break;
                case 2000063:
                  
                    // Heals a third of the applier's jinengssxiaoguo × hpmax, so 0.6 and 3000 heal
                    // 600.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo*shijiafang.GetComponent<HeroShuXing>().hpmax/ 3);
                    break;
                case 2000064:
                    
                    // One point for the target's side. The label always reads +1.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        ZhanDou.zhandouScrips.linghuo += 1;

                        ZhanDou.zhandouScrips.LinghuoGengxin(Gobj.GetComponent<HeroShuXing>().tawei,ZhanDou.zhandouScrips.linghuo-1, ZhanDou.zhandouScrips.linghuo, true,0);
                    }
                    else
                    {
                        ZhanDou.zhandouScrips.linghuoDiRen += 1;
                        //最大上限是10
                        if (ZhanDou.zhandouScrips.linghuoDiRen > 10)
                        {
                            ZhanDou.zhandouScrips.linghuoDiRen = 10;
                        }
                        ZhanDou.zhandouScrips.LinghuoGengxin(Gobj.GetComponent<HeroShuXing>().tawei, ZhanDou.zhandouScrips.linghuoDiRen - 1, ZhanDou.zhandouScrips.linghuoDiRen, true,1);
                       
                    }
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,2, "能量+1");
                    break;
                case 2000065:

                    // A 1 to 100 roll; values below 60 mean 59 of 100 rolls grant the attack.
                    int jizhongsuzhi = Random.Range(1, 101);
                    if (jizhongsuzhi < 60)
                    {
                        Gobj.GetComponent<HeroShuXing>().GongjiZengjia(shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo);
                    }

                    break;
                case 2000066:
                    // Heals through HuiFuHp by the applier's hpmax × jinengssxiaoguo.
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000067:
                    // Adds defense through FangyuZengjia; removal calls it with the negated
                    // product.
                    Gobj.GetComponent<HeroShuXing>().FangyuZengjia(shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                case 2000068:
                    // Lowers the target's jianshangjiacheng by the applier's beidongxiaoguo; there
                    // is no removal case.
                    Gobj.GetComponent<HeroShuXing>().jianshangjiacheng -= shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                    ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(Gobj.GetComponent<HeroShuXing>().tawei,1, "减伤率减少");
                    break;
                case 2000069:
                    // For a target below tawei 5, 2000068 goes to the first living opposing unit
                    // only, because of the break. For a target at 5 or above, it goes to every
                    // living unit in taWeiHeroPfbs.
                    if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<BUFF>().BuffShijia(2000068,shijiafang);
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j] == false)
                            {
                                ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<BUFF>().BuffShijia(2000068,shijiafang);
                            }
                        }
                    }
                    break;
                // Heals the target by its own missing hp times its own beidongxiaoguo, so hpmax
                // 1000, hp 400 and 0.25 heal 150.
                case 2000070:
                    //恢复,损失的血量
                   
                    Gobj.GetComponent<HeroShuXing>().HuiFuHp((Gobj.GetComponent<HeroShuXing>().hpmax- Gobj.GetComponent<HeroShuXing>().hp)*Gobj.GetComponent<HeroShuXing>().beidongxiaoguo);
                    break;
                // A shield of the applier's hpmax × jinengssxiaoguo, without the truncation used
                // in 2000005.
                case 2000071:
                    //增加护盾
                    Gobj.GetComponent<HeroShuXing>().ZengJiaHunDun(shijiafang.GetComponent<HeroShuXing>().hpmax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
                // Goes through ZengJiaShanghaiJiacheng; removal passes the negated value.
                case 2000072:
                    //伤害增加
                    Gobj.GetComponent<HeroShuXing>().ZengJiaShanghaiJiacheng(shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                    break;
            }
        }
    }
    /// <summary>
    /// 删除buff增减
    /// </summary>
    public void BuffShanchuXiaoguo(int buffID, GameObject Gobj, GameObject shijiafang,int buffcengshu,int weizhi)
    {
        // Reverses apply-time effects for the IDs below when an entry is removed; any other ID
        // only prints. buffcengshu multiplies the reversal only for 2000002, 2000004, 2000030 and
        // 2000047. weizhi must be the slot that 2000053, 2000056 or 2000060 stored into. Other
        // amounts are recomputed from the stats at removal time.
        print("buffid" + buffID);
        switch (buffID)
        {
            case 2000002:
                print("删除前的速度为" + Gobj.GetComponent<HeroShuXing>().sudu);
                print( shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                // Restores speed per layer: suduMax 200, jinengssxiaoguo 0.1 and 3 layers add back
                // 60.
                Gobj.GetComponent<HeroShuXing>().sudu = Gobj.GetComponent<HeroShuXing>().sudu   +  shijiafang.GetComponent<HeroShuXing>().suduMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo * buffcengshu;
                print("删除后的速度为" + Gobj.GetComponent<HeroShuXing>().sudu);
                break;
            case 2000004:

                // The per-layer attack reversal of 2000004.
                Gobj.GetComponent<HeroShuXing>().attak = Gobj.GetComponent<HeroShuXing>().attak - shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo * buffcengshu;
                break;
            case 2000030:
                // Uses the target's attackMax, matching how 2000030 was applied.
                Gobj.GetComponent<HeroShuXing>().attak = Gobj.GetComponent<HeroShuXing>().attak - Gobj.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo * buffcengshu;

                break;
            case 2000034:

                // Subtracts once, not per layer.
                Gobj.GetComponent<HeroShuXing>().sudu = Gobj.GetComponent<HeroShuXing>().sudu - shijiafang.GetComponent<HeroShuXing>().suduMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;
                break;
            case 2000036:
                // Takes back one beidongxiaoguo of jianshangjiacheng per removal call.
                Gobj.GetComponent<HeroShuXing>().jianshangjiacheng -= shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo;


                break;
            case 2000039:

                // Reverses 2000039 once, regardless of buffcengshu.
                Gobj.GetComponent<HeroShuXing>().attak = Gobj.GetComponent<HeroShuXing>().attak - shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                break;
            case 2000041:

                // Reverses 2000041 with the same product.
                Gobj.GetComponent<HeroShuXing>().fangyu = Gobj.GetComponent<HeroShuXing>().fangyu - shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                break;
            case 2000047:
                // The per-layer reversal of 2000047.
                Gobj.GetComponent<HeroShuXing>().attak -= shijiafang.GetComponent<HeroShuXing>().attackMax * shijiafang.GetComponent<HeroShuXing>().beidongxiaoguo * buffcengshu;
                break;
            case 2000053:
                // Subtracts the attack amount stored by 2000053 in slot weizhi.
                Gobj.GetComponent<HeroShuXing>().attak -= shijiafang.GetComponent<BUFF>().buffZhi1[weizhi];

                break;
            case 2000056:
                // Gives back the damage bonus that 2000056 stored when applied.
                Gobj.GetComponent<HeroShuXing>().shanghaijiaCheng += Gobj.GetComponent<BUFF>().buffZhi1[weizhi];

                break;
            case 2000060:
                // Subtracts the amount stored when 2000060 was applied in this slot.
                Gobj.GetComponent<HeroShuXing>().attak -= Gobj.GetComponent<BUFF>().buffZhi1[weizhi];

                break;
            case 2000061:
                // Gives back jinengssxiaoguo of jianshangjiacheng on each living unit of the side
                // opposite the target, mirroring how 2000061 took it.
                if (Gobj.GetComponent<HeroShuXing>().tawei < 5)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        if (ZhanDou.zhandouScrips.taweiDirenDeadbool[j] == false)
                        {
                            ZhanDou.zhandouScrips.direnPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng += shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                        }

                    }
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                    {
                        if (ZhanDou.zhandouScrips.taweiHeroDeadbool[j]==false)
                        {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[j].GetComponent<HeroShuXing>().jianshangjiacheng += shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo;
                        }

                    }
                }




                break;
            case 2000067:
                // The negated FangyuZengjia call undoes 2000067.
                Gobj.GetComponent<HeroShuXing>().FangyuZengjia(-shijiafang.GetComponent<HeroShuXing>().fangyuMax * shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                break;
            case 2000072:
                // The negated call undoes 2000072.
                Gobj.GetComponent<HeroShuXing>().ZengJiaShanghaiJiacheng(-shijiafang.GetComponent<HeroShuXing>().jinengssxiaoguo);
                break;
        }

    }


}
