/*
 * Plays UI reward animations, and other code reaches it through the static field set in Awake.
 * Claiming a reward spawns five coin and five experience prefabs under fuwuti, flies them to the
 * two mubiao targets and destroys them. It then counts two currency texts up to the amounts read
 * from ShuXingDuQu, pulsing the text scale on each step. A separate helper scales any object up
 * and back with DOTween.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class JieMianDongHua : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake; if several instances exist, the one whose Awake runs last is kept.
    /// </summary>
    public static JieMianDongHua jiemiandonghua;

    public GameObject jinbiyuzhi;
    public GameObject jingyanYuzhi;

    public GameObject[]dian;
    public GameObject []xxxs;
    public int[]mubiaodian;
    public GameObject[]mubiao;
    public GameObject fuwuti;

    public Text[] zhuJiemianHuobi;
    public void Awake()
    {
        jiemiandonghua = this;
    }
    public void fangdasuoxiao(GameObject wuti, float yuan, float beishu, float time)
    {
        StartCoroutine(FangdaSuoxiao(wuti, yuan, beishu, time));
    }
    /// <summary>
    /// Waits the tween's own duration before reversing, so the whole pulse takes 2 × time.
    /// </summary>
    IEnumerator FangdaSuoxiao(GameObject wuti, float yuan, float beishu, float time)
    {
        wuti.gameObject.transform.DOScale(beishu, time);
        yield return new WaitForSeconds(time);
        wuti.gameObject.transform.DOScale(yuan, time);
    }

    public void lingqujiangli()
    {
        StartCoroutine(LingquJiangli());
    }
    public IEnumerator LingquJiangli()
    {
        // Local arrays: a claim made while an earlier one still flies destroys only its own items.
        GameObject[] feixingGobs = new GameObject[10];
        int[] mubiaodian = new int[10];
        // Both x and y are drawn from the range between the x positions of the two dian points.
        float beixuanL1 = dian[0].GetComponent<RectTransform>().localPosition.x;
        float beixuanL2 = dian[1].GetComponent<RectTransform>().localPosition.x;
        for (int i = 0; i < 10; i++)
        {
          float beixuanx=UnityEngine.Random.Range(beixuanL1, beixuanL2);
          float beixuany = UnityEngine.Random.Range(beixuanL1, beixuanL2);
            if (i < 5)
            {
                feixingGobs[i] = Instantiate(jinbiyuzhi, new Vector2(beixuanx, beixuany), Quaternion.identity);
                mubiaodian[i] = 0;
            }
            else
            {
                feixingGobs[i] = Instantiate(jingyanYuzhi, new Vector2(beixuanx, beixuany), Quaternion.identity);
                mubiaodian[i] = 1;
            }
            // With worldPositionStays false, the random Vector2 given to Instantiate ends up as
            // the local position under fuwuti.
            feixingGobs[i].transform.SetParent(fuwuti.transform, false);

        }
        
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < 10; i++)
        {
            if (mubiaodian[i] == 0)
            {
                
                   feixingGobs[i].transform.DOMove(mubiao[0].transform.position, 1.0f);
               
            }
            else
            {
                
                    feixingGobs[i].transform.DOMove(mubiao[1].transform.position, 1.0f);

            }

        } 
        // Matches the 1.0f move duration, so items are destroyed as they arrive.
        yield return new WaitForSeconds(1f);
        for (int i = 0; i < feixingGobs.Length; i++)
        {
            Destroy(feixingGobs[i]);
        }
        // Counting starts from a thirteenth of the held amount, so 1300 starts at 100.
        StartCoroutine(ShuZiZengjiaTexiao(zhuJiemianHuobi[0], ShuXingDuQu.shuxingduqu.JinBiYongyou()/13, ShuXingDuQu.shuxingduqu.JinBiYongyou()));
        StartCoroutine(ShuZiZengjiaTexiao(zhuJiemianHuobi[1], ShuXingDuQu.shuxingduqu.LingShiYongyou() / 13, ShuXingDuQu.shuxingduqu.LingShiYongyou()));

    }
    public IEnumerator ShuZiZengjiaTexiao(Text bianhuaText, int yuanShuzi, int houshuzi)
    {
        // Integer step: from 100 to 1300 it is 92, reaching 1296 after 13 steps, and the final
        // assignment below shows the exact 1300. Each step lasts 0.06 s.
        int bianhuaShu = (houshuzi - yuanShuzi)/ 13;
        float daxiao = bianhuaText.transform.localScale.x;
        for (int i = 0; i < 13; i++)
        {
            yuanShuzi = yuanShuzi + bianhuaShu;
            bianhuaText.text = yuanShuzi + "";
            bianhuaText.gameObject.transform.DOScale(new Vector2(daxiao * 1.15f, daxiao * 1.15f), 0.03f);
            yield return new WaitForSeconds(0.03f);
            bianhuaText.gameObject.transform.DOScale(new Vector2(daxiao, daxiao), 0.03f);
            yield return new WaitForSeconds(0.03f);

        } 
        bianhuaText.text = houshuzi + "";

    }
}
