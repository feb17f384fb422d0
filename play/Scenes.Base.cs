/*
 * Builds the base scene's interface under the canvas and connects it to the game's scripts. It
 * starts from the XuanZeGuanKa and GameManager objects found in the scene and makes named objects
 * for every window, label and button. It hands them to the components either by assigning fields
 * or through Set with a field name. Wire and Click tie each button to a script method, so tapping
 * a button by name runs the same handler a click would. Windows are tagged "Panel", start inactive
 * and open through xuanZe.OpenCloseUI, either from the function buttons made last or from the map
 * buildings. The outfit section reads each HeroManager found as Hero01 to Hero06, so those objects
 * must exist when this runs.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
	// The base: level select, production, dispatch, artifacts, treasures, forging, outfits, store.
	static void Base(GameObject canvas)
	{
		// XuanZeGuanKa is the hub of the base: most scripts below get this object as
		// xuanZeGuanKaGO, and its component receives the HUD texts, windows and tip.
		GameObject xuanZeGO = Find("XuanZeGuanKa");
		var xuanZe = xuanZeGO.GetComponent<XuanZeGuanKa>();
		GameObject gameManagerGO = Find("GameManager");
		// JiaYuan is the root of all base interface; JiaYuan_GongNeng holds only the window
		// buttons that the loop at the end creates.
		GameObject jiaYuan = Obj("JiaYuan", canvas);
		GameObject gongNeng = Obj("JiaYuan_GongNeng", jiaYuan);

		// Starts empty by default; Program's Show prints only non-empty texts, so a label appears
		// in the output once a script writes to it.
		Text Label(string name, GameObject parent, string text = "")
		{
			var t = Obj(name, parent).AddComponent<Text>();
			t.text = text;
			return t;
		}
		// A window of the base (tag "Panel"), closed at start; OpenCloseUI opens it and closes the others.
		GameObject Panel(string name)
		{
			// The third argument false makes the window inactive. The "_Panel" suffix is stripped
			// again at the end to name its button, so "ZhaoMu" gives ZhaoMu_Panel and the button
			// OpenCloseUI_ZhaoMu.
			GameObject p = Obj(name + "_Panel", jiaYuan, false);
			p.tag = "Panel";
			return p;
		}
		void OpenClose(GameObject parent, string name, GameObject panel) { Wire(parent, name, () => xuanZe.OpenCloseUI(panel)); }
		// Level and dispatch drops: the k-th treasure (0..95) is hero k/16+1's treasure k%16+1; stage g drops 2g-2 and 2g-1.
		GameObject BaoWuName(string name, GameObject parent, int k)
		{
			// Worked example: k = 37 gives heroID 37/16+1 = 3 and zhuangBeiID 37%16+1 = 6. The
			// names count from 1, so JiangLi38 is hero 3's sixth treasure, and k = 95 is hero 6's
			// sixteenth.
			var h = Obj(name, parent, false).AddComponent<HuoQuZhuangBeName>();
			h.heroID = k / 16 + 1;
			h.zhuangBeiID = k % 16 + 1;
			return h.gameObject;
		}
		// Pages stacked in one container; a tab brings its page to the top and is tinted by UIButtonXianShi.
		Button Tab(GameObject parent, string name, GameObject yeMian, GameObject page)
		{
			// SetAsLastSibling moves the page to the end of its container's children, which draws
			// it over its siblings.
			Button b = Wire(parent, name, () => page.transform.SetAsLastSibling());
			var xianShi = b.gameObject.AddComponent<UIButtonXianShi>();
			xianShi.fuJi = yeMian;
			xianShi.child = page;
			return b;
		}

		#region HUD, tips, sound
		GameObject hud = Obj("JiaYuan_HUD", jiaYuan);
		Set(xuanZe, "ExpText", Label("EXP_Text", hud));
		Set(xuanZe, "zhanDouLiText", Label("ZhanDouLi_Text", hud));
		Set(xuanZe, "baoShiText", Label("BaoShi_Text", hud));
		Set(xuanZe, "muCaiText", Label("MuCai_Text", hud));
		Set(xuanZe, "kuangShiText", Label("KuangShi_Text", hud));
		Set(xuanZe, "renKouText", Label("RenKou_Text", hud));
		Wire(hud, "Shan", xuanZe.Shan);
		// The home level sets the population; its caller is not in src, so the scene's button calls it.
		Wire(hud, "AddJiaYuanLevel", PlayerDataModel.GetInstance().AddJiaYuanLevel);
		// The tip (TiShi) is shared with the battle's GameGUI when that part built one.
		Set(xuanZe, "tiShiUI", named.ContainsKey("TiShi") ? Find("TiShi") : Obj("TiShi", canvas));
		Set(xuanZe, "BGM", Obj("BGM", xuanZeGO).AddComponent<AudioSource>());
		#endregion

		#region Level select
		GameObject diTu = Obj("DiTu", jiaYuan);
		for (int l = 1; l <= 49; l++)
		{
			// A C# for loop shares one variable across iterations, so without this copy every
			// button would capture l after the loop ends and call OpenGuanKa(50).
			int level = l;
			Wire(diTu, "OpenGuanKa_" + l, () => xuanZe.OpenGuanKa(level));
		}
		Wire(diTu, "JinRuGuanKa", () => xuanZe.JinRuGuanKa(1));
		GameObject guanKaUI = Obj("GuanKaUI", jiaYuan, false);
		Set(xuanZe, "guanKaUIGO", guanKaUI);
		Set(xuanZe, "zhangJieText", Label("ZhangJie_Text", guanKaUI));
		Set(xuanZe, "bossNameText", Label("BossName_Text", guanKaUI));
		Set(xuanZe, "bossHPText", Label("BossHP_Text", guanKaUI));
		Set(xuanZe, "bossBestTimeText", Label("BossBestTime_Text", guanKaUI));
		Set(xuanZe, "guanKaImage", Obj("GuanKa_Image", guanKaUI).AddComponent<Image>());
		// One empty preview slot per level, matching the 49 OpenGuanKa buttons.
		Set(xuanZe, "guanKaYuLan", new Sprite[49]);
		Set(xuanZe, "zuanShiGO", Obj("TongGuan_ZuanShi", guanKaUI, false));
		// Slots 0 to 95 are the treasures, so index = number - 1. Slot 96 is JiangLi97 and slot 97
		// is JiangLi_MoWang, both made inactive.
		var jiangLiGO = new GameObject[98];
		for (int k = 0; k < 96; k++)
			jiangLiGO[k] = BaoWuName("JiangLi" + (k + 1).ToString("00"), guanKaUI, k);
		jiangLiGO[96] = Obj("JiangLi97", guanKaUI, false);
		jiangLiGO[97] = Obj("JiangLi_MoWang", guanKaUI, false);
		Set(xuanZe, "jiangLiGO", jiangLiGO);
		Wire(guanKaUI, "AddGuanKa-1", () => xuanZe.AddGuanKa(-1));
		Wire(guanKaUI, "AddGuanKa+1", () => xuanZe.AddGuanKa(1));
		Wire(guanKaUI, "CloseGuanKa", xuanZe.CloseGuanKa);
		Wire(guanKaUI, "Loading", xuanZe.Loading);
		#endregion

		#region Production and offline resources
		GameObject liXian = Obj("LiXianWuZi", jiaYuan, false);
		Set(xuanZe, "liXianWuZiGO", liXian);
		Set(xuanZe, "kuCunTiShiGo", Obj("KuCunTiShi", liXian, false));
		Set(xuanZe, "liXianMuCaiGo", Obj("LiXianMuCai", liXian, false));
		Set(xuanZe, "liXianKuangShiGO", Obj("LiXianKuangShi", liXian, false));
		Wire(liXian, "CloseLiXianWuZi", () => liXian.SetActive(false));

		// These three arrays are indexed by id - 1: id 1 is the wood yard (unlock condition 0) and
		// id 2 the mine (unlock condition 2).
		string[] diTuName = { "MuCaiChang_DiTu", "KuangShiChang_DiTu" };
		string[] uiName = { "MuCaiChang_UI", "KuangShiChang_UI" };
		int[] jieSuo = { 0, 2 };
		for (int id = 1; id <= 2; id++)
		{
			// Gives ShengChan01_Panel and ShengChan02_Panel. They are not in the final list of
			// window buttons; only their map building opens them.
			GameObject panel = Panel("ShengChan0" + id);
			var shengChan = panel.AddComponent<ShengChanManager>();
			shengChan.shengChanID = id;
			shengChan.jieSuoTiaoJian = jieSuo[id - 1];
			shengChan.xuanZeGuanKaGO = xuanZeGO;
			shengChan.shengChanLevel = Label("Level_Text", panel);
			shengChan.shengChanChanNeng = Label("ChanNeng_Text", panel);
			shengChan.shengChanKuCun_Max = Label("KuCun_Max_Text", panel);
			shengChan.shengChanYuanGong_Max = Label("YuanGong_Max_Text", panel);
			shengChan.shengChanYuanGong = Label("YuanGong_Text", panel);
			GameObject wuZi = Obj("WuZi", panel);
			shengChan.muCaiGO = Obj("WuZi_MuCai", wuZi);
			shengChan.kuangShiGO = Obj("WuZi_KuangShi", wuZi);
			shengChan.zuanShiGO = Obj("WuZi_ZuanShi", wuZi);
			// Wire returns the Button so the manager keeps its own buttons. The id suffix makes
			// the two windows' button names distinct.
			shengChan.shengChanButton = Wire(panel, "LeveUpShengChan0" + id, shengChan.LeveUpShengChan);
			shengChan.zengJiaButton = Wire(panel, "AddYuanGong0" + id, shengChan.AddYuanGong);
			shengChan.jianShaoButton = Wire(panel, "RemoveYuanGong0" + id, shengChan.RemoveYuanGong);
			// The building on the map opens its window; UIPolygon gives it its outline as hit area.
			Button diTuButton = Wire(diTu, diTuName[id - 1], () => xuanZe.OpenCloseUI(panel));
			// Places building 1 at (200, 300) and building 2 at (400, 300), so their outlines
			// don't overlap.
			diTuButton.transform.localPosition = new Vector3(200 * id, 300);
			diTuButton.gameObject.AddComponent<UIPolygon>();
			// The collider's points form a diamond 120 wide and 80 high around the button's
			// centre, which serves as its click outline.
			diTuButton.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(-60, 0), new Vector2(0, 40), new Vector2(60, 0), new Vector2(0, -40) };
			shengChan.diTuButton = diTuButton;
			// The field name is chosen by id, since the component has separate fields for the wood
			// yard and the mine.
			Set(xuanZe, id == 1 ? "muCaiChang_DiTu_GO" : "kuangShiChang_DiTu_GO", diTuButton.gameObject);
			Set(xuanZe, id == 1 ? "muCaiChang_UI_GO" : "kuangShiChang_UI_GO", Obj(uiName[id - 1], panel));
		}
		#endregion

		#region Dispatch
		GameObject zhaoMuPanel = Panel("ZhaoMu");
		var zhaoMu = zhaoMuPanel.AddComponent<ZhaoMuManager>();
		// The dispatch hall sits on the map like the production buildings; its own Button opens
		// the dispatch window.
		GameObject daTing = Obj("ZhaoMuDaTing", diTu);
		daTing.AddComponent<ZhaoMuDaTing>();
		Click(daTing, () => xuanZe.OpenCloseUI(zhaoMuPanel));
		zhaoMu.xuanZeGuanKaGO = xuanZeGO;
		zhaoMu.zhaoMuDaTingGO = daTing;
		zhaoMu.guanKaText = Label("GuanKa_Text", zhaoMuPanel);
		zhaoMu.bossSprite = new Sprite[48];
		zhaoMu.bossImage = Obj("Boss_Image", zhaoMuPanel).AddComponent<Image>();
		zhaoMu.renKouText = Label("RenKou_Text", zhaoMuPanel);
		zhaoMu.ciShuText = Label("CiShu_Text", zhaoMuPanel);
		GameObject diaoLuo = Obj("DiaoLuo", zhaoMuPanel);
		zhaoMu.diaoLuoGO = new GameObject[96];
		for (int k = 0; k < 96; k++)
			zhaoMu.diaoLuoGO[k] = BaoWuName("DiaoLuo" + (k + 1).ToString("00"), diaoLuo, k);
		GameObject zhaoMuWuZi = Obj("WuZi", zhaoMuPanel);
		zhaoMu.wuZiGO = zhaoMuWuZi;
		zhaoMu.muCaiGO = Obj("WuZi_MuCai", zhaoMuWuZi);
		zhaoMu.wuZi_MuCai_Text = Label("Text", zhaoMu.muCaiGO);
		zhaoMu.kuangShiGO = Obj("WuZi_KuangShi", zhaoMuWuZi);
		zhaoMu.wuZi_KuangShi_Text = Label("Text", zhaoMu.kuangShiGO);
		zhaoMu.paiQianButton = Wire(zhaoMuPanel, "PaiQian", zhaoMu.PaiQian);
		// The dispatch time is shown in a Text that is a child of the PaiQian button itself.
		zhaoMu.paiQianTimeText = Label("Text", zhaoMu.paiQianButton.gameObject);
		zhaoMu.quXiaoButton = Wire(zhaoMuPanel, "QuXiaoPaiQian", zhaoMu.QuXiaoPaiQian);
		zhaoMu.shouHuoButton = Wire(zhaoMuPanel, "PaiQianWanCheng", zhaoMu.PaiQianWanCheng);
		zhaoMu.xuanGuanButton_L = Wire(zhaoMuPanel, "ZhaoMu_AddGuanKa-1", () => zhaoMu.AddGuanKa(-1));
		zhaoMu.xuanGuanButton_R = Wire(zhaoMuPanel, "ZhaoMu_AddGuanKa+1", () => zhaoMu.AddGuanKa(1));
		zhaoMu.xuanZeCiShuButton_L = Wire(zhaoMuPanel, "AddCiShu-1", () => zhaoMu.AddCiShu(-1));
		zhaoMu.xuanZeCiShuButton_R = Wire(zhaoMuPanel, "AddCiShu+1", () => zhaoMu.AddCiShu(1));
		zhaoMu.xuanZeRenKouButton_L = Wire(zhaoMuPanel, "RemoveRenKou", zhaoMu.RemoveRenKou);
		zhaoMu.xuanZeRenKouButton_R = Wire(zhaoMuPanel, "AddRenKou", zhaoMu.AddRenKou);
		zhaoMu.tiShiGO = Obj("PaiQian_TiShi", zhaoMuPanel, false);
		// An inactive confirmation dialog holding the confirm-cancel and close buttons.
		GameObject queRen = Obj("QueRenQuXiao_UI", zhaoMuPanel, false);
		zhaoMu.queRenTiShiGO = queRen;
		Wire(queRen, "QueRenQuXiao", zhaoMu.QueRenQuXiao);
		Wire(queRen, "CloseQuXiaoUI", zhaoMu.CloseQuXiaoUI);
		GameObject chengGong = Obj("PaiQianChengGong_UI", zhaoMuPanel, false);
		zhaoMu.paiQianChengGongUI = chengGong;
		var exp = Obj("DiaoLuo_EXP", chengGong, false).AddComponent<JiangLiEXPandZS>();
		// Reward ids 3 and 4 keep these apart from the battle reward screen, which uses ids 1 and
		// 2.
		exp.jiangLiID = 3;
		zhaoMu.diaoLuoEXP = exp.gameObject;
		var zuanShi = Obj("DiaoLuo_ZuanShi", chengGong, false).AddComponent<JiangLiEXPandZS>();
		zuanShi.jiangLiID = 4;
		// The gem reward is fixed at 10.
		zuanShi.jiangLiZuanShiShuLiang = 10;
		zhaoMu.diaoLuoZuanShi = zuanShi.gameObject;
		zhaoMu.diaoLuoZhuangBei = new GameObject[96];
		for (int k = 0; k < 96; k++)
		{
			var zb = Obj("DiaoLuoZhuangBei" + (k + 1).ToString("00"), chengGong, false).AddComponent<JiangLiZhuangBei>();
			// Same mapping as BaoWuName: k = 20 is hero 2's treasure 5. Each item gets three
			// inactive status badges.
			zb.heroID = k / 16 + 1;
			zb.zhuangBeiID = k % 16 + 1;
			foreach (var badge in new[] { "JieSuo_Image", "ShengJi_Image", "Max_Image" })
				Obj(badge, zb.gameObject, false);
			zhaoMu.diaoLuoZhuangBei[k] = zb.gameObject;
		}
		#endregion

		#region Artifacts
		GameObject shenQiPanel = Panel("ShenQi");
		GameObject shenQiYeMian = Obj("ShenQi_YeMian", shenQiPanel);
		GameObject teXiao = Obj("ShenQiTeXiao", shenQiPanel);
		// A single array of six effects is shared by all six artifact pages, so any page's manager
		// can switch any effect.
		var shenQiTeXiao = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			// A particle effect: UIDepth sorts its renderer above the window.
			shenQiTeXiao[i] = Obj("TeXiao0" + (i + 1), teXiao, false);
			shenQiTeXiao[i].AddComponent<Renderer>();
			var depth = shenQiTeXiao[i].AddComponent<UIDepth>();
			depth.isUI = false;
			depth.order = 5;
		}
		string[] jiNeng2Name = { "流血", "净化", "连射", "震慑", "盾反", "元素强化" };
		string[] jiNeng2MiaoShu = { "普通攻击使Boss流血", "治疗时解除队友的负面状态", "每次攻击射出四支箭", "攻击使Boss眩晕",
			"圣盾持续25秒，破碎时反击Boss", "水元素的伤害翻倍" };
		for (int id = 1; id <= 6; id++)
		{
			GameObject page = Obj("ShenQi0" + id, shenQiYeMian);
			var shenQi = page.AddComponent<ShenQiManager>();
			shenQi.shenQiID = id;
			shenQi.xuanZeGuanKaGO = xuanZeGO;
			shenQi.shenQiTeXiao = shenQiTeXiao;
			shenQi.shenQi_Sprite = new Sprite[2];
			shenQi.shenQi_Guang_Sprite = new Sprite[2];
			Wire(page, "LevelUpShenQi0" + id, shenQi.LevelUpShenQi);
			// Skill 1 and skill 3 are common to every artifact; skill 2 comes from the arrays
			// above by id - 1. heroName[id - 1] ties artifact id to hero id.
			string[] name = { "神器之力", jiNeng2Name[id - 1], "神器觉醒" };
			string[] miaoShu = { "提升" + heroName[id - 1] + "的攻击、速度、暴击与躲避", jiNeng2MiaoShu[id - 1], "神器外观觉醒，属性达到顶峰" };
			// Skill j unlocks at artifact level jieSuoLevel[j - 1]; for example, skill 2 unlocks
			// at level 5.
			int[] jieSuoLevel = { 1, 5, 10 };
			for (int j = 1; j <= 3; j++)
			{
				GameObject go = Obj("ShenQi0" + id + "_JiNeng0" + j, page);
				// The Button is added before ShenQiJiNengButton, so it already exists when that
				// component is attached.
				go.AddComponent<Button>();
				Obj("JieSuo_Text", go);
				var jiNeng = go.AddComponent<ShenQiJiNengButton>();
				jiNeng.xuanZeGuanKaGO = xuanZeGO;
				jiNeng.shenQiId = id;
				jiNeng.jiNengID = j;
				jiNeng.jiNengName = name[j - 1];
				jiNeng.jiNengMiaoShu = miaoShu[j - 1];
				jiNeng.jieSuoTiaoJian = jieSuoLevel[j - 1];
			}
			// The tab's own listener raises the page first; SetTeXiao runs after it on the same
			// click.
			Tab(shenQiPanel, "ShenQi_Tab0" + id, shenQiYeMian, page).onClick.AddListener(shenQi.SetTeXiao);
		}
		GameObject shenQiTiShi = Obj("ShenQiTiShi", jiaYuan, false);
		// Order 10 places the artifact tip above the effects, whose order is 5.
		shenQiTiShi.AddComponent<UIDepth>().order = 10;
		Set(xuanZe, "shenQiTiShiGO", shenQiTiShi);
		Wire(shenQiTiShi, "CloseShenQiTiShi", xuanZe.CloseShenQiTiShi);
		#endregion

		#region Treasures and forging
		GameObject zhuangBeiPanel = Panel("ZhuangBei");
		GameObject zhuangBeiYeMian = Obj("ZhuangBei_YeMian", zhuangBeiPanel);
		GameObject duanZaoPanel = Panel("DuanZao");
		GameObject duanZaoYeMian = Obj("DuanZao_YeMian", duanZaoPanel);
		for (int h = 1; h <= 6; h++)
		{
			// Each hero gets one treasure page and one forging page with 16 entries each, named
			// like BaoWu_Hero03_07 and DuanZao_Hero03_BaoWu07.
			GameObject page = Obj("ZhuangBei_Hero0" + h, zhuangBeiYeMian);
			page.AddComponent<ZhuangBeiManager>();
			GameObject duanZaoPage = Obj("DuanZao_Hero0" + h, duanZaoYeMian);
			for (int b = 1; b <= 16; b++)
			{
				GameObject anNiu = Obj("BaoWu_Hero0" + h + "_" + b.ToString("00"), page);
				anNiu.AddComponent<Button>();
				var zhuangBei = anNiu.AddComponent<ZhuangBeiAnNiu>();
				// zhuangBeiGO is the hero's page, not the panel.
				Set(zhuangBei, "zhuangBeiGO", page);
				Set(zhuangBei, "heroID", h);
				Set(zhuangBei, "baoWuID", b);

				var duanZao = Obj("DuanZao_Hero0" + h + "_BaoWu" + b.ToString("00"), duanZaoPage).AddComponent<ZhuangBeiDuanZao>();
				duanZao.xuanZeGuanKaGO = xuanZeGO;
				duanZao.heroID = h;
				duanZao.baoWuID = b;
				// The forge button is a child named "Button", so every entry's clickable object
				// has that same name.
				Click(Obj("Button", duanZao.gameObject), duanZao.DuanZao);
			}
			Tab(zhuangBeiPanel, "ZhuangBei_Tab_Hero0" + h, zhuangBeiYeMian, page);
			Tab(duanZaoPanel, "DuanZao_Tab_Hero0" + h, duanZaoYeMian, duanZaoPage);
		}
		#endregion

		#region Outfits
		GameObject fuZhuangPanel = Panel("FuZhuang");
		GameObject xiangQing = Obj("FuZhuangXiangQing", fuZhuangPanel);
		var fuZhuangManager = xiangQing.AddComponent<FuZhuangManager>();
		Obj("ZB_JiaoSe", xiangQing).AddComponent<Image>();
		Button zhuangBeiButton = Obj("Button_ZhuangBei", xiangQing, false).AddComponent<Button>();
		fuZhuangManager.yiZhuangBeiGO = Obj("YiZhuangBei", xiangQing, false);
		// Twelve slots hold six heroes times two paid outfits; the free outfit 0 has no buy
		// button.
		var buyButtons = new Button[12];
		Set(fuZhuangManager, "buyButtonShuZu", buyButtons);
		GameObject fuZhuangList = Obj("FuZhuang_LieBiao", fuZhuangPanel);
		// Price by outfit index: outfit 0 is free, outfit 1 costs 200 and outfit 2 costs 500.
		int[] jiaGe = { 0, 200, 500 };
		for (int h = 1; h <= 6; h++)
		{
			// An outfit's sprite is the hero's own (HeroManager.heroImage by outfit id), so the worn mark follows the
			// hero; the sprites that the battle part left blank are made here, where both hold them.
			var heroImage = (Sprite[])typeof(HeroManager).GetField("heroImage", BindingFlags.Instance | BindingFlags.NonPublic)
				.GetValue(Find("Hero0" + h).GetComponent<HeroManager>());
			// If the hero has no array, the loop is skipped and its outfits get no image.
			for (int f = 0; heroImage != null && f < heroImage.Length; f++)
				if (heroImage[f] == null) heroImage[f] = new Sprite { name = "Hero0" + h + "_FuZhuang0" + f };
			for (int f = 0; f <= 2; f++)
			{
				GameObject go = Obj("FuZhuang_Hero0" + h + "_0" + f, fuZhuangList);
				var anNiu = go.AddComponent<FuZhuangAnNiu>();
				anNiu.fuZhuangGO = xiangQing;
				anNiu.heroGO = Find("Hero0" + h);
				anNiu.zhuangBeiButton = zhuangBeiButton;
				anNiu.buttonSprite = new Sprite[2];
				Set(anNiu, "E_GO", Obj("E", go, false));
				Set(anNiu, "xuanZeKuang", Obj("XuanZeKuang", go, false));
				Set(anNiu, "jiaGeGO", Obj("JiaGe", go));
				Set(anNiu, "name", f == 0 ? heroName[h - 1] + "·初始服装" : heroName[h - 1] + "·服装" + f);
				Set(anNiu, "neiRong", f == 0 ? "初始服装" : "拥有后英雄攻击与血量翻倍");
				if (heroImage != null && f < heroImage.Length) Set(anNiu, "image", heroImage[f]);
				Set(anNiu, "fuZhuangId", f);
				// Numbers outfits 1 to 18 across heroes; hero 2, outfit 1 gives 3 + 1 + 1 = 5.
				Set(anNiu, "bianHaoID", (h - 1) * 3 + f + 1);
				Set(anNiu, "heroID", h);
				Set(anNiu, "heroName", heroName[h - 1]);
				Set(anNiu, "jiaGe", jiaGe[f]);
				Click(go, anNiu.OnClick);
				if (f > 0)
				{
					// For f = 1 or 2 this gives 1 to 12; hero 2, outfit 2 gives 4 and fills
					// buyButtons[3]. The buy button is made inactive.
					int buttonID = (h - 1) * 2 + f;
					Set(anNiu, "gouMaiButtonID", buttonID);
					buyButtons[buttonID - 1] = Wire(xiangQing, "GouMai_Hero0" + h + "_FuZhuang0" + f, anNiu.GouMai, false);
				}
			}
		}
		#endregion

		#region Equipment achievements
		GameObject chengJiuPanel = Panel("ChengJiu");
		for (int h = 1; h <= 6; h++)
		{
			var chengJiu = Obj("ChengJiu_ZhuangBei_Hero0" + h, chengJiuPanel).AddComponent<ChengJiu_ZhuangBei>();
			chengJiu.heroID = h;
			chengJiu.gameManagerGO = gameManagerGO;
			// Goals of 4, 8 and 16 treasures pay 20, 50 and 100. The last goal equals a hero's 16
			// treasures.
			chengJiu.zongMuBiao01 = 4;
			chengJiu.zongMuBiao02 = 8;
			chengJiu.zongMuBiao03 = 16;
			chengJiu.jiangLi01 = 20;
			chengJiu.jiangLi02 = 50;
			chengJiu.jiangLi03 = 100;
			chengJiu.touXiangSprite = new Sprite[4];
			chengJiu.xingXingSprite = new Sprite[2];
			chengJiu.buttonSprite = new Sprite[3];
			Click(Obj("Button", chengJiu.gameObject), chengJiu.OnClick);
		}
		#endregion

		#region Settings, review and links
		GameObject sheZhiPanel = Panel("SheZhi");
		GameObject yinYueGO = Obj("SheZhiYinYue_GuanKa", sheZhiPanel);
		var yinYue = yinYueGO.AddComponent<SheZhiYinYue_GuanKa>();
		Set(yinYue, "xuanZeGuanKaGO", xuanZeGO);
		yinYue.anNiuSprite = new Sprite[2];
		// The music button's label is its own child Text.
		yinYue.anNiuText = Label("Text", yinYueGO);
		Click(yinYueGO, yinYue.OnClick);
		Wire(sheZhiPanel, "OnClickTuCao", xuanZe.OnClickTuCao);
		Wire(sheZhiPanel, "OnClickGengDuo", xuanZe.OnClickGengDuo);
		GameObject pingLun = Obj("PingLun_UI", jiaYuan, false);
		Set(xuanZe, "pingLunUIGO", pingLun);
		// The extra listener is added after Wire's handler, so PingLun or JuJue runs first and
		// then the prompt hides.
		Wire(pingLun, "PingLun", xuanZe.PingLun).onClick.AddListener(() => pingLun.SetActive(false));
		Wire(pingLun, "JuJue", xuanZe.JuJue).onClick.AddListener(() => pingLun.SetActive(false));
		#endregion

		#region Gem store: free gems, purchases
		GameObject zuanShiPanel = Panel("ZuanShi");
		var free = Obj("FreeZuanShi_JiaYuan", zuanShiPanel).AddComponent<FreeZuanShi>();
		free.jieMianID = 1;
		free.xuanZeGuanKaGO = xuanZeGO;
		// The free-gem button is kept in the component, which uses interface id 1 here against 2
		// in the battle.
		free.freenZuanShiButton = Wire(zuanShiPanel, "FreeZuanShi_1", free.GuanKanGuangGao);
		var inApp = Obj("InAppManager", jiaYuan).AddComponent<InAppManager>();   // loads the store when the level loads
		inApp.gameManagerGO = gameManagerGO;
		string[] jiaGeText = { "￥6", "￥12", "￥60" };
		for (int i = 1; i <= 3; i++)
		{
			// All three purchase buttons open the payment mask; their price labels go to xuanZe as
			// buttonText_01 to _03.
			Button gouMai = Wire(zuanShiPanel, "GouMaiZuanShi_0" + i, xuanZe.OpenZheZhao);
			Set(xuanZe, "buttonText_0" + i, Label("Text", gouMai.gameObject, jiaGeText[i - 1]));
			// Only the first two purchase buttons are given to InAppManager.
			if (i == 1) inApp.buttonGO_01 = gouMai.gameObject;
			if (i == 2) inApp.buttonGO_02 = gouMai.gameObject;
		}
		GameObject zheZhao = Obj("ZhiFuZheZhao", jiaYuan, false);
		Set(xuanZe, "zhiFuZheZhaoGO", zheZhao);
		Wire(zheZhao, "CloseZheZhao", xuanZe.CloseZheZhao);
		#endregion

		#region Beginner guide
		GameObject zhiNanPanel = Panel("XinShouZhiNan");
		var zhiNan = zhiNanPanel.AddComponent<XinShouZhiNan>();
		zhiNan.iconImage = Obj("Icon_Image", zhiNanPanel).AddComponent<Image>();
		zhiNan.neiRongText = Label("NeiRong_Text", zhiNanPanel);
		zhiNan.yeMianText = Label("YeMian_Text", zhiNanPanel);
		zhiNan.neiRongString = new[] { "点击Boss造成伤害，击败Boss进入下一关。", "用经验升级点击和英雄，用钻石招募新的英雄。",
			"在家园派遣员工伐木、采矿，收集木材和矿石。", "用物资升级神器、锻造宝物，派遣冒险获得宝物。" };
		// The icon array is sized from the texts, so pages and icons stay equal in number (four).
		zhiNan.iconSprite = new Sprite[zhiNan.neiRongString.Length];
		Wire(zhiNanPanel, "AddYeMian", zhiNan.AddYeMian);
		Wire(zhiNanPanel, "JianYeMian", zhiNan.JianYeMian);
		Set(xuanZe, "UI_XinShouYinDaoGO", zhiNanPanel);
		#endregion

		// Nine windows get a button under JiaYuan_GongNeng; the two production windows are left
		// out because their map buildings open them.
		foreach (var panel in new[] { zhaoMuPanel, shenQiPanel, zhuangBeiPanel, duanZaoPanel, fuZhuangPanel, chengJiuPanel, sheZhiPanel, zuanShiPanel, zhiNanPanel })
			OpenClose(gongNeng, "OpenCloseUI_" + panel.name.Replace("_Panel", ""), panel);
	}
}
