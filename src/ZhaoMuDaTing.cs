/*
 * Counts down a dispatch using time read from a web time service instead of the device clock. The
 * start is kept in PlayerPrefs under timeKey; TimeSpan fetches the current time, subtracts the
 * start and sets ShiJianCha to the minutes left, moving the state to 2 when none remain. While the
 * state is 1, Update reruns it every 10 seconds and sets the animator trigger for each state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class ZhaoMuDaTing : MonoBehaviour
{
    private Animator paiQianDongHua;
    /// <summary>
    /// Minutes left as of the last successful TimeSpan; it is unchanged while a request is pending
    /// or has failed.
    /// </summary>
    public long ShiJianCha
    {
        get
        {
            return shiJianCha;
        }
    }
    private long shiJianCha;

    private string timeKey = "Time_PaiQian_Key";
    private float i_PaiQian;

    IEnumerator GetWangLuoTime()
    {
        WWW www = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");

        yield return www;
        // With no network time there is nothing to store or count.
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }

        // The first two characters of the response are skipped before parsing.
        string timeStr = www.text.Substring(2);

        double time = Convert.ToDouble(timeStr);

        PlayerPrefs.SetString(timeKey, time.ToString());
    }

    public void GetTime()
    {
        StartCoroutine(GetWangLuoTime());
    }

    public void KaiShiTimeSpan()
    {
        StartCoroutine(TimeSpan());
    }


    IEnumerator TimeSpan()
    {
        Debug.Log("正在获取网络时间");

        WWW www = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");

        yield return www;
        // With no network time there is nothing to store or count.
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }
        Debug.Log("获取成功");
        //当前时间（本地）
        string timeStr = www.text.Substring(2);

        long time_BenDi = Convert.ToInt64(timeStr);

        //上次存储的时间
        // A trip whose start is not stored yet (its request failed or has not come back) starts now.
        long time = Convert.ToInt64(PlayerPrefs.GetString(timeKey, timeStr));
        // Writing the value back fixes the start at this moment when none was stored.
        PlayerPrefs.SetString(timeKey, time.ToString());


        // Example: PaiQianTime 30 and an elapsed span of 1,200,000 gives 30 - 20 = 10 left;
        // 1,800,000 or more gives 0 or less.
        shiJianCha = PlayerDataModel.GetInstance().PaiQianTime - (time_BenDi - time) / 60000;

        if (shiJianCha <= 0)
        {
            PlayerDataModel.GetInstance().SetPaiQianZhuangTai(2);
        }

    }


    // Use this for initialization
    void Start()
    {
        paiQianDongHua = gameObject.GetComponent<Animator>();
    }
    private void OnEnable()
    {
        if (PlayerDataModel.GetInstance().PaiQianZhuangTai == 1)
        {
            StartCoroutine(TimeSpan());
        }
    }

    // Update is called once per frame
    void Update()
    {

        if (PlayerDataModel.GetInstance().PaiQianZhuangTai == 1)
        {
            i_PaiQian += Time.deltaTime;

            if (i_PaiQian >= 10)
            {
                i_PaiQian = 0;
                StartCoroutine(TimeSpan());
            }

            paiQianDongHua.SetTrigger("PaiQianZhong");
        }
        else if (PlayerDataModel.GetInstance().PaiQianZhuangTai == 0)
        {
            paiQianDongHua.SetTrigger("WuPaiQian");
        }
        if (PlayerDataModel.GetInstance().PaiQianZhuangTai == 2)
        {
            paiQianDongHua.SetTrigger("PaiQianOK");
        }
    }
}
