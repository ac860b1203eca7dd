/*
 * Fills a radial image and a percent label from 0 to 100, adding smoothSpeed each frame, so the
 * default of 0.5 takes 200 frames to finish.
 */
using UnityEngine;
using UnityEngine.UI;
public class CeShiUI : MonoBehaviour
{
    public Image progressCircle;
    public Text text;

    [SerializeField]
    private float smoothSpeed = 0.5f;

    private float targetProgress;
    private float currentProgress;

    void Start()
    {
        targetProgress = 100;
    }

    void Update()
    {
        if (currentProgress < targetProgress)
        {
            currentProgress += smoothSpeed;

            if (currentProgress >= targetProgress)
            {
                // Clamps overshoot when smoothSpeed steps past 100, and the outer check stops all
                // UI updates after that.
                currentProgress = 100;
            }

            progressCircle.GetComponent<Image>().fillAmount = currentProgress / 100;
            text.GetComponent<Text>().text = (int)currentProgress + "%";
        }
    }
}
