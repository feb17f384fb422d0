// Stand-in for the Unity Ads service (not the service): an ad is always ready, and one shown
// reports, on the next frame, the result that UnityAdsHelper.result holds (watched unless a test
// sets another). No request leaves this machine.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public static class Advertisement
	{
		public static bool IsReady() { return true; }
	}
}

public static class UnityAdsHelper
{
	public static UnityEngine.Advertisements.ShowResult result = UnityEngine.Advertisements.ShowResult.Finished;
	public static bool isSupported { get { return true; } }
	public static bool isInitialized { get { return true; } }
	public static bool isShowing { get; private set; }

	public static void ShowAd(string zoneID, Action handleFinished, Action handleSkipped, Action handleFailed)
	{
		isShowing = true;
		Engine.later.Add(() =>
		{
			isShowing = false;
			if (result == UnityEngine.Advertisements.ShowResult.Finished) handleFinished?.Invoke();
			else if (result == UnityEngine.Advertisements.ShowResult.Skipped) handleSkipped?.Invoke();
			else handleFailed?.Invoke();
		});
	}
}
