/*
 * Runs a scripted tutorial made of dialogue steps over the battle scene, unless the saved
 * DuiBai_Key value is 1; in that case it shows the hero and the function buttons and removes
 * itself. Update watches takeLevel, and when that stage's condition holds (a delay, an EXP
 * threshold, or the hero's HP, NuQi bar or level), it opens a dialogue through DuiBaiManager and
 * sets takeIsStart. Each nextButton click calls OnClick. OnClick uses index to show the next
 * neiRong line, or at a stage's last step it closes the dialogue, shows a hint and advances
 * takeLevel so Update can wait for the next condition. Update and OnClick share index, takeLevel,
 * takeIsStart and time, so neither can be changed alone.
 */
using UnityEngine;
using UnityEngine.UI;

public class Take_01 : MonoBehaviour
{
    GameManager gameManager;
    GameGUI gameGUI;
    /// <summary>
    /// Draws every dialogue box for this sequence; its isTake flag is set true each time a stage's
    /// dialogue opens and false each time one closes.
    /// </summary>
    DuiBaiManager duiBaiManager;
    DemonsManager demonsManager;

    [SerializeField]
    GameObject UPHero01GO;
    [SerializeField]
    GameObject demonsGO;
    /// <summary>
    /// Fetched from UPHero01GO in Init and initialised again in OnClick when the hero joins the
    /// team.
    /// </summary>
    UP_Heros UPHero01;

    public AudioClip[] playerSound_DuiBai;          // 对白音效
    public AudioClip[] bossSound_DuiBai;          // 对白音效
    public AudioClip playerSound_ShouShang;             // 受伤音效

    /// <summary>
    /// Stage counter read by Update's switch. Stages 0 to 5 each have a trigger; each closing click
    /// in OnClick adds one, and from 6 on Update does nothing.
    /// </summary>
    int takeLevel;                                  // 策划阶段

    public Sprite[] image_BeiJing;                  // 背景图片
    public Sprite[] image_JiangSe;                  // 将色图片
    public Sprite[] image_Damons;                   // 魔物图片

    /// <summary>
    /// Entry 0 is the boss speaker and entry 1 the player speaker; the first dialogue sets entry 1
    /// to "???" and the third click sets it back to "战士".
    /// </summary>
    string[] name = { "皮皮虾怪", "战士" };

    public GameObject nextButtonGO;         // 点击按钮
    public GameObject hero01;               // 英雄1

    public GameObject GongNengAnNiu;                // 功能按钮
    
    public GameObject wenBenTiShiGO;    // 文本显示
    Text wenBenTiShi_Text;              // 文本显示

    /// <summary>
    /// Read by index. Stage 0 opens with entry 0, and clicks show entries 1 to 5. Entries 6, 9, 13,
    /// 15 and 17 sit at the index a closing click leaves behind, so Update's first index++ steps
    /// past them and they are never displayed. Entry 19 is the last line shown.
    /// </summary>
    string[] neiRong = new string[]
    {
        "哇哈哈哈～～愚蠢的人类，你竟敢挑战我？ （怪物仔细打量着你。。。） 哼！！骨瘦如柴，我对牙签不感兴趣。趁我肚子不饿赶紧逃吧。", 
        "区区一个皮皮虾竟如此嚣张！！！ （语音仅供参考，请以文字为准。。。）", 
        "哎呦～这个妹子不错。 皮皮虾？睁大你的双眼！ 我的坐骑是只螃蟹！！", 
        "嗨～你好，我的一名战士。 看得出你是个新手，就让我来调教调教你吧！",
        "看你的身体状态确实不适合出来走走， 更不是什么练武奇才。不过左臂还是蛮健壮的嘛。 啊！！！难。。。难道这是传说中的 麒！ 麟！ 臂！！！ ？",
        "快！！！让我见识下！！！（点击怪物进行攻击。）",
        "...",
        "哦呦～～你的小拳拳捶的我好舒服啊。 继续！！再靠下点。。。",
        "呃～～确实没有想象中强啊。。。这么长时间都白练了吗？看来你需要加强训练！！升级你的麒麟臂让他变得更强吧 （每次攻击怪物都会获得经验。收集经验可以对你的麒麟臂进行升级）。",
        "...",
        "嗯～～变强了那么一丢丢，不过要想吃到你面前的皮皮虾，火候太小了。 让我加入你的队伍，与你并肩作战！",
        "战斗力不足5的渣渣们～ 踩扁你们就跟踩扁蚂蚁一样容易。",
        "少废话，看剑！！",
        "...",
        "啊～～我被怪物弄伤了！！！这样下去我会死的， 如果你不忍心这样的话，快戳我给我疗伤。",
        "...",
        "喝啊～～我现在浑身充满的力量，感觉马上就要爆发出来了。 快点击左上角蓝色技能按钮释放我的技能。",
        "...",
        "看来你已经熟练掌握要领了， 以后就靠你了，请多关照。",
        "去死吧！！ 虫砸啊！！！",
    };

    HeroManager heroManager;    // 英雄动画控制

    Button nextButton;          // 点击按钮

    /// <summary>
    /// True while a tutorial dialogue is open. Every Update trigger requires it to be false, so
    /// each stage's dialogue opens once and waits for the closing click to clear it.
    /// </summary>
    bool takeIsStart;           // 策划阶段启动

    Canvas canvas;
    public GameObject Canvas_GO;
    RectTransform rectTransform;

    Vector2 pos;

    /// <summary>
    /// Both the next neiRong entry to show and the OnClick case to run. It is public, so a value
    /// set in the Inspector replaces 1 and shifts the whole sequence.
    /// </summary>
    public int index = 1;

    /// <summary>
    /// Holds the saved DuiBai_Key. PlayerPrefs.GetInt returns 0 when the key is missing, so a fresh
    /// install runs the tutorial; nothing in this class writes the key.
    /// </summary>
    int duiBai;
    
    /// <summary>
    /// Shared delay accumulator for the timed triggers. It is reset to 0 each time one fires, so
    /// every stage measures its own delay.
    /// </summary>
    float time;     // 时间

    // Start is called before the first frame update
    void Start()
    {
        // Must come first, because the listener and the background assignment below use nextButton
        // and demonsManager, which Init fills in.
        Init();

        // 读取数据。看是否需要播放策划节
        duiBai = PlayerPrefs.GetInt("DuiBai_Key");
                                
        nextButton.onClick.AddListener(delegate { OnClick(); }); // 按钮监听，点击调用OnClick方法      

        // Replaces the Inspector's first background with the one DemonsManager holds, so every
        // DuiBaiChuXian call below opens over that sprite.
        image_BeiJing[0] = demonsManager.BeiJingSprite;
    }

    // 点击
    public void OnClick()
    {
        // Only the indexes that clicks reach have cases. After Update opens a stage's dialogue,
        // index is one past the line shown; for example, EXP reaching 15 shows entry 7 and leaves
        // index 8, so cases 7, 10, 14, 16 and 18 never arise. Cases that show text advance index,
        // while closing cases (6, 9, 13, 15, 17, 20) leave it.
        switch (index)
        {
            case 1:
                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_JiangSe[0], name[1], neiRong[index]);
                index++;
                break;

            case 2:
                MusicManager.instance.RandomizeSfx_PlayerHit(bossSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_Damons[0], name[0], neiRong[index]);
                index++;
                break;

            case 3:
                // The speaker label was "???" during the opening lines; from here on the player
                // lines carry this name.
                name[1] = "战士";

                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_JiangSe[0], name[1], neiRong[index]);
                index++;
                break;

            case 4:
                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                // Passes only the new text, whereas DuiBaiHuanJiao also passes a portrait and a
                // speaker name.
                duiBaiManager.DuiBaiQieHuan(neiRong[index]);
                index++;
                break;

            case 5:
                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                duiBaiManager.DuiBaiQieHuan(neiRong[index]);
                index++;
                break;

            case 6:
                // Closing pattern shared by every stage end: hide the box, clear both flags so
                // Update may fire again, then move to the next stage.
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;

                wenBenTiShi_Text.text = "点击怪物，进行攻击！";
                // Places the hint at y = 195 in anchored UI units; the next hint, shown at the end
                // of stage 1, is not repositioned and stays there.
                pos.x = 0f;
                pos.y = 195f;
                wenBenTiShiGO.GetComponent<RectTransform>().anchoredPosition = pos;
                wenBenTiShiGO.SetActive(true);
                break;

            case 8:
                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_JiangSe[0], name[1], neiRong[index]);
                index++;
                break;

            case 9:
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;

                // From this point the function buttons stay visible for the rest of the scene.
                GongNengAnNiu.SetActive(true);

                wenBenTiShi_Text.text = "点击升级按钮，并提升《麒麟臂》的等级，让你变得更强！";
                wenBenTiShiGO.SetActive(true);
                break;

            case 11:
                MusicManager.instance.RandomizeSfx_PlayerHit(bossSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_Damons[0], name[0], neiRong[index]);
                index++;
                break;

            case 12:
                MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_JiangSe[0], name[1], neiRong[index]);
                index++;
                break;

            case 13:
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;
                wenBenTiShiGO.SetActive(false);

                // The level is added to the player data before UPHero01 is initialised and hero01
                // is switched on.
                PlayerDataModel.GetInstance().AddHeroLevel(1); // 给1级
                UPHero01.Init();
                hero01.SetActive(true);

                gameGUI.SetTiShi("战士 加入队伍中。", 1f);
                break;

            case 15:
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;

                wenBenTiShi_Text.text = "点击英雄头像，给她加血。";
                pos.x = 0f;
                // Moves the hint up to y = 533; the stage 4 hint reuses this position because it
                // sets no new one.
                pos.y = 533f;
                wenBenTiShiGO.GetComponent<RectTransform>().anchoredPosition = pos;
                wenBenTiShiGO.SetActive(true);
                break;

            case 17:
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;

                // No position change here, so this hint appears at the y = 533 set by the previous
                // closing step.
                wenBenTiShi_Text.text = "点击屏幕左上边的蓝色技能图标，释放英雄技能！并让你的英雄升到3级。";
                wenBenTiShiGO.SetActive(true);
                break;

            case 19:
                MusicManager.instance.RandomizeSfx_PlayerHit(bossSound_DuiBai);

                duiBaiManager.DuiBaiHuanJiao(image_Damons[0], name[0], neiRong[index]);
                index++;
                break;

            case 20:
                // Last closing step; takeLevel becomes 6, which Update's default case ignores, so
                // no further dialogue opens.
                duiBaiManager.DuiBaiXiaoShi();
                duiBaiManager.isTake = false;
                takeIsStart = false;
                takeLevel++;
                wenBenTiShiGO.SetActive(false);

                break;
        }

    }

    // 初始化
    void Init()
    {
        takeLevel = 0;

        // GameObject.Find needs scene objects named exactly "GameManager" and "DuiBai"; if one is
        // missing, Find returns null and the GetComponent call throws.
        gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        gameGUI = GameObject.Find("GameManager").GetComponent<GameGUI>();
        demonsManager = demonsGO.GetComponent<DemonsManager>();

        duiBaiManager = GameObject.Find("DuiBai").GetComponent<DuiBaiManager>();

        nextButton = nextButtonGO.GetComponent<Button>();

        heroManager = hero01.GetComponent<HeroManager>();

        UPHero01 = UPHero01GO.GetComponent<UP_Heros>();

        // Requires a direct child named "Text_TiShi" holding a Text component; all hint text is
        // written through it.
        wenBenTiShi_Text = wenBenTiShiGO.transform.Find("Text_TiShi").GetComponent<Text>();

        canvas = Canvas_GO.GetComponent<Canvas>();
        rectTransform = Canvas_GO.transform as RectTransform;
    }

    // Update is called once per frame
    void Update()
    {
        // A saved value of 1 skips the tutorial: the hero and function buttons are shown and this
        // object is destroyed on its first frame. Any other value runs the stages below.
        if(duiBai == 1)
        {
            hero01.SetActive(true);
            GongNengAnNiu.SetActive(true);
            Destroy(gameObject);
        }
        else
        {
            switch (takeLevel)
            {
                case 0:
                    // Time counts from scene start, so the opening dialogue appears one second in;
                    // after it fires, takeIsStart blocks repeats.
                    time += Time.deltaTime;

                    // 延迟一秒启动
                    if (time >= 1 && takeIsStart == false)
                    {
                        MusicManager.instance.RandomizeSfx_PlayerHit(bossSound_DuiBai);

                        duiBaiManager.isTake = true;

                        name[1] = "???";
                        duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_Damons[0], name[0], neiRong[0]);
                        takeIsStart = true;

                        time = 0;
                    }


                    break;

                case 1:
                    // Fires on the first frame EXP reaches 15, with no delay, and only after stage
                    // 0 has closed.
                    if (PlayerDataModel.GetInstance().EXP >= 15 && takeIsStart == false) //判断经验值
                    {
                        MusicManager.instance.RandomizeSfx_PlayerHit(bossSound_DuiBai);

                        duiBaiManager.isTake = true;
                        // The first increment steps past the placeholder left at the closing index
                        // (6 becomes 7). The second, after the line is shown, points index at the
                        // next click's case (8).
                        index++;

                        duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_Damons[0], name[0], neiRong[index]);
                        takeIsStart = true;
                        index++;

                    }
                    break;

                case 2:
                    if (PlayerDataModel.GetInstance().EXP >= 40 && takeIsStart == false)
                    {
                        MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                        duiBaiManager.isTake = true;
                        index++;

                        duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_JiangSe[0], name[1], neiRong[index]);
                        takeIsStart = true;
                        index++;
                    }
                    break;

                case 3:
                    // Time only accumulates on frames where the hero is below full HP. The
                    // dialogue therefore opens about one second of damaged time after stage 2
                    // closes.
                    if (heroManager.HeroHP < heroManager.HeroHPMax && takeIsStart == false)
                    {
                        time += Time.deltaTime;

                        // 延迟一秒启动
                        if (time >= 1 && takeIsStart == false)
                        {
                            MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_ShouShang);

                            duiBaiManager.isTake = true;
                            index++;

                            duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_JiangSe[0], name[1], neiRong[index]);
                            takeIsStart = true;
                            index++;

                            time = 0;
                        }
                    }
                    break;

                case 4:
                    // Waits for the NuQi bar value to reach 1, then half a second more, before
                    // opening entry 16.
                    if (heroManager.HeroNuQiTiao_Float >= 1 && takeIsStart == false)
                    {
                        time += Time.deltaTime;

                        // 延迟半秒启动
                        if (time >= 0.5f && takeIsStart == false)
                        {
                            MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                            duiBaiManager.isTake = true;
                            index++;

                            duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_JiangSe[0], name[1], neiRong[index]);
                            takeIsStart = true;
                            index++;

                            time = 0;
                        }
                    }
                    break;

                case 5:
                    // Waits for hero level 3 plus one second, then opens entry 18 and leaves index
                    // at 19 for the boss's reply.
                    if (heroManager.HeroLevel >= 3 && takeIsStart == false)
                    {
                        time += Time.deltaTime;

                        // 延迟一秒启动
                        if (time >= 1 && takeIsStart == false)
                        {
                            MusicManager.instance.RandomizeSfx_PlayerHit(playerSound_DuiBai);

                            duiBaiManager.isTake = true;
                            index++;

                            duiBaiManager.DuiBaiChuXian(image_BeiJing[0], image_JiangSe[0], name[1], neiRong[index]);
                            takeIsStart = true;
                            index++;

                            time = 0;
                        }
                    }
                    break;

                // Covers takeLevel 6 and above once the sequence has ended.
                default:
                    break;


            }
        }
        
    }
}
