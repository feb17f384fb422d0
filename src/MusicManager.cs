using UnityEngine;

/// <summary>
/// 音效管理
/// Each kind of sound has its own AudioSource, so a new sound only cuts off the last one of the
/// same kind. IsJingYin is 1 when muted and 0 when sound is on, kept under "JingYin_Key" like the
/// menu and level-select scenes keep it.
/// </summary>
public class MusicManager : MonoBehaviour
{
    //实例化音效管理器
    public static MusicManager instance = null;

    private int isJingYin;  //静音开关

    [SerializeField]
    private AudioSource BGM;                    //背景音乐
    [SerializeField]
    private AudioSource source_01;              //升级音效
    [SerializeField]
    private AudioSource hitSource_01;           //打击音
    [SerializeField]
    private AudioSource hitSource_02;
    [SerializeField]
    private AudioSource hitSource_03;
    [SerializeField]
    private AudioSource hitSource_04;
    [SerializeField]
    private AudioSource hitSource_05;
    [SerializeField]
    private AudioSource hitSource_06;
    [SerializeField]
    private AudioSource bossSource_01;          //Boss音效
    [SerializeField]
    private AudioSource huiFuSource_01;         //治疗音效
    [SerializeField]
    private AudioSource jiNengSource_01;        //技能音效
    [SerializeField]
    private AudioSource playerSiWangSource;     //死亡、复活音效
    [SerializeField]
    private AudioSource randomSource_01;        //点击音效
    [SerializeField]
    private AudioSource playerHitSource;        //玩家人类音效、对白音效
    [SerializeField]
    private AudioSource playerShouShangSource;  //受伤音效
    [SerializeField]
    private AudioSource playerJiNengSource;     //技能喊话音效

    [SerializeField]
    private AudioClip shengLiYinYue;            //胜利音乐

    public int IsJingYin
    {
        get { return isJingYin; }
    }

    private void Awake()
    {
        if (instance == null)
            instance = this;

        // Read here rather than in Start, because SheZhiMusic reads IsJingYin in its own Start.
        isJingYin = PlayerPrefs.GetInt("JingYin_Key", 0);//默认为0
        if (isJingYin == 1)
        {
            SetMute(true);
        }
        else
        {
            SetMute(false);
        }
    }

    /// <summary>
    /// 静音
    /// </summary>
    public void JingYinMusic()
    {
        SetMute(true);
        isJingYin = 1;
        PlayerPrefs.SetInt("JingYin_Key", isJingYin);
    }
    /// <summary>
    /// 恢复声音
    /// </summary>
    public void HuiFuMusic()
    {
        SetMute(false);
        isJingYin = 0;
        PlayerPrefs.SetInt("JingYin_Key", isJingYin);
    }
    //开关所有的音源
    private void SetMute(bool isMute)
    {
        BGM.mute = isMute;
        source_01.mute = isMute;
        hitSource_01.mute = isMute;
        hitSource_02.mute = isMute;
        hitSource_03.mute = isMute;
        hitSource_04.mute = isMute;
        hitSource_05.mute = isMute;
        hitSource_06.mute = isMute;
        bossSource_01.mute = isMute;
        huiFuSource_01.mute = isMute;
        jiNengSource_01.mute = isMute;
        playerSiWangSource.mute = isMute;
        randomSource_01.mute = isMute;
        playerHitSource.mute = isMute;
        playerShouShangSource.mute = isMute;
        playerJiNengSource.mute = isMute;
    }

    //升级音效
    public void PlaySingle_01(AudioClip clip)
    {
        source_01.clip = clip;
        source_01.Play();
    }
    //打击音
    public void PlaySingle_Hit_01(AudioClip clip)
    {
        hitSource_01.clip = clip;
        hitSource_01.Play();
    }
    public void PlaySingle_Hit_02(AudioClip clip)
    {
        hitSource_02.clip = clip;
        hitSource_02.Play();
    }
    public void PlaySingle_Hit_03(AudioClip clip)
    {
        hitSource_03.clip = clip;
        hitSource_03.Play();
    }
    public void PlaySingle_Hit_04(AudioClip clip)
    {
        hitSource_04.clip = clip;
        hitSource_04.Play();
    }
    public void PlaySingle_Hit_05(AudioClip clip)
    {
        hitSource_05.clip = clip;
        hitSource_05.Play();
    }
    public void PlaySingle_Hit_06(AudioClip clip)
    {
        hitSource_06.clip = clip;
        hitSource_06.Play();
    }
    //Boss音效
    public void PlaySingle_Boss_01(AudioClip clip)
    {
        bossSource_01.clip = clip;
        bossSource_01.Play();
    }
    //治疗音效
    public void PlaySingle_HuiFu_01(AudioClip clip)
    {
        huiFuSource_01.clip = clip;
        huiFuSource_01.Play();
    }
    //技能音效
    public void PlaySingle_JiNeng_01(AudioClip clip)
    {
        jiNengSource_01.clip = clip;
        jiNengSource_01.Play();
    }
    //死亡、复活音效
    public void PlaySingle_Player_SiWang(AudioClip clip)
    {
        playerSiWangSource.clip = clip;
        playerSiWangSource.Play();
    }

    /// <summary>
    /// 点击音效，三选一
    /// </summary>
    public void RandomizeSfx_01(params AudioClip[] clips)
    {
        // Integer Range excludes the max, so every clip can be picked.
        randomSource_01.clip = clips[Random.Range(0, clips.Length)];
        randomSource_01.Play();
    }
    /// <summary>
    /// 玩家人类音效，随机一个
    /// </summary>
    public void RandomizeSfx_PlayerHit(params AudioClip[] clips)
    {
        // params lets Take_01 pass a single clip as well as an array.
        playerHitSource.clip = clips[Random.Range(0, clips.Length)];
        playerHitSource.Play();
    }
    /// <summary>
    /// 受伤音效，随机一个
    /// </summary>
    public void RandomizeSfx_PlayerShouShang(params AudioClip[] clips)
    {
        playerShouShangSource.clip = clips[Random.Range(0, clips.Length)];
        playerShouShangSource.Play();
    }
    /// <summary>
    /// 技能喊话音效，随机一个
    /// </summary>
    public void RandomizeSfx_PlayerJiNeng(params AudioClip[] clips)
    {
        playerJiNengSource.clip = clips[Random.Range(0, clips.Length)];
        playerJiNengSource.Play();
    }

    /// <summary>
    /// 胜利音乐，换掉背景音乐
    /// </summary>
    public void ShengLiBGM()
    {
        BGM.clip = shengLiYinYue;
        BGM.Play();
    }
}
