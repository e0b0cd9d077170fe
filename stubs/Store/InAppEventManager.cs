// Stand-in for the in-app purchase plug-in (Prime31-style): InAppEventManager, the store's static events.
// Nothing here raises them on its own; a test can raise a transaction completion with RaiseTransactionComplete.
using System;

public class InAppEventManager
{
    // No store is behind these events: only RaiseTransactionComplete (a test) raises one.
#pragma warning disable CS0067
    public static event Action<string> RequestStartEvent;
    public static event Action<string> InvalidProductIdEvent;
    public static event Action<string> ProductDataReceiveEvent;
    public static event Action<string> RequestEndEvent;
    public static event Action<string> RequestErrorEvent;
    public static event Action<string> PublicKeyNotSetEvent;
    public static event Action<string> TransactionCompleteEvent;
    public static event Action<string> RestoreCompleteEvent;
    public static event Action<string> TransactionProcessingEvent;
    public static event Action<string> FinishTransactionEvent;
#pragma warning restore CS0067

    // For tests only: a completed transaction of the product id.
    public static void RaiseTransactionComplete(string productId)
    {
        if (TransactionCompleteEvent != null)
            TransactionCompleteEvent(productId);
    }
}
