/*
 * Component that stores a skill state value alongside a two-GameObject method.
 */
using UnityEngine;

public class JiNengJiZhi : MonoBehaviour
{
    //0在开启状态，1在关闭状态，2释放技能开启状态
    public int skillZhuangtaiInt;

    //属性全部反弹技能
    public void QuantiFanji(GameObject jifang, GameObject fanjiFang) {
    }
}
