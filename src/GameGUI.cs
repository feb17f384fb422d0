using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 战斗场景的界面
/// Sits on the "GameManager" object beside GameManager. Tips work as in XuanZeGuanKa: the text is
/// set at once and the animator trigger fires after the delay.
/// </summary>
public class GameGUI : MonoBehaviour
{
    //实例化界面管理器
    public static GameGUI instance = null;

    #region 提示
    public GameObject tiShiUI;//提示信息UI
    private Animator tiShiAnimator;
    private Text tiShi_Text;
    public GameObject tiShiUI01;//提示信息UI
    private Animator tiShiAnimator01;
    private Text tiShi_Text01;
    #endregion
    #region 窗口
    public GameObject fuHuo;                //复活弹窗
    public GameObject GuangGaoZheZhaoGO;    //广告遮罩物体
    [SerializeField]
    private GameObject jiangLiJieMianGO;    //Boss奖励界面
    #endregion
    #region 对白
    [SerializeField]
    private GameObject[] liXianDuiBaiGO;    //离线对白，[0]离线不足一天，[1]离线一天以上
    [SerializeField]
    private GameObject[] jieSuoDuiBaiGO;    //英雄加入对白，按HeroCode 1到6排列
    #endregion

    private void Awake()
    {
        if (instance == null)
            instance = this;

        // Looked up here rather than in Start, so a tip asked for in another component's Start
        // already finds its text.
        tiShiAnimator = tiShiUI.GetComponent<Animator>();
        tiShi_Text = tiShiUI.transform.Find("TiShi_Text").GetComponent<Text>();
        tiShiAnimator01 = tiShiUI01.GetComponent<Animator>();
        tiShi_Text01 = tiShiUI01.transform.Find("TiShi_01_Image/TiShi_01_Text").GetComponent<Text>();
    }

    /// <summary>
    /// 获得钻石等小提示
    /// </summary>
    /// <param name="neiRong">提示内容</param>
    /// <param name="a">多久后展示</param>
    public void SetTiShi(string neiRong, float a)
    {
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
        tiShi_Text01.text = neiRong;
        Invoke("OpenTiShi_01", a);
    }
    //放在Invoke里时，需当成一个函数来使用
    private void OpenTiShi_01()
    {
        tiShiAnimator01.SetTrigger("TanRuTiShi");
    }

    #region 窗口弹出与收起
    /// <summary>
    /// 打开或关闭UI
    /// </summary>
    /// <param name="gameObject"></param>
    public void OpenCloseUI(GameObject gameObject)
    {
        CloseOtherWindows(gameObject);
        //取反关闭打开
        bool t = gameObject.activeSelf ? false : true;
        gameObject.SetActive(t);
    }
    /// <summary>
    /// 关闭其他的UI
    /// </summary>
    /// <param name="_windows"></param>
    private void CloseOtherWindows(GameObject _windows)
    {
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

    /// <summary>
    /// 打开Boss奖励界面
    /// </summary>
    public void OpenJiangLiJieMian()
    {
        // The JiangLiEXPandZS entries under it pay out in their OnEnable.
        jiangLiJieMianGO.SetActive(true);
    }

    /// <summary>
    /// 离线奖励对白
    /// </summary>
    /// <param name="x">1:离线不足一天 2:离线一天以上</param>
    public void LiXianDuiBai(int x)
    {
        liXianDuiBaiGO[x - 1].SetActive(true);
    }

    /// <summary>
    /// 英雄加入队伍的对白
    /// </summary>
    /// <param name="heroCode">英雄编号1到6</param>
    public void JieSuoDuiBai(int heroCode)
    {
        jieSuoDuiBaiGO[heroCode - 1].SetActive(true);
    }
}
