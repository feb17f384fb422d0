/*
 * Drives the Level_01 base through xUnit tests that tap controls by name, then check shown texts,
 * panels, colors, Data fields and saved PlayerPrefs. Each test starts from Enter, which seeds
 * PlayerPrefs, calls Reinit and loads the scene, so the values written there are what the scripts
 * read when they start. Engine.Frame and Engine.Run move time forward. Offline production and
 * dispatch trips are set up by storing MinutesAgo stamps in the save. Successes and refusals are
 * read from two different tip texts, each after a short Run wherever a test waits for one.
 */
using System;
using SA.IOSNative.StoreKit;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The base part of Level_01: level select, production, dispatch, artifacts, treasures, outfits, store.</summary>
public class BaseTests : GameTest
{
	/// <summary>Level_01 for a player past the tutorial (hero 1 has joined) whose battle is at level 1, with the given save.</summary>
	static void Enter(params (string key, object value)[] save)
	{
		// The fixed keys go first, so an entry in save with the same key overrides them.
		PlayerPrefs.SetInt("LoadLevel_Key", 1);
		PlayerPrefs.SetInt("Hero01Level_Key", 1);
		// An int is saved with SetInt and anything else is cast to string, so a value of another
		// type throws InvalidCastException; times and the wood and ore stocks are passed as
		// strings, as the game stores them.
		foreach (var (key, value) in save)
			if (value is int i) PlayerPrefs.SetInt(key, i); else PlayerPrefs.SetString(key, (string)value);
		Reinit();
		Load("Level_01");
	}

	static bool Shown(string name) { return Scenes.Active<Transform>(name) != null; }

	/// <summary>
	/// Successful actions write to TiShi/TiShi_Text and refusals to TiShi_01_Text, which is why the
	/// tests check Tip for one and Tip01 for the other.
	/// </summary>
	static string Tip() { return TextOf("TiShi/TiShi_Text"); }
	static string Tip01() { return TextOf("TiShi_01_Text"); }

	/// <summary>
	/// A save time stamp: milliseconds since 1970 as a string, the form the time server answers;
	/// MinutesAgo(10) is 600000 ms before now and MinutesAgo(0) is now.
	/// </summary>
	static string MinutesAgo(int minutes) { return (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - minutes * 60000L).ToString(); }

	[Fact]
	public void LevelSelectShowsTheLevelStepsAndLoadsIt()
	{
		// With Level_Key 3, stages up to 3 can be picked; stage 2 shows its boss, HP and best
		// time, and has no diamond reward.
		Enter(("Level_Key", 3));
		Tap("OpenGuanKa_2");
		Assert.Equal("第2关", TextOf("ZhangJie_Text"));
		Assert.Equal("Boss-2:黄鳝恶魔", TextOf("BossName_Text"));
		Assert.Equal("HP:1.0万", TextOf("BossHP_Text"));
		Assert.Equal("最速通关:无", TextOf("BossBestTime_Text"));
		Assert.Equal("坚紧盔甲", TextOf("JiangLi03/Name/Name_Text"));
		Assert.False(Shown("TongGuan_ZuanShi"));
		// Moving to stage 3, the furthest reached, brings the diamond reward and reward slot 05 in
		// place of 03.
		Tap("AddGuanKa+1");
		Assert.Equal("第3关", TextOf("ZhangJie_Text"));
		Assert.True(Shown("TongGuan_ZuanShi") && Shown("JiangLi05") && !Shown("JiangLi03"));
		Tap("Loading");
		// One frame after Loading is tapped, the scene is loaded again, with LoadLevel_Key and
		// Data.LoadLevel_Int both at 3.
		Engine.Frame(0.05f);
		Assert.Equal("Level_01", Engine.loadedScene);
		Assert.Equal(3, PlayerPrefs.GetInt("LoadLevel_Key"));
		Assert.Equal(3, Data.LoadLevel_Int);
	}

	[Fact]
	public void LevelSelectClampsToTheReachedLevelsAndTheLastIsNotOpenYet()
	{
		Enter(("Level_Key", 2));
		Tap("OpenGuanKa_1");
		// From stage 1 the minus button stays at 1, and with Level_Key 2 two plus presses stop at
		// 2.
		Tap("AddGuanKa-1");
		Assert.Equal("第1关", TextOf("ZhangJie_Text"));
		Tap("AddGuanKa+1");
		Tap("AddGuanKa+1");
		Assert.Equal("第2关", TextOf("ZhangJie_Text"));
		// Closing the picker hides it and its reward slots and loads nothing: LoadLevel_Int is
		// still 0.
		Tap("CloseGuanKa");
		Assert.False(Shown("GuanKaUI") || Shown("JiangLi03") || Shown("JiangLi04"));
		Assert.Equal(0, Data.LoadLevel_Int);
		// Stage 49 is the demon hall: Loading there is refused with a coming-soon tip, and
		// LoadLevel_Key stays at the 1 that Enter wrote.
		Tap("OpenGuanKa_49");
		Assert.Equal("魔王殿", TextOf("ZhangJie_Text"));
		Assert.Equal("魔王:???", TextOf("BossName_Text"));
		Assert.True(Shown("JiangLi_MoWang"));
		Tap("Loading");
		Engine.Run(0.2f);
		Assert.Equal("敬请期待", Tip01());
		Assert.Equal(1, PlayerPrefs.GetInt("LoadLevel_Key"));
		// JinRuGuanKa then loads Level_01 at level 1.
		Tap("JinRuGuanKa");
		Assert.Equal(1, Data.LoadLevel_Int);
		Assert.Equal("Level_01", Engine.loadedScene);
	}

	[Fact]
	public void HudShowsTheStockAndWorkersProduceWoodAndOre()
	{
		Enter(("JiaYuanLevel_Key", 3), ("FaMuChangLevel_Key", 1), ("KuangShiChangLevel", 1), ("RenKou_FaMuChang_Key", 1),
			("RenKou_KuangChang_Key", 1), ("BaoShi_Key", 100));
		// At home level 3 the gem store is 2500, and with the wood yard at level 1 the wood store
		// is 60.
		Assert.Equal("100/2500", TextOf("BaoShi_Text"));
		Assert.Equal("1/3", TextOf("RenKou_Text"));
		Assert.Equal("0/60", TextOf("MuCai_Text"));
		// Wood gains one unit within 3.1 seconds and ore gains one within a further 2; the ore
		// count is saved as the string "1" under KuangShiShuLiang.
		Engine.Run(3.1f);
		Assert.Equal("1/60", TextOf("MuCai_Text"));
		Assert.Equal("+1", TextOf("MuCaiChang_DiTu/ShengChan/Text"));
		Assert.Equal("0/60", TextOf("KuangShi_Text"));
		Engine.Run(2f);
		Assert.Equal("1/60", TextOf("KuangShi_Text"));
		Assert.Equal("1", PlayerPrefs.GetString("KuangShiShuLiang"));
	}

	[Fact]
	public void OfflineResourcesArePaidForTheTimeAwayUpToTheStore()
	{
		Enter(("TapCiShu_Key", "5"), ("JiaYuanLevel_Key", 2), ("FaMuChangLevel_Key", 1), ("KuangShiChangLevel", 2),
			("RenKou_FaMuChang_Key", 1), ("RenKou_KuangChang_Key", 1), ("TimeWuZi_Key", MinutesAgo(10)));
		Program.SwitchAway(false);   // the focus that comes with the start pays nothing more
		// Ten minutes away earn 200 wood and 120 ore on the panel, but the wood stock stops at its
		// store of 60, while all 120 ore fit.
		Assert.True(Shown("LiXianWuZi"));
		Assert.Equal("200", TextOf("LiXianMuCai/Text"));
		Assert.Equal("120", TextOf("LiXianKuangShi/Text"));
		Assert.Equal(60, Data.MuCaiShuLiang);
		Assert.Equal(120, Data.KuangShiShuLiang);
		Tap("CloseLiXianWuZi");
		Assert.False(Shown("LiXianWuZi"));
		// Going away stamps TimeWuZi_Key with the current time, so the sixty-minute stamp stored
		// here is replaced by one from the last 5 seconds.
		PlayerPrefs.SetString("TimeWuZi_Key", MinutesAgo(60));
		Program.SwitchAway(true);
		Assert.InRange(long.Parse(PlayerPrefs.GetString("TimeWuZi_Key")), long.Parse(MinutesAgo(0)) - 5000, long.Parse(MinutesAgo(0)));

		// Back within a minute: nothing is paid.
		Enter(("TimeWuZi_Key", MinutesAgo(0)));
		Engine.Frame(0.05f);
		Assert.False(Shown("LiXianWuZi"));
		// The stock is still the 60 from before, so nothing was added.
		Assert.Equal(60, Data.MuCaiShuLiang);
	}

	[Fact]
	public void BuildingLevelsUpForItsCostAndTakesWorkers()
	{
		Enter(("JiaYuanLevel_Key", 1), ("BaoShi_Key", 10));
		Tap("MuCaiChang_DiTu");
		Assert.Equal("等级:0 + 1", TextOf("ShengChan01_Panel/Level_Text"));
		Assert.Equal("5", TextOf("ShengChan01_Panel/WuZi/WuZi_ZuanShi/Text"));
		// The wood yard goes from level 0 to 1 for the shown 5 gems, so 10 gems become 5; the
		// panel then shows the store of 60 and the 180 that the next level adds.
		Tap("LeveUpShengChan01");
		Engine.Run(0.2f);
		Assert.Equal("伐木场等级+1", Tip());
		Assert.Equal(1, Data.FaMuChangLevel);
		Assert.Equal(5, Data.BaoShi);
		Assert.Equal("最大库存:60 + 180", TextOf("ShengChan01_Panel/KuCun_Max_Text"));
		// The worker shows as 1/1 and is saved under RenKou_FaMuChang_Key.
		Tap("AddYuanGong01");
		Assert.Equal("1/1", TextOf("ShengChan01_Panel/YuanGong_Text"));
		Assert.Equal(1, PlayerPrefs.GetInt("RenKou_FaMuChang_Key"));
	}

	[Fact]
	public void BuildingRefusesWithoutWorkersRoomOrGoods()
	{
		Enter(("JiaYuanLevel_Key", 1), ("FaMuChangLevel_Key", 2), ("RenKou_FaMuChang_Key", 1), ("BaoShi_Key", 100));
		Tap("MuCaiChang_DiTu");
		// At home level 1, with one worker already placed, another is refused for lack of
		// population.
		Tap("AddYuanGong01");
		Engine.Run(0.2f);
		Assert.Equal("人口不足！", Tip01());
		// Going from level 2 to 3 is refused for goods, since no wood or ore is saved; the wood
		// cost turns red and the level stays 2.
		Tap("LeveUpShengChan01");
		Engine.Run(0.2f);
		Assert.Equal("物资不足!!", Tip01());
		Assert.Equal(2, Data.FaMuChangLevel);
		Assert.Equal(Color.red, Scenes.Active<Text>("ShengChan01_Panel/WuZi/WuZi_MuCai/Text").color);
		// The ore yard's level and workers were never saved; adding a worker hits the staff cap,
		// and removing one leaves 0.
		Tap("KuangShiChang_DiTu");
		Tap("AddYuanGong02");
		Engine.Run(0.2f);
		Assert.Equal("员工已经上限！", Tip01());
		Tap("RemoveYuanGong02");
		Assert.Equal(0, Data.RenKou_KuangChang);
	}

	[Fact]
	public void DispatchRunsATripAndPaysItsRewards()
	{
		Enter(("Level_Key", 3), ("JiaYuanLevel_Key", 2), ("FaMuChangLevel_Key", 2), ("KuangShiChangLevel", 2),
			("MuCaiShuLiang_Key", "200"), ("KuangShiShuLiang", "200"));
		Tap("ZhaoMuDaTing");
		// Until a worker is added, the send button asks for population; adding one turns it into
		// the send text with the trip's duration.
		Assert.Equal("需要人口", TextOf("PaiQian/Text"));
		Tap("AddRenKou");
		Assert.Equal("派1人", TextOf("ZhaoMu_Panel/RenKou_Text"));
		Assert.StartsWith("派遣(耗时：", TextOf("PaiQian/Text"));
		Tap("PaiQian");
		Engine.Run(0.2f);
		Assert.Equal("派遣成功！", Tip());
		// The trip costs 60 wood and 50 ore: 200 and 200 become 140 and 150.
		Assert.Equal(140, Data.MuCaiShuLiang);
		Assert.Equal(150, Data.KuangShiShuLiang);
		// PaiQianZhuangTai is 0 when idle, 1 while running and 2 when done, as the asserts through
		// this test show.
		Assert.Equal(1, Data.PaiQianZhuangTai);
		Assert.StartsWith("等待时间:", TextOf("PaiQian_TiShi/Text"));
		Assert.True(Shown("QuXiaoPaiQian"));

		// The trip's time passes: the hall asks the time again every 10 seconds.
		PlayerPrefs.SetString("Time_PaiQian_Key", MinutesAgo(60));
		Engine.Run(10f);
		Assert.Equal(2, Data.PaiQianZhuangTai);
		Assert.Equal("派遣完成！！", TextOf("PaiQian_TiShi/Text"));
		long exp = Data.EXP;
		Tap("PaiQianWanCheng");
		// Claiming adds 3000 EXP, raises treasures 01 and 02 to level 1 and resets the state to 0.
		Assert.Equal(exp + 3000, Data.EXP);
		Assert.Equal("经验+3000", TextOf("DiaoLuo_EXP/Name/Name_Text"));
		Assert.Equal(1, Data.Hero01BaoWu_01_Level);
		Assert.Equal(1, Data.Hero01BaoWu_02_Level);
		Assert.Equal("角斗士头盔+1", TextOf("DiaoLuoZhuangBei01/Name/Name_Text"));
		Assert.Equal(0, Data.PaiQianZhuangTai);
		// The success panel is gone after 6.1 seconds.
		Engine.Run(6.1f);
		Assert.False(Shown("PaiQianChengGong_UI"));

		// A trip started while the time site cannot be reached counts from the next answer.
		string server = WWW.server;
		try
		{
			// The request to this loopback port fails, so WWW returns empty text with error set;
			// the finally puts the server back for the other tests.
			WWW.server = "http://127.0.0.1:1";
			Tap("PaiQian");
			Program.SwitchAway(true);
			Program.SwitchAway(false);
			// While requests fail, the trip stays at 1 for a full 10 seconds.
			Engine.Run(10f);
			Assert.Equal(1, Data.PaiQianZhuangTai);
		}
		finally { WWW.server = server; }
		// With the server back, 10 more seconds leave the trip running, its start stamp within the
		// last 15 seconds.
		Engine.Run(10f);
		Assert.Equal(1, Data.PaiQianZhuangTai);
		Assert.InRange(long.Parse(PlayerPrefs.GetString("Time_PaiQian_Key")), long.Parse(MinutesAgo(0)) - 15000, long.Parse(MinutesAgo(0)));
	}

	[Fact]
	public void DispatchStageRoundsAndTroopsStayInRangeAndCancelling()
	{
		Enter(("Level_Key", 3), ("JiaYuanLevel_Key", 1));
		Tap("ZhaoMuDaTing");
		Tap("ZhaoMu_AddGuanKa+1");
		Tap("ZhaoMu_AddGuanKa+1");
		// Two presses from stage 1 give stage 2, which drops slot 01 and shows slot 03.
		Assert.Equal("第2关", TextOf("ZhaoMu_Panel/GuanKa_Text"));
		Assert.Equal("坚紧盔甲", TextOf("DiaoLuo03/Name/Name_Text"));
		Assert.False(Shown("DiaoLuo01"));
		// Eleven presses stop at 10 runs, for which the wood cost reads 1200.
		for (int i = 0; i < 11; i++) Tap("AddCiShu+1");
		Assert.Equal("刷10次", TextOf("CiShu_Text"));
		Assert.Equal("1200", TextOf("ZhaoMu_Panel/WuZi/WuZi_MuCai/Text"));
		Tap("AddRenKou");
		Tap("AddRenKou");
		Engine.Run(0.2f);
		// The second worker is refused, so one stays assigned; with nothing saved, the trip is
		// then refused for goods.
		Assert.Equal("人口不足！", Tip01());
		Assert.Equal(1, Data.RenKou_ZhaoMu);
		Tap("PaiQian");
		Engine.Run(0.2f);
		Assert.Equal("物资不足!!", Tip01());
		Assert.Equal(0, Data.PaiQianZhuangTai);

		// With fewer stages cleared the stage falls back to 1; a running trip is cancelled after a confirmation.
		Enter(("Level_Key", 1), ("PaiQianZhuangTai_Key", 1), ("PaiQianTime_Key", "30"), ("Time_PaiQian_Key", MinutesAgo(0)));
		Tap("ZhaoMuDaTing");
		Assert.Equal("第2关", TextOf("ZhaoMu_Panel/GuanKa_Text"));
		// PaiQianTime_Key 30 shows as a 30-minute wait, since the trip's stamp is now.
		Assert.Equal("等待时间:30分", TextOf("PaiQian_TiShi/Text"));
		// Cancelling takes two taps, the button and its confirmation, after which the send button
		// is back.
		Tap("QuXiaoPaiQian");
		Tap("QueRenQuXiao");
		Assert.Equal(0, Data.PaiQianZhuangTai);
		Assert.False(Shown("QueRenQuXiao_UI"));
		Assert.True(Shown("PaiQian"));
		// The picker opened at stage 2 although Level_Key is 1; the first plus press brings it
		// down to stage 1.
		Tap("ZhaoMu_AddGuanKa+1");
		Assert.Equal("第1关", TextOf("ZhaoMu_Panel/GuanKa_Text"));
	}

	[Fact]
	public void ArtifactLevelsUpForItsCostAndShowsItsSkills()
	{
		Enter(("FaMuChangLevel_Key", 10), ("KuangShiChangLevel", 10), ("MuCaiShuLiang_Key", "5000"), ("KuangShiShuLiang", "5000"),
			("BaoShi_Key", 100));
		Tap("OpenCloseUI_ShenQi");
		// Before any level is bought, the first skill shows its unlock text.
		Assert.True(Shown("ShenQi01_JiNeng01/JieSuo_Text"));
		long damage = Data.Hero01Damage;
		// Going from level 0 to 1 costs 2000 wood, 1500 ore and 20 gems (5000, 5000 and 100 become
		// 3000, 3500 and 80) and raises hero 1's damage.
		Tap("LevelUpShenQi01");
		Engine.Run(0.2f);
		Assert.Equal("神器等级+1", Tip());
		Assert.Equal(1, Data.ShenQi01Level);
		Assert.Equal("神器等级：1 + 1", TextOf("ShenQi01/ShenQi/Mask/ShuXing/Level/Text"));
		Assert.Equal(3000, Data.MuCaiShuLiang);
		Assert.Equal(3500, Data.KuangShiShuLiang);
		Assert.Equal(80, Data.BaoShi);
		Assert.True(Data.Hero01Damage > damage);
		Assert.False(Shown("ShenQi01_JiNeng01/JieSuo_Text"));
		// Skill 2 unlocks at level 5, and its tip closes by itself within 5 seconds.
		Tap("ShenQi01_JiNeng02");
		Assert.Equal("流血", TextOf("ShenQiTiShi/JiNeng_Name_Text"));
		Assert.Equal("LV:5", TextOf("ShenQiTiShi/JieSuo_Image/Text"));
		Engine.Run(5f);
		Assert.False(Shown("ShenQiTiShi"));
	}

	[Fact]
	public void ArtifactStopsAtLevelTenAndWantsItsGoods()
	{
		Enter(("ShenQi02Level_Key", 10), ("BaoShi_Key", 30));
		Tap("OpenCloseUI_ShenQi");
		// Artifact 2 at level 10 is refused and its gem cost is hidden; artifact 1, with 30 gems
		// but no wood or ore, is refused and charges nothing.
		Tap("LevelUpShenQi02");
		Engine.Run(0.2f);
		Assert.Equal("神器等级已上限!!", Tip01());
		Assert.False(Shown("ShenQi02/WuZiXuQiu/WuZi/WuZi_ZuanShi"));
		Tap("LevelUpShenQi01");
		Engine.Run(0.2f);
		Assert.Equal("物资不足!!", Tip01());
		Assert.Equal(0, Data.ShenQi01Level);
		Assert.Equal(30, Data.BaoShi);
	}

	[Fact]
	public void TreasureButtonShowsItsLevelAndSelectsIt()
	{
		Enter(("Hero01BaoWu_01_Level_Key", 3));
		Tap("OpenCloseUI_ZhuangBei");
		// Treasure 1 at level 3 shows LV:3; treasure 2 has no saved level, so it has no level
		// badge and its name shows as ????.
		Assert.Equal("LV:3", TextOf("BaoWu_Hero01_01/Level/Text"));
		Assert.False(Shown("BaoWu_Hero01_02/Level"));
		Tap("BaoWu_Hero01_01");
		Assert.Equal("角斗士头盔 (等级上限:10)", TextOf("ZhuangBei_Hero01/ShuXing/Name/Name_Text"));
		Assert.Equal(PlayerDataModel.hero01BaoWu_01_MiaoShu, TextOf("ZhuangBei_Hero01/ShuXing/NeiRong/NeiRong_Text"));
		Tap("BaoWu_Hero01_02");
		Assert.Equal("????", TextOf("ZhuangBei_Hero01/ShuXing/Name/Name_Text"));
		// Selecting a treasure moves the XuanZe marker to it.
		Assert.True(Shown("BaoWu_Hero01_02/XuanZe"));
		Assert.False(Shown("BaoWu_Hero01_01/XuanZe"));
	}

	[Fact]
	public void ForgingRaisesTheCapForWoodAndOre()
	{
		Enter(("Hero01BaoWu_01_Level_Key", 3), ("FaMuChangLevel_Key", 2), ("MuCaiShuLiang_Key", "100"));
		Tap("OpenCloseUI_DuanZao");
		// Treasure 2 has no saved level, so it has no forge button.
		Assert.False(Shown("DuanZao_Hero01_BaoWu02/Button"));
		Assert.Equal("30", TextOf("DuanZao_Hero01_BaoWu01/SuoXuWuZi/WuZi_MuCai/Text"));
		Tap("DuanZao_Hero01_BaoWu01/Button");
		Engine.Run(0.2f);
		Assert.Equal("角斗士头盔等级上限+10", Tip());
		// The helmet cap rises by 10 to 20 for 30 wood, so 100 wood becomes 70; those 70 are not
		// enough for the next step, so the cap stays 20.
		Assert.Equal(20, Data.Hero01BaoWu_01_Level_Max);
		Assert.Equal(70, Data.MuCaiShuLiang);
		Assert.Equal("等级上限：20 + 10", TextOf("DuanZao_Hero01_BaoWu01/ShangXian/Text"));
		Tap("DuanZao_Hero01_BaoWu01/Button");
		Engine.Run(0.2f);
		Assert.Equal("物资不足!!", Tip01());
		Assert.Equal(20, Data.Hero01BaoWu_01_Level_Max);
	}

	[Fact]
	public void OutfitIsBoughtForGemsAndWorn()
	{
		Enter(("BaoShi_Key", 300));
		Tap("OpenCloseUI_FuZhuang");
		Tap("FuZhuang_Hero01_01");
		Assert.Equal("200", TextOf("GouMai_Hero01_FuZhuang01/ZB_JiaGe/Text"));
		Assert.Equal("战士·服装1", TextOf("FuZhuangXiangQing/NeiRong/Name_Text"));
		Tap("GouMai_Hero01_FuZhuang01");
		// Outfit 1 costs 200 gems (300 become 100), raises the skin bonus to 2 and hides its buy
		// button; equipping sets Hero01ZhuangBei to 1 and moves the E marker from outfit 00 to 01.
		Assert.Equal(100, Data.BaoShi);
		Assert.Equal(1, Data.Hero01FuZhuang_01);
		Assert.Equal(2, Data.Hero01PiFuJiaCheng);
		Assert.False(Shown("GouMai_Hero01_FuZhuang01"));
		Tap("Button_ZhuangBei");
		Assert.Equal(1, Data.Hero01ZhuangBei);
		Assert.True(Shown("YiZhuangBei") && Shown("FuZhuang_Hero01_01/E"));
		Assert.False(Shown("FuZhuang_Hero01_00/E"));
	}

	[Fact]
	public void OutfitNeedsGemsAndAnUnlockedHero()
	{
		Enter(("BaoShi_Key", 300));
		Tap("OpenCloseUI_FuZhuang");
		Tap("FuZhuang_Hero01_02");
		Tap("GouMai_Hero01_FuZhuang02");
		Engine.Run(0.2f);
		// Outfit 2 costs more than the 300 gems held, so nothing is charged; hero 2's outfits show
		// as locked with no buy button, and the starting outfit shows as worn.
		Assert.Equal("钻石不足", Tip01());
		Assert.Equal(300, Data.BaoShi);
		Tap("FuZhuang_Hero02_01");
		Assert.Equal("未解锁", TextOf("FuZhuangXiangQing/NeiRong/NeiRong_Text"));
		Assert.False(Shown("GouMai_Hero02_FuZhuang01"));
		Tap("FuZhuang_Hero01_00");
		Assert.Equal("初始服装", TextOf("FuZhuangXiangQing/NeiRong/NeiRong_Text"));
		Assert.True(Shown("YiZhuangBei"));
	}

	[Fact]
	public void EquipmentAchievementPaysGemsForCollectedTreasures()
	{
		Enter(("Hero01BaoWu_01_Level_Key", 1), ("Hero01BaoWu_02_Level_Key", 2), ("Hero01BaoWu_03_Level_Key", 1), ("Hero01BaoWu_04_Level_Key", 1));
		Tap("OpenCloseUI_ChengJiu");
		// Four found treasures fill the first tier at 4/4, which pays 20 gems and moves
		// HeroCJZhuangBei01_Key to 2, with the next tier at 8; a second tap at 4/8 pays nothing.
		Assert.Equal("4/4", TextOf("ChengJiu_ZhuangBei_Hero01/JinDu/JinDuText"));
		Assert.Equal("领取", TextOf("ChengJiu_ZhuangBei_Hero01/Button/Text"));
		Assert.Equal("未解锁", TextOf("ChengJiu_ZhuangBei_Hero02/Button/Text"));
		Tap("ChengJiu_ZhuangBei_Hero01/Button");
		Engine.Run(0.1f);
		Assert.Equal(20, Data.BaoShi);
		Assert.Equal("获得宝石+20颗", Tip());
		Assert.Equal(2, PlayerPrefs.GetInt("HeroCJZhuangBei01_Key"));
		Assert.Equal("4/8", TextOf("ChengJiu_ZhuangBei_Hero01/JinDu/JinDuText"));
		Tap("ChengJiu_ZhuangBei_Hero01/Button");
		Assert.Equal(20, Data.BaoShi);
	}

	[Fact]
	public void BaseSoundButtonMutesAndKeepsIt()
	{
		Enter();
		Tap("OpenCloseUI_SheZhi");
		Assert.Equal("声音:开", TextOf("SheZhiYinYue_GuanKa/Text"));
		Tap("SheZhiYinYue_GuanKa");
		// The label reads 声音:关闭 right after muting but 声音:关 after a reload, and the test pins both
		// texts; JingYin_Key 1 keeps the mute across Enter.
		Assert.Equal("声音:关闭", TextOf("SheZhiYinYue_GuanKa/Text"));
		Assert.True(Scenes.Active<AudioSource>("XuanZeGuanKa/BGM").mute);
		Assert.Equal(1, PlayerPrefs.GetInt("JingYin_Key"));

		Enter();
		Tap("OpenCloseUI_SheZhi");
		Assert.Equal("声音:关", TextOf("SheZhiYinYue_GuanKa/Text"));
		Assert.True(Scenes.Active<AudioSource>("XuanZeGuanKa/BGM").mute);
		Tap("SheZhiYinYue_GuanKa");
		Assert.False(Scenes.Active<AudioSource>("XuanZeGuanKa/BGM").mute);
		Assert.Equal(0, PlayerPrefs.GetInt("JingYin_Key"));
	}

	[Fact]
	public void FreeGemsAfterAnAdThenAHalfHourWait()
	{
		Enter(("BaoShi_Key", 10));
		Tap("OpenCloseUI_ZuanShi");
		Assert.Equal("观看视频", TextOf("FreeZuanShi_1/Text"));
		Tap("FreeZuanShi_1");
		// The ad pays 5 gems and counts one play in BoFangCiShu_Key; the button then shows the
		// 30-minute wait, and another tap is refused with gems unchanged.
		Assert.Equal(15, Data.BaoShi);
		Assert.Equal("获得钻石 + 5 ", Tip());
		Assert.Equal(1, PlayerPrefs.GetInt("BoFangCiShu_Key"));
		Assert.Equal("稍等30分钟", TextOf("FreeZuanShi_1/Text"));
		Tap("FreeZuanShi_1");
		Assert.Equal("广告还没有准备好", Tip01());
		Assert.Equal(15, Data.BaoShi);
	}

	[Fact]
	public void StoreLoadsAndThePaymentMaskOpensAndCloses()
	{
		Enter();
		Tap("OpenCloseUI_ZuanShi");
		// PaymentManager.LoadStore finishes in a callback queued on Engine.later, so a frame must
		// pass before IsStoreLoaded is true.
		Engine.Frame(0.05f);
		Assert.True(PaymentManager.Instance.IsStoreLoaded);
		Tap("GouMaiZuanShi_02");
		Assert.True(Shown("ZhiFuZheZhao"));
		Tap("CloseZheZhao");
		Assert.False(Shown("ZhiFuZheZhao"));
	}

	[Fact]
	public void GuidePagesForwardAndBackWithinItsPages()
	{
		Enter();
		Tap("OpenCloseUI_XinShouZhiNan");
		Assert.Equal("1/4", TextOf("YeMian_Text"));
		Tap("AddYeMian");
		Assert.Equal("2/4", TextOf("YeMian_Text"));
		Assert.Equal("用经验升级点击和英雄，用钻石招募新的英雄。", TextOf("XinShouZhiNan_Panel/NeiRong_Text"));
		// Four more forward taps from page 2 stop at 4, and five back taps stop at 1.
		for (int i = 0; i < 4; i++) Tap("AddYeMian");
		Assert.Equal("4/4", TextOf("YeMian_Text"));
		for (int i = 0; i < 5; i++) Tap("JianYeMian");
		Assert.Equal("1/4", TextOf("YeMian_Text"));
	}

	[Fact]
	public void ReviewLinksSecretAndWindows()
	{
		Enter(("Level_Key", 5));
		// Level_Key 5 brings up the rating prompt on entering; accepting opens the rating link and
		// pays 10 gems, saved as PingLun_Key 1.
		Assert.True(Shown("PingLun_UI"));
		Tap("PingLun");
		Engine.Run(0.5f);
		Assert.Equal("https://store.example/app/review", Application.openedURL);
		Assert.Equal(10, Data.BaoShi);
		Assert.Equal("获得+10颗钻石", Tip());
		Assert.Equal(1, PlayerPrefs.GetInt("PingLun_Key"));
		Assert.False(Shown("PingLun_UI"));
		// Fifty taps on Shan add 100 gems in all, so 10 becomes 110.
		for (int i = 0; i < 50; i++) Tap("Shan");
		Assert.Equal(110, Data.BaoShi);
		Tap("OpenCloseUI_ShenQi");
		Tap("OpenCloseUI_ZhuangBei");
		// Opening one panel closes the one that was open, and tapping settings a second time
		// leaves no panel open.
		Assert.True(Shown("ZhuangBei_Panel") && !Shown("ShenQi_Panel"));
		Tap("OpenCloseUI_SheZhi");
		Tap("OnClickGengDuo");
		Assert.Equal("https://store.example/developer/more", Application.openedURL);
		Tap("OpenCloseUI_SheZhi");
		Assert.False(Shown("SheZhi_Panel") || Shown("ZhuangBei_Panel"));
	}

	[Fact]
	public void RefusedReviewIsNotAskedAgain()
	{
		Enter(("Level_Key", 5));
		// Refusing hides the prompt for good: a later entry at level 5 does not show it, and no
		// gems are paid.
		Tap("JuJue");
		Assert.False(Shown("PingLun_UI"));
		Enter(("Level_Key", 5));
		Assert.False(Shown("PingLun_UI"));
		Assert.Equal(0, Data.BaoShi);
	}

	[Fact]
	public void TabsTintTheirPageDepthSortsAndBuildingsHitInTheirOutline()
	{
		Enter();
		Tap("OpenCloseUI_ZhuangBei");
		// With nothing tapped, tab 6 is white; selecting tab 1 turns it white and tints the others
		// 0.8 grey.
		Assert.Equal(Color.white, Scenes.Active<Image>("ZhuangBei_Tab_Hero06").color);
		Tap("ZhuangBei_Tab_Hero01");
		Assert.Equal(Color.white, Scenes.Active<Image>("ZhuangBei_Tab_Hero01").color);
		Assert.Equal(new Color(0.8f, 0.8f, 0.8f, 1f), Scenes.Active<Image>("ZhuangBei_Tab_Hero06").color);

		Tap("OpenCloseUI_ShenQi");
		Tap("ShenQi_Tab02");
		Assert.True(Shown("TeXiao02") && !Shown("TeXiao01"));
		// The selected artifact's effect draws at sorting order 5, and the skill tip's canvas
		// overrides sorting at 10, above it.
		Assert.Equal(5, Scenes.Active<Renderer>("TeXiao02").sortingOrder);
		Tap("ShenQi01_JiNeng01");
		Assert.True(Scenes.Active<Canvas>("ShenQiTiShi").overrideSorting);
		Assert.Equal(10, Scenes.Active<Canvas>("ShenQiTiShi").sortingOrder);

		var polygon = Scenes.Active<UIPolygon>("MuCaiChang_DiTu");
		Camera camera = polygon.GetComponent<Camera>();
		// The wood yard is hit at (230, 310) and missed at (255, 335).
		Assert.True(polygon.IsRaycastLocationValid(new Vector2(230, 310), camera));
		Assert.False(polygon.IsRaycastLocationValid(new Vector2(255, 335), camera));
	}
}
