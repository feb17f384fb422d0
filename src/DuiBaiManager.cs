/*
 * Drives a dialogue panel. Start caches two Animators, two Images and two Texts from fixed child
 * paths, and the public calls then show the panel, swap the speaker, change the line or hide it.
 * Showing sets Time.timeScale to 0 and hiding sets it back to 1, so scaled game time stands still
 * while a dialogue is open. Every visual change is an Animator trigger: the one on this object
 * drives the character and the one on the NeiRong child drives the text box. A speaker swap writes
 * its new content after a 0.25 second coroutine delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;// 引用ugui的ui命名空间

public class DuiBaiManager : MonoBehaviour {
    private Animator duiBai_JiaoSe_Animator;    // 对白出现动画组件
    private Animator duiBai_Kuang_Animator;     // 对白框动画组件

    private Image beiJing_Image;    // 背景图片
    private Image jiaoSe_Image;     // 角色图片

    private Text nameText;          // 名称
    private Text duiHuaText;        // 对话

    public bool isTake = false;     // 是否暂停
    public bool isOver = false;     // 是否结束

    public Button nextButton;

    // Use this for initialization
    void Start()
    {
        Init();
    }

    private void Init() {
        isOver = false;
        // Transform.Find paths are relative to this object. If a child is missing, Find returns
        // null and the chained GetComponent throws, so the hierarchy must match these paths.
        duiBai_JiaoSe_Animator = gameObject.GetComponent<Animator>();
        duiBai_Kuang_Animator = gameObject.transform.Find("NeiRong").GetComponent<Animator>();
        jiaoSe_Image = gameObject.transform.Find("JiaoSe_Image").GetComponent<Image>();
        beiJing_Image = gameObject.transform.Find("BeiJing_Image").GetComponent<Image>();
        nameText = gameObject.transform.Find("NeiRong/Name_DuiBai/Name_Text").GetComponent<Text>();
        duiHuaText = gameObject.transform.Find("NeiRong/Kuang_DuiBai/DuiBai_Text").GetComponent<Text>();
        // This overwrites any inspector value of nextButton with the button found under NeiRong.
        nextButton = gameObject.transform.Find("NeiRong/Button_Next").GetComponent<Button>();
    }

    // 对白出现 参数:背景、角色、name、cont
    public void DuiBaiChuXian(Sprite beiJing,Sprite jiaoSe ,string name, string neiRong) {
        // Time is frozen before the content and triggers are set. DuiBaiXiaoShi is the only shown
        // call that restores timeScale to 1.
        setTimeScale(true);
        SetImage_BeiJing(beiJing);
        SetImage_JiaoSe(jiaoSe);
        SetName(name);
        SetDuiBai(neiRong);
        DongHua_JiaoSe_ChuXian();
        DongHua_WenBenKuang_ChuXian();
    }
    // 对白换角 参数:角色图片、角色名称、内容
    public void DuiBaiHuanJiao(Sprite jiaoSeImage, string jiaoSeName, string neiRong) {
        DongHua_JiaoSe_HuanJiao();
        DongHua_WenBenKuang_HuanJiao();
        // The swap triggers start at once, but the sprite, name and text change 0.25 seconds later
        // inside WaitAndPrint, so the old speaker stays visible at the start of the swap
        // animation.
        StartCoroutine(WaitAndPrint(0.25F, jiaoSeImage, jiaoSeName, neiRong));
    }
    // 对白切换 参数:cont
    public void DuiBaiQieHuan(string neiRong) {
        // Only the text box animates and the speaker is kept. The new line is written in the same
        // frame the trigger is set.
        DongHua_WenBenKuang_QieHuan();
        SetDuiBai(neiRong);
    }
    // 对白消失
    public void DuiBaiXiaoShi() {
        DongHua_JiaoSe_XiaoShi();
        DongHua_WenBenKuang_XiaoShi();
        setTimeScale(false);
    }

    private void DongHua_JiaoSe_ChuXian() {
        duiBai_JiaoSe_Animator.SetTrigger("JiaoSe_ChuXian");
    }
    private void DongHua_JiaoSe_HuanJiao() {
        duiBai_JiaoSe_Animator.SetTrigger("JiaoSe_HuanJiao");
    }
    private void DongHua_JiaoSe_XiaoShi() {
        duiBai_JiaoSe_Animator.SetTrigger("JiaoSe_XiaoShi");
    }

    private void DongHua_WenBenKuang_ChuXian() {
        duiBai_Kuang_Animator.SetTrigger("WenBen_ChuXian");
    }
    //对白框文字切换
    private void DongHua_WenBenKuang_QieHuan()
    {
        
        duiBai_Kuang_Animator.SetTrigger("WenBen_QieHuan");
        
        
    }
    private void DongHua_WenBenKuang_HuanJiao() {
        duiBai_Kuang_Animator.SetTrigger("WenBen_HuanJiao");
    }
    private void DongHua_WenBenKuang_XiaoShi() {
        duiBai_Kuang_Animator.SetTrigger("WenBen_XiaoShi");
    }

    private void SetName(string name) {
        nameText.text = name;
    }
    private void SetDuiBai(string neiRong) {
        duiHuaText.text = neiRong;
    }
    public void SetImage_JiaoSe(Sprite sprite) {
        jiaoSe_Image.sprite = sprite;
    }
    private void SetImage_BeiJing(Sprite sprite) {
        beiJing_Image.sprite = sprite;
    }

    IEnumerator WaitAndPrint(float waitTime,Sprite jiaoSeImage,string jiaoSeName,string neiRong) {
        // WaitForSeconds is scaled by Time.timeScale and does not run out while it is 0. So when
        // isTake is set, the wait instead counts the unscaled Time.realtimeSinceStartup, checking
        // it once per frame.
        if (isTake) {
            float start = Time.realtimeSinceStartup;
            while (Time.realtimeSinceStartup < start + waitTime)
            {
                yield return null;
            }
        } else {
            yield return new WaitForSeconds(waitTime);
        }
        SetImage_JiaoSe(jiaoSeImage);
        SetName(jiaoSeName);
        SetDuiBai(neiRong);
    }


    public void setTimeScale(bool isTake) {
        if (isTake) {
            Time.timeScale = 0;
        } else {
            Time.timeScale = 1;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
