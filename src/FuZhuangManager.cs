/*
 * Fills the outfit detail panel in one of three forms: for sale (SetBuyContent), owned
 * (SetContent) or locked (WeiJieSuo). Each form first hides every buy button, shows only the
 * controls that fit, and writes xuanZeID. Each outfit button reads xuanZeID every frame to decide
 * whether to keep its selection frame. Child references are cached in Start, so these calls work
 * only after it has run.
 */
using UnityEngine;
using UnityEngine.UI;

public class FuZhuangManager : MonoBehaviour {

    private Text heroName_Text;         // 装备持有英雄名称
    private Text name_Text;             // 装备名字物体
    private Text neiRong_Text;          // 装备属性物体
    private Image fuZhuang_Image;       // 装备图片
    [SerializeField]
    private Button[] buyButtonShuZu;    // 按钮数组
    private Button zhuangBeiButton;     // 装备按钮
    private Text button_Text;           // 按钮文字
    public GameObject yiZhuangBeiGO;    
    /// <summary>
    /// Starts at 0, which matches no outfit button unless one uses bianHaoID 0.
    /// </summary>
    public int xuanZeID = 0;             // 选择服装id

    private bool isBuy;             // 购买状态
    private bool isEquip;           // 装备状态
	// Use this for initialization
	void Start () {
        Init();
	}
    /// <summary>
    /// 初始化
    /// </summary>
    private void Init() {
        heroName_Text = gameObject.transform.Find("Hero_Name/Text").GetComponent<Text>();
        name_Text = gameObject.transform.Find("NeiRong/Name_Text").GetComponent<Text>();
        neiRong_Text = gameObject.transform.Find("NeiRong/NeiRong_Text").GetComponent<Text>();
        fuZhuang_Image = gameObject.transform.Find("ZB_JiaoSe").GetComponent<Image>();
        zhuangBeiButton = gameObject.transform.Find("Button_ZhuangBei").GetComponent<Button>();
    }
    /// <summary>
    /// 设置内容(未买)
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="neiRong">属性</param>
    /// <param name="image">图片</param>
    public void SetBuyContent(string heroName, string name,string neiRong,Sprite image, int jiaGe, int ID, int buttonID) {
        isBuy = false;
        for (int i = 0; i < buyButtonShuZu.Length; i++)
        {
            buyButtonShuZu[i].gameObject.SetActive(false);
        }
        // buttonID is one-based, so 1 shows buyButtonShuZu[0]. A value of 0, or one above the
        // array length, throws IndexOutOfRangeException.
        buyButtonShuZu[buttonID - 1].gameObject.SetActive(true);
        zhuangBeiButton.gameObject.SetActive(false);
        yiZhuangBeiGO.SetActive(false);
        heroName_Text.text = heroName;
        name_Text.text = name;
        neiRong_Text.text = neiRong;
        // The price text is looked up on each call because the visible buy button can differ from
        // one call to the next.
        button_Text = buyButtonShuZu[buttonID - 1].gameObject.transform.Find("ZB_JiaGe/Text").GetComponent<Text>();
        button_Text.text = jiaGe.ToString();
        fuZhuang_Image.sprite = image;
        // Color is reset to white because WeiJieSuo tints this same Image black, and that tint
        // would otherwise carry over to the next outfit shown.
        fuZhuang_Image.color = Color.white;
        xuanZeID = ID;
    }
    /// <summary>
    /// 设置装备内容(已买)
    /// </summary>
    public void SetContent(string heroName, string name, string neiRong, Sprite image, int ID, bool zhuangBei)
    {
        for (int i = 0; i < buyButtonShuZu.Length; i++)
        {
            buyButtonShuZu[i].gameObject.SetActive(false);
        }
        heroName_Text.text = heroName;
        name_Text.text = name;
        neiRong_Text.text = neiRong;
        fuZhuang_Image.sprite = image;
        fuZhuang_Image.color = Color.white;
        xuanZeID = ID;
        // Equipped shows the marker and hides the equip button, and not equipped does the reverse,
        // so only one of the two is visible.
        if (zhuangBei)
        {
            yiZhuangBeiGO.SetActive(true);
            zhuangBeiButton.gameObject.SetActive(false);
        }
        else {
            yiZhuangBeiGO.SetActive(false);
            zhuangBeiButton.gameObject.SetActive(true);
        }
    }
    public void WeiJieSuo(Sprite image, int ID) {
        isBuy = false;
        for (int i = 0; i < buyButtonShuZu.Length; i++)
        {
            buyButtonShuZu[i].gameObject.SetActive(false);
        }
        zhuangBeiButton.gameObject.SetActive(false);
        yiZhuangBeiGO.SetActive(false);
        heroName_Text.text = "???";
        name_Text.text = "???";
        neiRong_Text.text = "未解锁";
        fuZhuang_Image.sprite = image;
        // The black tint turns the outfit sprite into a silhouette, while the texts hide its
        // details.
        fuZhuang_Image.color = Color.black;
        xuanZeID = ID;
    }
	// Update is called once per frame
	void Update () {
		
	}
}
