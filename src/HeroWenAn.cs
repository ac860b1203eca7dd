/*
 * Turns a hero id into its display name and writes it into a given UI Text. Awake stores the
 * instance in a static field so other scripts can call MingziText on it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class HeroWenAn : MonoBehaviour
{
    /// <summary>
    /// Holds whichever instance ran Awake last; it is null until some instance has awoken.
    /// </summary>
    public static HeroWenAn herowenanScrites;
    public void Awake()
    {
        herowenanScrites = this;
    }
    /// <summary>
    /// The Text passed in must not be null, since every listed id assigns its text property. An id
    /// without a case leaves the Text showing whatever it already had.
    /// </summary>
    public void MingziText(Text text, int heroid)
    {
        // Ids are grouped by the block after the leading 3: 301xxxx, 302xxxx, 303xxxx and 304xxxx.
        // These are the same ids and grouping that HeroShuXingChuShi uses to pick stat rows, where
        // that block sets the saved quality from 1 to 4.
        switch (heroid)
        {
            case 3010001:
                text.text = "方块甲！";
                break;
            case 3010002:
                text.text = "方块乙";
                break;
            case 3010003:
                text.text = "方块丙";
                break;
            case 3010004:
                text.text = "方块丁";
                break;
            case 3010005:
                text.text = "方块戊";
                break;
            case 3010006:
                text.text = "方块己";
                break;
            case 3020001:
                text.text = "卡德摩斯";
                break;
            case 3020002:
                text.text = "阿伽门农";
                break;
            case 3020003:
                text.text = "埃俄罗斯";
                break;
            case 3020004:
                text.text = "恩底弥翁";
                break;
            case 3020005:
                text.text = "喀戎";
                break;
            case 3020006:
                text.text = "斯库拉";
                break;
            case 3020007:
                text.text = "堤丰";
                break;
            case 3020008:
                text.text = "塞壬";
                break;
            case 3020009:
                text.text = "伊俄";
                break;
            case 3020010:
                text.text = "皮拉";
                break;
            case 3030001:
                text.text = "米诺斯";
                break;
            case 3030002:
                text.text = "刻托";
                break;
            case 3030003:
                text.text = "赫斯提";
                break;
            case 3030004:
                text.text = "卡吕普索";
                break;
            case 3030005:
                text.text = "绪任克斯";
                break;
            case 3030006:
                text.text = "伊西丝";
                break;
            case 3030007:
                text.text = "伊阿西翁";
                break;
            case 3030008:
                text.text = "希波墨冬";
                break;
            case 3030009:
                text.text = "格劳克斯";
                break;
            case 3030010:
                text.text = "厄喀德那";
                break;
            case 3030011:
                text.text = "俄耳甫斯";
                break;
            case 3040001:
                text.text = "厄洛斯";
                break;
            case 3040002:
                // Ids 3040002 and 3040009 both map to this same name, so the displayed name alone
                // does not tell those two heroes apart.
                text.text = "塔那托斯";
                break;
            case 3040003:
                text.text = "哈得斯";
                break;
            case 3040004:
                text.text = "阿瑞斯";
                break;
            case 3040005:
                text.text = "该亚";
                break;
            case 3040006:
                text.text = "西亚";
                break;
            case 3040007:
                text.text = "波塞冬";
                break;
            case 3040008:
                text.text = "雅典娜";
                break;
            case 3040009:
                text.text = "塔那托斯";
                break;
            case 3040010:
                text.text = "阿波罗";
                break;
            case 3040011:
                text.text = "考伊斯";
                break;
            case 3040012:
                text.text = "宙斯";
                break;
        }
    }
}
