/*
 * Runs one timed buff while its GameObject is active. SetBuff applies the effect chosen by buffID
 * and restarts the timer, and Update shows the remaining whole seconds. Once elapsed time reaches
 * buffCD, Update undoes the same effect and deactivates the GameObject, which stops Update until
 * the next activation. Init looks up objects named "Text", "GameManager" and "Demons", so those
 * names must exist.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIBuff : MonoBehaviour {
    public GameManager gameManager;
    public DemonsManager demonsManager;
    private HeroManager heroManager01;
    private HeroManager heroManager02;
    private HeroManager heroManager03;
    private HeroManager heroManager04;
    private HeroManager heroManager05;
    private HeroManager heroManager06;

    public GameObject hero01GO;
    public GameObject hero02GO;
    public GameObject hero03GO;
    public GameObject hero04GO;
    public GameObject hero05GO;
    public GameObject hero06GO;

    public int buffID;
    public float buffCD;

    private Text text;
    private Animator animator;
    private float i;
    private float i_ziDong;
    private float ziDongTime;
    public bool isZiDongGongJi;
    /// <summary>
    /// After SetBuff case 2 this field holds the same list object as demonsManager.herosList. The
    /// reset on expiry therefore covers the heroes in that list at expiry, not only those present
    /// at activation.
    /// </summary>
    List<GameObject> gameObjectList=new List< GameObject> ();

	// Use this for initialization
	void Start () {
        Init();
	}
    private void Init()
    {
        text = this.transform.Find("Text").GetComponent<Text>();
        gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        demonsManager = GameObject.Find("Demons").GetComponent<DemonsManager>();
        if (buffID == 2)
        {
            heroManager01 = hero01GO.GetComponent<HeroManager>();
            heroManager02 = hero02GO.GetComponent<HeroManager>();
            heroManager03 = hero03GO.GetComponent<HeroManager>();
            heroManager04 = hero04GO.GetComponent<HeroManager>();
            heroManager05 = hero05GO.GetComponent<HeroManager>();
            heroManager06 = hero06GO.GetComponent<HeroManager>();
        }
        animator = this.gameObject.GetComponent<Animator>();
    }

    // 设置Buff
    public void SetBuff()
    {
        i = 0;
        switch (buffID)
        {
            case 1:
                PlayerDataModel.GetInstance().TapDamageBeiShu = 2;
                break;
            case 2:
                gameObjectList = demonsManager.herosList;
                for (int i = 0; i < gameObjectList.Count; i++)
                {
                    gameObjectList[i].GetComponent<HeroManager>().DamageCDBeiShu = 0.5f;
                }
                break;
            case 3:
                isZiDongGongJi = true;
                i_ziDong = 0;
                ziDongTime = 0;
                break;
            case 4:
                PlayerDataModel.GetInstance().EXPBeiShu = 2;
                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update () {
        SetText();
        i += Time.deltaTime;
        i_ziDong += Time.deltaTime;
        // Catches up on missed taps, and each pass moves the due time 0.3 seconds later. Example:
        // after one 0.7 second frame, i_ziDong passes the due times 0, 0.3 and 0.6, so three taps
        // fire and ziDongTime ends at 0.9. While isDead is true no taps fire and the due time
        // lags, so the pending taps come as a burst once it turns false, if the buff is still
        // active.
        while (isZiDongGongJi && i_ziDong >= ziDongTime && demonsManager.isDead==false)
        {
            ziDongTime += 0.3f;
            demonsManager.AIDemonsTap();
        }

        // On expiry each case restores the neutral value 1, or turns auto-tap off, matching what
        // SetBuff set for the same buffID.
        if (i >= buffCD -5&&i>=buffCD)
        {
            i = 0;
            switch (buffID)
            {
                case 1:
                    PlayerDataModel.GetInstance().TapDamageBeiShu = 1;
                    break;
                case 2:
                    for (int i = 0; i < gameObjectList.Count; i++)
                    {
                        gameObjectList[i].GetComponent<HeroManager>().DamageCDBeiShu = 1f;
                    }
                    break;
                case 3:
                    isZiDongGongJi = false;
                    break;
                case 4:
                    PlayerDataModel.GetInstance().EXPBeiShu = 1;
                    break;
                default:
                    break;
            }
            this.gameObject.SetActive(false);
        }
    }
    private void SetText()
    {
        // The cast truncates toward zero: with buffCD 30 and i 12.7, the label shows 17 with the
        // seconds suffix.
        float time = buffCD - i;
        int IntTime = (int)time;
        text.text = IntTime.ToString()+"秒";
    }
}
