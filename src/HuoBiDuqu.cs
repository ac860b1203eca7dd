/*
 * Stores the awakened instance in a static field for other scripts.
 */
using UnityEngine;
using UnityEngine.UI;

public class HuoBiDuqu : MonoBehaviour
{
    public static HuoBiDuqu huobiduqu;



    public void Awake()
    {
        huobiduqu = this;
    }


}
