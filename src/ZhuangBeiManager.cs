/*
 * Finds two child Text labels by path in Start. GengXinText writes a name and description into
 * them and stores the chosen ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZhuangBeiManager : MonoBehaviour {
	private Text nameText;
	private Text neiRongText;
	public int xuanZeID = 1;
	// Use this for initialization
	void Start () {
		Init ();
	}
	void Init(){
		nameText = this.gameObject.transform.Find ("ShuXing/Name/Name_Text").GetComponent<Text> ();
		neiRongText = this.gameObject.transform.Find ("ShuXing/NeiRong/NeiRong_Text").GetComponent<Text> ();
	}
	/// <summary>
	/// Called before Start has run, this finds both Text fields still null.
	/// </summary>
	public void GengXinText(string name, string neiRong,int xuanZe){
		nameText.text = name;
		neiRongText.text = neiRong;
		xuanZeID = xuanZe;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
