/*
 * Holds the player's runtime stats in one shared model reached through GetInstance, which builds
 * the object on first use and returns that same object afterwards. Most of the code declares
 * fields: stat blocks for six heroes, six artifact stat blocks, and sixteen public description
 * strings per hero. Per-hero HP, the artifact names and the counters near the top are instance
 * fields. Damage, cooldown, crit and dodge values are static, so they belong to the type and not
 * to the object GetInstance returns. Combat power is the one derived value: GetZhanDouLi
 * recomputes it into a static field that the ZhanDouLi property only reads, so callers must run
 * GetZhanDouLi first to see current numbers.
 */
using System;
using UnityEngine;

public partial class PlayerDataModel
{
    #region --- 公共变量静态 

    /// <summary>
    /// gameZhouMu and wanJia are static ints, so their values live on the type, start at 0 and can
    /// be reached without calling GetInstance. Reassigning _instance would not reset them.
    /// </summary>
    public static int gameZhouMu;

    public static int wanJia;

    /// <summary>
    /// Public mutable instance field with no range check, so any caller can store any long value,
    /// negatives included.
    /// </summary>
    public long tapShuChu;


    /// <summary>
    /// Six parallel counters, one for each hero suffix 01 to 06. Unlike the static hero damage
    /// values, they belong to the instance.
    /// </summary>
    public long hero01ShuChu;
    public long hero02ShuChu;
    public long hero03ShuChu;
    public long hero04ShuChu;
    public long hero05ShuChu;
    public long hero06ShuChu;

    /// <summary>
    /// Private with no accessor here, so only members of PlayerDataModel can read or change it.
    /// </summary>
    private long lianJiShu;

    #endregion --- 公共变量静态 

    #region --- 公共 角色属性

    #region --- 经验

    /// <summary>
    /// Experience is held in two private fields, a string and a long. They start as null and 0
    /// until something assigns them.
    /// </summary>
    private string Exp_String;
    private long playerExp;

    #endregion --- 经验

    #region --- 点击次数

    /// <summary>
    /// Kept as a string rather than a number, so it stays null until assigned and must be parsed
    /// before any arithmetic.
    /// </summary>
    private string tapCiShu_String;

    #endregion --- 点击次数

    #region --- 英雄01基础属性
    /// <summary>
    /// Only heroes 01 and 02 declare a static HP maximum. Heroes 03 to 06 have a current HP field
    /// but no matching maximum.
    /// </summary>
    private static long hero01HPMax;

    #region --- HP
    /// <summary>
    /// Current HP is per instance while the maximum above is static, so a second PlayerDataModel
    /// would get its own HP but share the same cap.
    /// </summary>
    private long hero01HP;
    #endregion --- HP

    #region --- 攻击力 
    /// <summary>
    /// Read directly by GetZhanDouLi, so any change here alters combat power on the next recompute.
    /// </summary>
    private static long hero01Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    /// <summary>
    /// The cooldown, crit and dodge values are floats while damage is a long. This code sets no
    /// range or unit for them; the default value is 0.
    /// </summary>
    private static float hero01DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero01JiNengCD;
    #endregion --- 技能攻速
    #region --- 暴击
    private static float hero01BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero01DuoShan;
    #endregion


    #region --- 技能闪避
    private static float hero01DuoShan_JiNeng;
    #endregion --- 技能闪避


    #region --- 描述
    /// <summary>
    /// Sixteen public static description strings per hero, suffixed 01 to 16. Each is null until
    /// assigned, and its value is shared across the whole program.
    /// </summary>
    public static string hero01BaoWu_01_MiaoShu;

    public static string hero01BaoWu_02_MiaoShu;

    public static string hero01BaoWu_03_MiaoShu;

    public static string hero01BaoWu_04_MiaoShu;

    public static string hero01BaoWu_05_MiaoShu;

    public static string hero01BaoWu_06_MiaoShu;

    public static string hero01BaoWu_07_MiaoShu;

    public static string hero01BaoWu_08_MiaoShu;

    public static string hero01BaoWu_09_MiaoShu;

    public static string hero01BaoWu_10_MiaoShu;

    public static string hero01BaoWu_11_MiaoShu;

    public static string hero01BaoWu_12_MiaoShu;

    public static string hero01BaoWu_13_MiaoShu;

    public static string hero01BaoWu_14_MiaoShu;

    public static string hero01BaoWu_15_MiaoShu;

    public static string hero01BaoWu_16_MiaoShu;
    #endregion

    #region --- 皮肤加成
    /// <summary>
    /// Declared for hero 01 only; no other hero block has this skin-bonus field.
    /// </summary>
    private static long hero01PiFuJiaCheng;
    #endregion --- 皮肤加成

    #endregion --- 英雄01基础属性


    #region --- 英雄02基础属性

    /// <summary>
    /// Hero 02 follows hero 01's layout, minus the skin-bonus field.
    /// </summary>
    private static long hero02HPMax;

    #region --- HP
    /// <summary>
    /// Instance field like hero01HP, defaulting to 0 on a new object.
    /// </summary>
    private long hero02HP;
    #endregion --- HP

    #region --- 攻击力 
    private static long hero02Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float hero02DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero02JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float hero02BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero02DuoShan;
    #endregion


    #region --- 技能闪避
    private static float hero02DuoShan_JiNeng;
    #endregion --- 技能闪避


    #region --- 魔物描述
    public static string hero02BaoWu_01_MiaoShu;

    public static string hero02BaoWu_02_MiaoShu;

    public static string hero02BaoWu_03_MiaoShu;

    public static string hero02BaoWu_04_MiaoShu;

    public static string hero02BaoWu_05_MiaoShu;

    public static string hero02BaoWu_06_MiaoShu;

    public static string hero02BaoWu_07_MiaoShu;

    public static string hero02BaoWu_08_MiaoShu;

    public static string hero02BaoWu_09_MiaoShu;

    public static string hero02BaoWu_10_MiaoShu;

    public static string hero02BaoWu_11_MiaoShu;

    public static string hero02BaoWu_12_MiaoShu;

    public static string hero02BaoWu_13_MiaoShu;

    public static string hero02BaoWu_14_MiaoShu;

    public static string hero02BaoWu_15_MiaoShu;

    public static string hero02BaoWu_16_MiaoShu;


    #endregion

    #endregion --- 英雄02基础属性


    #region --- 英雄03基础属性

    #region --- HP
    /// <summary>
    /// From hero 03 on, each block starts with current HP. None of these heroes has a static HP
    /// maximum.
    /// </summary>
    private long hero03HP;
    #endregion --- HP

    #region --- 攻击力 
    private static long hero03Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float hero03DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero03JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float hero03BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero03DuoShan;
    #endregion


    #region --- 技能闪避
    private static float hero03DuoShan_JiNeng;
    #endregion --- 技能闪避

    #region --- 魔物描述
    public static string hero03BaoWu_01_MiaoShu;

    public static string hero03BaoWu_02_MiaoShu;

    public static string hero03BaoWu_03_MiaoShu;

    public static string hero03BaoWu_04_MiaoShu;

    public static string hero03BaoWu_05_MiaoShu;

    public static string hero03BaoWu_06_MiaoShu;

    public static string hero03BaoWu_07_MiaoShu;

    public static string hero03BaoWu_08_MiaoShu;

    public static string hero03BaoWu_09_MiaoShu;

    public static string hero03BaoWu_10_MiaoShu;

    public static string hero03BaoWu_11_MiaoShu;

    public static string hero03BaoWu_12_MiaoShu;

    public static string hero03BaoWu_13_MiaoShu;

    public static string hero03BaoWu_14_MiaoShu;

    public static string hero03BaoWu_15_MiaoShu;

    public static string hero03BaoWu_16_MiaoShu;


    #endregion

    #endregion --- 英雄03基础属性


    #region --- 英雄04基础属性

    #region --- HP
    private long hero04HP;
    #endregion --- HP

    #region --- 攻击力 
    private static long hero04Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float hero04DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero04JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float hero04BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero04DuoShan;
    #endregion


    #region --- 技能闪避
    private static float hero04DuoShan_JiNeng;
    #endregion --- 技能闪避

    #region --- 魔物描述
    public static string hero04BaoWu_01_MiaoShu;

    public static string hero04BaoWu_02_MiaoShu;

    public static string hero04BaoWu_03_MiaoShu;

    public static string hero04BaoWu_04_MiaoShu;

    public static string hero04BaoWu_05_MiaoShu;

    public static string hero04BaoWu_06_MiaoShu;

    public static string hero04BaoWu_07_MiaoShu;

    public static string hero04BaoWu_08_MiaoShu;

    public static string hero04BaoWu_09_MiaoShu;

    public static string hero04BaoWu_10_MiaoShu;

    public static string hero04BaoWu_11_MiaoShu;

    public static string hero04BaoWu_12_MiaoShu;

    public static string hero04BaoWu_13_MiaoShu;

    public static string hero04BaoWu_14_MiaoShu;

    public static string hero04BaoWu_15_MiaoShu;

    public static string hero04BaoWu_16_MiaoShu;

    #endregion

    #endregion --- 英雄04基础属性

    #region --- 英雄05基础属性

    #region --- HP
    private long hero05HP;
    #endregion --- HP

    #region --- 攻击力 
    private static long hero05Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float hero05DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero05JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float hero05BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero05DuoShan;
    #endregion

    #region --- 技能闪避
    private static float hero05DuoShan_JiNeng;
    #endregion --- 技能闪避

    #region --- 魔物描述
    public static string hero05BaoWu_01_MiaoShu;

    public static string hero05BaoWu_02_MiaoShu;

    public static string hero05BaoWu_03_MiaoShu;

    public static string hero05BaoWu_04_MiaoShu;

    public static string hero05BaoWu_05_MiaoShu;

    public static string hero05BaoWu_06_MiaoShu;

    public static string hero05BaoWu_07_MiaoShu;

    public static string hero05BaoWu_08_MiaoShu;

    public static string hero05BaoWu_09_MiaoShu;

    public static string hero05BaoWu_10_MiaoShu;

    public static string hero05BaoWu_11_MiaoShu;

    public static string hero05BaoWu_12_MiaoShu;

    public static string hero05BaoWu_13_MiaoShu;

    public static string hero05BaoWu_14_MiaoShu;

    public static string hero05BaoWu_15_MiaoShu;

    public static string hero05BaoWu_16_MiaoShu;

    #endregion

    #endregion --- 英雄05基础属性


    #region --- 英雄06基础属性

    #region --- HP
    private long hero06HP;
    #endregion --- HP

    #region --- 攻击力 
    private static long hero06Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float hero06DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float hero06JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float hero06BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float hero06DuoShan;
    #endregion


    #region --- 技能闪避
    private static float hero06DuoShan_JiNeng;
    #endregion --- 技能闪避

    #region --- 魔物描述
    public static string hero06BaoWu_01_MiaoShu;

    public static string hero06BaoWu_02_MiaoShu;

    public static string hero06BaoWu_03_MiaoShu;

    public static string hero06BaoWu_04_MiaoShu;

    public static string hero06BaoWu_05_MiaoShu;

    public static string hero06BaoWu_06_MiaoShu;

    public static string hero06BaoWu_07_MiaoShu;

    public static string hero06BaoWu_08_MiaoShu;

    public static string hero06BaoWu_09_MiaoShu;

    public static string hero06BaoWu_10_MiaoShu;

    public static string hero06BaoWu_11_MiaoShu;

    public static string hero06BaoWu_12_MiaoShu;

    public static string hero06BaoWu_13_MiaoShu;

    public static string hero06BaoWu_14_MiaoShu;

    public static string hero06BaoWu_15_MiaoShu;

    public static string hero06BaoWu_16_MiaoShu;

    #endregion

    #endregion --- 英雄06基础属性


    #region --- 神器01属性
    #region --- 名字
    /// <summary>
    /// Each artifact block has seven fields: an instance name string plus six static stats. They
    /// mirror the hero stat layout without HP.
    /// </summary>
    private string shenQi01Name;

    #endregion --- 名字

    #region --- 攻击力 
    /// <summary>
    /// Artifact damage is not summed by GetZhanDouLi; only tapLevel and the six hero damage values
    /// take part.
    /// </summary>
    private static long shenQi01Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi01DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi01JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi01BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi01DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi01DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器01属性


    #region --- 神器02属性
    #region --- 名字

    private string shenQi02Name;

    #endregion --- 名字

    #region --- 攻击力 
    private static long shenQi02Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi02DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi02JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi02BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi02DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi02DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器02属性


    #region --- 神器03属性
    #region --- 名字

    private string shenQi03Name;

    #endregion --- 名字

    #region --- 攻击力 
    private static long shenQi03Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi03DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi03JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi03BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi03DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi03DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器03属性

    #region --- 神器04属性

    #region --- 名字

    private string shenQi04Name;

    #endregion --- 名字

    #region --- 攻击力 
    private static long shenQi04Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi04DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi04JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi04BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi04DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi04DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器04属性

    #region --- 神器05属性
    #region --- 名字

    private string shenQi05Name;

    #endregion --- 名字

    #region --- 攻击力 
    private static long shenQi05Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi05DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi05JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi05BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi05DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi05DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器05属性

    #region --- 神器06属性

    #region --- 名字
    private string shenQi06Name;

    #endregion --- 名字

    #region --- 攻击力 
    private static long shenQi06Damage;
    #endregion --- 攻击力 

    #region --- 攻速
    private static float shenQi06DamageCD;
    #endregion --- 攻速

    #region --- 技能攻速
    private static float shenQi06JiNengCD;
    #endregion --- 技能攻速

    #region --- 暴击
    private static float shenQi06BaoJi;
    #endregion --- 暴击

    #region --- 闪避
    private static float shenQi06DuoShan;
    #endregion


    #region --- 技能闪避
    private static float shenQi06DuoShan_JiNeng;
    #endregion --- 技能闪避

    #endregion --- 神器06属性

    #region --- 战斗力

    /// <summary>
    /// Static backing value for combat power. It stays 0 until GetZhanDouLi runs and keeps the last
    /// computed total until the next call.
    /// </summary>
    private static long zhanDouLi;

    /// <summary>
    /// Read-only view that never recalculates, so it returns a stale total if hero damage or
    /// tapLevel changed since the last GetZhanDouLi call.
    /// </summary>
    public long ZhanDouLi
    {
        get
        {
            return zhanDouLi;
        }
    }

    //计算战斗力：点击伤害(TapLevel*TapLevel)+英雄01~06攻击力，只计算不保存
    public void GetZhanDouLi()
    {
        // tapLevel is squared and the six hero damage values are added to it. For example,
        // tapLevel 10 with each hero at 50 damage gives 100 + 300 = 400. If the sum passes
        // long.MaxValue, it wraps to a negative number in C#'s default unchecked context instead
        // of throwing.
        zhanDouLi = tapLevel * tapLevel + hero01Damage + hero02Damage + hero03Damage + hero04Damage + hero05Damage + hero06Damage;
    }

    #endregion --- 战斗力 

    #endregion --- 公共 角色属性



    #region --- 公共方法

    /// <summary>
    /// Null until the first GetInstance call. GetInstance assigns it only while it is null, so that
    /// method never replaces an existing object.
    /// </summary>
    private static PlayerDataModel _instance;

    /// <summary>
    /// On the first call, creates the model with the parameterless constructor; every later call
    /// returns that same object. Static fields are not touched here, so they keep whatever values
    /// they already hold whether or not the instance exists.
    /// </summary>
    public static PlayerDataModel GetInstance()
    {
        // The null check is what makes creation lazy. Without it, every call would build a fresh
        // object and drop the previous instance fields such as HP and experience.
        if (_instance == null)
        {
            _instance = new PlayerDataModel();
        }
        // Callers always get a non-null object, because the branch above fills _instance before
        // this return.
        return _instance;
    }

    #endregion --- 公共方法 

    #region --- 字典

    private static Func<string, string> bh;

    #endregion --- 字典

}
