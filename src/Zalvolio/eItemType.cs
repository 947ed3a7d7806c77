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

    /// <summary>
    /// Attribute kinds the shop reads through AttributeManager (AttrSync.Type, AttrItem.Type); the
    /// numbers follow Protocol.AttrType (AT_Skin 2, AT_SkinSlice 3, AT_Grade 6, AT_Adorn 9,
    /// AT_Slice 10). No AttrType names a snake head; it takes the first number past
    /// PbProtocol.ATTR_TYPE.AT_COUPLE_CLUB.
    /// </summary>
    public enum eAttributeType
    {
        ATTR_TYPE_SKIN = 2,
        ATTR_TYPE_SKIN_SLICE = 3,
        ATTR_TYPE_GROUP_STAR = 6,
        ATTR_TYPE_ADORN = 9,
        ATTR_TYPE_SLICE = 10,
        ATTR_TYPE_SNAKE_HEAD = 18,
    }

    /// <summary>
    /// Ownership state of a skin or adorn (SkinData.Status, AdornData.Status): 0 is not owned
    /// (AdornAttributeStrategy counts any other status as owned), then owned for a time
    /// (ExpireTime applies), then owned for good.
    /// </summary>
    public enum eShopStatus
    {
        NOT_ACTIVIED = 0,
        LIMITED = 1,
        FULL = 2,
    }

    /// <summary>
    /// Where a shop item is shown (CSShopInfo.ShowPlace): the numbers of ShopGoodShowPlace
    /// (SGSP_Wardrobe 1, SGSP_Shop 2).
    /// </summary>
    public enum ePlace
    {
        WARDROBE = 1,
        STORE = 2,
    }

    /// <summary>
    /// CSShopInfo.NewFlag: nothing to show (the unset 0), newly put on sale, or newly composed
    /// from pieces.
    /// </summary>
    public enum eNewFlag
    {
        NONE = 0,
        NEW = 1,
        COMPOSITED = 2,
    }

    /// <summary>
    /// CSShopInfo.UnlockType: the numbers of ShopProductUnlockType (the grade, read as the best
    /// star score, is 1; the player level is 2).
    /// </summary>
    public enum eUnlockType
    {
        TYPE_STAR = 1,
        TYPE_LEVEL = 2,
    }
}
