/*
 * Seeds saved base stats for each hero prefab the first time the game runs. Start checks a saved
 * flag; if it is unset, ChushiHua walks TaWei.taweiScipts.heroPrefs and reads each prefab's
 * HeroShuXing.heroid. It picks that hero's row from a hard-coded switch and hands it to
 * ChushiShuXingBaocun, which writes each stat to PlayerPrefs under a key made of the id followed
 * by a stat name. Start reads TaWei.taweiScipts and ChushiShuXingBaocun reads
 * ShuXingDuQu.shuxingduqu, so both static references must be set before this component's Start
 * runs.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class HeroShuXingChuShi : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake; if several instances exist, it holds whichever woke last.
    /// </summary>
    public static HeroShuXingChuShi heroshuxingChushi;
    public int heroid;
    public int pinzhi;//品质
    public int attak;
    public int fangyu;
    public int hp;
    public int hpChengzhang;
    public int speed;//速度
    public int baoji;
    public int baojishanghai;
    public int dikang;
    public int pugongID;//普工ID
    public int pugongp1;//普工计算_p1
    public int pugongp2;//普工计算_p2
    public int pugongp3;//普工计算_p3
    public int pugongp4;//普工计算_p4
    public int pugongp5;//普工计算_p5
    public int pugongp6;//普工计算_p6
    public int pugongLevel;//普工等级
    public int beidongID;//背景技能_被动
    public int beidongLevel;
    public int jinengID;//技能ID
    public int jinengLevel;
    public float gongjiChushi;//攻击增幅
    public float gongjiJiejiacheng;
    public float tupo;//突破
    public int[] gongjiLevels;//5各等级攻击力
    public float[] zbgongjiJies;
    public int[] zbgongjiLevels;//5个装备要求等级
    public void Awake()
    {
        heroshuxingChushi = this;
    }
    public void Start()
    {
        // GetInt yields 0 when the key has never been saved, so a fresh install runs the seeding.
        // The flag matters because ChushiHua overwrites every listed hero's stats and resets its
        // Yongyou value to 0, which would undo any later changes on each launch.
        if (PlayerPrefs.GetInt("shuxingchushihua") == 0)
        {
            ChushiHua();
            // Set only after ChushiHua returns, so if seeding throws partway, the next Start seeds
            // again from the beginning.
            PlayerPrefs.SetInt("shuxingchushihua", 1);
        }
        else
        {
            print("已经初始化过了");
        }

    }
    public void ChushiHua()
    {
        // Each prefab must carry a HeroShuXing component; if GetComponent finds none it returns
        // null and reading heroid throws.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            int heroidInt = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
            // Arguments are attack, HP, defense, speed, star level, crit, crit damage and quality.
            // Star level, crit and crit damage are 0, 1000 and 15000 in every row. Quality follows
            // the id's third digit: 301xxxx rows pass 1, 302xxxx pass 2, 303xxxx pass 3 and
            // 304xxxx pass 4. An id with no case gets no saved stats and no log output.
            switch (heroidInt)
            {
                case 3010001:
                    // For example, hero 3010001 stores 94.2 under "3010001Attak", 985 under
                    // "3010001HP", 23.4 under "3010001Fangyu" and 120 under "3010001Speed".
                    ChushiShuXingBaocun(heroidInt,94.2f,985,23.4f,120f,0,1000,15000,1);
                    break;
                case 3010002:
                    ChushiShuXingBaocun(heroidInt, 86.8f, 985, 21.6f, 115, 0, 1000, 15000, 1);

                    break;
                case 3010003:
                    ChushiShuXingBaocun(heroidInt, 40.2f, 2105, 32.4f, 100, 0, 1000, 15000,1);
                    break;
                case 3010004:
                    ChushiShuXingBaocun(heroidInt, 49.3f, 1738, 29.7f, 100, 0, 1000, 15000, 1);
                    break;
                case 3010005:
                    ChushiShuXingBaocun(heroidInt, 86.8f, 986, 21.6f, 111, 0, 1000, 15000, 1);
                    break;
                case 3010006:
                    ChushiShuXingBaocun(heroidInt, 100f, 864, 18, 108, 0, 1000, 15000, 1);
                    break;
                case 3020001:
                    ChushiShuXingBaocun(heroidInt, 105f, 838, 18.3f, 109, 0, 1000, 15000, 2);
                    break;
                case 3020002:
                    ChushiShuXingBaocun(heroidInt, 98f, 915.8f, 18.5f, 109, 0, 1000, 15000, 2);
                    break;
                case 3020003:
                    ChushiShuXingBaocun(heroidInt, 95.1f, 1024.4f, 21.5f, 121f, 0, 1000, 15000, 2);
                    break;
                case 3020004:
                    ChushiShuXingBaocun(heroidInt, 83.3f, 1063.8f, 21f, 116, 0, 1000, 15000, 2);
                    break;
                case 3020005:
                    ChushiShuXingBaocun(heroidInt, 48.3f, 1877, 28.8f, 101, 0, 1000, 15000, 2);
                    break;
                case 3020006:
                    ChushiShuXingBaocun(heroidInt, 81.7f, 1144.8f, 23.6f, 105, 0, 1000, 15000, 2);
                    break;
                case 3020007:
                    ChushiShuXingBaocun(heroidInt, 95.5f, 1063.8f, 20.9f, 112, 0, 1000, 15000, 2);
                    break;
                case 3020008:
                    ChushiShuXingBaocun(heroidInt, 106f, 933.1f, 17.4f, 109, 0, 1000, 15000, 2);
                    break;
                case 3020009:
                    ChushiShuXingBaocun(heroidInt, 103f, 933.1f, 17.4f, 109, 0, 1000, 15000, 2);
                    break;
                case 3020010:
                    ChushiShuXingBaocun(heroidInt, 43.5f, 2210, 31.4f, 101, 0, 1000, 15000, 2);
                    break;
                case 3030001:
                    ChushiShuXingBaocun(heroidInt, 105f, 820.8f, 17.1f, 109, 0, 1000, 15000, 3);
                    break;
                case 3030002:
                    ChushiShuXingBaocun(heroidInt, 102f, 812.1f, 16.7f, 109, 0, 1000, 15000, 3);
                    break;
                case 3030003:
                    ChushiShuXingBaocun(heroidInt, 86.7f, 1044, 23.6f, 123f, 0, 1000, 15000, 3);
                    break;
                case 3030004:
                    ChushiShuXingBaocun(heroidInt, 78.1f, 1034.2f, 23.3f, 116f, 0, 1000, 15000, 3);
                    break;
                case 3030005:
                    ChushiShuXingBaocun(heroidInt, 78.5f, 1060, 24.1f, 106, 0, 1000, 15000, 3);
                    break;
                case 3030006:
                    ChushiShuXingBaocun(heroidInt, 50.2f, 1772.7f, 32f, 102, 0, 1000, 15000, 3);
                    break;
                case 3030007:
                    ChushiShuXingBaocun(heroidInt, 85.9f, 1034.2f, 19.9f, 112, 0, 1000, 15000, 3);
                    break;
                case 3030008:
                    ChushiShuXingBaocun(heroidInt, 105f, 829.4f, 18.9f, 109, 0, 1000, 15000, 3);
                    break;
                case 3030009:
                    ChushiShuXingBaocun(heroidInt, 107f, 950.4f, 17.5f, 109, 0, 1000, 15000, 3);
                    break;
                case 3030010:
                    ChushiShuXingBaocun(heroidInt, 108f, 881.3f, 17.6f, 109, 0, 1000, 15000, 3);
                    break;
                case 3030011:
                    ChushiShuXingBaocun(heroidInt, 37.5f, 2147, 35.6f, 102, 0, 1000, 15000, 3);
                    break;
                case 3040001:
                    ChushiShuXingBaocun(heroidInt, 110f, 803.5f, 18f, 110f, 0, 1000, 15000, 4);
                    break;
                case 3040002:
                    ChushiShuXingBaocun(heroidInt, 109f, 820.8f, 19.8f, 110f, 0, 1000, 15000, 4);
                    break;
                case 3040003:
                    ChushiShuXingBaocun(heroidInt, 108f, 881.2f, 17.6f, 110f, 0, 1000, 15000, 4);
                    break;
                case 3040004:
                    ChushiShuXingBaocun(heroidInt, 110f, 794.9f, 20.3f, 110f, 0, 1000, 15000, 4);
                    break;
                case 3040005:
                    ChushiShuXingBaocun(heroidInt, 104f, 777.6f, 19.4f, 108f, 0, 1000, 15000, 4);
                    break;
                case 3040006:
                    ChushiShuXingBaocun(heroidInt, 90.5f, 1034.2f, 27f, 125, 0, 1000, 15000, 4);
                    break;
                case 3040007:
                    ChushiShuXingBaocun(heroidInt, 86.8f, 945.6f, 24.2f, 118, 0, 1000, 15000, 4);
                    break;
                case 3040008:
                    ChushiShuXingBaocun(heroidInt, 88.1f, 1092, 25.8f, 107, 0, 1000, 15000, 4);
                    break;
                case 3040009:
                    ChushiShuXingBaocun(heroidInt, 46.8f, 1772.7f, 33.9f, 104, 0, 1000, 15000, 4);
                    break;
                case 3040010:
                    ChushiShuXingBaocun(heroidInt, 85.1f, 935.7f, 21.1f, 118, 0, 1000, 15000, 4);
                    break;
                case 3040011:
                    ChushiShuXingBaocun(heroidInt, 86.8f, 965.3f, 20.5f, 118, 0, 1000, 15000, 4);
                    break;
                case 3040012:
                    ChushiShuXingBaocun(heroidInt, 43.5f, 2231f, 34f, 100, 0, 1000, 15000, 4);
                    break;
            }
        }
    }
    /// <summary>
    /// Writes one hero's stats to PlayerPrefs. The int id is concatenated to the suffix as its
    /// decimal text, so 3020002 with "Fangyu" becomes the key "3020002Fangyu". Attack, HP, defense
    /// and speed are stored as floats and must be read with GetFloat; quality, star level, crit and
    /// crit damage are stored as ints. Existing values under these keys are overwritten.
    /// </summary>
    void ChushiShuXingBaocun(int heroidInt,float gongji,float hp,float fangyu,float sudu,int xingji,int baoji,int baoshang,int pinzhi)
    {             
        print("英雄为" + heroidInt);
        PlayerPrefs.SetFloat(heroidInt + "Attak",gongji);
        // Logs what ShuXingDuQu returns for this hero with argument 1. It runs after the attack
        // write, so within the same session PlayerPrefs already holds the new attack when it is
        // called.
        print(ShuXingDuQu.shuxingduqu.HeroChushiShuXingDuqu(heroidInt, 1));
        PlayerPrefs.SetFloat(heroidInt + "Fangyu", fangyu);
        PlayerPrefs.SetFloat(heroidInt + "HP", hp);
        PlayerPrefs.SetFloat(heroidInt + "Speed", sudu);
        print("保存的速度为" + sudu);
        PlayerPrefs.SetInt(heroidInt + "Pinzhi", pinzhi);
        PlayerPrefs.SetInt(heroidInt + "Xingji",xingji);
        PlayerPrefs.SetInt(heroidInt + "BaoJi", baoji);
        PlayerPrefs.SetInt(heroidInt + "BaoJiShanghai", baoshang);
        // Every seeded hero starts at 0 here, so rerunning the seeding clears this value for all
        // listed heroes.
        PlayerPrefs.SetInt(heroidInt + "Yongyou", 0);//是否拥有
        print("已经保存好" + heroidInt + "的属性了");
        // Logs the value returned by EnemyGongshiChushiDuqu for this hero with arguments 1f and 1;
        // it runs after all keys for the hero have been written.
        print(heroidInt+"的攻击为:" + ShuXingDuQu.shuxingduqu.EnemyGongshiChushiDuqu(1f, heroidInt, 1));
    }
    public void HeoroMiaoshuXiugai()
    {
      
    }
}
