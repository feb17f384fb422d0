/*
 * Shows one name string from the PlayerDataModel singleton in a child Text label, chosen by two
 * integers set in the inspector. Start first resolves the label through Init and then calls
 * GetName. GetName maps heroID (1 to 6) and zhuangBeiID (1 to 16) onto one of ninety-six fields
 * named heroNNBaoWu_MM_Name, where NN and MM are the two-digit forms of those IDs. The lookup runs
 * only once, so later changes to either ID or to the stored name are not shown until the component
 * starts again. Any ID outside those ranges leaves the label's text as it was authored.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Needs a child object at the path Name/Name_Text that carries a UnityEngine.UI.Text. heroID and
/// zhuangBeiID must be set on each instance before Start runs, because they are read only at that
/// moment.
/// </summary>
public class HuoQuZhuangBeName : MonoBehaviour
{
    /// <summary>
    /// Label the name is written into. It stays null until Init finds it, so every write in GetName
    /// depends on Init having run first.
    /// </summary>
    private Text nameText;

    /// <summary>
    /// Selects the outer switch in GetName. Only 1 to 6 have a case, and the default of 0 matches
    /// none, so a component left unset in the inspector changes nothing on screen.
    /// </summary>
    public int heroID = 0;
    /// <summary>
    /// Selects the inner switch and gives the MM part of the field name. Only 1 to 16 match: for
    /// example 16 picks heroNNBaoWu_16_Name, while 0 or 17 leave the label untouched.
    /// </summary>
    public int zhuangBeiID = 0;

    // Use this for initialization
    void Start()
    {
        // Must come before GetName because it assigns nameText; without it the first matching case
        // would throw a NullReferenceException.
        Init();
        // GetName runs once per component start and nothing shown calls it again, so the label
        // keeps the value read at this moment.
        GetName();
    }
    /// <summary>
    /// Reads the name field for the heroID/zhuangBeiID pair from PlayerDataModel.GetInstance() and
    /// assigns it to nameText.text. Every hero has its own inner switch of sixteen cases with the
    /// same layout. Adding a hero or a slot therefore means adding a case here, and the matching
    /// field must exist on PlayerDataModel for the code to build.
    /// </summary>
    void GetName()
    {
        // An unknown heroID falls to the outer default and skips every inner switch, so no
        // PlayerDataModel field is read at all.
        switch(heroID)
        {
            // heroID 1 reads the hero01 fields; for example zhuangBeiID 5 gives
            // hero01BaoWu_05_Name.
            case 1:
                // The inner value gives the slot number. In every hero block case N pairs with the
                // field whose slot suffix is N, zero-padded below 10.
                switch(zhuangBeiID)
                {
                    // Slot 1 is the lowest valid zhuangBeiID; there is no slot 0, so the field's
                    // default of 0 never reaches any case.
                    case 1:
                        // The stored value is assigned without any check, so whatever the model
                        // holds at this moment replaces the label's text.
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_09_Name;
                        break;
                    case 10:
                        // From slot 10 upward the suffix is the plain two-digit number, so case 10
                        // pairs with hero01BaoWu_10_Name.
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero01BaoWu_16_Name;
                        break;
                    // A zhuangBeiID outside 1 to 16 ends here without writing, leaving the label
                    // as authored in the scene.
                    default:
                        break;
                }
                // C# does not allow falling through into case 2, so each hero block must end with
                // this break.
                break;
            // heroID 2 mirrors hero 1 but reads the hero02 fields; zhuangBeiID 12 gives
            // hero02BaoWu_12_Name.
            case 2:
                switch (zhuangBeiID)
                {
                    case 1:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_09_Name;
                        break;
                    case 10:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero02BaoWu_16_Name;
                        break;
                    // As for hero 1, an unknown slot for hero 2 leaves the label unchanged.
                    default:
                        break;
                }
                break;
            // heroID 3 reads the hero03 fields; tracing heroID 3 with zhuangBeiID 7 lands on
            // hero03BaoWu_07_Name.
            case 3:
                switch (zhuangBeiID)
                {
                    case 1:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_09_Name;
                        break;
                    case 10:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero03BaoWu_16_Name;
                        break;
                    // An unknown slot for hero 3 also writes nothing.
                    default:
                        break;
                }
                break;
            // heroID 4 reads the hero04 fields; for example zhuangBeiID 10 gives
            // hero04BaoWu_10_Name.
            case 4:
                switch (zhuangBeiID)
                {
                    case 1:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_09_Name;
                        break;
                    case 10:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero04BaoWu_16_Name;
                        break;
                    default:
                        break;
                }
                break;
            // heroID 5 reads the hero05 fields. zhuangBeiID 1 gives hero05BaoWu_01_Name, which
            // shows the zero padding of single-digit slots.
            case 5:
                switch (zhuangBeiID)
                {
                    case 1:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_09_Name;
                        break;
                    case 10:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero05BaoWu_16_Name;
                        break;
                    default:
                        break;
                }
                break;
            // heroID 6 is the highest hero handled. zhuangBeiID 16 here reaches the last of the
            // ninety-six fields, hero06BaoWu_16_Name.
            case 6:
                switch (zhuangBeiID)
                {
                    case 1:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_01_Name;
                        break;
                    case 2:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_02_Name;
                        break;
                    case 3:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_03_Name;
                        break;
                    case 4:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_04_Name;
                        break;
                    case 5:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_05_Name;
                        break;
                    case 6:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_06_Name;
                        break;
                    case 7:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_07_Name;
                        break;
                    case 8:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_08_Name;
                        break;
                    case 9:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_09_Name;
                        break;
                    case 10:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_10_Name;
                        break;
                    case 11:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_11_Name;
                        break;
                    case 12:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_12_Name;
                        break;
                    case 13:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_13_Name;
                        break;
                    case 14:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_14_Name;
                        break;
                    case 15:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_15_Name;
                        break;
                    case 16:
                        nameText.text = PlayerDataModel.GetInstance().hero06BaoWu_16_Name;
                        break;
                    default:
                        break;
                }
                break;
            // Covers 0, negatives and anything above 6: the method returns without touching
            // nameText.
            default:
                break;
        }
    }
    /// <summary>
    /// Runs before GetName so that the label reference is ready for every case that writes to it.
    /// </summary>
    void Init()
    {
        // If the path is missing, Find returns null and the GetComponent call throws. If the child
        // has no Text, nameText stays null and the first write in GetName throws instead.
        nameText = gameObject.transform.Find("Name/Name_Text").GetComponent<Text>();
    }
    // Update is called once per frame
    void Update()
    {

    }
}
