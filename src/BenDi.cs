using UnityEngine;

public class BenDi
{
    /// <summary>
    /// 保存当前上阵英雄
    /// </summary>
    /// <param name="ShangZhenWeiZhi">上阵位置</param>
    /// <param name="heroID">英雄ID</param>
    public static void setShangzhen(string ShangZhenWeiZhi,string heroID) {
        // The lineup slot name is the key itself, so saving a hero to the same slot overwrites the
        // earlier one.
        PlayerPrefs.SetString(ShangZhenWeiZhi, heroID);
    }

}
