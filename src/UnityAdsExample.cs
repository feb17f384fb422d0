using UnityEngine;
#if UNITY_ADS

/*
This is a usage example for Unity Ads.
It is intended to show you how to make use of Unity Ads as a monetization option for any game you want to release.
*/
public class UnityAdsExample : MonoBehaviour
{
    private int boFangCiShu;
    GameCenterExample gameCenter;
    public int BoFangCiShu
    {
        get
        {
            return boFangCiShu;
        }
    }

    void Start()
    {

        boFangCiShu = PlayerPrefs.GetInt("BoFangCiShu_Key", 0);
        gameCenter = GameObject.Find("GameCenterExample").GetComponent<GameCenterExample>();
    }

    public void ShowAd()
    {
        // Check if Unity Ads is supported on current platform.
        if (!UnityAdsHelper.isSupported)
        {
            Time.timeScale = 1f;
            return;
        }

        // Check if Unity Initialized.
        if (!UnityAdsHelper.isInitialized)
        {
            Time.timeScale = 1f;
            return;
        }

        // Check if video is currently showing.
        if (UnityAdsHelper.isShowing)
        {
            //暂停游戏
            Time.timeScale = 0;
            return;
        }
        UnityAdsHelper.ShowAd(null, ShowAdFinish, ShowAdSkipped, ShowAdFailed);
        Time.timeScale = 0;
    }

    public void ShowAdFinish()
    {
        boFangCiShu = PlayerPrefs.GetInt("BoFangCiShu_Key", 0);
        boFangCiShu++;
        PlayerPrefs.SetInt("BoFangCiShu_Key", boFangCiShu);
        Debug.Log("获得物品");
        Time.timeScale = 1f;
    }
    public void ShowAdSkipped()
    {
        boFangCiShu = PlayerPrefs.GetInt("BoFangCiShu_Key", 0);
        boFangCiShu++;
        PlayerPrefs.SetInt("BoFangCiShu_Key", boFangCiShu);
        gameCenter.SubmitAchievements02(((float)boFangCiShu) / 1120f * 100f);
        Debug.Log("跳过广告");
        Time.timeScale = 1f;

    }
    public void ShowAdFailed()
    {
        Debug.Log("广告播放失败！");
        Time.timeScale = 1f;
    }
}
#endif
