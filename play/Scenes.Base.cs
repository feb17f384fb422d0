using UnityEngine;

public static partial class Scenes
{
	// The base: level select, production, dispatch, artifacts, treasures, forging, outfits, store.
	static void Base(GameObject canvas)
	{
	}
}
