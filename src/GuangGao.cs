using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Rewarded ads. The type is saved before the ad shows; the reward is given only when the ad
/// network reports the ad watched to the end. 0 doubles the idle chest, 3 upgrades the furnace.
/// </summary>
public class GuangGao : MonoBehaviour
{
    public static GuangGao guanggaoSripts;

    public void Awake()
    {
        guanggaoSripts = this;
    }

    public void ShowRewardAdX(int lei)
    {
        ShuXingDuQu.shuxingduqu.GuanggaoLeiXingBaocun(lei);
        RewardedAdNetwork.ShowRewardedAd(GuanggaoJieshu);
    }

    //广告播放结束
    void GuanggaoJieshu(bool wancheng)
    {
        if (!wancheng)
        {
            JieMian.jiemian.TiShiXianShi("广告未看完，无法获得奖励");
            return;
        }
        ShuXingDuQu.shuxingduqu.GuanggaoGuankanBaocun();
        switch (ShuXingDuQu.shuxingduqu.GuanggaoLeiXingDuqu())
        {
            case 0:
                JieMian.jiemian.shuangbeiJiangliBool = true;
                JieMian.jiemian.LingquBaoXiang();
                break;
            case 3:
                LianDanLu.liandanluScripts.shengXingBool = true;
                LianDanLu.liandanluScripts.QuedingTisheng();
                break;
        }
    }
}
