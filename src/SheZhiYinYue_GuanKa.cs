/*
 * Same button logic as the global sound toggle, except the state and the switching live on an
 * XuanZeGuanKa component, which toggles through OpenBGM and CloseBGM.
 */
using UnityEngine;
using UnityEngine.UI;

public class SheZhiYinYue_GuanKa : MonoBehaviour
{
    public Sprite[] anNiuSprite;
    private Image anNiuImage;

    private XuanZeGuanKa xuanZeGuanKa;
    [SerializeField] private GameObject xuanZeGuanKaGO;
    public Text anNiuText;

    // Use this for initialization
    void Start()
    {
        Init();

        if (xuanZeGuanKa.IsJingYin == 1)
        {
            anNiuText.text = "声音:关";
            anNiuImage.sprite = anNiuSprite[1];
        }
        else if (xuanZeGuanKa.IsJingYin == 0)
        {
            anNiuText.text = "声音:开";
            anNiuImage.sprite = anNiuSprite[0];
        }
    }

    private void Init()
    {
        anNiuImage = gameObject.GetComponent<Image>();
        // xuanZeGuanKaGO must be assigned in the Inspector and must carry an XuanZeGuanKa;
        // otherwise the first read of IsJingYin in Start throws.
        xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa>();       
    }

    public void OnClick()
    {
        // Sprite index 1 pairs with IsJingYin 1, and index 0 with 0. Other values leave the button
        // untouched.
        if (xuanZeGuanKa.IsJingYin == 1)
        {
            xuanZeGuanKa.OpenBGM();

            anNiuText.text = "声音:开";
            anNiuImage.sprite = anNiuSprite[0];
        }
        else if (xuanZeGuanKa.IsJingYin == 0)
        {
            xuanZeGuanKa.CloseBGM();

            anNiuText.text = "声音:关闭";
            anNiuImage.sprite = anNiuSprite[1];
        }
    }
}
