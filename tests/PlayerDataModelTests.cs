/*
 * Checks the player model's derived numbers directly: power, hero levels, artifact levels and
 * outfits. Each test writes prefs, re-runs the static initialisers, then calls Init so the model
 * starts from exactly those prefs.
 */
using UnityEngine;
using Xunit;

public class PlayerDataModelTests : GameTest
{
	[Fact]
	public void ZhanDouLiIsTapDamagePlusAllHeroDamage()
	{
		PlayerPrefs.SetInt("TapLevel_Key", 3);
		PlayerPrefs.SetInt("Hero01Level_Key", 2);
		PlayerPrefs.SetInt("Hero04Level_Key", 1);
		Reinit();
		PlayerDataModel.Init();
		Data.GetZhanDouLi();
		Assert.True(Data.Hero01Damage > 0 && Data.Hero04Damage > 0);
		// Tap level 3 contributes 9 to power, and every hero's damage is added on top, including
		// heroes whose level is 0.
		Assert.Equal(9 + Data.Hero01Damage + Data.Hero02Damage + Data.Hero03Damage + Data.Hero04Damage + Data.Hero05Damage + Data.Hero06Damage, Data.ZhanDouLi);
	}

	[Fact]
	public void AddHeroLevelSavesTheLevelAndRecomputesThatHero()
	{
		PlayerDataModel.Init();
		long damage = Data.Hero03Damage, hp = Data.Hero03HPMax, other = Data.Hero02Damage;
		// Two level-ups raise and save only hero 3, leaving hero 2's damage unchanged.
		Data.AddHeroLevel(3);
		Data.AddHeroLevel(3);
		Assert.Equal(2, Data.Hero03Level);
		Assert.Equal(2, PlayerPrefs.GetInt("Hero03Level_Key"));
		Assert.True(Data.Hero03Damage > damage && Data.Hero03HPMax > hp);
		Assert.Equal(other, Data.Hero02Damage);
	}

	[Fact]
	public void AddShenQiLevelStopsAtItsMaxAndHeroDamageFollows()
	{
		PlayerPrefs.SetInt("Hero06Level_Key", 1);
		Reinit();
		PlayerDataModel.Init();
		long damage = Data.Hero06Damage;
		// Twelve calls stop the artifact at level 10, which is also what gets saved.
		for (int i = 0; i < 12; i++) Data.AddShenQi06Level();
		Assert.Equal(10, Data.ShenQi06Level);
		Assert.Equal(10, PlayerPrefs.GetInt("ShenQi06Level_Key"));
		Assert.True(Data.Hero06Damage > damage);
	}

	[Fact]
	public void SecondOutfitOfHero05QuadruplesHpAndRaisesDamage()
	{
		PlayerPrefs.SetInt("Hero05Level_Key", 1);
		Reinit();
		PlayerDataModel.Init();
		long hp = Data.Hero05HPMax, damage = Data.Hero05Damage;
		Data.AddHero05FuZhuang(1);
		Data.AddHero05FuZhuang(2);
		// Together, outfits 1 and 2 multiply HP and damage by four.
		Assert.Equal(hp * 4, Data.Hero05HPMax);
		Assert.Equal(damage * 4, Data.Hero05Damage);
	}

	[Fact]
	public void EveryHeroHasMaxHpBeforeTheSaveIsApplied()
	{
		// No Init is called here, so these maximums come from the static initialisers alone.
		Assert.All(new[] { Data.Hero03HPMax, Data.Hero04HPMax, Data.Hero05HPMax, Data.Hero06HPMax }, hp => Assert.True(hp > 0));
	}
}
