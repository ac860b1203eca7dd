/*
 * Chooses an enemy's basic attack by enemy ID; only 4010001 is mapped, to pugong4010001. Null
 * slots among the first five taweiGOJ entries are skipped.
 */
using UnityEngine;
/// <summary>
/// 敌人攻击，按敌人ID分派普攻。
/// </summary>
public class DiRenSklii : MonoBehaviour
{
    void DiRenPuGong(int direnID) {
        if (direnID == 4010001)
        {
            pugong4010001();
        }
    }

    public void pugong4010001()
    {
        
    }

    void BianLiTaWei() {


        for (int i = 0; i < 5; i++) { 

            if(ZhanDouChuShi1.zhandoushuchuScipts.taweiGOJ[i] == null)
            {
                continue;
            }
        
        }
    }
}
