/*
 * Buys money and crowns through the in-app store. Awake maps store button indexes to product ids
 * for each currency, and Start subscribes logging and credit handlers to InAppEventManager. A
 * completed or restored transaction is credited with the number after the last dot of its product
 * id, to whichever currency map holds that id, and then PlayerPrefs is saved. PurchaseProduct
 * resolves a button to a product id and buys it through InAppPurchaseManager. Without a store, it
 * only logs in release builds and runs a local credit path in debug builds.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

using HotRodInterface;

/// <summary>
/// In-app purchase manager
/// </summary>

[AddComponentMenu("HotRod/HotRodInAppManager")]
public partial class HotRodInAppManager : MonoBehaviour
{
    public const string PRICE_NOT_AVAILABLE = "---";
    public const int EDITOR_FREE_COINS_REWARD = 10;

    public const string ANDROID_PUBLIC_KEY = "YOUR_ANDROID_PUBLIC_KEY";

    /// <summary>
    /// Defines a in app purchase product
    /// </summary>
    public class inAppPurchProduct
    {
        public string description;
        public string title;
        public string price;
        public string id;
    }

    /// <summary>
    /// Store products. FinalizeInappPurchase and SetPricesFromInappPurchaseProducts both treat null
    /// as having no products.
    /// </summary>
    private inAppPurchProduct[] products;

    /// <summary>
    /// Button index to product id for each currency. Whether an id is in one of these maps decides
    /// which currency a purchase credits and whether the product gets a price.
    /// </summary>
    private Dictionary<int, string> moneyIdsByButtonIndex;
    private Dictionary<int, string> crownsIdsByButtonIndex;
    /// <summary>
    /// Rebuilt by SetPricesFromInappPurchaseProducts. PurchaseProduct indexes it directly, so the
    /// id must be present there or a KeyNotFoundException is thrown.
    /// </summary>
    private Dictionary<string, string> pricesByProductIds;

    /// <summary>
    /// Set true by onProcessing and false by onEndProcessing.
    /// </summary>
    private bool isProcessing;

    protected static HotRodInAppManager instance = null;

    private void Awake()
    {
        // The maps are built here, in Awake, so they exist before Start subscribes the handlers
        // that read them.
        instance = this;

        InitializeMoneyIdsByButtonIndex();
        InitializeCrownIdsByButtonIndex();
    }

    private void InitializeMoneyIdsByButtonIndex()
    {
        moneyIdsByButtonIndex = new Dictionary<int, string>();

        // Button 0 maps to the id ending in ".1", and so on. Keys must stay unique, because
        // Dictionary.Add throws on a duplicate.
        moneyIdsByButtonIndex.Add(0, "com.elnozo.Circuit.money.1");
        moneyIdsByButtonIndex.Add(1, "com.elnozo.Circuit.money.2");
        moneyIdsByButtonIndex.Add(2, "com.elnozo.Circuit.money.3");
        moneyIdsByButtonIndex.Add(3, "com.elnozo.Circuit.money.4");
        moneyIdsByButtonIndex.Add(4, "com.elnozo.Circuit.money.5");
        moneyIdsByButtonIndex.Add(5, "com.elnozo.Circuit.money.6");
    }

    private void InitializeCrownIdsByButtonIndex()
    {
        crownsIdsByButtonIndex = new Dictionary<int, string>();

        // Same scheme as the money map, with four buttons.
        crownsIdsByButtonIndex.Add(0, "com.elnozo.Circuit.crowns.1");
        crownsIdsByButtonIndex.Add(1, "com.elnozo.Circuit.crowns.2");
        crownsIdsByButtonIndex.Add(2, "com.elnozo.Circuit.crowns.3");
        crownsIdsByButtonIndex.Add(3, "com.elnozo.Circuit.crowns.4");
    }

    private void Start()
    {
        RegisterToInappEvents();
    }

    private void RegisterToInappEvents()
    {
        RegisterToLoadStoreInappEvents();
        RegisterToTransactionInappEvents();
    }

    private void RegisterToLoadStoreInappEvents()
    {
        InAppEventManager.RequestStartEvent += onRequestStart;
        InAppEventManager.InvalidProductIdEvent += onInvalidProductId;
        // The lambda adapts the one-argument event to onProductData, passing a null setter.
        // Because the lambda is not stored, this subscription cannot later be removed with -=.
        InAppEventManager.ProductDataReceiveEvent += data => onProductData(data, null);
        InAppEventManager.RequestEndEvent += onRequestEnd;
        InAppEventManager.RequestErrorEvent += onRequestError;
    }

    private void RegisterToTransactionInappEvents()
    {
        InAppEventManager.PublicKeyNotSetEvent += onUserIsHacker;
        // Completed and restored transactions both credit through FinalizeInappPurchase.
        InAppEventManager.TransactionCompleteEvent += provideContent;
        InAppEventManager.RestoreCompleteEvent += restoreContent;
        InAppEventManager.TransactionProcessingEvent += onProcessing;
        InAppEventManager.FinishTransactionEvent += onFinishTransaction;
    }

    // ********************* Load Store Events

    private void onRequestStart(string productsCount)
    {
        MonoBehaviour.print("Call back: requestStartEvent value = " + productsCount);
    }

    private void onInvalidProductId(string identifier)
    {
        MonoBehaviour.print("Invalid Product Id: " + identifier);
    }

    private void onProductData(string data, Action<inAppPurchProduct, string> setter)
    {
        MonoBehaviour.print("Call back: Product " + data);
    }

    private void onRequestEnd(string param)
    {
        MonoBehaviour.print("Call back: Request End = " + param);
    }

    private void onRequestError(string error)
    {
        MonoBehaviour.print("Call back: Error = " + error);
    }

    // ********************* Transaction Events

    private void onUserIsHacker(string param)
    {
        MonoBehaviour.print("Call Back to userIsHacker. Error in public key handshake!");
    }

    private void provideContent(string productIdentifier)
    {
        MonoBehaviour.print("Call Back complete for product person = " + productIdentifier);

        // The credit comes first, then PlayerPrefs.Save flushes any preferences already set.
        FinalizeInappPurchase(productIdentifier);

        PlayerPrefs.Save();
    }

    private void restoreContent(string productIdentifier)
    {
        MonoBehaviour.print("Call Back restore for product person = " + productIdentifier);

        // A restore credits the same amount as a new purchase.
        FinalizeInappPurchase(productIdentifier);

        PlayerPrefs.Save();
    }

    private void onFinishTransaction(string param)
    {
        MonoBehaviour.print("Call Back to finishTransaction; transaction status = " + param);
    }

    private void onProcessing(string productId)
    {
        MonoBehaviour.print("Call Back to processing transaction: " + productId);

        isProcessing = true;
    }

    private void onEndProcessing(string productId)
    {
        MonoBehaviour.print("Call Back to end processing transaction: " + productId);

        isProcessing = false;
    }

    /// <summary>
    /// Credits only a product listed in products, and the break stops after the first matching
    /// entry.
    /// </summary>
    private void FinalizeInappPurchase(string productIdentifier)
    {
        if (products != null)
        {
            for (int i = 0, ic = products.Length; i < ic; ++i)
            {
                if (products[i].id == productIdentifier)
                {
                    // The money map is checked before the crowns map. An id in neither map is
                    // logged and not credited.
                    if (moneyIdsByButtonIndex.ContainsValue(productIdentifier))
                    {
                        string value = productIdentifier;

                        // For an id ending in ".3", lastDot is the index of the final dot, size =
                        // Length-(lastDot+1) = 1, and the substring "3" credits 3. Convert.ToInt32
                        // throws FormatException if the suffix is not a number.
                        int lastDot = value.LastIndexOf(".");
                        int size = value.Length - (lastDot + 1);

                        GameCore.Instance.AddMoney(Convert.ToInt32(value.Substring(lastDot + 1, size)));
                    }
                    else if (crownsIdsByButtonIndex.ContainsValue(productIdentifier))
                    {
                        string value = productIdentifier;

                        int lastDot = value.LastIndexOf(".");
                        int size = value.Length - (lastDot + 1);

                        GameCore.Instance.AddCrowns(Convert.ToInt32(value.Substring(lastDot + 1, size)));
                    }
                    else
                    {
                        Debug.LogError("Product id error: " + productIdentifier);
                    }

                    break;
                }
            }
        }
    }

    private void SetPricesFromInappPurchaseProducts()
    {
        // A new dictionary on each call drops earlier prices, and Add throws if products lists the
        // same id twice.
        pricesByProductIds = new Dictionary<string, string>();

        if (products != null)
        {
            for (int i = 0, ic = products.Length; i < ic; ++i)
            {
                AddProductPrice(products[i].id, products[i].price);
            }
        }
    }

    private void AddProductPrice(string productId, string price)
    {
        // Only products known by the store buttons get a price
        if (moneyIdsByButtonIndex.ContainsValue(productId) || crownsIdsByButtonIndex.ContainsValue(productId))
        {
            pricesByProductIds.Add(productId, price);
        }
    }

    /// <summary>
    /// Purchases the product bound to a store button
    /// </summary>
    /// 
    /// <param name="buttonCurrencyType">type of the button, eg. money or crowns</param>
    /// <param name="buttonIndex">index of the button which is pressed</param>
    public void PurchaseProduct(HotRodInterface.CurrencyType buttonCurrencyType, int buttonIndex)
    {
        // The id is resolved before the availability check so that every branch can log it.
        string productId = GetProductIdFor(buttonCurrencyType, buttonIndex);

        // There are three outcomes: a real purchase when the store is available, only a warning in
        // release builds, and a local credit in debug builds.
        if (InAppPurchaseManager.IsInAppPurchasesAvailable())
        {
            Debug.LogWarning("Product id:" + productId + " -> " + pricesByProductIds[productId]);

            InAppPurchaseManager.Instance.buyProduct(productId);
        }
        else if (!Debug.isDebugBuild)
        {
            // Release build with no store: nothing is bought or credited.
            Debug.LogWarning("inAppPurchases: UNAVAILABLE -> Product not purchased:" + productId);
        }
        else
        {
            Debug.LogWarning("inAppPurchases: UNAVAILABLE -> Launching mockup product:" + productId);

            // Debug build with no store: this first runs the normal credit path, which credits
            // only if products lists the id, and then the switch adds a fixed amount for each
            // known id.
            onUserIsHacker(string.Empty);

            provideContent(productId);

            switch (productId)
            {
                case "com.elnozo.Circuit.money.1":
                    GameCore.Instance.AddMoney(50000);
                    break;
                case "com.elnozo.Circuit.money.2":
                    GameCore.Instance.AddMoney(100000);
                    break;
                case "com.elnozo.Circuit.money.3":
                    GameCore.Instance.AddMoney(400000);
                    break;
                case "com.elnozo.Circuit.money.4":
                    GameCore.Instance.AddMoney(1000000);
                    break;
                case "com.elnozo.Circuit.money.5":
                    GameCore.Instance.AddMoney(2500000);
                    break;
                case "com.elnozo.Circuit.money.6":
                    GameCore.Instance.AddMoney(8000000);
                    break;

                case "com.elnozo.Circuit.crowns.1":
                    GameCore.Instance.AddCrowns(25);
                    break;
                case "com.elnozo.Circuit.crowns.2":
                    GameCore.Instance.AddCrowns(79);
                    break;
                case "com.elnozo.Circuit.crowns.3":
                    GameCore.Instance.AddCrowns(225);
                    break;
                case "com.elnozo.Circuit.crowns.4":
                    GameCore.Instance.AddCrowns(550);
                    break;

                // An id outside the known list is only logged.
                default:
                    Debug.LogError("Product id invalid: " + productId);
                    break;
            }
        }
    }
}
