/*
 * Shows a six-page hero gallery, one hero per page, with dangQianYe as the page index from 1 to 6.
 * PanDuanImage fills the text fields and the image tint from the PlayerDataModel singleton for the
 * current page. XianShiImage then picks that hero's sprite by its ZhuangBei index. Both methods
 * read dangQianYe, so it must be set before either runs. Start and the two button handlers run
 * both methods and then write the "n/6" counter, while OnEnable refreshes only the text and tint.
 * A hero with level 1 or more shows its stats; a lower level shows placeholders over a
 * black-tinted image.
 */
using UnityEngine;
using UnityEngine.UI;

public class TuJian_Hero : MonoBehaviour
{


    public Button button_l;
    public Button button_r;
    /// <summary>
    /// PanDuanImage overwrites the nine Text fields from nameText to DuoBi_JiNengText together in
    /// each hero branch, so each one must be assigned in the Inspector before a page is drawn.
    /// </summary>
    public Text nameText;
    public Text HPText;
    public Text damageText;
    public Text levelText;
    public Text BaoJiText;
    public Text DamageCDText;
    public Text JiNengCDText;
    public Text DuoBiText;
    public Text DuoBi_JiNengText;
    /// <summary>
    /// XianShiImage indexes each heroNNSprite array by that hero's ZhuangBei value. Each array
    /// therefore needs an element for every ZhuangBei value the player data can hold, or the lookup
    /// throws IndexOutOfRangeException.
    /// </summary>
    public Sprite[] hero01Sprite;
    public Sprite[] hero02Sprite;
    public Sprite[] hero03Sprite;
    public Sprite[] hero04Sprite;
    public Sprite[] hero05Sprite;
    public Sprite[] hero06Sprite;
    /// <summary>
    /// XianShiImage sets this Image's sprite and PanDuanImage sets its tint. A UI Image multiplies
    /// its sprite by color, so white shows the sprite as drawn and black turns it into a
    /// silhouette.
    /// </summary>
    public Image image;
    /// <summary>
    /// Holds the current page, which is 1 to 6 once Start has run. It begins at the int default 0,
    /// which matches no case in either switch.
    /// </summary>
    private int dangQianYe;
    public Text dangQianText;
    // Use this for initialization
    void Start()
    {
        Init();
        // Only this line resets the page to 1, so the first opening starts at the first hero.
        // Later OnEnable calls keep whatever page was last shown.
        dangQianYe = 1;
        PanDuanImage();
        // Start shows the first hero's sprite for its ZhuangBei index, as a page turn does.
        XianShiImage();
        // The total 6 is written literally here, in both button handlers and in their bounds
        // checks. Adding a hero means changing all of these together with the switch cases.
        dangQianText.text = dangQianYe.ToString() + "/6";
    }
    /// <summary>
    /// On the first activation Unity calls OnEnable before Start, so dangQianYe is still 0 and
    /// PanDuanImage falls to default and changes nothing. On later re-enables it refreshes text and
    /// tint for the remembered page, picking up level or stat changes made while the panel was
    /// hidden. The sprite is not refreshed here, so a ZhuangBei change appears only after a page
    /// turn.
    /// </summary>
    void OnEnable()
    {
        Init();
        PanDuanImage();
    }
    private void Init()
    {

    }
    /// <summary>
    /// Branches on dangQianYe, then on that hero's level: 1 or more writes live stats, anything
    /// lower writes placeholders. Every field read calls PlayerDataModel.GetInstance() again, so
    /// the values reflect the singleton at the moment of the call. Example: with dangQianYe 3 and
    /// Hero03Level 0, the image turns black and all nine fields get placeholder text.
    /// </summary>
    private void PanDuanImage()
    {
        switch (dangQianYe)
        {
            case 1:
                if (PlayerDataModel.GetInstance().Hero01Level >= 1)
                {
                    // The white tint restores the sprite's own colours after a locked page has
                    // blackened the shared image.
                    image.color = Color.white;

                    nameText.text = "战士";
                    // HP and damage pass through PlayerDataModel.humanReadableByteCount before
                    // display. Level, crit, cooldown and dodge values use plain ToString.
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero01HPMax);
                    damageText.text = "战斗力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero01Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero01Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero01BaoJi.ToString();
                    // Only the two cooldown lines append a seconds suffix; the crit and dodge
                    // lines carry no unit.
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero01DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero01JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero01DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero01DuoShan_JiNeng.ToString();

                }
                else
                {
                    // XianShiImage still assigns the sprite for locked heroes, so the black tint
                    // keeps the hero's outline visible but hides its colours.
                    image.color = Color.black;

                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            case 2:
                // Hero 2 follows the hero 1 layout but reads the Hero02 fields.
                if (PlayerDataModel.GetInstance().Hero02Level >= 1)
                {
                    image.color = Color.white;

                    nameText.text = "牧师";
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero02HPMax);
                    // For this hero the Damage value appears under its own label, not the one the
                    // other five heroes use.
                    damageText.text = "恢复量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero02Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero02Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero02BaoJi.ToString();
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero02DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero02JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero02DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero02DuoShan_JiNeng.ToString();
                }
                else
                {
                    image.color = Color.black;
                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            case 3:
                // Heroes 3 to 6 repeat the hero 1 layout with their own name string and HeroNN
                // fields; only the index in the property names changes.
                if (PlayerDataModel.GetInstance().Hero03Level >= 1)
                {
                    image.color = Color.white;

                    nameText.text = "弓箭手";
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero03HPMax);
                    damageText.text = "战斗力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero03Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero03Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero03BaoJi.ToString();
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero03DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero03JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero03DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero03DuoShan_JiNeng.ToString();
                }
                else
                {
                    image.color = Color.black;

                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            case 4:
                if (PlayerDataModel.GetInstance().Hero04Level >= 1)
                {
                    image.color = Color.white;

                    nameText.text = "格斗家";
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero04HPMax);
                    damageText.text = "战斗力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero04Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero04Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero04BaoJi.ToString();
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero04DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero04JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero04DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero04DuoShan_JiNeng.ToString();
                }
                else
                {
                    image.color = Color.black;

                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            case 5:
                if (PlayerDataModel.GetInstance().Hero05Level >= 1)
                {
                    image.color = Color.white;

                    nameText.text = "圣骑士";
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero05HPMax);
                    damageText.text = "战斗力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero05Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero05Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero05BaoJi.ToString();
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero05DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero05JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero05DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero05DuoShan_JiNeng.ToString();
                }
                else
                {
                    image.color = Color.black;

                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            case 6:
                // This is the last page; ButtonRight never moves dangQianYe past 6.
                if (PlayerDataModel.GetInstance().Hero06Level >= 1)
                {
                    image.color = Color.white;

                    nameText.text = "法师";
                    HPText.text = "最大血量：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero06HPMax);
                    damageText.text = "战斗力：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero06Damage);
                    levelText.text = "角色等级：" + PlayerDataModel.GetInstance().Hero06Level.ToString();
                    BaoJiText.text = "暴击机率：" + PlayerDataModel.GetInstance().Hero06BaoJi.ToString();
                    DamageCDText.text = "攻击速度：" + PlayerDataModel.GetInstance().Hero06DamageCD.ToString() + "秒";
                    JiNengCDText.text = "技能速度：" + PlayerDataModel.GetInstance().Hero06JiNengCD.ToString() + "秒";
                    DuoBiText.text = "物理躲避：" + PlayerDataModel.GetInstance().Hero06DuoShan.ToString();
                    DuoBi_JiNengText.text = "技能躲避：" + PlayerDataModel.GetInstance().Hero06DuoShan_JiNeng.ToString();
                }
                else
                {
                    image.color = Color.black;

                    nameText.text = "？？？";
                    HPText.text = "？？？";
                    damageText.text = "？？？";
                    levelText.text = "？？？";
                    BaoJiText.text = "？？？：";
                    DamageCDText.text = "？？？：";
                    JiNengCDText.text = "？？？：";
                    DuoBiText.text = "？？？：";
                    DuoBi_JiNengText.text = "？？？：";
                }
                break;
            // Runs only while dangQianYe is 0, which happens in the OnEnable call that precedes
            // Start, and leaves every field unchanged.
            default:
                break;
        }
    }
    /// <summary>
    /// Steps back one page and redraws stats, sprite and counter. Example: from page 4 it moves to
    /// 3, PanDuanImage writes hero 3's stats, XianShiImage sets hero 3's sprite, and the counter
    /// reads 3/6. On page 1 it stays on 1 but still redraws, so it acts as a refresh.
    /// </summary>
    public void ButtonLife()
    {
        if (dangQianYe > 1)
        {
            dangQianYe--;
            PanDuanImage();
        }
        else
        {
            // Any value of 1 or below, including the initial 0, is clamped to 1 here.
            dangQianYe = 1;
            PanDuanImage();
        }
        XianShiImage();
        dangQianText.text = dangQianYe.ToString() + "/6";
    }
    /// <summary>
    /// Works like ButtonLife but moves toward page 6. From page 5 it moves to 6; from page 6 it
    /// stays on 6 and redraws.
    /// </summary>
    public void ButtonRight()
    {
        if (dangQianYe < 6)
        {
            dangQianYe++;
            PanDuanImage();
        }
        else
        {
            // Any value of 6 or above is clamped to 6 here.
            dangQianYe = 6;
            PanDuanImage();
        }
        // The sprite is chosen after the page index settles, so it matches the hero whose stats
        // were just written.
        XianShiImage();
        dangQianText.text = dangQianYe.ToString() + "/6";
    }
    /// <summary>
    /// Sets image.sprite to the current hero's array entry at that hero's ZhuangBei index. Example:
    /// Hero02ZhuangBei 1 on page 2 shows hero02Sprite[1]. It leaves the tint alone and relies on
    /// PanDuanImage having set white or black for the same page.
    /// </summary>
    private void XianShiImage()
    {
        switch (dangQianYe)
        {
            case 1:
                image.sprite = hero01Sprite[PlayerDataModel.GetInstance().Hero01ZhuangBei];
                break;
            case 2:
                image.sprite = hero02Sprite[PlayerDataModel.GetInstance().Hero02ZhuangBei];
                break;
            case 3:
                image.sprite = hero03Sprite[PlayerDataModel.GetInstance().Hero03ZhuangBei];
                break;
            case 4:
                image.sprite = hero04Sprite[PlayerDataModel.GetInstance().Hero04ZhuangBei];
                break;
            case 5:
                image.sprite = hero05Sprite[PlayerDataModel.GetInstance().Hero05ZhuangBei];
                break;
            case 6:
                image.sprite = hero06Sprite[PlayerDataModel.GetInstance().Hero06ZhuangBei];
                break;
            // If dangQianYe is outside 1 to 6, the previous sprite stays in place.
            default:
                break;
        }
    }
    void Update()
    {

    }
}
