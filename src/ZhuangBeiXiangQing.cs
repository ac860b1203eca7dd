/*
 * Fills and shows a read-only detail panel for one piece of equipment, and hides it again when
 * closed. ZBXiangqing reads type, slot, stars, attribute kinds, attribute qualities and set bonus
 * text from the equipment id through ZhuangBei.zhuangbeiScript. It reads the upgrade level and
 * main attribute value through ShuXingDuQu, using the tawei and slot arguments instead of the id.
 * Star drawing is handed to ShangDianJieMian.shangdianJiemian.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class ZhuangBeiXiangQing : MonoBehaviour
{
    #region 变量常量
    /// <summary>
    /// Root of the detail panel; ZBXiangqing activates it and ZBXiangqingGuanbi deactivates it.
    /// </summary>
    public GameObject taweiZBXiangqing;//装备显示
    //装备信息显示
    public Image taweizbLeiXQImage; //他猋装备类型Image
    public Text taweiZBleiMingchengText;//他猋装备类型名称
    public Image taweizbWeizhiXQImage;//他猋装备位置Image
    public Image[] taweizbXingjiXQImages;//他猋装备星级Image
    public Text taweizbLevelXQText; //他猋装备等级text
    public Image[] taweiZBShuxingXQImages;//他猋装备属性Image
    public Text[] taweizbshuxingTexts;//他猋装备属性text
    public Text taweizbZhuzhiText;//他猋装备主属性数值text
    public Image[] taweizbXiaoPinImages;//他猋装备属性品质
    public Text taozhuangXiaoguoText;//套装效果text
    #endregion
    #region 装备显示函数
    //他猋装备类型，位置，主属性值,装备id
    public void ZBXiangqing(int tawei, int zbweizhi, int zbid)
    {
        print(78979);
        // The panel is activated before its contents are filled, so it becomes visible even if a
        // later lookup fails partway through.
        taweiZBXiangqing.SetActive(true);//显示装备
        //获取数据
        taweizbLeiXQImage.sprite = ZhuangBei.zhuangbeiScript.zbLeiFSprete[ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zbid)];
        ZhuangBei.zhuangbeiScript.ZBLeiMingchengText(taweiZBleiMingchengText, ZhuangBei.zhuangbeiScript.ZBLeiDuqu(zbid));
        taweizbWeizhiXQImage.sprite = ZhuangBei.zhuangbeiScript.zbWeiZhiSprite[ZhuangBei.zhuangbeiScript.ZBWeizhiDuqu(zbid)];
        // The star row is drawn by the shop screen's helper, which takes six separate images, so
        // taweizbXingjiXQImages needs at least six entries.
        ShangDianJieMian.shangdianJiemian.XingjiXiangQingImageXianshi(ZhuangBei.zhuangbeiScript.ZBxingjiDuqu(zbid), taweizbXingjiXQImages[0], taweizbXingjiXQImages[1], taweizbXingjiXQImages[2], taweizbXingjiXQImages[3], taweizbXingjiXQImages[4], taweizbXingjiXQImages[5]);
        // The level shown belongs to the tawei and slot arguments, not to zbid, and is prefixed
        // with "+", so a level of 5 displays as "+5".
        taweizbLevelXQText.text = "+" + ShuXingDuQu.shuxingduqu.TaweiZBLevelDuqu(tawei, zbweizhi);
        // Attribute kind codes are one-based here, so each code is reduced by one before indexing.
        // For example, code 1 selects zbShuXingsprite[0].
        taweiZBShuxingXQImages[0].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(zbid) - 1];
        taweiZBShuxingXQImages[1].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(zbid) - 1];
        taweiZBShuxingXQImages[2].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(zbid) - 1];
        taweiZBShuxingXQImages[3].sprite = ZhuangBei.zhuangbeiScript.zbShuXingsprite[ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(zbid) - 1];
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(taweizbshuxingTexts[0], ZhuangBei.zhuangbeiScript.ZBZhuLeiDuqu(zbid));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(taweizbshuxingTexts[1], ZhuangBei.zhuangbeiScript.ZBXiaoLei1Duqu(zbid));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(taweizbshuxingTexts[2], ZhuangBei.zhuangbeiScript.ZBXiaoLei2Duqu(zbid));
        ZhuangBei.zhuangbeiScript.ZBLeiZhuanText(taweizbshuxingTexts[3], ZhuangBei.zhuangbeiScript.ZBXiaoLei3Duqu(zbid));
        // The main value is computed from tawei, the hero read for that tawei, and the slot, so it
        // follows what is equipped there rather than zbid.
        taweizbZhuzhiText.text = "" + (ZhuangBei.zhuangbeiScript.ZBZhuShuxingDuqu(tawei, ShuXingDuQu.shuxingduqu.TaweiHeroDuqu(tawei), zbweizhi));
        // Quality values index zbxiaoPinSprete directly, without the one-based shift used for
        // attribute kinds.
        taweizbXiaoPinImages[0].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao1PinDuqu(zbid)];
        taweizbXiaoPinImages[1].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao2PinDuqu(zbid)];
        taweizbXiaoPinImages[2].sprite = ZhuangBei.zhuangbeiScript.zbxiaoPinSprete[ZhuangBei.zhuangbeiScript.ZBXiao3PinDuqu(zbid)];
        ZhuangBei.zhuangbeiScript.ZBTaoZhuangText(taozhuangXiaoguoText, zbid);
    }
    //点击空白关闭装备查看
    public void ZBXiangqingGuanbi()
    {
        taweiZBXiangqing.gameObject.SetActive(false);
    }
    #endregion
}
