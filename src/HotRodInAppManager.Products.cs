using UnityEngine;

using HotRodInterface;

public partial class HotRodInAppManager
{
    /// <summary>
    /// Product id bound to a store button
    /// </summary>
    private string GetProductIdFor(HotRodInterface.CurrencyType currencyType, int buttonIndex)
    {
        if (currencyType == CurrencyType.Crowns)
        {
            return crownsIdsByButtonIndex[buttonIndex];
        }

        return moneyIdsByButtonIndex[buttonIndex];
    }
}
