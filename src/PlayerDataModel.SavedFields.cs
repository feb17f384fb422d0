/*
 * Loads the player's saved progress into static fields of PlayerDataModel the first time the type
 * is touched. Each field reads Unity PlayerPrefs with a fallback default, and sits beside fixed
 * per-hero base stats, multipliers and totals that are not read from storage. Initializers run in
 * textual order, so a field whose default or formula uses another field (loadLevel_Int from
 * guanKaLevel, renKou_Max from jiaYuanLevel, the heroNNHPMax values) sees only what earlier lines
 * have already set. Every value is a snapshot: later PlayerPrefs writes do not reach these fields
 * unless other code assigns them. Literal-initialized fields go back to their literals on each
 * launch.
 */
using System;
using UnityEngine;
using UnityEngine.UI;



public partial class PlayerDataModel
{
    /// <summary>
    /// ///////////游戏基础///////////////
    /// </summary>
    /// 
    private static int guanKaLevel = PlayerPrefs.GetInt("Level_Key", 1);
    //当前关卡
    private static int gameBanBen = PlayerPrefs.GetInt("BanBen_Key", 0);

    //游戏版本



    private static int loadLevel_Int = PlayerPrefs.GetInt("LoadLevel_Key", guanKaLevel);
    //怪物随机表中，当前关卡加载的怪的数量


    //连击继承目标值

    private static long lianJiShu_Best = Convert.ToInt64(PlayerPrefs.GetString("LianJiShu_Best_Key", 0.ToString()));


    //连击继承伤害加成

    private static long lianJiJiaCheng = 1;

    //编组继承伤害加成

    private static long bianYangJiaCheng = 1;

    //仙径继承伤害加成

    private static long xianJingJiaCheng = 1;

    //点击
    private static int tapLevel = PlayerPrefs.GetInt("TapLevel_Key", 1);

    /// <summary>
    /// Kept as a string because PlayerPrefs has only int, float and string accessors and this value
    /// is a 64-bit long. A missing key yields the text "0", which parses to 0. Saved text that is
    /// not a whole number within long range makes Convert.ToInt64 throw inside the static
    /// initializer. That surfaces as a TypeInitializationException at the first use of
    /// PlayerDataModel, not at this line.
    /// </summary>
    private static long tapCiShu = Convert.ToInt64(PlayerPrefs.GetString("TapCiShu_Key", 0.ToString()));

    //治疗
    private static int healingLevel = PlayerPrefs.GetInt("HealingLevel_Key", 1);

    /// <summary>
    /// ///////////英雄基础///////////////
    /// </summary>
    /// 
    /// //////////英雄1/////////
     //暴击加成
    private static float hero01KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero01KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero01JiNengXuanZe = PlayerPrefs.GetInt("Hero01JiNengXuanZe_Key", 0);

    //等级
    private static int hero01Level = PlayerPrefs.GetInt("Hero01Level_Key", 0);
    //招募成本
    private static long hero01UpCost = 3;
    //生命
    private static long hero01HP_JiBen = 30;
    //伤害
    private static long hero01Damage_JiBen = 6;
    //攻击速度
    private static float hero01DamageCD_JiBen = 2.5f;
    //技能CD
    private static float hero01JiNengCD_JiBen = 15f;
    //暴击
    private static float hero01BaoJi_JiBen = 0.011f;
    //闪避
    private static float hero01DuoShan_JiBen = 0.011f;
    //技能闪避
    private static float hero01DuoShan_JiNeng_JiBen = 0.308f;

    //宝物1
    private static int hero01BaoWu_01_Level = PlayerPrefs.GetInt("Hero01BaoWu_01_Level_Key", 0);

    /// <summary>
    /// Fixed base for hero01's first BaoWu slot; it is not loaded from storage. Across the sixteen
    /// slots, odd slots carry an HP base and even slots a Damage base. Each HP/Damage pair shares
    /// one number, which doubles every two slots. For hero01 that gives 3, 3, 6, 6, 12, 12 and so
    /// on, up to 384, which is 3 × 2^((slot − 1) / 2) with integer division.
    /// </summary>
    private static long hero01BaoWu_01_JiBenShuXing_HP = 3;

    /// <summary>
    /// The cap for this slot is itself persisted, so a saved value replaces the default of 10
    /// whenever the key exists. The slot's level above is read from a separate key. Nothing in
    /// these initializers holds a saved level at or below this cap.
    /// </summary>
    private static int hero01BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero01BaoWu_02_Level = PlayerPrefs.GetInt("Hero01BaoWu_02_Level_Key", 0);

    /// <summary>
    /// Even-numbered slots hold a Damage base instead of HP. Slot 2 repeats slot 1's number, 3, so
    /// both halves of a pair start from the same base before the next pair doubles it.
    /// </summary>
    private static long hero01BaoWu_02_JiBenShuXing_Damage = 3;

    /// <summary>
    /// Read under its own key like every other cap, so raising one slot's maximum leaves the other
    /// fifteen at whatever they hold.
    /// </summary>
    private static int hero01BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero01BaoWu_03_Level = PlayerPrefs.GetInt("Hero01BaoWu_03_Level_Key", 0);

    /// <summary>
    /// Slot 3 starts the second pair at double the first: 3 × 2 = 6.
    /// </summary>
    private static long hero01BaoWu_03_JiBenShuXing_HP = 6;

    private static int hero01BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero01BaoWu_04_Level = PlayerPrefs.GetInt("Hero01BaoWu_04_Level_Key", 0);

    private static long hero01BaoWu_04_JiBenShuXing_Damage = 6;

    private static int hero01BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero01BaoWu_05_Level = PlayerPrefs.GetInt("Hero01BaoWu_05_Level_Key", 0);

    /// <summary>
    /// Third pair for hero01: (5 − 1) / 2 = 2, so 3 × 2^2 = 12.
    /// </summary>
    private static long hero01BaoWu_05_JiBenShuXing_HP = 12;

    private static int hero01BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero01BaoWu_06_Level = PlayerPrefs.GetInt("Hero01BaoWu_06_Level_Key", 0);

    private static long hero01BaoWu_06_JiBenShuXing_Damage = 12;

    private static int hero01BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero01BaoWu_07_Level = PlayerPrefs.GetInt("Hero01BaoWu_07_Level_Key", 0);

    private static long hero01BaoWu_07_JiBenShuXing_HP = 24;

    private static int hero01BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero01BaoWu_08_Level = PlayerPrefs.GetInt("Hero01BaoWu_08_Level_Key", 0);

    private static long hero01BaoWu_08_JiBenShuXing_Damage = 24;

    private static int hero01BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero01BaoWu_09_Level = PlayerPrefs.GetInt("Hero01BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair: (9 − 1) / 2 = 4, so 3 × 2^4 = 48.
    /// </summary>
    private static long hero01BaoWu_09_JiBenShuXing_HP = 48;

    private static int hero01BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero01BaoWu_10_Level = PlayerPrefs.GetInt("Hero01BaoWu_10_Level_Key", 0);

    private static long hero01BaoWu_10_JiBenShuXing_Damage = 48;

    private static int hero01BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero01BaoWu_11_Level = PlayerPrefs.GetInt("Hero01BaoWu_11_Level_Key", 0);

    private static long hero01BaoWu_11_JiBenShuXing_HP = 96;

    private static int hero01BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero01BaoWu_12_Level = PlayerPrefs.GetInt("Hero01BaoWu_12_Level_Key", 0);

    private static long hero01BaoWu_12_JiBenShuXing_Damage = 96;

    private static int hero01BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero01BaoWu_13_Level = PlayerPrefs.GetInt("Hero01BaoWu_13_Level_Key", 0);

    /// <summary>
    /// Seventh pair: 3 × 2^6 = 192. The eight HP bases of hero01 add up to 3 + 6 + 12 + 24 + 48 +
    /// 96 + 192 + 384 = 765, and the eight Damage bases give the same sum.
    /// </summary>
    private static long hero01BaoWu_13_JiBenShuXing_HP = 192;

    private static int hero01BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero01BaoWu_14_Level = PlayerPrefs.GetInt("Hero01BaoWu_14_Level_Key", 0);

    private static long hero01BaoWu_14_JiBenShuXing_Damage = 192;

    private static int hero01BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero01BaoWu_15_Level = PlayerPrefs.GetInt("Hero01BaoWu_15_Level_Key", 0);

    /// <summary>
    /// Slot 15 is the last HP slot: (15 − 1) / 2 = 7, so 3 × 128 = 384.
    /// </summary>
    private static long hero01BaoWu_15_JiBenShuXing_HP = 384;

    private static int hero01BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero01BaoWu_16_Level = PlayerPrefs.GetInt("Hero01BaoWu_16_Level_Key", 0);

    /// <summary>
    /// Damage side of the eighth pair, equal to slot 15's HP base of 384.
    /// </summary>
    private static long hero01BaoWu_16_JiBenShuXing_Damage = 384;

    /// <summary>
    /// Last cap for hero01. Sixteen level keys and sixteen cap keys per hero are all read at type
    /// initialization.
    /// </summary>
    private static int hero01BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero01BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero01BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero01BaoWus_Damage = 0;



    //服装
    private static int hero01FuZhuang = PlayerPrefs.GetInt("Hero01FuZhuang_Key", 0);
    //0 初始服装
    private static int hero01FuZhuang_01 = PlayerPrefs.GetInt("Hero01FuZhuang_01_Key", 0);

    /// <summary>
    /// hero01's second outfit value, read from its own key with default 0. The selection in
    /// hero01FuZhuang and the two outfit values are three separate ints, so nothing here ties the
    /// selection to the stored outfit values.
    /// </summary>
    private static int hero01FuZhuang_02 = PlayerPrefs.GetInt("Hero01FuZhuang_02_Key", 0);


    /// //////////英雄2/////////
    //暴击加成
    private static float hero02KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero02KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero02JiNengXuanZe = PlayerPrefs.GetInt("Hero02JiNengXuanZe_Key", 0);

    //等级
    private static int hero02Level = PlayerPrefs.GetInt("Hero02Level_Key", 0);
    //招募成本
    private static long hero02UpCost = 3;
    //生命
    private static long hero02HP_JiBen = 30;
    //伤害
    private static long hero02Damage_JiBen = 6;
    //攻击速度
    private static float hero02DamageCD_JiBen = 2.6f;
    //技能CD
    private static float hero02JiNengCD_JiBen = 50.234f;
    //暴击
    private static float hero02BaoJi_JiBen = 0.001f;
    //闪避
    private static float hero02DuoShan_JiBen = 0.111f;
    //技能闪避
    private static float hero02DuoShan_JiNeng_JiBen = 0.458f;

    //宝物1
    private static int hero02BaoWu_01_Level = PlayerPrefs.GetInt("Hero02BaoWu_01_Level_Key", 0);

    /// <summary>
    /// hero02's slot bases start at 4 instead of hero01's 3 and double by pair in the same way. The
    /// starting value goes up by one per hero (3, 4, 5, 6, 7, 8 for heroes 01 to 06), so slot k of
    /// hero N has base (N + 2) × 2^((k − 1) / 2).
    /// </summary>
    private static long hero02BaoWu_01_JiBenShuXing_HP = 4;

    /// <summary>
    /// Same cap pattern as hero01. The key name differs only in the hero number, so each hero's
    /// caps are saved and read independently.
    /// </summary>
    private static int hero02BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero02BaoWu_02_Level = PlayerPrefs.GetInt("Hero02BaoWu_02_Level_Key", 0);

    private static long hero02BaoWu_02_JiBenShuXing_Damage = 4;

    private static int hero02BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero02BaoWu_03_Level = PlayerPrefs.GetInt("Hero02BaoWu_03_Level_Key", 0);

    private static long hero02BaoWu_03_JiBenShuXing_HP = 8;

    private static int hero02BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero02BaoWu_04_Level = PlayerPrefs.GetInt("Hero02BaoWu_04_Level_Key", 0);

    private static long hero02BaoWu_04_JiBenShuXing_Damage = 8;

    private static int hero02BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero02BaoWu_05_Level = PlayerPrefs.GetInt("Hero02BaoWu_05_Level_Key", 0);

    /// <summary>
    /// Third pair for hero02: 4 × 2^2 = 16.
    /// </summary>
    private static long hero02BaoWu_05_JiBenShuXing_HP = 16;

    private static int hero02BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero02BaoWu_06_Level = PlayerPrefs.GetInt("Hero02BaoWu_06_Level_Key", 0);

    private static long hero02BaoWu_06_JiBenShuXing_Damage = 16;

    private static int hero02BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero02BaoWu_07_Level = PlayerPrefs.GetInt("Hero02BaoWu_07_Level_Key", 0);

    private static long hero02BaoWu_07_JiBenShuXing_HP = 32;

    private static int hero02BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero02BaoWu_08_Level = PlayerPrefs.GetInt("Hero02BaoWu_08_Level_Key", 0);

    private static long hero02BaoWu_08_JiBenShuXing_Damage = 32;

    private static int hero02BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero02BaoWu_09_Level = PlayerPrefs.GetInt("Hero02BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair for hero02: 4 × 16 = 64.
    /// </summary>
    private static long hero02BaoWu_09_JiBenShuXing_HP = 64;

    private static int hero02BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero02BaoWu_10_Level = PlayerPrefs.GetInt("Hero02BaoWu_10_Level_Key", 0);

    private static long hero02BaoWu_10_JiBenShuXing_Damage = 64;

    private static int hero02BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero02BaoWu_11_Level = PlayerPrefs.GetInt("Hero02BaoWu_11_Level_Key", 0);

    private static long hero02BaoWu_11_JiBenShuXing_HP = 128;

    private static int hero02BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero02BaoWu_12_Level = PlayerPrefs.GetInt("Hero02BaoWu_12_Level_Key", 0);

    private static long hero02BaoWu_12_JiBenShuXing_Damage = 128;

    private static int hero02BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero02BaoWu_13_Level = PlayerPrefs.GetInt("Hero02BaoWu_13_Level_Key", 0);

    private static long hero02BaoWu_13_JiBenShuXing_HP = 256;

    private static int hero02BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero02BaoWu_14_Level = PlayerPrefs.GetInt("Hero02BaoWu_14_Level_Key", 0);

    private static long hero02BaoWu_14_JiBenShuXing_Damage = 256;

    private static int hero02BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero02BaoWu_15_Level = PlayerPrefs.GetInt("Hero02BaoWu_15_Level_Key", 0);

    /// <summary>
    /// hero02 slot 15: 4 × 2^7 = 512.
    /// </summary>
    private static long hero02BaoWu_15_JiBenShuXing_HP = 512;

    private static int hero02BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero02BaoWu_16_Level = PlayerPrefs.GetInt("Hero02BaoWu_16_Level_Key", 0);

    /// <summary>
    /// hero02's last slot repeats slot 15's 512 on the Damage side.
    /// </summary>
    private static long hero02BaoWu_16_JiBenShuXing_Damage = 512;

    private static int hero02BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero02BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero02BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero02BaoWus_Damage = 0;



    //服装
    private static int hero02FuZhuang = PlayerPrefs.GetInt("Hero02FuZhuang_Key", 0);
    //0 初始服装
    private static int hero02FuZhuang_01 = PlayerPrefs.GetInt("Hero02FuZhuang_01_Key", 0);

    /// <summary>
    /// hero02's outfit values end here. The skin multiplier declared next is fixed at 1 and not
    /// loaded from storage, so it returns to 1 on every launch.
    /// </summary>
    private static int hero02FuZhuang_02 = PlayerPrefs.GetInt("Hero02FuZhuang_02_Key", 0);


    //皮肤加成
    private static long hero02PiFuJiaCheng = 1;

    /// //////////英雄3/////////
    //暴击加成
    private static float hero03KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero03KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero03JiNengXuanZe = PlayerPrefs.GetInt("Hero03JiNengXuanZe_Key", 0);

    //等级
    private static int hero03Level = PlayerPrefs.GetInt("Hero03Level_Key", 0);
    //招募成本
    private static long hero03UpCost = 5;
    //生命
    private static long hero03HP_JiBen = 30;
    //皮肤加成
    private static long hero03PiFuJiaCheng = 1;
    /// <summary>
    /// Derived once, when the static fields are initialized: base HP 30, plus hero03UpCost for each
    /// level past the first, plus the BaoWu HP total, all times the skin multiplier. hero03Level
    /// comes from storage above. With no save (level 0) this gives (30 + 5 × (0 − 1) + 0) × 1 = 25;
    /// level 4 gives (30 + 15) × 1 = 45. hero03BaoWus_HP is declared further down and still holds
    /// its default 0 here, so editing only its initializer would not change this result. Later
    /// level changes do not update this field unless code reassigns it.
    /// </summary>
    private static long hero03HPMax = (hero03HP_JiBen + hero03UpCost * (hero03Level - 1) + hero03BaoWus_HP) * hero03PiFuJiaCheng;
    //伤害
    private static long hero03Damage_JiBen = 6;
    //攻击速度
    private static float hero03DamageCD_JiBen = 2.55f;
    //技能CD
    private static float hero03JiNengCD_JiBen = 30.6f;
    //暴击
    private static float hero03BaoJi_JiBen = 0.031f;
    //闪避
    private static float hero03DuoShan_JiBen = 0.011f;
    //技能闪避
    private static float hero03DuoShan_JiNeng_JiBen = 0.333f;

    //宝物1
    private static int hero03BaoWu_01_Level = PlayerPrefs.GetInt("Hero03BaoWu_01_Level_Key", 0);

    /// <summary>
    /// hero03's slot bases start at 5: 5, 5, 10, 10, 20, 20 and so on, up to 640.
    /// </summary>
    private static long hero03BaoWu_01_JiBenShuXing_HP = 5;

    /// <summary>
    /// Cap read the same way as for heroes 01 and 02, default 10.
    /// </summary>
    private static int hero03BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero03BaoWu_02_Level = PlayerPrefs.GetInt("Hero03BaoWu_02_Level_Key", 0);

    private static long hero03BaoWu_02_JiBenShuXing_Damage = 5;

    private static int hero03BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero03BaoWu_03_Level = PlayerPrefs.GetInt("Hero03BaoWu_03_Level_Key", 0);

    private static long hero03BaoWu_03_JiBenShuXing_HP = 10;

    private static int hero03BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero03BaoWu_04_Level = PlayerPrefs.GetInt("Hero03BaoWu_04_Level_Key", 0);

    private static long hero03BaoWu_04_JiBenShuXing_Damage = 10;

    private static int hero03BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero03BaoWu_05_Level = PlayerPrefs.GetInt("Hero03BaoWu_05_Level_Key", 0);

    private static long hero03BaoWu_05_JiBenShuXing_HP = 20;

    private static int hero03BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero03BaoWu_06_Level = PlayerPrefs.GetInt("Hero03BaoWu_06_Level_Key", 0);

    private static long hero03BaoWu_06_JiBenShuXing_Damage = 20;

    private static int hero03BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero03BaoWu_07_Level = PlayerPrefs.GetInt("Hero03BaoWu_07_Level_Key", 0);

    private static long hero03BaoWu_07_JiBenShuXing_HP = 40;

    private static int hero03BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero03BaoWu_08_Level = PlayerPrefs.GetInt("Hero03BaoWu_08_Level_Key", 0);

    private static long hero03BaoWu_08_JiBenShuXing_Damage = 40;

    private static int hero03BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero03BaoWu_09_Level = PlayerPrefs.GetInt("Hero03BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair for hero03: 5 × 16 = 80.
    /// </summary>
    private static long hero03BaoWu_09_JiBenShuXing_HP = 80;

    private static int hero03BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero03BaoWu_10_Level = PlayerPrefs.GetInt("Hero03BaoWu_10_Level_Key", 0);

    private static long hero03BaoWu_10_JiBenShuXing_Damage = 80;

    private static int hero03BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero03BaoWu_11_Level = PlayerPrefs.GetInt("Hero03BaoWu_11_Level_Key", 0);

    private static long hero03BaoWu_11_JiBenShuXing_HP = 160;

    private static int hero03BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero03BaoWu_12_Level = PlayerPrefs.GetInt("Hero03BaoWu_12_Level_Key", 0);

    private static long hero03BaoWu_12_JiBenShuXing_Damage = 160;

    private static int hero03BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero03BaoWu_13_Level = PlayerPrefs.GetInt("Hero03BaoWu_13_Level_Key", 0);

    private static long hero03BaoWu_13_JiBenShuXing_HP = 320;

    private static int hero03BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero03BaoWu_14_Level = PlayerPrefs.GetInt("Hero03BaoWu_14_Level_Key", 0);

    private static long hero03BaoWu_14_JiBenShuXing_Damage = 320;

    private static int hero03BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero03BaoWu_15_Level = PlayerPrefs.GetInt("Hero03BaoWu_15_Level_Key", 0);

    /// <summary>
    /// hero03 slot 15: 5 × 2^7 = 640.
    /// </summary>
    private static long hero03BaoWu_15_JiBenShuXing_HP = 640;

    private static int hero03BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero03BaoWu_16_Level = PlayerPrefs.GetInt("Hero03BaoWu_16_Level_Key", 0);

    /// <summary>
    /// Last Damage base for hero03, matching slot 15.
    /// </summary>
    private static long hero03BaoWu_16_JiBenShuXing_Damage = 640;

    private static int hero03BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero03BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero03BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero03BaoWus_Damage = 0;



    //服装
    private static int hero03FuZhuang = PlayerPrefs.GetInt("Hero03FuZhuang_Key", 0);
    //0 初始服装
    private static int hero03FuZhuang_01 = PlayerPrefs.GetInt("Hero03FuZhuang_01_Key", 0);

    /// <summary>
    /// hero03's third outfit value. Like the others it defaults to 0 and is read once, so writing
    /// the key later does not change this field during the same run.
    /// </summary>
    private static int hero03FuZhuang_02 = PlayerPrefs.GetInt("Hero03FuZhuang_02_Key", 0);


    /// //////////英雄4/////////
    //暴击加成
    private static float hero04KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero04KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero04JiNengXuanZe = PlayerPrefs.GetInt("Hero04JiNengXuanZe_Key", 0);

    //等级
    private static int hero04Level = PlayerPrefs.GetInt("Hero04Level_Key", 0);
    //招募成本
    private static long hero04UpCost = 6;
    //生命
    private static long hero04HP_JiBen = 30;
    //皮肤加成
    private static long hero04PiFuJiaCheng = 1;
    /// <summary>
    /// Same formula as hero03HPMax with hero04's numbers. A saved level of 0 gives (30 + 6 × (0 −
    /// 1) + 0) × 1 = 24, and level 10 gives 30 + 54 = 84. hero04BaoWus_HP is declared later in the
    /// file and is still 0 here. The result is fixed at type initialization.
    /// </summary>
    private static long hero04HPMax = (hero04HP_JiBen + hero04UpCost * (hero04Level - 1) + hero04BaoWus_HP) * hero04PiFuJiaCheng;
    //伤害
    private static long hero04Damage_JiBen = 6;
    //攻击速度
    private static float hero04DamageCD_JiBen = 3f;
    //技能CD
    private static float hero04JiNengCD_JiBen = 68.2f;
    //暴击
    private static float hero04BaoJi_JiBen = 0.333f;
    //闪避
    private static float hero04DuoShan_JiBen = 0.011f;
    //技能闪避
    private static float hero04DuoShan_JiNeng_JiBen = 0.392f;

    //宝物1
    private static int hero04BaoWu_01_Level = PlayerPrefs.GetInt("Hero04BaoWu_01_Level_Key", 0);

    /// <summary>
    /// hero04 starts its bases at 6 and reaches 768 at slots 15 and 16.
    /// </summary>
    private static long hero04BaoWu_01_JiBenShuXing_HP = 6;

    /// <summary>
    /// Per-slot cap for hero04, independent of hero04's other fifteen caps.
    /// </summary>
    private static int hero04BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero04BaoWu_02_Level = PlayerPrefs.GetInt("Hero04BaoWu_02_Level_Key", 0);

    private static long hero04BaoWu_02_JiBenShuXing_Damage = 6;

    private static int hero04BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero04BaoWu_03_Level = PlayerPrefs.GetInt("Hero04BaoWu_03_Level_Key", 0);

    private static long hero04BaoWu_03_JiBenShuXing_HP = 12;

    private static int hero04BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero04BaoWu_04_Level = PlayerPrefs.GetInt("Hero04BaoWu_04_Level_Key", 0);

    private static long hero04BaoWu_04_JiBenShuXing_Damage = 12;

    private static int hero04BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero04BaoWu_05_Level = PlayerPrefs.GetInt("Hero04BaoWu_05_Level_Key", 0);

    private static long hero04BaoWu_05_JiBenShuXing_HP = 24;

    private static int hero04BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero04BaoWu_06_Level = PlayerPrefs.GetInt("Hero04BaoWu_06_Level_Key", 0);

    private static long hero04BaoWu_06_JiBenShuXing_Damage = 24;

    private static int hero04BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero04BaoWu_07_Level = PlayerPrefs.GetInt("Hero04BaoWu_07_Level_Key", 0);

    private static long hero04BaoWu_07_JiBenShuXing_HP = 48;

    private static int hero04BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero04BaoWu_08_Level = PlayerPrefs.GetInt("Hero04BaoWu_08_Level_Key", 0);

    private static long hero04BaoWu_08_JiBenShuXing_Damage = 48;

    private static int hero04BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero04BaoWu_09_Level = PlayerPrefs.GetInt("Hero04BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair for hero04: 6 × 16 = 96.
    /// </summary>
    private static long hero04BaoWu_09_JiBenShuXing_HP = 96;

    private static int hero04BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero04BaoWu_10_Level = PlayerPrefs.GetInt("Hero04BaoWu_10_Level_Key", 0);

    private static long hero04BaoWu_10_JiBenShuXing_Damage = 96;

    private static int hero04BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero04BaoWu_11_Level = PlayerPrefs.GetInt("Hero04BaoWu_11_Level_Key", 0);

    private static long hero04BaoWu_11_JiBenShuXing_HP = 192;

    private static int hero04BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero04BaoWu_12_Level = PlayerPrefs.GetInt("Hero04BaoWu_12_Level_Key", 0);

    private static long hero04BaoWu_12_JiBenShuXing_Damage = 192;

    private static int hero04BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero04BaoWu_13_Level = PlayerPrefs.GetInt("Hero04BaoWu_13_Level_Key", 0);

    private static long hero04BaoWu_13_JiBenShuXing_HP = 384;

    private static int hero04BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero04BaoWu_14_Level = PlayerPrefs.GetInt("Hero04BaoWu_14_Level_Key", 0);

    private static long hero04BaoWu_14_JiBenShuXing_Damage = 384;

    private static int hero04BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero04BaoWu_15_Level = PlayerPrefs.GetInt("Hero04BaoWu_15_Level_Key", 0);

    /// <summary>
    /// hero04 slot 15: 6 × 128 = 768.
    /// </summary>
    private static long hero04BaoWu_15_JiBenShuXing_HP = 768;

    private static int hero04BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero04BaoWu_16_Level = PlayerPrefs.GetInt("Hero04BaoWu_16_Level_Key", 0);

    /// <summary>
    /// Damage side of hero04's last pair, also 768.
    /// </summary>
    private static long hero04BaoWu_16_JiBenShuXing_Damage = 768;

    private static int hero04BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero04BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero04BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero04BaoWus_Damage = 0;



    //服装
    private static int hero04FuZhuang = PlayerPrefs.GetInt("Hero04FuZhuang_Key", 0);
    //0 初始服装
    private static int hero04FuZhuang_01 = PlayerPrefs.GetInt("Hero04FuZhuang_01_Key", 0);

    /// <summary>
    /// hero04's last outfit value; the hero05 block below reads the same set of keys with the
    /// number 05.
    /// </summary>
    private static int hero04FuZhuang_02 = PlayerPrefs.GetInt("Hero04FuZhuang_02_Key", 0);


    /// //////////英雄5/////////
    //暴击加成
    private static float hero05KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero05KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero05JiNengXuanZe = PlayerPrefs.GetInt("Hero05JiNengXuanZe_Key", 0);

    //等级
    private static int hero05Level = PlayerPrefs.GetInt("Hero05Level_Key", 0);
    //招募成本
    private static long hero05UpCost = 7;
    //生命
    private static long hero05HP_JiBen = 30;
    //皮肤加成
    private static long hero05PiFuJiaCheng = 1;
    /// <summary>
    /// hero05 version with hero05UpCost 7. Level 0 gives 30 − 7 = 23, level 1 gives exactly the
    /// base 30, and level 3 gives 30 + 14 = 44. The BaoWu HP total read here is still its default
    /// 0, because its declaration comes later in the file.
    /// </summary>
    private static long hero05HPMax = (hero05HP_JiBen + hero05UpCost * (hero05Level - 1) + hero05BaoWus_HP) * hero05PiFuJiaCheng;
    //伤害
    private static long hero05Damage_JiBen = 6;
    //攻击速度
    private static float hero05DamageCD_JiBen = 4.8f;
    //技能CD
    private static float hero05JiNengCD_JiBen = 100.8f;
    //暴击
    private static float hero05BaoJi_JiBen = 0.010f;
    //闪避
    private static float hero05DuoShan_JiBen = 0.011f;
    //技能闪避
    private static float hero05DuoShan_JiNeng_JiBen = 0.380f;

    //宝物1
    private static int hero05BaoWu_01_Level = PlayerPrefs.GetInt("Hero05BaoWu_01_Level_Key", 0);

    /// <summary>
    /// hero05: 7, 7, 14, 14 and so on, up to 896.
    /// </summary>
    private static long hero05BaoWu_01_JiBenShuXing_HP = 7;

    private static int hero05BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero05BaoWu_02_Level = PlayerPrefs.GetInt("Hero05BaoWu_02_Level_Key", 0);

    private static long hero05BaoWu_02_JiBenShuXing_Damage = 7;

    private static int hero05BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero05BaoWu_03_Level = PlayerPrefs.GetInt("Hero05BaoWu_03_Level_Key", 0);

    private static long hero05BaoWu_03_JiBenShuXing_HP = 14;

    private static int hero05BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero05BaoWu_04_Level = PlayerPrefs.GetInt("Hero05BaoWu_04_Level_Key", 0);

    private static long hero05BaoWu_04_JiBenShuXing_Damage = 14;

    private static int hero05BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero05BaoWu_05_Level = PlayerPrefs.GetInt("Hero05BaoWu_05_Level_Key", 0);

    private static long hero05BaoWu_05_JiBenShuXing_HP = 28;

    private static int hero05BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero05BaoWu_06_Level = PlayerPrefs.GetInt("Hero05BaoWu_06_Level_Key", 0);

    private static long hero05BaoWu_06_JiBenShuXing_Damage = 28;

    private static int hero05BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero05BaoWu_07_Level = PlayerPrefs.GetInt("Hero05BaoWu_07_Level_Key", 0);

    private static long hero05BaoWu_07_JiBenShuXing_HP = 56;

    private static int hero05BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero05BaoWu_08_Level = PlayerPrefs.GetInt("Hero05BaoWu_08_Level_Key", 0);

    private static long hero05BaoWu_08_JiBenShuXing_Damage = 56;

    private static int hero05BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero05BaoWu_09_Level = PlayerPrefs.GetInt("Hero05BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair for hero05: 7 × 16 = 112.
    /// </summary>
    private static long hero05BaoWu_09_JiBenShuXing_HP = 112;

    private static int hero05BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero05BaoWu_10_Level = PlayerPrefs.GetInt("Hero05BaoWu_10_Level_Key", 0);

    private static long hero05BaoWu_10_JiBenShuXing_Damage = 112;

    private static int hero05BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero05BaoWu_11_Level = PlayerPrefs.GetInt("Hero05BaoWu_11_Level_Key", 0);

    private static long hero05BaoWu_11_JiBenShuXing_HP = 224;

    private static int hero05BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero05BaoWu_12_Level = PlayerPrefs.GetInt("Hero05BaoWu_12_Level_Key", 0);

    private static long hero05BaoWu_12_JiBenShuXing_Damage = 224;

    private static int hero05BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero05BaoWu_13_Level = PlayerPrefs.GetInt("Hero05BaoWu_13_Level_Key", 0);

    private static long hero05BaoWu_13_JiBenShuXing_HP = 448;

    private static int hero05BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero05BaoWu_14_Level = PlayerPrefs.GetInt("Hero05BaoWu_14_Level_Key", 0);

    private static long hero05BaoWu_14_JiBenShuXing_Damage = 448;

    private static int hero05BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero05BaoWu_15_Level = PlayerPrefs.GetInt("Hero05BaoWu_15_Level_Key", 0);

    /// <summary>
    /// hero05 slot 15: 7 × 2^7 = 896.
    /// </summary>
    private static long hero05BaoWu_15_JiBenShuXing_HP = 896;

    private static int hero05BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero05BaoWu_16_Level = PlayerPrefs.GetInt("Hero05BaoWu_16_Level_Key", 0);

    /// <summary>
    /// Damage side of hero05's last pair, 896.
    /// </summary>
    private static long hero05BaoWu_16_JiBenShuXing_Damage = 896;

    private static int hero05BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero05BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero05BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero05BaoWus_Damage = 0;



    //服装
    private static int hero05FuZhuang = PlayerPrefs.GetInt("Hero05FuZhuang_Key", 0);
    //0 初始服装
    private static int hero05FuZhuang_01 = PlayerPrefs.GetInt("Hero05FuZhuang_01_Key", 0);

    /// <summary>
    /// hero05's last outfit value, defaulting to 0 like the other two.
    /// </summary>
    private static int hero05FuZhuang_02 = PlayerPrefs.GetInt("Hero05FuZhuang_02_Key", 0);


    /// //////////英雄6/////////
    //暴击加成
    private static float hero06KuangBaoJiaCheng_CD = 1f;

    //暴伤加成
    private static long hero06KuangBaoJiaCheng_Damage = 1;
    //技能选择
    private static int hero06JiNengXuanZe = PlayerPrefs.GetInt("Hero06JiNengXuanZe_Key", 0);

    //等级
    private static int hero06Level = PlayerPrefs.GetInt("Hero06Level_Key", 0);
    //招募成本
    private static long hero06UpCost = 8;
    //生命
    private static long hero06HP_JiBen = 30;
    //皮肤加成
    private static long hero06PiFuJiaCheng = 1;
    /// <summary>
    /// hero06 version with hero06UpCost 8. Level 0 gives 30 − 8 = 22, and level 5 gives 30 + 8 × 4
    /// = 62. The BaoWu total is declared later and still 0 here, and the value is computed only
    /// once.
    /// </summary>
    private static long hero06HPMax = (hero06HP_JiBen + hero06UpCost * (hero06Level - 1) + hero06BaoWus_HP) * hero06PiFuJiaCheng;
    //伤害
    private static long hero06Damage_JiBen = 6;
    //攻击速度
    private static float hero06DamageCD_JiBen = 6.654f;
    //技能CD
    private static float hero06JiNengCD_JiBen = 141.660f;
    //暴击
    private static float hero06BaoJi_JiBen = 0.004f;
    //闪避
    private static float hero06DuoShan_JiBen = 0.011f;
    //技能闪避
    private static float hero06DuoShan_JiNeng_JiBen = 0.430f;

    //宝物1
    private static int hero06BaoWu_01_Level = PlayerPrefs.GetInt("Hero06BaoWu_01_Level_Key", 0);

    /// <summary>
    /// hero06's bases start at 8 and double by pair up to 1024.
    /// </summary>
    private static long hero06BaoWu_01_JiBenShuXing_HP = 8;

    private static int hero06BaoWu_01_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_01_Level_Max_Key", 10);

    //宝物2
    private static int hero06BaoWu_02_Level = PlayerPrefs.GetInt("Hero06BaoWu_02_Level_Key", 0);

    private static long hero06BaoWu_02_JiBenShuXing_Damage = 8;

    private static int hero06BaoWu_02_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_02_Level_Max_Key", 10);

    //宝物3
    private static int hero06BaoWu_03_Level = PlayerPrefs.GetInt("Hero06BaoWu_03_Level_Key", 0);

    private static long hero06BaoWu_03_JiBenShuXing_HP = 16;

    private static int hero06BaoWu_03_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_03_Level_Max_Key", 10);

    //宝物4
    private static int hero06BaoWu_04_Level = PlayerPrefs.GetInt("Hero06BaoWu_04_Level_Key", 0);

    private static long hero06BaoWu_04_JiBenShuXing_Damage = 16;

    private static int hero06BaoWu_04_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_04_Level_Max_Key", 10);

    //宝物5
    private static int hero06BaoWu_05_Level = PlayerPrefs.GetInt("Hero06BaoWu_05_Level_Key", 0);

    private static long hero06BaoWu_05_JiBenShuXing_HP = 32;

    private static int hero06BaoWu_05_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_05_Level_Max_Key", 10);

    //宝物6
    private static int hero06BaoWu_06_Level = PlayerPrefs.GetInt("Hero06BaoWu_06_Level_Key", 0);

    private static long hero06BaoWu_06_JiBenShuXing_Damage = 32;

    private static int hero06BaoWu_06_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_06_Level_Max_Key", 10);

    //宝物7
    private static int hero06BaoWu_07_Level = PlayerPrefs.GetInt("Hero06BaoWu_07_Level_Key", 0);

    private static long hero06BaoWu_07_JiBenShuXing_HP = 64;

    private static int hero06BaoWu_07_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_07_Level_Max_Key", 10);

    //宝物8
    private static int hero06BaoWu_08_Level = PlayerPrefs.GetInt("Hero06BaoWu_08_Level_Key", 0);

    private static long hero06BaoWu_08_JiBenShuXing_Damage = 64;

    private static int hero06BaoWu_08_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_08_Level_Max_Key", 10);

    //宝物9
    private static int hero06BaoWu_09_Level = PlayerPrefs.GetInt("Hero06BaoWu_09_Level_Key", 0);

    /// <summary>
    /// Fifth pair for hero06: 8 × 16 = 128.
    /// </summary>
    private static long hero06BaoWu_09_JiBenShuXing_HP = 128;

    private static int hero06BaoWu_09_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_09_Level_Max_Key", 10);

    //宝物10
    private static int hero06BaoWu_10_Level = PlayerPrefs.GetInt("Hero06BaoWu_10_Level_Key", 0);

    private static long hero06BaoWu_10_JiBenShuXing_Damage = 128;

    private static int hero06BaoWu_10_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_10_Level_Max_Key", 10);

    //宝物11
    private static int hero06BaoWu_11_Level = PlayerPrefs.GetInt("Hero06BaoWu_11_Level_Key", 0);

    private static long hero06BaoWu_11_JiBenShuXing_HP = 256;

    private static int hero06BaoWu_11_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_11_Level_Max_Key", 10);

    //宝物12
    private static int hero06BaoWu_12_Level = PlayerPrefs.GetInt("Hero06BaoWu_12_Level_Key", 0);

    private static long hero06BaoWu_12_JiBenShuXing_Damage = 256;

    private static int hero06BaoWu_12_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_12_Level_Max_Key", 10);

    //宝物13
    private static int hero06BaoWu_13_Level = PlayerPrefs.GetInt("Hero06BaoWu_13_Level_Key", 0);

    private static long hero06BaoWu_13_JiBenShuXing_HP = 512;

    private static int hero06BaoWu_13_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_13_Level_Max_Key", 10);

    //宝物14
    private static int hero06BaoWu_14_Level = PlayerPrefs.GetInt("Hero06BaoWu_14_Level_Key", 0);

    private static long hero06BaoWu_14_JiBenShuXing_Damage = 512;

    private static int hero06BaoWu_14_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_14_Level_Max_Key", 10);

    //宝物15
    private static int hero06BaoWu_15_Level = PlayerPrefs.GetInt("Hero06BaoWu_15_Level_Key", 0);

    /// <summary>
    /// hero06 slot 15: 8 × 2^7 = 1024, the largest BaoWu base in the file.
    /// </summary>
    private static long hero06BaoWu_15_JiBenShuXing_HP = 1024;

    private static int hero06BaoWu_15_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_15_Level_Max_Key", 10);

    //宝物16
    private static int hero06BaoWu_16_Level = PlayerPrefs.GetInt("Hero06BaoWu_16_Level_Key", 0);

    /// <summary>
    /// Damage side of hero06's last pair, also 1024.
    /// </summary>
    private static long hero06BaoWu_16_JiBenShuXing_Damage = 1024;

    /// <summary>
    /// Last per-slot cap. All 96 Level_Max keys (16 slots × 6 heroes) default to 10.
    /// </summary>
    private static int hero06BaoWu_16_Level_Max = PlayerPrefs.GetInt("Hero06BaoWu_16_Level_Max_Key", 10);



    //宝物生命总值
    private static long hero06BaoWus_HP = 0;

    //宝物伤害总值
    private static long hero06BaoWus_Damage = 0;



    //服装
    private static int hero06FuZhuang = PlayerPrefs.GetInt("Hero06FuZhuang_Key", 0);
    //0 初始服装
    private static int hero06FuZhuang_01 = PlayerPrefs.GetInt("Hero06FuZhuang_01_Key", 0);

    /// <summary>
    /// hero06's last outfit value closes the per-hero data. Heroes 01 to 06 each read the same set
    /// of keys, differing only in the two-digit hero number.
    /// </summary>
    private static int hero06FuZhuang_02 = PlayerPrefs.GetInt("Hero06FuZhuang_02_Key", 0);



    /// <summary>
    /// ///////BOSS///////
    /// </summary>/// 
    /// 
    /// //最佳时间
    public static float boss01BestTime_01 = PlayerPrefs.GetFloat("Boss01BestTime_01_Key", 1000000000f);

    /// <summary>
    /// Second best time for boss 01. Every boss has a _01 and a _02 time under separate keys with
    /// the same default. The default 1000000000 is exactly representable as a float, so any smaller
    /// stored time compares below it with a plain less-than. Unlike the fields above, these are
    /// public. Assigning one changes only memory; PlayerPrefs is not touched by the assignment
    /// itself.
    /// </summary>
    public static float boss01BestTime_02 = PlayerPrefs.GetFloat("Boss01BestTime_02_Key", 1000000000f);

    /// <summary>
    /// Boss 02 follows the same _01/_02 key pattern and default.
    /// </summary>
    public static float boss02BestTime_01 = PlayerPrefs.GetFloat("Boss02BestTime_01_Key", 1000000000f);

    public static float boss02BestTime_02 = PlayerPrefs.GetFloat("Boss02BestTime_02_Key", 1000000000f);

    public static float boss03BestTime_01 = PlayerPrefs.GetFloat("Boss03BestTime_01_Key", 1000000000f);

    public static float boss03BestTime_02 = PlayerPrefs.GetFloat("Boss03BestTime_02_Key", 1000000000f);

    public static float boss04BestTime_01 = PlayerPrefs.GetFloat("Boss04BestTime_01_Key", 1000000000f);

    public static float boss04BestTime_02 = PlayerPrefs.GetFloat("Boss04BestTime_02_Key", 1000000000f);

    public static float boss05BestTime_01 = PlayerPrefs.GetFloat("Boss05BestTime_01_Key", 1000000000f);

    public static float boss05BestTime_02 = PlayerPrefs.GetFloat("Boss05BestTime_02_Key", 1000000000f);

    public static float boss06BestTime_01 = PlayerPrefs.GetFloat("Boss06BestTime_01_Key", 1000000000f);

    public static float boss06BestTime_02 = PlayerPrefs.GetFloat("Boss06BestTime_02_Key", 1000000000f);

    public static float boss07BestTime_01 = PlayerPrefs.GetFloat("Boss07BestTime_01_Key", 1000000000f);

    public static float boss07BestTime_02 = PlayerPrefs.GetFloat("Boss07BestTime_02_Key", 1000000000f);

    public static float boss08BestTime_01 = PlayerPrefs.GetFloat("Boss08BestTime_01_Key", 1000000000f);

    public static float boss08BestTime_02 = PlayerPrefs.GetFloat("Boss08BestTime_02_Key", 1000000000f);

    public static float boss09BestTime_01 = PlayerPrefs.GetFloat("Boss09BestTime_01_Key", 1000000000f);

    public static float boss09BestTime_02 = PlayerPrefs.GetFloat("Boss09BestTime_02_Key", 1000000000f);

    /// <summary>
    /// At the default's size, neighbouring float values are 64 apart (2^29 ≤ 1000000000 &lt; 2^30
    /// with a 24-bit significand). Only values far below the default keep fine precision.
    /// </summary>
    public static float boss10BestTime_01 = PlayerPrefs.GetFloat("Boss10BestTime_01_Key", 1000000000f);

    public static float boss10BestTime_02 = PlayerPrefs.GetFloat("Boss10BestTime_02_Key", 1000000000f);

    public static float boss11BestTime_01 = PlayerPrefs.GetFloat("Boss11BestTime_01_Key", 1000000000f);

    public static float boss11BestTime_02 = PlayerPrefs.GetFloat("Boss11BestTime_02_Key", 1000000000f);

    public static float boss12BestTime_01 = PlayerPrefs.GetFloat("Boss12BestTime_01_Key", 1000000000f);

    public static float boss12BestTime_02 = PlayerPrefs.GetFloat("Boss12BestTime_02_Key", 1000000000f);

    public static float boss13BestTime_01 = PlayerPrefs.GetFloat("Boss13BestTime_01_Key", 1000000000f);

    public static float boss13BestTime_02 = PlayerPrefs.GetFloat("Boss13BestTime_02_Key", 1000000000f);

    public static float boss14BestTime_01 = PlayerPrefs.GetFloat("Boss14BestTime_01_Key", 1000000000f);

    public static float boss14BestTime_02 = PlayerPrefs.GetFloat("Boss14BestTime_02_Key", 1000000000f);

    public static float boss15BestTime_01 = PlayerPrefs.GetFloat("Boss15BestTime_01_Key", 1000000000f);

    public static float boss15BestTime_02 = PlayerPrefs.GetFloat("Boss15BestTime_02_Key", 1000000000f);

    public static float boss16BestTime_01 = PlayerPrefs.GetFloat("Boss16BestTime_01_Key", 1000000000f);

    public static float boss16BestTime_02 = PlayerPrefs.GetFloat("Boss16BestTime_02_Key", 1000000000f);

    public static float boss17BestTime_01 = PlayerPrefs.GetFloat("Boss17BestTime_01_Key", 1000000000f);

    public static float boss17BestTime_02 = PlayerPrefs.GetFloat("Boss17BestTime_02_Key", 1000000000f);

    public static float boss18BestTime_01 = PlayerPrefs.GetFloat("Boss18BestTime_01_Key", 1000000000f);

    public static float boss18BestTime_02 = PlayerPrefs.GetFloat("Boss18BestTime_02_Key", 1000000000f);

    public static float boss19BestTime_01 = PlayerPrefs.GetFloat("Boss19BestTime_01_Key", 1000000000f);

    public static float boss19BestTime_02 = PlayerPrefs.GetFloat("Boss19BestTime_02_Key", 1000000000f);

    /// <summary>
    /// Boss 20: same layout, two independent floats each read once at type initialization.
    /// </summary>
    public static float boss20BestTime_01 = PlayerPrefs.GetFloat("Boss20BestTime_01_Key", 1000000000f);

    public static float boss20BestTime_02 = PlayerPrefs.GetFloat("Boss20BestTime_02_Key", 1000000000f);

    public static float boss21BestTime_01 = PlayerPrefs.GetFloat("Boss21BestTime_01_Key", 1000000000f);

    public static float boss21BestTime_02 = PlayerPrefs.GetFloat("Boss21BestTime_02_Key", 1000000000f);

    public static float boss22BestTime_01 = PlayerPrefs.GetFloat("Boss22BestTime_01_Key", 1000000000f);

    public static float boss22BestTime_02 = PlayerPrefs.GetFloat("Boss22BestTime_02_Key", 1000000000f);

    public static float boss23BestTime_01 = PlayerPrefs.GetFloat("Boss23BestTime_01_Key", 1000000000f);

    public static float boss23BestTime_02 = PlayerPrefs.GetFloat("Boss23BestTime_02_Key", 1000000000f);

    public static float boss24BestTime_01 = PlayerPrefs.GetFloat("Boss24BestTime_01_Key", 1000000000f);

    public static float boss24BestTime_02 = PlayerPrefs.GetFloat("Boss24BestTime_02_Key", 1000000000f);

    public static float boss25BestTime_01 = PlayerPrefs.GetFloat("Boss25BestTime_01_Key", 1000000000f);

    public static float boss25BestTime_02 = PlayerPrefs.GetFloat("Boss25BestTime_02_Key", 1000000000f);

    public static float boss26BestTime_01 = PlayerPrefs.GetFloat("Boss26BestTime_01_Key", 1000000000f);

    public static float boss26BestTime_02 = PlayerPrefs.GetFloat("Boss26BestTime_02_Key", 1000000000f);

    public static float boss27BestTime_01 = PlayerPrefs.GetFloat("Boss27BestTime_01_Key", 1000000000f);

    public static float boss27BestTime_02 = PlayerPrefs.GetFloat("Boss27BestTime_02_Key", 1000000000f);

    public static float boss28BestTime_01 = PlayerPrefs.GetFloat("Boss28BestTime_01_Key", 1000000000f);

    public static float boss28BestTime_02 = PlayerPrefs.GetFloat("Boss28BestTime_02_Key", 1000000000f);

    public static float boss29BestTime_01 = PlayerPrefs.GetFloat("Boss29BestTime_01_Key", 1000000000f);

    public static float boss29BestTime_02 = PlayerPrefs.GetFloat("Boss29BestTime_02_Key", 1000000000f);

    /// <summary>
    /// Boss 30: reading a key never written returns the default, so an untouched boss keeps
    /// 1000000000 in both fields.
    /// </summary>
    public static float boss30BestTime_01 = PlayerPrefs.GetFloat("Boss30BestTime_01_Key", 1000000000f);

    public static float boss30BestTime_02 = PlayerPrefs.GetFloat("Boss30BestTime_02_Key", 1000000000f);

    public static float boss31BestTime_01 = PlayerPrefs.GetFloat("Boss31BestTime_01_Key", 1000000000f);

    public static float boss31BestTime_02 = PlayerPrefs.GetFloat("Boss31BestTime_02_Key", 1000000000f);

    public static float boss32BestTime_01 = PlayerPrefs.GetFloat("Boss32BestTime_01_Key", 1000000000f);

    public static float boss32BestTime_02 = PlayerPrefs.GetFloat("Boss32BestTime_02_Key", 1000000000f);

    public static float boss33BestTime_01 = PlayerPrefs.GetFloat("Boss33BestTime_01_Key", 1000000000f);

    public static float boss33BestTime_02 = PlayerPrefs.GetFloat("Boss33BestTime_02_Key", 1000000000f);

    public static float boss34BestTime_01 = PlayerPrefs.GetFloat("Boss34BestTime_01_Key", 1000000000f);

    public static float boss34BestTime_02 = PlayerPrefs.GetFloat("Boss34BestTime_02_Key", 1000000000f);

    public static float boss35BestTime_01 = PlayerPrefs.GetFloat("Boss35BestTime_01_Key", 1000000000f);

    public static float boss35BestTime_02 = PlayerPrefs.GetFloat("Boss35BestTime_02_Key", 1000000000f);

    public static float boss36BestTime_01 = PlayerPrefs.GetFloat("Boss36BestTime_01_Key", 1000000000f);

    public static float boss36BestTime_02 = PlayerPrefs.GetFloat("Boss36BestTime_02_Key", 1000000000f);

    public static float boss37BestTime_01 = PlayerPrefs.GetFloat("Boss37BestTime_01_Key", 1000000000f);

    public static float boss37BestTime_02 = PlayerPrefs.GetFloat("Boss37BestTime_02_Key", 1000000000f);

    public static float boss38BestTime_01 = PlayerPrefs.GetFloat("Boss38BestTime_01_Key", 1000000000f);

    public static float boss38BestTime_02 = PlayerPrefs.GetFloat("Boss38BestTime_02_Key", 1000000000f);

    public static float boss39BestTime_01 = PlayerPrefs.GetFloat("Boss39BestTime_01_Key", 1000000000f);

    public static float boss39BestTime_02 = PlayerPrefs.GetFloat("Boss39BestTime_02_Key", 1000000000f);

    /// <summary>
    /// Boss 40: same pattern; each boss number appears in exactly two keys.
    /// </summary>
    public static float boss40BestTime_01 = PlayerPrefs.GetFloat("Boss40BestTime_01_Key", 1000000000f);

    public static float boss40BestTime_02 = PlayerPrefs.GetFloat("Boss40BestTime_02_Key", 1000000000f);

    public static float boss41BestTime_01 = PlayerPrefs.GetFloat("Boss41BestTime_01_Key", 1000000000f);

    public static float boss41BestTime_02 = PlayerPrefs.GetFloat("Boss41BestTime_02_Key", 1000000000f);

    public static float boss42BestTime_01 = PlayerPrefs.GetFloat("Boss42BestTime_01_Key", 1000000000f);

    public static float boss42BestTime_02 = PlayerPrefs.GetFloat("Boss42BestTime_02_Key", 1000000000f);

    public static float boss43BestTime_01 = PlayerPrefs.GetFloat("Boss43BestTime_01_Key", 1000000000f);

    public static float boss43BestTime_02 = PlayerPrefs.GetFloat("Boss43BestTime_02_Key", 1000000000f);

    public static float boss44BestTime_01 = PlayerPrefs.GetFloat("Boss44BestTime_01_Key", 1000000000f);

    public static float boss44BestTime_02 = PlayerPrefs.GetFloat("Boss44BestTime_02_Key", 1000000000f);

    public static float boss45BestTime_01 = PlayerPrefs.GetFloat("Boss45BestTime_01_Key", 1000000000f);

    public static float boss45BestTime_02 = PlayerPrefs.GetFloat("Boss45BestTime_02_Key", 1000000000f);

    public static float boss46BestTime_01 = PlayerPrefs.GetFloat("Boss46BestTime_01_Key", 1000000000f);

    public static float boss46BestTime_02 = PlayerPrefs.GetFloat("Boss46BestTime_02_Key", 1000000000f);

    public static float boss47BestTime_01 = PlayerPrefs.GetFloat("Boss47BestTime_01_Key", 1000000000f);

    public static float boss47BestTime_02 = PlayerPrefs.GetFloat("Boss47BestTime_02_Key", 1000000000f);

    public static float boss48BestTime_01 = PlayerPrefs.GetFloat("Boss48BestTime_01_Key", 1000000000f);

    public static float boss48BestTime_02 = PlayerPrefs.GetFloat("Boss48BestTime_02_Key", 1000000000f);

    public static float boss49BestTime_01 = PlayerPrefs.GetFloat("Boss49BestTime_01_Key", 1000000000f);

    /// <summary>
    /// Last boss time: bosses 01 to 49, 98 float keys in all.
    /// </summary>
    public static float boss49BestTime_02 = PlayerPrefs.GetFloat("Boss49BestTime_02_Key", 1000000000f);


    /// <summary>
    /// ///////狩猎///////////
    /// </summary>
    /// 
    /// //精灵个数
    private static int jingLingGeShu = PlayerPrefs.GetInt("JingLingGeShu_Key", 0);

    /// <summary>
    /// ///////冒险///////////
    /// </summary>
    /// 
    /// /////////家园/////////
    private static int jiaYuanLevel = PlayerPrefs.GetInt("JiaYuanLevel_Key", 0);


    ////////////////人口
    private static int renKou_Max = jiaYuanLevel;

    /// <summary>
    /// Count assigned to FaMuChang, saved under its own key. renKou_Max just above is copied from
    /// jiaYuanLevel at initialization and not saved itself. The three assigned counts are read
    /// independently of it, so their sum is not bounded by renKou_Max here.
    /// </summary>
    private static int renKou_FaMuChang = PlayerPrefs.GetInt("RenKou_FaMuChang_Key", 0);

    /// <summary>
    /// Second assigned count, read separately and defaulting to 0.
    /// </summary>
    private static int renKou_KuangChang = PlayerPrefs.GetInt("RenKou_KuangChang_Key", 0);

    /// <summary>
    /// Third assigned count. With no save, all three are 0 while renKou_Max equals the saved
    /// jiaYuanLevel.
    /// </summary>
    private static int renKou_ZhaoMu = PlayerPrefs.GetInt("RenKou_ZhaoMu_Key", 0);

    //法阵等级
    private static int faMuChangLevel = PlayerPrefs.GetInt("FaMuChangLevel_Key", 0);

    //矿工招募次数
    private static int zhaoMuCiShu = PlayerPrefs.GetInt("ZhaoMuCiShu_Key", 0);

    //矿石池
    private static int kuangShiChangLevel = PlayerPrefs.GetInt("KuangShiChangLevel", 0);

    //派遣冒险
    private static int paiQianZhuangTai = PlayerPrefs.GetInt("PaiQianZhuangTai_Key", 0);//0为无派遣。1为派遣未完成，2为派遣完成。
    /// <summary>
    /// 64-bit value kept as a string and parsed like tapCiShu, so a missing key gives 0 and
    /// non-numeric text throws during type initialization. It is read independently of
    /// paiQianZhuangTai, so the two saved values are not checked against each other here.
    /// </summary>
    private static long paiQianTime = Convert.ToInt64(PlayerPrefs.GetString("PaiQianTime_Key", 0.ToString()));

    //神器1 好战法杖
    private static int shenQi01Level = PlayerPrefs.GetInt("ShenQi01Level_Key", 0);
    /// <summary>
    /// ShenQi caps follow the BaoWu pattern: persisted, default 10, read separately from the level.
    /// </summary>
    private static int shenQi01Level_Max = PlayerPrefs.GetInt("ShenQi01Level_Max_Key", 10);
    //神器2 法杖扳手
    private static int shenQi02Level = PlayerPrefs.GetInt("ShenQi02Level_Key", 0);
    /// <summary>
    /// Second ShenQi entry: level from storage with default 0, cap default 10.
    /// </summary>
    private static int shenQi02Level_Max = PlayerPrefs.GetInt("ShenQi02Level_Max_Key", 10);
    //神器3 秃鹫长矛
    private static int shenQi03Level = PlayerPrefs.GetInt("ShenQi03Level_Key", 0);
    /// <summary>
    /// Third entry, same layout.
    /// </summary>
    private static int shenQi03Level_Max = PlayerPrefs.GetInt("ShenQi03Level_Max_Key", 10);
    //神器4 勇士战旗
    private static int shenQi04Level = PlayerPrefs.GetInt("ShenQi04Level_Key", 0);
    /// <summary>
    /// Fourth entry, same layout.
    /// </summary>
    private static int shenQi04Level_Max = PlayerPrefs.GetInt("ShenQi04Level_Max_Key", 10);
    //神器5 脆晶长剑
    private static int shenQi05Level = PlayerPrefs.GetInt("ShenQi05Level_Key", 0);
    /// <summary>
    /// Fifth entry, same layout.
    /// </summary>
    private static int shenQi05Level_Max = PlayerPrefs.GetInt("ShenQi05Level_Max_Key", 10);
    //神器6 巫师之杖
    private static int shenQi06Level = PlayerPrefs.GetInt("ShenQi06Level_Key", 0);
    /// <summary>
    /// Last of the six ShenQi level/cap pairs. Like every stored field in this file, it holds the
    /// value read at the first use of PlayerDataModel until other code assigns it.
    /// </summary>
    private static int shenQi06Level_Max = PlayerPrefs.GetInt("ShenQi06Level_Max_Key", 10);

}
