/*
 * Shows normal-level progress as a chapter map. It converts a saved overall level count into a
 * chapter index and a level within that chapter, shows only that chapter's root and marker set,
 * tints the scene material, and colours markers as passed, current or ahead. GuanQiaUI drives all
 * this and relies on Awake having filled the per-chapter marker counts that ZhuanhuaGuanText
 * walks. Update then pulses the current marker, while a coroutine sends staggered effects to every
 * marker. A static field exposes the instance to other code.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GuanQiaXianshi : MonoBehaviour
{
	/// <summary>
	/// guanqiaShuInts is not allocated here, so it must already hold at least seven entries. The
	/// grey, half-transparent tint stays until GuanQiaUI applies a chapter colour.
	/// </summary>
	public void Awake()
	{
		GuanQiaXianshi.guanqiaxianshi = this;
		this.guanqiaShuInts[0] = this.guanqia1.Length;
		this.guanqiaShuInts[1] = this.guanqia2.Length;
		this.guanqiaShuInts[2] = this.guanqia3.Length;
		this.guanqiaShuInts[3] = this.guanqia4.Length;
		this.guanqiaShuInts[4] = this.guanqia5.Length;
		this.guanqiaShuInts[5] = this.guanqia6.Length;
		this.guanqiaShuInts[6] = this.guanqia7.Length;
		this.changjingMater.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public void GuanQiaUI()
	{
		// ZhuanhuaGuanText runs before guanqiaShengduqu is read, because the concatenation is
		// evaluated left to right, so the label shows the freshly computed chapter and level, e.g.
		// "3-5".
		this.xianshiText.text = this.ZhuanhuaGuanText() + "-" + this.guanqiaShengduqu;
		this.xianshiXiaoText.text = this.xianshiText.text;
		// guanqiaduqu, just computed, indexes the map sprites and skybox materials, so each needs
		// seven entries.
		this.dituweiyiImage.sprite = this.dituSprites[this.guanqiaduqu];
		this.sky.material = this.tiankongMaterials[this.guanqiaduqu];
		MonoBehaviour.print(78798798);
		// ZhuanhuaGuanText keeps guanqiaduqu within 0–6. Each case picks that chapter's markers,
		// activates only its root among the seven in AllGuanqiaZong, sizes XX to one slot per
		// marker and sets the chapter tint.
		switch (this.guanqiaduqu)
		{
		case 0:
			this.jiluImage = this.guanqia1;
			for (int k = 0; k < 7; k++)
			{
				if (k == 0)
				{
					this.AllGuanqiaZong[k].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[k].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia1.Length];
			this.changjingMater.color = new Color(0.7169812f, 0.6602121f, 0.5580278f, 1f);
			break;
		case 1:
			this.jiluImage = this.guanqia2;
			for (int j = 0; j < 7; j++)
			{
				if (j == 1)
				{
					this.AllGuanqiaZong[j].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[j].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia2.Length];
			this.changjingMater.color = new Color(0.8705882f, 0.572549f, 0.4980392f, 1f);
			break;
		case 2:
			this.jiluImage = this.guanqia3;
			for (int i = 0; i < 7; i++)
			{
				if (i == 2)
				{
					this.AllGuanqiaZong[i].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[i].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia3.Length];
			this.changjingMater.color = new Color(0.8039216f, 0.8078431f, 0.9294118f, 1f);
			break;
		case 3:
			this.jiluImage = this.guanqia4;
			for (int l = 0; l < 7; l++)
			{
				if (l == 3)
				{
					this.AllGuanqiaZong[l].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[l].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia4.Length];
			this.changjingMater.color = new Color(1f, 0.7411765f, 0.4313726f, 1f);
			break;
		case 4:
			this.jiluImage = this.guanqia5;
			for (int m = 0; m < 7; m++)
			{
				if (m == 4)
				{
					this.AllGuanqiaZong[m].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[m].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia5.Length];
			this.changjingMater.color = new Color(0.9490196f, 0.6392157f, 0.4352941f, 1f);
			break;
		case 5:
			this.jiluImage = this.guanqia6;
			for (int n = 0; n < 7; n++)
			{
				if (n == 5)
				{
					this.AllGuanqiaZong[n].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[n].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia6.Length];
			this.changjingMater.color = new Color(1f, 0.7411765f, 0.4313726f, 1f);
			break;
		case 6:
			this.jiluImage = this.guanqia7;
			for (int index = 0; index < 7; index++)
			{
				if (index == 6)
				{
					this.AllGuanqiaZong[index].SetActive(true);
				}
				else
				{
					this.AllGuanqiaZong[index].SetActive(false);
				}
			}
			this.XX = new GameObject[this.guanqia7.Length];
			this.changjingMater.color = new Color(0.9294118f, 0.9294118f, 0.9294118f, 1f);
			break;
		}
		// guanqiaShengduqu is a 1-based position. With level 3, markers 0 and 1 turn red, marker 2
		// turns green and becomes Ijilu, and the rest turn white. With level 0 or less, no marker
		// turns green and Ijilu keeps its previous value.
		for (int point = 0; point < this.jiluImage.Length; point++)
		{
			if (point + 1 < this.guanqiaShengduqu)
			{
				this.jiluImage[point].color = Color.red;
				// Resets scale to 1, undoing any pulse Update applied while this marker was Ijilu.
				this.jiluImage[point].transform.localScale = new Vector3(1f, 1f, 1f);
			}
			else if (point + 1 == this.guanqiaShengduqu)
			{
				this.jiluImage[point].color = Color.green;
				this.Ijilu = point;
				// Places the small level badge 25 units above the current marker, in the same
				// anchored space.
				this.guanqiaXiaoImage.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(this.jiluImage[point].GetComponent<RectTransform>().anchoredPosition.x, this.jiluImage[point].GetComponent<RectTransform>().anchoredPosition.y + 25f);
			}
			else
			{
				this.jiluImage[point].color = Color.white;
			}
		}
		base.StartCoroutine(this.guanqiadianDonghua());
		this.GuanqiaShouYi();
	}

	/// <summary>
	/// Walks the chapters from index 0, subtracting each chapter's marker count until what remains
	/// fits. It returns the 1-based chapter number and leaves the chapter index in guanqiaduqu and
	/// the level in guanqiaShengduqu. With counts of 10 and a saved count of 25: 25 becomes 15,
	/// then 5, giving chapter 3, index 2, level 5. An exact fit stays put, so 10 gives chapter 1,
	/// level 10.
	/// </summary>
	public int ZhuanhuaGuanText()
	{
		int chapter = 0;
		this.guanqiaduqu = 0;
		int remaining = ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu();
		// guanqiaShengduqu is decremented in step with remaining, so the two end equal.
		this.guanqiaShengduqu = remaining;
		this.xunhuanBool = true;
		while (this.xunhuanBool)
		{
			switch (this.guanqiaduqu)
			{
			case 0:
				if (remaining <= this.guanqiaShuInts[0])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[0];
					this.guanqiaShengduqu -= this.guanqiaShuInts[0];
				}
				break;
			case 1:
				if (remaining <= this.guanqiaShuInts[1])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[1];
					this.guanqiaShengduqu -= this.guanqiaShuInts[1];
				}
				break;
			case 2:
				if (remaining <= this.guanqiaShuInts[2])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[2];
					this.guanqiaShengduqu -= this.guanqiaShuInts[2];
				}
				break;
			case 3:
				if (remaining <= this.guanqiaShuInts[3])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[3];
					this.guanqiaShengduqu -= this.guanqiaShuInts[3];
				}
				break;
			case 4:
				if (remaining <= this.guanqiaShuInts[4])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[4];
					this.guanqiaShengduqu -= this.guanqiaShuInts[4];
				}
				break;
			case 5:
				if (remaining <= this.guanqiaShuInts[5])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					this.guanqiaduqu++;
					chapter++;
					remaining -= this.guanqiaShuInts[5];
					this.guanqiaShengduqu -= this.guanqiaShuInts[5];
				}
				break;
			case 6:
				if (remaining <= this.guanqiaShuInts[6])
				{
					chapter++;
					this.xunhuanBool = false;
				}
				else
				{
					// Past the seventh chapter the index wraps to 0 while chapter keeps counting,
					// so later chapters reuse earlier visuals. If all seven total 70, a count of
					// 75 gives chapter 8, index 0, level 5.
					this.guanqiaduqu = 0;
					chapter++;
					remaining -= this.guanqiaShuInts[6];
					this.guanqiaShengduqu -= this.guanqiaShuInts[6];
				}
				break;
			}
		}
		return chapter;
	}

	/// <summary>
	/// Fills the three earnings labels with the ShuXingDuQu values for tiers 1 to 3. Each number is
	/// enlarged by a rich-text size tag and followed by a per-minute unit.
	/// </summary>
	public void GuanqiaShouYi()
	{
		this.shouyiText1.text = "<size=50>" + ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(1) + "</size>/分钟";
		this.shouyiText2.text = "<size=50>" + ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(2) + "</size>/分钟";
		this.shouyiText3.text = "<size=50>" + ShuXingDuQu.shuxingduqu.PutongGuanqiaChixuJiangliDuqu(3) + "</size>/分钟";
	}

	/// <summary>
	/// Pulses the current marker's scale between about 0.5 and 1.5, changing by one unit per
	/// second. It grows while fangdaDonghua is set, shrinks while it is clear, and the flag flips
	/// at each bound. Starting from x = 0 with the flag clear, the first frame dips below zero and
	/// sets the flag. jiluImage and Ijilu come from GuanQiaUI.
	/// </summary>
	public void Update()
	{
		if (this.x <= 1.5f && this.fangdaDonghua)
		{
			this.x += Time.deltaTime;
			this.y += Time.deltaTime;
			this.jiluImage[this.Ijilu].transform.localScale = new Vector2(this.x, this.y);
		}
		if (!this.fangdaDonghua)
		{
			this.x -= Time.deltaTime;
			this.y -= Time.deltaTime;
			this.jiluImage[this.Ijilu].transform.localScale = new Vector2(this.x, this.y);
		}
		if (this.x >= 1.5f)
		{
			this.fangdaDonghua = false;
			return;
		}
		if (this.x <= 0.5f)
		{
			this.fangdaDonghua = true;
		}
	}

	/// <summary>
	/// Resets the DiyiciTongguo preference to 0, then spawns one effect per marker every 0.1 s.
	/// Each effect is tweened with DOTween to its marker's anchored position in 0.3 s and destroyed
	/// after 1 s. XX matches jiluImage in length because GuanQiaUI sized it from the same chapter
	/// array.
	/// </summary>
	private IEnumerator guanqiadianDonghua()
	{
		PlayerPrefs.SetInt("DiyiciTongguo", 0);
		int i = 0;
		while (i < this.XX.Length)
		{
			// baoxiangDian's anchored position is passed as the spawn position. SetParent with
			// worldPositionStays false then keeps it as the local position under this object.
			this.XX[i] = UnityEngine.Object.Instantiate<GameObject>(this.texiaodian, this.baoxiangDian.GetComponent<RectTransform>().anchoredPosition, Quaternion.identity);
			this.XX[i].transform.SetParent(base.gameObject.transform, false);
			this.XX[i].GetComponent<RectTransform>().DOAnchorPos(this.jiluImage[i].GetComponent<RectTransform>().anchoredPosition, 0.3f, false);
			UnityEngine.Object.Destroy(this.XX[i], 1f);
			yield return new WaitForSeconds(0.1f);
			i++;
		}
		yield break;
	}

	/// <summary>
	/// After 1 s, removes the Image components of the first chapter's markers, one every 0.1 s. It
	/// then lowers the map image's alpha from 200/255 to 51/255 in 150 steps of at least 0.015 s
	/// each, about 2.25 s in all, before switching to map sprite 1.
	/// </summary>
	private IEnumerator tongguanDonghua()
	{
		yield return new WaitForSeconds(1f);
		int i = 0;
		while (i < this.guanqia1.Length)
		{
			UnityEngine.Object.Destroy(this.guanqia1[i]);
			yield return new WaitForSeconds(0.1f);
			i++;
		}
		i = 200;
		while (i > 50)
		{
			this.dituweiyiImage.color = new Color(255f, 255f, 255f, (float)i / 255f);
			MonoBehaviour.print(i);
			yield return new WaitForSeconds(0.015f);
			i--;
		}
		this.dituweiyiImage.sprite = this.dituSprites[1];
		this.dituweiyiImage.color = new Color(255f, 255f, 255f, 255f);
		yield break;
	}

	/// <summary>
	/// Assigned on every Awake, so it refers to the instance awakened last.
	/// </summary>
	public static GuanQiaXianshi guanqiaxianshi;

	public Material[] tiankongMaterials;

	public Skybox sky;

	public Sprite[] dituSprites;

	public Image dituweiyiImage;

	public bool bofangTongguan;

	public Material changjingMater;

	public GameObject[] ditudian;

	public int[] dituGuan;

	public GameObject texiaodian;

	public GameObject baoxiangDian;

	/// <summary>
	/// Effect objects spawned by guanqiadianDonghua, one slot per marker of the current chapter.
	/// </summary>
	public GameObject[] XX;

	/// <summary>
	/// Chapter index 0–6 from ZhuanhuaGuanText. It selects the map sprite, skybox, root and marker
	/// set.
	/// </summary>
	public int guanqiaduqu;

	/// <summary>
	/// Level within the current chapter, 1-based. It equals the saved count when that count is 0 or
	/// less.
	/// </summary>
	public int guanqiaShengduqu;

	public Text xianshiText;

	public Image guanqiaXiaoImage;

	public Text xianshiXiaoText;

	public Text shouyiText1;

	public Text shouyiText2;

	public Text shouyiText3;

	public bool fangdaDonghua;

	/// <summary>
	/// Index into jiluImage of the green marker that Update pulses.
	/// </summary>
	public int Ijilu;

	/// <summary>
	/// Pulse scale components. Both start at 0 and change together, so the scale stays uniform.
	/// </summary>
	private float x;

	private float y;

	/// <summary>
	/// Marker count per chapter, filled in Awake from the seven marker arrays.
	/// </summary>
	public int[] guanqiaShuInts;

	public GameObject[] AllGuanqiaZong;

	public Image[] guanqia1;

	public Image[] guanqia2;

	public Image[] guanqia3;

	public Image[] guanqia4;

	public Image[] guanqia5;

	public Image[] guanqia6;

	public Image[] guanqia7;

	public Image[] jiluImage;

	/// <summary>
	/// Loop flag for ZhuanhuaGuanText. It is set on entry and cleared once the remaining count fits
	/// a chapter.
	/// </summary>
	public bool xunhuanBool = true;
}
