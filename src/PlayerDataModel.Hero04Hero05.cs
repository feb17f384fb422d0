/*
 * Holds Hero04 and Hero05 player state: treasure levels and their caps, costume flags, equipment
 * and skill choices, rage multipliers, and derived combat stats. Each change to a level, cap, flag
 * or choice is written to PlayerPrefs under a fixed key. Each treasure upgrade then calls a static
 * recompute. Odd-numbered treasures trigger the HP recompute and even-numbered ones the damage
 * recompute. The recomputes rebuild the per-treasure description strings, the treasure totals and
 * the hero's max HP or damage. Static and instance members share the same static fields. A costume
 * purchase must refresh the skin multiplier before HP and damage, because both formulas multiply
 * by it.
 */
using UnityEngine;

public partial class PlayerDataModel
{
    //格斗家－宝物-生命-15
    public int Hero04BaoWu_15_Level
    {
        // Current level of Hero04 treasure 15. The HP recompute multiplies it by that treasure's
        // per-level base HP.
        get
        {
            return hero04BaoWu_15_Level;
        }
    }
    /// <summary>
    /// Adds b levels, clamps to the cap, saves, then rebuilds HP so the total, max HP and
    /// description text match. Example: level 8, cap 10, b = 5 gives 13, which is clamped to 10,
    /// and 10 is what gets saved.
    /// </summary>
    public void AddHero04BaoWu_15(int b)
    {
        hero04BaoWu_15_Level += b;

        // Only the upper bound is applied. When the sum lands exactly on the cap, the assignment
        // leaves the value as it is.
        if (hero04BaoWu_15_Level >= hero04BaoWu_15_Level_Max)
        {
            hero04BaoWu_15_Level = hero04BaoWu_15_Level_Max;
        }
        // The save comes after the clamp, so the stored value never exceeds the cap in force at
        // this moment.
        PlayerPrefs.SetInt("Hero04BaoWu_15_Level_Key", hero04BaoWu_15_Level);
        // Treasure 15 feeds HP, so only the HP side is rebuilt. Damage, cooldowns, crit and dodge
        // keep their previous values.
        Hero04BaoWu_HP_JiaCheng();
    }
    public int Hero04BaoWu_15_Level_Max
    {
        // Cap that AddHero04BaoWu_15 clamps against.
        get
        {
            return hero04BaoWu_15_Level_Max;
        }
    }
    /// <summary>
    /// Raises the cap by 10 per call and saves it, so a cap of 10 becomes 20. Nothing is recomputed
    /// because the level does not change. A level clamped earlier stays where it is until the next
    /// upgrade call.
    /// </summary>
    public void AddHero04BaoWu_15_LevelMax()
    {
        hero04BaoWu_15_Level_Max = hero04BaoWu_15_Level_Max + 10;
        PlayerPrefs.SetInt("Hero04BaoWu_15_Level_Max_Key", hero04BaoWu_15_Level_Max);
    }

    //格斗家－宝物-伤害-15
    public int Hero04BaoWu_16_Level
    {
        // Level of Hero04 treasure 16, read by the damage recompute.
        get
        {
            return hero04BaoWu_16_Level;
        }
    }
    /// <summary>
    /// Same flow as treasure 15. This treasure feeds damage, so the flow ends in the damage
    /// recompute, which also refreshes attack cooldown, skill cooldown, crit and dodge.
    /// </summary>
    public void AddHero04BaoWu_16(int b)
    {
        hero04BaoWu_16_Level += b;

        // Same cap clamp as treasure 15. For example, a level of 19 with b = 3 and a cap of 20 is
        // stored as 20.
        if (hero04BaoWu_16_Level >= hero04BaoWu_16_Level_Max)
        {
            hero04BaoWu_16_Level = hero04BaoWu_16_Level_Max;
        }
        PlayerPrefs.SetInt("Hero04BaoWu_16_Level_Key", hero04BaoWu_16_Level);
        Hero04BaoWu_Damage_JiaCheng();
    }
    public int Hero04BaoWu_16_Level_Max
    {
        get
        {
            return hero04BaoWu_16_Level_Max;
        }
    }
    /// <summary>
    /// Adds 10 to this cap only. Each treasure has its own cap field and key, so caps never move
    /// together.
    /// </summary>
    public void AddHero04BaoWu_16_LevelMax()
    {
        hero04BaoWu_16_Level_Max = hero04BaoWu_16_Level_Max + 10;
        PlayerPrefs.SetInt("Hero04BaoWu_16_Level_Max_Key", hero04BaoWu_16_Level_Max);
    }
    public long Hero04BaoWus_HP
    {
        // Sum of the eight HP treasures as stored by the last HP recompute. It goes stale if a
        // level changes without a recompute.
        get
        {
            return hero04BaoWus_HP;
        }
    }
    /// <summary>
    /// Rebuilds Hero04 HP from treasures 01 to 15 (odd numbers). Each treasure contributes its
    /// per-level base HP times its level, or 0 at level 0. The method writes each description, the
    /// sum and hero04HPMax. It is static and works only on shared fields. It is called after every
    /// Hero04 HP-treasure upgrade and after a costume purchase.
    /// </summary>
    static void Hero04BaoWu_HP_JiaCheng()
    {
        long hero04BaoWu_01_HP;
        long hero04BaoWu_03_HP;
        long hero04BaoWu_05_HP;
        long hero04BaoWu_07_HP;
        long hero04BaoWu_09_HP;
        long hero04BaoWu_11_HP;
        long hero04BaoWu_13_HP;
        long hero04BaoWu_15_HP;
        // The level-0 branch yields the same 0 the multiplication would. The same
        // check-then-multiply pattern repeats for all eight treasures.
        if (hero04BaoWu_01_Level == 0)
        {
            hero04BaoWu_01_HP = 0;
        }
        else
        {
            // Convert.ToInt64 widens the int level to long before the multiply, so the product is
            // formed in 64 bits. Example: base 50 at level 12 gives 600.
            hero04BaoWu_01_HP = hero04BaoWu_01_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_01_Level);
        }
        if (hero04BaoWu_03_Level == 0)
        {
            hero04BaoWu_03_HP = 0;
        }
        else
        {
            hero04BaoWu_03_HP = hero04BaoWu_03_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_03_Level);
        }
        if (hero04BaoWu_05_Level == 0)
        {
            hero04BaoWu_05_HP = 0;
        }
        else
        {
            hero04BaoWu_05_HP = hero04BaoWu_05_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_05_Level);
        }
        if (hero04BaoWu_07_Level == 0)
        {
            hero04BaoWu_07_HP = 0;
        }
        else
        {
            hero04BaoWu_07_HP = hero04BaoWu_07_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_07_Level);
        }
        if (hero04BaoWu_09_Level == 0)
        {
            hero04BaoWu_09_HP = 0;
        }
        else
        {
            hero04BaoWu_09_HP = hero04BaoWu_09_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_09_Level);
        }
        if (hero04BaoWu_11_Level == 0)
        {
            hero04BaoWu_11_HP = 0;
        }
        else
        {
            hero04BaoWu_11_HP = hero04BaoWu_11_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_11_Level);
        }
        if (hero04BaoWu_13_Level == 0)
        {
            hero04BaoWu_13_HP = 0;
        }
        else
        {
            hero04BaoWu_13_HP = hero04BaoWu_13_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_13_Level);
        }
        if (hero04BaoWu_15_Level == 0)
        {
            hero04BaoWu_15_HP = 0;
        }
        else
        {
            hero04BaoWu_15_HP = hero04BaoWu_15_JiBenShuXing_HP * System.Convert.ToInt64(hero04BaoWu_15_Level);
        }
        // Each description is the fixed prefix followed by that treasure's own contribution, not
        // the total. An unowned treasure shows 0.
        hero04BaoWu_01_MiaoShu = "格斗家血量+" + hero04BaoWu_01_HP.ToString();
        hero04BaoWu_03_MiaoShu = "格斗家血量+" + hero04BaoWu_03_HP.ToString();
        hero04BaoWu_05_MiaoShu = "格斗家血量+" + hero04BaoWu_05_HP.ToString();
        hero04BaoWu_07_MiaoShu = "格斗家血量+" + hero04BaoWu_07_HP.ToString();
        hero04BaoWu_09_MiaoShu = "格斗家血量+" + hero04BaoWu_09_HP.ToString();
        hero04BaoWu_11_MiaoShu = "格斗家血量+" + hero04BaoWu_11_HP.ToString();
        hero04BaoWu_13_MiaoShu = "格斗家血量+" + hero04BaoWu_13_HP.ToString();
        hero04BaoWu_15_MiaoShu = "格斗家血量+" + hero04BaoWu_15_HP.ToString();
        // Example: contributions of 600, 300 and six zeros give a total of 900.
        hero04BaoWus_HP = hero04BaoWu_01_HP + hero04BaoWu_03_HP + hero04BaoWu_05_HP + hero04BaoWu_07_HP
            + hero04BaoWu_09_HP + hero04BaoWu_11_HP + hero04BaoWu_13_HP + hero04BaoWu_15_HP;

        // The treasure total is added before the skin multiplier, so costumes scale the treasure
        // HP too. Example: base 100 × UpCost 2 × level 5 = 1000, plus treasures 300 = 1300, times
        // skin multiplier 2 = 2600.
        hero04HPMax = (hero04HP_JiBen * hero04UpCost * hero04Level + hero04BaoWus_HP) * hero04PiFuJiaCheng;

    }
    public long Hero04BaoWus_Damage
    {
        // Sum of the eight damage treasures as stored by the last damage recompute.
        get
        {
            return hero04BaoWus_Damage;
        }
    }
    /// <summary>
    /// Damage counterpart of the HP recompute, using treasures 02 to 16 (even numbers). After the
    /// damage total, it also rebuilds hero04Damage, both cooldowns, crit and dodge from their base
    /// values plus the shenQi04 values. Any caller therefore refreshes all of those stats, not only
    /// damage.
    /// </summary>
    static void Hero04BaoWu_Damage_JiaCheng()
    {
        long hero04BaoWu_02_Damage;
        long hero04BaoWu_04_Damage;
        long hero04BaoWu_06_Damage;
        long hero04BaoWu_08_Damage;
        long hero04BaoWu_10_Damage;
        long hero04BaoWu_12_Damage;
        long hero04BaoWu_14_Damage;
        long hero04BaoWu_16_Damage;
        // Same level-0 rule as the HP side. Each of the eight even treasures is handled
        // identically.
        if (hero04BaoWu_02_Level == 0)
        {
            hero04BaoWu_02_Damage = 0;
        }
        else
        {
            // Widened to long like the HP case. Example: base 40 at level 5 gives 200.
            hero04BaoWu_02_Damage = hero04BaoWu_02_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_02_Level);
        }
        if (hero04BaoWu_04_Level == 0)
        {
            hero04BaoWu_04_Damage = 0;
        }
        else
        {
            hero04BaoWu_04_Damage = hero04BaoWu_04_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_04_Level);
        }
        if (hero04BaoWu_06_Level == 0)
        {
            hero04BaoWu_06_Damage = 0;
        }
        else
        {
            hero04BaoWu_06_Damage = hero04BaoWu_06_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_06_Level);
        }
        if (hero04BaoWu_08_Level == 0)
        {
            hero04BaoWu_08_Damage = 0;
        }
        else
        {
            hero04BaoWu_08_Damage = hero04BaoWu_08_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_08_Level);
        }
        if (hero04BaoWu_10_Level == 0)
        {
            hero04BaoWu_10_Damage = 0;
        }
        else
        {
            hero04BaoWu_10_Damage = hero04BaoWu_10_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_10_Level);
        }
        if (hero04BaoWu_12_Level == 0)
        {
            hero04BaoWu_12_Damage = 0;
        }
        else
        {
            hero04BaoWu_12_Damage = hero04BaoWu_12_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_12_Level);
        }
        if (hero04BaoWu_14_Level == 0)
        {
            hero04BaoWu_14_Damage = 0;
        }
        else
        {
            hero04BaoWu_14_Damage = hero04BaoWu_14_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_14_Level);
        }
        if (hero04BaoWu_16_Level == 0)
        {
            hero04BaoWu_16_Damage = 0;
        }
        else
        {
            hero04BaoWu_16_Damage = hero04BaoWu_16_JiBenShuXing_Damage * System.Convert.ToInt64(hero04BaoWu_16_Level);
        }
        // Each description carries only that treasure's own damage contribution.
        hero04BaoWu_02_MiaoShu = "格斗家攻击力+" + hero04BaoWu_02_Damage.ToString();
        hero04BaoWu_04_MiaoShu = "格斗家攻击力+" + hero04BaoWu_04_Damage.ToString();
        hero04BaoWu_06_MiaoShu = "格斗家攻击力+" + hero04BaoWu_06_Damage.ToString();
        hero04BaoWu_08_MiaoShu = "格斗家攻击力+" + hero04BaoWu_08_Damage.ToString();
        hero04BaoWu_10_MiaoShu = "格斗家攻击力+" + hero04BaoWu_10_Damage.ToString();
        hero04BaoWu_12_MiaoShu = "格斗家攻击力+" + hero04BaoWu_12_Damage.ToString();
        hero04BaoWu_14_MiaoShu = "格斗家攻击力+" + hero04BaoWu_14_Damage.ToString();
        hero04BaoWu_16_MiaoShu = "格斗家攻击力+" + hero04BaoWu_16_Damage.ToString();
        // The total feeds the damage formula below and is stored for the Hero04BaoWus_Damage
        // getter.
        hero04BaoWus_Damage = hero04BaoWu_02_Damage + hero04BaoWu_04_Damage
            + hero04BaoWu_06_Damage + hero04BaoWu_08_Damage + hero04BaoWu_10_Damage
            + hero04BaoWu_12_Damage + hero04BaoWu_14_Damage + hero04BaoWu_16_Damage;

        // The treasure total is added before every multiplier, so each multiplier scales it.
        // Example: base 20 × UpCost 2 × level 5 = 200, plus treasures 100 = 300. With skin
        // multiplier 4 and all other factors 1, damage is 1200. Any factor of 0 makes damage 0.
        hero04Damage = (hero04Damage_JiBen * hero04UpCost * hero04Level + hero04BaoWus_Damage) * lianJiJiaCheng * bianYangJiaCheng *
            hero04PiFuJiaCheng * shenQi04Damage * hero04KuangBaoJiaCheng_Damage * xianJingJiaCheng;//跟宝物有关的写法

        // The reduction is subtracted first, then the rage multiplier scales the result. Example:
        // base 2.0 minus 0.5 = 1.5, times a rage factor of 0.5 = 0.75.
        hero04DamageCD = (hero04DamageCD_JiBen - shenQi04DamageCD) * hero04KuangBaoJiaCheng_CD;
        // The skill cooldown takes the shenQi04 reduction but not the rage multiplier.
        hero04JiNengCD = hero04JiNengCD_JiBen - shenQi04JiNengCD;
        // Crit and both dodge values are additive: base plus the shenQi04 bonus.
        hero04BaoJi = hero04BaoJi_JiBen + shenQi04BaoJi;
        hero04DuoShan = hero04DuoShan_JiBen + shenQi04DuoShan;
        hero04DuoShan_JiNeng = hero04DuoShan_JiNeng_JiBen + shenQi04DuoShan_JiNeng;
    }

    //格斗家－服装
    public int Hero04FuZhuang
    {
        get
        {
            // Costume count, rebuilt as the sum of the two costume flags by
            // JiSuanHero04PiFuJiaCheng.
            return hero04FuZhuang;
        }
    }
    public int Hero04FuZhuang_01
    {
        get
        {
            // Flag for costume 1. A purchase sets it to 1.
            return hero04FuZhuang_01;
        }
    }
    public int Hero04FuZhuang_02
    {
        get
        {
            return hero04FuZhuang_02;
        }
    }
    public long Hero04PiFuJiaCheng
    {
        get
        {
            // Skin multiplier, 2 raised to the costume count. Both Hero04 max HP and damage
            // multiply by it.
            return hero04PiFuJiaCheng;
        }
    }
    //购买服装
    public void AddHero04FuZhuang(int i)
    {
        // Only 1 and 2 set a flag and save it. Any other value saves nothing, but all three
        // recomputes below still run. Buying the same costume again leaves its flag at 1, so
        // repeat purchases never raise the count.
        switch (i)
        {
            case 1:
                hero04FuZhuang_01 = 1;
                PlayerPrefs.SetInt("Hero04FuZhuang_01_Key", hero04FuZhuang_01);
                break;
            case 2:
                hero04FuZhuang_02 = 1;
                PlayerPrefs.SetInt("Hero04FuZhuang_02_Key", hero04FuZhuang_02);
                break;
        }
        // The order matters. The multiplier must be refreshed first, because both recomputes read
        // hero04PiFuJiaCheng. Reversed, HP and damage would use the old multiplier until the next
        // recompute.
        JiSuanHero04PiFuJiaCheng();
        Hero04BaoWu_HP_JiaCheng();
        Hero04BaoWu_Damage_JiaCheng();
    }
    //计算格斗家皮肤加成
    public static void JiSuanHero04PiFuJiaCheng()
    {
        hero04FuZhuang = hero04FuZhuang_01 + hero04FuZhuang_02;

        PlayerPrefs.SetInt("Hero04FuZhuang_Key", hero04FuZhuang);

        hero04PiFuJiaCheng = System.Convert.ToInt64(System.Math.Pow(2, hero04FuZhuang));
    }
    public int Hero04ZhuangBei
    {
        get
        {
            // Stored equipment choice for Hero04.
            return hero04ZhuangBei;
        }
    }
    /// <summary>
    /// Stores any int and saves it. No validation runs and no stats are recomputed.
    /// </summary>
    public void Hero04ZBFZ(int a)
    {
        hero04ZhuangBei = a;
        PlayerPrefs.SetInt("Hero04ZhuangBei_Key", hero04ZhuangBei);
    }
    //骑士－狂暴
    public float Hero05KuangBaoJiaCheng_CD
    {
        // Hero05 rage cooldown multiplier. In this code it is set only by SetHero05KuangBao.
        get
        {
            return hero05KuangBaoJiaCheng_CD;
        }
    }
    public long Hero05KuangBaoJiaCheng_Damage
    {
        get
        {
            return hero05KuangBaoJiaCheng_Damage;
        }
    }
    /// <summary>
    /// Sets both rage multipliers in memory only. Unlike the other setters here, nothing is written
    /// to PlayerPrefs. It then calls Hero05BaoWu_Damage_JiaCheng, the same recompute each Hero05
    /// damage-treasure upgrade calls.
    /// </summary>
    public void SetHero05KuangBao(float k, long d)
    {
        hero05KuangBaoJiaCheng_CD = k;

        hero05KuangBaoJiaCheng_Damage = d;

        Hero05BaoWu_Damage_JiaCheng();
    }
    //骑士技能选择
    public int Hero05JiNengXuanZe
    {
        get
        {
            // Hero05 skill choice, stored as an int.
            return hero05JiNengXuanZe;
        }
    }
    /// <summary>
    /// Stores any value and saves it. No range check is made.
    /// </summary>
    public void SetHero05JiNengXuanZe(int j)
    {
        hero05JiNengXuanZe = j;
        PlayerPrefs.SetInt("Hero05JiNengXuanZe_Key", hero05JiNengXuanZe);
    }
    public int Hero05Level
    {
        get
        {
            // Hero05 level, one of the three factors of the level-based HP term in
            // Hero05BaoWu_HP_JiaCheng.
            return hero05Level;
        }
    }
    public long Hero05UpCost
    {
        get
        {
            // Hero05 UpCost, multiplied with base HP and level in the same term.
            return hero05UpCost;
        }
    }
    public long Hero05HP_JiBen
    {
        get
        {
            return hero05HP_JiBen;
        }
    }
    public long Hero05HPMax
    {
        get
        {
            // Max HP as of the last Hero05 HP recompute.
            return hero05HPMax;
        }
    }
    public long Hero05HP
    {
        get
        {
            return hero05HP;
        }
        // Writes any value straight to current HP. Nothing here clamps it to Hero05HPMax or saves
        // it.
        set
        {
            hero05HP = value;
        }
    }
    public long Hero05Damage_JiBen
    {
        get
        {
            return hero05Damage_JiBen;
        }
    }
    public long Hero05Damage
    {
        get
        {
            return hero05Damage;
        }
        // Writes Hero05Damage directly, with no recompute and no save.
        set
        {
            hero05Damage = value;
        }
    }
    public float Hero05DamageCD
    {
        get
        {
            // Hero05 attack cooldown. This code only exposes it for reading.
            return hero05DamageCD;
        }
    }
    public float Hero05JiNengCD
    {
        get
        {
            return hero05JiNengCD;
        }
    }
    public float Hero05BaoJi
    {
        get
        {
            return hero05BaoJi;
        }
    }
    public float Hero05DuoShan
    {
        get
        {
            return hero05DuoShan;
        }
    }
    public float Hero05DuoShan_JiNeng
    {
        get
        {
            return hero05DuoShan_JiNeng;
        }
    }
    //骑士－宝物-生命-1
    public int Hero05BaoWu_01_Level
    {
        // Level of Hero05 treasure 01, an HP treasure.
        get
        {
            return hero05BaoWu_01_Level;
        }
    }
    /// <summary>
    /// Same flow as the Hero04 upgrades: add b, clamp to the cap, save, then run the Hero05 HP
    /// recompute. Example: level 0, cap 10, b = 1 gives 1.
    /// </summary>
    public void AddHero05BaoWu_01(int b)
    {
        hero05BaoWu_01_Level += b;

        if (hero05BaoWu_01_Level >= hero05BaoWu_01_Level_Max)
        {
            hero05BaoWu_01_Level = hero05BaoWu_01_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_01_Level_Key", hero05BaoWu_01_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_01_Level_Max
    {
        get
        {
            return hero05BaoWu_01_Level_Max;
        }
    }
    /// <summary>
    /// Adds 10 to the treasure 01 cap only and saves it. No stat is recomputed.
    /// </summary>
    public void AddHero05BaoWu_01_LevelMax()
    {
        hero05BaoWu_01_Level_Max = hero05BaoWu_01_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_01_Level_Max_Key", hero05BaoWu_01_Level_Max);
    }

    //骑士－宝物-伤害-1
    public int Hero05BaoWu_02_Level
    {
        get
        {
            return hero05BaoWu_02_Level;
        }
    }
    /// <summary>
    /// Treasure 02 is a damage treasure, so this ends in the Hero05 damage recompute rather than
    /// the HP one.
    /// </summary>
    public void AddHero05BaoWu_02(int b)
    {
        hero05BaoWu_02_Level += b;

        if (hero05BaoWu_02_Level >= hero05BaoWu_02_Level_Max)
        {
            hero05BaoWu_02_Level = hero05BaoWu_02_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_02_Level_Key", hero05BaoWu_02_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_02_Level_Max
    {
        get
        {
            return hero05BaoWu_02_Level_Max;
        }
    }
    public void AddHero05BaoWu_02_LevelMax()
    {
        hero05BaoWu_02_Level_Max = hero05BaoWu_02_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_02_Level_Max_Key", hero05BaoWu_02_Level_Max);
    }

    //骑士－宝物-生命-3
    public int Hero05BaoWu_03_Level
    {
        get
        {
            return hero05BaoWu_03_Level;
        }
    }
    /// <summary>
    /// Each Hero05 treasure has its own level key and cap key, so upgrading or raising one never
    /// touches another's saved values.
    /// </summary>
    public void AddHero05BaoWu_03(int b)
    {
        hero05BaoWu_03_Level += b;

        if (hero05BaoWu_03_Level >= hero05BaoWu_03_Level_Max)
        {
            hero05BaoWu_03_Level = hero05BaoWu_03_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_03_Level_Key", hero05BaoWu_03_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_03_Level_Max
    {
        get
        {
            return hero05BaoWu_03_Level_Max;
        }
    }
    public void AddHero05BaoWu_03_LevelMax()
    {
        hero05BaoWu_03_Level_Max = hero05BaoWu_03_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_03_Level_Max_Key", hero05BaoWu_03_Level_Max);
    }

    //骑士－宝物-伤害-3
    public int Hero05BaoWu_04_Level
    {
        get
        {
            return hero05BaoWu_04_Level;
        }
    }
    /// <summary>
    /// Damage treasure 04, following the same add, clamp, save and damage-recompute steps.
    /// </summary>
    public void AddHero05BaoWu_04(int b)
    {
        hero05BaoWu_04_Level += b;

        if (hero05BaoWu_04_Level >= hero05BaoWu_04_Level_Max)
        {
            hero05BaoWu_04_Level = hero05BaoWu_04_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_04_Level_Key", hero05BaoWu_04_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_04_Level_Max
    {
        get
        {
            return hero05BaoWu_04_Level_Max;
        }
    }
    public void AddHero05BaoWu_04_LevelMax()
    {
        hero05BaoWu_04_Level_Max = hero05BaoWu_04_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_04_Level_Max_Key", hero05BaoWu_04_Level_Max);
    }

    //骑士－宝物-生命-5
    public int Hero05BaoWu_05_Level
    {
        get
        {
            return hero05BaoWu_05_Level;
        }
    }
    /// <summary>
    /// HP treasure 05. Its level and cap keys follow the same naming pattern as the others.
    /// </summary>
    public void AddHero05BaoWu_05(int b)
    {
        hero05BaoWu_05_Level += b;

        if (hero05BaoWu_05_Level >= hero05BaoWu_05_Level_Max)
        {
            hero05BaoWu_05_Level = hero05BaoWu_05_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_05_Level_Key", hero05BaoWu_05_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_05_Level_Max
    {
        get
        {
            return hero05BaoWu_05_Level_Max;
        }
    }
    public void AddHero05BaoWu_05_LevelMax()
    {
        hero05BaoWu_05_Level_Max = hero05BaoWu_05_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_05_Level_Max_Key", hero05BaoWu_05_Level_Max);
    }

    //骑士－宝物-伤害-5
    public int Hero05BaoWu_06_Level
    {
        get
        {
            return hero05BaoWu_06_Level;
        }
    }
    /// <summary>
    /// Damage treasure 06. A negative b is added as given, because only the cap is enforced.
    /// </summary>
    public void AddHero05BaoWu_06(int b)
    {
        hero05BaoWu_06_Level += b;

        if (hero05BaoWu_06_Level >= hero05BaoWu_06_Level_Max)
        {
            hero05BaoWu_06_Level = hero05BaoWu_06_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_06_Level_Key", hero05BaoWu_06_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_06_Level_Max
    {
        get
        {
            return hero05BaoWu_06_Level_Max;
        }
    }
    public void AddHero05BaoWu_06_LevelMax()
    {
        hero05BaoWu_06_Level_Max = hero05BaoWu_06_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_06_Level_Max_Key", hero05BaoWu_06_Level_Max);
    }

    //骑士－宝物-生命-7
    public int Hero05BaoWu_07_Level
    {
        get
        {
            return hero05BaoWu_07_Level;
        }
    }
    /// <summary>
    /// HP treasure 07, following the same clamp-then-save order as the others.
    /// </summary>
    public void AddHero05BaoWu_07(int b)
    {
        hero05BaoWu_07_Level += b;

        if (hero05BaoWu_07_Level >= hero05BaoWu_07_Level_Max)
        {
            hero05BaoWu_07_Level = hero05BaoWu_07_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_07_Level_Key", hero05BaoWu_07_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_07_Level_Max
    {
        get
        {
            return hero05BaoWu_07_Level_Max;
        }
    }
    public void AddHero05BaoWu_07_LevelMax()
    {
        hero05BaoWu_07_Level_Max = hero05BaoWu_07_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_07_Level_Max_Key", hero05BaoWu_07_Level_Max);
    }

    //骑士－宝物-伤害-7
    public int Hero05BaoWu_08_Level
    {
        get
        {
            return hero05BaoWu_08_Level;
        }
    }
    /// <summary>
    /// Damage treasure 08.
    /// </summary>
    public void AddHero05BaoWu_08(int b)
    {
        hero05BaoWu_08_Level += b;

        if (hero05BaoWu_08_Level >= hero05BaoWu_08_Level_Max)
        {
            hero05BaoWu_08_Level = hero05BaoWu_08_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_08_Level_Key", hero05BaoWu_08_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_08_Level_Max
    {
        get
        {
            return hero05BaoWu_08_Level_Max;
        }
    }
    public void AddHero05BaoWu_08_LevelMax()
    {
        hero05BaoWu_08_Level_Max = hero05BaoWu_08_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_08_Level_Max_Key", hero05BaoWu_08_Level_Max);
    }

    //骑士－宝物-生命-9
    public int Hero05BaoWu_09_Level
    {
        get
        {
            return hero05BaoWu_09_Level;
        }
    }
    /// <summary>
    /// HP treasure 09.
    /// </summary>
    public void AddHero05BaoWu_09(int b)
    {
        hero05BaoWu_09_Level += b;

        if (hero05BaoWu_09_Level >= hero05BaoWu_09_Level_Max)
        {
            hero05BaoWu_09_Level = hero05BaoWu_09_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_09_Level_Key", hero05BaoWu_09_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_09_Level_Max
    {
        get
        {
            return hero05BaoWu_09_Level_Max;
        }
    }
    public void AddHero05BaoWu_09_LevelMax()
    {
        hero05BaoWu_09_Level_Max = hero05BaoWu_09_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_09_Level_Max_Key", hero05BaoWu_09_Level_Max);
    }

    //骑士－宝物-伤害-9
    public int Hero05BaoWu_10_Level
    {
        get
        {
            return hero05BaoWu_10_Level;
        }
    }
    /// <summary>
    /// Damage treasure 10.
    /// </summary>
    public void AddHero05BaoWu_10(int b)
    {
        hero05BaoWu_10_Level += b;

        if (hero05BaoWu_10_Level >= hero05BaoWu_10_Level_Max)
        {
            hero05BaoWu_10_Level = hero05BaoWu_10_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_10_Level_Key", hero05BaoWu_10_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_10_Level_Max
    {
        get
        {
            return hero05BaoWu_10_Level_Max;
        }
    }
    public void AddHero05BaoWu_10_LevelMax()
    {
        hero05BaoWu_10_Level_Max = hero05BaoWu_10_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_10_Level_Max_Key", hero05BaoWu_10_Level_Max);
    }

    //骑士－宝物-生命-11
    public int Hero05BaoWu_11_Level
    {
        get
        {
            return hero05BaoWu_11_Level;
        }
    }
    /// <summary>
    /// HP treasure 11.
    /// </summary>
    public void AddHero05BaoWu_11(int b)
    {
        hero05BaoWu_11_Level += b;

        if (hero05BaoWu_11_Level >= hero05BaoWu_11_Level_Max)
        {
            hero05BaoWu_11_Level = hero05BaoWu_11_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_11_Level_Key", hero05BaoWu_11_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_11_Level_Max
    {
        get
        {
            return hero05BaoWu_11_Level_Max;
        }
    }
    public void AddHero05BaoWu_11_LevelMax()
    {
        hero05BaoWu_11_Level_Max = hero05BaoWu_11_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_11_Level_Max_Key", hero05BaoWu_11_Level_Max);
    }

    //骑士－宝物-伤害-11
    public int Hero05BaoWu_12_Level
    {
        get
        {
            return hero05BaoWu_12_Level;
        }
    }
    /// <summary>
    /// Damage treasure 12.
    /// </summary>
    public void AddHero05BaoWu_12(int b)
    {
        hero05BaoWu_12_Level += b;

        if (hero05BaoWu_12_Level >= hero05BaoWu_12_Level_Max)
        {
            hero05BaoWu_12_Level = hero05BaoWu_12_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_12_Level_Key", hero05BaoWu_12_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_12_Level_Max
    {
        get
        {
            return hero05BaoWu_12_Level_Max;
        }
    }
    public void AddHero05BaoWu_12_LevelMax()
    {
        hero05BaoWu_12_Level_Max = hero05BaoWu_12_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_12_Level_Max_Key", hero05BaoWu_12_Level_Max);
    }

    //骑士－宝物-生命-13
    public int Hero05BaoWu_13_Level
    {
        get
        {
            return hero05BaoWu_13_Level;
        }
    }
    /// <summary>
    /// HP treasure 13.
    /// </summary>
    public void AddHero05BaoWu_13(int b)
    {
        hero05BaoWu_13_Level += b;

        if (hero05BaoWu_13_Level >= hero05BaoWu_13_Level_Max)
        {
            hero05BaoWu_13_Level = hero05BaoWu_13_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_13_Level_Key", hero05BaoWu_13_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_13_Level_Max
    {
        get
        {
            return hero05BaoWu_13_Level_Max;
        }
    }
    public void AddHero05BaoWu_13_LevelMax()
    {
        hero05BaoWu_13_Level_Max = hero05BaoWu_13_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_13_Level_Max_Key", hero05BaoWu_13_Level_Max);
    }

    //骑士－宝物-伤害-13
    public int Hero05BaoWu_14_Level
    {
        get
        {
            return hero05BaoWu_14_Level;
        }
    }
    /// <summary>
    /// Damage treasure 14.
    /// </summary>
    public void AddHero05BaoWu_14(int b)
    {
        hero05BaoWu_14_Level += b;

        if (hero05BaoWu_14_Level >= hero05BaoWu_14_Level_Max)
        {
            hero05BaoWu_14_Level = hero05BaoWu_14_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_14_Level_Key", hero05BaoWu_14_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_14_Level_Max
    {
        get
        {
            return hero05BaoWu_14_Level_Max;
        }
    }
    public void AddHero05BaoWu_14_LevelMax()
    {
        hero05BaoWu_14_Level_Max = hero05BaoWu_14_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_14_Level_Max_Key", hero05BaoWu_14_Level_Max);
    }



    //骑士－宝物-生命-15
    public int Hero05BaoWu_15_Level
    {
        get
        {
            return hero05BaoWu_15_Level;
        }
    }
    /// <summary>
    /// HP treasure 15, the last odd treasure read by the Hero05 HP recompute.
    /// </summary>
    public void AddHero05BaoWu_15(int b)
    {
        hero05BaoWu_15_Level += b;

        if (hero05BaoWu_15_Level >= hero05BaoWu_15_Level_Max)
        {
            hero05BaoWu_15_Level = hero05BaoWu_15_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_15_Level_Key", hero05BaoWu_15_Level);
        Hero05BaoWu_HP_JiaCheng();
    }
    public int Hero05BaoWu_15_Level_Max
    {
        get
        {
            return hero05BaoWu_15_Level_Max;
        }
    }
    public void AddHero05BaoWu_15_LevelMax()
    {
        hero05BaoWu_15_Level_Max = hero05BaoWu_15_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_15_Level_Max_Key", hero05BaoWu_15_Level_Max);
    }

    //骑士－宝物-伤害-15
    public int Hero05BaoWu_16_Level
    {
        get
        {
            return hero05BaoWu_16_Level;
        }
    }
    /// <summary>
    /// Damage treasure 16, the last even treasure. It ends in the damage recompute.
    /// </summary>
    public void AddHero05BaoWu_16(int b)
    {
        hero05BaoWu_16_Level += b;

        if (hero05BaoWu_16_Level >= hero05BaoWu_16_Level_Max)
        {
            hero05BaoWu_16_Level = hero05BaoWu_16_Level_Max;
        }
        PlayerPrefs.SetInt("Hero05BaoWu_16_Level_Key", hero05BaoWu_16_Level);
        Hero05BaoWu_Damage_JiaCheng();
    }
    public int Hero05BaoWu_16_Level_Max
    {
        get
        {
            return hero05BaoWu_16_Level_Max;
        }
    }
    public void AddHero05BaoWu_16_LevelMax()
    {
        hero05BaoWu_16_Level_Max = hero05BaoWu_16_Level_Max + 10;
        PlayerPrefs.SetInt("Hero05BaoWu_16_Level_Max_Key", hero05BaoWu_16_Level_Max);
    }

    public long Hero05BaoWus_HP
    {
        // Sum of the eight Hero05 HP treasures as stored by the last HP recompute.
        get
        {
            return hero05BaoWus_HP;
        }
    }

    /// <summary>
    /// Rebuilds Hero05 HP the same way as Hero04. Each local is declared beside its own level
    /// check. Odd treasures 01 to 15 each give per-level base HP times level, or 0 at level 0. The
    /// method writes the descriptions, the total and hero05HPMax.
    /// </summary>
    static void Hero05BaoWu_HP_JiaCheng()
    {
        long hero05BaoWu_01_HP;
        if (hero05BaoWu_01_Level == 0)
        {
            hero05BaoWu_01_HP = 0;
        }
        else
        {
            // Widened to long before the multiply. Example: base 80 at level 3 gives 240.
            hero05BaoWu_01_HP = hero05BaoWu_01_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_01_Level);
        }
        long hero05BaoWu_03_HP;
        if (hero05BaoWu_03_Level == 0)
        {
            hero05BaoWu_03_HP = 0;
        }
        else
        {
            hero05BaoWu_03_HP = hero05BaoWu_03_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_03_Level);
        }
        long hero05BaoWu_05_HP;
        if (hero05BaoWu_05_Level == 0)
        {
            hero05BaoWu_05_HP = 0;
        }
        else
        {
            hero05BaoWu_05_HP = hero05BaoWu_05_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_05_Level);
        }
        long hero05BaoWu_07_HP;
        if (hero05BaoWu_07_Level == 0)
        {
            hero05BaoWu_07_HP = 0;
        }
        else
        {
            hero05BaoWu_07_HP = hero05BaoWu_07_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_07_Level);
        }
        long hero05BaoWu_09_HP;
        if (hero05BaoWu_09_Level == 0)
        {
            hero05BaoWu_09_HP = 0;
        }
        else
        {
            hero05BaoWu_09_HP = hero05BaoWu_09_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_09_Level);
        }
        long hero05BaoWu_11_HP;
        if (hero05BaoWu_11_Level == 0)
        {
            hero05BaoWu_11_HP = 0;
        }
        else
        {
            hero05BaoWu_11_HP = hero05BaoWu_11_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_11_Level);
        }
        long hero05BaoWu_13_HP;
        if (hero05BaoWu_13_Level == 0)
        {
            hero05BaoWu_13_HP = 0;
        }
        else
        {
            hero05BaoWu_13_HP = hero05BaoWu_13_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_13_Level);
        }
        long hero05BaoWu_15_HP;
        if (hero05BaoWu_15_Level == 0)
        {
            hero05BaoWu_15_HP = 0;
        }
        else
        {
            hero05BaoWu_15_HP = hero05BaoWu_15_JiBenShuXing_HP * System.Convert.ToInt64(hero05BaoWu_15_Level);
        }

        // Each description shows that treasure's own HP contribution after the fixed prefix.
        hero05BaoWu_01_MiaoShu = "骑士血量+" + hero05BaoWu_01_HP.ToString();
        hero05BaoWu_03_MiaoShu = "骑士血量+" + hero05BaoWu_03_HP.ToString();
        hero05BaoWu_05_MiaoShu = "骑士血量+" + hero05BaoWu_05_HP.ToString();
        hero05BaoWu_07_MiaoShu = "骑士血量+" + hero05BaoWu_07_HP.ToString();
        hero05BaoWu_09_MiaoShu = "骑士血量+" + hero05BaoWu_09_HP.ToString();
        hero05BaoWu_11_MiaoShu = "骑士血量+" + hero05BaoWu_11_HP.ToString();
        hero05BaoWu_13_MiaoShu = "骑士血量+" + hero05BaoWu_13_HP.ToString();
        hero05BaoWu_15_MiaoShu = "骑士血量+" + hero05BaoWu_15_HP.ToString();
        hero05BaoWus_HP = hero05BaoWu_01_HP + hero05BaoWu_03_HP + hero05BaoWu_05_HP + hero05BaoWu_07_HP
            + hero05BaoWu_09_HP + hero05BaoWu_11_HP + hero05BaoWu_13_HP + hero05BaoWu_15_HP;
        // Uses the same formula as Hero04: base HP × UpCost × level, plus the treasure total, all
        // times hero05PiFuJiaCheng. Example: 50 × 3 × 4 = 600, plus 240 = 840, times 1 = 840.
        hero05HPMax = (hero05HP_JiBen * hero05UpCost * hero05Level + hero05BaoWus_HP) * hero05PiFuJiaCheng;
    }

    public long Hero05BaoWus_Damage
    {
        // Read-only total of Hero05 treasure damage.
        get
        {
            return hero05BaoWus_Damage;
        }
    }
}
