using UnityEngine;

/// <summary>
/// Component with no state or behaviour; both Unity callbacks are empty.
/// </summary>
public class ZhuangTaiBuff : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
