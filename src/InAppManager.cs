/*
 * Starts the iOS StoreKit loading through PaymentManager and logs how many products came back
 * available. Init hooks the completion handler, asks the store to load, and fetches the game and
 * button components from the assigned objects.
 */
using UnityEngine;
using UnityEngine.UI;
using SA.IOSNative.StoreKit;

public class InAppManager : MonoBehaviour
{
    public GameObject gameManagerGO = null;
    private GameManager gameManager = null;
    private GameGUI gameGUI = null;
    public GameObject buttonGO_01 = null;
    public GameObject buttonGO_02 = null;
    private Button neiGouButton_01 = null;
    private Button neiGouButton_02 = null;
    /// <summary>
    /// These field initializers copy the three flags from PaymentManager.Instance once, when the
    /// component is created; they do not follow later changes.
    /// </summary>
    private bool IsStoreLoaded = PaymentManager.Instance.IsStoreLoaded;
    private bool IsWaitingLoadResult = PaymentManager.Instance.IsWaitingLoadResult;

    private bool IsInAppPurchasesEnabled = PaymentManager.Instance.IsInAppPurchasesEnabled;
    // Use this for initialization
    void Start()
    {
        Init();
    }

    void Init()
    {
        // Subscribing before LoadStore lets a completion raised by the load reach
        // OnStoreKitInitComplete.
        PaymentManager.OnStoreKitInitComplete += OnStoreKitInitComplete;
        PaymentManager.Instance.LoadStore(false);
        PaymentManagerExample.init();

        // gameManagerGO, buttonGO_01 and buttonGO_02 must be assigned in the inspector.
        gameManager = gameManagerGO.GetComponent<GameManager>();
        gameGUI = gameManagerGO.GetComponent<GameGUI>();
        neiGouButton_01 = buttonGO_01.GetComponent<Button>();
        neiGouButton_02 = buttonGO_02.GetComponent<Button>();
    }

    private void OnStoreKitInitComplete(SA.Common.Models.Result result)
    {
        if (result.IsSucceeded)
        {
            // Counts only products whose IsAvailable is set, so the logged number can be lower
            // than the size of Products.
            int availableProductsCount = 0;
            foreach (var p in PaymentManager.Instance.Products)
            {
                if (p.IsAvailable)
                {
                    availableProductsCount++;
                }
            }

            Debug.Log("Init Succeeded Available products count: " + availableProductsCount);
        }
        else
        {
            Debug.Log("Init Failed:" + result.Error.Code + " / " + result.Error.Message);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }
}
