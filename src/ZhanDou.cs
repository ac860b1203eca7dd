/*
 * Runs a turn-based fight between five player slots (taWeiHeroPfbs, global slots 0–4) and five
 * enemy slots (direnPfbs, global slots 5–9), and other scripts reach it through the static
 * zhandouScrips instance. ZhandouKaishi starts a fight with timed Invoke calls: first slot
 * counting, then round setup and speed sorting, then the first turn. ChushouDengdai walks
 * chushoupaixu one position at a time. Zhandou and the SkillAttack coroutine then choose between a
 * skill, when the side has enough souls and the unit's cooldown is at zero, and a normal attack on
 * the first living opponent. After all ten positions a round ends, souls grow and the order is
 * sorted again, for up to ten rounds. ThisDead updates the living counts and dead flags that every
 * turn and target search reads, and a wiped side ends the fight after a short delay.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ZhanDou : MonoBehaviour
{
    /// <summary>
    /// Holds the last instance whose Awake ran; ThisDead and other scripts reach the fight through
    /// it.
    /// </summary>
    public static ZhanDou zhandouScrips;


    public GameObject[] zhongjianGOBS;
    /// <summary>
    /// Player units by slot 0–4; a null entry is an empty slot, which TaweiHuoqu flags as dead.
    /// </summary>
    public GameObject[] taWeiHeroPfbs;
    /// <summary>
    /// Enemy units by side-local slot 0–4; the turn order and ZhuangtaiXiugai address them as
    /// global slots 5–9.
    /// </summary>
    public GameObject[] direnPfbs;


    //    存活的人
    public int[] damageHeroZongs;
    public int[] damageHeroDanciZongs;
    public int shanghaiZongTongjiInt;
    /// <summary>
    /// Living counts per side; both must stay above zero for ChushouDengdai to start another turn,
    /// and ThisDead lowers one of them by one per death.
    /// </summary>
    public int cunhuoDirenShu;
    public int cunhuoHeroShu;
    /// <summary>
    /// True for an empty or dead slot; turns, target searches, cooldown ticks and state changes all
    /// skip such slots.
    /// </summary>
    public bool[] taweiHeroDeadbool;
    public bool[] taweiDirenDeadbool;

    /// <summary>
    /// True once the unit at that side-local slot has acted this round; the flags are cleared for
    /// living units when the round ends.
    /// </summary>
    public bool[] taweiHeroChushouBool;
    public bool[] taweiDirenChushouBool;


    //    回合数
    public int zhuangtaiShiji;
    /// <summary>
    /// Round counter; finishing round 10 with both sides still standing loses the fight.
    /// </summary>
    public int huihe;

    /// <summary>
    /// Player souls, capped at 10 when a round adds to them; a unit casts its skill only when its
    /// side's count reaches the skill's cost. linghuoDiRen plays the same role for the enemy side.
    /// </summary>
    public int linghuo;
    public int linghuoDiRen;
    public Text direnLinghuoText;

    /// <summary>
    /// Speeds sorted fastest first, kept in step with chushoupaixu, which holds the global slot
    /// (0–9) of the unit at each position; chushoujuti is the position now acting.
    /// </summary>
    public float[] chushousudu;
    public int[] chushoupaixu;
    public int chushoujuti;

    public Image[] linghuoImage;
    public Text linghuoText;

//    出手细节控制变量
    public float[] zhandouSuduFlts;
    /// <summary>
    /// zhandouSuduFlts holds the active timings, and element 0 is the wait before each unit acts;
    /// it is filled element by element from one of these two sets, so each set must be at least as
    /// long.
    /// </summary>
    public float[] zhandouSudu1Flts;
    public float[] zhandouSudu2Flts;
    /// <summary>
    /// 1 for normal speed and 2 for fast, derived from the saved ZhandouSuduJiax preference (0 or
    /// 1).
    /// </summary>
    public int zhandouSudu = 1;
    public Image zhandoujiasuImage;
    public Sprite[] zhandoujiasuSprite;


    /// <summary>
    /// Sizes the turn-order arrays, damage arrays and acted flags; the dead flags are not sized
    /// here and are indexed up to taWeiHeroPfbs.Length.
    /// </summary>
    public void Awake()
    {
        zhandouScrips = this;
        chushousudu = new float[10];
        chushoupaixu = new int[10];
        damageHeroZongs = new int[10];
        damageHeroDanciZongs = new int[10];
        taweiHeroChushouBool = new bool[5];
        taweiDirenChushouBool = new bool[5];
    }

    /// <summary>
    /// Flips the saved preference between 0 and 1, swaps the button sprite to match and loads the
    /// matching timing set; a running fight uses the new wait from the next SkillAttack on.
    /// </summary>
    public void ZhandouJiaSuJiansu()
    {
        // Any saved value other than 0 counts as fast, so the toggle returns to normal and stores
        // 0.
        if (PlayerPrefs.GetInt("ZhandouSuduJiax") == 0)
        {
            zhandouSudu = 2;
            PlayerPrefs.SetInt("ZhandouSuduJiax", 1);
            zhandoujiasuImage.sprite = zhandoujiasuSprite[1];
        }
        else
        {
            zhandouSudu = 1;
            PlayerPrefs.SetInt("ZhandouSuduJiax", 0);
            zhandoujiasuImage.sprite = zhandoujiasuSprite[0];
        }

        if (zhandouSudu == 1)
        {
            for (int i = 0; i < zhandouSuduFlts.Length; i++)
            {
                zhandouSuduFlts[i] = zhandouSudu1Flts[i];
            }
        }
        else
        {
            for (int i = 0; i < zhandouSuduFlts.Length; i++)
            {
                zhandouSuduFlts[i] = zhandouSudu2Flts[i];
            }
        }
    }


    /// <summary>
    /// Reads the preference without changing it. The timeline then runs TaweiHuoqu at 1.1 s and
    /// Kaishi at 1.6 s; Kaishi schedules ChuShouPailieChushi 1.5 s later (3.1 s), and the first
    /// ChushouDengdai runs at 3.5 s, so the counts and the order exist before the first turn.
    /// </summary>
    public void ZhandouKaishi()
    {
        if (PlayerPrefs.GetInt("ZhandouSuduJiax") == 0)
        {
            zhandouSudu = 1;
            zhandoujiasuImage.sprite = zhandoujiasuSprite[0];
        }
        else
        {
            zhandouSudu = 2;
            zhandoujiasuImage.sprite = zhandoujiasuSprite[1];
        }

        if (zhandouSudu == 1)
        {
            for (int i = 0; i < zhandouSuduFlts.Length; i++)
            {
                zhandouSuduFlts[i] = zhandouSudu1Flts[i];
            }
        }
        else
        {
            for (int i = 0; i < zhandouSuduFlts.Length; i++)
            {
                zhandouSuduFlts[i] = zhandouSudu2Flts[i];
            }
        }

        // The damage tally starts at zero for each fight.
        shanghaiZongTongjiInt = 0;
        Invoke("TaweiHuoqu", 1.1f);

        for (int i = 0; i < linghuoImage.Length; i++)
        {
            linghuoImage[i].gameObject.SetActive(false);
        }
        Invoke("Kaishi", 1.6f);
        Chushou(3.5f);
    }


    /// <summary>
    /// Every living unit first gets state 0 and then state 1 for round 1. Both sides start with 8
    /// souls, and only the player's soul display is animated, from 0 to 8.
    /// </summary>
    private void Kaishi()
    {
        //重置状态
        zhuangtaiShiji = 0;
        for (int i = 0; i < 10; i++)
        {
            ZhuangtaiXiugai(i, zhuangtaiShiji);
        }

        //回合数
        huihe = 1;
        JieMian.jiemian.TiShiXianShi("第" + huihe + "回合");
        for (int i = 0; i < 10; i++)
        {
            ZhuangtaiXiugai(i, 1);
        }
        linghuo = 8;
        linghuoDiRen = 8;
        LinghuoGengxin(1, 0, 8, true, 0);
        Invoke("ChuShouPailieChushi", 1.5f);
    }

//    灵魂更新
    public void LinghuoGengxin(int tawei, int yuanlinghuo, int xianlinghuo, bool zengjiajianshao, int diwo)
    {
        // Only the player side (diwo 0) clamps the old and new counts to 10 and plays the soul
        // animation; every call refreshes both texts.
        if (diwo == 0)
        {
            if (yuanlinghuo > 10)
            {
                yuanlinghuo = 10;
            }
            if (xianlinghuo > 10)
            {
                xianlinghuo = 10;
            }
            for (int i = linghuoImage.Length - 1; i < yuanlinghuo; i++)
            {
                if (linghuoImage[i].gameObject.activeInHierarchy)
                {
                    linghuoImage[i].gameObject.SetActive(false);
                }
            }
            LinghuoDonghua.linghuodonghuaScript.LinghuoDonghuaxx(tawei, yuanlinghuo, xianlinghuo, zengjiajianshao);
        }

        // The text shows a fixed gain of 5.
        linghuoText.text = "下回合+ " + "<color=red><size=40>" + 5 + "</size></color>";

        direnLinghuoText.text = "" + linghuoDiRen;
    }


    public void HuiheJieshu()
    {
    }

    /// <summary>
    /// Adds a small offset to every unit's speed, from 0.01 for player slot 0 down to 0.001 for
    /// enemy slot 4. For example, two units at speed 5 become 5.01 (slot 0) and 5.009 (slot 1), so
    /// slot 0 sorts first. The offsets are added to sudu itself, so they remain in later rounds'
    /// sorts.
    /// </summary>
    void ChuShouPailieChushi()
    {
        for (int i = 0; i < 10; i++)
        {
            switch (i)
            {
                case 0:
                    if (taWeiHeroPfbs[0] != null)
                    {
                        taWeiHeroPfbs[0].GetComponent<HeroShuXing>().sudu += 0.01f;
                    }
                    continue;
                case 1:
                    if (taWeiHeroPfbs[1] != null)
                    {
                        taWeiHeroPfbs[1].GetComponent<HeroShuXing>().sudu += 0.009f;
                    }
                    continue;
                case 2:
                    if (taWeiHeroPfbs[2] != null)
                    {
                        taWeiHeroPfbs[2].GetComponent<HeroShuXing>().sudu += 0.008f;
                    }
                    continue;
                case 3:
                    if (taWeiHeroPfbs[3] != null)
                    {
                        taWeiHeroPfbs[3].GetComponent<HeroShuXing>().sudu += 0.007f;
                    }
                    continue;
                case 4:
                    if (taWeiHeroPfbs[4] != null)
                    {
                        taWeiHeroPfbs[4].GetComponent<HeroShuXing>().sudu += 0.006f;
                    }
                    continue;
                case 5:
                    if (direnPfbs[0] != null)
                    {
                        direnPfbs[0].GetComponent<HeroShuXing>().sudu += 0.005f;
                    }
                    continue;
                case 6:
                    if (direnPfbs[1] != null)
                    {
                        direnPfbs[1].GetComponent<HeroShuXing>().sudu += 0.004f;
                    }
                    continue;
                case 7:
                    if (direnPfbs[2] != null)
                    {
                        direnPfbs[2].GetComponent<HeroShuXing>().sudu += 0.003f;
                    }
                    continue;
                case 8:
                    if (direnPfbs[3] != null)
                    {
                        direnPfbs[3].GetComponent<HeroShuXing>().sudu += 0.002f;
                    }
                    continue;
                case 9:
                    if (direnPfbs[4] != null)
                    {
                        direnPfbs[4].GetComponent<HeroShuXing>().sudu += 0.001f;
                    }
                    continue;
                default:
                    continue;
            }
        }

        // Sorting runs after the offsets so they already count in round 1.
        ChushouPailieHuihe();
    }


    /// <summary>
    /// Rebuilds the order from current speeds on each call. An empty slot gets speed 0 and sinks
    /// toward the end, where ChushouDengdai and Zhandou pass over it.
    /// </summary>
    public void ChushouPailieHuihe()
    {
        chushousudu = new float[10];
        //        出手重新排列
        for (int i = 0; i < 10; i++)
        {
            chushoupaixu[i] = i;
            if (i < 5)
            {
                if (taWeiHeroPfbs[i] != null)
                {
                    chushousudu[i] = taWeiHeroPfbs[i].GetComponent<HeroShuXing>().sudu;
                }
            }
            else
            {
                if (direnPfbs[i - 5] != null)
                {
                    chushousudu[i] = direnPfbs[i - 5].GetComponent<HeroShuXing>().sudu;
                }
            }
        }

        // Bubble sort from the back that moves the faster of each pair forward and swaps
        // chushoupaixu alongside, so each position keeps its slot. For example, speeds [3, 7] with
        // slots [0, 1] become [7, 3] with [1, 0]. Equal speeds are swapped too, so exact ties can
        // trade places between passes.
        for (int i = 0; i < chushousudu.Length; i++)
        {
            for (int j = chushousudu.Length - 1; j > -1; j--)
            {
                if (j > 0)
                {
                    if (chushousudu[j] >= chushousudu[j - 1])
                    {
                        float sudu = chushousudu[j - 1];
                        chushousudu[j - 1] = chushousudu[j];
                        chushousudu[j] = sudu;

                        int tawei = chushoupaixu[j - 1];
                        chushoupaixu[j - 1] = chushoupaixu[j];
                        chushoupaixu[j] = tawei;
                        print(chushoupaixu[j] + "的出手速度为" + chushousudu[j]);
                    }
                }
            }
        }
    }


    //遍历人物状态

    public void bianli(int zhuangtai)
    {
        // For each player slot not flagged dead, loads its passive by heroid; enemy slots are not
        // visited.
        for (int i = 0; i < taWeiHeroPfbs.Length; i++)
        {
            if (!taweiHeroDeadbool[i])
            {
                ShuXingDuQu.shuxingduqu.BeidongDuqu(taWeiHeroPfbs[i].GetComponent<HeroShuXing>().heroid);
            }
        }
    }


    /// <summary>
    /// Restarts the order at position 0 and re-sorts it without scheduling a turn.
    /// </summary>
    public void ChongzhiChushou()
    {
        chushoujuti = 0;
        ChushouPailieHuihe();
    }

    //**************** 出手       **********
    public void Chushou(float time)
    {
        // Invoke finds the method by its string name, so a rename of ChushouDengdai is not caught
        // at compile time.
        Invoke("ChushouDengdai", time);
    }

    /// <summary>
    /// Handles one position of the turn order. A unit that already acted, or a dead slot, advances
    /// chushoujuti and recurses at once. A unit that acts starts SkillAttack, and this call then
    /// ends; SkillAttack neither advances chushoujuti nor schedules the next turn.
    /// </summary>
    void ChushouDengdai()
    {
        // Once either side is wiped no further turn starts, and yanchipanduanOver settles the
        // result.
        if (cunhuoHeroShu > 0 && cunhuoDirenShu > 0)
        {
            print("这是第" + chushoujuti + "个出手");
            if (chushoujuti < 10)
            {
                print("这是第" + chushoupaixu[chushoujuti] + "个塔位");
                // Positions hold global slots: a value below 5 is a player slot, otherwise the
                // enemy's side-local slot is the value minus 5.
                if (chushoupaixu[chushoujuti] < 5)
                {
                    if (taweiHeroChushouBool[chushoupaixu[chushoujuti]])
                    {
                        chushoujuti += 1;
                        ChushouDengdai();
                    }
                    else
                    {
                        // Highlights the acting slot's material, indexed by global slot 0–9; all
                        // materials go back to black when the round ends.
                        ZhanDouChuShi1.zhandoushuchuScipts.taweiGojMaterials[chushoupaixu[chushoujuti]].color = Color.white;
                        Zhandou(chushoupaixu[chushoujuti]);
                    }
                }
                else
                {
                    if (taweiDirenChushouBool[chushoupaixu[chushoujuti] - 5])
                    {
                        chushoujuti += 1;
                        ChushouDengdai();
                    }
                    else
                    {
                        ZhanDouChuShi1.zhandoushuchuScipts.taweiGojMaterials[chushoupaixu[chushoujuti]].color = Color.white;
                        Zhandou(chushoupaixu[chushoujuti]);
                    }
                }

                print(chushoujuti);
            }
            else
            {
                // All ten positions are done. Every unit gets round-end state 2, and each living
                // unit loses one cooldown point, down to 0, and may act again next round.
                zhuangtaiShiji = 2;
                for (int i = 0; i < 10; i++)
                {
                    ZhuangtaiXiugai(i, zhuangtaiShiji);
                }
                for (int i = 0; i < 5; i++)
                {
                    if (!taweiHeroDeadbool[i])
                    {
                        if (taWeiHeroPfbs[i].GetComponent<HeroShuXing>().jinengLengque > 0)
                        {
                            taWeiHeroPfbs[i].GetComponent<HeroShuXing>().jinengLengque--;
                        }
                        taweiHeroChushouBool[i] = false;
                    }
                    if (!taweiDirenDeadbool[i])
                    {
                        if (direnPfbs[i].GetComponent<HeroShuXing>().jinengLengque > 0)
                        {
                            direnPfbs[i].GetComponent<HeroShuXing>().jinengLengque--;
                        }
                        taweiDirenChushouBool[i] = false;
                    }
                }

                //每回合结束重置出手状态
                for (int i = 0; i < ZhanDouChuShi1.zhandoushuchuScipts.taweiGojMaterials.Length; i++)
                {
                    ZhanDouChuShi1.zhandoushuchuScipts.taweiGojMaterials[i].color = Color.black;
                }
                // Round 10 is the last; finishing it with both sides alive calls TiaoZhanShiBai.
                if (huihe < 10)
                {
                    huihe += 1;
                    // Keeps the old count so the animation runs from it to the new value.
                    int yuanlinghuo = linghuo;
//                灵魂增加哦
                    if (huihe == 2)
                    {
                        // Rounds 2 and 3 add 5 souls to each side and later rounds add 6, capped
                        // at 10. For example, 8 souls left after round 1 become 8 + 5 = 13, stored
                        // as 10, and the animation runs from 8 to 10.
                        linghuo += 5;
                        linghuoDiRen += 5;
                        if (linghuo >= 10)
                        {
                            linghuo = 10;
                        }
                        LinghuoDonghua.linghuodonghuaScript.LinghuoDonghuaxx(0, yuanlinghuo, linghuo, true);
                    }
                    else if (huihe == 3)
                    {
                        linghuo += 5;
                        linghuoDiRen += 5;
                        if (linghuo >= 10)
                        {
                            linghuo = 10;
                        }
                        LinghuoDonghua.linghuodonghuaScript.LinghuoDonghuaxx(0, yuanlinghuo, linghuo, true);
                    }
                    else
                    {
                        linghuo += 6;
                        linghuoDiRen += 6;
                        if (linghuo >= 10)
                        {
                            linghuo = 10;
                        }
                        LinghuoDonghua.linghuodonghuaScript.LinghuoDonghuaxx(0, yuanlinghuo, linghuo, true);
                    }
                    if (linghuoDiRen >= 10)
                    {
                        linghuoDiRen = 10;
                    }
                  
                    direnLinghuoText.text = "" + linghuoDiRen;


                    // New round: every unit gets state 1, the order is rebuilt from current speeds
                    // and the first turn is scheduled 1 s later.
                    zhuangtaiShiji = 1;
                    for (int i = 0; i < 10; i++)
                    {
                        ZhuangtaiXiugai(i, zhuangtaiShiji);
                    }
                    chushoujuti = 0;
                    ChushouPailieHuihe();
                    Chushou(1);
                    JieMian.jiemian.TiShiXianShi("第" + huihe + "回合");
                    print("第" + huihe + "回合");
                }
                else
                {
                    print("战斗结束");
                    JieMian.jiemian.TiaoZhanShiBai();
                }
            }
            
        }

        // Runs after every call, recursive ones included, so these logs can repeat.
        if (cunhuoDirenShu <= 0)
        {
            print("敌人死完了，游戏结束");
        }
        else if (cunhuoHeroShu <= 0)
        {
            print("英雄死完了，游戏结束");
        }
    }

    /// <summary>
    /// Counts the living units on each side and marks empty slots as dead. This lets empty slots be
    /// skipped during turns and never be chosen as targets. It must run before Kaishi and the first
    /// Chushou; ZhandouKaishi schedules it at 1.1s, before those at 1.6s and 3.5s.
    /// </summary>
    public void TaweiHuoqu()
    {
        cunhuoHeroShu = 0;
        cunhuoDirenShu = 0;
        chushoujuti = 0;
        chushousudu = new float[10];
        chushoupaixu = new int[10];
        for (int i = 0; i < taWeiHeroPfbs.Length; i++)
        {
            if (taWeiHeroPfbs[i] != null)
            {
                taweiHeroDeadbool[i] = false;
                cunhuoHeroShu += 1;
                print("存货地人数" + cunhuoHeroShu);
            }
            else
            {
                taweiHeroDeadbool[i] = true;
            }

            if (direnPfbs[i] != null)
            {
                taweiDirenDeadbool[i] = false;
                cunhuoDirenShu += 1;
                print("存货地人数" + cunhuoDirenShu);
            }
            else
            {
                taweiDirenDeadbool[i] = true;
            }
        }

        for (int i = 0; i < 5; i++)
        {
            taweiDirenChushouBool[i] = false;
            taweiHeroChushouBool[i] = false;
        }
    }

    public void Update()
    {
        
    }

    //战斗
    public void Zhandou(int tawei)
    {
        print(tawei);
        // tawei is a global slot 0–9; SkillAttack receives the side-local slot together with the
        // side (0 player, 1 enemy).
        if (tawei < 5)
        {
            if (!taweiHeroDeadbool[tawei])
            {
                print(tawei + "号位出手了");
                StartCoroutine(SkillAttack(tawei, 0));
            }
            else
            {
                print("这大哥死了，轮到下一个出手");
                // A dead or empty slot passes its turn straight to the next position.
                chushoujuti += 1;
                ChushouDengdai();
            }
        }
        else
        {
            if (!taweiDirenDeadbool[tawei - 5])
            {
                print(tawei - 5);
                print(tawei - 5 + "号位,敌方出手了");
                StartCoroutine(SkillAttack(tawei - 5, 1));
            }
            else
            {
                print("这大哥死了，轮到下一个出手");
                chushoujuti += 1;
                ChushouDengdai();
            }
        }
    }


    //普通攻击
    public void Pugong(int tawei, int diwo)
    {
//        传目标为敌方最前排第一个人
        if (diwo == 0)
        {
            // diwo is the attacker's side. The target is the lowest-numbered living opponent slot,
            // and with no living opponent no attack is made.
            for (int i = 0; i < 5; i++)
            {
                if (!taweiDirenDeadbool[i])
                {
                    Skill.skillScipts.pugong(diwo, tawei, i);
                    break;
                }
            }
        }
        else
        {
            for (int i = 0; i < 5; i++)
            {
                if (!taweiHeroDeadbool[i])
                {
                    Skill.skillScipts.pugong(diwo, tawei, i);
                    break;
                }
            }
        }
    }

    //技能攻击
    public IEnumerator SkillAttack(int tawei, int diwo)
    {
        print(diwo);
        print(tawei);
        // Player path: the unit gets state 18 and waits for the first timing of the current speed
        // setting before it picks an action. Souls are not deducted in this method; the cost is
        // passed on to Skill.skillattak.
        if (diwo == 0)
        {
            ZhuangtaiXiugai(tawei, 18);
            yield return new WaitForSeconds(zhandouSuduFlts[0]);
//         如果灵魂数量大于所需要的则释放技能
            int id = taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().heroid;
            // A skill needs enough souls and a cooldown of 0 or below; otherwise the unit falls
            // back to a normal attack.
            if (linghuo >= ShuXingDuQu.shuxingduqu.jinengLinghuoDuqu(id) &&
                taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().jinengLengque <= 0)
            {
                print("丢技能了1");

                // The caster gets state 11 and every other player slot gets 12; ZhuangtaiXiugai
                // ignores empty and dead slots.
                ZhuangtaiXiugai(tawei, 11);
                for (int i = 0; i < 5; i++)
                {
                    if (i != tawei)
                    {
                        ZhuangtaiXiugai(i, 12);
                    }
                }
                taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().JiNengDonghua();
                Skill.skillScipts.skillattak(diwo, tawei, ShuXingDuQu.shuxingduqu.jinengLinghuoDuqu(id));
                taweiHeroChushouBool[tawei] = true;
            }
            else
            {
                // Finds the animation target the same way Pugong picks its target, the first
                // living enemy slot, so both refer to the same unit.
                GameObject pugongMubiao = null;
                for (int i = 0; i < taweiDirenDeadbool.Length; i++)
                {
                    if (!taweiDirenDeadbool[i])
                    {
                        pugongMubiao = direnPfbs[i];
                        break;
                    }
                }
                // With no living enemy the unit is not marked as having acted.
                if (pugongMubiao != null)
                {
                    ZhuangtaiXiugai(tawei, 3);//正在出手状态
                    taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().PuGongDongHua(pugongMubiao,taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().zhiye);
                    Pugong(tawei, diwo);
                    taweiHeroChushouBool[tawei] = true;
                }
                
            }
        }
        else
        {
            // Enemy path, the same as the player path but with slots offset by 5 for state changes
            // and with enemy souls for the cost check.
            ZhuangtaiXiugai(tawei + 5, 18);
            yield return new WaitForSeconds(zhandouSuduFlts[0]);
            int id = direnPfbs[tawei].GetComponent<HeroShuXing>().heroid;
//        抓灵魂放技能没
            if (linghuoDiRen >= ShuXingDuQu.shuxingduqu.jinengLinghuoDuqu(id) &&
                direnPfbs[tawei].GetComponent<HeroShuXing>().jinengLengque <= 0)
            {
                print("丢技能了2");

                ZhuangtaiXiugai(tawei + 5, 11);
                for (int i = 0; i < 5; i++)
                {
                    if (i != tawei)
                    {
                        ZhuangtaiXiugai(i + 5, 12);
                    }
                }
                Skill.skillScipts.skillattak(diwo, tawei, ShuXingDuQu.shuxingduqu.jinengLinghuoDuqu(id));
                direnPfbs[tawei].GetComponent<HeroShuXing>().JiNengDonghua();
                taweiDirenChushouBool[tawei] = true;
            }
            else
            {
                GameObject pugongMubiao = null;
                for (int i = 0; i < taweiHeroDeadbool.Length; i++)
                {
                    if (!taweiHeroDeadbool[i])
                    {
                        pugongMubiao = taWeiHeroPfbs[i];
                        break;
                    }
                }
                if (pugongMubiao != null)
                {
                    ZhuangtaiXiugai(tawei + 5, 3);
                    direnPfbs[tawei].GetComponent<HeroShuXing>().PuGongDongHua(pugongMubiao,direnPfbs[tawei].GetComponent<HeroShuXing>().zhiye);
                    Pugong(tawei, diwo);
                    taweiDirenChushouBool[tawei] = true;
                }
                
            }
        }
    }


    public void ZhuangtaiXiugai(int tawei, int zhuangtai)
    {
        // Takes a global slot, writes the state to HeroShuXing and passes it to
        // BUFF.ZhuangtaiQiehuan; an empty or dead slot is left unchanged.
        if (tawei < 5)
        {
            if (taWeiHeroPfbs[tawei] != null)
            {
                if (!taweiHeroDeadbool[tawei])
                {
                    taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().ZhuangtaiHero = zhuangtai;
                    taWeiHeroPfbs[tawei].GetComponent<BUFF>().ZhuangtaiQiehuan(taWeiHeroPfbs[tawei].GetComponent<HeroShuXing>().ZhuangtaiHero);
                }
            }
        }
        else
        {
            if (direnPfbs[tawei - 5] != null)
            {
                if (!taweiDirenDeadbool[tawei - 5])
                {
                    direnPfbs[tawei - 5].GetComponent<HeroShuXing>().ZhuangtaiHero = zhuangtai;
                    direnPfbs[tawei - 5].GetComponent<BUFF>().ZhuangtaiQiehuan(direnPfbs[tawei - 5].GetComponent<HeroShuXing>().ZhuangtaiHero);
                }
            }
        }
    }
    
/// <summary>
/// diwo 0 means the dead unit is an enemy and 1 a player unit, and taweiInt is its side-local slot.
/// Every unit not yet flagged dead, the dying one included, gets state 17 before the flag is set.
/// The killer's HeroShuXing.tawei is used directly as a 0–9 slot for state 19.
/// </summary>
public    void ThisDead(GameObject danwei, int diwo, int taweiInt, GameObject jishafang)
    {
        // The deactivated object stays in its slot array; only the dead flag keeps it out of later
        // turns and target searches.
        danwei.SetActive(false);
        danwei.GetComponent<ZiDan>().DeadTexiao();
        print("剩余存活敌人数为" + cunhuoDirenShu);
        print("剩余存活英雄数为" + cunhuoHeroShu);
        print(taweiInt);
        for (int i = 0; i < 5; i++)
        {
            ZhuangtaiXiugai(i, 17);
            ZhuangtaiXiugai(i + 5, 17);
        }
        if (diwo == 0)
        {
            
            zhandouScrips.cunhuoDirenShu -= 1;
            taweiDirenDeadbool[taweiInt] = true;

        }
        else
        {
            zhandouScrips.cunhuoHeroShu -= 1;
            taweiHeroDeadbool[taweiInt] = true;

        }
        ZhuangtaiXiugai(jishafang.GetComponent<HeroShuXing>().tawei, 19);
        AllDead(diwo);
    }
    private void AllDead(int diwo)
    {
        // Only the death that empties a side starts the check, so a side wiped at once ends the fight once.
        if ((diwo == 0 ? cunhuoDirenShu : cunhuoHeroShu) == 0)
        {
            StartCoroutine(yanchipanduanOver(diwo));
        }
    }

//    判断死亡
    IEnumerator yanchipanduanOver(int diwo)
    {
        // After 0.8 s the count is checked again, so success or failure is reported only if the
        // side is still empty.
        yield return new WaitForSeconds(0.8f);
        if (diwo == 0)
        {
           
            if (cunhuoDirenShu == 0)
            {
                JieMian.jiemian.TiaoZhanChengGong();
                print("游戏结束，敌方人物死光");
            }
        }
        else
        {
            if (cunhuoHeroShu == 0)
            {
               
                JieMian.jiemian.TiaoZhanShiBai();
                    print(taweiHeroDeadbool[0]);
                    print(taweiHeroDeadbool[1]);
                    print(taweiHeroDeadbool[2]);
                    print(taweiHeroDeadbool[3]);
                    print(taweiHeroDeadbool[4]);
                    print("游戏结束，我方失败");
            }
        }
    }


//技能目标选择
    public GameObject JiNengjiance(int digao, int diwo)
    {
        // diwo 1 searches the enemy array and any other value the player array; digao 0 picks the
        // lowest hp and any other value the highest.
        if (diwo == 1)
        {
//            方1塔位数组
            int[] taweiHp = new int[taweiDirenDeadbool.Length];
            for (int i = 0; i < taweiDirenDeadbool.Length; i++)
            {
                if (!taweiDirenDeadbool[i])
                {
                    taweiHp[i] = (int) direnPfbs[i].GetComponent<HeroShuXing>().hp;
                }
                else
                {
                    // Dead or empty slots get -1 so the positive-hp checks below skip them; a
                    // living unit whose hp truncates to 0 is skipped too.
                    taweiHp[i] = -1;
                }
            }

//            低血量  高血量
            if (digao == 0)
            {
                //low
                int _minhp = 10000000;
                // Starts at slot 0, which is returned when no slot has positive hp. The strict
                // comparison keeps the lowest slot on ties; for example, hp [-1, 300, 120, 120,
                // 500] gives slot 2 for low and slot 4 for high.
                int _minhpint = 0;
                for (int i = 0; i < taweiHp.Length; i++)
                {
                    if (_minhp > taweiHp[i])
                    {
                        if (taweiHp[i] > 0)
                        {
                            _minhpint = i;
                            _minhp = taweiHp[i];
                        }
                    }
                }
//            传低血
                return direnPfbs[_minhpint];
            }
            else
            {
                //high
                int _maxhp = 0;
                int _maxhpint = 0;
                for (int i = 0; i < taweiHp.Length; i++)
                {
                    if (_maxhp < taweiHp[i])
                    {
                        if (taweiHp[i] > 0)
                        {
                            _maxhpint = i;
                            _maxhp = taweiHp[i];
                        }
                    }
                }
//            传高血
                return direnPfbs[_maxhpint];
            }
        }
        else
        {
//方2塔位数组
            int[] taweiHp = new int[taweiHeroDeadbool.Length];
            for (int i = 0; i < taweiHeroDeadbool.Length; i++)
            {
                if (!taweiHeroDeadbool[i])
                {
                    taweiHp[i] = (int) taWeiHeroPfbs[i].GetComponent<HeroShuXing>().hp;
                }
                else
                {
                    taweiHp[i] = -1;
                }
            }

//            低血量  高血量
            if (digao == 0)
            {
                //low
                int _minhp = 10000000;
                // Same search and tie rule on the player array.
                int _minhpint = 0;
                for (int i = 0; i < taweiHp.Length; i++)
                {
                    if (_minhp > taweiHp[i])
                    {
                        if (taweiHp[i] > 0)
                        {
                            _minhpint = i;
                            _minhp = taweiHp[i];
                        }
                    }
                }
//            传低血
                return taWeiHeroPfbs[_minhpint];
            }
            else
            {
                //high
                int _maxhp = 0;
                int _maxhpint = 0;
                for (int i = 0; i < taweiHp.Length; i++)
                {
                    if (_maxhp < taweiHp[i])
                    {
                        if (taweiHp[i] > 0)
                        {
                            _maxhpint = i;
                            _maxhp = taweiHp[i];
                        }
                    }
                }
//            传高血
                return taWeiHeroPfbs[_maxhpint];
            }
        }
    }
}
