/*
 * Runs a panel of five achievement goals. Each goal's current tier is stored in PlayerPrefs under
 * chengjiuRenwu1 to chengjiuRenwu5. Each ChengjiurenwuNYaoqiu method turns the stored tier into a
 * numeric threshold, and the ShuXingDuQu singleton supplies the current value for that goal.
 * HongdianJiance, KaiqiChengjiuRenwu and the LingquN handlers all compare these two numbers.
 * KaiqiChengjiuRenwu fills the description texts, reward icons and amounts, progress bars and
 * button sprites. When a goal is met, LingquN raises that goal's tier, pays the amounts held in
 * jiangliNShus and redraws the panel, so KaiqiChengjiuRenwu must have filled those arrays before
 * any claim.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Awake stores this instance in a static field, so if several instances wake, the last one to do
/// so becomes the one that other code reaches.
/// </summary>
public class ChengJiuJieMian : MonoBehaviour
{
    /// <summary>
    /// Set in Awake. Other scripts reach the panel through it, and it stays null until this
    /// component has woken.
    /// </summary>
    public static ChengJiuJieMian chengjiujiemianSprites;
    /// <summary>
    /// Root object of the panel. ChengjiuJiemianKaiqi shows it and ChengjiuJiemianGuanbi hides it.
    /// </summary>
    public GameObject xinshouChengjiuGOB;
    /// <summary>
    /// HongdianJiance turns this indicator on when at least one of the five goals can be claimed
    /// and off otherwise.
    /// </summary>
    public Image hongdianImage;
    /// <summary>
    /// Indexed 0 to 4 by goal, in the order of the chengjiuRenwu1 to chengjiuRenwu5 keys.
    /// KaiqiChengjiuRenwu writes the goal line into each entry, and for goals 2 to 5 that line
    /// includes the current progress.
    /// </summary>
    public Text[] chengjiuMiaoshuTexts;
    /// <summary>
    /// Progress bars for the five goals. Each fillAmount is the current value divided by the
    /// requirement, or exactly 1 once the goal's test passes.
    /// </summary>
    public Image[] jinduImage;
    /// <summary>
    /// Button images, one per goal. A goal whose test passes gets anniuSprites[1] from the HuoDong
    /// singleton; any other goal gets anniuSprites[0].
    /// </summary>
    public Image[] anniuImages;
    /// <summary>
    /// Reward icons for goal 1. Index 0 always gets AllHuobiSprites[1] and index 1 gets
    /// AllHuobiSprites[3] from the ShangDianJieMian singleton.
    /// </summary>
    public Image[] jiangli1Images;
    /// <summary>
    /// Labels that show the two numbers in jiangli1Shus as plain integers.
    /// </summary>
    public Text[] jiangli1Texts;
    /// <summary>
    /// Reward amounts for goal 1. KaiqiChengjiuRenwu writes them and Lingqu1 reads them: index 0 is
    /// passed to JinBiBaoCun and index 1 to ChouJiangJuanBaoCun. Until the panel has been filled
    /// once, they hold whatever values were serialized on the component.
    /// </summary>
    public int[] jiangli1Shus;
    /// <summary>
    /// Goals 2 to 5 follow the same three-array pattern as goal 1: icons, labels and amounts, with
    /// index 0 and index 1 playing the same roles.
    /// </summary>
    public Image[] jiangli2Images;
    public Text[] jiangli2Texts;
    public int[] jiangli2Shus;
    public Image[] jiangli3Images;
    public Text[] jiangli3Texts;
    public int[] jiangli3Shus;
    public Image[] jiangli4Images;
    public Text[] jiangli4Texts;
    public int[] jiangli4Shus;
    public Image[] jiangli5Images;
    public Text[] jiangli5Texts;
    public int[] jiangli5Shus;
    public Image[] jiangli6Images;
    public Text[] jiangli6Texts;
    public int[] jiangli6Shus;
    // Use this for initialization
    public void Awake()
    {
        // Registers the instance during Awake. Scripts loaded together with this one can therefore
        // read chengjiujiemianSprites from their own Start.
        chengjiujiemianSprites = this;
        
    }
    /// <summary>
    /// Recomputes the indicator from scratch. It uses, goal by goal, the same comparisons as the
    /// LingquN handlers, so it lights exactly when at least one claim would succeed. Every call
    /// reads the five stored tiers and the five current values again, and nothing is cached between
    /// calls.
    /// </summary>
    public void HongdianJiance()
    {
        bool isShow = false;
        // Goal 1 uses a strict comparison, unlike the other four goals. At tier 0 the requirement
        // is 1, so PutongGuanqiaDuqu must return 2 or more for this test to pass.
        if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > Chengjiurenwu1Yaoqiu())
        {
            isShow = true;
        }
        // A tier past the last listed one yields int.MaxValue. A >= test can then pass only if the
        // current value is itself int.MaxValue, and the strict test for goal 1 can never pass.
        if (ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() >= Chengjiurenwu2Yaoqiu())
        {
            isShow = true;
        }
        if (ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu() >= Chengjiurenwu3Yaoqiu())
        {
            isShow = true;
        }
        if (ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() >= Chengjiurenwu4Yaoqiu())
        {
            isShow = true;
        }
        if (ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu() >= Chengjiurenwu5Yaoqiu())
        {
            isShow = true;
        }
        //如果满足判断条件则点亮红点
        if (isShow == true)
        {
            // Only the Image's GameObject is toggled, so the Image keeps its sprite and settings
            // across calls. The order of the five checks above does not matter, because any one of
            // them sets the flag.
            hongdianImage.gameObject.SetActive(true);
        }
        else
        {
            hongdianImage.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Shows the panel first and then fills it, so the texts, bars and buttons are recomputed every
    /// time the panel opens.
    /// </summary>
    public void ChengjiuJiemianKaiqi()
    {
        xinshouChengjiuGOB.SetActive(true);
        // This is also the step that loads jiangli1Shus through jiangli5Shus. A claim made before
        // the panel has ever opened would pay the serialized values instead.
        KaiqiChengjiuRenwu();
    }
    /// <summary>
    /// Runs HongdianJiance before hiding the panel, so the indicator outside it reflects any claims
    /// made while it was open.
    /// </summary>
    public void ChengjiuJiemianGuanbi()
    {
        HongdianJiance();
        xinshouChengjiuGOB.SetActive(false);
    }
    /// <summary>
    /// Refreshes every part of the panel from the stored tiers and the current values. Each goal
    /// block sets the description text first, then the reward icons and amounts; the final section
    /// sets the bars and buttons. ChengjiuJiemianKaiqi and every LingquN handler call this method,
    /// and it writes no PlayerPrefs.
    /// </summary>
    public void KaiqiChengjiuRenwu()
    {
        //任务一，到达指定关卡
        switch (PlayerPrefs.GetInt("chengjiuRenwu1"))
        {
            // A missing key reads as 0 from PlayerPrefs.GetInt, so a new save starts at tier 0.
            // The stage shown in the text is the tier plus 1, for example tier 4 shows 5-1. The
            // number actually tested comes from Chengjiurenwu1Yaoqiu, not from this text.
            case 0:chengjiuMiaoshuTexts[0].text = "到达关卡1-1";
                break;
            case 1:
                chengjiuMiaoshuTexts[0].text = "到达关卡2-1";
                break;
            case 2:
                chengjiuMiaoshuTexts[0].text = "到达关卡3-1";
                break;
            case 3:
                chengjiuMiaoshuTexts[0].text = "到达关卡4-1";
                break;
            case 4:
                chengjiuMiaoshuTexts[0].text = "到达关卡5-1";
                break;
            case 5:
                chengjiuMiaoshuTexts[0].text = "到达关卡6-1";
                break;
            case 6:
                chengjiuMiaoshuTexts[0].text = "到达关卡7-1";
                break;
            case 7:
                chengjiuMiaoshuTexts[0].text = "到达关卡8-1";
                break;
            case 8:
                chengjiuMiaoshuTexts[0].text = "到达关卡9-1";
                break;
            case 9:
                chengjiuMiaoshuTexts[0].text = "到达关卡10-1";
                break;
            case 10:
                chengjiuMiaoshuTexts[0].text = "到达关卡11-1";
                break;
            case 11:
                chengjiuMiaoshuTexts[0].text = "到达关卡12-1";
                break;
            case 12:
                chengjiuMiaoshuTexts[0].text = "到达关卡13-1";
                break;
            case 13:
                chengjiuMiaoshuTexts[0].text = "到达关卡14-1";
                break;
            case 14:
                chengjiuMiaoshuTexts[0].text = "到达关卡15-1";
                break;
            case 15:
                chengjiuMiaoshuTexts[0].text = "到达关卡16-1";
                break;
            case 16:
                chengjiuMiaoshuTexts[0].text = "到达关卡17-1";
                break;
            case 17:
                chengjiuMiaoshuTexts[0].text = "到达关卡18-1";
                break;
            case 18:
                chengjiuMiaoshuTexts[0].text = "到达关卡19-1";
                break;
            case 19:
                chengjiuMiaoshuTexts[0].text = "到达关卡20-1";
                break;
            case 20:
                chengjiuMiaoshuTexts[0].text = "到达关卡21-1";
                break;
            case 21:
                chengjiuMiaoshuTexts[0].text = "到达关卡22-1";
                break;
            case 22:
                chengjiuMiaoshuTexts[0].text = "到达关卡23-1";
                break;
            case 23:
                chengjiuMiaoshuTexts[0].text = "到达关卡24-1";
                break;
            case 24:
                chengjiuMiaoshuTexts[0].text = "到达关卡25-1";
                break;
            case 25:
                chengjiuMiaoshuTexts[0].text = "到达关卡26-1";
                break;
            case 26:
                chengjiuMiaoshuTexts[0].text = "到达关卡27-1";
                break;
            case 27:
                chengjiuMiaoshuTexts[0].text = "到达关卡28-1";
                break;
            case 28:
                chengjiuMiaoshuTexts[0].text = "到达关卡29-1";
                break;
            case 29:
            default:
                // Past the last tier (once it is claimed) each goal keeps showing its last tier.
                chengjiuMiaoshuTexts[0].text = "到达关卡30-1";
                break;

        }
        // Both icons come from fixed indexes into the ShangDianJieMian singleton's
        // AllHuobiSprites, so that array needs at least four entries. Every goal block below uses
        // the same two indexes.
        jiangli1Images[0].sprite= ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
        jiangli1Images[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
        // Goal 1 pays 0 through the first slot at every tier; only the second slot varies with the
        // tier.
        jiangli1Shus[0] = 0;
        // Tier 0 pays 5 and every later tier pays 10. Lingqu1 reads this value before the panel is
        // redrawn, so claiming tier 0 pays 5 and claiming tier 1 pays 10.
        if (PlayerPrefs.GetInt("chengjiuRenwu1") == 0)
        {
            jiangli1Shus[1] = 5;
        }
        else
        {
            jiangli1Shus[1] = 10;
        }
        // Prefixing an empty string converts the int to text. These reward labels show the raw
        // number and do not go through IntZhuanK.
        jiangli1Texts[0].text = "" + jiangli1Shus[0];
        jiangli1Texts[1].text = "" + jiangli1Shus[1];


       
        //任务二，提升队伍等级
        switch (PlayerPrefs.GetInt("chengjiuRenwu2"))
            {
                case 0:
                // Goals 2 and 4 show the raw current value over the tier's target; for example, a
                // value of 12 at tier 1 shows (12/25). The target in this text and the number from
                // Chengjiurenwu2Yaoqiu are separate literals, and today they match for tiers 0 to
                // 21.
                chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/5)";
                    break;
                case 1:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/25)";
                    break;
                case 2:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/50)";
                    break;
                case 3:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/75)";
                    break;
                case 4:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/100)";
                    break;
                case 5:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/125)";
                    break;
                case 6:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/150)";
                    break;
                case 7:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/175)";
                    break;
                case 8:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/200)";
                    break;
                case 9:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/225)";
                    break;
                case 10:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/250)";
                    break;
                case 11:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/275)";
                    break;
                case 12:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/300)";
                    break;
                case 13:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/325)";
                    break;
                case 14:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/350)";
                    break;
                case 15:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/375)";
                    break;
                case 16:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/400)";
                    break;
                case 17:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/425)";
                    break;
                case 18:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/450)";
                    break;
                case 19:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/475)";
                    break;
                case 20:
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/500)";
                    break;
                case 21:
                default:
                    // From tier 22 on, the label keeps the /5000 target while Chengjiurenwu2Yaoqiu
                    // returns int.MaxValue, so the bar and button follow int.MaxValue rather than
                    // the 5000 shown.
                    chengjiuMiaoshuTexts[1].text = "队伍升级(" + ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() + "/5000)";
                    break;

            }

        jiangli2Images[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
        jiangli2Images[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
        // Goals 2 to 5 pay a fixed 0 and 5 at every tier, unlike goal 1, whose second amount
        // depends on the tier.
        jiangli2Shus[0] = 0;
        jiangli2Shus[1] = 5;
        jiangli2Texts[0].text = "" + jiangli2Shus[0];
        jiangli2Texts[1].text = "" + jiangli2Shus[1];


        //任务三，获得总额金币
        switch (PlayerPrefs.GetInt("chengjiuRenwu3"))
            {
                case 0:
                // Goals 3 and 5 pass the current value through IntZhuanK, so it appears in whole
                // thousands. A value of 49,999 shows as 49K against the 50K target of tier 0,
                // while the test and the bar use the exact int.
                chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/50K)";
                    break;
                case 1:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/100K)";
                    break;
                case 2:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/200K)";
                    break;
                case 3:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/400K)";
                    break;
                case 4:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/600K)";
                    break;
                case 5:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/1000K)";
                    break;
                case 6:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/1500K)";
                    break;
                case 7:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/2000K)";
                    break;
                case 8:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/2500K)";
                    break;
                case 9:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/3000K)";
                    break;
                case 10:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/3500K)";
                    break;
                case 11:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/4000K)";
                    break;
                case 12:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/4500K)";
                    break;
                case 13:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/5000K)";
                    break;
                case 14:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/5500K)";
                    break;
                case 15:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/6000K)";
                    break;
                case 16:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/6500K)";
                    break;
                case 17:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/7000K)";
                    break;
                case 18:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/7500K)";
                    break;
                case 19:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/8000K)";
                    break;
                case 20:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/8500K)";
                    break;
                case 21:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/9000K)";
                    break;
                case 22:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/9500K)";
                    break;
                case 23:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/10000K)";
                    break;
                case 24:
                default:
                    chengjiuMiaoshuTexts[2].text = "获得金币(" + IntZhuanK(ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu()) + "/1000000K)";
                    break;

            }

        // Same icons and fixed amounts as goal 2; only the arrays differ.
        jiangli3Images[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
        jiangli3Images[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
        jiangli3Shus[0] = 0;
        jiangli3Shus[1] = 5;
        jiangli3Texts[0].text = "" + jiangli3Shus[0];
        jiangli3Texts[1].text = "" + jiangli3Shus[1];
        //任务四，提升招募数
        switch (PlayerPrefs.GetInt("chengjiuRenwu4"))
            {
                case 0:
                // Targets in these texts match Chengjiurenwu4Yaoqiu for tiers 0 to 24. After tier
                // 24 is claimed, the label keeps /10000 while the requirement becomes
                // int.MaxValue.
                chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/20)";
                    break;
                case 1:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/30)";
                    break;
                case 2:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/50)";
                    break;
                case 3:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/70)";
                    break;
                case 4:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/100)";
                    break;
                case 5:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/130)";
                    break;
                case 6:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/160)";
                    break;
                case 7:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/200)";
                    break;
                case 8:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/250)";
                    break;
                case 9:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/300)";
                    break;
                case 10:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/350)";
                    break;
                case 11:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/400)";
                    break;
                case 12:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/450)";
                    break;
                case 13:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/500)";
                    break;
                case 14:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/550)";
                    break;
                case 15:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/600)";
                    break;
                case 16:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/650)";
                    break;
                case 17:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/700)";
                    break;
                case 18:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/750)";
                    break;
                case 19:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/800)";
                    break;
                case 20:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/850)";
                    break;
                case 21:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/900)";
                    break;
                case 22:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/950)";
                    break;
                case 23:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/1000)";
                    break;
                case 24:
                default:
                    chengjiuMiaoshuTexts[3].text = "招募次数(" + ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() + "/10000)";
                    break;

            }
            // Same icons and fixed 0 and 5 amounts as goals 2 and 3.
            jiangli4Images[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
            jiangli4Images[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
            jiangli4Shus[0] = 0;
            jiangli4Shus[1] = 5;
            jiangli4Texts[0].text = "" + jiangli4Shus[0];
            jiangli4Texts[1].text = "" + jiangli4Shus[1];
        //任务五，消耗装备碎片
        switch (PlayerPrefs.GetInt("chengjiuRenwu5"))
            {
                case 0:
                // Each label target equals Chengjiurenwu5Yaoqiu for the same tier divided by 1000;
                // for example, tier 5 shows /100K for a requirement of 100000. Tier 24's /99999K
                // is 99,999,999 with the remainder dropped.
                chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/10K)";
                    break;
                case 1:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/20K)";
                    break;
                case 2:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/30K)";
                    break;
                case 3:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/50K)";
                    break;
                case 4:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/70K)";
                    break;
                case 5:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/100K)";
                    break;
                case 6:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/150K)";
                    break;
                case 7:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/200K)";
                    break;
                case 8:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/250K)";
                    break;
                case 9:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/300K)";
                    break;
                case 10:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/350K)";
                    break;
                case 11:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/400K)";
                    break;
                case 12:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/450K)";
                    break;
                case 13:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/500K)";
                    break;
                case 14:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/600K)";
                    break;
                case 15:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/700K)";
                    break;
                case 16:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/800K)";
                    break;
                case 17:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/900K)";
                    break;
                case 18:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1000K)";
                    break;
                case 19:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1100K)";
                    break;
                case 20:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1200K)";
                    break;
                case 21:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1300K)";
                    break;
                case 22:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1400K)";
                    break;
                case 23:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/1500K)";
                    break;
                case 24:
                default:
                    chengjiuMiaoshuTexts[4].text = "消耗装备碎片(" + IntZhuanK(ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu()) + "/99999K)";
                    break;

            }
            // Last reward block. After it, the method moves on to the bars and buttons, which
            // depend only on the tests and not on these amounts.
            jiangli5Images[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
            jiangli5Images[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
            jiangli5Shus[0] = 0;
            jiangli5Shus[1] = 5;
            jiangli5Texts[0].text = "" + jiangli5Shus[0];
            jiangli5Texts[1].text = "" + jiangli5Shus[1];
        //满足条件切换显示领取按钮还是显示完成按钮
        if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > Chengjiurenwu1Yaoqiu())
        {
            // Goal 1 uses the strict test here too, so a value equal to the requirement takes the
            // else branch. For example, at tier 0 a value of 1 gives a full bar of 1/1 with
            // anniuSprites[0].
            jinduImage[0].fillAmount = 1;
            anniuImages[0].sprite = HuoDong.huodongSprits.anniuSprites[1];
        }
        else
        {
            // Both operands are cast to float; with integer division, any partial progress would
            // come out as 0. No listed requirement is 0, so the division always has a non-zero
            // divisor. Image.fillAmount is clamped by Unity to the range 0 to 1.
            jinduImage[0].fillAmount = ((float)ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() / (float)Chengjiurenwu1Yaoqiu());
            anniuImages[0].sprite = HuoDong.huodongSprits.anniuSprites[0];
        }
        // For each goal, the same comparison appears in HongdianJiance, in this block and in that
        // goal's Lingqu handler, so the indicator, the button sprite and the claim result agree.
        if (ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() >= Chengjiurenwu2Yaoqiu())
        {
            jinduImage[1].fillAmount = 1;
            anniuImages[1].sprite = HuoDong.huodongSprits.anniuSprites[1];
        }
        else
        {
            anniuImages[1].sprite = HuoDong.huodongSprits.anniuSprites[0];
            // Worked example: tier 3 needs 75, so a value of 30 gives 30 / 75 = 0.4, and the bar
            // is four tenths full.
            jinduImage[1].fillAmount = ((float)ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() / (float)Chengjiurenwu2Yaoqiu());
        }
        if (ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu() >= Chengjiurenwu3Yaoqiu())
        {
            jinduImage[2].fillAmount = 1;
            anniuImages[2].sprite = HuoDong.huodongSprits.anniuSprites[1];
        }
        else
        {
            jinduImage[2].fillAmount = ((float)ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu() / (float)Chengjiurenwu3Yaoqiu());
            anniuImages[2].sprite = HuoDong.huodongSprits.anniuSprites[0];
        }
        if (ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() >= Chengjiurenwu4Yaoqiu())
        {
            jinduImage[3].fillAmount = 1;
            anniuImages[3].sprite = HuoDong.huodongSprits.anniuSprites[1];
        }
        else
        {
            // After a goal's last listed tier is claimed, the divisor is int.MaxValue, so the
            // ratio is a tiny fraction such as 1000 / 2147483647 and the bar looks empty.
            jinduImage[3].fillAmount = ((float)ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() / (float)Chengjiurenwu4Yaoqiu());
            anniuImages[3].sprite = HuoDong.huodongSprits.anniuSprites[0];
        }
        if (ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu() >= Chengjiurenwu5Yaoqiu())
        {
            jinduImage[4].fillAmount = 1;
            anniuImages[4].sprite = HuoDong.huodongSprits.anniuSprites[1];
        }
        else
        {
            // This is the final step of the refresh. Because nothing in the method changes saved
            // progress, calling it any number of times leaves the stored tiers untouched.
            jinduImage[4].fillAmount = ((float)ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu() / (float)Chengjiurenwu5Yaoqiu());
            anniuImages[4].sprite = HuoDong.huodongSprits.anniuSprites[0];
        }
    }
    /// <summary>
    /// Requirement for the current stage tier. Tiers 0 to 29 map to a threshold. A tier past the
    /// list, reached by claiming the last one, keeps int.MaxValue, so it can never be claimed again.
    /// </summary>
    public int Chengjiurenwu1Yaoqiu()
    {
        int shu = int.MaxValue;
        // The tier is read on every call, so the result follows a change made by Lingqu1 straight
        // away. A missing key reads as 0, which gives a requirement of 1.
        switch (PlayerPrefs.GetInt("chengjiuRenwu1"))
        {
            case 0:
                shu = 1;
                break;
            case 1:
                shu = 20;
                break;
            case 2:
                shu = 50;
                break;
            case 3:
                shu = 90;
                break;
            case 4:
                shu = 130;
                break;
            case 5:
                shu = 170;
                break;
            case 6:
                shu = 210;
                break;
            case 7:
                shu = 250;
                break;
            case 8:
                shu = 270;
                break;
            case 9:
                shu = 300;
                break;
            case 10:
                shu = 340;
                break;
            case 11:
                shu = 380;
                break;
            case 12:
                shu = 420;
                break;
            case 13:
                shu = 460;
                break;
            case 14:
                shu = 500;
                break;
            case 15:
                shu = 520;
                break;
            case 16:
                shu = 550;
                break;
            case 17:
                shu = 590;
                break;
            case 18:
                shu = 630;
                break;
            case 19:
                shu = 670;
                break;
            case 20:
                shu = 710;
                break;
            case 21:
                shu = 750;
                break;
            case 22:
                shu = 770;
                break;
            case 23:
                shu = 800;
                break;
            case 24:
                shu = 840;
                break;
            case 25:
                shu = 880;
                break;
            case 26:
                shu = 920;
                break;
            case 27:
                shu = 960;
                break;
            case 28:
                shu = 1000;
                break;
            case 29:
                // Tier 29 is the last listed tier. Lingqu1 raises the stored value to 30, which
                // matches no case, so the method returns int.MaxValue.
                shu = 9999;
                break;
        }
        return shu; 
    }
    /// <summary>
    /// Requirement for the team-level tier. Tiers 0 to 20 rise in steps of 25 after the first value
    /// of 5, and tier 21 is 5000. A tier past the list returns int.MaxValue, so it can never be
    /// claimed.
    /// </summary>
    public int Chengjiurenwu2Yaoqiu()
    {
        int shu = int.MaxValue;
        // A missing key reads as 0, which gives 5. The tier is read again on every call, so a new
        // tier from Lingqu2 applies at once.
        switch (PlayerPrefs.GetInt("chengjiuRenwu2"))
        {
            case 0:
                shu = 5;
                break;
            case 1:
                shu = 25;
                break;
            case 2:
                shu = 50;
                break;
            case 3:
                shu = 75;
                break;
            case 4:
                shu = 100;
                break;
            case 5:
                shu = 125;
                break;
            case 6:
                shu = 150;
                break;
            case 7:
                shu = 175;
                break;
            case 8:
                shu = 200;
                break;
            case 9:
                shu = 225;
                break;
            case 10:
                shu = 250;
                break;
            case 11:
                shu = 275;
                break;
            case 12:
                shu = 300;
                break;
            case 13:
                shu = 325;
                break;
            case 14:
                shu = 350;
                break;
            case 15:
                shu = 375;
                break;
            case 16:
                shu = 400;
                break;
            case 17:
                shu = 425;
                break;
            case 18:
                shu = 450;
                break;
            case 19:
                shu = 475;
                break;
            case 20:
                shu = 500;
                break;
            case 21:
                // The jump from 500 to 5000 is set here and is also written into the /5000 text in
                // KaiqiChengjiuRenwu.
                shu = 5000;
                break;
        }
        return shu;
    }
    /// <summary>
    /// Requirement for the gold-earned tier. Tier 23 is 10,000,000 and the last tier, 24, is
    /// 1,000,000,000 (the 1000000K its text shows). A tier past 24 returns int.MaxValue.
    /// </summary>
    public int Chengjiurenwu3Yaoqiu()
    {
        int shu = int.MaxValue;
        switch (PlayerPrefs.GetInt("chengjiuRenwu3"))
        {
            case 0:
                shu = 50000;
                break;
            case 1:
                shu = 100000;
                break;
            case 2:
                shu = 200000;
                break;
            case 3:
                shu = 400000;
                break;
            case 4:
                shu = 600000;
                break;
            case 5:
                shu = 1000000;
                break;
            case 6:
                shu = 1500000;
                break;
            case 7:
                shu = 2000000;
                break;
            case 8:
                shu = 2500000;
                break;
            case 9:
                shu = 3000000;
                break;
            case 10:
                shu = 3500000;
                break;
            case 11:
                shu = 4000000;
                break;
            case 12:
                shu = 4500000;
                break;
            case 13:
                shu = 5000000;
                break;
            case 14:
                shu = 5500000;
                break;
            case 15:
                shu = 6000000;
                break;
            case 16:
                shu = 6500000;
                break;
            case 17:
                shu = 7000000;
                break;
            case 18:
                shu = 7500000;
                break;
            case 19:
                shu = 8000000;
                break;
            case 20:
                shu = 8500000;
                break;
            case 21:
                shu = 9000000;
                break;
            case 22:
                shu = 9500000;
                break;
            case 23:
                shu = 10000000;
                break;
            case 24:
                // At 1,000,000,000 this is still below int.MaxValue, 2,147,483,647, so it fits in
                // an int and differs from the past-the-end result.
                shu = 1000000000;
                break;
        }
        return shu;
    }
    /// <summary>
    /// Requirement for the recruit-count tier. It rises by 50 per tier from tier 13 (500) to tier
    /// 23 (1000), and tier 24 is 10000. A tier past 24 returns int.MaxValue.
    /// </summary>
    public int Chengjiurenwu4Yaoqiu()
    {
        int shu = int.MaxValue;
        switch (PlayerPrefs.GetInt("chengjiuRenwu4"))
        {
            case 0:
                shu = 20;
                break;
            case 1:
                shu = 30;
                break;
            case 2:
                shu = 50;
                break;
            case 3:
                shu = 70;
                break;
            case 4:
                shu = 100;
                break;
            case 5:
                shu = 130;
                break;
            case 6:
                shu = 160;
                break;
            case 7:
                shu = 200;
                break;
            case 8:
                shu = 250;
                break;
            case 9:
                shu = 300;
                break;
            case 10:
                shu = 350;
                break;
            case 11:
                shu = 400;
                break;
            case 12:
                shu = 450;
                break;
            case 13:
                shu = 500;
                break;
            case 14:
                shu = 550;
                break;
            case 15:
                shu = 600;
                break;
            case 16:
                shu = 650;
                break;
            case 17:
                shu = 700;
                break;
            case 18:
                shu = 750;
                break;
            case 19:
                shu = 800;
                break;
            case 20:
                shu = 850;
                break;
            case 21:
                shu = 900;
                break;
            case 22:
                shu = 950;
                break;
            case 23:
                shu = 1000;
                break;
            case 24:
                // The final listed value, ten times the 1000 of tier 23. A missing key reads as
                // tier 0, which gives 20.
                shu = 10000;
                break;
        }
        return shu;
    }
    /// <summary>
    /// Requirement for the equipment-shard tier. Tier 24 returns 99,999,999, which still fits in an
    /// int. A tier past 24 returns int.MaxValue.
    /// </summary>
    public int Chengjiurenwu5Yaoqiu()
    {
        int shu = int.MaxValue;
        switch (PlayerPrefs.GetInt("chengjiuRenwu5"))
        {
            case 0:
                shu = 10000;
                break;
            case 1:
                shu = 20000;
                break;
            case 2:
                shu = 30000;
                break;
            case 3:
                shu = 50000;
                break;
            case 4:
                shu = 70000;
                break;
            case 5:
                shu = 100000;
                break;
            case 6:
                shu = 150000;
                break;
            case 7:
                shu = 200000;
                break;
            case 8:
                shu = 250000;
                break;
            case 9:
                shu = 300000;
                break;
            case 10:
                shu = 350000;
                break;
            case 11:
                shu = 400000;
                break;
            case 12:
                shu = 450000;
                break;
            case 13:
                shu = 500000;
                break;
            case 14:
                shu = 600000;
                break;
            case 15:
                shu = 700000;
                break;
            case 16:
                shu = 800000;
                break;
            case 17:
                shu = 900000;
                break;
            case 18:
                shu = 1000000;
                break;
            case 19:
                shu = 1100000;
                break;
            case 20:
                shu = 1200000;
                break;
            case 21:
                shu = 1300000;
                break;
            case 22:
                shu = 1400000;
                break;
            case 23:
                shu = 1500000;
                break;
            case 24:
                // The last listed value. IntZhuanK shows it as 99999K.
                shu = 99999999;
                break;
        }
        return shu;
    }
    /// <summary>
    /// Formats a count for the goal 3 and goal 5 texts. Values of 1000 or more show whole thousands
    /// with a K suffix, dropping the remainder by integer division: 1999 becomes 1K and 25,400
    /// becomes 25K. Values below 1000, including zero and negatives, show as the plain number.
    /// </summary>
    public string IntZhuanK(int zhi)
    {
        string wenben = "";
        // The boundary is inclusive: exactly 1000 becomes 1K, while 999 stays 999.
        if (zhi >= 1000) {
            wenben = "" + zhi / 1000 + "K";
        }
        else  {
            wenben = "" + zhi;
        }
        return wenben;
    }
    
    /// <summary>
    /// Button handler for goal 1. When the goal is met, it saves the next tier, shows a prompt,
    /// pays both amounts, passes them to HuobiHuodeD, redraws the panel and calls ZhuHuoBiGengxin.
    /// Otherwise it only shows a prompt.
    /// </summary>
    public void Lingqu1()
    {
        // Strict test, the same one used for goal 1 in HongdianJiance and KaiqiChengjiuRenwu.
        if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > Chengjiurenwu1Yaoqiu())
        {
            // The new tier is saved before paying, but jiangli1Shus keeps the claimed tier's
            // amounts until KaiqiChengjiuRenwu runs below, so the payout belongs to the tier just
            // met. Each successful call advances the tier by exactly one.
            PlayerPrefs.SetInt("chengjiuRenwu1",PlayerPrefs.GetInt("chengjiuRenwu1")+1);
            JieMian.jiemian.TiShiXianShi("领取成功");
            // Index 0 is paid through JinBiBaoCun and index 1 through ChouJiangJuanBaoCun. For
            // goal 1 the first amount is always 0.
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli1Shus[0]);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli1Shus[1]);
            // Receives the same two amounts, each preceded by a constant (2 and 4). All remaining
            // arguments are 0 except the last, which is 2; every Lingqu handler passes this same
            // layout.
            JieMian.jiemian.HuobiHuodeD(2,jiangli1Shus[0], 4, jiangli1Shus[1], 0, 0,0,0,0,0,0,0,2);
            // Redraws after the tier change, so the next target, the next reward and the matching
            // button sprite appear straight away.
            KaiqiChengjiuRenwu();
            // Called last, after the amounts have been saved through ShuXingDuQu.
            JieMian.jiemian.ZhuHuoBiGengxin();
        }
        else
        {
            // Nothing is saved or paid when the test fails; only the prompt is shown.
            JieMian.jiemian.TiShiXianShi("未达到要求");
        }
    }
    /// <summary>
    /// Same flow as Lingqu1, but for goal 2. It uses &gt;= and pays the fixed 0 and 5 held in
    /// jiangli2Shus.
    /// </summary>
    public void Lingqu2()
    {
        if (ShuXingDuQu.shuxingduqu.TaweiLevelChengjiuDuqu() >= Chengjiurenwu2Yaoqiu())
        {
            // The next claim must reach the new, higher tier, so one press advances at most one
            // tier even if the current value already exceeds several tiers.
            PlayerPrefs.SetInt("chengjiuRenwu2", PlayerPrefs.GetInt("chengjiuRenwu2") + 1);
            JieMian.jiemian.TiShiXianShi("领取成功");
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli2Shus[0]);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli2Shus[1]);
            JieMian.jiemian.HuobiHuodeD(2, jiangli2Shus[0], 4, jiangli2Shus[1], 0, 0, 0, 0, 0, 0, 0, 0, 2);
            KaiqiChengjiuRenwu();
            JieMian.jiemian.ZhuHuoBiGengxin();
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("未达到要求");
        }
    }
    /// <summary>
    /// Same flow for goal 3. The test uses the exact int from JinbiHuodeChengjiuDuqu, not the
    /// rounded K text.
    /// </summary>
    public void Lingqu3()
    {
        if (ShuXingDuQu.shuxingduqu.JinbiHuodeChengjiuDuqu() >= Chengjiurenwu3Yaoqiu())
        {
            PlayerPrefs.SetInt("chengjiuRenwu3", PlayerPrefs.GetInt("chengjiuRenwu3") + 1);
            JieMian.jiemian.TiShiXianShi("领取成功");
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli3Shus[0]);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli3Shus[1]);
            JieMian.jiemian.HuobiHuodeD(2, jiangli3Shus[0], 4, jiangli3Shus[1], 0, 0, 0, 0, 0, 0, 0, 0, 2);
            KaiqiChengjiuRenwu();
            JieMian.jiemian.ZhuHuoBiGengxin();
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("未达到要求");
        }
    }
    /// <summary>
    /// Same flow for goal 4, paying the fixed amounts in jiangli4Shus.
    /// </summary>
    public void Lingqu4()
    {
        if (ShuXingDuQu.shuxingduqu.ZhaomuChengjiuDuqu() >= Chengjiurenwu4Yaoqiu())
        {
            PlayerPrefs.SetInt("chengjiuRenwu4", PlayerPrefs.GetInt("chengjiuRenwu4") + 1);
            JieMian.jiemian.TiShiXianShi("领取成功");
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli4Shus[0]);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli4Shus[1]);
            JieMian.jiemian.HuobiHuodeD(2, jiangli4Shus[0], 4, jiangli4Shus[1], 0, 0, 0, 0, 0, 0, 0, 0, 2);
            KaiqiChengjiuRenwu();
            JieMian.jiemian.ZhuHuoBiGengxin();
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("未达到要求");
        }
    }
    /// <summary>
    /// Same flow for goal 5. After tier 24 is claimed, Chengjiurenwu5Yaoqiu returns int.MaxValue,
    /// which ends claims unless the value is itself int.MaxValue.
    /// </summary>
    public void Lingqu5()
    {
        if (ShuXingDuQu.shuxingduqu.ZBSuiPianChengjiuDuqu() >= Chengjiurenwu5Yaoqiu())
        {
            PlayerPrefs.SetInt("chengjiuRenwu5", PlayerPrefs.GetInt("chengjiuRenwu5") + 1);
            JieMian.jiemian.TiShiXianShi("领取成功");
            ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli5Shus[0]);
            ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli5Shus[1]);
            JieMian.jiemian.HuobiHuodeD(2, jiangli5Shus[0], 4, jiangli5Shus[1], 0, 0, 0, 0, 0, 0, 0, 0, 2);
            // None of the LingquN handlers calls HongdianJiance. Within this class, the indicator
            // is recomputed when ChengjiuJiemianGuanbi closes the panel.
            KaiqiChengjiuRenwu();
            JieMian.jiemian.ZhuHuoBiGengxin();
        }
        else
        {
            JieMian.jiemian.TiShiXianShi("未达到要求");
        }
    }
}
