/*
 * Exposes the most recently awakened instance through the static lingHuo field.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class LingHuo : MonoBehaviour
{
    /// <summary>
    /// 灵火总
    /// </summary>
    public static LingHuo lingHuo;

    public void Awake()
    {
        lingHuo = this;
    }
}
