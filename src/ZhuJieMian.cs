/*
 * Runs the opening scene. On start it initialises the player data model, shows its version, keeps
 * the screen awake and mutes or unmutes BGM from a stored preference. If TapCiShu is above zero,
 * StartGame loads the loading scene after six seconds; otherwise XianShiAnNiu shows the skip
 * button after six seconds. TiaoGuoJuQing then fires the canvas Animator's skip trigger and hides
 * the button again.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class ZhuJieMian : MonoBehaviour {

	[SerializeField]
	GameObject tiaoGuoButtonGO;      //跳过按钮
	[SerializeField]
	GameObject CanvasGO;            //跳过动画时需要清理的canvas

    Animator dongHua_Animator;     //动画组件

    int isJingYin = 0;

	public Text banBenText; 
    [SerializeField]
    private AudioSource BGM;
	// Use this for initialization
	void Start () {
		PlayerDataModel.Init ();	
		banBenText.text = "版本：" + PlayerDataModel.GetInstance ().banBenHao;
        // 不锁屏
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Only a stored value of 1 mutes; a missing key reads as 0, so any other value leaves BGM
        // audible.
        isJingYin = PlayerPrefs.GetInt("JingYin_Key", 0);
        if(isJingYin == 1)
        {
            BGM.mute = true;
        }
        else
        {
            BGM.mute = false;
        }


        tiaoGuoButtonGO.SetActive(false);    //初始时跳过按钮隐藏
        
        // Cached for TiaoGuoJuQing, so CanvasGO must carry an Animator.
        dongHua_Animator=CanvasGO.GetComponent<Animator>();
		
		if(PlayerDataModel.GetInstance().TapCiShu>0){  //不是第一次进入游戏
            Invoke("StartGame", 6f);          //6秒后开始游戏
		}else{                                         //第一次进入游戏时
			Invoke ("XianShiAnNiu", 6f);     //6s过后显示 跳过按钮
		}
	}
	
	public void TiaoGuoJuQing(){                        //跳过剧情，跳到游戏开始界面
		dongHua_Animator.SetTrigger("DongHua_TiaoGuo");
		tiaoGuoButtonGO.SetActive(false);
	}
	void XianShiAnNiu(){                                //显示跳过按钮                           
		tiaoGuoButtonGO.SetActive(true);
	}
    public void YinCangAnNiu()//隐藏跳过按钮
    {
        tiaoGuoButtonGO.SetActive(false);
    }
    public void StartGame()
    {
        Application.LoadLevel("Level_Loading");//进入游戏
    }
	// Update is called once per frame
	void Update () {
        

    }
}
