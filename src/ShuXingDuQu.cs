/*
 * Reads and writes the player's saved game data through Unity PlayerPrefs, and works out combat
 * stats, upgrade costs and stage rewards from that data. Other scripts reach it through the static
 * shuxingduqu instance that Awake assigns, so Awake must run before any caller uses that field.
 * Most methods are thin get/set pairs over keys made from a fixed name, or from a hero, tower,
 * equipment-slot or buff id joined with a suffix; the Baocun counters read a value, add to it and
 * write it back. Combat totals multiply a hero's stored base stat by star, quality and tower-level
 * factors, then add equipment totals from ZhuangBei and a five-slot set bonus. Stage rewards are
 * not returned; they are written as six type/amount pairs into ZhanDouChuShi1's reward arrays.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

//读取属性文章
public class ShuXingDuQu : MonoBehaviour
{
    /// <summary>
    /// Shared instance that every other script, and this class itself, uses to call these methods;
    /// it holds whichever component ran Awake last.
    /// </summary>
    public static ShuXingDuQu shuxingduqu;

    public void Awake()
    {
       // Assigned in Awake rather than Start so that other components' Start methods already find
       // the instance set.
       shuxingduqu = this;
       // Only writes the stored string for key "465" to the console; it changes no state.
       print(PlayerPrefs.GetString("465"));
    }
    public void Start()
    {
        //读取玩家等级
        if (PlayerPrefs.GetInt("PlayerLevel") == 0)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never written, so this branch runs
            // on a fresh save and sets both the level and JiluWanJiaDengji to 1.
            PlayerPrefs.SetInt("PlayerLevel", 1);//设置英雄初始等级为1级
            PlayerPrefs.SetInt("JiluWanJiaDengji", 1);
        }
        //体验版关卡保存
        if(ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu()==0)
        {
            // A normal-stage value of 0 also means a fresh save: PuTongGuanQiaBaocun(1) sets it to
            // 1, and the stage UI is redrawn. This needs GuanQiaXianshi.guanqiaxianshi to be
            // assigned before this Start runs.
            PuTongGuanQiaBaocun(1);
            GuanQiaXianshi.guanqiaxianshi.GuanQiaUI();
        }
    }
    #region 时间
    //时间
    //观看广告次数读取
    public int GuanggaoGuankanDuqu()
    {
        // Total count of watched ads; it starts at 0 and only GuanggaoGuankanBaocun changes it,
        // one step at a time.
        return PlayerPrefs.GetInt("GuanggaoGuanKanZong");
    }
    public void GuanggaoGuankanBaocun()
    {
        // Read-add-write on one key, so each call adds exactly 1 to the stored total.
        PlayerPrefs.SetInt("GuanggaoGuanKanZong", PlayerPrefs.GetInt("GuanggaoGuanKanZong") + 1);
    }
    public int GuanggaoLeiXingDuqu()
    {
        // Integer ad type code, stored as it is by GuanggaoLeiXingBaocun; 0 when it has never been
        // set.
        return PlayerPrefs.GetInt("GuangGaoLei");
    }
    public void GuanggaoLeiXingBaocun(int lei)
    {
        PlayerPrefs.SetInt("GuangGaoLei", lei);
    }
    public int NianShiJianDuqu()
    {
        // Each saved time stamp is kept as six separate int keys (year, month, day, hour, minute,
        // second) and read one field at a time. A field that was never saved reads as 0.
        return PlayerPrefs.GetInt("Nian");
    }
    public int YueShiJianDuqu()
    {
        return PlayerPrefs.GetInt("Yue");
    }
    public int RiShiJianDuqu()
    {
        return PlayerPrefs.GetInt("Ri");
    }
    public int ShiShiJianDuqu()
    {
        return PlayerPrefs.GetInt("Shi");
    }
    public int FenShiJianDuqu()
    {
        return PlayerPrefs.GetInt("Fen");
    }
    public int MiaoShiJianDuqu()
    {
        return PlayerPrefs.GetInt("Miao");
    }
    //连弹时间读取
    public int NianLianDanShiJianDuqu()
    {
        // Same six-field layout under the LianDan prefix; ShiJianLianDanBaoCun writes it.
        return PlayerPrefs.GetInt("LianDanNian");
    }
    public int YueLianDanShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanYue");
    }
    public int RiLianDanShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanRi");
    }
    public int ShiLianDanShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShi");
    }
    public int FenLianDanShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanFen");
    }
    public int MiaoLianDanShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanMiao");
    }

    //连弹升时间读取
    public int NianLianDanShengShiJianDuqu()
    {
        // Six fields under the LianDanSheng prefix; ShiJianLianDanShengBaoCun writes them.
        return PlayerPrefs.GetInt("LianDanShengNian");
    }
    public int YueLianDanShengShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShengYue");
    }
    public int RiLianDanShengShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShengRi");
    }
    public int ShiLianDanShengShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShengShi");
    }
    public int FenLianDanShengShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShengFen");
    }
    public int MiaoLianDanShengShiJianDuqu()
    {
        return PlayerPrefs.GetInt("LianDanShengMiao");
    }
    //商城金币时间读取
    public int NianShangChengjinbiShijianDuqu()
    {
        // Six fields under the ShangchengJinbi prefix; ShijianShangChengJinbiBaocun writes them.
        return PlayerPrefs.GetInt("ShangchengJinbiNian");
    }
    public int YueShangChengjinbiShijianDuqu()
    {
        return PlayerPrefs.GetInt("ShangchengJinbiYue");
    }
    public int RIShangChengjinbiShijianDuqu()
    {
        return PlayerPrefs.GetInt("ShangchengJinbiRi");
    }
    public int ShiShangChengjinbiShijianDuqu()
    {
        return PlayerPrefs.GetInt("ShangchengJinbiShi");
    }
    public int FenShangChengjinbiShijianDuqu()
    {
        return PlayerPrefs.GetInt("ShangchengJinbiFen");
    }
    public int MiaoShangChengjinbiShijianDuqu()
    {
        return PlayerPrefs.GetInt("ShangchengJinbiMiao");
    }
    //活动时间读取
    public int NianHuodongShijianDuqu()
    {
        // Six fields under the Huodong prefix; ShijianHuodongBaocun writes them.
        return PlayerPrefs.GetInt("HuodongNian");
    }
    public int YueHuodongShijianDuqu()
    {
        return PlayerPrefs.GetInt("HuodongYue");
    }
    public int RIHuodongShijianDuqu()
    {
        return PlayerPrefs.GetInt("HuodongRi");
    }
    public int ShiHuodongShijianDuqu()
    {
        return PlayerPrefs.GetInt("HuodongShi");
    }
    public int FenHuodongShijianDuqu()
    {
        return PlayerPrefs.GetInt("HuodongFen");
    }
    public int MiaoHuodongShijianDuqu()
    {
        return PlayerPrefs.GetInt("HuodongMiao");
    }
    //云中界时间读取
    public int NianYunzhongjieShijianDuqu()
    {
        // Six fields under the Yunzhongjie prefix; ShijianYunzhongjieBaocun writes them.
        return PlayerPrefs.GetInt("YunzhongjieNian");
    }
    public int YueYunzhongjieShijianDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieYue");
    }
    public int RiYunzhongjieShijianDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieRi");
    }
    public int ShiYunzhongjieShijianDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieShi");
    }
    public int FenYunzhongjieShijianDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieFen");
    }
    public int MiaoYunzhongjieShijianDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieMiao");
    }
    //保存时间
    public void ShiJianBaoCun0(int Nian, int yue, int ri, int shi, int fen, int miao)
    {

        // Writes the six fields in turn with no range checks, so callers must pass all parts of
        // one moment; the matching Duqu readers return exactly these ints.
        PlayerPrefs.SetInt("Nian", Nian);
        PlayerPrefs.SetInt("Yue", yue);
        PlayerPrefs.SetInt("Ri", ri);
        PlayerPrefs.SetInt("Shi", shi);
        PlayerPrefs.SetInt("Fen", fen);
        PlayerPrefs.SetInt("Miao", miao);

    }
    //保存商城金币时间
    public void ShijianShangChengJinbiBaocun(int Nian, int yue, int ri, int shi, int fen, int miao)
    {
        // Same six-field write for the shop-gold stamp; these keys are separate from the plain
        // Nian..Miao keys.
        PlayerPrefs.SetInt("ShangchengJinbiNian", Nian);
        PlayerPrefs.SetInt("ShangchengJinbiYue", yue);
        PlayerPrefs.SetInt("ShangchengJinbiRi", ri);
        PlayerPrefs.SetInt("ShangchengJinbiShi", shi);
        PlayerPrefs.SetInt("ShangchengJinbiFen", fen);
        PlayerPrefs.SetInt("ShangchengJinbiMiao", miao);

    }
    //保存连弹时间
    public void ShiJianLianDanBaoCun(int Nian, int yue, int ri, int shi, int fen, int miao)
    {
        // Writes the LianDan stamp read back by the LianDan Duqu methods above.
        PlayerPrefs.SetInt("LianDanNian", Nian);
        PlayerPrefs.SetInt("LianDanYue", yue);
        PlayerPrefs.SetInt("LianDanRi", ri);
        PlayerPrefs.SetInt("LianDanShi", shi);
        PlayerPrefs.SetInt("LianDanFen", fen);
        PlayerPrefs.SetInt("LianDanMiao", miao);

    }
    public void ShiJianLianDanShengBaoCun(int Nian, int yue, int ri, int shi, int fen, int miao)
    {
        // Writes the LianDanSheng stamp; its keys do not overlap with the plain LianDan ones.
        PlayerPrefs.SetInt("LianDanShengNian", Nian);
        PlayerPrefs.SetInt("LianDanShengYue", yue);
        PlayerPrefs.SetInt("LianDanShengRi", ri);
        PlayerPrefs.SetInt("LianDanShengShi", shi);
        PlayerPrefs.SetInt("LianDanShengFen", fen);
        PlayerPrefs.SetInt("LianDanShengMiao", miao);

    }
    //保存活动时间
    public void ShijianHuodongBaocun(int Nian, int yue, int ri, int shi, int fen, int miao)
    {
        // The console message is the only extra step; the six SetInt calls below match the Huodong
        // readers.
        print("这个大哥的时间保存了");
        PlayerPrefs.SetInt("HuodongNian", Nian);
        PlayerPrefs.SetInt("HuodongYue", yue);
        PlayerPrefs.SetInt("HuodongRi", ri);
        PlayerPrefs.SetInt("HuodongShi", shi);
        PlayerPrefs.SetInt("HuodongFen", fen);
        PlayerPrefs.SetInt("HuodongMiao", miao);
    }
    //保存云中界时间
    public void ShijianYunzhongjieBaocun(int Nian, int yue, int ri, int shi, int fen, int miao)
    {
        // Logs and then stores the Yunzhongjie stamp that the Yunzhongjie readers return.
        print("云中界的时间保存了");
        PlayerPrefs.SetInt("YunzhongjieNian", Nian);
        PlayerPrefs.SetInt("YunzhongjieYue", yue);
        PlayerPrefs.SetInt("YunzhongjieRi", ri);
        PlayerPrefs.SetInt("YunzhongjieShi", shi);
        PlayerPrefs.SetInt("YunzhongjieFen", fen);
        PlayerPrefs.SetInt("YunzhongjieMiao", miao);
    }
    #endregion
    //云中界关卡存储
    public void YunZhongJieGuanqiaBaocun()
    {
        // Moves the Yunzhongjie stage forward by one per call, from 0 on a fresh save; no argument
        // sets it directly.
        int guanqia=PlayerPrefs.GetInt("YunZhongJieGuanqia");
        guanqia++;
        PlayerPrefs.SetInt("YunZhongJieGuanqia", guanqia );
    }
    //云中界关卡读取
    public int YunZhongJieGuanqiaDuqu()
    {
        return PlayerPrefs.GetInt("YunZhongJieGuanqia");
    }
    //Buff属性增加和减少
    public int BuffSkillZengjianYiDuqu(int buffid)
    {
        // Key is "BUFF" + id + "Zengyi", so buff 7 reads "BUFF7Zengyi".
        return PlayerPrefs.GetInt("BUFF"+buffid+"Zengyi");

    }
    //玩家自身属性存储

    //角色 货币
    //读取金币
    public int JinBiYongyou()
    {
        // Currency balances are plain int keys; the matching Baocun methods further down add
        // signed amounts to them.
        return PlayerPrefs.GetInt("JinBi");
    }

    //钻石
    public int LingShiYongyou()
    {
        return PlayerPrefs.GetInt("LingShi");
    }
    //经验
    public int JinyanYongYou()
    {
        // Experience left over within the current level, as PlayerEXPBaoCun stores it after
        // removing the costs of every level gained.
        return PlayerPrefs.GetInt("PlayerExp");
    }

    //抽奖卷
    public int ChouJiangJuanYongYou()
    {
        return PlayerPrefs.GetInt("HeroJuan");
    }

    //装备碎片
    public int ZBSuipianYongyou()
    {
        // Balance of equipment shards; ZBSuiPianBaoCun updates it.
        return PlayerPrefs.GetInt("ZBSuiPian");

    }

    //勇者之魂
    public int LongZhuYongYOU()
    {
        // LongZhu balance; LongZhuBaoCun adds to it.
        return PlayerPrefs.GetInt("LongZhu");
    }

    //武器ID读取
    public int ZBIDAllDuqu()
    {
        //player pref 读取
        return PlayerPrefs.GetInt("ZBID");
    }
    //英雄碎片数量读取
    public int HeroSuiPianDuqu(int heroid)
    {
        // Per-hero key made from the id and a suffix, so hero 12 reads "12SuiPian".
        return PlayerPrefs.GetInt(heroid + "SuiPian");
    }
    //连弹金币收益数量
    public int LianDanJinbiShouyiDuqu(int xingji)
    {
        int jiangli = 0;
        // Fixed gold table for star levels 1 to 6; any other value, 0 included, falls through and
        // yields 0.
        switch (xingji)
        {
            case 1:
                jiangli = 1638;
                break;
            case 2:
                jiangli = 2048;
                break;
            case 3:
                jiangli = 2560;
                break;
            case 4:
                jiangli = 3200;
                break;
            case 5:
                jiangli = 4000;
                break;
            case 6:
                jiangli = 5000;
                break;
        }
        return jiangli;
    }
    //连弹钻石收益数量
    public int LianDanZuanshiShouyiDuqu(int xingji)
    {
        int jiangli = 0;
        // Diamond table for the same star levels 1 to 6; outside that range the result stays 0.
        switch (xingji)
        {
            case 1:
                jiangli = 2;
                break;
            case 2:
                jiangli = 4;
                break;
            case 3:
                jiangli = 7;
                break;
            case 4:
                jiangli = 9;
                break;
            case 5:
                jiangli = 10;
                break;
            case 6:
                jiangli = 11;
                break;
        }
        return jiangli;
    }

    //英雄，物品，技能属性存储

    //读取英雄是否拥有
    public int YongyouHero(int heroid)
    {
        // Reads "<heroid>Yongyou"; YongyouZongHero counts a hero as owned only when this value is
        // 1.
        return PlayerPrefs.GetInt(heroid + "Yongyou");
    }
    //拥有英雄的数量
    public int YongyouZongHero()
    {
        int yongyouHeroshu = 0;
        // Walks the hero prefabs on TaWei.taweiScipts and reads each one's HeroShuXing.heroid, so
        // that array and its components must exist; a heroid that appears twice is counted twice.
        for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
        {
            // Only a stored value of exactly 1 counts; 0 or any other value is skipped.
            if (PlayerPrefs.GetInt(TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid + "Yongyou")==1)
            {
                yongyouHeroshu++;
            }
        }
        return yongyouHeroshu;
    }
    #region 战斗属性存储读取
    /// <summary>
    /// 战斗属性读取
    /// </summary>
    /// <param name="heroid"></param>
    /// <returns></returns>
    //属性综合
    public float ShuxingZongduqu(int heroid)
    {
        // Returns the constant 100 whatever heroid is given.
        return 100;
    }
    //攻击综合
    public float GongjiZongduqu(int heroid, int tawei)
    {
        // Attack = level-scaled base attack (code 2 in HeroGongshiChushiDuqu) plus the equipment
        // attack total for this tower and hero.
        float gongji = 0;
        //初始攻击力
        gongji = ShuXingDuQu.shuxingduqu.HeroGongshiChushiDuqu(tawei, heroid, 2) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 2);
        // These log lines call the same methods again, so each figure is computed twice; the logs
        // do not change gongji.
        print("hero初始攻击为"+ ShuXingDuQu.shuxingduqu.HeroGongshiChushiDuqu(tawei, heroid, 2));
        print("装备附带攻击为" + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 2));
        print("gongjizong为" + gongji);
        //种族属性//4D天下加成
        int zhulei1 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 1));
        // Category of the item in each of the hero's five equipment slots; the set bonus below
        // needs all five to match.
        int zhulei2 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 2));
        int zhulei3 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 3));
        int zhulei4 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 4));
        int zhulei5 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 5));
        // The bonus applies only when all five slot categories are equal.
        if (zhulei1 == zhulei2 && zhulei1 == zhulei3 && zhulei1 == zhulei4 && zhulei1 == zhulei5)
        {
            switch (zhulei1)
            {
                // Category 4 raises attack by 30%, e.g. 1000 becomes 1300; other shared categories
                // leave attack as it is.
                case 4:
                    gongji *= (1 + 30 / 100f);
                    break;
            }
        }
        // Casting to int drops the fraction before the value is returned as a float, e.g. 1299.9
        // becomes 1299.
        gongji = (int)gongji;
        return gongji;
    }
    //防御
    public float FangyuZongduqu(int heroid, int tawei)
    {
        print("防御值为" + ShuXingDuQu.shuxingduqu.HeroGongshiChushiDuqu(tawei, heroid, 3));
        print("装备防御值为" + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 3));
        // Defence is base plus equipment with no set bonus; the two log lines before it compute
        // the same terms a first time.
        return ShuXingDuQu.shuxingduqu.HeroGongshiChushiDuqu(tawei, heroid, 3) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 3);
    }
    //血量
    public float HPZongDuqu(int heroid, int tawei)
    {
        float HPzong = 0;
        // Base HP comes from HeroGongshiChushiDuqu code 1 plus equipment stat 1.
        HPzong = ShuXingDuQu.shuxingduqu.HeroGongshiChushiDuqu(tawei, heroid, 1) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 1);
        //种族属性
        int zhulei1 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 1));
        int zhulei2 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 2));
        int zhulei3 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 3));
        int zhulei4 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 4));
        int zhulei5 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 5));
        if (zhulei1 == zhulei2 && zhulei1 == zhulei3 && zhulei1 == zhulei4 && zhulei1 == zhulei5)
        {
            switch (zhulei1)
            {
                // Five slots of category 1 give +25% HP, e.g. 2000 becomes 2500.
                case 1:
                    HPzong *= (1 + 25 / 100f);
                    break;
            }

        }
        // The fraction is dropped here as in GongjiZongduqu.
        HPzong = (int)HPzong;
        return HPzong;
    }
    //速度
    public float SuduZongduqu(int heroid, int tawei)
    {
        float
       speed = 0;
        //种族属性
        int zhulei1 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 1));
        // Speed uses the same five-slot category check; speed holds only the flat set bonus until
        // the final sum.
        int zhulei2 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 2));
        int zhulei3 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 3));
        int zhulei4 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 4));
        int zhulei5 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 5));
        if (zhulei1 == zhulei2 && zhulei1 == zhulei3 && zhulei1 == zhulei4 && zhulei1 == zhulei5)
        {
            switch (zhulei1)
            {
                // Five category-5 items add a flat 30, not a percentage.
                case 5:
                    speed = 30;
                    break;
            }

        }
        // Total = stored base speed + equipment stat 6 + set bonus; no truncation is applied here.
        return ShuXingDuQu.shuxingduqu.SuduChushiDuqu(heroid) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 6) + speed;

    }
    //暴击
    public int BaojiZongduqu(int heroid, int tawei)
    {

        int baoji = 0;
        //种族属性
        int zhulei1 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 1));
        int zhulei2 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 2));
        int zhulei3 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 3));
        int zhulei4 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 4));
        int zhulei5 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 5));
        if (zhulei1 == zhulei2 && zhulei1 == zhulei3 && zhulei1 == zhulei4 && zhulei1 == zhulei5)
        {
            switch (zhulei1)
            {
                case 3:
                    // Five category-3 items add a flat 2000 to crit.
                    baoji = 2000;
                    break;
            }

        }
        // Crit = stored base crit + equipment stat 4 + set bonus, all ints.
        return ShuXingDuQu.shuxingduqu.BaoJiChushiDuqu(heroid) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 4) + baoji;
    }

    //暴击伤害
    public int BaojiShanghaiZongduqu(int heroid, int tawei)
    {
        // Crit damage has no set bonus: stored base plus equipment stat 5.
        return ShuXingDuQu.shuxingduqu.BaoJiShanghaiChushiDuqu(heroid) + ZhuangBei.zhuangbeiScript.ZBZongShuxingDuqu(tawei, heroid, 5);
    }

    //减伤率
    public int JianShanglvDuqu(int heroid, int tawei)
    {
        int jianshanglv = 0;
        //种族属性
        int zhulei1 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 1));
        int zhulei2 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 2));
        int zhulei3 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 3));
        int zhulei4 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 4));
        int zhulei5 = ZhuangBei.zhuangbeiScript.ZBLeiDuqu(ZhuangBei.zhuangbeiScript.HeroZBIDDuqu(heroid, 5));
        if (zhulei1 == zhulei2 && zhulei1 == zhulei3 && zhulei1 == zhulei4 && zhulei1 == zhulei5)
        {
            switch (zhulei1)
            {
                case 2:
                    // Damage reduction comes only from the set bonus: 2000 for five category-2
                    // items, otherwise 0.
                    jianshanglv = 2000;
                    break;
            }
        }
        return jianshanglv;

    }

    //抵抗综合
    public int DikangZongduqu(int heroid)
    {
        // Returns 0 whatever heroid is given.
        return 0;
    }
    #endregion
    #region  英雄属性

    /// <summary>
    /// 读取英雄基本属性
    /// </summary>
    /// <param name="heroid"></param>
    /// <returns></returns>
    //读取品质
    public int pinzhiDuqu(int heroid)
    {
        // Logs the value before returning it, so every stat computation that reads quality writes
        // to the console.
        int pinzhi = PlayerPrefs.GetInt(heroid + "Pinzhi");
        print(pinzhi);
        return pinzhi;
    }
    //读取星级
    public int xingjiDuqu(int heroid)
    {
        // Star level per hero; a hero with no stored value reads 0, which HeroShengxingSuiPianDuqu
        // prices at 10000 shards.
        return PlayerPrefs.GetInt(heroid + "Xingji");
    }
    //保存星级
    public void XingjiBaocun(int heroid)
    {
        // Adds exactly one star per call with no upper limit; the shard table only covers stars 0
        // to 6.
        int xingjinum = PlayerPrefs.GetInt(heroid + "Xingji");
        print("原来的星级为" + xingjinum);
        xingjinum++;
        PlayerPrefs.SetInt(heroid + "Xingji", xingjinum);
        print("保存后的星级为" + xingjinum);

    }
    //初始速度读取
    public float SuduChushiDuqu(int heroid)
    {
        // Stored as a float, unlike the int crit keys; HeroChushiShuXingDuqu code 4 reads the same
        // key.
        return PlayerPrefs.GetFloat(heroid + "Speed");
    }
    //暴击
    public int BaoJiChushiDuqu(int heroid)
    {
        // Base crit per hero, added to equipment and set bonus in BaojiZongduqu.
        return PlayerPrefs.GetInt(heroid + "BaoJi");
    }
    //暴击伤害
    public int BaoJiShanghaiChushiDuqu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "BaoJiShanghai");
    }
    //抵抗
    public int DiKangChushiDuQu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "DiKang");
    }



    //技能
    //普功技能读取
    public int PugongDuqu(int heroid)
    {
        // Id of the hero's normal-attack skill, read from "<heroid>PuGong".
        return PlayerPrefs.GetInt(heroid + "PuGong");
    }
    //pugong等级读取   该功能已经写弃用，
    public int PugongLevelDuqu(int heroid)
    {
        // Returns the constant 1 for every hero.
        return 1;
    }

    //被动技能读取
    public int BeidongDuqu(int heroid)
    {
        // Passive skill id from "<heroid>beidong"; note the lower-case key suffix.
        return PlayerPrefs.GetInt(heroid + "beidong");
    }
    //beidong技能
    public int BeidongLevelDuqu(int heroid)
    {
        // Returns the constant 1 for every hero.
        return 1;
    }
    //主技能读取
    public int JinengDuqu(int heroid)
    {
        // Main skill id from "<heroid>jineng".
        return PlayerPrefs.GetInt(heroid + "jineng");
    }
    //jineng等级
    public int JinengLevelDuqu(int heroid)
    {
        // The main skill's level is the hero's star level, so XingjiBaocun also raises it.
        return xingjiDuqu(heroid);
    }

    //装备技能种类
    public int ZBJNleixingDuqu(int heroid)
    {
        // Reads "<heroid>zbJN"; ZBJNLevelDuqu below reads the same key.
        return PlayerPrefs.GetInt(heroid + "zbJN");
    }
    //heroid装备jileve
    public int ZBJNLevelDuqu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "zbJN");
    }
    //装备主类读取
    public int ZBIZhuLeiDuqu(int heroid, int i)
    {
        // Per-slot equipment keys follow "<heroid>zb<slot><suffix>", e.g. hero 3 slot 2 gives
        // "3zb2zhuLei".
        return PlayerPrefs.GetInt(heroid + "zb" + i + "zhuLei");
    }
    //装备星级
    public int ZBIXingjiDuqu(int heroid, int i)
    {
        return PlayerPrefs.GetInt(heroid + "zb" + i + "xingji");

    }
    //主属性读取
    public int ZBIZhuDuqu(int heroid, int i)
    {
        return PlayerPrefs.GetInt(heroid + "zb" + i + "zhu");
    }
    //类属性
    public int ZBILeiDuqu(int heroid, int i)
    {
        return PlayerPrefs.GetInt(heroid + "zb" + i + "Lei");
    }
    //装备阶
    public int ZBIJieDuqu(int heroid, int i)
    {
        return PlayerPrefs.GetInt(heroid + "zb" + i + "jie");
    }
    //装备小技能类型
    public int ZBIXiaoJLeiDuqu(int heroid, int i, int j)
    {
        // Sub-stat keys add a second index j after the suffix, e.g. "3zb2xiaoLei1" for its type
        // and "3zb2xiao1" for its value.
        return PlayerPrefs.GetInt(heroid + "zb" + i + "xiaoLei" + j);
    }
    //装备小技能值
    public int ZBIXiaoJZhiDuqu(int heroid, int i, int j)
    {
        return PlayerPrefs.GetInt(heroid + "zb" + i + "xiao" + j);
    }
    //塔位上的装备等级
    public int TaweiZBLevelDuqu(int tawei, int zbweizhi)
    {
        // Equipment level is stored per tower position and slot, not per hero, so it stays with
        // the tower when heroes are swapped.
        return PlayerPrefs.GetInt("tawei" + tawei + "zb" + zbweizhi + "Level");
    }
    #endregion



    //塔位存储
    //塔位卡牌
    public int TaweiHeroDuqu(int tawei)
    {
        // Id of the hero placed on tower position tawei.
        return PlayerPrefs.GetInt("tawei" + tawei + "Zhandou");

    }
    //塔位等级
    public int TaweiLevelDuqu(int tawei)
    {
        // Tower level, from 0 on a fresh save; it feeds the level multiplier in
        // HeroGongshiChushiDuqu and the upgrade cost in UPJinBiChushiDuqu.
        return PlayerPrefs.GetInt("tawei" + tawei + "Level");
    }
    //生命属性值战斗界面读取
    public float TaweiShengmingShuXingZhandou(int tawei)
    {

        // Returns the constant 100 for every tower.
        return 100;
    }
    //防御属性值战斗界面读取
    public float TaweiFangyuShuXingZhandou(int tawei)
    {
        // Returns the constant 100 for every tower.
        return 100;
    }
    public float TaweiBaojiShuXingZhandou(int tawei)
    {
        // Returns the constant 1000 for every tower.
        return 1000;
    }
    public float TaweiBaojiShangHaiShuXingZhandou(int tawei)
    {
        // Returns the constant 15000 for every tower.
        return 15000;
    }
    //读取技能
    public float JinengPuGongZhiZhandouDuqu(int heroid, int pugongLevel)
    {
        // Skill value per hero and level, key "<heroid>PuGongZhi<level>", read as a float.
        return PlayerPrefs.GetFloat(heroid + "PuGongZhi" + pugongLevel);
    }
    //被动技能值战斗读取
    public float JinengBeidongZhiZhandouDuqu(int heroid, int beidongLevel)
    {
        // Key "<heroid>beidongZhi<level>".
        return PlayerPrefs.GetFloat(heroid + "beidongZhi" + beidongLevel);
    }
    //被动技能值战斗读取
    public float JinengZhisZhandouDuqu(int heroid, int jinengLevel)
    {
        // Key "<heroid>jinengZhi<level>"; JinengLevelDuqu supplies the star level as the level.
        return PlayerPrefs.GetFloat(heroid + "jinengZhi" + jinengLevel);
    }
    //被动技能ss值战斗读取
    public float JinengZhissZhandouDuqu(int heroid, int jinengLevel)
    {
        // Key "<heroid>jinengssZhi<level>".
        return PlayerPrefs.GetFloat(heroid + "jinengssZhi" + jinengLevel);
    }
    //每关释放怒气数量
    public int jinengLinghuoDuqu(int heroid)
    {
        // Int read from "<heroid>linghuo".
        return PlayerPrefs.GetInt(heroid + "linghuo");
    }
    //技能持续时间
    public int JinengChixu(int heroid)
    {
        // Reads "<heroid>skillLengque".
        return PlayerPrefs.GetInt(heroid + "skillLengque");
    }
    //技能1目标
    public int jinengmubiao1Duqu(int heroid)
    {
        // Reads "<heroid>skillMubiao1"; the second target uses skillMubiao2.
        return PlayerPrefs.GetInt(heroid + "skillMubiao1");
    }
    //技能2发生次数
    public int Cishu1duqu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "skillCishu1");
    }
    //技能2目标
    public int jinengmubiao2Duqu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "skillMubiao2");
    }
    //buff叠加次数
    public int BUFFDiejiaDuqu(int buffid)
    {
        // Buff keys follow "BUFF<id><suffix>", e.g. buff 4 reads "BUFF4Diejia".
        return PlayerPrefs.GetInt("BUFF" + buffid + "Diejia");
    }
    //buff技能持续
    public int BUFFChixuDuqu(int buffid)
    {
        return PlayerPrefs.GetInt("BUFF" + buffid + "Chixu");
    }
    //每次的BUff层数
    public int BuffChufa(int buffid)
    {
        return PlayerPrefs.GetInt("BUFF" + buffid + "Chufa");

    }
    //BUFF层数
    public int BUFFCengshuDuqu(int buffid)
    {

        // The key is built once and read twice, once for the log and once for the result.
        string key = "BUFF" + buffid + "Cengshu";
        print(PlayerPrefs.GetInt(key));
        return PlayerPrefs.GetInt(key);
    }
    //buff消除
    public int BUFFXiaochuDuqu(int buffid)
    {
        return PlayerPrefs.GetInt("BUFF" + buffid + "Xiaochu");
    }



    /// <summary>
    /// 存储玩家自身属性
    /// </summary>
     //存储金币
     public void JinBiBaoCun(int zengjiaJinbi)
    {
        // Adds a signed amount to the gold balance, so a negative value spends gold; no check
        // stops the balance from going below zero.
        int jinbiYongyou = JinBiYongyou();
        print("原来金币：" + jinbiYongyou);
        jinbiYongyou = jinbiYongyou + zengjiaJinbi;
        print("现在金币" + jinbiYongyou);
        PlayerPrefs.SetInt("JinBi", jinbiYongyou);
       // Only gains count toward the lifetime-gold achievement; spending never lowers that total.
       if(zengjiaJinbi>0)
        {
            JinbiHuodeChengjiuBaocun(zengjiaJinbi);
        }
    }
    //存储钻石
    public void LingShiBaoCun(int lingshi)
    {
        // Same read-add-write as gold but with no achievement tracking; both log lines use the
        // same label text.
        int lingshiYongyou = LingShiYongyou();
        print("原来钻石：" + lingshiYongyou);
        lingshiYongyou = lingshiYongyou + lingshi;
        print("原来钻石：" + lingshiYongyou);
        PlayerPrefs.SetInt("LingShi", lingshiYongyou);  
    }
    //玩家存储等级
    public int PlayerLevelDuqu()
    {
        return PlayerPrefs.GetInt("PlayerLevel");
    }
    //保存经验，等级
    public void PlayerEXPBaoCun(int huodeJingyan)
    {
        // Works in two steps: the gained experience is added to the leftover experience, then
        // whole levels are taken off while the total reaches the current level's cost.
        int dengji = PlayerPrefs.GetInt("PlayerLevel");//读取玩家等级
        print(dengji);//测试
        int jingyan1 = PlayerPrefs.GetInt("PlayerExp");//读取当前的经验
        // PlayerChushi.playerchushiScirpts.LevelEXP is indexed by level, so it needs an entry for
        // every level that can be reached, including the one after the last level gained.
        int jingyanshangxian = PlayerChushi.playerchushiScirpts.LevelEXP[dengji];//读取需要的经验
        int jingyanzongshu = jingyan1 + huodeJingyan;//获得经验和
        if (jingyanzongshu >= jingyanshangxian)
        {
            // Example: level 1 with 50 exp gains 100 and, if LevelEXP[1]=120 and LevelEXP[2]=200,
            // the total 150 pays 120, reaching level 2 with 30 left, and the loop stops because 30
            // < 200.
            while (jingyanzongshu >= jingyanshangxian)
            {
                jingyanzongshu = jingyanzongshu - jingyanshangxian;
                dengji++;
                jingyanshangxian = PlayerChushi.playerchushiScirpts.LevelEXP[dengji];
            }

            // Level and leftover experience are written together only when at least one level was
            // gained.
            PlayerPrefs.SetInt("PlayerLevel", dengji);
            PlayerPrefs.SetInt("PlayerExp", jingyanzongshu);
        }
        else
        {
            // No level gained: only the experience total changes.
            PlayerPrefs.SetInt("PlayerExp", jingyanzongshu);
        }


    }
    //保存抽奖卷
    public void ChouJiangJuanBaoCun(int juanshu)
    {
        // Signed add to the draw-ticket balance; there is no lower bound.
        int choujiangjuan = ChouJiangJuanYongYou();
        choujiangjuan = choujiangjuan + juanshu;
        PlayerPrefs.SetInt("HeroJuan", choujiangjuan);

    }




    //保存装备碎片
    public void ZBSuiPianBaoCun(int suipianshu)
    {
        // Adds to the equipment-shard balance; the shard achievement is kept apart and updated
        // only by ZBSuiPianChengjiuBaocun.
        int zbsuipian = ZBSuipianYongyou();
        zbsuipian = zbsuipian + suipianshu;
        PlayerPrefs.SetInt("ZBSuiPian", zbsuipian);
    }
    //保存勇者之魂
    public void LongZhuBaoCun(int longzhushu)
    {
        int longzhu = LongZhuYongYOU();
        longzhu = longzhu + longzhushu;
        PlayerPrefs.SetInt("LongZhu", longzhu);
    }



    //保存英雄碎片
    public void HeroSuiPianBaocun(int heroid, int suipianshu)
    {
        // Adds to this hero's own shard key, leaving other heroes' counts unchanged.
        int suipian = HeroSuiPianDuqu(heroid);
        suipian = suipian + suipianshu;
        PlayerPrefs.SetInt(heroid + "SuiPian", suipian);
    }
    //英雄升星数量读取
    public int HeroShengxingSuiPianDuqu(int heroid)
    {
        // Shard cost to raise a hero one star, looked up by current star and quality; star 0 costs
        // 10000, and quality outside 1 to 4 or star above 6 yields 0.
        int suipian = 0;
        //读取星级
        int xingji = xingjiDuqu(heroid);

        //读取品质
        int pinzhi = pinzhiDuqu(heroid);
        switch (xingji)
        {
            case 0:
                suipian = 10000;
                break;
            case 1:
                // Qualities 1 and 2 share the same cost in every row; higher quality costs fewer
                // shards.
                if (pinzhi == 1)
                {
                    suipian = 5;
                }
                else if (pinzhi == 2)
                {
                    suipian = 5;
                }
                else if (pinzhi == 3)
                {
                    suipian = 2;
                }
                else if (pinzhi == 4)
                {
                    suipian = 1;
                }
                break;
            case 2:
                if (pinzhi == 1)
                {
                    suipian = 8;
                }
                else if (pinzhi == 2)
                {
                    suipian = 8;
                }
                else if (pinzhi == 3)
                {
                    suipian = 4;
                }
                else if (pinzhi == 4)
                {
                    suipian = 2;
                }
                break;
            case 3:
                if (pinzhi == 1)
                {
                    suipian = 15;
                }
                else if (pinzhi == 2)
                {
                    suipian = 15;
                }
                else if (pinzhi == 3)
                {
                    // Example: star 3, quality 3 needs 8 shards.
                    suipian = 8;
                }
                else if (pinzhi == 4)
                {
                    suipian = 3;
                }
                break;
            case 4:
                if (pinzhi == 1)
                {
                    suipian = 20;
                }
                else if (pinzhi == 2)
                {
                    suipian = 20;
                }
                else if (pinzhi == 3)
                {
                    suipian = 10;
                }
                else if (pinzhi == 4)
                {
                    suipian = 4;
                }
                break;
            case 5:
                if (pinzhi == 1)
                {
                    suipian = 25;
                }
                else if (pinzhi == 2)
                {
                    suipian = 25;
                }
                else if (pinzhi == 3)
                {
                    suipian = 12;
                }
                else if (pinzhi == 4)
                {
                    suipian = 5;
                }
                break;
            case 6:
                if (pinzhi == 1)
                {
                    // At star 6 every quality costs 1000.
                    suipian = 1000;
                }
                else if (pinzhi == 2)
                {
                    suipian = 1000;
                }
                else if (pinzhi == 3)
                {
                    suipian = 1000;
                }
                else if (pinzhi == 4)
                {
                    suipian = 1000;
                }
                break;
        }
        return suipian;
    }



    //塔位等级保存
    public void TaweiLevelBaoCun(int taweiid)
    {
        // Raises the tower level by exactly one per call.
        int level = PlayerPrefs.GetInt("tawei" + taweiid + "Level");
        level++;
        print(level);
        PlayerPrefs.SetInt("tawei" + taweiid + "Level", level);
    }



    //装备等级

    //TaweiZBLevelDuqu
    public void TaweiZBLevelBaoCun(int taweiID, int zbweizhi)
    {
        // The key is built twice, once as key and once inline, with the same text; both name the
        // same entry.
        string key = "tawei" + taweiID + "zb" + zbweizhi + "Level";
        int zbLevel = PlayerPrefs.GetInt("tawei" + taweiID + "zb" + zbweizhi + "Level");
        zbLevel++;
        PlayerPrefs.SetInt(key, zbLevel);
    }

    //装备主等级保存
    public void ZBIZhuLevelBaoCun(int heroid, int i,int Level)
    {
        // The Level argument is not read; the stored "<heroid>zb<slot>Level" value rises by one.
        int zbzhuLevel = PlayerPrefs.GetInt(heroid + "zb" + i + "Level");
        zbzhuLevel++;

        PlayerPrefs.SetInt(heroid + "zb" + i + "Level", zbzhuLevel);
    }

    //装备主属性注入
    public void ZBIZhuZhiBaocun(int heroid, int zbweizhi)
    {


    }


    //读英雄初始属性数值
    public float HeroChushiShuXingDuqu(int heroid, int shuxing)
    {
        //شYZ定义شY
        float shuxingduqu = 0;
        // Base stat codes here are 1 attack, 2 defence, 3 HP, 4 speed; any other code returns 0.
        // HeroGongshiChushiDuqu and EnemyGongshiChushiDuqu use different numbering for their own
        // shuxing argument.
        if (shuxing == 1)
        {
            shuxingduqu = PlayerPrefs.GetFloat(heroid + "Attak");
        }
        else if (shuxing == 2)
        {
            shuxingduqu = PlayerPrefs.GetFloat(heroid + "Fangyu");
        }
        else if (shuxing == 3)
        {
            shuxingduqu = PlayerPrefs.GetFloat(heroid + "HP");
        }
        else if (shuxing == 4)
        {
            shuxingduqu = PlayerPrefs.GetFloat(heroid + "Speed");
        }
        return shuxingduqu;
    }

    //شb英雄星级修正شb       该功能弃用用星级加成取代        已弃用
    public float HeroShuxingXingjiDuqu(int heroid, int shuxing, int xingji)
    {

        // Returns 0 for any input.
        return 0;
    }

    //星级加成度取
    public float xingjiJiachengDuqu(int xingji)
    {

        // 1.22^(star-1), rounded to two decimals by formatting to "f2" and parsing back; star 1
        // gives 1.00 and star 3 gives 1.4884, so 1.49.
        return Convert.ToSingle(System.Math.Pow(1.22, xingji - 1).ToString("f2"));
    }
    //品质加成度取
    public float PinzhiJiachengDuqu(int pinzhi)
    {
        
        // 1.213^(quality-2) rounded to two decimals: quality 1 gives 0.82, 2 gives 1.00, 3 gives
        // 1.21 and 4 gives 1.47.
        return Convert.ToSingle(System.Math.Pow(1.213, pinzhi - 2).ToString("f2"));
    }
    //Level加成度取
    public float ShuxingLevelJiachengduqu(int shuxing,float  level)
    {
        float levelJiacheng = 0;
        // Level growth per stat curve: 1 uses 1.0575, 2 uses 1.038 and 3 uses 1.035 per level
        // above 1; e.g. curve 1 at level 11 is 1.0575^10, about 1.749, so 1.75. Any other code
        // returns 0.
        if (shuxing == 1)
        {
            levelJiacheng = Convert.ToSingle(System.Math.Pow(1.0575, level - 1).ToString("f2")); 
        }
        else if (shuxing == 2)
        {
            
            levelJiacheng = Convert.ToSingle(System.Math.Pow(1.038, level - 1).ToString("f2"));
        }
        else if (shuxing == 3)
        {
            
            levelJiacheng = Convert.ToSingle(System.Math.Pow(1.035, level - 1).ToString("f2"));
        }
        return levelJiacheng;
    }
    //شb英雄属性综合计算شb
    public float HeroShuxingZhiduqu(int heroid, int xingji, int shuxing)
    {
        if(shuxing==4)
        {
            // Only logs a marker for code 4; the computation below still runs.
            print("这里有问题，查看");
        }
       

        float shuxingduqu = 0;

        //超始属性
        shuxingduqu = HeroChushiShuXingDuqu(heroid, shuxing);
       // Result = base stat × star factor for the given xingji × quality factor for the stored
       // quality, with no level factor.
       print( shuxing+"的值为"+shuxingduqu);
       //星级修正方法二
        return shuxingduqu*xingjiJiachengDuqu(xingji)*PinzhiJiachengDuqu(ShuXingDuQu.shuxingduqu.pinzhiDuqu(heroid));


    }
    //shb英雄Level后的属性 
    public float HeroGongshiChushiDuqu(int tawei, int heroid, int shuxing)
    {
        // Level-scaled hero stat: base × star factor × quality factor × tower-level factor.
        float shuxingduqu = 0;
        int xingji = xingjiDuqu(heroid);
        int pinzhi =  pinzhiDuqu(heroid);
        // Level comes from the tower position, not the hero; a fresh tower reads level 0, so the
        // factor is computed for exponent -1.
        int level = TaweiLevelDuqu(tawei);
        //xingjixiuzheng jiacheng
        float xingjijiacheng = xingjiJiachengDuqu(xingji);

        float pinzhijiacheng = PinzhiJiachengDuqu(pinzhi);
        switch (shuxing)
        {
            // Code 1 here is HP (base code 3) on level curve 1, e.g. base 1000, star 1, quality 2,
            // level 1 gives 1000 × 1.00 × 1.00 × 1.00 = 1000.
            case 1:
                float hpchushi = HeroChushiShuXingDuqu(heroid, 3);
                float lvM1 = ShuxingLevelJiachengduqu(1, level);
                shuxingduqu = hpchushi * xingjijiacheng * lvM1 * pinzhijiacheng;

                print(tawei+"算星后读取出来的生命为" + shuxingduqu);
                break;
            case 2:
                // Code 2 is attack (base code 1) on level curve 2.
                float atkchushi = HeroChushiShuXingDuqu(heroid, 1);
                float lvM2 = ShuxingLevelJiachengduqu(2, level);
                shuxingduqu = atkchushi * xingjijiacheng  * lvM2 * pinzhijiacheng;
                print(tawei + "算星后读取出来的攻击为" + shuxingduqu);
                break;
            case 3:
                // Code 3 is defence (base code 2) on level curve 3.
                float defchushi = HeroChushiShuXingDuqu(heroid, 2);
                float lvM3 = ShuxingLevelJiachengduqu(3, level);
                shuxingduqu = defchushi * xingjijiacheng * lvM3 * pinzhijiacheng;
                print(tawei+"算星后读取出来的防御为" + shuxingduqu);
                break;
            default:
                // Any other code logs a warning and returns 0.
                print("出错了，快检查");
                break;
        }
        return shuxingduqu;
    }
    //zhuangbeichushi
    public float ZBChushiShuXingDuqu(int shuxing)
    {
        // Fixed equipment base value per stat code 1 to 6; other codes log a warning and return 0.
        float shuxingduqu = 0;
        switch (shuxing)
        {
            case 1:
                shuxingduqu = 270;
                break;
            case 2:
                shuxingduqu = 30;        
                break;
            case 3:
                shuxingduqu = 13.5f;
                break;
            case 4:
                shuxingduqu = 26.22f;
                break;
            case 5:
                shuxingduqu = 52.44f;
                break;
            case 6:
                shuxingduqu = 5;
                break;
            default:
                shuxingduqu = 0;
                print("警告");
                break;

        }
        return shuxingduqu;
    }
    //装备主属性修正
    public float ZBXingjiJiaChengDuqu(int ZBzhulei, int xingji)
    {
        // Equipment star factor by main category: 1, 2, 3 and 6 grow by 1.32 per star and 4 and 5
        // by 1.24, each rounded to two decimals. Categories 5 and 6 are doubled after rounding,
        // e.g. category 6 at star 2 gives 1.32 × 2 = 2.64. Unknown categories give 0.
        float xingjiJiacheng = 0;
        switch (ZBzhulei)
        {
            case 1:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.32, xingji - 1).ToString("f2"));
                break;
            case 2:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.32, xingji - 1).ToString("f2"));
                break;
            case 3:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.32, xingji - 1).ToString("f2"));
                break;

            case 4:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.24, xingji - 1).ToString("f2"));
                break;

            case 5:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.24, xingji - 1).ToString("f2")) * 2;
                break;

            case 6:
                xingjiJiacheng = Convert.ToSingle(System.Math.Pow(1.32, xingji - 1).ToString("f2")) * 2;
                break;

        }
        return xingjiJiacheng;
    }
    //装备位置加成
    public float ZBWeiZhiJiaCheng(int weizhi)
    {
        float wzjiacheng = 0;

        // Every slot below 4, including 0 and negatives, gets factor 1.
        if (weizhi < 4)
        {
            wzjiacheng = 1;
        }
        else if (weizhi == 4)
        {
            wzjiacheng = 2;
        }
        else if (weizhi == 5)
        {
            // Slot 5 gets 2.5; any slot above 5 falls through every branch and gets 0.
            wzjiacheng = 2.5f;
        }
        return wzjiacheng;


    }

    //升级消耗金币初始化化读取
    public int UPJinBiChushiDuqu(int tawei, int lei, int zb)
    {
        // Gold cost of one upgrade; lei 0 prices the tower level, any other lei prices equipment
        // slot zb on that tower.
        int jinbi = 0;
        if (lei == 0)
        {
            // 16533 × 1.029^level × 0.05, formatted to one decimal; the later int cast drops that
            // decimal anyway.
            string jichuJinbi=(16533 * System.Math.Pow(1.029, TaweiLevelDuqu(tawei))*0.05f).ToString("f1");
            
            print(jichuJinbi);
             // Truncate, add 5%, truncate again, then add 1; at tower level 0 the base is about
             // 826.65, so 826 × 1.05 = 867.3, giving 867 + 1 = 868.
             jinbi = (int)((int)Convert.ToSingle(jichuJinbi) * 1.05f) + 1;
            print(jinbi);
        }
        else
        {
            int zbLevel = TaweiZBLevelDuqu(tawei, zb);
            print(zbLevel);
            // Equipment base divides by 25 instead of taking 5%; at level 0, 16533 / 25 = 661.32,
            // so 661 × 1.05 = 694.05, giving 694 + 1 = 695.
            string jichuJinbi = (16533 * System.Math.Pow(1.029, zbLevel) / 25).ToString("f1");
            print(jichuJinbi);
            jinbi = (int)((int)Convert.ToSingle(jichuJinbi) * 1.05f) + 1;
            print(jinbi);
        }

        return jinbi;
    }


    //敌人属性读取公式
    
    public float EnemyGongshiChushiDuqu(float  level, int heroid, int shuxing)
    {
        // Enemy stats use the hero formula with star fixed at 1 and quality at 1, so the factors
        // are 1.00 and 0.82 and only the level argument varies.
        float shuxingduqu = 0;
        int xingji = 1;
        int pinzhi = 1;
        //xingjixiuzheng jiacheng
        float xingjijiacheng = Convert.ToSingle(System.Math.Pow(1.22, xingji - 1).ToString("f2"));

        float pinzhijiacheng = Convert.ToSingle(System.Math.Pow(1.213, pinzhi - 2).ToString("f2"));
        // Enemy codes differ from HeroGongshiChushiDuqu: 1 attack on curve 2, 2 defence on curve
        // 3, 3 HP on curve 1, and 4 the raw base speed.
        switch (shuxing)
        {
            case 1:
                float atkchushi = HeroChushiShuXingDuqu(heroid, 1);
                print("初始攻击为：" + atkchushi);
                float lvM2 = ShuxingLevelJiachengduqu(2, level);
                // Example: base attack 100 at level 1 gives 100 × 1.00 × 1.00 × 0.82 = 82.
                shuxingduqu = atkchushi * xingjijiacheng * lvM2 * pinzhijiacheng;

                break;
            case 2:
                float defchushi = HeroChushiShuXingDuqu(heroid, 2);
                print("初始防御为：" + defchushi);
                float lvM3 = ShuxingLevelJiachengduqu(3, level);
                shuxingduqu = defchushi * xingjijiacheng * lvM3 * pinzhijiacheng;
                break;
            case 3:
                float hpchushi = HeroChushiShuXingDuqu(heroid, 3);
                print("初始生命为：" + hpchushi);
                float lvM1 = ShuxingLevelJiachengduqu(1, level);
                shuxingduqu = hpchushi * xingjijiacheng * lvM1 * pinzhijiacheng;
                break;
            case 4:
                float speedchushi = HeroChushiShuXingDuqu(heroid, 4);
                print("初始速为：" + speedchushi);
                shuxingduqu = speedchushi;
                break;
            default:
                print("出错了，快检查");
                break;

        }


        return shuxingduqu;
    }
    //塔位等级成就存储
    public int TaweiLevelChengjiuDuqu()
    {
        // Achievement counters: the int total is read here and the Baocun below adds one per call.
        return PlayerPrefs.GetInt("TaweiLevelChengjiu");
    }
    public void TaweiLevelChengjiuBaocun()
    {
        PlayerPrefs.SetInt("TaweiLevelChengjiu", PlayerPrefs.GetInt("TaweiLevelChengjiu")+1);
    }
    //金币获得成就存储
    public int JinbiHuodeChengjiuDuqu()
    {
        return PlayerPrefs.GetInt("HuodeJinbiChengjiu");
    }
    public void JinbiHuodeChengjiuBaocun(int jinbi)
    {
        // Running total of gold gained; JinBiBaoCun calls this only with positive amounts.
        PlayerPrefs.SetInt("HuodeJinbiChengjiu", PlayerPrefs.GetInt("HuodeJinbiChengjiu")+jinbi);
    }
    //召唤成就存储
    public int ZhaomuChengjiuDuqu()
    {
        return PlayerPrefs.GetInt("ZhaoMuChengjiu");
    }
    public void ZhaomuChengjiuBaocun()
    {
        // Adds one per call.
        PlayerPrefs.SetInt("ZhaoMuChengjiu", PlayerPrefs.GetInt("ZhaoMuChengjiu")+1);
    }
    //装备碎片获得成就存储
    public int ZBSuiPianChengjiuDuqu()
    {
        return PlayerPrefs.GetInt("ZBSuipianChengjiu");//读取数据
    }
    public void ZBSuiPianChengjiuBaocun(int suipianshu)
    {
        // Adds the given shard count to its own key, apart from the shard balance.
        PlayerPrefs.SetInt("ZBSuipianChengjiu", PlayerPrefs.GetInt("ZBSuipianChengjiu")+suipianshu);
    }
    //普通关卡读取
    public int PutongGuanqiaDuqu()
    {
        // Current normal stage, 0 on a fresh save until Start sets it to 1.
        return PlayerPrefs.GetInt("PuTongGuanQia");
    }
    //gungqia存储
    public void PuTongGuanQiaBaocun(int chushi)
    {
        int guanqia;
        // An argument of 0 moves forward one stage; any other value resets the stage to 1.
        if (chushi == 0)
        {
            guanqia = PutongGuanqiaDuqu();
            print(guanqia);
            guanqia++;
            print(guanqia);
            PlayerPrefs.SetInt("PuTongGuanQia", guanqia);
        }
        else
        {
            guanqia = 1;
            PlayerPrefs.SetInt("PuTongGuanQia", guanqia);
        }

    }
    //普通关卡奖励读取
    public void PuTongGuanQiaJiangliDuqu()
    {
        // Picks the reward set for the current stage and writes it into the battle reward arrays
        // through jiangliyouhua; nothing is returned.
        int guanqia = PutongGuanqiaDuqu();

        // Stages 1 to 50 use this fixed table of six (type, amount) pairs; a stage of 0 or below
        // matches nothing and leaves the arrays as they were.
        switch (guanqia)
        {//jingyan，       jinbi，                 suipian，     hero，   zuanshi
            case 1:
                jiangliyouhua(1, 100, 2, 2700, 3, 5, 5, 100, 6, 2, 0, 0);      //备注一个金币值为27 ，剩余的降升为24.57
                break;
            case 2:
                jiangliyouhua(1, 120, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);    //备注一个金币值为15 ，剩余的降升为13.65
                break;
            case 3:
                // Every third stage up to 15 also fills the sixth pair with type 4, amount 1; the
                // others leave it as 0, 0.
                jiangliyouhua(1, 140, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 4:
                jiangliyouhua(1, 160, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);      //备注一个金币值为15 ，剩余的降升为12
                break;
            case 5:
                jiangliyouhua(1, 180, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);      //备注一个金币值为15 ，剩余的降升为11.85
                break;
            case 6:
                jiangliyouhua(1, 200, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 7:
                jiangliyouhua(1, 220, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);      //备注一个金币值为15 ，剩余的降升为11.25
                break;
            case 8:
                jiangliyouhua(1, 240, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);      //备注一个金币值为15 ，剩余的降升为10.875
                break;
            case 9:
                jiangliyouhua(1, 280, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 10:
                jiangliyouhua(1, 300, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);       //备注一个金币值为15 ，剩余的降升为10.3
                break;
            case 11:
                jiangliyouhua(1, 330, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);    //备注一个金币值为15 ，剩余的降升为9.6
                break;
            case 12:
                jiangliyouhua(1, 360, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 13:
                jiangliyouhua(1, 390, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);    //备注一个金币值为15 ，剩余的降升为9
                break;
            case 14:
                jiangliyouhua(1, 420, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 15:
                jiangliyouhua(1, 450, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);    //备注一个金币值为15 ，剩余的降升为8.44
                break;
            case 16:
                jiangliyouhua(1, 480, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 17:
                jiangliyouhua(1, 510, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;

            case 18:
                jiangliyouhua(1, 540, 2, 1200, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 19:
                jiangliyouhua(1, 570, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);

                break;
            case 20:
                jiangliyouhua(1, 600, 2, 1200, 3, 5, 5, 100, 6, 2, 4, 1);

                break;
            case 21:
                jiangliyouhua(1, 630, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);

                break;
            case 22:
                jiangliyouhua(1, 660, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 23:
                jiangliyouhua(1, 680, 2, 1200, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 24:
                jiangliyouhua(1, 710, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 25:
                jiangliyouhua(1, 740, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 26:
                jiangliyouhua(1, 770, 2, 1200, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 27:
                jiangliyouhua(1, 800, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 28:
                jiangliyouhua(1, 830, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 29:
                jiangliyouhua(1, 860, 2, 1200, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 30:
                jiangliyouhua(1, 890, 2, 1200, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 31:
                jiangliyouhua(1, 920, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 32:
                jiangliyouhua(1, 950, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 33:
                jiangliyouhua(1, 980, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 34:
                jiangliyouhua(1, 1010, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 35:
                jiangliyouhua(1, 1040, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 36:
                jiangliyouhua(1, 1070, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 37:
                jiangliyouhua(1, 1100, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 38:
                jiangliyouhua(1, 1130, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 39:
                jiangliyouhua(1, 1160, 2, 1500, 3, 5, 5, 100, 6, 2, 4, 1);
                break;
            case 40:
                jiangliyouhua(1, 1190, 2, 1500, 3, 5, 5, 100, 6, 2, 0, 0);
                break;
            case 41:
                // From stage 41 the fifth pair's type changes from 6 to 7.
                jiangliyouhua(1, 1220, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 42:
                jiangliyouhua(1, 1250, 2, 1500, 3, 5, 5, 100, 7, 2, 4, 1);
                break;
            case 43:
                jiangliyouhua(1, 1280, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 44:
                jiangliyouhua(1, 1310, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 45:
                jiangliyouhua(1, 1340, 2, 1500, 3, 5, 5, 100, 7, 2, 4, 1);
                break;
            case 46:
                jiangliyouhua(1, 1370, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 47:
                jiangliyouhua(1, 1400, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 48:
                jiangliyouhua(1, 1430, 2, 1500, 3, 5, 5, 100, 7, 2, 4, 1);
                break;
            case 49:
                jiangliyouhua(1, 1460, 2, 1500, 3, 5, 5, 100, 7, 2, 0, 0);
                break;
            case 50:
                jiangliyouhua(1, 1500, 2, 1500, 3, 5, 5, 100, 7, 2, 4, 1);
                break;
        }
        // Past stage 50 the first amount is (stage × 10 + 50) × 3, e.g. stage 53 gives (530 + 50)
        // × 3 = 1740.
        if (guanqia > 50)
        {
            if (guanqia % 5 == 0)
            {
                // Stages divisible by 5 also get the sixth pair, type 4 amount 1; stage 55 gives a
                // first amount of 1800 plus that extra.
                jiangliyouhua(1, (guanqia * 10 + 50) * 3, 2, 2000, 3, 5, 5, 100, 7, 2, 4, 1);
            }
            else
            {
                jiangliyouhua(1, (guanqia * 10 + 50) * 3, 2, 2000, 3, 5, 5, 100, 7, 2, 0, 0);
            }

        }



    }
    //云中界booss扣除
    public int YunzhongjieGuanqiaBossKouchuXueliangDuqu()
    {
        // Stored boss value for Yunzhongjie; the Baocun below writes either 0 or the remaining HP.
        return PlayerPrefs.GetInt("YunzhongJieBOSSKouxue");
    }
    public void YunzhongjieGuanqiaBossKouchuXueliagnBaocun(int chushi,int shengyuHP,int shanghai)
    {
        // chushi 0 clears the stored value; any other chushi stores shengyuHP.
        if (chushi == 0)
        {
            PlayerPrefs.SetInt("YunzhongJieBOSSKouxue", 0);
        }
        else
        {
            PlayerPrefs.SetInt("YunzhongJieBOSSKouxue", shengyuHP);
        }
       // The best-damage record is updated only when shanghai is strictly greater; it starts at 0,
       // so damage of 0 or less is never stored.
       if(ShuXingDuQu.shuxingduqu.YunzhongjieAttakHPMAXDuqu()< shanghai)
        {
            YunzhongjieAttakHPMAXBaocun(shanghai);
        }
    }
    //云中界最高伤害保存
    void YunzhongjieAttakHPMAXBaocun( int attack)
    {
        // Private; only the update above writes this record, so it can only rise.
        PlayerPrefs.SetInt("YunzhongjieAttackHPMAX", attack);
    }

    //云中界最高伤害读取
    public int YunzhongjieAttakHPMAXDuqu()
    {
        return PlayerPrefs.GetInt("YunzhongjieAttackHPMAX");
    }
    //云中界挑战次数读取
    public int YunZhongjieTiaozhanCishuDuqu()
    {
       return PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu");
    }
    //云中界挑战次数保存
    public void YunZhongjieTiaozhanCishuBaocun()
    {
        // Increments the attempt count by one per call; nothing here resets it.
        PlayerPrefs.SetInt("YunzhongjieTiaozhanCishu", PlayerPrefs.GetInt("YunzhongjieTiaozhanCishu")+1);
    }

    //云中界的关卡奖励
    public void YunZhongJieGuanQiaJiangliDuqu()
    {
        // Rewards grow with the Yunzhongjie stage, e.g. stage 2 gives 30000 + 6000 = 36000 and
        // 5000 + 2000 = 7000, plus 5 shards.
        int guanqia = YunZhongJieGuanqiaDuqu();
        int jingyan = 30000 + guanqia * 3000;
        int jinbi = 5000 + guanqia * 1000;
        int suipian = 5;
        // Only the first three pairs are filled; pairs 3 to 5 are zeroed so that values from an
        // earlier stage do not remain.
        jiangliyouhua( 2, jingyan, 5, jinbi, 4, suipian, 0, 0, 0, 0, 0, 0);


    }
    //改变奖励赋值
    void jiangliyouhua(int lei0, int shu0,  int lei1, int shu1, int lei2, int shu2, int lei3, int shu3, int lei4, int  shu4, int lei5, int shu5)
    {
        // Assumes ZhanDouChuShi1.zhandoushuchuScipts is assigned and both arrays have at least six
        // entries; each type and amount share an index.
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[0] = lei0;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[0] = shu0;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[1] = lei1;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[1] = shu1;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[2] = lei2;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[2] = shu2;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[3] = lei3;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[3] = shu3;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[4] = lei4;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[4] = shu4;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliLeis[5] = lei5;
        ZhanDouChuShi1.zhandoushuchuScipts.jiangliShus[5] = shu5;
    }

    public void YunZhongJieJiangliYulan()
    {

        // Repeats the formulas in YunZhongJieGuanQiaJiangliDuqu for the preview, so both must be
        // changed together to keep the preview matching the reward.
        int guanqia = YunZhongJieGuanqiaDuqu();
        int jingyan = 30000 + guanqia * 3000;
        int jinbi = 5000 + guanqia * 1000;
        int suipian = 5;
        YunZhongJiangliJianhua(jingyan, jinbi, suipian);
    }
    //云中界奖励简洁奖励
    public void YunZhongJiangliJianhua(int shu0, int shu1, int shu2)
    {
        // Shows the three amounts in the first three texts of YunZhongJie.yunzhongjieScirpts; the
        // array needs at least three entries.
        YunZhongJie.yunzhongjieScirpts.jiangliTexts[0].text =""+ shu0;
        YunZhongJie.yunzhongjieScirpts.jiangliTexts[1].text =""+ shu1;
        YunZhongJie.yunzhongjieScirpts.jiangliTexts[2].text =""+ shu2;
    }
    //联机经igyan
    public  float PutongGuanqiaChixuJiangliDuqu(int lei)
    {
        // Values grow with the normal stage; lei 1, 2 and 3 select the formula and any other lei
        // returns 0.
        int guanqia = PutongGuanqiaDuqu();
        float shuzhi = 0;
        if(lei==1)//经验修改
        {
            // 50 plus 10 per stage above 1, e.g. stage 12 gives 160.
            shuzhi = 50+ 10 * (guanqia-1);
        }
        else if(lei==2)//碎片
        {
            // Integer division adds 1 for every 5 stages, e.g. stage 12 gives 15 + 11/5 = 17.
            shuzhi = 15+(guanqia-1)/5;
        }
        else if (lei == 3)//宝石
        {
            // 1 plus 1 per 10 stages, e.g. stage 12 gives 1 + 1 = 2.
            shuzhi = 1 + (guanqia-1)/ 10;
        }
        return shuzhi;
    }

    //保存联机挂机奖励

    public void PuTongGuajiJiangliBaocun(int jingyan, int jinbi, int zbSuiPian,int choujiangjuan,int longzhu, int jiangliLei6, int jianglishu6, int jiangliLei7, int jianglishu7, int jiangliLei8, int jianglishu8)
    {
        // Applies each reward through its own Baocun method in turn, logging each balance before
        // and after; experience goes through PlayerEXPBaoCun so level-ups happen, and gold through
        // JinBiBaoCun so the achievement total grows. The jiangliLei/jianglishu arguments are not
        // read.
        print(ShuXingDuQu.shuxingduqu.JinyanYongYou());
        ShuXingDuQu.shuxingduqu.PlayerEXPBaoCun(jingyan);
        print(ShuXingDuQu.shuxingduqu.JinyanYongYou());
        print(ShuXingDuQu.shuxingduqu.JinBiYongyou());
        ShuXingDuQu.shuxingduqu.JinBiBaoCun(jinbi);
        print(ShuXingDuQu.shuxingduqu.JinBiYongyou());
        print(ShuXingDuQu.shuxingduqu.ZBSuipianYongyou());
        ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(zbSuiPian);
        print(ShuXingDuQu.shuxingduqu.ZBSuipianYongyou());
        print(ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou());
        ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(choujiangjuan);
        print(ShuXingDuQu.shuxingduqu.ChouJiangJuanYongYou());
        print(ShuXingDuQu.shuxingduqu.LongZhuYongYOU());
        ShuXingDuQu.shuxingduqu.LongZhuBaoCun(longzhu);
        print(ShuXingDuQu.shuxingduqu.LongZhuYongYOU());
    }
}
