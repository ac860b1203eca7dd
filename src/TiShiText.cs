/*
 * Shows one floating prompt line. Tishi starts a coroutine that colors the text, places the prompt
 * at a row height chosen by hang, grows it from half to full size, and then destroys the prompt
 * object. Rows 0 to 5 share the same steps and differ only in their y offset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class TiShiText : MonoBehaviour
{
    //自生
    public GameObject thisGOB;

    //文字
    public Text tishiText;

    /// <summary>
    /// 调用方法
    /// </summary>
    /// <param name="miaoshu">描述</param>
    /// <param name="hang"></param>
    /// <param name="daxiao"></param>
    public void Tishi(string miaoshu, int hang, int daxiao)
    {
        // The wait and the destroy happen later inside the coroutine; this call returns at once.
        StartCoroutine(TishiXianshi(miaoshu, hang, daxiao));
    }

    /// <summary>
    /// hang chooses the row height, stepping down 30 each time: 0→50, 1→20, 2→-10, 3→-40, 4→-70,
    /// 5→-100. Any other hang sets nothing and the object is never destroyed.
    /// </summary>
    IEnumerator TishiXianshi(string miaoshu, int hang, int daxiao)
    {

        if (hang == 0)
        {
            // Only a negative daxiao colors the text red; zero and positive values show white. The
            // color tags take effect only if the Text has rich text enabled.
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            // Starting at half scale gives the pop-in; the scale set here is the tween's start
            // value.
            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            // x and z stay 0, so the rows differ only in height.
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, 50, 0);
            // The grow tween runs for 0.5 s alongside the wait below, so the prompt reaches full
            // size, stays for about 1.3 s, and is destroyed 1.8 s after the call.
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            // Destroying thisGOB ends the prompt; if it is the object this script sits on, the
            // coroutine stops with it.
            Destroy(thisGOB);

        }
        else if (hang == 1)
        {
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, 20, 0);
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            Destroy(thisGOB);
        }
        else if (hang == 2)
        {
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, -10, 0);
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            Destroy(thisGOB);
        }
        else if (hang == 3)
        {
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, -40, 0);
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            Destroy(thisGOB);
        }
        else if (hang == 4)
        {
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, -70, 0);
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            Destroy(thisGOB);
        }
        else if (hang == 5)
        {
            if (daxiao < 0)
            {
                tishiText.text = "<color=red>" + miaoshu + "</color>";
            }
            else
            {
                tishiText.text = "<color=white>" + miaoshu + "</color>";
            }

            thisGOB.transform.localScale = new Vector2(0.5f, 0.5f);
            thisGOB.transform.GetComponent<RectTransform>().anchoredPosition3D =
            new Vector3(0, -100, 0);
            thisGOB.transform.DOScale(new Vector2(1, 1), 0.5f);


            yield return new WaitForSeconds(1.8f);

            Destroy(thisGOB);
        }

    }

}
