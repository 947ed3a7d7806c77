// Other names the callers give to message ids and attribute kinds of this protocol. The ids are
// the MsgIdDef values of the body slots the callers fill (the ProtocolBody tag equals the id).
namespace PbProtocol
{
    /// <summary>
    /// Request ids under the names the GM tools use.
    /// </summary>
    public enum CSCMD
    {
        SetForceGuideInfoReq = MsgIdDef.CS_Req_SetForceGuideInfo,
        GM_Cmd = MsgIdDef.CS_Req_GMCmd,
    }

    /// <summary>
    /// The battle quality report fills ProtocolBody.BattleQualityReport, slot 155.
    /// </summary>
    public enum ECMDClient
    {
        ECMDBattleQualityReport = MsgIdDef.CS_Ntf_BattleQualityFlow,
    }

    /// <summary>
    /// Passed to CSPkg.GetPkg(int) as they are, so plain int constants.
    /// </summary>
    public static class OpCode
    {
        public const int ecsReadPrivacyPolicyReq = (int)MsgIdDef.CS_Req_ReadPrivacyPolicy;
        public const int ecsReadParentNotifyReq = (int)MsgIdDef.CS_Req_ReadParentNotify;
        public const int ecsReadPrivacyTermReq = (int)MsgIdDef.CS_Req_ReadPrivacyTerm;
    }

    /// <summary>
    /// Attribute kinds (AttrSync.Type). The numbers follow Protocol.AttrType and the field numbers
    /// of AttrData (GameMoney 1, SkinInfo 2, ... LevelInfo 11).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AttrType")]
    public enum AttrType
    {
        AT_MONEY = 1,
        AT_SKIN = 2,
        AT_SKIN_SLICE = 3,
        AT_GACHA_INFO = 4,
        AT_SHOP_GOODS = 5,
        AT_GRADE = 6,
        AT_GIFT = 7,
        AT_ACT_ITEM = 8,
        AT_ADORN = 9,
        AT_SLICE = 10,
        AT_PLAYER_LEVEL = 11,
        AT_AVATAR_FRAME = 14,
    }

    /// <summary>
    /// The same kinds under the name AttributeManager reads them by; the couple club follows the
    /// last kind Protocol.AttrType lists (AT_BattleItem, 16).
    /// </summary>
    public enum ATTR_TYPE
    {
        AT_SKIN = AttrType.AT_SKIN,
        AT_SKIN_SLICE = AttrType.AT_SKIN_SLICE,
        AT_PLAYER_LEVEL = AttrType.AT_PLAYER_LEVEL,
        AT_COUPLE_CLUB = 17,
    }

    /// <summary>
    /// AttrSync.Flag: a Flag left off the wire reads 0 and means insert or overwrite, so delete is 1.
    /// </summary>
    public enum ATTR_OPR_FLAG
    {
        AO_DEL = 1,
    }
}
