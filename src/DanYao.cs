/*
 * Loads saved pill entries from PlayerPrefs and shows each one in a UI slot. DanYaoBaoCun reads
 * the entry count under "danyaoZong". For each entry it copies the id, pattern type and attribute
 * into the public arrays, then calls DanYaoCangKuTuXiang to set that slot's Image sprite. Awake
 * publishes the instance through a static field, so callers need Awake to have run first.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class DanYao : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; if several instances exist, it holds the last one to wake.
    /// </summary>
    public static DanYao danyaoScirep;
    /// <summary>
    /// This array and the next two are filled from index 1, so each must be longer than the saved
    /// count (a count of 3 needs length 4).
    /// </summary>
    public int[] danyaoGezi;//这里将保存格子结界卡片的默认值
    public int[] danyaoGeziShuxing;//存储结界卡片的属性（金木水火土）
    public int[] danyaoLeixing;//储存结界图案1 2 3
    int danyaozong;//有多少种丹药
    int[] danyaoIDS;//储存当前丹药列表
    int danyaopinzhi;//储存丹药品质（几星）
    int danyaoshuxing;//储存丹药属性（金木水火土）
    /// <summary>
    /// Indexed from 0, so it needs at least as many slots as the saved count.
    /// </summary>
    public GameObject[] danyaoUIGezi;//储存几星结界卡
    public Text[] danyaoUIText;//显示具体数字等级
    public Sprite[] danyaoUILeixing;//三种结界图案
    public void Awake()
    {
        danyaoScirep = this;//丹药组件初始化
    }

    public void Start()
    {
    }

    public void DanYaoBaoCun(int danyaoxulie)
    {
        danyaozong = PlayerPrefs.GetInt("danyaoZong");//获取丹药总数

        // The argument is only a capacity, so the list starts empty.
        List<int> workList = new List<int>(danyaozong);//创建一个有多少种丹药的列表
        danyaoIDS = workList.ToArray();//没有丹药时为空列表

        for (int i = 0; i < PlayerPrefs.GetInt("danyaoZong"); i++)
        {
            workList.Add(PlayerPrefs.GetInt("danyao" + (i + 1)));//每次把丹药数据保存进去

            // The array is rebuilt on every pass so that danyaoIDS[i] exists for the print below.
            danyaoIDS = workList.ToArray();//最后在赋值给 丹药IDS

            // Keys are 1-based: pass i = 0 reads "danyao1".
            danyaoGezi[i + 1] = PlayerPrefs.GetInt("danyao" + (i + 1));//对应丹药编号及属性赋值个对应的集合
            danyaoLeixing[i + 1] = PlayerPrefs.GetInt("danyaoleixing" + (i + 1));
            danyaoGeziShuxing[i + 1] = PlayerPrefs.GetInt("danyaoshuxing" + (i + 1));
            DanYaoCangKuTuXiang(i);
            print(danyaoIDS[i]);
            print("丹药全部放出来了");
        }

        print(danyaoIDS.Length);
    }

    /// <summary>
    /// Takes a 0-based slot index and reads the 1-based keys.
    /// </summary>
    void DanYaoCangKuTuXiang(int i)
    {
        if (PlayerPrefs.GetInt("danyao" + (i + 1)) == 1)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;//不同类型需要不同的结界卡UI
            print("已经换成了1星的图片");

        }

        else if (PlayerPrefs.GetInt("danyao" + (i + 1)) == 2)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;
            print("已经换成了2星的图片");

        }

        else if (PlayerPrefs.GetInt("danyao" + (i + 1) ) == 3)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;
            print("已经换成了3星的图片");

        }

        else if (PlayerPrefs.GetInt("danyao" + (i + 1)) == 4)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;
            print("已经换成了4星的图片");

        }
        else if (PlayerPrefs.GetInt("danyao" + (i + 1)) == 5)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;
            print("已经换成了5星的图片");

        }
        else if (PlayerPrefs.GetInt("danyao" + (i + 1)) == 6)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = null;
            print("已经换成了6星的图片");

        }

        // This runs after the star check, so a pattern type of 1–3 sets the final sprite, taken
        // from danyaoUILeixing[type − 1].
        if (PlayerPrefs.GetInt("danyaoleixing" + (i + 1)) == 1)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = danyaoUILeixing[0];
            print("已经换成了第一种类型的结界卡");

        }
        else if (PlayerPrefs.GetInt("danyaoleixing" + (i + 1)) == 2)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = danyaoUILeixing[1];
            print("已经换成了第2种类型的结界卡");

        }
        else if (PlayerPrefs.GetInt("danyaoleixing" + (i + 1)) == 3)
        {
            danyaoUIGezi[i].GetComponent<Image>().sprite = danyaoUILeixing[2];
            print("已经换成了第3种类型的结界卡");

        }


    }
}
