/*
 * Builds the buff table that the game reads back from PlayerPrefs. On Start, BUFFChushi passes one
 * row per buff ID to BUFFBaocun, which stores each value as an integer under a key made of "BUFF",
 * the ID and a field suffix. Awake publishes the component as the static buffshuju before any
 * Start runs. PlayerPrefs persists across sessions and every Start rewrites the same keys, so the
 * stored table matches these rows once Start has run. A reader that runs earlier, on a first
 * launch, finds none of the keys.
 */
using UnityEngine;

public class BuffShuju : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the latest instance, so another BuffShuju that wakes later replaces it.
    /// </summary>
    public static BuffShuju buffshuju;

    public int BuffID;
    public int buffType;
    public int buffChixu;
    public int buffCengshu;
    public int buffdiejia;
    public int buffxiaochu;
    public int buffChufa;

    public Sprite[] tupianBUFF;

    public void Awake()
    {
        buffshuju = this;
    }

    public void Start()
    {
        BUFFChushi();
    }

    /// <summary>
    /// Rows are written in order, and an ID listed twice would keep only its last row because each
    /// SetInt overwrites the key. The IDs are not contiguous: 2000009 and 2000017 get no row.
    /// </summary>
    public void BUFFChushi()
    {
        BUFFBaocun(2000001,-1, 1, 1, 1, 1, 1);

        BUFFBaocun(2000002, 2, 2, 1, 9, 1, 1);
        BUFFBaocun(2000003, 2, 2, 1, 10, 1, 0);
        BUFFBaocun(2000004, 2, 2, 1, 9, 1, 0);

        BUFFBaocun(2000005, 1, 2, 2, 9, 1, 0);
        BUFFBaocun(2000006, 1, 2, 2, 9, 1, 0);
        BUFFBaocun(2000007, -1, 0, -1, 9, 1, 0);
        BUFFBaocun(2000008, -1, 0, -1, 9, 1, 0);

        BUFFBaocun(2000010, -1, 0, -1, 2, 1, 0);


        BUFFBaocun(2000011, 1, 2, 2, 9, 1, 0);
        BUFFBaocun(2000012, 1, 2, 2, 9, 1, 0);
        BUFFBaocun(2000013, -1, 0, -1, 14, 1, 0);


        BUFFBaocun(2000014, -1, 1, -1, 14, 15, 0);
        BUFFBaocun(2000015, -1, 1, -1, 14, 1, 0);
        BUFFBaocun(2000016, 2, 2, 1, 9, 1, 0);

        BUFFBaocun(2000018, -1, 0, -1, 14, 1, 0);

        BUFFBaocun(2000019, 0, 0, -1, 2, 1, 0);
        BUFFBaocun(2000020, 0, 0, 2, 9, 1, 0);
        BUFFBaocun(2000021, 0, 0, 2, 9, 1, 0);
        BUFFBaocun(2000022, 0, 0, 2, 9, 1, 0);


        BUFFBaocun(2000023, -1, 0, -1, 1, 1, 0);

        BUFFBaocun(2000024, -1, 0, -1, 14, 1, 0);

        BUFFBaocun(2000025, 2, 0, 1, 9, 1, 0);

        BUFFBaocun(2000026, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000027, -1, 0, -1, 5, 1, 0);

        BUFFBaocun(2000028, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000029, -1, 0, -1, 18, 1, 0);

        BUFFBaocun(2000030, 1, 1, 1, 9, 1, 0);

        BUFFBaocun(2000031, 0, 1, 2, 9, 1, 0);

        BUFFBaocun(2000032, -1, 0, -1, 17, 1, 0);

        BUFFBaocun(2000033, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000034, 2, 0, 1, 9, 1, 0);

        BUFFBaocun(2000035, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000036, -1, 1, -1, 5, 3, 0);

        BUFFBaocun(2000037, -1, 0, -1, 14, 1, 0);

        BUFFBaocun(2000038, -1, 0, -1, 15, 1, 0);

        BUFFBaocun(2000039, 2, 0, 1, 9, 1, 0);

        BUFFBaocun(2000040, -1, 0, -1, 5, 1, 0);


        BUFFBaocun(2000041, 2, 0, 1, 9, 1, 0);

        BUFFBaocun(2000042, 2, 0, 1, 14, 1, 0);

        BUFFBaocun(2000043, -1, 1, -1, 14, 1, 0);

        BUFFBaocun(2000044, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000045, -1, 0, -1, 14, 1, 0);

        BUFFBaocun(2000046, -1, 0, -1, 18, 1, 0);

        BUFFBaocun(2000047, 1, 1, 1, 9, 10, 0);

        BUFFBaocun(2000048, -1, 0, -1, 9, 1, 0);

        BUFFBaocun(2000049, -1, 1, -1, 1, 1, 0);

        BUFFBaocun(2000050, -1, 0, -1, 5, 1, 0);

        BUFFBaocun(2000051, 0, 0, 2, 9, 1, 0);

        BUFFBaocun(2000052, -1, 0, -1, 17, 1, 0);

        BUFFBaocun(2000053, 1, 0, 1, 9, 1, 0);

        BUFFBaocun(2000054, -1, -1, -1, 2, 1, 0);

        BUFFBaocun(2000055, -1, -1, -1, 19, 1, 0);

        BUFFBaocun(2000056, 1, 1, 1, 9, 1, 0);

        BUFFBaocun(2000057, -1, -1, -1, 3, 1, 0);

        BUFFBaocun(2000058, -1, -1, -1, 11, 1, 0);

        BUFFBaocun(2000059, 1, -1, -1, 1, 1, 0);

        BUFFBaocun(2000060, 1, -1, 1, 9, 1, 0);

        BUFFBaocun(2000061, 2, -1, 1, 9, 1, 0);

        BUFFBaocun(2000062, -1, -1, -1, 16, 1, 0);

        BUFFBaocun(2000063, 2, -1, 1, 10, 1, 0);

        BUFFBaocun(2000064, -1, -1, -1, 12, 1, 0);

        BUFFBaocun(2000065, -1, -1, -1, 11, 1, 0);

        BUFFBaocun(2000066, 0, -1, 2, 9, 1, 0);

        BUFFBaocun(2000067, 2, -1, 1, 9, 1, 0);

        BUFFBaocun(2000068, 0, -1, 2, 9, 1, 0);

        BUFFBaocun(2000069, -1, -1, -1, 14, 1, 0);

        BUFFBaocun(2000070, -1, 0, -1, 5, 1, 0);

        BUFFBaocun(2000071, 0, 0, -1, 9, 1, 0);

        BUFFBaocun(2000072, 2, 0, 1, 9, 1, 0);

    }

    /// <summary>
    /// Writes seven keys for one buff, and each row must pass its values in the order chixu,
    /// diejia, xiaochu, chufa, cengshu, zengjian. For example, the row 2000002, 2, 2, 1, 9, 1, 1
    /// stores BUFF2000002=2000002, BUFF2000002Chixu=2, BUFF2000002Diejia=2, BUFF2000002Xiaochu=1,
    /// BUFF2000002Chufa=9, BUFF2000002Cengshu=1 and BUFF2000002Zengyi=1.
    /// </summary>
    void BUFFBaocun(int buffid,int chixu,int diejia,int xiaochu,int chufa,int cengshu,int zengjian)
    {
        PlayerPrefs.SetInt("BUFF" + buffid , buffid);

        PlayerPrefs.SetInt("BUFF" + buffid + "Chixu", chixu);
        PlayerPrefs.SetInt("BUFF" + buffid + "Diejia", diejia);

        PlayerPrefs.SetInt("BUFF" + buffid + "Xiaochu", xiaochu);
        PlayerPrefs.SetInt("BUFF" + buffid + "Chufa", chufa);

        PlayerPrefs.SetInt("BUFF" + buffid + "Cengshu", cengshu);

        // The zengjian argument is stored under the suffix "Zengyi", so readers must use that key
        // name rather than the parameter name.
        PlayerPrefs.SetInt("BUFF" + buffid + "Zengyi" , zengjian);
    }
}
