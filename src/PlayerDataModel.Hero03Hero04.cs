/*
 * Keeps per-slot use counts, their caps and derived combat stats for two heroes, and writes each
 * change to PlayerPrefs under its own key so it survives restarts. Each add method raises a count,
 * clamps it to that slot's cap, persists it, then reruns a stat recalculation: odd slots feed the
 * HP routine and even slots feed the damage routine. The recalculations are static and work on
 * shared static fields, so any caller reading max HP, damage or the per-slot labels sees values
 * only as fresh as the last recalculation. Costume purchases first rebuild the skin multiplier and
 * then rerun both hero-03 recalculations, because each formula multiplies by it.
 */
using System;
using UnityEngine;

public partial class PlayerDataModel
{
	// 弓箭手 雪球抽奖传说道具8使用次数
    public int Hero03BaoWu_08_Level_Max {
		get{ return hero03BaoWu_08_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具8使用次数
	public void AddHero03BaoWu_08_LevelMax(){
		// Raising the cap leaves the current count untouched. It only lets later add calls climb
		// higher. Each call adds exactly 10, so a cap of 10 becomes 20.
		hero03BaoWu_08_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_08_Level_Max_Key", hero03BaoWu_08_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具9使用次数
	public int Hero03BaoWu_09_Level {
		get{ return hero03BaoWu_09_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具9使用次数
	public void AddHero03BaoWu_09( int b
	){
		// The increment is applied first and clamped afterwards. Example: count 8, cap 10, b = 5
		// gives 13, which the next check cuts back to 10.
		hero03BaoWu_09_Level += b;
		// Only the upper bound is enforced here. If the count lands exactly on the cap, the
		// assignment rewrites the same value.
		if (hero03BaoWu_09_Level >= hero03BaoWu_09_Level_Max) {
			hero03BaoWu_09_Level = hero03BaoWu_09_Level_Max;
		}
		// The count is saved after clamping, so the stored value never exceeds the cap that was in
		// force at save time.
		PlayerPrefs.SetInt ("Hero03BaoWu_09_Level_Key", hero03BaoWu_09_Level);
		// Slot 9 is odd-numbered, so it feeds the HP total. Rerunning the recalculation here
		// refreshes hero03HPMax and every HP label at once.
		Hero03BaoWu_HP_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具9使用次数
    public int Hero03BaoWu_09_Level_Max {
		get{ return hero03BaoWu_09_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具9使用次数
	public void AddHero03BaoWu_09_LevelMax(){
		// The cap is persisted under its own key, separate from the count's key, so both values
		// are restored independently.
		hero03BaoWu_09_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_09_Level_Max_Key", hero03BaoWu_09_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具10使用次数
	public int Hero03BaoWu_10_Level {
		get{ return hero03BaoWu_10_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具10使用次数
	public void AddHero03BaoWu_10( int b
	){
		// Same clamp-then-save pattern as the odd slots, but this slot's value ends up in the
		// damage total.
		hero03BaoWu_10_Level += b;
		if (hero03BaoWu_10_Level >= hero03BaoWu_10_Level_Max) {
			hero03BaoWu_10_Level = hero03BaoWu_10_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_10_Level_Key", hero03BaoWu_10_Level);
		// Even-numbered slots feed Hero03BaoWu_Damage_JiaCheng. That routine also refreshes
		// cooldowns, crit and dodge, so those values update here too.
		Hero03BaoWu_Damage_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具10使用次数
    public int Hero03BaoWu_10_Level_Max {
		get{ return hero03BaoWu_10_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具10使用次数
	public void AddHero03BaoWu_10_LevelMax(){
		hero03BaoWu_10_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_10_Level_Max_Key", hero03BaoWu_10_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具11使用次数
	public int Hero03BaoWu_11_Level {
		get{ return hero03BaoWu_11_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具11使用次数
	public void AddHero03BaoWu_11( int b
		){
		// Example: count 0, cap 10, b = 3 gives 3. That is under the cap, so it is stored as is.
		hero03BaoWu_11_Level += b;
		if (hero03BaoWu_11_Level >= hero03BaoWu_11_Level_Max) {
			hero03BaoWu_11_Level = hero03BaoWu_11_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_11_Level_Key", hero03BaoWu_11_Level);
		Hero03BaoWu_HP_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具11使用次数
    public int Hero03BaoWu_11_Level_Max {
		get{ return hero03BaoWu_11_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具11使用次数
	public void AddHero03BaoWu_11_LevelMax(){
		hero03BaoWu_11_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_11_Level_Max_Key", hero03BaoWu_11_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具12使用次数
	public int Hero03BaoWu_12_Level {
		get{ return hero03BaoWu_12_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具12使用次数
	public void AddHero03BaoWu_12( int b
		){
		hero03BaoWu_12_Level += b;
		if (hero03BaoWu_12_Level >= hero03BaoWu_12_Level_Max) {
			hero03BaoWu_12_Level = hero03BaoWu_12_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_12_Level_Key", hero03BaoWu_12_Level);
		// Like every even slot, this recalculates damage only and leaves hero03HPMax as it was.
		Hero03BaoWu_Damage_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具12使用次数
    public int Hero03BaoWu_12_Level_Max {
		get{ return hero03BaoWu_12_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具12使用次数
	public void AddHero03BaoWu_12_LevelMax(){
		hero03BaoWu_12_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_12_Level_Max_Key", hero03BaoWu_12_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具13使用次数
	public int Hero03BaoWu_13_Level {
		get{ return hero03BaoWu_13_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具13使用次数
	public void AddHero03BaoWu_13( int b
		){
		hero03BaoWu_13_Level += b;
		if (hero03BaoWu_13_Level >= hero03BaoWu_13_Level_Max) {
			hero03BaoWu_13_Level = hero03BaoWu_13_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_13_Level_Key", hero03BaoWu_13_Level);
		Hero03BaoWu_HP_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具13使用次数
    public int Hero03BaoWu_13_Level_Max {
		get{ return hero03BaoWu_13_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具13使用次数
	public void AddHero03BaoWu_13_LevelMax(){
		// Repeated calls stack. Three calls on a cap of 10 give 40.
		hero03BaoWu_13_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_13_Level_Max_Key", hero03BaoWu_13_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具14使用次数
	public int Hero03BaoWu_14_Level {
		get{ return hero03BaoWu_14_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具14使用次数
	public void AddHero03BaoWu_14( int b
		){
		hero03BaoWu_14_Level += b;
		if (hero03BaoWu_14_Level >= hero03BaoWu_14_Level_Max) {
			hero03BaoWu_14_Level = hero03BaoWu_14_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_14_Level_Key", hero03BaoWu_14_Level);
		// Damage recalculation, because slot 14 is even.
		Hero03BaoWu_Damage_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具14使用次数
    public int Hero03BaoWu_14_Level_Max {
		get{ return hero03BaoWu_14_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具14使用次数
	public void AddHero03BaoWu_14_LevelMax(){
		hero03BaoWu_14_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_14_Level_Max_Key", hero03BaoWu_14_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具15使用次数
	public int Hero03BaoWu_15_Level {
		get{ return hero03BaoWu_15_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具15使用次数
	public void AddHero03BaoWu_15( int b
		){
		hero03BaoWu_15_Level += b;
		if (hero03BaoWu_15_Level >= hero03BaoWu_15_Level_Max) {
			hero03BaoWu_15_Level = hero03BaoWu_15_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_15_Level_Key", hero03BaoWu_15_Level);
		// HP recalculation, because slot 15 is odd. Slot 15 is the last term of the HP sum.
		Hero03BaoWu_HP_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具15使用次数
    public int Hero03BaoWu_15_Level_Max {
		get{ return hero03BaoWu_15_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具15使用次数
	public void AddHero03BaoWu_15_LevelMax(){
		hero03BaoWu_15_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_15_Level_Max_Key", hero03BaoWu_15_Level_Max);
	}

	// 弓箭手 雪球抽奖传说道具16使用次数
	public int Hero03BaoWu_16_Level {
		get{ return hero03BaoWu_16_Level;}
	}
	// 增加弓箭手雪球抽奖传说道具16使用次数
	public void AddHero03BaoWu_16( int b
		){
		hero03BaoWu_16_Level += b;
		if (hero03BaoWu_16_Level >= hero03BaoWu_16_Level_Max) {
			hero03BaoWu_16_Level = hero03BaoWu_16_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero03BaoWu_16_Level_Key", hero03BaoWu_16_Level);
		// Slot 16 is the last term of the damage sum.
		Hero03BaoWu_Damage_JiaCheng ();
	}
	// 弓箭手 雪球抽奖传说道具16使用次数
    public int Hero03BaoWu_16_Level_Max {
		get{ return hero03BaoWu_16_Level_Max;}
	}
	// 增加弓箭手雪球抽奖传说道具16使用次数
	public void AddHero03BaoWu_16_LevelMax(){
		// The cap is persisted right away, so an increase survives even if no count change
		// follows.
		hero03BaoWu_16_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero03BaoWu_16_Level_Max_Key", hero03BaoWu_16_Level_Max);
	}





	// 弓箭手的宝物加成 拥有的宝物血量加成
	public long Hero03BaoWus_HP {
		// This total is refreshed only when Hero03BaoWu_HP_JiaCheng runs. Until then it reflects
		// the last recalculation.
		get{ return hero03BaoWus_HP;}
	}
	// 弓箭手计算宝物血量加成
	private static void Hero03BaoWu_HP_JiaCheng(){
		// Each slot contributes its base HP times its use count. A zero count gives zero, which is
		// what the multiplication would give anyway. Example: base HP 50 with a use count of 4
		// gives hero03BaoWu_01_HP = 200.
		long hero03BaoWu_01_HP;
		if (hero03BaoWu_01_Level == 0) {
			hero03BaoWu_01_HP = 0;
		} else {
			// Convert.ToInt64 widens the use count so the multiplication is done in 64-bit
			// arithmetic.
			hero03BaoWu_01_HP=hero03BaoWu_01_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_01_Level);
		}

		long hero03BaoWu_03_HP;
		if (hero03BaoWu_03_Level == 0) {
			hero03BaoWu_03_HP = 0;
		} else {
			hero03BaoWu_03_HP=hero03BaoWu_03_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_03_Level);
		}

		long hero03BaoWu_05_HP;
		if (hero03BaoWu_05_Level == 0) {
			hero03BaoWu_05_HP = 0;
		} else {
			hero03BaoWu_05_HP=hero03BaoWu_05_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_05_Level);
		}

		long hero03BaoWu_07_HP;
		if (hero03BaoWu_07_Level == 0) {
			hero03BaoWu_07_HP = 0;
		} else {
			hero03BaoWu_07_HP=hero03BaoWu_07_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_07_Level);
		}

		long hero03BaoWu_09_HP;
		if (hero03BaoWu_09_Level == 0) {
			hero03BaoWu_09_HP = 0;
		} else {
			hero03BaoWu_09_HP=hero03BaoWu_09_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_09_Level);
		}
		long hero03BaoWu_11_HP;
		if (hero03BaoWu_11_Level == 0) {
			hero03BaoWu_11_HP = 0;
		} else {
			hero03BaoWu_11_HP=hero03BaoWu_11_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_11_Level);
		}
		long hero03BaoWu_13_HP;
		if (hero03BaoWu_13_Level == 0) {
			hero03BaoWu_13_HP = 0;
		} else {
			hero03BaoWu_13_HP=hero03BaoWu_13_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_13_Level);
		}
		long hero03BaoWu_15_HP;
		if (hero03BaoWu_15_Level == 0) {
			hero03BaoWu_15_HP = 0;
		} else {
			hero03BaoWu_15_HP=hero03BaoWu_15_JiBenShuXing_HP*Convert.ToInt64 (hero03BaoWu_15_Level);
		}

		// All eight HP labels are rebuilt on every call, even when only one slot changed. Each
		// label is the fixed prefix with the slot's computed HP appended, for example the prefix
		// followed by 200.
		hero03BaoWu_01_MiaoShu = "弓箭手血量+" + hero03BaoWu_01_HP.ToString ();
		hero03BaoWu_03_MiaoShu = "弓箭手血量+" + hero03BaoWu_03_HP.ToString ();
		hero03BaoWu_05_MiaoShu = "弓箭手血量+" + hero03BaoWu_05_HP.ToString ();
		hero03BaoWu_07_MiaoShu = "弓箭手血量+" + hero03BaoWu_07_HP.ToString ();
		hero03BaoWu_09_MiaoShu = "弓箭手血量+" + hero03BaoWu_09_HP.ToString ();
		hero03BaoWu_11_MiaoShu = "弓箭手血量+" + hero03BaoWu_11_HP.ToString ();
		hero03BaoWu_13_MiaoShu = "弓箭手血量+" + hero03BaoWu_13_HP.ToString ();
		hero03BaoWu_15_MiaoShu = "弓箭手血量+" + hero03BaoWu_15_HP.ToString ();

		// The total is the sum of the eight odd-numbered slots only.
		hero03BaoWus_HP= hero03BaoWu_01_HP+hero03BaoWu_03_HP+hero03BaoWu_05_HP+hero03BaoWu_07_HP+hero03BaoWu_09_HP+hero03BaoWu_11_HP+hero03BaoWu_13_HP+hero03BaoWu_15_HP;
		// Level-based HP is added to the slot total before the skin multiplier is applied.
		// Example: base 100, hero03UpCost 2, level 3 gives 600; adding a slot total of 200 gives
		// 800; with a skin multiplier of 2 the result is 1600.
		hero03HPMax = ((hero03HP_JiBen * hero03UpCost * hero03Level)+ hero03BaoWus_HP) * hero03PiFuJiaCheng;
	}


	// 弓箭手的宝物加成 拥有的宝物攻击加成
	public long Hero03BaoWus_Damage {
		get{ return hero03BaoWus_Damage;}
	}
	// 弓箭手计算宝物攻击加成
	private static void Hero03BaoWu_Damage_JiaCheng(){
		// The damage slots mirror the HP pattern: a zero count gives zero, otherwise base damage
		// times count. Example: base 30 with a count of 5 gives 150.
		long hero03BaoWu_02_Damage;
		if (hero03BaoWu_02_Level == 0) {
			hero03BaoWu_02_Damage = 0;
		} else {
			hero03BaoWu_02_Damage=hero03BaoWu_02_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_02_Level);
		}

		long hero03BaoWu_04_Damage;
		if (hero03BaoWu_04_Level == 0) {
			hero03BaoWu_04_Damage = 0;
		} else {
			hero03BaoWu_04_Damage=hero03BaoWu_04_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_04_Level);
		}

		long hero03BaoWu_06_Damage;
		if (hero03BaoWu_06_Level == 0) {
			hero03BaoWu_06_Damage = 0;
		} else {
			hero03BaoWu_06_Damage=hero03BaoWu_06_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_06_Level);
		}

		long hero03BaoWu_08_Damage;
		if (hero03BaoWu_08_Level == 0) {
			hero03BaoWu_08_Damage = 0;
		} else {
			hero03BaoWu_08_Damage=hero03BaoWu_08_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_08_Level);
		}

		long hero03BaoWu_10_Damage;
		if (hero03BaoWu_10_Level == 0) {
			hero03BaoWu_10_Damage = 0;
		} else {
			hero03BaoWu_10_Damage=hero03BaoWu_10_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_10_Level);
		}

		long hero03BaoWu_12_Damage;
		if (hero03BaoWu_12_Level == 0) {
			hero03BaoWu_12_Damage = 0;
		} else {
			hero03BaoWu_12_Damage=hero03BaoWu_12_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_12_Level);
		}

		long hero03BaoWu_14_Damage;
		if (hero03BaoWu_14_Level == 0) {
			hero03BaoWu_14_Damage = 0;
		} else {
			hero03BaoWu_14_Damage=hero03BaoWu_14_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_14_Level);
		}
		long hero03BaoWu_16_Damage;
		if (hero03BaoWu_16_Level == 0) {
			hero03BaoWu_16_Damage = 0;
		} else {
			hero03BaoWu_16_Damage=hero03BaoWu_16_JiBenShuXing_Damage*Convert.ToInt64 (hero03BaoWu_16_Level);
		}	
		// All eight damage labels are rebuilt together, each as the fixed prefix followed by the
		// slot's computed damage.
		hero03BaoWu_02_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_02_Damage.ToString ();
		hero03BaoWu_04_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_04_Damage.ToString ();
		hero03BaoWu_06_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_06_Damage.ToString ();
		hero03BaoWu_08_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_08_Damage.ToString ();
		hero03BaoWu_10_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_10_Damage.ToString ();
		hero03BaoWu_12_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_12_Damage.ToString ();
		hero03BaoWu_14_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_14_Damage.ToString ();
		hero03BaoWu_16_MiaoShu = "弓箭手攻击力+" + hero03BaoWu_16_Damage.ToString ();

		// The damage total uses only the eight even-numbered slots, so no slot counts toward both
		// HP and damage.
		hero03BaoWus_Damage= hero03BaoWu_02_Damage+hero03BaoWu_04_Damage+hero03BaoWu_06_Damage+hero03BaoWu_08_Damage+hero03BaoWu_10_Damage+hero03BaoWu_12_Damage+hero03BaoWu_14_Damage+hero03BaoWu_16_Damage;
		// The level and slot part is summed first, then scaled by six multipliers, so a zero in
		// any multiplier makes the damage zero. Example: base 10 × upcost 2 × level 5 = 100, plus
		// a slot total of 50 gives 150; with every multiplier at 1 except a skin multiplier of 2,
		// damage is 300.
		hero03Damage = ((hero03Damage_JiBen * hero03UpCost * hero03Level)+ hero03BaoWus_Damage) * lianJiJiaCheng * bianYangJiaCheng * hero03PiFuJiaCheng * shenQi03Damage * hero03KuangBaoJiaCheng_Damage*xianJingJiaCheng;


		// The bonus reduction is subtracted before the rage multiplier scales the result. Example:
		// base 2.0 minus 0.5 gives 1.5, and a multiplier of 0.8 turns that into 1.2.
		hero03DamageCD = (hero03DamageCD_JiBen - shenQi03DamageCD)* hero03KuangBaoJiaCheng_CD;
		// The skill cooldown gets only the bonus subtraction. The rage multiplier does not apply
		// to it.
		hero03JiNengCD = hero03JiNengCD_JiBen - shenQi03JiNengCD;



		// Crit and both dodge rates are simple sums of a base value and a bonus. They are
		// refreshed whenever the damage recalculation runs, including after costume changes.
		hero03BaoJi = hero03BaoJi_JiBen + shenQi03BaoJi;
		hero03DuoShan =hero03DuoShan_JiBen + shenQi03DuoShan;
		hero03DuoShan_JiNeng =hero03DuoShan_JiNeng_JiBen + shenQi03DuoShan_JiNeng;
	}

	// 弓箭手装备时装 已拥有的全部套装
	public int Hero03FuZhuang {
		// This total is recomputed and saved by JiSuanHero03PiFuJiaCheng, not here.
		get { return hero03FuZhuang; }
	}

	// 弓箭手装备时装部分 第一件
	public int Hero03FuZhuang_01 {
		get { return hero03FuZhuang_01; }
	}

	// 弓箭手装备时装部分 第二件
	public int Hero03FuZhuang_02 {
		get { return hero03FuZhuang_02; }
	}

	// 弓箭手总皮肤加成
	public long Hero03PiFuJiaCheng {
		get { return hero03PiFuJiaCheng; }
	}

	// 弓箭手的判断哪一件套装 重新计算全部套装加成
	public void AddHero03FuZhuang(int i)
	{
		// Only 1 and 2 set a piece. Any other value changes nothing, but the recalculations below
		// still run.
		switch (i) {
		case 1:
			hero03FuZhuang_01 = 1;
			PlayerPrefs.SetInt ("Hero03FuZhuang_01_Key", hero03FuZhuang_01);
			break;
		case 2:
			hero03FuZhuang_02 = 1;
			PlayerPrefs.SetInt ("Hero03FuZhuang_02_Key", hero03FuZhuang_02);
			break;
		}
		// Order matters. The skin multiplier must be rebuilt first because both recalculations
		// after it multiply by hero03PiFuJiaCheng; the other order would use the old multiplier.
		JiSuanHero03PiFuJiaCheng ();
		Hero03BaoWu_HP_JiaCheng ();
		Hero03BaoWu_Damage_JiaCheng ();
	}

	// 弓箭手计算加成
	public static void JiSuanHero03PiFuJiaCheng()
	{
		// In this file each piece flag is only ever set to 1, so owning both pieces gives a total
		// of 2.
		hero03FuZhuang = hero03FuZhuang_01+hero03FuZhuang_02;
		PlayerPrefs.SetInt ("Hero03FuZhuang_Key", hero03FuZhuang);
		// The multiplier doubles for each owned piece: a total of 0 gives 1, 1 gives 2 and 2 gives
		// 4. Convert.ToInt64 turns the double from Math.Pow into a long.
		hero03PiFuJiaCheng =Convert.ToInt64 ( Math.Pow (2.0, hero03FuZhuang));
	}

	// 弓箭手 装备信息1为出战
	public int Hero03ZhuangBei {
		get { return hero03ZhuangBei; }
	}

	// 修改弓箭手装备信息1为出战 
	public void Hero03ZBFZ(int a)
	{
		// Any integer is stored and persisted as given. No range check is done here.
		hero03ZhuangBei = a;
		PlayerPrefs.SetInt ("Hero03ZhuangBei_Key", hero03ZhuangBei);
	}

	// 喷火怪 技能狂暴的cd加成
	public float Hero04KuangBaoJiaCheng_CD {
		get { return hero04KuangBaoJiaCheng_CD; }
	}
	// 喷火怪 技能狂暴的攻击加成
	public long Hero04KuangBaoJiaCheng_Damage {
		get { return hero04KuangBaoJiaCheng_Damage; }
	}
	// 喷火怪 修改技能狂暴的加成数值
	public void SetHero04KuangBao (float k, long d)
	{
		// Both values are stored before the recalculation is called, so it works from the new rage
		// settings. Neither value is written to PlayerPrefs.
		hero04KuangBaoJiaCheng_CD = k;
		hero04KuangBaoJiaCheng_Damage = d;
		Hero04BaoWu_Damage_JiaCheng (); // 重新计算攻击力
	}

	// 喷火怪 当前释放技能 1来源 2菊花 3旋风 4自爆
	public int Hero04JiNengXuanZe {
		get { return hero04JiNengXuanZe; }
	}
	// 修改喷火怪的技能
	public void SetHero04JiNengXuanZe(int j)
	{
		// The selection is persisted as given, with no check against the listed skill numbers.
		hero04JiNengXuanZe = j;
		PlayerPrefs.SetInt ("Hero04JiNengXuanZe_Key", hero04JiNengXuanZe);
	}


	// 喷火怪基础等级
	public int Hero04Level {
		get { return hero04Level; }
	}
	// 喷火怪升级花费
	public long Hero04UpCost {
		get { return hero04UpCost; }
	}



	// 喷火怪的基础血量
	public long Hero04HP_JiBen {
		get{ return hero04HP_JiBen;}
	}
	// 喷火怪的血量上限
	public long Hero04HPMax {
		get{ return hero04HPMax;}
	}
	// 喷火怪血量
	public long Hero04HP {
		get{ return hero04HP;}
		// This setter writes the field directly. It skips both the recalculation and PlayerPrefs,
		// so whatever is set here is overwritten by the next HP recalculation.
		set{ hero04HP = value;}
	}


	// 喷火怪的基础攻击力
	public long Hero04Damage_JiBen {
		get{ return hero04Damage_JiBen;}
	}
	// 喷火怪的攻击力
	public long Hero04Damage {
		get{ return hero04Damage;}
		// Like the HP setter, this is a plain field write. A later Hero04BaoWu_Damage_JiaCheng
		// call replaces it.
		set{ hero04Damage = value;}
	}


	// 喷火怪的攻击CD
	public float Hero04DamageCD {
		get{ return hero04DamageCD;}
	}
	// 喷火怪的技能CD
	public float Hero04JiNengCD {
		get{ return hero04JiNengCD;}
	}
	// 喷火怪的暴击率
	public float Hero04BaoJi {
		get{ return hero04BaoJi;}
	}
	// 喷火怪的闪避率
	public float Hero04DuoShan {
		get{ return hero04DuoShan;}
	}
	// 喷火怪的技能闪避率
	public float Hero04DuoShan_JiNeng {
		get{ return hero04DuoShan_JiNeng;}
	}




	// 喷火怪 传说道具1使用次数
	public int Hero04BaoWu_01_Level {
		get{ return hero04BaoWu_01_Level;}
	}
	// 增加喷火怪传说道具1使用次数
	public void AddHero04BaoWu_01( int b
	){
		// Hero 04 slots follow the hero 03 rule: add, clamp to the cap, save, then recalculate.
		// Odd slots trigger the HP routine.
		hero04BaoWu_01_Level += b;
		if (hero04BaoWu_01_Level >= hero04BaoWu_01_Level_Max) {
			hero04BaoWu_01_Level = hero04BaoWu_01_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_01_Level_Key", hero04BaoWu_01_Level);
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具1使用次数
	public int Hero04BaoWu_01_Level_Max {
		get{ return hero04BaoWu_01_Level_Max;}
	}
	// 增加喷火怪传说道具1使用次数
	public void AddHero04BaoWu_01_LevelMax(){
		// Adds 10 to the cap and persists it, without touching the current count.
		hero04BaoWu_01_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_01_Level_Max_Key", hero04BaoWu_01_Level_Max);
	}


	// 喷火怪 传说道具2使用次数
	public int Hero04BaoWu_02_Level {
		get{ return hero04BaoWu_02_Level;}
	}
	// 增加喷火怪传说道具2使用次数
	public void AddHero04BaoWu_02( int b
	){
		hero04BaoWu_02_Level += b;
		if (hero04BaoWu_02_Level >= hero04BaoWu_02_Level_Max) {
			hero04BaoWu_02_Level = hero04BaoWu_02_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_02_Level_Key", hero04BaoWu_02_Level);
		// Even slot, so the damage routine is rerun.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具2使用次数
	public int Hero04BaoWu_02_Level_Max {
		get{ return hero04BaoWu_02_Level_Max;}
	}
	// 增加喷火怪传说道具2使用次数
	public void AddHero04BaoWu_02_LevelMax(){
		hero04BaoWu_02_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_02_Level_Max_Key", hero04BaoWu_02_Level_Max);
	}


	// 喷火怪 传说道具3使用次数
	public int Hero04BaoWu_03_Level {
		get{ return hero04BaoWu_03_Level;}
	}
	// 增加喷火怪传说道具3使用次数
	public void AddHero04BaoWu_03( int b
	){
		hero04BaoWu_03_Level += b;
		if (hero04BaoWu_03_Level >= hero04BaoWu_03_Level_Max) {
			hero04BaoWu_03_Level = hero04BaoWu_03_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_03_Level_Key", hero04BaoWu_03_Level);
		// Example: count 9, cap 10, b = 1 gives 10, which equals the cap and is kept.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具3使用次数
	public int Hero04BaoWu_03_Level_Max {
		get{ return hero04BaoWu_03_Level_Max;}
	}
	// 增加喷火怪传说道具3使用次数
	public void AddHero04BaoWu_03_LevelMax(){
		hero04BaoWu_03_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_03_Level_Max_Key", hero04BaoWu_03_Level_Max);
	}


	// 喷火怪 传说道具4使用次数
	public int Hero04BaoWu_04_Level {
		get{ return hero04BaoWu_04_Level;}
	}
	// 增加喷火怪传说道具4使用次数
	public void AddHero04BaoWu_04( int b
	){
		hero04BaoWu_04_Level += b;
		if (hero04BaoWu_04_Level >= hero04BaoWu_04_Level_Max) {
			hero04BaoWu_04_Level = hero04BaoWu_04_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_04_Level_Key", hero04BaoWu_04_Level);
		// Damage recalculation for even slot 4.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具4使用次数
	public int Hero04BaoWu_04_Level_Max {
		get{ return hero04BaoWu_04_Level_Max;}
	}
	// 增加喷火怪传说道具4使用次数
	public void AddHero04BaoWu_04_LevelMax(){
		hero04BaoWu_04_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_04_Level_Max_Key", hero04BaoWu_04_Level_Max);
	}
	// 喷火怪 传说道具5使用次数
	public int Hero04BaoWu_05_Level {
		get{ return hero04BaoWu_05_Level;}
	}
	// 增加喷火怪传说道具5使用次数
	public void AddHero04BaoWu_05( int b
	){
		hero04BaoWu_05_Level += b;
		if (hero04BaoWu_05_Level >= hero04BaoWu_05_Level_Max) {
			hero04BaoWu_05_Level = hero04BaoWu_05_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_05_Level_Key", hero04BaoWu_05_Level);
		// HP recalculation for odd slot 5.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具5使用次数
	public int Hero04BaoWu_05_Level_Max {
		get{ return hero04BaoWu_05_Level_Max;}
	}
	// 增加喷火怪传说道具5使用次数
	public void AddHero04BaoWu_05_LevelMax(){
		hero04BaoWu_05_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_05_Level_Max_Key", hero04BaoWu_05_Level_Max);
	}


	// 喷火怪 传说道具6使用次数
	public int Hero04BaoWu_06_Level {
		get{ return hero04BaoWu_06_Level;}
	}
	// 增加喷火怪传说道具6使用次数
	public void AddHero04BaoWu_06( int b
	){
		hero04BaoWu_06_Level += b;
		if (hero04BaoWu_06_Level >= hero04BaoWu_06_Level_Max) {
			hero04BaoWu_06_Level = hero04BaoWu_06_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_06_Level_Key", hero04BaoWu_06_Level);
		// Damage recalculation for even slot 6.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具6使用次数
	public int Hero04BaoWu_06_Level_Max {
		get{ return hero04BaoWu_06_Level_Max;}
	}
	// 增加喷火怪传说道具6使用次数
	public void AddHero04BaoWu_06_LevelMax(){
		hero04BaoWu_06_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_06_Level_Max_Key", hero04BaoWu_06_Level_Max);
	}
	// 喷火怪 传说道具7使用次数
	public int Hero04BaoWu_07_Level {
		get{ return hero04BaoWu_07_Level;}
	}
	// 增加喷火怪传说道具7使用次数
	public void AddHero04BaoWu_07( int b
	){
		hero04BaoWu_07_Level += b;
		if (hero04BaoWu_07_Level >= hero04BaoWu_07_Level_Max) {
			hero04BaoWu_07_Level = hero04BaoWu_07_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_07_Level_Key", hero04BaoWu_07_Level);
		// HP recalculation for odd slot 7.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具7使用次数
	public int Hero04BaoWu_07_Level_Max {
		get{ return hero04BaoWu_07_Level_Max;}
	}
	// 增加喷火怪传说道具7使用次数
	public void AddHero04BaoWu_07_LevelMax(){
		hero04BaoWu_07_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_07_Level_Max_Key", hero04BaoWu_07_Level_Max);
	}
	// 喷火怪 传说道具8使用次数
	public int Hero04BaoWu_08_Level {
		get{ return hero04BaoWu_08_Level;}
	}
	// 增加喷火怪传说道具8使用次数
	public void AddHero04BaoWu_08( int b
	){
		hero04BaoWu_08_Level += b;
		if (hero04BaoWu_08_Level >= hero04BaoWu_08_Level_Max) {
			hero04BaoWu_08_Level = hero04BaoWu_08_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_08_Level_Key", hero04BaoWu_08_Level);
		// Damage recalculation for even slot 8.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具8使用次数
	public int Hero04BaoWu_08_Level_Max {
		get{ return hero04BaoWu_08_Level_Max;}
	}
	// 增加喷火怪传说道具8使用次数
	public void AddHero04BaoWu_08_LevelMax(){
		hero04BaoWu_08_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_08_Level_Max_Key", hero04BaoWu_08_Level_Max);
	}


	// 喷火怪 传说道具9使用次数
	public int Hero04BaoWu_09_Level {
		get{ return hero04BaoWu_09_Level;}
	}
	// 增加喷火怪传说道具9使用次数
	public void AddHero04BaoWu_09( int b
	){
		hero04BaoWu_09_Level += b;
		if (hero04BaoWu_09_Level >= hero04BaoWu_09_Level_Max) {
			hero04BaoWu_09_Level = hero04BaoWu_09_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_09_Level_Key", hero04BaoWu_09_Level);
		// HP recalculation for odd slot 9.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具9使用次数
	public int Hero04BaoWu_09_Level_Max {
		get{ return hero04BaoWu_09_Level_Max;}
	}
	// 增加喷火怪传说道具9使用次数
	public void AddHero04BaoWu_09_LevelMax(){
		hero04BaoWu_09_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_09_Level_Max_Key", hero04BaoWu_09_Level_Max);
	}


	// 喷火怪 传说道具10使用次数
	public int Hero04BaoWu_10_Level {
		get{ return hero04BaoWu_10_Level;}
	}
	// 增加喷火怪传说道具10使用次数
	public void AddHero04BaoWu_10( int b
	){
		hero04BaoWu_10_Level += b;
		if (hero04BaoWu_10_Level >= hero04BaoWu_10_Level_Max) {
			hero04BaoWu_10_Level = hero04BaoWu_10_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_10_Level_Key", hero04BaoWu_10_Level);
		// Damage recalculation for even slot 10.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具10使用次数
	public int Hero04BaoWu_10_Level_Max {
		get{ return hero04BaoWu_10_Level_Max;}
	}
	// 增加喷火怪传说道具10使用次数
	public void AddHero04BaoWu_10_LevelMax(){
		hero04BaoWu_10_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_10_Level_Max_Key", hero04BaoWu_10_Level_Max);
	}


	// 喷火怪 传说道具11使用次数
	public int Hero04BaoWu_11_Level {
		get{ return hero04BaoWu_11_Level;}
	}
	// 增加喷火怪传说道具11使用次数
	public void AddHero04BaoWu_11( int b
		){
		hero04BaoWu_11_Level += b;
		if (hero04BaoWu_11_Level >= hero04BaoWu_11_Level_Max) {
			hero04BaoWu_11_Level = hero04BaoWu_11_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_11_Level_Key", hero04BaoWu_11_Level);
		// HP recalculation for odd slot 11.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具11使用次数
	public int Hero04BaoWu_11_Level_Max {
		get{ return hero04BaoWu_11_Level_Max;}
	}
	// 增加喷火怪传说道具11使用次数
	public void AddHero04BaoWu_11_LevelMax(){
		hero04BaoWu_11_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_11_Level_Max_Key", hero04BaoWu_11_Level_Max);
	}
	// 喷火怪 传说道具12使用次数
	public int Hero04BaoWu_12_Level {
		get{ return hero04BaoWu_12_Level;}
	}
	// 增加喷火怪传说道具12使用次数
	public void AddHero04BaoWu_12( int b
		){
		hero04BaoWu_12_Level += b;
		if (hero04BaoWu_12_Level >= hero04BaoWu_12_Level_Max) {
			hero04BaoWu_12_Level = hero04BaoWu_12_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_12_Level_Key", hero04BaoWu_12_Level);
		// Damage recalculation for even slot 12.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具12使用次数
	public int Hero04BaoWu_12_Level_Max {
		get{ return hero04BaoWu_12_Level_Max;}
	}
	// 增加喷火怪传说道具12使用次数
	public void AddHero04BaoWu_12_LevelMax(){
		hero04BaoWu_12_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_12_Level_Max_Key", hero04BaoWu_12_Level_Max);
	}
	// 喷火怪 传说道具13使用次数
	public int Hero04BaoWu_13_Level {
		get{ return hero04BaoWu_13_Level;}
	}
	// 增加喷火怪传说道具13使用次数
	public void AddHero04BaoWu_13( int b
		){
		hero04BaoWu_13_Level += b;
		if (hero04BaoWu_13_Level >= hero04BaoWu_13_Level_Max) {
			hero04BaoWu_13_Level = hero04BaoWu_13_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_13_Level_Key", hero04BaoWu_13_Level);
		// HP recalculation for odd slot 13.
		Hero04BaoWu_HP_JiaCheng ();
	}
	// 喷火怪 传说道具13使用次数
	public int Hero04BaoWu_13_Level_Max {
		get{ return hero04BaoWu_13_Level_Max;}
	}
	// 增加喷火怪传说道具13使用次数
	public void AddHero04BaoWu_13_LevelMax(){
		hero04BaoWu_13_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_13_Level_Max_Key", hero04BaoWu_13_Level_Max);
	}


	// 喷火怪 传说道具14使用次数
	public int Hero04BaoWu_14_Level {
		get{ return hero04BaoWu_14_Level;}
	}
	// 增加喷火怪传说道具14使用次数
	public void AddHero04BaoWu_14( int b
		){
		// Clamped like the others. Example: count 15, cap 20, b = 10 gives 25, which is cut back
		// to 20.
		hero04BaoWu_14_Level += b;
		if (hero04BaoWu_14_Level >= hero04BaoWu_14_Level_Max) {
			hero04BaoWu_14_Level = hero04BaoWu_14_Level_Max;
		}
		PlayerPrefs.SetInt ("Hero04BaoWu_14_Level_Key", hero04BaoWu_14_Level);
		// Damage recalculation for even slot 14.
		Hero04BaoWu_Damage_JiaCheng ();
	}
	// 喷火怪 传说道具14使用次数
	public int Hero04BaoWu_14_Level_Max {
		get{ return hero04BaoWu_14_Level_Max;}
	}
	// 增加喷火怪传说道具14使用次数
	public void AddHero04BaoWu_14_LevelMax(){
		// Each call adds 10 to slot 14's cap and persists the new value under its own key.
		hero04BaoWu_14_Level_Max += 10;
		PlayerPrefs.SetInt ("Hero04BaoWu_14_Level_Max_Key", hero04BaoWu_14_Level_Max);
	}
} // /class
