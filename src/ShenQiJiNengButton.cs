/*
 * Shows or hides the "JieSuo_Text" child of this button based on the level of one of six items
 * read from PlayerDataModel, using a level threshold picked by jiNengID. On click it passes its
 * sprite, name, description and jieSuoTiaoJian to XuanZeGuanKa.OpenShenQiTiShi. Init must run
 * before the level lookup and the visibility check, because both use the references it caches.
 * Update repeats that check every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShenQiJiNengButton : MonoBehaviour {

	public GameObject xuanZeGuanKaGO;
	XuanZeGuanKa xuanZeGuanKa;

	public int shenQiId;
	public int jiNengID;
	/// <summary>
	/// Keeps its previous value when shenQiId is outside 1 to 6, because the switch has no default.
	/// </summary>
	int shenQiLevel;
	GameObject jieSuoTextGO;

	public string jiNengName;
	public Sprite jiNengSprite;
	public string jiNengMiaoShu;
	public int jieSuoTiaoJian;

	Button myButton;

	/// <summary>
	/// Runs on every enable, and each run replaces the OpenTiShi listener of the one before.
	/// </summary>
	void OnEnable () {
		// Init comes first because GetShenQiLevel and IsJieSuo rely on myButton, xuanZeGuanKa and
		// jieSuoTextGO.
		Init ();
		GetShenQiLevel ();
		IsJieSuo ();
		myButton.onClick.RemoveListener(OpenTiShi);
		myButton.onClick.AddListener(OpenTiShi);
	}

	void Init(){
		jieSuoTextGO = gameObject.transform.Find ("JieSuo_Text").gameObject;
		xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa> ();
		myButton = gameObject.GetComponent<Button> ();
	}

	void GetShenQiLevel (){
		switch (shenQiId) {
		case 1:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi01Level;
			break;
		case 2:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi02Level;
			break;
		case 3:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi03Level;
			break;
		case 4:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi04Level;
			break;
		case 5:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi05Level;
			break;
		case 6:
			shenQiLevel = PlayerDataModel.GetInstance ().ShenQi06Level;
			break;
		}
	}

	/// <summary>
	/// Thresholds are level 1 for jiNengID 1, level 5 for jiNengID 2 and level 10 for jiNengID 3.
	/// At level 7, for example, the text is hidden for IDs 1 and 2 and shown for ID 3. Any other ID
	/// leaves the text as it was.
	/// </summary>
	void IsJieSuo(){
		switch (jiNengID) {
		case 1:
			if (shenQiLevel >= 1) {
				jieSuoTextGO.SetActive (false);
			} else {
				jieSuoTextGO.SetActive (true);
			}
			break;
		case 2:
			if (shenQiLevel >= 5) {
				jieSuoTextGO.SetActive (false);
			} else {
				jieSuoTextGO.SetActive (true);
			}
			break;
		case 3:
			if (shenQiLevel >= 10) {
				jieSuoTextGO.SetActive (false);
			} else {
				jieSuoTextGO.SetActive (true);
			}
			break;
		}

	}

	public void OpenTiShi(){
		xuanZeGuanKa.OpenShenQiTiShi (jiNengSprite, jiNengName, jiNengMiaoShu, jieSuoTiaoJian);
	}

	void CloseTiShi(){
	}

	// Update is called once per frame
	void Update () {
		// Re-reading the level every frame keeps the label in step when the level changes while
		// the button is enabled.
		GetShenQiLevel ();
		IsJieSuo ();
	}
}
