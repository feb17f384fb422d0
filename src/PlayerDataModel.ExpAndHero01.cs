/*
 * Holds part of the player's progress: experience, BaoShi, tap damage, healing level, hero levels,
 * and hero 01's BaoWu slot levels, outfits and derived combat stats. Each mutator changes a field
 * and writes it to PlayerPrefs under its own key; when the change feeds a derived stat, it then
 * calls a recompute method. For hero 01, odd-numbered BaoWu slots feed Hero01BaoWu_HP_JiaCheng and
 * even-numbered slots feed Hero01BaoWu_Damage_JiaCheng. Both are static, so the hero 01 fields
 * they read and write are static state shared by every instance. Levels, multipliers and the
 * outfit factor must be updated before the recompute runs, because the recompute reads them.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class PlayerDataModel {

	//仙境JiaCheng
	public long XianJingJiaCheng{get{return xianJingJiaCheng;}}//仙境加成系数
	/// <summary>
	/// Stores the multiplier and then recomputes damage for all six heroes, because each hero's
	/// damage formula reads xianJingJiaCheng (see the hero 01 formula below). The value is not
	/// written to PlayerPrefs by this setter.
	/// </summary>
	public void SetXianJingJiaCheng(long x){
		xianJingJiaCheng=x;
		Hero01BaoWu_Damage_JiaCheng();
		Hero02BaoWu_Damage_JiaCheng();
		Hero03BaoWu_Damage_JiaCheng();
		Hero04BaoWu_Damage_JiaCheng();
		Hero05BaoWu_Damage_JiaCheng();
		Hero06BaoWu_Damage_JiaCheng();
	}


  //EXP
	public long EXP{get{return Exp;}}//玩家经验值(系统EXP)--ExpUi用
	public long PlayerExp{get{return playerExp;}}//玩家经验值(游戏EXP)--GandAIUi,TopChatUi用

  //EXP倍数

    public int EXPBeiShu
    {
        get { return ExpBeiShu; }
        set { ExpBeiShu = value; }
    }

    /// <summary>
    /// Positive gains are multiplied by ExpBeiShu; for example, exp 50 with ExpBeiShu 2 adds 100.
    /// Negative amounts are applied as given, without the multiplier and without the upper clamp.
    /// </summary>
    public void AddEXP(long exp)//增加系统EXP
	{
        if (exp < 0)
        {
            Exp += exp;
        }
        else
        {
            Exp += exp * ExpBeiShu;
            // The ceiling sits just below long.MaxValue (9223372036854775807). Once Exp reaches
            // it, further gains leave Exp pinned there.
            if (Exp > 9223372036800000000)
            {
                Exp = 9223372036800000000;
            }           
        }
		// PlayerPrefs has only int, float and string setters, so the long total is stored as its
		// decimal string. It is written after every call, including negative ones.
		Exp_String = Exp.ToString ();
        PlayerPrefs.SetString("Exp_Key", Exp_String);

        // Records the local time of the last experience change, in a fixed 24-hour yyyy-MM-dd
        // HH:mm:ss format, next to the saved total.
        PlayerPrefs.SetString("Time_Key", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
    }

    //BaoShi
    public int BaoShi{get{return baoShi;}}

    /// <summary>
    /// Adds a to the BaoShi count and saves it. A negative a subtracts. Only the upper end is
    /// clamped: 2400 + 300 stores 2500.
    /// </summary>
    public void AddBaoShi(int a){
		baoShi += a;
        if (baoShi > 2500)
        {
            baoShi = 2500;
        }

        PlayerPrefs.SetInt("BaoShi_Key",baoShi);
	}

    //伤害加成
    public int TapLevel
    {
        get { return tapLevel; }
        set { tapLevel = value; }
    }

    /// <summary>
    /// Raises the tap level by one and saves it. tapDamage is not recomputed here; in this code it
    /// is refreshed only in AddTapCiShu, so the new level shows up in tapDamage from the next
    /// AddTapCiShu call.
    /// </summary>
    public void AddTapLevel()
    {
        tapLevel++;
        PlayerPrefs.SetInt("TapLevel_Key", tapLevel);      
    }

    public long TapDamage
    {
        get { return tapDamage; }
        set { tapDamage = value; }
    }

    //倍数加成
    public long TapDamageBeiShu
    {
        get { return tapDamageBeiShu; }
        set { tapDamageBeiShu = value; }
    }

    //连击加成
    public long TapCiShu {
       get { return tapCiShu;}
    }

    /// <summary>
    /// Counts one more tap, saves the count as a string because it is a long, and then refreshes
    /// tapDamage from the current tap level and multipliers.
    /// </summary>
    public void AddTapCiShu(){

        tapCiShu++;
        tapCiShu_String = tapCiShu.ToString();
        PlayerPrefs.SetString("TapCiShu_Key",tapCiShu_String);

        // The tap level is squared, then scaled by the two multipliers. For example, tapLevel 3,
        // lianJiJiaCheng 2 and bianYangJiaCheng 1 give 3*3*2*1 = 18. A zero in any factor gives 0.
        tapDamage = tapLevel * tapLevel * lianJiJiaCheng * bianYangJiaCheng;


    }
    //=============================================================================================================================================================================
    //治疗
    public int HealingLevel{

        get{ return healingLevel; }
        set { healingLevel = value; }
    }

    public long HealingCost
    {
        get{return healingCost;}
        set { healingCost = value; } 

    }

    /// <summary>
    /// Raises and saves only the level. healingCost is left unchanged here and has to be set
    /// through its property.
    /// </summary>
    public void AddHealingLevel(){
        healingLevel++;
        PlayerPrefs.SetInt("HealingLevel_Key",healingLevel);
    }

    //英雄升级
    public void AddHeroLevel(int heroCode)
    {
        // Each case raises one hero's level, saves it, and recomputes that hero's HP and damage,
        // because both formulas multiply by the hero's level. A heroCode outside 1 to 6 matches no
        // case and changes nothing.
        switch (heroCode)
        {
            case 1:
                hero01Level++;
                PlayerPrefs.SetInt("Hero01Level_Key", hero01Level);
                Hero01BaoWu_HP_JiaCheng();
                Hero01BaoWu_Damage_JiaCheng();
                break;
            case 2:
                hero02Level++;
                PlayerPrefs.SetInt("Hero02Level_Key", hero02Level);
                Hero02BaoWu_HP_JiaCheng();
                Hero02BaoWu_Damage_JiaCheng();
                break;
            case 3:
                hero03Level++;
                PlayerPrefs.SetInt("Hero03Level_Key", hero03Level);
                Hero03BaoWu_HP_JiaCheng();
                Hero03BaoWu_Damage_JiaCheng();
                break;
            case 4:
                hero04Level++;
                PlayerPrefs.SetInt("Hero04Level_Key", hero04Level);
                Hero04BaoWu_HP_JiaCheng();
                Hero04BaoWu_Damage_JiaCheng();
                break;
            case 5:
                hero05Level++;
                PlayerPrefs.SetInt("Hero05Level_Key", hero05Level);
                Hero05BaoWu_HP_JiaCheng();
                Hero05BaoWu_Damage_JiaCheng();
                break;
            case 6:
                hero06Level++;
                PlayerPrefs.SetInt("Hero06Level_Key", hero06Level);
                Hero06BaoWu_HP_JiaCheng();
                Hero06BaoWu_Damage_JiaCheng();
                break;
        }
    }

	//===============战士======================================================================================================================================================
	public float Hero01KuangBaoJiaCheng_CD{get {return hero01KuangBaoJiaCheng_CD;}}

	public long Hero01KuangBaoJiaCheng_Damage{get{return hero01KuangBaoJiaCheng_Damage;}}

	/// <summary>
	/// k scales the attack interval and d multiplies damage. Only the damage recompute is called,
	/// because hero01DamageCD is also calculated inside Hero01BaoWu_Damage_JiaCheng. Neither value
	/// is saved to PlayerPrefs.
	/// </summary>
	public void SetHero01KuangBao(float k,long d){

		hero01KuangBaoJiaCheng_CD = k;
		hero01KuangBaoJiaCheng_Damage = d;
        Hero01BaoWu_Damage_JiaCheng();
	}

    //技能选择
    public int Hero01JiNengXuanZe {
        get{return hero01JiNengXuanZe;}
    }

    /// <summary>
    /// Stores and saves the chosen skill index as given, with no range check. No stat is
    /// recomputed.
    /// </summary>
    public void SetHero01JiNengXuanZe(int j) {
        hero01JiNengXuanZe = j;
        PlayerPrefs.SetInt("Hero01JiNengXuanZe_Key",hero01JiNengXuanZe);
    }

	public int Hero01Level{get{return hero01Level;}}
	public long Hero01UpCost{get{return hero01UpCost;}}


	//基本属性


	public long Hero01HP_JiBen{ get{return hero01HP_JiBen;}}

	public long Hero01HPMax{get{return hero01HPMax;}}
	/// <summary>
	/// Current HP is kept apart from Hero01HPMax. The recompute methods change only the maximum, so
	/// callers manage the current value and any limit against the maximum themselves.
	/// </summary>
	public long Hero01HP{get { return hero01HP; }set { hero01HP = value; }}

	public long Hero01Damage_JiBen{get { return hero01Damage_JiBen; } }
	/// <summary>
	/// A value written through this setter lasts only until the next Hero01BaoWu_Damage_JiaCheng
	/// call, which overwrites hero01Damage.
	/// </summary>
	public long Hero01Damage{get { return hero01Damage; } set{ hero01Damage = value; } }


	public float Hero01DamageCD{ get{ return hero01DamageCD; }}
	public float Hero01JiNengCD{ get{ return hero01JiNengCD; }}

	public float Hero01BaoJi{get { return hero01BaoJi; } }
	public float Hero01DuoShan{ get{ return hero01DuoShan; } }
	public float Hero01DuoShan_JiNeng{ get{ return hero01DuoShan_JiNeng; } }

	//宝物

	//01
    public int Hero01BaoWu_01_Level{get {return hero01BaoWu_01_Level;}}

    /// <summary>
    /// Adds b levels to slot 01, clamps to the slot's current maximum, saves, and recomputes HP.
    /// Slot 01 is one of the odd, HP-feeding slots. Slots 02 to 16 below follow the same steps with
    /// their own fields and keys.
    /// </summary>
    public void AddHero01BaoWu_01(int b)
    {
        hero01BaoWu_01_Level += b;
        // The clamp uses >=, so reaching the cap exactly is treated the same as passing it. For
        // example, level 8 with max 10 and b = 5 gives 13, which is stored as 10. A negative b
        // lowers the level and has no lower bound.
        if (hero01BaoWu_01_Level >= hero01BaoWu_01_Level_Max)
        {
            hero01BaoWu_01_Level = hero01BaoWu_01_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_01_Level_Key", hero01BaoWu_01_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //01max
	public int Hero01BaoWu_01_Level_Max{ get{return hero01BaoWu_01_Level_Max;}}
	/// <summary>
	/// Each call raises slot 01's cap by 10 (for example, 10 becomes 20) and saves it. The level is
	/// not touched, so a further AddHero01BaoWu_01 call is needed to use the new room.
	/// </summary>
	public void AddHero01BaoWu_01_LevelMax(){
        hero01BaoWu_01_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_01_Level_Max_Key", hero01BaoWu_01_Level_Max); 
	}
	//02
    public int Hero01BaoWu_02_Level { get { return hero01BaoWu_02_Level; } }

    /// <summary>
    /// Same clamp-and-save steps as slot 01. Because 02 is an even slot, the damage recompute runs
    /// instead of the HP one.
    /// </summary>
    public void AddHero01BaoWu_02(int b)
    {
        hero01BaoWu_02_Level += b;
        if (hero01BaoWu_02_Level >= hero01BaoWu_02_Level_Max)
        {
            hero01BaoWu_02_Level = hero01BaoWu_02_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_02_Level_Key", hero01BaoWu_02_Level);

        Hero01BaoWu_Damage_JiaCheng();
    }
    //02max
	public int Hero01BaoWu_02_Level_Max{ get{return hero01BaoWu_02_Level_Max;}}
	public void AddHero01BaoWu_02_LevelMax(){
        hero01BaoWu_02_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_02_Level_Max_Key", hero01BaoWu_02_Level_Max); 
	}
	//03
    public int Hero01BaoWu_03_Level { get { return hero01BaoWu_03_Level; } }

    public void AddHero01BaoWu_03(int b)
    {
        hero01BaoWu_03_Level += b;
        if (hero01BaoWu_03_Level >= hero01BaoWu_03_Level_Max)
        {
            hero01BaoWu_03_Level = hero01BaoWu_03_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_03_Level_Key", hero01BaoWu_03_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //03max
	public int Hero01BaoWu_03_Level_Max{ get{return hero01BaoWu_03_Level_Max;}}
	public void AddHero01BaoWu_03_LevelMax(){
        hero01BaoWu_03_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_03_Level_Max_Key", hero01BaoWu_03_Level_Max); 
	}
	//04
    public int Hero01BaoWu_04_Level { get { return hero01BaoWu_04_Level; } }

    public void AddHero01BaoWu_04(int b)
    {
        hero01BaoWu_04_Level += b;
        if (hero01BaoWu_04_Level >= hero01BaoWu_04_Level_Max)
        {
            hero01BaoWu_04_Level = hero01BaoWu_04_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_04_Level_Key", hero01BaoWu_04_Level);
        // Slot 04 feeds damage, so after saving, the full damage formula, the CD, BaoJi and
        // DuoShan values are all refreshed.
        Hero01BaoWu_Damage_JiaCheng();
    }

    //04max
	public int Hero01BaoWu_04_Level_Max{ get{return hero01BaoWu_04_Level_Max;}}
	public void AddHero01BaoWu_04_LevelMax(){
        hero01BaoWu_04_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_04_Level_Max_Key", hero01BaoWu_04_Level_Max); 
	}
	//05
    public int Hero01BaoWu_05_Level { get { return hero01BaoWu_05_Level; } }

    public void AddHero01BaoWu_05(int b)
    {
        hero01BaoWu_05_Level += b;
        if (hero01BaoWu_05_Level >= hero01BaoWu_05_Level_Max)
        {
            hero01BaoWu_05_Level = hero01BaoWu_05_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_05_Level_Key", hero01BaoWu_05_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //05max
	public int Hero01BaoWu_05_Level_Max{ get{return hero01BaoWu_05_Level_Max;}}
	public void AddHero01BaoWu_05_LevelMax(){
        hero01BaoWu_05_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_05_Level_Max_Key", hero01BaoWu_05_Level_Max); 
	}
	//06
    public int Hero01BaoWu_06_Level { get { return hero01BaoWu_06_Level; } }

    public void AddHero01BaoWu_06(int b)
    {
        hero01BaoWu_06_Level += b;
        if (hero01BaoWu_06_Level >= hero01BaoWu_06_Level_Max)
        {
            hero01BaoWu_06_Level = hero01BaoWu_06_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_06_Level_Key", hero01BaoWu_06_Level);
        // Even slot 06 adds to damage through Hero01BaoWu_Damage_JiaCheng, like slots 02, 04, 08,
        // 10, 12, 14 and 16.
        Hero01BaoWu_Damage_JiaCheng();
    }

    //06max
	public int Hero01BaoWu_06_Level_Max{ get{return hero01BaoWu_06_Level_Max;}}
	public void AddHero01BaoWu_06_LevelMax(){
        hero01BaoWu_06_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_06_Level_Max_Key", hero01BaoWu_06_Level_Max); 
	}



	//07
    public int Hero01BaoWu_07_Level { get { return hero01BaoWu_07_Level; } }

    public void AddHero01BaoWu_07(int b)
    {
        hero01BaoWu_07_Level += b;
        if (hero01BaoWu_07_Level >= hero01BaoWu_07_Level_Max)
        {
            hero01BaoWu_07_Level = hero01BaoWu_07_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_07_Level_Key", hero01BaoWu_07_Level);
        // Odd slot 07 adds to HP through Hero01BaoWu_HP_JiaCheng, like slots 01, 03, 05, 09, 11,
        // 13 and 15.
        Hero01BaoWu_HP_JiaCheng();
    }

    //07max
	public int Hero01BaoWu_07_Level_Max{ get{return hero01BaoWu_07_Level_Max;}}
	public void AddHero01BaoWu_07_LevelMax(){
        hero01BaoWu_07_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_07_Level_Max_Key", hero01BaoWu_07_Level_Max); 
	}
	//08
    public int Hero01BaoWu_08_Level { get { return hero01BaoWu_08_Level; } }

    public void AddHero01BaoWu_08(int b)
    {
        hero01BaoWu_08_Level += b;
        if (hero01BaoWu_08_Level >= hero01BaoWu_08_Level_Max)
        {
            hero01BaoWu_08_Level = hero01BaoWu_08_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_08_Level_Key", hero01BaoWu_08_Level);
        Hero01BaoWu_Damage_JiaCheng();
    }

    //08max
	public int Hero01BaoWu_08_Level_Max{ get{return hero01BaoWu_08_Level_Max;}}
	public void AddHero01BaoWu_08_LevelMax(){
        hero01BaoWu_08_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_08_Level_Max_Key", hero01BaoWu_08_Level_Max); 
	}
	//09
    public int Hero01BaoWu_09_Level { get { return hero01BaoWu_09_Level; } }

    public void AddHero01BaoWu_09(int b)
    {
        hero01BaoWu_09_Level += b;
        if (hero01BaoWu_09_Level >= hero01BaoWu_09_Level_Max)
        {
            hero01BaoWu_09_Level = hero01BaoWu_09_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_09_Level_Key", hero01BaoWu_09_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //09max
	public int Hero01BaoWu_09_Level_Max{ get{return hero01BaoWu_09_Level_Max;}}
	public void AddHero01BaoWu_09_LevelMax(){
        hero01BaoWu_09_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_09_Level_Max_Key", hero01BaoWu_09_Level_Max); 
	}
	//10
    public int Hero01BaoWu_10_Level { get { return hero01BaoWu_10_Level; } }

    public void AddHero01BaoWu_10(int b)
    {
        hero01BaoWu_10_Level += b;
        if (hero01BaoWu_10_Level >= hero01BaoWu_10_Level_Max)
        {
            hero01BaoWu_10_Level = hero01BaoWu_10_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_10_Level_Key", hero01BaoWu_10_Level);
        // Saving happens before the recompute, so the stored level matches the one used in the
        // damage total.
        Hero01BaoWu_Damage_JiaCheng();
    }

    //10max
	public int Hero01BaoWu_10_Level_Max{ get{return hero01BaoWu_10_Level_Max;}}
	public void AddHero01BaoWu_10_LevelMax(){
        hero01BaoWu_10_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_10_Level_Max_Key", hero01BaoWu_10_Level_Max); 
	}



	//11
    public int Hero01BaoWu_11_Level { get { return hero01BaoWu_11_Level; } }

    public void AddHero01BaoWu_11(int b)
    {
        hero01BaoWu_11_Level += b;
        if (hero01BaoWu_11_Level >= hero01BaoWu_11_Level_Max)
        {
            hero01BaoWu_11_Level = hero01BaoWu_11_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_11_Level_Key", hero01BaoWu_11_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //11max
	public int Hero01BaoWu_11_Level_Max{ get{return hero01BaoWu_11_Level_Max;}}
	public void AddHero01BaoWu_11_LevelMax(){
        hero01BaoWu_11_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_11_Level_Max_Key", hero01BaoWu_11_Level_Max); 
	}
	//12
    public int Hero01BaoWu_12_Level { get { return hero01BaoWu_12_Level; } }

    public void AddHero01BaoWu_12(int b)
    {
        hero01BaoWu_12_Level += b;
        if (hero01BaoWu_12_Level >= hero01BaoWu_12_Level_Max)
        {
            hero01BaoWu_12_Level = hero01BaoWu_12_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_12_Level_Key", hero01BaoWu_12_Level);
        Hero01BaoWu_Damage_JiaCheng();
    }

    //12max
	public int Hero01BaoWu_12_Level_Max{ get{return hero01BaoWu_12_Level_Max;}}
	public void AddHero01BaoWu_12_LevelMax(){
        hero01BaoWu_12_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_12_Level_Max_Key", hero01BaoWu_12_Level_Max); 
	}
	//13
    public int Hero01BaoWu_13_Level { get { return hero01BaoWu_13_Level; } }

    public void AddHero01BaoWu_13(int b)
    {
        hero01BaoWu_13_Level += b;
        if (hero01BaoWu_13_Level >= hero01BaoWu_13_Level_Max)
        {
            hero01BaoWu_13_Level = hero01BaoWu_13_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_13_Level_Key", hero01BaoWu_13_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //13max
	public int Hero01BaoWu_13_Level_Max{ get{return hero01BaoWu_13_Level_Max;}}
	public void AddHero01BaoWu_13_LevelMax(){
        hero01BaoWu_13_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_13_Level_Max_Key", hero01BaoWu_13_Level_Max); 
	}
	//14
    public int Hero01BaoWu_14_Level { get { return hero01BaoWu_14_Level; } }

    public void AddHero01BaoWu_14(int b)
    {
        hero01BaoWu_14_Level += b;
        if (hero01BaoWu_14_Level >= hero01BaoWu_14_Level_Max)
        {
            hero01BaoWu_14_Level = hero01BaoWu_14_Level_Max;
        }
        PlayerPrefs.SetInt("Hero01BaoWu_14_Level_Key", hero01BaoWu_14_Level);
        Hero01BaoWu_Damage_JiaCheng();
    }
    //14max
	public int Hero01BaoWu_14_Level_Max{ get{return hero01BaoWu_14_Level_Max;}}
	public void AddHero01BaoWu_14_LevelMax(){
        hero01BaoWu_14_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_14_Level_Max_Key", hero01BaoWu_14_Level_Max); 
	}
	//15
    public int Hero01BaoWu_15_Level { get { return hero01BaoWu_15_Level; } }

    public void AddHero01BaoWu_15(int b)
    {
        hero01BaoWu_15_Level += b;
        if (hero01BaoWu_15_Level >= hero01BaoWu_15_Level_Max)
        {
            hero01BaoWu_15_Level = hero01BaoWu_15_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_15_Level_Key", hero01BaoWu_15_Level);

        Hero01BaoWu_HP_JiaCheng();
    }

    //15max
	public int Hero01BaoWu_15_Level_Max{ get{return hero01BaoWu_15_Level_Max;}}
	public void AddHero01BaoWu_15_LevelMax(){
        hero01BaoWu_15_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_15_Level_Max_Key", hero01BaoWu_15_Level_Max); 
	}
	//16
    public int Hero01BaoWu_16_Level { get { return hero01BaoWu_16_Level; } }

    public void AddHero01BaoWu_16(int b)
    {
        hero01BaoWu_16_Level += b;
        if (hero01BaoWu_16_Level >= hero01BaoWu_16_Level_Max)
        {
            hero01BaoWu_16_Level = hero01BaoWu_16_Level_Max;
        }

        PlayerPrefs.SetInt("Hero01BaoWu_16_Level_Key", hero01BaoWu_16_Level);

        // Slot 16 is the last damage slot and the last term in the damage sum below.
        Hero01BaoWu_Damage_JiaCheng();
    }

    //16max
	public int Hero01BaoWu_16_Level_Max{ get{return hero01BaoWu_16_Level_Max;}}
	public void AddHero01BaoWu_16_LevelMax(){
        hero01BaoWu_16_Level_Max += 10;
        PlayerPrefs.SetInt("Hero01BaoWu_16_Level_Max_Key", hero01BaoWu_16_Level_Max); 
	}




	//HP
	public long Hero01BaoWus_HP{get{return hero01BaoWus_HP;}}
	/// <summary>
	/// Rebuilds HP from all eight odd slots in one pass. For each slot it multiplies the slot's
	/// base HP by its level, refreshes each slot's description text, sums the eight amounts, and
	/// sets hero01HPMax. Any call rewrites every slot's values, not only the slot that changed.
	/// </summary>
	private static void Hero01BaoWu_HP_JiaCheng(){

		long baowu_01, baowu_03,baowu_05,baowu_07,baowu_09,baowu_11,baowu_13,baowu_15;

        if (hero01BaoWu_01_Level == 0)
        {
            baowu_01 = 0;
        }
        else {
            // Convert.ToInt64 widens the int level so the multiplication happens in long
            // arithmetic. For example, a base of 40 at level 5 gives 200. A level of 0 gives 0
            // through the first branch.
            baowu_01 = hero01BaoWu_01_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_01_Level);
        }

        if (hero01BaoWu_03_Level == 0)
        {
            baowu_03 = 0;
        }
        else {
            baowu_03 = hero01BaoWu_03_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_03_Level);
        }

        if (hero01BaoWu_05_Level == 0)
        {
            baowu_05 = 0;
        }
        else {
            baowu_05 = hero01BaoWu_05_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_05_Level);
        }

        if (hero01BaoWu_07_Level == 0)
        {
            baowu_07 = 0;
        }
        else {
            baowu_07 = hero01BaoWu_07_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_07_Level);
        }

        if (hero01BaoWu_09_Level == 0)
        {
            baowu_09 = 0;
        }
        else {
            baowu_09 = hero01BaoWu_09_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_09_Level);
        }

        if (hero01BaoWu_11_Level == 0)
        {
            baowu_11 = 0;
        }
        else {
            baowu_11 = hero01BaoWu_11_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_11_Level);
        }

        if (hero01BaoWu_13_Level == 0)
        {
            baowu_13 = 0;
        }
        else {
            baowu_13 = hero01BaoWu_13_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_13_Level);
        }

        if (hero01BaoWu_15_Level == 0)
        {
            baowu_15 = 0;
        }
        else
        {
            baowu_15 = hero01BaoWu_15_JiBenShuXing_HP * Convert.ToInt64(hero01BaoWu_15_Level);
        }



        
		// Each description is a fixed prefix followed by the slot's current amount. A slot at
		// level 0 therefore shows +0.
		hero01BaoWu_01_MiaoShu = "战士血量+" + baowu_01.ToString();
		hero01BaoWu_03_MiaoShu = "战士血量+" + baowu_03.ToString();
		hero01BaoWu_05_MiaoShu = "战士血量+" + baowu_05.ToString();
		hero01BaoWu_07_MiaoShu = "战士血量+" + baowu_07.ToString();
		hero01BaoWu_09_MiaoShu = "战士血量+" + baowu_09.ToString();
		hero01BaoWu_11_MiaoShu = "战士血量+" + baowu_11.ToString();
		hero01BaoWu_13_MiaoShu = "战士血量+" + baowu_13.ToString();
		hero01BaoWu_15_MiaoShu = "战士血量+" + baowu_15.ToString();

		// The total HP bonus from the odd slots. It is kept in hero01BaoWus_HP so the
		// Hero01BaoWus_HP property can return it.
		hero01BaoWus_HP = baowu_01 + baowu_03 + baowu_05 + baowu_07 + baowu_09 + baowu_11 + baowu_13 + baowu_15;

		// The level-scaled base plus the BaoWu bonus, multiplied by the outfit factor. For
		// example, base 100, hero01UpCost 2, level 3, bonus 50 and hero01PiFuJiaCheng 2 give (600
		// + 50) * 2 = 1300.
		hero01HPMax = (hero01HP_JiBen * hero01UpCost * hero01Level + hero01BaoWus_HP) * hero01PiFuJiaCheng;

	}

	//Damage

	public long Hero01BaoWus_Damage{get{return hero01BaoWus_Damage;}}

	/// <summary>
	/// Rebuilds damage from all eight even slots, in the same way the HP method handles the odd
	/// ones. It then recomputes hero01Damage and also refreshes attack CD, skill CD, BaoJi and both
	/// DuoShan values. Anything that changes a shenQi01 value, a KuangBao value or xianJingJiaCheng
	/// therefore calls this method.
	/// </summary>
	private static void Hero01BaoWu_Damage_JiaCheng(){

		long baowu_02, baowu_04,baowu_06,baowu_08, baowu_10, baowu_12, baowu_14,baowu_16;
        if (hero01BaoWu_02_Level == 0)
        {
            baowu_02 = 0;
        }
        else 
        {
            baowu_02 = hero01BaoWu_02_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_02_Level);
        }

        if (hero01BaoWu_04_Level == 0)
        {
            baowu_04 = 0;
        }
        else
        {
            baowu_04 = hero01BaoWu_04_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_04_Level);
        }

        if (hero01BaoWu_06_Level == 0)
        {
            baowu_06 = 0;
        }
        else
        {
            baowu_06 = hero01BaoWu_06_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_06_Level);
        }

        if (hero01BaoWu_08_Level == 0)
        {
            baowu_08 = 0;
        }
        else
        {
            baowu_08 = hero01BaoWu_08_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_08_Level);
        }

        if (hero01BaoWu_10_Level == 0)
        {
            baowu_10 = 0;
        }
        else
        {
            baowu_10 = hero01BaoWu_10_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_10_Level);
        }

        if (hero01BaoWu_12_Level == 0)
        {
            baowu_12 = 0;
        }
        else
        {
            baowu_12 = hero01BaoWu_12_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_12_Level);
        }

        if (hero01BaoWu_14_Level == 0)
        {
            baowu_14 = 0;
        }
        else
        {
            baowu_14 = hero01BaoWu_14_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_14_Level);
        }

        if (hero01BaoWu_16_Level == 0)
        {
            baowu_16 = 0;
        }
        else
        {
            baowu_16 = hero01BaoWu_16_JiBenShuXing_Damage * Convert.ToInt64(hero01BaoWu_16_Level);
        }

       

		hero01BaoWu_02_MiaoShu = "战士攻击力+" + baowu_02.ToString();
		hero01BaoWu_04_MiaoShu = "战士攻击力+" + baowu_04.ToString();
		hero01BaoWu_06_MiaoShu = "战士攻击力+" + baowu_06.ToString();
		hero01BaoWu_08_MiaoShu = "战士攻击力+" + baowu_08.ToString();
		hero01BaoWu_10_MiaoShu = "战士攻击力+" + baowu_10.ToString();
		hero01BaoWu_12_MiaoShu = "战士攻击力+" + baowu_12.ToString();
		hero01BaoWu_14_MiaoShu = "战士攻击力+" + baowu_14.ToString();
		hero01BaoWu_16_MiaoShu = "战士攻击力+" + baowu_16.ToString();




		hero01BaoWus_Damage = baowu_02 + baowu_04 + baowu_06 + baowu_08 + baowu_10 + baowu_12 + baowu_14 + baowu_16;

		// Every factor multiplies the result. For example, base 10, hero01UpCost 2, level 3 and
		// bonus 4 give 64 before the multipliers. With lianJi 2 and all other factors 1, that
		// becomes 128. A zero in any multiplier gives 0.
		hero01Damage = (hero01Damage_JiBen * hero01UpCost * hero01Level + hero01BaoWus_Damage) * lianJiJiaCheng * bianYangJiaCheng * hero01PiFuJiaCheng * shenQi01Damage 
			* hero01KuangBaoJiaCheng_Damage * xianJingJiaCheng ;

		// The shenQi01 reduction is subtracted first, and the KuangBao factor then scales the
		// result. For example, base 2.0, reduction 0.5 and factor 0.5 give 0.75.
		hero01DamageCD = (hero01DamageCD_JiBen - shenQi01DamageCD) * hero01KuangBaoJiaCheng_CD;
		hero01JiNengCD = hero01JiNengCD_JiBen - shenQi01JiNengCD;
        // BaoJi and the two DuoShan values are additive: each base value plus its shenQi01 bonus,
        // with no multipliers applied.
        hero01BaoJi = hero01BaoJi_JiBen + shenQi01BaoJi;

        hero01DuoShan = hero01DuoShan_JiBen + shenQi01DuoShan;

        hero01DuoShan_JiNeng = hero01DuoShan_JiNeng_JiBen + shenQi01DuoShan_JiNeng;


	}




	//ZhuangBeiFuZhuang
	public int Hero01FuZhuang{get{return hero01FuZhuang;}}
	public int Hero01FuZhuang_01{get{return hero01FuZhuang_01;}}
	public int Hero01FuZhuang_02{get{return hero01FuZhuang_02;}}

	public long Hero01PiFuJiaCheng{get{return hero01PiFuJiaCheng;}}

	/// <summary>
	/// Case 1 or case 2 marks that outfit as owned (1) and saves it. Repeat calls keep the flag at
	/// 1, and any other i changes no flag. The outfit factor and both hero 01 stats are recomputed
	/// in every case.
	/// </summary>
	public void AddHero01FuZhuang(int i)
	{
		switch (i) {
		case 1:
			hero01FuZhuang_01 = 1;
            PlayerPrefs.SetInt("Hero01FuZhuang_01_Key", hero01FuZhuang_01);
			break;
		case 2:
			hero01FuZhuang_02 = 1;
            PlayerPrefs.SetInt("Hero01FuZhuang_02_Key", hero01FuZhuang_02);
			break;
		}

		// Order matters here. Both recompute methods multiply by hero01PiFuJiaCheng, so the factor
		// must be refreshed before they run.
		JiSuanHero01PiFuJiaCheng();
		Hero01BaoWu_HP_JiaCheng();
		Hero01BaoWu_Damage_JiaCheng();
	}

	/// <summary>
	/// Counts the owned outfits (each flag is 0 or 1), saves the count, and turns it into a
	/// doubling factor. For example, no outfits give 2^0 = 1, one gives 2, and both give 4.
	/// </summary>
	public static void JiSuanHero01PiFuJiaCheng()
	{
		hero01FuZhuang = hero01FuZhuang_01 + hero01FuZhuang_02;
        PlayerPrefs.SetInt("Hero01FuZhuang_Key",hero01FuZhuang);
		// Math.Pow returns a double, and Convert.ToInt64 rounds it to a long. Exact powers of two
		// convert without loss.
		hero01PiFuJiaCheng = Convert.ToInt64 (Math.Pow(2,hero01FuZhuang));
	}


	public int Hero01ZhuangBei{get{return hero01ZhuangBei;}}
	/// <summary>
	/// Stores and saves the given equipment value as is, with no range check. No stat is
	/// recomputed.
	/// </summary>
	public void Hero01ZBFZ(int a){
		hero01ZhuangBei = a;
        PlayerPrefs.SetInt("Hero01ZhuangBei_Key", hero01ZhuangBei);
	}

	//============战神02=================================================================================================================================
	public float Hero02KuangBaoJiaCheng_CD{get {return hero02KuangBaoJiaCheng_CD;}}

	public long Hero02KuangBaoJiaCheng_Damage{get{return hero02KuangBaoJiaCheng_Damage;}}

	/// <summary>
	/// Hero 02's counterpart to SetHero01KuangBao: stores the CD and damage factors, then refreshes
	/// hero 02's damage. The factors are not saved.
	/// </summary>
	public void SetHero02KuangBao(float k,long d){

		hero02KuangBaoJiaCheng_CD = k;
		hero02KuangBaoJiaCheng_Damage = d;
		Hero02BaoWu_Damage_JiaCheng();
	}

    //技能选择
    public int Hero02JiNengXuanZe
    {
        get { return hero02JiNengXuanZe; }
    }

    public void SetHero02JiNengXuanZe(int j)
    {
        hero02JiNengXuanZe = j;
        PlayerPrefs.SetInt("Hero02JiNengXuanZe_Key", hero02JiNengXuanZe);
    }

	public int Hero02Level{get{return hero02Level;}}
	public long Hero02UpCost{get{return hero02UpCost;}}


	//基本属性


	public long Hero02HP_JiBen{ get{return hero02HP_JiBen;}}

	public long Hero02HPMax{get{return hero02HPMax;}}
	public long Hero02HP{get { return hero02HP; }set { hero02HP = value; }}

	public long Hero02Damage_JiBen{get { return hero02Damage_JiBen; } }
	public long Hero02Damage{get { return hero02Damage; } set{ hero02Damage = value; } }


	public float Hero02DamageCD{ get{ return hero02DamageCD; }}
	public float Hero02JiNengCD{ get{ return hero02JiNengCD; }}

	public float Hero02BaoJi{get { return hero02BaoJi; } }
	public float Hero02DuoShan{ get{ return hero02DuoShan; } }
	public float Hero02DuoShan_JiNeng{ get{ return hero02DuoShan_JiNeng; } }

	//宝物

    //01
    public int Hero02BaoWu_01_Level { get { return hero02BaoWu_01_Level; } }

    /// <summary>
    /// Adds b levels to hero 02's slot 01, clamps with the same &gt;= rule to
    /// hero02BaoWu_01_Level_Max, saves under hero 02's key, and calls hero 02's HP recompute.
    /// </summary>
    public void AddHero02BaoWu_01(int b)
    {
        hero02BaoWu_01_Level += b;
        if (hero02BaoWu_01_Level >= hero02BaoWu_01_Level_Max)
        {
            hero02BaoWu_01_Level = hero02BaoWu_01_Level_Max;
        }

        PlayerPrefs.SetInt("Hero02BaoWu_01_Level_Key", hero02BaoWu_01_Level);

        Hero02BaoWu_HP_JiaCheng();
    }

    //01max
	public int Hero02BaoWu_01_Level_Max{ get{return hero02BaoWu_01_Level_Max;}}
	/// <summary>
	/// Raises hero 02's slot 01 cap by 10 and saves it. The slot level is left unchanged.
	/// </summary>
	public void AddHero02BaoWu_01_LevelMax(){
        hero02BaoWu_01_Level_Max += 10;
        PlayerPrefs.SetInt("Hero02BaoWu_01_Level_Max_Key", hero02BaoWu_01_Level_Max); 
	}
	//02
    public int Hero02BaoWu_02_Level { get { return hero02BaoWu_02_Level; } }
}
