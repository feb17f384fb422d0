/*
 * Keeps the upgrade state of two heroes: treasure levels and their caps, owned skins, the equipped
 * item index, a skill choice and temporary rage multipliers. Most changes are written straight to
 * PlayerPrefs under a fixed key. Every treasure-level change follows the same path: add, clamp to
 * the cap, save, then run a static recompute that rebuilds stat totals from shared static fields.
 * Odd-numbered treasures feed the HP recompute and even-numbered ones feed the damage recompute,
 * for both heroes. Skin changes must refresh the skin multiplier before either recompute runs,
 * because both formulas read it.
 */
using System;
using UnityEngine;
public partial class PlayerDataModel
{


    /// <summary>
    /// 英雄02的宝物02
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_02(int b)
    {
        // The amount is added first and the cap applied afterwards. For example, level 8 with cap
        // 10 and b = 5 gives 13, which the check below pulls back to 10.
        hero02BaoWu_02_Level += b;
        // With >=, a level that lands exactly on the cap also takes this branch, and assigning the
        // cap to itself changes nothing.
        if (hero02BaoWu_02_Level >= hero02BaoWu_02_Level_Max)
        {
            hero02BaoWu_02_Level = hero02BaoWu_02_Level_Max;//如果超过最高级了
        }
        // Saving after the clamp means the stored value is always the capped one.
        PlayerPrefs.SetInt("Hero02BaoWu_02_Level_Key", hero02BaoWu_02_Level);//保存
        // Treasure 02 is even-numbered, so it feeds damage. The recompute reads the level field
        // just written, so it has to run after the update.
        Hero02BaoWu_Damage_JiaCheng();
    }

    /// <summary>
    /// 英雄02的宝物02_等级上限
    /// </summary>
    public int Hero02BaoWu_02_Level_Max
    {
        get { return hero02BaoWu_02_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物2等级上限+10
    /// </summary>
    public void AddHero02BaoWu_02_LevelMax()
    {

        // Only the cap moves. The current level and the computed stats are left alone, so a level
        // held at 10 by a cap of 10 stays at 10 when the cap becomes 20, until the next
        // AddHero02BaoWu_02 call lets it rise.
        hero02BaoWu_02_Level_Max += 10;
        // The cap is saved at once, so the raise persists even if no level change follows.
        PlayerPrefs.SetInt("Hero02BaoWu_02_Level_Max_Key", hero02BaoWu_02_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物03
    /// </summary>
    public int Hero02BaoWu_03_Level
    {
        get { return hero02BaoWu_03_Level; }
    }

    /// <summary>
    /// 增加02英雄的宝物03
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_03(int b)
    {
        // Uses the same add, clamp, save and recompute sequence as treasure 02, but an
        // odd-numbered treasure goes to the HP side.
        hero02BaoWu_03_Level += b;
        if (hero02BaoWu_03_Level >= hero02BaoWu_03_Level_Max)
        {
            hero02BaoWu_03_Level = hero02BaoWu_03_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_03_Level_Key", hero02BaoWu_03_Level);//保存
        // Hero02BaoWu_HP_JiaCheng reads only odd-numbered treasure levels, so this change shows up
        // in hero02HPMax only through this call.
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物03_等级上限
    /// </summary>
    public int Hero02BaoWu_03_Level_Max
    {
        get { return hero02BaoWu_03_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物03等级上限+10
    /// </summary>
    public void AddHero02BaoWu_03_LevelMax()
    {

        // Each call adds exactly 10, so two calls from a cap of 10 give 30.
        hero02BaoWu_03_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_03_Level_Max_Key", hero02BaoWu_03_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物04
    /// </summary>
    public int Hero02BaoWu_04_Level
    {
        get { return hero02BaoWu_04_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物04
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_04(int b)
    {
        // An even-numbered treasure, clamped the same way as the others.
        hero02BaoWu_04_Level += b;
        if (hero02BaoWu_04_Level >= hero02BaoWu_04_Level_Max)
        {
            hero02BaoWu_04_Level = hero02BaoWu_04_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_04_Level_Key", hero02BaoWu_04_Level);//保存
        // This is a damage-side treasure, so the damage recompute runs, not the HP one.
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物04_等级上限
    /// </summary>
    public int Hero02BaoWu_04_Level_Max
    {
        get { return hero02BaoWu_04_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物04等级上限+10
    /// </summary>
    public void AddHero02BaoWu_04_LevelMax()
    {

        hero02BaoWu_04_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_04_Level_Max_Key", hero02BaoWu_04_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物05
    /// </summary>
    public int Hero02BaoWu_05_Level
    {
        get { return hero02BaoWu_05_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物05
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_05(int b)
    {
        // An odd-numbered treasure, handled like treasure 03.
        hero02BaoWu_05_Level += b;
        if (hero02BaoWu_05_Level >= hero02BaoWu_05_Level_Max)
        {
            hero02BaoWu_05_Level = hero02BaoWu_05_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_05_Level_Key", hero02BaoWu_05_Level);//保存
        // Refreshes the HP total, which includes this treasure's bonus.
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物05_等级上限
    /// </summary>
    public int Hero02BaoWu_05_Level_Max
    {
        get { return hero02BaoWu_05_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物05等级上限+10
    /// </summary>
    public void AddHero02BaoWu_05_LevelMax()
    {

        // Raises the cap without recomputing stats. The bonus depends on the level, not the cap.
        hero02BaoWu_05_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_05_Level_Max_Key", hero02BaoWu_05_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物06
    /// </summary>
    public int Hero02BaoWu_06_Level
    {
        get { return hero02BaoWu_06_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物06
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_06(int b)
    {
        // An even-numbered treasure, handled like treasure 02.
        hero02BaoWu_06_Level += b;
        if (hero02BaoWu_06_Level >= hero02BaoWu_06_Level_Max)
        {
            hero02BaoWu_06_Level = hero02BaoWu_06_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_06_Level_Key", hero02BaoWu_06_Level);//保存
        // This change reaches hero02Damage only through this call.
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物06_等级上限
    /// </summary>
    public int Hero02BaoWu_06_Level_Max
    {
        get { return hero02BaoWu_06_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物06等级上限+10
    /// </summary>
    public void AddHero02BaoWu_06_LevelMax()
    {

        hero02BaoWu_06_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_06_Level_Max_Key", hero02BaoWu_06_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物07
    /// </summary>
    public int Hero02BaoWu_07_Level
    {
        get { return hero02BaoWu_07_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物07
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_07(int b)
    {
        // An odd-numbered treasure, so the HP recompute follows.
        hero02BaoWu_07_Level += b;
        if (hero02BaoWu_07_Level >= hero02BaoWu_07_Level_Max)
        {
            hero02BaoWu_07_Level = hero02BaoWu_07_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_07_Level_Key", hero02BaoWu_07_Level);//保存
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物07_等级上限
    /// </summary>
    public int Hero02BaoWu_07_Level_Max
    {
        get { return hero02BaoWu_07_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物07等级上限+10
    /// </summary>
    public void AddHero02BaoWu_07_LevelMax()
    {

        // A level already capped at the old limit does not rise on its own; it needs another add
        // call.
        hero02BaoWu_07_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_07_Level_Max_Key", hero02BaoWu_07_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物08
    /// </summary>
    public int Hero02BaoWu_08_Level
    {
        get { return hero02BaoWu_08_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物08
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_08(int b)
    {
        // An even-numbered treasure that feeds the damage sum.
        hero02BaoWu_08_Level += b;
        if (hero02BaoWu_08_Level >= hero02BaoWu_08_Level_Max)
        {
            hero02BaoWu_08_Level = hero02BaoWu_08_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_08_Level_Key", hero02BaoWu_08_Level);//保存
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物08_等级上限
    /// </summary>
    public int Hero02BaoWu_08_Level_Max
    {
        get { return hero02BaoWu_08_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物08等级上限+10
    /// </summary>
    public void AddHero02BaoWu_08_LevelMax()
    {

        hero02BaoWu_08_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_08_Level_Max_Key", hero02BaoWu_08_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物09
    /// </summary>
    public int Hero02BaoWu_09_Level
    {
        get { return hero02BaoWu_09_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物09
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_09(int b)
    {
        // An odd-numbered treasure that feeds the HP sum.
        hero02BaoWu_09_Level += b;
        if (hero02BaoWu_09_Level >= hero02BaoWu_09_Level_Max)
        {
            hero02BaoWu_09_Level = hero02BaoWu_09_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_09_Level_Key", hero02BaoWu_09_Level);//保存
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物09_等级上限
    /// </summary>
    public int Hero02BaoWu_09_Level_Max
    {
        get { return hero02BaoWu_09_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物09等级上限+10
    /// </summary>
    public void AddHero02BaoWu_09_LevelMax()
    {

        hero02BaoWu_09_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_09_Level_Max_Key", hero02BaoWu_09_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物10
    /// </summary>
    public int Hero02BaoWu_10_Level
    {
        get { return hero02BaoWu_10_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物10
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_10(int b)
    {
        // An even-numbered treasure. The same clamp applies, so b larger than the remaining room
        // still stops at the cap.
        hero02BaoWu_10_Level += b;
        if (hero02BaoWu_10_Level >= hero02BaoWu_10_Level_Max)
        {
            hero02BaoWu_10_Level = hero02BaoWu_10_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_10_Level_Key", hero02BaoWu_10_Level);//保存
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物10_等级上限
    /// </summary>
    public int Hero02BaoWu_10_Level_Max
    {
        get { return hero02BaoWu_10_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物10等级上限+10
    /// </summary>
    public void AddHero02BaoWu_10_LevelMax()
    {

        hero02BaoWu_10_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_10_Level_Max_Key", hero02BaoWu_10_Level_Max);
    }

    /// <summary>
    /// 英雄02的宝物11
    /// </summary>
    public int Hero02BaoWu_11_Level
    {
        get { return hero02BaoWu_11_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物11
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_11(int b)
    {
        // An odd-numbered treasure that feeds the HP sum.
        hero02BaoWu_11_Level += b;
        if (hero02BaoWu_11_Level >= hero02BaoWu_11_Level_Max)
        {
            hero02BaoWu_11_Level = hero02BaoWu_11_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_11_Level_Key", hero02BaoWu_11_Level);//保存
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物11_等级上限
    /// </summary>
    public int Hero02BaoWu_11_Level_Max
    {
        get { return hero02BaoWu_11_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物11等级上限+10
    /// </summary>
    public void AddHero02BaoWu_11_LevelMax()
    {

        hero02BaoWu_11_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_11_Level_Max_Key", hero02BaoWu_11_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物12
    /// </summary>
    public int Hero02BaoWu_12_Level
    {
        get { return hero02BaoWu_12_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物12
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_12(int b)
    {
        // An even-numbered treasure that feeds the damage sum.
        hero02BaoWu_12_Level += b;
        if (hero02BaoWu_12_Level >= hero02BaoWu_12_Level_Max)
        {
            hero02BaoWu_12_Level = hero02BaoWu_12_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_12_Level_Key", hero02BaoWu_12_Level);//保存
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物12_等级上限
    /// </summary>
    public int Hero02BaoWu_12_Level_Max
    {
        get { return hero02BaoWu_12_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物12等级上限+10
    /// </summary>
    public void AddHero02BaoWu_12_LevelMax()
    {

        hero02BaoWu_12_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_12_Level_Max_Key", hero02BaoWu_12_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物13
    /// </summary>
    public int Hero02BaoWu_13_Level
    {
        get { return hero02BaoWu_13_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物13
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_13(int b)
    {
        // An odd-numbered treasure that feeds the HP sum.
        hero02BaoWu_13_Level += b;
        if (hero02BaoWu_13_Level >= hero02BaoWu_13_Level_Max)
        {
            hero02BaoWu_13_Level = hero02BaoWu_13_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_13_Level_Key", hero02BaoWu_13_Level);//保存
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物13_等级上限
    /// </summary>
    public int Hero02BaoWu_13_Level_Max
    {
        get { return hero02BaoWu_13_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物13等级上限+10
    /// </summary>
    public void AddHero02BaoWu_13_LevelMax()
    {

        hero02BaoWu_13_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_13_Level_Max_Key", hero02BaoWu_13_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物14
    /// </summary>
    public int Hero02BaoWu_14_Level
    {
        get { return hero02BaoWu_14_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物14
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_14(int b)
    {
        // An even-numbered treasure that feeds the damage sum.
        hero02BaoWu_14_Level += b;
        if (hero02BaoWu_14_Level >= hero02BaoWu_14_Level_Max)
        {
            hero02BaoWu_14_Level = hero02BaoWu_14_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_14_Level_Key", hero02BaoWu_14_Level);//保存
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物14_等级上限
    /// </summary>
    public int Hero02BaoWu_14_Level_Max
    {
        get { return hero02BaoWu_14_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物14等级上限+10
    /// </summary>
    public void AddHero02BaoWu_14_LevelMax()
    {

        hero02BaoWu_14_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_14_Level_Max_Key", hero02BaoWu_14_Level_Max);
    }



    /// <summary>
    /// 英雄02的宝物15
    /// </summary>
    public int Hero02BaoWu_15_Level
    {
        get { return hero02BaoWu_15_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物15
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_15(int b)
    {
        // An odd-numbered treasure, and the last one on the HP side.
        hero02BaoWu_15_Level += b;
        if (hero02BaoWu_15_Level >= hero02BaoWu_15_Level_Max)
        {
            hero02BaoWu_15_Level = hero02BaoWu_15_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_15_Level_Key", hero02BaoWu_15_Level);//保存
        Hero02BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物15_等级上限
    /// </summary>
    public int Hero02BaoWu_15_Level_Max
    {
        get { return hero02BaoWu_15_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物15等级上限+10
    /// </summary>
    public void AddHero02BaoWu_15_LevelMax()
    {

        hero02BaoWu_15_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_15_Level_Max_Key", hero02BaoWu_15_Level_Max);
    }


    /// <summary>
    /// 英雄02的宝物16
    /// </summary>
    public int Hero02BaoWu_16_Level
    {
        get { return hero02BaoWu_16_Level; }
    }

    /// <summary>
    /// 增加英雄02的宝物16
    /// </summary>
    /// <param name="b"></param>
    public void AddHero02BaoWu_16(int b)
    {
        // An even-numbered treasure, and the last one on the damage side.
        hero02BaoWu_16_Level += b;
        if (hero02BaoWu_16_Level >= hero02BaoWu_16_Level_Max)
        {
            hero02BaoWu_16_Level = hero02BaoWu_16_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero02BaoWu_16_Level_Key", hero02BaoWu_16_Level);//保存
        Hero02BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄02的宝物16_等级上限
    /// </summary>
    public int Hero02BaoWu_16_Level_Max
    {
        get { return hero02BaoWu_16_Level_Max; }
    }

    /// <summary>
    /// 英雄02的宝物16等级上限+10
    /// </summary>
    public void AddHero02BaoWu_16_LevelMax()
    {

        // Raises the cap by 10 and saves it, leaving the level and the stats as they were.
        hero02BaoWu_16_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_16_Level_Max_Key", hero02BaoWu_16_Level_Max);
    }


    /// <summary>
    /// Returns the odd-treasure HP sum left by the last Hero02BaoWu_HP_JiaCheng run. Reading it
    /// does not recalculate anything.
    /// </summary>
    public long Hero02BaoWus_HP { get { return hero02BaoWus_HP; } }
    /// <summary>
    /// 宝物加成血量
    /// </summary>
    static void Hero02BaoWu_HP_JiaCheng()
    {
        // 各宝物
        long hero02BaoWu_01_JiaCheng;
        // There is one local per odd-numbered treasure. Every branch below assigns each one, so
        // all are definitely assigned before the labels and the sum use them.
        long hero02BaoWu_03_JiaCheng;
        long hero02BaoWu_05_JiaCheng;
        long hero02BaoWu_07_JiaCheng;
        long hero02BaoWu_09_JiaCheng;
        long hero02BaoWu_11_JiaCheng;
        long hero02BaoWu_13_JiaCheng;
        long hero02BaoWu_15_JiaCheng;






        // 若宝物等级为0，得0，否则，得宝物基本属性值*宝物等级
        if (hero02BaoWu_01_Level == 0)
        {
            // The zero branch gives the same 0 the product would give. For example, base HP 5 at
            // level 0 gives 0, and at level 3 gives 15.
            hero02BaoWu_01_JiaCheng = 0;
        }
        else
        {
            // Convert.ToInt64 widens the int level, so the product is computed as a long.
            hero02BaoWu_01_JiaCheng = hero02BaoWu_01_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_01_Level);
        }

        // Each treasure is computed on its own, so one treasure at level 0 does not affect the
        // others.
        if (hero02BaoWu_03_Level == 0)
        {
            hero02BaoWu_03_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_03_JiaCheng = hero02BaoWu_03_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_03_Level);
        }

        if (hero02BaoWu_05_Level == 0)
        {
            hero02BaoWu_05_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_05_JiaCheng = hero02BaoWu_05_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_05_Level);
        }

        if (hero02BaoWu_07_Level == 0)
        {
            hero02BaoWu_07_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_07_JiaCheng = hero02BaoWu_07_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_07_Level);
        }

        if (hero02BaoWu_09_Level == 0)
        {
            hero02BaoWu_09_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_09_JiaCheng = hero02BaoWu_09_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_09_Level);
        }

        if (hero02BaoWu_11_Level == 0)
        {
            hero02BaoWu_11_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_11_JiaCheng = hero02BaoWu_11_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_11_Level);
        }

        if (hero02BaoWu_13_Level == 0)
        {
            hero02BaoWu_13_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_13_JiaCheng = hero02BaoWu_13_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_13_Level);
        }

        if (hero02BaoWu_15_Level == 0)
        {
            hero02BaoWu_15_JiaCheng = 0;
        }
        else
        {
            // Treasure 15 is the last HP treasure. The even-numbered ones are never read here.
            hero02BaoWu_15_JiaCheng = hero02BaoWu_15_JiBenShuXing_HP * Convert.ToInt64(hero02BaoWu_15_Level);
        }








        //描述
        hero02BaoWu_01_MiaoShu = "牧师血量+" + hero02BaoWu_01_JiaCheng.ToString();
        // Every label is rebuilt on each run from the fixed prefix plus the bonus, so a level-0
        // treasure still gets a label showing +0.
        hero02BaoWu_03_MiaoShu = "牧师血量+" + hero02BaoWu_03_JiaCheng.ToString();
        hero02BaoWu_05_MiaoShu = "牧师血量+" + hero02BaoWu_05_JiaCheng.ToString();
        hero02BaoWu_07_MiaoShu = "牧师血量+" + hero02BaoWu_07_JiaCheng.ToString();
        hero02BaoWu_09_MiaoShu = "牧师血量+" + hero02BaoWu_09_JiaCheng.ToString();
        hero02BaoWu_11_MiaoShu = "牧师血量+" + hero02BaoWu_11_JiaCheng.ToString();
        hero02BaoWu_13_MiaoShu = "牧师血量+" + hero02BaoWu_13_JiaCheng.ToString();
        // After this last label, the eight bonuses are added and folded into hero02HPMax. For
        // example, HP_JiBen 10, UpCost 2, Level 3, a treasure total of 15 and skin multiplier 2
        // give (60 + 15) × 2 = 150. A skin multiplier of 0 would zero the result.
        hero02BaoWu_15_MiaoShu = "牧师血量+" + hero02BaoWu_15_JiaCheng.ToString();






        //算上所有的宝物加成,加法
        hero02BaoWus_HP = hero02BaoWu_01_JiaCheng + hero02BaoWu_03_JiaCheng + hero02BaoWu_05_JiaCheng + hero02BaoWu_07_JiaCheng +hero02BaoWu_09_JiaCheng + hero02BaoWu_11_JiaCheng+
          hero02BaoWu_13_JiaCheng + hero02BaoWu_15_JiaCheng;

        //最后，最终属性值 = (英雄基本属性*升级花费*等级+宝物加成)*皮肤加成
        hero02HPMax = (hero02HP_JiBen * hero02UpCost * hero02Level + hero02BaoWus_HP )* hero02PiFuJiaCheng;
    }


    /// <summary>
    /// Returns the even-treasure sum left by the last Hero02BaoWu_Damage_JiaCheng run. It is not
    /// recomputed when read.
    /// </summary>
    public long Hero02BaoWus_Damage { get { return hero02BaoWus_Damage; } }
    /// <summary>
    /// 宝物加成攻击力
    /// </summary>
    static void Hero02BaoWu_Damage_JiaCheng()
    {

        // 各宝物
        long hero02BaoWu_02_JiaCheng;
        // There is one local per even-numbered treasure, each assigned in both branches below.
        long hero02BaoWu_04_JiaCheng;
        long hero02BaoWu_06_JiaCheng;
        long hero02BaoWu_08_JiaCheng;
        long hero02BaoWu_10_JiaCheng;
        long hero02BaoWu_12_JiaCheng;
        long hero02BaoWu_14_JiaCheng;
        long hero02BaoWu_16_JiaCheng;



        // 若宝物等级为0，得0，否则，得宝物基本属性值*宝物等级
        if (hero02BaoWu_02_Level == 0)
        {
            // Level 0 gives 0, the same as the product. For example, base damage 4 at level 2
            // gives 8.
            hero02BaoWu_02_JiaCheng = 0;
        }
        else
        {
            // The level is widened to long before the multiplication, as on the HP side.
            hero02BaoWu_02_JiaCheng = hero02BaoWu_02_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_02_Level);
        }

        // Each even-numbered treasure is handled the same way, independently of the others.
        if (hero02BaoWu_04_Level == 0)
        {
            hero02BaoWu_04_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_04_JiaCheng = hero02BaoWu_04_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_04_Level);
        }

        if (hero02BaoWu_06_Level == 0)
        {
            hero02BaoWu_06_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_06_JiaCheng = hero02BaoWu_06_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_06_Level);
        }

        if (hero02BaoWu_08_Level == 0)
        {
            hero02BaoWu_08_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_08_JiaCheng = hero02BaoWu_08_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_08_Level);
        }

        if (hero02BaoWu_10_Level == 0)
        {
            hero02BaoWu_10_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_10_JiaCheng = hero02BaoWu_10_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_10_Level);
        }

        if (hero02BaoWu_12_Level == 0)
        {
            hero02BaoWu_12_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_12_JiaCheng = hero02BaoWu_12_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_12_Level);
        }

        if (hero02BaoWu_14_Level == 0)
        {
            hero02BaoWu_14_JiaCheng = 0;
        }
        else
        {
            hero02BaoWu_14_JiaCheng = hero02BaoWu_14_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_14_Level);
        }

        if (hero02BaoWu_16_Level == 0)
        {
            hero02BaoWu_16_JiaCheng = 0;
        }
        else
        {
            // Treasure 16 is the last damage treasure. Odd-numbered levels are not read here.
            hero02BaoWu_16_JiaCheng = hero02BaoWu_16_JiBenShuXing_Damage * Convert.ToInt64(hero02BaoWu_16_Level);
        }





        //描述
        hero02BaoWu_02_MiaoShu = "牧师治疗量+" + hero02BaoWu_02_JiaCheng.ToString();
        // Each label is rebuilt from the fixed prefix and the bonus, so the labels always match
        // the current levels.
        hero02BaoWu_04_MiaoShu = "牧师治疗量+" + hero02BaoWu_04_JiaCheng.ToString();
        hero02BaoWu_06_MiaoShu = "牧师治疗量+" + hero02BaoWu_06_JiaCheng.ToString();
        hero02BaoWu_08_MiaoShu = "牧师治疗量+" + hero02BaoWu_08_JiaCheng.ToString();
        hero02BaoWu_10_MiaoShu = "牧师治疗量+" + hero02BaoWu_10_JiaCheng.ToString();
        hero02BaoWu_12_MiaoShu = "牧师治疗量+" + hero02BaoWu_12_JiaCheng.ToString();
        hero02BaoWu_14_MiaoShu = "牧师治疗量+" + hero02BaoWu_14_JiaCheng.ToString();
        // After this last label, the bonuses are summed and the damage formula runs. For example,
        // Damage_JiBen 4, UpCost 2, Level 3 gives 24, plus a treasure total of 6 gives 30. With
        // skin multiplier 2 and every other multiplier at 1, that becomes 60. Any multiplier at 0
        // zeroes the damage.
        hero02BaoWu_16_MiaoShu = "牧师治疗量+" + hero02BaoWu_16_JiaCheng.ToString();

        //算上所有的宝物加成,加法
        hero02BaoWus_Damage = hero02BaoWu_02_JiaCheng + hero02BaoWu_04_JiaCheng + hero02BaoWu_06_JiaCheng + hero02BaoWu_08_JiaCheng +
            hero02BaoWu_10_JiaCheng + hero02BaoWu_12_JiaCheng + hero02BaoWu_14_JiaCheng + hero02BaoWu_16_JiaCheng;

        //最后，最终属性值 = (基本属性*升级花费*等级+宝物加成)*各项加成;
        hero02Damage = (hero02Damage_JiBen * hero02UpCost * hero02Level + hero02BaoWus_Damage) * lianJiJiaCheng * bianYangJiaCheng * hero02PiFuJiaCheng * shenQi02Damage * hero02KuangBaoJiaCheng_Damage * xianJingJiaCheng;

        // The cooldown is the base minus the artifact reduction, scaled by the rage CD factor. For
        // example, (2.0 − 0.5) × 0.5 = 0.75.
        hero02DamageCD = (hero02DamageCD_JiBen - shenQi02DamageCD) * hero02KuangBaoJiaCheng_CD;
        // The skill cooldown subtracts the artifact reduction but is not scaled by rage.
        hero02JiNengCD = hero02JiNengCD_JiBen - shenQi02JiNengCD;
        // Crit and both dodge values below are plain sums of base and artifact values. These
        // secondary stats are only reassigned when this damage recompute runs, so an HP-only
        // change does not refresh them.
        hero02BaoJi = hero02BaoJi_JiBen + shenQi02BaoJi;
        hero02DuoShan = hero02DuoShan_JiBen + shenQi02DuoShan;
        hero02DuoShan_JiNeng = hero02DuoShan_JiNeng_JiBen + shenQi02DuoShan_JiNeng;


    }




    /// <summary>
    ///英雄02的皮肤个数
    /// </summary>
    public int Hero02FuZhuang
    {
        // Holds the skin count as last stored by JiSuanHero02PiFuJiaCheng.
        get { return hero02FuZhuang; }
    }

    /// <summary>
    ///英雄02的皮肤状态1
    /// </summary>
    public int Hero02FuZhuang_01
    {
        // Holds 1 once AddHero02FuZhuang(1) has run. Nothing in this file sets it back to 0.
        get { return hero02FuZhuang_01; }
    }


    /// <summary>
    ///英雄02的皮肤状态2
    /// </summary>
    public int Hero02FuZhuang_02
    {
        get { return hero02FuZhuang_02; }
    }

    /// <summary>
    /// 英雄02的皮肤加成
    /// </summary>
    public long Hero02PiFuJiaCheng
    {
        // Holds 2 raised to the skin count, as computed in JiSuanHero02PiFuJiaCheng.
        get { return hero02PiFuJiaCheng; }
    }

    /// <summary>
    /// 增加英雄02的皮肤
    /// </summary>
    /// <param name="i"></param>
    public void AddHero02FuZhuang(int i)
    {
        // Only 1 and 2 mark a skin. Any other value changes no flag but still runs all three
        // recomputes below.
        switch (i)
        {
            case 1:
                // The flag is set to 1, not incremented, so adding the same skin twice still
                // counts it once.
                hero02FuZhuang_01 = 1;
                PlayerPrefs.SetInt("Hero02FuZhuang_01_Key", hero02FuZhuang_01);
                break;
            case 2:
                hero02FuZhuang_02 = 1;
                PlayerPrefs.SetInt("Hero02FuZhuang_02_Key", hero02FuZhuang_02);
                break;
        }
        // The multiplier is refreshed first, because both stat recomputes read hero02PiFuJiaCheng.
        // In the reverse order they would use the old multiplier.
        JiSuanHero02PiFuJiaCheng();
        // Both recomputes run because the skin multiplier appears in both the HP and the damage
        // formulas.
        Hero02BaoWu_HP_JiaCheng();
        Hero02BaoWu_Damage_JiaCheng();
    }

    /// <summary>
    /// 计算英雄02的皮肤加成
    /// </summary>
    public static void JiSuanHero02PiFuJiaCheng()
    {
        // The count is the sum of the two flags. Flags 1 and 1 give a count of 2, so the
        // multiplier below is 2^2 = 4, while no skins give 2^0 = 1 and leave stats unscaled.
        hero02FuZhuang = hero02FuZhuang_01 + hero02FuZhuang_02;
        // The count is saved before the multiplier is computed. Math.Pow returns a double, and
        // Convert.ToInt64 turns it into a long, which is exact for these small powers.
        PlayerPrefs.SetInt("Hero02FuZhuang_Key", hero02FuZhuang);//保存
        //计算加成
        hero02PiFuJiaCheng = Convert.ToInt64(Math.Pow(2, hero02FuZhuang));
    }










    //装备功能

    /// <summary>
    /// 英雄02的装备_已装备个数,从0开始，总数量-1
    /// </summary>
    public int Hero02ZhuangBei
    {
        // This is an index that starts at 0.
        get { return hero02ZhuangBei; }
    }

    /// <summary>
    /// 给英雄02装配某件装备
    /// </summary>
    /// <param name="a"></param>
    public void Hero02ZBFZ(int a)
    {
        // The index is stored as given, with no range check, and no stat recompute follows.
        hero02ZhuangBei = a;
        PlayerPrefs.SetInt("Hero02ZhuangBei_Key", hero02ZhuangBei);
    }






    //狂暴

    /// <summary>
    /// 英雄03的狂暴加成-CD
    /// </summary>
    public float Hero03KuangBaoJiaCheng_CD
    {
        // The rage CD factor is set only by SetHero03KuangBao and is kept in memory only.
        get { return hero03KuangBaoJiaCheng_CD; }
    }

    /// <summary>
    /// 英雄03的狂暴加成-Damage
    /// </summary>
    public long Hero03KuangBaoJiaCheng_Damage
    {
        get { return hero03KuangBaoJiaCheng_Damage; }
    }

    /// <summary>
    /// 设置英雄03的狂暴
    /// </summary>
    /// <param name="k"></param>
    /// <param name="d"></param>
    public void SetHero03KuangBao(float k, long d)
    {
        //设置
        hero03KuangBaoJiaCheng_CD = k;
        // Both factors are stored before Hero03BaoWu_Damage_JiaCheng runs, so that call sees the
        // new pair. Unlike most setters here, nothing is written to PlayerPrefs, so these values
        // are not saved.
        hero03KuangBaoJiaCheng_Damage = d;
        Hero03BaoWu_Damage_JiaCheng();
    }







    //技能选择

    /// <summary>
    /// 英雄03的选择的技能
    /// </summary>
    /// <returns></returns>
    public int Hero03JiNengXuanZe
    {
        get { return hero03JiNengXuanZe; }
    }


    /// <summary>
    /// 设置英雄03的选择的技能
    /// </summary>
    /// <param name="j"></param>
    /// <returns></returns>
    public void SetHero03JiNengXuanZe(int j)
    {
        // The choice is stored as given, with no range check.
        hero03JiNengXuanZe = j;
        // Saving immediately keeps the stored choice in step with the field.
        PlayerPrefs.SetInt("Hero03JiNengXuanZe_Key", hero03JiNengXuanZe);//保存
    }







    //英雄03运算

    /// <summary>
    /// 英雄03的现在的等级
    /// </summary>
    public int Hero03Level
    {
        get { return hero03Level; }
    }


    /// <summary>
    /// 英雄03的升级花费
    /// </summary>
    public long Hero03UpCost
    {
        get { return hero03UpCost; }
    }


    /// <summary>
    /// 英雄03的血量成长
    /// </summary>
    public long Hero03HP_JiBen
    {
        get { return hero03HP_JiBen; }
    }

    /// <summary>
    /// 英雄03的最大血量
    /// </summary>
    public long Hero03HPMax
    {
        // Returns the stored maximum. It changes only when a recompute assigns it.
        get { return hero03HPMax; }
    }


    /// <summary>
    /// 英雄03的现在的总血量
    /// </summary>
    public long Hero03HP
    {
        get { return hero03HP; }
        // Callers can write current HP directly. Nothing here clamps it against Hero03HPMax.
        set { hero03HP = value; }
    }


    /// <summary>
    /// 英雄03的攻击成长
    /// </summary>
    public long Hero03Damage_JiBen
    {
        get { return hero03Damage_JiBen; }
    }

    /// <summary>
    /// 英雄03的现在的总攻击力
    /// </summary>
    public long Hero03Damage
    {
        get { return hero03Damage; }
        // Current damage can also be overwritten directly, without any check in this setter.
        set { hero03Damage = value; }
    }


    /// <summary>
    /// 英雄03的攻击CD成长
    /// </summary>
    public float Hero03DamageCD
    {
        // The hero03 cooldown and the other stats below are read-only here and are only exposed as
        // stored.
        get { return hero03DamageCD; }
    }


    /// <summary>
    /// 英雄03的技能CD成长
    /// </summary>
    public float Hero03JiNengCD
    {
        get { return hero03JiNengCD; }
    }

    /// <summary>
    /// 英雄03的暴击成长
    /// </summary>
    public float Hero03BaoJi
    {
        get { return hero03BaoJi; }
    }


    /// <summary>
    /// 英雄03的闪避成长
    /// </summary>
    public float Hero03DuoShan
    {
        get { return hero03DuoShan; }
    }

    /// <summary>
    /// 英雄03的技能闪避成长
    /// </summary>
    public float Hero03DuoShan_JiNeng
    {
        get { return hero03DuoShan_JiNeng; }
    }
    







    //英雄03的宝物

    /// <summary>
    /// 英雄03的宝物01
    /// </summary>
    public int Hero03BaoWu_01_Level
    {
        get { return hero03BaoWu_01_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物01
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_01(int b)
    {
        // Hero03 treasures use the same add, clamp and save pattern. For example, level 9, cap 10
        // and b = 3 end at 10.
        hero03BaoWu_01_Level += b;
        if (hero03BaoWu_01_Level >= hero03BaoWu_01_Level_Max)
        {
            hero03BaoWu_01_Level = hero03BaoWu_01_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_01_Level_Key", hero03BaoWu_01_Level);//保存
        // An odd-numbered treasure, so the HP recompute runs, matching the hero02 split.
        Hero03BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物01_等级上限
    /// </summary>
    public int Hero03BaoWu_01_Level_Max
    {
        get { return hero03BaoWu_01_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物1等级上限+10
    /// </summary>
    public void AddHero03BaoWu_01_LevelMax()
    {

        // Raises the cap by 10 and saves it, without touching the level or the stats.
        hero03BaoWu_01_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_01_Level_Max_Key", hero03BaoWu_01_Level_Max);
    }


    /// <summary>
    /// 英雄03的宝物02
    /// </summary>
    public int Hero03BaoWu_02_Level
    {
        get { return hero03BaoWu_02_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物02
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_02(int b)
    {
        // An even-numbered hero03 treasure that feeds the damage side.
        hero03BaoWu_02_Level += b;
        if (hero03BaoWu_02_Level >= hero03BaoWu_02_Level_Max)
        {
            hero03BaoWu_02_Level = hero03BaoWu_02_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_02_Level_Key", hero03BaoWu_02_Level);//保存
        // The damage recompute runs after the save, so it reads the clamped level.
        Hero03BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物02_等级上限
    /// </summary>
    public int Hero03BaoWu_02_Level_Max
    {
        get { return hero03BaoWu_02_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物2等级上限+10
    /// </summary>
    public void AddHero03BaoWu_02_LevelMax()
    {

        // The current level is unchanged even if it sits at the old cap.
        hero03BaoWu_02_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_02_Level_Max_Key", hero03BaoWu_02_Level_Max);
    }





    /// <summary>
    /// 英雄03的宝物03
    /// </summary>
    public int Hero03BaoWu_03_Level
    {
        get { return hero03BaoWu_03_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物03
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_03(int b)
    {
        // An odd-numbered treasure that feeds the HP side.
        hero03BaoWu_03_Level += b;
        if (hero03BaoWu_03_Level >= hero03BaoWu_03_Level_Max)
        {
            hero03BaoWu_03_Level = hero03BaoWu_03_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_03_Level_Key", hero03BaoWu_03_Level);//保存
        Hero03BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物03_等级上限
    /// </summary>
    public int Hero03BaoWu_03_Level_Max
    {
        get { return hero03BaoWu_03_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物3等级上限+10
    /// </summary>
    public void AddHero03BaoWu_03_LevelMax()
    {

        // The cap grows in steps of 10 per call.
        hero03BaoWu_03_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_03_Level_Max_Key", hero03BaoWu_03_Level_Max);
    }



    /// <summary>
    /// 英雄03的宝物04
    /// </summary>
    public int Hero03BaoWu_04_Level
    {
        get { return hero03BaoWu_04_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物04
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_04(int b)
    {
        // An even-numbered treasure that feeds the damage side.
        hero03BaoWu_04_Level += b;
        if (hero03BaoWu_04_Level >= hero03BaoWu_04_Level_Max)
        {
            hero03BaoWu_04_Level = hero03BaoWu_04_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_04_Level_Key", hero03BaoWu_04_Level);//保存
        Hero03BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物04_等级上限
    /// </summary>
    public int Hero03BaoWu_04_Level_Max
    {
        get { return hero03BaoWu_04_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物4等级上限+10
    /// </summary>
    public void AddHero03BaoWu_04_LevelMax()
    {

        // Saves the new cap without recomputing stats.
        hero03BaoWu_04_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_04_Level_Max_Key", hero03BaoWu_04_Level_Max);
    }


    /// <summary>
    /// 英雄03的宝物05
    /// </summary>
    public int Hero03BaoWu_05_Level
    {
        get { return hero03BaoWu_05_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物05
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_05(int b)
    {
        // An odd-numbered treasure that feeds the HP side.
        hero03BaoWu_05_Level += b;
        if (hero03BaoWu_05_Level >= hero03BaoWu_05_Level_Max)
        {
            hero03BaoWu_05_Level = hero03BaoWu_05_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_05_Level_Key", hero03BaoWu_05_Level);//保存
        Hero03BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物05_等级上限
    /// </summary>
    public int Hero03BaoWu_05_Level_Max
    {
        get { return hero03BaoWu_05_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物5等级上限+10
    /// </summary>
    public void AddHero03BaoWu_05_LevelMax()
    {

        // Only the cap changes here.
        hero03BaoWu_05_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_05_Level_Max_Key", hero03BaoWu_05_Level_Max);
    }



    /// <summary>
    /// 英雄03的宝物06
    /// </summary>
    public int Hero03BaoWu_06_Level
    {
        get { return hero03BaoWu_06_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物06
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_06(int b)
    {
        // An even-numbered treasure that feeds the damage side.
        hero03BaoWu_06_Level += b;
        if (hero03BaoWu_06_Level >= hero03BaoWu_06_Level_Max)
        {
            hero03BaoWu_06_Level = hero03BaoWu_06_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_06_Level_Key", hero03BaoWu_06_Level);//保存
        Hero03BaoWu_Damage_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物06_等级上限
    /// </summary>
    public int Hero03BaoWu_06_Level_Max
    {
        get { return hero03BaoWu_06_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物6等级上限+10
    /// </summary>
    public void AddHero03BaoWu_06_LevelMax()
    {

        // Saves the raised cap at once.
        hero03BaoWu_06_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_06_Level_Max_Key", hero03BaoWu_06_Level_Max);
    }

    /// <summary>
    /// 英雄03的宝物07
    /// </summary>
    public int Hero03BaoWu_07_Level
    {
        get { return hero03BaoWu_07_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物07
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_07(int b)
    {
        // An odd-numbered treasure that feeds the HP side.
        hero03BaoWu_07_Level += b;
        if (hero03BaoWu_07_Level >= hero03BaoWu_07_Level_Max)
        {
            hero03BaoWu_07_Level = hero03BaoWu_07_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_07_Level_Key", hero03BaoWu_07_Level);//保存
        Hero03BaoWu_HP_JiaCheng();

    }

    /// <summary>
    /// 英雄03的宝物07_等级上限
    /// </summary>
    public int Hero03BaoWu_07_Level_Max
    {
        get { return hero03BaoWu_07_Level_Max; }
    }

    /// <summary>
    /// 英雄03的宝物7等级上限+10
    /// </summary>
    public void AddHero03BaoWu_07_LevelMax()
    {

        // The level and the stats are left as they are.
        hero03BaoWu_07_Level_Max += 10;
        PlayerPrefs.SetInt("Hero03BaoWu_07_Level_Max_Key", hero03BaoWu_07_Level_Max);
    }



    /// <summary>
    /// 英雄03的宝物08
    /// </summary>
    public int Hero03BaoWu_08_Level
    {
        get { return hero03BaoWu_08_Level; }
    }

    /// <summary>
    /// 增加英雄03的宝物08
    /// </summary>
    /// <param name="b"></param>
    public void AddHero03BaoWu_08(int b)
    {
        // An even-numbered treasure, using the same clamp and save as the others.
        hero03BaoWu_08_Level += b;
        if (hero03BaoWu_08_Level >= hero03BaoWu_08_Level_Max)
        {
            hero03BaoWu_08_Level = hero03BaoWu_08_Level_Max;//如果超过最高级了
        }
        PlayerPrefs.SetInt("Hero03BaoWu_08_Level_Key", hero03BaoWu_08_Level);//保存
        // The damage recompute runs after the clamped level has been saved.
        Hero03BaoWu_Damage_JiaCheng();

    }



}
