/*
 * Drives the tap-damage upgrade panel. Init loads the saved tap level, computes a geometric EXP
 * price and fills the UI. Each affordable click deducts EXP, increments the level locally and in
 * PlayerDataModel, multiplies the price and refreshes texts and combat power. Update re-checks
 * affordability and redraws the combat power label every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class UP_Tap : MonoBehaviour
{
    public AudioClip shengJiSound;
    private GameManager gameManager;
    private GameCenterExample gameCenter;
    private GameGUI gameGUI;
    private UpgradePrompt upTiShi;
    public Button myButton;

    [SerializeField]
    private string itemName;
    [SerializeField]
    private long itemCost_JiBen;
    /// <summary>
    /// Current EXP price of the next tap level.
    /// </summary>
    private long itemCost;
    [SerializeField]
    private long itemDamage;
    [SerializeField]
    private long coefficient;   //系数
    [SerializeField]
    private int itemLevel;
    [SerializeField]
    private long total;
    [SerializeField]
    private long CPSGain;
    /// <summary>
    /// Last price. UpdateCost multiplies it by the coefficient, so it must equal itemCost before
    /// the first purchase.
    /// </summary>
    private long baseCost;     //下一级价格 = 系数 * 当前价格

    private Text nameText;
    private Text costText;
    private Text damageText;
    private Text levelText;
    private Text miaoShuText;
    [SerializeField]
    private Text zhanDouLiText;
    public GameObject shengJiGo;
    public GameObject teXiaoShengJiGo;
    [SerializeField]
    private GameObject gameManagerGO;
    public Sprite[] spriteImage;
    private Image buttonImage;

    private Animator teXiaoAnimator;

    public long ItemCost
    {
        get
        {
            return itemCost;
        }
    }

    private void Start()
    {
        Init();
        // Must follow Init, which computes itemCost. Otherwise UpdateCost would start from zero.
        baseCost = itemCost;
    }

    /// <summary>
    /// 按钮点击事件
    /// </summary>
    public void OnClick()
    {
        BuyItem();
    }

    /// <summary>
    /// Repeated multiplication. For an exponent of 0 or less it returns 1, so level 0 costs the
    /// base price.
    /// </summary>
    long pow(long a, long n)
    {
        long x = 1;
        for (int i = 0; i < n; ++i)
        {
            x *= a;
        }
        return x;
    }

    private void Init()
    {
        itemLevel = PlayerDataModel.GetInstance().TapLevel;
        itemDamage = PlayerDataModel.GetInstance().TapDamage;
        // For example, coefficient 3, level 3 and base 5 give 3*3*5 = 45.
        itemCost = pow(coefficient, itemLevel - 1) * itemCost_JiBen;
        upTiShi = shengJiGo.GetComponent<UpgradePrompt>();
        teXiaoAnimator = teXiaoShengJiGo.GetComponent<Animator>();

        gameManager = gameManagerGO.GetComponent<GameManager>();
        gameGUI = gameManagerGO.GetComponent<GameGUI>();
        if (gameCenter == null)
        {
            gameCenter = GameObject.Find("GameCenterExample").GetComponent<GameCenterExample>();
        }
        myButton = transform.Find("Button").GetComponent<Button>();
        buttonImage = transform.Find("Button").GetComponent<Image>();
        nameText = transform.Find("Name_Text").GetComponent<Text>();
        costText = transform.Find("EXP/EXP_Text").GetComponent<Text>();
        damageText = transform.Find("GongJi/GongJi_Text").GetComponent<Text>();
        levelText = transform.Find("LV/LV_Text").GetComponent<Text>();
        miaoShuText = transform.Find("MiaoShu_Text").GetComponent<Text>();
        SetButtonColor();
        SetTexts();
        PlayerDataModel.GetInstance().GetZhanDouLi();
    }

    void Update()
    {
        SetButtonColor();
        zhanDouLiText.text = "战力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().ZhanDouLi);
    }

    /// <summary>
    /// 购买物品点击方法
    /// </summary>
    private void BuyItem()
    {
        if (PlayerDataModel.GetInstance().EXP >= itemCost)
        {
            PlayerDataModel.GetInstance().AddEXP(-itemCost);
            // The level is raised both locally and in PlayerDataModel via AddTapLevel. The
            // displayed level comes from the saved value.
            itemLevel++;
            // Multiplies the price once. For example, 45 with coefficient 3 becomes 135.
            UpdateCost();
            teXiaoAnimator.SetTrigger("ShengJi");
            MusicManager.instance.PlaySingle_01(shengJiSound);
            PlayerDataModel.GetInstance().AddTapLevel();
            PlayerDataModel.GetInstance().GetZhanDouLi();
            SetTexts();
        }
        else
        {
            Debug.Log("Not enough money");
            gameGUI.SetTiShi_01("经验不足", 0);
        }
    }
    /// <summary>
    /// 设置文本
    /// </summary>
    public void SetTexts()
    {
        nameText.text = itemName;
        costText.text = PlayerDataModel.humanReadableByteCount(itemCost);
        levelText.text = PlayerDataModel.GetInstance().TapLevel.ToString();
        // Shows the square of the saved tap level, so level 4 shows 16.
        damageText.text = PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().TapLevel * PlayerDataModel.GetInstance().TapLevel);
        // Shows itemLevel*2+1, so level 3 shows "+7".
        miaoShuText.text = "升级，治疗 + 2，点击伤害 + " + (itemLevel * 2 + 1);
    }
    /// <summary>
    /// 设置按钮颜色
    /// </summary>
    public void SetButtonColor()
    {
        // Index 1 marks an affordable upgrade and index 0 one the player cannot pay for.
        if (PlayerDataModel.GetInstance().EXP >= itemCost)
        {
            buttonImage.sprite = spriteImage[1];
        }
        else
        {
            buttonImage.sprite = spriteImage[0];
        }
    }
    /// <summary>
    /// 更新价格
    /// </summary>
    private void UpdateCost()
    {
        itemCost = baseCost * coefficient;
        baseCost = itemCost;
    }
}
