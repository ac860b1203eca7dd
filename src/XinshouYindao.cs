/*
 * Drives a step-by-step tutorial stored in PlayerPrefs. Each LiuCheng call reads the step in
 * XinshouBuZhou and, while OKYindao is 0, shows that step's mask through YindaoJianhua, which
 * stores step + 1 so the next call advances. Steps 2, 13 and 24 end a segment: they set OKYindao
 * to 1 and close the overlay, after which LiuCheng does nothing until OKYindao is 0 again.
 */
using UnityEngine;
using UnityEngine.UI;


public class XinshouYindao : MonoBehaviour
{
    public static XinshouYindao xinshoouyindaoScipts;

    //遮罩数组
    public GameObject[] zhezhao;
    //新手引导
    public GameObject xinshouyindao;
    public void Awake()
    {
        xinshoouyindaoScipts = this;
    }

    //引导流程
    public void LiuCheng()
    {
        

        //获取新手步骤
        int xinshouBuzhou = PlayerPrefs.GetInt("XinshouBuZhou");
        print(xinshouBuzhou);
        // xunhuan is always true here, so only OKYindao decides whether a step runs.
        bool xunhuan = true;

        //判断
        if (PlayerPrefs.GetInt("OKYindao") == 0 && xunhuan == true )
        {
            

            // Example: a stored step of 4 shows mask 4 and saves 5. A step of 26 or more, or below
            // 0, falls to default, so nothing is shown and the counter stays put.
            switch (xinshouBuzhou)
            {

                #region 战场指引1


                case 0:
                    YindaoJianhua(0);
                    break;

                case 1:
                    YindaoJianhua(1);
                    break;

                // The mask is switched on and then off in the same call, so the visible result is
                // a closed overlay with the counter already at 3.
                case 2:
                    YindaoJianhua(2);
                    PlayerPrefs.SetInt("OKYindao", 1);
                    QuanBuGuanbi();
                    break;
                #endregion

                #region 指引2
                case 3:
                    YindaoJianhua(3);
                    break;

                case 4:
                    YindaoJianhua(4);
                    break;

                case 5:
                    YindaoJianhua(5);
                    break;

                case 6:
                    YindaoJianhua(6);
                    break;

                case 7:
                    YindaoJianhua(7);
                    break;
                case 8:
                    YindaoJianhua(8);
                    break;
                case 9:
                    YindaoJianhua(9);
                    break;

                case 10:
                    // Steps 10 to 12 set a fixed id on JieMian and call its shangzhenScript before
                    // showing the mask.
                    JieMian.jiemian.dianjiTiaoZHeroID = 3010004;
                    JieMian.jiemian.shangzhenScript();
                    YindaoJianhua(10);
                    break;
                case 11:
                    JieMian.jiemian.dianjiTiaoZHeroID = 3010005;
                    JieMian.jiemian.shangzhenScript();
                    YindaoJianhua(11);
                    break;
                case 12:
                    JieMian.jiemian.dianjiTiaoZHeroID = 3010006;
                    JieMian.jiemian.shangzhenScript();
                    YindaoJianhua(12);
                    break;
                case 13:
                    YindaoJianhua(13);
                    PlayerPrefs.SetInt("OKYindao", 1);
                    QuanBuGuanbi();
                    break;
                #endregion

                #region 后续指引
                case 14:
                    YindaoJianhua(14);
                    break;

                case 15:
                    YindaoJianhua(15);
                    break;

                case 16:
                    YindaoJianhua(16);
                    break;

                case 17:
                    YindaoJianhua(17);
                    break;

                case 18:
                    YindaoJianhua(18);
                    break;
                case 19:
                    YindaoJianhua(19);
                    break;
                case 20:
                    YindaoJianhua(20);
                    break;

                case 21:
                    YindaoJianhua(21);
                    break;

                case 22:
                    YindaoJianhua(22);
                    break;

                case 23:
                    YindaoJianhua(23);
                    break;

                case 24:
                    YindaoJianhua(24);
                    PlayerPrefs.SetInt("OKYindao", 1);
                    QuanBuGuanbi();
                    break;

                // Step 25 is the last handled step; it saves 26, after which every later call
                // takes the default branch.
                case 25:
                    YindaoJianhua(25);
                    break;
                #endregion

                default:
                    break;
            }
        }


    }

    //引导遮罩
    public void YindaoJianhua(int buzhou)
    {
        xinshouyindao.SetActive(true);
        // Only the mask at index buzhou is active. A buzhou outside the array hides every mask but still
        // advances the step.
        for (int i = 0; i < zhezhao.Length; i++)
        {
            if (i == buzhou)
            {
                zhezhao[i].SetActive(true);
            }
            else
            {
                zhezhao[i].SetActive(false);
            }
        }

        // Because the step is saved here, any call to YindaoJianhua advances the tutorial, whether
        // or not LiuCheng made it.
        PlayerPrefs.SetInt("XinshouBuZhou", buzhou + 1);
    }

    public void QuanBuGuanbi()
    {
        // Hides the overlay root and every mask; it does not touch the stored step or OKYindao.
        xinshouyindao.SetActive(false);

        for (int i = 0; i < zhezhao.Length; i++)
        {
            zhezhao[i].SetActive(false);
        }
    }

}
