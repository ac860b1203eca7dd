/*
 * Every time the object is enabled, it deactivates itself 0.32 seconds later.
 */
using UnityEngine;
//子弹消失
public class ZiDanXiaoShi : MonoBehaviour
{
    public void OnEnable()
    {
        Invoke("xiaoshi", 0.32f);
    }

    public void xiaoshi() {
        gameObject.SetActive(false);
    }
}
