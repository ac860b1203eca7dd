/*
 * Runs a weekly event panel with three selectable tracks of six milestones each, where progress is
 * how far a counter has grown since a start count saved at the last weekly reset. ZhouqiJisuan
 * compares the clock with a saved start stamp held by ShuXingDuQu and, for each full week that has
 * passed, clears the claim flags, saves fresh start counts and requirement tiers in PlayerPrefs
 * and moves the stamp on; it then splits the time left into shi, fen and miaoxxxxxx.
 * HuodongJiemianKiaiq opens the panel and starts a once-a-second countdown coroutine, and
 * GuanbiHuodong hides the panel and lets that coroutine end. Huodong1, Huodong2 and Huodong3 store
 * the chosen track in huodongjilu, fill the six reward rows through HuoDongJiangliGenghuan and
 * redraw progress through HuodongGengxin. Lingqu1 to Lingqu6 each pay one row of the chosen track,
 * and ZhuJieMianHuodongAnniuPanding lights a red dot when any unclaimed milestone of the three
 * tracks has been met.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps its lasting state in PlayerPrefs keys, not in fields, so the fields below are mostly
/// inspector-wired UI pieces plus the reward table that is rebuilt whenever a track is chosen.
/// </summary>
public class HuoDong : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake, so it points at the last instance to wake; other code reaches the panel
	/// through it.
	/// </summary>
	public static HuoDong huodongSprits;

	/// <summary>
	/// Set true when the panel opens and false when it closes; the countdown coroutine checks it at
	/// each tick and stops once it is false.
	/// </summary>
	private bool shijianjisuanBool;

	/// <summary>
	/// Counts the countdown chains started; only the newest one keeps ticking.
	/// </summary>
	private int jisuanLianInt;

	/// <summary>
	/// Milestone button states: index 0 while progress is below the requirement and unclaimed,
	/// index 1 once the requirement is met but unclaimed, index 2 once the row has been claimed.
	/// </summary>
	public Sprite[] anniuSprites;

	/// <summary>
	/// Tab looks: index 1 marks the selected track's tab and index 0 the other two.
	/// </summary>
	public Sprite[] anniuxuanxiangSprites;

	/// <summary>
	/// Selected track, 1 to 3, set by Huodong1, Huodong2 or Huodong3; it picks the reward table in
	/// HuoDongJiangliGenghuan and the counter Lingqu1 to Lingqu6 test. At 0 or any value above 3 no
	/// branch matches and a claim does nothing.
	/// </summary>
	public int huodongjilu;

	/// <summary>
	/// Three tab images; index 0 belongs to track 1, index 1 to track 2, index 2 to track 3.
	/// </summary>
	public Image[] huodonganniu;

	/// <summary>
	/// Shows the countdown as hours:minutes:seconds joined with no zero padding, so 5 h 7 min 3 s
	/// reads "5:7:3".
	/// </summary>
	public Text daojishiText;

	/// <summary>
	/// Hours left in the week; with fen and miaoxxxxxx below it is set by ZhouqiJisuan from the
	/// clock and then counted down one second per tick by shijianJisuan.
	/// </summary>
	public int shi;

	public int fen;

	public int miaoxxxxxx;

	/// <summary>
	/// Six row captions, one per milestone, rewritten with the progress and the requirement
	/// whenever a track is drawn.
	/// </summary>
	public Text[] huodongMiaoshuTexts;

	/// <summary>
	/// Six progress bars; each fillAmount is progress divided by that row's requirement, capped at
	/// 1.
	/// </summary>
	public Image[] huodongJinDuImages;

	/// <summary>
	/// Six claim buttons whose sprite is swapped between the three anniuSprites states.
	/// </summary>
	public Image[] huodongWanChengImages;

	/// <summary>
	/// Replaced in Awake by a fresh six-slot array, so any inspector values are dropped.
	/// HuodongGengxin loads whichever track it draws into these slots, so after drawing track 2 or
	/// 3 they hold that track's requirements.
	/// </summary>
	public int[] huodong1yaoqiuInts;

	public int[] huodong2yaoqiuInts;

	public int[] huodong3yaoqiuInts;

	public int[] huodong4yaoqiuInts;

	/// <summary>
	/// Reward kinds for row 1, one per slot. Lingqu pays kind 2 through JinBiBaoCun, 3 through
	/// LingShiBaoCun, 4 through ChouJiangJuanBaoCun and 5 through ZBSuiPianBaoCun; kind 0 matches
	/// no case and pays nothing. Kind n is drawn with AllHuobiSprites[n - 1].
	/// </summary>
	public int[] jiangliLeis;

	/// <summary>
	/// Row 1 icons, parallel by index to jiangliLeis.
	/// </summary>
	public Image[] jiangli1LeiImages;

	/// <summary>
	/// Row 1 labels, each written as "+" followed by the amount.
	/// </summary>
	public Text[] jiangli1Texts;

	/// <summary>
	/// Row 1 amounts, parallel by index to jiangliLeis; slot i pays jiangli1ShuInts[i] of kind
	/// jiangliLeis[i].
	/// </summary>
	public int[] jiangli1ShuInts;

	/// <summary>
	/// Row 2 uses the same layout as row 1: kinds, icons, labels and amounts sharing one slot
	/// index.
	/// </summary>
	public int[] jiangli2Leis;

	public Image[] jiangli2LeiImages;

	public Text[] jiangli2Texts;

	public int[] jiangli2ShuInts;

	/// <summary>
	/// Row 3 reward slots, same layout as row 1.
	/// </summary>
	public int[] jiangli3Leis;

	public Image[] jiangli3LeiImages;

	public Text[] jiangli3Texts;

	public int[] jiangli3ShuInts;

	/// <summary>
	/// Row 4 reward slots, same layout as row 1.
	/// </summary>
	public int[] jiangli4Leis;

	public Image[] jiangli4LeiImages;

	public Text[] jiangli4Texts;

	public int[] jiangli4ShuInts;

	/// <summary>
	/// Row 5 reward kinds; Lingqu5 reads this array for the kinds and jiangli5ShuInts for the
	/// amounts.
	/// </summary>
	public int[] jiang1i5Leis;

	public Image[] jiangli5LeiImages;

	public Text[] jiangli5Texts;

	public int[] jiangli5ShuInts;

	/// <summary>
	/// Row 6 reward slots, same layout as row 1, read by Lingqu6.
	/// </summary>
	public int[] jiangLi6Leis;

	public Image[] jiangli6LeiImages;

	public Text[] jiangli6Texts;

	public int[] jiangli6ShuInts;

	/// <summary>
	/// Six objects switched on together for tracks 1 and 2 and off together for track 3, the track
	/// that sets slot 3 of every row to kind 0.
	/// </summary>
	public GameObject[] jiangli4GOBs;

	/// <summary>
	/// Red dot whose GameObject ZhuJieMianHuodongAnniuPanding turns on or off.
	/// </summary>
	public Image hongdianImage;

	/// <summary>
	/// Result of the last red-dot check; cleared at the start of each check and set by any met,
	/// unclaimed milestone.
	/// </summary>
	public bool hongdianbool;

	/// <summary>
	/// Sets the static reference and allocates the requirement array; Unity runs Awake before
	/// Start, so the array exists before Start can call ZhouqiJisuan, which writes into it.
	/// </summary>
	public void Awake()
	{
		huodongSprits = this;
		// Six slots, matching requirement indices 0 to 5 used throughout the file.
		huodong1yaoqiuInts = new int[6];
	}

	/// <summary>
	/// Runs the weekly calculation only on a first launch; after that, the week is rechecked when
	/// the panel opens or the countdown runs out.
	/// </summary>
	public void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a save without this key takes this
		// branch; ZhouqiJisuan then writes 1, so later launches skip it.
		if (PlayerPrefs.GetInt("ChushiHuodong") == 0)
		{
			ZhouqiJisuan();
		}
	}

	/// <summary>
	/// Writes six rows of four reward slots for the track in huodongjilu; any other value leaves
	/// all rows as they were. Each slot gets a kind, an amount, an icon from ShangDianJieMian's
	/// AllHuobiSprites and a "+amount" label. Within a track, rows 1 and 2 are equal, rows 3 and 4
	/// are equal, and rows 5 and 6 grow from there. Must run after huodongjilu is set and before a
	/// claim, since Lingqu1 to Lingqu6 pay from these arrays.
	/// </summary>
	public void HuoDongJiangliGenghuan()
	{
		// Track 1 table: rows 1 and 2 pay 10000, 20, 1 and 3000; rows 3 and 4 pay 15000, 30, 2 and
		// 4500; row 5 pays 20000, 40, 2 and 6000; row 6 pays 30000, 60, 2 and 9000.
		if (huodongjilu == 1)
		{
			// Slot 0 of each row is kind 2, drawn with AllHuobiSprites[1]; here the label reads
			// "+10000".
			jiangliLeis[0] = 2;
			jiangli1ShuInts[0] = 10000;
			jiangli1LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli1Texts[0].text = "+" + jiangli1ShuInts[0];
			jiangliLeis[1] = 3;
			jiangli1ShuInts[1] = 20;
			jiangli1LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli1Texts[1].text = "+" + jiangli1ShuInts[1];
			jiangliLeis[2] = 4;
			jiangli1ShuInts[2] = 1;
			jiangli1LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli1Texts[2].text = "+" + jiangli1ShuInts[2];
			jiangliLeis[3] = 5;
			jiangli1ShuInts[3] = 3000;
			jiangli1LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli1Texts[3].text = "+" + jiangli1ShuInts[3];
			jiangli2Leis[0] = 2;
			jiangli2ShuInts[0] = 10000;
			jiangli2LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli2Texts[0].text = "+" + jiangli2ShuInts[0];
			jiangli2Leis[1] = 3;
			jiangli2ShuInts[1] = 20;
			jiangli2LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli2Texts[1].text = "+" + jiangli2ShuInts[1];
			jiangli2Leis[2] = 4;
			jiangli2ShuInts[2] = 1;
			jiangli2LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli2Texts[2].text = "+" + jiangli2ShuInts[2];
			jiangli2Leis[3] = 5;
			jiangli2ShuInts[3] = 3000;
			jiangli2LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli2Texts[3].text = "+" + jiangli2ShuInts[3];
			jiangli3Leis[0] = 2;
			jiangli3ShuInts[0] = 15000;
			jiangli3LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli3Texts[0].text = "+" + jiangli3ShuInts[0];
			jiangli3Leis[1] = 3;
			jiangli3ShuInts[1] = 30;
			jiangli3LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli3Texts[1].text = "+" + jiangli3ShuInts[1];
			jiangli3Leis[2] = 4;
			jiangli3ShuInts[2] = 2;
			jiangli3LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli3Texts[2].text = "+" + jiangli3ShuInts[2];
			jiangli3Leis[3] = 5;
			jiangli3ShuInts[3] = 4500;
			jiangli3LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli3Texts[3].text = "+" + jiangli3ShuInts[3];
			jiangli4Leis[0] = 2;
			jiangli4ShuInts[0] = 15000;
			jiangli4LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli4Texts[0].text = "+" + jiangli4ShuInts[0];
			jiangli4Leis[1] = 3;
			jiangli4ShuInts[1] = 30;
			jiangli4LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli4Texts[1].text = "+" + jiangli4ShuInts[1];
			jiangli4Leis[2] = 4;
			jiangli4ShuInts[2] = 2;
			jiangli4LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli4Texts[2].text = "+" + jiangli4ShuInts[2];
			jiangli4Leis[3] = 5;
			jiangli4ShuInts[3] = 4500;
			jiangli4LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli4Texts[3].text = "+" + jiangli4ShuInts[3];
			jiang1i5Leis[0] = 2;
			jiangli5ShuInts[0] = 20000;
			jiangli5LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli5Texts[0].text = "+" + jiangli5ShuInts[0];
			jiang1i5Leis[1] = 3;
			jiangli5ShuInts[1] = 40;
			jiangli5LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli5Texts[1].text = "+" + jiangli5ShuInts[1];
			jiang1i5Leis[2] = 4;
			jiangli5ShuInts[2] = 2;
			jiangli5LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli5Texts[2].text = "+" + jiangli5ShuInts[2];
			jiang1i5Leis[3] = 5;
			jiangli5ShuInts[3] = 6000;
			jiangli5LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli5Texts[3].text = "+" + jiangli5ShuInts[3];
			jiangLi6Leis[0] = 2;
			jiangli6ShuInts[0] = 30000;
			jiangli6LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli6Texts[0].text = "+" + jiangli6ShuInts[0];
			jiangLi6Leis[1] = 3;
			jiangli6ShuInts[1] = 60;
			jiangli6LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli6Texts[1].text = "+" + jiangli6ShuInts[1];
			jiangLi6Leis[2] = 4;
			jiangli6ShuInts[2] = 2;
			jiangli6LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli6Texts[2].text = "+" + jiangli6ShuInts[2];
			jiangLi6Leis[3] = 5;
			jiangli6ShuInts[3] = 9000;
			jiangli6LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli6Texts[3].text = "+" + jiangli6ShuInts[3];
			// Track 1 fills all four slots of every row, so all six jiangli4GOBs are shown.
			jiangli4GOBs[0].SetActive(true);
			jiangli4GOBs[1].SetActive(true);
			jiangli4GOBs[2].SetActive(true);
			jiangli4GOBs[3].SetActive(true);
			jiangli4GOBs[4].SetActive(true);
			jiangli4GOBs[5].SetActive(true);
		}
		else if (huodongjilu == 2)
		{
			// Track 2 table: same first two slots as track 1, but its fourth slot is two thirds of
			// track 1's (2000, 3000, 4000, 6000 down the rows) and its third slot is 1 in every
			// row.
			jiangliLeis[0] = 2;
			jiangli1ShuInts[0] = 10000;
			jiangli1LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli1Texts[0].text = "+" + jiangli1ShuInts[0];
			jiangliLeis[1] = 3;
			jiangli1ShuInts[1] = 20;
			jiangli1LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli1Texts[1].text = "+" + jiangli1ShuInts[1];
			jiangliLeis[2] = 4;
			jiangli1ShuInts[2] = 1;
			jiangli1LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli1Texts[2].text = "+" + jiangli1ShuInts[2];
			jiangliLeis[3] = 5;
			// 2000 here against 3000 in track 1 for the same slot.
			jiangli1ShuInts[3] = 2000;
			jiangli1LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli1Texts[3].text = "+" + jiangli1ShuInts[3];
			jiangli2Leis[0] = 2;
			jiangli2ShuInts[0] = 10000;
			jiangli2LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli2Texts[0].text = "+" + jiangli2ShuInts[0];
			jiangli2Leis[1] = 3;
			jiangli2ShuInts[1] = 20;
			jiangli2LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli2Texts[1].text = "+" + jiangli2ShuInts[1];
			jiangli2Leis[2] = 4;
			jiangli2ShuInts[2] = 1;
			jiangli2LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli2Texts[2].text = "+" + jiangli2ShuInts[2];
			jiangli2Leis[3] = 5;
			jiangli2ShuInts[3] = 2000;
			jiangli2LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli2Texts[3].text = "+" + jiangli2ShuInts[3];
			jiangli3Leis[0] = 2;
			jiangli3ShuInts[0] = 15000;
			jiangli3LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli3Texts[0].text = "+" + jiangli3ShuInts[0];
			jiangli3Leis[1] = 3;
			jiangli3ShuInts[1] = 30;
			jiangli3LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli3Texts[1].text = "+" + jiangli3ShuInts[1];
			jiangli3Leis[2] = 4;
			// 1 here against 2 in track 1 for row 3.
			jiangli3ShuInts[2] = 1;
			jiangli3LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli3Texts[2].text = "+" + jiangli3ShuInts[2];
			jiangli3Leis[3] = 5;
			jiangli3ShuInts[3] = 3000;
			jiangli3LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli3Texts[3].text = "+" + jiangli3ShuInts[3];
			jiangli4Leis[0] = 2;
			jiangli4ShuInts[0] = 15000;
			jiangli4LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli4Texts[0].text = "+" + jiangli4ShuInts[0];
			jiangli4Leis[1] = 3;
			jiangli4ShuInts[1] = 30;
			jiangli4LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli4Texts[1].text = "+" + jiangli4ShuInts[1];
			jiangli4Leis[2] = 4;
			jiangli4ShuInts[2] = 1;
			jiangli4LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli4Texts[2].text = "+" + jiangli4ShuInts[2];
			jiangli4Leis[3] = 5;
			jiangli4ShuInts[3] = 3000;
			jiangli4LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli4Texts[3].text = "+" + jiangli4ShuInts[3];
			jiang1i5Leis[0] = 2;
			jiangli5ShuInts[0] = 20000;
			jiangli5LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli5Texts[0].text = "+" + jiangli5ShuInts[0];
			jiang1i5Leis[1] = 3;
			jiangli5ShuInts[1] = 40;
			jiangli5LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli5Texts[1].text = "+" + jiangli5ShuInts[1];
			jiang1i5Leis[2] = 4;
			jiangli5ShuInts[2] = 1;
			jiangli5LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli5Texts[2].text = "+" + jiangli5ShuInts[2];
			jiang1i5Leis[3] = 5;
			jiangli5ShuInts[3] = 4000;
			jiangli5LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli5Texts[3].text = "+" + jiangli5ShuInts[3];
			jiangLi6Leis[0] = 2;
			jiangli6ShuInts[0] = 30000;
			jiangli6LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli6Texts[0].text = "+" + jiangli6ShuInts[0];
			jiangLi6Leis[1] = 3;
			jiangli6ShuInts[1] = 60;
			jiangli6LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli6Texts[1].text = "+" + jiangli6ShuInts[1];
			jiangLi6Leis[2] = 4;
			jiangli6ShuInts[2] = 1;
			jiangli6LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli6Texts[2].text = "+" + jiangli6ShuInts[2];
			jiangLi6Leis[3] = 5;
			jiangli6ShuInts[3] = 6000;
			jiangli6LeiImages[3].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[4];
			jiangli6Texts[3].text = "+" + jiangli6ShuInts[3];
			// Track 2 also fills the fourth slot, so the six objects stay shown.
			jiangli4GOBs[0].SetActive(true);
			jiangli4GOBs[1].SetActive(true);
			jiangli4GOBs[2].SetActive(true);
			jiangli4GOBs[3].SetActive(true);
			jiangli4GOBs[4].SetActive(true);
			jiangli4GOBs[5].SetActive(true);
		}
		else if (huodongjilu == 3)
		{
			// Track 3 table: only three slots pay, with amounts 12600, 12600, 18900, 18900, 25200
			// and 37800 in slot 0, 20 to 60 in slot 1 and 1 in slot 2.
			jiangliLeis[0] = 2;
			jiangli1ShuInts[0] = 12600;
			jiangli1LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli1Texts[0].text = "+" + jiangli1ShuInts[0];
			jiangliLeis[1] = 3;
			jiangli1ShuInts[1] = 20;
			jiangli1LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli1Texts[1].text = "+" + jiangli1ShuInts[1];
			jiangliLeis[2] = 4;
			jiangli1ShuInts[2] = 1;
			jiangli1LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli1Texts[2].text = "+" + jiangli1ShuInts[2];
			// Kind 0 and amount 0 in the fourth slot make the Lingqu loops pay nothing for it and
			// hand 0, 0 to HuobiHuodeD. Its icon and label are not rewritten here and keep what
			// the last track drew.
			jiangliLeis[3] = 0;
			jiangli1ShuInts[3] = 0;
			jiangli2Leis[0] = 2;
			jiangli2ShuInts[0] = 12600;
			jiangli2LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli2Texts[0].text = "+" + jiangli2ShuInts[0];
			jiangli2Leis[1] = 3;
			jiangli2ShuInts[1] = 20;
			jiangli2LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli2Texts[1].text = "+" + jiangli2ShuInts[1];
			jiangli2Leis[2] = 4;
			jiangli2ShuInts[2] = 1;
			jiangli2LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli2Texts[2].text = "+" + jiangli2ShuInts[2];
			jiangli2Leis[3] = 0;
			jiangli2ShuInts[3] = 0;
			jiangli3Leis[0] = 2;
			jiangli3ShuInts[0] = 18900;
			jiangli3LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli3Texts[0].text = "+" + jiangli3ShuInts[0];
			jiangli3Leis[1] = 3;
			jiangli3ShuInts[1] = 30;
			jiangli3LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli3Texts[1].text = "+" + jiangli3ShuInts[1];
			jiangli3Leis[2] = 4;
			jiangli3ShuInts[2] = 1;
			jiangli3LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli3Texts[2].text = "+" + jiangli3ShuInts[2];
			jiangli3Leis[3] = 0;
			jiangli3ShuInts[3] = 0;
			jiangli4Leis[0] = 2;
			jiangli4ShuInts[0] = 18900;
			jiangli4LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli4Texts[0].text = "+" + jiangli4ShuInts[0];
			jiangli4Leis[1] = 3;
			jiangli4ShuInts[1] = 30;
			jiangli4LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli4Texts[1].text = "+" + jiangli4ShuInts[1];
			jiangli4Leis[2] = 4;
			jiangli4ShuInts[2] = 1;
			jiangli4LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli4Texts[2].text = "+" + jiangli4ShuInts[2];
			jiangli4Leis[3] = 0;
			jiangli4ShuInts[3] = 0;
			jiang1i5Leis[0] = 2;
			jiangli5ShuInts[0] = 25200;
			jiangli5LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli5Texts[0].text = "+" + jiangli5ShuInts[0];
			jiang1i5Leis[1] = 3;
			jiangli5ShuInts[1] = 40;
			jiangli5LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli5Texts[1].text = "+" + jiangli5ShuInts[1];
			jiang1i5Leis[2] = 4;
			jiangli5ShuInts[2] = 1;
			jiangli5LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli5Texts[2].text = "+" + jiangli5ShuInts[2];
			jiang1i5Leis[3] = 0;
			jiangli5ShuInts[3] = 0;
			jiangLi6Leis[0] = 2;
			jiangli6ShuInts[0] = 37800;
			jiangli6LeiImages[0].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[1];
			jiangli6Texts[0].text = "+" + jiangli6ShuInts[0];
			jiangLi6Leis[1] = 3;
			jiangli6ShuInts[1] = 60;
			jiangli6LeiImages[1].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[2];
			jiangli6Texts[1].text = "+" + jiangli6ShuInts[1];
			jiangLi6Leis[2] = 4;
			jiangli6ShuInts[2] = 1;
			jiangli6LeiImages[2].sprite = ShangDianJieMian.shangdianJiemian.AllHuobiSprites[3];
			jiangli6Texts[2].text = "+" + jiangli6ShuInts[2];
			jiangLi6Leis[3] = 0;
			jiangli6ShuInts[3] = 0;
			// With every fourth slot emptied, the six objects are hidden instead of redrawing
			// their icon and label.
			jiangli4GOBs[0].SetActive(false);
			jiangli4GOBs[1].SetActive(false);
			jiangli4GOBs[2].SetActive(false);
			jiangli4GOBs[3].SetActive(false);
			jiangli4GOBs[4].SetActive(false);
			jiangli4GOBs[5].SetActive(false);
		}
	}

	/// <summary>
	/// Tests all eighteen milestones of tracks 1 to 3, whatever track is selected, and shows the
	/// red dot if any one is met and still unclaimed. It reads only PlayerPrefs and the counters
	/// from ShuXingDuQu, so it can run while the panel is closed.
	/// </summary>
	public void ZhuJieMianHuodongAnniuPanding()
	{
		// Starts from false so the dot goes out once every met milestone has been claimed.
		hongdianbool = false;
		// Track 1 progress is the current PutongGuanqiaDuqu count minus the count saved at the
		// last weekly reset; a counter of 57 with a saved 50 gives 7.
		int jindu = ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu");
		// Integer division: jindu / req >= 1 holds exactly when jindu >= req, for a positive req. For
		// example, 7 / 5 = 1 passes and 4 / 5 = 0 fails. The requirement keys are written by
		// ZhouqiJisuan, which must have run before this is called.
		if (PlayerPrefs.GetInt("Huodong1LingquShu1") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu0") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong1LingquShu2") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu1") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong1LingquShu3") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu2") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong1LingquShu4") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu3") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong1LingquShu5") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu4") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong1LingquShu6") == 0 && jindu / PlayerPrefs.GetInt("Huodong1Yaoqiu5") >= 1)
		{
			hongdianbool = true;
		}
		// Track 2 progress reads the ZhaoMuCiShuZong key directly instead of going through
		// ShuXingDuQu, then subtracts its own saved start count.
		jindu = PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu");
		if (PlayerPrefs.GetInt("Huodong2LingquShu1") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu0") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong2LingquShu2") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu1") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong2LingquShu3") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu2") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong2LingquShu4") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu3") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong2LingquShu5") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu4") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong2LingquShu6") == 0 && jindu / PlayerPrefs.GetInt("Huodong2Yaoqiu5") >= 1)
		{
			hongdianbool = true;
		}
		// Track 3 progress comes from GuanggaoGuankanDuqu minus its saved start count.
		jindu = ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu");
		if (PlayerPrefs.GetInt("Huodong3LingquShu1") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu0") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong3LingquShu2") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu1") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong3LingquShu3") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu2") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong3LingquShu4") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu3") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong3LingquShu5") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu4") >= 1)
		{
			hongdianbool = true;
		}
		if (PlayerPrefs.GetInt("Huodong3LingquShu6") == 0 && jindu / PlayerPrefs.GetInt("Huodong3Yaoqiu5") >= 1)
		{
			hongdianbool = true;
		}
		// A single met, unclaimed milestone in any track is enough to show the dot.
		if (hongdianbool)
		{
			hongdianImage.gameObject.SetActive(true);
		}
		else
		{
			hongdianImage.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Opening the panel rechecks the week first, so a reset that came due while the panel was
	/// closed takes effect before drawing. Each call starts a new coroutine chain, which stops the
	/// one running before.
	/// </summary>
	public void HuodongJiemianKiaiq()
	{
		ZhouqiJisuan();
		shijianjisuanBool = true;
		// Tokens rise by one per opening: the first opening runs chain 1, the second runs chain 2,
		// and chain 1 sees 1 against 2 at its next tick and stops without rescheduling.
		jisuanLianInt++;
		StartCoroutine(shijianJisuan(jisuanLianInt));
	}

	/// <summary>
	/// Computes how far the current week has run from the saved start stamp, performs one reset
	/// pass per full week that has passed, then turns the time left into shi, fen and miaoxxxxxx.
	/// It always finishes by calling Huodong1, so each call also selects track 1 and redraws the
	/// panel. It is called from Start, from HuodongJiemianKiaiq and from the countdown when the
	/// hours run out.
	/// </summary>
	public void ZhouqiJisuan()
	{
		DateTime now = DateTime.Now;
		// Rebuilds the start stamp from six stored parts read through ShuXingDuQu. The DateTime
		// constructor throws if any part is out of range, for example a month of 0, so the stored
		// parts must form a valid date.
		DateTime dateTime = new DateTime(ShuXingDuQu.shuxingduqu.NianHuodongShijianDuqu(), ShuXingDuQu.shuxingduqu.YueHuodongShijianDuqu(), ShuXingDuQu.shuxingduqu.RIHuodongShijianDuqu(), ShuXingDuQu.shuxingduqu.ShiHuodongShijianDuqu(), ShuXingDuQu.shuxingduqu.FenHuodongShijianDuqu(), ShuXingDuQu.shuxingduqu.MiaoHuodongShijianDuqu());
		// Both values are local time, so the difference is the elapsed time since the week
		// started.
		TimeSpan timeSpan = now - dateTime;
		print(dateTime);
		// Total whole seconds from the span's parts, with milliseconds dropped: 1 day 2 h 3 min 4
		// s gives 86400 + 7200 + 180 + 4 = 93784. If the clock reads earlier than the stamp, every
		// part is negative and so is the total.
		int miaoShu = timeSpan.Days * 24 * 60 * 60 + timeSpan.Hours * 60 * 60 + timeSpan.Minutes * 60 + timeSpan.Seconds;
		// Cleared before the split below, because fen and shi are built by counting up from zero.
		shi = 0;
		fen = 0;
		miaoxxxxxx = 0;
		print("现在现在现在现在现在现在现在的剩余秒数为" + miaoShu);
		// On the first ever run a full week is added so the loop below makes at least one pass and
		// writes every key, even when the stored stamp equals now. The flag is set before the
		// loop, so later calls skip this.
		if (PlayerPrefs.GetInt("ChushiHuodong") == 0)
		{
			miaoShu += 604800;
			PlayerPrefs.SetInt("ChushiHuodong", 1);
		}
		print("现在现在现在现在现在现在现在的剩余秒数为" + miaoShu);
		// One pass per whole week elapsed. Each pass writes the same values, except that the start
		// stamp moves on by a week, and takes a week off miaoShu. For example, miaoShu = 1300000 gives two
		// passes and leaves 90400.
		while (miaoShu >= 604800)
		{
			// Lingqu1 to Lingqu6 return at once unless this key is 0, and HuodongGengxin draws
			// track 1 only when it is 0.
			PlayerPrefs.SetInt("HuodongZhouqi", 0);
			PlayerPrefs.SetInt("Huodong1WanchengShu", 0);
			PlayerPrefs.SetInt("Huodong2WanchengShu", 0);
			PlayerPrefs.SetInt("Huodong3WanchengShu", 0);
			PlayerPrefs.SetInt("Huodong4WanchengShu", 0);
			// Start counts take the counters as they are now, so progress for the new week begins
			// at 0. Every pass writes the same current values, so several passes in one call leave
			// the same result as one.
			PlayerPrefs.SetInt("Huodong1KaishiJiluShu", ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu());
			PlayerPrefs.SetInt("Huodong2KaishiJiluShu", PlayerPrefs.GetInt("ZhaoMuCiShuZong"));
			PlayerPrefs.SetInt("Huodong3KaishiJiluShu", ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu());
			PlayerPrefs.SetInt("Huodong4KaishiJiluShu", 0);
			// Claim flags for all six rows of each track go back to 0, so each milestone can be
			// claimed once more this week.
			PlayerPrefs.SetInt("Huodong1LingquShu1", 0);
			PlayerPrefs.SetInt("Huodong1LingquShu2", 0);
			PlayerPrefs.SetInt("Huodong1LingquShu3", 0);
			PlayerPrefs.SetInt("Huodong1LingquShu4", 0);
			PlayerPrefs.SetInt("Huodong1LingquShu5", 0);
			PlayerPrefs.SetInt("Huodong1LingquShu6", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu1", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu2", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu3", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu4", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu5", 0);
			PlayerPrefs.SetInt("Huodong2LingquShu6", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu1", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu2", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu3", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu4", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu5", 0);
			PlayerPrefs.SetInt("Huodong3LingquShu6", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu1", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu2", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu3", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu4", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu5", 0);
			PlayerPrefs.SetInt("Huodong4LingquShu6", 0);
			// Track 1 targets depend on the PutongGuanqiaDuqu count at reset time: at most 100, at
			// most 300, at most 500, or above, with smaller targets for higher counts. A count of
			// 250 takes the second tier: 5, 10, 20, 30, 40 and 60.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 100)
			{
				PlayerPrefs.SetInt("Huodong1Yaoqiu0", 5);
				PlayerPrefs.SetInt("Huodong1Yaoqiu1", 15);
				PlayerPrefs.SetInt("Huodong1Yaoqiu2", 30);
				PlayerPrefs.SetInt("Huodong1Yaoqiu3", 50);
				PlayerPrefs.SetInt("Huodong1Yaoqiu4", 70);
				PlayerPrefs.SetInt("Huodong1Yaoqiu5", 100);
				// The fresh targets are also kept in huodong1yaoqiuInts; HuodongGengxin reloads
				// them from PlayerPrefs before drawing anyway.
				huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong1Yaoqiu0");
				huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong1Yaoqiu1");
				huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong1Yaoqiu2");
				huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong1Yaoqiu3");
				huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong1Yaoqiu4");
				huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong1Yaoqiu5");
			}
			else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 300)
			{
				PlayerPrefs.SetInt("Huodong1Yaoqiu0", 5);
				PlayerPrefs.SetInt("Huodong1Yaoqiu1", 10);
				PlayerPrefs.SetInt("Huodong1Yaoqiu2", 20);
				PlayerPrefs.SetInt("Huodong1Yaoqiu3", 30);
				PlayerPrefs.SetInt("Huodong1Yaoqiu4", 40);
				PlayerPrefs.SetInt("Huodong1Yaoqiu5", 60);
				// This tier sets the same six numbers in the array directly rather than reading
				// them back.
				huodong1yaoqiuInts[0] = 5;
				huodong1yaoqiuInts[1] = 10;
				huodong1yaoqiuInts[2] = 20;
				huodong1yaoqiuInts[3] = 30;
				huodong1yaoqiuInts[4] = 40;
				huodong1yaoqiuInts[5] = 60;
			}
			else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 500)
			{
				PlayerPrefs.SetInt("Huodong1Yaoqiu0", 3);
				PlayerPrefs.SetInt("Huodong1Yaoqiu1", 6);
				PlayerPrefs.SetInt("Huodong1Yaoqiu2", 10);
				PlayerPrefs.SetInt("Huodong1Yaoqiu3", 15);
				PlayerPrefs.SetInt("Huodong1Yaoqiu4", 25);
				PlayerPrefs.SetInt("Huodong1Yaoqiu5", 40);
				huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong1Yaoqiu0");
				huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong1Yaoqiu1");
				huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong1Yaoqiu2");
				huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong1Yaoqiu3");
				huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong1Yaoqiu4");
				huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong1Yaoqiu5");
			}
			else
			{
				PlayerPrefs.SetInt("Huodong1Yaoqiu0", 2);
				PlayerPrefs.SetInt("Huodong1Yaoqiu1", 5);
				PlayerPrefs.SetInt("Huodong1Yaoqiu2", 8);
				PlayerPrefs.SetInt("Huodong1Yaoqiu3", 10);
				PlayerPrefs.SetInt("Huodong1Yaoqiu4", 15);
				PlayerPrefs.SetInt("Huodong1Yaoqiu5", 20);
				huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong1Yaoqiu0");
				huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong1Yaoqiu1");
				huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong1Yaoqiu2");
				huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong1Yaoqiu3");
				huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong1Yaoqiu4");
				huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong1Yaoqiu5");
			}
			// Track 2 and track 3 targets are fixed and do not depend on any counter.
			PlayerPrefs.SetInt("Huodong2Yaoqiu0", 15);
			PlayerPrefs.SetInt("Huodong2Yaoqiu1", 25);
			PlayerPrefs.SetInt("Huodong2Yaoqiu2", 35);
			PlayerPrefs.SetInt("Huodong2Yaoqiu3", 50);
			PlayerPrefs.SetInt("Huodong2Yaoqiu4", 65);
			PlayerPrefs.SetInt("Huodong2Yaoqiu5", 80);
			PlayerPrefs.SetInt("Huodong3Yaoqiu0", 3);
			PlayerPrefs.SetInt("Huodong3Yaoqiu1", 6);
			PlayerPrefs.SetInt("Huodong3Yaoqiu2", 10);
			PlayerPrefs.SetInt("Huodong3Yaoqiu3", 15);
			PlayerPrefs.SetInt("Huodong3Yaoqiu4", 22);
			PlayerPrefs.SetInt("Huodong3Yaoqiu5", 30);
			// The new week starts where the old week ended, the leftover before now, so the next
			// check and the countdown below both measure from the same start.
			DateTime kaishi = now.AddSeconds(604800 - miaoShu);
			ShuXingDuQu.shuxingduqu.ShijianHuodongBaocun(kaishi.Year, kaishi.Month, kaishi.Day, kaishi.Hour, kaishi.Minute, kaishi.Second);
			// Afterwards miaoShu is the time since the new stamp: with 700000 going in, kaishi is
			// now minus 95200 s and miaoShu becomes 95200, which the next pass or the split below
			// uses.
			miaoShu -= 604800;
		}
		// Turns elapsed time into time left in the week: 95200 elapsed leaves 604800 − 95200 =
		// 509600 s. A negative elapsed time leaves more than a week, for example −100 leaves
		// 604900, which reads 168:1:40.
		miaoShu = 604800 - miaoShu;
		shi = 0;
		// Peels off whole hours, then whole minutes: 509600 s gives 141 h (507600 s), leaving 2000
		// s, which gives 33 min and 20 s.
		while (miaoShu >= 3600)
		{
			shi++;
			miaoShu -= 3600;
		}
		while (miaoShu >= 60)
		{
			fen++;
			miaoShu -= 60;
		}
		miaoxxxxxx = miaoShu;
		// Drawing track 1 here means a weekly reset seen by the countdown switches the open panel
		// back to track 1.
		Huodong1();
	}

	/// <summary>
	/// Runs once a second by waiting, then starting a fresh copy of itself. The chain ends at the
	/// first tick after shijianjisuanBool becomes false or a newer chain starts.
	/// </summary>
	private IEnumerator shijianJisuan(int lian)
	{
		// Both must hold: the panel is open and this chain holds the newest token. Otherwise the
		// coroutine ends without scheduling another tick.
		if (shijianjisuanBool && lian == jisuanLianInt)
		{
			// At 0 seconds a minute is borrowed and seconds restart at 59; a negative minute count
			// borrows an hour. Hours going below 0 means the week has ended, so ZhouqiJisuan
			// recomputes every field from the clock and resets the week; for example 0:0:0 leads
			// to fen −1, then shi −1, then the recompute.
			if (miaoxxxxxx <= 0)
			{
				fen--;
				miaoxxxxxx = 59;
				if (fen < 0)
				{
					shi--;
					fen = 59;
					if (shi < 0)
					{
						ZhouqiJisuan();
					}
				}
			}
			else
			{
				miaoxxxxxx--;
			}
			// Shown after any recompute above, so the first tick of a new week already shows the
			// new remaining time.
			daojishiText.text = string.Concat(shi, ":", fen, ":", miaoxxxxxx);
			// WaitForSeconds follows Unity's scaled time. The count only goes back to the clock on
			// reopening the panel or when the hours run out, so the time spent between ticks is
			// not measured.
			yield return new WaitForSeconds(1f);
			// Each tick starts a new coroutine carrying the same token and this one then finishes,
			// so only one coroutine per chain is waiting at a time.
			StartCoroutine(shijianJisuan(lian));
		}
	}

	/// <summary>
	/// Marks tab 0 as selected, then fills the reward table and draws progress for track 1.
	/// </summary>
	public void Huodong1()
	{
		huodonganniu[0].sprite = anniuxuanxiangSprites[1];
		huodonganniu[1].sprite = anniuxuanxiangSprites[0];
		huodonganniu[2].sprite = anniuxuanxiangSprites[0];
		// Set before HuoDongJiangliGenghuan, which reads huodongjilu to pick the table; Lingqu1 to
		// Lingqu6 read it too.
		huodongjilu = 1;
		HuoDongJiangliGenghuan();
		HuodongGengxin(1);
	}

	/// <summary>
	/// Same steps as Huodong1 for track 2, with tab 1 marked as selected.
	/// </summary>
	public void Huodong2()
	{
		huodongjilu = 2;
		huodonganniu[0].sprite = anniuxuanxiangSprites[0];
		huodonganniu[1].sprite = anniuxuanxiangSprites[1];
		huodonganniu[2].sprite = anniuxuanxiangSprites[0];
		HuoDongJiangliGenghuan();
		HuodongGengxin(2);
	}

	/// <summary>
	/// Same steps as Huodong1 for track 3, with tab 2 marked as selected.
	/// </summary>
	public void Huodong3()
	{
		huodongjilu = 3;
		huodonganniu[0].sprite = anniuxuanxiangSprites[0];
		huodonganniu[1].sprite = anniuxuanxiangSprites[0];
		huodonganniu[2].sprite = anniuxuanxiangSprites[1];
		HuoDongJiangliGenghuan();
		HuodongGengxin(3);
	}

	/// <summary>
	/// Draws the track given by the argument, not by huodongjilu, so the caller must keep the two
	/// in step as Huodong1 to Huodong3 do. Each branch loads six requirements into
	/// huodong1yaoqiuInts, computes progress as counter minus saved start count, and writes
	/// captions, bar fills and button sprites for rows 0 to 5.
	/// </summary>
	public void HuodongGengxin(int huodong)
	{
		if (huodong == 1)
		{
			int zhouqi = PlayerPrefs.GetInt("HuodongZhouqi");
			// Track 1 is drawn only while the week key is 0; otherwise its rows keep whatever was
			// drawn before.
			if (zhouqi == 0)
			{
				huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong1Yaoqiu0");
				huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong1Yaoqiu1");
				huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong1Yaoqiu2");
				huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong1Yaoqiu3");
				huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong1Yaoqiu4");
				huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong1Yaoqiu5");
				int jindu = ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu");
				// Captions show progress over requirement, for example 7 and 15 give "(7/15)"
				// after the fixed prefix.
				huodongMiaoshuTexts[0].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[0] + ")";
				huodongMiaoshuTexts[1].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[1] + ")";
				huodongMiaoshuTexts[2].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[2] + ")";
				huodongMiaoshuTexts[3].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[3] + ")";
				huodongMiaoshuTexts[4].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[4] + ")";
				huodongMiaoshuTexts[5].text = "通过关卡(" + jindu + "/" + huodong1yaoqiuInts[5] + ")";
				// Logs the integer ratios to the console; values of 1 or more mean the milestone
				// is met.
				print(jindu / huodong1yaoqiuInts[0]);
				print(jindu / huodong1yaoqiuInts[1]);
				print(jindu / huodong1yaoqiuInts[2]);
				print(jindu / huodong1yaoqiuInts[3]);
				print(jindu / huodong1yaoqiuInts[5]);
				// Float division keeps partial progress: 7 / 15 fills 0.4667 of the bar, while 20
				// / 15 is above 1 and the bar is set to exactly 1.
				if ((float)jindu / (float)huodong1yaoqiuInts[0] <= 1f)
				{
					huodongJinDuImages[0].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[0];
				}
				else
				{
					huodongJinDuImages[0].fillAmount = 1f;
				}
				if ((float)jindu / (float)huodong1yaoqiuInts[1] <= 1f)
				{
					huodongJinDuImages[1].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[1];
				}
				else
				{
					huodongJinDuImages[1].fillAmount = 1f;
				}
				if ((float)jindu / (float)huodong1yaoqiuInts[2] <= 1f)
				{
					huodongJinDuImages[2].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[2];
				}
				else
				{
					huodongJinDuImages[2].fillAmount = 1f;
				}
				if ((float)jindu / (float)huodong1yaoqiuInts[3] <= 1f)
				{
					huodongJinDuImages[3].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[3];
				}
				else
				{
					huodongJinDuImages[3].fillAmount = 1f;
				}
				if ((float)jindu / (float)huodong1yaoqiuInts[4] <= 1f)
				{
					huodongJinDuImages[4].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[4];
				}
				else
				{
					huodongJinDuImages[4].fillAmount = 1f;
				}
				if ((float)jindu / (float)huodong1yaoqiuInts[5] <= 1f)
				{
					huodongJinDuImages[5].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[5];
				}
				else
				{
					huodongJinDuImages[5].fillAmount = 1f;
				}
				// The claim flag is checked first: a claimed row shows sprite 2 whatever its
				// progress, and only unclaimed rows choose between sprites 0 and 1 by progress.
				if (PlayerPrefs.GetInt("Huodong1LingquShu1") == 0)
				{
					// Same integer test as the red dot: jindu / req < 1 means jindu < req for positive
					// values.
					if (jindu / huodong1yaoqiuInts[0] < 1)
					{
						huodongWanChengImages[0].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[0].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[0].sprite = anniuSprites[2];
				}
				if (PlayerPrefs.GetInt("Huodong1LingquShu2") == 0)
				{
					if (jindu / huodong1yaoqiuInts[1] < 1)
					{
						huodongWanChengImages[1].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[1].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[1].sprite = anniuSprites[2];
				}
				if (PlayerPrefs.GetInt("Huodong1LingquShu3") == 0)
				{
					if (jindu / huodong1yaoqiuInts[2] < 1)
					{
						huodongWanChengImages[2].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[2].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[2].sprite = anniuSprites[2];
				}
				if (PlayerPrefs.GetInt("Huodong1LingquShu4") == 0)
				{
					if (jindu / huodong1yaoqiuInts[3] < 1)
					{
						huodongWanChengImages[3].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[3].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[3].sprite = anniuSprites[2];
				}
				if (PlayerPrefs.GetInt("Huodong1LingquShu5") == 0)
				{
					if (jindu / huodong1yaoqiuInts[4] < 1)
					{
						huodongWanChengImages[4].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[4].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[4].sprite = anniuSprites[2];
				}
				if (PlayerPrefs.GetInt("Huodong1LingquShu6") == 0)
				{
					if (jindu / huodong1yaoqiuInts[5] < 1)
					{
						huodongWanChengImages[5].sprite = anniuSprites[0];
					}
					else
					{
						huodongWanChengImages[5].sprite = anniuSprites[1];
					}
				}
				else
				{
					huodongWanChengImages[5].sprite = anniuSprites[2];
				}
			}
		}
		else if (huodong == 2)
		{
			// Track 2 loads its targets into the same huodong1yaoqiuInts slots, overwriting track
			// 1's in memory; the PlayerPrefs values are untouched.
			huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong2Yaoqiu0");
			huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong2Yaoqiu1");
			huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong2Yaoqiu2");
			huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong2Yaoqiu3");
			huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong2Yaoqiu4");
			huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong2Yaoqiu5");
			// Progress reads the ZhaoMuCiShuZong key directly and subtracts track 2's saved start
			// count.
			int jindu = PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu");
			// Same caption pattern as track 1 with this track's own prefix.
			huodongMiaoshuTexts[0].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[0] + ")";
			huodongMiaoshuTexts[1].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[1] + ")";
			huodongMiaoshuTexts[2].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[2] + ")";
			huodongMiaoshuTexts[3].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[3] + ")";
			huodongMiaoshuTexts[4].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[4] + ")";
			huodongMiaoshuTexts[5].text = "招募卷消耗(" + jindu + "/" + huodong1yaoqiuInts[5] + ")";
			// Bars fill the same way as track 1: the float ratio, capped at 1.
			if ((float)jindu / (float)huodong1yaoqiuInts[0] <= 1f)
			{
				huodongJinDuImages[0].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[0];
			}
			else
			{
				huodongJinDuImages[0].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[1] <= 1f)
			{
				huodongJinDuImages[1].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[1];
			}
			else
			{
				huodongJinDuImages[1].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[2] <= 1f)
			{
				huodongJinDuImages[2].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[2];
			}
			else
			{
				huodongJinDuImages[2].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[3] <= 1f)
			{
				huodongJinDuImages[3].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[3];
			}
			else
			{
				huodongJinDuImages[3].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[4] <= 1f)
			{
				huodongJinDuImages[4].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[4];
			}
			else
			{
				huodongJinDuImages[4].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[5] <= 1f)
			{
				huodongJinDuImages[5].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[5];
			}
			else
			{
				huodongJinDuImages[5].fillAmount = 1f;
			}
			// Button sprites follow the same rule as track 1, but use the Huodong2 claim flags.
			if (PlayerPrefs.GetInt("Huodong2LingquShu1") == 0)
			{
				if (jindu / huodong1yaoqiuInts[0] < 1)
				{
					huodongWanChengImages[0].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[0].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[0].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong2LingquShu2") == 0)
			{
				if (jindu / huodong1yaoqiuInts[1] < 1)
				{
					huodongWanChengImages[1].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[1].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[1].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong2LingquShu3") == 0)
			{
				if (jindu / huodong1yaoqiuInts[2] < 1)
				{
					huodongWanChengImages[2].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[2].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[2].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong2LingquShu4") == 0)
			{
				if (jindu / huodong1yaoqiuInts[3] < 1)
				{
					huodongWanChengImages[3].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[3].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[3].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong2LingquShu5") == 0)
			{
				if (jindu / huodong1yaoqiuInts[4] < 1)
				{
					huodongWanChengImages[4].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[4].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[4].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong2LingquShu6") == 0)
			{
				if (jindu / huodong1yaoqiuInts[5] < 1)
				{
					huodongWanChengImages[5].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[5].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[5].sprite = anniuSprites[2];
			}
		}
		else if (huodong == 3)
		{
			// Track 3 also loads into huodong1yaoqiuInts, replacing whatever track was drawn
			// before.
			huodong1yaoqiuInts[0] = PlayerPrefs.GetInt("Huodong3Yaoqiu0");
			huodong1yaoqiuInts[1] = PlayerPrefs.GetInt("Huodong3Yaoqiu1");
			huodong1yaoqiuInts[2] = PlayerPrefs.GetInt("Huodong3Yaoqiu2");
			huodong1yaoqiuInts[3] = PlayerPrefs.GetInt("Huodong3Yaoqiu3");
			huodong1yaoqiuInts[4] = PlayerPrefs.GetInt("Huodong3Yaoqiu4");
			huodong1yaoqiuInts[5] = PlayerPrefs.GetInt("Huodong3Yaoqiu5");
			// Progress is the GuanggaoGuankanDuqu count minus track 3's saved start count.
			int jindu = ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu");
			huodongMiaoshuTexts[0].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[0] + ")";
			huodongMiaoshuTexts[1].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[1] + ")";
			huodongMiaoshuTexts[2].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[2] + ")";
			huodongMiaoshuTexts[3].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[3] + ")";
			huodongMiaoshuTexts[4].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[4] + ")";
			huodongMiaoshuTexts[5].text = "广告观看次数(" + jindu + "/" + huodong1yaoqiuInts[5] + ")";
			// Bars fill the same way as the other tracks.
			if ((float)jindu / (float)huodong1yaoqiuInts[0] <= 1f)
			{
				huodongJinDuImages[0].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[0];
			}
			else
			{
				huodongJinDuImages[0].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[1] <= 1f)
			{
				huodongJinDuImages[1].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[1];
			}
			else
			{
				huodongJinDuImages[1].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[2] <= 1f)
			{
				huodongJinDuImages[2].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[2];
			}
			else
			{
				huodongJinDuImages[2].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[3] <= 1f)
			{
				huodongJinDuImages[3].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[3];
			}
			else
			{
				huodongJinDuImages[3].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[4] <= 1f)
			{
				huodongJinDuImages[4].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[4];
			}
			else
			{
				huodongJinDuImages[4].fillAmount = 1f;
			}
			if ((float)jindu / (float)huodong1yaoqiuInts[5] <= 1f)
			{
				huodongJinDuImages[5].fillAmount = (float)jindu / (float)huodong1yaoqiuInts[5];
			}
			else
			{
				huodongJinDuImages[5].fillAmount = 1f;
			}
			// Button sprites use the Huodong3 claim flags with the same three-state rule.
			if (PlayerPrefs.GetInt("Huodong3LingquShu1") == 0)
			{
				if (jindu / huodong1yaoqiuInts[0] < 1)
				{
					huodongWanChengImages[0].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[0].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[0].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong3LingquShu2") == 0)
			{
				if (jindu / huodong1yaoqiuInts[1] < 1)
				{
					huodongWanChengImages[1].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[1].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[1].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong3LingquShu3") == 0)
			{
				if (jindu / huodong1yaoqiuInts[2] < 1)
				{
					huodongWanChengImages[2].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[2].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[2].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong3LingquShu4") == 0)
			{
				if (jindu / huodong1yaoqiuInts[3] < 1)
				{
					huodongWanChengImages[3].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[3].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[3].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong3LingquShu5") == 0)
			{
				if (jindu / huodong1yaoqiuInts[4] < 1)
				{
					huodongWanChengImages[4].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[4].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[4].sprite = anniuSprites[2];
			}
			if (PlayerPrefs.GetInt("Huodong3LingquShu6") == 0)
			{
				if (jindu / huodong1yaoqiuInts[5] < 1)
				{
					huodongWanChengImages[5].sprite = anniuSprites[0];
				}
				else
				{
					huodongWanChengImages[5].sprite = anniuSprites[1];
				}
			}
			else
			{
				huodongWanChengImages[5].sprite = anniuSprites[2];
			}
		}
	}

	/// <summary>
	/// Claims row 1 (requirement index 0, claim flag 1) of the selected track. It checks the
	/// requirement, then the claim flag, pays each slot by kind, shows a prompt, refreshes the
	/// currency display, marks the button claimed, saves the flag and hands the four kind and
	/// amount pairs to HuobiHuodeD. It pays from jiangliLeis and jiangli1ShuInts, so
	/// HuoDongJiangliGenghuan must already have filled them for this track.
	/// </summary>
	public void Lingqu1()
	{
		// No prompt is shown when the week key is not 0; the click just does nothing.
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// A plain comparison, equal to the red dot's integer test for positive requirements:
			// progress 5 against a requirement of 5 passes, 4 fails.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu0"))
			{
				// Checked after the requirement, so an unmet milestone shows the not-met prompt
				// even if it was claimed already.
				if (PlayerPrefs.GetInt("Huodong1LingquShu1") == 0)
				{
					// Walks every slot; kind 0 or any code other than 2 to 5 falls through the
					// switch and pays nothing.
					for (int i = 0; i < jiangliLeis.Length; i++)
					{
						switch (jiangliLeis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli1ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli1ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli1ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli1ShuInts[i]);
							break;
						}
					}
					// Prompt for a successful claim.
					JieMian.jiemian.TiShiXianShi("领取成功");
					// Refreshes the main currency display after the saves above.
					JieMian.jiemian.ZhuHuoBiGengxin();
					// Sets the claimed look at once without a full redraw of the panel.
					huodongWanChengImages[0].sprite = anniuSprites[2];
					// Saved only after paying; the claim check above reads this flag, so a second
					// click shows the already-claimed prompt.
					PlayerPrefs.SetInt("Huodong1LingquShu1", 1);
					// Passes the four slots as kind and amount pairs, then four zeros and 4; a
					// kind 0 slot from track 3 arrives as 0, 0.
					JieMian.jiemian.HuobiHuodeD(jiangliLeis[0], jiangli1ShuInts[0], jiangliLeis[1], jiangli1ShuInts[1], jiangliLeis[2], jiangli1ShuInts[2], jiangliLeis[3], jiangli1ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					// Prompt for a row already claimed this week.
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				// Prompt for a requirement not yet met.
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 compares the ZhaoMuCiShuZong key, less its saved start count, with
			// requirement index 0.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu0"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu1") == 0)
				{
					for (int j = 0; j < jiangliLeis.Length; j++)
					{
						switch (jiangliLeis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli1ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli1ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli1ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli1ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[0].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu1", 1);
					JieMian.jiemian.HuobiHuodeD(jiangliLeis[0], jiangli1ShuInts[0], jiangliLeis[1], jiangli1ShuInts[1], jiangliLeis[2], jiangli1ShuInts[2], jiangliLeis[3], jiangli1ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 compares the GuanggaoGuankanDuqu count, less its saved start count, with
			// requirement index 0.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu0"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu1") == 0)
				{
					for (int k = 0; k < jiangliLeis.Length; k++)
					{
						switch (jiangliLeis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli1ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli1ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli1ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli1ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[0].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu1", 1);
					JieMian.jiemian.HuobiHuodeD(jiangliLeis[0], jiangli1ShuInts[0], jiangliLeis[1], jiangli1ShuInts[1], jiangliLeis[2], jiangli1ShuInts[2], jiangliLeis[3], jiangli1ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Claims row 2: requirement index 1, claim flag 2, jiangli2Leis and jiangli2ShuInts, and
	/// button 1, with the same order of checks and payment as Lingqu1.
	/// </summary>
	public void Lingqu2()
	{
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// Requirement index 1 pairs with claim flag 2, since requirement keys count from 0 and
			// claim flags from 1.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu1"))
			{
				if (PlayerPrefs.GetInt("Huodong1LingquShu2") == 0)
				{
					for (int i = 0; i < jiangli2Leis.Length; i++)
					{
						switch (jiangli2Leis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli2ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli2ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli2ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli2ShuInts[i]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[1].sprite = anniuSprites[2];
					// Saves track 1's row 2 flag, the one HuodongGengxin and the red dot read for
					// this row.
					PlayerPrefs.SetInt("Huodong1LingquShu2", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli2Leis[0], jiangli2ShuInts[0], jiangli2Leis[1], jiangli2ShuInts[1], jiangli2Leis[2], jiangli2ShuInts[2], jiangli2Leis[3], jiangli2ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 row 2: ZhaoMuCiShuZong growth against Huodong2Yaoqiu1.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu1"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu2") == 0)
				{
					for (int j = 0; j < jiangli2Leis.Length; j++)
					{
						switch (jiangli2Leis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli2ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli2ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli2ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli2ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[1].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu2", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli2Leis[0], jiangli2ShuInts[0], jiangli2Leis[1], jiangli2ShuInts[1], jiangli2Leis[2], jiangli2ShuInts[2], jiangli2Leis[3], jiangli2ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 row 2: GuanggaoGuankanDuqu growth against Huodong3Yaoqiu1.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu1"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu2") == 0)
				{
					for (int k = 0; k < jiangli2Leis.Length; k++)
					{
						switch (jiangli2Leis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli2ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli2ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli2ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli2ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[1].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu2", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli2Leis[0], jiangli2ShuInts[0], jiangli2Leis[1], jiangli2ShuInts[1], jiangli2Leis[2], jiangli2ShuInts[2], jiangli2Leis[3], jiangli2ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Claims row 3: requirement index 2, claim flag 3, jiangli3Leis and jiangli3ShuInts, and
	/// button 2, with the same steps as Lingqu1.
	/// </summary>
	public void Lingqu3()
	{
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// Track 1 row 3 needs PutongGuanqiaDuqu growth of at least Huodong1Yaoqiu2, for
			// example 20 in the second tier.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu2"))
			{
				if (PlayerPrefs.GetInt("Huodong1LingquShu3") == 0)
				{
					for (int i = 0; i < jiangli3Leis.Length; i++)
					{
						switch (jiangli3Leis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli3ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli3ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli3ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli3ShuInts[i]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[2].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong1LingquShu3", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli3Leis[0], jiangli3ShuInts[0], jiangli3Leis[1], jiangli3ShuInts[1], jiangli3Leis[2], jiangli3ShuInts[2], jiangli3Leis[3], jiangli3ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 row 3: at least Huodong2Yaoqiu2, which ZhouqiJisuan sets to 35.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu2"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu3") == 0)
				{
					for (int j = 0; j < jiangli3Leis.Length; j++)
					{
						switch (jiangli3Leis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli3ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli3ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli3ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli3ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[2].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu3", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli3Leis[0], jiangli3ShuInts[0], jiangli3Leis[1], jiangli3ShuInts[1], jiangli3Leis[2], jiangli3ShuInts[2], jiangli3Leis[3], jiangli3ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 row 3: at least Huodong3Yaoqiu2, which ZhouqiJisuan sets to 10.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu2"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu3") == 0)
				{
					for (int k = 0; k < jiangli3Leis.Length; k++)
					{
						switch (jiangli3Leis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli3ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli3ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli3ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli3ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[2].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu3", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli3Leis[0], jiangli3ShuInts[0], jiangli3Leis[1], jiangli3ShuInts[1], jiangli3Leis[2], jiangli3ShuInts[2], jiangli3Leis[3], jiangli3ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Claims row 4: requirement index 3, claim flag 4, jiangli4Leis and jiangli4ShuInts, and
	/// button 3, with the same steps as Lingqu1.
	/// </summary>
	public void Lingqu4()
	{
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// Track 1 row 4 compares against Huodong1Yaoqiu3.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu3"))
			{
				if (PlayerPrefs.GetInt("Huodong1LingquShu4") == 0)
				{
					for (int i = 0; i < jiangli4Leis.Length; i++)
					{
						switch (jiangli4Leis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli4ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli4ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli4ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli4ShuInts[i]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[3].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong1LingquShu4", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli4Leis[0], jiangli4ShuInts[0], jiangli4Leis[1], jiangli4ShuInts[1], jiangli4Leis[2], jiangli4ShuInts[2], jiangli4Leis[3], jiangli4ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 row 4 compares against Huodong2Yaoqiu3, set to 50 at each reset.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu3"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu4") == 0)
				{
					for (int j = 0; j < jiangli4Leis.Length; j++)
					{
						switch (jiangli4Leis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli4ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli4ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli4ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli4ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[3].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu4", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli4Leis[0], jiangli4ShuInts[0], jiangli4Leis[1], jiangli4ShuInts[1], jiangli4Leis[2], jiangli4ShuInts[2], jiangli4Leis[3], jiangli4ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 row 4 compares against Huodong3Yaoqiu3, set to 15 at each reset.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu3"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu4") == 0)
				{
					for (int k = 0; k < jiangli4Leis.Length; k++)
					{
						switch (jiangli4Leis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli4ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli4ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli4ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli4ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[3].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu4", 1);
					JieMian.jiemian.HuobiHuodeD(jiangli4Leis[0], jiangli4ShuInts[0], jiangli4Leis[1], jiangli4ShuInts[1], jiangli4Leis[2], jiangli4ShuInts[2], jiangli4Leis[3], jiangli4ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Claims row 5: requirement index 4, claim flag 5, jiang1i5Leis with jiangli5ShuInts, and
	/// button 4, with the same steps as Lingqu1.
	/// </summary>
	public void Lingqu5()
	{
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// Track 1 row 5 compares against Huodong1Yaoqiu4.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu4"))
			{
				if (PlayerPrefs.GetInt("Huodong1LingquShu5") == 0)
				{
					// Kinds come from jiang1i5Leis and amounts from jiangli5ShuInts, which
					// HuoDongJiangliGenghuan fills as a pair.
					for (int i = 0; i < jiang1i5Leis.Length; i++)
					{
						switch (jiang1i5Leis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli5ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli5ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli5ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli5ShuInts[i]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[4].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong1LingquShu5", 1);
					JieMian.jiemian.HuobiHuodeD(jiang1i5Leis[0], jiangli5ShuInts[0], jiang1i5Leis[1], jiangli5ShuInts[1], jiang1i5Leis[2], jiangli5ShuInts[2], jiang1i5Leis[3], jiangli5ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 row 5 compares against Huodong2Yaoqiu4, set to 65 at each reset.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu4"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu5") == 0)
				{
					for (int j = 0; j < jiang1i5Leis.Length; j++)
					{
						switch (jiang1i5Leis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli5ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli5ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli5ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli5ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[4].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu5", 1);
					JieMian.jiemian.HuobiHuodeD(jiang1i5Leis[0], jiangli5ShuInts[0], jiang1i5Leis[1], jiangli5ShuInts[1], jiang1i5Leis[2], jiangli5ShuInts[2], jiang1i5Leis[3], jiangli5ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 row 5 compares against Huodong3Yaoqiu4, set to 22 at each reset.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu4"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu5") == 0)
				{
					for (int k = 0; k < jiang1i5Leis.Length; k++)
					{
						switch (jiang1i5Leis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli5ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli5ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli5ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli5ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[4].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu5", 1);
					JieMian.jiemian.HuobiHuodeD(jiang1i5Leis[0], jiangli5ShuInts[0], jiang1i5Leis[1], jiangli5ShuInts[1], jiang1i5Leis[2], jiangli5ShuInts[2], jiang1i5Leis[3], jiangli5ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Claims row 6: requirement index 5, claim flag 6, jiangLi6Leis with jiangli6ShuInts, and
	/// button 5, with the same steps as Lingqu1.
	/// </summary>
	public void Lingqu6()
	{
		if (PlayerPrefs.GetInt("HuodongZhouqi") != 0)
		{
			return;
		}
		if (huodongjilu == 1)
		{
			// Track 1 row 6 compares against Huodong1Yaoqiu5, the largest target of the tier, for
			// example 100 in the first tier.
			if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() - PlayerPrefs.GetInt("Huodong1KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong1Yaoqiu5"))
			{
				if (PlayerPrefs.GetInt("Huodong1LingquShu6") == 0)
				{
					for (int i = 0; i < jiangLi6Leis.Length; i++)
					{
						switch (jiangLi6Leis[i])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli6ShuInts[i]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli6ShuInts[i]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli6ShuInts[i]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli6ShuInts[i]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[5].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong1LingquShu6", 1);
					JieMian.jiemian.HuobiHuodeD(jiangLi6Leis[0], jiangli6ShuInts[0], jiangLi6Leis[1], jiangli6ShuInts[1], jiangLi6Leis[2], jiangli6ShuInts[2], jiangLi6Leis[3], jiangli6ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 2)
		{
			// Track 2 row 6 compares against Huodong2Yaoqiu5, set to 80 at each reset.
			if (PlayerPrefs.GetInt("ZhaoMuCiShuZong") - PlayerPrefs.GetInt("Huodong2KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong2Yaoqiu5"))
			{
				if (PlayerPrefs.GetInt("Huodong2LingquShu6") == 0)
				{
					for (int j = 0; j < jiangLi6Leis.Length; j++)
					{
						switch (jiangLi6Leis[j])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli6ShuInts[j]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli6ShuInts[j]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli6ShuInts[j]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli6ShuInts[j]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[5].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong2LingquShu6", 1);
					JieMian.jiemian.HuobiHuodeD(jiangLi6Leis[0], jiangli6ShuInts[0], jiangLi6Leis[1], jiangli6ShuInts[1], jiangLi6Leis[2], jiangli6ShuInts[2], jiangLi6Leis[3], jiangli6ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
		else if (huodongjilu == 3)
		{
			// Track 3 row 6 compares against Huodong3Yaoqiu5, set to 30 at each reset.
			if (ShuXingDuQu.shuxingduqu.GuanggaoGuankanDuqu() - PlayerPrefs.GetInt("Huodong3KaishiJiluShu") >= PlayerPrefs.GetInt("Huodong3Yaoqiu5"))
			{
				if (PlayerPrefs.GetInt("Huodong3LingquShu6") == 0)
				{
					for (int k = 0; k < jiangLi6Leis.Length; k++)
					{
						switch (jiangLi6Leis[k])
						{
						case 2:
							ShuXingDuQu.shuxingduqu.JinBiBaoCun(jiangli6ShuInts[k]);
							break;
						case 3:
							ShuXingDuQu.shuxingduqu.LingShiBaoCun(jiangli6ShuInts[k]);
							break;
						case 4:
							ShuXingDuQu.shuxingduqu.ChouJiangJuanBaoCun(jiangli6ShuInts[k]);
							break;
						case 5:
							ShuXingDuQu.shuxingduqu.ZBSuiPianBaoCun(jiangli6ShuInts[k]);
							break;
						}
					}
					JieMian.jiemian.TiShiXianShi("领取成功");
					JieMian.jiemian.ZhuHuoBiGengxin();
					huodongWanChengImages[5].sprite = anniuSprites[2];
					PlayerPrefs.SetInt("Huodong3LingquShu6", 1);
					JieMian.jiemian.HuobiHuodeD(jiangLi6Leis[0], jiangli6ShuInts[0], jiangLi6Leis[1], jiangli6ShuInts[1], jiangLi6Leis[2], jiangli6ShuInts[2], jiangLi6Leis[3], jiangli6ShuInts[3], 0, 0, 0, 0, 4);
				}
				else
				{
					JieMian.jiemian.TiShiXianShi("已经领取过了");
				}
			}
			else
			{
				JieMian.jiemian.TiShiXianShi("未达到要求");
			}
		}
	}

	/// <summary>
	/// Hides the panel and clears the running flag; the countdown ends at its next tick, up to a
	/// second later, rather than at once.
	/// </summary>
	public void GuanbiHuodong()
	{
		JieMian.jiemian.huodongJiemian.SetActive(false);
		// Reopening within that second still leaves one chain, because HuodongJiemianKiaiq raises
		// the token and the older chain stops on the mismatch.
		shijianjisuanBool = false;
	}
}
