/*
 * Keeps the buffs on one unit as seven parallel arrays, where one index describes one buff, and
 * moves them through battle phases. BuffShijia adds a new entry or refreshes a matching one from
 * the per-id table in ShuXingDuQu. ZhuangtaiQiehuan records the phase, runs the matching effects
 * through BuffBase and then ticks durations. Expired entries are removed from the shanchu working
 * lists, which are copied from the arrays and walked back to front; the arrays are rebuilt from
 * those lists only when something expired. After any change TuPianBUFF redraws up to eight icons
 * from BuffShuju.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// BUFF搜集类
/// </summary>
public class BUFF : MonoBehaviour
{
    /// <summary>
    /// Buff ids; index i here lines up with index i in every other buff array, so every add and
    /// removal must touch all seven arrays together.
    /// </summary>
    public int[] buffID;
    /// <summary>
    /// Remaining duration per entry; it is reset from ShuXingDuQu.BUFFChixuDuqu when a stack or
    /// refresh hits, and lowered by one on each matching tick.
    /// </summary>
    public int[] buffChixu;
    /// <summary>
    /// Per-entry count, seeded from BUFFCengshuDuqu and raised by one on each stacking application;
    /// it is passed to BuffShanchuXiaoguo on removal.
    /// </summary>
    public int[] buffCengshu;
    /// <summary>
    /// Erase rule per entry: 0 ticks only in phase 1, 1 ticks only in phase 2 and 2 ticks in every
    /// phase; any other value never ticks down.
    /// </summary>
    public int[] buffxiaochu;
    /// <summary>
    /// Object that applied each entry, handed to BuffBase as the source when the effect runs or is
    /// removed.
    /// </summary>
    public GameObject[] bufftianjiaGobs;
    /// <summary>
    /// Per-entry floats that start at 0 for each new entry and are kept aligned with the other
    /// arrays on removal.
    /// </summary>
    public float[] buffZhi1;
    public float[] buffZhi2;
    /// <summary>
    /// Set once BuffShijia has handled an id that already exists; false at the end of the scan
    /// means a new entry is appended.
    /// </summary>
    bool buffBool;
    /// <summary>
    /// Icon slots for the first eight entries; TuPianBUFF needs at least as many slots as the
    /// entries it draws, up to eight.
    /// </summary>
    public Image[] tupianBUFF;
    /// <summary>
    /// Last phase passed to ZhuangtaiQiehuan; BuffChixuPanduan reads this field, not a parameter,
    /// to decide which erase rules apply.
    /// </summary>
    public int zhuangtaiInt;
    //list专享
    public List<int> shanchuList;
    /// <summary>
    /// Working copies of the seven arrays, rebuilt at the start of every tick and check;
    /// BuffShanchu removes from these so the arrays being walked keep their indices until the loop
    /// ends.
    /// </summary>
    public List<int> shanchuChixuList;
    public List<int> shanchuCengshuList;
    public List<int> shanchuXiaochuList;
    public List<GameObject> shanchuGOBList;
    public List<float> shanchuZhi1;
    public List<float> shanchuzhi2;

    public void Start()
    {
        // Hides every icon slot until the first TuPianBUFF call fills them.
        for (int i = 0; i < tupianBUFF.Length; i++)
        {
            tupianBUFF[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 状体切换
    /// </summary>
    /// <param name="zhuangtai"></param>
    public void ZhuangtaiQiehuan(int zhuangtai)
    {
        print("buff状态切换了");
        // Effects that trigger on this phase run before durations tick, so a buff that expires
        // during this phase still fires once in it; phases 1 and 2 tick only entries with erase
        // rule 0 and 1 respectively, plus rule 2.
        zhuangtaiInt = zhuangtai;
        Buffchufa(zhuangtaiInt);
        BuffChixuJianshao(zhuangtaiInt);
    }
    /// <summary>
    /// 施加BUFF
    /// </summary>
    /// <param name="buffid">触发所有的条件</param>
    public void BuffShijia(int buffid, GameObject shijiafang)
    {

        print("施加BUFFid为" + buffid);
        print("BUFF长度为" + buffID.Length);
        print("buff触发为" + ShuXingDuQu.shuxingduqu.BuffChufa(buffid));
        //判断叠加状态
        buffBool = false;
        // Copy of the ids taken before any change; appending to it and converting back is how the
        // id array grows by one.
        List<int> buffIDlist = new List<int>(buffID);//原本的长度

        if (buffID.Length != 0)
        {
            for (int i = 0; i < buffID.Length; i++)
            {

                // Only the first entry with this id is refreshed, and only when the table gives
                // stack mode 1 or 2; with any other mode the scan goes on and a further entry with
                // the same id is appended.
                if (buffid == buffID[i])
                {
                    //叠加
                    if (ShuXingDuQu.shuxingduqu.BUFFDiejiaDuqu(buffid) == 1)
                    {
                        // Stack mode 1: the duration restarts, the count rises by one and the
                        // effect runs at once for index i, so an entry with count 1 and 2 turns
                        // left becomes count 2 with the full table duration.
                        buffChixu[i] = ShuXingDuQu.shuxingduqu.BUFFChixuDuqu(buffid);//持续时间恢复
                        buffCengshu[i] = buffCengshu[i] + 1;
                        buffBool = true;
                        BuffBase.buffbaseScirpts.BUFFZhixing(buffid, gameObject, shijiafang, i);
                        print("叠加了");
                   
                        TuPianBUFF();
                        break;
                    }
                    //续时
                    else if (ShuXingDuQu.shuxingduqu.BUFFDiejiaDuqu(buffid) == 2)
                    {
                        // Stack mode 2: only the duration restarts; the count stays and no effect
                        // runs.
                        buffChixu[i] = ShuXingDuQu.shuxingduqu.BUFFChixuDuqu(buffid);//持续时间恢复
                        buffBool = true;
                        TuPianBUFF();
                        break;
                    }


                }


            }
            //ID不相等添加
            if (buffBool == false)
            {
                {

                    // New entry: each array is copied to a list, given one element and turned back
                    // into an array, so the new buff sits at the last index of every array.
                    buffBool = true;
                    buffIDlist.Add(buffid);
                    buffID = buffIDlist.ToArray();
                    print(buffID.Length);
                    List<int> buffChixulist = new List<int>(buffChixu);
                    buffChixulist.Add(ShuXingDuQu.shuxingduqu.BUFFChixuDuqu(buffid));
                    buffChixu = buffChixulist.ToArray();
                    List<int> buffCengshulist = new List<int>(buffCengshu);
                    buffCengshulist.Add(ShuXingDuQu.shuxingduqu.BUFFCengshuDuqu(buffid));
                    print(ShuXingDuQu.shuxingduqu.BUFFCengshuDuqu(buffid));
                    buffCengshu = buffCengshulist.ToArray();
                    List<int> buffxiaochulist = new List<int>(buffxiaochu);
                    buffxiaochulist.Add(ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(buffid));
                    buffxiaochu = buffxiaochulist.ToArray();
                    List<GameObject> bufftianjiaGobslist = new List<GameObject>(bufftianjiaGobs);
                    bufftianjiaGobslist.Add(shijiafang);
                    bufftianjiaGobs = bufftianjiaGobslist.ToArray();
                    List<float> buffZhi1list = new List<float>(buffZhi1);
                    // The two float slots start at 0 for the new entry.
                    buffZhi1list.Add(0);
                    buffZhi1 = buffZhi1list.ToArray();
                    List<float> buffZhi2list = new List<float>(buffZhi2);
                    buffZhi2list.Add(0);
                    buffZhi2 = buffZhi2list.ToArray();
                    //如果是禁用状态触发禁用（强制触发）,已经出现的禁用情况
                    if (ShuXingDuQu.shuxingduqu.BuffChufa(buffid) == 9)
                    {
                        // Trigger code 9 fires the effect immediately at the new last index, then
                        // BuffChixuPanduan removes any entry whose duration is already zero or
                        // below under the current phase.
                        BuffQiangzhiChufa(buffid, shijiafang, buffID.Length - 1);
                        BuffChixuPanduan(shijiafang);
                    }
                    TuPianBUFF();
                    print("目前buff数量" + buffCengshu.Length);
                    return;
                }


            }
        }
        else
        {
            // Empty arrays: the id cannot be present, so the entry is appended directly with the
            // same steps as above and lands at index 0.
            buffBool = true;
            buffIDlist.Add(buffid);
            buffID = buffIDlist.ToArray();
            print(buffID[0]);
            List<int> buffChixulist = new List<int>(buffChixu);
            buffChixulist.Add(ShuXingDuQu.shuxingduqu.BUFFChixuDuqu(buffid));
            buffChixu = buffChixulist.ToArray();
            List<int> buffCengshulist = new List<int>(buffCengshu);
            buffCengshulist.Add(ShuXingDuQu.shuxingduqu.BUFFCengshuDuqu(buffid));
            print(ShuXingDuQu.shuxingduqu.BUFFCengshuDuqu(buffid));
            buffCengshu = buffCengshulist.ToArray();
            List<int> buffxiaochulist = new List<int>(buffxiaochu);
            buffxiaochulist.Add(ShuXingDuQu.shuxingduqu.BUFFXiaochuDuqu(buffid));
            buffxiaochu = buffxiaochulist.ToArray();
            List<GameObject> bufftianjiaGobslist = new List<GameObject>(bufftianjiaGobs);
            bufftianjiaGobslist.Add(shijiafang);
            bufftianjiaGobs = bufftianjiaGobslist.ToArray();
            List<float> buffZhi1list = new List<float>(buffZhi1);
            buffZhi1list.Add(0);
            buffZhi1 = buffZhi1list.ToArray();
            List<float> buffZhi2list = new List<float>(buffZhi2);
            buffZhi2list.Add(0);
            buffZhi2 = buffZhi2list.ToArray();
            //如果是禁用状态触发禁用（强制触发）
            if (ShuXingDuQu.shuxingduqu.BuffChufa(buffid) == 9)
            {
                // Here the forced trigger and the check work on index 0, the only entry.
                BuffQiangzhiChufa(buffid, shijiafang, buffID.Length - 1);
                BuffChixuPanduan(shijiafang);
            }
               
            TuPianBUFF();
            print("目前buff数量" + buffCengshu.Length);
        }
    }
    /// <summary>
    /// 强制触发
    /// </summary>
    /// <param name="buffid">BuffID</param>
    /// <param name="shijiafang">施加目标</param>
    /// <param name="weizhi">buff在数组中所在的位置</param>
    public void BuffQiangzhiChufa(int buffid, GameObject shijiafang,int weizhi)
    {
        print("强制触发" + buffid);
        // Runs the effect for index weizhi, then ticks with phase 99, which matches only erase rule 2,
        // so those durations drop by one per forced trigger.
        BuffBase.buffbaseScirpts.BUFFZhixing(buffid, gameObject, shijiafang, weizhi);
        // That tick rebuilds the shared working lists; a tick that reached here from its own walk
        // (trigger code 10) gets its lists back, with the removals it has already queued.
        List<int> waiList = shanchuList, waiChixuList = shanchuChixuList;
        List<int> waiCengshuList = shanchuCengshuList, waiXiaochuList = shanchuXiaochuList;
        List<GameObject> waiGOBList = shanchuGOBList;
        List<float> waiZhi1 = shanchuZhi1, waizhi2 = shanchuzhi2;
        BuffChixuJianshao(99);
        shanchuList = waiList;
        shanchuChixuList = waiChixuList;
        shanchuCengshuList = waiCengshuList;
        shanchuXiaochuList = waiXiaochuList;
        shanchuGOBList = waiGOBList;
        shanchuZhi1 = waiZhi1;
        shanchuzhi2 = waizhi2;
    }



    /// <summary>
    /// BUFF触发
    /// </summary>
    /// <param name="buffchufa"></param>
    public void Buffchufa(int buffchufa)
    {
        if (buffID.Length != 0)
        {
            for (int i = 0; i < buffID.Length; i++)
            {
                // Runs the effect of every entry whose table trigger code equals the given phase,
                // passing this unit, the entry's source object and its index.
                if (buffchufa == ShuXingDuQu.shuxingduqu.BuffChufa(buffID[i]))
                {
                    print("普通触发" + buffID[i]);
                    BuffBase.buffbaseScirpts.BUFFZhixing(buffID[i], gameObject, bufftianjiaGobs[i],i);
                }
            }
        }
    }
    /// <summary>
    /// 持续时间减少 
    /// </summary>
    public void BuffChixuJianshao(int zhuangtaiInt)
    {
        // Records whether any entry expired, so the arrays are rebuilt and the icons redrawn only
        // in that case.
        bool shanchuBoll = false;
        print("执行1");
        print(buffID.Length);
        // The working lists are rebuilt from the arrays on every call, including the phase-99 tick
        // started from BuffQiangzhiChufa.
        shanchuList = new List<int>(buffID);
        shanchuChixuList = new List<int>(buffChixu);
        shanchuCengshuList = new List<int>(buffCengshu);
        shanchuXiaochuList = new List<int>(buffxiaochu);
        shanchuGOBList = new List<GameObject>(bufftianjiaGobs);
        shanchuZhi1 = new List<float>(buffZhi1);
        shanchuzhi2 = new List<float>(buffZhi2);
        if (buffID.Length != 0)
        {
            // Walks from the last index down so that removing index i from the working lists
            // leaves every lower index, still to be visited, pointing at the same buff as in the
            // arrays.
            for (int i = buffID.Length - 1; i > -1; i--)
            {
                print("执行2");
                print(i);

                print("buff" + buffID[i] + "的消除状态为" + buffxiaochu[i]);
                print(zhuangtaiInt);

                // Example: an entry with rule 0 and duration 2 drops to 1 in phase 1, is untouched
                // in phase 2, and reaches 0 and is removed at the next phase 1.
                if (buffxiaochu[i] == 0 && zhuangtaiInt == 1)
                {
                    // The decrement is written to both the array and the working list, so the
                    // value survives whether or not the arrays are rebuilt afterwards.
                    buffChixu[i] = buffChixu[i] - 1;
                    shanchuChixuList[i] = buffChixu[i];
                    print(buffChixu[i] + "持续时间剩余");
                    // Removal happens only when this decrement lands exactly on 0.
                    if (buffChixu[i] == 0)
                    {
                         int chufa= ShuXingDuQu.shuxingduqu.BuffChufa(buffID[i]);
                         print("触发时机为" + chufa);
                        // Trigger code 10 runs the effect one last time through the forced path
                        // before the entry is removed.
                        if (chufa==10)
                        {
                            BuffQiangzhiChufa(buffID[i],bufftianjiaGobs[i],i);
                        }
    
                        shanchuBoll = true;
                        // The entry leaves the working lists only; the arrays keep it until the
                        // loop ends, so later iterations still read valid data at lower indices.
                        BuffShanchu(i, bufftianjiaGobs[i]);
                        print("已经删除");
                    }
                    else
                    {
                        print("持续时间还有");
                    }
                }
                else if (buffxiaochu[i] == 1 && zhuangtaiInt == 2)
                {
                    // Rule 1 follows the same steps as rule 0, but only in phase 2.
                    buffChixu[i] = buffChixu[i] - 1;
                    shanchuChixuList[i] = buffChixu[i];
                    print(buffChixu[i] + "持续时间剩余");
                    if (buffChixu[i] == 0)
                    {
                        int chufa = ShuXingDuQu.shuxingduqu.BuffChufa(buffID[i]);
                        print("触发时机为" + chufa);
                        if (chufa == 10)
                        {
                            BuffQiangzhiChufa(buffID[i], bufftianjiaGobs[i], i);
                        }
                        shanchuBoll = true;
                        BuffShanchu(i, bufftianjiaGobs[i]);
                        print("已经删除");
                    }
                    else
                    {
                        print("持续时间还有");
                    }
                }
                else if (buffxiaochu[i] == 2)
                {
                    // Rule 2 ticks whatever the phase, including phase 99 from a forced trigger.
                    buffChixu[i] = buffChixu[i] - 1;
                    shanchuChixuList[i] = buffChixu[i];
                    print(buffChixu[i] + "持续时间剩余");
                    if (buffChixu[i] == 0)
                    {
                        int chufa = ShuXingDuQu.shuxingduqu.BuffChufa(buffID[i]);
                        print("触发时机为" + chufa);
                        if (chufa == 10)
                        {
                            BuffQiangzhiChufa(buffID[i], bufftianjiaGobs[i], i);
                        }
 
                        shanchuBoll = true;
                        BuffShanchu(i, bufftianjiaGobs[i]);
                        print("已经删除");
                    }
                    else
                    {
                        print("持续时间还有");
                    }
                }

            }



            if (shanchuBoll)
            {
                // Writes the working lists back, dropping every expired entry in one step, then
                // redraws the icons.
                buffID = shanchuList.ToArray();
                buffChixu = shanchuChixuList.ToArray();
                buffCengshu = shanchuCengshuList.ToArray();
                buffxiaochu = shanchuXiaochuList.ToArray();
                bufftianjiaGobs = shanchuGOBList.ToArray();
                buffZhi1 = shanchuZhi1.ToArray();
                buffZhi2 = shanchuzhi2.ToArray();
                TuPianBUFF();
                shanchuBoll = false;

            }
        }
    }


    /// <summary>
    /// 检查持续时间
    /// </summary>
    public void BuffChixuPanduan(GameObject shifangfang)
    {
        bool shanchuBoll = false;
        print("执行1");
        print(buffID.Length);
        shanchuList = new List<int>(buffID);
        shanchuChixuList = new List<int>(buffChixu);
        shanchuCengshuList = new List<int>(buffCengshu);
        shanchuXiaochuList = new List<int>(buffxiaochu);
        shanchuGOBList = new List<GameObject>(bufftianjiaGobs);
        shanchuZhi1 = new List<float>(buffZhi1);
        shanchuzhi2 = new List<float>(buffZhi2);
        if (buffID.Length != 0)
        {
            // Same back-to-front walk as the tick, so removals keep lower indices valid.
            for (int i = buffID.Length - 1; i > -1; i--)
            {
       
                print("执行2");
                print(i);
          
                // Removes when the erase rule matches the current phase as in the tick (rule 0 in
                // phase 1, rule 1 in phase 2, rule 2 always) and the duration is zero or less;
                // unlike the tick, nothing is decremented.
                if ((buffxiaochu[i] == 0 && zhuangtaiInt == 1) || (buffxiaochu[i] == 1 && zhuangtaiInt == 2)
                    || buffxiaochu[i] == 2)
                {
              
                    print(buffChixu[i] + "持续时间剩余");
                    // Uses zero or less, so an entry that is already below zero is still removed
                    // here.
                    if (buffChixu[i] <= 0)
                    {
                        shanchuBoll = true;
                        BuffShanchu(i, bufftianjiaGobs[i]);
                        print("已经删除");
                    }
                    else
                    {
                        print("持续时间还有");
                    }
                }
   

            }



            if (shanchuBoll)
            {
                // Same write-back as the tick; nothing was decremented, so the surviving durations
                // are unchanged.
                buffID = shanchuList.ToArray();
                buffChixu = shanchuChixuList.ToArray();
                buffCengshu = shanchuCengshuList.ToArray();
                buffxiaochu = shanchuXiaochuList.ToArray();
                bufftianjiaGobs = shanchuGOBList.ToArray();
                buffZhi1 = shanchuZhi1.ToArray();
                buffZhi2 = shanchuzhi2.ToArray();
                TuPianBUFF();
                shanchuBoll = false;

            }
        }
    }
    ///<param name="i">i是第几个debff</param>
    ///<param name="shijiafang">从列表里面删除并不会删除施法方，所以需额外传递</param>
    public void BuffShanchu(int i,GameObject shijiafang)
    {
        print(i);
        print("此时长度为" + shanchuList.Count);
        print("删除的buff为" + shanchuList[i]);
        // Needs the working lists built by a tick or check first. The removal effect gets the id,
        // this unit, the source object, the entry's count from buffCengshu and its index; index i
        // still matches the arrays because removals run back to front.
        BuffBase.buffbaseScirpts.BuffShanchuXiaoguo(shanchuList[i], gameObject, shijiafang, buffCengshu[i], i);
        // Removes index i from all seven working lists so they stay aligned.
        shanchuList.RemoveAt(i);
        shanchuChixuList.RemoveAt(i);
        shanchuCengshuList.RemoveAt(i);
        shanchuXiaochuList.RemoveAt(i);
        shanchuGOBList.RemoveAt(i);
        shanchuZhi1.RemoveAt(i);
        shanchuzhi2.RemoveAt(i);
    }
    /// <summary>
    /// 图片BUFF增加和删除
    /// </summary>
    public void TuPianBUFF()
    {
        print(buffID.Length);
        for (int i = 0; i < tupianBUFF.Length; i++)
        {
            // Clears every slot first, so icons of removed buffs disappear and the remaining ones
            // follow their new indices.
            tupianBUFF[i].sprite = null;
            tupianBUFF[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < buffID.Length; i++)
        {
            // Only indices 0 to 7 get an icon; entries from index 8 on stay in the arrays but are
            // not drawn.
            if (i <= 7)
            {
                print("buff长度为" + buffID.Length);
                print(buffID[i]);
                print("i的值" + i);
                switch (buffID[i])
                {

                    // Id 0 clears the sprite but leaves the slot hidden.
                    case 0:
                        tupianBUFF[i].sprite = null;
                        break;
                    // Ids 2000001 to 2000005 map to sprites 0 to 4 in order.
                    case 2000001:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[0];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000002:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[1];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000003:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[2];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000004:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[3];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000005:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[4];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    // Ids 2000006 to 2000019 all share sprite 5.
                    case 2000006:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000007:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000008:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000009:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000010:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000011:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000012:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000013:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000014:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000015:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000016:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000017:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000018:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    case 2000019:
                        tupianBUFF[i].sprite = BuffShuju.buffshuju.tupianBUFF[5];
                        tupianBUFF[i].gameObject.SetActive(true);
                        break;
                    // Any other id leaves its slot hidden, so an unlisted buff takes up an index
                    // without showing an icon.
                    default:
                        break;
                }
            }
        }
    }

}
