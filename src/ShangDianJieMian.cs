using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop screen (jiemianZong[10]): the two stock counts ("ShangchengjinbiCishu",
/// "ShangchengzuanshiCishu"), the countdown to the next refill, the currency icons other screens
/// borrow, and the star row used by the gear screens.
/// </summary>
public class ShangDianJieMian : MonoBehaviour
{
    public static ShangDianJieMian shangdianJiemian;

    //货币图标，下标 = 奖励代码 - 1（0经验 1金币 2钻石 3招募劵 4装备碎片）
    public Sprite[] AllHuobiSprites;

    public Text jinbiCishuText;
    public Text zuanshiCishuText;
    public Text shuaxinShijianText;

    //距离下次补货的时分秒，由ShiJian.ShangChengShijianChongxinHuoqu设定
    public int shiJiangdiInt;
    public int fenJiangdiInt;
    public int miaoJiangdiInt;

    public void Awake()
    {
        shangdianJiemian = this;
    }

    //打开商店界面
    public void JiemianKaiqi1()
    {
        CishuXianshi();
        shuaxinShijianText.text = shiJiangdiInt + ":" + fenJiangdiInt + ":" + miaoJiangdiInt + " 后刷新";
    }

    void CishuXianshi()
    {
        jinbiCishuText.text = PlayerPrefs.GetInt("ShangchengjinbiCishu") + "/6";
        zuanshiCishuText.text = PlayerPrefs.GetInt("ShangchengzuanshiCishu") + "/6";
    }

    public void XingjiXiangQingImageXianshi(int xingji, Image image1, Image image2, Image image3, Image image4, Image image5, Image image6)
    {
        JieMian.jiemian.TaWeiZBXingJiZhengli(new Image[] { image1, image2, image3, image4, image5, image6 }, xingji);
    }

    /// <summary>
    /// Starts the countdown. ShiJian calls this after each recount, so one chain runs at a time:
    /// the chain ends when it hands back to ShiJian.
    /// </summary>
    public void ShijianJianshaoxx()
    {
        CishuXianshi();
        StartCoroutine(shijianJianshao());
    }

    IEnumerator shijianJianshao()
    {
        yield return new WaitForSeconds(1);
        miaoJiangdiInt--;
        if (miaoJiangdiInt < 0)
        {
            miaoJiangdiInt = 59;
            fenJiangdiInt--;
        }
        if (fenJiangdiInt < 0)
        {
            fenJiangdiInt = 59;
            shiJiangdiInt--;
        }
        if (shiJiangdiInt >= 0)
        {
            shuaxinShijianText.text = shiJiangdiInt + ":" + fenJiangdiInt + ":" + miaoJiangdiInt + " 后刷新";
            StartCoroutine(shijianJianshao());
        }
        else
        {
            // Time is up: ShiJian refills the stock, sets the next countdown and calls
            // ShijianJianshaoxx again, which starts the next chain.
            ShiJian.shijian.ShangChengShijianChongxinHuoqu();
        }
    }
}
