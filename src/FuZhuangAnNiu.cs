/*
 * Backs one outfit button on the outfit screen, tied to a hero by heroID and to one of that hero's
 * outfit slots by fuZhuangId. Every frame, Update re-derives the button's state. Unlocked comes
 * from whether heroGO is active, equipped from whether the hero's current sprite is this outfit's
 * image, and bought from the PlayerDataModel counters. It also hides its selection frame once
 * FuZhuangManager.xuanZeID names another button. A click fills the shared FuZhuangManager panel as
 * owned, for sale or locked. GouMai and ZhuangBei write purchase and equip state to
 * PlayerDataModel and refresh HeroManager.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class FuZhuangAnNiu : MonoBehaviour {

    public GameObject fuZhuangGO;
    private FuZhuangManager fuZhuangManager;
    public GameObject heroGO;
    private HeroManager heroManager;

    /// <summary>
    /// Marker shown while this outfit's image is the hero's current sprite.
    /// </summary>
    [SerializeField]
    private GameObject E_GO;
    [SerializeField]
    private string name;             // 装备名称
    [SerializeField]
    private string neiRong;          // 装备属性
    [SerializeField]
    private Sprite image;            // 装备图片
    [SerializeField]
    private int fuZhuangId;          // 服装ID
    /// <summary>
    /// Selection number compared with FuZhuangManager.xuanZeID. Each button on one panel needs its
    /// own value, or the selection frame cannot follow clicks.
    /// </summary>
    [SerializeField]
    private int bianHaoID;           

    [SerializeField]
    private int heroID;              // 英雄ID
    /// <summary>
    /// One-based index into FuZhuangManager's buy button array, which SetBuyContent reads as
    /// buttonID - 1.
    /// </summary>
    [SerializeField]
    private int gouMaiButtonID;      // 购买按钮ID
    [SerializeField]
    private string heroName;         // 英雄名称
    [SerializeField]
    private GameObject xuanZeKuang;  // 选择框
    /// <summary>
    /// A price of 0 makes the outfit count as owned in DianJi and SetDiSe without any purchase.
    /// </summary>
    [SerializeField]
    private int jiaGe;               // 价格
    private Text jiaGe_Text;         // 价格文字
    [SerializeField]
    private GameObject jiaGeGO;      // 价格显示物体
    private bool isBuy;              // 是否已购买
    private bool isZhuangBei;        // 是否装备
    private bool isJieSuo;           // 是否解锁
    private Button myButton;         // Button组件
    private Image buttonImage;       // 按钮Image组件
    /// <summary>
    /// Index 0 is the for-sale background and index 1 the owned-or-free one, so at least two
    /// sprites are needed.
    /// </summary>
    public Sprite[] buttonSprite;    // 按钮底色图片
    public Button zhuangBeiButton;   // 装备按钮

    // Use this for initialization
    void Start () {
        Init();
        SetJiaGe();
        SetDiSe();
    }
    // Update is called once per frame
    void Update()
    {
        // Unlocked state is not stored; it follows heroGO's own active flag each frame.
        if (heroGO.activeSelf)
        {
            isJieSuo = true;
        }
        else
        {
            isJieSuo = false;
        }
        if (fuZhuangManager.xuanZeID != bianHaoID)
        {
            xuanZeKuang.SetActive(false);
        }
        // Sprites are compared as Unity objects, so the outfit counts as equipped only when
        // HeroManager holds this exact Sprite, as ZhuangBei assigns it.
        if (heroManager.HeroSprite != image)
        {
            isZhuangBei = false;
            E_GO.SetActive(false);
        }
        else {
            isZhuangBei = true;
            E_GO.SetActive(true);
        }
        // Purchase state is re-read every frame, so a purchase recorded elsewhere shows up here on
        // the next Update.
        GetIsBuy(heroID, fuZhuangId);
        if (isBuy)
        {
            jiaGeGO.SetActive(false);
        }
        SetDiSe();
    }

    public void OnClick()
    {
        DianJi();
    }
    /// <summary>
    /// 初始化
    /// </summary>
    private void Init() {
        fuZhuangManager = fuZhuangGO.GetComponent<FuZhuangManager>();
        heroManager = heroGO.GetComponent<HeroManager>();
        myButton = gameObject.GetComponent<Button>();
        buttonImage = gameObject.GetComponent<Image>();
        // jiaGeGO must have a child named Text, or Start throws on this lookup.
        jiaGe_Text = jiaGeGO.transform.Find("Text").GetComponent<Text>();
    }
    /// <summary>
    /// 按钮点击执行
    /// </summary>
    private void DianJi()
    {
        // The selection frame is turned on first. Other buttons turn theirs off in Update once the
        // panel's xuanZeID moves to this button's bianHaoID.
        xuanZeKuang.SetActive(true);
        if (heroGO.activeSelf)
        {
            // Owned or free outfits open the equip view. For-sale ones open the buy view with this
            // button's price and buy button slot.
            if (isBuy || jiaGe == 0)
            {
                fuZhuangManager.SetContent(heroName, name, neiRong, image, bianHaoID,isZhuangBei);
                jiaGeGO.SetActive(false);
                // An outfit already worn gets no equip listener, because SetContent then shows the
                // equipped marker and hides the equip button.
                if (isZhuangBei)
                {
                }
                else
                {
                    // The equip button is shared by every outfit button, and each click replaces
                    // this button's listener on it. The guard inside lets only the listener of the
                    // currently selected outfit act, and only while the hero is unlocked.
                    UnityAction zhuangBei = () => {
                        if (fuZhuangManager.xuanZeID == bianHaoID && isJieSuo)
                        {
                            ZhuangBei();
                        }
                        else
                        {
                        }
                    };
                    zhuangBeiButton.onClick.RemoveListener(zhuangBei);
                    zhuangBeiButton.onClick.AddListener(zhuangBei);
                }
            }
            else
            {
                fuZhuangManager.SetBuyContent(heroName, name, neiRong, image, jiaGe, bianHaoID, gouMaiButtonID);
                jiaGeGO.SetActive(true);
            }
        }
        else {
            // A locked hero's outfit shows only its silhouette, with no buy or equip controls,
            // whatever its price or purchase state.
            fuZhuangManager.WeiJieSuo(image, bianHaoID);
        }
    }
    /// <summary>
    /// Maps heroID 1 to 6 and outfit 1 or 2 onto the matching PlayerDataModel counter, and counts
    /// the outfit as bought when that counter is above zero. For example, h = 3 and f = 2 reads
    /// Hero03FuZhuang_02. Any other pair leaves isBuy at its previous value, which is false until
    /// first set.
    /// </summary>
    private void GetIsBuy(int h,int f) {
        switch (h)
        {
            case 1:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero01FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero01FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
            case 2:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero02FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero02FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
            case 3:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero03FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero03FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
            case 4:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero04FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero04FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
            case 5:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero05FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero05FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
            case 6:
                switch (f)
                {
                    case 1:
                        if (PlayerDataModel.GetInstance().Hero06FuZhuang_01 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                    case 2:
                        if (PlayerDataModel.GetInstance().Hero06FuZhuang_02 > 0)
                        {
                            isBuy = true;
                        }
                        else
                        {
                            isBuy = false;
                        }
                        break;
                }
                break;
        }
    }

    private void SetJiaGe() {
        jiaGe_Text.text = jiaGe.ToString();
    }

    /// <summary>
    /// For example, a price of 50 not yet bought gives buttonSprite[0] with the price shown. After
    /// buying, or with a price of 0, it gives buttonSprite[1] with the price hidden.
    /// </summary>
    private void SetDiSe() {
        if (isBuy || jiaGe == 0)
        {
            buttonImage.sprite = buttonSprite[1];
            jiaGeGO.SetActive(false);
        }
        else {
            buttonImage.sprite = buttonSprite[0];
            jiaGeGO.SetActive(true);
        }
    }

    public void GouMai() {
        // Both enough gems and an unlocked hero are needed; failing either gives the same prompt.
        if (PlayerDataModel.GetInstance().BaoShi >= jiaGe && isJieSuo)
        {
            isBuy = true;
            // AddBaoShi gets the negated price; FreeZuanShi makes the same call with +5 when
            // granting gems.
            PlayerDataModel.GetInstance().AddBaoShi(-jiaGe);
            // Only heroID 1 to 6 record the outfit, matching the heroes GetIsBuy reads back.
            switch (heroID)
            {
                case 1:
                    PlayerDataModel.GetInstance().AddHero01FuZhuang(fuZhuangId);
                    break;
                case 2:
                    PlayerDataModel.GetInstance().AddHero02FuZhuang(fuZhuangId);
                    break;
                case 3:
                    PlayerDataModel.GetInstance().AddHero03FuZhuang(fuZhuangId);
                    break;
                case 4:
                    PlayerDataModel.GetInstance().AddHero04FuZhuang(fuZhuangId);
                    break;
                case 5:
                    PlayerDataModel.GetInstance().AddHero05FuZhuang(fuZhuangId);
                    break;
                case 6:
                    PlayerDataModel.GetInstance().AddHero06FuZhuang(fuZhuangId);
                    break;
            }
            // Stats are recomputed and redrawn after the purchase is recorded. DianJi then reopens
            // the panel, now in its owned form because isBuy is true.
            PlayerDataModel.GetInstance().GetZhanDouLi();
            heroManager.GetHeroShuXing();
            heroManager.SetTexts();
            DianJi();
        }
        else {
            GameGUI.instance.SetTiShi_01("钻石不足",0);
        }
    }

    /// <summary>
    /// Records the choice in PlayerDataModel for heroID 1 to 6, then shows the panel in its
    /// equipped form. Every outfit button's Update compares against the assigned HeroSprite, so on
    /// the next frame this button shows E_GO and the others hide theirs.
    /// </summary>
    private void ZhuangBei() {
        switch (heroID)
        {
            case 1:
                PlayerDataModel.GetInstance().Hero01ZBFZ(fuZhuangId);
                break;
            case 2:
                PlayerDataModel.GetInstance().Hero02ZBFZ(fuZhuangId);
                break;
            case 3:
                PlayerDataModel.GetInstance().Hero03ZBFZ(fuZhuangId);
                break;
            case 4:
                PlayerDataModel.GetInstance().Hero04ZBFZ(fuZhuangId);
                break;
            case 5:
                PlayerDataModel.GetInstance().Hero05ZBFZ(fuZhuangId);
                break;
            case 6:
                PlayerDataModel.GetInstance().Hero06ZBFZ(fuZhuangId);
                break;
        }
        isZhuangBei = true;
        fuZhuangManager.SetContent(heroName, name, neiRong, image, bianHaoID, isZhuangBei);
        heroManager.HeroSprite = image;
        heroManager.GetHeroShuXing();
        heroManager.SetHeroTouXiang();
    }

}
