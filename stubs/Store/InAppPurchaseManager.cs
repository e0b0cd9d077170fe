// Stand-in for the in-app purchase plug-in (Prime31-style): InAppPurchaseManager. There is no store here:
// purchases are unavailable and buyProduct buys nothing, unless a test itself calls SetAvailable(true);
// then buyProduct only records the requested product (no payment is taken; a test raises the store's events).
using UnityEngine;

public class InAppPurchaseManager
{
    private static InAppPurchaseManager instance;
    private static bool available;

    public string lastRequestedProductId;

    public static InAppPurchaseManager Instance
    {
        get
        {
            if (instance == null)
                instance = new InAppPurchaseManager();
            return instance;
        }
    }

    public static bool IsInAppPurchasesAvailable()
    {
        return available;
    }

    // For tests only: the stand-in is unavailable until a test makes it available.
    public static void SetAvailable(bool value)
    {
        available = value;
    }

    public void buyProduct(string productId)
    {
        if (!available)
        {
            Debug.Log("InAppPurchaseManager: store unavailable, " + productId + " not bought");
            return;
        }

        lastRequestedProductId = productId;
        Debug.Log("InAppPurchaseManager: purchase requested for " + productId);
    }
}
