using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets hero display names by hero id. Names are hard-coded here, separately from the stats table
/// in HeroShuXingChuShi.
/// </summary>
public class HeroWenAn : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so only the most recently awakened instance is reachable through this field.
    /// </summary>
    public static HeroWenAn herowenanScrites;
    public void Awake()
    {
        herowenanScrites = this;
    }
    /// <summary>
    /// An id with no case leaves the Text unchanged, so it keeps whatever was shown before. New
    /// hero ids need a case here as well as in HeroShuXingChuShi.ChushiHua.
    /// </summary>
    public void MingziText(Text textxx, int heroid)
    {
        switch (heroid)
        {
            case 3010001:
                textxx.text = "方块甲！";
                break;
            case 3010002:
                textxx.text = "方块乙";
                break;
            case 3010003:
                textxx.text = "方块丙";
                break;
            case 3010004:
                textxx.text = "方块丁";
                break;
            case 3010005:
                textxx.text = "方块戊";
                break;
            case 3010006:
                textxx.text = "方块己";
                break;
            case 3020001:
                textxx.text = "卡德摩斯";
                break;
            case 3020002:
                textxx.text = "阿伽门农";
                break;
            case 3020003:
                textxx.text = "埃俄罗斯";
                break;
            case 3020004:
                textxx.text = "恩底弥翁";
                break;
            case 3020005:
                textxx.text = "喀戎";
                break;
            case 3020006:
                textxx.text = "斯库拉";
                break;
            case 3020007:
                textxx.text = "堤丰";
                break;
            case 3020008:
                textxx.text = "塞壬";
                break;
            case 3020009:
                textxx.text = "伊俄";
                break;
            case 3020010:
                textxx.text = "皮拉";
                break;
            case 3030001:
                textxx.text = "米诺斯";
                break;
            case 3030002:
                textxx.text = "刻托";
                break;
            case 3030003:
                textxx.text = "赫斯提";
                break;
            case 3030004:
                textxx.text = "卡吕普索";
                break;
            case 3030005:
                textxx.text = "绪任克斯";
                break;
            case 3030006:
                textxx.text = "伊西丝";
                break;
            case 3030007:
                textxx.text = "伊阿西翁";
                break;
            case 3030008:
                textxx.text = "希波墨冬";
                break;
            case 3030009:
                textxx.text = "格劳克斯";
                break;
            case 3030010:
                textxx.text = "厄喀德那";
                break;
            case 3030011:
                textxx.text = "俄耳甫斯";
                break;
            case 3040001:
                textxx.text = "厄洛斯";
                break;
            case 3040002:
                // 3040002 and 3040009 show the same name, so a name cannot be used to tell heroes
                // apart.
                textxx.text = "塔那托斯";
                break;
            case 3040003:
                textxx.text = "哈得斯";
                break;
            case 3040004:
                textxx.text = "阿瑞斯";
                break;
            case 3040005:
                textxx.text = "该亚";
                break;
            case 3040006:
                textxx.text = "西亚";
                break;
            case 3040007:
                textxx.text = "波塞冬";
                break;
            case 3040008:
                textxx.text = "雅典娜";
                break;
            case 3040009:
                textxx.text = "塔那托斯";
                break;
            case 3040010:
                textxx.text = "阿波罗";
                break;
            case 3040011:
                textxx.text = "考伊斯";
                break;
            case 3040012:
                textxx.text = "宙斯";
                break;
        }
    }
}
