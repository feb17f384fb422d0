/*
 * Computes and saves the stats of hero05 and hero06 in the shared PlayerDataModel state. Each
 * AddHero06BaoWu_NN method adds to one item level, caps it at that item's maximum and saves it to
 * PlayerPrefs. It then recomputes either the HP total (odd-numbered items) or the damage total
 * (even-numbered items). The recompute methods are static and read and write static fields, so
 * every instance sees the same values. The FuZhuang flags set a power-of-two multiplier that both
 * recomputes read, so it is refreshed before them. The best-time setters keep only the lowest time
 * for each key.
 */
using UnityEngine;

public partial class PlayerDataModel
{
		
	/// <summary>
	/// Rebuilds hero05's damage from the eight even-numbered items (02 to 16). It adds up level
	/// times base value for each item, writes each item's text, then derives hero05Damage and the
	/// cooldown, crit and DuoShan values. It is static, so everything it touches is static shared
	/// state. It runs after any input change, such as a FuZhuang flag, because nothing else
	/// refreshes these results.
	/// </summary>
	private static void Hero05BaoWu_Damage_JiaCheng()
	{
		long lvBaoWu_02=0;
		// A level of 0 yields 0, which is the same result the product would give. Convert.ToInt64
		// widens the int level so the multiplication happens in 64 bits.
		if(hero05BaoWu_02_Level == 0)
		{
			lvBaoWu_02=0;
		}
		else
		{
			// Example: a base damage of 5 at level 3 gives 15 for this item.
			lvBaoWu_02=hero05BaoWu_02_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_02_Level);
		}
		
		long lvBaoWu_04=0;
		if(hero05BaoWu_04_Level == 0)
		{
			lvBaoWu_04=0;
		}
		else
		{
			lvBaoWu_04=hero05BaoWu_04_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_04_Level);
		}
		
		long lvBaoWu_06=0;
		if(hero05BaoWu_06_Level == 0)
		{
			lvBaoWu_06=0;
		}
		else
		{
			lvBaoWu_06=hero05BaoWu_06_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_06_Level);
		}
		
		long lvBaoWu_08=0;
		if(hero05BaoWu_08_Level == 0)
		{
			lvBaoWu_08=0;
		}
		else
		{
			lvBaoWu_08=hero05BaoWu_08_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_08_Level);
		}
		
		long lvBaoWu_10=0;
		if(hero05BaoWu_10_Level == 0)
		{
			lvBaoWu_10=0;
		}
		else
		{
			lvBaoWu_10=hero05BaoWu_10_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_10_Level);
		}
		
		long lvBaoWu_12=0;
		if(hero05BaoWu_12_Level == 0)
		{
			lvBaoWu_12=0;
		}
		else
		{
			lvBaoWu_12=hero05BaoWu_12_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_12_Level);
		}
		
		long lvBaoWu_14=0;
		if(hero05BaoWu_14_Level == 0)
		{
			lvBaoWu_14=0;
		}
		else
		{
			lvBaoWu_14=hero05BaoWu_14_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_14_Level);
		}
		
		long lvBaoWu_16=0;
		if(hero05BaoWu_16_Level == 0)
		{
			lvBaoWu_16=0;
		}
		else
		{
			lvBaoWu_16=hero05BaoWu_16_JiBenShuXing_Damage*System.Convert.ToInt64(hero05BaoWu_16_Level);
		}
		// Every item's text is rewritten on each call, including items at level 0, which show the
		// prefix followed by 0.
		hero05BaoWu_02_MiaoShu = "骑士攻击力+"+lvBaoWu_02.ToString();
		hero05BaoWu_04_MiaoShu = "骑士攻击力+"+lvBaoWu_04.ToString();
		hero05BaoWu_06_MiaoShu = "骑士攻击力+"+lvBaoWu_06.ToString();
		hero05BaoWu_08_MiaoShu = "骑士攻击力+"+lvBaoWu_08.ToString();
		hero05BaoWu_10_MiaoShu = "骑士攻击力+"+lvBaoWu_10.ToString();
		hero05BaoWu_12_MiaoShu = "骑士攻击力+"+lvBaoWu_12.ToString();
		hero05BaoWu_14_MiaoShu = "骑士攻击力+"+lvBaoWu_14.ToString();
		hero05BaoWu_16_MiaoShu = "骑士攻击力+"+lvBaoWu_16.ToString();
		// This sum is the flat bonus added before any multiplier. It is also exposed to the UI as
		// the item total.
		hero05BaoWus_Damage = lvBaoWu_02+lvBaoWu_04+lvBaoWu_06+lvBaoWu_08+lvBaoWu_10+lvBaoWu_12+lvBaoWu_14+lvBaoWu_16;
		
		// The level part and the item bonus are added first, then scaled by every multiplier.
		// Example: JiBen 10, UpCost 2, Level 5 gives 100, plus an item total of 15 gives 115. With
		// the PiFu multiplier at 2 and all other factors at 1, the result is 230. A zero in any
		// factor makes the damage 0.
		hero05Damage = (hero05Damage_JiBen*hero05UpCost*hero05Level+hero05BaoWus_Damage)*lianJiJiaCheng*bianYangJiaCheng*hero05PiFuJiaCheng*shenQi05Damage*hero05KuangBaoJiaCheng_Damage*xianJingJiaCheng;
		
		//英雄的基本属性修改
		hero05DamageCD = (hero05DamageCD_JiBen-shenQi05DamageCD)*hero05KuangBaoJiaCheng_CD;
		
		// Unlike the attack cooldown above, these stats take no KuangBao factor. They are only
		// base values adjusted by the shenQi05 values. They live inside the damage recompute, so
		// they refresh only when it runs.
		hero05JiNengCD = hero05JiNengCD_JiBen-shenQi05JiNengCD;
		hero05BaoJi = hero05BaoJi_JiBen+shenQi05BaoJi;
		hero05DuoShan = hero05DuoShan_JiBen+shenQi05DuoShan;
		hero05DuoShan_JiNeng = hero05DuoShan_JiNeng_JiBen+shenQi05DuoShan_JiNeng;
	}
	
	/// <summary>
	/// Holds the number of FuZhuang flags that are set, as last stored by JiSuanHero05PiFuJiaCheng.
	/// </summary>
	public int Hero05FuZhuang
	{
		get{return hero05FuZhuang;}
	}
	
	public int Hero05FuZhuang_01
	{
		get{return hero05FuZhuang_01;}
	}
	
	public int Hero05FuZhuang_02
	{
		get{return hero05FuZhuang_02;}
	}
	
	/// <summary>
	/// The PiFu costume multiplier, which is 1, 2 or 4.
	/// </summary>
	public long Hero05PiFuJiaCheng
	{
		get{return hero05PiFuJiaCheng;}
	}
	
	/// <summary>
	/// 装备的附属属性
	/// </summary>
	public void AddHero05FuZhuang(int i)
	{
		// Only 1 and 2 set a flag. Any other value leaves both flags unchanged, but the multiplier,
		// HP and damage are still recomputed.
		switch(i)
		{
			// Each flag is only ever set to 1 here, so calling again with the same value writes
			// the same state. The count cannot rise past what the two flags allow.
			case 1:
				hero05FuZhuang_01=1;
				PlayerPrefs.SetInt("Hero05FuZhuang_01_Key",hero05FuZhuang_01);
				break;
			case 2:
				hero05FuZhuang_02=1;
				PlayerPrefs.SetInt("Hero05FuZhuang_02_Key",hero05FuZhuang_02);
				break;
		}
		
		// The multiplier must be refreshed first, because both the HP and damage recomputes
		// multiply by hero05PiFuJiaCheng. Otherwise they would use the previous value.
		JiSuanHero05PiFuJiaCheng();
		Hero05BaoWu_HP_JiaCheng();
		Hero05BaoWu_Damage_JiaCheng();
	}
	
	public static void JiSuanHero05PiFuJiaCheng()
	{
		// The total is rebuilt from both flags and saved, so the stored count always matches the
		// two flag keys written in AddHero05FuZhuang.
		hero05FuZhuang = hero05FuZhuang_01+hero05FuZhuang_02;
		PlayerPrefs.SetInt("Hero05FuZhuang_Key",hero05FuZhuang);
		
		// Math.Pow returns a double, which is converted to long. Example: both flags set gives
		// 1+1=2, then Pow(2,2)=4.0, which becomes 4.
		hero05PiFuJiaCheng = System.Convert.ToInt64(System.Math.Pow(2,hero05FuZhuang));
	}
	
	public int Hero05ZhuangBei
	{
		get{return hero05ZhuangBei;}
	}
	
	/// <summary>
	/// 设置装备情况
	/// </summary>
	/// <param name="a">选择的装备效果</param>
	public void Hero05ZBFZ(int a)
	{
		// Stores the choice as given, with no range check. It triggers no stat recompute.
		hero05ZhuangBei = a;
		PlayerPrefs.SetInt("Hero05ZhuangBei_Key",hero05ZhuangBei);
	}
	
	
	public float Hero06KuangBaoJiaCheng_CD
	{
		get{return hero06KuangBaoJiaCheng_CD;}
	}
	
	public long Hero06KuangBaoJiaCheng_Damage
	{
		get{return hero06KuangBaoJiaCheng_Damage;}
	}
	
	/// <summary>
	/// 攻击狂暴里程碑加成
	/// </summary>
	public void SetHero06KuangBao(float k, long d)
	{
		// Only Hero06BaoWu_Damage_JiaCheng reads these two values: the CD factor scales the attack
		// cooldown, and the damage factor scales the final damage.
		hero06KuangBaoJiaCheng_CD = k;
		hero06KuangBaoJiaCheng_Damage = d;
		
		// Without this call, hero06Damage and hero06DamageCD would keep their old values until the
		// next damage recompute.
		Hero06BaoWu_Damage_JiaCheng();
	}
	
	public int Hero06JiNengXuanZe
	{
		get{return hero06JiNengXuanZe;}
	}
	
	public void SetHero06JiNengXuanZe(int j)
	{
		// Saved immediately, with no validation and no stat recompute.
		hero06JiNengXuanZe = j;
		PlayerPrefs.SetInt("Hero06JiNengXuanZe_Key",hero06JiNengXuanZe);
	}
	
	
	// Level
	public int Hero06Level
	{
		get{return hero06Level;}
	}
	public long Hero06UpCost
	{
		get{return hero06UpCost;}
	}

	

	// HP value
	public long Hero06HP_JiBen
	{
		get{return hero06HP_JiBen;}
	}
	public long Hero06HPMax
	{
		get{return hero06HPMax;}
	}
	public long Hero06HP
	{
		get{return hero06HP;}
		// The recompute methods never write hero06HP; they write only hero06HPMax. An item upgrade
		// therefore raises the maximum but leaves the current HP as set through this setter.
		set{ hero06HP = value;}
	}
	

	// Damage value
	public long Hero06Damage_JiBen
	{
		get{return hero06Damage_JiBen;}
	}
	public long Hero06Damage
	{
		get{return hero06Damage;}
		// Any value set here is replaced the next time Hero06BaoWu_Damage_JiaCheng runs.
		set{ hero06Damage = value;}
	}
	public float Hero06DamageCD
	{
		get{return hero06DamageCD;}
	}
	
	public float Hero06JiNengCD
	{
		get{return hero06JiNengCD;}
	}
	
	// Bao ji
	public float Hero06BaoJi
	{
		get{return hero06BaoJi;}
	}
	
	//DuoShan
	public float Hero06DuoShan
	{
		get{return hero06DuoShan;}
	}
	
	public float Hero06DuoShan_JiNeng
	{
		get{return hero06DuoShan_JiNeng;}
	}
	
	
	//BaoWu_01
	
	public int Hero06BaoWu_01_Level
	{
		get{return hero06BaoWu_01_Level;}
	}
	public void AddHero06BaoWu_01(int b)
	{
		// Adds b, caps the result at the item maximum, saves it, then recomputes HP. Example:
		// level 8, max 10, b = 5 gives 13, which is capped to 10. There is no lower bound, so a
		// negative b lowers the level.
		hero06BaoWu_01_Level = hero06BaoWu_01_Level+b;
		if(hero06BaoWu_01_Level >= hero06BaoWu_01_Level_Max)
		{
			hero06BaoWu_01_Level = hero06BaoWu_01_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_01_Level_Key",hero06BaoWu_01_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_01_Level_Max
	{
		get{return hero06BaoWu_01_Level_Max;}
	}
	public void AddHero06BaoWu_01_LevelMax()
	{
		// Raises the cap by 10, for example from 10 to 20. It leaves the level and the stats
		// unchanged, so a level capped earlier stays where it was until the next AddHero06BaoWu_01
		// call.
		hero06BaoWu_01_Level_Max=hero06BaoWu_01_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_01_Level_Max_Key",hero06BaoWu_01_Level_Max);
	}
	
		
	//BaoWu_02

	
	public int Hero06BaoWu_02_Level
	{
		get{return hero06BaoWu_02_Level;}
	}
	public void AddHero06BaoWu_02(int b)
	{
		// Works like item 01, but even-numbered items feed damage, so this calls the damage
		// recompute instead of the HP recompute.
		hero06BaoWu_02_Level = hero06BaoWu_02_Level+b;
		if(hero06BaoWu_02_Level >= hero06BaoWu_02_Level_Max)
		{
			hero06BaoWu_02_Level = hero06BaoWu_02_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_02_Level_Key",hero06BaoWu_02_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_02_Level_Max
	{
		get{return hero06BaoWu_02_Level_Max;}
	}
	public void AddHero06BaoWu_02_LevelMax()
	{
		hero06BaoWu_02_Level_Max=hero06BaoWu_02_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_02_Level_Max_Key",hero06BaoWu_02_Level_Max);
	}

	
	//BaoWu_03		
	
	public int Hero06BaoWu_03_Level
	{
		get{return hero06BaoWu_03_Level;}
	}
	public void AddHero06BaoWu_03(int b)
	{
		// Odd-numbered item: after capping and saving, only the HP total changes.
		hero06BaoWu_03_Level = hero06BaoWu_03_Level+b;
		if(hero06BaoWu_03_Level >= hero06BaoWu_03_Level_Max)
		{
			hero06BaoWu_03_Level = hero06BaoWu_03_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_03_Level_Key",hero06BaoWu_03_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_03_Level_Max
	{
		get{return hero06BaoWu_03_Level_Max;}
	}
	public void AddHero06BaoWu_03_LevelMax()
	{
		hero06BaoWu_03_Level_Max=hero06BaoWu_03_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_03_Level_Max_Key",hero06BaoWu_03_Level_Max);
	}

	//BaoWu_04
	
	
	public int Hero06BaoWu_04_Level
	{
		get{return hero06BaoWu_04_Level;}
	}
	public void AddHero06BaoWu_04(int b)
	{
		// Even-numbered item: the capped level feeds Hero06BaoWu_Damage_JiaCheng.
		hero06BaoWu_04_Level = hero06BaoWu_04_Level+b;
		if(hero06BaoWu_04_Level >= hero06BaoWu_04_Level_Max)
		{
			hero06BaoWu_04_Level = hero06BaoWu_04_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_04_Level_Key",hero06BaoWu_04_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_04_Level_Max
	{
		get{return hero06BaoWu_04_Level_Max;}
	}
	public void AddHero06BaoWu_04_LevelMax()
	{
		hero06BaoWu_04_Level_Max=hero06BaoWu_04_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_04_Level_Max_Key",hero06BaoWu_04_Level_Max);
	}
	
		
	//BaoWu_05
	
	
	public int Hero06BaoWu_05_Level
	{
		get{return hero06BaoWu_05_Level;}
	}
	public void AddHero06BaoWu_05(int b)
	{
		// Same add, cap and save pattern, feeding HP.
		hero06BaoWu_05_Level = hero06BaoWu_05_Level+b;
		if(hero06BaoWu_05_Level >= hero06BaoWu_05_Level_Max)
		{
			hero06BaoWu_05_Level = hero06BaoWu_05_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_05_Level_Key",hero06BaoWu_05_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_05_Level_Max
	{
		get{return hero06BaoWu_05_Level_Max;}
	}
	public void AddHero06BaoWu_05_LevelMax()
	{
		hero06BaoWu_05_Level_Max=hero06BaoWu_05_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_05_Level_Max_Key",hero06BaoWu_05_Level_Max);
	}
	
	
	//BaoWu_06
	
	
	public int Hero06BaoWu_06_Level
	{
		get{return hero06BaoWu_06_Level;}
	}
	public void AddHero06BaoWu_06(int b)
	{
		// Same pattern, feeding damage.
		hero06BaoWu_06_Level = hero06BaoWu_06_Level+b;
		if(hero06BaoWu_06_Level >= hero06BaoWu_06_Level_Max)
		{
			hero06BaoWu_06_Level = hero06BaoWu_06_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_06_Level_Key",hero06BaoWu_06_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_06_Level_Max
	{
		get{return hero06BaoWu_06_Level_Max;}
	}
	public void AddHero06BaoWu_06_LevelMax()
	{
		hero06BaoWu_06_Level_Max=hero06BaoWu_06_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_06_Level_Max_Key",hero06BaoWu_06_Level_Max);
	}
	
		
	//BaoWu_07
	
	
	public int Hero06BaoWu_07_Level
	{
		get{return hero06BaoWu_07_Level;}
	}
	public void AddHero06BaoWu_07(int b)
	{
		hero06BaoWu_07_Level = hero06BaoWu_07_Level+b;
		if(hero06BaoWu_07_Level >= hero06BaoWu_07_Level_Max)
		{
			hero06BaoWu_07_Level = hero06BaoWu_07_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_07_Level_Key",hero06BaoWu_07_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_07_Level_Max
	{
		get{return hero06BaoWu_07_Level_Max;}
	}
	public void AddHero06BaoWu_07_LevelMax()
	{
		hero06BaoWu_07_Level_Max=hero06BaoWu_07_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_07_Level_Max_Key",hero06BaoWu_07_Level_Max);
	}
	
	
	//BaoWu_08
	
	public int Hero06BaoWu_08_Level
	{
		get{return hero06BaoWu_08_Level;}
	}
	public void AddHero06BaoWu_08(int b)
	{
		hero06BaoWu_08_Level = hero06BaoWu_08_Level+b;
		if(hero06BaoWu_08_Level >= hero06BaoWu_08_Level_Max)
		{
			hero06BaoWu_08_Level = hero06BaoWu_08_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_08_Level_Key",hero06BaoWu_08_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_08_Level_Max
	{
		get{return hero06BaoWu_08_Level_Max;}
	}
	public void AddHero06BaoWu_08_LevelMax()
	{
		hero06BaoWu_08_Level_Max=hero06BaoWu_08_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_08_Level_Max_Key",hero06BaoWu_08_Level_Max);
	}
	
	
	//BaoWu_09
	
	
	public int Hero06BaoWu_09_Level
	{
		get{return hero06BaoWu_09_Level;}
	}
	public void AddHero06BaoWu_09(int b)
	{
		hero06BaoWu_09_Level = hero06BaoWu_09_Level+b;
		// Item 09 feeds the HP total, like every odd-numbered item here.
		if(hero06BaoWu_09_Level >= hero06BaoWu_09_Level_Max)
		{
			hero06BaoWu_09_Level = hero06BaoWu_09_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_09_Level_Key",hero06BaoWu_09_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_09_Level_Max
	{
		get{return hero06BaoWu_09_Level_Max;}
	}
	public void AddHero06BaoWu_09_LevelMax()
	{
		hero06BaoWu_09_Level_Max=hero06BaoWu_09_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_09_Level_Max_Key",hero06BaoWu_09_Level_Max);
	}
	
	
	//BaoWu_10
	
	
	public int Hero06BaoWu_10_Level
	{
		get{return hero06BaoWu_10_Level;}
	}
	public void AddHero06BaoWu_10(int b)
	{
		// Item 10 feeds the damage total.
		hero06BaoWu_10_Level = hero06BaoWu_10_Level+b;
		if(hero06BaoWu_10_Level >= hero06BaoWu_10_Level_Max)
		{
			hero06BaoWu_10_Level = hero06BaoWu_10_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_10_Level_Key",hero06BaoWu_10_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_10_Level_Max
	{
		get{return hero06BaoWu_10_Level_Max;}
	}
	public void AddHero06BaoWu_10_LevelMax()
	{
		hero06BaoWu_10_Level_Max=hero06BaoWu_10_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_10_Level_Max_Key",hero06BaoWu_10_Level_Max);
	}
	
	
	//BaoWu_11

	
	public int Hero06BaoWu_11_Level
	{
		get{return hero06BaoWu_11_Level;}
	}
	public void AddHero06BaoWu_11(int b)
	{
		hero06BaoWu_11_Level = hero06BaoWu_11_Level+b;
		if(hero06BaoWu_11_Level >= hero06BaoWu_11_Level_Max)
		{
			hero06BaoWu_11_Level = hero06BaoWu_11_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_11_Level_Key",hero06BaoWu_11_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_11_Level_Max
	{
		get{return hero06BaoWu_11_Level_Max;}
	}
	public void AddHero06BaoWu_11_LevelMax()
	{
		hero06BaoWu_11_Level_Max=hero06BaoWu_11_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_11_Level_Max_Key",hero06BaoWu_11_Level_Max);
	}


	//BaoWu_12

	
	public int Hero06BaoWu_12_Level
	{
		get{return hero06BaoWu_12_Level;}
	}
	public void AddHero06BaoWu_12(int b)
	{
		hero06BaoWu_12_Level = hero06BaoWu_12_Level+b;
		if(hero06BaoWu_12_Level >= hero06BaoWu_12_Level_Max)
		{
			hero06BaoWu_12_Level = hero06BaoWu_12_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_12_Level_Key",hero06BaoWu_12_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_12_Level_Max
	{
		get{return hero06BaoWu_12_Level_Max;}
	}
	public void AddHero06BaoWu_12_LevelMax()
	{
		hero06BaoWu_12_Level_Max=hero06BaoWu_12_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_12_Level_Max_Key",hero06BaoWu_12_Level_Max);
	}
	
	
	//BaoWu_13

	
	public int Hero06BaoWu_13_Level
	{
		get{return hero06BaoWu_13_Level;}
	}
	public void AddHero06BaoWu_13(int b)
	{
		hero06BaoWu_13_Level = hero06BaoWu_13_Level+b;
		if(hero06BaoWu_13_Level >= hero06BaoWu_13_Level_Max)
		{
			hero06BaoWu_13_Level = hero06BaoWu_13_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_13_Level_Key",hero06BaoWu_13_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_13_Level_Max
	{
		get{return hero06BaoWu_13_Level_Max;}
	}
	public void AddHero06BaoWu_13_LevelMax()
	{
		hero06BaoWu_13_Level_Max=hero06BaoWu_13_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_13_Level_Max_Key",hero06BaoWu_13_Level_Max);
	}
	
	
	//BaoWu_14
	
	
	public int Hero06BaoWu_14_Level
	{
		get{return hero06BaoWu_14_Level;}
	}
	public void AddHero06BaoWu_14(int b)
	{
		hero06BaoWu_14_Level = hero06BaoWu_14_Level+b;
		if(hero06BaoWu_14_Level >= hero06BaoWu_14_Level_Max)
		{
			hero06BaoWu_14_Level = hero06BaoWu_14_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_14_Level_Key",hero06BaoWu_14_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_14_Level_Max
	{
		get{return hero06BaoWu_14_Level_Max;}
	}
	public void AddHero06BaoWu_14_LevelMax()
	{
		hero06BaoWu_14_Level_Max=hero06BaoWu_14_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_14_Level_Max_Key",hero06BaoWu_14_Level_Max);
	}
	
	
	//BaoWu_15
	
	
	public int Hero06BaoWu_15_Level
	{
		get{return hero06BaoWu_15_Level;}
	}
	public void AddHero06BaoWu_15(int b)
	{
		// Item 15 is the last odd-numbered item and feeds HP.
		hero06BaoWu_15_Level = hero06BaoWu_15_Level+b;
		if(hero06BaoWu_15_Level >= hero06BaoWu_15_Level_Max)
		{
			hero06BaoWu_15_Level = hero06BaoWu_15_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_15_Level_Key",hero06BaoWu_15_Level);
		
		Hero06BaoWu_HP_JiaCheng();
	}
	public int Hero06BaoWu_15_Level_Max
	{
		get{return hero06BaoWu_15_Level_Max;}
	}
	public void AddHero06BaoWu_15_LevelMax()
	{
		hero06BaoWu_15_Level_Max=hero06BaoWu_15_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_15_Level_Max_Key",hero06BaoWu_15_Level_Max);
	}
	
	
	//BaoWu_16
	public int Hero06BaoWu_16_Level
	{
		get{return hero06BaoWu_16_Level;}
	}
	public void AddHero06BaoWu_16(int b)
	{
		// Item 16 is the last even-numbered item and feeds damage.
		hero06BaoWu_16_Level = hero06BaoWu_16_Level+b;
		if(hero06BaoWu_16_Level >= hero06BaoWu_16_Level_Max)
		{
			hero06BaoWu_16_Level = hero06BaoWu_16_Level_Max;
		}
		PlayerPrefs.SetInt("Hero06BaoWu_16_Level_Key",hero06BaoWu_16_Level);
		
		Hero06BaoWu_Damage_JiaCheng();
	}
	public int Hero06BaoWu_16_Level_Max
	{
		get{return hero06BaoWu_16_Level_Max;}
	}
	public void AddHero06BaoWu_16_LevelMax()
	{
		hero06BaoWu_16_Level_Max=hero06BaoWu_16_Level_Max+10;
		PlayerPrefs.SetInt("Hero06BaoWu_16_Level_Max_Key",hero06BaoWu_16_Level_Max);
	}
	
	
	//宝物附加属性
	public long Hero06BaoWus_HP
	{
		get{return hero06BaoWus_HP;}
	}

	/// <summary>
	/// Rebuilds hero06's HP from the eight odd-numbered items (01 to 15), using the same
	/// level-times-base rule as the damage methods. It then sets hero06HPMax. It is called by the
	/// odd-numbered add methods and by AddHero06FuZhuang.
	/// </summary>
	private static void Hero06BaoWu_HP_JiaCheng()
	{
		long lvBaoWu_01=0;
		if(hero06BaoWu_01_Level == 0)
		{
			lvBaoWu_01=0;
		}
		else
		{
			// Example: a base HP of 20 at level 4 gives 80 for this item.
			lvBaoWu_01=hero06BaoWu_01_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_01_Level);
		}
		
		long lvBaoWu_03=0;
		if(hero06BaoWu_03_Level == 0)
		{
			lvBaoWu_03=0;
		}
		else
		{
			lvBaoWu_03=hero06BaoWu_03_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_03_Level);
		}
		
		long lvBaoWu_05=0;
		if(hero06BaoWu_05_Level == 0)
		{
			lvBaoWu_05=0;
		}
		else
		{
			lvBaoWu_05=hero06BaoWu_05_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_05_Level);
		}
		
		long lvBaoWu_07=0;
		if(hero06BaoWu_07_Level == 0)
		{
			lvBaoWu_07=0;
		}
		else
		{
			lvBaoWu_07=hero06BaoWu_07_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_07_Level);
		}
		
		long lvBaoWu_09=0;
		if(hero06BaoWu_09_Level == 0)
		{
			lvBaoWu_09=0;
		}
		else
		{
			lvBaoWu_09=hero06BaoWu_09_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_09_Level);
		}
		
		long lvBaoWu_11=0;
		if(hero06BaoWu_11_Level == 0)
		{
			lvBaoWu_11=0;
		}
		else
		{
			lvBaoWu_11=hero06BaoWu_11_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_11_Level);
		}
		
		long lvBaoWu_13=0;
		if(hero06BaoWu_13_Level == 0)
		{
			lvBaoWu_13=0;
		}
		else
		{
			lvBaoWu_13=hero06BaoWu_13_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_13_Level);
		}
		
		long lvBaoWu_15=0;
		if(hero06BaoWu_15_Level == 0)
		{
			lvBaoWu_15=0;
		}
		else
		{
			lvBaoWu_15=hero06BaoWu_15_JiBenShuXing_HP*System.Convert.ToInt64(hero06BaoWu_15_Level);
		}
		// The odd-numbered items get an HP prefix, while the even-numbered items get theirs from
		// the damage method. Between them, every item's text is covered.
		hero06BaoWu_01_MiaoShu = "法师血量+"+lvBaoWu_01.ToString();
		hero06BaoWu_03_MiaoShu = "法师血量+"+lvBaoWu_03.ToString();
		hero06BaoWu_05_MiaoShu = "法师血量+"+lvBaoWu_05.ToString();
		hero06BaoWu_07_MiaoShu = "法师血量+"+lvBaoWu_07.ToString();
		hero06BaoWu_09_MiaoShu = "法师血量+"+lvBaoWu_09.ToString();
		hero06BaoWu_11_MiaoShu = "法师血量+"+lvBaoWu_11.ToString();
		hero06BaoWu_13_MiaoShu = "法师血量+"+lvBaoWu_13.ToString();
		hero06BaoWu_15_MiaoShu = "法师血量+"+lvBaoWu_15.ToString();
		hero06BaoWus_HP = lvBaoWu_01+lvBaoWu_03+lvBaoWu_05+lvBaoWu_07+lvBaoWu_09+lvBaoWu_11+lvBaoWu_13+lvBaoWu_15;
		
		// Only the PiFu multiplier applies here; the combat multipliers used for damage do not.
		// Example: HP JiBen 50, UpCost 2, Level 3 gives 300, plus an item total of 80 gives 380.
		// With a multiplier of 4, HPMax is 1520.
		hero06HPMax = (hero06HP_JiBen*hero06UpCost*hero06Level+hero06BaoWus_HP)*hero06PiFuJiaCheng;
	}

	public long Hero06BaoWus_Damage
	{
		get{return hero06BaoWus_Damage;}
	}
	
	/// <summary>
	/// The hero06 counterpart of Hero05BaoWu_Damage_JiaCheng, reading the hero06 fields and
	/// shenQi06 values. It is called by SetHero06KuangBao, the even-numbered add methods and
	/// AddHero06FuZhuang.
	/// </summary>
	private static void Hero06BaoWu_Damage_JiaCheng()
	{
		long lvBaoWu_02=0;
		if(hero06BaoWu_02_Level == 0)
		{
			lvBaoWu_02=0;
		}
		else
		{
			lvBaoWu_02=hero06BaoWu_02_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_02_Level);
		}
		
		long lvBaoWu_04=0;
		if(hero06BaoWu_04_Level == 0)
		{
			lvBaoWu_04=0;
		}
		else
		{
			lvBaoWu_04=hero06BaoWu_04_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_04_Level);
		}
		
		long lvBaoWu_06=0;
		if(hero06BaoWu_06_Level == 0)
		{
			lvBaoWu_06=0;
		}
		else
		{
			lvBaoWu_06=hero06BaoWu_06_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_06_Level);
		}
		
		long lvBaoWu_08=0;
		if(hero06BaoWu_08_Level == 0)
		{
			lvBaoWu_08=0;
		}
		else
		{
			lvBaoWu_08=hero06BaoWu_08_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_08_Level);
		}
		
		long lvBaoWu_10=0;
		if(hero06BaoWu_10_Level == 0)
		{
			lvBaoWu_10=0;
		}
		else
		{
			lvBaoWu_10=hero06BaoWu_10_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_10_Level);
		}
		
		long lvBaoWu_12=0;
		if(hero06BaoWu_12_Level == 0)
		{
			lvBaoWu_12=0;
		}
		else
		{
			lvBaoWu_12=hero06BaoWu_12_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_12_Level);
		}
		
		long lvBaoWu_14=0;
		if(hero06BaoWu_14_Level == 0)
		{
			lvBaoWu_14=0;
		}
		else
		{
			lvBaoWu_14=hero06BaoWu_14_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_14_Level);
		}
		
		long lvBaoWu_16=0;
		if(hero06BaoWu_16_Level == 0)
		{
			lvBaoWu_16=0;
		}
		else
		{
			lvBaoWu_16=hero06BaoWu_16_JiBenShuXing_Damage*System.Convert.ToInt64(hero06BaoWu_16_Level);
		}
		
		hero06BaoWu_02_MiaoShu = "法师攻击力+"+lvBaoWu_02.ToString();
		hero06BaoWu_04_MiaoShu = "法师攻击力+"+lvBaoWu_04.ToString();
		hero06BaoWu_06_MiaoShu = "法师攻击力+"+lvBaoWu_06.ToString();
		hero06BaoWu_08_MiaoShu = "法师攻击力+"+lvBaoWu_08.ToString();
		hero06BaoWu_10_MiaoShu = "法师攻击力+"+lvBaoWu_10.ToString();
		hero06BaoWu_12_MiaoShu = "法师攻击力+"+lvBaoWu_12.ToString();
		hero06BaoWu_14_MiaoShu = "法师攻击力+"+lvBaoWu_14.ToString();
		hero06BaoWu_16_MiaoShu = "法师攻击力+"+lvBaoWu_16.ToString();
		hero06BaoWus_Damage = lvBaoWu_02+lvBaoWu_04+lvBaoWu_06+lvBaoWu_08+lvBaoWu_10+lvBaoWu_12+lvBaoWu_14+lvBaoWu_16;
		
		// Uses the same formula as hero05, including the KuangBao damage factor set through
		// SetHero06KuangBao.
		hero06Damage = (hero06Damage_JiBen*hero06UpCost*hero06Level+hero06BaoWus_Damage)*lianJiJiaCheng*bianYangJiaCheng*hero06PiFuJiaCheng*shenQi06Damage*hero06KuangBaoJiaCheng_Damage*xianJingJiaCheng;
		
		//英雄的基本属性修改
		hero06DamageCD = (hero06DamageCD_JiBen-shenQi06DamageCD)*hero06KuangBaoJiaCheng_CD;
		
		// Refreshed only as a side effect of this damage recompute, with no KuangBao factor.
		hero06JiNengCD = hero06JiNengCD_JiBen-shenQi06JiNengCD;
		hero06BaoJi = hero06BaoJi_JiBen+shenQi06BaoJi;
		hero06DuoShan = hero06DuoShan_JiBen+shenQi06DuoShan;
		hero06DuoShan_JiNeng = hero06DuoShan_JiNeng_JiBen+shenQi06DuoShan_JiNeng;
	}
	
	public int Hero06FuZhuang
	{
		get{return hero06FuZhuang;}
	}
	
	public int Hero06FuZhuang_01
	{
		get{return hero06FuZhuang_01;}
	}
	
	public int Hero06FuZhuang_02
	{
		get{return hero06FuZhuang_02;}
	}
	
	public long Hero06PiFuJiaCheng
	{
		get{return hero06PiFuJiaCheng;}
	}
	
	/// <summary>
	/// 装备的附属属性
	/// </summary>
	public void AddHero06FuZhuang(int i)
	{
		// Only 1 and 2 set a flag. Any other value still falls through to the recompute below.
		switch(i)
		{
			case 1:
				hero06FuZhuang_01=1;
				PlayerPrefs.SetInt("Hero06FuZhuang_01_Key",hero06FuZhuang_01);
				break;
			case 2:
				hero06FuZhuang_02=1;
				PlayerPrefs.SetInt("Hero06FuZhuang_02_Key",hero06FuZhuang_02);
				break;
		}
		
		// Recomputed before HP and damage, since both multiply by hero06PiFuJiaCheng.
		JiSuanHero06PiFuJiaCheng();
		
		Hero06BaoWu_HP_JiaCheng();
		Hero06BaoWu_Damage_JiaCheng();
	}
	
	public static void JiSuanHero06PiFuJiaCheng()
	{
		hero06FuZhuang = hero06FuZhuang_01+hero06FuZhuang_02;
		PlayerPrefs.SetInt("Hero06FuZhuang_Key",hero06FuZhuang);
		
		// Example: one flag set gives Pow(2,1)=2.0, which becomes 2.
		hero06PiFuJiaCheng = System.Convert.ToInt64(System.Math.Pow(2,hero06FuZhuang));
	}
	
	public int Hero06ZhuangBei
	{
		get{return hero06ZhuangBei;}
	}
	
	/// <summary>
	/// 设置装备情况
	/// </summary>
	/// <param name="a">选择的装备效果</param>
	public void Hero06ZBFZ(int a)
	{
		// Stored and saved as given, with no validation and no recompute.
		hero06ZhuangBei = a;
		PlayerPrefs.SetInt("Hero06ZhuangBei_Key",hero06ZhuangBei);
	}
	
	
	/// <summary>
	/// Boss1的最速时间
	/// </summary>
	public void SetBoss01BestTime_01(float t)
	{
		// Only a strictly lower time replaces the record, so an equal time is ignored. Example: a
		// stored best of 30.5 and t = 28.2 saves 28.2, while t = 31.0 changes nothing.
		if(t<boss01BestTime_01)
		{
			boss01BestTime_01 = t;
			PlayerPrefs.SetFloat("Boss01BestTime_01_Key",boss01BestTime_01);
		}
	}
	
	/// <summary>
	/// Boss1的最速时间
	/// </summary>
	public void SetBoss01BestTime_02(float t)
	{
		// Same keep-the-lowest rule as above, with its own field and key.
		if(t<boss01BestTime_02)
		{
			boss01BestTime_02 = t;
			PlayerPrefs.SetFloat("Boss01BestTime_02_Key",boss01BestTime_02);
		}
	}
	
	/// <summary>
	/// Boss2的最速时间
	/// </summary>
	public void SetBoss02BestTime_01(float t)
	{
		// Same keep-the-lowest rule, applied to the Boss02 record.
		if(t<boss02BestTime_01)
		{
			boss02BestTime_01 = t;
			PlayerPrefs.SetFloat("Boss02BestTime_01_Key",boss02BestTime_01);
		}
	}
}
