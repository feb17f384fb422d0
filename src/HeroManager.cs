//Description （描述）：人类的管理

using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Runs one party member in a boss fight. OnEnable loads the hero's stats from PlayerDataModel by
/// heroID. After that, each Update fills an attack bar and a rage bar: a full attack bar calls
/// HitBoss, and a full rage bar leads to ShiFangJiNeng. Hits lower demonsManager.bossHP and add to
/// PlayerDataModel's experience and per-hero output totals. DemonsManager in turn calls BossHitHero
/// and Buf_KaiShi to damage the hero or apply a debuff. Each instance reaches its peers through
/// heroGO and demonsManager.herosList to heal, shield, cleanse or redirect attacks. Timed states
/// are per-instance float timers that Update advances by Time.deltaTime.
/// </summary>
public class HeroManager : MonoBehaviour {

    /// <summary>
    /// These manager and ad references are private and not serialized, so they start null. Init
    /// fills each one by GameObject.Find only while it is still null, which means the lookup
    /// happens on the first enable and the result is kept for later OnEnable calls.
    /// </summary>
    private GameManager gameManager;
    private GameGUI gameGUI;
    private DemonsManager demonsManager;
    private MusicManager musicManager;
    private UnityAdsExample unityADS;
    private VungleADS vungleADS;

    //玩家人类
    private HeroManager hero01;                //引用自身
    /// <summary>
    /// hero01 to hero06 are filled in Init from heroGO[0] to heroGO[5]. Hero02Hit reads their
    /// heroHP and heroHPMax directly and maps the winning list index 0 to 5 back onto them, so the
    /// order of heroGO decides which hero each index heals.
    /// </summary>
    private HeroManager hero02;                //引用自身
    private HeroManager hero03;                //引用自身
    private HeroManager hero04;                //引用自身
    private HeroManager hero05;                //引用自身
    private HeroManager hero06;                //引用自身
    /// <summary>
    /// Must hold at least six entries, each carrying a HeroManager component. Init indexes slots 0
    /// to 5 unconditionally and calls GetComponent on each one.
    /// </summary>
    public GameObject[] heroGO;                //玩家人类数组
   
    private Button myButton;         //按钮

    private int jiNengID = 1;                  //技能ID
    [SerializeField]
    private GameObject jiNengButton01_GO;      //技能按钮

    //音频
    public AudioClip healingSound01;           //治疗音效
    public AudioClip hitSound;                 //打击音
    public AudioClip JiNengSound;             //技能音效
    /// <summary>
    /// The arrays are handed whole to MusicManager's RandomizeSfx_* calls: playSound_Hit on each
    /// basic attack, playSound_ShouShang when damage gets through BossHitHero, and playSound_JiNeng
    /// when a skill is cast.
    /// </summary>
    public AudioClip[] playSound_Hit;          //玩家人类音效
    public AudioClip[] playSound_JiNeng;
    public AudioClip[] playSound_ShouShang;
    public AudioClip playSound_SiWang;     //死亡音效
    public AudioClip playSound_FuHuo;

    //水元素
    [SerializeField]
    private GameObject[] shuiYuanSuGO;

    //人类属性
    [SerializeField]
    private int heroID;                        //人类ID（人物编号）
    /// <summary>
    /// Also multiplies into skill damage: jiNengDamage = heroDamage * heroLevel. For example,
    /// damage 300 at level 20 gives 6000 per HeroJiNeng call.
    /// </summary>
    private int heroLevel;                     //人类等级
    /// <summary>
    /// Loaded per hero from ShenQi01Level to ShenQi06Level. A value of 5 or more adds extras to the
    /// basic attacks: a boss bleed for hero 1, cleansing on heal for hero 2, four arrows instead of
    /// two for hero 3 and a boss stun for hero 4. A value below 1 makes OpenJiNengXuanZe cast
    /// option 1 directly.
    /// </summary>
    private int shenQiLevel;                  //神器等级
    /// <summary>
    /// The base damage that HitBoss passes to every attack routine. Hero02Hit also uses it as the
    /// heal amount, and AllHeroHP, ShengDunPoSun and HeroJiNeng derive their values from it.
    /// </summary>
    private long heroDamage;                   //人类伤害
    private long jiNengDamage;                 //技能伤害
    private long fuZhuangJiaCheng;            //附加伤害
    private long heroHPMax;                    //人类最大血量
    /// <summary>
    /// Kept between 0 and heroHPMax by the code here. Heals clamp to the maximum, death sets it to
    /// 0, and OnEnable and both revive paths reset it to heroHPMax. The HeroHP property setter
    /// writes it without clamping.
    /// </summary>
    private long heroHP;                       //人类血量
    /// <summary>
    /// Seconds between basic attacks, before scaling by damageCDBeiShu. Update fires HitBoss once
    /// i_GJ reaches heroDamageCD * damageCDBeiShu.
    /// </summary>
    private float heroDamageCD;               //人类伤害间隔时间
    /// <summary>
    /// Seconds for the rage bar to fill. Update compares i_NQ against it, but only for heroes with
    /// ids 1 to 6.
    /// </summary>
    private float heroNuQiCD;                  //人类怒气时间(固定的)
    /// <summary>
    /// The rage fill fraction i_NQ / heroNuQiCD, updated each frame and exposed through
    /// HeroNuQiTiao_Float. It is not capped at 1, because i_NQ keeps counting until a skill resets
    /// it.
    /// </summary>
    private float heroNuQiTiao_Float;          //人类怒气条数值
    /// <summary>
    /// A crit chance between 0 and 1. Every roll draws Random.Range(0, 1000), which gives 0 to 999,
    /// and crits when the draw is at most heroBaoJi * 1000. For example, 0.2 crits on draws 0 to
    /// 200, which is 201 of 1000 values.
    /// </summary>
    private float heroBaoJi;                   //暴击率
    /// <summary>
    /// Shared per-instance result of the latest crit roll. Each attack routine overwrites it, and
    /// each delayed GongJianHit arrow rolls it again, so it only describes the hit being processed
    /// right now.
    /// </summary>
    private bool isBaoJi;                     //是否暴击
    /// <summary>
    /// Damage multiplier applied on a crit. It is 3 normally, and HeroLongHuQuan raises it to 30
    /// until HeroLongHuQuanOver puts it back to 3.
    /// </summary>
    private long baoJiBeiShu = 3;              //爆击倍数
    /// <summary>
    /// Chance to ignore a BossHitHero call entirely. The same Random.Range(0, 1000) &lt;= value *
    /// 1000 roll is used, and it is skipped while heroIsSleep_Bool is set, so a sleeping hero can't
    /// dodge.
    /// </summary>
    private float heroDuoShan;                 //躲闪率
    /// <summary>
    /// Chance to resist Buf_KaiShi. That roll draws Random.Range(1, 1000), which gives 1 to 999,
    /// and the debuff lands only when the draw exceeds value * 1000.
    /// </summary>
    private float heroDuoShan_JiNeng;          //技能躲闪率

    //入侵人类伤害CD倍数
    private float damageCDBeiShu = 1.0f;

    //人类DEBUFF
    [SerializeField]
    private GameObject icon_Du_GO;
    /// <summary>
    /// Set from outside this class. Each poison tick in Update passes buf_Du_Damage *
    /// PlayerDataModel.LoadLevel_Int * 10 to BossHitHero. For example, 3 at load level 4 deals 120
    /// per tick.
    /// </summary>
    public long buf_Du_Damage;                        //中毒伤害
    [SerializeField]
    private GameObject TX_Du_GO;
    private Animator TX_Du_Animator;
    /// <summary>
    /// buf_Du_JianGe is the elapsed poison time at which the next tick happens. It rises by 5 after
    /// each tick and returns to 5 whenever poison ends.
    /// </summary>
    [SerializeField]
    private float buf_Du_JianGe = 5.0f;               //间隔时间累加参数
    //吞噬
    public long buf_TunShi_Damage;                    //吞噬伤害
    [SerializeField]
    private GameObject tunShi_TiShi_GO;
    [SerializeField]
    private Text tunShi_TiShi_Text;
    /// <summary>
    /// The TunShi escape needs this many taps. Buf_KaiShi stores the current
    /// PlayerDataModel.TapCiShu and sets the target to that value plus 20. Update ends the state
    /// once TapCiShu reaches the target, and until then buf_TunShi_Damage * LoadLevel_Int * 10 is
    /// dealt every second.
    /// </summary>
    private long tunShi_TapCiShu = 20;               //吞噬点击次数
    private long tunShi_TapDangQian;                  //吞噬当前点击次数
    private long tunShi_TapMuBiao;                    //吞噬目标点击次数
    [SerializeField]
    private GameObject TX_TunShi_GO;
    private Animator TX_TunShi_Animator;
    //睡眠
    [SerializeField]
    private GameObject icon_Sleep_GO;
    [SerializeField]
    private GameObject TX_Sleep_GO;
    private Animator TX_Sleep_Animator;
    //混乱
    [SerializeField]
    private GameObject icon_HunLuan_GO;
    [SerializeField]
    private GameObject TX_HunLuan_GO;
    private Animator TX_HunLuan_Animator;
    //冰冻
    [SerializeField]
    private GameObject icon_BingDong_GO;
    [SerializeField]
    private GameObject TX_BingDong_GO;
    private Animator TX_BingDong_Animator;
    /// <summary>
    /// Taps left to break BingDong. Each HeroHealing tap while frozen decrements it, and
    /// Buf_JieShu(4) resets it to 5.
    /// </summary>
    private int bingDongHP = 5;
    //狂暴
    public GameObject icon_KuangBao_GO;
    public GameObject TX_KuangBao_GO;
    Animator TX_KuangBao_Animator;
    //龙虎拳
    public GameObject icon_LongHuQuan_GO;
    public GameObject TX_LongHuQuan_GO;
    Animator TX_LongHuQuan_Animator;
    //无敌
    public GameObject icon_WuDi_GO;
    public GameObject TX_WuDi_GO;
    Animator TX_WuDi_Animator;
    //Buf
    [SerializeField]
    private GameObject TX_Buf_GO;
    private Animator TX_Buf_Animator;
    private Text buf_Text;
    private Text buf_Miss_Text;
    //人类DEBUFF判断
    public bool heroIsDead_Bool;
    /// <summary>
    /// These state flags are public because peers read them: Hero02Hit checks heroIsDebuff on other
    /// heroes, and Hero05Hit checks isShengDun. In Update, Dead, Sleep, BingDong and TunShi stop
    /// the attack and rage bars. HunLuan does not stop them; instead it redirects attacks.
    /// </summary>
    public bool heroIsSleep_Bool;
    public bool heroIsZhongDu_Bool;
    public bool heroIsMiHuo_Bool;
    public bool heroIsHunLuan_Bool;
    public bool heroIsBingDong_Bool;
    public bool heroIsTunShi_Bool;
    public bool heroIsKuangBao_Bool;
    public bool heroIsLongHuQuan_Bool;
    public bool heroIsWuDi_Bool;
    /// <summary>
    /// True means a full rage bar may trigger a skill. Update clears it when rage fills so the
    /// trigger fires once. ShiFangJiNeng, both revive paths, the boss-dead branch, and the ends of
    /// Sleep, BingDong and TunShi set it back.
    /// </summary>
    private bool jiNengIsOver;
    /// <summary>
    /// Recomputed by HeroIsDebuff after every Buf_KaiShi and Buf_JieShu call. It is true while any
    /// of ZhongDu, Sleep, HunLuan, BingDong or TunShi is active.
    /// </summary>
    public bool heroIsDebuff;

    /// <summary>
    /// fuHuoTime is how many seconds a dead hero waits before Update calls NoADFuHuo. The ring
    /// image fills as i_FH / fuHuoTime over that wait.
    /// </summary>
    [SerializeField]
    private float fuHuoTime;
    public Image fuHuoQuan_Image;       //复活时间圈
    [SerializeField]
    private Button fuHuoButton;
    //圣盾
    public bool isShengDun;
    /// <summary>
    /// While isShengDun is set, the next BossHitHero or Buf_KaiShi call breaks the shield instead
    /// of taking effect. Otherwise Update removes the shield after shengDunTime seconds, which Init
    /// sets to 25 when ShenQi05Level is at least 5 and to 15 otherwise.
    /// </summary>
    public GameObject ShengDunGO;
    private Animator shengDunAnimator;
    private float shengDunTime;

    //角色技能立绘
    private Sprite heroSprite;
    [SerializeField]
    private Sprite[] heroImage;

    //玩家头像
    [SerializeField]
    private Image heroTouXiangImage;
    private Sprite heroTouXiang;
    [SerializeField]
    private Sprite[] heroTouXiang_Sprite;

    //特效GO根目录
    public GameObject teXieGO;

    //选择技能
    private Image teXieImage;
    private Text JiNengName_Text;
    [SerializeField]
    private string[] JiNengName;
    /// <summary>
    /// Skill choice loaded from PlayerDataModel. When it is 1 or more, Update casts ShiFangJiNeng
    /// with it as soon as rage fills. A value of 1 shows JiNengName[0] and any other value shows
    /// JiNengName[1].
    /// </summary>
    private int jiNengXuanZe;

    //血条，怒气条
    private Image heroXueTiao_Image;
    private Image heroGongJiTiao_Image;
    private Image heroNuQiTiao_Image;

    //文本
    private Text levelText;
    private Text damageText;
    private Text zhiLiaoText;
    private Text HPText;

    //回复治疗特效根目录
    public GameObject TX_HuiFu;
    private Animator TX_HuiFu_Animator;
    //普通攻击特效根目录
    public GameObject TX_PuTong;
    private Animator TX_PuTong_Animator; 
    //技能特效根目录
    public GameObject TX_JiNeng;
    private Animator TX_JiNeng_Animator;
    //受伤气泡特效根目录
    public GameObject TX_ShouShang;
    Animator TX_ShouShang_Animator;
    //治疗气泡特效根目录
    public GameObject TX_ZhiLiao;
    Animator TX_ZhiLiao_Animator;
    //跳字
    public GameObject TX_BossHit_01;
    //怒气框图片
    public GameObject heroNuQiKuang;

    //动画
    private GameObject FuJi;                                     //用于实例化的特效分身
    private Animator hero_GongJi_Animator;
    private Animator teXie_Animator_01;

    //恶魔的引用
    public GameObject demons;                       
    //GameObject的引用

    public GameObject Canvas_GO;
    //被实例化的预制体
    public GameObject TapHealingText_GO;        //跳字治疗
    public GameObject BossHitText_GO;
    public GameObject Hero01HitText_GO;
    public GameObject Hero01HitBaoJiText_GO;
    //画布的引用
    private Canvas canvas;
    private RectTransform rectTransform;

    /// <summary>
    /// Per-instance timers, all advanced by Time.deltaTime in Update, so they freeze while
    /// Time.timeScale is 0. i_GJ and i_NQ drive the attack and rage bars, and i_SD and i_FH drive
    /// the shield and the revive countdown.
    /// </summary>
    private float i_GJ;     //累加时间攻击         
    private float i_NQ;     //累加怒气
    private float i_SD;     //圣盾消失事件
    private float i_FH;     //复活倒计时
    /// <summary>
    /// i_Buf_ZhongDu measures total poison time against the 30-second end. a_Buf_ZhongDu measures
    /// time against the rising buf_Du_JianGe tick threshold. Both are reset together, so they hold
    /// the same value while poison lasts.
    /// </summary>
    private float i_Buf_ZhongDu;  //Buf持续时间
    private float a_Buf_ZhongDu;  //Buf间隔时间
    private float i_Buf_Sleep;
    private float i_Buf_HunLuan;
    private float i_Buf_BingDong;
    private float i_Buf_TunShi;
    //技能选择
    public GameObject UI_JiNengXuanZe;
    //狂暴启动
    private float kuangBaoTime;
    //龙虎拳
    private float longHuQuanTime;
    //无敌时间
    private float wuDiTime;

    /// <summary>
    /// Scratch lists rebuilt on every HunLuan attack: a copy of demonsManager.herosList with this
    /// hero removed, from which a random teammate is picked. ShuiYuanSuHit reuses PlayerList_01.
    /// </summary>
    private List<GameObject> PlayerList_01 = new List<GameObject>();      //混乱人类01
    private List<GameObject> PlayerList_03 = new List<GameObject>();      //混乱人类03
    private List<GameObject> PlayerList_04 = new List<GameObject>();      //混乱人类04
    private List<GameObject> PlayerList_05 = new List<GameObject>();      //混乱人类05
    private List<GameObject> PlayerList_06 = new List<GameObject>();      //混乱人类06
    //特技阴阳获取最小的参数
    private List<float> herosHP_List = new List<float>();
    /// <summary>
    /// Scratch lists rebuilt per attack. herosHP_List holds the six HP ratios for Hero02Hit's
    /// lowest-HP search, and herosGO_List holds debuffed living heroes for its cleanse pick.
    /// </summary>
    private List<GameObject> herosGO_List = new List<GameObject>();
    //圣盾01选择
    private List<GameObject> herosGO_NoShengDun = new List<GameObject>();

    #region Getters&Setters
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

    public long HeroDamage
    {
        get
        {
            return heroDamage;
        }

        set
        {
            heroDamage = value;
        }
    }

    public long FuZhuangJiaCheng
    {
        get
        {
            return fuZhuangJiaCheng;
        }

        set
        {
            fuZhuangJiaCheng = value;
        }
    }

    public long HeroHPMax
    {
        get
        {
            return heroHPMax;
        }

        set
        {
            heroHPMax = value;
        }
    }

    /// <summary>
    /// The setter stores the value as given. It does not clamp to heroHPMax and does not refresh
    /// the bar or texts, so callers that change HP this way must call SetTexts themselves.
    /// </summary>
    public long HeroHP
    {
        get
        {
            return heroHP;
        }

        set
        {
            heroHP = value;
        }
    }

    public float DamageCDBeiShu
    {
        get
        {
            return damageCDBeiShu;
        }

        set
        {
            damageCDBeiShu = value;
        }
    }

    public float HeroNuQiTiao_Float
    {
        get
        {
            return heroNuQiTiao_Float;
        }

        set
        {
            heroNuQiTiao_Float = value;
        }
    }

    public Sprite HeroSprite
    {
        get
        {
            return heroSprite;
        }

        set
        {
            heroSprite = value;
        }
    }
    #endregion



    /// <summary>
    /// 每次启动检测人物属性
    /// </summary>
    void OnEnable()
    {
        // Order matters here. Init assigns demonsManager, which AddList uses below, and it already
        // calls GetHeroShuXing, so the second call only reloads the same stats. heroHP must be set
        // to heroHPMax before SetTexts, or the bar would show the HP left from before the disable.
        Init();
        GetHeroShuXing();
        SetHeroTouXiang();
        heroHP = heroHPMax;
        demonsManager.AddList(gameObject);
        SetTexts();
    }
    /// <summary>
    ///  人物被点击
    /// </summary>
    public void OnClick()
    {
        // One tap entry point whose effect depends on state: it offers a revive when dead, chips
        // at the ice when frozen, and otherwise heals this hero by the tap amount.
        HeroHealing();
    }
    /// <summary>
    /// 初始化引用
    /// </summary>
    private void Init()
    {
        // Stats are loaded first because jiNengDamage below is computed from heroDamage and
        // heroLevel.
        GetHeroShuXing();

        heroIsDead_Bool = false;

        // Dereferences fuHuoQuan_Image, so the inspector must assign it.
        fuHuoQuan_Image = fuHuoQuan_Image.gameObject.GetComponent<Image>();

        isShengDun = false;
        // The shield duration reads the global ShenQi05Level for every hero, not this hero's own
        // shenQiLevel.
        if (PlayerDataModel.GetInstance().ShenQi05Level >= 5)
        {
            shengDunTime = 25.0f;
        }
        else
        {
            shengDunTime = 15.0f;
        }

        //技能开始判定
        jiNengIsOver = true;
        //技能伤害
        jiNengDamage = heroDamage * heroLevel;
        //技能选择        
        teXieImage = teXieGO.transform.Find("JiaoSe_Image").GetComponent<Image>();
        JiNengName_Text = teXieGO.transform.Find("Text").GetComponent<Text>();
        //人类血条初始化
        heroXueTiao_Image = transform.Find("XueTiao/HP").GetComponent<Image>();
        // Child paths such as "XueTiao/HP" are looked up by name under this hero, so renaming
        // those children in the prefab breaks Init. A full bar plus SetImageColor starts the
        // health bar green.
        heroXueTiao_Image.fillAmount = 1;
        SetImageColor(heroXueTiao_Image);
        //人类攻击条初始化
        heroGongJiTiao_Image = transform.Find("GongJiTiao/GJ").GetComponent<Image>();
        heroGongJiTiao_Image.fillAmount = 0;
        //人类怒气条初始化
        heroNuQiTiao_Image = transform.Find("NuQiTiao/NQ").GetComponent<Image>();
        heroNuQiTiao_Image.fillAmount = 0;

        //DEBUFF
        TX_Buf_Animator = TX_Buf_GO.GetComponent<Animator>();
        //中毒
        TX_Du_Animator = TX_Du_GO.GetComponent<Animator>();
        TX_Sleep_Animator = TX_Sleep_GO.GetComponent<Animator>();
        TX_HunLuan_Animator = TX_HunLuan_GO.GetComponent<Animator>();
        TX_BingDong_Animator = TX_BingDong_GO.GetComponent<Animator>();
        TX_TunShi_Animator = TX_TunShi_GO.GetComponent<Animator>();

        //狂暴
        TX_KuangBao_Animator = TX_KuangBao_GO.GetComponent<Animator>();
        //龙虎拳
        TX_LongHuQuan_Animator = TX_LongHuQuan_GO.GetComponent<Animator>();
        //无敌
        TX_WuDi_Animator = TX_WuDi_GO.GetComponent<Animator>();
        // Both texts live under TX_Buf_GO. buf_Text labels newly applied debuffs, and
        // buf_Miss_Text labels dodges, immunity, shield blocks and cleanses through the same
        // "TX_Miss" trigger.
        buf_Text = TX_Buf_GO.transform.Find("Text").GetComponent<Text>();
        buf_Miss_Text = TX_Buf_GO.transform.Find("Text_Miss").GetComponent<Text>();
        #region 获取引用

        // The looked-up object is used only when the inspector left heroNuQiKuang empty. It is
        // then hidden until rage fills.
        if (heroNuQiKuang == null)
        {
            heroNuQiKuang = transform.Find("TouXiang/ShanGuang").gameObject;
        }
        heroNuQiKuang.SetActive(false);
        //玩家人类
        hero01 = heroGO[0].GetComponent<HeroManager>();      //引用自身
        // Each slot's component is the one that slot's heroHP and heroHPMax are read from in
        // Hero02Hit.
        hero02 = heroGO[1].GetComponent<HeroManager>();      //引用自身
        hero03 = heroGO[2].GetComponent<HeroManager>();      //引用自身
        hero04 = heroGO[3].GetComponent<HeroManager>();      //引用自身
        hero05 = heroGO[4].GetComponent<HeroManager>();      //引用自身
        hero06 = heroGO[5].GetComponent<HeroManager>();      //引用自身

        //引用GameManager脚本
        if (gameManager == null)
        {
            // The GameManager and GameGUI components are both expected on one scene object named
            // "GameManager".
            gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        }
        if (gameGUI == null)
        {
            gameGUI = GameObject.Find("GameManager").GetComponent<GameGUI>();
        }
        if (unityADS == null)
        {
            unityADS = GameObject.Find("UnityADS").GetComponent<UnityAdsExample>();
        }

        if (vungleADS == null)
        {
            vungleADS = GameObject.Find("VungleADS").GetComponent<VungleADS>();
        }

        myButton = gameObject.GetComponent<Button>();            //引用

        // FindGameObject searches only when the field is still null. GameObject.Find returns only
        // active objects, so the skill button must be active on the first enable. The button is
        // hidden right after, and later enables reuse the cached reference.
        FindGameObject(ref Canvas_GO, "Canvas");
        FindGameObject(ref demons, "Demons");
        FindGameObject(ref jiNengButton01_GO,"JiNeng_Button01");
        jiNengButton01_GO.SetActive(false);
      

        // demonsManager must be set before OnEnable's AddList and before any Update, since both
        // use it unguarded.
        demonsManager = demons.GetComponent<DemonsManager>();

        canvas = Canvas_GO.GetComponent<Canvas>();
        // HeroHealing writes the converted tap position into this RectTransform's
        // anchoredPosition.
        rectTransform = Canvas_GO.transform as RectTransform;   //引用

        //动画        
        hero_GongJi_Animator = gameObject.GetComponent<Animator>();
        // The hero's own Animator receives "GongJi", "SiWang" and "FuHuo" triggers. The effect
        // Animators below are triggered by name in their own routines.
        teXie_Animator_01 = teXieGO.GetComponent<Animator>();
        TX_HuiFu_Animator = TX_HuiFu.GetComponent<Animator>();
        TX_PuTong_Animator = TX_PuTong.GetComponent<Animator>();
        TX_JiNeng_Animator = TX_JiNeng.GetComponent<Animator>();
        TX_ShouShang_Animator = TX_ShouShang.GetComponent<Animator>();
        TX_ZhiLiao_Animator = TX_ZhiLiao.GetComponent<Animator>();
        shengDunAnimator = ShengDunGO.GetComponent<Animator>();

        //文本
        levelText = transform.Find("TouXiang/Level_Text").GetComponent<Text>();
        HPText = transform.Find("XueTiao/HP_Text").GetComponent<Text>();
        damageText = TX_ShouShang.transform.Find("Text").GetComponent<Text>();
        zhiLiaoText = TX_ZhiLiao.transform.Find("Text").GetComponent<Text>();
        #endregion
    }
    #region 获取英雄属性
    /// <summary>
    /// 获取英雄属性
    /// </summary>
    public void GetHeroShuXing()
    {
        // Called from Init, again each time rage fills in Update, and around KuangBao. Because of
        // that, changes PlayerDataModel makes, such as those from the SetHeroXXKuangBao calls,
        // reach this hero's cached stats. The ZhuangBei values index heroImage and
        // heroTouXiang_Sprite, so both arrays must cover every value stored there.
        switch (heroID)
        {
            case 1:
                //附赠伤害
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero01PiFuJiaCheng;
                //等级
                heroLevel = PlayerDataModel.GetInstance().Hero01Level;
                //血量
                heroHPMax = PlayerDataModel.GetInstance().Hero01HPMax;
                //伤害
                heroDamage = PlayerDataModel.GetInstance().Hero01Damage;
                //技能画面
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero01ZhuangBei];
                //头像
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero01ZhuangBei];
                //神器等级
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi01Level;
                //技能选择
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero01JiNengXuanZe;
                //普通攻击CD
                heroDamageCD = PlayerDataModel.GetInstance().Hero01DamageCD;
                //技能CD
                heroNuQiCD = PlayerDataModel.GetInstance().Hero01JiNengCD;
                //暴击率
                heroBaoJi = PlayerDataModel.GetInstance().Hero01BaoJi;
                //躲闪
                heroDuoShan = PlayerDataModel.GetInstance().Hero01DuoShan;
                //技能躲闪率
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero01DuoShan_JiNeng;
                break;
            case 2:
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero02PiFuJiaCheng;
                heroLevel = PlayerDataModel.GetInstance().Hero02Level;
                heroHPMax = PlayerDataModel.GetInstance().Hero02HPMax;
                heroDamage = PlayerDataModel.GetInstance().Hero02Damage;
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero02ZhuangBei];
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero02ZhuangBei];
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi02Level;
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero02JiNengXuanZe;
                heroDamageCD = PlayerDataModel.GetInstance().Hero02DamageCD;
                heroNuQiCD = PlayerDataModel.GetInstance().Hero02JiNengCD;
                heroBaoJi = PlayerDataModel.GetInstance().Hero02BaoJi;
                heroDuoShan = PlayerDataModel.GetInstance().Hero02DuoShan;
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero02DuoShan_JiNeng;
                break;
            case 3:
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero03PiFuJiaCheng;
                heroLevel = PlayerDataModel.GetInstance().Hero03Level;
                heroHPMax = PlayerDataModel.GetInstance().Hero03HPMax;
                heroDamage = PlayerDataModel.GetInstance().Hero03Damage;
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero03ZhuangBei];
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero03ZhuangBei];
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi03Level;
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero03JiNengXuanZe;
                heroDamageCD = PlayerDataModel.GetInstance().Hero03DamageCD;
                heroNuQiCD = PlayerDataModel.GetInstance().Hero03JiNengCD;
                heroBaoJi = PlayerDataModel.GetInstance().Hero03BaoJi;
                heroDuoShan = PlayerDataModel.GetInstance().Hero03DuoShan;
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero03DuoShan_JiNeng;
                break;
            case 4:
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero04PiFuJiaCheng;
                heroLevel = PlayerDataModel.GetInstance().Hero04Level;
                heroHPMax = PlayerDataModel.GetInstance().Hero04HPMax;
                heroDamage = PlayerDataModel.GetInstance().Hero04Damage;
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero04ZhuangBei];
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero04ZhuangBei];
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi04Level;
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero04JiNengXuanZe;
                heroDamageCD = PlayerDataModel.GetInstance().Hero04DamageCD;
                heroNuQiCD = PlayerDataModel.GetInstance().Hero04JiNengCD;
                heroBaoJi = PlayerDataModel.GetInstance().Hero04BaoJi;
                heroDuoShan = PlayerDataModel.GetInstance().Hero04DuoShan;
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero04DuoShan_JiNeng;
                break;
            case 5:
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero05PiFuJiaCheng;
                heroLevel = PlayerDataModel.GetInstance().Hero05Level;
                heroHPMax = PlayerDataModel.GetInstance().Hero05HPMax;
                heroDamage = PlayerDataModel.GetInstance().Hero05Damage;
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero05ZhuangBei];
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero05ZhuangBei];
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi05Level;
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero05JiNengXuanZe;
                heroDamageCD = PlayerDataModel.GetInstance().Hero05DamageCD;
                heroNuQiCD = PlayerDataModel.GetInstance().Hero05JiNengCD;
                heroBaoJi = PlayerDataModel.GetInstance().Hero05BaoJi;
                heroDuoShan = PlayerDataModel.GetInstance().Hero05DuoShan;
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero05DuoShan_JiNeng;
                break;
            case 6:
                fuZhuangJiaCheng = PlayerDataModel.GetInstance().Hero06PiFuJiaCheng;
                heroLevel = PlayerDataModel.GetInstance().Hero06Level;
                heroHPMax = PlayerDataModel.GetInstance().Hero06HPMax;
                heroDamage = PlayerDataModel.GetInstance().Hero06Damage;
                heroSprite = heroImage[PlayerDataModel.GetInstance().Hero06ZhuangBei];
                heroTouXiang = heroTouXiang_Sprite[PlayerDataModel.GetInstance().Hero06ZhuangBei];
                shenQiLevel = PlayerDataModel.GetInstance().ShenQi06Level;
                jiNengXuanZe = PlayerDataModel.GetInstance().Hero06JiNengXuanZe;
                heroDamageCD = PlayerDataModel.GetInstance().Hero06DamageCD;
                heroNuQiCD = PlayerDataModel.GetInstance().Hero06JiNengCD;
                heroBaoJi = PlayerDataModel.GetInstance().Hero06BaoJi;
                heroDuoShan = PlayerDataModel.GetInstance().Hero06DuoShan;
                heroDuoShan_JiNeng = PlayerDataModel.GetInstance().Hero06DuoShan_JiNeng;
                break;
            // Any heroID outside 1 to 6, including 7, which HitBoss sends to ShuiYuanSuHit, takes
            // stats derived from hero 6's data rather than its own stored fields.
            default:
                //狂暴状态的属性获取
                heroLevel = PlayerDataModel.GetInstance().Hero06Level;
                // The maximum HP copies Hero06Level itself, so a level of 40 gives 40 HP.
                heroHPMax = PlayerDataModel.GetInstance().Hero06Level;
                // Worked example: Hero06Level 10, Hero06BaoWus_Damage 5 and ShenQi06Level 2 give
                // (10 + 5 * 3) = 25. That is then multiplied by Hero06PiFuJiaCheng, 10,
                // LianJiJiaCheng, Hero06KuangBaoJiaCheng_Damage and BianYangJiaCheng. At
                // ShenQi06Level 5 or more the result is also doubled.
                if (PlayerDataModel.GetInstance().ShenQi06Level >= 5)
                {
                    heroDamage = (PlayerDataModel.GetInstance().Hero06Level + PlayerDataModel.GetInstance().Hero06BaoWus_Damage * (PlayerDataModel.GetInstance().ShenQi06Level + 1)) * PlayerDataModel.GetInstance().Hero06PiFuJiaCheng *10 * PlayerDataModel.GetInstance().LianJiJiaCheng * PlayerDataModel.GetInstance().Hero06KuangBaoJiaCheng_Damage * 2 * PlayerDataModel.GetInstance().BianYangJiaCheng;
                }
                else
                {
                    heroDamage = (PlayerDataModel.GetInstance().Hero06Level + PlayerDataModel.GetInstance().Hero06BaoWus_Damage * (PlayerDataModel.GetInstance().ShenQi06Level+1)) * PlayerDataModel.GetInstance().Hero06PiFuJiaCheng*10*PlayerDataModel.GetInstance().LianJiJiaCheng* PlayerDataModel.GetInstance().Hero06KuangBaoJiaCheng_Damage *PlayerDataModel.GetInstance().BianYangJiaCheng;
                }
                heroSprite = heroImage[0];
                heroTouXiang = heroTouXiang_Sprite[0];
                // The interval is 2 seconds times the KuangBao CD factor, so a factor of 0.5 gives
                // one hit per second.
                heroDamageCD = 2.0f*PlayerDataModel.GetInstance().Hero06KuangBaoJiaCheng_CD;
                // A rage time of 1000 never matters for these ids, because Update advances i_NQ
                // only when heroID is 6 or less.
                heroNuQiCD = 1000.0f;
                // With 0.001 the roll i <= 1 still passes on draws 0 and 1, giving a 2-in-1000
                // chance for crits and for dodges.
                heroBaoJi = 0.001f;
                heroDuoShan = 0.001f;
                heroDuoShan_JiNeng = 0.001f;
                break;
        }
    }
    #endregion
    /// <summary>
    /// 玩家头像UI
    /// </summary>
    public void SetHeroTouXiang()
    {
        // heroTouXiang is refreshed by GetHeroShuXing, so this must run after a stat load to show
        // the matching portrait.
        heroTouXiangImage.sprite = heroTouXiang;
    }
    /// <summary>
    /// 图片颜色设定
    /// </summary>
    /// <param name="image"></param>
    private void SetImageColor(Image image)
    {
        // Colours the bar by fill: 0.8 and above is green, above 0.3 up to just under 0.8 is
        // orange, and 0.3 or below is red. For example, 450 of 1000 HP gives 0.45 and turns
        // orange.
        if(image.fillAmount>=0.8)
        {
            image.color = Color.green;
        }
        else if (image.fillAmount > 0.3&&image.fillAmount<0.8)
        {
            Color color = image.color;
            image.color = new Color(1f, 0.5f, 0f,1f);
        }
        else if (image.fillAmount <= 0.3)
        {
            image.color = Color.red;
        }
        
    }

    /// <summary>
    /// GameObject的搜索
    /// </summary>
    /// <param name="gameObject"></param>
    /// <param name="name"></param>
    private void FindGameObject(ref GameObject gameObject,string name)
    {
        // The ref parameter lets the search write into the caller's field. It does nothing when
        // the field already holds an object, so an inspector assignment always wins.
        if (gameObject == null)
        {
            gameObject = GameObject.Find(name);
        }
    }
    /// <summary>
    /// 人类复活
    /// </summary>
    public void CloseFuHuo()
    {      
    }
    /// <summary>
    /// 人类治疗
    /// </summary>
    public void HeroHealing()
    {
        // Three mutually exclusive tap outcomes, checked in order: dead takes priority over
        // frozen, and frozen takes priority over healing.
        if (heroIsDead_Bool)
        {
            // The revive popup opens only if a Unity Ads placement is ready or vungleADS reports
            // SDKIsOver. Otherwise a tip is shown and nothing else happens.
            if (Advertisement.IsReady()||vungleADS.SDKIsOver)
            {
                gameGUI.OpenCloseUI(gameGUI.fuHuo);
                // Records which hero the popup is for. Listeners from every hero share the same
                // button, one each, and the ID check below lets only the recorded hero revive.
                GameManager.instance.HeroFuHuoID = heroID;
                UnityAction fuHuo = delegate ()
                {
                    if (GameManager.instance.HeroFuHuoID == heroID)
                    {
                        HeroFuHuo();
                    }
                    else
                    {
                        return;
                    }
                };
                fuHuoButton.onClick.RemoveListener(fuHuo);
                fuHuoButton.onClick.AddListener(fuHuo);
            }
            else
            {
                gameGUI.SetTiShi_01("广告请求失败！", 0.1f);
            }
        }
        else if (heroIsBingDong_Bool)
        {
            // Starting from 5, taps bring the count to 4, 3, 2, 1 and 0. Each step fires the
            // matching "TX_PoBing_0N" trigger, and the fifth tap thaws the hero.
            bingDongHP--;
            switch (bingDongHP)
            {
                case 4:
                    TX_BingDong_Animator.SetTrigger("TX_PoBing_01");
                    break;
                case 3:
                    TX_BingDong_Animator.SetTrigger("TX_PoBing_02");
                    break;
                case 2:
                    TX_BingDong_Animator.SetTrigger("TX_PoBing_03");
                    break;
                case 1:
                    TX_BingDong_Animator.SetTrigger("TX_PoBing_04");
                    break;
                case 0:
                    TX_BingDong_Animator.SetTrigger("TX_PoBing_05");
                    break;
            }
            // Buf_JieShu(4) both clears the state and restores bingDongHP to 5 for the next
            // freeze.
            if (bingDongHP <= 0)
            {
                Buf_JieShu(4);
            }
        }
        else
        {
            // Converts the tap's screen position into the canvas's local space. If the conversion
            // fails, anchoredPos stays at zero and the effects below are still placed from it.
            Vector2 anchoredPos = new Vector2();
            //界面装换
            bool suc = RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, Input.mousePosition, canvas.worldCamera, out anchoredPos);
            //将点击的屏幕坐标转换为UI坐标
            if (suc)
            {
                //将算好的坐标给　UI
                rectTransform.anchoredPosition = anchoredPos;
            }

            //技能治疗跳字
            Vector2 pos1 = new Vector2();
            // The heal effect jitters by up to 10 units in x and y and is pulled 700 units toward
            // the camera in z. The popup sits 100 units above the tap.
            Vector3 anchoredPos_TX = (Vector3)anchoredPos;
            //技能治疗特效
            anchoredPos_TX.x += Random.Range(-10f, 10f);
            anchoredPos_TX.y += Random.Range(-10f, 10f);
            anchoredPos_TX.z -= 700;
            TX_HuiFu.GetComponent<RectTransform>().localPosition = anchoredPos_TX;
            TX_HuiFu_Animator.SetTrigger("TX_HuiFu");
            //音效
            MusicManager.instance.PlaySingle_HuiFu_01(healingSound01);

            //对文字进行赋值
            pos1 = anchoredPos;
            //将位置便宜到人类下方
            pos1.y += 100;
            //实例化预制体
            FuJi = Instantiate(TapHealingText_GO);
            Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
            // The popup shows the same amount that is added to heroHP below: TapLevel * 2 *
            // TapDamageBeiShu. For example, TapLevel 15 and TapDamageBeiShu 3 give 90.
            damageTest.demage = PlayerDataModel.GetInstance().TapLevel * 2 * PlayerDataModel.GetInstance().TapDamageBeiShu;
            //设置分身的父节点
            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
            //设置跳字位置
            FuJi.GetComponent<RectTransform>().localPosition = (Vector3)pos1;
            //恢复血量
            heroHP += PlayerDataModel.GetInstance().TapLevel * 2 * PlayerDataModel.GetInstance().TapDamageBeiShu;
            // Clamps so tap healing never lifts HP above heroHPMax.
            if (heroHP > heroHPMax)
            {
                heroHP = heroHPMax;
            }
            SetTexts();
        }
   
    }
    /// <summary>
    /// 给人类加血
    /// </summary>
    public void HeroAddHP(long a)
    {
        // Used by Hero02Hit and AllHeroHP. Their targets come from herosList, or from a search
        // that skips zero-HP heroes, so dead heroes are not normally passed here.
        MusicManager.instance.PlaySingle_HuiFu_01(healingSound01);
        zhiLiaoText.text = PlayerDataModel.humanReadableByteCount(a);
        TX_ZhiLiao_Animator.SetTrigger("TX_ZhiLiao");
        heroHP += a;
        if (heroHP > heroHPMax)
        {
            heroHP = heroHPMax;
        }
        SetTexts();
    }
    /// <summary>
    /// 吸血
    /// </summary>
    /// <param name="x"></param>
    public void HeroXiXue(long x)
    {
        // Same as HeroAddHP except for the prefixed label on the heal text. The parameterless
        // overload supplies a third of Hero01Damage.
        MusicManager.instance.PlaySingle_HuiFu_01(healingSound01);
        zhiLiaoText.text ="吸血:"+ PlayerDataModel.humanReadableByteCount(x);
        TX_ZhiLiao_Animator.SetTrigger("TX_ZhiLiao");
        heroHP += x;
        if (heroHP > heroHPMax)
        {
            heroHP = heroHPMax;
        }
        SetTexts();
    }
    /// <summary>
    /// BOSS攻击角色
    /// </summary>
    public void BossHitHero(long damage)
    {
        // A dead hero that still gets hit is removed from herosList again and takes nothing. This
        // call is shared by boss attacks, poison and TunShi ticks, and confused teammates.
        if (heroIsDead_Bool)
        {
            demonsManager.RemoveList(gameObject);
            return;
        }
        // Dodge is rolled before WuDi and the shield are checked. A dodged hit therefore leaves
        // the shield intact, while a sleeping hero skips the dodge and can lose its shield.
        if (Random.Range(0, 1000) <= heroDuoShan * 1000&&!heroIsSleep_Bool)
        {
            buf_Miss_Text.text = "未命中";
            TX_Buf_Animator.SetTrigger("TX_Miss");
            return;
        }
        if (heroIsWuDi_Bool)
        {
            buf_Miss_Text.text = "免疫";
            TX_Buf_Animator.SetTrigger("TX_Miss");
            return;
        }
        // A shield soaks the whole hit, whatever its size, and then breaks.
        if (isShengDun)
        {
            ShengDunPoSun();
            return;
        }
        MusicManager.instance.RandomizeSfx_PlayerShouShang(playSound_ShouShang);
        heroHP -= damage;
        // Damage that gets through wakes a sleeper. This includes poison ticks, so a poisoned
        // sleeper wakes at the next tick.
        if (heroIsSleep_Bool)
        {
            Buf_JieShu(2);
        }
        SetTexts();
        damageText.text = PlayerDataModel.humanReadableByteCount(damage);
        TX_ShouShang_Animator.SetTrigger("TX_ShouShang");        
        // HeroIsDead runs after the texts, and on a lethal hit it rewrites the HP text to 0.
        HeroIsDead();
    }

    /// <summary>
    /// 文本设置
    /// </summary>
    public void SetTexts()
    {
        // When dead, only the level text is refreshed. The bar and HP text keep what HeroIsDead
        // wrote.
        if (heroIsDead_Bool)
        {
            levelText.text = "LV:"+heroLevel.ToString();
        }
        else
        {
            levelText.text = "LV:" + heroLevel.ToString();
            HPText.text = PlayerDataModel.humanReadableByteCount(heroHP);
            float hpMax = heroHPMax;
            float hp = heroHP;
            // Both values are converted to float before dividing so the ratio isn't truncated. For
            // example, 450 / 1000 gives 0.45 rather than integer 0.
            heroXueTiao_Image.fillAmount = hp / hpMax;
            SetImageColor(heroXueTiao_Image);
        }
    }

    /// <summary>
    /// Each frame runs in this order: the timed buffs, the shield, the attack and rage bars, the
    /// revive countdown, then the debuff timers. A debuff tick that kills the hero therefore takes
    /// effect on the bars only on the next frame.
    /// </summary>
    void Update()
    {
        UpDateKuangBao();
        UpDateLongHuQuan();
        UpDateWuDi();
        if (isShengDun)
        {
            // i_SD is not reset by AddShengDun. A shield's lifetime counts from the last expiry or
            // break, not from when it was given.
            i_SD += Time.deltaTime;
            if (i_SD >= shengDunTime)
            {
                ShengDunXiaoShi();
                i_SD = 0.0f;
            }
        }

        // While the boss is dead, both bars are held at zero and jiNengIsOver is set true, so no
        // attack or skill can fire between fights.
        if (!demonsManager.isDead)
        {

            // These four states pause the hero and throw away all attack and rage progress, so
            // after waking a hero starts both bars from empty. HunLuan is not listed, so a
            // confused hero keeps attacking.
            if (heroIsDead_Bool || heroIsSleep_Bool || heroIsBingDong_Bool || heroIsTunShi_Bool)
            {
                heroGongJiTiao_Image.fillAmount=0;
                i_GJ = 0;
                heroNuQiTiao_Image.fillAmount = 0;
                i_NQ = 0;
                heroNuQiKuang.SetActive(false);
                jiNengButton01_GO.SetActive(false);
            }
            else
            {
                i_GJ += Time.deltaTime;
                // Example: heroDamageCD 2 and damageCDBeiShu 1.5 give a 3-second interval, so
                // after 1.2 seconds the bar shows 0.4.
                heroGongJiTiao_Image.fillAmount = (i_GJ / (heroDamageCD * damageCDBeiShu));
                // Only ids 1 to 6 build rage. The summon using id 7 never reaches a skill.
                if (heroID <= 6)
                {
                    i_NQ += Time.deltaTime;
                    heroNuQiTiao_Float = i_NQ / heroNuQiCD;
                    heroNuQiTiao_Image.fillAmount = i_NQ / heroNuQiCD;
                }            
                // The attack check comes first, so on a frame where an attack fires the rage check
                // waits until the next frame.
                if (i_GJ >= heroDamageCD * damageCDBeiShu)
                {
                    i_GJ = 0;
                    heroGongJiTiao_Image.fillAmount = 0;
                    HitBoss();
                }
                else if (i_NQ >= heroNuQiCD && jiNengIsOver)
                {
                    // Fires once per full bar because jiNengIsOver is cleared here. Stats are
                    // reloaded so the skill uses current values. With no stored choice, the frame
                    // and button stay up and i_NQ keeps counting until ShiFangJiNeng runs and
                    // resets it.
                    heroNuQiKuang.SetActive(true);
                    jiNengButton01_GO.SetActive(true);
                    jiNengIsOver = false;
                    GetHeroShuXing();
                    //技能选择
                    if (jiNengXuanZe >= 1)
                    {
                        ShiFangJiNeng(jiNengXuanZe);
                    }                        
                }
            }
        }
        else
        {
            heroGongJiTiao_Image.fillAmount = 0;
            i_GJ = 0;
            heroNuQiTiao_Image.fillAmount = 0;
            i_NQ = 0;
            jiNengIsOver = true;
            heroNuQiKuang.SetActive(false);
            jiNengButton01_GO.SetActive(false);
        }

        // Runs whether or not the boss is alive. With fuHuoTime 20, the ring is at 0.25 after 5
        // seconds and the hero revives without an ad at 20 seconds.
        if (heroIsDead_Bool)
        {
            i_FH += Time.deltaTime;
            fuHuoQuan_Image.fillAmount = (i_FH/fuHuoTime);
            if (i_FH >= fuHuoTime)
            {
                fuHuoQuan_Image.fillAmount = 1f;
                NoADFuHuo();
            }
        }
        #region DEBUFF累加时间和间隔时间
        //中毒，混乱，睡眠，冰冻，吞噬
        if (heroIsZhongDu_Bool)
        {
            // The two counters advance together from zero. Ticks land at about 5, 10, 15, 20, 25
            // and 30 seconds: the threshold check runs before the end check, so at 30 a sixth tick
            // fires and raises the threshold to 35, and poison ends on the following frame.
            i_Buf_ZhongDu += Time.deltaTime;
            a_Buf_ZhongDu += Time.deltaTime;
            if (a_Buf_ZhongDu >= buf_Du_JianGe)
            {
                // The tick goes through BossHitHero, so it can be dodged, blocked by WuDi, soaked
                // by a shield, wake a sleeper or kill the hero.
                BossHitHero(buf_Du_Damage * PlayerDataModel.GetInstance().LoadLevel_Int * 10);
                Debug.Log("角色中毒受伤！");
                buf_Du_JianGe = buf_Du_JianGe + 5.0f;
            }
            else if (i_Buf_ZhongDu >= 30)
            {
                // This resets the same values that Buf_JieShu(1) resets.
                a_Buf_ZhongDu = 0;
                i_Buf_ZhongDu = 0;
                buf_Du_JianGe = 5f;
                Buf_JieShu(1);
                Debug.Log("中毒消失");
            }
        }
        // Sleep also ends early when damage gets through BossHitHero.
        if (heroIsSleep_Bool)
        {
            i_Buf_Sleep += Time.deltaTime;
            if (i_Buf_Sleep >= 30)
            {
                i_Buf_Sleep = 0f;
                Buf_JieShu(2);
            }
        }
        // HunLuan lasts 30 seconds unless a cleanse ends it sooner.
        if (heroIsHunLuan_Bool)
        {
            i_Buf_HunLuan += Time.deltaTime;
            if (i_Buf_HunLuan >= 30)
            {
                i_Buf_HunLuan = 0f;
                Buf_JieShu(3);
            }
        }
        // BingDong thaws after 30 seconds even without taps.
        if (heroIsBingDong_Bool)
        {
            i_Buf_BingDong += Time.deltaTime;
            if (i_Buf_BingDong >= 30)
            {
                i_Buf_BingDong = 0f;
                Buf_JieShu(4);
            }
        }
        // TunShi deals its damage once per second through BossHitHero.
        if (heroIsTunShi_Bool)
        {
            i_Buf_TunShi += Time.deltaTime;
            if (i_Buf_TunShi >= 1)
            {
                BossHitHero(buf_TunShi_Damage*PlayerDataModel.GetInstance().LoadLevel_Int*10);
                Debug.Log("吞噬受伤！");
                i_Buf_TunShi = 0f;
            }
            //吞噬点击
            tunShi_TapDangQian = PlayerDataModel.GetInstance().TapCiShu;
            // Shows the remaining taps. For example, with a start count of 100 the target is 120,
            // so a current count of 107 shows 13.
            tunShi_TiShi_Text.text = "你的队友被怪物吞噬，点击" + (tunShi_TapMuBiao - tunShi_TapDangQian).ToString() + "次怪物帮助他逃脱。";
            // The count compared here is the global PlayerDataModel.TapCiShu, so any tap that
            // raises it counts toward the escape.
            if (tunShi_TapDangQian >= tunShi_TapMuBiao)
            {
                Buf_JieShu(5);
            }
        }

        #endregion
    }

    //BOSS攻击处理
    public void HitBoss()
    {
        // Hero 6 also summons, and ids outside 1 to 7 do nothing on an attack.
        switch (heroID)
        {
            case 1:
                Hero01Hit(heroDamage, TX_PuTong);
                break;
            case 2:
                Hero02Hit(heroDamage, TX_PuTong);
                break;
            case 3:
                Hero03Hit();
                break;
            case 4:
                Hero04Hit(heroDamage, TX_PuTong);
                break;
            case 5:
                Hero05Hit(heroDamage, TX_PuTong);
                break;
            case 6:
                Hero06Hit(heroDamage, TX_PuTong);
                ZhaoHuanShuiYuanSu();
                break;
            case 7:
                ShuiYuanSuHit(heroDamage, TX_PuTong);
                break;
        }
        
    }
    /// <summary>
    /// 人类1攻击BOSS
    /// </summary>
    /// <param name="gongJiLi"></param>
    private void Hero01Hit(long gongJiLi, GameObject teXiao)
    {
        // In this method a HunLuan hit either lands on the boss, when herosList holds only one
        // hero, or hits a random teammate for half damage.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        MusicManager.instance.PlaySingle_Hit_01(hitSound);
        // One crit roll for the whole hit. On a crit, boss damage, experience, the output tally
        // and the popup all use gongJiLi * baoJiBeiShu.
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            PlayerList_01.Clear();
            for (int i2 = 0; i2 < demonsManager.herosList.Count; i2++)
            {
                PlayerList_01.Add(demonsManager.herosList[i2]);
            }
            PlayerList_01.Remove(gameObject);
            // The test uses herosList's size, not the copy's. With just one living hero the
            // confused attack still lands on the boss.
            if (demonsManager.herosList.Count == 1)
            {
                if (isBaoJi)
                {
                    // For example, gongJiLi 400 with the multiplier of 3 removes 1200 boss HP and
                    // adds 1200 to experience and to hero 1's output.
                    demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                    PlayerDataModel.GetInstance().AddHero01ShuChu(gongJiLi * baoJiBeiShu);
                }
                else
                {
                    demonsManager.bossHP -= gongJiLi;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                    PlayerDataModel.GetInstance().AddHero01ShuChu(gongJiLi);
                    
                }
                Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                // The integer Random.Range excludes its upper bound, so the offsets run from -200
                // to 199.
                pos.y += Random.Range(-200, 200);
                pos.x += Random.Range(-200, 200);
                pos.z -= 1;

                teXiao.GetComponent<RectTransform>().localPosition = pos;
                TX_PuTong_Animator.SetTrigger("TX_PuTong");
                //技能治疗跳字
                Vector3 pos2 = pos;
                //技能治疗特效
                pos2.y += Random.Range(100, 300);
                pos2.x += Random.Range(-200, 200);
                pos2.z -= 1;
                if (isBaoJi)
                {
                    // Crit hits use the crit popup prefab with Damage_BaoJi_Text. Parenting with
                    // worldPositionStays false makes pos2 a local position under "TX_Text".
                    FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                    Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                    damageTest.demage = gongJiLi * baoJiBeiShu;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }
                else
                {
                    FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                    Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                    damageTest.demage = gongJiLi;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }

                // Called after bossHP has already been lowered.
                demonsManager.HeroHitBoss();
            }
            else
            {
                // The integer Random.Range(0, Count) always gives a valid index. The teammate
                // takes gongJiLi / 2 with integer division, so 101 becomes 50, and it goes through
                // their BossHitHero with its dodge and shield checks.
                PlayerList_01[Random.Range(0, PlayerList_01.Count)].GetComponent<HeroManager>().BossHitHero(gongJiLi / 2);
            }
        }
        else
        {
            if (isBaoJi)
            {
                demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                PlayerDataModel.GetInstance().AddHero01ShuChu(gongJiLi * baoJiBeiShu);
            }
            else
            {
                demonsManager.bossHP -= gongJiLi;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                PlayerDataModel.GetInstance().AddHero01ShuChu(gongJiLi);
            }
            Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
            pos.y += Random.Range(-200, 200);
            pos.x += Random.Range(-200, 200);
            pos.z -= 1;

            teXiao.GetComponent<RectTransform>().localPosition = pos;
            TX_PuTong_Animator.SetTrigger("TX_PuTong");
            //技能治疗跳字
            Vector3 pos2 = pos;
            //技能治疗特效
            pos2.y += Random.Range(100, 300);
            pos2.x += Random.Range(-200, 200);
            pos2.z -= 1;
            if (isBaoJi)
            {
                FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                damageTest.demage = gongJiLi * baoJiBeiShu;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }
            else
            {
                FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                damageTest.demage = gongJiLi;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }

            demonsManager.HeroHitBoss();
            //吸血buff
            if (shenQiLevel >= 5&&!demonsManager.BossIsLiuXue) {
                // Reached only on the normal path, and only when shenQiLevel is at least 5 and the
                // boss is not already bleeding.
                demonsManager.BossLiuXue();
            }
        }

    }
    /// <summary>
    /// 吸血
    /// </summary>
    private void HeroXiXue()
    {
        // Heals by a third of PlayerDataModel.Hero01Damage, whatever this hero's id. Integer
        // division drops the remainder, so 301 heals 100.
        HeroXiXue(PlayerDataModel.GetInstance().Hero01Damage / 3);
    }
    /// <summary>
    /// 人类2攻击BOSS
    /// </summary>
    /// <param name="gongJiLi"></param>
    private void Hero02Hit(long gongJiLi,GameObject teXiao)
    {
        // This method rolls a crit but only uses it on the damage path. A confused hero calls
        // demonsManager.AddHP with heroDamage. Otherwise the hero heals the most injured living
        // teammate, or attacks for one fifth damage when every living hero is above 80%.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            demonsManager.AddHP(heroDamage);
        }
        else
        {
            // Ratios are computed for all six slots, including dead ones.
            herosHP_List.Clear();
            float hp01 = (float)hero01.heroHP / (float)hero01.heroHPMax;
            float hp02 = (float)hero02.heroHP / (float)hero02.heroHPMax;
            float hp03 = (float)hero03.heroHP / (float)hero03.heroHPMax;
            float hp04 = (float)hero04.heroHP / (float)hero04.heroHPMax;
            float hp05 = (float)hero05.heroHP / (float)hero05.heroHPMax;
            float hp06 = (float)hero06.heroHP / (float)hero06.heroHPMax;
            herosHP_List.Add(hp01);
            herosHP_List.Add(hp02);
            herosHP_List.Add(hp03);
            herosHP_List.Add(hp04);
            herosHP_List.Add(hp05);
            herosHP_List.Add(hp06);
            float hp_min = 1.0f;
            int index = 0;
            // The strict comparisons skip full (1.0) and dead (0) heroes and keep the earlier slot
            // on ties. For example, [1, 0.5, 0, 0.7, 1, 1] picks slot 1. If nobody qualifies,
            // hp_min stays 1 and the hero attacks.
            for (int i2 = 0; i2 < herosHP_List.Count; i2++)
            {
                if (herosHP_List[i2] < hp_min && herosHP_List[i2] > 0f)
                {
                    hp_min = herosHP_List[i2];
                    index = i2;
                }
            }
            // A ratio of exactly 0.8 still gets healed, because only values strictly above 0.8
            // count as healthy.
            if (hp_min > 0.8f)
            {
                // This threshold reads the global ShenQi02Level, not shenQiLevel. At that level a
                // random debuffed living hero is cleansed instead of attacking, and the attack
                // happens only when nobody is debuffed.
                if (PlayerDataModel.GetInstance().ShenQi02Level >= 5)
                {
                    herosGO_List.Clear();
                    for (int i3 = 0; i3 < demonsManager.herosList.Count; i3++)
                    {
                        if (demonsManager.herosList[i3].GetComponent<HeroManager>().heroIsDebuff)
                        {
                            herosGO_List.Add(demonsManager.herosList[i3]);
                        }
                    }
                    // AllBufJieChu clears only one debuff per call, so a hero with several debuffs
                    // needs more than one cleanse.
                    if (herosGO_List.Count > 0)
                    {
                        herosGO_List[Random.Range(0, herosGO_List.Count)].GetComponent<HeroManager>().AllBufJieChu();
                    }
                    else
                    {
                        MusicManager.instance.PlaySingle_Hit_02(hitSound);
                        if (isBaoJi)
                        {
                            // Division happens before the crit multiplier. For example, gongJiLi
                            // 1003 gives 1003 / 5 = 200, and 600 on a crit.
                            demonsManager.bossHP -= (gongJiLi / 5) * baoJiBeiShu;
                            PlayerDataModel.GetInstance().AddEXP((gongJiLi / 5) * baoJiBeiShu);
                            PlayerDataModel.GetInstance().AddHero02ShuChu((gongJiLi / 5) * baoJiBeiShu);
                        }
                        else
                        {
                            demonsManager.bossHP -= gongJiLi / 5;
                            PlayerDataModel.GetInstance().AddEXP(gongJiLi / 5);
                            PlayerDataModel.GetInstance().AddHero02ShuChu(gongJiLi / 5);
                            
                        }
                        Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                        pos.y += Random.Range(-200, 200);
                        pos.x += Random.Range(-200, 200);
                        pos.z -= 1;

                        teXiao.GetComponent<RectTransform>().localPosition = pos;
                        TX_PuTong_Animator.SetTrigger("TX_PuTong");
                        //技能治疗跳字
                        Vector3 pos2 = pos;
                        //技能治疗特效
                        pos2.y += Random.Range(100, 300);
                        pos2.x += Random.Range(-200, 200);
                        pos2.z -= 1;
                        if (isBaoJi)
                        {
                            FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                            Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                            damageTest.demage = (gongJiLi / 5) * baoJiBeiShu;
                            //设置分身的父节点
                            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                            //设置跳字位置
                            FuJi.GetComponent<RectTransform>().localPosition = pos2;
                        }
                        else
                        {
                            FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                            Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                            damageTest.demage = (gongJiLi / 5);
                            //设置分身的父节点
                            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                            //设置跳字位置
                            FuJi.GetComponent<RectTransform>().localPosition = pos2;
                        }

                        demonsManager.HeroHitBoss();
                    }
                }
                else
                {
                    MusicManager.instance.PlaySingle_Hit_02(hitSound);
                    if (isBaoJi)
                    {
                        demonsManager.bossHP -= (gongJiLi / 5) * baoJiBeiShu;
                        PlayerDataModel.GetInstance().AddEXP((gongJiLi / 5) * baoJiBeiShu);
                        PlayerDataModel.GetInstance().AddHero02ShuChu((gongJiLi / 5)  * baoJiBeiShu);
                    }
                    else
                    {
                        demonsManager.bossHP -= gongJiLi / 5;
                        PlayerDataModel.GetInstance().AddEXP(gongJiLi / 5);
                        PlayerDataModel.GetInstance().AddHero02ShuChu(gongJiLi / 5);
                    }
                    Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                    pos.y += Random.Range(-200, 200);
                    pos.x += Random.Range(-200, 200);
                    pos.z -= 1;

                    teXiao.GetComponent<RectTransform>().localPosition = pos;
                    TX_PuTong_Animator.SetTrigger("TX_PuTong");
                    //技能治疗跳字
                    Vector3 pos2 = pos;
                    //技能治疗特效
                    pos2.y += Random.Range(100, 300);
                    pos2.x += Random.Range(-200, 200);
                    pos2.z -= 1;
                    if (isBaoJi)
                    {
                        FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                        Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                        damageTest.demage = (gongJiLi / 5) * baoJiBeiShu;
                        //设置分身的父节点
                        FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                        //设置跳字位置
                        FuJi.GetComponent<RectTransform>().localPosition = pos2;
                    }
                    else
                    {
                        FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                        Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                        damageTest.demage = (gongJiLi / 5);
                        //设置分身的父节点
                        FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                        //设置跳字位置
                        FuJi.GetComponent<RectTransform>().localPosition = pos2;
                    }

                    demonsManager.HeroHitBoss();
                }
                
            }
            else
            {
                // The heal uses the full gongJiLi, so heroDamage 500 restores 500 HP, capped at
                // the target's maximum.
                hero_GongJi_Animator.SetTrigger("GongJi");
                switch (index)
                {
                    case 0:
                        //为最小血量的人加血
                        hero01.HeroAddHP(gongJiLi);
                        // This cleanse uses the healer's own shenQiLevel and is applied only to
                        // the healed hero.
                        if (shenQiLevel >= 5 && hero01.heroIsDebuff)
                        {
                            hero01.AllBufJieChu();
                        }
                        break;
                    case 1:
                        //为最小血量的人加血
                        hero02.HeroAddHP(gongJiLi);
                        if (shenQiLevel >= 5 && hero02.heroIsDebuff)
                        {
                            hero02.AllBufJieChu();
                        }
                        break;
                    case 2:
                        //为最小血量的人加血
                        hero03.HeroAddHP(gongJiLi);
                        if (shenQiLevel >= 5 && hero03.heroIsDebuff)
                        {
                            hero03.AllBufJieChu();
                        }
                        break;
                    case 3:
                        //为最小血量的人加血
                        hero04.HeroAddHP(gongJiLi);
                        if (shenQiLevel >= 5 && hero04.heroIsDebuff)
                        {
                            hero04.AllBufJieChu();
                        }
                        break;
                    case 4:
                        //为最小血量的人加血
                        hero05.HeroAddHP(gongJiLi);
                        if (shenQiLevel >= 5 && hero05.heroIsDebuff)
                        {
                            hero05.AllBufJieChu();
                        }
                        break;
                    case 5:
                        //为最小血量的人加血
                        hero06.HeroAddHP(gongJiLi);
                        if (shenQiLevel >= 5 && hero06.heroIsDebuff)
                        {
                            hero06.AllBufJieChu();
                        }
                        break;
                }
            }

        }       
    }

    /// <summary>
    /// 人类3攻击BOSS
    /// </summary>
    private void Hero03Hit()
    {
        // Damage comes from GongJianHit arrows. The first is fired immediately and the rest are
        // scheduled with Invoke by method name, so renaming GongJianHit silently breaks the
        // delayed arrows.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            PlayerList_03.Clear();
            for (int i = 0; i < demonsManager.herosList.Count; i++)
            {
                PlayerList_03.Add(demonsManager.herosList[i]);
            }
            PlayerList_03.Remove(gameObject);
            // When alone, the confused hero still fires two arrows at the boss, 0.2 seconds apart.
            // Otherwise a random teammate takes heroDamage / 2 and no arrow is fired.
            if (demonsManager.herosList.Count == 1)
            {
                GongJianHit();
                Invoke("GongJianHit", 0.2f);
            }
            else
            {
                PlayerList_03[Random.Range(0, PlayerList_03.Count)].GetComponent<HeroManager>().BossHitHero(heroDamage/2);
            }
        }
        else
        {
            // Normal volley: two arrows 0.1 seconds apart, or four at shenQiLevel 5 and above.
            if (shenQiLevel >= 5)
            {
                GongJianHit();
                Invoke("GongJianHit", 0.1f);
                Invoke("GongJianHit", 0.2f);
                Invoke("GongJianHit", 0.3f);
            }
            else
            {
                GongJianHit();
                Invoke("GongJianHit", 0.1f);
            }

        }
    }
    //三重击判定
    private void GongJianHit()
    {
        // Each arrow rolls its own crit and reads heroDamage and baoJiBeiShu when it fires. A
        // delayed arrow therefore uses whatever values are current at that moment.
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        MusicManager.instance.PlaySingle_Hit_03(hitSound);
        if (isBaoJi)
        {
            demonsManager.bossHP -= heroDamage * baoJiBeiShu;
            PlayerDataModel.GetInstance().AddEXP(heroDamage * baoJiBeiShu);
            PlayerDataModel.GetInstance().AddHero03ShuChu(heroDamage * baoJiBeiShu);
        }
        else
        {
            demonsManager.bossHP -= heroDamage;
            PlayerDataModel.GetInstance().AddEXP(heroDamage);
            PlayerDataModel.GetInstance().AddHero03ShuChu(heroDamage);
        }
        Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
        pos.y += Random.Range(-200, 200);
        pos.x += Random.Range(-200, 200);
        pos.z -= 1;

        TX_PuTong.GetComponent<RectTransform>().localPosition = pos;
        TX_PuTong_Animator.SetTrigger("TX_PuTong");
        //技能治疗跳字
        Vector3 pos2 = pos;
        //技能治疗特效
        pos2.y += Random.Range(100, 300);
        pos2.x += Random.Range(-200, 200);
        pos2.z -= 1;
        if (isBaoJi)
        {
            FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
            Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
            damageTest.demage = heroDamage * baoJiBeiShu;
            //设置分身的父节点
            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
            //设置跳字位置
            FuJi.GetComponent<RectTransform>().localPosition = pos2;
        }
        else
        {
            FuJi = (GameObject)Instantiate(Hero01HitText_GO);
            Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
            damageTest.demage = heroDamage;
            //设置分身的父节点
            FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
            //设置跳字位置
            FuJi.GetComponent<RectTransform>().localPosition = pos2;
        }

        demonsManager.HeroHitBoss();
    }

    /// <summary>
    /// 人类4攻击BOSS
    /// </summary>
    /// <param name="gongJiLi"></param>
    private void Hero04Hit(long gongJiLi,GameObject teXiao)
    {
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        MusicManager.instance.PlaySingle_Hit_04(hitSound);
        // During LongHuQuan every hit counts as a crit, and baoJiBeiShu is 30. For example,
        // gongJiLi 200 deals 6000.
        if (heroIsLongHuQuan_Bool)
        {
            isBaoJi = true;
        }
        else
        {
            int i = Random.Range(0, 1000);
            if (i <= heroBaoJi * 1000)
            {
                isBaoJi = true;
            }
            else
            {
                isBaoJi = false;
            }
        }
        
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            PlayerList_04.Clear();
            for (int i = 0; i < demonsManager.herosList.Count; i++)
            {
                PlayerList_04.Add(demonsManager.herosList[i]);
            }
            PlayerList_04.Remove(gameObject);
            // When confused with teammates alive, the redirected hit deals gongJiLi / 3, so 200
            // becomes 66.
            if (demonsManager.herosList.Count == 1)
            {
                if (isBaoJi)
                {
                    demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                    PlayerDataModel.GetInstance().AddHero04ShuChu(gongJiLi * baoJiBeiShu);
                }
                else
                {
                    demonsManager.bossHP -= gongJiLi;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                    PlayerDataModel.GetInstance().AddHero04ShuChu(gongJiLi);
                    
                }
                Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                pos.y += Random.Range(-200, 200);
                pos.x += Random.Range(-200, 200);
                pos.z -= 1;

                teXiao.GetComponent<RectTransform>().localPosition = pos;
                TX_PuTong_Animator.SetTrigger("TX_PuTong");
                //技能治疗跳字
                Vector3 pos2 = pos;
                //技能治疗特效
                pos2.y += Random.Range(100, 300);
                pos2.x += Random.Range(-200, 200);
                pos2.z -= 1;
                if (isBaoJi)
                {
                    FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                    Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                    damageTest.demage = gongJiLi * baoJiBeiShu;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }
                else
                {
                    FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                    Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                    damageTest.demage = gongJiLi;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }

                demonsManager.HeroHitBoss();
            }
            else
            {
                PlayerList_04[Random.Range(0, PlayerList_04.Count)].GetComponent<HeroManager>().BossHitHero(gongJiLi/3);
            }
        }
        else
        {
            if (isBaoJi)
            {
                demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                PlayerDataModel.GetInstance().AddHero04ShuChu(gongJiLi * baoJiBeiShu);
            }
            else
            {
                demonsManager.bossHP -= gongJiLi;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                PlayerDataModel.GetInstance().AddHero04ShuChu(gongJiLi);
            }
            Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
            pos.y += Random.Range(-200, 200);
            pos.x += Random.Range(-200, 200);
            pos.z -= 1;

            teXiao.GetComponent<RectTransform>().localPosition = pos;
            TX_PuTong_Animator.SetTrigger("TX_PuTong");
            //技能治疗跳字
            Vector3 pos2 = pos;
            //技能治疗特效
            pos2.y += Random.Range(100, 300);
            pos2.x += Random.Range(-200, 200);
            pos2.z -= 1;
            if (isBaoJi)
            {
                FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                damageTest.demage = gongJiLi * baoJiBeiShu;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }
            else
            {
                FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                damageTest.demage = gongJiLi;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }

            demonsManager.HeroHitBoss();
        }

        // The stun check runs after both branches, so it can fire even when a confused hit went to
        // a teammate.
        if (shenQiLevel >= 5&&!demonsManager.BossIsYunXuan) {
            demonsManager.BossYunXuan();
        }
    }


    /// <summary>
    /// 人类5攻击
    /// </summary>
    private void Hero05Hit(long gongJiLi,GameObject teXiao)
    {
        // A normal hit also shields one random living hero without a shield.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        MusicManager.instance.PlaySingle_Hit_05(hitSound);
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            PlayerList_05.Clear();
            for (int i2 = 0; i2 < demonsManager.herosList.Count; i2++)
            {
                PlayerList_05.Add(demonsManager.herosList[i2]);
            }
            PlayerList_05.Remove(gameObject);
            if (demonsManager.herosList.Count == 1)
            {
                // Count is 1 here, so r is always 0 and herosList[0] receives the shield.
                int r = Random.Range(0, demonsManager.herosList.Count);
                demonsManager.herosList[r].GetComponent<HeroManager>().AddShengDun();
                if (isBaoJi)
                {
                    demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                    PlayerDataModel.GetInstance().AddHero05ShuChu(gongJiLi * baoJiBeiShu);
                }
                else
                {
                    demonsManager.bossHP -= gongJiLi;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                    PlayerDataModel.GetInstance().AddHero05ShuChu(gongJiLi);
                 
                }
                Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                pos.y += Random.Range(-200, 200);
                pos.x += Random.Range(-200, 200);
                pos.z -= 1;

                TX_PuTong_Animator.SetTrigger("TX_PuTong");
                //技能治疗跳字
                Vector3 pos2 = pos;
                //技能治疗特效
                pos2.y += Random.Range(100, 300);
                pos2.x += Random.Range(-200, 200);
                pos2.z -= 1;
                if (isBaoJi)
                {
                    FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                    Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                    damageTest.demage = gongJiLi * baoJiBeiShu;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }
                else
                {
                    FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                    Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                    damageTest.demage = gongJiLi;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }

                demonsManager.HeroHitBoss();
            }
            else
            {
                //圣盾
                demonsManager.AddShengDun();
                // When confused with others alive, the hero calls demonsManager.AddShengDun, and a
                // random teammate takes gongJiLi / 4.
                PlayerList_05[Random.Range(0, PlayerList_05.Count)].GetComponent<HeroManager>().BossHitHero(gongJiLi/4);
            }
        }
        else
        {
            // Only heroes without a shield are candidates. When every living hero already has one,
            // no shield is given but the damage below still applies.
            herosGO_NoShengDun.Clear();
            for (int i3 = 0; i3 < demonsManager.herosList.Count; i3++)
            {
                if (!demonsManager.herosList[i3].GetComponent<HeroManager>().isShengDun)
                {
                    herosGO_NoShengDun.Add(demonsManager.herosList[i3]);
                }
            }

            //圣盾
            if (herosGO_NoShengDun.Count > 0)
            {
                herosGO_NoShengDun[Random.Range(0, herosGO_NoShengDun.Count)].GetComponent<HeroManager>().AddShengDun();
            }
            if (isBaoJi)
            {
                demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                PlayerDataModel.GetInstance().AddHero05ShuChu(gongJiLi * baoJiBeiShu);
            }
            else
            {
                demonsManager.bossHP -= gongJiLi;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                PlayerDataModel.GetInstance().AddHero05ShuChu(gongJiLi);
            }
            Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
            pos.y += Random.Range(-200, 200);
            pos.x += Random.Range(-200, 200);
            pos.z -= 1;

            // The effect is triggered without moving teXiao, so it plays where TX_PuTong was last
            // placed.
            TX_PuTong_Animator.SetTrigger("TX_PuTong");
            //技能治疗跳字
            Vector3 pos2 = pos;
            //技能治疗特效
            pos2.y += Random.Range(100, 300);
            pos2.x += Random.Range(-200, 200);
            pos2.z -= 1;
            if (isBaoJi)
            {
                FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                damageTest.demage = gongJiLi * baoJiBeiShu;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }
            else
            {
                FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                damageTest.demage = gongJiLi;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }

            demonsManager.HeroHitBoss();            
        }
    }
    /// <summary>
    /// 人类6攻击BOSS
    /// </summary>
    /// <param name="gongJiLi"></param>
    private void Hero06Hit(long gongJiLi,GameObject teXiao)
    {
        // This follows the same pattern as Hero01Hit, but confused hits on a teammate deal
        // gongJiLi / 5, and all output is credited to hero 6.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        MusicManager.instance.PlaySingle_Hit_06(hitSound);
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            PlayerList_06.Clear();
            for (int i2 = 0; i2 < demonsManager.herosList.Count; i2++)
            {
                PlayerList_06.Add(demonsManager.herosList[i2]);
            }
            PlayerList_06.Remove(gameObject);
            if (demonsManager.herosList.Count == 1)
            {
                if (isBaoJi)
                {
                    demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                    PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi * baoJiBeiShu);
                }
                else
                {
                    demonsManager.bossHP -= gongJiLi;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                    PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi);
                }
                Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                pos.y += Random.Range(-200, 200);
                pos.x += Random.Range(-200, 200);
                pos.z -= 1;

                teXiao.GetComponent<RectTransform>().localPosition = pos;
                TX_PuTong_Animator.SetTrigger("TX_PuTong");
                //技能治疗跳字
                Vector3 pos2 = pos;
                //技能治疗特效
                pos2.y += Random.Range(100, 300);
                pos2.x += Random.Range(-200, 200);
                pos2.z -= 1;
                if (isBaoJi)
                {
                    FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                    Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                    damageTest.demage = gongJiLi * baoJiBeiShu;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }
                else
                {
                    FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                    Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                    damageTest.demage = gongJiLi;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }

                demonsManager.HeroHitBoss();
            }
            else
            {
                PlayerList_06[Random.Range(0, PlayerList_06.Count)].GetComponent<HeroManager>().BossHitHero(gongJiLi/5);
            }
        }
        else
        {
            if (isBaoJi)
            {
                demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi * baoJiBeiShu);
            }
            else
            {
                demonsManager.bossHP -= gongJiLi;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi);
            }
            Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
            pos.y += Random.Range(-200, 200);
            pos.x += Random.Range(-200, 200);
            pos.z -= 1;

            teXiao.GetComponent<RectTransform>().localPosition = pos;
            TX_PuTong_Animator.SetTrigger("TX_PuTong");
            //技能治疗跳字
            Vector3 pos2 = pos;
            //技能治疗特效
            pos2.y += Random.Range(100, 300);
            pos2.x += Random.Range(-200, 200);
            pos2.z -= 1;
            if (isBaoJi)
            {
                FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                damageTest.demage = gongJiLi * baoJiBeiShu;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }
            else
            {
                FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                damageTest.demage = gongJiLi;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }

            demonsManager.HeroHitBoss();
        }
    }


    /// <summary>
    /// 水元素攻击
    /// </summary>
    /// <param name="gongJiLi"></param>
    private void ShuiYuanSuHit(long gongJiLi, GameObject teXiao)
    {
        // The hit sound and confused half-damage follow Hero01Hit, but output is credited to hero
        // 6's tally.
        hero_GongJi_Animator.SetTrigger("GongJi");
        MusicManager.instance.RandomizeSfx_PlayerHit(playSound_Hit);
        MusicManager.instance.PlaySingle_Hit_01(hitSound);
        int i = Random.Range(0, 1000);
        if (i <= heroBaoJi * 1000)
        {
            isBaoJi = true;
        }
        else
        {
            isBaoJi = false;
        }
        //混乱判定
        if (heroIsHunLuan_Bool)
        {
            // This reuses the PlayerList_01 scratch list.
            PlayerList_01.Clear();
            for (int i2 = 0; i2 < demonsManager.herosList.Count; i2++)
            {
                PlayerList_01.Add(demonsManager.herosList[i2]);
            }
            PlayerList_01.Remove(gameObject);
            if (demonsManager.herosList.Count == 1)
            {
                if (isBaoJi)
                {
                    demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                    PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi * baoJiBeiShu);
                }
                else
                {
                    demonsManager.bossHP -= gongJiLi;
                    PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                    PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi);
                }
                Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
                pos.y += Random.Range(-200, 200);
                pos.x += Random.Range(-200, 200);
                pos.z -= 1;

                teXiao.GetComponent<RectTransform>().localPosition = pos;
                TX_PuTong_Animator.SetTrigger("TX_PuTong");
                //技能治疗跳字
                Vector3 pos2 = pos;
                //技能治疗特效
                pos2.y += Random.Range(100, 300);
                pos2.x += Random.Range(-200, 200);
                pos2.z -= 1;
                if (isBaoJi)
                {
                    FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                    Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                    damageTest.demage = gongJiLi * baoJiBeiShu;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }
                else
                {
                    FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                    Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                    damageTest.demage = gongJiLi;
                    //设置分身的父节点
                    FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                    //设置跳字位置
                    FuJi.GetComponent<RectTransform>().localPosition = pos2;
                }

                demonsManager.HeroHitBoss();
            }
            else
            {
                PlayerList_01[Random.Range(0, PlayerList_01.Count)].GetComponent<HeroManager>().BossHitHero(gongJiLi / 2);
            }
        }
        else
        {
            if (isBaoJi)
            {
                demonsManager.bossHP -= gongJiLi * baoJiBeiShu;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi * baoJiBeiShu);
                PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi * baoJiBeiShu);
            }
            else
            {
                demonsManager.bossHP -= gongJiLi;
                PlayerDataModel.GetInstance().AddEXP(gongJiLi);
                PlayerDataModel.GetInstance().AddHero06ShuChu(gongJiLi);
            }
            Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
            pos.y += Random.Range(-200, 200);
            pos.x += Random.Range(-200, 200);
            pos.z -= 1;

            teXiao.GetComponent<RectTransform>().localPosition = pos;
            TX_PuTong_Animator.SetTrigger("TX_PuTong");
            //技能治疗跳字
            Vector3 pos2 = pos;
            //技能治疗特效
            pos2.y += Random.Range(100, 300);
            pos2.x += Random.Range(-200, 200);
            pos2.z -= 1;
            if (isBaoJi)
            {
                FuJi = (GameObject)Instantiate(Hero01HitBaoJiText_GO);
                Damage_BaoJi_Text damageTest = FuJi.GetComponent<Damage_BaoJi_Text>();
                damageTest.demage = gongJiLi * baoJiBeiShu;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }
            else
            {
                FuJi = (GameObject)Instantiate(Hero01HitText_GO);
                Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
                damageTest.demage = gongJiLi;
                //设置分身的父节点
                FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
                //设置跳字位置
                FuJi.GetComponent<RectTransform>().localPosition = pos2;
            }

            demonsManager.HeroHitBoss();
        }
    }

    /// <summary>
    /// 人类技能
    /// </summary>
    public void HeroJiNeng()
    {
        // Recomputed on each call, so each delayed skill hit uses the current heroDamage and
        // heroLevel. It has no crit, dodge or confusion checks. For example, damage 300 at level
        // 20 removes 6000 per call, and hero 6's ten calls total 60000.
        jiNengDamage = heroDamage * heroLevel;
        //技能伤害
        demonsManager.bossHP -= jiNengDamage;
        PlayerDataModel.GetInstance().AddEXP(jiNengDamage);
        // Output is credited to the hero's own slot, and ids outside 1 to 6 record none.
        switch (heroID)
        {
            case 1:
                PlayerDataModel.GetInstance().AddHero01ShuChu(jiNengDamage);
                break;
            case 2:
                PlayerDataModel.GetInstance().AddHero02ShuChu(jiNengDamage);
                break;
            case 3:
                PlayerDataModel.GetInstance().AddHero03ShuChu(jiNengDamage);
                break;
            case 4:
                PlayerDataModel.GetInstance().AddHero04ShuChu(jiNengDamage);
                break;
            case 5:
                PlayerDataModel.GetInstance().AddHero05ShuChu(jiNengDamage);
                break;
            case 6:
                PlayerDataModel.GetInstance().AddHero06ShuChu(jiNengDamage);
                break;                
        }
        // The popup is offset from the boss image by -200 to 200 in x and 100 to 300 in y, using
        // the float Random.Range.
        Vector3 pos = GameObject.Find("Demons_Image").GetComponent<RectTransform>().localPosition;
        Vector3 pos2 = pos;
        pos2.x += Random.Range(-200f, 200f);
        pos2.y += Random.Range(100f, 300f);
        pos2.z -= 1;
        FuJi = (GameObject)Instantiate(Hero01HitText_GO);
        Damage_Text damageTest = FuJi.GetComponent<Damage_Text>();
        damageTest.demage = jiNengDamage;
        //设置分身的父节点
        FuJi.transform.SetParent(GameObject.Find("TX_Text").transform, false);
        //设置跳字位置
        FuJi.GetComponent<RectTransform>().localPosition = pos2;

        demonsManager.HeroHitBoss();
    }
    /// <summary>
    /// 播放技能特效
    /// </summary>
    private void PlayTeXiao()
    {
        // Invoked by name from ShiFangJiNeng, 0.1 seconds after the cast.
        MusicManager.instance.PlaySingle_JiNeng_01(JiNengSound);
        TX_JiNeng_Animator.SetTrigger("TX_JiNeng");
    }
    /// <summary>
    /// 为全队加血
    /// </summary>
    private void AllHeroHP()
    {
        // Each living hero in herosList is healed by heroDamage * 2. For example, 250 heals 500,
        // clamped to each hero's maximum.
        for (int i = 0; i < demonsManager.herosList.Count; i++)
        {
            demonsManager.herosList[i].GetComponent<HeroManager>().HeroAddHP((heroDamage*2));
        }
    }
    /// <summary>
    /// 全队负面BUFF解除
    /// </summary>
    public void AllBufJieChu()
    {
        // The else-if chain clears at most one debuff, in the order ZhongDu, Sleep, HunLuan,
        // BingDong, TunShi. A poisoned and frozen hero loses only the poison.
        if (heroIsZhongDu_Bool)
        {
            Buf_JieShu(1);
        }
        else if (heroIsSleep_Bool)
        {
            Buf_JieShu(2);
        }
        else if (heroIsHunLuan_Bool)
        {
            Buf_JieShu(3);
        }
        else if (heroIsBingDong_Bool)
        {
            Buf_JieShu(4);
        }
        else if (heroIsTunShi_Bool)
        {
            Buf_JieShu(5);
        }
        // The feedback text is skipped for dead heroes. HeroIsDead calls this method after setting
        // heroIsDead_Bool, so no text appears at death.
        if (!heroIsDead_Bool)
        {
            buf_Miss_Text.text = "净化";
            TX_Buf_Animator.SetTrigger("TX_Miss");
        }
    }
    /// <summary>
    /// Runs AllBufJieChu on every living hero, and ShiFangJiNeng invokes it by name for hero 2's
    /// first skill.
    /// </summary>
    public void AllHeroBuffJieChu()
    {
        for (int i = 0; i < demonsManager.herosList.Count; i++)
        {
            demonsManager.herosList[i].GetComponent<HeroManager>().AllBufJieChu();
        }
    }
    /// <summary>
    /// 人类被击杀
    /// </summary>
    private void HeroIsDead()
    {
        // The flag guard makes death run once, even if several hits push HP below zero.
        if (heroHP <= 0 && !heroIsDead_Bool)
        {
            // Removing the hero from herosList keeps it out of peer heals, shields, cleanses,
            // skills and confused redirects until AddList is called again on revive.
            demonsManager.RemoveList(gameObject);
            heroIsDead_Bool = true;
            AllBufJieChu();
            // Ending KuangBao here restores PlayerDataModel's multipliers for this slot instead of
            // leaving them for the 10-second timer, which Update still runs but now skips.
            if (heroIsKuangBao_Bool)
            {
                HeroKuangBaoOver();
            }
            heroHP = 0;
            HPText.text = PlayerDataModel.humanReadableByteCount(heroHP);
            hero_GongJi_Animator.SetTrigger("SiWang");
            MusicManager.instance.PlaySingle_Player_SiWang(playSound_SiWang);
        }
    }
    /// <summary>
    /// 水元素死亡
    /// </summary>
    public void ShuiYuanSuDead()
    {
        // Deactivating the object lets ZhaoHuanShuiYuanSu find the slot free again. Reactivation
        // runs OnEnable, which reloads stats and re-adds the object to herosList.
        if (heroIsKuangBao_Bool)
        {
            HeroKuangBaoOver();
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 人类复活
    /// </summary>
    public void HeroFuHuo()
    {
        // The ad is started, and the hero is restored in the same call. Which ad runs depends on
        // Advertisement.IsReady at this moment.
        if (heroIsDead_Bool)
        {
            GameGUI.instance.GuangGaoZheZhaoGO.SetActive(true);

            if (Advertisement.IsReady())
            {
                unityADS.ShowAd();
            }
            else
            {
                vungleADS.DisplayInsentivizedAD();
            }

            // After this, the hero is back in herosList with full HP, and the revive countdown
            // starts from zero next time.
            demonsManager.AddList(gameObject);
            i_FH = 0;
            heroHP = heroHPMax;
            heroIsDead_Bool = false;
            jiNengIsOver = true;
            SetTexts();
            hero_GongJi_Animator.SetTrigger("FuHuo");
            MusicManager.instance.PlaySingle_Player_SiWang(playSound_FuHuo);
        }
    }
    /// <summary>
    /// 人类复活
    /// </summary>
    private void NoADFuHuo()
    {            
        // Same restore as HeroFuHuo without the ad, called by Update when the countdown ends.
        // Debuffs were already cleared at death.
        demonsManager.AddList(gameObject);
        i_FH = 0;
        heroHP = heroHPMax;
        heroIsDead_Bool = false;
        jiNengIsOver = true;
        SetTexts();
        hero_GongJi_Animator.SetTrigger("FuHuo");
        MusicManager.instance.PlaySingle_Player_SiWang(playSound_FuHuo);
    }
    /// <summary>
    /// 打开技能选择界面
    /// </summary>
    public void OpenJiNengXuanZe()
    {
        // Below shenQiLevel 1 there is no choice, and option 1 is cast at once. Otherwise the
        // picker opens with Time.timeScale at 0, which freezes every deltaTime timer here until
        // CloseJiNengXuanZe sets it back to 1.
        if (shenQiLevel < 1)
        {
            ShiFangJiNeng(1);
        }
        else
        {
            UI_JiNengXuanZe.SetActive(true);
            Time.timeScale = 0;
        }            
    }
    /// <summary>
    /// 关闭技能选择界面
    /// </summary>
    public void CloseJiNengXuanZe()
    {
        // Restoring timeScale to 1 assumes nothing else had time scaled differently before the
        // picker opened.
        UI_JiNengXuanZe.SetActive(false);
        Time.timeScale = 1;
    }
    /// <summary>
    /// 人类施放技能
    /// </summary>
    public void ShiFangJiNeng(int x)
    {
        // Resetting i_NQ empties the rage bar and stops Update from re-triggering. Setting
        // jiNengIsOver true lets the next full bar fire again.
        jiNengDamage = heroDamage * heroLevel;
        //怒气归0
        i_NQ = 0;
        //技能等待状态为真
        jiNengIsOver = true;
        //技能立绘
        teXieImage.sprite = heroSprite;
        // The x value only chooses between two names, so any x other than 1 shows JiNengName[1].
        if (x == 1)
        {
            JiNengName_Text.text = JiNengName[0];
        }
        else
        {
            JiNengName_Text.text = JiNengName[1];
        }
        //技能特写
        teXie_Animator_01.SetTrigger("TeXie_01");
        // The portrait close-up, sound and hiding of the frame and button happen for any x, even
        // one that matches no case below.
        MusicManager.instance.RandomizeSfx_PlayerJiNeng(playSound_JiNeng);
        heroNuQiKuang.SetActive(false);
        jiNengButton01_GO.SetActive(false);

        // Option 1 schedules damage bursts with Invoke by method name, giving 3, 5, 7, 7 and 10
        // HeroJiNeng hits for heroes 1, 3, 4, 5 and 6, while hero 2's option 1 heals and cleanses
        // instead. Option 2 applies a team buff or calls a demonsManager routine. The method names
        // in the Invoke strings must match exactly.
        switch (heroID)
        {
            case 1:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        Invoke("HeroJiNeng", 0.1f);
                        Invoke("HeroJiNeng", 0.3f);
                        Invoke("HeroJiNeng", 0.5f);
                        break;
                    case 2:
                        //为全队施放狂暴技能
                        for (int i = 0; i < demonsManager.herosList.Count; i++)
                        {
                            // KuangBao is applied to every living hero, including the caster.
                            demonsManager.herosList[i].GetComponent<HeroManager>().HeroKuangBao();
                        }
                        break;
                }               
                break;
            case 2:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        // All of these fire together 0.1 seconds after the cast: each living hero
                        // is healed by this hero's heroDamage * 2, then loses one debuff.
                        Invoke("AllHeroHP", 0.1f);
                        Invoke("AllHeroBuffJieChu", 0.1f);
                        break;
                    case 2:
                        // The boss-side effect belongs to DemonsManager. No state on this hero
                        // changes.
                        demonsManager.BossChenMo();
                        break;
                }
                break;
            case 3:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        Invoke("HeroJiNeng", 0.1f);
                        Invoke("HeroJiNeng", 0.3f);
                        Invoke("HeroJiNeng", 0.4f);
                        Invoke("HeroJiNeng", 0.7f);
                        Invoke("HeroJiNeng", 0.9f);
                        break;
                    case 2:
                        demonsManager.BossXianJing();
                        break;
                }               
                break;
            case 4:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        Invoke("HeroJiNeng", 0.1f);
                        Invoke("HeroJiNeng", 0.3f);
                        Invoke("HeroJiNeng", 0.5f);
                        Invoke("HeroJiNeng", 0.7f);
                        Invoke("HeroJiNeng", 0.9f);
                        Invoke("HeroJiNeng", 1.1f);
                        Invoke("HeroJiNeng", 1.3f);
                        break;
                    case 2:
                        // Only the caster gets LongHuQuan, which forces crits at 30 times damage
                        // for 30 seconds.
                        HeroLongHuQuan();
                        break;
                }                
                break;
            case 5:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        Invoke("HeroJiNeng", 0.1f);
                        Invoke("HeroJiNeng", 0.3f);
                        Invoke("HeroJiNeng", 0.5f);
                        Invoke("HeroJiNeng", 0.7f);
                        Invoke("HeroJiNeng", 0.9f);
                        Invoke("HeroJiNeng", 1.1f);
                        Invoke("HeroJiNeng", 1.3f);
                        break;
                    case 2:
                        //为全队施放无敌技能
                        for (int i = 0; i < demonsManager.herosList.Count; i++)
                        {
                            // Every living hero becomes immune to damage and debuffs for 30
                            // seconds.
                            demonsManager.herosList[i].GetComponent<HeroManager>().HeroWuDi();
                        }
                        break;
                }
                break;
            case 6:
                switch (x)
                {
                    case 1:
                        Invoke("PlayTeXiao", 0.1f);
                        Invoke("HeroJiNeng", 0.1f);
                        Invoke("HeroJiNeng", 0.3f);
                        Invoke("HeroJiNeng", 0.5f);
                        Invoke("HeroJiNeng", 0.7f);
                        Invoke("HeroJiNeng", 0.9f);
                        Invoke("HeroJiNeng", 1.1f);
                        Invoke("HeroJiNeng", 1.3f);
                        Invoke("HeroJiNeng", 1.5f);
                        Invoke("HeroJiNeng", 1.7f);
                        Invoke("HeroJiNeng", 1.9f);
                        break;
                    case 2:
                        // This also goes through DemonsManager. GetHeroShuXing's formula for ids
                        // above 6 multiplies by PlayerDataModel.BianYangJiaCheng.
                        demonsManager.BossBianYang();
                        break;
                }                
                break;
            default:
                break;
        }
    }
    #region BUF状态
    /// <summary>
    /// 狂暴
    /// </summary>
    public void HeroKuangBao()
    {
        // Sets the flag and icon, stores this slot's KuangBao factors (0.5, 1) in PlayerDataModel,
        // then reloads stats so they take effect at once. kuangBaoTime is not reset here, so
        // casting again during KuangBao does not extend it.
        TX_KuangBao_Animator.SetTrigger("TX_KuangBao");
        heroIsKuangBao_Bool = true;
        icon_KuangBao_GO.SetActive(true);
        // Ids outside 1 to 6 store no factors, but the reload below still runs.
        switch (heroID)
        {
            case 1:
                PlayerDataModel.GetInstance().SetHero01KuangBao(0.5f, 1);
                break;
            case 2:
                PlayerDataModel.GetInstance().SetHero02KuangBao(0.5f, 1);
                break;
            case 3:
                PlayerDataModel.GetInstance().SetHero03KuangBao(0.5f, 1);
                break;
            case 4:
                PlayerDataModel.GetInstance().SetHero04KuangBao(0.5f, 1);
                break;
            case 5:
                PlayerDataModel.GetInstance().SetHero05KuangBao(0.5f, 1);
                break;
            case 6:
                PlayerDataModel.GetInstance().SetHero06KuangBao(0.5f, 1);
                break;
        }
        GetHeroShuXing();
    }
    /// <summary>
    /// 狂暴结束
    /// </summary>
    private void HeroKuangBaoOver()
    {
        // Restores the factors to (1, 1) and reloads stats, undoing HeroKuangBao.
        TX_KuangBao_Animator.SetTrigger("TX_XiaoChu");
        heroIsKuangBao_Bool = false;
        kuangBaoTime = 0;
        icon_KuangBao_GO.SetActive(false);
        switch (heroID)
        {
            case 1:
                PlayerDataModel.GetInstance().SetHero01KuangBao(1f, 1);
                break;
            case 2:
                PlayerDataModel.GetInstance().SetHero02KuangBao(1f, 1);
                break;
            case 3:
                PlayerDataModel.GetInstance().SetHero03KuangBao(1f, 1);
                break;
            case 4:
                PlayerDataModel.GetInstance().SetHero04KuangBao(1f, 1);
                break;
            case 5:
                PlayerDataModel.GetInstance().SetHero05KuangBao(1f, 1);
                break;
            case 6:
                PlayerDataModel.GetInstance().SetHero06KuangBao(1f, 1);
                break;
        }
        GetHeroShuXing();
    }
    /// <summary>
    /// KuangBao lasts 10 seconds of scaled time.
    /// </summary>
    private void UpDateKuangBao()
    {
        if (heroIsKuangBao_Bool)
        {
            kuangBaoTime += Time.deltaTime;
            if (kuangBaoTime >= 10)
            {
                HeroKuangBaoOver();
            }
        }
    }

    /// <summary>
    /// 龙虎拳
    /// </summary>
    private void HeroLongHuQuan()
    {
        // Raising baoJiBeiShu affects every crit path of this instance, including arrows and
        // confused hits on the boss, not only Hero04Hit.
        TX_LongHuQuan_Animator.SetTrigger("TX_LongHuQuan");
        heroIsLongHuQuan_Bool = true;
        icon_LongHuQuan_GO.SetActive(true);
        baoJiBeiShu = 30;
    }
    /// <summary>
    /// 龙虎拳结束
    /// </summary>
    private void HeroLongHuQuanOver()
    {
        // Restores the standard multiplier of 3 and clears the timer for the next cast.
        TX_LongHuQuan_Animator.SetTrigger("TX_XiaoChu");
        heroIsLongHuQuan_Bool = false;
        icon_LongHuQuan_GO.SetActive(false);
        longHuQuanTime = 0;
        baoJiBeiShu = 3;
    }
    /// <summary>
    /// LongHuQuan lasts 30 seconds of scaled time.
    /// </summary>
    private void UpDateLongHuQuan()
    {
        if (heroIsLongHuQuan_Bool)
        {
            longHuQuanTime += Time.deltaTime;
            if (longHuQuanTime >= 30)
            {
                HeroLongHuQuanOver();
            }
        }
    }

    /// <summary>
    /// 无敌
    /// </summary>
    public void HeroWuDi()
    {
        // BossHitHero and Buf_KaiShi check this flag, so for 30 seconds both attacks and debuffs
        // are ignored. Debuffs already active keep running.
        TX_WuDi_Animator.SetTrigger("TX_WuDi");
        heroIsWuDi_Bool = true;
        icon_WuDi_GO.SetActive(true);
    }
    /// <summary>
    /// 无敌结束
    /// </summary>
    private void HeroWuDiOver()
    {
        TX_WuDi_Animator.SetTrigger("TX_XiaoChu");
        heroIsWuDi_Bool = false;
        icon_WuDi_GO.SetActive(false);
        wuDiTime = 0;
    }
    /// <summary>
    /// WuDi ends after 30 seconds of scaled time.
    /// </summary>
    private void UpDateWuDi()
    {
        if (heroIsWuDi_Bool)
        {
            wuDiTime += Time.deltaTime;
            if (wuDiTime >= 30)
            {
                HeroWuDiOver();
            }
        }
    }
    #endregion

    /// <summary>
    /// 召唤水元素
    /// </summary>
    private void ZhaoHuanShuiYuanSu()
    {
        // A confused hero 6 summons nothing. Otherwise the first inactive entry in shuiYuanSuGO is
        // activated, so at most one summon per attack and none when all are active.
        if (heroIsHunLuan_Bool)
        {
            return;
        }
        for (int i = 0; i < shuiYuanSuGO.Length; i++)
        {
            if (!shuiYuanSuGO[i].gameObject.activeSelf)
            {
                hero_GongJi_Animator.SetTrigger("GongJi");
                shuiYuanSuGO[i].gameObject.SetActive(true);
                return;
            }
        }
    }

    /// <summary>
    /// 添加圣盾
    /// </summary>
    public void AddShengDun()
    {
        // Adding a shield to a hero that already has one only replays the appear trigger.
        shengDunAnimator.SetTrigger("ChuXian");
        isShengDun = true;
    }
    /// <summary>
    /// 失去圣盾
    /// </summary>
    private void ShengDunXiaoShi()
    {
        // The timed expiry path. Unlike ShengDunPoSun, this shows no text and deals no reflect
        // damage.
        shengDunAnimator.SetTrigger("XiaoShi");
        isShengDun = false;
    }
    /// <summary>
    /// 圣盾被打破
    /// </summary>
    private void ShengDunPoSun()
    {
        // i_SD is reset here so the next shield's lifetime starts from zero.
        i_SD = 0;
        shengDunAnimator.SetTrigger("PoSun");
        isShengDun = false;
        //反击
        if (PlayerDataModel.GetInstance().ShenQi05Level >= 5)
        {
            buf_Miss_Text.text = "盾反";
            TX_Buf_Animator.SetTrigger("TX_Miss");
            // Reflects heroDamage * 10 to the boss when the global ShenQi05Level is at least 5.
            // For example, 250 reflects 2500.
            demonsManager.BossDunFan(heroDamage * 10);
        }
        else
        {
            buf_Miss_Text.text = "抵挡";
            TX_Buf_Animator.SetTrigger("TX_Miss");
        }
    }

    #region DEBUFF
    /// <summary>
    /// Ids 1 to 5 select ZhongDu, Sleep, HunLuan, BingDong and TunShi, and other ids do nothing
    /// after the resist roll. Each case checks the shield before WuDi.
    /// </summary>
    public void Buf_KaiShi(int bufID)
    {
        // Random.Range(1, 1000) gives 1 to 999. For example, with 0.05 the debuff lands on draws
        // 51 to 999, which is 949 of 999.
        if (Random.Range(1, 1000) > heroDuoShan_JiNeng * 1000)
        {
            switch (bufID)
            {
                case 1:
                    // The shield breaks instead, and the debuff is not applied.
                    if (isShengDun)
                    {
                        ShengDunPoSun();
                        return;
                    }
                    if (heroIsWuDi_Bool)
                    {
                        buf_Miss_Text.text = "免疫";
                        TX_Buf_Animator.SetTrigger("TX_Miss");
                        return;
                    }
                    buf_Text.text = "中毒";
                    TX_Buf_Animator.SetTrigger("TX_Zhong");
                    heroIsZhongDu_Bool = true;
                    icon_Du_GO.SetActive(true);
                    TX_Du_Animator.SetTrigger("TX_Du");
                    break;
                case 2:
                    if (isShengDun)
                    {
                        ShengDunPoSun();
                        return;
                    }
                    if (heroIsWuDi_Bool)
                    {
                        buf_Miss_Text.text = "免疫";
                        TX_Buf_Animator.SetTrigger("TX_Miss");
                        return;
                    }
                    TX_Buf_Animator.SetTrigger("TX_Zhong");
                    heroIsSleep_Bool = true;
                    buf_Text.text = "睡眠";
                    icon_Sleep_GO.SetActive(true);
                    TX_Sleep_Animator.SetTrigger("TX_Sleep");
                    break;
                case 3:
                    if (isShengDun)
                    {
                        ShengDunPoSun();
                        return;
                    }
                    if (heroIsWuDi_Bool)
                    {
                        buf_Miss_Text.text = "免疫";
                        TX_Buf_Animator.SetTrigger("TX_Miss");
                        return;
                    }
                    TX_Buf_Animator.SetTrigger("TX_Zhong");
                    heroIsHunLuan_Bool = true;
                    buf_Text.text = "混乱";
                    icon_HunLuan_GO.SetActive(true);
                    TX_HunLuan_Animator.SetTrigger("TX_HunLuan");
                    break;
                case 4:
                    if (isShengDun)
                    {
                        ShengDunPoSun();
                        return;
                    }
                    if (heroIsWuDi_Bool)
                    {
                        buf_Miss_Text.text = "免疫";
                        TX_Buf_Animator.SetTrigger("TX_Miss");
                        return;
                    }
                    TX_Buf_Animator.SetTrigger("TX_Zhong");
                    heroIsBingDong_Bool = true;
                    buf_Text.text = "结冰";
                    icon_BingDong_GO.SetActive(true);
                    TX_BingDong_Animator.SetTrigger("TX_DongZhu");
                    break;
                case 5:
                    if (isShengDun)
                    {
                        ShengDunPoSun();
                        return;
                    }
                    if (heroIsWuDi_Bool)
                    {
                        buf_Miss_Text.text = "免疫";
                        TX_Buf_Animator.SetTrigger("TX_Miss");
                        return;
                    }
                    TX_Buf_Animator.SetTrigger("TX_Zhong");
                    heroIsTunShi_Bool = true;
                    // Applying TunShi again restarts the escape count from the current tap total.
                    // Reapplying any other active debuff leaves its timer running.
                    tunShi_TapDangQian = PlayerDataModel.GetInstance().TapCiShu;
                    // The target is the current global tap count plus tunShi_TapCiShu, which is
                    // 20.
                    tunShi_TapMuBiao = PlayerDataModel.GetInstance().TapCiShu + tunShi_TapCiShu;
                    buf_Text.text = "吞噬";
                    tunShi_TiShi_GO.SetActive(true);
                    TX_TunShi_Animator.SetTrigger("TX_TunShi");
                    break;
                default:
                    break;
            }
        }
        else
        {
            // A resisted debuff leaves every state untouched.
            buf_Miss_Text.text = "躲闪";
            TX_Buf_Animator.SetTrigger("TX_Miss");
        }
        // Runs even after resisted, blocked or shielded outcomes, so heroIsDebuff always reflects
        // the current five flags.
        HeroIsDebuff();
    }
    /// <summary>
    /// Ends one debuff by id, resetting its timer, flag, icon and effect. This is safe to call for
    /// an inactive debuff beyond replaying its end trigger.
    /// </summary>
    public void Buf_JieShu(int bufID)
    {
        switch (bufID)
        {
            case 1:
                TX_Du_Animator.SetTrigger("TX_XiaoChu");
                // Resets both poison counters and the tick threshold so a later poisoning ticks
                // again at 5, 10, 15 and so on.
                a_Buf_ZhongDu = 0;
                i_Buf_ZhongDu = 0;
                buf_Du_JianGe = 5f;
                heroIsZhongDu_Bool = false;
                icon_Du_GO.SetActive(false);
                break;
            case 2:
                // Sleep, BingDong and TunShi set jiNengIsOver back to true. Update's paused branch
                // hid a skill that was waiting, and this lets the next full rage bar trigger it
                // again.
                TX_Sleep_Animator.SetTrigger("TX_XiaoChu");
                i_Buf_Sleep = 0;
                heroIsSleep_Bool = false;
                icon_Sleep_GO.SetActive(false);
                //重置技能判断
                jiNengIsOver = true;
                break;
            case 3:
                TX_HunLuan_Animator.SetTrigger("TX_XiaoChu");
                i_Buf_HunLuan = 0;
                heroIsHunLuan_Bool = false;
                icon_HunLuan_GO.SetActive(false);
                break;
            case 4:
                // Ending the freeze refills the tap counter to 5.
                TX_BingDong_Animator.SetTrigger("TX_JieDong");
                heroIsBingDong_Bool = false;
                icon_BingDong_GO.SetActive(false);
                bingDongHP = 5;
                //重置技能判断
                jiNengIsOver = true;
                break;
            case 5:
                // Hiding the prompt stops the tap-count text. The next TunShi sets a new target.
                TX_TunShi_Animator.SetTrigger("TX_XiaoChu");
                heroIsTunShi_Bool = false;
                tunShi_TiShi_GO.SetActive(false);
                //重置技能判断
                jiNengIsOver = true;
                break;
            default:
                break;
        }
        // Recomputed after every end, so peers reading heroIsDebuff see the change at once.
        HeroIsDebuff();
    }
    /// <summary>
    /// True while any of the five debuffs is active. KuangBao, LongHuQuan, WuDi and the shield do
    /// not count.
    /// </summary>
    private void HeroIsDebuff()
    {
        if (heroIsBingDong_Bool||heroIsHunLuan_Bool|| heroIsSleep_Bool
            ||heroIsTunShi_Bool||heroIsZhongDu_Bool)
        {
            heroIsDebuff = true;
        }
        else
        {
            heroIsDebuff = false;
        }
    }
    #endregion
}
