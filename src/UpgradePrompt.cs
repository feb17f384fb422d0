using UnityEngine;

/// <summary>
/// 升级提示
/// Marks the upgrade prompt object of an upgrade panel. UP_Heros and UP_Tap only fetch it.
/// </summary>
public class UpgradePrompt : MonoBehaviour
{
}
