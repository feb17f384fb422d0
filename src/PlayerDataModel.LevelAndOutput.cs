/*
 * Holds the player's game state, part of it read from Unity PlayerPrefs when the object is built
 * and written back when it changes. Because PlayerPrefs stores only int, float and string, every
 * long counter is saved as its decimal string and read back with Convert.ToInt64. Besides the
 * stored fields it carries name tables for six heroes and a fixed stat table for 49 bosses. Its
 * methods add up damage per source, move the level, version and game-over flags, and count combos.
 * Each combo step recomputes a tiered multiplier and then reruns the six per-hero
 * BaoWu_Damage_JiaCheng methods.
 */
using UnityEngine;
using System;

public partial class PlayerDataModel{
	//banBenHao为游戏版本号------
  //每过一个1-5的循环，版本号+0.1
  //每过一个50-800进阶过程，版本号Ａ+0.01.
  //------------------------------
  public string banBenHao="3.1.6";
  //关卡难度
  public int guanKaNanDu=1;
  /// <summary>
  /// Read once when the instance is built, defaulting to 0 when the key is absent. SetGameOver
  /// writes the same "GameOver_Key", so a new instance picks up the last saved value.
  /// </summary>
  private int gameOver=PlayerPrefs.GetInt("GameOver_Key",0);
  /// <summary>
  /// Exp is saved as a string because PlayerPrefs has no long slot; a stored value that is not a
  /// whole number makes Convert.ToInt64 throw. tapDamage is worked out once, at construction, as
  /// tapLevel squared times lianJiJiaCheng times bianYangJiaCheng; for example tapLevel 3 with both
  /// multipliers at 1 gives 9. Later changes to those values do not update this field.
  /// </summary>
  private long Exp =Convert.ToInt64(PlayerPrefs.GetString("Exp_Key",0.ToString())),tapDamage=tapLevel*tapLevel*lianJiJiaCheng*bianYangJiaCheng;
  /// <summary>
  /// Both multipliers start at 1 on every new instance and are not read from PlayerPrefs here.
  /// </summary>
  private int ExpBeiShu=1;
  private long tapDamageBeiShu=1;
  /// <summary>
  /// Copies healingLevel as it stands at construction; raising healingLevel later does not change
  /// this field.
  /// </summary>
  private long healingCost=healingLevel;
  /// <summary>
  /// Stored as a plain int under "BaoShi_Key", defaulting to 0.
  /// </summary>
  private int baoShi=PlayerPrefs.GetInt("BaoShi_Key",0);

  //英雄01库存--------------------------------
  public string hero01_Name="战士",hero01_JiNengName_01="剑舞",hero01_JiNengName_02="战吼",hero01BaoWu_01_Name="角斗士头盔",
  hero01BaoWu_02_Name="精致长剑",hero01BaoWu_03_Name="坚紧盔甲",hero01BaoWu_04_Name="海盗弯刀",hero01BaoWu_05_Name="铁制长靴",hero01BaoWu_06_Name="轻灵长剑",
  hero01BaoWu_07_Name="锁子甲",hero01BaoWu_08_Name="血之刃",hero01BaoWu_09_Name="英雄战靴",hero01BaoWu_10_Name="宝石巨剑",hero01BaoWu_11_Name="英雄头盔",
  hero01BaoWu_12_Name="英灵之剑",hero01BaoWu_13_Name="英雄护腿",hero01BaoWu_14_Name="华光大剑",hero01BaoWu_15_Name="英雄战甲",hero01BaoWu_16_Name="勇气之剑";
/// <summary>
/// Equipment state for hero 01, read as an int under its own key with default 0. The other five
/// heroes follow the same pattern with keys that differ only in the hero number.
/// </summary>
private int hero01ZhuangBei=PlayerPrefs.GetInt("Hero01ZhuangBei_Key",0);

  //英雄02库存--------------------------------
  public string hero02_Name="牧师",hero02_JiNengName_01="治愈之光",hero02_JiNengName_02="沉默术",hero02BaoWu_01_Name="丝质长裙",
  hero02BaoWu_02_Name="木质权杖",hero02BaoWu_03_Name="蓝色布鞋",hero02BaoWu_04_Name="藤蔓权杖",hero02BaoWu_05_Name="蓝色披肩",hero02BaoWu_06_Name="金属权杖",
  hero02BaoWu_07_Name="红色披肩",hero02BaoWu_08_Name="水晶权杖",hero02BaoWu_09_Name="华丽长袍",hero02BaoWu_10_Name="大地权杖",hero02BaoWu_11_Name="可爱小丑帽",
  hero02BaoWu_12_Name="生命权杖",hero02BaoWu_13_Name="鲜花头饰",hero02BaoWu_14_Name="水灵权杖",hero02BaoWu_15_Name="可爱白裙",hero02BaoWu_16_Name="贵族权杖";
/// <summary>
/// Same layout as hero 01, under "Hero02ZhuangBei_Key".
/// </summary>
private int hero02ZhuangBei=PlayerPrefs.GetInt("Hero02ZhuangBei_Key",0);

  //英雄03库存--------------------------------
  public string hero03_Name="弓箭手",hero03_JiNengName_01="箭雨",hero03_JiNengName_02="放置陷阱",hero03BaoWu_01_Name="皮质帽",
  hero03BaoWu_02_Name="木制长弓",hero03BaoWu_03_Name="皮靴",hero03BaoWu_04_Name="精致长弓",hero03BaoWu_05_Name="皮衣",hero03BaoWu_06_Name="杀戮之弓",
  hero03BaoWu_07_Name="饿狼帽",hero03BaoWu_08_Name="轩辕弓",hero03BaoWu_09_Name="刺客帽",hero03BaoWu_10_Name="落日之弓",hero03BaoWu_11_Name="精灵皮靴",
  hero03BaoWu_12_Name="霸王弓",hero03BaoWu_13_Name="精灵帽",hero03BaoWu_14_Name="震天弓",hero03BaoWu_15_Name="精灵护甲",hero03BaoWu_16_Name="精灵之弓";
private int hero03ZhuangBei=PlayerPrefs.GetInt("Hero03ZhuangBei_Key",0);

  //英雄04库存--------------------------------
  public string hero04_Name="格斗家",hero04_JiNengName_01="龙卷风",hero04_JiNengName_02="龙虎拳",hero04BaoWu_01_Name="皮质凉鞋",
  hero04BaoWu_02_Name="扳指",hero04BaoWu_03_Name="护耳套",hero04BaoWu_04_Name="钢制拳刃",hero04BaoWu_05_Name="圣诞帽",hero04BaoWu_06_Name="拳击手套",
  hero04BaoWu_07_Name="红色武术服",hero04BaoWu_08_Name="钢制圈套",hero04BaoWu_09_Name="丝质练功服",hero04BaoWu_10_Name="锋利拳套",hero04BaoWu_11_Name="战斗服",
  hero04BaoWu_12_Name="刺藤拳刃",hero04BaoWu_13_Name="格斗短裙",hero04BaoWu_14_Name="爆破拳刃",hero04BaoWu_15_Name="战神轻甲",hero04BaoWu_16_Name="刺杀拳刃";
/// <summary>
/// Same layout as hero 01, under "Hero04ZhuangBei_Key".
/// </summary>
private int hero04ZhuangBei=PlayerPrefs.GetInt("Hero04ZhuangBei_Key",0);

  //英雄05库存--------------------------------
  public string hero05_Name="骑士",hero05_JiNengName_01="天神下凡",hero05_JiNengName_02="天神护体",hero05BaoWu_01_Name="十字盾",
  hero05BaoWu_02_Name="骨制大锤",hero05BaoWu_03_Name="铜质胸甲",hero05BaoWu_04_Name="附魔之锤",hero05BaoWu_05_Name="神圣之盾",hero05BaoWu_06_Name="神圣之锤",
  hero05BaoWu_07_Name="神圣护腿",hero05BaoWu_08_Name="震地钉锤",hero05BaoWu_09_Name="神圣头盔",hero05BaoWu_10_Name="古神之锤",hero05BaoWu_11_Name="神圣护甲",
  hero05BaoWu_12_Name="灵魂之锤",hero05BaoWu_13_Name="红龙护腿",hero05BaoWu_14_Name="邪恶碾压者",hero05BaoWu_15_Name="红龙护甲",hero05BaoWu_16_Name="冷酷之锤";
private int hero05ZhuangBei=PlayerPrefs.GetInt("Hero05ZhuangBei_Key",0);

  //英雄06库存--------------------------------
  public string hero06_Name="法师",hero06_JiNengName_01="落雷术",hero06_JiNengName_02="变羊术",hero06BaoWu_01_Name="蓝色法帽",
  hero06BaoWu_02_Name="魔法权杖",hero06BaoWu_03_Name="红色披肩",hero06BaoWu_04_Name="骨老法杖",hero06BaoWu_05_Name="黑色法帽",hero06BaoWu_06_Name="漩涡之杖",
  hero06BaoWu_07_Name="红色法帽",hero06BaoWu_08_Name="霸权之杖",hero06BaoWu_09_Name="翡翠皇冠",hero06BaoWu_10_Name="水流之杖",hero06BaoWu_11_Name="魔法靴",
  hero06BaoWu_12_Name="雷电法杖",hero06BaoWu_13_Name="雷霆长袍",hero06BaoWu_14_Name="邪恶法杖",hero06BaoWu_15_Name="大法师长袍",hero06BaoWu_16_Name="神龙法杖";
/// <summary>
/// Last of the six per-hero equipment ints, under "Hero06ZhuangBei_Key".
/// </summary>
private int hero06ZhuangBei=PlayerPrefs.GetInt("Hero06ZhuangBei_Key",0);
 
 //------------------------------------------------------------
 //------------------------------------------------------------
 //------------------------------------------------------------
 //以下为49个Boss属性库存存储值
 //------------------------------------------------------------
 //------------------------------------------------------------
 //------------------------------------------------------------
 //------------------------------------------------------------
  public string boss01Name=" 皮皮虾怪";
  /// <summary>
  /// Each boss uses the same six stat fields after its name: Hp_Max and Damage as long, DamageCD as
  /// float, JiNengDamage as long, then JiNengDamageCD and JiNengDuoBi as float. These are fixed
  /// initial values and are not read from PlayerPrefs.
  /// </summary>
  public long boss01Hp_Max=5000,boss01Damage=10;
  /// <summary>
  /// 1000*10 is an int product, 10000, stored into a float field.
  /// </summary>
  public float boss01DamageCD=10;public long boss01JiNengDamage=10;public float boss01JiNengDamageCD=1000*10,boss01JiNengDuoBi=0.003f;
  public string boss02Name="黄鳝恶魔";
  public long boss02Hp_Max=10000,boss02Damage=50;
  public float boss02DamageCD=10.56f;public long boss02JiNengDamage=20;public float boss02JiNengDamageCD=33.88f,boss02JiNengDuoBi=0.003f;
  public string boss03Name="大舌头";
  public long boss03Hp_Max=20000,boss03Damage=100;
  public float boss03DamageCD=10.56f;public long boss03JiNengDamage=50;public float boss03JiNengDamageCD=31.94f,boss03JiNengDuoBi=0.003f;
  public string boss04Name="石头怪";
  public long boss04Hp_Max=30000,boss04Damage=200;
  public float boss04DamageCD=10.27f;public long boss04JiNengDamage=100;public float boss04JiNengDamageCD=35.72f,boss04JiNengDuoBi=0.003f;
  public string boss05Name="大眼怪";
  public long boss05Hp_Max=40000,boss05Damage=400;
  public float boss05DamageCD=9.14f;public long boss05JiNengDamage=200;public float boss05JiNengDamageCD=30.88f,boss05JiNengDuoBi=0.003f;
  public string boss06Name="绿角兽";
  public long boss06Hp_Max=50000,boss06Damage=600;
  public float boss06DamageCD=10.49f;public long boss06JiNengDamage=300;public float boss06JiNengDamageCD=35.33f,boss06JiNengDuoBi=0.003f;
  public string boss07Name="大嘴蛙";
  public long boss07Hp_Max=60000,boss07Damage=700;
  public float boss07DamageCD=9.28f;public long boss07JiNengDamage=400;public float boss07JiNengDamageCD=30.96f,boss07JiNengDuoBi=0.003f;
  public string boss08Name="蜥翼";
  public long boss08Hp_Max=80000,boss08Damage=800;
  public float boss08DamageCD=10.32f;public long boss08JiNengDamage=500;public float boss08JiNengDamageCD=32.99f,boss08JiNengDuoBi=0.003f;
  public string boss09Name="双头狮";
  public long boss09Hp_Max=100000,boss09Damage=1000;
  public float boss09DamageCD=10.32f;public long boss09JiNengDamage=600;public float boss09JiNengDamageCD=30.55f,boss09JiNengDuoBi=0.003f;
  public string boss10Name="骷髅女";
  /// <summary>
  /// Hp_Max doubles from boss 09 to boss 10 (100000 to 200000). After that it climbs by 100000 per
  /// boss up to boss 12, while Damage rises by 100 per boss.
  /// </summary>
  public long boss10Hp_Max=200000,boss10Damage=1100;
  public float boss10DamageCD=9.88f;public long boss10JiNengDamage=700;public float boss10JiNengDamageCD=30.58f,boss10JiNengDuoBi=0.003f;
  public string boss11Name="哥布林";
  public long boss11Hp_Max=300000,boss11Damage=1200;
  public float boss11DamageCD=9.92f;public long boss11JiNengDamage=800;public float boss11JiNengDamageCD=31.35f,boss11JiNengDuoBi=0.003f;
  public string boss12Name="灯魔";
  public long boss12Hp_Max=400000,boss12Damage=1300;
  public float boss12DamageCD=8.06f;public long boss12JiNengDamage=900;public float boss12JiNengDamageCD=30.654f,boss12JiNengDuoBi=0.003f;
  public string boss13Name="魔角兽";
  public long boss13Hp_Max=600000,boss13Damage=1400;
  public float boss13DamageCD=8.11f;public long boss13JiNengDamage=1000;public float boss13JiNengDamageCD=40.44f,boss13JiNengDuoBi=0.003f;
  public string boss14Name="疯犬";
  public long boss14Hp_Max=1000000,boss14Damage=1600;
  public float boss14DamageCD=8.55f;public long boss14JiNengDamage=1100;public float boss14JiNengDamageCD=31.66f,boss14JiNengDuoBi=0.003f;
  public string boss15Name="六翼恶魔";
  /// <summary>
  /// From boss 15 through boss 19 Hp_Max doubles at each step: 2,000,000, 4,000,000, 8,000,000,
  /// 16,000,000, 32,000,000.
  /// </summary>
  public long boss15Hp_Max=2000000,boss15Damage=1800;
  public float boss15DamageCD=10.85f;public long boss15JiNengDamage=1200;public float boss15JiNengDamageCD=30.53f,boss15JiNengDuoBi=0.003f;
  public string boss16Name="邪恶火龙";
  public long boss16Hp_Max=4000000,boss16Damage=2000;
  public float boss16DamageCD=9.33f;public long boss16JiNengDamage=1300;public float boss16JiNengDamageCD=30.33f,boss16JiNengDuoBi=0.003f;
  public string boss17Name="杀人女魔";
  public long boss17Hp_Max=8000000,boss17Damage=2200;
  public float boss17DamageCD=9.33f;public long boss17JiNengDamage=1000;public float boss17JiNengDamageCD=30.33f,boss17JiNengDuoBi=0.003f;
  public string boss18Name="狂暴水怪";
  public long boss18Hp_Max=16000000,boss18Damage=2500;
  public float boss18DamageCD=9.33f;public long boss18JiNengDamage=1200;public float boss18JiNengDamageCD=30.33f,boss18JiNengDuoBi=0.003f;
  public string boss19Name="九尾妖狐";
  public long boss19Hp_Max=32000000,boss19Damage=3000;
  public float boss19DamageCD=9.33f;public long boss19JiNengDamage=1500;public float boss19JiNengDamageCD=30.33f,boss19JiNengDuoBi=0.003f;
  public string boss20Name="恶魔猎鹰";
  public long boss20Hp_Max=50000000,boss20Damage=4000;
  public float boss20DamageCD=9.33f;public long boss20JiNengDamage=2000;public float boss20JiNengDamageCD=30.33f,boss20JiNengDuoBi=0.003f;
  public string boss21Name="饥饿丧尸";
  public long boss21Hp_Max=100000000,boss21Damage=3500;
  public float boss21DamageCD=9.33f;public long boss21JiNengDamage=2200;public float boss21JiNengDamageCD=30.33f,boss21JiNengDuoBi=0.003f;
  public string boss22Name="玛丽莲梦吒";
  public long boss22Hp_Max=200000000,boss22Damage=5000;
  public float boss22DamageCD=9.33f;public long boss22JiNengDamage=2500;public float boss22JiNengDamageCD=30.33f,boss22JiNengDuoBi=0.003f;
  public string boss23Name="鸟人妹妹";
  public long boss23Hp_Max=300000000,boss23Damage=6000;
  public float boss23DamageCD=9.33f;public long boss23JiNengDamage=3000;public float boss23JiNengDamageCD=30.33f,boss23JiNengDuoBi=0.003f;
  public string boss24Name="鸟人姐姐";
  public long boss24Hp_Max=500000000,boss24Damage=7000;
  public float boss24DamageCD=9.33f;public long boss24JiNengDamage=3500;public float boss24JiNengDamageCD=30.33f,boss24JiNengDuoBi=0.003f;
  public string boss25Name="尖叫魔草";
  public long boss25Hp_Max=550000000,boss25Damage=6500;
  /// <summary>
  /// JiNengDuoBi stays at 0.003 for bosses 01 to 24 and jumps to 0.203 here. It then varies roughly
  /// between 0.29 and 0.42 until boss 49.
  /// </summary>
  public float boss25DamageCD=9.33f;public long boss25JiNengDamage=3100;public float boss25JiNengDamageCD=30.33f,boss25JiNengDuoBi=0.203f;
  public string boss26Name="铠甲狼人";
  public long boss26Hp_Max=600000000,boss26Damage=7000;
  public float boss26DamageCD=6.33f;public long boss26JiNengDamage=3200;public float boss26JiNengDamageCD=30.33f,boss26JiNengDuoBi=0.283f;
  public string boss27Name="死神";
  public long boss27Hp_Max=650000000,boss27Damage=7500;
  public float boss27DamageCD=6.88f;public long boss27JiNengDamage=3500;public float boss27JiNengDamageCD=30.33f,boss27JiNengDuoBi=0.323f;
  public string boss28Name="巨蟒骷髅法师";
  public long boss28Hp_Max=800000000,boss28Damage=8500;
  public float boss28DamageCD=4.93f;public long boss28JiNengDamage=4200;public float boss28JiNengDamageCD=30.33f,boss28JiNengDuoBi=0.393f;
  public string boss29Name="无面魔像";
  public long boss29Hp_Max=1500000000,boss29Damage=8000;
  public float boss29DamageCD=5.93f;public long boss29JiNengDamage=4000;public float boss29JiNengDamageCD=25.33f,boss29JiNengDuoBi=0.293f;
  public string boss30Name="金发女魔";
  public long boss30Hp_Max=1600000000,boss30Damage=8500;
  public float boss30DamageCD=6.33f;public long boss30JiNengDamage=4200;public float boss30JiNengDamageCD=25.33f,boss30JiNengDuoBi=0.293f;
  public string boss31Name="火云邪神";
  public long boss31Hp_Max=1800000000,boss31Damage=9000;
  public float boss31DamageCD=6.53f;public long boss31JiNengDamage=4500;public float boss31JiNengDamageCD=26.33f,boss31JiNengDuoBi=0.293f;
  public string boss32Name="玫瑰妖女";
  /// <summary>
  /// 2200000000 is larger than int.MaxValue (2,147,483,647), so the compiler types this literal as
  /// long. Boss Hp_Max fields must stay long for this and every later boss.
  /// </summary>
  public long boss32Hp_Max=2200000000,boss32Damage=10000;
  public float boss32DamageCD=5.93f;public long boss32JiNengDamage=5500;public float boss32JiNengDamageCD=26.33f,boss32JiNengDuoBi=0.293f;
  public string boss33Name="进化皮皮虾";
  /// <summary>
  /// From here on Hp_Max is in the billions, up to 100,000,000,000 for boss 49. Arithmetic that
  /// mixes these values with int must widen to long first.
  /// </summary>
  public long boss33Hp_Max=5000000000,boss33Damage=9500;
  public float boss33DamageCD=5.03f;public long boss33JiNengDamage=4500;public float boss33JiNengDamageCD=23.33f,boss33JiNengDuoBi=0.293f;
  public string boss34Name="西瓜妖怪";
  public long boss34Hp_Max=6000000000,boss34Damage=10000;
  public float boss34DamageCD=5.03f;public long boss34JiNengDamage=5000;public float boss34JiNengDamageCD=22.33f,boss34JiNengDuoBi=0.293f;
  public string boss35Name="邪能绿魔";
  public long boss35Hp_Max=7000000000,boss35Damage=11000;
  public float boss35DamageCD=4.93f;public long boss35JiNengDamage=6000;public float boss35JiNengDamageCD=21.33f,boss35JiNengDuoBi=0.293f;
  public string boss36Name="暗影刺杀者";
  public long boss36Hp_Max=8000000000,boss36Damage=13000;
  public float boss36DamageCD=4.13f;public long boss36JiNengDamage=6500;public float boss36JiNengDamageCD=20.33f,boss36JiNengDuoBi=0.3493f;
  public string boss37Name="伪装者";
  public long boss37Hp_Max=15000000000,boss37Damage=11000;
  public float boss37DamageCD=5.13f;public long boss37JiNengDamage=5500;public float boss37JiNengDamageCD=22.33f,boss37JiNengDuoBi=0.293f;
  public string boss38Name="烈焰岩龙";
  public long boss38Hp_Max=16500000000,boss38Damage=12000;
  public float boss38DamageCD=5.03f;public long boss38JiNengDamage=6000;public float boss38JiNengDamageCD=21.33f,boss38JiNengDuoBi=0.293f;
  public string boss39Name="黑色女妖";
  public long boss39Hp_Max=18000000000,boss39Damage=13000;
  public float boss39DamageCD=4.93f;public long boss39JiNengDamage=6500;public float boss39JiNengDamageCD=19.33f,boss39JiNengDuoBi=0.303f;
  public string boss40Name="熔岩之王";
  public long boss40Hp_Max=22000000000,boss40Damage=15000;
  public float boss40DamageCD=4.03f;public long boss40JiNengDamage=7500;public float boss40JiNengDamageCD=15.33f,boss40JiNengDuoBi=0.393f;
  public string boss41Name="病魔";
  public long boss41Hp_Max=25000000000,boss41Damage=16000;
  public float boss41DamageCD=4.03f;public long boss41JiNengDamage=7800;public float boss41JiNengDamageCD=15.33f,boss41JiNengDuoBi=0.293f;
  public string boss42Name="元素剑魔";
  public long boss42Hp_Max=30000000000,boss42Damage=17000;
  public float boss42DamageCD=4.03f;public long boss42JiNengDamage=8000;public float boss42JiNengDamageCD=15.33f,boss42JiNengDuoBi=0.353f;
  public string boss43Name="鹿角魔女";
  public long boss43Hp_Max=40000000000,boss43Damage=18000;
  public float boss43DamageCD=3.9f;public long boss43JiNengDamage=9000;public float boss43JiNengDamageCD=14.33f,boss43JiNengDuoBi=0.393f;
  public string boss44Name="刀锋战魔";
  public long boss44Hp_Max=50000000000,boss44Damage=19000;
  public float boss44DamageCD=3.83f;public long boss44JiNengDamage=9500;public float boss44JiNengDamageCD=14.03f,boss44JiNengDuoBi=0.393f;
  public string boss45Name="冰与火之哥";
  public long boss45Hp_Max=60000000000,boss45Damage=20000;
  public float boss45DamageCD=3.23f;public long boss45JiNengDamage=10000;public float boss45JiNengDamageCD=12.03f,boss45JiNengDuoBi=0.3f;
  public string boss46Name="七头虫";
  public long boss46Hp_Max=70000000000,boss46Damage=30000;
  public float boss46DamageCD=3.13f;public long boss46JiNengDamage=17000;public float boss46JiNengDamageCD=11.03f,boss46JiNengDuoBi=0.313f;
  public string boss47Name="蓝龙";
  public long boss47Hp_Max=80000000000,boss47Damage=40000;
  public float boss47DamageCD=3.03f;public long boss47JiNengDamage=25000;public float boss47JiNengDamageCD=11.03f,boss47JiNengDuoBi=0.343f;
  public string boss48Name="蛇女";
  public long boss48Hp_Max=90000000000,boss48Damage=50000;
  public float boss48DamageCD=2.83f;public long boss48JiNengDamage=30000;public float boss48JiNengDamageCD=10.03f,boss48JiNengDuoBi=0.423f;
  public string boss49Name="加农";
    public long boss49Hp_Max = 100000000000, boss49Damage = 80000;
    /// <summary>
    /// The last boss has the shortest cooldowns in the table (1.1 and 3.03) and the highest
    /// JiNengDuoBi, 0.723.
    /// </summary>
    public float boss49DamageCD = 1.1f; public long boss49JiNengDamage = 50000; public float boss49JiNengDamageCD = 3.03f, boss49JiNengDuoBi = 0.723f;
    //------------------------------------------------------------
    //------------------------------------------------------------
    //------------------------------------------------------------
    //以下为49各个英雄分配人口占比
    //------------------------------------------------------------
    //------------------------------------------------------------
    //------------------------------------------------------------
    //------------------------------------------------------------
    //------------------------------------------------------------
//分配到空闲的人口数,保持程序跳动，便于最后清算
private int renKou_KongXian=renKou_Max-renKou_FaMuChang-renKou_KuangChang-renKou_ZhaoMu;
  /// <summary>
  /// Output equals the number of people assigned, widened to long. It is not recalculated when
  /// renKou_FaMuChang changes later.
  /// </summary>
  private long faMuChangChanNeng =Convert.ToInt64(renKou_FaMuChang);
  //木材库存
private long muCaiShuLiang =Convert.ToInt64(PlayerPrefs.GetString("MuCaiShuLiang_Key",0.ToString()));
  //法亩厂库存上限
private long faMuChangKuCun_Max = Convert.ToInt64(Math.Pow(faMuChangLevel, 2)*60);
  //法亩厂库存线上，先暂时设置库存上限为法亩厂的等级，后期根据游戏更新调节。
private int faMuChangSuShe_Max=faMuChangLevel;
    /// <summary>
    /// Like faMuChangChanNeng, this is the assigned population copied once at construction.
    /// </summary>
    private long kuangShiChangChanNeng = Convert.ToInt64(renKou_KuangChang);
  //碎矿库存(可以用勘探小车二次加工成矿，也可以直接储存矿)
private long kuangShiShuLiang =Convert.ToInt64(PlayerPrefs.GetString("KuangShiShuLiang", 0.ToString()));
  //碎矿库存上限
private long kuangShiChangKuCun_Max =Convert.ToInt64(Math.Pow(kuangShiChangLevel, 2)*60);
  //碎矿库存线上，同法亩厂
private int kuangShiChangSuShe_Max=kuangShiChangLevel;

/// <summary>
/// Being private, instances can only be created from inside PlayerDataModel. Creating one runs all
/// the field initializers above, including every PlayerPrefs read.
/// </summary>
private PlayerDataModel(){
}

//------以下为数据模型操作方法------------------------------------------------------------
public void SetGameNanDu(int n){
//1为简单，2为普通，3为困难，4为地狱，5为地狱归来模式
guanKaNanDu=n;
}

//存储鼠标输出伤害(仅鼠标点击有效)--------------------
public void AddTapShuChu(long d){
// Adds to the running tap total and saves the new total as a string. The addition has no overflow
// check, and a negative d lowers the total.
tapShuChu+=d;
    PlayerPrefs.SetString("TapShuChu_Key", tapShuChu.ToString());
}
//存储英雄01输出伤害----------------------------------
public void AddHero01ShuChu(long d){
// Same add-then-save pattern as the tap total. The key written here must match the one LoadShuChu
// reads back.
hero01ShuChu+=d;
    PlayerPrefs.SetString("Hero01ShuChu_Key", hero01ShuChu.ToString());
}
//存储英雄02输出伤害----------------------------------
public void AddHero02ShuChu(long d){
// Same pattern for hero 02; the total is saved in full on every call, not just the increment.
hero02ShuChu+=d;
    PlayerPrefs.SetString("Hero02ShuChu_Key", hero02ShuChu.ToString());
}
//存储英雄03输出伤害----------------------------------
public void AddHero03ShuChu(long d){
hero03ShuChu+=d;
    PlayerPrefs.SetString("Hero03ShuChu_Key", hero03ShuChu.ToString());
}
//存储英雄04输出伤害----------------------------------
public void AddHero04ShuChu(long d){
// Same pattern for hero 04.
hero04ShuChu+=d;
    PlayerPrefs.SetString("Hero04ShuChu_Key", hero04ShuChu.ToString());
}
//存储英雄05输出伤害----------------------------------
public void AddHero05ShuChu(long d){
hero05ShuChu+=d;
    PlayerPrefs.SetString("Hero05ShuChu_Key", hero05ShuChu.ToString());
}
//存储英雄06输出伤害----------------------------------
public void AddHero06ShuChu(long d){
// Same pattern for hero 06, the last of the seven output counters.
hero06ShuChu+=d;
    PlayerPrefs.SetString("Hero06ShuChu_Key", hero06ShuChu.ToString());
}

//将鼠标、英雄01、英雄02、英雄03、英雄04英雄05、英雄06的输出值从内存卡读出来----------
public void LoadShuChu(){
    // Replaces all seven in-memory totals with the saved strings; a missing key falls back to "0".
    // Calling this after any Add keeps totals consistent, since each Add has already saved its
    // result.
    tapShuChu = Convert.ToInt64(PlayerPrefs.GetString("TapShuChu_Key","0"));
    hero01ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero01ShuChu_Key","0"));
    hero02ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero02ShuChu_Key","0"));
    hero03ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero03ShuChu_Key","0"));
    hero04ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero04ShuChu_Key","0"));
    hero05ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero05ShuChu_Key","0"));
    hero06ShuChu = Convert.ToInt64(PlayerPrefs.GetString("Hero06ShuChu_Key","0"));
}
//从内存卡删除鼠标、英雄01、英雄02、英雄03、英雄04、英雄05、英雄06的输出值----------
public void DeleteShuChu(){
    // Removes the saved keys but leaves the in-memory totals as they are. Call LoadShuChu
    // afterwards to reset them to 0. Otherwise the next Add call adds onto the old total and
    // writes it back.
    PlayerPrefs.DeleteKey("TapShuChu_Key");
    PlayerPrefs.DeleteKey("Hero01ShuChu_Key");
    PlayerPrefs.DeleteKey("Hero02ShuChu_Key");
    PlayerPrefs.DeleteKey("Hero03ShuChu_Key");
    PlayerPrefs.DeleteKey("Hero04ShuChu_Key");
    PlayerPrefs.DeleteKey("Hero05ShuChu_Key");
    PlayerPrefs.DeleteKey("Hero06ShuChu_Key");
}

//读取玩家关卡

    public int GuanKaLevel{
  // Read-only here; the only change shown is AddLevel.
  get{return guanKaLevel;}
  }
  //关卡数自动+1
  public void AddLevel(){
    // Increments and saves immediately as an int under "Level_Key", so the stored level always
    // matches memory after this call.
    guanKaLevel+=1;
    PlayerPrefs.SetInt("Level_Key",guanKaLevel);
  }

//游戏版本读取
public int GameBanBen{
    // The setter saves every assigned value to "BanBen_Key" at once. This int is separate from the
    // banBenHao version string.
    get{return gameBanBen;}
    set{
    gameBanBen=value;
    PlayerPrefs.SetInt("BanBen_Key",gameBanBen);
        }
    }
  /// <summary>
  /// Writes both the field and "GameOver_Key", the key the field initializer reads on the next
  /// construction.
  /// </summary>
  public void SetGameOver(int g){
  gameOver=g;
      PlayerPrefs.SetInt("GameOver_Key",gameOver);
  }

//读取玩家当前所在关卡；读取之前首先在PlayerDataModel里用set赋值（set后要有冒泡），读取成功后PlayerDataModel删除int值same as GuanKaLevel．
    public int LoadLevel_Int{
  // The setter changes memory only. SaveLoadLevel must be called afterwards to write the value to
  // "LoadLevel_Key".
  get{return loadLevel_Int;}
  set{loadLevel_Int=value;}
  }
  /// <summary>
  /// Saves whatever loadLevel_Int holds at call time, so set LoadLevel_Int first.
  /// </summary>
  public void SaveLoadLevel(){
    PlayerPrefs.SetInt("LoadLevel_Key",loadLevel_Int);
  }
//读取连击时间----------------
  public long LianJiShu{
    // Setting the combo count directly does not recompute lianJiJiaCheng. For example, resetting
    // it to 0 leaves the old tier in place until the next AddLianJi.
    get{return lianJiShu;}
    set{lianJiShu=value;}
  }
  //存储最大历史连击数------
  public long LianJiShu_Best{
    // The best combo is updated only through AddLianJi; there is no setter.
    get{return lianJiShu_Best;}
  }
  /// <summary>
  /// Each call increments the count, recomputes the multiplier tier, and then updates the best
  /// combo. The best is saved as a string only when it is exceeded; with a best of 300, reaching
  /// 301 stores "301".
  /// </summary>
  public void AddLianJi(){
  lianJiShu++;
    // Runs before the best-combo check, so the multiplier already matches the new count and the
    // six hero recalculations see it.
    PanDuanLianJi();
    if(lianJiShu>lianJiShu_Best){
      lianJiShu_Best=lianJiShu;
      PlayerPrefs.SetString("LianJiShu_Best_Key",Convert.ToString(lianJiShu_Best));
    }
  }
  //连击加成赋值-------------
public long LianJiJiaCheng{
// Read-only; only PanDuanLianJi assigns it.
get{return lianJiJiaCheng;}
}
  //1-49关时使用
  private void PanDuanLianJi(){
    // The tiers are at most 500 gives 1, 501 to 1000 gives 2, 1001 to 2000 gives 3, 2001 to 4000
    // gives 4, and above 4000 gives 5. A count of 1500 yields 3, and a negative count set through
    // the LianJiShu setter yields 1.
    if(lianJiShu<=500){
      lianJiJiaCheng=1;
    }else if(lianJiShu>500&&lianJiShu<=1000){
      lianJiJiaCheng=2;
    }else if(lianJiShu>1000&&lianJiShu<=2000){
      lianJiJiaCheng=3;
    }else if(lianJiShu>2000&&lianJiShu<=4000){
      lianJiJiaCheng=4;
    }else if(lianJiShu>4000){
      lianJiJiaCheng=5;
    }
    // The six hero methods run on every combo increment, whether or not the tier changed, so they
    // always run with the current lianJiJiaCheng.
    Hero01BaoWu_Damage_JiaCheng();
    Hero02BaoWu_Damage_JiaCheng();
    Hero03BaoWu_Damage_JiaCheng();
    Hero04BaoWu_Damage_JiaCheng();
    Hero05BaoWu_Damage_JiaCheng();
    Hero06BaoWu_Damage_JiaCheng();
  }
  //万恶变羊术加成--------
public long BianYangJiaCheng{
// Changed only through SetBianYangJiaCheng.
get{return bianYangJiaCheng;}
}
/// <summary>
/// Stores the multiplier in memory only and reruns the same six hero methods as PanDuanLianJi. It
/// does not itself recompute tapDamage.
/// </summary>
public void SetBianYangJiaCheng(long b){
  bianYangJiaCheng=b;
      Hero01BaoWu_Damage_JiaCheng();
      Hero02BaoWu_Damage_JiaCheng();
      Hero03BaoWu_Damage_JiaCheng();
      Hero04BaoWu_Damage_JiaCheng();
      Hero05BaoWu_Damage_JiaCheng();
      Hero06BaoWu_Damage_JiaCheng();
}
}
