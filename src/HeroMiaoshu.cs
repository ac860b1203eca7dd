/*
 * Fills a panel of ten UI Text slots with hard-coded rich-text descriptions of one hero's three
 * skill categories (0, 1, 2), and keeps tab and slot button sprites in step with the current
 * choice. Two modes exist, held in tiaozhanBool. In the plain mode the hero id comes from
 * ShuXingDuQu's TaweiHeroDuqu for JieMian's current Tawei. In the other mode the user picks a side
 * and one of five slots, and the id is read from JieMian's taweiImages tags or ZhanDouChuShi1's
 * guaiwuids. Every button handler stores its choice in a field and then reaches MiaoShuTexts,
 * either directly or through TiaoZhanMiaoshuZong.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// All arrays and GameObjects are wired in the Inspector. The code indexes aLLMiaoshuTexts up to 9,
/// shangdianImage up to 2, taweiImage up to 4, and wofangDifangImages and both sprite arrays up to
/// 1. A shorter array throws IndexOutOfRangeException on the first click that reaches the missing
/// entry.
/// </summary>
public class HeroMiaoshu : MonoBehaviour
{
    /// <summary>
    /// The ten description slots. In every MiaoShuTexts branch, slot 0 is the title, slot 1 the
    /// base-level line, slot 2 the category tag, slots 3 to 7 the lv.2 to lv.6 lines, and slots 8
    /// and 9 two extra lines that only category 2 fills.
    /// </summary>
    public UnityEngine.UI.Text[] aLLMiaoshuTexts;

    /// <summary>
    /// Set to the running instance in Awake, so it stays null until an Awake has run. If two
    /// instances exist, the one whose Awake runs last replaces the other.
    /// </summary>
    public static HeroMiaoshu heroMiaoshu;
    /// <summary>
    /// The three category tabs. The index matches the lei value each handler passes on:
    /// XuanzhongPugong highlights index 0 and asks for category 0, XuanzhongBeidong index 1,
    /// XuanzhongJineng index 2.
    /// </summary>
    public UnityEngine.UI.Image[] shangdianImage;
    /// <summary>
    /// A two-state sprite pair: index 0 is the plain look and index 1 the highlighted look. The
    /// same pair is reused for the five slot buttons in taweiImage, so both rows share one
    /// highlight style.
    /// </summary>
    public Sprite[] shangdainxuanzhongSprites;
    /// <summary>
    /// The same two-state convention (0 plain, 1 highlighted) for the two side tabs in
    /// wofangDifangImages.
    /// </summary>
    public Sprite[] wofangdifangSprites;
    /// <summary>
    /// miaoshuJiemianGOB is shown by both open methods. TiaozhanGob is shown only by
    /// KaiqiTiaoZhanMiaoshu and is hidden again by KaiqiMiaoshu and GuanbiMiaoshu.
    /// </summary>
    public GameObject miaoshuJiemianGOB,TiaozhanGob;

    /// <summary>
    /// The mode switch read by the three Xuanzhong handlers. It is true only from
    /// KaiqiTiaoZhanMiaoshu until the next KaiqiMiaoshu or GuanbiMiaoshu.
    /// </summary>
    public bool tiaozhanBool;
    /// <summary>
    /// heroid holds the last id this class looked up; MiaoShuTexts hides it behind a parameter of
    /// the same name. wofangdifangInt is 0 or 1 for the side. xuanzeTawei is 1 to 5 for the chosen
    /// slot, and its default 0 means no slot chosen yet. jinengLei is the category (0 to 2) used by
    /// the challenge path.
    /// </summary>
    public int heroid,wofangdifangInt,xuanzeTawei,jinengLei;
    /// <summary>
    /// wofangDifangImages are the two side tabs, indexed like wofangdifangInt. taweiImage holds the
    /// five slot buttons, whose index i matches both xuanzeTawei-1 and the data index that Panduan
    /// checks.
    /// </summary>
    public UnityEngine.UI.Image[] wofangDifangImages,taweiImage;


    /// <summary>
    /// Unity runs every active object's Awake before any Start. So scripts that read heroMiaoshu in
    /// their own Start find it already set.
    /// </summary>
    public void Awake()
    {
        heroMiaoshu=this;
    }
    /// <summary>
    /// Handler for the category 0 tab. In plain mode it refuses with a prompt when no hero is
    /// found, leaving sprites and texts as they were; otherwise it highlights tab 0 and shows
    /// category 0. In the other mode it always highlights, stores jinengLei, and re-renders through
    /// TiaoZhanMiaoshuZong. That method re-reads side and slot, so the new category applies to the
    /// hero already chosen there.
    /// </summary>
    public void XuanzhongPugong()
    {
        // The plain branch never writes jinengLei, so the field keeps whatever the challenge path
        // last stored.
        if(tiaozhanBool==false)
        {
            // A return value of 0 means no hero is placed at JieMian's current Tawei. The same
            // lookup runs again below to fill heroid, so both calls are expected to agree.
            if(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei)!=0)
            {
                // Index 1 goes on the tab being chosen and index 0 on the other two, so exactly
                // one tab looks highlighted.
                shangdianImage[0].sprite=shangdainxuanzhongSprites[1];
                shangdianImage[1].sprite=shangdainxuanzhongSprites[0];
                shangdianImage[2].sprite=shangdainxuanzhongSprites[0];
                heroid=ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei);
                MiaoShuTexts(heroid,0);
            }
            else
            {
                // On this path nothing else changes: the tab highlight and all ten texts still
                // show the previous choice.
                JieMian.jiemian.TiShiXianShi("未上阵召唤兽");
            }
        }
        else
        {
            // Here the tab is highlighted before the slot is checked. If TiaoZhanMiaoshuZong then
            // finds an empty slot, the highlight still moves even though the texts do not change.
            shangdianImage[0].sprite=shangdainxuanzhongSprites[1];
            shangdianImage[1].sprite=shangdainxuanzhongSprites[0];
            shangdianImage[2].sprite=shangdainxuanzhongSprites[0];
            // This must be stored before the call, because TiaoZhanMiaoshuZong reads jinengLei to
            // pick the category it passes to MiaoShuTexts.
            jinengLei=0;
            TiaoZhanMiaoshuZong();
        }
    }
    /// <summary>
    /// Handler for the category 1 tab. It mirrors XuanzhongPugong step for step, with tab 1
    /// highlighted and lei 1 requested.
    /// </summary>
    public void XuanzhongBeidong()
    {
        if(tiaozhanBool==false)
        {
            // The same zero check as in XuanzhongPugong; 0 leads to the prompt and leaves the view
            // untouched.
            if(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei)!=0)
            {
                // Tab 1 gets the highlighted sprite and tabs 0 and 2 the plain one.
                shangdianImage[0].sprite=shangdainxuanzhongSprites[0];
                shangdianImage[1].sprite=shangdainxuanzhongSprites[1];
                shangdianImage[2].sprite=shangdainxuanzhongSprites[0];
                heroid=ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei);
                MiaoShuTexts(heroid,1);
            }
            else
            {
                JieMian.jiemian.TiShiXianShi("未上阵召唤兽");
            }
        }
        else
        {
            // In challenge mode the highlight moves before TiaoZhanMiaoshuZong checks the slot, as
            // in the other two handlers.
            shangdianImage[0].sprite=shangdainxuanzhongSprites[0];
            shangdianImage[1].sprite=shangdainxuanzhongSprites[1];
            shangdianImage[2].sprite=shangdainxuanzhongSprites[0];
            // Read by TiaoZhanMiaoshuZong, so it must be set before that call.
            jinengLei=1;
            TiaoZhanMiaoshuZong();
        }
    }
    /// <summary>
    /// Handler for the category 2 tab. Category 2 is the only one whose branches put text into
    /// slots 8 and 9; the other two categories clear those slots.
    /// </summary>
    public void XuanzhongJineng()
    {
        if(tiaozhanBool==false)
        {
            // The same zero check as the other handlers.
            if(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei)!=0)
            {
                // Tab 2 gets the highlighted sprite and tabs 0 and 1 the plain one.
                shangdianImage[0].sprite=shangdainxuanzhongSprites[0];
                shangdianImage[1].sprite=shangdainxuanzhongSprites[0];
                shangdianImage[2].sprite=shangdainxuanzhongSprites[1];
                heroid=ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei);
                MiaoShuTexts(heroid,2);
            }
            else
            {
                JieMian.jiemian.TiShiXianShi("未上阵召唤兽");
            }
        }
        else
        {
            // As in the other challenge branches, the highlight moves even if the chosen slot
            // later proves empty.
            shangdianImage[0].sprite=shangdainxuanzhongSprites[0];
            shangdianImage[1].sprite=shangdainxuanzhongSprites[0];
            shangdianImage[2].sprite=shangdainxuanzhongSprites[1];
            // Stored before rendering so TiaoZhanMiaoshuZong shows category 2 for the current side
            // and slot.
            jinengLei=2;
            TiaoZhanMiaoshuZong();
        }
    }
    /// <summary>
    /// Chooses one of 39 literal blocks by hero id and lei, and overwrites all ten slots with that
    /// block's strings. An id missing from the chain, or a lei other than 0, 1 or 2, matches
    /// nothing: the texts keep what they showed before and no prompt appears. The color tags are
    /// Unity rich text, which render as colors only while a Text has supportRichText on. Because
    /// the parameter hides the field heroid, this method never changes that field.
    /// </summary>
    public void MiaoShuTexts(int heroid,int lei)
    {
        // The ids fall into four runs: 3010001 to 3010006 (6 ids), 3020001 to 3020010 (10),
        // 3030001 to 3030011 (11) and 3040001 to 3040012 (12). Within each run, every category 0
        // block is the same text, with a base of 100, 132, 176 or 221 percent.
        if(heroid==3010001)
        {
            // Hero 3010001. Its category 0 block, from 100% up to 347% at lv.6, is repeated
            // verbatim in the other five 301 branches. Changing that table means editing all six
            // copies.
            if(lei==0)
            {
                // Every branch writes all ten slots in this order. That way no line from a
                // previously shown hero or category can survive a switch.
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                // These two clears are needed because a category 2 view leaves lines in slots 8
                // and 9. Without them, those lines would stay visible after switching to category
                // 0.
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                // In this category 1 block the lv lines give absolute points (9, 15, 21, 28, 40)
                // rather than percentages, matching slot 1's base of 5 points.
                aLLMiaoshuTexts[0].text="永争第一";
                aLLMiaoshuTexts[1].text="<color=green>速度</color>永久增加<color=red>5</color>点";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>9点</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>15点</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>21点</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>28点</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>40点</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // Each lv line carries two numbers. The second rises by 4 per level (20, 24, 28,
                // 32, 36, 40), while damage climbs from 200 to 693 percent.
                aLLMiaoshuTexts[0].text="全都减速吧！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>200%</color>的伤害,并且减少相当于你<color=red>20%</color>的速度，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>240%</color>的伤害，速度减少<color=red>24%</color>";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>292%</color>的伤害，速度减少<color=red>28%</color>";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>381%</color>的伤害，速度减少<color=red>32%</color>";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>502%</color>的伤害，速度减少<color=red>36%</color>";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>693%</color>的伤害，速度减少<color=red>40%</color>";
                // Slots 8 and 9 are literal text, not read from any data, so they must be edited
                // by hand to follow any change elsewhere. This skill shows 2 and 2.
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3010002)
        {
            // Hero 3010002. Slots 0 to 7 of its category 1 block match the 3020004 branch word for
            // word. Its category 2 damage column repeats the 100 to 347 normal-attack figures.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="生命加成";
                aLLMiaoshuTexts[1].text="增加你最大<color=green>生命值</color>的<color=red>15%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>18%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>21%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>25%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>29%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>34%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // The second figure here rises by 5 per level, 25, 30, 35, 40, 45, 50, beside the
                // damage column 100, 120, 146, 190, 251, 347.
                aLLMiaoshuTexts[0].text="大家努力！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>100%</color>的伤害,并且增加<color=green>全队</color>相当于你<color=red>25%</color>的攻击，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害，攻击增加<color=red>30%</color>";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害，攻击增加<color=red>35%</color>";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害，攻击增加<color=red>40%</color>";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害，攻击增加<color=red>45%</color>";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害，攻击增加<color=red>50%</color>";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3010003)
        {
            // Hero 3010003. Its category 2 is a single-target block whose lv.6 damage, 624, is
            // about 3.47 times the base 180. That is close to the 347/100 ratio of the
            // normal-attack table.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="块甲";
                aLLMiaoshuTexts[1].text="<color=green>护甲</color>永久增加<color=red>25%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>28%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>31%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>35%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>39%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>44%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="亮点肌肉！";
                // The second figure keeps one decimal at each level (5.4, 6.5, 7.9, 10.3, 13.6,
                // 18.7), so any reformatting must keep the decimal point.
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成相当于你攻击力的<color=red>180%</color>的伤害,并且增加相当于你<color=red>5.4%</color>生命值的护盾";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>216%</color>的伤害，护盾增加<color=red>6.5%</color>";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>264%</color>的伤害，护盾增加<color=red>7.9%</color>";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>343%</color>的伤害，护盾增加<color=red>10.3%</color>";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>452%</color>的伤害，护盾增加<color=red>13.6%</color>";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>624%</color>的伤害，护盾增加<color=red>18.7%</color>";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3010004)
        {
            // Hero 3010004. Its category 1 lines run 3, 4, 5, 6.3, 8.4, 11.6 percent. Its category
            // 2 damage column is again the 100 to 347 normal-attack table.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="治疗";
                aLLMiaoshuTexts[1].text="回合结束后，给予<color=green>生命值最低的友方</color>回复相当于你的<color=red>3%</color>的生命值";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>4%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>5%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>6.3%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>8.4%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>11.6%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // The second figure grows from 4 to 13.9 percent across the six levels; slots 8
                // and 9 show 2 and 2.
                aLLMiaoshuTexts[0].text="全体保护！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>100%</color>的伤害,并且增加<color=green>全体友方</color>相当于你<color=red>4%</color>生命值的护盾";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害，护盾增加<color=red>4.8%</color>";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害，护盾增加<color=red>5.9%</color>";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害，护盾增加<color=red>7.6%</color>";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害，护盾增加<color=red>10%</color>";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害，护盾增加<color=red>13.9%</color>";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3010005)
        {
            // Hero 3010005. Its category 2 block, including the 0 and 0 in slots 8 and 9, is
            // identical to 3020007's. Its category 1 lv lines all repeat 2 points.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="能量增加";
                aLLMiaoshuTexts[1].text="战斗开始时，<color=green>能量</color>增加<color=red>2</color>点";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>2点</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>2点</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>2点</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>2点</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>2点</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // One of three category 2 blocks whose slots 8 and 9 both show 0; the others
                // belong to 3020007 and 3030007.
                aLLMiaoshuTexts[0].text="给大家加点油！";
                aLLMiaoshuTexts[1].text="回复<color=green>能量</color><color=red>2点</color>";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   有概率额外增加<color=red>1点</color>";
                aLLMiaoshuTexts[4].text="lv.3   有概率额外增加<color=red>1-2点</color>";
                aLLMiaoshuTexts[5].text="lv.4   有高概率额外增加<color=red>1-2点</color>";
                aLLMiaoshuTexts[6].text="lv.5   必定增加1点，概率<color=red>1点</color>";
                aLLMiaoshuTexts[7].text="lv.6   必定增加1点，概率<color=red>1-2点</color>";
                aLLMiaoshuTexts[8].text="消耗：0";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3010006)
        {
            // Hero 3010006, the last 301 id. Its category 2 is the first block in the chain with 3
            // in slot 8, paired with 0 in slot 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="简单的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>100%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>146%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>190%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>347%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="攻击增加";
                aLLMiaoshuTexts[1].text="<color=green>攻击</color>永久增加<color=red>21%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>24%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>27%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>30%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>33%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>37%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // The damage column runs 120, 250, 300, 366, 476, 867 percent; slots 8 and 9 show
                // 3 and 0.
                aLLMiaoshuTexts[0].text="全体爆炸";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>120%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>250%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>300%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>366%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>476%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>867%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020001)
        {
            // Hero 3020001, the first 302 id. From here to 3020010, every category 0 block shows
            // 132% base and 458% at lv.6, with a title different from the 301 run.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="额外普攻";
                aLLMiaoshuTexts[1].text="每次<color=green>出手</color>后额外附加1次普攻，造成<color=red>28%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>31%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>35%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>39%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>44%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>49%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                // The base line states four hits of 149% each, which is 596% of attack in total at
                // base level. At lv.6 it is 4 × 390 = 1560%.
                aLLMiaoshuTexts[0].text="多次攻击！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成4段伤害，每段造成相当于你攻击力的<color=red>149%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>178%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>217%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>283%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>373%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>390%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020002)
        {
            // Hero 3020002. Its category 1 text gives two layers at 7% each, so 2 × 7 = 14% at
            // base and 2 × 12 = 24% at lv.6. Its category 2 runs from 594 to 2059 percent.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="怒火";
                aLLMiaoshuTexts[1].text="游戏开始时候，获得<color=green>2</color>层怒火，每层增加<color=red>7%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>8%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>9%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>10%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>11%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>12%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="愤怒攻击";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成相当于你攻击力的<color=red>594%</color>的伤害，并且获得1层怒火";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>712%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>870%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>1130%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1492%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>2059%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020003)
        {
            // Hero 3020003. Its category 2 second figure steps by 4 from 20 to 40. The same
            // progression appears under 3010001, 3020004, 3030003 and 3040006.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="全体加攻";
                aLLMiaoshuTexts[1].text="每次出手后<color=green>全体</color>增加相当于你攻击的<color=red>13%</color>的攻击";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>15%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>18%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>20%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>22%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>25%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="全体加速";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击的<color=red>165%</color>的伤害，并且增加全队<color=red>20%</color>的速度，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>198%</color>的伤害,增加<color=red>24%</color>的速度";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>242%</color>的伤害,增加<color=red>28%</color>的速度";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>314%</color>的伤害,增加<color=red>32%</color>的速度";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>415%</color>的伤害,增加<color=red>36%</color>的速度";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>572%</color>的伤害,增加<color=red>40%</color>的速度";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020004)
        {
            // Hero 3020004. Its category 1 block is the same text as 3010002's. In its category 2,
            // the damage figure stays 231 on every line while only the second figure rises, from
            // 20 to 40.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="生命加成";
                aLLMiaoshuTexts[1].text="增加你最大<color=green>生命值</color>的<color=red>15%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>18%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>21%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>25%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>29%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>34%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="复仇";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>231%</color>的伤害，并且增加<color=green>全体</color>队友的<color=red>20%</color>伤害加成，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>231%</color>伤害,增加<color=red>24%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>231%</color>伤害,增加<color=red>28%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>231%</color>伤害,增加<color=red>32%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>231%</color>伤害,增加<color=red>36%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>231%</color>伤害,增加<color=red>40%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3020005)
        {
            // Hero 3020005. Its category 1 values run 4, 4.8, 6, 7.6, 10, 14. Its category 2 pairs
            // 238 to 824 damage with a second figure of 5 to 18.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="群体减伤";
                aLLMiaoshuTexts[1].text="<color=green>我方全体</color>的减伤率增加<color=red>4%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>4.8%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>6%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>7.6%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>10%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>14%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="顶住了！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方相当于你攻击力的<color=red>238%</color>的伤害，并且获得相当于你生命值的<color=red>5%</color>护盾";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>285%</color>的伤害，获得<color=red>6%</color>的护盾";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>348%</color>的伤害，获得<color=red>8%</color>的护盾";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>452%</color>的伤害，获得<color=red>10%</color>的护盾";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>597%</color>的伤害，获得<color=red>13%</color>的护盾";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>824%</color>的伤害，获得<color=red>18%</color>的护盾";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3020006)
        {
            // Hero 3020006. Its category 1 values rise by 0.5 from 1 to 3.5. Its category 2 pairs
            // damage of 231 to 800 with a heal figure of 7 to 25.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="越战越强";
                aLLMiaoshuTexts[1].text="被攻击后<color=green>自身</color>增加<color=red>1%</color>生命值";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加<color=red>1.5%</color>";
                aLLMiaoshuTexts[4].text="lv.3   增加<color=red>2%</color>";
                aLLMiaoshuTexts[5].text="lv.4   增加<color=red>2.5%</color>";
                aLLMiaoshuTexts[6].text="lv.5   增加<color=red>3%</color>";
                aLLMiaoshuTexts[7].text="lv.6   增加<color=red>3.5%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="单体治疗";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌人造成<color=red>231%</color>的伤害，并且回复生命值最低的友方回复相当于你生命值的<color=red>7%</color>的血量";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>277%</color>的伤害,回复<color=red>8%</color>的血量";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>338%</color>的伤害,回复<color=red>10%</color>的血量";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>440%</color>的伤害,回复<color=red>13%</color>的血量";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>580%</color>的伤害,回复<color=red>18%</color>的血量";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>800%</color>的伤害,回复<color=red>25%</color>的血量";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3020007)
        {
            // Hero 3020007. Its category 2 block is the 3010005 text again, with 0 and 0 in slots
            // 8 and 9. Its category 1 lv lines all read 20%, against a base line of 0%.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="随机能量";
                aLLMiaoshuTexts[1].text="回合开始时，回复<color=red>1</color>点能量，有<color=red>0%</color>的概率额外回复额外1点";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>20%</color>的概率";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>20%</color>的概率";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>20%</color>的概率";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>20%</color>的概率";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>20%</color>的概率";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="给大家加点油！";
                aLLMiaoshuTexts[1].text="回复<color=green>能量</color><color=red>2点</color>";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   有概率额外增加<color=red>1点</color>";
                aLLMiaoshuTexts[4].text="lv.3   有概率额外增加<color=red>1-2点</color>";
                aLLMiaoshuTexts[5].text="lv.4   有高概率额外增加<color=red>1-2点</color>";
                aLLMiaoshuTexts[6].text="lv.5   必定增加1点，概率<color=red>1点</color>";
                aLLMiaoshuTexts[7].text="lv.6   必定增加1点，概率<color=red>1-2点</color>";
                aLLMiaoshuTexts[8].text="消耗：0";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020008)
        {
            // Hero 3020008. Its category 2 states three hits of 110% each, 330% in total at base.
            // At lv.6 it is 3 × 381 = 1143%.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="极限充能";
                aLLMiaoshuTexts[1].text="出手后<color=red>1</color>点能量，并且下次出手时每点能量会增加你<color=red>2%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>4%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>6%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>8%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>10%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>12%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="疯狂的攻击！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成3段，每段<color=red>110%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   每段<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   每段<color=red>161%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   每段<color=red>209%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   每段<color=red>276%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   每段<color=red>381%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020009)
        {
            // Hero 3020009. Its category 2 base of 330% equals 3020008's three-hit total at base,
            // and it shares that block's 3 and 0 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="暴击";
                aLLMiaoshuTexts[1].text="暴击率增加<color=red>1500</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>2000%</color>的概率";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>2500%</color>的概率";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>3000%</color>的概率";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>3500%</color>的概率";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>4000%</color>的概率";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="群体攻击！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>330%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>396%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>483%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>628%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>829%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1144%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3020010)
        {
            // Hero 3020010, the last 302 id. Its category 2 base damage, 238, matches 3020005's
            // base. Its heal figure goes from 4.8 to 16, with 2 and 2 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="B品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>132%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>158%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>193%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>251%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>332%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>458%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="受伤回复";
                aLLMiaoshuTexts[1].text="受到攻击回复相当于你攻击力的<color=red>100%</color>的生命值";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至攻击力的<color=red>112%</color>生命值";
                aLLMiaoshuTexts[4].text="lv.3   增加至攻击力的<color=red>125%</color>生命值";
                aLLMiaoshuTexts[5].text="lv.4   增加至攻击力的<color=red>140%</color>生命值";
                aLLMiaoshuTexts[6].text="lv.5   增加至攻击力的<color=red>157%</color>生命值";
                aLLMiaoshuTexts[7].text="lv.6   增加至攻击力的<color=red>176%</color>生命值";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="全体治疗！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>238%</color>伤害，并且回复<color=green>全体</color>友方相当于你<color=red>4.8%</color>生命值的血量";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>285%</color>伤害，回复<color=red>5.8%</color>血量";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>348%</color>伤害，回复<color=red>7%</color>血量";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>452%</color>伤害，回复<color=red>9%</color>血量";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>596%</color>伤害，回复<color=red>12%</color>血量";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>823%</color>伤害，回复<color=red>16%</color>血量";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3030001)
        {
            // Hero 3030001, the first 303 id. From here to 3030011, every category 0 block shows
            // 176% base and 608% at lv.6. Its category 2 states five hits of 158%, 790% in total
            // at base.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="最后出场";
                aLLMiaoshuTexts[1].text="本回合你出手的速度越晚，攻击力增加越多，每晚一位攻击增加<color=red>12%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>14%</color>的攻击力";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>15%</color>的攻击力";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>17%</color>的攻击力";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>19%</color>的攻击力";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>21%</color>的攻击力";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="多重箭！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成5段，每段相当于你攻击力的<color=red>158%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   每段造成你攻击力的<color=red>190%</color>的攻击的伤害";
                aLLMiaoshuTexts[4].text="lv.3   每段造成你攻击力的<color=red>231%</color>的攻击的伤害";
                aLLMiaoshuTexts[5].text="lv.4   每段造成你攻击力的<color=red>300%</color>的攻击的伤害";
                aLLMiaoshuTexts[6].text="lv.5   每段造成你攻击力的<color=red>397%</color>的攻击的伤害";
                aLLMiaoshuTexts[7].text="lv.6   每段造成你攻击力的<color=red>548%</color>的攻击的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030002)
        {
            // Hero 3030002. Its category 2 lv.2, lv.3, lv.5 and lv.6 figures (948, 1157, 1985,
            // 2739) also appear under 3030010.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="冥界使者";
                aLLMiaoshuTexts[1].text="有召唤兽死亡时，吸取灵魂，每层灵魂增加<color=red>2.1%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>2.4%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>2.7%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>3.0%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>3.3%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>3.7%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="招魂！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成相当于你攻击力的<color=red>750%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>948%</color>的攻击的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>1157%</color>的攻击的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>1504%</color>的攻击的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>1985%</color>的攻击的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>2739%</color>的攻击的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030003)
        {
            // Hero 3030003. Its category 2 is the only block in the chain with 3 in slot 8 and 2
            // in slot 9. Every other block showing 3 pairs it with 0.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="骑士精神";
                aLLMiaoshuTexts[1].text="释放技能技能后，获得6层护甲，受到攻击后护甲减少，护甲存在期间减少<color=red>20%</color>的受到伤害";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   减少<color=red>24%</color>的受到伤害";
                aLLMiaoshuTexts[4].text="lv.3   减少<color=red>28%</color>的受到伤害";
                aLLMiaoshuTexts[5].text="lv.4   减少<color=red>32%</color>的受到伤害";
                aLLMiaoshuTexts[6].text="lv.5   减少<color=red>36%</color>的受到伤害";
                aLLMiaoshuTexts[7].text="lv.6   减少<color=red>40%</color>的受到伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="冲锋！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>351%</color>伤害，并且增加全体队友相当于你速度的<color=red>20%</color>的速度,持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>421%</color>的伤害，速度增加至<color=red>24%</color>";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>514%</color>的伤害，速度增加至<color=red>28%</color>";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>668%</color>的伤害，速度增加至<color=red>32%</color>";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>882%</color>的伤害，速度增加至<color=red>36%</color>";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1217%</color>的伤害，速度增加至<color=red>40%</color>";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3030004)
        {
            // Hero 3030004. Its category 2 pairs damage of 158 to 609 with a team attack figure of
            // 44 to 88, and shows 2 and 2 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="能量充沛";
                aLLMiaoshuTexts[1].text="<color=green>全体</color>队友出手后，都有<color=red>20%</color>的概率回复1点能量";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>24%</color>的概率";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>28%</color>的攻击力";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>32%</color>的攻击力";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>36%</color>的攻击力";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>40%</color>的攻击力";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="鼓舞！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方相当于你攻击力的<color=red>158%</color>伤害，并且<color=green>全体</color>友方增加相当于你攻击力的<color=red>44%</color>的攻击力，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>210%</color>的伤害，增加<color=red>53%</color>的攻击力";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>257%</color>的伤害，增加<color=red>61%</color>的攻击力";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>334%</color>的伤害，增加<color=red>70%</color>的攻击力";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>441%</color>的伤害，增加<color=red>79%</color>的攻击力";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>609%</color>的伤害，增加<color=red>88%</color>的攻击力";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3030005)
        {
            // Hero 3030005. Its category 2 lines carry three numbers each: damage, a defense
            // figure rising by 2 from 8 to 18, and a heal figure rising by 1 from 4 to 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="生死之间！";
                aLLMiaoshuTexts[1].text="受到攻击后，已损失生命值的<color=red>3%</color>将治疗生命最低的队友";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>4%</color>已损失生命值";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>5%</color>已损失生命值";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>6%</color>已损失生命值";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>7%</color>已损失生命值";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>8%</color>已损失生命值";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="生死结界！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>307%</color>伤害，并且<color=green>全队</color>增加<color=red>8%</color>防御，每次攻击还会回复相当于你生命值的<color=red>4%</color>的生命值，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>368%</color>的伤害，增加<color=red>10%</color>防御，回复<color=red>5%</color>生命";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>450%</color>的伤害，增加<color=red>12%</color>防御，回复<color=red>6%</color>生命";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>585%</color>的伤害，增加<color=red>14%</color>防御，回复<color=red>7%</color>生命";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>772%</color>的伤害，增加<color=red>16%</color>防御，回复<color=red>8%</color>生命";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>1065%</color>的伤害，增加<color=red>18%</color>防御，回复<color=red>9%</color>生命";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3030006)
        {
            // Hero 3030006. Its category 1 values go from 2 to 6.9. Its category 2 pairs damage of
            // 316 to 1096 with a shield of 7 to 24.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="越战越强！";
                aLLMiaoshuTexts[1].text="出手后，<color=green>全队</color>增加相当于你攻击力<color=red>2%</color>的攻击力";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>2.6%</color>的攻击力";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>3.4%</color>的攻击力";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>4.4%</color>的攻击力";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>5.6%</color>的攻击力";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>6.9%</color>的攻击力";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="方块之盾！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>316%</color>伤害，并且<color=green>全队</color>增加相当于你生命值<color=red>7%</color>的护盾";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>379%</color>的伤害，增加<color=red>8%</color>的护盾";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>463%</color>的伤害，增加<color=red>10%</color>的护盾";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>601%</color>的伤害，增加<color=red>13%</color>的护盾";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>794%</color>的伤害，增加<color=red>18%</color>的护盾";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>1096%</color>的伤害，增加<color=red>24%</color>的护盾";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3030007)
        {
            // Hero 3030007. Its category 2 is the third block with 0 and 0 in slots 8 and 9. Its
            // lv.2 to lv.6 damage (368, 450, 585, 772, 1065) matches 3030005's.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="能量转换！";
                aLLMiaoshuTexts[1].text="出手后，每有1点能量，回复<color=green>全体</color>相当于你生命的<color=red>1%</color>的生命值";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>1.5%</color>的生命值";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>2%</color>的生命值";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>2.5%</color>的生命值";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>3%</color>的生命值";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>3.5%</color>的生命值";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="能量发生器！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成相当于你攻击力的<color=red>316%</color>伤害，并且回复<color=green>2</color>点能量";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>368%</color>的伤害，有概率额外回复<color=green>1</color>点能量";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>450%</color>的伤害，有概率额外回复<color=green>1-2</color>点能量";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>585%</color>的伤害，有高概率额外回复<color=green>1-2</color>点能量";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>772%</color>的伤害，必定回复1点，有概率额外回复<color=green>1</color>点能量";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>1065%</color>的伤害，必定回复1点，有高概率额外回复<color=green>1</color>点能量";
                aLLMiaoshuTexts[8].text="消耗：0";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030008)
        {
            // Hero 3030008. Its category 1 text adds 16% per enemy at base, so three enemies would
            // give 48%. Its category 2 states three hits of 146%, 438% in total at base.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="以一当十！";
                aLLMiaoshuTexts[1].text="现存的敌方英雄越多，攻击力越高，每个敌方增加相当于你攻击力的<color=red>16%</color>的攻击";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>18%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>20%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>22%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>25%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>28%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="biubiubiu！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成3段，每段相当于你攻击力的<color=red>146%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>175%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>214%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>278%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>367%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>507%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030009)
        {
            // Hero 3030009. Its category 1 lines pair two equal figures that rise by 5 from 10 to
            // 35. Its category 2 runs from 439 to 1521 percent.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="狂暴！";
                aLLMiaoshuTexts[1].text="暴击率增加<color=red>10%</color>，爆伤增加<color=red>10%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   暴击率增加<color=red>15%</color>，爆伤增加<color=red>15%</color>";
                aLLMiaoshuTexts[4].text="lv.3   暴击率增加<color=red>20%</color>，爆伤增加<color=red>20%</color>";
                aLLMiaoshuTexts[5].text="lv.4   暴击率增加<color=red>25%</color>，爆伤增加<color=red>25%</color>";
                aLLMiaoshuTexts[6].text="lv.5   暴击率增加<color=red>30%</color>，爆伤增加<color=red>30%</color>";
                aLLMiaoshuTexts[7].text="lv.6   暴击率增加<color=red>35%</color>，爆伤增加<color=red>35%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="扫荡！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成相当于你攻击力的<color=red>439%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>527%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>643%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>835%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>1102%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>1521%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030010)
        {
            // Hero 3030010. Its category 2 is a single-target block from 790 to 2739 percent,
            // sharing several level figures with 3030002.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="无限攻击！";
                aLLMiaoshuTexts[1].text="回合结束后，增加相当于你攻击力的<color=red>8.5%</color>的攻击";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>9.5%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>10.5%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>12%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>13%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>15%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="一刀！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成相当于你攻击力的<color=red>790%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>948%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>1157%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>1503%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>1985%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>2739%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3030011)
        {
            // Hero 3030011, the last 303 id. Its category 2 rises from 1000 to 3467, again about
            // 3.47 times the base, and shows 2 and 2 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="A品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>176%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>210%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>257%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>334%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>441%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>608%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="神甲！";
                aLLMiaoshuTexts[1].text="被攻击后，增加相当于你<color=red>2%</color>的防御";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>3%</color>的防御";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>4%</color>的防御";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>5%</color>的防御";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>6%</color>的防御";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>7%</color>的防御";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="盾甲！";
                aLLMiaoshuTexts[1].text="获得相当于你防御力的<color=red>1000%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成你攻击力的<color=red>1200%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成你攻击力的<color=red>1464%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成你攻击力的<color=red>1903%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成你攻击力的<color=red>2512%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成你攻击力的<color=red>3467%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040001)
        {
            // Hero 3040001, the first 304 id. From here to 3040012, every category 0 block shows
            // 221% base and 767% at lv.6. Its category 2 second figure rises by 0.5 from 1 to 3.5.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="嗜血！";
                aLLMiaoshuTexts[1].text="有英雄死亡时，回复相当于你攻击力的<color=red>100%</color>的血量";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>120%</color>的血量";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>140%</color>的血量";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>160%</color>的血量";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>180%</color>的血量";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>200%</color>的血量";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="向死而生！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>395%</color>伤害，同时消耗20%的当前生命值，增加本次攻击，每点生命值增加<color=red>1点</color>攻击";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>474%</color>的伤害，增加<color=red>1.5点</color>攻击";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>578%</color>的伤害，增加<color=red>2点</color>攻击";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>752%</color>的伤害，增加<color=red>2.5点</color>攻击";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>992%</color>的伤害，增加<color=red>3点</color>攻击";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1369%</color>的伤害，增加<color=red>3.5点</color>攻击";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3040002)
        {
            // Hero 3040002. Its category 2 states five hits of 199%, 995% in total at base. At
            // lv.6 it is 5 × 690 = 3450%.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="吸取血量！";
                aLLMiaoshuTexts[1].text="造成伤害后，回复相当于伤害的<color=red>5%</color>的血量";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至伤害的<color=red>6%</color>的血量";
                aLLMiaoshuTexts[4].text="lv.3   增加至伤害的<color=red>7%</color>的血量";
                aLLMiaoshuTexts[5].text="lv.4   增加至伤害的<color=red>8%</color>的血量";
                aLLMiaoshuTexts[6].text="lv.5   增加至伤害的<color=red>9%</color>的血量";
                aLLMiaoshuTexts[7].text="lv.6   增加至伤害的<color=red>10%</color>的血量";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="5重攻击！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成5段，每段<color=red>199%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>239%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>292%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>379%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>500%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>690%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3040003)
        {
            // Hero 3040003. Its category 2 numbers (two hits, 249 up to 863) are the same as
            // 3040004's; only the title in slot 0 differs.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="红眼！";
                aLLMiaoshuTexts[1].text="每次回合结束，增加相当于你攻击力的<color=red>5%</color>的攻击";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>6%</color>段";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>7%</color>段";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>8%</color>段";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>9%</color>段";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>10%</color>段";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="白胡子！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成2段，每段<color=red>249%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>299%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>364%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>474%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>625%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>863%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3040004)
        {
            // Hero 3040004. Its category 1 lv lines all read 1. Its category 2 numbers repeat
            // 3040003's, so a balance edit to one does not reach the other.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="神力！";
                aLLMiaoshuTexts[1].text="你的技能会根据回合数附加段数，每回合增加<color=red>1</color>段";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>1</color>段";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>1</color>段";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>1</color>段";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>1</color>段";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>1</color>段";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="神灵攻击！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成2段，每段<color=red>249%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>299%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>364%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>474%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>625%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>863%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3040005)
        {
            // Hero 3040005. Its category 1 figures fall level by level (80, 70, 60, 50, 40, 30),
            // the only descending table in the chain. Its category 2 runs from 553 to 1917
            // percent.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="时间回溯！";
                aLLMiaoshuTexts[1].text="造成击杀后，会无消耗重新释放一次技能，此次伤害减少<color=red>80%</color>";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   减少至<color=red>70%</color>";
                aLLMiaoshuTexts[4].text="lv.3   减少至<color=red>60%</color>";
                aLLMiaoshuTexts[5].text="lv.4   减少至<color=red>50%</color>";
                aLLMiaoshuTexts[6].text="lv.5   减少至<color=red>40%</color>";
                aLLMiaoshuTexts[7].text="lv.6   减少至<color=red>30%</color>";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="歌唱家！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>553%</color>伤害";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>664%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>810%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>1053%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1389%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1917%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：3";
                aLLMiaoshuTexts[9].text="冷却：0";
            }
        }
        else if(heroid==3040006)
        {
            // Hero 3040006. Its category 2 pairs damage of 442 to 1534 with a second figure rising
            // by 4 from 20 to 40, and shows 2 and 2 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="附魔！";
                aLLMiaoshuTexts[1].text="普攻增加<color=green>全体</color>队友相当于你攻击力的<color=red>2.1%</color>的攻击，使用技能翻倍";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>2.8%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>3.6%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>4.6%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>5.8%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>7.3%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="减速药剂！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>442%</color>伤害，并且减少相当于你速度的<color=red>20%</color>的速度，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>531%</color>的伤害，减少<color=red>24%</color>的速度";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>648%</color>的伤害，减少<color=red>28%</color>的速度";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>842%</color>的伤害，减少<color=red>32%</color>的速度";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1111%</color>的伤害，减少<color=red>36%</color>的速度";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1534%</color>的伤害，减少<color=red>40%</color>的速度";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040007)
        {
            // Hero 3040007. Its category 2 damage column (221, 265, 324, 421, 556, 767) is this
            // run's normal-attack column. The second figure rises by 3 from 8 to 23.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="疯狂！";
                aLLMiaoshuTexts[1].text="游戏开始时，增加<color=green>全体</color>队友相当于你攻击力的<color=red>33%</color>的攻击，回合结束后削减20%";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>39%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>46%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>53%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>60%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>66%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="增伤！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>221%</color>伤害，并且增加<color=green>全体</color>敌方<color=red>8%</color>的受伤加成，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害，增加<color=red>11%</color>的受伤加成";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害，增加<color=red>14%</color>的受伤加成";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害，增加<color=red>17%</color>的受伤加成";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害，增加<color=red>20%</color>的受伤加成";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害，增加<color=red>23%</color>的受伤加成";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040008)
        {
            // Hero 3040008. Its category 1 text gives 0.5% per 1% of health lost at base, so 40%
            // lost would give 20%. The rate rises by 0.3 per level to 2%.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="治疗加强！";
                aLLMiaoshuTexts[1].text="你的生命值越低，治疗效果越强，每损失1%的生命值，增加<color=red>0.5%</color>的治疗效果";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>0.8%</color>的治疗效果";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>1.1%</color>的治疗效果";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>1.4%</color>的治疗效果";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>1.7%</color>的治疗效果";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>2%</color>的治疗效果";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="救护车！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>387%</color>伤害，并且回复<color=green>全体</color>队友<color=red>6.7%</color>的血量";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>465%</color>的伤害，回复<color=red>8%</color>的血量";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>567%</color>的伤害，回复<color=red>10%</color>的血量";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>736%</color>的伤害，回复<color=red>13%</color>的血量";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>972%</color>的伤害，回复<color=red>17%</color>的血量";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1342%</color>的伤害，回复<color=red>23%</color>的血量";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040009)
        {
            // Hero 3040009. Its category 2 damage column (530, 636, 775, 1008, 1330, 1836) is
            // shared with 3040010. The shield figure goes from 8.8 to 30.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="及时救治！";
                aLLMiaoshuTexts[1].text="敌方出手后，增加我方生命值最低的单位相当于你生命值<color=red>3.5%</color>的护盾";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>3.9%</color>的护盾";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>4.4%</color>的护盾";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>4.9%</color>的护盾";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>5.5%</color>的护盾";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>6.2%</color>的护盾";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="X！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>530%</color>伤害，并且<color=green>全队</color>获得相当于你的生命值<color=red>8.8%</color>的护盾，在1回合后回复护盾的1/3生命值";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>636%</color>伤害，获得<color=red>10.6%</color>护盾";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>775%</color>伤害，获得<color=red>13%</color>护盾";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>1008%</color>伤害，获得<color=red>17%</color>护盾";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1330%</color>伤害，获得<color=red>22%</color>护盾";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1836%</color>伤害，获得<color=red>30%</color>护盾";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040010)
        {
            // Hero 3040010. Its category 2 lines carry three numbers, and the heal and defense
            // figures are equal at each level, from 6.4 up to 22.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="反哺！";
                aLLMiaoshuTexts[1].text="<color=green>全队</color>释放技能后，都会获得1点能量，并且有60%的概率增加该队友<color=red>16%</color>的攻击";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>19%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>22%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>25%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>28%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>31%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="全副武装";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>530%</color>伤害，<color=green>全体</color>队友回复相当于你生命值<color=red>6.4%</color>的血量，并且增加相当于你防御力<color=red>6.4%</color>的防御，持续2回合";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>636%</color>伤害，回复<color=red>7.6%</color>血量，增加<color=red>7.6%</color>防御";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>775%</color>伤害，回复<color=red>9.3%</color>血量，增加<color=red>9.3%</color>防御";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>1008%</color>伤害，回复<color=red>12%</color>血量，增加<color=red>12%</color>防御";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1330%</color>伤害，回复<color=red>16%</color>血量，增加<color=red>16%</color>防御";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1836%</color>伤害，回复<color=red>22%</color>血量，增加<color=red>22%</color>防御";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040011)
        {
            // Hero 3040011. Its category 2 is a single-target block from 398 to 1380 percent, with
            // 2 and 2 in slots 8 and 9.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="先行者！";
                aLLMiaoshuTexts[1].text="对目标造成伤害后，增加目标<color=red>8.3%</color>的受伤加成";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   增加至<color=red>10%</color>的攻击";
                aLLMiaoshuTexts[4].text="lv.3   增加至<color=red>11.6%</color>的攻击";
                aLLMiaoshuTexts[5].text="lv.4   增加至<color=red>13.3%</color>的攻击";
                aLLMiaoshuTexts[6].text="lv.5   增加至<color=red>14.9%</color>的攻击";
                aLLMiaoshuTexts[7].text="lv.6   增加至<color=red>16.6%</color>的攻击";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="反向治疗！";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>敌方造成<color=red>398%</color>伤害，并且伤害的<color=red>20%</color>会治疗全体队友";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>478%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>583%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>758%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>1000%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>1380%</color>的伤害";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
        else if(heroid==3040012)
        {
            // Hero 3040012, the last branch. Any id beyond it falls out of the chain with no
            // change to the texts. Its category 2 pairs 279 to 966 damage with a shield of 12 to
            // 40.
            if(lei==0)
            {
                aLLMiaoshuTexts[0].text="S品质的普攻";
                aLLMiaoshuTexts[1].text="对<color=green>单个</color>目标造成<color=red>221%</color>的伤害";
                aLLMiaoshuTexts[2].text="<color=green>普攻</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>265%</color>的伤害";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>324%</color>的伤害";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>421%</color>的伤害";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>556%</color>的伤害";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>767%</color>的伤害";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";
            }
            else if(lei==1)
            {
                aLLMiaoshuTexts[0].text="绝地求生！";
                aLLMiaoshuTexts[1].text="受到伤害后，回复自身<color=red>3%</color>的已损生命值";
                aLLMiaoshuTexts[2].text="<color=green>被动</color>";
                aLLMiaoshuTexts[3].text="lv.2   回复<color=red>4%</color>的已损生命值";
                aLLMiaoshuTexts[4].text="lv.3   回复<color=red>5%</color>的已损生命值";
                aLLMiaoshuTexts[5].text="lv.4   回复<color=red>6%</color>的已损生命值";
                aLLMiaoshuTexts[6].text="lv.5   回复<color=red>7%</color>的已损生命值";
                aLLMiaoshuTexts[7].text="lv.6   回复<color=red>8%</color>的已损生命值";
                aLLMiaoshuTexts[8].text="";
                aLLMiaoshuTexts[9].text="";

            }
            else if(lei==2)
            {
                aLLMiaoshuTexts[0].text="以牙还牙！";
                aLLMiaoshuTexts[1].text="对<color=green>全体</color>敌方造成<color=red>279%</color>伤害和你已损失生命值5%的伤害，并且获得相当于你生命值的<color=red>12%</color>的护盾";
                aLLMiaoshuTexts[2].text="<color=green>技能</color>";
                aLLMiaoshuTexts[3].text="lv.2   造成<color=red>335%</color>的伤害，获得<color=red>14%</color>的护盾";
                aLLMiaoshuTexts[4].text="lv.3   造成<color=red>408%</color>的伤害，获得<color=red>17%</color>的护盾";
                aLLMiaoshuTexts[5].text="lv.4   造成<color=red>530%</color>的伤害，获得<color=red>22%</color>的护盾";
                aLLMiaoshuTexts[6].text="lv.5   造成<color=red>700%</color>的伤害，获得<color=red>30%</color>的护盾";
                aLLMiaoshuTexts[7].text="lv.6   造成<color=red>966%</color>的伤害，获得<color=red>40%</color>的护盾";
                aLLMiaoshuTexts[8].text="消耗：2";
                aLLMiaoshuTexts[9].text="冷却：2";
            }
        }
    }
    /// <summary>
    /// Opens the panel in plain mode, but only when the current Tawei has a hero. It neither fills
    /// texts nor sets tab sprites, so the panel shows whatever the last render left until one of
    /// the three tab handlers runs.
    /// </summary>
    public void KaiqiMiaoshu()
    {
        if(ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(JieMian.jiemian.Tawei)!=0)
        {
            // The flag is cleared and TiaozhanGob hidden before the panel appears, so tab clicks
            // from then on take the plain branch.
            tiaozhanBool=false;
            TiaozhanGob.SetActive(false);
            miaoshuJiemianGOB.SetActive(true);
        }
        else
        {
            // With no hero, the panel stays in its current state and only the prompt appears.
            JieMian.jiemian.TiShiXianShi("未上阵召唤兽");
        }
        
    }
    /// <summary>
    /// Hides both objects and clears the flag. The side, slot and category fields are kept, but
    /// KaiqiTiaoZhanMiaoshu overwrites all three on the next open in that mode.
    /// </summary>
    public void GuanbiMiaoshu()
    {
        tiaozhanBool=false;
        TiaozhanGob.SetActive(false);
        miaoshuJiemianGOB.SetActive(false);
    }
    /// <summary>
    /// Switches to side 0. Panduan runs here because TiaoZhanMiaoshuZong returns before its own
    /// Panduan call while xuanzeTawei is 0. Without this call, the slot buttons would not match the
    /// side on the first open.
    /// </summary>
    public void Wofang0()
    {
        wofangdifangInt=0;
        Panduan(0);
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Switches to side 1 and keeps the slot number. If that slot holds id 0 on this side, the
    /// render prompts and the previous hero's text stays.
    /// </summary>
    public void Wofang1()
    {
        wofangdifangInt=1;
        Panduan(1);
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Slots are numbered from 1. TiaoZhanMiaoshuZong subtracts 1 to index both the buttons and the
    /// id sources, so slot 1 reads index 0.
    /// </summary>
    public void Tawei1()
    {
        xuanzeTawei=1;
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Selects slot 2, read from index 1 of the current side's source.
    /// </summary>
    public void Tawei2()
    {
        xuanzeTawei=2;
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Selects slot 3, read from index 2.
    /// </summary>
    public void Tawei3()
    {
        xuanzeTawei=3;
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Selects slot 4, read from index 3.
    /// </summary>
    public void Tawei4()
    {
        xuanzeTawei=4;
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Selects slot 5, the highest value any handler stores, read from index 4.
    /// </summary>
    public void Tawei5()
    {
        xuanzeTawei=5;
        TiaoZhanMiaoshuZong();
    }
    /// <summary>
    /// Shows a slot button only when the matching id on the chosen side is nonzero. With diwo 0 the
    /// id comes from the BiaoQian component on JieMian's taweiImages[i]; any other diwo reads
    /// ZhanDouChuShi1's guaiwuids[i]. Both sources need at least five entries. A taweiImages entry
    /// without a BiaoQian makes the field access throw.
    /// </summary>
    public void Panduan(int diwo)
    {
        if(diwo==0)
        {
            for(int i=0;i<5;i++)
            {
                // Logs each slot's tag to the console. Since a single click can run Panduan twice,
                // up to ten lines may be logged per click.
                print("标签为"+JieMian.jiemian.taweiImages[i].GetComponent<BiaoQian>().biaoqian);
                if(JieMian.jiemian.taweiImages[i].GetComponent<BiaoQian>().biaoqian==0)
                {
                    // Only visibility changes here. A hidden button keeps whatever highlight
                    // sprite TiaoZhanMiaoshuZong last gave it.
                    taweiImage[i].gameObject.SetActive(false);
                }
                else
                {
                    taweiImage[i].gameObject.SetActive(true);
                }
            }
        }
        else
        {
            for(int i=0;i<5;i++)
            {
                // The same console logging, using the guaiwuids values.
                print("标签为"+ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[i]);
                if(ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[i]==0)
                {
                    // An id of 0 hides the button, by the same rule as the other side.
                    taweiImage[i].gameObject.SetActive(false);
                }
                else
                {
                    taweiImage[i].gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Central render for challenge mode. It updates the side tabs, stops if no slot is chosen,
    /// highlights the chosen slot, refreshes button visibility, reads the id at that slot on the
    /// chosen side, and passes it with jinengLei to MiaoShuTexts. An empty slot gives a prompt
    /// instead, leaving heroid and the texts unchanged.
    /// </summary>
    public void TiaoZhanMiaoshuZong()
    {
        // Logs the three selection fields on every call.
        print(wofangdifangInt);
        print(xuanzeTawei);
        print(jinengLei);
        // Side tab sprites follow wofangdifangInt. Any value other than 0 or 1 leaves both tabs
        // unchanged and skips the lookup below.
        if(wofangdifangInt==0)
        {
            wofangDifangImages[0].sprite=wofangdifangSprites[1];
            wofangDifangImages[1].sprite=wofangdifangSprites[0];
        }
        else if(wofangdifangInt==1)
        {
            wofangDifangImages[0].sprite=wofangdifangSprites[0];
            wofangDifangImages[1].sprite=wofangdifangSprites[1];
        }
        // A value of 0 means no slot is chosen yet. Returning here avoids reading index -1 below;
        // the side tabs are already updated, but slot highlights, Panduan and texts are skipped.
        if(xuanzeTawei==0)
        {
            return;
        }
        else if(xuanzeTawei==1)
        {
            // Exactly the button at xuanzeTawei-1 receives sprite index 1. Only Tawei1 to Tawei5
            // write xuanzeTawei, so it stays within 1 to 5 at this point.
            taweiImage[0].sprite=shangdainxuanzhongSprites[1];
            taweiImage[1].sprite=shangdainxuanzhongSprites[0];
            taweiImage[2].sprite=shangdainxuanzhongSprites[0];
            taweiImage[3].sprite=shangdainxuanzhongSprites[0];
            taweiImage[4].sprite=shangdainxuanzhongSprites[0];
        }
        else if(xuanzeTawei==2)
        {
            taweiImage[0].sprite=shangdainxuanzhongSprites[0];
            taweiImage[1].sprite=shangdainxuanzhongSprites[1];
            taweiImage[2].sprite=shangdainxuanzhongSprites[0];
            taweiImage[3].sprite=shangdainxuanzhongSprites[0];
            taweiImage[4].sprite=shangdainxuanzhongSprites[0];
        }
        else if(xuanzeTawei==3)
        {
            taweiImage[0].sprite=shangdainxuanzhongSprites[0];
            taweiImage[1].sprite=shangdainxuanzhongSprites[0];
            taweiImage[2].sprite=shangdainxuanzhongSprites[1];
            taweiImage[3].sprite=shangdainxuanzhongSprites[0];
            taweiImage[4].sprite=shangdainxuanzhongSprites[0];
        }
        else if(xuanzeTawei==4)
        {
            taweiImage[0].sprite=shangdainxuanzhongSprites[0];
            taweiImage[1].sprite=shangdainxuanzhongSprites[0];
            taweiImage[2].sprite=shangdainxuanzhongSprites[0];
            taweiImage[3].sprite=shangdainxuanzhongSprites[1];
            taweiImage[4].sprite=shangdainxuanzhongSprites[0];
        }
        else if(xuanzeTawei==5)
        {
            taweiImage[0].sprite=shangdainxuanzhongSprites[0];
            taweiImage[1].sprite=shangdainxuanzhongSprites[0];
            taweiImage[2].sprite=shangdainxuanzhongSprites[0];
            taweiImage[3].sprite=shangdainxuanzhongSprites[0];
            taweiImage[4].sprite=shangdainxuanzhongSprites[1];
        }

        // Panduan runs again so that calls coming from Tawei1 to Tawei5 or the tab handlers also
        // refresh which buttons are visible.
        if(wofangdifangInt==0)
        {
            Panduan(0);
            // For example, xuanzeTawei 3 reads the tag on taweiImages[2]; a tag of 0 counts as an
            // empty slot.
            if(JieMian.jiemian.taweiImages[xuanzeTawei-1].GetComponent<BiaoQian>().biaoqian==0)
            {
                JieMian.jiemian.TiShiXianShi("该位置未上阵");
            }
            else
            {
                // Besides the plain tab handlers, this is the only place the heroid field is
                // written.
                heroid=JieMian.jiemian.taweiImages[xuanzeTawei-1].GetComponent<BiaoQian>().biaoqian;
                // These three branches act as MiaoShuTexts(heroid, jinengLei) for values 0 to 2.
                // Any other jinengLei shows nothing new.
                if(jinengLei==0)
                {
                    MiaoShuTexts(heroid,0);
                }
                else if(jinengLei==1)
                {
                    MiaoShuTexts(heroid,1);
                }
                else if(jinengLei==2)
                {
                    MiaoShuTexts(heroid,2);
                }
            }
        }
        else if(wofangdifangInt==1)
        {
            // Side 1 takes ids from ZhanDouChuShi1's guaiwuids instead of the BiaoQian tags, by
            // the same 1-based slot rule.
            Panduan(1);
            if(ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[xuanzeTawei-1]==0)
            {
                JieMian.jiemian.TiShiXianShi("该位置未上阵");
            }
            else
            {
                // Stored in the field like the side 0 path, so heroid always holds the last id
                // actually shown.
                heroid=ZhanDouChuShi1.zhandoushuchuScipts.guaiwuids[xuanzeTawei-1];
                if(jinengLei==0)
                {
                    MiaoShuTexts(heroid,0);
                }
                else if(jinengLei==1)
                {
                    MiaoShuTexts(heroid,1);
                }
                else if(jinengLei==2)
                {
                    MiaoShuTexts(heroid,2);
                }
            }
        }
    }
    /// <summary>
    /// Opens the panel in challenge mode and resets it to side 0, slot 1, category 0. The three
    /// calls can render up to three times. On a first open xuanzeTawei is still 0, so Wofang0 stops
    /// early, Tawei1 renders with the current jinengLei, and XuanzhongPugong renders category 0. If
    /// slot 1 is empty, the prompt comes from both Tawei1 and XuanzhongPugong.
    /// </summary>
    public void KaiqiTiaoZhanMiaoshu()
    {
        TiaozhanGob.SetActive(true);
        miaoshuJiemianGOB.SetActive(true);
        // Must be true before XuanzhongPugong runs, or that handler would take the plain branch
        // and look up JieMian's Tawei instead of slot 1.
        tiaozhanBool=true;
        // On a reopen xuanzeTawei still holds the previous slot, so this call first renders that
        // slot on side 0 with the previous category.
        Wofang0();
        // Moves the selection to slot 1 and renders it with whatever jinengLei currently holds.
        Tawei1();
        // The final render forces category 0. For example, if slot 1 holds 3020003, the panel ends
        // on that run's 132% to 458% normal-attack block.
        XuanzhongPugong();
    }
}
