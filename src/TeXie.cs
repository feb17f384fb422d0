/*
 * Freezes or resumes game time by setting Time.timeScale to 0 or 1.
 */
using UnityEngine;

public class TeXie : MonoBehaviour
{
    // 时间静止
    void TimeJingZhi()
    {
        Time.timeScale = 0;
    }

    // 时间恢复
    void TimeHuiFu()
    {
        Time.timeScale = 1f;
    }
}
