/*
 * Records the fastest kill time for each phase of each boss, a town economy made of population,
 * lumber and ore, a dispatch state, and six artifact upgrade tracks. Each change is written to
 * PlayerPrefs as soon as it is made. Each setter or Add method first updates a field of the
 * partial class and then saves that field under a fixed key, so the in-memory value and the saved
 * value agree once the call returns. Maximum and idle population, storage capacities and per-cycle
 * output are derived values: changing a level or a worker assignment recomputes them from the
 * counts. Artifact upgrades clamp the level, save it, recompute that artifact's static stat fields
 * and then call the matching hero method, in that order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class PlayerDataModel : MonoBehaviour
{
    /// <summary>
    /// 冒险岛第02关 Boss黑暗之王2阶段击杀最好成绩
    /// </summary>
    public void SetBoss02BestTime_02(float t)
    {
        // Only a strictly smaller time replaces the record, and an equal time leaves both the
        // field and the saved key untouched. Example: with 42.5 stored, t = 38.2 becomes the new
        // record, while t = 42.5 or t = 50 does nothing. Because the test is "less than", the
        // field must start above any real clear time or a first clear is never recorded.
        if (t < boss02BestTime_02)
        {
            boss02BestTime_02 = t;
            // The field is assigned before this write, so the saved value is always the new
            // record. PlayerPrefs holds it in memory until PlayerPrefs.Save runs or the
            // application quits normally, and only then is it flushed to disk.
            PlayerPrefs.SetFloat("Boss02BestTime_02_Key", boss02BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第03关 Boss坚韧1阶段击杀最好成绩
    /// </summary>
    public void SetBoss03BestTime_01(float t)
    {
        // Phase 1 and phase 2 of a boss use separate fields and keys, so a fast phase 1 kill has
        // no effect on the phase 2 record, and the two setters can be called in either order.
        if (t < boss03BestTime_01)
        {
            boss03BestTime_01 = t;
            // Keys follow the pattern "BossNNBestTime_PP_Key", where NN is the two-digit stage and
            // PP the phase. A record can only be read back with exactly this string.
            PlayerPrefs.SetFloat("Boss03BestTime_01_Key", boss03BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第03关 Boss坚韧2阶段击杀最好成绩
    /// </summary>
    public void SetBoss03BestTime_02(float t)
    {
        if (t < boss03BestTime_02)
        {
            boss03BestTime_02 = t;
            // When t is NaN the comparison is false, so a NaN time never becomes a record. No
            // lower bound is checked, so zero or a negative t passes the test.
            PlayerPrefs.SetFloat("Boss03BestTime_02_Key", boss03BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第04关 Boss腹黑1阶段击杀最好成绩
    /// </summary>
    public void SetBoss04BestTime_01(float t)
    {
        if (t < boss04BestTime_01)
        {
            boss04BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss04BestTime_01_Key", boss04BestTime_01);
        }
    }



    /// <summary>
    /// 冒险岛第04关 Boss腹黑2阶段击杀最好成绩
    /// </summary>
    public void SetBoss04BestTime_02(float t)
    {
        // The method returns nothing, so a caller can only tell whether a record changed by
        // reading the field again after the call.
        if (t < boss04BestTime_02)
        {
            boss04BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss04BestTime_02_Key", boss04BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第05关 Boss追击1阶段击杀最好成绩
    /// </summary>
    public void SetBoss05BestTime_01(float t)
    {
        // Calling it again with the same t is harmless: the second call fails the strict test and
        // writes nothing.
        if (t < boss05BestTime_01)
        {
            boss05BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss05BestTime_01_Key", boss05BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第05关 Boss追击2阶段击杀最好成绩
    /// </summary>
    public void SetBoss05BestTime_02(float t)
    {
        if (t < boss05BestTime_02)
        {
            boss05BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss05BestTime_02_Key", boss05BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第06关 Boss突击1阶段击杀最好成绩
    /// </summary>
    public void SetBoss06BestTime_01(float t)
    {
        // Example: stored 120.0, calls with 95.0 and then 97.0 leave 95.0, because the second time
        // is not below the new record.
        if (t < boss06BestTime_01)
        {
            boss06BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss06BestTime_01_Key", boss06BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第06关 Boss突击2阶段击杀最好成绩
    /// </summary>
    public void SetBoss06BestTime_02(float t)
    {
        if (t < boss06BestTime_02)
        {
            boss06BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss06BestTime_02_Key", boss06BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第07关 Boss疾速1阶段击杀最好成绩
    /// </summary>
    public void SetBoss07BestTime_01(float t)
    {
        // The time is kept as a 32-bit float both in the field and in PlayerPrefs, so the saved
        // value matches the field exactly.
        if (t < boss07BestTime_01)
        {
            boss07BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss07BestTime_01_Key", boss07BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第07关 Boss疾速2阶段击杀最好成绩
    /// </summary>
    public void SetBoss07BestTime_02(float t)
    {
        if (t < boss07BestTime_02)
        {
            boss07BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss07BestTime_02_Key", boss07BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第08关 Boss能量1阶段击杀最好成绩
    /// </summary>
    public void SetBoss08BestTime_01(float t)
    {
        if (t < boss08BestTime_01)
        {
            boss08BestTime_01 = t;
            // The setter runs the same check-then-save as the other stages. Only the stage number
            // in the field name and in the key changes.
            PlayerPrefs.SetFloat("Boss08BestTime_01_Key", boss08BestTime_01);
        }


    }


    /// <summary>
    /// 冒险岛第08关 Boss能量2阶段击杀最好成绩
    /// </summary>
    public void SetBoss08BestTime_02(float t)
    {
        if (t < boss08BestTime_02)
        {
            boss08BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss08BestTime_02_Key", boss08BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第09关 Boss猛烈1阶段击杀最好成绩
    /// </summary>
    public void SetBoss09BestTime_01(float t)
    {
        // Nothing here limits how often a record can improve. Each strictly faster time overwrites
        // the previous one immediately.
        if (t < boss09BestTime_01)
        {
            boss09BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss09BestTime_01_Key", boss09BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第09关 Boss猛烈2阶段击杀最好成绩
    /// </summary>
    public void SetBoss09BestTime_02(float t)
    {
        if (t < boss09BestTime_02)
        {
            boss09BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss09BestTime_02_Key", boss09BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第10关 Boss危险1阶段击杀最好成绩
    /// </summary>
    public void SetBoss10BestTime_01(float t)
    {
        if (t < boss10BestTime_01)
        {
            boss10BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss10BestTime_01_Key", boss10BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第10关 Boss危险2阶段击杀最好成绩
    /// </summary>
    public void SetBoss10BestTime_02(float t)
    {
        if (t < boss10BestTime_02)
        {
            boss10BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss10BestTime_02_Key", boss10BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第11关 Boss残虐1阶段击杀最好成绩
    /// </summary>
    public void SetBoss11BestTime_01(float t)
    {
        // A slower time leaves PlayerPrefs untouched, so calling it with a time that does not
        // improve the record costs no write.
        if (t < boss11BestTime_01)
        {
            boss11BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss11BestTime_01_Key", boss11BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第11关 Boss残虐2阶段击杀最好成绩
    /// </summary>
    public void SetBoss11BestTime_02(float t)
    {
        if (t < boss11BestTime_02)
        {
            boss11BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss11BestTime_02_Key", boss11BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第12关 Boss莽撞1阶段击杀最好成绩
    /// </summary>
    public void SetBoss12BestTime_01(float t)
    {
        if (t < boss12BestTime_01)
        {
            boss12BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss12BestTime_01_Key", boss12BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第12关 Boss莽撞2阶段击杀最好成绩
    /// </summary>
    public void SetBoss12BestTime_02(float t)
    {
        if (t < boss12BestTime_02)
        {
            boss12BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss12BestTime_02_Key", boss12BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第13关 Boss速攻1阶段击杀最好成绩
    /// </summary>
    public void SetBoss13BestTime_01(float t)
    {
        if (t < boss13BestTime_01)
        {
            boss13BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss13BestTime_01_Key", boss13BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第13关 Boss速攻2阶段击杀最好成绩
    /// </summary>
    public void SetBoss13BestTime_02(float t)
    {
        if (t < boss13BestTime_02)
        {
            boss13BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss13BestTime_02_Key", boss13BestTime_02);
        }
    }




    /// <summary>
    /// 冒险岛第14关 Boss蛮力1阶段击杀最好成绩
    /// </summary>
    public void SetBoss14BestTime_01(float t)
    {
        // Example: stored 60.0, t = 59.99 passes and becomes the record. Any float below the
        // stored value counts, however small the gain.
        if (t < boss14BestTime_01)
        {
            boss14BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss14BestTime_01_Key", boss14BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第14关 Boss蛮力2阶段击杀最好成绩
    /// </summary>
    public void SetBoss14BestTime_02(float t)
    {
        if (t < boss14BestTime_02)
        {
            boss14BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss14BestTime_02_Key", boss14BestTime_02);
        }
    }



    /// <summary>
    /// 冒险岛第15关 Boss顽固1阶段击杀最好成绩
    /// </summary>
    public void SetBoss15BestTime_01(float t)
    {
        if (t < boss15BestTime_01)
        {
            boss15BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss15BestTime_01_Key", boss15BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第15关 Boss顽固2阶段击杀最好成绩
    /// </summary>
    public void SetBoss15BestTime_02(float t)
    {
        if (t < boss15BestTime_02)
        {
            boss15BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss15BestTime_02_Key", boss15BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第16关 Boss狡猾1阶段击杀最好成绩
    /// </summary>
    public void SetBoss16BestTime_01(float t)
    {
        // Phase 1 record for stage 16; the phase 2 setter below compares against its own field and
        // never reads this one.
        if (t < boss16BestTime_01)
        {
            boss16BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss16BestTime_01_Key", boss16BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第16关 Boss狡猾2阶段击杀最好成绩
    /// </summary>
    public void SetBoss16BestTime_02(float t)
    {
        if (t < boss16BestTime_02)
        {
            boss16BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss16BestTime_02_Key", boss16BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第17关 Boss恶毒1阶段击杀最好成绩
    /// </summary>
    public void SetBoss17BestTime_01(float t)
    {
        if (t < boss17BestTime_01)
        {
            boss17BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss17BestTime_01_Key", boss17BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第17关 Boss恶毒2阶段击杀最好成绩
    /// </summary>
    public void SetBoss17BestTime_02(float t)
    {
        if (t < boss17BestTime_02)
        {
            boss17BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss17BestTime_02_Key", boss17BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第18关 Boss激昂1阶段击杀最好成绩
    /// </summary>
    public void SetBoss18BestTime_01(float t)
    {
        // The key embeds the stage and phase, so changing either digit in the string would split
        // the saved history from the field.
        if (t < boss18BestTime_01)
        {
            boss18BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss18BestTime_01_Key", boss18BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第18关 Boss激昂2阶段击杀最好成绩
    /// </summary>
    public void SetBoss18BestTime_02(float t)
    {
        if (t < boss18BestTime_02)
        {
            boss18BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss18BestTime_02_Key", boss18BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第19关 Boss机敏1阶段击杀最好成绩
    /// </summary>
    public void SetBoss19BestTime_01(float t)
    {
        if (t < boss19BestTime_01)
        {
            boss19BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss19BestTime_01_Key", boss19BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第19关 Boss机敏2阶段击杀最好成绩
    /// </summary>
    public void SetBoss19BestTime_02(float t)
    {
        if (t < boss19BestTime_02)
        {
            boss19BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss19BestTime_02_Key", boss19BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第20关 Boss生猛1阶段击杀最好成绩
    /// </summary>
    public void SetBoss20BestTime_01(float t)
    {
        // The flow is the same as the earlier stages: compare, assign, then save under the
        // stage-20 phase-1 key.
        if (t < boss20BestTime_01)
        {
            boss20BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss20BestTime_01_Key", boss20BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第20关 Boss生猛2阶段击杀最好成绩
    /// </summary>
    public void SetBoss20BestTime_02(float t)
    {
        if (t < boss20BestTime_02)
        {
            boss20BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss20BestTime_02_Key", boss20BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第21关 Boss狂暴1阶段击杀最好成绩
    /// </summary>
    public void SetBoss21BestTime_01(float t)
    {
        if (t < boss21BestTime_01)
        {
            boss21BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss21BestTime_01_Key", boss21BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第21关 Boss狂暴2阶段击杀最好成绩
    /// </summary>
    public void SetBoss21BestTime_02(float t)
    {
        if (t < boss21BestTime_02)
        {
            boss21BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss21BestTime_02_Key", boss21BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第22关 Boss迅速1阶段击杀最好成绩
    /// </summary>
    public void SetBoss22BestTime_01(float t)
    {
        // Stages 22 and 23 share the same summary text but use different fields and keys, so their
        // records stay independent.
        if (t < boss22BestTime_01)
        {
            boss22BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss22BestTime_01_Key", boss22BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第22关 Boss迅速2阶段击杀最好成绩
    /// </summary>
    public void SetBoss22BestTime_02(float t)
    {
        if (t < boss22BestTime_02)
        {
            boss22BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss22BestTime_02_Key", boss22BestTime_02);
        }
    }


    /// <summary>
    /// 冒险岛第23关 Boss迅速1阶段击杀最好成绩
    /// </summary>
    public void SetBoss23BestTime_01(float t)
    {
        // Writes only to the stage-23 fields and keys, even though its summary matches stage 22's.
        if (t < boss23BestTime_01)
        {
            boss23BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss23BestTime_01_Key", boss23BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第23关 Boss迅速2阶段击杀最好成绩
    /// </summary>
    public void SetBoss23BestTime_02(float t)
    {
        if (t < boss23BestTime_02)
        {
            boss23BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss23BestTime_02_Key", boss23BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第24关 Boss威猛1阶段击杀最好成绩
    /// </summary>
    public void SetBoss24BestTime_01(float t)
    {
        if (t < boss24BestTime_01)
        {
            boss24BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss24BestTime_01_Key", boss24BestTime_01);
        }
    }


    /// <summary>
    /// 冒险岛第24关 Boss威猛2阶段击杀最好成绩
    /// </summary>
    public void SetBoss24BestTime_02(float t)
    {
        if (t < boss24BestTime_02)
        {
            boss24BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss24BestTime_02_Key", boss24BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第25关 Boss强健1阶段击杀最好成绩
    /// </summary>
    public void SetBoss25BestTime_01(float t)
    {
        // Example: stored 200.0, t = 150.5 gives 150.5 in both the field and
        // "Boss25BestTime_01_Key".
        if (t < boss25BestTime_01)
        {
            boss25BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss25BestTime_01_Key", boss25BestTime_01);
        }
    }

    /// <summary>
    /// 冒险岛第25关 Boss强健2阶段击杀最好成绩
    /// </summary>
    public void SetBoss25BestTime_02(float t)
    {
        if (t < boss25BestTime_02)
        {
            boss25BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss25BestTime_02_Key", boss25BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第26关 Boss喋血1阶段击杀最好成绩
    /// </summary>
    public void SetBoss26BestTime_01(float t)
    {
        if (t < boss26BestTime_01)
        {
            boss26BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss26BestTime_01_Key", boss26BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第26关 Boss喋血2阶段击杀最好成绩
    /// </summary>
    public void SetBoss26BestTime_02(float t)
    {
        if (t < boss26BestTime_02)
        {
            boss26BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss26BestTime_02_Key", boss26BestTime_02);
        }
    }

    /// <summary>
    /// 冒险岛第27关 Boss轻快1阶段击杀最好成绩
    /// </summary>
    public void SetBoss27BestTime_01(float t)
    {
        // The check-then-save order matters: saving before the comparison would persist slower
        // times too.
        if (t < boss27BestTime_01)
        {
            boss27BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss27BestTime_01_Key", boss27BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第27关 Boss轻快2阶段击杀最好成绩
    /// </summary>
    public void SetBoss27BestTime_02(float t)
    {
        if (t < boss27BestTime_02)
        {
            boss27BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss27BestTime_02_Key", boss27BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第28关 Boss固执1阶段击杀最好成绩
    /// </summary>
    public void SetBoss28BestTime_01(float t)
    {
        if (t < boss28BestTime_01)
        {
            boss28BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss28BestTime_01_Key", boss28BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第28关 Boss固执2阶段击杀最好成绩
    /// </summary>
    public void SetBoss28BestTime_02(float t)
    {
        if (t < boss28BestTime_02)
        {
            boss28BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss28BestTime_02_Key", boss28BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第29关 Boss顽执1阶段击杀最好成绩
    /// </summary>
    public void SetBoss29BestTime_01(float t)
    {
        if (t < boss29BestTime_01)
        {
            boss29BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss29BestTime_01_Key", boss29BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第29关 Boss顽执2阶段击杀最好成绩
    /// </summary>
    public void SetBoss29BestTime_02(float t)
    {
        if (t < boss29BestTime_02)
        {
            boss29BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss29BestTime_02_Key", boss29BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第30关 Boss坚持1阶段击杀最好成绩
    /// </summary>
    public void SetBoss30BestTime_01(float t)
    {
        // The method still takes a single float and returns nothing.
        if (t < boss30BestTime_01)
        {
            boss30BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss30BestTime_01_Key", boss30BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第30关 Boss坚持2阶段击杀最好成绩
    /// </summary>
    public void SetBoss30BestTime_02(float t)
    {
        if (t < boss30BestTime_02)
        {
            boss30BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss30BestTime_02_Key", boss30BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第31关 Boss存活1阶段击杀最好成绩
    /// </summary>
    public void SetBoss31BestTime_01(float t)
    {
        if (t < boss31BestTime_01)
        {
            boss31BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss31BestTime_01_Key", boss31BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第31关 Boss存活2阶段击杀最好成绩
    /// </summary>
    public void SetBoss31BestTime_02(float t)
    {
        if (t < boss31BestTime_02)
        {
            boss31BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss31BestTime_02_Key", boss31BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第32关 Boss持久1阶段击杀最好成绩
    /// </summary>
    public void SetBoss32BestTime_01(float t)
    {
        // The record never rises here. Only smaller values ever reach the assignment.
        if (t < boss32BestTime_01)
        {
            boss32BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss32BestTime_01_Key", boss32BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第32关 Boss持久2阶段击杀最好成绩
    /// </summary>
    public void SetBoss32BestTime_02(float t)
    {
        if (t < boss32BestTime_02)
        {
            boss32BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss32BestTime_02_Key", boss32BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第33关 Boss强壮1阶段击杀最好成绩
    /// </summary>
    public void SetBoss33BestTime_01(float t)
    {
        if (t < boss33BestTime_01)
        {
            boss33BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss33BestTime_01_Key", boss33BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第33关 Boss强壮2阶段击杀最好成绩
    /// </summary>
    public void SetBoss33BestTime_02(float t)
    {
        if (t < boss33BestTime_02)
        {
            boss33BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss33BestTime_02_Key", boss33BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第34关 Boss得天独厚1阶段击杀最好成绩
    /// </summary>
    public void SetBoss34BestTime_01(float t)
    {
        // Stages 34 and 37 share the same summary text but keep separate fields and keys.
        if (t < boss34BestTime_01)
        {
            boss34BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss34BestTime_01_Key", boss34BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第34关 Boss得天独厚2阶段击杀最好成绩
    /// </summary>
    public void SetBoss34BestTime_02(float t)
    {
        if (t < boss34BestTime_02)
        {
            boss34BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss34BestTime_02_Key", boss34BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第35关 Boss悄然无声1阶段击杀最好成绩
    /// </summary>
    public void SetBoss35BestTime_01(float t)
    {
        if (t < boss35BestTime_01)
        {
            boss35BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss35BestTime_01_Key", boss35BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第35关 Boss悄然无声2阶段击杀最好成绩
    /// </summary>
    public void SetBoss35BestTime_02(float t)
    {
        if (t < boss35BestTime_02)
        {
            boss35BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss35BestTime_02_Key", boss35BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第36关 Boss威严1阶段击杀最好成绩
    /// </summary>
    public void SetBoss36BestTime_01(float t)
    {
        if (t < boss36BestTime_01)
        {
            boss36BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss36BestTime_01_Key", boss36BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第36关 Boss威严2阶段击杀最好成绩
    /// </summary>
    public void SetBoss36BestTime_02(float t)
    {
        if (t < boss36BestTime_02)
        {
            boss36BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss36BestTime_02_Key", boss36BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第37关 Boss得天独厚1阶段击杀最好成绩
    /// </summary>
    public void SetBoss37BestTime_01(float t)
    {
        // Writes only to the stage-37 fields and keys, even though its summary matches stage 34's.
        if (t < boss37BestTime_01)
        {
            boss37BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss37BestTime_01_Key", boss37BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第37关 Boss得天独厚2阶段击杀最好成绩
    /// </summary>
    public void SetBoss37BestTime_02(float t)
    {
        if (t < boss37BestTime_02)
        {
            boss37BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss37BestTime_02_Key", boss37BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第38关 Boss极速1阶段击杀最好成绩
    /// </summary>
    public void SetBoss38BestTime_01(float t)
    {
        if (t < boss38BestTime_01)
        {
            boss38BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss38BestTime_01_Key", boss38BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第38关 Boss极速2阶段击杀最好成绩
    /// </summary>
    public void SetBoss38BestTime_02(float t)
    {
        if (t < boss38BestTime_02)
        {
            boss38BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss38BestTime_02_Key", boss38BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第39关 Boss凶残1阶段击杀最好成绩
    /// </summary>
    public void SetBoss39BestTime_01(float t)
    {
        if (t < boss39BestTime_01)
        {
            boss39BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss39BestTime_01_Key", boss39BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第39关 Boss凶残2阶段击杀最好成绩
    /// </summary>
    public void SetBoss39BestTime_02(float t)
    {
        if (t < boss39BestTime_02)
        {
            boss39BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss39BestTime_02_Key", boss39BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第40关 Boss所向披靡1阶段击杀最好成绩
    /// </summary>
    public void SetBoss40BestTime_01(float t)
    {
        // Example: stored 88.0, t = 87.5 becomes the record, and a later t = 88.0 is ignored
        // because it is higher.
        if (t < boss40BestTime_01)
        {
            boss40BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss40BestTime_01_Key", boss40BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第40关 Boss所向披靡2阶段击杀最好成绩
    /// </summary>
    public void SetBoss40BestTime_02(float t)
    {
        if (t < boss40BestTime_02)
        {
            boss40BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss40BestTime_02_Key", boss40BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第41关 Boss明察秋毫1阶段击杀最好成绩
    /// </summary>
    public void SetBoss41BestTime_01(float t)
    {
        if (t < boss41BestTime_01)
        {
            boss41BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss41BestTime_01_Key", boss41BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第41关 Boss明察秋毫2阶段击杀最好成绩
    /// </summary>
    public void SetBoss41BestTime_02(float t)
    {
        if (t < boss41BestTime_02)
        {
            boss41BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss41BestTime_02_Key", boss41BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第42关 Boss临危不惧1阶段击杀最好成绩
    /// </summary>
    public void SetBoss42BestTime_01(float t)
    {
        // The stage number in both the field name and the key string has to match for the saved
        // value to reload into the right slot.
        if (t < boss42BestTime_01)
        {
            boss42BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss42BestTime_01_Key", boss42BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第42关 Boss临危不惧2阶段击杀最好成绩
    /// </summary>
    public void SetBoss42BestTime_02(float t)
    {
        if (t < boss42BestTime_02)
        {
            boss42BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss42BestTime_02_Key", boss42BestTime_02);
        }


    }



    /// <summary>
    /// 冒险岛第43关 Boss锋芒毕露1阶段击杀最好成绩
    /// </summary>
    public void SetBoss43BestTime_01(float t)
    {
        if (t < boss43BestTime_01)
        {
            boss43BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss43BestTime_01_Key", boss43BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第43关 Boss锋芒毕露2阶段击杀最好成绩
    /// </summary>
    public void SetBoss43BestTime_02(float t)
    {
        if (t < boss43BestTime_02)
        {
            boss43BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss43BestTime_02_Key", boss43BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第44关 Boss骁勇善战1阶段击杀最好成绩
    /// </summary>
    public void SetBoss44BestTime_01(float t)
    {
        // The same strict-less-than rule applies, so a tie with the current record is not saved.
        if (t < boss44BestTime_01)
        {
            boss44BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss44BestTime_01_Key", boss44BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第44关 Boss骁勇善战2阶段击杀最好成绩
    /// </summary>
    public void SetBoss44BestTime_02(float t)
    {
        if (t < boss44BestTime_02)
        {
            boss44BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss44BestTime_02_Key", boss44BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第45关 Boss保持到最后1阶段击杀最好成绩
    /// </summary>
    public void SetBoss45BestTime_01(float t)
    {
        if (t < boss45BestTime_01)
        {
            boss45BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss45BestTime_01_Key", boss45BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第45关 Boss保持到最后2阶段击杀最好成绩
    /// </summary>
    public void SetBoss45BestTime_02(float t)
    {
        if (t < boss45BestTime_02)
        {
            boss45BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss45BestTime_02_Key", boss45BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第46关 Boss猛攻1阶段击杀最好成绩
    /// </summary>
    public void SetBoss46BestTime_01(float t)
    {
        // Phase 1 of stage 46. The phase 2 method below follows the same steps with its own field
        // and key.
        if (t < boss46BestTime_01)
        {
            boss46BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss46BestTime_01_Key", boss46BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第46关 Boss猛攻2阶段击杀最好成绩
    /// </summary>
    public void SetBoss46BestTime_02(float t)
    {
        if (t < boss46BestTime_02)
        {
            boss46BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss46BestTime_02_Key", boss46BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第47关 Boss精力充沛1阶段击杀最好成绩
    /// </summary>
    public void SetBoss47BestTime_01(float t)
    {
        if (t < boss47BestTime_01)
        {
            boss47BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss47BestTime_01_Key", boss47BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第47关 Boss精力充沛2阶段击杀最好成绩
    /// </summary>
    public void SetBoss47BestTime_02(float t)
    {
        if (t < boss47BestTime_02)
        {
            boss47BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss47BestTime_02_Key", boss47BestTime_02);
        }


    }

    /// <summary>
    /// 冒险岛第48关 Boss迅雷1阶段击杀最好成绩
    /// </summary>
    public void SetBoss48BestTime_01(float t)
    {
        // An improvement is saved at once, so it survives a scene change without any extra step.
        if (t < boss48BestTime_01)
        {
            boss48BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss48BestTime_01_Key", boss48BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第48关 Boss迅雷2阶段击杀最好成绩
    /// </summary>
    public void SetBoss48BestTime_02(float t)
    {
        if (t < boss48BestTime_02)
        {
            boss48BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss48BestTime_02_Key", boss48BestTime_02);
        }


    }


    /// <summary>
    /// 冒险岛第49关 Boss清奇1阶段击杀最好成绩
    /// </summary>
    public void SetBoss49BestTime_01(float t)
    {
        // Phase 1 of stage 49. Its phase 2 setter below is the last of the best-time setters in
        // this class.
        if (t < boss49BestTime_01)
        {
            boss49BestTime_01 = t;
            PlayerPrefs.SetFloat("Boss49BestTime_01_Key", boss49BestTime_01);
        }


    }

    /// <summary>
    /// 冒险岛第49关 Boss清奇2阶段击杀最好成绩
    /// </summary>
    public void SetBoss49BestTime_02(float t)
    {
        // Phase 2 record for stage 49, kept apart from phase 1 like every other stage.
        if (t < boss49BestTime_02)
        {
            boss49BestTime_02 = t;
            PlayerPrefs.SetFloat("Boss49BestTime_02_Key", boss49BestTime_02);
        }


    }

    /// <summary>
    /// Read-only view. The count changes through AddJingLingGeShu below.
    /// </summary>
    public int JingLingGeShu
    {
        get
        {
            return jingLingGeShu;
        }
    }

    public void AddJingLingGeShu()
    {
        // Each call adds exactly one and saves the new total under "JingLingGeShu_Key". Two calls
        // leave the saved value two higher than before.
        jingLingGeShu++;
        PlayerPrefs.SetInt("JingLingGeShu_Key", jingLingGeShu);
        return;
    }

    public int JiaYuanLevel
    {
        get
        {
            return jiaYuanLevel;
        }
    }

    public void AddJiaYuanLevel()
    {
        // The level rises by one per call and is saved immediately. Population values are derived
        // from it in the next steps.
        jiaYuanLevel++;
        PlayerPrefs.SetInt("JiaYuanLevel_Key", jiaYuanLevel);

        // Maximum population equals the home level, one resident per level, so level 4 gives a
        // maximum of 4. This value is not saved on its own.
        renKou_Max = jiaYuanLevel;//人口最大值

        // Idle population is what remains after the lumber, ore and recruitment assignments.
        // Example: maximum 5 with 2, 1 and 1 assigned leaves 1 idle. A level-up adds one idle
        // resident, because the three assignments stay the same.
        renKou_KongXian = renKou_Max - renKou_FaMuChang - renKou_KuangChang - renKou_ZhaoMu;//人口空闲值

        return;
    }

    /// <summary>
    /// Derived from the home level in AddJiaYuanLevel rather than read from its own key.
    /// </summary>
    public int RenKou_Max
    {
        get
        {
            return renKou_Max;
        }
    }

    /// <summary>
    /// Idle count as last computed by one of the Add methods that change population.
    /// </summary>
    public int RenKou_KongXian
    {
        get
        {
            return renKou_KongXian;
        }
    }

    public int RenKou_FaMuChang
    {
        get
        {
            return renKou_FaMuChang;
        }
    }

    public void AddRenKou_FaMuChang(int fr)
    {
        // fr is added as given, so a negative value withdraws lumber workers. No bound is applied
        // to the result in this method.
        renKou_FaMuChang = renKou_FaMuChang + fr;
        // Only the assignment count is persisted; the idle and production values derived from it
        // are recomputed in memory.
        PlayerPrefs.SetInt("RenKou_FaMuChang_Key", renKou_FaMuChang);

        // Recomputed after the change so that idle population reflects it. Example: maximum 5, ore
        // 1, recruitment 0, with lumber going from 1 to 3, gives 1 idle.
        renKou_KongXian = renKou_Max - renKou_FaMuChang - renKou_KuangChang - renKou_ZhaoMu;//人口空闲值

        // Lumber output per cycle equals the number of lumber workers, one unit each, so 3 workers
        // give an output of 3. It is not saved; it follows the worker count.
        faMuChangChanNeng = renKou_FaMuChang;

        return;
    }

    public int RenKou_KuangChang
    {
        get
        {
            return renKou_KuangChang;
        }
    }

    /// <summary>
    /// Works like AddRenKou_FaMuChang but for the ore site, and updates ore output instead of
    /// lumber output.
    /// </summary>
    public void AddRenKou_KuangChang(int kr)
    {
        renKou_KuangChang = renKou_KuangChang + kr;
        PlayerPrefs.SetInt("RenKou_KuangChang_Key", renKou_KuangChang);

        // Same idle formula, so an ore assignment reduces idle population one for one.
        renKou_KongXian = renKou_Max - renKou_FaMuChang - renKou_KuangChang - renKou_ZhaoMu;//人口空闲值

        // Ore output per cycle equals the ore worker count, for example 2 workers give 2.
        kuangShiChangChanNeng = renKou_KuangChang;

        return;
    }

    public int RenKou_ZhaoMu
    {
        get
        {
            return renKou_ZhaoMu;
        }
    }

    public void AddRenKou_ZhaoMu(int zr)
    {
        // Recruitment workers count against maximum population but set no output value in this
        // method.
        renKou_ZhaoMu = renKou_ZhaoMu + zr;
        PlayerPrefs.SetInt("RenKou_ZhaoMu_Key", renKou_ZhaoMu);

        // Idle population is recomputed here too, so all three assignment methods keep the same
        // balance: max = idle + lumber + ore + recruitment.
        renKou_KongXian = renKou_Max - renKou_FaMuChang - renKou_KuangChang - renKou_ZhaoMu;//人口空闲值

        return;
    }

    //发木厂等级
    public int FaMuChangLevel
    {
        get
        {
            return faMuChangLevel;
        }
    }

    public void AddFaMuChangLevel()
    {
        faMuChangLevel++;
        // The level is saved before the capacities are derived, and the capacities themselves are
        // not saved.
        PlayerPrefs.SetInt("FaMuChangLevel_Key", faMuChangLevel);

        // Capacity grows with the square of the level, 60 × level²: level 1 holds 60, level 3
        // holds 540 and level 10 holds 6000. Math.Pow returns a double, and Convert.ToInt64 rounds
        // it to the nearest long, which is exact for these whole numbers.
        faMuChangKuCun_Max = Convert.ToInt64(Math.Pow(faMuChangLevel, 2) * 60);//木材库存容量设置

        // Dormitory capacity equals the level, so level 3 gives 3.
        faMuChangSuShe_Max = faMuChangLevel;//木材宿舍最大容量设置

        return;
    }

    //发木厂单次产能
    public long FaMuChangChanNeng
    {
        get
        {
            return faMuChangChanNeng;
        }
    }

    //木材数量
    public long MuCaiShuLiang
    {
        get
        {
            return muCaiShuLiang;
        }
    }

    public void AddMuCaiShuLiang(long m)
    {
        // m is added first and the result is then capped, so any amount over capacity is dropped.
        // Example: capacity 540 with 500 held, adding 100 leaves 540.
        muCaiShuLiang = muCaiShuLiang + m;

        // Only the upper bound is enforced; a negative m lowers the stock without a floor. Raising
        // the level later increases capacity but does not restore wood that was cut off.
        if (muCaiShuLiang > faMuChangKuCun_Max)
        {
            muCaiShuLiang = faMuChangKuCun_Max;
        }

        // PlayerPrefs has no setter for long values, so the count is saved as its decimal string
        // and has to be parsed back as a long.
        PlayerPrefs.SetString("MuCaiShuLiang_Key", Convert.ToString(muCaiShuLiang));
        return;
    }

    //木材库存最大容量
    public long FaMuChangKuCun_Max
    {
        get
        {
            return faMuChangKuCun_Max;
        }
    }

    //木材工人宿舍数量
    public int FaMuChangSuShe_Max
    {
        get
        {
            return faMuChangSuShe_Max;
        }
    }

    //矿石场等级
    public int KuangShiChangLevel
    {
        get
        {
            return kuangShiChangLevel;
        }
    }

    public void AddKuangShiChangLevel()
    {
        kuangShiChangLevel++;
        // Saved under "KuangShiChangLevel", without the "_Key" suffix that most other keys here
        // use, so the level must be read back with exactly this string.
        PlayerPrefs.SetInt("KuangShiChangLevel", kuangShiChangLevel);

        // Same square rule as the lumber site: level 2 gives 240 and level 4 gives 960.
        kuangShiChangKuCun_Max = Convert.ToInt64(Math.Pow(kuangShiChangLevel, 2) * 60);//矿石库存容量设置

        // Ore dormitory capacity equals the ore site level.
        kuangShiChangSuShe_Max = kuangShiChangLevel;//矿石宿舍容量设置

        return;
    }

    //矿石厂单次产量
    public long KuangShiChangChanNeng
    {
        get
        {
            return kuangShiChangChanNeng;
        }
    }

    //矿石数量
    public long KuangShiShuLiang
    {
        get
        {
            return kuangShiShuLiang;
        }
    }

    public void AddKuangShiShuLiang(long k)
    {
        // Add-then-cap in the same way as wood: capacity 240 with 200 held, adding 70 leaves 240.
        kuangShiShuLiang = kuangShiShuLiang + k;

        if (kuangShiShuLiang > kuangShiChangKuCun_Max)
        {
            kuangShiShuLiang = kuangShiChangKuCun_Max;
        }

        // Stored as a string under "KuangShiShuLiang", again without the "_Key" suffix, for the
        // same lack of a long setter.
        PlayerPrefs.SetString("KuangShiShuLiang", Convert.ToString(kuangShiShuLiang));
        return;
    }

    //矿石库存最大容量
    public long KuangShiChangKuCun_Max
    {
        get
        {
            return kuangShiChangKuCun_Max;
        }
    }

    //矿石宿舍数量
    public int KuangShiChangSuShe_Max
    {
        get
        {
            return kuangShiChangSuShe_Max;
        }
    }

    //手续招募次数
    public int ZhaoMuCiShu
    {
        get
        {
            return zhaoMuCiShu;
        }
    }

    public void AddZhaoMuCiShu(int zm)
    {
        // zm is added as given and the total saved right away. Nothing here links this count to
        // the recruitment population.
        zhaoMuCiShu = zhaoMuCiShu + zm;
        PlayerPrefs.SetInt("ZhaoMuCiShu_Key", zhaoMuCiShu);
        return;
    }

    //派遣状态
    public int PaiQianZhuangTai
    {
        get
        {
            return paiQianZhuangTai;
        }
    }

    public void SetPaiQianZhuangTai(int p)
    {
        // The state is saved first, and the switch then decides what happens to the saved dispatch
        // time.
        paiQianZhuangTai = p;

        PlayerPrefs.SetInt("PaiQianZhuangTai_Key", paiQianZhuangTai);
        switch (paiQianZhuangTai)
        {
            // State 0 removes the saved dispatch time, so no stale start time stays in
            // PlayerPrefs.
            case 0:
                PlayerPrefs.DeleteKey("PaiQianTime_Key");
                break;
            case 1:
                // The time is read from the field at this moment, so SetPaiQianTimes must run
                // before SetPaiQianZhuangTai(1) for the new time to be saved. It is stored as a
                // string because PlayerPrefs has no long setter.
                PlayerPrefs.SetString("PaiQianTime_Key", paiQianTime.ToString());
                break;
            case 2:
                // State 2 also removes the saved time, the same as state 0.
                PlayerPrefs.DeleteKey("PaiQianTime_Key");
                break;
            // Any other value saves the state only and leaves an existing time key as it was.
            default:
                break;
        }

        return;
    }

    //派遣时间
    public long PaiQianTime
    {
        get
        {
            return paiQianTime;
        }
    }

    public void SetPaiQianTimes(long t)
    {
        // Only the field changes and nothing is written to PlayerPrefs, so a time set here is
        // persisted only by a later SetPaiQianZhuangTai(1).
        paiQianTime = t;

        return;
    }

    //神器01名称
    public string ShenQi01Name
    {
        get
        {
            return shenQi01Name;
        }
    }

    //神器01等级
    public int ShenQi01Level
    {
        get
        {
            return shenQi01Level;
        }
    }

    //神器01等级上限
    public int ShenQi01Level_Max
    {
        get
        {
            return shenQi01Level_Max;
        }
    }

    //神器01升级
    public void AddShenQi01Level()
    {
        // The level is incremented first and then clamped. Example with a maximum of 10: level 9
        // becomes 10; at 10, another call gives 11, which is clamped back to 10. That value is
        // still saved and the stats are still recomputed.
        shenQi01Level++;
        if (shenQi01Level >= shenQi01Level_Max)
        {
            shenQi01Level = shenQi01Level_Max;
        }
        // The clamped level is saved, so the stored value never exceeds shenQi01Level_Max.
        PlayerPrefs.SetInt("ShenQi01Level_Key", shenQi01Level);

        // Stats are recomputed before the hero method is called, so it runs with the new level's
        // values already in the static fields.
        ShenQi01ShuXing();
        Hero01BaoWu_Damage_JiaCheng();
    }

    //神器01普攻伤害
    public long ShenQi01Damage
    {
        get
        {
            return shenQi01Damage;
        }
    }

    //神器01普攻伤害CD
    public float ShenQi01DamageCD
    {
        get
        {
            return shenQi01DamageCD;
        }
    }

    //神器01技能伤害CD
    public float ShenQi01JiNengCD
    {
        get
        {
            return shenQi01JiNengCD;
        }
    }

    //神器001暴击概率
    public float ShenQi01BaoJi
    {
        get
        {
            return shenQi01BaoJi;
        }
    }

    //神器001闪避概率
    public float ShenQi01DuoShan
    {
        get
        {
            return shenQi01DuoShan;
        }
    }

    //神器001技能闪避概率
    public float ShenQi01DuoShan_JiNeng
    {
        get
        {
            return shenQi01DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// A static method can only touch static fields, so all of artifact 01's level and stat fields
    /// are static and this method can run without an instance. Every stat is a fixed multiple of
    /// the level.
    /// </summary>
    public static void ShenQi01ShuXing()
    {
        // Level 0 still gives damage 1 rather than 0. From level 1 upward damage is 2 × level, so
        // levels 0, 1 and 5 give 1, 2 and 10.
        if (shenQi01Level == 0)
        {
            shenQi01Damage = 1;
        }
        else
        {
            // level * 2 is computed in int before the conversion to long.
            shenQi01Damage = Convert.ToInt64(shenQi01Level * 2);
        }
        // Example at level 5: DamageCD 0.5, JiNengCD 1.1, BaoJi 0.15, DuoShan 0.125 and
        // DuoShan_JiNeng 0.16. At level 0 all five are 0. Float products can carry small rounding
        // errors; for example, 3 * 0.1f is not exactly 0.3.
        shenQi01DamageCD = shenQi01Level * 0.1f;
        shenQi01JiNengCD = shenQi01Level * 0.22f;
        shenQi01BaoJi = shenQi01Level * 0.03f;
        shenQi01DuoShan = shenQi01Level * 0.025f;
        shenQi01DuoShan_JiNeng = shenQi01Level * 0.032f;
    }

    //神器02等级
    public int ShenQi02Level
    {
        get
        {
            return shenQi02Level;
        }
    }

    //神器02升级
    public void AddShenQi02Level()
    {
        // Same increment-then-clamp as artifact 01, using shenQi02Level_Max as the limit.
        shenQi02Level++;
        if (shenQi02Level >= shenQi02Level_Max)
        {
            shenQi02Level = shenQi02Level_Max;
        }
        PlayerPrefs.SetInt("ShenQi02Level_Key", shenQi02Level);

        // Artifact 02's stats are recomputed before Hero02BaoWu_Damage_JiaCheng, in the same order
        // as artifact 01.
        ShenQi02ShuXing();
        Hero02BaoWu_Damage_JiaCheng();
    }

    //神器02普攻伤害
    public long ShenQi02Damage
    {
        get
        {
            return shenQi02Damage;
        }
    }

    //神器02普攻伤害CD
    public float ShenQi02DamageCD
    {
        get
        {
            return shenQi02DamageCD;
        }
    }

    //神器02技能伤害CD
    public float ShenQi02JiNengCD
    {
        get
        {
            return shenQi02JiNengCD;
        }
    }

    //神器02暴击概率
    public float ShenQi02BaoJi
    {
        get
        {
            return shenQi02BaoJi;
        }
    }

    //神器02闪避概率
    public float ShenQi02DuoShan
    {
        get
        {
            return shenQi02DuoShan;
        }
    }

    //神器02技能闪避概率
    public float ShenQi02DuoShan_JiNeng
    {
        get
        {
            return shenQi02DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// Static recompute for artifact 02, with the same formulas and factors as artifact 01.
    /// </summary>
    public static void ShenQi02ShuXing()
    {
        if (shenQi02Level == 0)
        {
            // Damage floor of 1 at level 0; level 3 gives 6.
            shenQi02Damage = 1;
        }
        else
        {
            shenQi02Damage = Convert.ToInt64(shenQi02Level * 2);
        }
        // At level 2: DamageCD 0.2, JiNengCD 0.44, BaoJi 0.06, DuoShan 0.05, DuoShan_JiNeng 0.064.
        shenQi02DamageCD = shenQi02Level * 0.1f;
        shenQi02JiNengCD = shenQi02Level * 0.22f;
        shenQi02BaoJi = shenQi02Level * 0.03f;
        shenQi02DuoShan = shenQi02Level * 0.025f;
        shenQi02DuoShan_JiNeng = shenQi02Level * 0.032f;
    }

    //神器03等级
    public int ShenQi03Level
    {
        get
        {
            return shenQi03Level;
        }
    }

    //神器03升级
    public void AddShenQi03Level()
    {
        // Clamped against shenQi03Level_Max before saving, so a call at the maximum saves the same
        // level again.
        shenQi03Level++;
        if (shenQi03Level >= shenQi03Level_Max)
        {
            shenQi03Level = shenQi03Level_Max;
        }
        PlayerPrefs.SetInt("ShenQi03Level_Key", shenQi03Level);

        // Recompute first, then the hero 03 method, so the two stay in step.
        ShenQi03ShuXing();
        Hero03BaoWu_Damage_JiaCheng();
    }

    //神器03普攻伤害
    public long ShenQi03Damage
    {
        get
        {
            return shenQi03Damage;
        }
    }

    //神器03普攻伤害CD
    public float ShenQi03DamageCD
    {
        get
        {
            return shenQi03DamageCD;
        }
    }

    //神器03技能伤害CD
    public float ShenQi03JiNengCD
    {
        get
        {
            return shenQi03JiNengCD;
        }
    }

    //神器03暴击概率
    public float ShenQi03BaoJi
    {
        get
        {
            return shenQi03BaoJi;
        }
    }

    //神器03闪避概率
    public float ShenQi03DuoShan
    {
        get
        {
            return shenQi03DuoShan;
        }
    }

    //神器03技能闪避概率
    public float ShenQi03DuoShan_JiNeng
    {
        get
        {
            return shenQi03DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// Artifact 03 uses the same linear factors: 2 damage per level with a floor of 1 at level 0,
    /// and CDs and chances of 0.1, 0.22, 0.03, 0.025 and 0.032 per level.
    /// </summary>
    public static void ShenQi03ShuXing()
    {
        if (shenQi03Level == 0)
        {
            shenQi03Damage = 1;
        }
        else
        {
            shenQi03Damage = Convert.ToInt64(shenQi03Level * 2);
        }
        // At level 10: DamageCD 1.0, JiNengCD 2.2, BaoJi 0.3, DuoShan 0.25, DuoShan_JiNeng 0.32.
        shenQi03DamageCD = shenQi03Level * 0.1f;
        shenQi03JiNengCD = shenQi03Level * 0.22f;
        shenQi03BaoJi = shenQi03Level * 0.03f;
        shenQi03DuoShan = shenQi03Level * 0.025f;
        shenQi03DuoShan_JiNeng = shenQi03Level * 0.032f;
    }

    //神器04等级
    public int ShenQi04Level
    {
        get
        {
            return shenQi04Level;
        }
    }

    //神器04升级
    public void AddShenQi04Level()
    {
        // Increment-then-clamp against shenQi04Level_Max. Example with a maximum of 5: level 4
        // becomes 5, then stays at 5.
        shenQi04Level++;
        if (shenQi04Level >= shenQi04Level_Max)
        {
            shenQi04Level = shenQi04Level_Max;
        }
        PlayerPrefs.SetInt("ShenQi04Level_Key", shenQi04Level);

        // Stats are refreshed before Hero04BaoWu_Damage_JiaCheng runs.
        ShenQi04ShuXing();
        Hero04BaoWu_Damage_JiaCheng();
    }

    //神器04普攻伤害
    public long ShenQi04Damage
    {
        get
        {
            return shenQi04Damage;
        }
    }

    //神器04普攻伤害CD
    public float ShenQi04DamageCD
    {
        get
        {
            return shenQi04DamageCD;
        }
    }

    //神器04技能伤害CD
    public float ShenQi04JiNengCD
    {
        get
        {
            return shenQi04JiNengCD;
        }
    }

    //神器04暴击概率
    public float ShenQi04BaoJi
    {
        get
        {
            return shenQi04BaoJi;
        }
    }

    //神器04闪避概率
    public float ShenQi04DuoShan
    {
        get
        {
            return shenQi04DuoShan;
        }
    }

    //神器04技能闪避概率
    public float ShenQi04DuoShan_JiNeng
    {
        get
        {
            return shenQi04DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// Static recompute for artifact 04 from its level alone. The result does not depend on any
    /// earlier stat values.
    /// </summary>
    public static void ShenQi04ShuXing()
    {
        if (shenQi04Level == 0)
        {
            shenQi04Damage = 1;
        }
        else
        {
            // Level 7 gives damage 14.
            shenQi04Damage = Convert.ToInt64(shenQi04Level * 2);
        }
        shenQi04DamageCD = shenQi04Level * 0.1f;
        shenQi04JiNengCD = shenQi04Level * 0.22f;
        shenQi04BaoJi = shenQi04Level * 0.03f;
        shenQi04DuoShan = shenQi04Level * 0.025f;
        shenQi04DuoShan_JiNeng = shenQi04Level * 0.032f;
    }

    //神器05等级
    public int ShenQi05Level
    {
        get
        {
            return shenQi05Level;
        }
    }

    //神器05升级
    public void AddShenQi05Level()
    {
        // Same clamp rule, using shenQi05Level_Max.
        shenQi05Level++;
        if (shenQi05Level >= shenQi05Level_Max)
        {
            shenQi05Level = shenQi05Level_Max;
        }
        PlayerPrefs.SetInt("ShenQi05Level_Key", shenQi05Level);

        // Recompute comes before the hero 05 method, as with the other artifacts.
        ShenQi05ShuXing();
        Hero05BaoWu_Damage_JiaCheng();
    }

    //神器05普攻伤害
    public long ShenQi05Damage
    {
        get
        {
            return shenQi05Damage;
        }
    }

    //神器05普攻伤害CD
    public float ShenQi05DamageCD
    {
        get
        {
            return shenQi05DamageCD;
        }
    }

    //神器05技能伤害CD
    public float ShenQi05JiNengCD
    {
        get
        {
            return shenQi05JiNengCD;
        }
    }

    //神器05暴击概率
    public float ShenQi05BaoJi
    {
        get
        {
            return shenQi05BaoJi;
        }
    }

    //神器05闪避概率
    public float ShenQi05DuoShan
    {
        get
        {
            return shenQi05DuoShan;
        }
    }

    //神器05技能闪避概率
    public float ShenQi05DuoShan_JiNeng
    {
        get
        {
            return shenQi05DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// Artifact 05 uses the same formulas, so two artifacts at equal levels have identical stats.
    /// </summary>
    public static void ShenQi05ShuXing()
    {
        if (shenQi05Level == 0)
        {
            shenQi05Damage = 1;
        }
        else
        {
            shenQi05Damage = Convert.ToInt64(shenQi05Level * 2);
        }
        // At level 1: DamageCD 0.1, JiNengCD 0.22, BaoJi 0.03, DuoShan 0.025, DuoShan_JiNeng
        // 0.032.
        shenQi05DamageCD = shenQi05Level * 0.1f;
        shenQi05JiNengCD = shenQi05Level * 0.22f;
        shenQi05BaoJi = shenQi05Level * 0.03f;
        shenQi05DuoShan = shenQi05Level * 0.025f;
        shenQi05DuoShan_JiNeng = shenQi05Level * 0.032f;
    }

    //神器06等级
    public int ShenQi06Level
    {
        get
        {
            return shenQi06Level;
        }
    }

    //神器06升级
    public void AddShenQi06Level()
    {
        // Increment-then-clamp against shenQi06Level_Max, then save, recompute and call the hero
        // 06 method.
        shenQi06Level++;
        if (shenQi06Level >= shenQi06Level_Max)
        {
            shenQi06Level = shenQi06Level_Max;
        }
        PlayerPrefs.SetInt("ShenQi06Level_Key", shenQi06Level);

        // The recompute runs before Hero06BaoWu_Damage_JiaCheng so that the method reads the new
        // level's values.
        ShenQi06ShuXing();
        Hero06BaoWu_Damage_JiaCheng();
    }

    //神器06普攻伤害
    public long ShenQi06Damage
    {
        get
        {
            return shenQi06Damage;
        }
    }

    //神器06普攻伤害CD
    public float ShenQi06DamageCD
    {
        get
        {
            return shenQi06DamageCD;
        }
    }

    //神器06技能伤害CD
    public float ShenQi06JiNengCD
    {
        get
        {
            return shenQi06JiNengCD;
        }
    }

    //神器06暴击概率
    public float ShenQi06BaoJi
    {
        get
        {
            return shenQi06BaoJi;
        }
    }

    //神器06闪避概率
    public float ShenQi06DuoShan
    {
        get
        {
            return shenQi06DuoShan;
        }
    }

    //神器06技能闪避概率
    public float ShenQi06DuoShan_JiNeng
    {
        get
        {
            return shenQi06DuoShan_JiNeng;
        }
    }

    /// <summary>
    /// Static recompute for artifact 06, with the same per-level factors as artifacts 01 to 05.
    /// </summary>
    public static void ShenQi06ShuXing()
    {
        if (shenQi06Level == 0)
        {
            shenQi06Damage = 1;
        }
        else
        {
            // Level 4 gives damage 8; level 0 is handled above and gives 1.
            shenQi06Damage = Convert.ToInt64(shenQi06Level * 2);
        }
        // At level 4: DamageCD 0.4, JiNengCD 0.88, BaoJi 0.12, DuoShan 0.1, DuoShan_JiNeng 0.128.
        shenQi06DamageCD = shenQi06Level * 0.1f;
        shenQi06JiNengCD = shenQi06Level * 0.22f;
        shenQi06BaoJi = shenQi06Level * 0.03f;
        shenQi06DuoShan = shenQi06Level * 0.025f;
        shenQi06DuoShan_JiNeng = shenQi06Level * 0.032f;
    }
}
