/*
 * Keeps one persistent scene object that shows the unlocked heroes and the first-run dialogue at
 * start, and grants experience for time spent away. A remote time service supplies the current
 * time. GetTime stores that time in PlayerPrefs when the app pauses or quits. The TimeSpan
 * coroutine runs at launch and when focus returns, compares a fresh reading with the stored one,
 * turns the gap into experience through PlayerDataModel, and then stores a new reading.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 游戏管理
/// </summary>
public class GameManager : MonoBehaviour
{
	//实例化游戏管理器  

	public static GameManager instance = null;

	//暂停状态  

	private bool isPaused = false;


	/// <summary>
	/// One clip from this set is played at random whenever an offline reward is granted.
	/// </summary>
	[SerializeField]
	private AudioClip[] playerSound_DuiBai;

	/// <summary>
	/// Entries 0 to 5 follow Hero01Level to Hero06Level, so Start needs at least six.
	/// </summary>
	public UnityEngine.GameObject[] heroGO;
	/// <summary>
	/// 离线奖励的保存验证
	/// </summary>
	string timeKey = "LiXianJiangLi_Time_Key";

	long timeJiangLi;
	bool isJieSuan;	//离线结算是否进行中

	int heroFuHuoID;	
	public int HeroFuHuoID {
		get {
			return heroFuHuoID;
		}
		set {
			heroFuHuoID = value;
		}
	}

	MusicManager musicManager; //音效管理
	GameCenterExample gameCenter; 

	[SerializeField]
	GameObject duiBai01GO;
	[SerializeField]
	private GameObject gongNengAnNiuGo;

	/// <summary>
	/// 获取网络时间
	/// </summary>
	/// <returns></returns>
	IEnumerator GetWangLuoTime ()
	{
		Debug.Log ("获取网络时间");
		WWW www = new WWW ("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");
		yield return www;
		// With no network time there is nothing to save or settle.
		if (!string.IsNullOrEmpty (www.error)) {
			yield break;
		}
		Debug.Log ("保存");
		// Drops the first two characters of the reply and parses the rest; a non-numeric remainder
		// throws.
		string timeStr = www.text.Substring (2);
		long time = System.Convert.ToInt64 (timeStr);
		PlayerPrefs.SetString (timeKey, time.ToString ());
	}

	/// <summary>
	/// 获取时间
	/// </summary>
	public void GetTime ()
	{
		StartCoroutine (GetWangLuoTime ());
	}

	/// <summary>
	/// 计算离线奖励
	/// </summary>
	/// <returns>The span.</returns>
	IEnumerator TimeSpan ()
	{
		// Start and the focus at launch both ask for it: one settlement at a time.
		if (isJieSuan) {
			yield break;
		}
		// The flag is cleared once the reply arrives, so only one request is waiting at a time.
		isJieSuan = true;
		Debug.Log ("获取网络时间！！！");
		WWW www = new WWW ("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");
		yield return www;
		isJieSuan = false;
		// With no network time there is nothing to save or settle.
		if (!string.IsNullOrEmpty (www.error)) {
			yield break;
		}
		Debug.Log ("获取成功");
		string timeStr = www.text.Substring (2);
		long time_BenDi = System.Convert.ToInt64 (timeStr);
		Debug.Log (timeStr);
		// With no saved time (a new game) there was no time away.
		long time = System.Convert.ToInt64 (PlayerPrefs.GetString (timeKey, time_BenDi.ToString ()));
		Debug.Log (time.ToString ());
		// Refreshes ZhanDouLi before it goes into the reward.
		PlayerDataModel.GetInstance ().GetZhanDouLi ();
		// Integer division means the gap over 60000 must exceed 1: a gap of 119999 gives 1 and no
		// reward, while 120000 gives 2.
		if ((time_BenDi - time) / 60000 <= 1) {
			Debug.Log ("时间太短！！！");
			yield break;
		} else if ((time_BenDi - time) / 60000 > 1440) {
			// Gaps above 1440 units are capped at 1440 and use dialogue 2 instead of 1.
			timeJiangLi = System.Convert.ToInt64 (1440 * PlayerDataModel.GetInstance ().GuanKaLevel * PlayerDataModel.GetInstance ().ZhanDouLi);
			MusicManager.instance.RandomizeSfx_PlayerHit (playerSound_DuiBai);
			GameGUI.instance.LiXianDuiBai (2);
		} else {
			
			// For example, a gap of 600000 gives 10, and with level 3 and power 50 the reward is
			// 1500 experience.
			timeJiangLi = System.Convert.ToInt64 ((time_BenDi - time) / 60000 * PlayerDataModel.GetInstance ().GuanKaLevel * PlayerDataModel.GetInstance ().ZhanDouLi);
			MusicManager.instance.RandomizeSfx_PlayerHit (playerSound_DuiBai);
			GameGUI.instance.LiXianDuiBai (1);
		}
		GameGUI.instance.SetTiShi ("获得离线经验+" + PlayerDataModel.humanReadableByteCount (timeJiangLi), 0.1f);
		PlayerDataModel.GetInstance ().AddEXP (timeJiangLi);
		// Stores a fresh reading, so the next settlement measures from now and the same gap is not
		// paid twice.
		GetTime ();
	}

	private void Awake()
	{
		if (instance == null)
			instance = this;
		else if (instance != this)
			Destroy(gameObject);
		DontDestroyOnLoad(gameObject);
	}
	void Start()
	{
		Init();

		if (PlayerDataModel.GetInstance ().Hero01Level==0) {
			heroGO [0].SetActive (false);
		} else {
			heroGO [0].SetActive (true);
		}
		if (PlayerDataModel.GetInstance ().Hero02Level==0) {
			heroGO [1].SetActive (false);
		} else {
			heroGO [1].SetActive (true);
		}
		if (PlayerDataModel.GetInstance ().Hero03Level==0) {
			heroGO [2].SetActive (false);
		} else {
			heroGO [2].SetActive (true);
		}
		if (PlayerDataModel.GetInstance ().Hero04Level==0) {
			heroGO [3].SetActive (false);
		} else {
			heroGO [3].SetActive (true);
		}
		if (PlayerDataModel.GetInstance ().Hero05Level==0) {
			heroGO [4].SetActive (false);
		} else {
			heroGO [4].SetActive (true);
		}
		if (PlayerDataModel.GetInstance ().Hero06Level==0) {
			heroGO [5].SetActive (false);
		} else {
			heroGO [5].SetActive (true);
		}
		// The function buttons appear after 40 taps or once the first hero is unlocked.
		if (PlayerDataModel.GetInstance ().TapCiShu >= 40||PlayerDataModel.GetInstance().Hero01Level>0) {
			
			duiBai01GO.SetActive (false);
			gongNengAnNiuGo.SetActive(true);
			Debug.Log ("已经开启按钮了！！！");
		} else {
			duiBai01GO.SetActive (true);
		}
		// With no taps recorded, no settlement runs at launch.
		if (PlayerDataModel.GetInstance().TapCiShu > 0) {
			Debug.Log ("计算离线奖励");	
			StartCoroutine (TimeSpan ());
		}
	}

	public void XiaoChuCunDang ()
	{
		// Deletes every saved key, the offline time included.
		PlayerPrefs.DeleteAll ();
	}
	void Init()
	{
		if (gameCenter == null) {
			// Needs an object named GameCenterExample that has this component.
			gameCenter = GameObject.Find ("GameCenterExample").GetComponent<GameCenterExample> ();
		}
	}

	public long ZhuanHuan (string a)
	{
		return System.Convert.ToInt64 (a);
	}

	/// <summary>
	/// 失去焦点时会调用的方法,参数hasFocus表示当前是否是得到焦点的，true是得到焦点，false是失去焦点
	/// </summary>
	/// <param name="hasFocus"></param>
	void OnApplicationFocus(bool hasFocus)
	{
		isPaused = !hasFocus;
		DemonsManager demonsManager = new DemonsManager ();
		if (hasFocus && !demonsManager.isDead)
		{
			//切换前后台，执行计算奖励

			StartCoroutine (TimeSpan());
		}
	}

	/// <summary>
	/// 游戏暂停时调用
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		// Saving the time on pause gives the next focus a point to measure from.
		isPaused = pauseStatus;
		if (isPaused)
		{
			//如果游戏暂停执行这里面的代码

			GetTime ();

		}
	}
	/// <summary>
	/// 退出游戏
	/// </summary>
	void OnApplicationQuit()
	{//如果游戏退出，执行这里的方法
		//得到时间
	
		GetTime ();
	}

	// Update is called once per frame
	void Update()
	{
	}
}
