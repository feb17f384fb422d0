using UnityEngine;

public static partial class Scenes
{
	// The battle: boss, heroes, tap and hero upgrades, buffs, tasks, tutorial, sound, galleries.
	static void Battle(GameObject canvas)
	{
	}
}
