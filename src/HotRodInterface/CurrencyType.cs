/*
 * Currencies sold by store buttons; Crowns selects the crowns product table.
 */
namespace HotRodInterface
{
    public enum CurrencyType
    {
        Money,
        Crowns,
    }
}
