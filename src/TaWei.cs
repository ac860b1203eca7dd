/*
 * Keeps the five hero ids of the current lineup, loads and saves them in PlayerPrefs, and spawns
 * one hero clone per tower point. A TaweiZhenrong method picks lineup 1, 2 or 3 and calls
 * TaweiChushi1, which destroys the previous clones, reads that lineup's five keys into
 * tawei0..tawei4, and instantiates the prefab whose HeroShuXing.heroid matches each slot.
 * Taweishangzhen edits a slot in memory. BaoCunZhenRong writes the slots back under the selected
 * lineup's keys, while SheWeiZhanDou and JiemianTaWeiZhenrongBaocun write a separate set of battle
 * keys. The static taweiScipts points at the instance whose Awake ran last.
 */
using UnityEngine;
//塔位管理
public class TaWei : MonoBehaviour
{
    //调用自身
    public static TaWei taweiScipts;

    //塔位的角色
    public int tawei0;
    public int tawei1;
    public int tawei2;
    public int tawei3;
    public int tawei4;

    //所有英雄的预制
    public GameObject[] heroPrefs;
    //塔位的位置
    public GameObject[] taweiPrefs;

    //塔上的英雄克隆体
    public GameObject[] cloneHero;

    //阵容几
    public int zhenrongInt;

    //初始化
    public void Awake()
    {
        taweiScipts = this;
        // The shared prefab list comes from AllImageSpret.allimagesp, so that instance must
        // already be assigned when this Awake runs. Every lookup below reads HeroShuXing from
        // these prefabs, so a prefab without that component makes GetComponent return null and the
        // heroid access throw.
        heroPrefs = AllImageSpret.allimagesp.heroPrefabs;
    }

    public void Start()
    {
        print(PlayerPrefs.GetInt("123"));
    }

    #region 阵容设置
    /// <summary>
    /// The three lineup entry points differ only in the number they store; each then rebuilds the
    /// towers from that lineup's saved keys.
    /// </summary>
    public void TaweiZhenrong1()
    {
        zhenrongInt = 1;
        TaweiChushi1();
    }
    public void TaweiZhenrong2()
    {
        zhenrongInt = 2;
        TaweiChushi1();
    }
    public void TaweiZhenrong3()
    {
        zhenrongInt = 3;
        TaweiChushi1();
    }
    #endregion

    #region 阵容初始化设置
    /// <summary>
    /// 塔位初始化
    /// </summary>
    public void TaweiChushi1()
    {
        //销毁克隆体
        if (cloneHero != null)
        {
            // Destroy takes effect at the end of the frame, so the old clones still exist while
            // the new ones are spawned below. Slots that get no new match keep a reference to the
            // destroyed object.
            for (int i = 0; i < cloneHero.Length; i++)
            {
                Destroy(cloneHero[i]);
            }
        }

        // Each lineup uses its own key block: lineup 1 reads tawei0..tawei4, lineup 2 reads
        // tawei10..tawei14, and lineup 3 reads tawei20..tawei24. A key never written reads as 0.
        // With zhenrongInt outside 1..3 the slot fields keep their current values and the towers
        // are respawned from them.
        if (zhenrongInt == 1)
        {
            tawei0 = PlayerPrefs.GetInt("tawei0");
            tawei1 = PlayerPrefs.GetInt("tawei1");
            tawei2 = PlayerPrefs.GetInt("tawei2");
            tawei3 = PlayerPrefs.GetInt("tawei3");
            tawei4 = PlayerPrefs.GetInt("tawei4");
        }
        else if (zhenrongInt == 2)
        {
            tawei0 = PlayerPrefs.GetInt("tawei10");
            tawei1 = PlayerPrefs.GetInt("tawei11");
            tawei2 = PlayerPrefs.GetInt("tawei12");
            tawei3 = PlayerPrefs.GetInt("tawei13");
            tawei4 = PlayerPrefs.GetInt("tawei14");
        }
        else if (zhenrongInt == 3)
        {
            tawei0 = PlayerPrefs.GetInt("tawei20");
            tawei1 = PlayerPrefs.GetInt("tawei21");
            tawei2 = PlayerPrefs.GetInt("tawei22");
            tawei3 = PlayerPrefs.GetInt("tawei23");
            tawei4 = PlayerPrefs.GetInt("tawei24");
        }

        // Each prefab is tested against the slots in order 0 to 4 and placed in the first slot
        // that matches, so a prefab fills at most one slot; if two slots hold the same id, only
        // the lower one gets a clone. A slot id that matches no prefab leaves that tower empty.
        // cloneHero and taweiPrefs need at least five entries.
        for (int i = 0; i < heroPrefs.Length; i++)
        {

            if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei0)
            {
                cloneHero[0] = Instantiate(heroPrefs[i], taweiPrefs[0].transform.position, Quaternion.identity);
            }
            else if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei1)
            {
                cloneHero[1] = Instantiate(heroPrefs[i], taweiPrefs[1].transform.position, Quaternion.identity);
            }
            else if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei2)
            {
                cloneHero[2] = Instantiate(heroPrefs[i], taweiPrefs[2].transform.position, Quaternion.identity);
            }
            else if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei3)
            {
                cloneHero[3] = Instantiate(heroPrefs[i], taweiPrefs[3].transform.position, Quaternion.identity);
            }
            else if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei4)
            {
                cloneHero[4] = Instantiate(heroPrefs[i], taweiPrefs[4].transform.position, Quaternion.identity);
            }

        }

    }
    #endregion

    #region 上阵
    /// <summary>
    /// Places a hero only into slot 1, and only while that slot holds 0, the empty value; otherwise
    /// the call does nothing. The new id stays in memory until BaoCunZhenRong saves it.
    /// </summary>
    public void Taweishangzhen(int heroid)
    {
        if (tawei1 == 0)
        {
            tawei1 = heroid;
            for (int i = 0; i < heroPrefs.Length; i++)
            {
                if (heroPrefs[i].GetComponent<HeroShuXing>().heroid == tawei1)
                {
                    // This clone uses the prefab's own position and is not stored in cloneHero, so
                    // TaweiChushi1 does not destroy it.
                    Instantiate(heroPrefs[i]);
                }
            }
        }


    }
    #endregion

    #region 保存阵容方法

    public void BaoCunZhenRong()
    {
        // Writes the current in-memory slots under the keys of the lineup chosen by zhenrongInt,
        // which are the same keys TaweiChushi1 reads.
        TaWeiZhenRongBaoCun(tawei0, tawei1, tawei2, tawei3, tawei4);
    }

    #region 设置为战斗

    /// <summary>
    /// Copies the slots to tawei0Zhandou..tawei4Zhandou regardless of zhenrongInt. These battle
    /// keys are shared with JiemianTaWeiZhenrongBaocun, so whichever writes last wins.
    /// </summary>
    public void SheWeiZhanDou()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                PlayerPrefs.SetInt("tawei" + i + "Zhandou", tawei0);
            }
            else if (i == 1)
            {
                PlayerPrefs.SetInt("tawei" + i + "Zhandou", tawei1);
            }
            else if (i == 2)
            {
                PlayerPrefs.SetInt("tawei" + i + "Zhandou", tawei2);
            }
            else if (i == 3)
            {
                PlayerPrefs.SetInt("tawei" + i + "Zhandou", tawei3);
            }
            else if (i == 4)
            {
                PlayerPrefs.SetInt("tawei" + i + "Zhandou", tawei4);
            }
        }
    }

    #endregion

    /// <summary>
    /// 塔位阵容保存方法
    /// </summary>
    /// <param name="tawei1Hero"></param>
    /// <param name="tawei2Hero"></param>
    /// <param name="tawei3Hero"></param>
    /// <param name="tawei4Hero"></param>
    /// <param name="tawei5Hero"></param>
    public void TaWeiZhenRongBaoCun(int tawei1Hero, int tawei2Hero, int tawei3Hero, int tawei4Hero, int tawei5Hero)//保存阵容内容到本地
    {

        // Lineup 1 stores the five arguments under tawei0..tawei4, in argument order.
        if (zhenrongInt == 1)
        {
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    PlayerPrefs.SetInt("tawei" + i, tawei1Hero);
                }
                else if (i == 1)
                {
                    PlayerPrefs.SetInt("tawei" + i, tawei2Hero);
                }
                else if (i == 2)
                {
                    PlayerPrefs.SetInt("tawei" + i, tawei3Hero);
                }
                else if (i == 3)
                {
                    PlayerPrefs.SetInt("tawei" + i, tawei4Hero);
                }
                else if (i == 4)
                {
                    PlayerPrefs.SetInt("tawei" + i, tawei5Hero);
                }

            }
        }
        else if (zhenrongInt == 2)
        {
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    // The parentheses make the offset numeric: for i = 3 this yields tawei13,
                    // while "tawei" + i + 10 would concatenate to tawei310 and miss the key
                    // TaweiChushi1 reads.
                    PlayerPrefs.SetInt("tawei" + (i + 10), tawei1Hero);
                }
                else if (i == 1)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 10), tawei2Hero);
                }
                else if (i == 2)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 10), tawei3Hero);
                }
                else if (i == 3)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 10), tawei4Hero);
                }
                else if (i == 4)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 10), tawei5Hero);
                }

            }

        }
        else if (zhenrongInt == 3)
        {
            // Lineup 3 uses offset 20, so i = 4 writes tawei24. Any zhenrongInt other than 1, 2 or
            // 3 writes nothing.
            for (int i = 0; i < 5; i++)
            {
                if (i == 0)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 20), tawei1Hero);
                }
                else if (i == 1)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 20), tawei2Hero);
                }
                else if (i == 2)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 20), tawei3Hero);
                }
                else if (i == 3)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 20), tawei4Hero);
                }
                else if (i == 4)
                {
                    PlayerPrefs.SetInt("tawei" + (i + 20), tawei5Hero);
                }

            }
        }


    }

    /// <summary>
    /// 界面塔位阵容保存方法
    /// </summary>
    /// <param name="tawei1Hero"></param>
    /// <param name="tawei2Hero"></param>
    /// <param name="tawei3Hero"></param>
    /// <param name="tawei4Hero"></param>
    /// <param name="tawei5Hero"></param>
    public void JiemianTaWeiZhenrongBaocun(int tawei1Hero, int tawei2Hero, int tawei3Hero, int tawei4Hero, int tawei5Hero)//保存阵容内容到本地
    {
        // Writes the five arguments straight to the battle keys and logs each one, without
        // changing the slot fields. Slot order matches argument order, so tawei1Hero goes to
        // tawei0Zhandou.
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                string jianming = "tawei" + i + "Zhandou";
                print("塔位" + i + "的阵容保存为" + tawei1Hero);
                PlayerPrefs.SetInt(jianming, tawei1Hero);
            }
            else if (i == 1)
            {
                string jianming = "tawei" + i + "Zhandou";
                print("塔位" + i + "的阵容保存为" + tawei2Hero);
                PlayerPrefs.SetInt(jianming, tawei2Hero);
            }
            else if (i == 2)
            {
                string jianming = "tawei" + i + "Zhandou";
                print("塔位" + i + "的阵容保存为" + tawei3Hero);
                PlayerPrefs.SetInt(jianming, tawei3Hero);
            }
            else if (i == 3)
            {
                string jianming = "tawei" + i + "Zhandou";
                print("塔位" + i + "的阵容保存为" + tawei4Hero);
                PlayerPrefs.SetInt(jianming, tawei4Hero);
            }
            else if (i == 4)
            {
                string jianming = "tawei" + i + "Zhandou";
                print("塔位" + i + "的阵容保存为" + tawei5Hero);
                PlayerPrefs.SetInt(jianming, tawei5Hero);
            }

        }
    }


    #endregion
}
