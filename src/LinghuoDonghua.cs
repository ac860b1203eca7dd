/*
 * Animates up to ten flame objects in a UI row. Adding flames pops them in one by one; removing
 * flames flies them toward a hero position, then snaps them back hidden. Awake records each
 * flame's starting anchored position in an instantiated marker, so flown flames can be returned
 * there. LinghuoDonghuaxx is the entry point and starts the linghuo coroutine with the old and new
 * counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Principal;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Object = System.Object;

public class LinghuoDonghua : MonoBehaviour
{
    public static LinghuoDonghua linghuodonghuaScript;
    public GameObject[] linghuoAlls;
    public GameObject[] heroPos;
    public GameObject[] linghuoAllSYuanTrans;
    public Transform linghuoTrans;
    public GameObject kongyuzhi;

    /// <summary>
    /// Needs at least ten linghuoAlls entries with RectTransforms; each marker copies its flame's
    /// anchored position and sits under linghuoTrans.
    /// </summary>
    public void Awake()
    {
        linghuodonghuaScript = this;
        linghuoAllSYuanTrans = new GameObject[10];
        for (int i = 0; i < 10; i++)
        {
            linghuoAllSYuanTrans[i] = Instantiate(kongyuzhi, linghuoAlls[i].transform.position, Quaternion.identity);
            linghuoAllSYuanTrans[i].transform.SetParent(linghuoTrans, false);
            linghuoAllSYuanTrans[i].GetComponent<RectTransform>().anchoredPosition3D =
                linghuoAlls[i].GetComponent<RectTransform>().anchoredPosition3D;
        }
    }


    public void LinghuoDonghuaxx(int tawei, int yuanLinghuo, int xianLinghuo, bool zengjiaBool)
    {
        StartCoroutine(linghuo(tawei, yuanLinghuo, xianLinghuo, zengjiaBool));
    }

    IEnumerator linghuo(int tawei, int yuanLinghuo, int xianLinghuo, bool zengjiaBool)
    {
        print("大哥，我执行了" + yuanLinghuo + xianLinghuo + zengjiaBool);
        if (zengjiaBool)
        {
            // Adding starts at yuanLinghuo-1, so the last flame already shown pops in again. For
            // example, going from 3 to 5 animates indices 2, 3 and 4, 0.2 seconds apart, then
            // hides indices 5 to 9.
            if (yuanLinghuo != 0)
            {
                for (int i = yuanLinghuo - 1; i < xianLinghuo; i++)
                {
                    print("执行执行执行");
                    linghuoAlls[i].SetActive(true);
                    linghuoAlls[i].transform.localScale = new Vector2(0, 0);
                    linghuoAlls[i].transform.DOScale(new Vector2(1, 1), 0.5f);
                    yield return new WaitForSeconds(0.2f);
                }

                for (int i = 9; i >= xianLinghuo; i--)
                {
                    linghuoAlls[i].SetActive(false);
                }
            }
            else
            {
                // From zero there is no earlier flame to include, so indices 0 through
                // xianLinghuo-1 pop in.
                for (int i = yuanLinghuo; i < xianLinghuo; i++)
                {
                    print("执行执行执行");
                    if (linghuoAlls[i] != null)
                    {
                        linghuoAlls[i].SetActive(true);
                        linghuoAlls[i].transform.localScale = new Vector2(0, 0);
                        linghuoAlls[i].transform.DOScale(new Vector2(1, 1), 0.5f);
                        yield return new WaitForSeconds(0.2f);
                    }
                }

                for (int i = 9; i >= xianLinghuo; i--)
                {
                    linghuoAlls[i].SetActive(false);
                }
            }
        }
        else
        {
            // Removing, for example going from 5 to 2, sends indices 4, 3 and 2 together toward
            // heroPos[tawei] in 0.3 seconds while they shrink to 0.2 scale.
            for (int i = yuanLinghuo - 1; i >= xianLinghuo; i--)
            {
                print("执行执行执行");
                print("执行执行执行");
                print("执行执行执行");
                print("先灵火为" + xianLinghuo + "原灵火为" + yuanLinghuo);
                if (linghuoAlls[i] != null)
                {
                    linghuoAlls[i].GetComponent<RectTransform>().DOLocalMove(new Vector2(
                        heroPos[tawei].GetComponent<RectTransform>().anchoredPosition.x,
                        heroPos[tawei].GetComponent<RectTransform>().anchoredPosition.y), 0.3f, false);
                    linghuoAlls[i].transform.DOScale(new Vector2(0.2f, 0.2f), 0.5f);
                }
                
            }

            yield return new WaitForSeconds(0.3f);
        }

        // After the 0.3-second wait, removed flames go back to their recorded spot at full scale
        // and are hidden, ready to pop in again.
        if (zengjiaBool==false)
        {
            for (int i = yuanLinghuo - 1; i >= xianLinghuo; i--)
            {
                if (linghuoAlls[i] != null)
                {
                    linghuoAlls[i].GetComponent<RectTransform>().anchoredPosition = linghuoAllSYuanTrans[i].GetComponent<RectTransform>().anchoredPosition;
                    linghuoAlls[i].transform.localScale = new Vector2(1, 1);
                    linghuoAlls[i].SetActive(false);
                }
            }
        }
    }
}
