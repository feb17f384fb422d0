/*
 * Pages through a beginner guide, showing one icon and text pair per page along with a
 * "page/total" counter. The page number is 1-based and is kept within 1 and the number of icon
 * sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class XinShouZhiNan : MonoBehaviour
{
    public Image iconImage;
    public Sprite[] iconSprite;
    public Text neiRongText;
    /// <summary>
    /// Must hold at least as many entries as iconSprite, because both are indexed by the same page.
    /// </summary>
    public string[] neiRongString;

    public Text yeMianText;

    /// <summary>
    /// Page number is 1-based, so SetText subtracts 1 when it indexes the arrays.
    /// </summary>
    int yeShu = 1;
    // Use this for initialization
    void Start()
    {
        SetText();
    }

    private void SetText()
    {
        iconImage.sprite = iconSprite[yeShu - 1];
        neiRongText.text = neiRongString[yeShu - 1];
        yeMianText.text = yeShu + "/" + iconSprite.Length;
    }


    public void AddYeMian()
    {
        yeShu++;
        // Clamps at the last page. With 4 sprites, a fifth press stays on page 4.
        if (yeShu >= iconSprite.Length)
        {
            yeShu = iconSprite.Length;
        }
        SetText();
    }


    public void JianYeMian()
    {
        yeShu--;
        if (yeShu <= 1)
        {
            yeShu = 1;
        }
        SetText();
    }
}
