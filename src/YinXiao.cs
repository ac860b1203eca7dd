/*
 * Plays sound effects through the AudioSource on the same object. YinxiaoBofang swaps in the
 * indexed clip and restarts playback, cutting off whatever was playing.
 */
using UnityEngine;

public class YinXiao : MonoBehaviour {
    //调用自身
    public static YinXiao yinxiaoScipts;

    //引擎们
    public AudioClip[] audioClipSss;

    //引擎操作
    public AudioSource audiosoux;

    //初始化
    public void Awake()
    {
        yinxiaoScipts = this;
        audiosoux = GetComponent<AudioSource>();
    }

    //引擎播放
    public void YinxiaoBofang(int i)
    {
        audiosoux.clip = audioClipSss[i];
        audiosoux.Play();
    }
}
