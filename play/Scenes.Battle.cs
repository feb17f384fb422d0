using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
	// The battle: boss, heroes, tap and hero upgrades, buffs, tasks, tutorial, sound, galleries.
	static void Battle(GameObject canvas)
	{
		GameObject gameManagerGO = Find("GameManager");
		var gameManager = gameManagerGO.GetComponent<GameManager>();
		var gameGUI = gameManagerGO.GetComponent<GameGUI>();
		GameObject demonsGO = Find("Demons");
		var demons = demonsGO.GetComponent<DemonsManager>();

		// Prefabs: outside the active tree; Instantiate makes active copies of them.
		GameObject prefabs = Obj("Prefabs", null, false);
		var damageText = Obj("Damage_Text", prefabs).AddComponent<Damage_Text>();
		damageText.lifeTime = 1f;
		damageText.speed = 100f;
		var baoJiText = Obj("Damage_BaoJi_Text", prefabs).AddComponent<Damage_BaoJi_Text>();
		baoJiText.damageText = baoJiText.GetComponent<Text>();
		baoJiText.lifeTime = 1.5f;
		baoJiText.speed = 100f;

		// The function buttons: hidden until the tutorial shows them or GameManager finds a player who has passed it.
		GameObject gongNengAnNiu = Obj("GongNengAnNiu", canvas, false);

		// Windows (tag "Panel", closed), each opened and closed by a function button through GameGUI.OpenCloseUI.
		GameObject Window(string name)
		{
			GameObject go = Obj(name + "_UI", canvas, false);
			go.tag = "Panel";
			Wire(gongNengAnNiu, name, () => gameGUI.OpenCloseUI(go));
			return go;
		}

		// Close-ups of a skill: their animation stops time at the start and resumes it at the end.
		GameObject teXieHero = Obj("TeXie_Hero", canvas);
		teXieHero.AddComponent<TeXie>();
		GameObject teXieBoss = Obj("TeXie_Boss", canvas);
		teXieBoss.AddComponent<TeXie>();
		foreach (var (go, trigger) in new[] { (teXieHero, "TeXie_01"), (teXieBoss, "TeXie_Boss") })
		{
			go.GetComponent<Animator>().AddEvent(trigger, "TimeJingZhi");
			go.GetComponent<Animator>().AddEvent(trigger, "TimeHuiFu");
		}

		// GameGUI: tips, revive window, ad mask, boss reward screen, dialogues.
		GameObject tiShi = Obj("TiShi", canvas);
		GameObject fuHuo = Obj("FuHuo", canvas, false);
		fuHuo.tag = "Panel";
		Button fuHuoButton = Wire(fuHuo, "FuHuo_Button", () => gameGUI.OpenCloseUI(fuHuo));
		GameObject zheZhao = Obj("GuangGaoZheZhao", canvas, false);
		Click(zheZhao, () => zheZhao.SetActive(false));
		GameObject jiangLi = Obj("JiangLiJieMian", canvas, false);
		jiangLi.tag = "Panel";
		Obj("JiangLi_EXP", jiangLi).AddComponent<JiangLiEXPandZS>().jiangLiID = 1;
		Obj("JiangLi_ZuanShi", jiangLi).AddComponent<JiangLiEXPandZS>().jiangLiID = 2;
		Wire(jiangLi, "JiangLi_QueDing", () => gameGUI.OpenCloseUI(jiangLi));
		gameGUI.tiShiUI = tiShi;
		gameGUI.tiShiUI01 = Find("TiShi_01");
		gameGUI.fuHuo = fuHuo;
		gameGUI.GuangGaoZheZhaoGO = zheZhao;
		Set(gameGUI, "jiangLiJieMianGO", jiangLi);
		Set(gameGUI, "liXianDuiBaiGO", new[] { Obj("LiXianDuiBai01", canvas, false), Obj("LiXianDuiBai02", canvas, false) });
		var jieSuoDuiBai = new GameObject[6];
		for (int i = 0; i < 6; i++) jieSuoDuiBai[i] = Obj("JieSuoDuiBai0" + (i + 1), canvas, false);
		Set(gameGUI, "jieSuoDuiBaiGO", jieSuoDuiBai);

		// The boss is its own button (DemonsManager takes its Button); the chest comes after the death animation.
		Click(demonsGO, demons.OnClick);
		demonsGO.GetComponent<Animator>().AddEvent("DeadDongHua", "BaoXiangChuXian");
		demons.bossSprite = new Sprite[49];
		Set(demons, "beiJingSprite_Arry", new Sprite[9]);
		Set(demons, "bossImageGO", Find("Demons_Image"));
		Set(demons, "shengDunTime", 10f);
		demons.bossTeXieGO = teXieBoss;
		demons.Canvas_GO = canvas;
		demons.TapDamageText_GO = damageText.gameObject;
		demons.Hero01HitText_GO = damageText.gameObject;

		// Heroes 1 to 6 join when GameManager or an unlock activates them; 7 is hero 6's water elemental.
		var heroGO = new GameObject[6];
		for (int i = 0; i < 6; i++) heroGO[i] = Find("Hero0" + (i + 1));
		string[][] jiNengName = { new[] { "三连斩", "狂暴" }, new[] { "治愈之光", "沉默" }, new[] { "箭雨", "陷阱" },
			new[] { "连环拳", "龙虎拳" }, new[] { "圣光斩", "无敌" }, new[] { "冰霜飞弹", "变羊" } };
		for (int i = 1; i <= 7; i++)
		{
			GameObject go = Find("Hero0" + i);
			var hero = go.GetComponent<HeroManager>();
			go.SetActive(false);
			hero.heroGO = heroGO;
			hero.demons = demonsGO;
			hero.Canvas_GO = canvas;
			hero.teXieGO = teXieHero;
			hero.TapHealingText_GO = damageText.gameObject;
			hero.Hero01HitText_GO = damageText.gameObject;
			hero.Hero01HitBaoJiText_GO = baoJiText.gameObject;
			hero.playSound_Hit = new AudioClip[1];
			hero.playSound_JiNeng = new AudioClip[1];
			hero.playSound_ShouShang = new AudioClip[1];
			Set(hero, "heroImage", new Sprite[3]);
			Set(hero, "heroTouXiang_Sprite", new Sprite[3]);
			Set(hero, "fuHuoTime", 30f);
			hero.buf_Du_Damage = 3;
			hero.buf_TunShi_Damage = 1;
			Set(hero, "fuHuoButton", fuHuoButton);
			if (i == 7) continue;
			Set(demons, "hero0" + i, go);
			Click(go, hero.OnClick);
			Set(hero, "JiNengName", jiNengName[i - 1]);
			// A hero's skill button shows when its rage is full.
			GameObject jiNengButton = i == 1 ? Find("JiNeng_Button01") : Obj("JiNeng_Button0" + i, go);
			jiNengButton.SetActive(false);
			Click(jiNengButton, hero.OpenJiNengXuanZe);
			Set(hero, "jiNengButton01_GO", jiNengButton);
			GameObject xuanZe = Obj("JiNengXuanZe0" + i, go, false);
			Wire(xuanZe, "JiNeng0" + i + "_1", () => { hero.ShiFangJiNeng(1); hero.CloseJiNengXuanZe(); });
			Wire(xuanZe, "JiNeng0" + i + "_2", () => { hero.ShiFangJiNeng(2); hero.CloseJiNengXuanZe(); });
			hero.UI_JiNengXuanZe = xuanZe;
		}
		Set(Find("Hero06").GetComponent<HeroManager>(), "shuiYuanSuGO", new[] { Find("Hero07") });

		Set(gameManager, "heroGO", heroGO);
		Set(gameManager, "gongNengAnNiuGo", gongNengAnNiu);
		Set(gameManager, "playerSound_DuiBai", new AudioClip[1]);

		// Tap upgrade; "战力：" shows on the battle screen.
		var upTap = Obj("UP_Tap", gongNengAnNiu).AddComponent<UP_Tap>();
		upTap.myButton = Click(Obj("Button", upTap.gameObject), upTap.OnClick);
		Set(upTap, "itemName", "麒麟臂");
		Set(upTap, "itemCost_JiBen", 10L);
		Set(upTap, "coefficient", 2L);
		Set(upTap, "zhanDouLiText", Obj("ZhanDouLi_Text", canvas).GetComponent<Text>());
		Set(upTap, "gameManagerGO", gameManagerGO);
		upTap.shengJiGo = Obj("ShengJiTiShi", upTap.gameObject);
		upTap.shengJiGo.AddComponent<UpgradePrompt>();
		upTap.spriteImage = new Sprite[2];

		// Hero upgrades and unlocks.
		long[] heroCost = { 20, 50, 100, 200, 400, 800 };
		int[] jieSuoJiaGe = { 10, 10, 20, 30, 40, 50 };
		UP_Heros upHero01 = null;
		for (int i = 1; i <= 6; i++)
		{
			var up = Obj("UP_Hero0" + i, gongNengAnNiu).AddComponent<UP_Heros>();
			Click(Obj("Button", up.gameObject), up.OnClick);
			Set(up, "HeroName", heroName[i - 1]);
			Set(up, "HeroCode", i);
			Set(up, "heroCost_JiBen", heroCost[i - 1]);
			Set(up, "HeroCoefficient", 2L);
			up.jieSuoJiaGe = jieSuoJiaGe[i - 1];
			up.HeroGo = Find("Hero0" + i);
			up.demonsGO = demonsGO;
			up.shengJiGo = Obj("ShengJiTiShi", up.gameObject);
			up.shengJiGo.AddComponent<UpgradePrompt>();
			up.spriteImage = new Sprite[3];
			up.iconImageSP = new Sprite[2];
			if (i == 1) upHero01 = up;
		}

		// Buffs: a button starts the buff, its icon counts down and hides itself.
		for (int i = 1; i <= 4; i++)
		{
			GameObject icon = Obj("UIBuff0" + i, canvas, false);
			var buff = icon.AddComponent<UIBuff>();
			buff.buffID = i;
			buff.buffCD = 30f;
			buff.demonsManager = demons;
			buff.gameManager = gameManager;
			buff.hero01GO = heroGO[0]; buff.hero02GO = heroGO[1]; buff.hero03GO = heroGO[2];
			buff.hero04GO = heroGO[3]; buff.hero05GO = heroGO[4]; buff.hero06GO = heroGO[5];
			Wire(gongNengAnNiu, "Buff0" + i, () => { icon.SetActive(true); buff.SetBuff(); });
		}

		// Tasks: the urgent task comes by itself; the regular one pays a gem per 1000 taps.
		var renWu = Obj("JinJiRenWu", canvas).AddComponent<RenWuManager>();
		Set(renWu, "CD_RenWu", 30f);
		renWu.gameManagerGo = gameManagerGO;
		renWu.demonsManagerGo = demonsGO;
		renWu.hero01Go = heroGO[0]; renWu.hero02Go = heroGO[1]; renWu.hero03Go = heroGO[2];
		renWu.hero04Go = heroGO[3]; renWu.hero05Go = heroGO[4]; renWu.hero06Go = heroGO[5];
		renWu.xingXing = new Sprite[2];
		renWu.jiangLiIcon = new Sprite[2];
		Wire(renWu.gameObject, "Button_FangQi", renWu.RenWuShiBai);
		GameObject renWuUI = Window("RenWu");
		var changGui = Obj("RenWu_ChangGui", renWuUI).AddComponent<RenWu_ChangGui>();
		Click(Obj("Button", changGui.gameObject), changGui.OnClick);
		changGui.gamemanagerGO = gameManagerGO;
		changGui.buttonSprite = new Sprite[2];

		// Galleries.
		var tuJianDemons = Window("TuJian_Demons").AddComponent<TuJian_Demons>();
		tuJianDemons.button_l = Wire(tuJianDemons.gameObject, "TuJian_Demons_Left", tuJianDemons.ButtonLife);
		tuJianDemons.button_r = Wire(tuJianDemons.gameObject, "TuJian_Demons_Right", tuJianDemons.ButtonRight);
		tuJianDemons.sprite = new Sprite[49];
		var tuJianHero = Window("TuJian_Hero").AddComponent<TuJian_Hero>();
		tuJianHero.button_l = Wire(tuJianHero.gameObject, "TuJian_Hero_Left", tuJianHero.ButtonLife);
		tuJianHero.button_r = Wire(tuJianHero.gameObject, "TuJian_Hero_Right", tuJianHero.ButtonRight);
		tuJianHero.hero01Sprite = new Sprite[3]; tuJianHero.hero02Sprite = new Sprite[3]; tuJianHero.hero03Sprite = new Sprite[3];
		tuJianHero.hero04Sprite = new Sprite[3]; tuJianHero.hero05Sprite = new Sprite[3]; tuJianHero.hero06Sprite = new Sprite[3];

		// Damage ranking: a title row, then one row per source that OnEnable sorts.
		GameObject shuChuUI = Window("ShuChuLieBiao");
		var shuChu = shuChuUI.AddComponent<ShuChuLieBiao>();
		Obj("BiaoTi", shuChuUI);
		GameObject Row(string name) { return Obj(name, shuChuUI); }
		shuChu.tapShuChuGO = Row("ShuChu_Tap"); shuChu.tapText = shuChu.tapShuChuGO.GetComponent<Text>();
		shuChu.hero01ShuChuGO = Row("ShuChu_Hero01"); shuChu.hero01Text = shuChu.hero01ShuChuGO.GetComponent<Text>();
		shuChu.hero02ShuChuGO = Row("ShuChu_Hero02"); shuChu.hero02Text = shuChu.hero02ShuChuGO.GetComponent<Text>();
		shuChu.hero03ShuChuGO = Row("ShuChu_Hero03"); shuChu.hero03Text = shuChu.hero03ShuChuGO.GetComponent<Text>();
		shuChu.hero04ShuChuGO = Row("ShuChu_Hero04"); shuChu.hero04Text = shuChu.hero04ShuChuGO.GetComponent<Text>();
		shuChu.hero05ShuChuGO = Row("ShuChu_Hero05"); shuChu.hero05Text = shuChu.hero05ShuChuGO.GetComponent<Text>();
		shuChu.hero06ShuChuGO = Row("ShuChu_Hero06"); shuChu.hero06Text = shuChu.hero06ShuChuGO.GetComponent<Text>();

		// Settings: sound and clearing the save.
		GameObject sheZhiUI = Window("SheZhi");
		var sheZhiMusic = Obj("SheZhiMusic", sheZhiUI).AddComponent<SheZhiMusic>();
		Click(sheZhiMusic.gameObject, sheZhiMusic.OnClick);
		sheZhiMusic.anNiuText = Obj("Text", sheZhiMusic.gameObject).GetComponent<Text>();
		sheZhiMusic.anNiuSprite = new Sprite[2];
		Wire(sheZhiUI, "XiaoChuCunDang", gameManager.XiaoChuCunDang);

		// Buying gems: a free ad every 30 minutes.
		GameObject zuanShiUI = Window("ZuanShi");
		var free = Obj("FreeZuanShi", zuanShiUI).AddComponent<FreeZuanShi>();
		Click(free.gameObject, free.GuanKanGuangGao);
		free.jieMianID = 2;
		free.freenZuanShiButton = free.GetComponent<Button>();

		// The tutorial: GameManager shows it to a new player; the dialogue's next button is its own.
		GameObject nextButton = Obj("Button_Next", Obj("NeiRong", Find("DuiBai")));
		Find("DuiBai").GetComponent<DuiBaiManager>().nextButton = nextButton.AddComponent<Button>();
		GameObject take = Obj("DuiBai01", canvas, false);
		var take01 = take.AddComponent<Take_01>();
		take01.index = 1;
		Set(take01, "UPHero01GO", upHero01.gameObject);
		Set(take01, "demonsGO", demonsGO);
		take01.nextButtonGO = nextButton;
		take01.hero01 = heroGO[0];
		take01.GongNengAnNiu = gongNengAnNiu;
		take01.wenBenTiShiGO = Obj("WenBenTiShi", canvas, false);
		take01.Canvas_GO = canvas;
		take01.playerSound_DuiBai = new AudioClip[1];
		take01.bossSound_DuiBai = new AudioClip[1];
		take01.image_BeiJing = new Sprite[1];
		take01.image_JiangSe = new Sprite[1];
		take01.image_Damons = new Sprite[1];
		Set(gameManager, "duiBai01GO", take);
	}

	/// <summary>A Button on an object of the scene, calling the handler as its onClick would.</summary>
	static Button Click(GameObject go, UnityAction handler)
	{
		var button = go.AddComponent<Button>();
		button.onClick.AddListener(handler);
		return button;
	}
}
