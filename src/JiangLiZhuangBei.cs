/*
 * Adds a chosen item of a chosen hero to the PlayerDataModel singleton each time this object is
 * enabled, and shows the outcome on the object's own child UI. OnEnable runs Init first, which
 * finds a name label and three badge objects under this object and hides the badges. It then runs
 * AddZhuangBeiLevel, which picks one item from heroID and zhuangBeiID and writes the item's name
 * with a '+' and the count. That method passes zhuangBeiGeShu to the matching Add method of the
 * model, then reads the item's level back and switches on one badge. The three public fields are
 * read only at enable time, so other code or the Inspector has to set them before the object
 * becomes active.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Works only on its own GameObject. Init reaches children by fixed paths, so the object this
/// script sits on must keep Name/Name_Text, JieSuo_Image, ShengJi_Image and Max_Image beneath it.
/// </summary>
public class JiangLiZhuangBei : MonoBehaviour
{
	/// <summary>
	/// Label found at Name/Name_Text. It receives the item name, a '+' and the count, so a count of
	/// 2 gives the name followed by '+2'. The field stays null until Init runs on the first enable.
	/// </summary>
	Text nameText;
	/// <summary>
	/// Badge switched on when the item's level, read after the add, is exactly 1. That test runs
	/// before the max test, so it wins even when the max level is also 1.
	/// </summary>
	GameObject jieSuoGO;
	/// <summary>
	/// Badge for any level that is neither 1 nor the max. With level 3 and max 10 this one shows. A
	/// level above the max also ends up here, because the max test checks only for exact equality.
	/// </summary>
	GameObject shengJiGO;
	/// <summary>
	/// Badge switched on when the level after the add equals the item's max level. It never shows
	/// for a level of 1, because the level-1 test is taken first.
	/// </summary>
	GameObject levelMaxGO;
	/// <summary>
	/// Picks the outer switch case, and only 1 to 6 have one. Any other value makes
	/// AddZhuangBeiLevel do nothing: no add happens, the label keeps its prefab text and all badges
	/// stay hidden by Init.
	/// </summary>
	public int heroID;
	/// <summary>
	/// Picks the item inside the hero's switch, and only 1 to 16 have a case. It is read in the
	/// same call as heroID, so both must be set before the object is enabled for OnEnable to use
	/// them.
	/// </summary>
	public int zhuangBeiID;
	/// <summary>
	/// Count passed unchanged to the Add method and shown after the '+'. Nothing here checks its
	/// range. A value of 0 is shown as '+0' and -2 as '+-2', and what the model does with such
	/// values is decided by its Add method.
	/// </summary>
	public int zhuangBeiGeShu = 1;
	/// <summary>
	/// Runs on every enable, not only the first. Disabling and then enabling the object therefore
	/// grants the item again with the current field values.
	/// </summary>
	private void OnEnable()
	{
		// Init must come first. It fills the label and badge fields that the add step writes to,
		// and it hides any badge left on by the previous enable.
		Init();
		AddZhuangBeiLevel();
	}
	/// <summary>
	/// Public, so other code can call it directly. Each call adds the items to the model again. It
	/// relies on Init having run already, or the label and badge fields are still null. Badges are
	/// only ever switched on here; Init switches them off. A second call without Init can leave
	/// more than one badge showing.
	/// </summary>
	public void AddZhuangBeiLevel()
	{
		// Two-level dispatch: the outer switch picks the hero number and the inner one the item
		// number, giving 6 by 16 = 96 cases. Every case writes the label, adds to the model, reads
		// the level back and switches on one badge.
		switch(heroID)
		{
		// Hero 1. Each case uses the hero01BaoWu_NN name field and the Hero01BaoWu_NN level
		// members, where NN is zhuangBeiID written with two digits. For example, zhuangBeiID 7
		// maps to the _07 members.
		case 1:
			// There is no default case. A zhuangBeiID outside 1 to 16 skips every inner case, and
			// the outer break then ends the method with no add and no badge.
			switch(zhuangBeiID)
			{
			case 1:
				// The name is read before the add, so the label shows the name as it is at that
				// moment. The count is appended with ToString, so a count of 5 gives '+5'.
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				// The add comes before the level checks below, so those checks see the level after
				// this grant, not the level before it.
				PlayerDataModel.GetInstance().AddHero01BaoWu_01(zhuangBeiGeShu);
				// A level of exactly 1 after the add picks jieSuoGO. For example, level 1 with max
				// 1 shows jieSuoGO rather than levelMaxGO, because this test runs first.
				if(PlayerDataModel.GetInstance().Hero01BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Reached only for levels other than 1. Level 8 with max 8 picks levelMaxGO.
					// Level 9 with max 8 is not equal, so it falls through to shengJiGO.
					if(PlayerDataModel.GetInstance().Hero01BaoWu_01_Level == PlayerDataModel.GetInstance().Hero01BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						// Reached for a level that is neither 1 nor the max, for example level 4
						// with max 8.
						shengJiGO.SetActive(true);
					}
				}
				// C# does not allow fall-through out of a non-empty case, so every case ends with
				// break. Without it the switch would not compile.
				break;
			case 2:
				// Item 2 repeats item 1's steps against the _02 members. No helper joins the 96
				// copies, so a change to the label format or the badge rule has to be made in each
				// one to keep all items behaving alike.
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_02_Level == PlayerDataModel.GetInstance().Hero01BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_03_Level == PlayerDataModel.GetInstance().Hero01BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_04_Level == PlayerDataModel.GetInstance().Hero01BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_05_Level == PlayerDataModel.GetInstance().Hero01BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_06_Level == PlayerDataModel.GetInstance().Hero01BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_07_Level == PlayerDataModel.GetInstance().Hero01BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_08_Level == PlayerDataModel.GetInstance().Hero01BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_09_Level == PlayerDataModel.GetInstance().Hero01BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_10_Level == PlayerDataModel.GetInstance().Hero01BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_11_Level == PlayerDataModel.GetInstance().Hero01BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_12_Level == PlayerDataModel.GetInstance().Hero01BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_13_Level == PlayerDataModel.GetInstance().Hero01BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_14_Level == PlayerDataModel.GetInstance().Hero01BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_15_Level == PlayerDataModel.GetInstance().Hero01BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				// Item 16 is the highest item number that has a case. zhuangBeiID 17 would match
				// nothing in this or any other hero's switch.
				nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero01BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero01BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero01BaoWu_16_Level == PlayerDataModel.GetInstance().Hero01BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			}
			// Ends hero 1. It is reached after any inner case, and also when zhuangBeiID matched
			// none of them.
			break;
		// Hero 2 uses the same 16 item cases, bound to the hero02BaoWu_NN name fields and the
		// Hero02BaoWu_NN level members. For example, heroID 2 with zhuangBeiID 16 reaches
		// AddHero02BaoWu_16.
		case 2:
			// The inner switch depends only on zhuangBeiID. The hero is fixed by the outer case,
			// so item 5 here and item 5 under hero 1 change different entries in the model.
			switch(zhuangBeiID)
			{
			case 1:
				// With zhuangBeiGeShu set to 3, the label becomes this item's name followed by
				// '+3', whatever level the item reaches afterwards.
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				// The same count goes to the model that was shown on the label, so the two always
				// agree for this call.
				PlayerDataModel.GetInstance().AddHero02BaoWu_01(zhuangBeiGeShu);
				// The level is read from the model again after the add rather than computed here.
				// The badge therefore follows whatever the model's Add method did with the count.
				if(PlayerDataModel.GetInstance().Hero02BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Level 12 with max 12 shows levelMaxGO. Level 11 with max 12 goes on to
					// shengJiGO.
					if(PlayerDataModel.GetInstance().Hero02BaoWu_01_Level == PlayerDataModel.GetInstance().Hero02BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 2:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_02_Level == PlayerDataModel.GetInstance().Hero02BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_03_Level == PlayerDataModel.GetInstance().Hero02BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_04_Level == PlayerDataModel.GetInstance().Hero02BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_05_Level == PlayerDataModel.GetInstance().Hero02BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_06_Level == PlayerDataModel.GetInstance().Hero02BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_07_Level == PlayerDataModel.GetInstance().Hero02BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_08_Level == PlayerDataModel.GetInstance().Hero02BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_09_Level == PlayerDataModel.GetInstance().Hero02BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_10_Level == PlayerDataModel.GetInstance().Hero02BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_11_Level == PlayerDataModel.GetInstance().Hero02BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_12_Level == PlayerDataModel.GetInstance().Hero02BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_13_Level == PlayerDataModel.GetInstance().Hero02BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_14_Level == PlayerDataModel.GetInstance().Hero02BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_15_Level == PlayerDataModel.GetInstance().Hero02BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero02BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero02BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero02BaoWu_16_Level == PlayerDataModel.GetInstance().Hero02BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				// Last item of hero 2. After this break the outer break ends the method, so only
				// one badge is switched on per call.
				break;
			}
			// Ends hero 2. Control then leaves the outer switch and the method returns.
			break;
		// Hero 3 uses the hero03BaoWu_NN name fields and the Hero03BaoWu_NN level members, with
		// the same label, add and badge steps as the other heroes.
		case 3:
			// The item number must already hold its final value when the object is enabled,
			// because this switch reads it only once, during OnEnable.
			switch(zhuangBeiID)
			{
			case 1:
				// The name field is read straight from the model instance. If it holds null,
				// string concatenation treats it as empty and the label shows only '+' and the
				// count.
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_01(zhuangBeiGeShu);
				// This test checks for exactly 1. A level of 0 after the add therefore goes on to
				// the max test and then, unless the max is also 0, ends at shengJiGO.
				if(PlayerDataModel.GetInstance().Hero03BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Both sides are read from the model after the add. For example, level 6 with
					// max 6 picks levelMaxGO, while level 6 with max 7 picks shengJiGO.
					if(PlayerDataModel.GetInstance().Hero03BaoWu_01_Level == PlayerDataModel.GetInstance().Hero03BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 2:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_02_Level == PlayerDataModel.GetInstance().Hero03BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_03_Level == PlayerDataModel.GetInstance().Hero03BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_04_Level == PlayerDataModel.GetInstance().Hero03BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_05_Level == PlayerDataModel.GetInstance().Hero03BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_06_Level == PlayerDataModel.GetInstance().Hero03BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_07_Level == PlayerDataModel.GetInstance().Hero03BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_08_Level == PlayerDataModel.GetInstance().Hero03BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_09_Level == PlayerDataModel.GetInstance().Hero03BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_10_Level == PlayerDataModel.GetInstance().Hero03BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_11_Level == PlayerDataModel.GetInstance().Hero03BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_12_Level == PlayerDataModel.GetInstance().Hero03BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_13_Level == PlayerDataModel.GetInstance().Hero03BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_14_Level == PlayerDataModel.GetInstance().Hero03BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_15_Level == PlayerDataModel.GetInstance().Hero03BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero03BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero03BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero03BaoWu_16_Level == PlayerDataModel.GetInstance().Hero03BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				// Last item of hero 3. The next break leaves the outer switch.
				break;
			}
			// Ends hero 3.
			break;
		// Hero 4 uses the hero04BaoWu_NN and Hero04BaoWu_NN members. heroID 4 with zhuangBeiID 1
		// reaches AddHero04BaoWu_01.
		case 4:
			// Only one inner case runs per call, so only one label text is written and one Add
			// method called, whatever the values.
			switch(zhuangBeiID)
			{
			case 1:
				// The label is written before the model is touched. It therefore keeps this text
				// even when the level checks below choose any of the three badges.
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				// The model is changed here, and a later enable of this object calls the same Add
				// method again with the same count.
				PlayerDataModel.GetInstance().AddHero04BaoWu_01(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Level 2 with max 2 shows levelMaxGO. Because the level-1 test runs first,
					// the smallest level that can show levelMaxGO is 2.
					if(PlayerDataModel.GetInstance().Hero04BaoWu_01_Level == PlayerDataModel.GetInstance().Hero04BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 2:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_02_Level == PlayerDataModel.GetInstance().Hero04BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_03_Level == PlayerDataModel.GetInstance().Hero04BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_04_Level == PlayerDataModel.GetInstance().Hero04BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_05_Level == PlayerDataModel.GetInstance().Hero04BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_06_Level == PlayerDataModel.GetInstance().Hero04BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_07_Level == PlayerDataModel.GetInstance().Hero04BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_08_Level == PlayerDataModel.GetInstance().Hero04BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_09_Level == PlayerDataModel.GetInstance().Hero04BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_10_Level == PlayerDataModel.GetInstance().Hero04BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_11_Level == PlayerDataModel.GetInstance().Hero04BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_12_Level == PlayerDataModel.GetInstance().Hero04BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_13_Level == PlayerDataModel.GetInstance().Hero04BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_14_Level == PlayerDataModel.GetInstance().Hero04BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_15_Level == PlayerDataModel.GetInstance().Hero04BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero04BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero04BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero04BaoWu_16_Level == PlayerDataModel.GetInstance().Hero04BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				// Last item of hero 4.
				break;
			}
			// Ends hero 4.
			break;
		// Hero 5 binds the same steps to the hero05BaoWu_NN and Hero05BaoWu_NN members.
		case 5:
			// As in every hero case, an item number outside 1 to 16 runs nothing here. The label
			// then keeps its prefab text, because it is written only inside a matching case.
			switch(zhuangBeiID)
			{
			case 1:
				// For zhuangBeiGeShu 1, the default, the label ends with '+1'.
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_01(zhuangBeiGeShu);
				// The level and its max are read through separate GetInstance calls, so the
				// comparison uses the values the model returns at that point, after the add.
				if(PlayerDataModel.GetInstance().Hero05BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Level 15 with max 20 is not equal, so shengJiGO is shown. Level 20 with max
					// 20 shows levelMaxGO.
					if(PlayerDataModel.GetInstance().Hero05BaoWu_01_Level == PlayerDataModel.GetInstance().Hero05BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 2:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_02_Level == PlayerDataModel.GetInstance().Hero05BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_03_Level == PlayerDataModel.GetInstance().Hero05BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_04_Level == PlayerDataModel.GetInstance().Hero05BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_05_Level == PlayerDataModel.GetInstance().Hero05BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_06_Level == PlayerDataModel.GetInstance().Hero05BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_07_Level == PlayerDataModel.GetInstance().Hero05BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_08_Level == PlayerDataModel.GetInstance().Hero05BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_09_Level == PlayerDataModel.GetInstance().Hero05BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_10_Level == PlayerDataModel.GetInstance().Hero05BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_11_Level == PlayerDataModel.GetInstance().Hero05BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_12_Level == PlayerDataModel.GetInstance().Hero05BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_13_Level == PlayerDataModel.GetInstance().Hero05BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_14_Level == PlayerDataModel.GetInstance().Hero05BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_15_Level == PlayerDataModel.GetInstance().Hero05BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero05BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero05BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero05BaoWu_16_Level == PlayerDataModel.GetInstance().Hero05BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				// Last item of hero 5.
				break;
			}
			// Ends hero 5.
			break;
		// Hero 6 is the highest hero number with a case. It uses the hero06BaoWu_NN and
		// Hero06BaoWu_NN members.
		case 6:
			// The last inner switch. Together with the five before it, it covers heroID 1 to 6 and
			// zhuangBeiID 1 to 16.
			switch(zhuangBeiID)
			{
			case 1:
				// For zhuangBeiGeShu 10, the label ends with '+10'. The count is printed in full
				// with no padding or limit.
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_01_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_01(zhuangBeiGeShu);
				// The level-1 test again comes before the max test, so an item whose max is 1
				// always shows jieSuoGO when it reaches level 1.
				if(PlayerDataModel.GetInstance().Hero06BaoWu_01_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					// Level 30 with max 30 shows levelMaxGO. Level 31 with max 30 shows shengJiGO,
					// because the test checks only for equality.
					if(PlayerDataModel.GetInstance().Hero06BaoWu_01_Level == PlayerDataModel.GetInstance().Hero06BaoWu_01_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 2:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_02_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_02(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_02_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_02_Level == PlayerDataModel.GetInstance().Hero06BaoWu_02_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 3:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_03_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_03(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_03_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_03_Level == PlayerDataModel.GetInstance().Hero06BaoWu_03_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 4:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_04_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_04(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_04_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_04_Level == PlayerDataModel.GetInstance().Hero06BaoWu_04_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 5:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_05_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_05(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_05_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_05_Level == PlayerDataModel.GetInstance().Hero06BaoWu_05_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 6:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_06_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_06(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_06_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_06_Level == PlayerDataModel.GetInstance().Hero06BaoWu_06_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 7:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_07_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_07(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_07_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_07_Level == PlayerDataModel.GetInstance().Hero06BaoWu_07_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 8:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_08_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_08(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_08_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_08_Level == PlayerDataModel.GetInstance().Hero06BaoWu_08_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 9:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_09_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_09(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_09_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_09_Level == PlayerDataModel.GetInstance().Hero06BaoWu_09_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 10:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_10_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_10(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_10_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_10_Level == PlayerDataModel.GetInstance().Hero06BaoWu_10_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 11:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_11_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_11(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_11_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_11_Level == PlayerDataModel.GetInstance().Hero06BaoWu_11_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 12:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_12_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_12(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_12_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_12_Level == PlayerDataModel.GetInstance().Hero06BaoWu_12_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 13:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_13_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_13(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_13_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_13_Level == PlayerDataModel.GetInstance().Hero06BaoWu_13_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 14:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_14_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_14(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_14_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_14_Level == PlayerDataModel.GetInstance().Hero06BaoWu_14_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 15:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_15_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_15(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_15_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_15_Level == PlayerDataModel.GetInstance().Hero06BaoWu_15_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				break;
			case 16:
				nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_16_Name+"+"+zhuangBeiGeShu.ToString();
				PlayerDataModel.GetInstance().AddHero06BaoWu_16(zhuangBeiGeShu);
				if(PlayerDataModel.GetInstance().Hero06BaoWu_16_Level == 1)
				{
					jieSuoGO.SetActive(true);
				}
				else
				{
					if(PlayerDataModel.GetInstance().Hero06BaoWu_16_Level == PlayerDataModel.GetInstance().Hero06BaoWu_16_Level_Max)
					{
						levelMaxGO.SetActive(true);
					}
					else
					{
						shengJiGO.SetActive(true);
					}
				}
				// Last of the 96 cases. It ends the inner switch for hero 6, item 16.
				break;
			}
			// Ends hero 6. heroID 0, a negative value or 7 and above matches no outer case and
			// reaches the end of the method without any change.
			break;
		}
	}
	/// <summary>
	/// Finds the children by path relative to this object's transform. Transform.Find returns null
	/// when a path is missing, so a renamed child makes the following .gameObject or GetComponent
	/// call throw, and OnEnable stops before any item is added.
	/// </summary>
	private void Init()
	{
		// The path contains a slash, so Name_Text must sit under a child named Name. If that child
		// has no UI Text component, the field is null and setting the label text in
		// AddZhuangBeiLevel throws.
		nameText = base.gameObject.transform.Find("Name/Name_Text").GetComponent<Text>();
		// The lookups run again on every enable, so the fields refer to whatever children exist
		// under these names at that time.
		jieSuoGO = base.gameObject.transform.Find("JieSuo_Image").gameObject;
		shengJiGO = base.gameObject.transform.Find("ShengJi_Image").gameObject;
		levelMaxGO = base.gameObject.transform.Find("Max_Image").gameObject;
		// The badges of an earlier enable are switched off, so each grant shows only its own.
		jieSuoGO.SetActive(false);
		shengJiGO.SetActive(false);
		levelMaxGO.SetActive(false);
	}
	/// <summary>
	/// Empty, so this component does no work each frame. All of its effect happens when the object
	/// is enabled.
	/// </summary>
	void Update ()
	{
		
	}
}
