/*
 * Tracks a repeatable tap task that pays one gem per 1000 taps. Each frame, Update recomputes
 * progress as PlayerDataModel's TapCiShu minus the taps already paid for, and switches the button
 * between its two sprites and texts. OnClick claims through LingQu, which raises the persisted
 * claim count so the next Update subtracts another 1000.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 常规任务脚本
/// </summary>
public class RenWu_ChangGui : MonoBehaviour {

	private long zongMuBiao;
	private string neiRong;
	private Text neiRongText;
	private long dangQian;
	private Image jinDuTiao;
	private string jinSuString;
	private Text jinDuText;
	/// <summary>
	/// Claims made so far, persisted under ciShuKey; each claim consumes zongMuBiao taps of
	/// progress.
	/// </summary>
	private int renWuCiShu;
	private string ciShuKey="CiShu_Key";
	
	
	public Sprite[] buttonSprite;
	private Image buttonImage;
	
	private Text buttonText;

	private GameManager gameManager;
	private GameGUI gameGUI;
	private int jiangLi=1;
	private Text jiangLiText;
	public GameObject gamemanagerGO;		//GameManager

	private Button myButton;
	
	// Use this for initialization
	void Start () {
		
		Init();
	}
	
	private void Init(){
		gameManager=gamemanagerGO.GetComponent<GameManager>();
		gameGUI =gamemanagerGO.GetComponent<GameGUI>();

		jinDuTiao=transform.gameObject.transform.Find("JinDu/WanCheng").GetComponent<Image>();		//进度条
		
		jinDuText=transform.gameObject.transform.Find("JinDu/JinDuText").GetComponent<Text>();		//进度文字
		
		jiangLiText =transform.gameObject.transform.Find("JiangLi_Text/Text").GetComponent<Text>();	//奖励文字
		
		neiRongText=transform.gameObject.transform.Find("NeiRong_Text").GetComponent<Text>();			//任务内容
		
		myButton=transform.gameObject.transform.Find("Button").GetComponent<Button>();
		
		buttonText=transform.gameObject.transform.Find("Button/Text").GetComponent<Text>();
		
		buttonImage=transform.gameObject.transform.Find("Button").GetComponent<Image>();
		
		renWuCiShu=PlayerPrefs.GetInt(ciShuKey,0);																		//完成次数
		
	}
	
	//按钮按下
	public void OnClick(){
		LingQu();
	}
	
	
	//领取
	private void LingQu(){
		// Surplus carries over: with TapCiShu 2350 and no claims, two claims on separate frames
		// each pay out, leaving 350.
		if(dangQian>=zongMuBiao){
			renWuCiShu++;
			PlayerPrefs.SetInt(ciShuKey,renWuCiShu);
			PlayerDataModel.GetInstance().AddBaoShi(jiangLi);
			string tiShiString ="获得宝石+"+jiangLi+"颗";
			gameGUI.SetTiShi(tiShiString,0);
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		neiRongText.text ="每完成"+zongMuBiao.ToString()+"次点击";
		jiangLiText.text=jiangLi.ToString();
		
		zongMuBiao=1000*1;
		dangQian =PlayerDataModel.GetInstance().TapCiShu-zongMuBiao*renWuCiShu;
		
		jinDuText.text =dangQian.ToString()+"/"+zongMuBiao.ToString();				//进度
		// Image.fillAmount is clamped to 0..1, so a bar holding unclaimed surplus simply shows
		// full.
		jinDuTiao.fillAmount =(float)dangQian/(float)zongMuBiao;					//进度条
		
		//按钮
		buttonImage.sprite =buttonSprite[0];
		buttonText.text="未达成";
		
		if(dangQian>=zongMuBiao){
			buttonImage.sprite =buttonSprite[1];
			buttonText.text="领取";
		}
		
	}
}
