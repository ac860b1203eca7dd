/*
 * Drives a panel of five progress bars whose values come from PlayerPrefs. On enable, KaiqiUI
 * seeds capacity keys on the first run, resets the bars, writes fixed slot values and computes
 * target percentages (value / capacity × 100) into `jinduLongzhuGBS`. Update then moves the shown
 * percentages in `longzhuTeIntS` toward those targets, 0.5 per frame. Five seconds after each
 * enable, LongliXuneng adds 100 to the current slot's stored value, plays that slot's Animation
 * and lets ManLongZhuZhi recompute its target. The static field gives other code access to the
 * last instance that woke.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShenQi : MonoBehaviour {

    /// <summary>
    /// This cost is taken from the stored "longli" amount in LongZhuXuNeng, and only when that
    /// amount is at least 100.
    /// </summary>
    private int longli = 100;
    public static ShenQi shenqiScript;
    public void Awake() {
        shenqiScript = this;
        
    }
    public GameObject[] shenqiGBS;
    public GameObject[] longzhuGBS;

    /// <summary>
    /// Target percentages in the range 0–100 per slot; `longzhuTeIntS` holds the percentage
    /// currently shown, which catches up to these in Update.
    /// </summary>
    public float[] jinduLongzhuGBS;
    public Text[] longzhuTexts;
    public float[] longzhuTeIntS;
    public Image[] longzhuImageS;
    public int XXX;
    // Use this for initialization
    public void Start () {
        // The loop bound comes from `longzhuTexts`, but the same index is used on `longzhuImageS`,
        // so the image array must be at least as long.
        for (int i = 0; i < longzhuTexts.Length; i++) {
            longzhuImageS[i].fillAmount = 0;
            longzhuTexts[i].text = "0%";
        }
    }

    public void OnEnable() {
        KaiqiUI();
        // Each enable schedules one delayed call by method name, after KaiqiUI has already written
        // the slot values.
        Invoke("LongliXuneng",5f);
    }

    // Update is called once per frame
    public void Update () {
        // Each slot's shown value climbs 0.5 per frame and is clamped to its target, so the speed
        // depends on frame rate. For example, with a target of 16.67, a shown 16.5 becomes 17, is
        // clamped to 16.67, and gives fill 0.1667 and text "16%". Indices 0–4 are fixed, so all
        // three arrays need five entries.
        if (jinduLongzhuGBS[0] > longzhuTeIntS[0]) {
            longzhuTeIntS[0] += 0.5f;
            if(jinduLongzhuGBS[0] <= longzhuTeIntS[0]) {
                longzhuTeIntS[0] = jinduLongzhuGBS[0];
            }
            longzhuImageS[0].fillAmount = longzhuTeIntS[0] / 100;
            longzhuTexts[0].text = (int)longzhuTeIntS[0] + "%";
        }
        if (jinduLongzhuGBS[1] > longzhuTeIntS[1]) {
            longzhuTeIntS[1] += 0.5f;
            if (jinduLongzhuGBS[1] <= longzhuTeIntS[1]) {
                longzhuTeIntS[1] = jinduLongzhuGBS[1];
            }
            longzhuImageS[1].fillAmount = longzhuTeIntS[1] / 100;
            longzhuTexts[1].text = (int)longzhuTeIntS[1] + "%";
        }
        if (jinduLongzhuGBS[2] > longzhuTeIntS[2]) {
            longzhuTeIntS[2] += 0.5f;
            if (jinduLongzhuGBS[2] <= longzhuTeIntS[2]) {
                longzhuTeIntS[2] = jinduLongzhuGBS[2];
            }
            longzhuImageS[2].fillAmount = longzhuTeIntS[2] / 100;
            longzhuTexts[2].text = (int)longzhuTeIntS[2] + "%";
        }
        if (jinduLongzhuGBS[3] > longzhuTeIntS[3]) {
            longzhuTeIntS[3] += 0.5f;
            if (jinduLongzhuGBS[3] <= longzhuTeIntS[3]) {
                longzhuTeIntS[3] = jinduLongzhuGBS[3];
            }
            longzhuImageS[3].fillAmount = longzhuTeIntS[3] / 100;
            longzhuTexts[3].text = (int)longzhuTeIntS[3] + "%";
        }
        if (jinduLongzhuGBS[4] > longzhuTeIntS[4]) {
            longzhuTeIntS[4] += 0.5f;
            if (jinduLongzhuGBS[4] <= longzhuTeIntS[4]) {
                longzhuTeIntS[4] = jinduLongzhuGBS[4];
            }
            longzhuImageS[4].fillAmount = longzhuTeIntS[4] / 100;
            longzhuTexts[4].text = (int)longzhuTeIntS[4] + "%";
        }
    }

    private void ShenqiChushi() {
        // Writes 35 capacity keys, for i from 1 to 7 and j from 1 to 5. All five slots of one i
        // share a capacity; for example, shenqi3Longzhu2ManZhi is 2100.
        for (int i = 1; i < 8; i++) {
            for (int j = 1; j < 6; j++) {
                string manzhiDate = "shenqi" + i + "Longzhu" + j + "ManZhi";
                if (i == 1) {
                    PlayerPrefs.SetInt(manzhiDate, 600);
                }
                else if (i == 2) {
                    PlayerPrefs.SetInt(manzhiDate, 1200);
                }
                else if (i == 3) {
                    PlayerPrefs.SetInt(manzhiDate, 2100);
                }
                else if (i == 4) {
                    PlayerPrefs.SetInt(manzhiDate, 3600);
                }
                else if (i == 5) {
                    PlayerPrefs.SetInt(manzhiDate, 4500);
                }
                else if (i == 6) {
                    PlayerPrefs.SetInt(manzhiDate, 6000);
                }
                else if (i == 7) {
                    PlayerPrefs.SetInt(manzhiDate, 9000);
                }
            }
        }
    }

    public void KaiqiUI() {
        // A missing key reads as 0, so a zero capacity here marks the first run and triggers
        // seeding.
        if (PlayerPrefs.GetInt("shenqi" + 1 + "Longzhu" + 1 + "ManZhi") == 0) {
            ShenqiChushi();
            jiesuoShenqi();
        }
        for (int i = 0; i < longzhuTexts.Length; i++) {
            longzhuTeIntS[i] = 0;
            longzhuImageS[i].fillAmount = 0;
            longzhuTexts[i].text = "0%";
        }
        // This is rewritten to 1 on every call, so the lookups below always use the "shenqi1"
        // keys.
        PlayerPrefs.SetInt("shenqiJieSuo", 1);

        // Only four slot values are written here; the fifth slot reads whatever is stored, or 0 if
        // nothing is.
        PlayerPrefs.SetInt("shenqi1Longzhu1Zhi", 100);
        PlayerPrefs.SetInt("shenqi1Longzhu2Zhi", 200);
        PlayerPrefs.SetInt("shenqi1Longzhu3Zhi", 300);
        PlayerPrefs.SetInt("shenqi1Longzhu4Zhi", 400);
        for (int i = 0; i < shenqiGBS.Length; i++) {
            shenqiGBS[i].SetActive(true);
        }
        for (int i = 0; i < longzhuGBS.Length; i++) {
            longzhuGBS[i].SetActive(true);
        }
        int shenqiJiesuoJianJu = PlayerPrefs.GetInt("shenqiJieSuo");
        for (int i = 0; i < longzhuGBS.Length; i++) {
            string jinduLindu = "shenqi" + shenqiJiesuoJianJu + "Longzhu" + (i + 1) + "Zhi";
            // Both sides are cast to float so the division does not truncate; 200 over 600 gives
            // 0.333, scaled to 33.33, where integer division would give 0.
            jinduLongzhuGBS[i] = (float)PlayerPrefs.GetInt(jinduLindu) / (float)PlayerPrefs.GetInt("shenqi" + shenqiJiesuoJianJu + "Longzhu" + (i + 1) + "ManZhi");
            jinduLongzhuGBS[i] = jinduLongzhuGBS[i] * 100;

        }
    }


    public void jiesuoShenqi() {
        //读取存储值
        string chushiChushi = "shenqiJieSuoChushi";
        string chushiShenqi = "shenqiJieSuo";
        // This separate flag ensures "shenqiJieSuo" is forced to 1 only the first time.
        if (PlayerPrefs.GetInt(chushiChushi) == 0) {
            PlayerPrefs.SetInt(chushiChushi, 1);
            PlayerPrefs.SetInt(chushiShenqi, 1);
        }

        jiesuoLongZhu(PlayerPrefs.GetInt(chushiShenqi), 1);
    }

    public void jiesuoLongZhu(int jiesuoShenqi, int jiesuoLongZhuGeshu) {
        string keyJiesuoLongZhuGeshu = "shenqi" + jiesuoShenqi + "Longzhu";
        // Stores a slot number under "shenqi{n}Longzhu"; LongliXuneng reads it back as the 1-based
        // slot to fill.
        PlayerPrefs.SetInt(keyJiesuoLongZhuGeshu, jiesuoLongZhuGeshu);

    }

    public void LongZhuXuNeng() {
        string longliString = "longli";
        // The amount is deducted and saved only when the stored total covers the 100 cost;
        // otherwise nothing changes.
        if (longli <= PlayerPrefs.GetInt(longliString)) {
            int longliInt = PlayerPrefs.GetInt(longliString);
            longliInt -= longli;
            PlayerPrefs.SetInt(longliString, longliInt);
            string shenqiJiesuoChushi = "shenqiJieSuo";
            int longzhuint = PlayerPrefs.GetInt("shenqi" + PlayerPrefs.GetInt(shenqiJiesuoChushi) + "Longzhu");
        }
    }

    public void LongliXuneng() {
        string shenqiJiesuoChushi = "shenqiJieSuo";
        // The stored slot number is 1-based and must be at least 1, since it is used as
        // `longzhuint-1` to index `longzhuGBS`.
        int longzhuint = PlayerPrefs.GetInt("shenqi" + PlayerPrefs.GetInt(shenqiJiesuoChushi) + "Longzhu");
        string longzhuzhiString = "shenqi" + PlayerPrefs.GetInt(shenqiJiesuoChushi) + "Longzhu" + longzhuint + "Zhi";
        longzhuGBS[longzhuint-1].GetComponent<Animation>().Play();

        int longzhuZhi = PlayerPrefs.GetInt(longzhuzhiString);

        print(longzhuzhiString);
        print(longzhuZhi);
        // Each call adds 100 and saves the result before the target percentage is recomputed.
        longzhuZhi += 100;
        PlayerPrefs.SetInt(longzhuzhiString, longzhuZhi);
        ManLongZhuZhi(PlayerPrefs.GetInt(shenqiJiesuoChushi), longzhuint, longzhuZhi);
    }


    private void ManLongZhuZhi(int shenqiJieSuo, int longzhu, int longzhuZhi) {
        print(9989);
        // The target is updated only while the new value is still below capacity; for example, 200
        // against a capacity of 600 sets the target to 33.33. At or above capacity, the previous
        // target is left as it was.
        if (PlayerPrefs.GetInt("shenqi" + shenqiJieSuo + "Longzhu" + longzhu + "ManZhi") > longzhuZhi) {
            int shenqiManLong = PlayerPrefs.GetInt("shenqi" + PlayerPrefs.GetInt("shenqiJieSuo") + "Longzhu" + longzhu + "ManZhi");
            jinduLongzhuGBS[longzhu - 1] = (float)longzhuZhi / (float)shenqiManLong;
            jinduLongzhuGBS[longzhu - 1] = jinduLongzhuGBS[longzhu - 1] * 100;
            print(jinduLongzhuGBS[longzhu - 1]);
            print(longzhu);
            print("执行");
        }
    }
}
