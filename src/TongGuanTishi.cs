/*
 * Plays a staggered pop for three attached markers when Donghua starts the coroutine. Each marker
 * in turn grows from zero to 1.2 over 0.3 s and settles to 1 over 0.2 s as the next begins; then
 * they shrink back to zero one by one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 通关特效
/// </summary>
public class TongGuanTishi : MonoBehaviour
{

    //提示挂点
    public GameObject[] tishis;

    //调用自己
    public static TongGuanTishi tongguanScipts;

    public void Awake()
    {
        tongguanScipts = this;
    }

    //动画

    public void Donghua()
    {
        StartCoroutine(donghuaYanchi());
    }


    IEnumerator donghuaYanchi()
    {
        tishis[0].transform.localScale = new Vector3(0, 0, 0);
        tishis[0].transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f);
        yield return new WaitForSeconds(0.3f);
        tishis[0].transform.DOScale(new Vector3(1, 1, 1), 0.2f);

        tishis[1].transform.localScale = new Vector3(0, 0, 0);
        tishis[1].transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f);
        yield return new WaitForSeconds(0.3f);
        tishis[1].transform.DOScale(new Vector3(1, 1, 1), 0.2f);

        tishis[2].transform.localScale = new Vector3(0, 0, 0);
        tishis[2].transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f);
        yield return new WaitForSeconds(0.3f);
        tishis[2].transform.DOScale(new Vector3(1, 1, 1), 0.2f);

        // Timeline from the call: pops start at 0, 0.3 and 0.6 s, and shrinks start at 1.2, 1.5
        // and 1.8 s, ending at 2.0 s. tishis needs at least three entries.
        yield return new WaitForSeconds(0.3f);
        tishis[0].transform.DOScale(new Vector3(0, 0, 0), 0.2f);

        yield return new WaitForSeconds(0.3f);
        tishis[1].transform.DOScale(new Vector3(0, 0, 0), 0.2f);

        yield return new WaitForSeconds(0.3f);
        tishis[2].transform.DOScale(new Vector3(0, 0, 0), 0.2f);

    }
}
