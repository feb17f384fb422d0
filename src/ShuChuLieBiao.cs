/*
 * Lists the click damage total and six heroes' damage totals from PlayerDataModel. It then
 * reorders their rows under their shared parent from largest to smallest. SetText runs on every
 * OnEnable, so each opening reflects the current totals.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShuChuLieBiao : MonoBehaviour
{
    public Text tapText;
    public Text hero01Text;
    public Text hero02Text;
    public Text hero03Text;
    public Text hero04Text;
    public Text hero05Text;
    public Text hero06Text;

    private long tapShuChu;
    private long hero01ShuChu;
    private long hero02ShuChu;
    private long hero03ShuChu;
    private long hero04ShuChu;
    private long hero05ShuChu;
    private long hero06ShuChu;

    public GameObject tapShuChuGO;
    public GameObject hero01ShuChuGO;
    public GameObject hero02ShuChuGO;
    public GameObject hero03ShuChuGO;
    public GameObject hero04ShuChuGO;
    public GameObject hero05ShuChuGO;
    public GameObject hero06ShuChuGO;
    public GameObject fuJiGO;

    /// <summary>
    /// Working copies rebuilt on each SetText call. The sort removes entries as it places them, so
    /// the two lists must stay index-aligned.
    /// </summary>
    private List<long> shuChuList = new List<long>();
    private List<GameObject> shuChuGOList = new List<GameObject>();

    // Use this for initialization
    void Start()
    {

    }

    public void SetText()
    {
        tapShuChu = PlayerDataModel.GetInstance().tapShuChu;
        hero01ShuChu = PlayerDataModel.GetInstance().hero01ShuChu;
        hero02ShuChu = PlayerDataModel.GetInstance().hero02ShuChu;
        hero03ShuChu = PlayerDataModel.GetInstance().hero03ShuChu;
        hero04ShuChu = PlayerDataModel.GetInstance().hero04ShuChu;
        hero05ShuChu = PlayerDataModel.GetInstance().hero05ShuChu;
        hero06ShuChu = PlayerDataModel.GetInstance().hero06ShuChu;

        tapText.text = "点击输出：" + PlayerDataModel.humanReadableByteCount(tapShuChu);
        hero01Text.text = "战士输出：" + PlayerDataModel.humanReadableByteCount(hero01ShuChu);
        hero02Text.text = "牧师输出：" + PlayerDataModel.humanReadableByteCount(hero02ShuChu);
        hero03Text.text = "弓手输出：" + PlayerDataModel.humanReadableByteCount(hero03ShuChu);
        hero04Text.text = "格斗输出：" + PlayerDataModel.humanReadableByteCount(hero04ShuChu);
        hero05Text.text = "骑士输出：" + PlayerDataModel.humanReadableByteCount(hero05ShuChu);
        hero06Text.text = "法师输出：" + PlayerDataModel.humanReadableByteCount(hero06ShuChu);


        //清空列表
        shuChuList.Clear();
        shuChuGOList.Clear();

        // This order must match shuChuGOList below, because the sort uses one index into both
        // lists.
        shuChuList.Add(tapShuChu);
        shuChuList.Add(hero01ShuChu);
        shuChuList.Add(hero02ShuChu);
        shuChuList.Add(hero03ShuChu);
        shuChuList.Add(hero04ShuChu);
        shuChuList.Add(hero05ShuChu);
        shuChuList.Add(hero06ShuChu);

        shuChuGOList.Add(tapShuChuGO);
        shuChuGOList.Add(hero01ShuChuGO);
        shuChuGOList.Add(hero02ShuChuGO);
        shuChuGOList.Add(hero03ShuChuGO);
        shuChuGOList.Add(hero04ShuChuGO);
        shuChuGOList.Add(hero05ShuChuGO);
        shuChuGOList.Add(hero06ShuChuGO);

        // Sorts by repeatedly taking the largest remaining value and giving its row sibling index
        // a+1; the loop never assigns index 0. For example, totals 5, 0, 9 place the third row at
        // 1, then the first row at 2.
        for (int a=0;a< 7; a++)
        {
            long zuiDaShuChu = 0;
            int xiaBiao = 0;
            for(int b=0;b<shuChuList.Count;b++)
            {
                // The strict comparison starts from 0, so ties keep the earlier row first. When
                // all remaining totals are 0, index 0 is taken each time, so zero rows stay in
                // their original order.
                if(shuChuList[b]>zuiDaShuChu)
                {
                    zuiDaShuChu = shuChuList[b];
                    xiaBiao = b;
                }
            }

            shuChuGOList[xiaBiao].transform.SetSiblingIndex(a+1);
            shuChuList.RemoveAt(xiaBiao);
            shuChuGOList.RemoveAt(xiaBiao);
        }
    }

    private void OnEnable()
    {
        SetText();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
