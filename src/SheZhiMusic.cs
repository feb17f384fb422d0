/*
 * Keeps a sound button in step with MusicManager's IsJingYin flag. Start shows the current state,
 * and OnClick flips it, changing the label and the sprite together.
 */
using UnityEngine;
using UnityEngine.UI;

public class SheZhiMusic : MonoBehaviour
{
    public Sprite[] anNiuSprite;
    private Image anNiuImage;
    public Text anNiuText;

    // Use this for initialization
    void Start()
    {
        Init();

        // Value 1 pairs with sprite index 1, and 0 with index 0. Any other value leaves the label
        // and sprite as they were set in the scene.
        if (MusicManager.instance.IsJingYin == 1)
        {
            anNiuText.text = "声音(关闭)";
            anNiuImage.sprite = anNiuSprite[1];
        }
        else if (MusicManager.instance.IsJingYin == 0)
        {
            anNiuText.text = "声音（开启）";
            anNiuImage.sprite = anNiuSprite[0];
        }
    }

    private void Init()
    {
        // Must run before the label update in Start, because anNiuImage is assigned only here.
        anNiuImage = gameObject.GetComponent<Image>();
    }

    public void OnClick()
    {
        if (MusicManager.instance.IsJingYin == 1)
        {
            MusicManager.instance.HuiFuMusic();

            anNiuText.text = "声音（开启）";
            anNiuImage.sprite = anNiuSprite[0];
        }
        else if (MusicManager.instance.IsJingYin == 0)
        {
            MusicManager.instance.JingYinMusic();

            anNiuText.text = "声音（关闭）";
            anNiuImage.sprite = anNiuSprite[1];
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
