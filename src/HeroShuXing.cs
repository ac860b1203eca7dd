/*
 * Holds one hero's combat stats and drives its on-screen feedback: HP and shield sliders, text
 * popups through ShangHaiDongHua, and DOTween moves and scales for attacking, casting and being
 * hit. Start records the starting position, and every return tween goes back to that recorded
 * point. Tween durations and delays come from ZhanDou.zhandouScrips.zhandouSuduFlts entries 7 to
 * 11, so changing that array retimes all the motion. The slot number tawei is passed to each popup
 * and also picks the knock-back direction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class HeroShuXing : MonoBehaviour
{
    public GameObject shanghaixianshi;
    public GameObject canvas;
    public GameObject hudunGob;
    /// <summary>
    /// Slot index; values below 5 are knocked back toward +x, the others toward -x.
    /// </summary>
    public int tawei;
    public int heroid, pinzhi, xingji, zhiye;
    public float heroLevel, attak, attackMax, fangyu, fangyuMax, hp, hpmax, sudu, suduMax, baoji, baojishanghai, dikang, hudunHP;
    public float shanghaijiaCheng, jianshangjiacheng;
    public int ZhuangtaiHero;//0异常，1正常
    public int pugongID, pugongLevel;
    public float pugongxiaoguo;//根据英雄对应的“xx%敌军最前的单位”确定
    public int beidongID;
    public float beidongxiaoguo;
    public int beidongLevel;
    public int jinengID, jinengLevel;
    public float jinengsxiaoguo;//每回合开始时...，在相应回合刷新
    public float jinengssxiaoguo;//一关内全程
    public int jinengLengque;//每回合开始时...，在相应回合刷新

    public Slider Sliders;
    public Slider hudunSlider;
    public Text zhuangtaiXianShiText;
    public GameObject[] jinengWuti;
    //初始坐标旋转值
    public float xTransYuan;
    public float yTransYuan;
    public float zTransYuan;
    public float xTrans;
    public float yTrans;
    public float zTrans;
    public float xPos;
    public float yPos;
    public float zPos;
    public float xRote;
    public float yRote;
    public float zRote;
    public float xScaleYuan;
    public float yScaleYuan;
    public float zScaleYuan;
    public void Awake() {
    }
    // Start is called before the first frame update
    public void Start(){

        // The hero's position at Start is the home point for every return tween, so moving the
        // hero later without updating these values makes it slide back to the old spot.
        xTransYuan = this.gameObject.transform.position.x;
        yTransYuan = this.gameObject.transform.position.y;
        zTransYuan = this.gameObject.transform.position.z;
        // The scale baseline is fixed at 1 whatever the prefab's real scale is; the skill pulse
        // grows to 1.3 and returns to 1.
        xScaleYuan = 1.0f;
        yScaleYuan = 1.0f;
        zScaleYuan = 1.0f;
        // These are quaternion components, not Euler angles in degrees.
        xRote = this.gameObject.transform.rotation.x;
        yRote = this.gameObject.transform.rotation.y;
        zRote = this.gameObject.transform.rotation.z;
    }

    public void HPSlider() {
        // The fill is a 0 to 1 ratio, for example hp 30 of hpmax 120 gives 0.25; hpmax must not be
        // zero.
        Sliders.value = hp / hpmax;
    }

    public void HunDunSlider() {
        // The shield bar is measured against hpmax, so a shield of 60 on hpmax 120 fills half of
        // it. This method can hide the bar but never shows it again; only ZengJiaHunDun does that.
        hudunSlider.value = hudunHP / hpmax;
        if (hudunHP <= 0)
        {
            hudunSlider.gameObject.SetActive(false);
            hudunGob.SetActive(false);
        }
        else {
            hudunGob.SetActive(true);
        }
    }

    public void ZengJiaHunDun(float hudunzhi)
    {
        // The amount is added before the sign test. A negative value lowers the shield and hides
        // hudunGob but leaves the bar visible. The popup truncates, so 25.7 shows "护盾+25".
        hudunHP += hudunzhi;
        if(hudunzhi >= 0)
        {
            hudunSlider.gameObject.SetActive(true);
            hudunGob.SetActive(true);
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 0, "护盾+" + ((int)hudunzhi));
        }
        else
        {
            hudunGob.SetActive(false);
        }
    }

    public void ZengJiaShanghaiJiacheng(float shanghaijiachengflt)
    {
        // The bonus is a fraction: 0.15 shows "伤害+15%". Negative values are applied without a
        // popup.
        shanghaijiaCheng += shanghaijiachengflt;
        if (shanghaijiachengflt >= 0)
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 0, "伤害+" + ((int)(shanghaijiachengflt*100))+"%");
        }
    }

    public void Xiaoshi() {
        zhuangtaiXianShiText.gameObject.SetActive(false);
    }

    public void HuiFuHp(float huifuliang) {
        // Clamps to hpmax, but the popup gets the requested amount, not the real gain: at hp 90 of
        // 100, healing 30 sets hp to 100 and still passes 30.
        hp += huifuliang;
        if (hp>hpmax)
        {
            hp = hpmax;
        }
        Sliders.value = hp / hpmax;
        ShangHaiDongHua.shanghaidonghua.HuiFuXianshi(tawei, huifuliang);
    }

    public void GongjiZengjia(float gongjix) {
        // The sign selects popup style 1 for a loss and 0 for a gain; -12.8 shows "攻击-12". No
        // lower bound is applied to attak.
        if (gongjix < 0)
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 1, "攻击-" + ((int)(-gongjix)));
        }
        else {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 0, "攻击+" + ((int)gongjix));
        }
        attak += gongjix;
    }
    public void FangyuZengjia(float fangyux)
    {
        // The popup text is fixed and does not show the amount.
        if (fangyux < 0)
        {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 1, "防御减少");
        }
        else {
            ShangHaiDongHua.shanghaidonghua.ZhuangtaiXianshi(tawei, 0, "防御增加");
        }
        fangyu += fangyux;
    }

    /// <summary>
    /// Dashes to the target over zhandouSuduFlts[7], then returns. The return starts [7]+0.15 s
    /// after the dash, so the hero pauses 0.15 s at the target. If the target is inactive, neither
    /// the dash nor the return happens. All three zhiye branches move the hero the same way.
    /// </summary>
    public void PuGongDongHua(GameObject mubiao,int zhiye) {
        StartCoroutine(pugongdonghuaYanchi(mubiao, zhiye));
    }

    IEnumerator pugongdonghuaYanchi(GameObject mubiao, int zhiye) {
        // A zero wait still yields, so the dash starts on a later frame.
        yield return new WaitForSeconds(0);
        if (mubiao.activeInHierarchy)
        {
            if (zhiye == 0)
            {
                this.gameObject.transform.DOMove(mubiao.gameObject.transform.position, ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
                StartCoroutine(HuanYuanPugong());
            }
            else if (zhiye == 1)
            {
                this.gameObject.transform.DOMove(mubiao.gameObject.transform.position, ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
                StartCoroutine(HuanYuanPugong());
            }
            else
            {
                this.gameObject.transform.DOMove(mubiao.gameObject.transform.position, ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
                StartCoroutine(HuanYuanPugong());
            }
        }
    }

    IEnumerator HuanYuanPugong() {
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[7]+0.15f);
        // This test reads the zhiye field, not the argument passed to PuGongDongHua.
        if (zhiye == 0)
        {
            this.gameObject.transform.DOMove(new Vector3(xTransYuan, yTransYuan, zTransYuan), ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
        }
        else if (zhiye == 1)
        {
            this.gameObject.transform.DOMove(new Vector3(xTransYuan, yTransYuan, zTransYuan), ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
        }
        else
        {
            this.gameObject.transform.DOMove(new Vector3(xTransYuan, yTransYuan, zTransYuan), ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
        }
    }

    void HuanYuanPugong1()
    {
        this.gameObject.transform.DOMove(new Vector3(xTransYuan, yTransYuan, zTransYuan), 0.3f);
    }

    public void JiNengDonghua() {
        StartCoroutine(jinengdonghuaYanchi());
    }

    /// <summary>
    /// Grows to 1.3 over zhandouSuduFlts[7]. The shrink back to 1 starts 0.22 s after the grow
    /// starts, whatever [7] is.
    /// </summary>
    IEnumerator jinengdonghuaYanchi()
    {
        yield return new WaitForSeconds(0);
        this.gameObject.transform.DOScale(new Vector3(xScaleYuan + 0.3f, yScaleYuan + 0.3f, zScaleYuan + 0.3f), ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
        StartCoroutine(HuanYuanJiNeng1());
    }

    IEnumerator HuanYuanJiNeng1()
    {
        yield return new WaitForSeconds(0.22f);
        this.gameObject.transform.DOScale(new Vector3(xScaleYuan, yScaleYuan, zScaleYuan), ZhanDou.zhandouScrips.zhandouSuduFlts[7]);
    }

    void HuanYuanJiNeng2()
    {
    }

    public void Shouji() {
        StartCoroutine(YanchiShouji());
    }

    /// <summary>
    /// Hit reaction: after zhandouSuduFlts[8] the hero is knocked 1 unit along x and 0.3 along z,
    /// away from its side, over [9]. It returns home after a further [10], over [11]. Each step
    /// runs only while the object is active.
    /// </summary>
    IEnumerator YanchiShouji() {
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[8]);
        if (this.gameObject.activeInHierarchy)
        {
            if (tawei < 5)
            {
                this.gameObject.transform.DOMove(new Vector3(xTransYuan + 1f, yTransYuan, zTransYuan + 0.3f), ZhanDou.zhandouScrips.zhandouSuduFlts[9]);
            }
            else
            {
                this.gameObject.transform.DOMove(new Vector3(xTransYuan - 1f, yTransYuan, zTransYuan - 0.3f), ZhanDou.zhandouScrips.zhandouSuduFlts[9]);
            }
        }
        // Started even when the knock-back was skipped; HuanYuanShouji checks again whether the
        // object is active.
        StartCoroutine(HuanYuanShouji());
    }

    IEnumerator HuanYuanShouji()
    {
        yield return new WaitForSeconds(ZhanDou.zhandouScrips.zhandouSuduFlts[10]);
        if (this.gameObject.activeInHierarchy)
        {
            this.gameObject.transform.DOMove(new Vector3(xTransYuan, yTransYuan, zTransYuan), ZhanDou.zhandouScrips.zhandouSuduFlts[11]);
        }
    }
}
