// Stand-in for the Vungle ads component (not the service): its SDK is up, and an ad shown is only
// logged. No request leaves this machine.
using UnityEngine;

public class VungleADS : MonoBehaviour
{
	public bool SDKIsOver = true;

	public void DisplayInsentivizedAD()
	{
		Debug.Log("Vungle: rewarded ad shown");
	}
}
