/*
 * Keeps equipment records in PlayerPrefs under keys of the form "ZB<id><field>", where a set type
 * of 0 under "Lei" marks an id as free. SuijiZB, ZBSUIJIDuo and ZBhuode roll a slot, set type,
 * star level, main stat type and three sub-stat types with qualities, then write them through the
 * private save helpers; ShanchuZB zeroes the same keys. Worn items are linked both ways:
 * "<hero>ZBID<slot>" holds the id, while "ZBZB<id>" and "ZBHEROID<id>" mark the item as worn and
 * by which hero. Per-"tawei" level, "jie" and Cuilian keys are seeded by TaweiChushi and raised by
 * ShengjiZhuangBei and ShengJieZhuangbei. Stat values start from a base read through
 * ShuXingDuQu.shuxingduqu, are scaled by star, slot and level multipliers, and are summed per stat
 * type. Awake has to run first, because it sets the static instance and the id scan cursor
 * "BaocunZBJilu".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class ZhuangBei : MonoBehaviour
{
    /// <summary>
    /// Set to this instance in Awake, and Start calls through it. If several instances exist, the
    /// last one to run Awake is the one kept here.
    /// </summary>
    public static ZhuangBei zhuangbeiScript;
    public int herozb1xingji;//已装备装备1的星级
    public int herozb2xingji;//已装备装备2的星级
    public int herozb3xingji;//已装备装备3的星级
    public int herozb4xingji;//已装备装备4的星级
    public int herozb1Lei;//已装备装备1的类
    public int herozb2Lei;//已装备装备2的类
    public int herozb3Lei;//已装备装备3的类
    public int herozb4Lei;//已装备装备4的类
    /// <summary>
    /// Set in Awake to one less than the length of zbLeiSprite. For example, 6 sprites give 5.
    /// </summary>
    public int zbLeiZong;
    /// <summary>
    /// The set type roll uses Random.Range(1, zbLeiSprite.Length), and its upper bound is
    /// exclusive. So 6 sprites give set types 1 to 5, and element 0 is never picked by that roll.
    /// </summary>
    public Sprite[] zbLeiSprite;
    public Sprite[] zbLeiFSprete;
    public Sprite[] zbLeiF2Sprete;
    /// <summary>
    /// The slot roll uses Random.Range(1, zbWeiZhiSprite.Length), so 6 entries give slots 1 to 5.
    /// The generators' switch handles only slots 1 to 5, so any higher slot keeps a main type of 0.
    /// </summary>
    public Sprite[] zbWeiZhiSprite;
    public Sprite[] zbShuXingsprite;
    public Sprite[] zbxiaoPinSprete;
    /// <summary>
    /// Writes a fixed label for stat types 1 to 6, the numbering the generators use (slot 1 gives
    /// 2, slot 2 gives 3, slot 3 gives 1). Any other value leaves the Text as it was.
    /// </summary>
    public void ZBLeiZhuanText(Text text, int lei)
    {
        switch (lei)
        {
            case 1:
                text.text = "生命";
                break;
            case 2:
                text.text = "攻击";
                break;
            case 3:
                text.text = "防御";
                break;
            case 4:
                text.text = "暴击";
                break;
            case 5:
                text.text = "爆伤";
                break;
            case 6:
                text.text = "速度";
                break;
        }
    }
    /// <summary>
    /// Uses the same 1 to 6 keys as ZBLeiZhuanText. Values outside that range leave the Text
    /// unchanged.
    /// </summary>
    public void ZBLeiMingchengText(Text text, int lei)
    {
        switch (lei)
        {
            case 1:
                text.text = "奈克";
                break;
            case 2:
                text.text = "阿迪";
                break;
            case 3:
                text.text = "安塔";
                break;
            case 4:
                text.text = "匹克";
                break;
            case 5:
                text.text = "鬼人鸟";
                break;
            case 6:
                text.text = "速度";
                break;
        }
    }
    /// <summary>
    /// Looks up the set type from the item id. ZBTaoZhuangText2 shows the same lines by set type.
    /// </summary>
    public void ZBTaoZhuangText(Text text,int zbid)
    {
        // An id with set type 0 (a free id) or a type above 5 falls through the switch and leaves
        // the text as it was.
        switch (ZBLeiDuqu(zbid))
        {
            case 1:
                text.text = "套装效果:生命+25%";
                break;
            case 2:
                text.text = "套装效果:减伤率+30%";
                break;
            case 3:
                text.text = "套装效果:暴击率+20%";
                break;
            case 4:
                text.text = "套装效果:攻击+30%";
                break;
            case 5:
                text.text = "套装效果:速度+30";
                break;
        }
    }
    /// <summary>
    /// Needs no PlayerPrefs read, so callers that already hold the set type can use it. Only types
    /// 1 to 5 write anything.
    /// </summary>
    public void ZBTaoZhuangText2(Text text, int zbLei){
           switch (zbLei)
        {
            case 1:
                text.text = "套装效果:生命+25%";
                break;
            case 2:
                text.text = "套装效果:减伤率+30%";
                break;
            case 3:
                text.text = "套装效果:暴击率+20%";
                break;
            case 4:
                text.text = "套装效果:攻击+30%";
                break;
            case 5:
                text.text = "套装效果:速度+30";
                break;
        }
    }
    public void Awake()
    {
        zhuangbeiScript = this;
        zbLeiZong = zbLeiSprite.Length-1;

        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run the cursor is set to
        // 1. As a result, ZBBaoCun's scan starts at id 1 rather than id 0.
        if (PlayerPrefs.GetInt("BaocunZBJilu") == 0)
        {
            PlayerPrefs.SetInt ("BaocunZBJilu", 1);
        }
    }
    public void Start()
    {
         // TaweiChushi writes "tawei0" through "tawei4" with items 1 to 5, which includes
         // "tawei1zb1jie" = 1. This check therefore seeds the data only once per save and does not
         // overwrite progress later.
         if (PlayerPrefs.GetInt("tawei1zb1jie")==0)
            {
                zhuangbeiScript.TaweiChushi();
            }
    }
    public void SuijiZB(int zuixiaoxingji, int zuidaxingji)
    {
        // StartCoroutine runs suijizbIER up to its first yield. The item is therefore stored on a
        // later resume, after this call has returned.
        StartCoroutine(suijizbIER(zuixiaoxingji, zuidaxingji));
    }
    IEnumerator suijizbIER(int zuixiaoxingji, int zuidaxingji)
    {
        yield return new WaitForSeconds(0f);
        int zbLei = 0;//随机装备的主属性类
        // Set types come out as 1 to zbLeiSprite.Length - 1. This value is stored as the item's
        // "Lei", which also serves as the occupied flag.
        int taozhuangLei = Random.Range(1, zbLeiSprite.Length);//随机出装备的套装类.
        int weizhi = Random.Range(1, zbWeiZhiSprite.Length);

        int ZhuLei = 0;
        int xiaoLei2 = 0;
        int xiaoLei3 = 0;
        int xiaoPinZhi1 = 0;
        int xiaoPinZhi2 = 0;
        int xiaoPinZhi3 = 0;
        


        // Maps slot to the stored main type: slot 1 gives 2, slot 2 gives 3, slot 3 gives 1. Slots
        // 4 and 5 roll the type.
        switch (weizhi)
        {
            case 1:
                zbLei = 2;//攻击
                break;
            case 2:
                zbLei = 3;//防御
                break;
            case 3:
                zbLei = 1;//生命
                break;
            case 4:
                // Draws 1 to 4, and a 4 becomes 6. Each of 1, 2, 3 and 6 has a one in four chance.
                zbLei = Random.Range(1, 5);
                if (zbLei == 4){
                    zbLei = 6;
                }
                break;
            case 5:
                zbLei = Random.Range(1, 7);
                break;
        }
     

        // Random.Range with ints excludes its maximum, so the +1 makes the top star reachable. For
        // example, (3, 5) yields 3, 4 or 5.
        int xingji = Random.Range(zuixiaoxingji, zuidaxingji + 1);
        // This roll is passed to ZBBaoCun as the first sub-stat type. The three sub-stat types are
        // kept distinct from one another, but none is compared with zbLei, which is what gets
        // stored as the main type.
        ZhuLei = Random.Range(1, 7);
        xiaoLei2 = Random.Range(1, 7);
        xiaoLei3 = Random.Range(1, 7);
        // Rerolls until the types differ. With six types to choose from, the loops end after a few
        // tries on average.
        while (xiaoLei2 == ZhuLei)
        {
            xiaoLei2 = Random.Range(1, 7);
        }
        while (xiaoLei3 == ZhuLei || xiaoLei3 == xiaoLei2)
        {
            xiaoLei3 = Random.Range(1, 7);
        }



        //生成副属性品质和个数.
        int shuxingShuliang1 = Random.Range(1, 10001);
        if (shuxingShuliang1 < 3001)
        {
            xiaoPinZhi1 = 0;
        } 
        else if (shuxingShuliang1 < 7001)
        {
            xiaoPinZhi1 = 1;
        }
        else if (shuxingShuliang1 < 9001)
        {
            xiaoPinZhi1 = 2;
        }
        else if (shuxingShuliang1 < 10001)
        {
            xiaoPinZhi1 = 3;
        }
        int shuxingShuliang2 = Random.Range(1, 10001);
        if (shuxingShuliang2 < 3001)
        {
            xiaoPinZhi2 = 0;
        }
        else if (shuxingShuliang2 < 7001)
        {
            xiaoPinZhi2 = 1;
        }
        else if (shuxingShuliang2 < 9001)
        {
            xiaoPinZhi2 = 2;
        }
        else if (shuxingShuliang2 < 10001)
        {
            xiaoPinZhi2 = 3;
        }
        int shuxingShuliang3 = Random.Range(1, 10001);
        if (shuxingShuliang3 < 3001)
        {
            xiaoPinZhi3 = 0;
        }
        else if (shuxingShuliang3 < 7001)
        {
            xiaoPinZhi3 = 1;
        }
        else if (shuxingShuliang3 < 9001)
        {
            xiaoPinZhi3 = 2;
        }
        else if (shuxingShuliang3 < 10001)
        {
            xiaoPinZhi3 = 3;
        }
        // Arguments are passed in the order (set type, slot, ...), so the value rolled from
        // zbLeiSprite is stored under the "Lei" key and weizhi is stored as the slot under "Weizhi".
        ZBBaoCun(taozhuangLei, weizhi, xingji, zbLei, ZhuLei, xiaoPinZhi1, xiaoLei2,
         xiaoPinZhi2, xiaoLei3, xiaoPinZhi3);
    }

    /// <summary>
    /// Makes shuliang items, one per loop, with a 0.02-second wait between them. Unlike SuijiZB,
    /// the first item is written before this call returns, and a shuliang of 0 or less writes
    /// nothing.
    /// </summary>
    public void ZBSUIJIDuo(int zuixiaoxingji, int zuidaxingji, int shuliang)
    {
        StartCoroutine(ZbsuijiDuoIER(zuixiaoxingji, zuidaxingji, shuliang));
    }
    IEnumerator ZbsuijiDuoIER(int zuixiaoxingji, int zuidaxingji, int shuliang)
    {
        for (int z = 0; z < shuliang; z++)
        {
            int zbLei = 0;//随机装备的主属性类
            int taozhuangLei = Random.Range(1, zbLeiSprite.Length);//随机出装备的套装类.
            int weizhi = Random.Range(1, zbWeiZhiSprite.Length);
            int ZhuLei = 0;
            int xiaoLei2 = 0;
            int xiaoLei3 = 0;
            int xiaoPinZhi1 = 0;
            int xiaoPinZhi2 = 0;
            int xiaoPinZhi3 = 0;
            switch (weizhi)
            {
                case 1:
                    zbLei = 2;//攻击
                    break;
                case 2:
                    zbLei = 3;//防御
                    break;
                case 3:
                    zbLei = 1;//生命
                    break;
               case 4:
                    zbLei = Random.Range(1, 5);
                    if (zbLei == 4)
                    {
                        zbLei = 6;
                    }
                    break;
                case 5:
                    zbLei = Random.Range(1, 7);
                    break;
            }
          
            // The roll is the same as in suijizbIER. Each item draws its own slot, set type, star,
            // types and qualities.
            int zbXingji1 = Random.Range(zuixiaoxingji, zuidaxingji + 1);//装备的星级
            ZhuLei = Random.Range(1, 7);
            xiaoLei2 = Random.Range(1, 7);
            xiaoLei3 = Random.Range(1, 7);
            while (xiaoLei2 == ZhuLei)
            {
                xiaoLei2 = Random.Range(1, 7);
            }
            while (xiaoLei3 == ZhuLei || xiaoLei3 == xiaoLei2)
            {
                xiaoLei3 = Random.Range(1, 7);
            }
         
            //生成副属性品质和个数.
            int shuxingShuliang1 = Random.Range(1, 10001);
            if (shuxingShuliang1 < 3001)
            {
                xiaoPinZhi1 = 0;
            }
            else if (shuxingShuliang1 < 7001)
            {
                xiaoPinZhi1 = 1;
            }
            else if (shuxingShuliang1 < 9001)
            {
                xiaoPinZhi1 = 2;
            }
            else if (shuxingShuliang1 < 10001)
            {
                xiaoPinZhi1 = 3;
            }
            int shuxingShuliang2 = Random.Range(1, 10001);
            if (shuxingShuliang2 < 3001)
            {
                xiaoPinZhi2 = 0;
            }
            else if (shuxingShuliang2 < 7001)
            {
                xiaoPinZhi2 = 1;
            }
            else if (shuxingShuliang2 < 9001)
            {
                xiaoPinZhi2 = 2;
            }
            else if (shuxingShuliang2 < 10001)
            {
                xiaoPinZhi2 = 3;
            }
            int shuxingShuliang3 = Random.Range(1, 10001);
            if (shuxingShuliang3 < 3001)
            {
                xiaoPinZhi3 = 0;
            }
            else if (shuxingShuliang3 < 7001)
            {
                xiaoPinZhi3 = 1;
            }
            else if (shuxingShuliang3 < 9001)
            {
                xiaoPinZhi3 = 2;
            }
            else if (shuxingShuliang3 < 10001)
            {
                xiaoPinZhi3 = 3;
            }
            ZBBaoCun(taozhuangLei, weizhi, zbXingji1, zbLei, ZhuLei, xiaoPinZhi1, xiaoLei2,
             xiaoPinZhi2, xiaoLei3, xiaoPinZhi3);
            yield return new WaitForSeconds(0.02f);
        }
    }

    //装备属性读取				装备类型  初始化阶数
    public float ZBChushiShuXingDuqu(int shuxing,int xingji,int weizhi)
    {
        // Star multiplier: 1.32^(star-1), rounded to two decimals by formatting with "f2" and
        // parsing the text back. Types 4 and 5 use 1.24 instead. For example, star 3 gives 1.32² =
        // 1.7424, which becomes 1.74.
        float zhuangbeizhi = 0;
        float jiachengzhi = 0;
        float jiachengzhi2 = 0;
        if (shuxing != 4 && shuxing != 5)
        {
            jiachengzhi = System.Convert.ToSingle(System.Math.Pow(1.32, (xingji - 1)).ToString("f2"));
        }
        else
        {jiachengzhi = System.Convert.ToSingle(System.Math.Pow(1.24, (xingji - 1)).ToString("f2"));}

        // Slot multiplier: ×2 for slot 4, ×2.5 for slot 5, ×1 otherwise. It is applied only in the
        // first branch below, for types under 4.
        if (weizhi == 4)
        {jiachengzhi2 = 2;}
        else if (weizhi == 5)
        {jiachengzhi2 = 2.5f;}
        else
        {jiachengzhi2 = 1;}
        // Type 4 gets only the star multiplier, type 5 gets the star multiplier ×2, and type 6
        // gets it ×1. Types 7 and up return 0, while 0 and negative values take the first branch.
        // Example: type 2, star 3, slot 5 gives base × 1.74 × 2.5 = base × 4.35.
        if (shuxing < 4)
        {
            zhuangbeizhi = ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(shuxing) * jiachengzhi * jiachengzhi2;
        }
        else if (shuxing == 4)
        {zhuangbeizhi = ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(shuxing) * jiachengzhi;}
        else if (shuxing == 5)
        {zhuangbeizhi = ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(shuxing) * jiachengzhi * 2;}
        else if (shuxing == 6)
        {zhuangbeizhi = ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(shuxing) * jiachengzhi * 1;}
        print("总值为" + zhuangbeizhi);
        return zhuangbeizhi;
    }
    //阶数加成读取
    public float ZBXingjiJiaChengDuqu(int shuxing,int xingji)
    {
        // Every stat type gets the same 1.32 curve here, rounded to two decimals. For example,
        // star 1 gives 1 and star 2 gives 1.32.
        return System.Convert.ToSingle(System.Math.Pow(1.32, (xingji - 1)).ToString("f2"));
    }
    //等级加成读取
    public float ZBDENGJIJiaChengDuqu(int shuxing, int dengji)
    {
        // Types below 4 use 1.04^(level-1) rounded to two decimals, so level 11 gives 1.4802,
        // which becomes 1.48. Types 4 and 5 return the level itself. Type 6 returns (level-1) ×
        // 0.2, so level 11 gives 2 and level 1 gives 0. Types above 6 return 0.
        float jiachengzhi = 0;
        if (shuxing < 4)
        {
            jiachengzhi = System.Convert.ToSingle(System.Math.Pow(1.04, (dengji - 1)).ToString("f2"));
        }
        else if (shuxing == 4)
        {
            jiachengzhi = dengji;
        }
        else if (shuxing == 5)
        {
            jiachengzhi = dengji;
        }
        else if (shuxing == 6)
        {
            jiachengzhi = (dengji - 1) * 0.2f;
        }
        print("等级加成为" + jiachengzhi);
        return jiachengzhi;
    }
    //最大值读取
    public float ZBZuiDaXiaoShuXingDuqu(int shuxing)
    {
        float zhuangbeizhi = 0;
        if (shuxing < 4)
        {
            // The exponents 199 and 5 are the ones the level and star curves reach at level 200
            // and star 6. The (int) cast applies only to the base value, so the base is truncated
            // before the multiplying.
            float jiachengzhi = System.Convert.ToSingle(System.Math.Pow(1.04, (199)).ToString("f2"));
            // 1.32^5 = 4.0075, which becomes 4.01 after "f2".
            float jiachengzhi1 = System.Convert.ToSingle(System.Math.Pow(1.32, (5)).ToString("f2"));
            zhuangbeizhi = (int)ShuXingDuQu.shuxingduqu.ZBChushiShuXingDuqu(shuxing) * 0.5438f * jiachengzhi * jiachengzhi1;
        }
        else if (shuxing == 4)
        {
            // Types 4 and 5 return fixed caps, 5 being twice 4, and type 6 returns 25. Types above
            // 6 return 0.
            zhuangbeizhi = 0.3784f;
        }
        else if (shuxing == 5)
        {
            zhuangbeizhi = 0.7568f;
        }
        else if (shuxing == 6)
        {
            zhuangbeizhi = 25;
        }
        return zhuangbeizhi;
    }

    //类数量总
    public int ZBLeiXingHuiZong()
    {
        // ZBhuode uses this value plus one as the exclusive bound of its set type roll, so it
        // draws set types 1 to 5.
        return 5;
    }

    //  开始设置英雄属性内容.数据读取.

    public void heroZhuangbeiChushi(int heroID)
    {
        HeroZBchushi(heroID);
    }

    /// <summary>
    /// Resets slots 1 to 4 of the given hero, each with sub-stat keys 1 to 4. The star key ends at
    /// 1, because the second write replaces the first. These "&lt;hero&gt;zb&lt;n&gt;..." keys are
    /// not the "&lt;hero&gt;ZBID&lt;slot&gt;" keys that hold worn ids, so this reset leaves worn
    /// items linked.
    /// </summary>
    public void HeroZBchushi(int heroid)//为英雄装备隔间设置初始数据.
    {
        PlayerPrefs.SetInt(heroid + "zbJN", 0);
        PlayerPrefs.SetInt(heroid + "zbJNLevel", 0);
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetInt(heroid + "zb" + (i + 1) + "zhuLei", 0);
            string xingji = heroid + "zb" + (i + 1) + "xingji";
            string zbLevel = heroid + "zb" + (i + 1) + "Level";
            PlayerPrefs.SetInt(xingji, 0);
            PlayerPrefs.SetInt(xingji, 1);
            PlayerPrefs.SetFloat(heroid + "zb" + (i + 1) + "zhu", 0);
            PlayerPrefs.SetInt(heroid + "zb" + (i + 1) + "Lei", 0);
            PlayerPrefs.SetInt(heroid + "zb" + (i + 1) + "jie", 0);
            PlayerPrefs.SetInt(heroid + "zb" + (i + 1) + "jiesuo", 0);
            for (int j = 0; j < 4; j++)
            {
                PlayerPrefs.SetInt(heroid + "zb" + (i + 1) + "xiaoLei" + (j + 1), 0);
                PlayerPrefs.SetInt(heroid + "zb" + (i + 1) +
                "xiao" + (j + 1), 0);
            }
        }
    }

    public void TaweiChushi()
    {
        // Seeds positions 0 to 4, each with items 1 to 5. "jie" and "Level" are set to 1 and
        // Cuilian1 to Cuilian3 to 0, so every run replaces any stored progress.
        for (int k = 0; k < 5; k++)
        {
            for (int a = 0; a < 5; a++)
            {
              PlayerPrefs.SetInt("tawei" + k + "zb" +
              (a + 1) + "jie", 1);
              PlayerPrefs.SetInt("tawei" + k + "zb" +
              (a + 1) + "Level", 1);
              for (int j = 0; j < 3; j++)
                {
                  PlayerPrefs.SetInt("tawei" + k + "zb" + (a + 1) +"Cuilian"+ (j + 1), 0);

                }           
            } 
        }      
    }

    //保存英雄穿戴装备ID
    public void HeroZBIDBaocun(int heroid,int zbid)
    {
        if (PlayerPrefs.GetInt(heroid + "ZBID" + ZBWeizhiDuqu(zbid)) != 0)
        {
            print("原来的装备是否被装备修改为" + PlayerPrefs.GetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(zbid))));
            print(HeroZBIDDuqu(heroid, ZBWeizhiDuqu(zbid)));
            PlayerPrefs.SetInt("ZBHEROID" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(zbid)), 0);
            PlayerPrefs.SetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(zbid)), 0);
            print("原来的装备是否被装备修改为" + PlayerPrefs.GetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(zbid))));
            print("原来的装备id是" + zbid);
        }
        // The link is written in both directions: hero slot to id, plus the worn flag and owner
        // stored against the id.
        PlayerPrefs.SetInt(heroid + "ZBID" + ZBWeizhiDuqu(zbid), zbid);
        PlayerPrefs.SetInt("ZBZB" + zbid, 1);
        PlayerPrefs.SetInt("ZBHEROID" + zbid, heroid);
    }
    public int HeroZBIDDuqu(int heroid, int weizhi)
    {
        // Returns 0 for a slot that was never filled, and also after HeroZBXiexia clears it.
        return PlayerPrefs.GetInt(heroid + "ZBID" + weizhi);
    }
    public void HeroZBXiexia(int heroid,int zbweizhi)
    {
        // For an item stored by HeroZBIDBaocun, ZBWeizhiDuqu(id) gives back zbweizhi, so the
        // clears below act on this same id. The slot key is zeroed last because those lookups read
        // it.
        int id=HeroZBIDDuqu(heroid,zbweizhi);
        print("原来的装备是否被装备修改为" + PlayerPrefs.GetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(id))));
        print(HeroZBIDDuqu(heroid, ZBWeizhiDuqu(id)));
        PlayerPrefs.SetInt("ZBHEROID" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(id)),0);
        PlayerPrefs.SetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(id)), 0);
        print("原来的装备是否被装备修改为" + PlayerPrefs.GetInt("ZBZB" + HeroZBIDDuqu(heroid, ZBWeizhiDuqu(id))));
        print("原来的装备id是" + id);

        PlayerPrefs.SetInt(heroid + "ZBID" + zbweizhi, 0);

    }
    public int ZBHeroIDDuqu(int id)
    {
        // Returns the id of the hero wearing the item, or 0 if no hero is linked.
        return PlayerPrefs.GetInt("ZBHEROID" + id);
    }
    //升级装备
    public void ShengjiZhuangBei(int tawei,int zhuangbeiN,int tishengLevel)
    {
        // The loops only let zhuangbeiN from 1 to 5 through. For any other value nothing is
        // written.
        for (int i = 0; i < 5; i++)
        { 
            if (zhuangbeiN == i + 1)
            {
                string zbLevel = "tawei" + tawei + "zb" + zhuangbeiN + "Level";
                int dengji = PlayerPrefs.GetInt(zbLevel);
                // Adds to the stored level, and a missing key counts as 0. There is no upper cap,
                // and a negative tishengLevel lowers the level.
                dengji = dengji+tishengLevel;
                PlayerPrefs.SetInt(zbLevel, dengji);    
            }
        }

    }
  public void ShengJieZhuangbei(int tawei,int zhuangbeiN,int tishengLevel)
    {
        for (int i = 0; i < 5; i++)
        {
            // Only zhuangbeiN values from 1 to 5 pass. The "jie" value grows by tishengLevel with
            // no cap.
            if (zhuangbeiN == i + 1)
            {
                string zbJiekey = "tawei" + tawei + "zb" + zhuangbeiN + "jie";
                int jie = PlayerPrefs.GetInt(zbJiekey);
                jie += tishengLevel;
                PlayerPrefs.SetInt(zbJiekey, jie);
                
               
            }
        }
    }

    //副属性开放

    public void ShuxingKaiFang(int tawei ,int zhuangbeiN ,int tiao)
    {
        // Writes tiao to the "shuxing" key only when tawei is 1 to 5, zhuangbeiN is 0 to 3 and
        // tiao is 0 to 3. Any other combination writes nothing.
        for (int i = 0; i < 5; i++)
        {
            if(tawei==i+1){

                for (int j = 0; j < 4; j++)
                {
                    if (j == zhuangbeiN)
                    {
                        for (int k = 0; k <4; k++)
                        {
                            if (k == tiao)
                            {
                                PlayerPrefs.SetInt("tawei" + tawei + "zb" + zhuangbeiN + "shuxing", tiao);
                            }
                         }
                    }
                }
            }
        }
    }
    public void BaocunShuxingBaifen(int tawei, int zhuangbeiN, int shuxing1Baifen, int shuxing2Baifen, int shuxing3Baifen, int shuxing4Baifen)
    {
        // Adds each delta to the value stored under "shuxing1" to "shuxing4", so repeated calls
        // accumulate. These keys carry a number suffix, unlike the single key ShuxingKaiFang
        // writes.
        for (int i = 0; i < 4; i++)
        {
        string shuxingKey = "tawei" + tawei + "zb" + zhuangbeiN + "shuxing" + (i + 1);
        int shuxingBaifen = PlayerPrefs.GetInt(shuxingKey);
            if (i == 0)
            {
                shuxingBaifen = shuxingBaifen + shuxing1Baifen;
            }
            else if (i == 1)
            { shuxingBaifen = shuxingBaifen + shuxing2Baifen; }
            else if (i == 2)
            { shuxingBaifen = shuxingBaifen + shuxing3Baifen; }
            else if (i == 3)
            { shuxingBaifen = shuxingBaifen + shuxing4Baifen; }
            PlayerPrefs.SetInt(shuxingKey, shuxingBaifen);
        }
    }

        public void CuiLianZhuangbei(int tawei,int zhuangbeiN,int tiao,int shuxing1Baifen,int shuxing2Baifen,int shuxing3Baifen,int Shuxing4baifen){
        for (int i = 0; i <4; i++)
        {                                                                                                 
            if(tawei==i+1){
                for (int j =4; j >0; j--)
                {
                    if (j == zhuangbeiN  && PlayerPrefs.GetInt("tawei" + tawei + "zb" + zhuangbeiN + "shuxing")==4 )
                    {
                        int shuxing1 = Random.Range(-200, 501);
                        int shuxing2 = Random.Range(-200, 501);
                        int shuxing3 = Random.Range(-200, 501);
                        int shuxing4 = Random.Range(-200, 501);
                    }
                }
            }
        }
    }

    // 装备数据保存计划。
    public void ZBhuode(int xingji,int weizhi)
    {
        // The search begins one past the value that ShuXingDuQu.shuxingduqu.ZBIDAllDuqu returns.
        // Unlike ZBBaoCun, it neither reads nor moves the "BaocunZBJilu" cursor.
        int zong = ShuXingDuQu.shuxingduqu.ZBIDAllDuqu();
        zong = zong + 1;
        // The first id whose set type is 0 is free, as in ZBBaoCun; past the bag size nothing is made.
        while (ZBLeiDuqu(zong) != 0) { zong++; }
        if (zong > 500) { return; }
        // The same "ZB<id>..." keys that the read methods use.
        ZBLeiBaoCun(zong, Random.Range(1, ZBLeiXingHuiZong()+1));
        ZBxingjiBaoCun(zong, xingji);
        // Slot 0 means a random slot 1 to 5; the slot is stored after that choice.
        if (weizhi == 0)
        {
            weizhi = Random.Range(1, 6);
        }
        ZBWeizhiBaocun(zong, weizhi);
        // Slots 1 to 3 get the same main types as the generators. Slot 4 draws 1 to 4 with no
        // remap to 6, and slot 5 draws 1 to 5.
        if (weizhi == 1)
        {
            ZBZhuLeiBaoCun(zong, 2);//攻击
        } else if (weizhi == 2) {
            ZBZhuLeiBaoCun(zong, 3);//防御
        } else if (weizhi == 3)
        {
            ZBZhuLeiBaoCun(zong, 1);//生命
        }else if (weizhi == 4)
        {
            ZBZhuLeiBaoCun(zong, Random.Range(1, 5));
        } else if (weizhi == 5)
        {
            ZBZhuLeiBaoCun(zong, Random.Range(1, 6));
        }
        // Writes sub-stats 1 to 3 using the same "Xiao<i>Lei" and "Xiao<i>Pin" suffixes the read
        // methods expect. Here the types are drawn independently and may repeat.
        for (int i = 1; i < 4; i++)
        {
            int xiaoLei = Random.Range(1, 7);
            // Quality on a 1 to 4 scale: 1 to 30 gives 1, 31 to 60 gives 2, 61 to 80 gives 3, and
            // 81 to 100 gives 4. That is 30%, 30%, 20% and 20%.
            int xiaoShuxingPinzhi = Random.Range(1, 101);
            if (xiaoShuxingPinzhi <= 30)
            {
                xiaoShuxingPinzhi = 1;
            } else if(xiaoShuxingPinzhi >30 &&xiaoShuxingPinzhi<=60 )
            {
                xiaoShuxingPinzhi = 2;
            }else if(xiaoShuxingPinzhi>60 &&xiaoShuxingPinzhi <= 80)
            {
                xiaoShuxingPinzhi = 3;
            } else
            {
                xiaoShuxingPinzhi = 4;
            }
            PlayerPrefs.SetInt("ZB" + zong + "Xiao" +i+ "Lei", xiaoLei);
            PlayerPrefs.SetInt("ZB" + zong + "Xiao" +i+ "Pin",
            xiaoShuxingPinzhi);
        }
    }

    public void ZBBaoCun(int zbLei, int weizhi, int zbXingji, int
        ZhuLei, int xiaoLei1, int xiaoPinZhi1, int xiaoLei2,
        int xiaoPinZhi2, int xiaoLei3, int xiaoPinZhi3)
    {
        int id = 0;
        // Takes the first id from the cursor up to 500 inclusive whose "Lei" reads 0. Since "Lei"
        // is the occupied flag, a record saved with set type 0 still looks free to the next scan.
        for (int i = PlayerPrefs.GetInt("BaocunZBJilu") ; i< 501; i++)
        {
            if (ZBLeiDuqu(i) == 0)
            {
                id = i;
                // The cursor moves to the id being filled. Ids below it are not scanned again
                // until the cursor is lowered, as QueRenFenjie does after ShanchuZB frees ids.
                PlayerPrefs.SetInt("BaocunZBJilu", i);
                break;
            } else if (i == 500)
            {
                return ;
            }
        }
        print("分配id为" + id);

        ZBWeizhiBaocun(id, weizhi);
        ZBLeiBaoCun(id, zbLei);
        ZBxingjiBaoCun(id, zbXingji);
        ZBZhuLeiBaoCun(id, ZhuLei);
        ZBXiaoLei1BaoCun(id, xiaoLei1);
        ZBXiaoLei2BaoCun(id, xiaoLei2);
        ZBXiaoLei3BaoCun(id, xiaoLei3);
        ZBXiao1PinBaoCun(id, xiaoPinZhi1);
        ZBXiao2PinBaoCun(id, xiaoPinZhi2);
        ZBXiao3PinBaoCun(id, xiaoPinZhi3);
    }

    /// <summary>
    /// Zeroing "Lei" frees the id for later scans. The worn flag, the owner and any hero slot key
    /// that points here are left as they are, and so is the cursor.
    /// </summary>
    public void ShanchuZB(int id)
    {
        ZBWeizhiBaocun(id, 0);
        ZBLeiBaoCun(id, 0);
        ZBxingjiBaoCun(id, 0);
        ZBZhuLeiBaoCun(id, 0);
        ZBXiaoLei1BaoCun(id, 0);
        ZBXiaoLei2BaoCun(id, 0);
        ZBXiaoLei3BaoCun(id, 0);
        ZBXiao1PinBaoCun(id, 0);
        ZBXiao2PinBaoCun(id, 0);
        ZBXiao3PinBaoCun(id, 0);
    }
    public int IDZongDuqu()
    {
        // Writes 500 and reads it straight back, so this always returns 500, the same top id at
        // which ZBBaoCun and ZBhuode stop.
        PlayerPrefs.SetInt("ZBIDZong", 500);
        return PlayerPrefs.GetInt("ZBIDZong");
    }
    public int ZBShifouYingxiongDuqu(int id)
    {
       // Returns 1 from HeroZBIDBaocun until the item is replaced or taken off; otherwise 0.
       return PlayerPrefs.GetInt("ZBZB" + id);
    }
    //保存id编号装备位置
    void ZBWeizhiBaocun(int id,int weizhi)
    {
        // Each save helper writes one int under "ZB<id><suffix>", and the read methods use the
        // same suffixes. A suffix changed in one place has to be changed in both.
        PlayerPrefs.SetInt("ZB" + id + "Weizhi", weizhi);
    }
    //保存id编号装备星级
    void ZBxingjiBaoCun(int id, int xingji)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xingji",xingji);
    }
    //保存id编号装备类型
    void ZBLeiBaoCun(int id,int ZBlei)
    {
        PlayerPrefs.SetInt("ZB" + id + "Lei", ZBlei);
    }
    void ZBZhuLeiBaoCun(int id,int ZBZhulei)
    {
        PlayerPrefs.SetInt("ZB" + id + "ZhuLei", ZBZhulei);
    }
    //保存id编号装备副属性类型
    void ZBXiaoLei1BaoCun(int id, int ZBXiaolei)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao1Lei", ZBXiaolei);
    }
    void ZBXiaoLei2BaoCun(int id, int ZBXiaolei)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao2Lei", ZBXiaolei);
    }
    void ZBXiaoLei3BaoCun(int id, int ZBXiaolei)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao3Lei", ZBXiaolei);
    }
    //保存id编号装备副属性品质
    void ZBXiao1PinBaoCun(int id, int ZBXiaoPin)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao1Pin", ZBXiaoPin);
    }
    void ZBXiao2PinBaoCun(int id, int ZBXiaoPin)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao2Pin", ZBXiaoPin);
    }
    void ZBXiao3PinBaoCun(int id, int ZBXiaoPin)
    {
        PlayerPrefs.SetInt("ZB" + id + "Xiao3Pin", ZBXiaoPin);
    }
    //读取装备位置
    public int ZBWeizhiDuqu(int id)
    {
        // A missing key reads as 0, so a free or cleared id returns zeros from every reader.
        return PlayerPrefs.GetInt("ZB" + id + "Weizhi");
    }
    //读取装备星级
    public int ZBxingjiDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xingji");
    }
    //读取ID编号装备类型
    public int ZBLeiDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Lei");
    }
    //读取ID编号装备主属性类型
    public int ZBZhuLeiDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "ZhuLei");
    }
    //读取ID编号装备副属性类型
    public int ZBXiaoLei1Duqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao1Lei");
    }
    public int ZBXiaoLei2Duqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao2Lei");
    }
    public int ZBXiaoLei3Duqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao3Lei");
    }
    //读取装备1副属性品质
    public int ZBXiao1PinDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao1Pin");
    }
    //读取装备2副属性品质
    public int ZBXiao2PinDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao2Pin");
    }
    //读取装备3副属性品质
    public int ZBXiao3PinDuqu(int id)
    {
        return PlayerPrefs.GetInt("ZB" + id + "Xiao3Pin");
    }
    //塔位装备淬炼值读取
    public int TaweiXiao1ZhiDuqu(int tawei,int zbi)
    {
        // TaweiChushi seeds these at 0 for positions 0 to 4 and items 1 to 5. Other values of
        // tawei or zbi read as 0 unless something has written them.
        return PlayerPrefs.GetInt("tawei" + tawei + "zb" + zbi + "Cuilian1");
    }
    public int TaweiXiao2ZhiDuqu(int tawei, int zbi)
    {
        return PlayerPrefs.GetInt("tawei" + tawei + "zb" + zbi + "Cuilian2");
    }
    public int TaweiXiao3ZhiDuqu(int tawei, int zbi)
    {
        return PlayerPrefs.GetInt("tawei" + tawei + "zb" + zbi + "Cuilian3");
    }
    // 英雄技能是否开启来自装备
    public void HeroZBJinengBaocun(int heroid)
    {
        // Reads the set type of the item in each of slots 1 to 5. An empty slot holds id 0, and
        // its set type is read from "ZB0Lei".
        int zb1LeiID = ZBLeiDuqu(HeroZBIDDuqu(heroid, 1));
        int zb2LeiID=ZBLeiDuqu(HeroZBIDDuqu(heroid, 2));
        int zb3LeiID = ZBLeiDuqu(HeroZBIDDuqu(heroid, 3));
        int zb4LeiID = ZBLeiDuqu(HeroZBIDDuqu(heroid, 4));
        int zb5LeiID = ZBLeiDuqu(HeroZBIDDuqu(heroid, 5));
        // The set bonus is stored only when all five set types match and are nonzero. For example,
        // 3,3,3,3,3 stores 3, while 3,3,3,3,2 stores 0.
        if (zb1LeiID == zb2LeiID && zb2LeiID == zb3LeiID && zb3LeiID == zb4LeiID && zb4LeiID == zb5LeiID&&zb1LeiID!=0)
        {
            PlayerPrefs.SetInt(heroid + "ZBJineng", zb1LeiID);
            JieMian.jiemian.TiShiXianShi("装备技能触发");
        }
        else {
            PlayerPrefs.SetInt(heroid + "ZBJineng", 0);
            print("未能凑全");
        }

    } 
    //英雄身上装备触发的技能
    public int HeroZBJinengDuqu(int heroid)
    {
        return PlayerPrefs.GetInt(heroid + "ZBJineng");
    }
    //装备分解碎片转化
    public int ZBFenJieSuiPianZhuanHuan(int xingji)
    {
        int suipian = 0;
        // Maps star to fragments: 1 gives 60, 2 gives 150, 3 gives 300, 4 gives 800, 5 gives 1600,
        // 6 gives 6000. Any other star returns 0.
        switch (xingji)
        {
            case 1://绿色
                suipian = 60;
                break;
            case 2://蓝色
                suipian = 150;
                break;
            case 3:
                suipian = 300;
                break;
            case 4:
                suipian = 800;
                break;
            case 5:
                suipian = 1600;
                break;
            case 6:
                suipian = 6000;
                break;
        }
        return suipian;
    }

    public float ZBZhuShuxingDuqu(int tawei,int heroid,int ZBweizhi)
    {
        // The level comes from the position's slot through
        // ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu. The item is the one the hero wears in that
        // slot.
        int zbdengji = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, ZBweizhi);
        int zbid = HeroZBIDDuqu(heroid, ZBweizhi);
        int zbZhulei = ZBZhuLeiDuqu(zbid);
        float zhi = 0;
        // Type 6 adds the level bonus, scaled by the star multiplier, onto the base value. All
        // other types multiply the base value by the level bonus. The fraction is kept; the
        // totals are cut to an int only after summing.
        if (zbZhulei == 6)
        {
            // Example for type 6 at star 1, slot 1, level 11: base × 1 × 1 + 2 × 1 = base + 2.
            zhi = ZBChushiShuXingDuqu(zbZhulei, ZBxingjiDuqu(zbid),ZBweizhi) + ZBDENGJIJiaChengDuqu(zbZhulei, zbdengji) * ZBXingjiJiaChengDuqu(zbZhulei, ZBxingjiDuqu(zbid));
        }
        else
        {

            // Example for type 1 at star 1, slot 1, level 11: base × 1 × 1 × 1.48.
            zhi = ZBChushiShuXingDuqu(zbZhulei, ZBxingjiDuqu(zbid),ZBweizhi) * ZBDENGJIJiaChengDuqu(zbZhulei, zbdengji);

        }
        print ("主属性的值为"+zhi);
     return zhi;
    }

    public int ZBZongShuxingDuqu(int tawei,int heroid,int shuxing)
    {
        // Computes the main value for all five slots, then adds only those slots whose stored main
        // type equals shuxing. The levels, ids and types printed above are console output only.
        float shuxingzong=0;
        //先获得身上有效装备
        int zb1Level = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei,1);
        int zb2Level = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 2);
        int zb3Level = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 3);
        int zb4Level = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 4);
        int zb5Level = ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, 5);
        print("塔位1等级为"+zb1Level);
        print("塔位2等级为" + zb2Level);
        print("塔位3等级为" + zb3Level);
        print("塔位4等级为" + zb4Level);
        print("塔位5等级为" + zb5Level);
        int zb1id = HeroZBIDDuqu(heroid, 1);
        int zb2id = HeroZBIDDuqu(heroid, 2);
        int zb3id = HeroZBIDDuqu(heroid, 3);
        int zb4id = HeroZBIDDuqu(heroid, 4);
        int zb5id = HeroZBIDDuqu(heroid, 5);
        print("装备ID为" + zb1id);
        print("装备ID为" + zb2id);
        print("装备ID为" + zb3id);
        print("装备ID为" + zb4id);
        print("装备ID为" + zb5id);
        int zb1Zhulei = ZBZhuLeiDuqu(zb1id);
        int zb2Zhulei = ZBZhuLeiDuqu(zb2id);
        int zb3Zhulei = ZBZhuLeiDuqu(zb3id);
        int zb4Zhulei = ZBZhuLeiDuqu(zb4id);
        int zb5Zhulei = ZBZhuLeiDuqu(zb5id);
        print("装备主属性类型为" + zb1Zhulei);
        print("装备主属性类型为" + zb2Zhulei);
        print("装备主属性类型为" + zb3Zhulei);
        print("装备主属性类型为" + zb4Zhulei);
        print("装备主属性类型为" + zb5Zhulei);
        float zb1zhi =ZBZhuShuxingDuqu(tawei, heroid, 1);
        float zb2zhi = ZBZhuShuxingDuqu(tawei, heroid, 2);
        float zb3zhi = ZBZhuShuxingDuqu(tawei, heroid, 3);
        float zb4zhi = ZBZhuShuxingDuqu(tawei, heroid, 4);
        float zb5zhi = ZBZhuShuxingDuqu(tawei, heroid, 5);
        print("主1类为" + zb1Zhulei);
        print("主2类为" + zb2Zhulei);
        print("主3类为" + zb3Zhulei);
        print("主4类为" + zb4Zhulei);
        print("主5类为" + zb5Zhulei);
        print("主1值为" + zb1zhi);
        print("主1值为" + zb2zhi);
        print("主1值为" + zb3zhi);
        print("主1值为" + zb4zhi);
        print("主1值为" + zb5zhi);
        if (zb1Zhulei == shuxing)
        {
            shuxingzong += zb1zhi;
            print("这里不该读的");
        }
        if (zb2Zhulei == shuxing)
        {
            shuxingzong += zb2zhi;
            print("这里不该读的");
        }
        if (zb3Zhulei == shuxing)
        {
            shuxingzong += zb3zhi;
            print("这里不该读的");
        }
        if (zb4Zhulei == shuxing)
        {
            shuxingzong += zb4zhi;
            print("这里不该读的");
        }
        if (zb5Zhulei == shuxing)
        {
            shuxingzong += zb5zhi;
            print("这里不该读的");
        }
        print("最后的总值为" + shuxingzong);
       
        // The cast truncates toward zero after summing. For example, 12.9 + 7.6 = 20.5 returns 20.
        return (int)shuxingzong;
    }

}
