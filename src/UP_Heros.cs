/*
 * Drives one hero's upgrade panel. It reads the hero's saved level and stat bases from
 * PlayerDataModel according to HeroCode, derives HP, damage and an upgrade price that grows
 * geometrically, and shows either a locked view with a gem unlock price or an unlocked view with
 * stats. A click either spends gems to unlock the hero and reruns Init, or spends EXP to raise the
 * level, adds HP to the hero's HeroManager, reports progress to GameCenterExample and multiplies
 * the price. Every UI reference is resolved in Init, so Init must run before any click or Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class UP_Heros : MonoBehaviour
{
    public AudioClip shengJiSound;
    private GameManager gameManager;
    private DemonsManager demonsManager;
    private GameGUI gameGUI;
    private MusicManager musicManager;
    private Button myButton;
    private HeroManager heroManager;
    private UpgradePrompt upTiShi;
    public GameObject HeroGo;
    public GameObject shengJiGo;
    public GameObject teXiaoShengJiGo;
    public GameObject demonsGO;
    private GameCenterExample gameCenter;
    private Animator teXiaoAnimator;
    public Sprite[] spriteImage;
    public Sprite[] iconImageSP;
    private Image buttonImage;
    private Image iconImage;
    private DuiBaiManager duiBaiManager;

    /// <summary>
    /// Shown in the name text and in the "joined the team" message after unlocking.
    /// </summary>
    [SerializeField]
    private string HeroName;
    /// <summary>
    /// Selects which PlayerDataModel fields, descriptions and achievement to use. Only codes 1 to 6
    /// are handled; any other code leaves level and stat bases unchanged.
    /// </summary>
    [SerializeField]
    private int HeroCode;
    /// <summary>
    /// Price at level 1. It is also the price at level 0, because pow returns 1 for a negative
    /// exponent.
    /// </summary>
    [SerializeField]
    private long heroCost_JiBen;
    /// <summary>
    /// Current EXP price of the next level, read through HeroCost.
    /// </summary>
    private long heroCost;
    private string duiBaiNeiRong;

    private long HeroDamage;
    private long HeroDamage_JiBen;
    private long HeroHP;
    private long HeroHP_JiBen;
    private long UpCost;
    /// <summary>
    /// Gem price of the unlock, shown on the lock badge and checked in BuyItem.
    /// </summary>
    public int jieSuoJiaGe;
    [SerializeField]
    private GameObject jieSuoJiaGeGO;

    [SerializeField]
    private long HeroCoefficient;   //系数
    [SerializeField]
    private int heroLevel;
    [SerializeField]
    private long total;
    public long CPSGain;
    /// <summary>
    /// Holds the last price so that UpdateCost can multiply it by HeroCoefficient after each
    /// purchase.
    /// </summary>
    private long baseCost;     //下一级价格 = 系数 * 当前价格

    private Text nameText;
    private Text costText;
    private Text damageText;
    private Text HPText;
    private Text levelText;
    private Text buttonText;
    private Text jiaGeText;
    private Text miaoShuText;

    public long HeroCost
    {
        get
        {
            return heroCost;
        }
    }

    public int HeroLevel
    {
        get
        {
            return heroLevel;
        }

        set
        {
            heroLevel = value;
        }
    }

    void Start ()
    {
        Init();
    }


    public void Init()
    {
        // Finds the scene objects only while the cached reference is null, so a second Init call
        // after unlocking reuses them.
        if (gameCenter == null)
        {
            gameCenter = GameObject.Find("GameCenterExample").GetComponent<GameCenterExample>();
        }
        //锁链
        jieSuoJiaGeGO.SetActive(false);

        upTiShi = shengJiGo.GetComponent<UpgradePrompt>();

        if (gameManager == null)
        {
            gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        }

        if (gameGUI == null)
        {
            gameGUI = GameObject.Find("GameManager").GetComponent<GameGUI>();
        }
        heroManager = HeroGo.GetComponent<HeroManager>();
        demonsManager = demonsGO.GetComponent<DemonsManager>();

        teXiaoAnimator = teXiaoShengJiGo.GetComponent<Animator>();
        myButton = transform.Find("Button").GetComponent<Button>();
        buttonImage = transform.Find("Button").GetComponent<Image>();
        iconImage = transform.Find("Icon").GetComponent<Image>();
        nameText = transform.Find("Name_Text").GetComponent<Text>();
        costText = transform.Find("EXP/EXP_Text").GetComponent<Text>();
        damageText = transform.Find("GongJi/GongJi_Text").GetComponent<Text>();
        levelText = transform.Find("LV/LV_Text").GetComponent<Text>();
        HPText = transform.Find("HP/HP_Text").GetComponent<Text>();
        buttonText = transform.Find("Button/Text").GetComponent<Text>();
        jiaGeText = transform.Find("Button/JieSuo/Text").GetComponent<Text>();
        miaoShuText = transform.Find("MiaoShu_Text").GetComponent<Text>();
        // Stats must be loaded before the price, because the price formula uses the heroLevel that
        // SetShuXing reads.
        SetShuXing();

        // Price is coefficient^(level-1) times the base price. For example, coefficient 2, level 3
        // and base 10 give 2*2*10 = 40.
        heroCost = pow(HeroCoefficient, (heroLevel - 1)) * heroCost_JiBen;
        // Seeds baseCost so that the next UpdateCost continues from this price rather than from
        // zero.
        baseCost = HeroCost;
        isJieShuo();
    }

    /// <summary>
    /// Switches the panel between its unlocked and locked appearance. A level of 1 or more counts
    /// as unlocked.
    /// </summary>
    private void isJieShuo()
    {
        if (heroLevel >= 1) //如果已经解锁
        {
            jieSuoJiaGeGO.SetActive(false);
            buttonText.text = "升级";
            iconImage.sprite = iconImageSP[1];
            switch (HeroCode)
            {
                case 1:
                    // Shows the gain of one level. HeroDamage equals
                    // HeroDamage_JiBen*level*UpCost, so each level adds UpCost*HeroDamage_JiBen.
                    // For example, a base of 5 and UpCost 2 show "+10". Code 2 uses the same value
                    // but labels it as healing.
                    miaoShuText.text = "升级，血量，攻击力 + " + UpCost * HeroDamage_JiBen;
                    break;
                case 2:
                    miaoShuText.text = "升级，血量，治疗量 + " + UpCost * HeroDamage_JiBen;
                    break;
                case 3:
                    miaoShuText.text = "升级，血量，攻击力 + " + UpCost * HeroDamage_JiBen;
                    break;
                case 4:
                    miaoShuText.text = "升级，血量，攻击力 + " + UpCost * HeroDamage_JiBen;
                    break;
                case 5:
                    miaoShuText.text = "升级，血量，攻击力 + " + UpCost * HeroDamage_JiBen;
                    break;
                case 6:
                    miaoShuText.text = "升级，血量，攻击力 + " + UpCost * HeroDamage_JiBen;
                    break;
                default:
                    break;
            }
            // Stat texts are filled only when the hero is unlocked. The locked branch masks them
            // with "???" instead.
            SetTexts();
        }
        else //如果还没解锁
        {
            iconImage.sprite = iconImageSP[0];
            nameText.text = "???";
            costText.text = "???";
            levelText.text = "???";
            damageText.text = "???";
            HPText.text = "???";

            buttonText.text = "解锁";
            jiaGeText.text = jieSuoJiaGe.ToString();
            // Shows the gem price badge. Init hides it first, and the unlocked branch hides it
            // again.
            jieSuoJiaGeGO.SetActive(true);
            switch (HeroCode)
            {
                case 1:
                    miaoShuText.text = "战士擅长物理输出。";
                    break;
                case 2:
                    miaoShuText.text = "牧师可以治愈队友，并解除Buff。";
                    break;
                case 3:
                    miaoShuText.text = "弓箭手攻速快，攻击力高。";
                    break;
                case 4:
                    miaoShuText.text = "格斗家会有几率打出致命一击。";
                    break;
                case 5:
                    miaoShuText.text = "骑士会开启圣盾保护队友的安全。";
                    break;
                case 6:
                    miaoShuText.text = "法师会召唤水元素，并有强大的魔法技能。" ;
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// 按钮点击事件
    /// </summary>
    public void OnClick()
    {
        BuyItem();
    }
    /// <summary>
    /// 英雄属性设置
    /// </summary>
    public void SetShuXing()
    {
        switch (HeroCode)
        {
            case 1:
                heroLevel = PlayerDataModel.GetInstance().Hero01Level;
                UpCost = PlayerDataModel.GetInstance().Hero01UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero01HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero01Damage_JiBen;
                break;
            case 2:
                heroLevel = PlayerDataModel.GetInstance().Hero02Level;
                UpCost = PlayerDataModel.GetInstance().Hero02UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero02HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero02Damage_JiBen;
                break;
            case 3:
                heroLevel = PlayerDataModel.GetInstance().Hero03Level;
                UpCost = PlayerDataModel.GetInstance().Hero03UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero03HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero03Damage_JiBen;
                break;
            case 4:
                heroLevel = PlayerDataModel.GetInstance().Hero04Level;
                UpCost = PlayerDataModel.GetInstance().Hero04UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero04HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero04Damage_JiBen;
                break;
            case 5:
                heroLevel = PlayerDataModel.GetInstance().Hero05Level;
                UpCost = PlayerDataModel.GetInstance().Hero05UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero05HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero05Damage_JiBen;
                break;
            case 6:
                heroLevel = PlayerDataModel.GetInstance().Hero06Level;
                UpCost = PlayerDataModel.GetInstance().Hero06UpCost;
                HeroHP_JiBen = PlayerDataModel.GetInstance().Hero06HP_JiBen;
                HeroDamage_JiBen = PlayerDataModel.GetInstance().Hero06Damage_JiBen;
                break;
            default:
                break;
        }
        // Both stats scale linearly with level. For example, base HP 5, level 3 and UpCost 2 give
        // 30. At level 0, both HP and damage are 0.
        HeroHP = HeroHP_JiBen * heroLevel * UpCost;
        HeroDamage = HeroDamage_JiBen * heroLevel * UpCost;
    }

    /// <summary>
    /// Integer power by repeated multiplication. When n is 0 or negative the loop does not run and
    /// the result is 1.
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

    /// <summary>
    /// 购买物品点击方法 升级按钮
    /// </summary>
    private void BuyItem()
    {
        // Unlocked heroes are upgraded with EXP. Locked heroes are unlocked with gems in the else
        // branch.
        if (heroLevel >= 1)
        {
            if (PlayerDataModel.GetInstance().EXP >= HeroCost)
            {
                // A negative amount deducts the price from the player's EXP.
                PlayerDataModel.GetInstance().AddEXP(-HeroCost);
                heroLevel++;
                // Saves the new level in PlayerDataModel. SetShuXing then reloads it and
                // recomputes HP and damage from it.
                PlayerDataModel.GetInstance().AddHeroLevel(HeroCode);
                SetShuXing();
                SetGameCenter();
                // The live hero's HP is raised by UpCost only while the hero is alive.
                if (heroManager.heroIsDead_Bool)
                {

                }
                else
                {
                    heroManager.HeroHP += UpCost;
                }
                // Makes HeroManager re-read its stats and redraw its labels after the level
                // change.
                heroManager.GetHeroShuXing();
                heroManager.SetTexts();
                // Multiplies the price once, so a price of 40 with coefficient 2 becomes 80 for
                // the next level.
                UpdateCost();
                SetTexts();
                SetButtonColor();

                teXiaoAnimator.SetTrigger("ShengJi");//触发一下升级特效

                MusicManager.instance.PlaySingle_01(shengJiSound);

                // Recomputes the player's total combat power after the stat change.
                PlayerDataModel.GetInstance().GetZhanDouLi();
            }
            else
            {
                gameGUI.SetTiShi_01("经验不足", 0);
            }
        }
        else//此时还没解锁
        {
            if (PlayerDataModel.GetInstance().BaoShi >= jieSuoJiaGe)
            {
                // Deducts the gem price. AddHeroLevel then moves the saved level from 0 to the
                // unlocked state.
                PlayerDataModel.GetInstance().AddBaoShi(-jieSuoJiaGe);
                PlayerDataModel.GetInstance().AddHeroLevel(HeroCode);
                HeroGo.SetActive(true);
                // Re-running Init reloads the new level, recomputes the price from it and redraws
                // the unlocked view through isJieShuo.
                Init();
                SetTexts();
                SetButtonColor();
                jieSuoJiaGeGO.SetActive(false);
                buttonText.text = "升级";
                iconImage.sprite = iconImageSP[1];
                PlayerDataModel.GetInstance().GetZhanDouLi();
                // Triggers the unlock dialogue for this hero and then shows a "joined the team"
                // notice for one second.
                GameGUI.instance.JieSuoDuiBai(HeroCode);
                gameGUI.SetTiShi(HeroName + "加入队伍", 1f);
            }
            else
            {
                gameGUI.SetTiShi_01("钻石不足", 0);
            }
        }
    }


    /// <summary>
    /// Polls every frame, so the stats follow PlayerDataModel and the button sprite reflects
    /// whether the current EXP can pay the price.
    /// </summary>
    void Update ()
    {
        SetShuXing();
        SetButtonColor();
    }
    /// <summary>
    /// 设置文本
    /// </summary>
    public void SetTexts()
    {
        nameText.text = HeroName;
        // The large long values are formatted into short readable text by PlayerDataModel's
        // helper.
        costText.text =PlayerDataModel.humanReadableByteCount(HeroCost);
        levelText.text = heroLevel.ToString();
        damageText.text = PlayerDataModel.humanReadableByteCount(HeroDamage);
        HPText.text = PlayerDataModel.humanReadableByteCount(HeroHP);
    }
    /// <summary>
    /// 设置按钮颜色
    /// </summary>
    public void SetButtonColor()
    {
        // Sprite index 2 marks a locked hero. Index 1 means the upgrade is affordable, and index 0
        // means it is not.
        if (heroLevel >= 1)
        {
            if (PlayerDataModel.GetInstance().EXP >= HeroCost)
            {
                buttonImage.sprite = spriteImage[1];
            }
            else
            {
                buttonImage.sprite = spriteImage[0];
            }
        }
        else
        {
            buttonImage.sprite = spriteImage[2];
        }
    }

    private void SetGameCenter()
    {
        switch (HeroCode)
        {
            case 1:
                // Reports progress toward level 30 as a percentage. Level 15 gives 15/30*100 = 50,
                // and levels above 30 give more than 100.
                gameCenter.SubmitAchievements05(heroLevel / 30f * 100);
                break;
            case 2:
                gameCenter.SubmitAchievements06(heroLevel / 30f * 100);
                break;
            case 3:
                gameCenter.SubmitAchievements07(heroLevel / 30f * 100);
                break;
            case 4:
                gameCenter.SubmitAchievements08(heroLevel / 30f * 100);
                break;
            case 5:
                gameCenter.SubmitAchievements09(heroLevel / 30f * 100);
                break;
            case 6:
                gameCenter.SubmitAchievements10(heroLevel / 30f * 100);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 更新价格
    /// </summary>
    private void UpdateCost()
    {
        // Advances the price by one factor of HeroCoefficient and stores it as the new base for
        // the next purchase.
        heroCost = baseCost * HeroCoefficient;
        baseCost = HeroCost;
    }

}
