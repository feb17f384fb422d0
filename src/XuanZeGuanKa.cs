/*
 * Runs the main hub screen. Each frame it refreshes the experience, combat-power, gem, wood, ore
 * and population labels from the PlayerDataModel singleton, and it produces wood every 3 seconds
 * and ore every 5 seconds, one unit per assigned worker, while each store is below its maximum.
 * Offline earnings are settled by fetching a network timestamp, comparing it with the one saved
 * under timeKey in PlayerPrefs, and crediting the same per-worker rates for the elapsed seconds;
 * pausing, quitting, level selection and each finished settlement save a fresh timestamp. The
 * level-select methods share LoadLevel_Int in the model as the current selection, and they show or
 * hide the reward objects indexed from it, so those objects must be hidden before the value
 * changes. The other methods rely on the child Text and Animator references that Start caches, and
 * on the mute, review and guide flags it reads from PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 整个游戏的基础系统
/// </summary>

public class XuanZeGuanKa : MonoBehaviour 
{
    #region 关卡信息
    /// <summary>
    /// Level-select panel. OpenGuanKa activates it after every label has been filled, and
    /// CloseGuanKa deactivates it.
    /// </summary>
    [SerializeField]
    private GameObject guanKaUIGO;//关卡UI
    [SerializeField]
    private GameObject zhuangBeiGO;//奖励装备物体
    /// <summary>
    /// Holds the reward objects, two per level: level l uses indices 2l-2 and 2l-1, so level 3 uses
    /// 4 and 5. Level 49 uses the last element instead, so indexing every level up to 48 needs at
    /// least 97 elements.
    /// </summary>
    [SerializeField]
    private GameObject[] jiangLiGO;//奖励物体
    /// <summary>
    /// Shown only when the selected level equals GuanKaLevel, which is also the upper bound that
    /// AddGuanKa clamps the selection to.
    /// </summary>
    [SerializeField]
    private GameObject zuanShiGO;//通关赠送钻石物体
    [SerializeField]
    private Text ExpText;
    /// <summary>
    /// Rewritten every frame by SetZhanDouLiText from the value the model recomputes.
    /// </summary>
    public Text zhanDouLiText;
    [SerializeField]
    private Text baoShiText;
    [SerializeField]
    private Text muCaiText;
    [SerializeField]
    private Text kuangShiText;
    [SerializeField]
    private Text renKouText;
    [SerializeField]
    private Text zhangJieText;  //关卡文本
    [SerializeField]
    private Text bossNameText;//名称文本
    /// <summary>
    /// bossName, bossHP and bossBestTime are filled by GetBossName and read straight afterwards by
    /// OpenGuanKa and AddGuanKa. For a selection outside 1–49 they keep the previous level's
    /// values.
    /// </summary>
    private string bossName;
    [SerializeField]
    private Text bossHPText;//血量文本
    private string bossHP;
    [SerializeField]
    private Text bossBestTimeText;//最速通关文本
    /// <summary>
    /// The value 99999999 or more is read as "no record" and displayed as "无" rather than as a
    /// number of seconds.
    /// </summary>
    private float bossBestTime;
    [SerializeField]
    private Image guanKaImage;//关卡预览
    /// <summary>
    /// Indexed by LoadLevel_Int - 1, so level 1 shows element 0 and each selectable level needs its
    /// own sprite.
    /// </summary>
    [SerializeField]
    private Sprite[] guanKaYuLan;//关卡预览图片
    #endregion
    #region 系统功能
    /// <summary>
    /// 1 means the music is muted and 0 means it plays. Start loads it from "JingYin_Key", and
    /// CloseBGM and OpenBGM write it back.
    /// </summary>
    private int isJingYin;  //静音开关
    [SerializeField]
    private AudioSource BGM;
    /// <summary>
    /// Bottom prompt. Start caches its Animator and its "TiShi_Text" child, which SetTiShi uses.
    /// </summary>
    public GameObject tiShiUI;//提示信息UI
    private Animator tiShiAnimator;
    private Text tiShi_Text;
    /// <summary>
    /// Although this field is public, Start replaces it with the scene object named "TiShi_01"
    /// whatever the inspector holds. SetTiShi_01 uses it.
    /// </summary>
    public GameObject tiShiUI01;//提示信息UI
    private Animator tiShiAnimator01;
    private Text tiShi_Text01;
    #endregion
    #region 自动生产相关
    /// <summary>
    /// Each building has a map copy and a UI copy. The map copy animates on every production tick;
    /// the UI copy animates only while its object is active.
    /// </summary>
    public GameObject muCaiChang_DiTu_GO;       //地图上木材厂信息
    private Animator muCaiChang_DiTu_Animator;
    private Text muCaiShengChan_DiTu_Text;
    public GameObject muCaiChang_UI_GO;         //UI上木材厂信息
    private Animator muCaiChang_UI_Animator;
    private Text muCaiShengChan_UI_Text;
    public GameObject kuangShiChang_DiTu_GO;    //地图上矿石厂信息
    private Animator kuangShiChang_DiTu_Animator;
    private Text kuangShiChang_DiTu_Text;
    public GameObject kuangShiChang_UI_GO;      //UI上矿石厂信息
    private Animator kuangShiChang_UI_Animator;
    private Text kuangShiChang_UI_Text;
    public Image fuMuChangImage;                //父木厂进度
    public Image[] famuChangDian;               //点
    public Image kuangShiChangImage;            //矿石厂进度
    public Image[] kuangShiChangDian;           //点
    /// <summary>
    /// Counts Shan calls in memory only, so the count restarts at 0 on every scene load and after
    /// each reward.
    /// </summary>
    private int shan;                           //获得石块的次数
    /// <summary>
    /// muCaiCD and kuangShiCD accumulate seconds toward the 3-second wood tick and the 5-second ore
    /// tick in Update.
    /// </summary>
    private float muCaiCD;                      //木材生产计时
    private float kuangShiCD;                   //矿石生产计时
    #endregion
    #region 函数定义
    //常用的函数有
    //SetTiShi(提示的字符串，多久后出现)//屏幕下方正中间的提示，特殊提示
    //SetTiShi_01(提示的字符串，多久后出现)//屏幕上方正中间的提示，普通提示

    #region 系统功能
    public int IsJingYin
    {
        get { return isJingYin; }
    }
    /// <summary>
    /// 不能说的秘密
    /// </summary>
    public void Shan()
    {
        // The counter climbs by one per call; on the 50th call it grants 100 gems, shows the
        // bottom prompt at once, and drops back to 0. The next reward therefore needs another 50
        // calls.
        shan++;
        if (shan >= 50)
        {
            PlayerDataModel.GetInstance().AddBaoShi(100);
            SetTiShi("不能说的秘密，获得+100钻石", 0f);
            shan = 0;
        }
    }
    #endregion

    #region 评论
    /// <summary>
    /// isPingLun stays 0 until JuJue or PingLun sets it to 1 and persists it under "PingLun_Key".
    /// Start reads it back, and once it is 1 the review prompt is never opened again.
    /// </summary>
    int isPingLun;
    public GameObject pingLunUIGO;
    /// <summary>
    /// 拒绝评论
    /// </summary>
    public void JuJue()
    {
        isPingLun = 1;
        PlayerPrefs.SetInt("PingLun_Key", isPingLun);
    }
    /// <summary>
    /// 评论可获得钻石
    /// </summary>
    public void PingLun()
    {
        // The external review page opens first, and the flag is saved before the reward is
        // granted. The reward runs 0.3 s later through Invoke by method name, so renaming
        // HuoDeJiangLi would silently stop the gems.
        OnClickTuCao();
        isPingLun = 1;
        PlayerPrefs.SetInt("PingLun_Key", isPingLun);
        Invoke("HuoDeJiangLi", 0.3f);
    }
    private void HuoDeJiangLi()
    {
        // Adds 10 gems, then raises the bottom prompt after 0.1 s.
        PlayerDataModel.GetInstance().AddBaoShi(10);
        SetTiShi("获得+10颗钻石", 0.1f);
    }
    private void OpenPingJieUI()
    {
        // The prompt opens only when GuanKaLevel is above 3 and the player has neither reviewed
        // nor declined. Start calls this after loading isPingLun, and that order is what makes the
        // check see the saved flag.
        if (PlayerDataModel.GetInstance().GuanKaLevel > 3 && isPingLun < 1)
        {
            pingLunUIGO.SetActive(true);
        }
    }
    #endregion
    #region 新手
    int isYinDao;
    public GameObject UI_XinShouYinDaoGO;
    private void OpenYinDao()
    {
        // The flag is set and saved only when TapCiShu is below 1 and the flag is still 0. The
        // guide panel is activated in every case.
        if (PlayerDataModel.GetInstance().TapCiShu < 1 && isYinDao < 1)
        {
            isYinDao = 1;
            PlayerPrefs.SetInt("YinDao_Key", isYinDao);
        }
        UI_XinShouYinDaoGO.SetActive(true);
    }
    #endregion
    #region 时间容器
    /// <summary>
    /// Offline-earnings summary panel. It is shown after a settlement and hidden when the gap is
    /// under a minute or both stores are already full.
    /// </summary>
    public GameObject liXianWuZiGO;     //获取离线物资物体
    public GameObject kuCunTiShiGo;     //仓库提示
    public GameObject liXianMuCaiGo;    //离线木材获得
    private Text liXianMuCaiText;       //...文本
    public GameObject liXianKuangShiGO; //离线矿石获得
    private Text liXianKuangShiText;    //...文本
    /// <summary>
    /// PlayerPrefs key that holds the last network timestamp as a string.
    /// </summary>
    private string timeKey = "TimeWuZi_Key";
    /// <summary>
    /// Set by both the focus and pause callbacks; in this class only OnApplicationPause reads it
    /// back.
    /// </summary>
    bool isPaused;  //游戏是否暂停（最小化）
    /// <summary>
    /// True only while TimeSpan waits for its network response, so a second TimeSpan started
    /// meanwhile exits immediately.
    /// </summary>
    bool isJieSuan; //离线结算是否进行中

    /// <summary>
    /// Requests the network time. On success it drops the first two characters of the response,
    /// parses the rest as a double, and stores its string form under timeKey. On error the saved
    /// time stays as it was, so the next settlement measures from that older time.
    /// </summary>
    IEnumerator GetWangLuoTime()
    {
        WWW www = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");
        yield return www;
        // With no network time there is nothing to save or settle.
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }

        string timeStr = www.text.Substring(2);
        double time = Convert.ToDouble(timeStr);
        PlayerPrefs.SetString(timeKey, time.ToString());
    }
    /// <summary>
    /// Starts the coroutine and returns at once. The timestamp is stored only when the response
    /// arrives, so callers cannot count on it being saved yet.
    /// </summary>
    public void GetTime()
    {
        StartCoroutine(GetWangLuoTime());
    }
    /// <summary>
    /// Settles offline production: it fetches the current network time, subtracts the saved time,
    /// and credits wood and ore for the gap. It ends by saving the new time through GetTime
    /// whenever a settlement ran or no mill is built.
    /// </summary>
    IEnumerator TimeSpan()
    {
        // Start and the focus at launch both ask for it: one settlement at a time.
        if (isJieSuan)
        {
            yield break;
        }
        isJieSuan = true;
        Debug.Log("正在获取网络时间");
        WWW www = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");
        yield return www;
        // The flag is cleared as soon as the response is in, before any parsing, so a failed parse
        // cannot leave later settlements blocked.
        isJieSuan = false;
        // With no network time there is nothing to save or settle.
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }
        Debug.Log("获取成功");

        string timeStr = www.text.Substring(2);
        //将从网络获得的当前时间
        double time_BenDi = Convert.ToDouble(timeStr);
        //将记录的时间
        string str = PlayerPrefs.GetString(timeKey, "1500983977614");
        double time = Convert.ToDouble(str);
        // With FaMuChangLevel at 0 no earnings are credited; the current time is only saved, so a
        // later settlement counts from now.
        if (PlayerDataModel.GetInstance().FaMuChangLevel != 0)
        {
            // The code treats the difference as milliseconds, and a gap under 60000 is not
            // settled. This branch saves no new time, so short gaps keep adding up against the old
            // timestamp until they pass a minute.
            if (time_BenDi - time < 1000 * 60 * 1)//当比记录的时间高出一分钟时进行结算
            {
                Debug.Log("时间太短");
                liXianWuZiGO.SetActive(false);
            }
            else if (PlayerDataModel.GetInstance().MuCaiShuLiang == PlayerDataModel.GetInstance().FaMuChangKuCun_Max &&
                PlayerDataModel.GetInstance().KuangShiShuLiang == PlayerDataModel.GetInstance().KuangShiChangKuCun_Max)
            {
                Debug.Log("仓库已满");
                liXianWuZiGO.SetActive(false);
            }
            else
            {
                //离线时间(秒)
                double liXianTime = (time_BenDi - time) / 1000;
                //木材物资的获取
                Int64 muCai = System.Convert.ToInt64(((liXianTime / 3.00) * PlayerDataModel.GetInstance().RenKou_FaMuChang));
                if (muCai == 0)
                {
                    liXianMuCaiGo.SetActive(false);
                }
                else
                {
                    // The label shows the computed amount, set before the amount is passed to the
                    // model.
                    liXianMuCaiText.text = PlayerDataModel.humanReadableByteCount(muCai);
                    liXianMuCaiGo.SetActive(true);
                    PlayerDataModel.GetInstance().AddMuCaiShuLiang(muCai);
                    // The storage warning appears only when the wood count equals the maximum
                    // exactly after the addition.
                    if (PlayerDataModel.GetInstance().MuCaiShuLiang == PlayerDataModel.GetInstance().FaMuChangKuCun_Max)
                    {
                        kuCunTiShiGo.SetActive(true);
                    }
                    else
                    {
                        kuCunTiShiGo.SetActive(false);
                    }
                }
                //矿石物资的获取
                Int64 kuangShi = System.Convert.ToInt64(((liXianTime / 5.00) * PlayerDataModel.GetInstance().RenKou_KuangChang));
                if (kuangShi == 0)
                {
                    liXianKuangShiGO.SetActive(false);
                }
                else
                {
                    liXianKuangShiText.text = PlayerDataModel.humanReadableByteCount(kuangShi);
                    liXianKuangShiGO.SetActive(true);
                    PlayerDataModel.GetInstance().AddKuangShiShuLiang(kuangShi);
                    // When the ore row is computed, this block decides the final warning state: it
                    // is shown if the ore store is at its maximum. If no ore was earned, the state
                    // set by the wood block stands.
                    if (PlayerDataModel.GetInstance().KuangShiShuLiang == PlayerDataModel.GetInstance().KuangShiChangKuCun_Max)
                    {
                        kuCunTiShiGo.SetActive(true);
                    }
                    else
                    {
                        // The wood store may be full although the ore store is not.
                        kuCunTiShiGo.SetActive(PlayerDataModel.GetInstance().MuCaiShuLiang == PlayerDataModel.GetInstance().FaMuChangKuCun_Max);
                    }
                }

                // The panel is shown, and then the current network time is saved, so the same
                // stretch is not credited again at the next focus.
                liXianWuZiGO.SetActive(true);
                //存储当前时间
                GetTime();
            }
        }
        else
        {
            GetTime();
        }
    }
    /// <summary>
    /// Each time the app regains focus, a settlement is started; isJieSuan stops it from
    /// overlapping one already waiting on the network.
    /// </summary>
    void OnApplicationFocus(bool hasFocus)
    {
        isPaused = !hasFocus;
        if (hasFocus == true)
        {
            //解除暂停
            StartCoroutine(TimeSpan());
        }
    }
    /// <summary>
    /// Saving the time on pause gives the next TimeSpan its starting point for the time spent away.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        isPaused = pauseStatus;
        if (isPaused)
        {
            //存储离开的时间
            GetTime();
        }
    }
    /// <summary>
    /// Quitting saves the time too, so the next launch can settle the gap.
    /// </summary>
    void OnApplicationQuit()
    {
        GetTime();
    }
    #endregion
    #region 支付
    [SerializeField]
    private GameObject zhiFuZheZhaoGO;  //支付遮罩物体
    /// <summary>
    /// 开关支付遮罩
    /// </summary>
    public void OpenZheZhao()
    {
        // The mask opens only when none of the three price button labels still reads "正在初始化".
        // While any of them does, the call does nothing.
        if (buttonText_01.text != "正在初始化" && buttonText_02.text != "正在初始化" && buttonText_03.text != "正在初始化")
        {
            zhiFuZheZhaoGO.SetActive(true);
        }
    }
    public void CloseZheZhao()
    {
        zhiFuZheZhaoGO.SetActive(false);
    }
    /// <summary>
    /// 6元
    /// </summary>
    public void zhiFuChengGong01()
    {
        // zhiFuChengGong01, 02 and 03 grant 60, 150 and 800 gems, each with a bottom prompt. None
        // of them closes the mask; CloseZheZhao does that.
        PlayerDataModel.GetInstance().AddBaoShi(60);
        SetTiShi("购买成功，获得+60钻石", 0f);
    }
    /// <summary>
    /// 12元
    /// </summary>
    public void zhiFuChengGong02()
    {
        PlayerDataModel.GetInstance().AddBaoShi(150);
        SetTiShi("购买成功，获得+150钻石", 0f);
    }
    /// <summary>
    /// 60元
    /// </summary>
    public void zhiFuChengGong03()
    {
        PlayerDataModel.GetInstance().AddBaoShi(800);
        SetTiShi("购买成功，获得+800钻石", 0f);
    }
    public void zhiFuShiBai()
    {
        // Failure uses the top prompt, shown at once.
        SetTiShi_01("购买失败！", 0);
    }
    [SerializeField]
    private Text buttonText_01;
    [SerializeField]
    private Text buttonText_02;
    [SerializeField]
    private Text buttonText_03;
    #endregion
    #region 关卡
    /// <summary>
    /// 加载入关卡
    /// </summary>
    /// <param name="l"></param>
    public void JinRuGuanKa(int l)
    {
        // Sets the selected level and loads the "Level_01" scene directly. Unlike Loading, it
        // neither calls SaveLoadLevel nor blocks level 49.
        PlayerDataModel.GetInstance().LoadLevel_Int = l;
        Application.LoadLevel("Level_01");
    }

    /// <summary>
    /// 获取boss名称等
    /// </summary>
    private void GetBossName()
    {
        // Cases 1 to 48 copy the boss name, the maximum HP formatted by humanReadableByteCount,
        // and the recorded best time from the model. Case 49 uses placeholders, and any other
        // value changes nothing.
        switch (PlayerDataModel.GetInstance().LoadLevel_Int)
        {
            case 1:
                {
                    bossName = PlayerDataModel.GetInstance().boss01Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss01Hp_Max);
                    bossBestTime = PlayerDataModel.boss01BestTime_01;
                }
                break;
            case 2:
                {
                    bossName = PlayerDataModel.GetInstance().boss02Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss02Hp_Max);
                    bossBestTime = PlayerDataModel.boss02BestTime_01;
                }
                break;
            case 3:
                {
                    bossName = PlayerDataModel.GetInstance().boss03Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss03Hp_Max);
                    bossBestTime = PlayerDataModel.boss03BestTime_01;
                }
                break;
            case 4:
                {
                    bossName = PlayerDataModel.GetInstance().boss04Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss04Hp_Max);
                    bossBestTime = PlayerDataModel.boss04BestTime_01;
                }
                break;
            case 5:
                {
                    bossName = PlayerDataModel.GetInstance().boss05Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss05Hp_Max);
                    bossBestTime = PlayerDataModel.boss05BestTime_01;
                }
                break;
            case 6:
                {
                    bossName = PlayerDataModel.GetInstance().boss06Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss06Hp_Max);
                    bossBestTime = PlayerDataModel.boss06BestTime_01;
                }
                break;
            case 7:
                {
                    bossName = PlayerDataModel.GetInstance().boss07Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss07Hp_Max);
                    bossBestTime = PlayerDataModel.boss07BestTime_01;
                }
                break;
            case 8:
                {
                    bossName = PlayerDataModel.GetInstance().boss08Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss08Hp_Max);
                    bossBestTime = PlayerDataModel.boss08BestTime_01;
                }
                break;
            case 9:
                {
                    bossName = PlayerDataModel.GetInstance().boss09Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss09Hp_Max);
                    bossBestTime = PlayerDataModel.boss09BestTime_01;
                }
                break;
            case 10:
                {
                    bossName = PlayerDataModel.GetInstance().boss10Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss10Hp_Max);
                    bossBestTime = PlayerDataModel.boss10BestTime_01;
                }
                break;
            case 11:
                {
                    bossName = PlayerDataModel.GetInstance().boss11Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss11Hp_Max);
                    bossBestTime = PlayerDataModel.boss11BestTime_01;
                }
                break;
            case 12:
                {
                    bossName = PlayerDataModel.GetInstance().boss12Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss12Hp_Max);
                    bossBestTime = PlayerDataModel.boss12BestTime_01;
                }
                break;
            case 13:
                {
                    bossName = PlayerDataModel.GetInstance().boss13Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss13Hp_Max);
                    bossBestTime = PlayerDataModel.boss13BestTime_01;
                }
                break;
            case 14:
                {
                    bossName = PlayerDataModel.GetInstance().boss14Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss14Hp_Max);
                    bossBestTime = PlayerDataModel.boss14BestTime_01;
                }
                break;
            case 15:
                {
                    bossName = PlayerDataModel.GetInstance().boss15Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss15Hp_Max);
                    bossBestTime = PlayerDataModel.boss15BestTime_01;
                }
                break;
            case 16:
                {
                    bossName = PlayerDataModel.GetInstance().boss16Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss16Hp_Max);
                    bossBestTime = PlayerDataModel.boss16BestTime_01;
                }
                break;
            case 17:
                {
                    bossName = PlayerDataModel.GetInstance().boss17Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss17Hp_Max);
                    bossBestTime = PlayerDataModel.boss17BestTime_01;
                }
                break;
            case 18:
                {
                    bossName = PlayerDataModel.GetInstance().boss18Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss18Hp_Max);
                    bossBestTime = PlayerDataModel.boss18BestTime_01;
                }
                break;
            case 19:
                {
                    bossName = PlayerDataModel.GetInstance().boss19Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss19Hp_Max);
                    bossBestTime = PlayerDataModel.boss19BestTime_01;
                }
                break;
            case 20:
                {
                    bossName = PlayerDataModel.GetInstance().boss20Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss20Hp_Max);
                    bossBestTime = PlayerDataModel.boss20BestTime_01;
                }
                break;
            case 21:
                {
                    bossName = PlayerDataModel.GetInstance().boss21Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss21Hp_Max);
                    bossBestTime = PlayerDataModel.boss21BestTime_01;
                }
                break;
            case 22:
                {
                    bossName = PlayerDataModel.GetInstance().boss22Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss22Hp_Max);
                    bossBestTime = PlayerDataModel.boss22BestTime_01;
                }
                break;
            case 23:
                {
                    bossName = PlayerDataModel.GetInstance().boss23Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss23Hp_Max);
                    bossBestTime = PlayerDataModel.boss23BestTime_01;
                }
                break;
            case 24:
                {
                    bossName = PlayerDataModel.GetInstance().boss24Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss24Hp_Max);
                    bossBestTime = PlayerDataModel.boss24BestTime_01;
                }
                break;
            case 25:
                {
                    bossName = PlayerDataModel.GetInstance().boss25Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss25Hp_Max);
                    bossBestTime = PlayerDataModel.boss25BestTime_01;
                }
                break;
            case 26:
                {
                    bossName = PlayerDataModel.GetInstance().boss26Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss26Hp_Max);
                    bossBestTime = PlayerDataModel.boss26BestTime_01;
                }
                break;
            case 27:
                {
                    bossName = PlayerDataModel.GetInstance().boss27Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss27Hp_Max);
                    bossBestTime = PlayerDataModel.boss27BestTime_01;
                }
                break;
            case 28:
                {
                    bossName = PlayerDataModel.GetInstance().boss28Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss28Hp_Max);
                    bossBestTime = PlayerDataModel.boss28BestTime_01;
                }
                break;
            case 29:
                {
                    bossName = PlayerDataModel.GetInstance().boss29Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss29Hp_Max);
                    bossBestTime = PlayerDataModel.boss29BestTime_01;
                }
                break;
            case 30:
                {
                    bossName = PlayerDataModel.GetInstance().boss30Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss30Hp_Max);
                    bossBestTime = PlayerDataModel.boss30BestTime_01;
                }
                break;
            case 31:
                {
                    bossName = PlayerDataModel.GetInstance().boss31Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss31Hp_Max);
                    bossBestTime = PlayerDataModel.boss31BestTime_01;
                }
                break;
            case 32:
                {
                    bossName = PlayerDataModel.GetInstance().boss32Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss32Hp_Max);
                    bossBestTime = PlayerDataModel.boss32BestTime_01;
                }
                break;
            case 33:
                {
                    bossName = PlayerDataModel.GetInstance().boss33Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss33Hp_Max);
                    bossBestTime = PlayerDataModel.boss33BestTime_01;
                }
                break;
            case 34:
                {
                    bossName = PlayerDataModel.GetInstance().boss34Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss34Hp_Max);
                    bossBestTime = PlayerDataModel.boss34BestTime_01;
                }
                break;
            case 35:
                {
                    bossName = PlayerDataModel.GetInstance().boss35Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss35Hp_Max);
                    bossBestTime = PlayerDataModel.boss35BestTime_01;
                }
                break;
            case 36:
                {
                    bossName = PlayerDataModel.GetInstance().boss36Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss36Hp_Max);
                    bossBestTime = PlayerDataModel.boss36BestTime_01;
                }
                break;
            case 37:
                {
                    bossName = PlayerDataModel.GetInstance().boss37Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss37Hp_Max);
                    bossBestTime = PlayerDataModel.boss37BestTime_01;
                }
                break;
            case 38:
                {
                    bossName = PlayerDataModel.GetInstance().boss38Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss38Hp_Max);
                    bossBestTime = PlayerDataModel.boss38BestTime_01;
                }
                break;
            case 39:
                {
                    bossName = PlayerDataModel.GetInstance().boss39Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss39Hp_Max);
                    bossBestTime = PlayerDataModel.boss39BestTime_01;
                }
                break;
            case 40:
                {
                    bossName = PlayerDataModel.GetInstance().boss40Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss40Hp_Max);
                    bossBestTime = PlayerDataModel.boss40BestTime_01;
                }
                break;
            case 41:
                {
                    bossName = PlayerDataModel.GetInstance().boss41Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss41Hp_Max);
                    bossBestTime = PlayerDataModel.boss41BestTime_01;
                }
                break;
            case 42:
                {
                    bossName = PlayerDataModel.GetInstance().boss42Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss42Hp_Max);
                    bossBestTime = PlayerDataModel.boss42BestTime_01;
                }
                break;
            case 43:
                {
                    bossName = PlayerDataModel.GetInstance().boss43Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss43Hp_Max);
                    bossBestTime = PlayerDataModel.boss43BestTime_01;
                }
                break;
            case 44:
                {
                    bossName = PlayerDataModel.GetInstance().boss44Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss44Hp_Max);
                    bossBestTime = PlayerDataModel.boss44BestTime_01;
                }
                break;
            case 45:
                {
                    bossName = PlayerDataModel.GetInstance().boss45Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss45Hp_Max);
                    bossBestTime = PlayerDataModel.boss45BestTime_01;
                }
                break;
            case 46:
                {
                    bossName = PlayerDataModel.GetInstance().boss46Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss46Hp_Max);
                    bossBestTime = PlayerDataModel.boss46BestTime_01;
                }
                break;
            case 47:
                {
                    bossName = PlayerDataModel.GetInstance().boss47Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss47Hp_Max);
                    bossBestTime = PlayerDataModel.boss47BestTime_01;
                }
                break;
            case 48:
                {
                    bossName = PlayerDataModel.GetInstance().boss48Name;
                    bossHP = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().boss48Hp_Max);
                    bossBestTime = PlayerDataModel.boss48BestTime_01;
                }
                break;
            case 49:
                {
                    // 99999999 meets the sentinel check in OpenGuanKa and AddGuanKa, so this level
                    // always shows "最速通关:无".
                    bossName = "???";
                    bossHP = "????";
                    bossBestTime = 99999999;
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// 通过按钮增减关卡
    /// </summary>
    /// <param name="x"></param>
    public void AddGuanKa(int x)
    {
        // The time is saved first. The reward objects of the level still selected are then hidden;
        // this must happen before LoadLevel_Int changes, or the old level's rewards would stay
        // visible.
        GetTime();//存储当前时间
        if (zuanShiGO.activeSelf)
        {
            zuanShiGO.SetActive(false);
        }
        // Level 49 has a single reward object at the end of the array instead of a pair.
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            jiangLiGO[jiangLiGO.Length - 1].SetActive(false);
        }
        else
        {
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 2].SetActive(false);
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 1].SetActive(false);
        }; //点击按钮后打开或关闭
        // Clamp examples: with GuanKaLevel 5 and current level 5, adding 1 gives 6, which is
        // clamped to 5. At level 1, adding -1 gives 0, which is raised to 1.
        PlayerDataModel.GetInstance().LoadLevel_Int += x;
        if (PlayerDataModel.GetInstance().LoadLevel_Int <= 1)
        {
            PlayerDataModel.GetInstance().LoadLevel_Int = 1;
        }
        else if (PlayerDataModel.GetInstance().LoadLevel_Int >= PlayerDataModel.GetInstance().GuanKaLevel)
        {
            PlayerDataModel.GetInstance().LoadLevel_Int = PlayerDataModel.GetInstance().GuanKaLevel;
        }
        // Level 4 shows preview sprite 3.
        guanKaImage.sprite = guanKaYuLan[PlayerDataModel.GetInstance().LoadLevel_Int - 1];
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            zhangJieText.text = "魔王殿";
        }
        else
        {
            zhangJieText.text = "第" + PlayerDataModel.GetInstance().LoadLevel_Int.ToString() + "关";
        }//点击增减关卡后,改变关卡文字

        GetBossName();//通过关卡信息，获取Boss信息
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            bossNameText.text = "魔王:" + bossName;//点击增减关卡后,改变Boss名称
        }
        else
        {
            bossNameText.text = "Boss-" + PlayerDataModel.GetInstance().LoadLevel_Int + ":" + bossName;//点击增减关卡后,改变Boss名称
        }
        bossHPText.text = "HP:" + bossHP;//点击增减关卡后,改变Boss血量
        // Times below the sentinel are rounded to two decimals; for example, 12.3456 is shown as
        // "最速通关:12.35秒".
        if (bossBestTime >= 99999999)
        {
            bossBestTimeText.text = "最速通关:无";//点击增减关卡后,改变最速通关时间
        }
        else
        {
            bossBestTimeText.text = "最速通关:" + System.Math.Round(bossBestTime, 2).ToString() + "秒";//点击增减关卡后,改变最速通关时间
        }

        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            jiangLiGO[jiangLiGO.Length - 1].SetActive(true);
        }
        else
        {
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 2].SetActive(true);
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 1].SetActive(true);
        }; //点击按钮后打开或关闭

        // The diamond reward is visible only while the selected level equals GuanKaLevel.
        if (PlayerDataModel.GetInstance().GuanKaLevel == PlayerDataModel.GetInstance().LoadLevel_Int)
        {
            zuanShiGO.SetActive(true);
        }
        else
        {
            zuanShiGO.SetActive(false);
        }
    }
    /// <summary>
    /// 通过左右按钮打开关卡
    /// </summary>
    /// <param name="l"></param>
    public void OpenGuanKa(int l)
    {
        // The time is saved first. Unlike AddGuanKa, this method does not hide the rewards of an
        // earlier selection; CloseGuanKa hides them when the panel closes.
        GetTime();//存储当前时间
        //表示可以选择的关卡
        PlayerDataModel.GetInstance().LoadLevel_Int = l;
        guanKaImage.sprite = guanKaYuLan[PlayerDataModel.GetInstance().LoadLevel_Int - 1];
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            zhangJieText.text = "魔王殿";
        }
        else
        {
            zhangJieText.text = "第" + PlayerDataModel.GetInstance().LoadLevel_Int.ToString() + "关";//打开时,设置关卡文字
        }

        GetBossName();
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            bossNameText.text = "魔王:" + bossName;
        }
        else
        {
            bossNameText.text = "Boss-" + PlayerDataModel.GetInstance().LoadLevel_Int + ":" + bossName;//打开时,设置Boss名称
        }
        bossHPText.text = "HP:" + bossHP;//打开时,设置Boss血量
        if (bossBestTime >= 99999999)
        {
            bossBestTimeText.text = "最速通关:无";//打开时,设置最速通关时间
        }
        else
        {
            bossBestTimeText.text = "最速通关:" + System.Math.Round(bossBestTime, 2).ToString() + "秒";//打开时,设置最速通关时间
        }

        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            jiangLiGO[jiangLiGO.Length - 1].SetActive(true);
        }
        else
        {
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 2].SetActive(true);
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 1].SetActive(true);
        }; //打开时根据当前关卡选项所拥有的奖励物体打开或关闭

        if (PlayerDataModel.GetInstance().GuanKaLevel == PlayerDataModel.GetInstance().LoadLevel_Int)
        {
            zuanShiGO.SetActive(true);
        }
        else
        {
            zuanShiGO.SetActive(false);
        }
        // The panel is activated only after the preview, texts and reward objects have been set.
        guanKaUIGO.SetActive(true);
    }
    /// <summary>
    /// 退出关卡
    /// </summary>
    public void CloseGuanKa()
    {
        // The rewards are hidden using the current LoadLevel_Int before it is reset to 0, since
        // the reset would make it impossible to tell which objects were open.
        if (zuanShiGO.activeSelf)
        {
            zuanShiGO.SetActive(false);
        }
        if (PlayerDataModel.GetInstance().LoadLevel_Int == 49)
        {
            jiangLiGO[jiangLiGO.Length - 1].SetActive(false);
        }
        else
        {
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 2].SetActive(false);
            jiangLiGO[PlayerDataModel.GetInstance().LoadLevel_Int * 2 - 1].SetActive(false);
        }; //退出时，关闭物体
        PlayerDataModel.GetInstance().LoadLevel_Int = 0;
        guanKaUIGO.SetActive(false);
    }
    #endregion
    #region 窗口弹出与收起
    /// <summary>
    /// 打开或关闭UI
    /// </summary>
    /// <param name="gameObject"></param>
    public void OpenCloseUI(GameObject gameObject)
    {
        // Every other active "Panel"-tagged object is closed first, and then the target is
        // toggled, so a panel that was open closes and a closed one opens alone.
        CloseOtherWindows(gameObject);
        //取反关闭打开
        bool t = gameObject.activeSelf ? false : true;
        gameObject.SetActive(t);
    }
    /// <summary>
    /// 关闭其他的UI
    /// </summary>
    /// <param name="_windows"></param>
    public void CloseOtherWindows(GameObject _windows)
    {
        // FindGameObjectsWithTag returns only active objects, so panels that are already hidden
        // are skipped.
        GameObject[] _panels = GameObject.FindGameObjectsWithTag("Panel");
        for (int i = 0; i < _panels.Length; i++)
        {
            if (_panels[i] != _windows)
            {
                _panels[i].SetActive(false);
            }
        }
    }
    #endregion
    #region 神器
    /// <summary>
    /// Caches the four child components of the artifact tooltip by path. It must run before
    /// OpenShenQiTiShi, and Start calls it first.
    /// </summary>
    void InitShenQiTiShi()
    {
        tiShiJiNengIconImage = shenQiTiShiGO.transform.Find("Icon_JiNeng").GetComponent<Image>();
        tiShiJiNengName_Text = shenQiTiShiGO.transform.Find("JiNeng_Name_Text").GetComponent<Text>();
        tiShiJiNengNeiRong_Text = shenQiTiShiGO.transform.Find("JiNeng_NeiRong_Text").GetComponent<Text>();
        tiShiJieSuo_Text = shenQiTiShiGO.transform.Find("JieSuo_Image/Text").GetComponent<Text>();
    }
    public GameObject shenQiTiShiGO;
    Image tiShiJiNengIconImage;
    Text tiShiJiNengName_Text;
    Text tiShiJiNengNeiRong_Text;
    Text tiShiJieSuo_Text;
    /// <summary>
    /// Fills the icon, name, description and "LV:" unlock level, restarts the timer at 0 and opens
    /// the tooltip. Opening it again while it is shown gives it a fresh 5 seconds.
    /// </summary>
    public void OpenShenQiTiShi(Sprite icon, string name, string neiRong, int jieSuo)
    {
        tiShiJiNengIconImage.sprite = icon;
        tiShiJiNengName_Text.text = name;
        tiShiJiNengNeiRong_Text.text = neiRong;
        tiShiJieSuo_Text.text = "LV:" + jieSuo;
        tiShiTime = 0;
        shenQiTiShiGO.SetActive(true);
        tiShiIsOpen = true;
    }
    /// <summary>
    /// Called every frame. Time accumulates only while the tooltip is open, and it closes once 5
    /// seconds have passed.
    /// </summary>
    void UpdateCloseTiShi()
    {
        if (tiShiIsOpen)
        {
            tiShiTime += Time.deltaTime;
            if (tiShiTime >= 5)
            {
                CloseShenQiTiShi();
            }
        }
    }
    float tiShiTime;
    bool tiShiIsOpen;
    public void CloseShenQiTiShi()
    {
        shenQiTiShiGO.SetActive(false);
        tiShiIsOpen = false;
        tiShiTime = 0;
    }
    #endregion

    /// <summary>
    /// For levels below 49 the selection is saved and the "Level_Loading" scene is loaded. For 49
    /// and above only the "敬请期待" top prompt appears.
    /// </summary>
    public void Loading()
    {
        //加载
        if (PlayerDataModel.GetInstance().LoadLevel_Int < 49)
        {
            PlayerDataModel.GetInstance().SaveLoadLevel();
            Application.LoadLevel("Level_Loading");
        }
        else
        {
            SetTiShi_01("敬请期待", 0.1f);
        }
    }
    #endregion//函数定义

    void Start() 
    {
        #region 类型查找与转换
        // The child lookups run first because the prompts, offline labels and production
        // animations used later all depend on these cached references.
        InitShenQiTiShi();
        liXianMuCaiText = liXianMuCaiGo.transform.Find("Text").GetComponent<Text>();
        liXianKuangShiText = liXianKuangShiGO.transform.Find("Text").GetComponent<Text>();

        tiShiAnimator = tiShiUI.GetComponent<Animator>();
        tiShi_Text = tiShiUI.transform.Find("TiShi_Text").GetComponent<Text>();
        tiShiUI01 = GameObject.Find("TiShi_01");
        tiShiAnimator01 = tiShiUI01.GetComponent<Animator>();
        tiShi_Text01 = tiShiUI01.transform.Find("TiShi_01_Image/TiShi_01_Text").GetComponent<Text>();

        muCaiChang_DiTu_Animator = muCaiChang_DiTu_GO.GetComponent<Animator>();
        muCaiShengChan_DiTu_Text = muCaiChang_DiTu_GO.transform.Find("ShengChan/Text").GetComponent<Text>();
        muCaiChang_UI_Animator = muCaiChang_UI_GO.GetComponent<Animator>();
        muCaiShengChan_UI_Text = muCaiChang_UI_GO.transform.Find("ShengChan/Text").GetComponent<Text>();
        kuangShiChang_DiTu_Animator = kuangShiChang_DiTu_GO.GetComponent<Animator>();
        kuangShiChang_DiTu_Text = kuangShiChang_DiTu_GO.transform.Find("ShengChan/Text").GetComponent<Text>();
        kuangShiChang_UI_Animator = kuangShiChang_UI_GO.GetComponent<Animator>();
        kuangShiChang_UI_Text = kuangShiChang_UI_GO.transform.Find("ShengChan/Text").GetComponent<Text>();
        #endregion
        //初始化应有数据
        PlayerDataModel.Init();
        //屏幕永不休眠
        Screen.sleepTimeout = -1;
        isJingYin = PlayerPrefs.GetInt("JingYin_Key", 0);//默认为0
        // The saved mute flag is applied to the music source at startup.
        if (isJingYin == 1)
        {
            BGM.mute = true;
        }
        else
        {
            BGM.mute = false;
        }
        //计算离线收益
        if (PlayerDataModel.GetInstance().TapCiShu > 0)
        {
            // Only players with TapCiShu above 0 get a startup settlement; regaining focus can
            // still start one later.
            StartCoroutine(TimeSpan());
        }

        isPingLun = PlayerPrefs.GetInt("PingLun_Key", 0);
        isYinDao = PlayerPrefs.GetInt("YinDao_Key", 0);
        // Must come after isPingLun is loaded, or a player who already reviewed or declined would
        // see the prompt again.
        OpenPingJieUI();
    }


    /// <summary>
    /// 关闭BGM
    /// </summary>
    public void CloseBGM()
    {
        // CloseBGM and OpenBGM change the music and the persisted flag together, so the choice
        // survives a restart.
        BGM.mute = true;
        isJingYin = 1;
        PlayerPrefs.SetInt("JingYin_Key", isJingYin);
    }
    /// <summary>
    /// 开启BGM
    /// </summary>
    public void OpenBGM()
    {
        BGM.mute = false;
        isJingYin = 0;
        PlayerPrefs.SetInt("JingYin_Key", isJingYin);
    }

    public void OnClickTuCao()
    {
        // Opens the external review page; PingLun also calls this before granting its reward.
        Application.OpenURL("https://store.example/app/review");
    }
    public void OnClickGengDuo()
    {
        Application.OpenURL("https://store.example/developer/more");
    }
    /// <summary>
    /// 获得钻石等小提示
    /// </summary>
    /// <param name="neiRong">提示内容</param>
    /// <param name="a">多久后展示</param>
    public void SetTiShi(string neiRong, float a)
    {
        // The text changes at once, but the animation trigger fires a seconds later. A second call
        // within that delay replaces the text, so both triggers show the newest message.
        tiShi_Text.text = neiRong;
        Invoke("OpenTiShi", a);
    }
    //放在Invoke里时，需当成一个函数来使用
    private void OpenTiShi()
    {
        tiShiAnimator.SetTrigger("TanRuTiShi");
    }
    /// <summary>
    /// 普通提示
    /// </summary>
    /// <param name="neiRong">提示内容</param>
    /// <param name="a">多久后展示</param>
    public void SetTiShi_01(string neiRong, float a)
    {
        // Same pattern as SetTiShi, applied to the top prompt.
        tiShi_Text01.text = neiRong;
        Invoke("OpenTiShi_01", a);
    }
    //放在Invoke里时，需当成一个函数来使用
    private void OpenTiShi_01()
    {
        tiShiAnimator01.SetTrigger("TanRuTiShi");
    }


    void SetZhanDouLiText()
    {
        // Asks the model to recompute combat power, then formats the result with
        // humanReadableByteCount.
        PlayerDataModel.GetInstance().GetZhanDouLi();
        zhanDouLiText.text = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().ZhanDouLi);
    }
    /// <summary>
    /// Refreshes every resource label each frame and advances the production timers. The gem label
    /// always shows the count against a fixed "/2500".
    /// </summary>
    void Update () 
    {
        SetZhanDouLiText();
        UpdateCloseTiShi();

        ExpText.text = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().EXP);
        baoShiText.text = PlayerDataModel.GetInstance().BaoShi.ToString() + "/2500";
        muCaiText.text = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().MuCaiShuLiang) + "/" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().FaMuChangKuCun_Max);
        kuangShiText.text = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().KuangShiShuLiang) + "/" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().KuangShiChangKuCun_Max);
        renKouText.text = PlayerDataModel.GetInstance().RenKou_KongXian.ToString() + "/" + PlayerDataModel.GetInstance().RenKou_Max.ToString();
        // While there are wood workers and the store is below its maximum, the timer accumulates.
        // At 3 seconds it adds one batch equal to the worker count and plays the map animation,
        // plus the UI animation if that panel is active. With 4 workers, that is +4 every 3
        // seconds.
        if (PlayerDataModel.GetInstance().RenKou_FaMuChang > 0 && PlayerDataModel.GetInstance().MuCaiShuLiang < PlayerDataModel.GetInstance().FaMuChangKuCun_Max)
        {
            muCaiCD += Time.deltaTime;
            if (muCaiCD >= 3)
            {
                // The timer is set to 0 rather than reduced by 3, so any time past 3 seconds on
                // the tick frame is dropped.
                muCaiCD = 0;
                PlayerDataModel.GetInstance().AddMuCaiShuLiang(PlayerDataModel.GetInstance().RenKou_FaMuChang);
                muCaiShengChan_DiTu_Text.text = "+" + PlayerDataModel.GetInstance().RenKou_FaMuChang.ToString();
                muCaiChang_DiTu_Animator.SetTrigger("ZiYuan_ShengChan");
                if (muCaiChang_UI_GO.activeSelf)
                {
                    muCaiShengChan_UI_Text.text = "+" + PlayerDataModel.GetInstance().RenKou_FaMuChang.ToString();
                    muCaiChang_UI_Animator.SetTrigger("ZiYuan_ShengChan");
                }
            }
        }
        else if (PlayerDataModel.GetInstance().RenKou_FaMuChang == 0)
        {
            // The timer resets only when there are no wood workers. When the store is full, it
            // keeps its value, so the first tick after space frees up can come sooner than 3
            // seconds.
            muCaiCD = 0;
        }
        // Same scheme with a 5-second tick, but the ore timer has no reset branch and keeps its
        // value when there are no ore workers.
        if (PlayerDataModel.GetInstance().RenKou_KuangChang > 0 && PlayerDataModel.GetInstance().KuangShiShuLiang < PlayerDataModel.GetInstance().KuangShiChangKuCun_Max)
        {
            kuangShiCD += Time.deltaTime;
            if (kuangShiCD >= 5)
            {
                kuangShiCD = 0;
                PlayerDataModel.GetInstance().AddKuangShiShuLiang(PlayerDataModel.GetInstance().RenKou_KuangChang);
                kuangShiChang_DiTu_Text.text = "+" + PlayerDataModel.GetInstance().RenKou_KuangChang.ToString();
                kuangShiChang_DiTu_Animator.SetTrigger("ZiYuan_ShengChan");
                if (kuangShiChang_UI_GO.activeSelf)
                {
                    kuangShiChang_UI_Text.text = "+" + PlayerDataModel.GetInstance().RenKou_KuangChang.ToString();
                    kuangShiChang_UI_Animator.SetTrigger("ZiYuan_ShengChan");
                }
            }
        }
    }
}
