/*
 * Sets up the static player state once save data has been loaded, and adds helpers for number
 * formatting, DES encryption and fetching a network time. Init first sets the playthrough round
 * from the stage level. It then settles the player tier once and stores it in PlayerPrefs, and
 * runs the artifact attribute routines. Next it caps all 96 treasure levels (six heroes, sixteen
 * slots each) at their per-slot maximums. Only after that does it run each hero's skin, HP and
 * damage bonus routines. Encrypt and Decrypt exchange Base64 text, and the time helper returns a
 * formatted string or a fixed fallback when anything fails.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Text;
using System;

public partial class PlayerDataModel
{
    /// <summary>
    /// 根据存档数据，初始化英雄等级等一系列数据
    /// </summary>
    public static void Init()
    {
        // Stage levels up to and including 49 count as the first round, and anything higher counts
        // as the second. For example, guanKaLevel 49 gives 1 and 50 gives 2. Only two values are
        // ever produced here.
        if (guanKaLevel <= 49)
        {
            gameZhouMu = 1;
        }
        else
        {
            gameZhouMu = 2;
        }

        //获取之前选择的玩家水平
        wanJia = PlayerPrefs.GetInt("WanJia_Key", 0);
        // A stored 0 is the PlayerPrefs default, meaning no tier has been saved yet. Once a
        // non-zero tier is written, later runs skip this block and keep that tier even if tapCiShu
        // changes.
        if(wanJia == 0)
        {
            // The threshold is inclusive: exactly 50 taps already selects tier 2, and 49 selects
            // tier 1.
            if(tapCiShu >= 50)
            {
                wanJia = 2;
                // The tier is saved right away, so the choice stays fixed across sessions without
                // depending on a later save.
                PlayerPrefs.SetInt("WanJia_Key", wanJia);
            }
            else
            {
                wanJia = 1;
                PlayerPrefs.SetInt("WanJia_Key", wanJia);
            }
        }

        //----------------------------------------神器属性----------------------------------------

        ShenQi01ShuXing();
        // The artifact attribute routines run before the treasure clamping and the hero bonus
        // routines, so anything they set is already in place when those later steps run.
        ShenQi02ShuXing();
        ShenQi03ShuXing();
        ShenQi04ShuXing();
        ShenQi05ShuXing();
        ShenQi06ShuXing();


        //防止溢出--------------------------暴雨等级是否大于最大可升级等级---------------------
        //Hero01暴雨
        if (hero01BaoWu_01_Level >= hero01BaoWu_01_Level_Max)
        {
            // The level is capped at its maximum so that later steps never see a level above the
            // allowed top. With >=, a level already equal to the maximum is just reassigned the
            // same value. Levels below the maximum, including zero or negative ones, are not
            // changed. The same per-slot rule repeats for every slot of every hero below, and all
            // of it runs before any bonus routine.
            hero01BaoWu_01_Level = hero01BaoWu_01_Level_Max;
        }

        if (hero01BaoWu_02_Level >= hero01BaoWu_02_Level_Max)
        {
            hero01BaoWu_02_Level = hero01BaoWu_02_Level_Max;
        }

        if (hero01BaoWu_03_Level >= hero01BaoWu_03_Level_Max)
        {
            hero01BaoWu_03_Level = hero01BaoWu_03_Level_Max;
        }

        if (hero01BaoWu_04_Level >= hero01BaoWu_04_Level_Max)
        {
            hero01BaoWu_04_Level = hero01BaoWu_04_Level_Max;
        }

        if (hero01BaoWu_05_Level >= hero01BaoWu_05_Level_Max)
        {
            hero01BaoWu_05_Level = hero01BaoWu_05_Level_Max;
        }

        if (hero01BaoWu_06_Level >= hero01BaoWu_06_Level_Max)
        {
            hero01BaoWu_06_Level = hero01BaoWu_06_Level_Max;
        }

        if (hero01BaoWu_07_Level >= hero01BaoWu_07_Level_Max)
        {
            hero01BaoWu_07_Level = hero01BaoWu_07_Level_Max;
        }

        if (hero01BaoWu_08_Level >= hero01BaoWu_08_Level_Max)
        {
            hero01BaoWu_08_Level = hero01BaoWu_08_Level_Max;
        }

        if (hero01BaoWu_09_Level >= hero01BaoWu_09_Level_Max)
        {
            hero01BaoWu_09_Level = hero01BaoWu_09_Level_Max;
        }

        if (hero01BaoWu_10_Level >= hero01BaoWu_10_Level_Max)
        {
            hero01BaoWu_10_Level = hero01BaoWu_10_Level_Max;
        }

        if (hero01BaoWu_11_Level >= hero01BaoWu_11_Level_Max)
        {
            hero01BaoWu_11_Level = hero01BaoWu_11_Level_Max;
        }

        if (hero01BaoWu_12_Level >= hero01BaoWu_12_Level_Max)
        {
            hero01BaoWu_12_Level = hero01BaoWu_12_Level_Max;
        }

        if (hero01BaoWu_13_Level >= hero01BaoWu_13_Level_Max)
        {
            hero01BaoWu_13_Level = hero01BaoWu_13_Level_Max;
        }

        if (hero01BaoWu_14_Level >= hero01BaoWu_14_Level_Max)
        {
            hero01BaoWu_14_Level = hero01BaoWu_14_Level_Max;
        }

        if (hero01BaoWu_15_Level >= hero01BaoWu_15_Level_Max)
        {
            hero01BaoWu_15_Level = hero01BaoWu_15_Level_Max;
        }

        if (hero01BaoWu_16_Level >= hero01BaoWu_16_Level_Max)
        {
            hero01BaoWu_16_Level = hero01BaoWu_16_Level_Max;
        }


        //Hero02暴雨
        if (hero02BaoWu_01_Level >= hero02BaoWu_01_Level_Max)
        {
            // The second hero's sixteen slots follow the same capping rule, each against its own
            // maximum field, so the caps can differ per slot.
            hero02BaoWu_01_Level = hero02BaoWu_01_Level_Max;
        }

        if (hero02BaoWu_02_Level >= hero02BaoWu_02_Level_Max)
        {
            hero02BaoWu_02_Level = hero02BaoWu_02_Level_Max;
        }

        if (hero02BaoWu_03_Level >= hero02BaoWu_03_Level_Max)
        {
            hero02BaoWu_03_Level = hero02BaoWu_03_Level_Max;
        }

        if (hero02BaoWu_04_Level >= hero02BaoWu_04_Level_Max)
        {
            hero02BaoWu_04_Level = hero02BaoWu_04_Level_Max;
        }

        if (hero02BaoWu_05_Level >= hero02BaoWu_05_Level_Max)
        {
            hero02BaoWu_05_Level = hero02BaoWu_05_Level_Max;
        }

        if (hero02BaoWu_06_Level >= hero02BaoWu_06_Level_Max)
        {
            hero02BaoWu_06_Level = hero02BaoWu_06_Level_Max;
        }

        if (hero02BaoWu_07_Level >= hero02BaoWu_07_Level_Max)
        {
            hero02BaoWu_07_Level = hero02BaoWu_07_Level_Max;
        }

        if (hero02BaoWu_08_Level >= hero02BaoWu_08_Level_Max)
        {
            hero02BaoWu_08_Level = hero02BaoWu_08_Level_Max;
        }

        if (hero02BaoWu_09_Level >= hero02BaoWu_09_Level_Max)
        {
            hero02BaoWu_09_Level = hero02BaoWu_09_Level_Max;
        }

        if (hero02BaoWu_10_Level >= hero02BaoWu_10_Level_Max)
        {
            hero02BaoWu_10_Level = hero02BaoWu_10_Level_Max;
        }

        if (hero02BaoWu_11_Level >= hero02BaoWu_11_Level_Max)
        {
            hero02BaoWu_11_Level = hero02BaoWu_11_Level_Max;
        }

        if (hero02BaoWu_12_Level >= hero02BaoWu_12_Level_Max)
        {
            hero02BaoWu_12_Level = hero02BaoWu_12_Level_Max;
        }

        if (hero02BaoWu_13_Level >= hero02BaoWu_13_Level_Max)
        {
            hero02BaoWu_13_Level = hero02BaoWu_13_Level_Max;
        }

        if (hero02BaoWu_14_Level >= hero02BaoWu_14_Level_Max)
        {
            hero02BaoWu_14_Level = hero02BaoWu_14_Level_Max;
        }

        if (hero02BaoWu_15_Level >= hero02BaoWu_15_Level_Max)
        {
            hero02BaoWu_15_Level = hero02BaoWu_15_Level_Max;
        }

        if (hero02BaoWu_16_Level >= hero02BaoWu_16_Level_Max)
        {
            hero02BaoWu_16_Level = hero02BaoWu_16_Level_Max;
        }

        //Hero03暴雨
        if (hero03BaoWu_01_Level >= hero03BaoWu_01_Level_Max)
        {
            hero03BaoWu_01_Level = hero03BaoWu_01_Level_Max;
        }

        if (hero03BaoWu_02_Level >= hero03BaoWu_02_Level_Max)
        {
            hero03BaoWu_02_Level = hero03BaoWu_02_Level_Max;
        }

        if (hero03BaoWu_03_Level >= hero03BaoWu_03_Level_Max)
        {
            hero03BaoWu_03_Level = hero03BaoWu_03_Level_Max;
        }

        if (hero03BaoWu_04_Level >= hero03BaoWu_04_Level_Max)
        {
            hero03BaoWu_04_Level = hero03BaoWu_04_Level_Max;
        }

        if (hero03BaoWu_05_Level >= hero03BaoWu_05_Level_Max)
        {
            hero03BaoWu_05_Level = hero03BaoWu_05_Level_Max;
        }

        if (hero03BaoWu_06_Level >= hero03BaoWu_06_Level_Max)
        {
            hero03BaoWu_06_Level = hero03BaoWu_06_Level_Max;
        }

        if (hero03BaoWu_07_Level >= hero03BaoWu_07_Level_Max)
        {
            hero03BaoWu_07_Level = hero03BaoWu_07_Level_Max;
        }

        if (hero03BaoWu_08_Level >= hero03BaoWu_08_Level_Max)
        {
            hero03BaoWu_08_Level = hero03BaoWu_08_Level_Max;
        }

        if (hero03BaoWu_09_Level >= hero03BaoWu_09_Level_Max)
        {
            hero03BaoWu_09_Level = hero03BaoWu_09_Level_Max;
        }

        if (hero03BaoWu_10_Level >= hero03BaoWu_10_Level_Max)
        {
            hero03BaoWu_10_Level = hero03BaoWu_10_Level_Max;
        }

        if (hero03BaoWu_11_Level >= hero03BaoWu_11_Level_Max)
        {
            hero03BaoWu_11_Level = hero03BaoWu_11_Level_Max;
        }

        if (hero03BaoWu_12_Level >= hero03BaoWu_12_Level_Max)
        {
            hero03BaoWu_12_Level = hero03BaoWu_12_Level_Max;
        }

        if (hero03BaoWu_13_Level >= hero03BaoWu_13_Level_Max)
        {
            hero03BaoWu_13_Level = hero03BaoWu_13_Level_Max;
        }

        if (hero03BaoWu_14_Level >= hero03BaoWu_14_Level_Max)
        {
            hero03BaoWu_14_Level = hero03BaoWu_14_Level_Max;
        }

        if (hero03BaoWu_15_Level >= hero03BaoWu_15_Level_Max)
        {
            hero03BaoWu_15_Level = hero03BaoWu_15_Level_Max;
        }

        if (hero03BaoWu_16_Level >= hero03BaoWu_16_Level_Max)
        {
            hero03BaoWu_16_Level = hero03BaoWu_16_Level_Max;
        }

        //Hero04暴雨
        if (hero04BaoWu_01_Level >= hero04BaoWu_01_Level_Max)
        {
            hero04BaoWu_01_Level = hero04BaoWu_01_Level_Max;
        }

        if (hero04BaoWu_02_Level >= hero04BaoWu_02_Level_Max)
        {
            hero04BaoWu_02_Level = hero04BaoWu_02_Level_Max;
        }

        if (hero04BaoWu_03_Level >= hero04BaoWu_03_Level_Max)
        {
            hero04BaoWu_03_Level = hero04BaoWu_03_Level_Max;
        }

        if (hero04BaoWu_04_Level >= hero04BaoWu_04_Level_Max)
        {
            hero04BaoWu_04_Level = hero04BaoWu_04_Level_Max;
        }

        if (hero04BaoWu_05_Level >= hero04BaoWu_05_Level_Max)
        {
            hero04BaoWu_05_Level = hero04BaoWu_05_Level_Max;
        }

        if (hero04BaoWu_06_Level >= hero04BaoWu_06_Level_Max)
        {
            hero04BaoWu_06_Level = hero04BaoWu_06_Level_Max;
        }

        if (hero04BaoWu_07_Level >= hero04BaoWu_07_Level_Max)
        {
            hero04BaoWu_07_Level = hero04BaoWu_07_Level_Max;
        }

        if (hero04BaoWu_08_Level >= hero04BaoWu_08_Level_Max)
        {
            hero04BaoWu_08_Level = hero04BaoWu_08_Level_Max;
        }

        if (hero04BaoWu_09_Level >= hero04BaoWu_09_Level_Max)
        {
            hero04BaoWu_09_Level = hero04BaoWu_09_Level_Max;
        }

        if (hero04BaoWu_10_Level >= hero04BaoWu_10_Level_Max)
        {
            hero04BaoWu_10_Level = hero04BaoWu_10_Level_Max;
        }

        if (hero04BaoWu_11_Level >= hero04BaoWu_11_Level_Max)
        {
            hero04BaoWu_11_Level = hero04BaoWu_11_Level_Max;
        }

        if (hero04BaoWu_12_Level >= hero04BaoWu_12_Level_Max)
        {
            hero04BaoWu_12_Level = hero04BaoWu_12_Level_Max;
        }

        if (hero04BaoWu_13_Level >= hero04BaoWu_13_Level_Max)
        {
            hero04BaoWu_13_Level = hero04BaoWu_13_Level_Max;
        }

        if (hero04BaoWu_14_Level >= hero04BaoWu_14_Level_Max)
        {
            hero04BaoWu_14_Level = hero04BaoWu_14_Level_Max;
        }

        if (hero04BaoWu_15_Level >= hero04BaoWu_15_Level_Max)
        {
            hero04BaoWu_15_Level = hero04BaoWu_15_Level_Max;
        }

        if (hero04BaoWu_16_Level >= hero04BaoWu_16_Level_Max)
        {
            hero04BaoWu_16_Level = hero04BaoWu_16_Level_Max;
        }

        //Hero05暴雨
        if (hero05BaoWu_01_Level >= hero05BaoWu_01_Level_Max)
        {
            hero05BaoWu_01_Level = hero05BaoWu_01_Level_Max;
        }

        if (hero05BaoWu_02_Level >= hero05BaoWu_02_Level_Max)
        {
            hero05BaoWu_02_Level = hero05BaoWu_02_Level_Max;
        }

        if (hero05BaoWu_03_Level >= hero05BaoWu_03_Level_Max)
        {
            hero05BaoWu_03_Level = hero05BaoWu_03_Level_Max;
        }

        if (hero05BaoWu_04_Level >= hero05BaoWu_04_Level_Max)
        {
            hero05BaoWu_04_Level = hero05BaoWu_04_Level_Max;
        }

        if (hero05BaoWu_05_Level >= hero05BaoWu_05_Level_Max)
        {
            hero05BaoWu_05_Level = hero05BaoWu_05_Level_Max;
        }

        if (hero05BaoWu_06_Level >= hero05BaoWu_06_Level_Max)
        {
            hero05BaoWu_06_Level = hero05BaoWu_06_Level_Max;
        }

        if (hero05BaoWu_07_Level >= hero05BaoWu_07_Level_Max)
        {
            hero05BaoWu_07_Level = hero05BaoWu_07_Level_Max;
        }

        if (hero05BaoWu_08_Level >= hero05BaoWu_08_Level_Max)
        {
            hero05BaoWu_08_Level = hero05BaoWu_08_Level_Max;
        }

        if (hero05BaoWu_09_Level >= hero05BaoWu_09_Level_Max)
        {
            hero05BaoWu_09_Level = hero05BaoWu_09_Level_Max;
        }

        if (hero05BaoWu_10_Level >= hero05BaoWu_10_Level_Max)
        {
            hero05BaoWu_10_Level = hero05BaoWu_10_Level_Max;
        }

        if (hero05BaoWu_11_Level >= hero05BaoWu_11_Level_Max)
        {
            hero05BaoWu_11_Level = hero05BaoWu_11_Level_Max;
        }

        if (hero05BaoWu_12_Level >= hero05BaoWu_12_Level_Max)
        {
            hero05BaoWu_12_Level = hero05BaoWu_12_Level_Max;
        }

        if (hero05BaoWu_13_Level >= hero05BaoWu_13_Level_Max)
        {
            hero05BaoWu_13_Level = hero05BaoWu_13_Level_Max;
        }

        if (hero05BaoWu_14_Level >= hero05BaoWu_14_Level_Max)
        {
            hero05BaoWu_14_Level = hero05BaoWu_14_Level_Max;
        }

        if (hero05BaoWu_15_Level >= hero05BaoWu_15_Level_Max)
        {
            hero05BaoWu_15_Level = hero05BaoWu_15_Level_Max;
        }

        if (hero05BaoWu_16_Level >= hero05BaoWu_16_Level_Max)
        {
            hero05BaoWu_16_Level = hero05BaoWu_16_Level_Max;
        }

        //Hero06暴雨
        if (hero06BaoWu_01_Level >= hero06BaoWu_01_Level_Max)
        {
            hero06BaoWu_01_Level = hero06BaoWu_01_Level_Max;
        }

        if (hero06BaoWu_02_Level >= hero06BaoWu_02_Level_Max)
        {
            hero06BaoWu_02_Level = hero06BaoWu_02_Level_Max;
        }

        if (hero06BaoWu_03_Level >= hero06BaoWu_03_Level_Max)
        {
            hero06BaoWu_03_Level = hero06BaoWu_03_Level_Max;
        }

        if (hero06BaoWu_04_Level >= hero06BaoWu_04_Level_Max)
        {
            hero06BaoWu_04_Level = hero06BaoWu_04_Level_Max;
        }

        if (hero06BaoWu_05_Level >= hero06BaoWu_05_Level_Max)
        {
            hero06BaoWu_05_Level = hero06BaoWu_05_Level_Max;
        }

        if (hero06BaoWu_06_Level >= hero06BaoWu_06_Level_Max)
        {
            hero06BaoWu_06_Level = hero06BaoWu_06_Level_Max;
        }

        if (hero06BaoWu_07_Level >= hero06BaoWu_07_Level_Max)
        {
            hero06BaoWu_07_Level = hero06BaoWu_07_Level_Max;
        }

        if (hero06BaoWu_08_Level >= hero06BaoWu_08_Level_Max)
        {
            hero06BaoWu_08_Level = hero06BaoWu_08_Level_Max;
        }

        if (hero06BaoWu_09_Level >= hero06BaoWu_09_Level_Max)
        {
            hero06BaoWu_09_Level = hero06BaoWu_09_Level_Max;
        }

        if (hero06BaoWu_10_Level >= hero06BaoWu_10_Level_Max)
        {
            hero06BaoWu_10_Level = hero06BaoWu_10_Level_Max;
        }

        if (hero06BaoWu_11_Level >= hero06BaoWu_11_Level_Max)
        {
            hero06BaoWu_11_Level = hero06BaoWu_11_Level_Max;
        }

        if (hero06BaoWu_12_Level >= hero06BaoWu_12_Level_Max)
        {
            hero06BaoWu_12_Level = hero06BaoWu_12_Level_Max;
        }

        if (hero06BaoWu_13_Level >= hero06BaoWu_13_Level_Max)
        {
            hero06BaoWu_13_Level = hero06BaoWu_13_Level_Max;
        }

        if (hero06BaoWu_14_Level >= hero06BaoWu_14_Level_Max)
        {
            hero06BaoWu_14_Level = hero06BaoWu_14_Level_Max;
        }

        if (hero06BaoWu_15_Level >= hero06BaoWu_15_Level_Max)
        {
            hero06BaoWu_15_Level = hero06BaoWu_15_Level_Max;
        }

        if (hero06BaoWu_16_Level >= hero06BaoWu_16_Level_Max)
        {
            hero06BaoWu_16_Level = hero06BaoWu_16_Level_Max;
        }


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero01PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero01BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero01BaoWu_Damage_JiaCheng();


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero02PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero02BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero02BaoWu_Damage_JiaCheng();


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero03PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero03BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero03BaoWu_Damage_JiaCheng();


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero04PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero04BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero04BaoWu_Damage_JiaCheng();


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero05PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero05BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero05BaoWu_Damage_JiaCheng();


        //计算原始皮肤加成--------------------------------------------------
        JiSuanHero06PiFuJiaCheng();

        //暴雨HP加成------------------------------------------------
        Hero06BaoWu_HP_JiaCheng();

        //暴雨damage加成------------------------------------------------
        Hero06BaoWu_Damage_JiaCheng();
    }

    /// <summary>
    /// 修正金钱格式问题。10k以下正常显示，10k以上用万亿兆京垓秭取代k和M。
    /// </summary>
    public static string humanReadableByteCount(long bytes)
    {
        // Values below 10000 print as plain integers without a unit. Negative values also take
        // this path.
        if (bytes < 10000)
        {
            return bytes.ToString();
        }
        else
        {
            // The six characters are read by index: one position per factor of 10000, from 10^4 up
            // to 10^24.
            var zhiShuShuZu = "万" + "亿" + "兆" + "京" + "垓" + "秭";
            int unit = 10000; // 公约数
            // This works out the base-10000 logarithm, truncated toward zero. For 123456,
            // ln(123456)/ln(10000) is about 1.27, so exp is 1. Because bytes is at least 10000
            // here, exp is at least 1. For the largest long (about 9.2e18) it reaches only 4, so
            // the index below stays within the six characters.
            int exp = (int)(Math.Log(bytes) / Math.Log(unit));
            // exp - 1 is needed because exp 1 must map to the first character. For example, exp 2
            // picks the second character.
            var pre = zhiShuShuZu[exp - 1];
            // The value is scaled down by 10000^exp and shown with one decimal place, which is
            // rounded. For 123456: 123456 / 10000 = 12.3456, shown as "12.3" plus the first unit.
            // For 150000000: exp is 2, 1.5e8 / 1e8 = 1.5, shown as "1.5" plus the second unit.
            return string.Format("{0:F1}{1}", bytes / Math.Pow(unit, exp), pre);
        }
    }

    /// <summary>
    /// Encrypts the string with DES, using the UTF-8 bytes of sKey as both the key and the IV. DES
    /// needs an 8-byte key and an 8-byte IV, so sKey must encode to exactly 8 bytes or creating the
    /// encryptor throws.
    /// </summary>
    public string Encrypt(string sourceString, string sKey)
    {
        //声明密钥 
        byte[] rgbKey = Encoding.UTF8.GetBytes(sKey);
        // 偏移向量
        byte[] rgbIV = Encoding.UTF8.GetBytes(sKey);

        //建立加密对象的密钥和偏移量 
        DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();

        // The plaintext is encoded as UTF-8, so any characters in sourceString can be encrypted.
        // Decrypt decodes the result back with UTF-8.
        byte[] inputByteArray;

        //原始字符串转化为字节数组 
        inputByteArray = Encoding.UTF8.GetBytes(sourceString);

        //把数组写入流中
        using (MemoryStream mStream = new MemoryStream())
        {
            // Any exception from the crypto or stream calls is rethrown unchanged, so the caller
            // sees the original error and no partial result is returned.
            try
            {
                //用加密的密钥密偏移量初始化DES加密对象
                using (CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                {
                    // All plaintext bytes are written through the encrypting stream into the
                    // memory stream.
                    cStream.Write(inputByteArray, 0, inputByteArray.Length);
                    // This writes the final padded block. Without it, the last partial block would
                    // be missing from the output and decryption would fail.
                    cStream.FlushFinalBlock();
                }

                // The buffer is read only after the CryptoStream's using block has closed it.
                // MemoryStream.ToArray still works on a closed stream. The output is standard
                // Base64, which can contain '+', '/' and '='.
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Reverses Encrypt and accepts both standard Base64 and a variant that uses '-', '_' and '~'.
    /// The key and IV come from the ASCII bytes of sKey, so the key must give the same 8 bytes used
    /// to encrypt.
    /// </summary>
    public string Decrypt(string pToDecrypt, string sKey)
    {
        // These three replacements turn '-', '_' and '~' back into '+', '/' and '='. Text that is
        // already standard Base64 has none of these characters, so it passes through unchanged.
        pToDecrypt = pToDecrypt.Replace("-", "+");
        pToDecrypt = pToDecrypt.Replace("_", "/");
        pToDecrypt = pToDecrypt.Replace("~", "=");
        // Input that is not valid Base64 throws a FormatException here, before any decryption is
        // tried. The method does not catch it.
        byte[] inputByteArray = Convert.FromBase64String(pToDecrypt);

        // The provider is disposed when the block ends. Only the key and IV properties are set, so
        // the provider's default mode and padding apply, the same as in Encrypt.
        using (DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider())
        {
            // Setting a key or IV of the wrong length throws, so sKey must come to exactly 8 ASCII
            // bytes.
            DCSP.Key = Encoding.ASCII.GetBytes(sKey);
            DCSP.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream mStream = new MemoryStream();
            // CreateDecryptor with no arguments uses the Key and IV set on the two lines above.
            // Those properties must therefore be assigned before this call.
            using (CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(), CryptoStreamMode.Write))
            {
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // This strips the padding from the last block. If the key or the data is wrong,
                // the padding check typically fails here with a CryptographicException, which
                // propagates to the caller.
                cStream.FlushFinalBlock();
                cStream.Close();
            }
            // The decrypted bytes are read as UTF-8, matching how Encrypt encodes its input.
            string str = Encoding.UTF8.GetString(mStream.ToArray());
            mStream.Close();
            return str;
        }
    }

    ///<summary>
    /// 获取北京时间
    /// </summary>
    public static string GetBeiJingTime()
    {
        // isHuoQu only becomes true after every parsing step has succeeded. The return statements
        // use it to pick between the computed time and the fallback string.
        bool isHuoQu = false;
        string datetime = string.Empty;

        // Any failure in the request, the read, the regex or the number parsing falls through to
        // the catch block. The method therefore never throws and always returns a string.
        try
        {
            // The time is read from a remote page over plain HTTP.
            string url = "http://open.baidu.com/special/time/";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // A header named "content" is added to the request. The response text is then decoded
            // as GBK further below.
            request.Headers.Add("content", "text/html; charset=gbk");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream resStream = response.GetResponseStream();
            // The whole page is read into memory and decoded with the GBK code page.
            StreamReader reader = new StreamReader(resStream, Encoding.GetEncoding("gbk"));
            string str = reader.ReadToEnd();
            //获取源码中的北京时间
            Func<string, string> parseToTimespan = p =>
            {
                // The lookbehind and lookahead keep only the text between the marker "baidu_time("
                // and the next ')'. The marker and the parentheses themselves are left out of the
                // match.
                Regex r = new Regex(@"(?<=baidu_time\().*?(?=\))");
                // If the page has no such marker, indexing the first match throws. The catch block
                // then returns the fallback string.
                return r.Matches(p)[0].Value;
            };
            // Only the first ten characters are kept and treated as whole seconds since the Unix
            // epoch. Any digits after them are dropped. A match shorter than ten characters makes
            // Substring throw, which leads to the fallback.
            string timespan = parseToTimespan(str).Substring(0, 10);
            resStream.Dispose();
            reader.Dispose();

            //转时间为DateTime格式
            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0));
            // Appending seven zeros multiplies the seconds by 10^7, which turns them into .NET
            // ticks of 100 ns. For example, "0000000060" gives 600000000 ticks, which is 60
            // seconds. A non-digit character makes long.Parse throw, which leads to the fallback.
            long ticks = long.Parse(timespan + "0000000");
            // The tick count becomes a span measured from the epoch base computed above.
            TimeSpan toNow = new TimeSpan(ticks);
            // The epoch base was converted to the device's local time zone, so the formatted
            // result is in local time. It uses a 24-hour clock with second precision.
            datetime = dt.Add(toNow).ToString("yyyy-MM-dd HH:mm:ss");
            isHuoQu = true;
            // The flag was set on the line above, so this branch always returns the computed time.
            return isHuoQu ? datetime : "1970-01-01 01:01:01";

        }
        catch (System.Exception)
        {
            // An exception can only reach here before isHuoQu is set, so the fixed fallback string
            // is returned. Callers can compare against that string to tell that no time was
            // fetched.
            return isHuoQu ? datetime : "1970-01-01 01:01:01";
        }
    }
}
