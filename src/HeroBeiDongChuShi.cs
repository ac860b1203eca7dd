/*
 * Applies a hero's passive effect once, when called with that hero's GameObject. It reads the
 * hero's id and passive value `beidongxiaoguo` from `HeroShuXing`, then switches on the id. A few
 * ids change stats directly, either by a flat amount (speed) or by a fraction of the current stat
 * (life, defense, attack), and show a status popup through `ShangHaiDongHua` at the hero's
 * `tawei`. Most ids instead add one or two buffs by id through the hero's `BUFF` component. Ids
 * with no matching case change nothing. Each call applies the effect again, so repeated calls
 * stack.
 */
using UnityEngine;

public class HeroBeiDongChuShi : MonoBehaviour {

    /// <summary>
    /// Set in Awake, so callers reach `BeiDongZhiZuo` through this field; if several instances
    /// exist, the last one to wake is kept.
    /// </summary>
    public static HeroBeiDongChuShi heroBeidongChushiSciptes;

    public void Awake() {
        heroBeidongChushiSciptes = this;
    }

    /// <summary>
    /// Every branch passes `hero` itself as the second argument of `BuffShijia`, so the hero is
    /// recorded as the buff's source.
    /// </summary>
    public void BeiDongZhiZuo(GameObject hero, int beidongLevel) {
        // In the speed case this value is a flat amount; in the life, defense and attack cases it
        // is a fraction, so 0.1 means ten percent.
        float heroZhi = hero.GetComponent<HeroShuXing>().beidongxiaoguo;

        // `heroid` is read into a float and matched against integer case labels; ids below 2^24
        // are exact in a float, so these labels match exactly.
        float heroid = hero.GetComponent<HeroShuXing>().heroid;
        print(heroid + "被动效果为" + heroZhi);
        switch (heroid) {
            case 3010001:
                //速度增加
                print("原来速度为" + hero.GetComponent<HeroShuXing>().suduMax + "xxx" + hero.GetComponent<HeroShuXing>().sudu);
                // Speed grows by a flat amount on both the cap and the current value; for example,
                // with heroZhi 2, both `suduMax` and `sudu` rise by 2.
                hero.GetComponent<HeroShuXing>().suduMax += heroZhi;
                hero.GetComponent<HeroShuXing>().sudu += heroZhi;
                print("现在速度为" + hero.GetComponent<HeroShuXing>().suduMax + "xxx" + hero.GetComponent<HeroShuXing>().sudu);
                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(hero.GetComponent<HeroShuXing>().tawei, 0, "速度+" + heroZhi);
                break;
            case 3010002:
                //生命值增加
                hero.GetComponent<HeroShuXing>().hp += hero.GetComponent<HeroShuXing>().hpmax * heroZhi;
                // `hp` is raised first using the old `hpmax`, and only then is `hpmax` scaled;
                // with hpmax 1000 and heroZhi 0.1, hp gains 100 and hpmax becomes 1100.
                hero.GetComponent<HeroShuXing>().hpmax = hero.GetComponent<HeroShuXing>().hpmax + (hero.GetComponent<HeroShuXing>().hpmax * heroZhi);
                // The bar refresh comes after both values change, so the slider shows the new
                // ratio.
                hero.GetComponent<HeroShuXing>().HPSlider();
                // The popup shows the fraction as a percentage, so 0.1 is shown as "生命+10%".
                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(hero.GetComponent<HeroShuXing>().tawei, 0, "生命+" + (heroZhi * 100) + "%");
                break;
            case 3010003:
                //防御力增加
                hero.GetComponent<HeroShuXing>().fangyu += hero.GetComponent<HeroShuXing>().fangyuMax * heroZhi;
                // This follows the same order as life: current defense gains `fangyuMax *
                // heroZhi`, then the cap grows by the same amount.
                hero.GetComponent<HeroShuXing>().fangyuMax = hero.GetComponent<HeroShuXing>().fangyuMax + (hero.GetComponent<HeroShuXing>().fangyuMax * heroZhi);
                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(hero.GetComponent<HeroShuXing>().tawei, 0, "防御+" + (heroZhi * 100) + "%");
                break;
            case 3010004:
                //减速Dingshen
                hero.GetComponent<BUFF>().BuffShijia(2000010, hero);
                break;
            case 3010005:
                //杂鱼减速
                hero.GetComponent<BUFF>().BuffShijia(2000011, hero);
                break;
            // Current attack is scaled by its own value, not by the cap; with attak 80, attackMax
            // 100 and heroZhi 0.2, attak becomes 96 and attackMax 120.
            case 3010006:
                //攻击力增加
                hero.GetComponent<HeroShuXing>().attak += hero.GetComponent<HeroShuXing>().attak * heroZhi;
                //攻击力增加
                hero.GetComponent<HeroShuXing>().attackMax = hero.GetComponent<HeroShuXing>().attackMax + (hero.GetComponent<HeroShuXing>().attackMax * heroZhi);
                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(hero.GetComponent<HeroShuXing>().tawei, 0, "攻击增加");
                break;
            case 3020001:
                //自己增加25%护盾
                hero.GetComponent<BUFF>().BuffShijia(2000013, hero);
                break;
            case 3020002:
                hero.GetComponent<BUFF>().BuffShijia(2000014, hero);
                break;
            case 3020003:
                hero.GetComponent<BUFF>().BuffShijia(2000015, hero);
                break;
            // This case repeats the life-increase steps of 3010002 exactly.
            case 3020004:
                //生命值增加
                hero.GetComponent<HeroShuXing>().hp += hero.GetComponent<HeroShuXing>().hpmax * heroZhi;
                hero.GetComponent<HeroShuXing>().hpmax = hero.GetComponent<HeroShuXing>().hpmax + (hero.GetComponent<HeroShuXing>().hpmax * heroZhi);
                hero.GetComponent<HeroShuXing>().HPSlider();
                ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(hero.GetComponent<HeroShuXing>().tawei, 0, "生命+" + (heroZhi * 100) + "%");
                break;
            case 3020005:
                //自己增加注册15%伤害穿透
                hero.GetComponent<BUFF>().BuffShijia(2000019, hero);
                break;
            case 3020007:
                //对自己造成增加10%伤害的标记
                hero.GetComponent<BUFF>().BuffShijia(2000023, hero);
                break;
            case 3020008:
                //主人（也就是自己）获得5%伤害穿透和增伤
                hero.GetComponent<BUFF>().BuffShijia(2000024, hero);
                // The two buffs are added one after the other on the same hero.
                hero.GetComponent<BUFF>().BuffShijia(2000025, hero);
                break;
            case 3020009:
                //驻守范围内的英雄增加10%伤害穿透
                hero.GetComponent<BUFF>().BuffShijia(2000026, hero);
                break;
            case 3020010:
                //对最大生命值高于自身的敌人，伤害增加10%
                hero.GetComponent<BUFF>().BuffShijia(2000027, hero);
                break;
            case 3030001:
                //防御力增加
                hero.GetComponent<BUFF>().BuffShijia(2000029, hero);
                break;
            case 3030002:
                //自己增加地刺的免疫
                hero.GetComponent<BUFF>().BuffShijia(2000032, hero);
                break;
            case 3030004:
                //增强自身穿透能力
                hero.GetComponent<BUFF>().BuffShijia(2000037, hero);
                hero.GetComponent<BUFF>().BuffShijia(2000038, hero);
                break;
            case 3030005:
                //如果敌人未造成黑滑灵子队伍伤害，对其造成更多伤害
                hero.GetComponent<BUFF>().BuffShijia(2000040, hero);
                break;
            case 3030006:
                //领导范围内队伍的攻击力增加
                hero.GetComponent<BUFF>().BuffShijia(2000043, hero);
                break;
            case 3030007:
                //对敌人造成debuff
                hero.GetComponent<BUFF>().BuffShijia(2000045, hero);
                break;
            case 3030008:
                //对远离自己的敌人造成更多伤害
                hero.GetComponent<BUFF>().BuffShijia(2000046, hero);
                break;
            case 3030009:
                //增加敌人高，自己攻速提升的被动
                hero.GetComponent<BUFF>().BuffShijia(2000048, hero);
                break;
            case 3030010:
                //驻守芮芮可以获得一定的伤害穿透
                hero.GetComponent<BUFF>().BuffShijia(2000049, hero);
                break;
            case 3030011:
                //敌人远离芮芮的时候增加伤害
                hero.GetComponent<BUFF>().BuffShijia(2000050, hero);
                break;
            case 3040001:
                //专门减速蜗牛，或者减速
                hero.GetComponent<BUFF>().BuffShijia(2000052, hero);
                break;
            case 3040003:
                //增加攻击力
                hero.GetComponent<BUFF>().BuffShijia(2000054, hero);
                break;
            case 3040005:
                //减速火狐
                hero.GetComponent<BUFF>().BuffShijia(2000055, hero);
                break;
            case 3040006:
                //暴怒会击晕
                hero.GetComponent<BUFF>().BuffShijia(2000057, hero);
                hero.GetComponent<BUFF>().BuffShijia(2000058, hero);
                break;
            case 3040007:
                //增伤
                hero.GetComponent<BUFF>().BuffShijia(2000059, hero);
                break;
            case 3040009:
                //增加增加暴伤穿透的buff
                hero.GetComponent<BUFF>().BuffShijia(2000062, hero);
                break;
            case 3040010:
            //领域范围内的队友攻速+25% 暴击率 +5%
            //领域范围内的队友最大生命值+10%
                hero.GetComponent<BUFF>().BuffShijia(2000064, hero);
                // The hero gets buff 2000064, and then buff 2000065 goes to a team of five. A
                // `tawei` below 5 selects the `taWeiHeroPfbs` slots; any other value selects
                // `direnPfbs`. Both loops assume five entries in each array.
                if (hero.GetComponent<HeroShuXing>().tawei < 5) {
                    for (int e = 0; e < 5; e++) {
                        // Slots flagged dead are skipped, so only living members get the buff,
                        // still with `hero` as the source.
                        if (!ZhanDou.zhandouScrips.taweiHeroDeadbool[e]) {
                            ZhanDou.zhandouScrips.taWeiHeroPfbs[e].GetComponent<BUFF>().BuffShijia(2000065, hero);
                        }
                    }
                }
                else {
                    for (int e = 0; e < 5; e++) {
                        if (!ZhanDou.zhandouScrips.taweiDirenDeadbool[e]) {
                            ZhanDou.zhandouScrips.direnPfbs[e].GetComponent<BUFF>().BuffShijia(2000065, hero);
                        }
                    }
                }
                break;
            case 3040011:
                //增加攻击
                hero.GetComponent<BUFF>().BuffShijia(2000069, hero);
                break;
            case 3040012:
                //对高于自身的目标造成目标最大生命值2%的伤害，对低于自身的目标造成自身最大生命值2%的伤害
                hero.GetComponent<BUFF>().BuffShijia(2000070, hero);
                break;
        }
    }
}
