namespace w.snake.lockstep
{
    /// <summary>Attribute kinds (AttrSync.Type) the lockstep views read: the player's equipped items.</summary>
    public enum enum_Game
    {
        eGAME_ATTR_Basic = PbProtocol.AttrType.AT_GACHA_INFO,
    }

    /// <summary>Keys (AttrSync.Key) of the equipped items under enum_Game.eGAME_ATTR_Basic, the GachaType slots.</summary>
    public enum enum_Item
    {
        eITEM_BasicID_UseId = PbProtocol.GachaType.GACHA_CUR_SKIN,
        eITEM_BasicID_UseNewAccID = PbProtocol.GachaType.GACHA_CUR_ACCE,
        eITEM_BasicID_UseWingID = PbProtocol.GachaType.GACHA_CUR_SWING,
        eITEM_BasicID_UseBackID = PbProtocol.GachaType.GACHA_CUR_TAIL,
        eITEM_BasicID_UseNeckID = PbProtocol.GachaType.GACHA_CUR_NECK,
    }
}
