/*
 * Holds an inspector-assigned GameObject array; a private method tests whether its first element
 * is null.
 */
using UnityEngine;

public class BaoCunZhenRong : MonoBehaviour
{
    public GameObject[] taweiGameObjects;

    private void dianjiHero()
    {
        if (taweiGameObjects[0] != null)
        {

        }
    }
}
