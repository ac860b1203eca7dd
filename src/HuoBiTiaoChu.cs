/*
 * Shows a short reward popup. HuobiDonghua picks an icon and a label from a 1-based reward type,
 * shows the amount with a plus sign, and starts a coroutine that animates the popup and then
 * destroys its own GameObject.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HuoBiTiaoChu : MonoBehaviour
{
 
    public Image huobiImage;
   
    public int huobiLei;
    public int huobiShu;
    public Text huobiShuText;
    public Text huobiMingchengText;
    public Sprite[] huobiSprites;
    public void HuobiDonghua(int huobiLei ,int huobiShu)
    {
        // The type is 1-based, so type 2 uses huobiSprites[1] and the label for case 1. A type of
        // 0, or one above the array length, throws.
        huobiImage.sprite = huobiSprites[huobiLei - 1];
        huobiShuText.text = "+"+ huobiShu;
        switch(huobiLei-1)
        {
            case 0:
                huobiMingchengText.text = "经验";
                break;
            case 1:
                huobiMingchengText.text = "金币";
                break;
            case 2:
                huobiMingchengText.text = "钻石";
                break;
            case 3:
                huobiMingchengText.text = "招募劵";
                break;
            case 4:
                huobiMingchengText.text = "装备碎片";
                break;
            case 5:
                huobiMingchengText.text = "1星装备";
                break;
            case 6:
                huobiMingchengText.text = "2星装备";
                break;
            case 7:
                huobiMingchengText.text = "3星装备";
                break;
            case 8:
                huobiMingchengText.text = "4星装备";
                break;
            case 9:
                huobiMingchengText.text = "5星装备";
                break;
            case 10:
                huobiMingchengText.text = "6星装备";
                break;
            case 11:
                huobiMingchengText.text = "6星装备";
                break;
        }
        StartCoroutine(huobidonghuax());
    }
    IEnumerator huobidonghuax()
    {
        // Scales to full size in 0.2 s and slides the anchor to (0, 100) over 1.6 s; the 1.8 s
        // wait lets the slide finish before Destroy removes the object.
        gameObject.GetComponent<RectTransform>().DOScale(new Vector3(1f, 1f, 1f), 0.2f);
        gameObject.GetComponent<RectTransform>().DOAnchorPos(new Vector2(0f, 100f), 1.6f);
        yield return new WaitForSeconds(1.8f);
        Destroy(gameObject);
    }

}
