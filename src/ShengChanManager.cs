/*
 * Drives the upgrade panel for one of two production buildings, chosen by shengChanID (1 or 2). It
 * writes level, capacity, storage and worker labels from PlayerDataModel. It also computes the
 * wood, ore and gem cost of the next level from the current level and marks any cost the player
 * cannot pay in red. SetWuZi and GetWuZi leave the costs in the wuZi_ fields and affordability in
 * the three bool flags, and LeveUpShengChan reads those to spend resources and raise the level.
 * Update recomputes labels and costs every frame. Init must run first because the amount texts
 * come from it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShengChanManager : MonoBehaviour {

	public GameObject xuanZeGuanKaGO;
	XuanZeGuanKa xuanZeGuanKa;

	public Text shengChanLevel;
	public Text shengChanChanNeng;
	public Text shengChanKuCun_Max;
	public Text shengChanYuanGong_Max;
	public Text shengChanYuanGong;

	public int shengChanID;

	public GameObject muCaiGO;
	long muCaiXiaoHao;
	Text muCaiShuLiangText;
	/// <summary>
	/// True when this cost is zero or no larger than the player's holdings; set by GetWuZi and read
	/// by LeveUpShengChan.
	/// </summary>
	bool muCaiBool;

	public GameObject kuangShiGO;
	long kuangShiXiaoHao;
	Text kuangShiShuLiangText;
	bool kuangShiBool;

	public GameObject zuanShiGO;
	int zuanShiXiaoHao;
	Text zuanShiShuLiangText;
	bool zuanShiBool;

	/// <summary>
	/// Next-level costs computed by SetWuZi and subtracted when the upgrade succeeds.
	/// </summary>
	long wuZi_MuCai;
	long wuZi_KuangShi;
	int wuZi_ZuanShi;

	public Button shengChanButton;
	public Button diTuButton;
	public Button zengJiaButton;
	public Button jianShaoButton;
	public int jieSuoTiaoJian;

	// Use this for initialization
	void Start () {
		Init ();
		// The comparison is strict, so a GuanKaLevel equal to jieSuoTiaoJian leaves both buttons
		// disabled. The check runs only in Start.
		if (PlayerDataModel.GetInstance ().GuanKaLevel > jieSuoTiaoJian) {
			shengChanButton.interactable = true;
			diTuButton.interactable = true;
		} else {
			shengChanButton.interactable = false;
			diTuButton.interactable = false;
		}
		SetText ();
		SetWuZi ();
	}

	void Init (){
		muCaiShuLiangText = muCaiGO.transform.Find ("Text").GetComponent<Text> ();
		kuangShiShuLiangText = kuangShiGO.transform.Find ("Text").GetComponent<Text> ();
		zuanShiShuLiangText = zuanShiGO.transform.Find ("Text").GetComponent<Text> ();
		xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa> ();
	}

	/// <summary>
	/// Each label shows the current value followed by what one more level adds. The extra storage
	/// is (level*2+1)*60, so level 3 gives 420. A shengChanID other than 1 or 2 writes nothing.
	/// </summary>
	void SetText (){
		switch (shengChanID) {
		case 1:
			shengChanLevel.text = "等级:" + PlayerDataModel.GetInstance ().FaMuChangLevel.ToString () + " + 1";
			shengChanChanNeng.text = "产能:" + PlayerDataModel.GetInstance ().FaMuChangChanNeng.ToString ();
			shengChanKuCun_Max.text = "最大库存:" + PlayerDataModel.GetInstance ().FaMuChangKuCun_Max.ToString () + " + " + ((PlayerDataModel.GetInstance().FaMuChangLevel*2+1)*60).ToString();
			shengChanYuanGong_Max.text = "员工上限:" + PlayerDataModel.GetInstance ().FaMuChangSuShe_Max.ToString () + " + 1";
			shengChanYuanGong.text = PlayerDataModel.GetInstance ().RenKou_FaMuChang.ToString () + "/" + PlayerDataModel.GetInstance ().FaMuChangSuShe_Max.ToString ();
			break;
		case 2:
			shengChanLevel.text = "等级:" + PlayerDataModel.GetInstance ().KuangShiChangLevel.ToString () + " + 1";
			shengChanChanNeng.text = "产能:" + PlayerDataModel.GetInstance ().KuangShiChangChanNeng.ToString ();
			shengChanKuCun_Max.text = "最大库存:" + PlayerDataModel.GetInstance ().KuangShiChangKuCun_Max.ToString () + " + " + ((PlayerDataModel.GetInstance().KuangShiChangLevel*2+1)*60).ToString();
			shengChanYuanGong_Max.text = "员工上限:" + PlayerDataModel.GetInstance ().KuangShiChangSuShe_Max.ToString () + " + 1";
			shengChanYuanGong.text = PlayerDataModel.GetInstance ().RenKou_KuangChang.ToString () + "/" + PlayerDataModel.GetInstance ().KuangShiChangSuShe_Max.ToString ();
			break;
		}
	}

	/// <summary>
	/// A zero cost hides that resource's entry and counts as affordable. Otherwise the amount is
	/// formatted by humanReadableByteCount and turns red when it exceeds the holdings; an equal
	/// amount is affordable.
	/// </summary>
	void GetWuZi(long m, long k, int z){
		//木材
		if (m == 0) {
			muCaiGO.SetActive (false);
			muCaiBool = true;
		} else {
			muCaiGO.SetActive (true);
			muCaiXiaoHao = m;
			muCaiShuLiangText.text = PlayerDataModel.humanReadableByteCount (m);
			if (m > PlayerDataModel.GetInstance ().MuCaiShuLiang) {
				muCaiShuLiangText.color = Color.red;
				muCaiBool = false;
			} else {
				muCaiShuLiangText.color = Color.white;
				muCaiBool = true;
			}
		}
		//矿石
		if (k == 0) {
			kuangShiGO.SetActive (false);
			kuangShiBool = true;
		} else {
			kuangShiGO.SetActive (true);
			kuangShiXiaoHao = k;
			kuangShiShuLiangText.text = PlayerDataModel.humanReadableByteCount (k);
			if (k > PlayerDataModel.GetInstance ().KuangShiShuLiang) {
				kuangShiShuLiangText.color = Color.red;
				kuangShiBool = false;
			} else {
				kuangShiShuLiangText.color = Color.white;
				kuangShiBool = true;
			}
		}
		//钻石
		if (z == 0) {
			zuanShiGO.SetActive (false);
			zuanShiBool = true;
		} else {
			zuanShiGO.SetActive (true);
			zuanShiXiaoHao = z;
			zuanShiShuLiangText.text = PlayerDataModel.humanReadableByteCount (z);
			if (z > PlayerDataModel.GetInstance ().BaoShi) {
				zuanShiShuLiangText.color = Color.red;
				zuanShiBool = false;
			} else {
				zuanShiShuLiangText.color = Color.white;
				zuanShiBool = true;
			}
		}
	}

	void SetWuZi (){
		switch (shengChanID) {
		case 1:
			// At level 0 only gems are charged, (0+1)*5 = 5. From level 1 wood costs
			// FaMuChangKuCun_Max minus 6. From level 6 ore costs (level-5)*(20+(level-5)*10); at
			// level 7 that is 2*40 = 80 ore, and gems are 8*5 = 40.
			switch (PlayerDataModel.GetInstance ().FaMuChangLevel) {
			case 0:
				wuZi_MuCai = 0;
				wuZi_KuangShi = 0;
				wuZi_ZuanShi = (PlayerDataModel.GetInstance ().FaMuChangLevel + 1) * 5;
				break;
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				wuZi_MuCai = PlayerDataModel.GetInstance ().FaMuChangKuCun_Max - 6;
				wuZi_KuangShi = 0;
				wuZi_ZuanShi = (PlayerDataModel.GetInstance ().FaMuChangLevel + 1) * 5;
				break;
			default:
				wuZi_MuCai = PlayerDataModel.GetInstance ().FaMuChangKuCun_Max - 6;
				// The multiplication is done in int before conversion to long.
				wuZi_KuangShi = System.Convert.ToInt64((PlayerDataModel.GetInstance ().FaMuChangLevel-5) * (20 + (PlayerDataModel.GetInstance ().FaMuChangLevel-5) * 10));
				wuZi_ZuanShi = (PlayerDataModel.GetInstance ().FaMuChangLevel + 1) * 5;
				break;
			}
			break;
		case 2:
			// At level 0 only gems are charged, 6. Above that, wood is level*(30+level*10), ore is
			// KuangShiChangKuCun_Max minus 5, and gems are (level+1)*6. At level 2 that is 100
			// wood and 18 gems.
			switch (PlayerDataModel.GetInstance ().KuangShiChangLevel) {
			case 0:
				wuZi_MuCai = 0;
				wuZi_KuangShi = 0;
				wuZi_ZuanShi = (PlayerDataModel.GetInstance ().KuangShiChangLevel + 1) * 6;
				break;
			default:
				wuZi_MuCai = System.Convert.ToInt64(PlayerDataModel.GetInstance ().KuangShiChangLevel * (30 + PlayerDataModel.GetInstance ().KuangShiChangLevel * 10));
				wuZi_KuangShi = PlayerDataModel.GetInstance ().KuangShiChangKuCun_Max - 5;
				wuZi_ZuanShi = (PlayerDataModel.GetInstance ().KuangShiChangLevel + 1) * 6;
				break;
			}
			break;
		}
		GetWuZi (wuZi_MuCai, wuZi_KuangShi, wuZi_ZuanShi);
	}

	public void AddYuanGong(){
		switch (shengChanID) {
		case 1:
			// A worker is added only when idle population is above zero and the building is below
			// its cap. The cap message is checked first, so a full building with no idle
			// population reports the cap. Any other case does nothing.
			if (PlayerDataModel.GetInstance ().RenKou_KongXian > 0 && PlayerDataModel.GetInstance ().RenKou_FaMuChang < PlayerDataModel.GetInstance ().FaMuChangSuShe_Max) {
				PlayerDataModel.GetInstance ().AddRenKou_FaMuChang (1);
				SetText ();
			} else if (PlayerDataModel.GetInstance ().RenKou_FaMuChang == PlayerDataModel.GetInstance ().FaMuChangSuShe_Max) {
				xuanZeGuanKa.SetTiShi_01 ("员工已经上限！", 0.1f);
			} else if (PlayerDataModel.GetInstance ().RenKou_KongXian == 0) {
				xuanZeGuanKa.SetTiShi_01 ("人口不足！", 0.1f);
			} else {

			}
			break;
		case 2:
			if (PlayerDataModel.GetInstance ().RenKou_KongXian > 0 && PlayerDataModel.GetInstance ().RenKou_KuangChang < PlayerDataModel.GetInstance ().KuangShiChangSuShe_Max) {
				PlayerDataModel.GetInstance ().AddRenKou_KuangChang (1);
				SetText ();
			} else if (PlayerDataModel.GetInstance ().RenKou_KuangChang == PlayerDataModel.GetInstance ().KuangShiChangSuShe_Max) {
				xuanZeGuanKa.SetTiShi_01 ("员工已经上限！", 0.1f);
			} else if (PlayerDataModel.GetInstance ().RenKou_KongXian == 0) {
				xuanZeGuanKa.SetTiShi_01 ("人口不足！", 0.1f);
			} else {

			}
			break;
		}
	}

	public void RemoveYuanGong(){
		switch (shengChanID) {
		case 1:
			// Removes a worker only when the count is above zero; at zero nothing happens and no
			// message is shown.
			if (PlayerDataModel.GetInstance ().RenKou_FaMuChang > 0) {
				PlayerDataModel.GetInstance ().AddRenKou_FaMuChang (-1);
				SetText ();
			} else {

			}
			break;
		case 2:
			if (PlayerDataModel.GetInstance ().RenKou_KuangChang > 0) {
				PlayerDataModel.GetInstance ().AddRenKou_KuangChang (-1);
				SetText ();
			} else {

			}
			break;
		}
	}

	public void LeveUpShengChan(){
		// The flags come from the last SetWuZi run, which Update repeats every frame.
		if (muCaiBool && kuangShiBool && zuanShiBool) {
			switch (shengChanID) {
			case 1:
				PlayerDataModel.GetInstance ().AddFaMuChangLevel ();
				xuanZeGuanKa.SetTiShi ("伐木场等级+1", 0.1f);
				break;
			case 2:
				PlayerDataModel.GetInstance ().AddKuangShiChangLevel ();
				xuanZeGuanKa.SetTiShi ("矿石场等级+1", 0.1f);
				break;
			}
			// The wuZi_ values still hold the costs for the old level, because SetWuZi has not run
			// since the level was raised. Zero costs subtract nothing.
			PlayerDataModel.GetInstance ().AddMuCaiShuLiang (-wuZi_MuCai);
			PlayerDataModel.GetInstance ().AddKuangShiShuLiang (-wuZi_KuangShi);
			PlayerDataModel.GetInstance ().AddBaoShi (-wuZi_ZuanShi);
			// Recomputes the labels, costs and flags for the new level.
			SetText ();
			SetWuZi ();
		} else {
			xuanZeGuanKa.SetTiShi_01 ("物资不足!!", 0.1f);
		}
	}
	// Update is called once per frame
	void Update () {
		// Keeps costs and labels current as holdings and levels change. Button interactability is
		// not re-checked here.
		SetWuZi ();
		SetText ();
	}
}
