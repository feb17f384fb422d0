/*
 * Runs one forging panel for a single hero's treasure, chosen by heroID and baoWuID, using the
 * PlayerDataModel singleton for both the item data and the player's stock. OnEnable caches the
 * child widgets, loads the item's level, cap and name, fills the texts, and hides the level badge
 * and button while the level is 0. Update then recomputes the wood, ore and diamond costs every
 * frame. It colours each cost text against the stock and sets one affordability flag per resource.
 * The public DuanZao reads those flags and the costs left by the last Update. When all three flags
 * are set, it raises the stored cap, deducts the costs and reloads the data.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All per-item state lives in instance fields shared by the methods below. GetNeiRong writes
/// level, levelMax and name; SetWuZi writes the wuZi costs; GetWuZi writes the three bool flags.
/// Any method that reads a field depends on the writer having run first.
/// </summary>
public class ZhuangBeiDuanZao : MonoBehaviour 
{
    /// <summary>
    /// Must be assigned in the Inspector. Init calls GetComponent on it without a null check, so a
    /// missing reference stops OnEnable at that point.
    /// </summary>
    public GameObject xuanZeGuanKaGO;//选择关卡对象
    /// <summary>
    /// Only used by DuanZao to show the success or shortage message.
    /// </summary>
    XuanZeGuanKa xuanZeGuanKa;//选择关卡脚本
    /// <summary>
    /// Selects one of the six hero branches in GetNeiRong and DuanZao. It also enters the cost
    /// formula as (heroID - 1) * 100, so hero 1 adds nothing and hero 6 adds 500 before the baoWuID
    /// multiplier.
    /// </summary>
    public int heroID;//选择英雄ID
    /// <summary>
    /// Selects one of the sixteen treasure branches. It is also the final multiplier in both cost
    /// formulas, so treasure 16 costs sixteen times what treasure 1 costs at the same cap and hero.
    /// </summary>
    public int baoWuID;//装备宝物ID
    /// <summary>
    /// Declaring this field hides the inherited Component.name. Inside this class, name means the
    /// treasure name read in GetNeiRong, not the GameObject's name.
    /// </summary>
    string name = null;//名字
    /// <summary>
    /// A value of 0 is treated as locked: OnEnable hides the badge and button, GengXinNeiRong shows
    /// "???", and SetWuZi zeroes every cost.
    /// </summary>
    int level = 0;//等级
    /// <summary>
    /// Parent of levelText. OnEnable toggles it as a whole, so the level number is hidden while the
    /// item is locked.
    /// </summary>
    GameObject levelGO = null;
    /// <summary>
    /// Read from PlayerDataModel by GetNeiRong. It drives the cost formulas in SetWuZi and the
    /// red/green choice in GetTextColor.
    /// </summary>
    int levelMax = 0;//最大等级
    /// <summary>
    /// Turned into a half-transparent black silhouette when locked and restored to opaque white
    /// otherwise.
    /// </summary>
    Image iconImage = null;//图标
    string neiRong = null;//内容
    /// <summary>
    /// Hidden while level is 0, which keeps DuanZao from being pressed for a locked item.
    /// </summary>
    Button duanZaoButton;//锻造BUTTON
    GameObject muCaiGO = null;//木材物资
    /// <summary>
    /// Only written when the wood cost is non-zero. When the cost drops to 0 it keeps whatever
    /// value it had before.
    /// </summary>
    long muCaiXiaoHao = 0;//木材消耗
    Text muCaiShuLiangText = null;//木材数量
    /// <summary>
    /// True when the wood cost is 0 or not above the stock. It starts false, so it stays false
    /// until GetWuZi first runs from Update.
    /// </summary>
    bool muCaiBool;
    GameObject kuangShiGO = null;//矿石物资
    long kuangShiXiaoHao = 0;//矿石消耗
    Text kuangShiShuLiangText = null;//矿石数量
    /// <summary>
    /// Same rule as muCaiBool, checked against the player's ore stock (KuangShiShuLiang).
    /// </summary>
    bool kuangShiBool;
    GameObject zuanShiGO = null;//钻石物资
    int zuanShiXiaoHao = 0;//钻石消耗
    Text zuanShiShuLiangText = null;//钻石数量
    /// <summary>
    /// Checked against PlayerDataModel's BaoShi value. SetWuZi always passes a diamond cost of 0,
    /// so GetWuZi sets this to true on every frame.
    /// </summary>
    bool zuanShiBool;

    Text levelText = null;
    Text levelMaxText = null;//最大等级文本
    Text nameText = null;//名称
    /// <summary>
    /// Wood cost last computed by SetWuZi. DuanZao deducts exactly this value, so the charge
    /// matches the number on screen during the last frame.
    /// </summary>
    long wuZi_MuCai = 0;//木材物资
    /// <summary>
    /// Ore cost from SetWuZi. It is 0 for a locked item and whenever levelMax equals 10.
    /// </summary>
    long wuZi_KuangShi = 0;//矿石物资
    /// <summary>
    /// SetWuZi sets this to 0 in both of its branches, so the diamond row stays hidden and DuanZao
    /// deducts 0.
    /// </summary>
    int wuZi_ZuanShi = 0;//钻石物资
    #region 初始化
    /// <summary>
    /// Runs each time the panel is shown, so the data is reloaded from PlayerDataModel on every
    /// open. The order matters: Init must fill the widget fields first, then GetNeiRong loads the
    /// values, and only then can the texts, colours and visibility be set.
    /// </summary>
    void OnEnable()
    {
        // Re-finds every child on each enable. This is harmless, because the same paths resolve to
        // the same objects.
        Init();
        // Must run before the level == 0 test below, or the test would see the previous item's
        // level, or 0 on the first enable.
        GetNeiRong();
        GengXinNeiRong();
        // Colours levelText even when it is hidden, so the colour is already correct if the item
        // unlocks later.
        GetTextColor();
        // The costs are not set here. They appear on the next Update via SetWuZi, so for one frame
        // the cost rows keep their previous state.
        if (level == 0)
        {
            levelGO.SetActive(false);
            duanZaoButton.gameObject.SetActive(false);
            // Black at alpha 0.5 tints the icon into a dimmed silhouette for a locked treasure.
            iconImage.color = new Color(0,0,0,0.5f);
        }
        else
        {
            levelGO.SetActive(true);
            duanZaoButton.gameObject.SetActive(true);
            // Opaque white leaves the sprite's own colours unchanged.
            iconImage.color = new Color(1, 1, 1,1);
        }
    }
    /// <summary>
    /// Looks up the child widgets by fixed paths relative to this panel. Transform.Find returns
    /// null for a missing path, so the chained .gameObject or GetComponent call then throws. The
    /// prefab hierarchy must therefore match these strings exactly.
    /// </summary>
    private void Init()
	{
        // Level badge container. Its Text child on the next line holds the "LV:" string.
        levelGO = this.gameObject.transform.Find("Kuang/Level").gameObject;
        levelText = this.gameObject.transform.Find("Kuang/Level/Text").GetComponent<Text>();
        levelMaxText = this.gameObject.transform.Find("ShangXian/Text").GetComponent<Text>();
        nameText = this.gameObject.transform.Find("Name/Text").GetComponent<Text>();
        // The three cost rows sit under SuoXuWuZi. GetWuZi toggles each row object and writes into
        // its Text child.
        muCaiGO = this.gameObject.transform.Find("SuoXuWuZi/WuZi_MuCai").gameObject;
        kuangShiGO = this.gameObject.transform.Find("SuoXuWuZi/WuZi_KuangShi").gameObject;
        zuanShiGO = this.gameObject.transform.Find("SuoXuWuZi/WuZi_ZuanShi").gameObject;
        muCaiShuLiangText = this.gameObject.transform.Find("SuoXuWuZi/WuZi_MuCai/Text").GetComponent<Text>();
        kuangShiShuLiangText = this.gameObject.transform.Find("SuoXuWuZi/WuZi_KuangShi/Text").GetComponent<Text>();
        zuanShiShuLiangText = this.gameObject.transform.Find("SuoXuWuZi/WuZi_ZuanShi/Text").GetComponent<Text>();
        iconImage = this.gameObject.transform.Find("Kuang/Image").GetComponent<Image>();
        // Only the button's GameObject is used, for hiding and showing. No click listener is added
        // here.
        duanZaoButton = this.gameObject.transform.Find("Button").GetComponent<Button>();

        // Requires an XuanZeGuanKa component on the assigned object. If it is absent the field is
        // null, and DuanZao fails when it shows a message.
        xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa>();
    }
    #endregion
    #region 所在物资
    /// <summary>
    /// Takes the wood, ore and diamond costs. It hides any row whose cost is 0 and marks that
    /// resource as affordable. For a non-zero cost it shows the row with the formatted amount and
    /// sets red text with a false flag when the cost exceeds the player's stock, or white text with
    /// a true flag otherwise.
    /// </summary>
    private void GetWuZi(long m, long k,int z)
    {
        // A zero cost counts as affordable, so the button can still succeed when a resource is not
        // needed at all.
        if (m == 0)//如果没有木材
        {
            muCaiGO.SetActive(false);//隐藏木材物资
            muCaiBool = true;
        }
        else//如果有木材
        {
            muCaiGO.SetActive(true);//显示木材物资
            muCaiXiaoHao = m;//消耗等于输入
            // Only the cost is formatted and shown. The player's own stock is not written anywhere
            // on this panel.
            muCaiShuLiangText.text = PlayerDataModel.humanReadableByteCount(m);//木材输入量转换文本
            // The test is strict, so an exact match is enough. For example, a cost of 660 with 660
            // wood in stock gives white text and muCaiBool true, while 661 gives red and false.
            if (m > PlayerDataModel.GetInstance().MuCaiShuLiang)//如果输入量大于有量
            {
                muCaiShuLiangText.color = Color.red;
                muCaiBool = false;
            }
            else//如果输入量不大于有量
            {
                muCaiShuLiangText.color = Color.white;
                muCaiBool = true;
            }
        }

        // Handled the same way as wood, reading KuangShiShuLiang. A 0 here comes from a locked
        // item or a cap of exactly 10.
        if (k == 0)//如果没有矿石
        {
            kuangShiGO.SetActive(false);//隐藏矿石物资
            kuangShiBool = true;
        }
        else//如果有矿石
        {
            kuangShiGO.SetActive(true);//显示矿石物资
            kuangShiXiaoHao = k;//消耗等于输入
            // The formatter receives the long cost directly, the same as the wood row.
            kuangShiShuLiangText.text = PlayerDataModel.humanReadableByteCount(k);//矿石输入量
            if (k > PlayerDataModel.GetInstance().KuangShiShuLiang)//如果输入量大于有量
            {
                kuangShiShuLiangText.color = Color.red;
                kuangShiBool = false;
            }
            else//如果输入量不大于有量
            {
                kuangShiShuLiangText.color = Color.white;
                kuangShiBool = true;
            }    
        }
        // With SetWuZi as written, z is always 0, so this branch runs every frame and the else
        // branch below is not reached.
        if (z == 0)//如果没有钻石
        {
            zuanShiGO.SetActive(false);//隐藏钻石物资
            zuanShiBool = true;
        }
        else//如果有钻石
        {
            zuanShiGO.SetActive(true);//显示钻石物资
            zuanShiXiaoHao = z;//消耗等于输入
            // The int cost is widened implicitly to match the formatter's parameter, as it is for
            // the other rows.
            zuanShiShuLiangText.text = PlayerDataModel.humanReadableByteCount(z);//钻石输入量
            // The diamond cost is compared with the BaoShi field of the player data.
            if (z > PlayerDataModel.GetInstance().BaoShi)//如果输入量大于有量
            {
                zuanShiShuLiangText.color = Color.red;
                zuanShiBool = false;
            }
            else//如果输入量不大于有量
            {
                zuanShiShuLiangText.color = Color.white;
                zuanShiBool = true;
            }
        }
    }
    #endregion
    #region 文字颜色
    /// <summary>
    /// Colours the level number red once the level has reached its cap and green while there is
    /// still room to level. It reads only the fields set by GetNeiRong, so it must run after that
    /// method.
    /// </summary>
    private void GetTextColor()
    {
        // For example, level 30 with levelMax 30 gives red, and level 29 with levelMax 30 gives
        // green. A level above the cap also gives red.
        if (level >= levelMax)
        {
            levelText.color = Color.red;
        }
        else
        {
            levelText.color = Color.green;
        }
    }
    #endregion
    #region 设置物资
    /// <summary>
    /// Called from Update every frame. It derives the three costs from levelMax, heroID and
    /// baoWuID, stores them for DuanZao, and passes them to GetWuZi for display and the
    /// affordability checks. Because it runs every frame, any change to the stock or the cap shows
    /// up without a manual refresh.
    /// </summary>
    private void SetWuZi()
    {
        // A locked item costs nothing. All three rows are then hidden and every flag becomes true,
        // but the button is already hidden by OnEnable.
        if (level == 0)
        {
            wuZi_MuCai = 0;
            wuZi_KuangShi = 0;
            wuZi_ZuanShi = 0;
        }
        else
	    {
            // The calculation is done in int and then widened to long. levelMax / 10 uses integer
            // division, so caps of 20 to 29 all give 2. Example: levelMax 20, heroID 2, baoWuID 3
            // gives (2 * 2 * 30 + 1 * 100) * 3 = (120 + 100) * 3 = 660 wood.
            wuZi_MuCai = (levelMax / 10 * (levelMax / 10) * 30 + (heroID - 1) * 100) * baoWuID;
            // Only a cap of exactly 10 skips ore. Caps of 11 to 19 still give levelMax / 10 = 1
            // and fall through to the ore formula.
            if (levelMax == 10)
            {
                wuZi_KuangShi = 0;
            }
            else
            {
                // Uses the same shape with 20 per squared step instead of 30. Example: levelMax
                // 20, heroID 2, baoWuID 3 gives (4 * 20 + 100) * 3 = 540 ore.
                wuZi_KuangShi = (levelMax / 10 * (levelMax / 10) * 20 + (heroID - 1) * 100) * baoWuID;
            }
            // The diamond cost is set to 0 here as well, so both branches leave it at 0.
            wuZi_ZuanShi = 0;
        }
        // Passing the freshly stored fields keeps the display, the flags and the amounts DuanZao
        // later deducts in step.
        GetWuZi(wuZi_MuCai, wuZi_KuangShi,wuZi_ZuanShi);
    }
    #endregion
    #region 获取装备内容
    /// <summary>
    /// Copies level, level cap, name and description for the selected hero and treasure into the
    /// instance fields. Level, cap and name come through GetInstance(). The description is read as
    /// a static member of PlayerDataModel. Both OnEnable and DuanZao call this, so the panel
    /// reflects the stored data after every forge.
    /// </summary>
    void GetNeiRong()
    {
        // heroID outside 1 to 6, or baoWuID outside 1 to 16, matches no case. The fields then keep
        // their previous values, or 0 and null on the first load, and a level of 0 makes the panel
        // show as locked.
        switch (heroID)
        {
            #region 英雄1宝物
            // Hero 1 branch. Each of the sixteen inner cases reads the four Hero01BaoWu_NN members
            // whose number equals baoWuID.
            case 1:
                switch (baoWuID)
                {
                    // Every inner case has the same shape: level, then Level_Max, then Name, then
                    // MiaoShu. Only the two-digit hero and treasure numbers in the member names
                    // change from case to case.
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_01_Name;
                        // MiaoShu is reached through the type name, not GetInstance(), so it is a
                        // static member of PlayerDataModel.
                        neiRong = PlayerDataModel.hero01BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_16_MiaoShu;
                        break;
                }
                // Ends the hero 1 branch. Without it, C# would reject the switch as falling
                // through into case 2.
                break;
            #endregion
            #region 英雄2宝物
            // Hero 2 branch. Same sixteen cases, reading the Hero02BaoWu_NN members.
            case 2:
                switch (baoWuID)
                {
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_01_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_16_MiaoShu;
                        break;
                }
                break;
            #endregion
            #region 英雄3宝物
            // Hero 3 branch, reading the Hero03BaoWu_NN members in the same order.
            case 3:
                switch (baoWuID)
                {
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_01_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_16_MiaoShu;
                        break;
                }
                break;
            #endregion
            #region 英雄4宝物
            // Hero 4 branch, reading the Hero04BaoWu_NN members.
            case 4:
                switch (baoWuID)
                {
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_01_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero04BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero04BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero04BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero04BaoWu_16_MiaoShu;
                        break;
                }
                break;
            #endregion
            #region 英雄5宝物
            // Hero 5 branch, reading the Hero05BaoWu_NN members.
            case 5:
                switch (baoWuID)
                {
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_01_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero05BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero05BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero05BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero05BaoWu_16_MiaoShu;
                        break;
                }
                break;
            #endregion
            #region 英雄6宝物
            // Hero 6 branch, the last one. Any heroID above 6 leaves every field unchanged.
            case 6:
                switch (baoWuID)
                {
                    case 1:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_01_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_01_MiaoShu;
                        break;
                    case 2:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_02_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_02_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_02_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_02_MiaoShu;
                        break;
                    case 3:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_03_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_03_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_03_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_03_MiaoShu;
                        break;
                    case 4:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_04_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_04_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_04_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_04_MiaoShu;
                        break;
                    case 5:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_05_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_05_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_05_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_05_MiaoShu;
                        break;
                    case 6:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_06_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_06_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_06_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_06_MiaoShu;
                        break;
                    case 7:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_07_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_07_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_07_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_07_MiaoShu;
                        break;
                    case 8:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_08_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_08_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_08_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_08_MiaoShu;
                        break;
                    case 9:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_09_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_09_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_09_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_09_MiaoShu;
                        break;
                    case 10:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_10_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_10_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_10_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_10_MiaoShu;
                        break;
                    case 11:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_11_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_11_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_11_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_11_MiaoShu;
                        break;
                    case 12:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_12_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_12_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_12_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_12_MiaoShu;
                        break;
                    case 13:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_13_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_13_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_13_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_13_MiaoShu;
                        break;
                    case 14:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_14_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_14_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_14_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_14_MiaoShu;
                        break;
                    case 15:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_15_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_15_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_15_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_15_MiaoShu;
                        break;
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_16_MiaoShu;
                        break;
                }
                break;
            #endregion
        }
    }
    #endregion
    #region 更新内容
    /// <summary>
    /// Writes the name and cap labels from the loaded fields. For a locked item it shows question
    /// marks and leaves levelText untouched, since OnEnable hides its parent.
    /// </summary>
    void GengXinNeiRong()
    {
        // The locked check here matches the one in OnEnable and SetWuZi, so all three agree on
        // what a level of 0 shows.
        if (level == 0)
        {
            // Hides the real treasure name until it is unlocked.
            nameText.text = "???";
            levelMaxText.text = "等级上限：???";
        }
        else
        {
            nameText.text = name;
            levelText.text = "LV:" + level.ToString();
            // The trailing " + 10" is fixed text and is not added to the number. For example,
            // levelMax 20 displays as 等级上限：20 + 10.
            levelMaxText.text = "等级上限：" + levelMax.ToString() + " + 10";
        }
    }
    #endregion
    #region 锻造增加容量
    /// <summary>
    /// Public entry point for the forge action. It acts only when all three flags from the last
    /// GetWuZi are true. It then raises the stored cap of the selected treasure, deducts the costs
    /// computed in the last Update, shows a success message, and reloads and redraws the panel. If
    /// any flag is false, it shows a shortage message and changes nothing.
    /// </summary>
    public void DuanZao()
    {
        // The flags are false until the first Update has run, so a call made before then takes the
        // shortage branch. For a locked item all flags are true, but OnEnable has already hidden
        // the button.
        if (muCaiBool == true && kuangShiBool == true && zuanShiBool == true)
        {
            // The cap is raised before the resources are deducted. If heroID or baoWuID matches no
            // case, no cap is raised, but the deduction and message after this switch still run.
            switch (heroID)
            {
                #region 英雄1宝物
                // Hero 1 branch. Each case calls the AddHero01BaoWu_NN_LevelMax method whose
                // number equals baoWuID.
                case 1:
                    switch (baoWuID)
                    {
                        // The same one-call pattern repeats for all sixteen treasures. The amount
                        // the cap grows by is decided inside PlayerDataModel, not here.
                        case 1:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero01BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                #endregion
                #region 英雄2宝物
                // Hero 2 branch, calling the AddHero02BaoWu_NN_LevelMax methods.
                case 2:
                    switch (baoWuID)
                    {
                        case 1:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero02BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                #endregion
                #region 英雄3宝物
                // Hero 3 branch, calling the AddHero03BaoWu_NN_LevelMax methods.
                case 3:
                    switch (baoWuID)
                    {
                        case 1:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero03BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                #endregion
                #region 英雄4宝物
                // Hero 4 branch, calling the AddHero04BaoWu_NN_LevelMax methods.
                case 4:
                    switch (baoWuID)
                    {
                        case 1:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero04BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                #endregion
                #region 英雄5宝物
                // Hero 5 branch, calling the AddHero05BaoWu_NN_LevelMax methods.
                case 5:
                    switch (baoWuID)
                    {
                        case 1:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero05BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                #endregion
                #region 英雄6宝物
                // Hero 6 branch. A heroID above 6 skips the cap change entirely.
                case 6:
                    switch (baoWuID)
                    {
                        case 1:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_01_LevelMax();
                            break;
                        case 2:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_02_LevelMax();
                            break;
                        case 3:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_03_LevelMax();
                            break;
                        case 4:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_04_LevelMax();
                            break;
                        case 5:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_05_LevelMax();
                            break;
                        case 6:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_06_LevelMax();
                            break;
                        case 7:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_07_LevelMax();
                            break;
                        case 8:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_08_LevelMax();
                            break;
                        case 9:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_09_LevelMax();
                            break;
                        case 10:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_10_LevelMax();
                            break;
                        case 11:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_11_LevelMax();
                            break;
                        case 12:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_12_LevelMax();
                            break;
                        case 13:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_13_LevelMax();
                            break;
                        case 14:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_14_LevelMax();
                            break;
                        case 15:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_15_LevelMax();
                            break;
                        case 16:
                            PlayerDataModel.GetInstance().AddHero06BaoWu_16_LevelMax();
                            break;
                    }
                    break;
                    #endregion
            }
            // Deducts by passing negative amounts to the Add methods. The values are those from
            // the last SetWuZi, so the charge uses the cap before this forge. For example, a cap
            // of 20 charges 660 wood for hero 2, treasure 3, even though the cap is now higher.
            PlayerDataModel.GetInstance().AddMuCaiShuLiang(-wuZi_MuCai);
            // A cap of exactly 10 passes -0 here, which leaves the ore stock as it is.
            PlayerDataModel.GetInstance().AddKuangShiShuLiang(-wuZi_KuangShi);
            // wuZi_ZuanShi is always 0 after SetWuZi, so this call passes 0.
            PlayerDataModel.GetInstance().AddBaoShi(-wuZi_ZuanShi);
            // name still holds the value loaded before this forge, which is fine because the name
            // does not depend on the cap. The message adds the fixed "level cap +10" text after
            // it.
            xuanZeGuanKa.SetTiShi(name + "等级上限+10", 0.1f);
            // Reloads level and levelMax, so a raised cap feeds the next Update's cost calculation
            // and the label and colour below.
            GetNeiRong();
            // Visibility is not rechecked here. The button can only be pressed when the level is
            // non-zero, so the badge and button are already shown.
            GengXinNeiRong();
            // A higher cap can turn the level text from red back to green. For example, level 30
            // with a new cap of 40 turns green.
            GetTextColor();
        }
        else
        {
            // Nothing is deducted or raised on this path. The red cost texts already show which
            // resource falls short.
            xuanZeGuanKa.SetTiShi_01("物资不足!!", 0.1f);
        }
    }
    #endregion
    /// <summary>
    /// Recomputes the costs and flags every frame. Changes to the player's stock made elsewhere,
    /// and the new cap after a forge, reach the display and DuanZao's checks without any explicit
    /// refresh call.
    /// </summary>
    void Update()
	{
        // Runs even while the item is locked. In that case SetWuZi only writes zeros, hides the
        // rows and sets every flag to true.
        SetWuZi();
    }
}
