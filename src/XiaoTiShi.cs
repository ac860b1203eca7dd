/*
 * Sets the prompt's Text to the given string; Tishi calls it right after spawning a prompt.
 */
using UnityEngine;
using UnityEngine.UI;

public class XiaoTiShi : MonoBehaviour
{
    //提示文字
    public Text tishi;

    public void TishiXianshi(string textStr)
    {
        tishi.text = textStr;
    }
}
