/*
 * Checks that the title scene shows its version and moves a player with a saved tap count into
 * Level_01 within 6.2 s.
 */
using UnityEngine;
using Xunit;

public class IntroTests : GameTest
{
	[Fact]
	public void IntroShowsVersionAndReturningPlayerStartsAfterSixSeconds()
	{
		PlayerPrefs.SetString("TapCiShu_Key", "5");
		Reinit();
		Load("ZhuJieMian");
		Assert.Equal("版本：3.1.6", TextOf("banBenText"));
		Engine.Run(6.2f);
		Assert.Equal("Level_01", Engine.loadedScene);
	}
}
