/*
 * Runs a free-gem button that allows one rewarded ad per 30 minutes. Each frame, TimeSpan compares
 * the last watch time stored in PlayerPrefs with now and sets the button text and guangGaoIsOK. A
 * press while ready stores the new time and shows an ad from the UnityADS object, or else from the
 * VungleADS object. It then grants 5 gems through PlayerDataModel and posts a prompt on the screen
 * chosen by jieMianID.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class FreeZuanShi : MonoBehaviour {

    public int jieMianID;   // 1选择关卡界面 2购买钻石界面

    public GameObject xuanZeGuanKaGO;
    private XuanZeGuanKa xuanZeGuanKa;

    private UnityAdsExample unityADS;                           // Unity ADS 广告脚本
    private VungleADS vungleADS;                                // Vungle 广告脚本
    public Button freenZuanShiButton;                     // 免费钻石按钮
    private Text buttonText;                             // 按钮文字
    private bool guangGaoIsOK;                          // 广告是否准备好
    private string time_BD;                             // 保存时间
    private string timeKey = "Time_FreeZuanShi_Key";    // 保存时间Key

    private void GetTime()
    {
        time_BD = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");  // "HH:mm:ss"一般为小时分钟秒
        PlayerPrefs.SetString(timeKey, time_BD);
    }
    /// <summary>
    /// 判断广告是否准备好
    /// </summary>
    public void TimeSpan()
    {
        // Convert.ToDateTime parses the stored text, so the format written by GetTime must stay
        // parseable here.
        time_BD = PlayerPrefs.GetString(timeKey, "2017-5-16 23:36:34");
        System.DateTime oldTime = System.Convert.ToDateTime(time_BD);
        System.DateTime nowTime = System.DateTime.Now;

        System.TimeSpan ts1 = new System.TimeSpan(oldTime.Ticks);
        System.TimeSpan ts2 = new System.TimeSpan(nowTime.Ticks);
        // Duration makes the difference absolute, so a saved time in the future counts the same as
        // one in the past.
        System.TimeSpan ts = ts1.Subtract(ts2).Duration();
        if (Advertisement.IsReady() || vungleADS.SDKIsOver)
        {
            // This sums whole elapsed minutes. For example, 12 minutes 50 seconds gives 12, so the
            // text below shows 30 - 12 = 18. Below a total of 30, Days and Hours are 0, so
            // ts.Minutes alone is the full count.
            if (ts.Days * 24 * 60 + ts.Hours * 60 + ts.Minutes >= 30)
            {
                buttonText.text = "观看视频";
                guangGaoIsOK = true;
            }
            else
            {
                buttonText.text = "稍等" + (30 - ts.Minutes) + "分钟";
                guangGaoIsOK = false;
            }
        }
        else {
            buttonText.text = "请求失败";
            guangGaoIsOK = false;
        }
    }

    private void Start()
    {
        // Find and reference the ADS script.
        if (unityADS == null)
        {
            unityADS = GameObject.Find("UnityADS").GetComponent<UnityAdsExample>();
        }
        // Find and reference the Vungle script.
        if (vungleADS == null)
        {
            vungleADS = GameObject.Find("VungleADS").GetComponent<VungleADS>();
        }
        buttonText = freenZuanShiButton.transform.Find("Text").GetComponent<Text>();
        // Any jieMianID other than 2 takes the XuanZeGuanKa branch in GuanKanGuangGao, and only
        // the value 1 fills that reference here.
        if (jieMianID == 1) {
            xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa>();
        }
    }

    private void Update()
    {
        TimeSpan();
    }
    public void GuanKanGuangGao()
    {
        if (guangGaoIsOK)
        {
            // Saving now resets the timer. The next TimeSpan call then sees 0 minutes and keeps
            // guangGaoIsOK false for 30 minutes.
            GetTime();
            // Show the ADS.
            if (Advertisement.IsReady())
            {
                unityADS.ShowAd();
            }
            else if (vungleADS.SDKIsOver)
            {
                vungleADS.DisplayInsentivizedAD();
            }
            PlayerDataModel.GetInstance().AddBaoShi(5);
            if (jieMianID == 2)
            {
                GameGUI.instance.SetTiShi("获得钻石 + 5 ", 0.01F);
            }
            else {
                xuanZeGuanKa.SetTiShi("获得钻石 + 5 ", 0.01F);
            }
            guangGaoIsOK = false;
        }
        else {
            if (jieMianID == 2)
            {
                GameGUI.instance.SetTiShi_01("广告还没有准备好", 0);
            }
            else {
                xuanZeGuanKa.SetTiShi_01("广告还没有准备好", 0);
            }
           
        }
    }
}
