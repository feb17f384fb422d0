/*
 * Shows a bestiary with one page per sprite, paged with two buttons; page n shows sprite[n-1], and
 * the counter reads "n/total". PanDuanImage fills the name and description for the current page.
 * Pages up to PlayerDataModel's GuanKaLevel show the sprite in white with that boss's name,
 * maximum HP and a fixed flavour line, while later pages are tinted black with question marks.
 * Start opens page 1, and the two button methods move one page, clamped between 1 and
 * sprite.Length, then redraw the text, image and counter. OnEnable refreshes only the text for
 * whatever page is left showing.
 */
using UnityEngine;
using UnityEngine.UI;

public class TuJian_Demons : MonoBehaviour
{
    public Button button_l;
    public Button button_r;
    public Text nameText;     // 名称

    string neiRong;

    public Text neiRongText;
    /// <summary>
    /// The page count is sprite.Length, and page n uses sprite[n - 1]. The array needs at least one
    /// element, because Start reads sprite[0].
    /// </summary>
    public Sprite[] sprite;     // 图片
    public Image image;

    /// <summary>
    /// Page number, counted from 1. The button methods keep it between 1 and sprite.Length.
    /// </summary>
    int dangQianYe;     // 当前页
    public Text dangQianText;

    // Start is called before the first frame update
    void Start()
    {
        Init();

        // Unity calls OnEnable before Start, so on the first enable PanDuanImage runs with this
        // still 0. Start then sets page 1 and redraws.
        dangQianYe = 1;
        PanDuanImage();

        // Page 1 maps to element 0, hence the minus one.
        image.sprite = sprite[dangQianYe - 1];

        // With 48 sprites on page 1, for example, the counter reads "1/48".
        dangQianText.text = dangQianYe.ToString() + "/" + sprite.Length.ToString();
    }

    /// <summary>
    /// Brings the name and text up to date when the panel is shown again, for example after
    /// GuanKaLevel has risen. The page number, sprite and counter keep their previous values.
    /// </summary>
    void OnEnable()
    {
        Init();
        PanDuanImage();
    }

    void Init()
    {
        
    }

    void PanDuanImage()
    {
        // A page counts as unlocked when GuanKaLevel is at least the page number. For example,
        // with GuanKaLevel 5, pages 1 to 5 show details and page 6 is locked.
        if (PlayerDataModel.GetInstance().GuanKaLevel >= dangQianYe)
        {
            image.color = Color.white;

            // Each page number from 1 to 48 reads the matching bossNN name and maximum HP from the
            // player data, then appends a fixed description line after the HP value.
            switch (dangQianYe)
            {
                case 1:
                    // Page 1 shows boss01's name, and the text starts with the HP label followed
                    // by boss01Hp_Max.
                    nameText.text = PlayerDataModel.GetInstance().boss01Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss01Hp_Max + 
                        "  我知道作者做游戏不易，但是为了蹭热点把我画成这样真的好吗？况且你做游戏这么慢，等游戏发布了，这个热点已经不热了好吗？";
                    break;

                case 2:
                    nameText.text = PlayerDataModel.GetInstance().boss02Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss02Hp_Max + 
                        "   隔壁的兄弟你莫埋怨，你我同病相怜啊。我骑着的黄鳝会让你中毒！！。";
                    break;

                case 3:
                    nameText.text = PlayerDataModel.GetInstance().boss03Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss03Hp_Max + 
                        "   沼泽里的淤泥成了精，它腐烂的舌头看着就恶心，如果不慎被舔到！！会被麻痹。";
                    break;

                case 4:
                    nameText.text = PlayerDataModel.GetInstance().boss04Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss04Hp_Max + 
                        "   巨大的石头巨人，全身毫无破绽，弱点在于眼睛。它用力挥动拳头轻松可以将你打飞。";
                    break;

                case 5:
                    nameText.text = PlayerDataModel.GetInstance().boss05Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss05Hp_Max +
                        "   充满血丝的眼神注视着你，不要与他对视，否则你会被他控制。";
                    break;

                case 6:
                    nameText.text = PlayerDataModel.GetInstance().boss06Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss06Hp_Max +
                        "   野蛮的熟人他们擅长战斗，会使用各种技能。"; 
                    break;

                case 7:
                    nameText.text = PlayerDataModel.GetInstance().boss07Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss07Hp_Max +
                        "   张开大嘴想吃掉面前的一切，注意抱住身边的大树，小心他把你吸进嘴里。";
                    break;

                case 8:
                    nameText.text = PlayerDataModel.GetInstance().boss08Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss08Hp_Max +
                        "   非常灵巧的身躯，让你很难捕捉到它的位置。";
                    break;

                case 9:
                    nameText.text = PlayerDataModel.GetInstance().boss09Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss09Hp_Max +
                        "   具有两个头的狮子，擅长发动二次攻击。";
                    break;

                case 10:
                    nameText.text = PlayerDataModel.GetInstance().boss10Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss10Hp_Max +
                        "   从骷髅中爬出来的女子，擅长诱惑。";
                    break;

                case 11:
                    nameText.text = PlayerDataModel.GetInstance().boss11Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss11Hp_Max +
                        "   邪恶的哥布林，它手中拿着锤子好像正在找坚果。";
                    break;

                case 12:
                    nameText.text = PlayerDataModel.GetInstance().boss12Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss12Hp_Max +
                        "   阿拉丁的神灯也背叛革命了？看我来制裁你！！！";
                    break;

                case 13:
                    nameText.text = PlayerDataModel.GetInstance().boss13Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss13Hp_Max +
                        "   被激怒后会四处乱撞的家伙，小心躲避。";
                    break;

                case 14:
                    nameText.text = PlayerDataModel.GetInstance().boss14Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss14Hp_Max +
                        "   发疯的恶魔猎犬挣脱了锁链，谁能拦住它？";
                    break;

                case 15:
                    nameText.text = PlayerDataModel.GetInstance().boss15Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss15Hp_Max +
                        "   恶魔军团队长，整个军团都听它的号令"; 
                    break;

                case 16:
                    nameText.text = PlayerDataModel.GetInstance().boss16Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss16Hp_Max +
                        "   来自地狱的邪恶火龙终于出现了，干掉它吧。";
                    break;

                case 17:
                    nameText.text = PlayerDataModel.GetInstance().boss17Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss17Hp_Max +
                        "  一直低头笑着，看起来很恐怖的家伙，手里还拿着一把留着说的匕首。";
                    break;

                case 18:
                    nameText.text = PlayerDataModel.GetInstance().boss18Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss18Hp_Max +
                        "   水里突然爬出一只看起来很愤怒的妖怪，头上是海带吗？";
                    break;

                case 19:
                    nameText.text = PlayerDataModel.GetInstance().boss19Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss19Hp_Max +
                        "   外表有点可爱，可别忘记它是只妖怪。";
                    break;

                case 20:
                    nameText.text = PlayerDataModel.GetInstance().boss20Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss20Hp_Max +
                        "   它的眼神注视着四周，好像发现了猎物，不好它向我们这把来了。";
                    break;

                case 21:
                    nameText.text = PlayerDataModel.GetInstance().boss21Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss21Hp_Max +
                        "   好饿的丧尸正在四处寻找着吃的，他好像发现什么了。";
                    break;

                case 22:
                    nameText.text = PlayerDataModel.GetInstance().boss22Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss22Hp_Max +
                        "   传说中在她母亲肚子里10年才生出来的怪物。";
                    break;

                case 23:
                    nameText.text = PlayerDataModel.GetInstance().boss23Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss23Hp_Max + 
                        "   鸟人姐妹花成员中的一位，年纪较小为妹妹。";
                    break;

                case 24:
                    nameText.text = PlayerDataModel.GetInstance().boss24Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss24Hp_Max + 
                        "   鸟人姐妹花成员中的另一位，年纪较长为姐姐。";
                    break;

                case 25:
                    nameText.text = PlayerDataModel.GetInstance().boss25Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss25Hp_Max + 
                        "   拔到这种草的人将会被诅咒，解除诅咒的方法只有将其消灭。";
                    break;

                case 26:
                    nameText.text = PlayerDataModel.GetInstance().boss26Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss26Hp_Max +
                        "   人类得到诅咒后变成了邪恶的狼人，它们心狠手辣，所以不用对它们有怜悯之心。"; 
                    break;

                case 27:
                    nameText.text = PlayerDataModel.GetInstance().boss27Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss27Hp_Max + 
                        "   这里到处都有死亡，所以遇到死神再正常不过了。";
                    break;

                case 28:
                    nameText.text = PlayerDataModel.GetInstance().boss28Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss28Hp_Max +
                        "   邪恶的骷髅恶魔使用诡异的魔法召唤出了2头巨蟒，看起来不好对付啊。";
                    break;

                case 29:
                    nameText.text = PlayerDataModel.GetInstance().boss29Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss29Hp_Max + 
                        "   展览馆的雕像成了精，虽然看不到东西，但是感知能力很强。";
                    break;

                case 30:
                    nameText.text = PlayerDataModel.GetInstance().boss30Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss30Hp_Max + 
                        "   这么漂亮的小姐姐是恶魔吗？打死都不相信！哼！！那就去送死吧。";
                    break;


                case 31:
                    nameText.text = PlayerDataModel.GetInstance().boss31Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss31Hp_Max + 
                        "   已经谢顶的恶魔，眼神充满邪恶，小心他的蛤蟆功。"; 
                    break; 

                case 32:
                    nameText.text = PlayerDataModel.GetInstance().boss32Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss32Hp_Max + 
                        "   这也是坏人吗？当然，千万不要被外表迷惑了！有听过一首暴露年龄的歌吗？亲爱的，你慢慢飞，小心前面带刺儿地玫瑰。。。"; 
                    break;

                case 33:
                    nameText.text = PlayerDataModel.GetInstance().boss33Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss33Hp_Max + 
                         "   哈哈哈。。。我又来了，这次我的坐骑更厉害了"; 
                    break;

                case 34:
                    nameText.text = PlayerDataModel.GetInstance().boss34Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss34Hp_Max + 
                        "   偷偷溜进一片西瓜林，嗯这个西瓜看起来不错，哇擦！！西瓜怎么站起来了？"; 
                    break;

                case 35:
                    nameText.text = PlayerDataModel.GetInstance().boss35Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss35Hp_Max + 
                        "   现在已经进入了熔岩军团的领地，随处可见的绿色邪能恶魔。"; 
                    break;

                case 36:
                    nameText.text = PlayerDataModel.GetInstance().boss36Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss36Hp_Max +
                        "   熔岩之王的贴身护卫，总是在暗中观察着。。。"; 
                    break;

                case 37:
                    nameText.text = PlayerDataModel.GetInstance().boss37Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss37Hp_Max +
                        "   善良的表面也掩盖不住身后的尾巴，太明显了吧？";
                    break;

                case 38:
                    nameText.text = PlayerDataModel.GetInstance().boss38Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss38Hp_Max +
                        "   生存在熔洞中的火龙，是谁打扰到了它的睡眠？";
                    break;

                case 39:
                    nameText.text = PlayerDataModel.GetInstance().boss39Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss39Hp_Max + 
                        "   熔岩之王的女仆，你懂得。。。"; 
                    break;

                case 40:
                    nameText.text = PlayerDataModel.GetInstance().boss40Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss40Hp_Max +
                        "   你们竟敢闯入我的领地，我要将一切烧为灰烬。。。"; 
                    break;

                case 41:
                    nameText.text = PlayerDataModel.GetInstance().boss41Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss41Hp_Max + 
                        "   病魔是我们最讨厌的魔鬼，它会慢慢侵蚀你的身体，让你变得越来越虚弱。只要坚持奋战总可以战胜病魔的。";
                    break;

                case 42:
                    nameText.text = PlayerDataModel.GetInstance().boss42Name;
                    neiRongText.text =  "【血量】" + PlayerDataModel.GetInstance().boss42Hp_Max + 
                        "   邪恶的水晶散发着强大的力量，它将自己与坚硬的岩石拼接在一起，手中握着水晶巨剑，时刻等待战斗。";
                    break;

                case 43:
                    nameText.text = PlayerDataModel.GetInstance().boss43Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss43Hp_Max + 
                        "   性格暴躁的鹿被恶魔控制变成了这个样子，四肢发达力量很强。"; 
                    break;
                case 44:
                    nameText.text =PlayerDataModel.GetInstance().boss44Name;
                    neiRongText.text =   "【血量】" + PlayerDataModel.GetInstance().boss44Hp_Max + 
                        "   任何东西在它面前都将会成为肉泥。。。";
                    break;

                case 45:
                    nameText.text = PlayerDataModel.GetInstance().boss45Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss45Hp_Max + 
                        "   能控制2中不同能力的恶魔，它的冰寒冷刺骨，它的火热情奔放。"; 
                    break;

                case 46:
                    nameText.text = PlayerDataModel.GetInstance().boss46Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss46Hp_Max + 
                        "   据说有六条命的蛇，就让我们把它的头全部击破吧！！"; 
                    break;

                case 47:
                    nameText.text = PlayerDataModel.GetInstance().boss47Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss47Hp_Max + 
                        "   蓝龙是龙里非常稀有的种类，看起来很强的样子。"; 
                    break;

                case 48:
                    nameText.text = PlayerDataModel.GetInstance().boss48Name;
                    neiRongText.text = "【血量】" + PlayerDataModel.GetInstance().boss48Hp_Max + 
                        "   玩弄蟒蛇的魔女，嗯～不可小视。";
                    break;

                // Unlocked pages above 48 (or page 0 before Start runs) keep a white image but
                // show only question marks.
                default:
                    nameText.text = "？？？";
                    neiRongText.text = "？？？？？？";
                    break;

            }

        }
        else
        {
            // Locked pages tint the sprite black, leaving only its outline visible, and hide both
            // the name and the description.
            image.color = Color.black;
            nameText.text = "？？？";
            neiRongText.text = "？？？？？？";
        }
    }

    /// <summary>
    /// Steps back one page. On page 1 it stays at 1 and still redraws, so pressing it there is
    /// harmless.
    /// </summary>
    public void ButtonLife()
    {
        if(dangQianYe > 1)
        {
            dangQianYe--;
            PanDuanImage();
        }
        else
        {
            dangQianYe = 1;
            PanDuanImage();
        }
        // The image is updated here rather than in PanDuanImage, so every page change needs this
        // line as well as the text refresh.
        image.sprite = sprite[dangQianYe - 1];

        dangQianText.text = dangQianYe.ToString() + "/" + sprite.Length.ToString();
    }

    /// <summary>
    /// Steps forward one page, up to the last sprite; on the last page it stays there and redraws
    /// the same page.
    /// </summary>
    public void ButtonRight()
    {
        // sprite.Length sets the upper bound, so the number of pages follows the number of sprites
        // assigned in the Inspector.
        if (dangQianYe < sprite.Length)
        {
            dangQianYe++;
            PanDuanImage();
        }
        else
        {
            // Clamps to the last page. With 48 sprites, pressing this on page 48 keeps page 48 and
            // the counter at "48/48".
            dangQianYe = sprite.Length;
            PanDuanImage();
        }
        image.sprite = sprite[dangQianYe - 1];

        dangQianText.text = dangQianYe.ToString() + "/" + sprite.Length.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
