using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Floating battle texts: damage, heals and status lines over a slot (0-4 heroes, 5-9 enemies).
/// Each one is a copy of wenziPfb placed above the slot's anchor (ZhanDouChuShi1.taweiGOJ), rises
/// for 1 s and is destroyed at 1.2 s.
/// </summary>
public class ShangHaiDongHua : MonoBehaviour
{
    public static ShangHaiDongHua shanghaidonghua;

    //飘字预制体（带Text）
    public GameObject wenziPfb;
    //飘字所在的画布（世界空间）
    public GameObject shanghaiCanvas;

    public void Awake()
    {
        shanghaidonghua = this;
    }

    /// <summary>
    /// style 0 gain (yellow), 1 loss or skill name (red), 2 energy (blue), 3 life (green).
    /// </summary>
    public void ZhuangtaiXianshi(int tawei, int style, string text)
    {
        switch (style)
        {
            case 0:
                PiaoZi(tawei, text, new Color(1f, 0.85f, 0.2f, 1f), 1f);
                break;
            case 1:
                PiaoZi(tawei, text, Color.red, 1f);
                break;
            case 2:
                PiaoZi(tawei, text, new Color(0.3f, 0.6f, 1f, 1f), 1f);
                break;
            case 3:
                PiaoZi(tawei, text, Color.green, 1f);
                break;
        }
    }

    //伤害数字，暴击放大并换色
    public void ShanghaiXianshi(int tawei, float damage, bool crit)
    {
        if (crit)
        {
            PiaoZi(tawei, "暴击-" + (int)damage, new Color(1f, 0.4f, 0f, 1f), 1.5f);
        }
        else
        {
            PiaoZi(tawei, "-" + (int)damage, Color.white, 1f);
        }
    }

    //回复数字
    public void HuiFuXianshi(int tawei, float amount)
    {
        PiaoZi(tawei, (amount < 0 ? "" : "+") + (int)amount, Color.green, 1f);
    }

    void PiaoZi(int tawei, string str, Color yanse, float daxiao)
    {
        Vector3 weizhi = ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[tawei].transform.position;
        GameObject wenzi = Instantiate(wenziPfb, weizhi, Quaternion.identity);
        wenzi.transform.SetParent(shanghaiCanvas.transform, false);
        wenzi.transform.position = new Vector3(weizhi.x, weizhi.y + 2f, weizhi.z);
        wenzi.transform.localScale = new Vector3(daxiao, daxiao, daxiao);
        Text wenziText = wenzi.GetComponent<Text>();
        wenziText.color = yanse;
        wenziText.text = str;
        // Rises one unit over 1 s, gone at 1.2 s.
        wenzi.transform.DOMove(new Vector3(weizhi.x, weizhi.y + 3f, weizhi.z), 1f);
        Destroy(wenzi, 1.2f);
    }
}
