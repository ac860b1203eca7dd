using UnityEngine;

public class ThisStatic : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake. If several instances exist, the last one to wake wins.
    /// </summary>
    public static ThisStatic thisStatic;
    public void Awake()
    {
        thisStatic = this;
    }

    public void BaocunZhenrong(int tawei1,int tawei2,int tawei3,int tawei4,int tawei5) {
        tawei1 = PlayerPrefs.GetInt("");
    }
}
