/*
 * Each frame, tints this button's Image full white when child is the last sibling and light grey
 * when it is an earlier one. The test compares child's 1-based sibling position with the child
 * count of fuJi, taken once in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIButtonXianShi : MonoBehaviour
{

    public GameObject fuJi;
    public GameObject child;
    public int cengShu;
    public int childShu;
    private Button myButton;
    private Image image;

    // Use this for initialization
    void Start()
    {
        childShu = fuJi.transform.childCount;
        myButton = this.GetComponent<Button>();
        image = this.GetComponent<Image>();
        SetColor();
    }

    // Update is called once per frame
    void Update()
    {
        SetColor();
    }

    private void SetColor()
    {
        // Example: fuJi has 4 children and child sits at index 3, giving 4, so the image turns
        // white. A position beyond the stored count leaves the colour unchanged.
        cengShu = child.transform.GetSiblingIndex() + 1;
        if (cengShu == childShu)
        {
            image.color = new Color(1f, 1f, 1f, 1f);
        }
        else if (cengShu < childShu)
        {
            image.color = new Color(0.8f, 0.8f, 0.8f, 1f);
        }
    }
}
