/*
 * Shows one clickable slot whose level, level cap, name and description come from PlayerDataModel,
 * chosen by the serialized heroID and baoWuID pair. Every time the slot is enabled, OnEnable runs
 * a fixed sequence: Init finds the child UI parts, GetLevel fills four cached fields, and
 * GetTextColor and GengXinLevel colour and write the level label. It then dims or restores the
 * icon and wires the press handler. A press sends the cached text and baoWuID to the
 * ZhuangBeiManager on zhuangBeiGO and shows the XuanZe child. Update hides that child in any frame
 * where the manager's xuanZeID differs from this slot's baoWuID.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Needs a Button on the same GameObject and children reachable as Level, Level/Text, Image and
/// XuanZe, because Init looks each one up by that path on every enable. The serialized zhuangBeiGO
/// must also be set before the slot is first enabled.
/// </summary>
public class ZhuangBeiAnNiu : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector. Init takes a ZhuangBeiManager from it, and OnClick and Update call
    /// that component with no null check, so the object must carry one.
    /// </summary>
    [SerializeField]
    GameObject zhuangBeiGO;
    /// <summary>
    /// Refreshed by Init on every enable. OnClick sends text to it, and Update reads its xuanZeID
    /// every frame.
    /// </summary>
    ZhuangBeiManager zhuangBeiManager;
    /// <summary>
    /// Chooses the outer case in GetLevel. A value outside 1 to 6 matches no case, so the four
    /// cached fields keep what they held before.
    /// </summary>
    [SerializeField]
    int heroID;                 //英雄ID1-6
    /// <summary>
    /// Chooses the inner case in GetLevel, is passed to the manager in OnClick, and is compared
    /// with the manager's xuanZeID in Update. A value outside 1 to 16 assigns nothing in GetLevel.
    /// </summary>
    [SerializeField]
    int baoWuID;                //宝物ID1-16
    /// <summary>
    /// Filled by GetLevel and read only in OnClick, which shows it only when level is above zero.
    /// </summary>
    string name;
    /// <summary>
    /// Read from PlayerDataModel in GetLevel. Zero selects the dimmed look in OnEnable and the
    /// placeholder text in OnClick.
    /// </summary>
    int level;
    /// <summary>
    /// Cap compared with level in GetTextColor and shown in the title that OnClick sends. This
    /// class only displays it and never clamps level to it.
    /// </summary>
    int levelMax;
    /// <summary>
    /// Parent row of the level label, hidden while level is zero.
    /// </summary>
    GameObject levelGO;
    /// <summary>
    /// Child Image tinted in OnEnable: half-transparent black at level zero, plain white otherwise.
    /// </summary>
    Image iconImage;
    /// <summary>
    /// Description string. GetLevel reads it through the PlayerDataModel type instead of
    /// GetInstance(), and OnClick passes it as the body when level is above zero.
    /// </summary>
    string neiRong;

    /// <summary>
    /// The Button on this same GameObject, found in Init. OnEnable attaches OnClick to it.
    /// </summary>
    Button myButton;
    /// <summary>
    /// Child that marks this slot as the current pick. OnClick shows it, and Update hides it when
    /// the manager points at another baoWuID.
    /// </summary>
    GameObject xuanZeGO;
    /// <summary>
    /// Label under Level/Text. Its colour and text are rewritten on every enable.
    /// </summary>
    Text levelText;
    Text nameText;
    Text neiRongText;

    /// <summary>
    /// Runs on every activation, not once, so the slot re-reads PlayerDataModel each time it is
    /// shown and picks up level changes made while it was hidden. The order matters. Init must come
    /// first because the later steps use levelText, levelGO, iconImage and myButton. GetLevel must
    /// come before GetTextColor and GengXinLevel, because both read level and levelMax.
    /// </summary>
    private void OnEnable()
    {
        // Transform.Find returns null for a missing path, so a renamed child makes the
        // GetComponent or gameObject access after it throw, and nothing below runs.
        Init();
        // Fills level, levelMax, name and neiRong for the current heroID and baoWuID.
        GetLevel();
        // Example: level 5 with levelMax 5 gives red text, and level 3 with levelMax 5 gives
        // green.
        GetTextColor();
        // Writes the label even at level zero. The row holding it is then hidden just below, so
        // the LV:0 text is never visible.
        GengXinLevel();
        
        // Both branches set the row and the icon explicitly, so a slot that moves from zero to a
        // positive level between enables is fully restored.
        if(level == 0)
        {
            levelGO.SetActive(false);
            // An Image's colour multiplies its sprite, so RGBA 0,0,0,0.5 turns the icon into a
            // half-transparent black shape.
            iconImage.color = new Color(0, 0, 0, 0.5f);
        }
        else
        {
            levelGO.SetActive(true);
            // Opaque white leaves the sprite's own colours unchanged, undoing an earlier dimming
            // on this reused component.
            iconImage.color = new Color(1, 1, 1, 1f);
        }
        // The listener of an earlier enable is removed first, so the press handler is registered
        // once however often the slot is enabled.
        myButton.onClick.RemoveListener(OnClick);
        myButton.onClick.AddListener(OnClick);
        
    }
    //等级满后显示红色，没有满显示绿色
    void GetTextColor()
    {
        // The test uses >=, so a level above the cap is also shown red. Level 0 with any positive
        // cap is green, but that label is hidden anyway.
        if(level >= levelMax)
        {
            levelText.color = Color.red;
        }
        else
        {
            levelText.color = Color.green;
        }
    }
    //根据英雄和宝物ID获取对应的宝物等级
    void GetLevel()
    {
        // Two-level lookup: heroID picks one of six blocks, and baoWuID picks one of sixteen cases
        // inside it, 96 combinations in all. Each case reads the four members whose names carry
        // both numbers, zero-padded to two digits. Example: heroID 4 with baoWuID 9 reads
        // Hero04BaoWu_09_Level, Hero04BaoWu_09_Level_Max, hero04BaoWu_09_Name and the static
        // hero04BaoWu_09_MiaoShu. With no default case, unmatched IDs leave the values from the
        // previous enable, or 0 and null on the first.
        switch(heroID)
        {
            // Each of the three instance reads calls GetInstance() again instead of holding one
            // reference, so all three go to whatever that call returns at the moment.
            case 1:          //获取第1个英雄所有宝物等级，并把宝物名称和属性同时传递,也传递宝物等级上限
                // The inner cases match baoWuID exactly and have no default either, so only 1 to
                // 16 assign anything.
                switch(baoWuID)
                {
                    case 1:
                        // Example: heroID 1 with baoWuID 1 stops here and copies the current level
                        // of that entry. A later change in PlayerDataModel shows only after the
                        // next enable.
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_01_Name;
                        // Unlike the three lines above, this goes through the type name, so it is
                        // a static member and needs no instance.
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
                    // Last valid inner case for this block. A baoWuID of 17 would pass every case
                    // and leave the fields untouched.
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero01BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero01BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero01BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero01BaoWu_16_MiaoShu;
                        break;
                }
                // C# requires every case section to end in a jump, so each block closes with this
                // break. The inner switch has already run by this point.
                break;
            // Same sixteen-case pattern with the 02 prefix. Adding another entry means adding a
            // matching case in each of the six blocks and matching members in PlayerDataModel.
            case 2:          //获取第2个英雄所有宝物等级，并把宝物名称和属性同时传递
                switch (baoWuID)
                {
                    case 1:
                        // Example: heroID 2 with baoWuID 1 reads the Hero02BaoWu_01 level and cap.
                        // Equal values later turn the label red in GetTextColor.
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_01_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_01_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_01_Name;
                        // The description is static here too, as in every case of every block.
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
                    // Upper end of the range for this block. The indices match the stated 1 to 16
                    // of baoWuID.
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero02BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero02BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero02BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero02BaoWu_16_MiaoShu;
                        break;
                }
                // Ends block 2. Control then leaves GetLevel, and OnEnable continues with the
                // colour step.
                break;
            // Example: heroID 3 with baoWuID 1 lands in the first inner case below and reads the
            // Hero03BaoWu_01 members.
            case 3:          //获取第3个英雄所有宝物等级，并把宝物名称和属性同时传递
                switch (baoWuID)
                {
                    case 1:
                        // Level and cap are always read as a pair from the same entry, so
                        // GetTextColor compares values that belong together.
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
                    // Highest index for this block. There is nothing past it, so larger IDs fall
                    // through the inner switch without assigning.
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero03BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero03BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero03BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero03BaoWu_16_MiaoShu;
                        break;
                }
                // Ends block 3. Only the prefix in the member names changes between blocks.
                break;
            // Block 4 follows the same layout. Changing the layout of one block means repeating
            // the change in all six.
            case 4:          //获取第4个英雄所有宝物等级，并把宝物名称和属性同时传递
                switch (baoWuID)
                {
                    case 1:
                        // Example: heroID 4 with baoWuID 1 reads the Hero04BaoWu_01 level and cap.
                        // If that level is 0, OnClick later sends placeholders instead of this
                        // name.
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
            // Block 5, again sixteen cases, each reading the four members for its index.
            case 5:          //获取第5个英雄所有宝物等级，并把宝物名称和属性同时传递
                switch (baoWuID)
                {
                    case 1:
                        // Example: heroID 5 with baoWuID 1 reads the Hero05BaoWu_01 members. Their
                        // name and description only reach the manager once the level is above
                        // zero.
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
            // Block 6 is the last one handled, so heroID 7 or more assigns nothing.
            case 6:          //获取第6个英雄所有宝物等级，并把宝物名称和属性同时传递
                switch (baoWuID)
                {
                    case 1:
                        // Example: heroID 6 with baoWuID 1 reads the Hero06BaoWu_01 members, the
                        // first of the last block's sixteen cases.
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
                    // Final combination of the 96, heroID 6 with baoWuID 16.
                    case 16:
                        level = PlayerDataModel.GetInstance().Hero06BaoWu_16_Level;
                        levelMax = PlayerDataModel.GetInstance().Hero06BaoWu_16_Level_Max;
                        name = PlayerDataModel.GetInstance().hero06BaoWu_16_Name;
                        neiRong = PlayerDataModel.hero06BaoWu_16_MiaoShu;
                        break;
                }
                // Ends the last block. The outer switch has no default after it.
                break;
        }
    }
    //初始化物体组件
    void Init()
    {
        // The path is relative to this slot's transform. The Text sits on a child named Text under
        // the Level child.
        levelText = gameObject.transform.Find("Level/Text").GetComponent<Text>();
        // Found on every enable so the tint below always applies to the current child Image.
        iconImage = gameObject.transform.Find("Image").GetComponent<Image>();
        // Taken from the slot itself, not a child, so the Button must share this GameObject.
        myButton = gameObject.GetComponent<Button>();
        // Unlike the two lookups above, this keeps the GameObject so its whole row can be shown or
        // hidden.
        levelGO = gameObject.transform.Find("Level").gameObject;
        // Transform.Find also finds inactive children. That matters because Update keeps XuanZe
        // inactive most of the time.
        xuanZeGO = gameObject.transform.Find("XuanZe").gameObject;
        // Resolved through the serialized zhuangBeiGO rather than by searching the hierarchy, so
        // that reference decides which manager this slot talks to.
        zhuangBeiManager = zhuangBeiGO.GetComponent<ZhuangBeiManager>();
    }
    /// <summary>
    /// Example: level 7 gives LV:7. The cap is not part of this label and appears only in the title
    /// OnClick sends.
    /// </summary>
    void GengXinLevel()  //更新按钮显示等级
    {
        levelText.text = "LV:" + level.ToString();
    }
    //装备按钮被按下
    void OnClick()
    {
        // At level zero the real name, cap and description are held back, and fixed placeholder
        // strings are sent in their place. baoWuID is passed in both branches.
        if(level == 0)
        {
            zhuangBeiManager.GengXinText("????", "??????", baoWuID);
        }
        else
        {
            // The title is the name followed by the cap in parentheses. Example: a cap of 10 ends
            // the title with 10 and a closing parenthesis. neiRong goes as the body.
            zhuangBeiManager.GengXinText(name + " (等级上限:" + levelMax.ToString() + ")", neiRong, baoWuID);
        }
        // Shown after the manager call. Update hides it again on the next frame unless the
        // manager's xuanZeID equals this baoWuID by then.
        xuanZeGO.SetActive(true);
    }
    /// <summary>
    /// Polls every frame instead of waiting for an event. Each slot hides its own XuanZe child when
    /// the manager's xuanZeID names a different baoWuID, so pressing another slot clears this one.
    /// </summary>
    private void Update()
    {
        // Only baoWuID is compared. Two slots with the same baoWuID under different heroID values
        // therefore stay or hide together.
        if(zhuangBeiManager.xuanZeID != baoWuID)
        {
            // Hiding an already inactive object changes nothing, so calling this every frame while
            // the IDs differ has no further effect.
            xuanZeGO.SetActive(false);
        }
    }
}
