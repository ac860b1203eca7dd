/*
 * Spawns a short-lived prompt under the tishiShangfang anchor, scales it from zero to full over
 * 0.3 s, fills its text through XiaoTiShi, and destroys it 0.8 s after creation.
 */
using UnityEngine;
using DG.Tweening;

//提示类
public class Tishi : MonoBehaviour
{
    //调用自己
    public static Tishi tishiSprites;
    //提示
    public GameObject tishiTTT;
    //提示上方坐标
    public Transform tishiShangfang;
    public void Awake()
    {
        tishiSprites = this;
    }

    public void TiShiXianShi(string tishiStr)
    {
        GameObject tishiGob = Instantiate(tishiTTT, new Vector3(0, 0, 0), Quaternion.identity);
        tishiGob.transform.SetParent(tishiShangfang.transform, false);
        tishiGob.transform.localScale = new Vector3(0, 0, 0);
        tishiGob.transform.DOScale(new Vector3(1, 1, 1), 0.3f);
        tishiGob.GetComponent<XiaoTiShi>().TishiXianshi(tishiStr);
        Destroy(tishiGob, 0.8f);
    }
}
