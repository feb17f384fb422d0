/*
 * Shows one achievement row for a hero's equipment collection. It counts how many of that hero's
 * sixteen equipment slots have a level above zero, compares the count with the target of the
 * current tier, and sets the row's icon, stars, texts, progress bar and button to match. The tier
 * number is kept in PlayerPrefs under one key per hero and read in Start, after Init has cached
 * the child UI components that GetBaoWuGeShu writes to. A click runs LingQu, which advances and
 * saves the tier, grants the tier's reward through PlayerDataModel, shows a message through
 * GameGUI and redraws the row.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ChengJiu_ZhuangBei : MonoBehaviour {

	private Text nameText;
	/// <summary>
	/// Selects both the PlayerPrefs key and which hero's data is read; only 1 to 6 are handled, and
	/// any other value leaves level and heroBaoWu at 0, so the row draws its locked placeholders.
	/// </summary>
	public int heroID;
	private string heroName;
	/// <summary>
	/// Index 0 is the locked icon and indices 1 to 3 are used for tiers 1 to 3, so at least four
	/// sprites must be assigned.
	/// </summary>
	public Sprite[] touXiangSprite;
	private Image touXiangImage;

	/// <summary>
	/// Number of this hero's slots whose level is above zero, from 0 to 16; recomputed on every
	/// refresh.
	/// </summary>
	private int heroBaoWu;
	/// <summary>
	/// Each of these is 1 when the matching slot's level is above zero and 0 otherwise; both
	/// branches assign, so a refresh never keeps a stale value from an earlier call.
	/// </summary>
	private int baoWu01;
	private int baoWu02;
	private int baoWu03;
	private int baoWu04;
	private int baoWu05;
	private int baoWu06;
	private int baoWu07;
	private int baoWu08;
	private int baoWu09;
	private int baoWu10;
	private int baoWu11;
	private int baoWu12;
	private int baoWu13;
	private int baoWu14;
	private int baoWu15;
	private int baoWu16;

	private string neiRong;
	private Text neiRongText;

	/// <summary>
	/// Target of the tier being shown, copied from zongMuBiao01 to zongMuBiao03 during the refresh;
	/// LingQu compares dangQian against it.
	/// </summary>
	private int zongMuBiao;
	/// <summary>
	/// Per-tier targets set in the inspector; with zongMuBiao01 = 8 and five slots owned, tier 1
	/// shows "5/8" and a bar filled to 0.625.
	/// </summary>
	public int zongMuBiao01;
	public int zongMuBiao02;
	public int zongMuBiao03;
	/// <summary>
	/// Current count shown in the progress text; always equal to heroBaoWu after a refresh with at
	/// least one slot owned.
	/// </summary>
	private int dangQian;
	private Image jinDuTiao;
	private string jinSuString;
	private Text jinDuText;

	/// <summary>
	/// Tiers 1, 2 and 3 are active; 4 or more means every tier was claimed and the row shows its
	/// completed state.
	/// </summary>
	private int level;
	/// <summary>
	/// These keys hold saved progress between sessions; renaming one makes that hero start again at
	/// tier 1, the default passed to GetInt.
	/// </summary>
	private string levelKey01 = "HeroCJZhuangBei01_Key";
	private string levelKey02 = "HeroCJZhuangBei02_Key";
	private string levelKey03 = "HeroCJZhuangBei03_Key";
	private string levelKey04 = "HeroCJZhuangBei04_Key";
	private string levelKey05 = "HeroCJZhuangBei05_Key";
	private string levelKey06 = "HeroCJZhuangBei06_Key";
	private Image xingXingImage01;
	private Image xingXingImage02;
	private Image xingXingImage03;
	/// <summary>
	/// Index 0 is drawn for a tier not yet done and index 1 for a done one: tier 1 draws none with
	/// index 1, tier 2 one, tier 3 two, and the completed state all three.
	/// </summary>
	public Sprite[] xingXingSprite;

	/// <summary>
	/// Reward of the tier on screen, set during the refresh and read by LingQu, so a claim pays the
	/// amount the row is showing.
	/// </summary>
	private int jiangLi;
	public int jiangLi01;
	public int jiangLi02;
	public int jiangLi03;
	private Text jiangLiText;

	private GameManager gameManager;
	private HeroManager heroManager;
	private GameGUI gameGUI;
	public GameObject gameManagerGO;

	private Button myButton;
	/// <summary>
	/// Index 0 is used while the target is not reached or the row is locked, 1 when it can be
	/// claimed, 2 once every tier is done.
	/// </summary>
	public Sprite[] buttonSprite;
	private Image buttonImage;
	private Text buttonText;

	// Use this for initialization
	void Start () {
		// Init must run first, since GetBaoWuGeShu writes to the components it caches and LingQu
		// uses gameGUI.
		Init ();

		// A missing key returns 1, so a hero with no saved progress starts at the first tier.
		switch (heroID) {
		case 1:
			level = PlayerPrefs.GetInt (levelKey01, 1);
			break;
		case 2:
			level = PlayerPrefs.GetInt (levelKey02, 1);
			break;
		case 3:
			level = PlayerPrefs.GetInt (levelKey03, 1);
			break;
		case 4:
			level = PlayerPrefs.GetInt (levelKey04, 1);
			break;
		case 5:
			level = PlayerPrefs.GetInt (levelKey05, 1);
			break;
		case 6:
			level = PlayerPrefs.GetInt (levelKey06, 1);
			break;
		}
		// Draws the row once level is known; later redraws happen only after a claim.
		GetBaoWuGeShu ();
	}

	public void OnClick(){
		LingQu ();
	}

	/// <summary>
	/// Each path must match the row's child hierarchy; if Find returns null, the chained
	/// GetComponent call throws a NullReferenceException.
	/// </summary>
	void Init(){
		// GameManager and GameGUI are both read from gameManagerGO, which has to be assigned in
		// the inspector.
		gameManager = gameManagerGO.GetComponent<GameManager> ();
		gameGUI = gameManagerGO.GetComponent<GameGUI> ();

		touXiangImage = gameObject.transform.Find ("Icon").GetComponent<Image> ();
		jinDuTiao = gameObject.transform.Find ("JinDu/WanCheng").GetComponent<Image> ();
		jinDuText = gameObject.transform.Find ("JinDu/JinDuText").GetComponent<Text> ();
		nameText = gameObject.transform.Find ("Name_Text").GetComponent<Text> ();
		xingXingImage01 = gameObject.transform.Find ("Icon/XingXing01").GetComponent<Image> ();
		xingXingImage02 = gameObject.transform.Find ("Icon/XingXing02").GetComponent<Image> ();
		xingXingImage03 = gameObject.transform.Find ("Icon/XingXing03").GetComponent<Image> ();
		jiangLiText = gameObject.transform.Find ("JiangLi_Text/Text").GetComponent<Text> ();
		neiRongText = gameObject.transform.Find ("NeiRong_Text").GetComponent<Text> ();
	
		myButton = gameObject.transform.Find ("Button").GetComponent<Button> ();
		buttonText = gameObject.transform.Find ("Button/Text").GetComponent<Text> ();
		buttonImage = gameObject.transform.Find ("Button").GetComponent<Image> ();
	}

	/// <summary>
	/// Runs in two phases: the switch counts owned slots for the selected hero, then the second
	/// block draws the locked state, one of the three tiers, or the completed state.
	/// </summary>
	void GetBaoWuGeShu(){
		switch (heroID) {
		// The six cases repeat the same logic and differ only in which hero's name and slot levels
		// they read.
		case 1:
			heroName = PlayerDataModel.GetInstance ().hero01_Name;

			// Only presence counts, not level: a slot at level 7 adds 1, the same as a slot at
			// level 1.
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero01BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}

			// For example, if only slots 1, 4 and 9 are above level zero, heroBaoWu is 3.
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		case 2:
			heroName = PlayerDataModel.GetInstance ().hero02_Name;

			if (PlayerDataModel.GetInstance ().Hero02BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero02BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		case 3:
			heroName = PlayerDataModel.GetInstance ().hero03_Name;
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero03BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		case 4:
			heroName = PlayerDataModel.GetInstance ().hero04_Name;

			if (PlayerDataModel.GetInstance ().Hero04BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero04BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		case 5:
			heroName = PlayerDataModel.GetInstance ().hero05_Name;
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero05BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		case 6:
			heroName = PlayerDataModel.GetInstance ().hero06_Name;
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_01_Level > 0) {
				baoWu01 = 1;
			} else {
				baoWu01 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_02_Level > 0) {
				baoWu02 = 1;
			} else {
				baoWu02 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_03_Level > 0) {
				baoWu03 = 1;
			} else {
				baoWu03 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_04_Level > 0) {
				baoWu04 = 1;
			} else {
				baoWu04 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_05_Level > 0) {
				baoWu05 = 1;
			} else {
				baoWu05 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_06_Level > 0) {
				baoWu06 = 1;
			} else {
				baoWu06 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_07_Level > 0) {
				baoWu07 = 1;
			} else {
				baoWu07 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_08_Level > 0) {
				baoWu08 = 1;
			} else {
				baoWu08 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_09_Level > 0) {
				baoWu09 = 1;
			} else {
				baoWu09 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_10_Level > 0) {
				baoWu10 = 1;
			} else {
				baoWu10 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_11_Level > 0) {
				baoWu11 = 1;
			} else {
				baoWu11 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_12_Level > 0) {
				baoWu12 = 1;
			} else {
				baoWu12 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_13_Level > 0) {
				baoWu13 = 1;
			} else {
				baoWu13 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_14_Level > 0) {
				baoWu14 = 1;
			} else {
				baoWu14 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_15_Level > 0) {
				baoWu15 = 1;
			} else {
				baoWu15 = 0;
			}
			if (PlayerDataModel.GetInstance ().Hero06BaoWu_16_Level > 0) {
				baoWu16 = 1;
			} else {
				baoWu16 = 0;
			}
			heroBaoWu = baoWu01 + baoWu02 + baoWu03 + baoWu04 + baoWu05 + baoWu06 + baoWu07 + baoWu08 + baoWu09 
				+ baoWu10 + baoWu11 + baoWu12 + baoWu13 + baoWu14 + baoWu15 + baoWu16;
			break;
		}
		// A hero with no equipment shows the locked placeholders whatever tier is stored.
		if (heroBaoWu > 0) {
		
			switch (level) {
			case 1:
				touXiangImage.sprite = touXiangSprite [1];
				nameText.text = "【稀有装备】";
				neiRongText.text = "收集" + zongMuBiao01 + "个" + heroName + "的装备";
				xingXingImage01.sprite = xingXingSprite [0];
				xingXingImage02.sprite = xingXingSprite [0];
				xingXingImage03.sprite = xingXingSprite [0];
				jiangLi = jiangLi01;
				jiangLiText.text = jiangLi + "";
				dangQian = heroBaoWu;
				zongMuBiao = zongMuBiao01;
				jinDuText.text = dangQian + "/" + zongMuBiao;
				// Both operands are cast to float because integer division would give 0 until the
				// target is reached; 5 of 8 gives 0.625.
				jinDuTiao.fillAmount = (float)dangQian / (float)zongMuBiao;
				// The not-reached look is applied first and then replaced when the target is met,
				// so every redraw starts from a known button state.
				buttonImage.sprite = buttonSprite [0];
				buttonText.text = "未达成";
				// With five slots owned and a target of 5, the check passes and the button
				// switches to its claimable sprite and label.
				if(dangQian >= zongMuBiao){
					buttonImage.sprite = buttonSprite [1];
					buttonText.text = "领取";
				}
				break;
			case 2:
				touXiangImage.sprite = touXiangSprite [2];
				nameText.text = "【史诗装备】";
				neiRongText.text = "收集" + zongMuBiao02 + "个" + heroName + "的装备";
				xingXingImage01.sprite = xingXingSprite [1];
				xingXingImage02.sprite = xingXingSprite [0];
				xingXingImage03.sprite = xingXingSprite [0];
				jiangLi = jiangLi02;
				jiangLiText.text = jiangLi + "";
				dangQian = heroBaoWu;
				zongMuBiao = zongMuBiao02;
				jinDuText.text = dangQian + "/" + zongMuBiao;
				jinDuTiao.fillAmount = (float)dangQian / (float)zongMuBiao;
				buttonImage.sprite = buttonSprite [0];
				buttonText.text = "未达成";
				if(dangQian >= zongMuBiao){
					buttonImage.sprite = buttonSprite [1];
					buttonText.text = "领取";
				}
				break;
			case 3:
				touXiangImage.sprite = touXiangSprite [3];
				nameText.text = "【传说装备】";
				neiRongText.text = "收集" + zongMuBiao03 + "个" + heroName + "的装备";
				xingXingImage01.sprite = xingXingSprite [1];
				xingXingImage02.sprite = xingXingSprite [1];
				xingXingImage03.sprite = xingXingSprite [0];
				jiangLi = jiangLi03;
				jiangLiText.text = jiangLi + "";
				dangQian = heroBaoWu;
				zongMuBiao = zongMuBiao03;
				jinDuText.text = dangQian + "/" + zongMuBiao;
				jinDuTiao.fillAmount = (float)dangQian / (float)zongMuBiao;
				buttonImage.sprite = buttonSprite [0];
				buttonText.text = "未达成";
				if(dangQian >= zongMuBiao){
					buttonImage.sprite = buttonSprite [1];
					buttonText.text = "领取";
				}
				break;
			// Reached when level is 4 or more after all three claims; zongMuBiao is not set here,
			// so it keeps the tier-3 target after a claim, or 0 when the row starts in this state.
			default:
				// A non-interactable button ignores clicks, so OnClick is not reached from it in
				// this state.
				myButton.interactable = false;
				touXiangImage.sprite = touXiangSprite [3];
				nameText.text = "【传说装备】";
				neiRongText.text = "收集" + zongMuBiao03 + "个" + heroName + "的装备";
				xingXingImage01.sprite = xingXingSprite [1];
				xingXingImage02.sprite = xingXingSprite [1];
				xingXingImage03.sprite = xingXingSprite [1];
				jiangLi = jiangLi03;
				jiangLiText.text = jiangLi + "";
				dangQian = heroBaoWu;
				jinDuText.text = "已达成";
				jinDuTiao.fillAmount = (float)dangQian / (float)zongMuBiao03;
				buttonImage.sprite = buttonSprite [2];
				buttonText.text = "已达成";
				break;
			}
		}else{
			// The button stays interactable here, but LingQu does nothing because it requires
			// heroBaoWu above zero.
			nameText.text = "???";
			touXiangImage.sprite = touXiangSprite[0];
			neiRongText.text = "????";
			xingXingImage01.sprite = xingXingSprite[0];
			xingXingImage02.sprite = xingXingSprite[0];
			xingXingImage03.sprite = xingXingSprite[0];
			jiangLiText.text = "???";
			jinDuTiao.fillAmount = 0f;
			buttonImage.sprite = buttonSprite[0];
			buttonText.text = "未解锁";
		}
	}
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// A claim needs the target met, at least one owned slot and level 3 or below; claiming tier 3
	/// sets level to 4, which moves the row to its completed state.
	/// </summary>
	void LingQu(){
		if (dangQian >= zongMuBiao && heroBaoWu>0 && level<=3) {
			// The level is raised before it is saved, so the stored value is the tier to show
			// next.
			level += 1;
			switch (heroID) {
			case 1:
				PlayerPrefs.SetInt (levelKey01, level);
				break;
			case 2:
				PlayerPrefs.SetInt (levelKey02, level);
				break;
			case 3:
				PlayerPrefs.SetInt (levelKey03, level);
				break;
			case 4:
				PlayerPrefs.SetInt (levelKey04, level);
				break;
			case 5:
				PlayerPrefs.SetInt (levelKey05, level);
				break;
			case 6:
				PlayerPrefs.SetInt (levelKey06, level);
				break;
			}
			// jiangLi still holds the reward of the tier just finished, because the redraw that
			// loads the next reward runs only after this.
			PlayerDataModel.GetInstance ().AddBaoShi (jiangLi);
			gameGUI.SetTiShi ("获得宝石+"+jiangLi+"颗",0);
			// Redraws for the new tier; if the owned count already meets the next target, the
			// button is immediately claimable again.
			GetBaoWuGeShu ();
		}
	}
}
