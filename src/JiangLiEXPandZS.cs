/*
 * Grants one AddEXP or AddBaoShi reward each time the object is enabled and writes the amount into
 * a child label; jiangLiID picks the kind of reward.
 */
using UnityEngine;
using UnityEngine.UI;
public class JiangLiEXPandZS : MonoBehaviour
{
    private Text neiRongText;

    public int jiangLiID = 0;
    public long jiangLiExpShuLiang = 0;
    public int jiangLiZuanShiShuLiang = 0;
    /// <summary>
    /// OnEnable runs on every activation, so showing the object again adds the reward again.
    /// </summary>
    void OnEnable ()
    {
        Init();
        SetJiangLi();
    }

    void Init()
    {
        neiRongText = gameObject.transform.Find("Name/Name_Text").GetComponent<Text>();
    }

    public void SetJiangLi()
    {
	    switch(jiangLiID)
	    {
		    case 1:
			    // The amount is the level squared times 3000: LoadLevel_Int 4 gives 4*4*3000 =
			    // 48000, which is both shown and added.
			    neiRongText.text = "经验+" + PlayerDataModel.humanReadableByteCount( PlayerDataModel.GetInstance().LoadLevel_Int*PlayerDataModel.GetInstance().LoadLevel_Int*3000 );
			    PlayerDataModel.GetInstance().AddEXP(PlayerDataModel.GetInstance().LoadLevel_Int*PlayerDataModel.GetInstance().LoadLevel_Int*3000);
			    break;
		    case 2:
			    // Adds exactly LoadLevel_Int, for example 4 at level 4.
			    neiRongText.text = "钻石+" + PlayerDataModel.GetInstance().LoadLevel_Int.ToString();
			    PlayerDataModel.GetInstance().AddBaoShi(PlayerDataModel.GetInstance().LoadLevel_Int);
			    break;	    
		    case 3:
			    // Cases 3 and 4 use the inspector amounts instead of the level. Any other
			    // jiangLiID grants nothing and leaves the text as it is.
			    neiRongText.text = "经验+" + PlayerDataModel.humanReadableByteCount(jiangLiExpShuLiang);
			    PlayerDataModel.GetInstance().AddEXP(jiangLiExpShuLiang);
			    break;
		    case 4:
			    neiRongText.text = "钻石+" + jiangLiZuanShiShuLiang.ToString();
			    PlayerDataModel.GetInstance().AddBaoShi(jiangLiZuanShiShuLiang);
			    break;
	    }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
