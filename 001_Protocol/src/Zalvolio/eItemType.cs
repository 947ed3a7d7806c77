namespace Zalvolio
{
    /// <summary>
    /// Kind of a shop item (CSShopInfo.Type); the numbers follow the attribute types the items
    /// grant (Protocol.AttrType.AT_Skin, AT_Adorn).
    /// </summary>
    public enum eItemType
    {
        SKIN = 2,
        ADORN = 9,
    }

    /// <summary>
    /// How a shop item is obtained (CSShopInfo.PurchaseType): bought (the default 0), unlocked, or
    /// given by an event or activity.
    /// </summary>
    public enum ePurchaseType
    {
        BUY = 0,
        UN_LOCK = 1,
        EVENT_OR_ACT = 2,
    }
}
