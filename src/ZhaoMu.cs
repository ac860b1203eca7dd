/*
 * Handles recruiting and the player's hero-ownership records in PlayerPrefs. Keys are a hero ID
 * followed by a suffix, for example 3090001 + "Yongyou" gives "3090001Yongyou". Start seeds the
 * records once, then runs a one-time setup of challenge counts. ZhaoMuChengGong gives a newly
 * recruited hero its base records, or gives one fragment if the hero is already owned.
 */
using UnityEngine;

public class ZhaoMu : MonoBehaviour
{
    public static ZhaoMu zhaomu;
    public int heroxulie;
    public int heroxulieZong;
    public int[] heroIDS;
    int b;
    bool youwuHero;
    int[] heroSS, heroS,heroA,heroB;
    public int choujiangjuan, lingshi;
    public void Awake()
    {
        zhaomu = this;
    }

    // Start is called before the first frame update
    public void Start()
    {
            
        Chushibianli();

        // The flag key makes the two YunZhongjieTiaozhanCishuBaocun calls run only on the first
        // launch.
        if (PlayerPrefs.GetInt("ChushiYunZhongJieCishux") == 0)
        {
            ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
            ShuXingDuQu.shuxingduqu.YunZhongjieTiaozhanCishuBaocun();
            PlayerPrefs.SetInt("ChushiYunZhongJieCishux", 1);
        }
    }

    public void Chushibianli()
    {
        // The "3090001Yongyou" key marks the seeding as done. Until it is set, every prefab in
        // TaWei.taweiScipts.heroPrefs gets an ID record and an owned flag of 0.
        if (PlayerPrefs.GetInt("3090001Yongyou")==0)
        {
            print("3090001Yongyou");
            for (int i = 0; i < TaWei.taweiScipts.heroPrefs.Length; i++)
            {
                int heroid = TaWei.taweiScipts.heroPrefs[i].GetComponent<HeroShuXing>().heroid;
                PlayerPrefs.SetInt(heroid+"ID", heroid);
                print(heroid+"Yongyou");
                PlayerPrefs.SetInt(heroid + "Yongyou",0);
                print(ShuXingDuQu.shuxingduqu.YongyouHero(heroid));
                print("已经保存好"+heroid+"的初始拥有记录");
            }
            // Written after the loop; it sets hero 3090001 to owned and also prevents the seeding
            // from running again.
            PlayerPrefs.SetInt(3090001+ "Yongyou", 1);
        }
    }

    public void ChuShiZengsong() {
        if (heroIDS.Length != 0) {

        }
    }

    public void ZhaoMuChengGong(int heroid) {
        youwuHero = false;
        // Only a stored value of exactly 1 counts as owned; a missing key reads as 0.
        if (PlayerPrefs.GetInt(heroid + "Yongyou") == 1)
        {
            youwuHero = true;
        }
        if (youwuHero)
        {

            print("已有这个英雄，获得信物");
            print("原碎片为" + ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(heroid));
            ShuXingDuQu.shuxingduqu.HeroSuiPianBaocun(heroid,1);

            print("保存后碎片为" + ShuXingDuQu.shuxingduqu.HeroSuiPianDuqu(heroid));
            youwuHero = false;
        }
        else {
            baocunID(heroid);
        }
    }

    /// <summary>
    /// A new hero starts at star level 1 and level 1.
    /// </summary>
    void baocunID(int heroID) {
        PlayerPrefs.SetInt(heroID+ "ID", heroID);
        PlayerPrefs.SetInt(heroID + "Yongyou", 1);
        PlayerPrefs.SetInt(heroID + "Xingji", 1);
        PlayerPrefs.SetInt(heroID + "Level", 1);
        print("已经保存好" + heroID + "的ID");
    }
}
