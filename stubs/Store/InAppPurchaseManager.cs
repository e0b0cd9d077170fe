// Stand-in for the in-app purchase plug-in (Prime31-style): InAppPurchaseManager. There is no store here:
// purchases are always unavailable and buyProduct buys nothing (no payment is taken, no content given).
using UnityEngine;

public class InAppPurchaseManager
{
    private static InAppPurchaseManager instance;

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
        return false;
    }

    public void buyProduct(string productId)
    {
        Debug.Log("InAppPurchaseManager: store unavailable, " + productId + " not bought");
    }
}
