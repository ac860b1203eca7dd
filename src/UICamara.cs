/*
 * Moves the camera between two anchor objects: TiaoZhanShexiangTou snaps it to the first anchor's
 * pose, and ZhanDouSheXiangTou tweens it to the second over 0.6 s. Awake fixes the aspect at 0.6,
 * width over height.
 */
using UnityEngine;
using DG.Tweening;

public class UICamara : MonoBehaviour
{
    //NGUI Camera
    public Camera nguiCamera;

    //视界
    public static UICamara uiCamara;
    
    //角色位置
    public GameObject[] positionWuttis;

    private void Awake()
    {
        uiCamara = this;
        if (nguiCamera != null)
        {
            nguiCamera.aspect = 0.6f;
        }

    }
    public void TiaoZhanShexiangTou()
    {
        nguiCamera.transform.position =positionWuttis[0].transform.position;
        nguiCamera.transform.rotation = positionWuttis[0].transform.rotation;
     
    }

    public void ZhanDouSheXiangTou()
    {
        nguiCamera.transform.DOMove(positionWuttis[1].transform.position, 0.6f);
        nguiCamera.transform.DOLocalRotateQuaternion(positionWuttis[1].transform.rotation,0.6f);
    }
}
