/*
 * Drives the dispatch panel: the player picks a stage, a head count and a number of rounds, and
 * the panel shows the boss, the drops, the wood and ore cost and the estimated duration. Update
 * recomputes all of this and redraws the controls for the dispatch state every frame, so changes
 * made elsewhere, such as ZhaoMuDaTing setting state 2, show up without a callback. Starting a
 * dispatch spends the resources, moves the state from 0 to 1 and stores a network start time;
 * collecting resets it to 0. Stage and rounds persist in PlayerPrefs, the head count in
 * PlayerDataModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ZhaoMuManager : MonoBehaviour
{
    public GameObject xuanZeGuanKaGO;
    private XuanZeGuanKa xuanZeGuanKa;
    public GameObject zhaoMuDaTingGO;
    private ZhaoMuDaTing zhaoMuDaTing;

    /// <summary>
    /// Selected stage, 1-based; it is also the index base for bossSprite (guanKa-1) and for the
    /// drop arrays (guanKa*2-2 and guanKa*2-1).
    /// </summary>
    private int guanKa;    //输入栏

    public Text guanKaText;
    public Sprite[] bossSprite;
    public Image bossImage;
    /// <summary>
    /// Cached copy of PlayerDataModel's RenKou_ZhaoMu, refreshed in Start, AddRenKou and
    /// RemoveRenKou; it is the divisor of the duration.
    /// </summary>
    private int renKou;    //输入人口
    public Text renKouText;
    private int ciShu;      //输入刷的轮次
    public Text ciShuText;
    /// <summary>
    /// Filled by GetBossHP just before the duration is computed.
    /// </summary>
    private long bossHP;    

    public GameObject[] diaoLuoGO;

    public GameObject muCaiGO;
    private int wuZi_MuCai;
    /// <summary>
    /// Set by GetWuZi; true when the wood cost is zero or covered by the stock, and KaiShiPaiQian
    /// requires it together with kuangShiBool.
    /// </summary>
    private bool muCaiBool;
    public Text wuZi_MuCai_Text;

    public GameObject kuangShiGO;
    private int wuZi_KuangShi;
    private bool kuangShiBool;    
    public Text wuZi_KuangShi_Text;

    public Button paiQianButton;

    //派遣耗时
    private long paiQianTime;
    public Text paiQianTimeText;

    public Button quXiaoButton;
    public Button shouHuoButton;


    public Button xuanGuanButton_L;
    public Button xuanGuanButton_R;
    public Button xuanZeCiShuButton_L;
    public Button xuanZeCiShuButton_R;
    public Button xuanZeRenKouButton_L;
    public Button xuanZeRenKouButton_R;

    public GameObject wuZiGO;

    public GameObject tiShiGO;
    private Text tiShiText;

    public GameObject queRenTiShiGO;

    public GameObject paiQianChengGongUI;
    public GameObject[] diaoLuoZhuangBei;
    public GameObject diaoLuoEXP;
    public GameObject diaoLuoZuanShi;

    public void AddGuanKa(int g)
    {
        // Every stage's drops are hidden first, so after SetWuZiAndText activates the new stage's
        // pair only that pair is shown.
        for (int a = 0; a < diaoLuoGO.Length; a++)
        {
            diaoLuoGO[a].SetActive(false);
        }

        guanKa += g;
        // The upper clamp runs before the lower one, so when GuanKaLevel - 1 is below 1 the stage
        // still ends at 1. Example: stage 5 and g = -10 give -5, clamped to 1.
        if (guanKa >= PlayerDataModel.GetInstance().GuanKaLevel - 1)
        {
            //关卡数不能超过主线关卡-1
            guanKa = PlayerDataModel.GetInstance().GuanKaLevel - 1;
        }
        if (guanKa <= 1)
        {
            guanKa = 1;
        }
        PlayerPrefs.SetInt("PaiQianGuanKa_Key", guanKa);
        SetWuZiAndText();
    }

    public void AddRenKou()
    {
        // A head moves into the dispatch pool only while idle population is left; renKou is then
        // read back from the model rather than counted locally.
        if (PlayerDataModel.GetInstance().RenKou_KongXian > 0)
        {
            PlayerDataModel.GetInstance().AddRenKou_ZhaoMu(1);
            renKou = PlayerDataModel.GetInstance().RenKou_ZhaoMu;

        }
        else if (PlayerDataModel.GetInstance().RenKou_KongXian == 0)
        {
            // With no idle population left the count is unchanged and only a hint is shown.
            xuanZeGuanKa.SetTiShi_01("人口不足！", 0.1f);
        }


        SetWuZiAndText();

    }

    /// <summary>
    /// A head returns to the idle pool only while one is assigned, so the count never goes below 0.
    /// </summary>
    public void RemoveRenKou()
    {
        if (PlayerDataModel.GetInstance().RenKou_ZhaoMu > 0)
        {
            PlayerDataModel.GetInstance().AddRenKou_ZhaoMu(-1);
            renKou = PlayerDataModel.GetInstance().RenKou_ZhaoMu;
        }


        SetWuZiAndText();
    }

    public void AddCiShu(int c)
    {
        ciShu += c;

        // Rounds stay within 1 to 10 and are saved so the choice survives a restart.
        if (ciShu <= 1)
        {
            ciShu = 1;
        }
        else if (ciShu >= 10)
        {
            ciShu = 10;
        }
        PlayerPrefs.SetInt("PaiQianCiShu", ciShu);
        SetWuZiAndText();
    }

    /// <summary>
    /// Called from every selector and from Update; it refreshes the boss, drops, labels and costs,
    /// and while idle also the duration and the dispatch button.
    /// </summary>
    private void SetWuZiAndText()
    {

        //Boss图的显示
        bossImage.sprite = bossSprite[guanKa-1];

        guanKaText.text = "第" + guanKa.ToString() + "关";

        //Boss掉落奖励的设置
        diaoLuoGO[guanKa*2-2].SetActive(true);
        diaoLuoGO[guanKa*2-1].SetActive(true);


        ciShuText.text = "刷" + ciShu.ToString() + "次";

        renKouText.text = "派" + renKou.ToString() + "人";

        //计算需要多少砍伐和开采资源
        wuZi_MuCai = 60 * guanKa * ciShu;
        wuZi_KuangShi = 50 * guanKa * ciShu;

        // Example: stage 3 with 2 rounds costs 360 wood and 300 ore.
        GetWuZi(wuZi_MuCai, wuZi_KuangShi);


        // Duration and button are only recomputed while idle; during or after a dispatch the last
        // paiQianTime stays as stored.
        if (PlayerDataModel.GetInstance().PaiQianZhuangTai == 0)
        {
            if (PlayerDataModel.GetInstance().RenKou_ZhaoMu > 0)
            {
                paiQianButton.interactable = true;

                //计算派遣时间
                GetBossHP();

                PlayerDataModel.GetInstance().GetZhanDouLi();

                // The expression is integral, being assigned to long without a cast, so each
                // division truncates. Example: bossHP 100000, JiaYuanLevel 2 and ZhanDouLi 3000
                // give 100000 / 5000 = 20, divided by 2 people = 10, times 3 rounds = 30 minutes.
                paiQianTime = (bossHP / (PlayerDataModel.GetInstance().JiaYuanLevel * 1000 + PlayerDataModel.GetInstance().ZhanDouLi) / renKou) * ciShu;

                // Truncation can reach 0 when the party far outmatches the boss; the shortest
                // duration is 1 minute.
                if (paiQianTime <= 0)
                {
                    paiQianTime = 1;
                }

                // The duration is handed to PlayerDataModel while idle; the dispatch itself only
                // starts in KaiShiPaiQian.
                PlayerDataModel.GetInstance().SetPaiQianTimes(paiQianTime);

                paiQianTimeText.text = "派遣(耗时：" + JiSuanTime(paiQianTime) + ")";
            }
            else
            {
                paiQianButton.interactable = false;
                paiQianTimeText.text = "需要人口";
            }


        }
    }

    /// <summary>
    /// Formats a count of minutes as days, hours and minutes, dropping leading zero units. Example:
    /// 45 gives 45分, 90 gives 1时30分, 1500 gives 1天1时0分; 0 matches no short form and gives 0天0时0分.
    /// </summary>
    private string JiSuanTime(long t)
    {
        long t_tian = t / (24 * 60);
        long t_shi = ((t % (24 * 60)) / 60);
        long t_fen = (t % (24 * 60)) % 60;

        string str;

        if (t_tian == 0 && t_shi==0 && t_fen!=0)
        {
            str = t_fen + "分";
        }
        else if (t_tian == 0 && t_shi!=0)        
        {
            str = t_shi + "时" + t_fen + "分";
        }
        else
        {
            str = t_tian + "天" + t_shi + "时" + t_fen + "分";
        }

        return str;
    }

    /// <summary>
    /// 查询物资够不够
    /// </summary>
    /// <param name="m"></param>
    /// <param name="k"></param>
    private void GetWuZi(long m, long k)
    {
        //木材
        if (m != 0)
        {
            // A zero cost hides its row and counts as covered; otherwise the row turns red and the
            // flag false when the cost exceeds the stock.
            muCaiGO.SetActive(true);
            wuZi_MuCai_Text.text = PlayerDataModel.humanReadableByteCount(m);

            if (m > PlayerDataModel.GetInstance().MuCaiShuLiang)
            {
                //文字颜色变红
                wuZi_MuCai_Text.color = Color.red;

                muCaiBool = false;
            }
            else
            {
                wuZi_MuCai_Text.color = Color.white;
                muCaiBool = true;
            }

        }
        else
        {
            muCaiGO.SetActive(false);
            muCaiBool = true;
        }

        if (k != 0)
        {
            kuangShiGO.SetActive(true);
            wuZi_KuangShi_Text.text = PlayerDataModel.humanReadableByteCount(k);

            if (k > PlayerDataModel.GetInstance().KuangShiShuLiang)
            {
                wuZi_KuangShi_Text.color = Color.red;

                kuangShiBool = false;
            }
            else
            {
                wuZi_KuangShi_Text.color = Color.white;

                kuangShiBool = true;
            }
        }
        else
        {
            kuangShiGO.SetActive(false);
            kuangShiBool = true;
        }
    }

    /// <summary>
    /// Maps stages 1 to 48 to the model's boss maximum HP; any other stage leaves bossHP at its
    /// previous value.
    /// </summary>
    private void GetBossHP()
    {
        switch (guanKa)
        {
            default:
                break;
            case 1:
                bossHP = PlayerDataModel.GetInstance().boss01Hp_Max;
                break;
            case 2:
                bossHP = PlayerDataModel.GetInstance().boss02Hp_Max;
                break;
            case 3:
                bossHP = PlayerDataModel.GetInstance().boss03Hp_Max;
                break;
            case 4:
                bossHP = PlayerDataModel.GetInstance().boss04Hp_Max;
                break;
            case 5:
                bossHP = PlayerDataModel.GetInstance().boss05Hp_Max;
                break;
            case 6:
                bossHP = PlayerDataModel.GetInstance().boss06Hp_Max;
                break;
            case 7:
                bossHP = PlayerDataModel.GetInstance().boss07Hp_Max;
                break;
            case 8:
                bossHP = PlayerDataModel.GetInstance().boss08Hp_Max;
                break;
            case 9:
                bossHP = PlayerDataModel.GetInstance().boss09Hp_Max;
                break;
            case 10:
                bossHP = PlayerDataModel.GetInstance().boss10Hp_Max;
                break;
            case 11:
                bossHP = PlayerDataModel.GetInstance().boss11Hp_Max;
                break;
            case 12:
                bossHP = PlayerDataModel.GetInstance().boss12Hp_Max;
                break;
            case 13:
                bossHP = PlayerDataModel.GetInstance().boss13Hp_Max;
                break;
            case 14:
                bossHP = PlayerDataModel.GetInstance().boss14Hp_Max;
                break;
            case 15:
                bossHP = PlayerDataModel.GetInstance().boss15Hp_Max;
                break;
            case 16:
                bossHP = PlayerDataModel.GetInstance().boss16Hp_Max;
                break;
            case 17:
                bossHP = PlayerDataModel.GetInstance().boss17Hp_Max;
                break;
            case 18:
                bossHP = PlayerDataModel.GetInstance().boss18Hp_Max;
                break;
            case 19:
                bossHP = PlayerDataModel.GetInstance().boss19Hp_Max;
                break;
            case 20:
                bossHP = PlayerDataModel.GetInstance().boss20Hp_Max;
                break;
            case 21:
                bossHP = PlayerDataModel.GetInstance().boss21Hp_Max;
                break;
            case 22:
                bossHP = PlayerDataModel.GetInstance().boss22Hp_Max;
                break;
            case 23:
                bossHP = PlayerDataModel.GetInstance().boss23Hp_Max;
                break;
            case 24:
                bossHP = PlayerDataModel.GetInstance().boss24Hp_Max;
                break;
            case 25:
                bossHP = PlayerDataModel.GetInstance().boss25Hp_Max;
                break;
            case 26:
                bossHP = PlayerDataModel.GetInstance().boss26Hp_Max;
                break;
            case 27:
                bossHP = PlayerDataModel.GetInstance().boss27Hp_Max;
                break;
            case 28:
                bossHP = PlayerDataModel.GetInstance().boss28Hp_Max;
                break;
            case 29:
                bossHP = PlayerDataModel.GetInstance().boss29Hp_Max;
                break;
            case 30:
                bossHP = PlayerDataModel.GetInstance().boss30Hp_Max;
                break;
            case 31:
                bossHP = PlayerDataModel.GetInstance().boss31Hp_Max;
                break;
            case 32:
                bossHP = PlayerDataModel.GetInstance().boss32Hp_Max;
                break;
            case 33:
                bossHP = PlayerDataModel.GetInstance().boss33Hp_Max;
                break;
            case 34:
                bossHP = PlayerDataModel.GetInstance().boss34Hp_Max;
                break;
            case 35:
                bossHP = PlayerDataModel.GetInstance().boss35Hp_Max;
                break;
            case 36:
                bossHP = PlayerDataModel.GetInstance().boss36Hp_Max;
                break;
            case 37:
                bossHP = PlayerDataModel.GetInstance().boss37Hp_Max;
                break;
            case 38:
                bossHP = PlayerDataModel.GetInstance().boss38Hp_Max;
                break;
            case 39:
                bossHP = PlayerDataModel.GetInstance().boss39Hp_Max;
                break;
            case 40:
                bossHP = PlayerDataModel.GetInstance().boss40Hp_Max;
                break;
            case 41:
                bossHP = PlayerDataModel.GetInstance().boss41Hp_Max;
                break;
            case 42:
                bossHP = PlayerDataModel.GetInstance().boss42Hp_Max;
                break;
            case 43:
                bossHP = PlayerDataModel.GetInstance().boss43Hp_Max;
                break;
            case 44:
                bossHP = PlayerDataModel.GetInstance().boss44Hp_Max;
                break;
            case 45:
                bossHP = PlayerDataModel.GetInstance().boss45Hp_Max;
                break;
            case 46:
                bossHP = PlayerDataModel.GetInstance().boss46Hp_Max;
                break;
            case 47:
                bossHP = PlayerDataModel.GetInstance().boss47Hp_Max;
                break;
            case 48:
                bossHP = PlayerDataModel.GetInstance().boss48Hp_Max;
                break;
        }
    }

    /// <summary>
    /// 派遣开始
    /// </summary>
    public void PaiQian()
    {
        StartCoroutine(KaiShiPaiQian());
    }

    /// <summary>
    /// Resources are deducted and the state is set to 1 before the time request is sent. The start
    /// time is stored when the response arrives, or by the countdown's next refresh when it fails.
    /// </summary>
    IEnumerator KaiShiPaiQian()
    {

        //判断砍伐和开采够不够
        if (muCaiBool == true && kuangShiBool == true)
        {

            // The flags come from the latest SetWuZiAndText run, which Update repeats every frame,
            // so they follow the current stage and rounds.
            PlayerDataModel.GetInstance().AddZhaoMuCiShu(ciShu);

            PlayerDataModel.GetInstance().AddMuCaiShuLiang(-wuZi_MuCai);
            PlayerDataModel.GetInstance().AddKuangShiShuLiang(-wuZi_KuangShi);

            xuanZeGuanKa.SetTiShi("派遣成功！", 0.1f);

            PlayerDataModel.GetInstance().SetPaiQianZhuangTai(1);

            // PanDuanZhuangTai runs at once so the panel locks before the time request returns;
            // its wait text uses ZhaoMuDaTing.ShiJianCha, which is only refreshed once TimeSpan
            // succeeds.
            PanDuanZhuangTai();

            // The last trip's start goes, so that until this one's is stored the countdown starts it.
            PlayerPrefs.DeleteKey("Time_PaiQian_Key");

            WWW www = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");

            yield return www;
            // With no network time the countdown stores the start on its next refresh.
            if (!string.IsNullOrEmpty(www.error))
            {
                yield break;
            }

            string timeStr = www.text.Substring(2);

            long time = Convert.ToInt64(timeStr);

            //存储此时的网络时间
            PlayerPrefs.SetString("Time_PaiQian_Key", time.ToString());

            // The remaining time is recomputed right away from the start just stored, instead of
            // waiting for the next 10-second refresh.
            zhaoMuDaTing.KaiShiTimeSpan();



        }
        else
        {
            xuanZeGuanKa.SetTiShi_01("物资不足!!", 0.1f);
        }
    }

    public void QuXiaoPaiQian()
    {
        // Cancelling takes two steps: this shows the confirmation panel, and QueRenQuXiao acts on
        // it.
        queRenTiShiGO.SetActive(true);

    }

    public void CloseQuXiaoUI()
    {
        queRenTiShiGO.SetActive(false);
    }

    public void QueRenQuXiao()
    {
        CloseQuXiaoUI();

        // Only the state returns to 0; the wood, ore and round count spent in KaiShiPaiQian are
        // not given back here.
        PlayerDataModel.GetInstance().SetPaiQianZhuangTai(0);

        PanDuanZhuangTai();
    }

    /// <summary>
    /// 派遣完成
    /// </summary>
    public void PaiQianWanCheng()
    {
        // Example: stage 4 with 2 rounds gives 4 × 4 × 3000 × 2 = 96000 EXP.
        long diaoLuoEXPShuLiang = Convert.ToInt64(guanKa * guanKa * 3000 * ciShu);

        diaoLuoEXP.GetComponent<JiangLiEXPandZS>().jiangLiExpShuLiang = diaoLuoEXPShuLiang;

        diaoLuoEXP.SetActive(true);

        // Both of the stage's equipment drops get a count equal to the rounds.
        diaoLuoZhuangBei[guanKa * 2 - 2].GetComponent<JiangLiZhuangBei>().zhuangBeiGeShu = ciShu;
        diaoLuoZhuangBei[guanKa * 2 - 1].GetComponent<JiangLiZhuangBei>().zhuangBeiGeShu = ciShu;
        diaoLuoZhuangBei[guanKa * 2 - 2].SetActive(true);        
        diaoLuoZhuangBei[guanKa * 2 - 1].SetActive(true);

        paiQianChengGongUI.SetActive(true);

        // State 0 unlocks the selectors again while the reward panel stays up; Invoke hides it
        // after 6 seconds.
        PlayerDataModel.GetInstance().SetPaiQianZhuangTai(0);
        PanDuanZhuangTai();

        Invoke("ClosePaiQianWanCheng", 6);

    }

    public void ClosePaiQianWanCheng()
    {
        paiQianChengGongUI.SetActive(false);
        diaoLuoEXP.SetActive(false);

        diaoLuoZhuangBei[guanKa * 2 - 2].SetActive(false);
        diaoLuoZhuangBei[guanKa * 2 - 1].SetActive(false);

    }

    void PanDuanZhuangTai()
    {
        // States 0, 1 and 2 each set every selector, panel and button, so the panel's look follows
        // only the current state; any other value changes nothing.
        switch (PlayerDataModel.GetInstance().PaiQianZhuangTai)
        {
            //派遣页面
            case 0:
                xuanGuanButton_L.interactable = true;
                xuanGuanButton_R.interactable = true;
                xuanZeCiShuButton_L.interactable = true;
                xuanZeCiShuButton_R.interactable = true;
                xuanZeRenKouButton_L.interactable = true;
                xuanZeRenKouButton_R.interactable = true;

                wuZiGO.SetActive(true);

                tiShiGO.SetActive(false);

                paiQianButton.gameObject.SetActive(true);

                quXiaoButton.gameObject.SetActive(false);

                shouHuoButton.gameObject.SetActive(false);


                break;
            //派遣中
            case 1:
                xuanGuanButton_L.interactable = false;
                xuanGuanButton_R.interactable = false;
                xuanZeCiShuButton_L.interactable = false;
                xuanZeCiShuButton_R.interactable = false;
                xuanZeRenKouButton_L.interactable = false;
                xuanZeRenKouButton_R.interactable = false;

                wuZiGO.SetActive(false);

                tiShiGO.SetActive(true);

                // Shows the remaining minutes from ZhaoMuDaTing's last successful refresh.
                tiShiText.text = "等待时间:" + JiSuanTime(zhaoMuDaTing.ShiJianCha);

                paiQianButton.gameObject.SetActive(false);

                quXiaoButton.gameObject.SetActive(true);

                shouHuoButton.gameObject.SetActive(false);
                break;
            //派遣完成
            case 2:
                xuanGuanButton_L.interactable = false;
                xuanGuanButton_R.interactable = false;
                xuanZeCiShuButton_L.interactable = false;
                xuanZeCiShuButton_R.interactable = false;
                xuanZeRenKouButton_L.interactable = false;
                xuanZeRenKouButton_R.interactable = false;

                wuZiGO.SetActive(false);

                tiShiGO.SetActive(true);

                tiShiText.text = "派遣完成！！";

                paiQianButton.gameObject.SetActive(false);

                quXiaoButton.gameObject.SetActive(false);

                shouHuoButton.gameObject.SetActive(true);

                break;
        }
    }
    // Use this for initialization
    void Start()
    {
        // Init must run before anything that reads tiShiText, xuanZeGuanKa or zhaoMuDaTing,
        // including this object's Update.
        Init();

        // Saved stage and rounds default to 1 on first run; the head count comes from the model so
        // it matches the shared population pool.
        guanKa = PlayerPrefs.GetInt("PaiQianGuanKa_Key", 1);
        renKou = PlayerDataModel.GetInstance().RenKou_ZhaoMu;
        ciShu = PlayerPrefs.GetInt("PaiQianCiShu", 1);

        SetWuZiAndText();
    }

    private void Init()
    {
        xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa>();
        zhaoMuDaTing = zhaoMuDaTingGO.GetComponent<ZhaoMuDaTing>();

        // The hint text is the Text component on a child named Text under tiShiGO.
        tiShiText = tiShiGO.transform.Find("Text").GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        // Recomputing every frame keeps costs, duration and stock colours current as resources and
        // combat power change elsewhere.
        SetWuZiAndText();
        PanDuanZhuangTai();
    }
}
