/*
 * Pools projectiles and hit effects for combat. ChushiZidan builds 15 each of basic-attack
 * bullets, skill bullets and explosion effects, all inactive. The firing methods take the first
 * inactive entry, place it 1 unit above the shooter and tween it to 1 unit above the target in 0.3
 * s, then show an explosion at the target. An entry is free only while inactive, so something must
 * deactivate it before it can be used again. ChushiZidan must run before any shot, because it
 * fills the arrays those methods read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class ZiDan : MonoBehaviour
{
    public GameObject pugongZidan, jinengZidan;
    public GameObject[] pugongZiDans;
    public GameObject[] jiNengZiDans;
    public GameObject[] baozhaXiaoguo;
    public GameObject[] baozhaxiaoguozidans;
    public AudioSource audiosouPugong;
    public AudioClip[] audioClips;
    public GameObject deadBaozha;
    
    public void Start() {
        
    }

    public void ChushiZidan() {
        StartCoroutine(chushizidanYanchi());
    }

    IEnumerator chushizidanYanchi() {
        yield return new WaitForSeconds(0f);
        // Fixed at 15 per kind; when all 15 are active, a requested bullet or explosion is not
        // shown.
        pugongZiDans = new GameObject[15];
        jiNengZiDans = new GameObject[15];
        baozhaxiaoguozidans = new GameObject[15];

        for (int i = 0; i< pugongZiDans.Length; i++) {
            pugongZiDans[i] = Instantiate(pugongZidan, this.gameObject.transform.position, Quaternion.identity);
            ZhanDouChuShi1.zhandoushuchuScipts.LajiHuiShouqi(pugongZiDans[i]);


            jiNengZiDans[i] = Instantiate(jinengZidan, this.gameObject.transform.position, Quaternion.identity);
            ZhanDouChuShi1.zhandoushuchuScipts.LajiHuiShouqi(jiNengZiDans[i]);

            baozhaxiaoguozidans[i] = Instantiate(baozhaXiaoguo[0], this.gameObject.transform.position, Quaternion.identity);
            ZhanDouChuShi1.zhandoushuchuScipts.LajiHuiShouqi(baozhaxiaoguozidans[i]);
            pugongZiDans[i].SetActive(false);
            jiNengZiDans[i].SetActive(false);
            baozhaxiaoguozidans[i].SetActive(false);
        }
    }

    //释放方为发射攻击的一方，接收方为接受攻击的一方
    public void PuGongZidan(GameObject fashefang, GameObject jieshoufang, int cishu) {
        StartCoroutine(pugongzidanYanchi(fashefang, jieshoufang, cishu));
    }

    /// <summary>
    /// Every one of the cishu bullets launches in the same frame on the same path. After 0.3 s,
    /// clip 0 plays and one explosion appears, however large cishu is. A null target stops the
    /// search without using a slot.
    /// </summary>
    IEnumerator pugongzidanYanchi(GameObject fashefang, GameObject jieshoufang, int cishu) {
        yield return new WaitForSeconds(0f);
        for (int j = 0; j < cishu; j++)
        {
            for (int i = 0; i < pugongZiDans.Length; i++)
            {
                if (!pugongZiDans[i].gameObject.activeInHierarchy)
                {
                    if (jieshoufang != null)
                    {
                        pugongZiDans[i].transform.position = new Vector3(fashefang.transform.position.x, fashefang.transform.position.y + 1.0f, fashefang.transform.position.z);
                        pugongZiDans[i].SetActive(true);
                        pugongZiDans[i].transform.DOMove(new Vector3(jieshoufang.transform.position.x, jieshoufang.transform.position.y + 1.0f, jieshoufang.transform.position.z), 0.3f);
                    }
                    break;
                }
            }
        }
        yield return new WaitForSeconds(0.3f);

        
        audiosouPugong.clip = audioClips[0];
        audiosouPugong.Play();
        // Uses the target's position at impact time, so a moving target gets the effect where it
        // is now.
        for (int i = 0; i < baozhaxiaoguozidans.Length; i++)
        {
            if (!baozhaxiaoguozidans[i].gameObject.activeInHierarchy)
            {
                if (jieshoufang != null)
                {
                    baozhaxiaoguozidans[i].transform.position = new Vector3(jieshoufang.transform.position.x, jieshoufang.transform.position.y + 1.0f, jieshoufang.transform.position.z);
                    baozhaxiaoguozidans[i].SetActive(true);
                }
                break;
            }
        }
    }

    public void JiNengZidan(GameObject fashefang, GameObject jieshoufang, int cishu) {
        print(jieshoufang);
        // Fires only when both the shooter and the target are active at call time.
        if (fashefang.gameObject.activeInHierarchy && jieshoufang.gameObject.activeInHierarchy) {
            StartCoroutine(jinengzidanYanchi(0.2f, cishu, fashefang, jieshoufang));
        }
    }


    /// <summary>
    /// Clip 1 plays once at the start. Each hit then takes a 0.3 s flight plus a wait of time, so
    /// cishu 3 with time 0.2 lasts about 1.5 s. Both sides are checked again before each hit; once
    /// either is inactive, the remaining hits fire nothing but still wait.
    /// </summary>
    IEnumerator jinengzidanYanchi(float time, int cishu, GameObject fashefang, GameObject jieshoufang)
    {
        audiosouPugong.clip = audioClips[1];
        audiosouPugong.Play();
        print(fashefang.GetComponent<HeroShuXing>().heroid + "攻击次数为" + cishu);
        for (int j = 0; j < cishu; j++)
        {
            
            for (int i = 0; i < jiNengZiDans.Length; i++)
            {
                if (!jiNengZiDans[i].gameObject.activeInHierarchy)
                {
                    if (fashefang.gameObject.activeInHierarchy && jieshoufang.gameObject.activeInHierarchy)
                    {
                        jiNengZiDans[i].transform.position = new Vector3(fashefang.transform.position.x, fashefang.transform.position.y + 1.0f, fashefang.transform.position.z);
                        jiNengZiDans[i].SetActive(true);
                        jiNengZiDans[i].transform.DOMove(new Vector3(jieshoufang.transform.position.x, jieshoufang.transform.position.y + 1.0f, jieshoufang.transform.position.z), 0.3f);
                        yield return new WaitForSeconds(0.3f);
                        for (int w = 0; w < baozhaxiaoguozidans.Length; w++)
                        {
                            if (!baozhaxiaoguozidans[w].gameObject.activeInHierarchy)
                            {
                                baozhaxiaoguozidans[w].transform.position = new Vector3(jieshoufang.transform.position.x, jieshoufang.transform.position.y + 1.0f, jieshoufang.transform.position.z);
                                baozhaxiaoguozidans[w].SetActive(true);
                                break;
                            }
                        }
                    }
                    break;
                }
            }



            yield return new WaitForSeconds(time);
        }
    }

    /// <summary>
    /// The death effect is a new instance 0.8 units above this object, not taken from the pool, and
    /// it is destroyed after 1 s.
    /// </summary>
    public void DeadTexiao() {
        GameObject go = Instantiate(deadBaozha, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y + 0.8f, gameObject.transform.position.z), Quaternion.identity);
        Destroy(go,1.0f);
    }
}
