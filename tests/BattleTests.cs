/*
 * Drives the Level_01 scene through the test engine and checks its rules against visible texts,
 * PlayerPrefs and the PlayerDataModel singleton. Most tests write PlayerPrefs first and then call
 * Returning. Returning re-runs the static initialisers and loads the scene, so the model starts
 * from exactly those prefs. Tests then press buttons by hierarchy path with Tap and advance game
 * time with Engine.Run or Engine.Frame. Where attacks or buffs roll dice, UnityEngine.Random is
 * seeded first so the same hits happen every run.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>The battle of Level_01: boss, heroes, upgrades, buffs, tasks, tutorial, sound, galleries.</summary>
public class BattleTests : GameTest
{
	/// <summary>
	/// Unix milliseconds, the form in which the offline timestamp is stored and later subtracted.
	/// </summary>
	static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

	/// <summary>A player past the tutorial, back just now (no offline EXP), on Level_01.</summary>
	static void Returning(params (string key, int value)[] ints)
	{
		// Set only when absent, so a test that seeded its own count (999 or 5) keeps it.
		if (!PlayerPrefs.HasKey("TapCiShu_Key")) PlayerPrefs.SetString("TapCiShu_Key", "40");
		// Stamping the offline time as now makes the focus gained at load pay zero minutes of
		// offline EXP.
		PlayerPrefs.SetString("LiXianJiangLi_Time_Key", Now().ToString());
		foreach (var (key, value) in ints) PlayerPrefs.SetInt(key, value);
		// Prefs must be written before this, because the model reads them while its statics
		// initialise.
		Reinit();
		PlayerDataModel.Init();
		Load("Level_01");
		Engine.Frame(0.05f);
	}

	/// <summary>
	/// The name is built as "Hero0" plus the digit, so only single-digit indices resolve.
	/// </summary>
	static HeroManager Hero(int i) { return Scenes.Find("Hero0" + i).GetComponent<HeroManager>(); }
	static DemonsManager Boss { get { return Scenes.Find("Demons").GetComponent<DemonsManager>(); } }
	static string TiShi { get { return TextOf("TiShi/TiShi_Text"); } }
	static string TiShi01 { get { return TextOf("TiShi_01_Image/TiShi_01_Text"); } }

	[Fact]
	public void TapOnTheBossTakesTapDamageGivesExpAndFloatsTheNumber()
	{
		// At tap level 3 one tap deals 9 (5000 to 4991) and earns the same 9 EXP. The tap count
		// goes from 40 to 41, and the remaining HP is saved as a string.
		Returning(("TapLevel_Key", 3));
		Tap("Demons");
		Assert.Equal("4991/5000", TextOf("Demons_HP_Text"));
		Assert.False(Boss.isDead);
		Assert.Equal(9, Data.EXP);
		Assert.Equal(41, Data.TapCiShu);
		Assert.Equal("4991", PlayerPrefs.GetString("BossHP_Key"));
		Assert.Equal("9", TextOf("TX_Text/Damage_Text(Clone)"));
	}

	[Fact]
	public void HeroesAttackTheBossWhichHitsBackAndRageFillsTheSkillButton()
	{
		UnityEngine.Random.InitState(3);
		Returning(("Hero01Level_Key", 1));
		HeroManager hero = Hero(1);
		Assert.Contains(hero.gameObject, Boss.herosList);
		Engine.Run(10.1f);
		// With no taps, all of the boss's lost HP must come from Hero01, so it equals that hero's
		// recorded output.
		Assert.True(Boss.bossHP < 5000 && Data.hero01ShuChu == 5000 - Boss.bossHP);
		Assert.Equal(80, hero.HeroHP);
		Assert.Equal("80", TextOf("Hero01/XueTiao/HP_Text"));
		Engine.Run(5f);
		long hp = Boss.bossHP;
		// After about 15 s of fighting, enough rage has built for the first skill button to be
		// active.
		Tap("JiNeng_Button01");
		Assert.Equal("三连斩", TextOf("TeXie_Hero/Text"));
		Engine.Run(0.5f);
		// The skill lands three strikes within half a second, so at least 3 × 18 = 54 HP is lost.
		Assert.True(hp - Boss.bossHP >= 3 * 18);
		Assert.Null(Scenes.Active<Button>("JiNeng_Button01"));
	}

	[Fact]
	public void BossSkillsHitAndPoisonTicksWhileShieldsAndWakingFollowTheirRules()
	{
		UnityEngine.Random.InitState(4);
		// Boss 2 against a level-5 warrior. The seed makes the poison skill the one cast by 34 s.
		Returning(("Level_Key", 2), ("Hero01Level_Key", 5));
		HeroManager hero = Hero(1);
		Engine.Run(34f);
		Assert.Equal("释毒", TextOf("TeXie_Boss/Text"));
		// Three hits of 50 take the hero from 450 to 300. The next 5 s of poison take 60 more,
		// leaving 240.
		Assert.Equal(450 - 3 * 50, hero.HeroHP);
		Assert.True(hero.heroIsZhongDu_Bool);
		Engine.Run(5f);
		Assert.Equal(300 - 3 * 2 * 10, hero.HeroHP);

		hero.AddShengDun();
		// A fresh shield absorbs the whole 100-point hit, so HP stays at 240 and the shield is
		// spent.
		hero.BossHitHero(100);
		Assert.Equal(240, hero.HeroHP);
		Assert.False(hero.isShengDun);
		Assert.Equal("抵挡", TextOf("Hero01/TX_Buf_GO/Text_Miss"));
		UnityEngine.Random.InitState(2);
		hero.Buf_KaiShi(2);
		Assert.True(hero.heroIsSleep_Bool);
		// A hit on a sleeping hero wakes it and still deals its 40 damage, 240 to 200.
		hero.BossHitHero(40);
		Assert.False(hero.heroIsSleep_Bool);
		Assert.Equal(200, hero.HeroHP);
	}

	[Fact]
	public void ABossSkillThatKillsItsFirstTargetStillHitsTheOthers()
	{
		UnityEngine.Random.InitState(1);
		Returning(("Level_Key", 2), ("Hero01Level_Key", 1), ("Hero02Level_Key", 1), ("Hero03Level_Key", 1), ("Hero04Level_Key", 1));
		foreach (string jiNeng in new[] { "JN_HuoYan", "JN_BingDong", "JN_PiKan" })
		{
			// The list is rebuilt on each pass because a dead hero leaves herosList. Each skill
			// therefore targets a new first hero, and on the third pass only one other hero
			// remains to check.
			var heros = Boss.herosList.ConvertAll(h => h.GetComponent<HeroManager>());
			heros[0].HeroHP = 1;
			Boss.gameObject.SendMessage(jiNeng);
			Assert.True(heros[0].heroIsDead_Bool, jiNeng);
			Assert.All(heros.GetRange(1, heros.Count - 1), h => Assert.True(h.HeroHP < h.HeroHPMax, jiNeng));
		}
	}

	[Fact]
	public void ABrokenShieldStrikesTheBossBackOnceTheKnightsArtifactIsAtLevelFive()
	{
		// Artifact 05 at level 5 is what makes a broken shield reflect damage onto the boss.
		Returning(("Hero01Level_Key", 1), ("ShenQi05Level_Key", 5));
		long hp = Boss.bossHP;
		Hero(1).AddShengDun();
		Hero(1).BossHitHero(100);
		Assert.True(Boss.bossHP < hp);
		Assert.StartsWith("盾反：", TextOf("buffDunFanTeXiao/Text"));
	}

	[Fact]
	public void AConfusedArcherShootsATeammateOrWhenAloneTheBossButNeverHerself()
	{
		Returning(("Hero03Level_Key", 1));
		long hp = Boss.bossHP;
		Hero(3).heroIsHunLuan_Bool = true;
		// Alone and confused, the archer's shots still lower the boss's HP.
		Engine.Run(3f);
		Assert.True(Boss.bossHP < hp);

		// Hero03Level_Key survives from the first setup, so this reload fields both the archer and
		// Hero04, with the archer first in herosList.
		Returning(("Hero04Level_Key", 1));
		Assert.Equal(Hero(3).gameObject, Boss.herosList[0]);
		Hero(3).heroIsHunLuan_Bool = true;
		Hero(3).gameObject.SendMessage("Hero03Hit");
		Assert.Equal(Hero(3).HeroHPMax, Hero(3).HeroHP);
		Assert.True(Hero(4).HeroHP < Hero(4).HeroHPMax);
	}

	[Fact]
	public void KilledBossDropsAChestThatOpensTheRewardScreenAndTheNextLevel()
	{
		// The boss is left with 1 HP and 20 s already on its timer. The 0.1 s of frames before the
		// kill make the recorded best time 20.1.
		PlayerPrefs.SetString("BossHP_Key", "1");
		PlayerPrefs.SetFloat("BossTime_Float_Key", 20f);
		Returning();
		Tap("Demons");
		Assert.True(Boss.isDead);
		Assert.Equal(20.1f, PlayerPrefs.GetFloat("Boss01BestTime_01_Key"), 2);
		// A second tap on the dead boss opens the chest. The 1 EXP from the killing tap plus the
		// 3000 reward makes 3001.
		Tap("Demons");
		Engine.Run(1.1f);
		Assert.Equal("经验+3000", TextOf("JiangLi_EXP/Name/Name_Text"));
		Assert.Equal("钻石+1", TextOf("JiangLi_ZuanShi/Name/Name_Text"));
		Assert.Equal(3001, Data.EXP);
		Assert.Equal(1, Data.BaoShi);
		Assert.Equal(2, Data.GuanKaLevel);
		Assert.False(PlayerPrefs.HasKey("BossHP_Key"));
		Tap("JiangLi_QueDing");
		Assert.Null(Scenes.Active<Button>("JiangLi_QueDing"));
		// A restart shows boss 2 with 10,000 HP, printed as 1.0万, and a timer back near zero.
		Reinit();
		Load("Level_01");
		Assert.Equal("Boss-2：黄鳝恶魔(普通)", TextOf("demonsName_Text"));
		Assert.Equal("1.0万/1.0万", TextOf("Demons_HP_Text"));
		Assert.InRange(Boss.bossTime_Float, 0f, 0.1f);
	}

	[Fact]
	public void UnopenedChestOpensItselfAfterFiveSecondsAndAReplayDoesNotRaiseTheLevel()
	{
		PlayerPrefs.SetString("BossHP_Key", "1");
		// LoadLevel_Key marks a replay, so killing the boss must leave the reached level at 3.
		Returning(("Level_Key", 3), ("LoadLevel_Key", 1));
		Tap("Demons");
		// The reward screen is still closed at 5.9 s after the kill and open by 6.1 s.
		Engine.Run(5.9f);
		Assert.False(Scenes.Find("JiangLiJieMian").activeSelf);
		Engine.Run(0.2f);
		Assert.True(Scenes.Find("JiangLiJieMian").activeSelf);
		Assert.Equal(3, Data.GuanKaLevel);
	}

	[Fact]
	public void TapUpgradeSpendsExpRaisesTapLevelAndPowerOrSaysExpIsShort()
	{
		// The first upgrade costs 10 EXP (25 to 15) and makes power 4. The next costs 20, more
		// than the 15 left, so the level stays at 2.
		PlayerPrefs.SetString("Exp_Key", "25");
		Returning();
		Tap("UP_Tap/Button");
		Assert.Equal(2, Data.TapLevel);
		Assert.Equal(15, Data.EXP);
		Assert.Equal("战力：4", TextOf("ZhanDouLi_Text"));
		Assert.Equal("20", TextOf("UP_Tap/EXP/EXP_Text"));
		Tap("UP_Tap/Button");
		Assert.Equal(2, Data.TapLevel);
		Assert.Equal("经验不足", TiShi01);
	}

	[Fact]
	public void HeroUnlocksForGemsAndLevelsUpForExpOrSaysWhatIsShort()
	{
		// Unlocking the priest costs all 10 gems. Its first level-up costs 50 EXP, 60 to 10.
		PlayerPrefs.SetInt("BaoShi_Key", 10);
		PlayerPrefs.SetString("Exp_Key", "60");
		Returning();
		Assert.Equal("解锁", TextOf("UP_Hero02/Button/Text"));
		Tap("UP_Hero02/Button");
		Assert.Equal(1, Data.Hero02Level);
		Assert.Equal(0, Data.BaoShi);
		Assert.Equal("牧师加入队伍", TiShi);
		Assert.True(Scenes.Find("JieSuoDuiBai02").activeSelf);
		Assert.Contains(Hero(2).gameObject, Boss.herosList);
		Tap("UP_Hero02/Button");
		Assert.Equal(2, Data.Hero02Level);
		Assert.Equal(10, Data.EXP);
		Assert.Equal("2", TextOf("UP_Hero02/LV/LV_Text"));
		// Achievement slot 6 reports the priest's level as a percentage of 30.
		Assert.Equal(2 / 30f * 100, Scenes.Find("GameCenterExample").GetComponent<GameCenterExample>().achievements[6]);
		Tap("UP_Hero02/Button");
		Assert.Equal("经验不足", TiShi01);
		Tap("UP_Hero03/Button");
		Assert.Equal("钻石不足", TiShi01);
		Assert.Equal(0, Data.Hero03Level);
	}

	[Fact]
	public void TapOnAHeroHealsBreaksIceAndADeadHeroRevivesByAdOrAfterTheWait()
	{
		UnityEngine.Random.InitState(1);
		Returning(("Hero01Level_Key", 1), ("Hero02Level_Key", 1), ("TapLevel_Key", 2));
		HeroManager hero = Hero(1);
		// At tap level 2, a tap on a hero heals 4, so HP goes from 50 to 54.
		hero.HeroHP = 50;
		Tap("Hero01");
		Assert.Equal(54, hero.HeroHP);
		Assert.Equal("54", TextOf("Hero01/XueTiao/HP_Text"));
		hero.Buf_KaiShi(4);
		Assert.True(hero.heroIsBingDong_Bool);
		// While frozen, taps chip at the ice instead of healing: five break it and HP stays at 54.
		for (int i = 0; i < 5; i++) Tap("Hero01");
		Assert.False(hero.heroIsBingDong_Bool);
		Assert.Equal(54, hero.HeroHP);

		hero.BossHitHero(1000);
		Assert.True(hero.heroIsDead_Bool);
		Assert.DoesNotContain(hero.gameObject, Boss.herosList);
		Tap("Hero01");
		// Tapping the dead hero offers the revive button. A finished ad restores full HP and
		// counts one ad view.
		Tap("FuHuo_Button");
		Assert.False(hero.heroIsDead_Bool);
		Assert.Equal(hero.HeroHPMax, hero.HeroHP);
		Assert.Equal(1, PlayerPrefs.GetInt("BoFangCiShu_Key"));
		Assert.Null(Scenes.Active<Button>("FuHuo_Button"));

		HeroManager other = Hero(2);
		other.BossHitHero(1000);
		// Without an ad, a dead hero comes back between 29.9 s and 30.1 s and rejoins the boss's
		// target list.
		Engine.Run(29.9f);
		Assert.True(other.heroIsDead_Bool);
		Engine.Run(0.2f);
		Assert.False(other.heroIsDead_Bool);
		Assert.Contains(other.gameObject, Boss.herosList);
	}

	[Fact]
	public void UrgentTaskComesAfterItsWaitAndFailsWhenTimeRunsOutAndTapsEarnAGem()
	{
		UnityEngine.Random.InitState(2);
		// A tap count of 999 puts the regular task one tap short of its 1000 goal.
		PlayerPrefs.SetString("TapCiShu_Key", "999");
		Returning();
		Engine.Run(30f);
		Assert.Equal("紧急任务！！", TiShi);
		Assert.StartsWith("紧急任务！20秒内造成", TextOf("JinJiRenWu/NeiRong_Text"));
		// The urgent task lasts 20 s. Letting it run out fires the failure trigger and leaves the
		// task count at 0.
		Engine.Run(20f);
		Assert.Contains("RW_ShiBai", Scenes.Find("JinJiRenWu").GetComponent<Animator>().triggers);
		Assert.Equal(0, PlayerPrefs.GetInt("RenWuCiShu_Key"));

		Tap("RenWu");
		Assert.Equal("未达成", TextOf("RenWu_ChangGui/Button/Text"));
		Assert.Equal("999/1000", TextOf("RenWu_ChangGui/JinDu/JinDuText"));
		Tap("Demons");
		Assert.Equal("1000/1000", TextOf("RenWu_ChangGui/JinDu/JinDuText"));
		Assert.Equal("领取", TextOf("RenWu_ChangGui/Button/Text"));
		// Claiming the task grants one gem and restarts its progress at 0/1000.
		Tap("RenWu_ChangGui/Button");
		Assert.Equal(1, Data.BaoShi);
		Assert.Equal("获得宝石+1颗", TiShi);
		Assert.Equal("0/1000", TextOf("RenWu_ChangGui/JinDu/JinDuText"));
	}

	[Fact]
	public void GalleriesPageThroughBossesAndHeroesShowingOnlyWhatIsUnlocked()
	{
		// At level 2 only the first two bosses are known. Page 3 therefore shows "？？？", and paging
		// left from page 1 stays on 1.
		Returning(("Level_Key", 2), ("Hero01Level_Key", 1));
		Tap("TuJian_Demons");
		Assert.Equal("1/49", TextOf("TuJian_Demons_UI/dangQianText"));
		Assert.Equal(" 皮皮虾怪", TextOf("TuJian_Demons_UI/nameText"));
		Tap("TuJian_Demons_Left");
		Assert.Equal("1/49", TextOf("TuJian_Demons_UI/dangQianText"));
		Tap("TuJian_Demons_Right");
		Tap("TuJian_Demons_Right");
		Assert.Equal("3/49", TextOf("TuJian_Demons_UI/dangQianText"));
		Assert.Equal("？？？", TextOf("TuJian_Demons_UI/nameText"));

		Tap("TuJian_Hero");
		Assert.Null(Scenes.Active<Text>("TuJian_Demons_UI/nameText"));
		Assert.Equal("战士", TextOf("TuJian_Hero_UI/nameText"));
		Tap("TuJian_Hero_Right");
		Assert.Equal("2/6", TextOf("TuJian_Hero_UI/dangQianText"));
		Assert.Equal("？？？", TextOf("TuJian_Hero_UI/nameText"));
		// Six more presses from page 2 stop at the last page, 6/6.
		for (int i = 0; i < 6; i++) Tap("TuJian_Hero_Right");
		Assert.Equal("6/6", TextOf("TuJian_Hero_UI/dangQianText"));
	}

	[Fact]
	public void DamageRankingSortsItsRowsWhenOpened()
	{
		PlayerPrefs.SetString("TapShuChu_Key", "500");
		PlayerPrefs.SetString("Hero03ShuChu_Key", "12345");
		Returning();
		Tap("ShuChuLieBiao");
		Assert.Equal("点击输出：500", TextOf("ShuChu_Tap"));
		// 12345 is shown in ten-thousands as 1.2万.
		Assert.Equal("弓手输出：1.2万", TextOf("ShuChu_Hero03"));
		// Rows are ordered by output, largest first: archer 12345, then taps 500, then the warrior
		// with none.
		Assert.Equal(1, Scenes.Find("ShuChu_Hero03").transform.GetSiblingIndex());
		Assert.Equal(2, Scenes.Find("ShuChu_Tap").transform.GetSiblingIndex());
		Assert.Equal(3, Scenes.Find("ShuChu_Hero01").transform.GetSiblingIndex());
	}

	[Fact]
	public void BuffsDoubleTapDamageAndExpTapByThemselvesAndEndAfterTheirTime()
	{
		Returning();
		Tap("Buff01");
		Tap("Buff04");
		Assert.Equal("29秒", TextOf("UIBuff01/Text"));
		Tap("Demons");
		// Buff01 doubles the level-1 tap from 1 to 2 damage. Buff04 doubles the EXP that 2 damage
		// earns, to 4.
		Assert.Equal("4998/5000", TextOf("Demons_HP_Text"));
		Assert.Equal(4, Data.EXP);
		Tap("Buff03");
		Engine.Run(1f);
		// Buff03 taps by itself, at least three taps of 2 damage within one second.
		Assert.True(Boss.bossHP <= 4998 - 3 * 2);
		Engine.Run(29f);
		Assert.Null(Scenes.Active<UIBuff>("UIBuff01"));
		Assert.Equal(1, Data.TapDamageBeiShu);
		Assert.Equal(1, Data.EXPBeiShu);
		long hp = Boss.bossHP;
		Engine.Run(1f);
		// With no heroes, unchanged HP over a further second shows the auto-tap ended with the
		// buffs.
		Assert.Equal(hp, Boss.bossHP);
	}

	[Fact]
	public void FasterAttackBuffHalvesTheHeroesAttackTime()
	{
		Returning(("Hero01Level_Key", 1));
		Tap("Buff02");
		// The attack-time multiplier drops to 0.5 while Buff02 lasts and returns to 1 after its 30
		// s.
		Assert.Equal(0.5f, Hero(1).DamageCDBeiShu);
		Engine.Run(30f);
		Assert.Equal(1f, Hero(1).DamageCDBeiShu);
	}

	[Fact]
	public void SoundButtonMutesAndUnmutesAndTheChoiceIsKept()
	{
		Returning();
		Tap("SheZhi");
		Assert.Equal("声音（开启）", TextOf("SheZhiMusic/Text"));
		Tap("SheZhiMusic");
		Assert.Equal("声音（关闭）", TextOf("SheZhiMusic/Text"));
		// The mute choice is kept as 1 in JingYin_Key and read again when the scene reloads.
		Assert.Equal(1, PlayerPrefs.GetInt("JingYin_Key"));
		Assert.True(Scenes.Find("MusicManager").GetComponentsInChildren<AudioSource>()[0].mute);
		Load("Level_01");
		Tap("SheZhi");
		Assert.Equal("声音(关闭)", TextOf("SheZhiMusic/Text"));
		Tap("SheZhiMusic");
		Assert.Equal(0, PlayerPrefs.GetInt("JingYin_Key"));
		Assert.False(Scenes.Find("MusicManager").GetComponentsInChildren<AudioSource>()[0].mute);
	}

	[Fact]
	public void FreeGemsAfterAnAdThenThirtyMinutesWait()
	{
		Returning();
		Tap("ZuanShi");
		// An extra frame lets the ad panel set its button text before it is read.
		Engine.Frame(0.05f);
		Assert.Equal("观看视频", TextOf("FreeZuanShi/Text"));
		Tap("FreeZuanShi");
		// A finished ad pays 5 gems. The button then asks for a 30-minute wait, and a second press
		// pays nothing.
		Assert.Equal(5, Data.BaoShi);
		Assert.Equal("获得钻石 + 5 ", TiShi);
		Assert.Equal("稍等30分钟", TextOf("FreeZuanShi/Text"));
		Tap("FreeZuanShi");
		Assert.Equal(5, Data.BaoShi);
		Assert.Equal("广告还没有准备好", TiShi01);
	}

	[Fact]
	public void LeavingTheGameAndComingBackPaysOfflineExp()
	{
		// A new game has no time away.
		Load("Level_01");
		// With no stored offline time, regaining focus pays no EXP.
		Program.SwitchAway(false);
		Assert.Equal(0, Data.EXP);

		Returning();
		PlayerPrefs.SetString("LiXianJiangLi_Time_Key", "1");
		// Switching away overwrites the stored "1" with the current time.
		Program.SwitchAway(true);
		Assert.InRange(long.Parse(PlayerPrefs.GetString("LiXianJiangLi_Time_Key")), Now() - 5000, Now());
		// The extra second keeps the whole minutes at 3 despite test run time. That gives 3
		// minutes × level 1 × power 1 = 3 EXP.
		PlayerPrefs.SetString("LiXianJiangLi_Time_Key", (Now() - 3 * 60000 - 1000).ToString());
		Program.SwitchAway(false);
		Assert.Equal(3, Data.EXP);
		Assert.Equal("获得离线经验+3", TiShi);
	}

	[Fact]
	public void OfflineExpIsMinutesAwayTimesLevelTimesPowerCappedAtADay()
	{
		PlayerPrefs.SetString("TapCiShu_Key", "5");
		PlayerPrefs.SetInt("TapLevel_Key", 2);
		PlayerPrefs.SetInt("Level_Key", 3);
		Reinit();
		PlayerDataModel.Init();
		PlayerPrefs.SetString("LiXianJiangLi_Time_Key", (Now() - 10 * 60000 - 1000).ToString());
		Load("Level_01");
		Program.SwitchAway(false);   // the focus that comes with the start pays nothing more
		// Ten minutes away at level 3 with power 4 pays 10 × 3 × 4 = 120.
		Assert.Equal(10 * 3 * 4, Data.EXP);
		Assert.Equal("获得离线经验+120", TiShi);
		Assert.True(Scenes.Find("LiXianDuiBai01").activeSelf);

		PlayerPrefs.SetString("LiXianJiangLi_Time_Key", (Now() - 3 * 86400000L).ToString());
		Load("Level_01");
		Engine.Frame(0.05f);
		// Three days away is capped at 1440 minutes, adding 1440 × 3 × 4 = 17280 and showing the
		// second offline dialogue.
		Assert.Equal(120 + 1440 * 3 * 4, Data.EXP);
		Assert.True(Scenes.Find("LiXianDuiBai02").activeSelf);
		Engine.Frame(0.05f);

		// Loading again right after being paid adds nothing, since the stored time was refreshed.
		Load("Level_01");
		Engine.Frame(0.05f);
		Assert.Equal(120 + 1440 * 3 * 4, Data.EXP);

		PlayerPrefs.DeleteKey("LiXianJiangLi_Time_Key");
		// Quitting writes the offline time again after the key was deleted.
		Engine.Broadcast("OnApplicationQuit");
		Engine.Frame(0.05f);
		Assert.True(PlayerPrefs.HasKey("LiXianJiangLi_Time_Key"));
	}

	[Fact]
	public void TutorialTalksThroughTheFirstTapsAndTheUpgradeUntilTheWarriorJoins()
	{
		// Without a tap count the player is new, so the tutorial starts and the upgrade button
		// stays hidden.
		Reinit();
		PlayerDataModel.Init();
		Load("Level_01");
		Assert.Null(Scenes.Active<Button>("UP_Tap/Button"));
		Engine.Run(1f);
		Assert.StartsWith("哇哈哈哈", TextOf("DuiBai_Text"));
		// The dialogue freezes time until the sixth Next press resumes it.
		Assert.Equal(0, Time.timeScale);
		void Next(int times) { for (int i = 0; i < times; i++) { Tap("Button_Next"); Engine.Run(0.3f); } }
		Next(6);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("点击怪物，进行攻击！", TextOf("WenBenTiShi/Text_TiShi"));
		for (int i = 0; i < 15; i++) Tap("Demons");
		Assert.StartsWith("哦呦", TextOf("DuiBai_Text"));
		Next(2);
		Tap("UP_Tap/Button");
		for (int i = 0; i < 10; i++) Tap("Demons");
		Assert.StartsWith("嗯～～变强了", TextOf("DuiBai_Text"));
		Next(3);
		Assert.Equal(1, Data.Hero01Level);
		Assert.Equal("战士 加入队伍中。", TiShi);
		Assert.Contains(Hero(1).gameObject, Boss.herosList);
		Assert.Equal("1", TextOf("UP_Hero01/LV/LV_Text"));
	}

	[Fact]
	public void ClearSaveDeletesEverythingKept()
	{
		Returning();
		Tap("Demons");
		Tap("SheZhi");
		// Clearing the save removes every kept key, including the tap count and boss HP that the
		// tap just saved.
		Tap("XiaoChuCunDang");
		Assert.False(PlayerPrefs.HasKey("TapCiShu_Key"));
		Assert.False(PlayerPrefs.HasKey("BossHP_Key"));
	}

	[Fact]
	public void AdViewsAreCountedAndASkippedAdReportsTheAdAchievement()
	{
		Returning();
		Tap("ZuanShi");
		// A skipped ad still counts one view and updates slot 2 as views out of 1120, in percent.
		// It also leaves time running.
		UnityAdsHelper.result = ShowResult.Skipped;
		Tap("FreeZuanShi");
		Assert.Equal(1, PlayerPrefs.GetInt("BoFangCiShu_Key"));
		Assert.Equal(1 / 1120f * 100, Scenes.Find("GameCenterExample").GetComponent<GameCenterExample>().achievements[2]);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void DamageNumbersRiseAndVanishAndSkillCloseUpsStopAndResumeTime()
	{
		UnityEngine.Random.InitState(5);
		Returning(("Hero03Level_Key", 1));
		Tap("Demons");
		GameObject number = Scenes.Active<Text>("TX_Text/Damage_Text(Clone)").gameObject;
		float y = number.transform.localPosition.y;
		Engine.Run(0.5f);
		// A damage number rises about 50 units in half a second and is destroyed within one
		// second.
		Assert.Equal(y + 50, number.transform.localPosition.y, 1);
		Engine.Run(0.5f);
		Assert.True(number == null);
		Damage_BaoJi_Text baoJi = null;
		// Up to 2000 frames, about 100 s, are allowed for the archer to land a critical hit.
		for (int i = 0; i < 2000 && baoJi == null; i++)
		{
			Engine.Frame(0.05f);
			baoJi = Scenes.Active<Damage_BaoJi_Text>("TX_Text/Damage_BaoJi_Text(Clone)");
		}
		Engine.Frame(0.05f);
		// A critical hit shows three times the archer's damage.
		Assert.Equal((Data.Hero03Damage * 3).ToString(), baoJi.damageText.text);
		Engine.Run(1.6f);
		Assert.True(baoJi == null);

		GameObject teXie = Scenes.Find("TeXie_Hero");
		// TimeJingZhi stops the boss timer until TimeHuiFu resumes it.
		teXie.SendMessage("TimeJingZhi");
		float time = Boss.bossTime_Float;
		Engine.Run(1f);
		Assert.Equal(time, Boss.bossTime_Float);
		teXie.SendMessage("TimeHuiFu");
		Engine.Run(1f);
		Assert.True(Boss.bossTime_Float > time);
		// Up to 400 frames, about 20 s, are allowed for the third skill button to become active.
		for (int i = 0; i < 400 && Scenes.Active<Button>("JiNeng_Button03") == null; i++) Engine.Frame(0.05f);
		Tap("JiNeng_Button03");
		Assert.Contains("TeXie_01", teXie.GetComponent<Animator>().triggers);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void NumbersReadInTenThousandsAndEncryptionRoundTrips()
	{
		// Values below 10000 print as they are. Larger ones use one decimal in 万, 亿 or 京, so 57600
		// prints 5.8万 and long.MaxValue prints 922.3京.
		Assert.Equal("9999", PlayerDataModel.humanReadableByteCount(9999));
		Assert.Equal("1.0万", PlayerDataModel.humanReadableByteCount(10000));
		Assert.Equal("5.8万", PlayerDataModel.humanReadableByteCount(57600));
		Assert.Equal("1.0亿", PlayerDataModel.humanReadableByteCount(100000000));
		Assert.Equal("922.3京", PlayerDataModel.humanReadableByteCount(long.MaxValue));
		// Decrypt with the same key must return the exact text, including non-ASCII characters.
		string secret = Data.Encrypt("经验 12345", "Ab3kX9q1");
		Assert.NotEqual("经验 12345", secret);
		Assert.Equal("经验 12345", Data.Decrypt(secret, "Ab3kX9q1"));
	}
}
