/*
 * Runs a timed emergency task against the demon boss, driven entirely from Update. While idle it
 * counts a cooldown. Once the boss is alive and still has at least twice ZhanDouLi in HP,
 * RenWuKaiShi rolls a difficulty, a reward and a damage target. While the task runs, progress is
 * the boss HP lost since the start divided by that target. Reaching the target or killing the boss
 * calls RenWuChengGong, running out of time calls RenWuShiBai, and successes are counted in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class RenWuManager : MonoBehaviour {


	private GameManager gameManager;
	public GameObject gameManagerGo;
	
	private DemonsManager demonsManager;
	public GameObject demonsManagerGo;
	
	private GameGUI gameGUI;
	
	
	private HeroManager hero01;
	public GameObject hero01Go;
	private HeroManager hero02;
	public GameObject hero02Go;
	private HeroManager hero03;
	public GameObject hero03Go;
	private HeroManager hero04;
	public GameObject hero04Go;
	private HeroManager hero05;
	public GameObject hero05Go;
	private HeroManager hero06;
	public GameObject hero06Go;
	private GameCenterExample gameCenter;
	
	private Animator animator;
	
	/// <summary>
	/// Seconds of idle time, counted in i_CD, that must pass before a new task may start; set in
	/// the Inspector.
	/// </summary>
	[SerializeField]
	private float CD_RenWu;//任务cd时间
	
	
	
	private int nanDu;//任务难度等级
	public Sprite[] xingXing;//任务难度星星图片
	public Image xingXing_01;
	public Image xingXing_02;
	public Image xingXing_03;
	/// <summary>
	/// Task duration in seconds; it also scales the damage target, e.g. ZhanDouLi 500 at difficulty
	/// 2 gives 500*20*2 = 20000.
	/// </summary>
	private float time_RenWu=20;
	private float timeOver_RenWu;
	public float muBiao_RenWu;//任务目标伤害数值
	
	
	
	
	private long dangQian_RenWu;
	public float demonsHP;//任务开始前的妖兽血量
	public float demonsMuBiaoHP;//任务需要造成的伤害
	public float jinDu;//进度百分比
	
	private string renWuCiShuKey="RenWuCiShu_Key";
	/// <summary>
	/// Number of successful tasks, loaded from and saved to PlayerPrefs under renWuCiShuKey.
	/// </summary>
	[SerializeField]
	private int renWuShuLiang;
	public  int RenWuShuLiang{
		get{return renWuShuLiang;}
	}
	
	private Image jinDu_Image;
	
	private Text neiRong_Text;
	private Text shengYuTime_Text;
	
	private int jiangLiLeiXing;	//奖励类型：1钻石，0EXP
	public Sprite[] jiangLiIcon;
	public Image jiangLiImage;
	private Text jiangLi_Text;
	private int jiangLi_ZuanShi;
	private long jiangLi_EXP;
	
	
	
	/// <summary>
	/// i_CD counts idle seconds and i_JinDu counts seconds into the running task; each is reset
	/// while the other mode runs, so the cooldown restarts after every task ends.
	/// </summary>
	private float i_CD=0;
	private float i_JinDu=0;
	private bool isStart=false;
	private Button jieShu_Button;
	
	// Use this for initialization
	void   Start () {

		Init();
	}
	private void Init(){
		renWuShuLiang=PlayerPrefs.GetInt(renWuCiShuKey,0);
		gameManager=gameManagerGo.GetComponent<GameManager>();
		gameGUI=gameManagerGo.GetComponent<GameGUI>();
		
		demonsManager=demonsManagerGo.GetComponent<DemonsManager>();
		
		if(gameCenter ==null){
			gameCenter =GameObject.Find("GameCenterExample").GetComponent<GameCenterExample>();
			
		}

		hero01 =hero01Go.GetComponent<HeroManager>();
		hero02 =hero02Go.GetComponent<HeroManager>();
		hero03 =hero03Go.GetComponent<HeroManager>();
		hero04 =hero04Go.GetComponent<HeroManager>();
		hero05 =hero05Go.GetComponent<HeroManager>();
		hero06 =hero06Go.GetComponent<HeroManager>();
		
		// These child paths must match the prefab hierarchy; Find returns null on a mismatch and
		// the chained GetComponent then throws.
		neiRong_Text=transform.gameObject.transform.Find("NeiRong_Text").GetComponent<Text>();
		shengYuTime_Text=transform.gameObject.transform.Find("Button_FangQi/Time_Text").GetComponent<Text>();
		jiangLi_Text=transform.gameObject.transform.Find("JinDu/JiangLiICON/ShuLiang_Text").GetComponent<Text>();
		animator =this.gameObject.GetComponent<Animator>();
		jieShu_Button=transform.gameObject.transform.Find("Button_FangQi").GetComponent<Button>();
		jinDu_Image =transform.gameObject.transform.Find("JinDu/MuBiao_Image").GetComponent<Image>();
		
		isStart=false;
	}

	void Update () {
		if(isStart){
			i_CD=0;
			i_JinDu +=Time.deltaTime;
			
			// Damage dealt since the start over the target, e.g. boss HP falling from 100000 to
			// 90000 against a 20000 target gives 0.5; the value can exceed 1.
			jinDu =(demonsHP-demonsManager.bossHP)/demonsMuBiaoHP;
			jinDu_Image.fillAmount =jinDu;
			
			timeOver_RenWu=time_RenWu-i_JinDu;
			// The cast truncates, so 19.7 seconds left shows as 19.
			int shengYuTime=(int)timeOver_RenWu;
			
			shengYuTime_Text.text =shengYuTime.ToString()+"秒结束";
			
			// Success needs the target reached with time left, or the boss dead at any point;
			// otherwise the task fails once time reaches zero, and both paths clear isStart to
			// return to the cooldown.
			if(((timeOver_RenWu)>0&&jinDu>=1.0f)||demonsManager.isDead){
				RenWuChengGong();
			}else if(timeOver_RenWu<=0){
				RenWuShiBai();
			}
			
			
		}else{
			i_JinDu=0;
			i_CD +=Time.deltaTime;
			if(i_CD>=CD_RenWu&&demonsManager.isDead==false){
				// A task is offered only while the boss still has at least twice ZhanDouLi in HP;
				// otherwise i_CD keeps growing and the check repeats every frame.
				if(demonsManager.bossHP >=PlayerDataModel.GetInstance().ZhanDouLi*2)
				{
					// Called before RenWuKaiShi, which reads ZhanDouLi for the EXP reward and the
					// damage target.
					PlayerDataModel.GetInstance().GetZhanDouLi();
					RenWuKaiShi();
				}
			}
			
		}
		
	}
	
	
	//任务开始
	private void RenWuKaiShi(){
		
		gameGUI.SetTiShi("紧急任务！！",0);
		
		// Random.Range with int arguments excludes the upper bound, so nanDu is 1, 2 or 3 and this
		// roll never reaches the default case.
		nanDu=Random.Range(1,4);
		switch (nanDu)
		{
		case 1:		//1
			xingXing_01.sprite =xingXing[1];
			xingXing_02.sprite =xingXing[0];
			xingXing_03.sprite =xingXing[0];
			
			// Difficulty 1 pays diamonds when the 0-2 roll hits 1, a one-in-three chance;
			// difficulties 2 and 3 use one in four.
			if(Random.Range(0,3)==1){
				jiangLiLeiXing=1;
				jiangLiImage.sprite =jiangLiIcon[1];
				// The diamond reward equals the difficulty.
				jiangLi_ZuanShi =nanDu;
				jiangLi_Text.text="+"+jiangLi_ZuanShi;
			}else
			{
				jiangLiLeiXing=0;
				jiangLiImage.sprite =jiangLiIcon[0];
				// EXP reward, e.g. difficulty 1 with LoadLevel_Int 5 and ZhanDouLi 500 gives
				// 1*5*3000+500 = 15500.
				jiangLi_EXP =nanDu*PlayerDataModel.GetInstance().LoadLevel_Int*3000+PlayerDataModel.GetInstance().ZhanDouLi;
				jiangLi_Text.text="+"+PlayerDataModel.humanReadableByteCount(jiangLi_EXP);
			}
			
			
			// Difficulty 1 asks for ZhanDouLi damage per second over the whole duration;
			// difficulties 2 and 3 both double it.
			muBiao_RenWu =PlayerDataModel.GetInstance().ZhanDouLi*time_RenWu*1;
			
			
			break;
			
		case 2:		//2
			xingXing_01.sprite =xingXing[1];
			xingXing_02.sprite =xingXing[1];
			xingXing_03.sprite =xingXing[0];
			if(Random.Range(0,4)==1){
				jiangLiLeiXing=1;
				jiangLiImage.sprite =jiangLiIcon[1];
				jiangLi_ZuanShi =nanDu;
				jiangLi_Text.text="+"+jiangLi_ZuanShi;
			}else
			{
				jiangLiLeiXing=0;
				jiangLiImage.sprite =jiangLiIcon[0];
				jiangLi_EXP =nanDu*PlayerDataModel.GetInstance().LoadLevel_Int*3000+PlayerDataModel.GetInstance().ZhanDouLi;
				jiangLi_Text.text="+"+PlayerDataModel.humanReadableByteCount(jiangLi_EXP);
			}
			
			muBiao_RenWu =PlayerDataModel.GetInstance().ZhanDouLi*time_RenWu*2;
			
			break;
			
		case 3:		//3
			xingXing_01.sprite =xingXing[1];
			xingXing_02.sprite =xingXing[1];
			xingXing_03.sprite =xingXing[1];
			
			if(Random.Range(0,4)==1){
				jiangLiLeiXing=1;
				jiangLiImage.sprite =jiangLiIcon[1];
				jiangLi_ZuanShi =nanDu;
				jiangLi_Text.text="+"+jiangLi_ZuanShi;
			}else
			{
				jiangLiLeiXing=0;
				jiangLiImage.sprite =jiangLiIcon[0];
				jiangLi_EXP =nanDu*PlayerDataModel.GetInstance().LoadLevel_Int*3000+PlayerDataModel.GetInstance().ZhanDouLi;
				jiangLi_Text.text="+"+PlayerDataModel.humanReadableByteCount(jiangLi_EXP);
			}
			
			muBiao_RenWu =PlayerDataModel.GetInstance().ZhanDouLi*time_RenWu*2;
			
			break;
			
		default:
			xingXing_01.sprite =xingXing[1];
			xingXing_02.sprite =xingXing[1];
			xingXing_03.sprite =xingXing[1];
			if(Random.Range(0,5)==1){
				jiangLiLeiXing=1;
				jiangLiImage.sprite =jiangLiIcon[1];
				jiangLi_ZuanShi =nanDu;
				jiangLi_Text.text="+"+jiangLi_ZuanShi;
			}else
			{
				jiangLiLeiXing=0;
				jiangLiImage.sprite =jiangLiIcon[0];
				jiangLi_EXP =nanDu*PlayerDataModel.GetInstance().LoadLevel_Int*3000+PlayerDataModel.GetInstance().ZhanDouLi;
				jiangLi_Text.text="+"+PlayerDataModel.humanReadableByteCount(jiangLi_EXP);
			}
			
			muBiao_RenWu =PlayerDataModel.GetInstance().ZhanDouLi*time_RenWu*2;
			
			break;
		}
		
		
		
		// Boss HP snapshot that Update subtracts from to measure the damage dealt during this
		// task.
		demonsHP=demonsManager.bossHP;
		demonsMuBiaoHP=muBiao_RenWu;
		
		neiRong_Text.text ="紧急任务！"+time_RenWu+"秒内造成"+PlayerDataModel.humanReadableByteCount((long)muBiao_RenWu)+"伤害。";
		
		animator.SetTrigger("RW_ChuXian");
		isStart=true;
	}
	
	/// <summary>
	/// Counts and persists the success, stops the task, then grants whichever reward RenWuKaiShi
	/// chose.
	/// </summary>
	private void RenWuChengGong(){
		renWuShuLiang ++;						
		PlayerPrefs.SetInt(renWuCiShuKey,renWuShuLiang);
		isStart =false;
		animator.SetTrigger("RW_ChengGong");
		switch (jiangLiLeiXing)
		{
		case 0:
			gameGUI.SetTiShi("获得EXP+"+PlayerDataModel.humanReadableByteCount(jiangLi_EXP),1);
			PlayerDataModel.GetInstance().AddEXP(jiangLi_EXP);
			break;
		case 1:
			gameGUI.SetTiShi("获得钻石+"+jiangLi_ZuanShi+"颗",1);
			PlayerDataModel.GetInstance().AddBaoShi(jiangLi_ZuanShi);
			break;
		default :
			break;
		}
		
	}
	//失败接口
	public void RenWuShiBai(){
		// Only stops the task and plays the failure animation; no reward or count change.
		isStart =false;
		animator.SetTrigger("RW_ShiBai");
	}
}
