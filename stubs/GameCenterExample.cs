// Stand-in for the Game Center component (not the service): it keeps the progress that the game
// reports for each achievement, so that a run or a test can read it. Nothing is sent.
using System.Collections.Generic;
using UnityEngine;

public class GameCenterExample : MonoBehaviour
{
	/// <summary>The last progress reported, in percent, by achievement number.</summary>
	public readonly Dictionary<int, float> achievements = new Dictionary<int, float>();

	void Submit(int id, float percent)
	{
		achievements[id] = percent;
		Debug.Log("Game Center: achievement " + id.ToString("00") + " " + percent + "%");
	}

	public void SubmitAchievements02(float percent) { Submit(2, percent); }
	public void SubmitAchievements05(float percent) { Submit(5, percent); }
	public void SubmitAchievements06(float percent) { Submit(6, percent); }
	public void SubmitAchievements07(float percent) { Submit(7, percent); }
	public void SubmitAchievements08(float percent) { Submit(8, percent); }
	public void SubmitAchievements09(float percent) { Submit(9, percent); }
	public void SubmitAchievements10(float percent) { Submit(10, percent); }
}
