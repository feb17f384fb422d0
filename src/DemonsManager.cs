/*
 * Runs one boss fight in a Unity scene. Start reads the loaded level from PlayerDataModel and uses
 * it to pick the boss's sprite, background, stats and skill list. It also restores the HP and
 * elapsed time saved in PlayerPrefs, so an unfinished fight resumes where it stopped. Each frame,
 * Update advances the fight timer, the debuff and shield timers in BossIsBuff, and the attack and
 * skill bars. A full bar makes the boss hit a random entry of herosList or cast a randomly drawn
 * skill through a delayed Invoke. Taps, auto taps, hero hits, bleed ticks and shield reflects
 * lower bossHP, and the tap and hero-hit paths then run BossIsDead, SetHP and SaveHP in that
 * order. Once HP reaches 0 the boss is marked dead, a best time is stored, and taps go to a chest;
 * opening the chest deletes the saved state and shows the reward screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps all boss state on one MonoBehaviour. Most private references are filled in by Init, so
/// Start calls Init before anything else reads them, and other scripts drive the fight through the
/// public tap, hit, buff and hero-list methods.
/// </summary>
public class DemonsManager : MonoBehaviour {

    /// <summary>
    /// Init looks this up on the scene object named GameManager when no reference is assigned.
    /// Start uses its ZhuanHuan to turn the saved HP text back into the long bossHP.
    /// </summary>
    private GameManager gameManager;

    private GameGUI gameGUI;

    private GameCenterExample gameCenter;

    /// <summary>
    /// The six hero managers are read from hero01 to hero06 in Init. The sheep effect calls
    /// GetHeroShuXing on each of them when it starts and again when it ends, right after the sheep
    /// multiplier in PlayerDataModel has been changed.
    /// </summary>
    private HeroManager heroManager01;

    private HeroManager heroManager02;

    private HeroManager heroManager03;

    private HeroManager heroManager04;

    private HeroManager heroManager05;

    private HeroManager heroManager06;

    private MusicManager musicManager;

    private Button myButton;

    /// <summary>
    /// Its Animator receives the LianJi trigger on every tap, auto tap and hero hit that actually
    /// damages the boss, but not on hits that a shield absorbs.
    /// </summary>
    public GameObject lianJiGo;

    private Animator lianJiDongHua;

    //點擊音效1.
    public AudioClip clickSound1;

    //點擊音效2.
    public AudioClip clickSound2;

    //點擊音效3.
    public AudioClip clickSound3;
    /// <summary>
    /// Played on normal boss attacks, and also when the sheep effect ends, as the boss turns back.
    /// </summary>
    public AudioClip bossAttackSound01;
    /// <summary>
    /// Replaces the normal attack sound while the boss is a sheep.
    /// </summary>
    public AudioClip yangAttackSound;
    /// <summary>
    /// Played once when the sheep effect starts.
    /// </summary>
    public AudioClip bossBianYang;

    /// <summary>
    /// Skills a boss can draw from JN_List. BossJiNeng maps every value except JiNeng_Null to a
    /// close-up name and to a method started by Invoke. When JiNeng_Null is the first list entry,
    /// Update keeps the skill bar empty, so that boss never casts.
    /// </summary>
    public enum JiNeng
    {
        JiNeng_Null,
        JiNeng_PiKan,
        JiNeng_DuWu,
        JiNeng_HuoYan,
        JiNeng_Sleep,
        JiNeng_HunLuan,
        JiNeng_LianJi,
        JiNeng_BingDong,
        JiNeng_Sleep_DanTi,
        JiNeng_HunLuan_DanTi,
        JiNeng_DuWu_DanTi,
        JiNeng_BingDong_DanTi,
        JiNeng_TunShi_DanTi
    }

    //當前boss名字。
    private string bossName;

    //目前最大血量。
    public long bossHP_Max;

    //實際BOSS血量。
    public long bossHP;

    /// <summary>
    /// Text form of bossHP, which is the form stored under BossHP_Key because PlayerPrefs cannot
    /// hold a long. SerializeField lets it show in the Inspector even though it is private.
    /// </summary>
    [SerializeField]
    private string bossHP_String;

    //BOSS血條fillAmount值。
    public float bossXueTiao_Float;

    //英雄被攻擊傷害
    public long bossDamage;

    //英雄攻擊時間
    public float bossGongJiTiao_Float;

    //英雄技能傷害
    public long bossJN_Damage;

    //充能技能時間
    public float bossJNTiao_Float;

    //BOSS出現時間
    public float bossTime_Float;

    //寶箱剩餘HP
    private int baoXiangHP;

    /// <summary>
    /// True from BaoXiangChuXian until the chest opens. While it is set, taps on a dead boss hit
    /// the chest, and Update counts the 5-second auto-open delay in i_BaoXiang.
    /// </summary>
    private bool baoXiangIsChuXian;

    /// <summary>
    /// Set when the chest opens; from then on OnClick ignores further taps, because a dead boss
    /// with an open chest has nothing left to hit.
    /// </summary>
    public bool baoXiangIsOpen;

    //UI
    public Text Demons_HP_Text;

    /// <summary>
    /// Filled in at the end of Start with the level number, the boss name and a difficulty suffix;
    /// its colour also depends on the difficulty.
    /// </summary>
    public Text demonsName_Text;

    //治療TEXT
    private Text TX_ZhiLiao_Text;

    //背景
    [SerializeField]
    private Sprite[] beiJingSprite_Arry;

    /// <summary>
    /// Background picked at random in Start from one of three level bands. It is exposed read-only
    /// through BeiJingSprite.
    /// </summary>
    private Sprite beiJingSprite;
    [SerializeField]
    private Image beiJingImage;

    //boss圖片
    public Sprite[] bossSprite;
    /// <summary>
    /// Shown in place of the boss sprite while the sheep effect lasts; BossBianYangIsOver puts
    /// bossSprite[level - 1] back.
    /// </summary>
    public Sprite bossBianYangSprite;
    [SerializeField]
    private GameObject bossImageGO;
    /// <summary>
    /// Taken from bossImageGO in Init. Start, the sheep effect and its end all swap its sprite.
    /// </summary>
    private Image bossImage;

    //boss特寫GameObject；
    public GameObject bossTeXieGO;
    //boss特寫圖片
    private Image teXieImage;

    //boss特寫技能名字Text；
    private Text JiNengName_Text;

    /// <summary>
    /// Its TeXie_Boss trigger plays the skill close-up. BossJiNeng fires it 0.1 seconds before the
    /// skill's own method runs.
    /// </summary>
    private Animator teXie_Animator;

    //boss血條FillAmount控制。
    public Image bossXueTiao_Image;

    //boss攻擊條FillAmount控制。
    public Image bossGongJiTiao_Image;

    //boss技能條FillAmount控制。
    public Image bossJiNengTiao_Image;

    //boss攻擊時間
    public float bossHit_Time;

    /// <summary>
    /// Divisor on the attack bar's growth: 1 normally and 5 while trapped. For example, a 2-second
    /// attack interval takes 10 seconds of play while the trap holds. Start also multiplies
    /// bossHit_Time by it, and it is still 1 at that point.
    /// </summary>
    private float bossHit_Time_BeiShu = 1f;

    //boss技能時間
    public float bossJN_Time;

    /// <summary>
    /// Same role for the skill bar: 1 normally and 4 while trapped, so an 8-second skill interval
    /// stretches to 32 seconds of play.
    /// </summary>
    private float bossJN_Time_BeiShu = 1f;

    //技能List_ENUM
    public List<JiNeng> JN_List = new List<JiNeng>();

    //英雄AI
    public GameObject hero01;
    public GameObject hero02;
    public GameObject hero03;
    public GameObject hero04;
    public GameObject hero05;
    public GameObject hero06;

    //點擊浮動字體
    public GameObject TapDamageText_GO;

    //英雄點擊特效GameObject
    public GameObject TX_DianJi;

    //英雄自動點擊特效GameObject
    public GameObject TX_DianJi_ZiDong;

    //治療效果
    public GameObject TX_ZhiLiao;

    //神器06效果
    public GameObject TX_ShengDun;

    /// <summary>
    /// Seconds a shield from AddShengDun lasts if nothing hits it. BossIsBuff compares i_ShengDun
    /// against this value.
    /// </summary>
    [SerializeField]
    private float shengDunTime;

    /// <summary>
    /// Found by name in Init when unassigned. Its Canvas supplies the camera for converting taps
    /// into canvas coordinates, and its RectTransform becomes rectTransform.
    /// </summary>
    public GameObject Canvas_GO;

    public GameObject BossHitText_GO;

    public GameObject Hero01HitText_GO;

    //BOSS是否死亡
    public bool isDead;

    //盾反。
    private bool isShengDun;

    //BOSS傷害寶箱解鎖等等
    private GameObject FuJi;

    //Animator
    private Animator demonsAnimator;

    private Animator dianJiAnimator;

    private Animator ziDongDianJiAnimator;

    private Animator zhiLiaoAnimator;

    private Animator shengDunAnimator;


    //取得Canvas用
    private Canvas canvas;
    //面板位置
    private RectTransform rectTransform;

    //BUFFTX_GO
    public GameObject TX_BuffGO;

    /// <summary>
    /// Plays Buff_Zhong with the red text when a debuff lands, and Buff_Miss with the green text
    /// when the boss's dodge roll wins.
    /// </summary>
    private Animator TX_Buff_Animator;

    private Text TX_Buff_RedText;

    private Text TX_Buff_GreenText;

    //計時
    private float i_GJ;
    /// <summary>
    /// i_GJ above and i_JN here hold bar progress in seconds, already divided by the trap
    /// multipliers. Each resets to 0 when its bar fires or no hero is left. i_JN also resets while
    /// the boss is silenced, is a sheep or has no skills.
    /// </summary>
    private float i_JN;
    /// <summary>
    /// Age of the current shield in seconds. ShengDunXiaoShi and ShengDunPoSun both reset it, so
    /// each new shield gets the full shengDunTime.
    /// </summary>
    private float i_ShengDun;
    /// <summary>
    /// Seconds since the chest appeared. It reaches 5 before Update opens the chest by itself, and
    /// is then reset to 0.
    /// </summary>
    private float i_BaoXiang;
    /// <summary>
    /// Time of the next bleed tick. It starts at 1, rises by 1 after each tick and returns to 1
    /// when the bleed ends, so a 10-second bleed ticks at seconds 1, 2, and so on up to 10.
    /// </summary>
    private float i_LiuXue = 1;

    /// <summary>
    /// Fraction of debuffs the boss dodges, loaded per boss in Start. The hit rolls compare an
    /// integer from 0 to 999 against this value times 1000.
    /// </summary>
    private float bossJiNengDuoBi;

    //Buff管理
    ///流血
    private bool bossIsLiuXue;

    /// <summary>
    /// Shown while the boss bleeds. Its ZheZhao_Image child is the countdown fill that BossIsBuff
    /// lowers.
    /// </summary>
    public GameObject buffLiuXueIcon;

    private Image buffLiuXueTimeImage;

    public GameObject buffLiuXueTeXiao;

    private Animator buffLiuXueDongHua;

    private Text buffLiuXueText;
    ///盾反
    public GameObject buffDunFanTeXiao;

    private Animator buffDunFanDongHua;

    private Text buffDunFanText;

    ///沉默
    private bool bossIsChenMo;

    public GameObject buffChenMoIcon;

    private Image buffChenMoTimeImage;

    ///晕眩

    private bool bossIsYunXuan;

    public GameObject buffYunXuanIcon;

    private Image buffYunXuanTimeImage;


    ///陷阱

    private bool bossIsXianJing;

    public GameObject buffXianJingIcon;

    private Image buffXianJingTimeImage;

    //变羊
    private bool bossIsBianYang;

    public GameObject buffBianYangIcon;

    private Image buffBianYangTimeImage;



    //流血Buff时间
    private float b_LiuXueTime;

    //沉默Buff时间
    private float b_ChenMoTime;

    //陷阱Buff时间
    private float b_XianJingTime;

    //晕眩Buff时间
    private float b_YunXuanTime;

    //变羊Buff时间
    private float b_BianYangTime;

    /// <summary>
    /// Heroes the boss can target, changed through AddList and RemoveList. When the list is empty,
    /// Update keeps both bars at 0, so the boss neither attacks nor casts.
    /// </summary>
    public List<GameObject> herosList = new List<GameObject>();

    /// <summary>
    /// Read-only access to the background Start picked, for other scripts.
    /// </summary>
    public Sprite BeiJingSprite
    {
        get { return beiJingSprite; }
    }


    // Use this for initialization
    void Start()
    {

        // Init has to come first. It fetches the images, animators and gameManager that the rest
        // of Start uses, including bossImage, teXieImage and gameManager.ZhuanHuan.
        Init();

        PlayerDataModel.GetInstance().LoadShuChu();

        // Emptied so that the level switch below builds this boss's skill list from scratch.
        JN_List.Clear();

        // The fight starts without a shield; only AddShengDun turns one on.
        isShengDun = false;
        //怪物與背景
        bossImage.sprite = bossSprite[PlayerDataModel.GetInstance().LoadLevel_Int - 1];

        // The sprite index is the level minus 1, so level 1 uses bossSprite[0]; the skill close-up
        // shows the same sprite as the boss.
        teXieImage.sprite = bossSprite[PlayerDataModel.GetInstance().LoadLevel_Int - 1];

        // Three background bands, each a random pick of three sprites, because the integer
        // Random.Range excludes its upper bound. Levels up to 20 draw index 0 to 2, levels 21 to
        // 34 draw 3 to 5, and levels above 34 draw 6 to 8. Level 27, for example, gets sprite 3, 4
        // or 5.
        if (PlayerDataModel.GetInstance().LoadLevel_Int <= 20)
        {
            beiJingSprite = beiJingSprite_Arry[Random.Range(0, 3)];
        }
        else if (PlayerDataModel.GetInstance().LoadLevel_Int > 20 && PlayerDataModel.GetInstance().LoadLevel_Int <= 34)
        {
            beiJingSprite = beiJingSprite_Arry[Random.Range(3, 6)];
        }
        else if (PlayerDataModel.GetInstance().LoadLevel_Int > 34)
        {
            beiJingSprite = beiJingSprite_Arry[Random.Range(6, 9)];
        }
        beiJingImage.GetComponent<Image>().sprite = beiJingSprite;

        // Each case loads one boss from PlayerDataModel: its name, attack damage, attack interval,
        // skill damage, skill interval, dodge fraction and max HP, plus the skills it may cast.
        // The intervals are multiplied by the BeiShu fields, which are still 1 here. HP comes from
        // PlayerPrefs when a fight was saved and starts at max otherwise.
        switch (PlayerDataModel.GetInstance().LoadLevel_Int)
        {
            // Level 1 adds only JiNeng_Null and sets no bossJN_Damage. Update therefore keeps its
            // skill bar empty, and this boss only makes normal attacks.
            case 1:
                bossName = PlayerDataModel.GetInstance().boss01Name;
                bossDamage = PlayerDataModel.GetInstance().boss01Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss01DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_Null);
                bossJN_Time = PlayerDataModel.GetInstance().boss01JiNengDamageCD * bossJN_Time_BeiShu;
                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss01JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss01Hp_Max;
                // GetString returns the saved HP text when an unfinished fight was stored.
                // Otherwise it returns the max HP as text, which ZhuanHuan converts into bossHP,
                // so a new fight begins at full health.
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            // Two skills. Each BossJiNeng call picks one of them at random, each with a one-in-two
            // chance.
            case 2:
                bossName = PlayerDataModel.GetInstance().boss02Name;
                bossDamage = PlayerDataModel.GetInstance().boss02Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss02DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_DuWu_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss02JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss02JiNengDamageCD * bossJN_Time_BeiShu;
                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss02JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss02Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 3:
                bossName = PlayerDataModel.GetInstance().boss03Name;
                bossDamage = PlayerDataModel.GetInstance().boss03Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss03DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_Sleep_DanTi);
                JN_List.Add(JiNeng.JiNeng_PiKan);
                bossJN_Damage = PlayerDataModel.GetInstance().boss03JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss03JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss03JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss03Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            // Adding JiNeng_LianJi gives this boss the three-hit skill. BossJiNeng fires it as
            // three separate hits at 0.1, 0.3 and 0.5 seconds.
            case 4:
                bossName = PlayerDataModel.GetInstance().boss04Name;
                bossDamage = PlayerDataModel.GetInstance().boss04Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss04DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_Sleep_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu_DanTi);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss04JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss04JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss04JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss04Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 5:
                bossName = PlayerDataModel.GetInstance().boss05Name;
                bossDamage = PlayerDataModel.GetInstance().boss05Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss05DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu_DanTi);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss05JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss05JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss05JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss05Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 6:
                bossName = PlayerDataModel.GetInstance().boss06Name;
                bossDamage = PlayerDataModel.GetInstance().boss06Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss06DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss06JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss06JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss06JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss06Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 7:
                bossName = PlayerDataModel.GetInstance().boss07Name;
                bossDamage = PlayerDataModel.GetInstance().boss07Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss07DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss07JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss07JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss07JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss07Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 8:
                bossName = PlayerDataModel.GetInstance().boss08Name;
                bossDamage = PlayerDataModel.GetInstance().boss08Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss08DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_BingDong_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss08JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss08JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss08JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss08Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 9:
                bossName = PlayerDataModel.GetInstance().boss09Name;
                bossDamage = PlayerDataModel.GetInstance().boss09Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss09DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_BingDong_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss09JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss09JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss09JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss09Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 10:
                bossName = PlayerDataModel.GetInstance().boss10Name;
                bossDamage = PlayerDataModel.GetInstance().boss10Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss10DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_Sleep_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                bossJN_Damage = PlayerDataModel.GetInstance().boss10JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss10JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss10JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss10Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 11:
                bossName = PlayerDataModel.GetInstance().boss11Name;
                bossDamage = PlayerDataModel.GetInstance().boss11Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss11DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                bossJN_Damage = PlayerDataModel.GetInstance().boss11JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss11JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss11JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss11Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 12:
                bossName = PlayerDataModel.GetInstance().boss12Name;
                bossDamage = PlayerDataModel.GetInstance().boss12Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss12DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss12JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss12JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss12JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss12Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 13:
                bossName = PlayerDataModel.GetInstance().boss13Name;
                bossDamage = PlayerDataModel.GetInstance().boss13Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss13DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_BingDong_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss13JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss13JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss13JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss13Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 14:
                bossName = PlayerDataModel.GetInstance().boss14Name;
                bossDamage = PlayerDataModel.GetInstance().boss14Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss14DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss14JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss14JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss14JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss14Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 15:
                bossName = PlayerDataModel.GetInstance().boss15Name;
                bossDamage = PlayerDataModel.GetInstance().boss15Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss15DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss15JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss15JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss15JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss15Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 16:
                bossName = PlayerDataModel.GetInstance().boss16Name;
                bossDamage = PlayerDataModel.GetInstance().boss16Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss16DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss16JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss16JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss16JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss16Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 17:
                bossName = PlayerDataModel.GetInstance().boss17Name;
                bossDamage = PlayerDataModel.GetInstance().boss17Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss17DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                bossJN_Damage = PlayerDataModel.GetInstance().boss17JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss17JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss17JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss17Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 18:
                bossName = PlayerDataModel.GetInstance().boss18Name;
                bossDamage = PlayerDataModel.GetInstance().boss18Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss18DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss18JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss18JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss18JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss18Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 19:
                bossName = PlayerDataModel.GetInstance().boss19Name;
                bossDamage = PlayerDataModel.GetInstance().boss19Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss19DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss19JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss19JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss19JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss19Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            // Levels 20 to 40 and 43 to 48 list the same eight skills in the same order, so each
            // skill has a one-in-eight chance per cast on those levels.
            case 20:
                bossName = PlayerDataModel.GetInstance().boss20Name;
                bossDamage = PlayerDataModel.GetInstance().boss20Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss20DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss20JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss20JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss20JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss20Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 21:
                bossName = PlayerDataModel.GetInstance().boss21Name;
                bossDamage = PlayerDataModel.GetInstance().boss21Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss21DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss21JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss21JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss21JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss21Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 22:
                bossName = PlayerDataModel.GetInstance().boss22Name;
                bossDamage = PlayerDataModel.GetInstance().boss22Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss22DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss22JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss22JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss22JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss22Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 23:
                bossName = PlayerDataModel.GetInstance().boss23Name;
                bossDamage = PlayerDataModel.GetInstance().boss23Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss23DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss23JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss23JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss23JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss23Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 24:
                bossName = PlayerDataModel.GetInstance().boss24Name;
                bossDamage = PlayerDataModel.GetInstance().boss24Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss24DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss24JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss24JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss24JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss24Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 25:
                bossName = PlayerDataModel.GetInstance().boss25Name;
                bossDamage = PlayerDataModel.GetInstance().boss25Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss25DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss25JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss25JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss25JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss25Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 26:
                bossName = PlayerDataModel.GetInstance().boss26Name;
                bossDamage = PlayerDataModel.GetInstance().boss26Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss26DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss26JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss26JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss26JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss26Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 27:
                bossName = PlayerDataModel.GetInstance().boss27Name;
                bossDamage = PlayerDataModel.GetInstance().boss27Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss27DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss27JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss27JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss27JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss27Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 28:
                bossName = PlayerDataModel.GetInstance().boss28Name;
                bossDamage = PlayerDataModel.GetInstance().boss28Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss28DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss28JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss28JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss28JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss28Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 29:
                bossName = PlayerDataModel.GetInstance().boss29Name;
                bossDamage = PlayerDataModel.GetInstance().boss29Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss29DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss29JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss29JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss29JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss29Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 30:
                bossName = PlayerDataModel.GetInstance().boss30Name;
                bossDamage = PlayerDataModel.GetInstance().boss30Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss30DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss30JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss30JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss30JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss30Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 31:
                bossName = PlayerDataModel.GetInstance().boss31Name;
                bossDamage = PlayerDataModel.GetInstance().boss31Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss31DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss31JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss31JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss31JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss31Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 32:
                bossName = PlayerDataModel.GetInstance().boss32Name;
                bossDamage = PlayerDataModel.GetInstance().boss32Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss32DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss32JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss32JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss32JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss32Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 33:
                bossName = PlayerDataModel.GetInstance().boss33Name;
                bossDamage = PlayerDataModel.GetInstance().boss33Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss33DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss33JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss33JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss33JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss33Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 34:
                bossName = PlayerDataModel.GetInstance().boss34Name;
                bossDamage = PlayerDataModel.GetInstance().boss34Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss34DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss34JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss34JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss34JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss34Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 35:
                bossName = PlayerDataModel.GetInstance().boss35Name;
                bossDamage = PlayerDataModel.GetInstance().boss35Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss35DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss35JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss35JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss35JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss35Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 36:
                bossName = PlayerDataModel.GetInstance().boss36Name;
                bossDamage = PlayerDataModel.GetInstance().boss36Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss36DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss36JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss36JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss36JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss36Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 37:
                bossName = PlayerDataModel.GetInstance().boss37Name;
                bossDamage = PlayerDataModel.GetInstance().boss37Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss37DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss37JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss37JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss37JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss37Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 38:
                bossName = PlayerDataModel.GetInstance().boss38Name;
                bossDamage = PlayerDataModel.GetInstance().boss38Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss38DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss38JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss38JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss38JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss38Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 39:
                bossName = PlayerDataModel.GetInstance().boss39Name;
                bossDamage = PlayerDataModel.GetInstance().boss39Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss39DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss39JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss39JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss39JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss39Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 40:
                bossName = PlayerDataModel.GetInstance().boss40Name;
                bossDamage = PlayerDataModel.GetInstance().boss40Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss40DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss40JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss40JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss40JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss40Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            // Six skills here, without PiKan and LianJi. Level 42 adds LianJi back to make seven,
            // and level 43 returns to the full eight.
            case 41:
                bossName = PlayerDataModel.GetInstance().boss41Name;
                bossDamage = PlayerDataModel.GetInstance().boss41Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss41DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss41JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss41JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss41JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss41Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 42:
                bossName = PlayerDataModel.GetInstance().boss42Name;
                bossDamage = PlayerDataModel.GetInstance().boss42Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss42DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss42JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss42JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss42JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss42Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 43:
                bossName = PlayerDataModel.GetInstance().boss43Name;
                bossDamage = PlayerDataModel.GetInstance().boss43Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss43DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss43JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss43JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss43JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss43Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 44:
                bossName = PlayerDataModel.GetInstance().boss44Name;
                bossDamage = PlayerDataModel.GetInstance().boss44Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss44DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss44JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss44JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss44JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss44Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 45:
                bossName = PlayerDataModel.GetInstance().boss45Name;
                bossDamage = PlayerDataModel.GetInstance().boss45Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss45DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss45JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss45JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss45JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss45Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 46:
                bossName = PlayerDataModel.GetInstance().boss46Name;
                bossDamage = PlayerDataModel.GetInstance().boss46Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss46DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss46JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss46JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss46JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss46Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 47:
                bossName = PlayerDataModel.GetInstance().boss47Name;
                bossDamage = PlayerDataModel.GetInstance().boss47Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss47DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss47JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss47JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss47JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss47Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            case 48:
                bossName = PlayerDataModel.GetInstance().boss48Name;
                bossDamage = PlayerDataModel.GetInstance().boss48Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss48DamageCD * bossHit_Time_BeiShu;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                JN_List.Add(JiNeng.JiNeng_TunShi_DanTi);
                bossJN_Damage = PlayerDataModel.GetInstance().boss48JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss48JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss48JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss48Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
            // Levels outside 1 to 48 reuse boss 48's name and stats. In this branch bossHit_Time
            // is not multiplied, and the skill list has seven entries, without TunShi_DanTi.
            default:
                bossName = PlayerDataModel.GetInstance().boss48Name;
                bossDamage = PlayerDataModel.GetInstance().boss48Damage;
                bossHit_Time = PlayerDataModel.GetInstance().boss48DamageCD;
                JN_List.Add(JiNeng.JiNeng_PiKan);
                JN_List.Add(JiNeng.JiNeng_LianJi);
                JN_List.Add(JiNeng.JiNeng_HuoYan);
                JN_List.Add(JiNeng.JiNeng_Sleep);
                JN_List.Add(JiNeng.JiNeng_BingDong);
                JN_List.Add(JiNeng.JiNeng_HunLuan_DanTi);
                JN_List.Add(JiNeng.JiNeng_DuWu);
                bossJN_Damage = PlayerDataModel.GetInstance().boss48JiNengDamage;
                bossJN_Time = PlayerDataModel.GetInstance().boss48JiNengDamageCD * bossJN_Time_BeiShu;

                bossJiNengDuoBi = PlayerDataModel.GetInstance().boss48JiNengDuoBi;
                bossHP_Max = PlayerDataModel.GetInstance().boss48Hp_Max;
                bossHP_String = PlayerPrefs.GetString("BossHP_Key", bossHP_Max.ToString());
                bossHP = gameManager.ZhuanHuan(bossHP_String);
                break;
        }

        // Restores the fight's elapsed seconds, or 0 for a new fight. Update adds to it while the
        // boss lives, SaveHP stores it, and BossIsDead passes it on as the best time.
        bossTime_Float = PlayerPrefs.GetFloat("BossTime_Float_Key", 0);

        // A restored HP of 0 or less marks the boss dead straight away, so the scene opens in the
        // dead state and taps go to the chest.
        BossIsDead();

        bossXueTiao_Float = bossHP / bossHP_Max;

        // SetHP draws the bar and the HP text from the restored values, and overwrites
        // bossXueTiao_Float with a float ratio.
        SetHP();

        // Difficulty 1 shows the name in white with one suffix; any other difficulty shows it in
        // red with the other suffix. For level 7 the text begins with "Boss-7：", followed by the
        // name.
        if (PlayerDataModel.GetInstance().guanKaNanDu == 1)
        {
            demonsName_Text.color = Color.white;
            demonsName_Text.text = "Boss-" + PlayerDataModel.GetInstance().LoadLevel_Int + "：" + bossName + "(普通)";
        }
        else
        {
            demonsName_Text.color = Color.red;
            demonsName_Text.text = "Boss-" + PlayerDataModel.GetInstance().LoadLevel_Int + "：" + bossName + "(精英)";
        }
    }

    /// <summary>
    /// Routes a tap on the boss. While the boss lives, the tap damages it. Once the boss is dead,
    /// the tap counts only if the chest has appeared and is not yet open; otherwise it does
    /// nothing.
    /// </summary>
    public void OnClick()
    {
        if (isDead) //点击宝箱
        {
            if (!baoXiangIsOpen && baoXiangIsChuXian)
            {
                BaoXiangTap();
            }
        }
        else  //点击杀怪
        {
            DemonsTap();
        }
    }

    //报箱出現
    public void BaoXiangChuXian()
    {
        // Called from outside once the chest should appear. It enables chest taps in OnClick and
        // starts the 5-second auto-open countdown in Update.
        baoXiangIsChuXian = true;
    }

    /// <summary>
    /// Looks up every component the fight uses and resets the chest state. Start calls it once,
    /// before any other setup.
    /// </summary>
    private void Init()
    {
        // One tap opens the chest: BaoXiangTap lowers this value to 0, and BaoXiangIsKai opens the
        // chest at 0 or below.
        baoXiangHP = 1;
        baoXiangIsOpen = false;
        baoXiangIsChuXian = false;

        bossImage = bossImageGO.GetComponent<Image>();

        // Found by name in the scene. The HP bar starts full and the attack bar empty until Start
        // and Update redraw them.
        bossXueTiao_Image = GameObject.Find("BossXueTiao_Image").GetComponent<Image>();
        bossXueTiao_Image.fillAmount = 1;

        bossGongJiTiao_Image = GameObject.Find("BossGongJiTiao_Image").GetComponent<Image>();
        bossGongJiTiao_Image.fillAmount = 0;

        // FindGameObject searches by name only when the Inspector slot is empty, so an assigned
        // reference always takes precedence over the scene search.
        FindGameObject(ref TapDamageText_GO, "Damage_Text");
        FindGameObject(ref Canvas_GO, "Canvas");
        FindGameObject(ref TX_DianJi, "TX_Hit_DianJi");
        FindGameObject(ref TX_DianJi_ZiDong, "TX_Hit_DianJi_ZiDong");

        // The close-up's children are found by name, so renaming JiaoSe_Image or Text in that
        // object breaks these lookups.
        teXieImage = bossTeXieGO.transform.Find("JiaoSe_Image").GetComponent<Image>();

        teXie_Animator = bossTeXieGO.GetComponent<Animator>();

        JiNengName_Text = bossTeXieGO.transform.Find("Text").GetComponent<Text>();

        // Both components come from the scene object named GameManager, but only when the fields
        // are not already set.
        if (gameManager == null)
        {
            gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        }
        if (gameGUI == null)
        {
            gameGUI = GameObject.Find("GameManager").GetComponent<GameGUI>();
        }

        // Each hero object must carry a HeroManager; the sheep effect calls GetHeroShuXing through
        // these six references.
        heroManager01 = hero01.GetComponent<HeroManager>();
        heroManager02 = hero02.GetComponent<HeroManager>();
        heroManager03 = hero03.GetComponent<HeroManager>();
        heroManager04 = hero04.GetComponent<HeroManager>();
        heroManager05 = hero05.GetComponent<HeroManager>();
        heroManager06 = hero06.GetComponent<HeroManager>();
        myButton = this.gameObject.GetComponent<Button>();

        musicManager = this.GetComponent<MusicManager>();

        canvas = Canvas_GO.GetComponent<Canvas>();

        // The boss's own Animator drives the tap, attack, hit, death and chest animations through
        // named triggers.
        demonsAnimator = this.gameObject.GetComponent<Animator>();
        dianJiAnimator = TX_DianJi.GetComponent<Animator>();
        lianJiDongHua = lianJiGo.GetComponent<Animator>();
        ziDongDianJiAnimator = TX_DianJi_ZiDong.GetComponent<Animator>();
        zhiLiaoAnimator = TX_ZhiLiao.GetComponent<Animator>();
        shengDunAnimator = TX_ShengDun.GetComponent<Animator>();

        TX_Buff_Animator = TX_BuffGO.GetComponent<Animator>();
        // The buff popup has two texts: the red one announces a debuff that landed, and the green
        // one announces a miss.
        TX_Buff_RedText = TX_BuffGO.transform.Find("Text_Red").GetComponent<Text>();
        TX_Buff_GreenText = TX_BuffGO.transform.Find("Text_Green").GetComponent<Text>();

        TX_ZhiLiao_Text = TX_ZhiLiao.transform.Find("Text").GetComponent<Text>();

        //BUFF管理
        buffLiuXueDongHua = buffLiuXueTeXiao.GetComponent<Animator>();
        buffLiuXueText = buffLiuXueTeXiao.transform.Find("Text").GetComponent<Text>();
        buffDunFanDongHua = buffDunFanTeXiao.GetComponent<Animator>();
        buffDunFanText = buffDunFanTeXiao.transform.Find("Text").GetComponent<Text>();

        // This is the canvas's own RectTransform. The tap handlers write the tap point into its
        // anchoredPosition.
        rectTransform = Canvas_GO.transform as RectTransform;

        // Both hit effects are switched on once here. After that they are replayed through
        // animator triggers instead of being shown and hidden.
        TX_DianJi.SetActive(true);
        TX_DianJi_ZiDong.SetActive(true);

        if (gameCenter == null)
        {
            gameCenter = GameObject.Find("GameCenterExample").GetComponent<GameCenterExample>();
        }

        // Each buff icon has a ZheZhao_Image child whose fillAmount BossIsBuff lowers from 1 to 0
        // over the length of the effect.
        buffLiuXueTimeImage = buffLiuXueIcon.transform.Find("ZheZhao_Image").GetComponent<Image>();
        buffXianJingTimeImage = buffXianJingIcon.transform.Find("ZheZhao_Image").GetComponent<Image>();
        buffChenMoTimeImage = buffChenMoIcon.transform.Find("ZheZhao_Image").GetComponent<Image>();
        buffYunXuanTimeImage = buffYunXuanIcon.transform.Find("ZheZhao_Image").GetComponent<Image>();
        buffBianYangTimeImage = buffBianYangIcon.transform.Find("ZheZhao_Image").GetComponent<Image>();

    }

    /// <summary>
    /// Takes the field by ref so it can fill an Inspector slot in place, and searches only when the
    /// slot is null.
    /// </summary>
    private void FindGameObject(ref GameObject gameObject, string name)
    {
        if (gameObject == null)
        {
            gameObject = GameObject.Find(name);
        }
    }

    /// <summary>
    /// Duplicates are not checked. A hero added twice is twice as likely to be chosen by the random
    /// target picks, and the all-hero skills hit it twice.
    /// </summary>
    public void AddList(GameObject g)
    {
        herosList.Add(g);
    }

    /// <summary>
    /// List.Remove drops the first matching entry only, and does nothing if the hero is not in the
    /// list.
    /// </summary>
    public void RemoveList(GameObject r)
    {
        herosList.Remove(r);
    }

    /// <summary>
    /// Stores HP as text, since PlayerPrefs has no long setter, along with the elapsed fight time.
    /// Start reads both back, and JiangLiJieMian deletes them after the chest opens.
    /// </summary>
    private void SaveHP()
    {
        bossHP_String = bossHP.ToString();

        PlayerPrefs.SetString("BossHP_Key", bossHP_String);
        PlayerPrefs.SetFloat("BossTime_Float_Key", bossTime_Float);
    }

    /// <summary>
    /// Read-only views of the debuff flags, for other scripts.
    /// </summary>
    public bool BossIsLiuXue
    {
        get { return bossIsLiuXue; }
    }

    public bool BossIsChenMo
    {
        get { return bossIsChenMo; }
    }

    public bool BossIsYunXuan
    {
        get { return bossIsYunXuan; }
    }

    public bool BossIsXianJing
    {
        get { return bossIsXianJing; }
    }

    public bool BossIsBianYang
    {
        get { return bossIsBianYang; }
    }
    //BUFF技能！！！

    /// <summary>
    /// 流血
    /// </summary>
    public void BossLiuXue()
    {
        // The debuff lands unless the dodge roll wins. With bossJiNengDuoBi at 0.25 the threshold
        // is 250, so rolls from 250 to 999 hit, which is a 75% chance. A trapped boss is hit
        // whatever the roll.
        if (Random.Range(0,1000) >= bossJiNengDuoBi * 1000 || bossIsXianJing)
        {
            TX_Buff_RedText.text = "流血";
            TX_Buff_Animator.SetTrigger("Buff_Zhong");
            // Setting the flag again during a bleed does not reset b_LiuXueTime, so the bleed
            // still ends 10 seconds after it first started.
            bossIsLiuXue = true;
            buffLiuXueIcon.SetActive(true);
        }
        else
        {
            TX_Buff_GreenText.text = "未命中";
            TX_Buff_Animator.SetTrigger("Buff_Miss");
        }
    }

    //isDead==ture 中断流血伤害
    public void BossLiuXueIsOver()
    {
        // BossIsBuff calls this when 10 seconds have passed or the boss dies, and resets the bleed
        // counters itself afterwards.
        bossIsLiuXue = false;
        buffLiuXueIcon.SetActive(false);
    }

    /// <summary>
    /// 沉默
    /// </summary>
    public void BossChenMo()
    {
        // Same dodge roll as the bleed. Silence lasts 20 seconds, and Update holds the skill bar
        // at 0 for that whole time.
        if (Random.Range(0, 1000) >= bossJiNengDuoBi * 1000 || bossIsXianJing)
        {
            TX_Buff_RedText.text = "沉默";
            TX_Buff_Animator.SetTrigger("Buff_Zhong");
            bossIsChenMo = true;
            buffChenMoIcon.SetActive(true);
        }
        else
        {
            TX_Buff_GreenText.text = "未命中";
            TX_Buff_Animator.SetTrigger("Buff_Miss");
        }
    }

    public void BossChenMoIsOver()
    {
        bossIsChenMo = false;
        buffChenMoIcon.SetActive(false);
    }

    /// <summary>
    /// 陷阱
    /// </summary>
    public void BossXianJing()
    {
        // Same dodge roll as the other debuffs. An active trap makes a repeated trap land whatever
        // the roll, but its timer keeps running from the first trap.
        if (Random.Range(0, 1000) >= bossJiNengDuoBi * 1000 || bossIsXianJing)
        {
            TX_Buff_RedText.text = "踩中陷阱";
            TX_Buff_Animator.SetTrigger("Buff_Zhong");
            bossIsXianJing = true;
            buffXianJingIcon.SetActive(true);
            // While the trap holds, PlayerDataModel's trap bonus is 2, attack-bar growth is
            // divided by 5 and skill-bar growth by 4. BossXianJingIsOver sets all three back to 1.
            PlayerDataModel.GetInstance().SetXianJingJiaCheng(2);
            bossHit_Time_BeiShu = 5;
            bossJN_Time_BeiShu = 4;
        }
        else
        {
            TX_Buff_GreenText.text = "未命中";
            TX_Buff_Animator.SetTrigger("Buff_Miss");
        }
    }

    public void BossXianJingIsOver()
    {
        bossIsXianJing = false;
        buffXianJingIcon.SetActive(false);
        PlayerDataModel.GetInstance().SetXianJingJiaCheng(1);
        bossHit_Time_BeiShu = 1;
        bossJN_Time_BeiShu = 1;
    }

    public void BossYunXuan()
    {
        // Stun lasts 10 seconds. While it is on, Update skips both bars, keeping their progress so
        // they continue from the same point when the stun ends.
        if (Random.Range(0, 1000) >= bossJiNengDuoBi * 1000 || bossIsXianJing)
        {
            TX_Buff_RedText.text = "晕眩";
            TX_Buff_Animator.SetTrigger("Buff_Zhong");
            bossIsYunXuan = true;
            buffYunXuanIcon.SetActive(true);
        }
        else
        {
            TX_Buff_GreenText.text = "未命中";
            TX_Buff_Animator.SetTrigger("Buff_Miss");
        }
    }

    public void BossYunXuanIsOver()
    {
        bossIsYunXuan = false;
        buffYunXuanIcon.SetActive(false);
    }
    /// <summary>
    /// 诅咒变羊
    /// </summary>
    public void BossBianYang()
    {
            // There is no dodge roll here: the sheep effect lands every time this is called. It
            // lasts 20 seconds, and meanwhile the skill bar stays empty and attacks deal 1 damage.
            TX_Buff_RedText.text = "变羊";
            TX_Buff_Animator.SetTrigger("Buff_Zhong");
            bossIsBianYang = true;
            MusicManager.instance.PlaySingle_Boss_01(bossBianYang);
            buffBianYangIcon.SetActive(true);
            // The sheep sprite replaces the boss image until BossBianYangIsOver restores
            // bossSprite[level - 1].
            bossImage.sprite = bossBianYangSprite;

            // The sheep bonus is set to 3 before the hero managers are refreshed, so
            // GetHeroShuXing runs with the new value. Ending the effect sets it back to 1 and
            // refreshes all six again.
            PlayerDataModel.GetInstance().SetBianYangJiaCheng(3);
            heroManager01.GetHeroShuXing();
            heroManager02.GetHeroShuXing();
            heroManager03.GetHeroShuXing();
            heroManager04.GetHeroShuXing();
            heroManager05.GetHeroShuXing();
            heroManager06.GetHeroShuXing();
    }

    /// <summary>
    /// Undoes BossBianYang in the same order: clear the flag, play the normal attack sound, hide
    /// the icon, restore the sprite, reset the bonus, then refresh the heroes.
    /// </summary>
    public void BossBianYangIsOver()
    {
        bossIsBianYang = false;
        MusicManager.instance.PlaySingle_Boss_01(bossAttackSound01);
        buffBianYangIcon.SetActive(false);
        bossImage.sprite = bossSprite[PlayerDataModel.GetInstance().LoadLevel_Int - 1];
        PlayerDataModel.GetInstance().SetBianYangJiaCheng(1);
        heroManager01.GetHeroShuXing();
        heroManager02.GetHeroShuXing();
        heroManager03.GetHeroShuXing();
        heroManager04.GetHeroShuXing();
        heroManager05.GetHeroShuXing();
        heroManager06.GetHeroShuXing();
    }

    //流血盾反和沉沙

    private void BossIsBuff()
    {
        //盾反盾反盾反盾反盾反
        if (isShengDun)
        {
            // The shield's age grows by frame time. The shield fades when that age reaches
            // shengDunTime or the boss dies.
            i_ShengDun = i_ShengDun + Time.deltaTime;
            if (i_ShengDun >= shengDunTime || isDead == true)
            {
                ShengDunXiaoShi();
            }
        }
        //流血流血流血流血流血流血
        if (bossIsLiuXue)
        {
            // The bleed deals at most one tick per frame. When the elapsed time passes the second
            // held in i_LiuXue, a tick lands and the threshold moves on by one second. A normal
            // 10-second bleed therefore ticks ten times, though a very long frame can skip one
            // tick.
            b_LiuXueTime = b_LiuXueTime + Time.deltaTime;
            if (b_LiuXueTime >= i_LiuXue)
            {
                LiuXueShangHai();
                i_LiuXue = i_LiuXue + 1;
            }

            // The icon fill counts down over 10 seconds; after 2.5 seconds it is 1 - 0.25 = 0.75.
            buffLiuXueTimeImage.fillAmount = 1 - b_LiuXueTime / 10;

            // This runs after the tick check, so the tick at second 10 lands before the bleed
            // ends. Both counters then return to their start values, ready for the next bleed.
            if (b_LiuXueTime >= 10 || isDead == true)
            {
                BossLiuXueIsOver();
                b_LiuXueTime = 0;
                i_LiuXue = 1;
            }
        }
        //沉默沉默沉默沉默沉默沉默沉默
        if (bossIsChenMo)
        {
            // Silence lasts 20 seconds; after 5 seconds the icon fill is 1 - 5/20 = 0.75.
            b_ChenMoTime = b_ChenMoTime + Time.deltaTime;
            buffChenMoTimeImage.fillAmount = 1 - b_ChenMoTime / 20;
            
            if (b_ChenMoTime >= 20 || isDead == true)
            {
                BossChenMoIsOver();
                b_ChenMoTime = 0;
            }
        }
        //陷阱陷阱陷阱陷阱陷阱陷阱陷阱
        if (bossIsXianJing)
        {
            // The trap also lasts 20 seconds. Ending it through BossXianJingIsOver restores the
            // bar speeds.
            b_XianJingTime = b_XianJingTime + Time.deltaTime;
            buffXianJingTimeImage.fillAmount = 1 - b_XianJingTime / 20;
            
            if (b_XianJingTime >= 20 || isDead == true)
            {
                BossXianJingIsOver();
                b_XianJingTime = 0;
            }
        }
        //晕眩晕眩晕眩晕眩晕眩晕眩晕眩
        if (bossIsYunXuan)
        {
            // Stun lasts 10 seconds, the same length as the bleed.
            b_YunXuanTime = b_YunXuanTime + Time.deltaTime;
            buffYunXuanTimeImage.fillAmount = 1 - b_YunXuanTime / 10;
            
            if (b_YunXuanTime >= 10 || isDead == true)
            {
                BossYunXuanIsOver();
                b_YunXuanTime = 0;
            }
        }
        //变羊变羊变羊变羊变羊变羊变羊
        if (bossIsBianYang)
        {
            // The sheep effect lasts 20 seconds, or ends at once if the boss dies.
            b_BianYangTime = b_BianYangTime + Time.deltaTime;
            buffBianYangTimeImage.fillAmount = 1 - b_BianYangTime / 20;

            if (b_BianYangTime >= 20 || isDead == true)
            {
                BossBianYangIsOver();
                b_BianYangTime = 0;
            }
        }
    }

    //流血伤害
    private void LiuXueShangHai()
    {
        // A shield swallows the whole tick and fades through ShengDunXiaoShi, not the PoSun break
        // that taps and hero hits use.
        if (isShengDun)
        {
            ShengDunXiaoShi();
        }
        else
        {
            // Each tick removes three times Hero01Damage. With Hero01Damage at 50, that is 150 HP,
            // 150 EXP and 150 added to hero 1's output, and the popup shows the same 150.
            bossHP = bossHP - PlayerDataModel.GetInstance().Hero01Damage * 3;
            PlayerDataModel.GetInstance().AddEXP(PlayerDataModel.GetInstance().Hero01Damage * 3);
            PlayerDataModel.GetInstance().AddHero01ShuChu(PlayerDataModel.GetInstance().Hero01Damage * 3);
            buffLiuXueText.text = "流血：" + PlayerDataModel.humanReadableByteCount(PlayerDataModel.GetInstance().Hero01Damage * 3);
            buffLiuXueDongHua.SetTrigger("TX_ZhiLiao");
            Debug.Log("流血伤害！！！");
        }
    }
    //盾反伤害
    public void BossDunFan(long demage)
    {
        // A shield absorbs the whole reflected hit and fades, the same way it does for a bleed
        // tick.
        if (isShengDun)
        {
            ShengDunXiaoShi();
        }
        else
        {
            // The boss loses (demage + Hero05BaoWus_Damage) × ShenQi05Level, as the EXP, output
            // and popup text show. For example, demage 100, BaoWus 20 and level 3 remove 360 HP.
            bossHP = bossHP - (demage + PlayerDataModel.GetInstance().Hero05BaoWus_Damage) * PlayerDataModel.GetInstance().ShenQi05Level;
            PlayerDataModel.GetInstance().AddEXP((demage + PlayerDataModel.GetInstance().Hero05BaoWus_Damage) * PlayerDataModel.GetInstance().ShenQi05Level);
            PlayerDataModel.GetInstance().AddHero05ShuChu((demage + PlayerDataModel.GetInstance().Hero05BaoWus_Damage) * PlayerDataModel.GetInstance().ShenQi05Level);
            buffDunFanText.text = "盾反：" + PlayerDataModel.humanReadableByteCount((demage + PlayerDataModel.GetInstance().Hero05BaoWus_Damage) * PlayerDataModel.GetInstance().ShenQi05Level);
            buffDunFanDongHua.SetTrigger("TX_DunFan");
            Debug.Log("盾反伤害！！！");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Fight time counts only while the boss is alive. SaveHP stores it, and BossIsDead records
        // it as a best time.
        if (!isDead)
        {
            bossTime_Float = bossTime_Float + Time.deltaTime;
        }

        // Debuff and shield timers run every frame, dead or alive. Once the boss dies, their
        // isDead checks end every active effect on the next frame.
        BossIsBuff();

        //消失后不做攻擊處理
        if (isDead)
        {
            // While the boss is dead, both bars stay empty, HP is pinned to 0 and redrawn every
            // frame, and any shield is removed.
            bossGongJiTiao_Image.fillAmount = 0;
            bossJiNengTiao_Image.fillAmount = 0;

            bossHP = 0;
            SetHP();
            if (isShengDun)
            {
                ShengDunXiaoShi();
            }
        }
        else
        {
            // With no heroes, both bars and their progress reset, so the boss neither attacks nor
            // casts until a hero is added.
            if (herosList.Count == 0)
            {
                bossGongJiTiao_Image.fillAmount = 0;
                bossJiNengTiao_Image.fillAmount = 0;
                i_GJ = 0;
                i_JN = 0;
            }
            //沒被眩暈的時候
            else if (bossIsYunXuan==false)
            {
                // Progress grows by frame time divided by the trap multiplier, and the fill is
                // progress over the interval. With bossHit_Time at 3 and no trap, the bar is half
                // full after 1.5 seconds and the boss attacks at 3 seconds.
                i_GJ = i_GJ + Time.deltaTime/bossHit_Time_BeiShu;
                bossGongJiTiao_Image.fillAmount = i_GJ / bossHit_Time;
                if (i_GJ >= bossHit_Time)
                {
                    i_GJ = 0;
                    BossHitHero();
                }
                //沒有技能或者中毒沉默？
                if (JN_List[0] == JiNeng.JiNeng_Null||bossIsChenMo||bossIsBianYang)
                {
                    // The skill bar stays empty and its progress is dropped when the boss has no
                    // skills, is silenced or is a sheep. On recovery it fills again from 0.
                    bossJiNengTiao_Image.fillAmount = 0;
                    i_JN = 0;
                }
                else
                {
                    // Same fill rule as the attack bar, using bossJN_Time. When the bar is full,
                    // BossJiNeng casts one skill and the bar restarts from 0.
                    i_JN = i_JN + Time.deltaTime/ bossJN_Time_BeiShu;
                    bossJiNengTiao_Image.fillAmount = i_JN / bossJN_Time;
                    if (i_JN >= bossJN_Time)
                    {
                        i_JN = 0;
                        BossJiNeng();
                    }
                }
            }
        }

        // Chest countdown: 5 seconds after BaoXiangChuXian the chest opens without a tap. Update
        // zeroes baoXiangHP before running the same open check that taps use.
        if (baoXiangIsChuXian)
        {
            i_BaoXiang = i_BaoXiang + Time.deltaTime;
            if (i_BaoXiang >= 5)
            {
                i_BaoXiang = 0;
                baoXiangHP = 0;
                BaoXiangIsKai();
            }
        }
        
    }

    //盾反
    public void AddShengDun()
    {
        // A shield absorbs the next tap, auto tap, hero hit, bleed tick or reflect, or fades after
        // shengDunTime. Calling this while a shield is already up does not reset i_ShengDun.
        shengDunAnimator.SetTrigger("ChuXian");
        isShengDun = true;
    }

    /// <summary>
    /// Fade-out path, used for timeouts, death, and bleed ticks or reflects that meet the shield.
    /// Resetting the age gives the next shield a full shengDunTime.
    /// </summary>
    private void ShengDunXiaoShi()
    {
        i_ShengDun = 0;
        shengDunAnimator.SetTrigger("XiaoShi");
        isShengDun = false;
    }

    /// <summary>
    /// Break path, with its own PoSun animation. Like the fade-out path, it clears the flag and
    /// resets the age.
    /// </summary>
    private void ShengDunPoSun()
    {
        // Only a tap or a hero hit breaks the shield this way.
        i_ShengDun = 0;
        shengDunAnimator.SetTrigger("PoSun");
        isShengDun = false;
    }

    /// <summary>
    /// Heals the boss by a and shows the amount with the heal effect. The HP bar and text change
    /// only when SetHP next runs.
    /// </summary>
    public void AddHP(long a)
    {
        bossHP = bossHP + a;
        TX_ZhiLiao_Text.text = a.ToString();
        zhiLiaoAnimator.SetTrigger("TX_ZhiLiao");
    }
    //BOSS技能
    private void BossJiNeng()
    {
        JiNeng ji = JiNeng.JiNeng_Null;

        //随机选取技能
        ji = JN_List[Random.Range(0, JN_List.Count)];

        // The integer Random.Range excludes its upper bound, so every list index is equally
        // likely: with eight skills, each has a one-in-eight chance. A value listed twice would be
        // drawn twice as often.
        switch (ji)
        {
            // For a list that starts with Null, Update never lets the skill bar fill, so this case
            // is only reached if Null appears elsewhere in the list.
            case JiNeng.JiNeng_Null:
                break;
            case JiNeng.JiNeng_PiKan://全屏劈砍瞬閃/核心.
                JiNengName_Text.text = "横扫";
                teXie_Animator.SetTrigger("TeXie_Boss");
                // Each skill sets the close-up's name text, triggers the close-up, and runs its
                // method 0.1 seconds later by name. Invoke finds methods by string, so renaming a
                // JN_ method breaks the skill without any compile error.
                Invoke("JN_PiKan",0.1f);
                break;
            //睡眠單體/核心.
            case JiNeng.JiNeng_Sleep_DanTi:
                JiNengName_Text.text = "睡眠";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_Sleep_DanTi", 0.1f);
                break;
            case JiNeng.JiNeng_Sleep://全體睡眠炫耀/輔助.
                JiNengName_Text.text = "催眠曲";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_Sleep", 0.1f);
                break;
            case JiNeng.JiNeng_HuoYan://燃燒/輔助
                JiNengName_Text.text = "燃烧火焰";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_HuoYan", 0.1f);
                break;
            case JiNeng.JiNeng_DuWu_DanTi://毒霧
                JiNengName_Text.text = "释毒";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_Du_DanTi", 0.1f);
                break;
            case JiNeng.JiNeng_DuWu://毒霧
                JiNengName_Text.text = "毒雾弥漫";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_Du", 0.1f);
                break;
            //單體混亂.
            case JiNeng.JiNeng_HunLuan_DanTi:
                JiNengName_Text.text = "混乱";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_HunLuan_DanTi", 0.1f);
                break;
            //全体混亂.
            case JiNeng.JiNeng_HunLuan:
                JiNengName_Text.text = "混乱迷雾";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_HunLuan", 0.1f);
                break;
            //三段攻击.
            case JiNeng.JiNeng_LianJi:
                JiNengName_Text.text = "三连击";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_SanLianJi", 0.1f);
                // Three delayed calls make three separate hits. Each hit draws its own random hero
                // when it runs.
                Invoke("JN_SanLianJi",0.3f);
                Invoke("JN_SanLianJi", 0.5f);
                break;
            case JiNeng.JiNeng_BingDong_DanTi://冰凍單體.
                JiNengName_Text.text = "冰冻一击";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_BingDong_DanTi", 0.1f);
                break;
            case JiNeng.JiNeng_BingDong://冰凍全體.
                JiNengName_Text.text = "冰天雪地";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_BingDong", 0.1f);
                break;
            case JiNeng.JiNeng_TunShi_DanTi://單體吞噬
                JiNengName_Text.text = "吞噬";
                teXie_Animator.SetTrigger("TeXie_Boss");
                Invoke("JN_TunShi_DanTi", 0.1f);
                break;
        }
    }

    //boss点击；
    public void DemonsTap()
    {
        // The tap is counted even when a shield absorbs it.
        PlayerDataModel.GetInstance().AddTapCiShu();
        MusicManager.instance.RandomizeSfx_01(clickSound1, clickSound2, clickSound3);
        demonsAnimator.SetTrigger("DianJiDongHua");
        Vector2 localPos;

        // Converts the mouse position into canvas-local coordinates through the canvas's camera.
        // When that succeeds, the canvas RectTransform's anchoredPosition is moved to the point.
        // The out value is assigned either way, and the jitter below starts from it.
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Canvas_GO.transform as RectTransform, Input.mousePosition, canvas.worldCamera, out localPos))
        {
            rectTransform.anchoredPosition = localPos;
        }

        // The hit effect lands up to 100 units away from the tap on both x and y, and is placed at
        // z -700.
        localPos.x = localPos.x + Random.Range(-100f, 100f);
        localPos.y = localPos.y + Random.Range(-100f, 100f);
        TX_DianJi.GetComponent<RectTransform>().localPosition = (Vector3)localPos + new Vector3(0, 0f, -700f);

        // The damage text sits 100 units above the jittered hit point.
        Vector2 localPos2;
        localPos2 = localPos;
        localPos2.y = localPos.y + 100;
        dianJiAnimator.SetTrigger("TX_DianJi");

        // A shield breaks on the tap and the boss takes no damage. This path skips the death
        // check, the HP redraw and the save.
        if (isShengDun)
        {
            ShengDunPoSun();
        }
        else
        {
            // A new damage-text object is instantiated for each tap and parented under TX_Text
            // with worldPositionStays false, so the local position set next is relative to
            // TX_Text.
            FuJi = Instantiate(TapDamageText_GO) as GameObject;
            Damage_Text damage_Text = FuJi.GetComponent<Damage_Text>();
            damage_Text.demage = PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu;
            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
            FuJi.GetComponent<RectTransform>().localPosition = (Vector3)localPos2;
            dianJiAnimator.SetTrigger("TX_DianJi");

            // Tap damage is TapDamage × TapDamageBeiShu. For example, 40 and 2 remove 80 HP and
            // add 80 EXP and 80 tap output, matching the popup number.
            bossHP = bossHP - PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu;

            lianJiDongHua.SetTrigger("LianJi");

            // Death is checked before the HP is drawn and saved, so a killing tap saves 0 and the
            // dead state shows at once.
            BossIsDead();
            PlayerDataModel.GetInstance().AddEXP(PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu);
            PlayerDataModel.GetInstance().AddTapShuChu(PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu);
            SetHP();
            SaveHP();
        }
    }

    //boss自动点击；
    public void AIDemonsTap()
    {
        
        // Same damage path as DemonsTap, but with no tap count and no pointer. The effect goes to
        // a random point around (0, 100), with x from -200 to 200 and y from -100 to 300.
        MusicManager.instance.RandomizeSfx_01(clickSound1, clickSound2, clickSound3);
        demonsAnimator.SetTrigger("DianJiDongHua");
        Vector2 pos;
        pos.x = 0;
        pos.y = 100;
        pos.x = pos.x + Random.Range(-200f, 200f);
        pos.y = pos.y + Random.Range(-200f, 200f);
        
        TX_DianJi_ZiDong.GetComponent<RectTransform>().localPosition = (Vector3)pos + new Vector3(0, 0f, -700f);

        // A shield breaks on the auto tap, just as on a manual one, and the boss takes no damage.
        if (isShengDun)
        {
            ShengDunPoSun();
        }
        else
        {
            Vector2 pos2;
            pos2 = pos;
            pos2.y = pos.y + 100;
            FuJi = Instantiate(TapDamageText_GO) as GameObject;
            Damage_Text damage_Text = FuJi.GetComponent<Damage_Text>();
            damage_Text.demage = PlayerDataModel.GetInstance().TapDamage* PlayerDataModel.GetInstance().TapDamageBeiShu;
            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
            FuJi.GetComponent<RectTransform>().localPosition = (Vector3)pos2;

            // The auto tap uses its own hit effect and animator, so it can play alongside a manual
            // tap's effect.
            ziDongDianJiAnimator.SetTrigger("TX_DianJi");

            bossHP = bossHP - PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu;

            lianJiDongHua.SetTrigger("LianJi");

            BossIsDead();
            PlayerDataModel.GetInstance().AddEXP(PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu);
            PlayerDataModel.GetInstance().AddTapShuChu(PlayerDataModel.GetInstance().TapDamage * PlayerDataModel.GetInstance().TapDamageBeiShu);
            SetHP();
            SaveHP();
        }
    }

    //宝箱点击；
    public void BaoXiangTap()
    {
        // A chest tap plays the shake animation and the hit effect at the jittered pointer
        // position, then removes one point from baoXiangHP. Starting from Init's value of 1, the
        // first tap opens the chest.
        MusicManager.instance.RandomizeSfx_01(clickSound1, clickSound2, clickSound3);
        demonsAnimator.SetTrigger("BaoXiangZhenDong");

        Vector2 localPos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(Canvas_GO.transform as RectTransform, Input.mousePosition, canvas.worldCamera, out localPos))
        {
            rectTransform.anchoredPosition = localPos;            
        }
        Vector3 pos = localPos;
        pos.x = pos.x + Random.Range(-100f, 100f);
        pos.y = pos.y + Random.Range(-100f, 100f);
        pos.z = pos.z - 700;

        TX_DianJi.GetComponent<RectTransform>().localPosition = pos;
        dianJiAnimator.SetTrigger("TX_DianJi");

        baoXiangHP--;

        BaoXiangIsKai();
    }

    private void BaoXiangIsKai()
    {
        // The chest opens at 0 or below. Clearing baoXiangIsChuXian stops both the countdown and
        // chest taps, then the victory music plays and JiangLiJieMian runs by name one second
        // later.
        if (baoXiangHP <= 0)
        {
            demonsAnimator.SetTrigger("BaoXiangDaKai");
            baoXiangIsOpen = true;
            baoXiangIsChuXian = false;
            MusicManager.instance.ShengLiBGM();
            Invoke("JiangLiJieMian", 1f);
        }
    }

    private void JiangLiJieMian()
    {
        // Clearing the saved HP and fight time makes the next Start load the next boss at full max HP
        // with its timer at 0.
        PlayerPrefs.DeleteKey("BossHP_Key");
        PlayerPrefs.DeleteKey("BossTime_Float_Key");

        // Shows the reward screen through GameGUI's static instance, not through the gameGUI
        // field.
        GameGUI.instance.OpenJiangLiJieMian();

        // Progress advances only when the cleared level equals GuanKaLevel. Clearing any other
        // level number leaves it unchanged.
        if (PlayerDataModel.GetInstance().LoadLevel_Int == PlayerDataModel.GetInstance().GuanKaLevel)
        {
            PlayerDataModel.GetInstance().AddLevel();
        }
    }

    //BOSS攻擊英雄
    public void BossHitHero()
    {
        //攻击动画
        demonsAnimator.SetTrigger("GongJiDongHua");
        // As a sheep, the boss deals 1 damage with the sheep sound; otherwise it deals bossDamage
        // with the normal sound. The target is a random hero. Update calls this only while
        // herosList is not empty.
        if (bossIsBianYang)
        {
            MusicManager.instance.PlaySingle_Boss_01(yangAttackSound);
            //BOSS变羊的时候，英雄受到1点伤害。
            herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().BossHitHero(1);
        }
        else
        {
            MusicManager.instance.PlaySingle_Boss_01(bossAttackSound01);
            herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().BossHitHero(bossDamage);
        }
    }

    //英雄攻击——BOSS受伤回调——是否判断死亡
    public void HeroHitBoss()
    {
        // Does not change bossHP itself; it checks death, redraws and saves whatever bossHP
        // currently holds. A shield breaks and nothing else happens. Otherwise the hit and combo
        // animations play before the usual death check, redraw and save.
        if (isShengDun)
        {
            ShengDunPoSun();
        }
        else
        {
            //受伤害动画
            demonsAnimator.SetTrigger("ShouShangDongHua");
            lianJiDongHua.SetTrigger("LianJi");
            BossIsDead();
            SetHP();
            SaveHP();
        }
    }

    //设置HP
    private void SetHP()
    {
        // Both values are cast to float before dividing, so the fill is a fraction: 2,500 HP out
        // of 10,000 gives 0.25.
        float b_BossHP_Max = bossHP_Max;
        float b_BossHP = bossHP;
        bossXueTiao_Float = b_BossHP / b_BossHP_Max;

        bossXueTiao_Image.fillAmount = bossXueTiao_Float;

        // Current and max HP are both formatted through humanReadableByteCount, separated by a
        // slash.
        Demons_HP_Text.text = PlayerDataModel.humanReadableByteCount(bossHP) + "/" + PlayerDataModel.humanReadableByteCount(bossHP_Max);
    }

    //是否死亡
    public void BossIsDead()
    {
        // Clamps HP at 0 and marks the boss dead; any positive HP sets isDead back to false.
        if (bossHP <= 0)
        {
            bossHP = 0;
            isDead = true;

            // Difficulty 1 records the fight time through the _01 setters, and any other
            // difficulty through the _02 setters.
            if (PlayerDataModel.GetInstance().guanKaNanDu == 1)
            {
                // Levels 1 to 49 each have their own setter; any other level number records no
                // time.
                switch (PlayerDataModel.GetInstance().LoadLevel_Int)
                {
                    case 1:
                        PlayerDataModel.GetInstance().SetBoss01BestTime_01(bossTime_Float);
                        break;
                    case 2:
                        PlayerDataModel.GetInstance().SetBoss02BestTime_01(bossTime_Float);
                        break;
                    case 3:
                        PlayerDataModel.GetInstance().SetBoss03BestTime_01(bossTime_Float);
                        break;
                    case 4:
                        PlayerDataModel.GetInstance().SetBoss04BestTime_01(bossTime_Float);
                        break;
                    case 5:
                        PlayerDataModel.GetInstance().SetBoss05BestTime_01(bossTime_Float);
                        break;
                    case 6:
                        PlayerDataModel.GetInstance().SetBoss06BestTime_01(bossTime_Float);
                        break;
                    case 7:
                        PlayerDataModel.GetInstance().SetBoss07BestTime_01(bossTime_Float);
                        break;
                    case 8:
                        PlayerDataModel.GetInstance().SetBoss08BestTime_01(bossTime_Float);
                        break;
                    case 9:
                        PlayerDataModel.GetInstance().SetBoss09BestTime_01(bossTime_Float);
                        break;
                    case 10:
                        PlayerDataModel.GetInstance().SetBoss10BestTime_01(bossTime_Float);
                        break;
                    case 11:
                        PlayerDataModel.GetInstance().SetBoss11BestTime_01(bossTime_Float);
                        break;
                    case 12:
                        PlayerDataModel.GetInstance().SetBoss12BestTime_01(bossTime_Float);
                        break;
                    case 13:
                        PlayerDataModel.GetInstance().SetBoss13BestTime_01(bossTime_Float);
                        break;
                    case 14:
                        PlayerDataModel.GetInstance().SetBoss14BestTime_01(bossTime_Float);
                        break;
                    case 15:
                        PlayerDataModel.GetInstance().SetBoss15BestTime_01(bossTime_Float);
                        break;
                    case 16:
                        PlayerDataModel.GetInstance().SetBoss16BestTime_01(bossTime_Float);
                        break;
                    case 17:
                        PlayerDataModel.GetInstance().SetBoss17BestTime_01(bossTime_Float);
                        break;
                    case 18:
                        PlayerDataModel.GetInstance().SetBoss18BestTime_01(bossTime_Float);
                        break;
                    case 19:
                        PlayerDataModel.GetInstance().SetBoss19BestTime_01(bossTime_Float);
                        break;
                    case 20:
                        PlayerDataModel.GetInstance().SetBoss20BestTime_01(bossTime_Float);
                        break;
                    case 21:
                        PlayerDataModel.GetInstance().SetBoss21BestTime_01(bossTime_Float);
                        break;
                    case 22:
                        PlayerDataModel.GetInstance().SetBoss22BestTime_01(bossTime_Float);
                        break;
                    case 23:
                        PlayerDataModel.GetInstance().SetBoss23BestTime_01(bossTime_Float);
                        break;
                    case 24:
                        PlayerDataModel.GetInstance().SetBoss24BestTime_01(bossTime_Float);
                        break;
                    case 25:
                        PlayerDataModel.GetInstance().SetBoss25BestTime_01(bossTime_Float);
                        break;
                    case 26:
                        PlayerDataModel.GetInstance().SetBoss26BestTime_01(bossTime_Float);
                        break;
                    case 27:
                        PlayerDataModel.GetInstance().SetBoss27BestTime_01(bossTime_Float);
                        break;
                    case 28:
                        PlayerDataModel.GetInstance().SetBoss28BestTime_01(bossTime_Float);
                        break;
                    case 29:
                        PlayerDataModel.GetInstance().SetBoss29BestTime_01(bossTime_Float);
                        break;
                    case 30:
                        PlayerDataModel.GetInstance().SetBoss30BestTime_01(bossTime_Float);
                        break;
                    case 31:
                        PlayerDataModel.GetInstance().SetBoss31BestTime_01(bossTime_Float);
                        break;
                    case 32:
                        PlayerDataModel.GetInstance().SetBoss32BestTime_01(bossTime_Float);
                        break;
                    case 33:
                        PlayerDataModel.GetInstance().SetBoss33BestTime_01(bossTime_Float);
                        break;
                    case 34:
                        PlayerDataModel.GetInstance().SetBoss34BestTime_01(bossTime_Float);
                        break;
                    case 35:
                        PlayerDataModel.GetInstance().SetBoss35BestTime_01(bossTime_Float);
                        break;
                    case 36:
                        PlayerDataModel.GetInstance().SetBoss36BestTime_01(bossTime_Float);
                        break;
                    case 37:
                        PlayerDataModel.GetInstance().SetBoss37BestTime_01(bossTime_Float);
                        break;
                    case 38:
                        PlayerDataModel.GetInstance().SetBoss38BestTime_01(bossTime_Float);
                        break;
                    case 39:
                        PlayerDataModel.GetInstance().SetBoss39BestTime_01(bossTime_Float);
                        break;
                    case 40:
                        PlayerDataModel.GetInstance().SetBoss40BestTime_01(bossTime_Float);
                        break;
                    case 41:
                        PlayerDataModel.GetInstance().SetBoss41BestTime_01(bossTime_Float);
                        break;
                    case 42:
                        PlayerDataModel.GetInstance().SetBoss42BestTime_01(bossTime_Float);
                        break;
                    case 43:
                        PlayerDataModel.GetInstance().SetBoss43BestTime_01(bossTime_Float);
                        break;
                    case 44:
                        PlayerDataModel.GetInstance().SetBoss44BestTime_01(bossTime_Float);
                        break;
                    case 45:
                        PlayerDataModel.GetInstance().SetBoss45BestTime_01(bossTime_Float);
                        break;
                    case 46:
                        PlayerDataModel.GetInstance().SetBoss46BestTime_01(bossTime_Float);
                        break;
                    case 47:
                        PlayerDataModel.GetInstance().SetBoss47BestTime_01(bossTime_Float);
                        break;
                    case 48:
                        PlayerDataModel.GetInstance().SetBoss48BestTime_01(bossTime_Float);
                        break;
                    case 49:
                        PlayerDataModel.GetInstance().SetBoss49BestTime_01(bossTime_Float);
                        break;
                }
            }
            else
            {
                switch (PlayerDataModel.GetInstance().LoadLevel_Int)
                {
                    case 1:
                        PlayerDataModel.GetInstance().SetBoss01BestTime_02(bossTime_Float);
                        break;
                    case 2:
                        PlayerDataModel.GetInstance().SetBoss02BestTime_02(bossTime_Float);
                        break;
                    case 3:
                        PlayerDataModel.GetInstance().SetBoss03BestTime_02(bossTime_Float);
                        break;
                    case 4:
                        PlayerDataModel.GetInstance().SetBoss04BestTime_02(bossTime_Float);
                        break;
                    case 5:
                        PlayerDataModel.GetInstance().SetBoss05BestTime_02(bossTime_Float);
                        break;
                    case 6:
                        PlayerDataModel.GetInstance().SetBoss06BestTime_02(bossTime_Float);
                        break;
                    case 7:
                        PlayerDataModel.GetInstance().SetBoss07BestTime_02(bossTime_Float);
                        break;
                    case 8:
                        PlayerDataModel.GetInstance().SetBoss08BestTime_02(bossTime_Float);
                        break;
                    case 9:
                        PlayerDataModel.GetInstance().SetBoss09BestTime_02(bossTime_Float);
                        break;
                    case 10:
                        PlayerDataModel.GetInstance().SetBoss10BestTime_02(bossTime_Float);
                        break;
                    case 11:
                        PlayerDataModel.GetInstance().SetBoss11BestTime_02(bossTime_Float);
                        break;
                    case 12:
                        PlayerDataModel.GetInstance().SetBoss12BestTime_02(bossTime_Float);
                        break;
                    case 13:
                        PlayerDataModel.GetInstance().SetBoss13BestTime_02(bossTime_Float);
                        break;
                    case 14:
                        PlayerDataModel.GetInstance().SetBoss14BestTime_02(bossTime_Float);
                        break;
                    case 15:
                        PlayerDataModel.GetInstance().SetBoss15BestTime_02(bossTime_Float);
                        break;
                    case 16:
                        PlayerDataModel.GetInstance().SetBoss16BestTime_02(bossTime_Float);
                        break;
                    case 17:
                        PlayerDataModel.GetInstance().SetBoss17BestTime_02(bossTime_Float);
                        break;
                    case 18:
                        PlayerDataModel.GetInstance().SetBoss18BestTime_02(bossTime_Float);
                        break;
                    case 19:
                        PlayerDataModel.GetInstance().SetBoss19BestTime_02(bossTime_Float);
                        break;
                    case 20:
                        PlayerDataModel.GetInstance().SetBoss20BestTime_02(bossTime_Float);
                        break;
                    case 21:
                        PlayerDataModel.GetInstance().SetBoss21BestTime_02(bossTime_Float);
                        break;
                    case 22:
                        PlayerDataModel.GetInstance().SetBoss22BestTime_02(bossTime_Float);
                        break;
                    case 23:
                        PlayerDataModel.GetInstance().SetBoss23BestTime_02(bossTime_Float);
                        break;
                    case 24:
                        PlayerDataModel.GetInstance().SetBoss24BestTime_02(bossTime_Float);
                        break;
                    case 25:
                        PlayerDataModel.GetInstance().SetBoss25BestTime_02(bossTime_Float);
                        break;
                    case 26:
                        PlayerDataModel.GetInstance().SetBoss26BestTime_02(bossTime_Float);
                        break;
                    case 27:
                        PlayerDataModel.GetInstance().SetBoss27BestTime_02(bossTime_Float);
                        break;
                    case 28:
                        PlayerDataModel.GetInstance().SetBoss28BestTime_02(bossTime_Float);
                        break;
                    case 29:
                        PlayerDataModel.GetInstance().SetBoss29BestTime_02(bossTime_Float);
                        break;
                    case 30:
                        PlayerDataModel.GetInstance().SetBoss30BestTime_02(bossTime_Float);
                        break;
                    case 31:
                        PlayerDataModel.GetInstance().SetBoss31BestTime_02(bossTime_Float);
                        break;
                    case 32:
                        PlayerDataModel.GetInstance().SetBoss32BestTime_02(bossTime_Float);
                        break;
                    case 33:
                        PlayerDataModel.GetInstance().SetBoss33BestTime_02(bossTime_Float);
                        break;
                    case 34:
                        PlayerDataModel.GetInstance().SetBoss34BestTime_02(bossTime_Float);
                        break;
                    case 35:
                        PlayerDataModel.GetInstance().SetBoss35BestTime_02(bossTime_Float);
                        break;
                    case 36:
                        PlayerDataModel.GetInstance().SetBoss36BestTime_02(bossTime_Float);
                        break;
                    case 37:
                        PlayerDataModel.GetInstance().SetBoss37BestTime_02(bossTime_Float);
                        break;
                    case 38:
                        PlayerDataModel.GetInstance().SetBoss38BestTime_02(bossTime_Float);
                        break;
                    case 39:
                        PlayerDataModel.GetInstance().SetBoss39BestTime_02(bossTime_Float);
                        break;
                    case 40:
                        PlayerDataModel.GetInstance().SetBoss40BestTime_02(bossTime_Float);
                        break;
                    case 41:
                        PlayerDataModel.GetInstance().SetBoss41BestTime_02(bossTime_Float);
                        break;
                    case 42:
                        PlayerDataModel.GetInstance().SetBoss42BestTime_02(bossTime_Float);
                        break;
                    case 43:
                        PlayerDataModel.GetInstance().SetBoss43BestTime_02(bossTime_Float);
                        break;
                    case 44:
                        PlayerDataModel.GetInstance().SetBoss44BestTime_02(bossTime_Float);
                        break;
                    case 45:
                        PlayerDataModel.GetInstance().SetBoss45BestTime_02(bossTime_Float);
                        break;
                    case 46:
                        PlayerDataModel.GetInstance().SetBoss46BestTime_02(bossTime_Float);
                        break;
                    case 47:
                        PlayerDataModel.GetInstance().SetBoss47BestTime_02(bossTime_Float);
                        break;
                    case 48:
                        PlayerDataModel.GetInstance().SetBoss48BestTime_02(bossTime_Float);
                        break;
                    case 49:
                        PlayerDataModel.GetInstance().SetBoss49BestTime_02(bossTime_Float);
                        break;
                }
            }


            // Every listed hero has its buffs cleared through AllHeroBuffJieChu, and then the
            // death animation plays.
            for (int i = 0; i < herosList.Count; i++)
            {
                herosList[i].GetComponent<HeroManager>().AllHeroBuffJieChu();
            }

            demonsAnimator.SetTrigger("DeadDongHua");                      
        }
        else
        {
            isDead = false;
        }
    }

    //随机取值
    List<int> GetRandomNumberList(int beginNum, int endNum, int getCount)
    {

        // Draws getCount distinct values from beginNum to endNum with a partial shuffle. Each
        // round picks a random index among the first randomLength entries, takes that value, swaps
        // it to the end and shrinks the range. For 0..3 and 2, picking index 1 takes 1 and leaves
        // [0,3,2,1], and the next pick sees only 0, 3 and 2. getCount must not exceed the size of
        // the range.
        List<int> randomNumList = new List<int>();

        List<int> argNumList = new List<int>();

        // 初始化列表
        for (int i = beginNum; i <= endNum; i++)
        {
            argNumList.Add(i);
        }

        int allCount = argNumList.Count;  // 数字总数

        int randomIndex = 0;

        int randomLength = allCount;

        int temp = 0;

        // 选取 getCount 个随机数, 保存到 randomNumList 列表
        for (int i = 0; i < getCount; i++)
        {

            randomIndex = UnityEngine.Random.Range(0, randomLength); // randomIndex 为数列下标

            randomNumList.Add(argNumList[randomIndex]);

            // The swap is skipped when the pick is already the last entry, since shrinking
            // randomLength removes it anyway.
            if (randomIndex != randomLength - 1)
            {
                temp = argNumList[randomIndex];

                argNumList[randomIndex] = argNumList[randomLength - 1];

                argNumList[randomLength - 1] = temp;
            }

            randomLength--;
        }

        return randomNumList;
    }

    //BOSS全屏劈砍 瞬間閃電 x2
    private void JN_PiKan()
    {
        // Hits two heroes with bossJN_Damage: the only hero when there is one, both when there are
        // two, and two distinct random heroes when there are three or more.
        switch (herosList.Count)
        {
            case 1:
                herosList[0].GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
                break;
            case 2:
                // Iterates over a copy, so a hit that changes herosList does not disturb the loop.
                foreach (GameObject hero in new List<GameObject>(herosList))
                    hero.GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
                break;
            default:
                List<int> a = new List<int>();

                a = GetRandomNumberList(0, herosList.Count - 1, 2);

                // The second hero is read before the first hit, so a change to herosList caused by
                // that hit cannot shift which hero the second index points to.
                GameObject secondHero = herosList[a[1]];
                herosList[a[0]].GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
                secondHero.GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
                break;
        }
    }
    //BOSS毒雾 全屏1型Buff
    private void JN_Du()
    {
        // Applies buff type 1 to every listed hero; JN_Du_DanTi gives the same type to one random
        // hero.
        for (int i = 0; i < herosList.Count; i++)
        {
            herosList[i].GetComponent<HeroManager>().Buf_KaiShi(1);
        }
    }

    //BOSS毒雾 单体1型Buff
    private void JN_Du_DanTi()
    {
            herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().Buf_KaiShi(1);
    }

    //BOSS催眠 全屏2型Buff
    private void JN_Sleep()
    {
        // Applies buff type 2 to every listed hero; the single-target version below picks one hero
        // at random.
        for (int i = 0; i < herosList.Count; i++)
        {
            herosList[i].GetComponent<HeroManager>().Buf_KaiShi(2);
        }
    }

    //BOSS催眠 单体2型Buff
    private void JN_Sleep_DanTi()
    {
        herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().Buf_KaiShi(2);
    }

    //BOSS混亂 全屏3型Buff
    private void JN_HunLuan()
    {
        // Applies buff type 3 to every listed hero; the single-target version below picks one hero
        // at random.
        for (int i = 0; i < herosList.Count; i++)
        {
            herosList[i].GetComponent<HeroManager>().Buf_KaiShi(3);
        }
    }

    //BOSS混亂 单体3型Buff
    private void JN_HunLuan_DanTi()
    {
            herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().Buf_KaiShi(3);
    }

    //全體火焰
    private void JN_HuoYan()
    {
        // Fire first ends type 4 on frozen heroes through Buf_JieShu(4), the same type the ice
        // skills apply, and then hits every hero with bossJN_Damage. Iterating over a copy keeps
        // the loop stable if a hit changes the list.
        foreach (GameObject hero in new List<GameObject>(herosList))
        {
            if (hero.GetComponent<HeroManager>().heroIsBingDong_Bool == true)
            {
                hero.GetComponent<HeroManager>().Buf_JieShu(4);
            }
            hero.GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
        }
    }

    //三連擊
    private void JN_SanLianJi()
    {
        // The check for an empty list matters because the three delayed calls run after the cast.
        // Each call picks its target on its own, so one hero can take all three hits.
        if (herosList.Count > 0)
        {
            herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
        }
    }

    //冰天雪地 全屏4型Buff

    private void JN_BingDong()
    {
        // Damages every hero immediately, then applies type 4 through JieBing 0.2 seconds later to
        // whoever is in herosList at that moment.
        foreach (GameObject hero in new List<GameObject>(herosList))
        {
            hero.GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
        }
        Invoke("JieBing", 0.2f);
    }

    private void JN_BingDong_DanTi()
    {
        // One index is drawn and used for both the hit and type 4, so the same hero is both
        // damaged and affected.
        int bingDongInt = UnityEngine.Random.Range(0, herosList.Count);
        herosList[bingDongInt].GetComponent<HeroManager>().BossHitHero(bossJN_Damage);
        herosList[bingDongInt].GetComponent<HeroManager>().Buf_KaiShi(4);
    }

    private void JieBing()
    {
        // Applies type 4 to every hero listed when the delayed call runs.
        for (int i = 0; i < herosList.Count; i++)
        {
            herosList[i].GetComponent<HeroManager>().Buf_KaiShi(4);
        }
    }

    //單體吞噬
    private void JN_TunShi_DanTi()
    {
        // Applies type 5 to one random hero and deals no direct damage here.
        herosList[UnityEngine.Random.Range(0, herosList.Count)].GetComponent<HeroManager>().Buf_KaiShi(5);
    }
}
