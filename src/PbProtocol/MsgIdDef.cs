/*
 * Assigns fixed integer codes to a single protobuf-net enum in the PbProtocol namespace. Every
 * member has a ProtoEnum attribute that repeats its own name and number. The numbers fall into
 * bands. MsgIdDef_Null is 0. The CS_ members, most GS_ members and four SS_ members lie between 1
 * and CS_Msg_Max at 9999. Most SS_ members lie between SS_Msg_Start at 20000 and SS_Msg_Max at
 * 29999, and the CBH_ members lie between 30000 and CBH_Max at 39999, with MSG_Max at 99999 above
 * them. Protobuf writes an enum as its integer, so numbers must stay fixed once peers use them,
 * while declaration order and the unassigned gaps carry no meaning.
 */
namespace PbProtocol
{
  #region MsgIdDef
  /// <summary>
  /// Marks the enum as a protobuf-net contract and records the contract name as a literal string.
  /// Renaming the C# type does not change that string unless the attribute is edited as well. No
  /// underlying type is given, so the enum is backed by int. Every number below, up to 99999, fits
  /// in that range, and none of them is negative. Negative values would cost ten bytes each as
  /// protobuf int32 varints.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"MsgIdDef")]
  public enum MsgIdDef
  {
            
    /// <summary>
    /// Zero is the C# default for any enum, so an unassigned MsgIdDef field, a new array element or
    /// default(MsgIdDef) all read as this member. Casting the integer 0 to MsgIdDef also yields it.
    /// Giving a real message this number would make it impossible to tell apart from a value that
    /// was never set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"MsgIdDef_Null", Value = 0)]
    MsgIdDef_Null = 0,
    /// <summary>
    /// The numbers 1 and 2 sit apart from the block that starts at 101. As protobuf varints, both
    /// take one byte: 0x01 and 0x02. Any number from 0 to 127 fits in one byte, because each varint
    /// byte carries seven bits of payload.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_TFrameHead", Value = 1)]
    CS_Ntf_TFrameHead = 1,
    /// <summary>
    /// Numbers 3 to 100 are unassigned. A new member in this span would still encode in a single
    /// byte. Its number must not clash with any other member anywhere in the enum, because C#
    /// accepts a repeated value without complaint and both names would then stand for one integer.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_UdpTFrameHead", Value = 2)]
    CS_Ntf_UdpTFrameHead = 2,
    /// <summary>
    /// From here the numbers climb mostly by one. A member named with _Req_ is usually followed by
    /// a _Rsp_ or _Res_ member at the next number, as with 101 and 102. That pairing exists only in
    /// the names and the numbers. Nothing in the enum enforces it, so code that pairs members must
    /// not assume the reply is always the request plus one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Login", Value = 101)]
    CS_Req_Login = 101,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_Login", Value = 102)]
    CS_Rsp_Login = 102,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_CheckName", Value = 103)]
    CS_Req_CheckName = 103,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_CheckName", Value = 104)]
    CS_Rsp_CheckName = 104,
    /// <summary>
    /// This pair uses the _Get_ form for the first member at 105 and the _Rsp_ form for 106.
    /// Looking up members by prefix pattern would miss 105 if it searched only for _Req_. Name
    /// lookups such as Enum.Parse are also case-sensitive by default, so the exact spelling in the
    /// attribute and member matters.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Get_BattleInfo", Value = 105)]
    CS_Get_BattleInfo = 105,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BattleInfo", Value = 106)]
    CS_Rsp_BattleInfo = 106,
    /// <summary>
    /// At 107, this member ends in _Notify rather than the _Ntf_ form used by neighbours such as
    /// 110. Several spellings of the same kind of suffix appear throughout the enum, so grouping
    /// members by name needs every variant listed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_BattleInfo_Notify", Value = 107)]
    CS_BattleInfo_Notify = 107,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetRankReq", Value = 108)]
    CS_Req_GetRankReq = 108,
    /// <summary>
    /// The replies at 109 and 112 use _Res_ where 102 and 104 use _Rsp_. Both spellings recur
    /// through the whole enum. Code that matches on spelling must accept either of them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetRankRes", Value = 109)]
    CS_Res_GetRankRes = 109,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GetRankNtf", Value = 110)]
    CS_Ntf_GetRankNtf = 110,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetRoleData", Value = 111)]
    CS_Req_GetRoleData = 111,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetRoleData", Value = 112)]
    CS_Res_GetRoleData = 112,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AccountInfo", Value = 113)]
    CS_Ntf_AccountInfo = 113,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_KickOff", Value = 114)]
    CS_Ntf_KickOff = 114,
    /// <summary>
    /// Number 115 is unassigned, so the block jumps from 114 to 116. Casting 115 to MsgIdDef still
    /// compiles and runs. The result has no name: ToString returns the digits "115" and
    /// Enum.IsDefined returns false.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_HeartBeat", Value = 116)]
    CS_Req_HeartBeat = 116,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ClientConfInfo", Value = 117)]
    CS_Ntf_ClientConfInfo = 117,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RankConfInfo", Value = 118)]
    CS_Ntf_RankConfInfo = 118,
    /// <summary>
    /// The member at 119 shares its stem with the one at 116, yet sits three numbers later with 117
    /// and 118 in between. It shows that a request and its reply are not always adjacent, which is
    /// one more reason not to compute reply numbers by adding one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_HeartBeat", Value = 119)]
    CS_Res_HeartBeat = 119,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BindingCheck", Value = 120)]
    CS_Req_BindingCheck = 120,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_BindingCheck", Value = 121)]
    CS_Res_BindingCheck = 121,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_Mail", Value = 122)]
    CS_Ntf_Mail = 122,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetMailList", Value = 123)]
    CS_Req_GetMailList = 123,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetMailList", Value = 124)]
    CS_Res_GetMailList = 124,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReceiveMail", Value = 125)]
    CS_Req_ReceiveMail = 125,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ReceiveMail", Value = 126)]
    CS_Res_ReceiveMail = 126,
    /// <summary>
    /// At 127, this is the largest value that protobuf encodes in one byte, written as 0x7F. Any
    /// member from here upward needs at least two bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_MailCount", Value = 127)]
    CS_Ntf_MailCount = 127,
    /// <summary>
    /// Number 128 is the first two-byte value, encoded as 0x80 0x01. The low seven bits are zero
    /// and carry a continuation flag, and the second byte holds the remaining 1. This name is
    /// written entirely in capitals, unlike its neighbours, and the attribute repeats that spelling
    /// exactly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_INBATTLEINFO_NTF", Value = 128)]
    CS_INBATTLEINFO_NTF = 128,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetShareConf", Value = 129)]
    CS_Req_GetShareConf = 129,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetShareConf", Value = 130)]
    CS_Res_GetShareConf = 130,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ClientSwitch", Value = 131)]
    CS_Ntf_ClientSwitch = 131,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ActiveSkin", Value = 132)]
    CS_Ntf_ActiveSkin = 132,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ActiveSkinEquip", Value = 133)]
    CS_Req_ActiveSkinEquip = 133,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ActiveSkinEquip", Value = 134)]
    CS_Rsp_ActiveSkinEquip = 134,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChangeName", Value = 135)]
    CS_Req_ChangeName = 135,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChangeName", Value = 136)]
    CS_Rsp_ChangeName = 136,
    /// <summary>
    /// From 137 on, several members end in _Notify or _Cfg_Notify instead of _Ntf_. They sit in the
    /// same run of consecutive numbers as the _Req_ and _Rsp_ pairs. Numeric position alone does
    /// not tell which form a member has.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Pve_Info_Notify", Value = 137)]
    CS_Pve_Info_Notify = 137,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Skin_Cfg_Notify", Value = 138)]
    CS_Skin_Cfg_Notify = 138,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_SkinSlice_Cfg_Notify", Value = 139)]
    CS_SkinSlice_Cfg_Notify = 139,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChangeSkin", Value = 140)]
    CS_Req_ChangeSkin = 140,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChangeSkin", Value = 141)]
    CS_Rsp_ChangeSkin = 141,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PurchaseSkin", Value = 142)]
    CS_Req_PurchaseSkin = 142,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_PurchaseSkin", Value = 143)]
    CS_Rsp_PurchaseSkin = 143,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ComposeSkin", Value = 144)]
    CS_Req_ComposeSkin = 144,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ComposeSkin", Value = 145)]
    CS_Rsp_ComposeSkin = 145,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_LevelUpSkin", Value = 146)]
    CS_Req_LevelUpSkin = 146,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_LevelUpSkin", Value = 147)]
    CS_Rsp_LevelUpSkin = 147,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AddupSign", Value = 148)]
    CS_Ntf_AddupSign = 148,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_AddupSignAward", Value = 149)]
    CS_Req_AddupSignAward = 149,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_AddupSignAward", Value = 150)]
    CS_Res_AddupSignAward = 150,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetAddupSignInfo", Value = 151)]
    CS_Req_GetAddupSignInfo = 151,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetAddupSignInfo", Value = 152)]
    CS_Res_GetAddupSignInfo = 152,
    /// <summary>
    /// Numbers 153 and 154 are consecutive, but neither has the reply form in its name. Not every
    /// number in a run has a partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Enter_Pve", Value = 153)]
    CS_Req_Enter_Pve = 153,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Leave_Pve", Value = 154)]
    CS_Req_Leave_Pve = 154,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleQualityFlow", Value = 155)]
    CS_Ntf_BattleQualityFlow = 155,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SkillEffect", Value = 156)]
    CS_Ntf_SkillEffect = 156,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShareActivityInfo", Value = 157)]
    CS_Ntf_ShareActivityInfo = 157,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ShareActivityInfo", Value = 158)]
    CS_Req_ShareActivityInfo = 158,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ShareActivityInfo", Value = 159)]
    CS_Res_ShareActivityInfo = 159,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ShareAward", Value = 160)]
    CS_Req_ShareAward = 160,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ShareAward", Value = 161)]
    CS_Res_ShareAward = 161,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetActivityInfo", Value = 162)]
    CS_Req_GetActivityInfo = 162,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetActivityInfo", Value = 163)]
    CS_Res_GetActivityInfo = 163,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ActivityInfo", Value = 164)]
    CS_Ntf_ActivityInfo = 164,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SubActivityInfo", Value = 165)]
    CS_Ntf_SubActivityInfo = 165,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetActivityReward", Value = 166)]
    CS_Req_GetActivityReward = 166,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetActivityReward", Value = 167)]
    CS_Res_GetActivityReward = 167,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ActivitySort", Value = 168)]
    CS_Ntf_ActivitySort = 168,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AppleViewJumpInfo", Value = 169)]
    CS_Ntf_AppleViewJumpInfo = 169,
    /// <summary>
    /// The numbers 170 to 172 follow the request, reply, then notification pattern seen elsewhere,
    /// for example 108 to 110. The pattern is a naming convention only. Code relying on it needs
    /// its own table, because the enum holds only names and integers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetImageSigniture", Value = 170)]
    CS_Req_GetImageSigniture = 170,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetImageSigniture", Value = 171)]
    CS_Res_GetImageSigniture = 171,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ImageSigniture", Value = 172)]
    CS_Ntf_ImageSigniture = 172,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_AddImage", Value = 173)]
    CS_Req_AddImage = 173,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_AddImage", Value = 174)]
    CS_Res_AddImage = 174,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_RemoveImage", Value = 175)]
    CS_Req_RemoveImage = 175,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_RemoveImage", Value = 176)]
    CS_Res_RemoveImage = 176,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ImageInfo", Value = 177)]
    CS_Ntf_ImageInfo = 177,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetImageInfo", Value = 178)]
    CS_Req_GetImageInfo = 178,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetImageInfo", Value = 179)]
    CS_Res_GetImageInfo = 179,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SetForceGuideInfo", Value = 180)]
    CS_Req_SetForceGuideInfo = 180,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_SetForceGuideInfo", Value = 181)]
    CS_Res_SetForceGuideInfo = 181,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetUncheckImageInfo", Value = 182)]
    CS_Req_GetUncheckImageInfo = 182,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetUncheckImageInfo", Value = 183)]
    CS_Res_GetUncheckImageInfo = 183,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_UncheckImageInfo", Value = 184)]
    CS_Ntf_UncheckImageInfo = 184,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReportImageCheckResult", Value = 185)]
    CS_Req_ReportImageCheckResult = 185,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ReportImageCheckResult", Value = 186)]
    CS_Res_ReportImageCheckResult = 186,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_OptimizeGuideInfo", Value = 187)]
    CS_Ntf_OptimizeGuideInfo = 187,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GradeTaskInfo", Value = 188)]
    CS_Ntf_GradeTaskInfo = 188,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AllActivitySort", Value = 189)]
    CS_Ntf_AllActivitySort = 189,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ActivityCanReward", Value = 190)]
    CS_Ntf_ActivityCanReward = 190,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_WatchImage", Value = 191)]
    CS_Req_WatchImage = 191,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_WatchImage", Value = 192)]
    CS_Res_WatchImage = 192,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ThumpsupImage", Value = 193)]
    CS_Req_ThumpsupImage = 193,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ThumpsupImage", Value = 194)]
    CS_Res_ThumpsupImage = 194,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReportInvalidImage", Value = 195)]
    CS_Req_ReportInvalidImage = 195,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ReportInvalidImage", Value = 196)]
    CS_Res_ReportInvalidImage = 196,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChooseNextDayLoginAward", Value = 197)]
    CS_Req_ChooseNextDayLoginAward = 197,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_ChooseNextDayLoginAward", Value = 198)]
    CS_Res_ChooseNextDayLoginAward = 198,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_NextDayLoginInfo", Value = 199)]
    CS_Ntf_NextDayLoginInfo = 199,
    /// <summary>
    /// Numbers 201 to 203 have names that end in Req or Rsp after an _Ntf_ segment, mixing both
    /// conventions. Any name-based classifier has to decide which part of such a name wins.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RecommendCodeAwards", Value = 200)]
    CS_Ntf_RecommendCodeAwards = 200,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RecommendCodeActiveReq", Value = 201)]
    CS_Ntf_RecommendCodeActiveReq = 201,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RecommendCodeActiveRsp", Value = 202)]
    CS_Ntf_RecommendCodeActiveRsp = 202,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RecommendCodeAwardsReq", Value = 203)]
    CS_Ntf_RecommendCodeAwardsReq = 203,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ShopPurchase", Value = 204)]
    CS_Req_ShopPurchase = 204,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ShopPurchase", Value = 205)]
    CS_Rsp_ShopPurchase = 205,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopInfo", Value = 206)]
    CS_Ntf_ShopInfo = 206,
    /// <summary>
    /// From 207 the members drop the _Req_ and _Rsp_ infix and put Req or Rsp at the end of the
    /// name instead. This suffix form continues through 216 and reappears often later on. The
    /// numbers stay consecutive regardless of naming style.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_AchiveInfoReq", Value = 207)]
    CS_AchiveInfoReq = 207,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_AchiveSimpleInfoRsp", Value = 208)]
    CS_AchiveSimpleInfoRsp = 208,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_AchiveDetailInfoReq", Value = 209)]
    CS_AchiveDetailInfoReq = 209,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_AchiveDetailInfoRsp", Value = 210)]
    CS_AchiveDetailInfoRsp = 210,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetNewAchiveNtf", Value = 211)]
    CS_GetNewAchiveNtf = 211,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetNewAchiveLevelNtf", Value = 212)]
    CS_GetNewAchiveLevelNtf = 212,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetLevelAwardsReq", Value = 213)]
    CS_GetLevelAwardsReq = 213,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetLevelAwardsRsp", Value = 214)]
    CS_GetLevelAwardsRsp = 214,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_QueryAllLevelAwardsReq", Value = 215)]
    CS_QueryAllLevelAwardsReq = 215,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_QueryAllLevelAwardsRsp", Value = 216)]
    CS_QueryAllLevelAwardsRsp = 216,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Adorn_Cfg_Notify", Value = 217)]
    CS_Adorn_Cfg_Notify = 217,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Slice_Cfg_Notify", Value = 218)]
    CS_Slice_Cfg_Notify = 218,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Change_Adorn", Value = 219)]
    CS_Req_Change_Adorn = 219,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_Change_Adorn", Value = 220)]
    CS_Rsp_Change_Adorn = 220,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ClearNewAchiveRedPoint", Value = 221)]
    CS_ClearNewAchiveRedPoint = 221,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ClearNewAchiveRedPointRsp", Value = 222)]
    CS_ClearNewAchiveRedPointRsp = 222,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleQualityEndFlow", Value = 223)]
    CS_Ntf_BattleQualityEndFlow = 223,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ClearShopRedPoint", Value = 224)]
    CS_Req_ClearShopRedPoint = 224,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ClearShopRedPoint", Value = 225)]
    CS_Rsp_ClearShopRedPoint = 225,
    /// <summary>
    /// Number 226 is unassigned, so the sequence goes from 225 straight to 227. Like 115, casting
    /// 226 gives an unnamed value, and it would be free for a new member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_OpenQQMember", Value = 227)]
    CS_Req_OpenQQMember = 227,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_OpenQQMember", Value = 228)]
    CS_Rsp_OpenQQMember = 228,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ForceGuideFinishAwdsReq", Value = 229)]
    CS_ForceGuideFinishAwdsReq = 229,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ForceGuideFinishAwdsRsp", Value = 230)]
    CS_ForceGuideFinishAwdsRsp = 230,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_NewerGuideTitleNotify", Value = 231)]
    CS_NewerGuideTitleNotify = 231,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FocusRecGuide_Ban", Value = 232)]
    CS_FocusRecGuide_Ban = 232,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FocusRecGuide_TeamMemNotify", Value = 233)]
    CS_FocusRecGuide_TeamMemNotify = 233,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FocusRecGuide_FollowAllReq", Value = 234)]
    CS_FocusRecGuide_FollowAllReq = 234,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FocusRecGuide_FollowAllRsp", Value = 235)]
    CS_FocusRecGuide_FollowAllRsp = 235,
    /// <summary>
    /// The run from 236 to 248 mixes Req and Rsp pairs with members ending in Notify, Report and
    /// InfoRsp. Number 244 is skipped between 243 and 245.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeReq", Value = 236)]
    CS_RewardModeReq = 236,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeRsp", Value = 237)]
    CS_RewardModeRsp = 237,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeMatchNotify", Value = 238)]
    CS_RewardModeMatchNotify = 238,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeBattleNotify", Value = 239)]
    CS_RewardModeBattleNotify = 239,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_EggClickReq", Value = 240)]
    CS_EggClickReq = 240,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_EggClickRsp", Value = 241)]
    CS_EggClickRsp = 241,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ReportRewardModeInfo", Value = 242)]
    CS_ReportRewardModeInfo = 242,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_EggInfo", Value = 243)]
    CS_Ntf_EggInfo = 243,
    /// <summary>
    /// At 245, this is the first number after the skipped 244. Enum.GetValues returns members
    /// sorted by unsigned value, so 243 and 245 come out as neighbours with nothing between them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeResultStatusReport", Value = 245)]
    CS_RewardModeResultStatusReport = 245,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardInfoReq", Value = 246)]
    CS_RewardInfoReq = 246,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardInfoRsp", Value = 247)]
    CS_RewardInfoRsp = 247,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RewardModeInfoNotify", Value = 248)]
    CS_RewardModeInfoNotify = 248,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerSendReq", Value = 249)]
    CS_FlowerSendReq = 249,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerSendRsp", Value = 250)]
    CS_FlowerSendRsp = 250,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerRoleDataReq", Value = 251)]
    CS_FlowerRoleDataReq = 251,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerRoleDataRsp", Value = 252)]
    CS_FlowerRoleDataRsp = 252,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerLogReq", Value = 253)]
    CS_FlowerLogReq = 253,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerLogRsp", Value = 254)]
    CS_FlowerLogRsp = 254,
    /// <summary>
    /// The members at 255 and 256 encode as 0xFF 0x01 and 0x80 0x02. The byte boundary at 255 has
    /// no special meaning for protobuf, whose varints split numbers into seven-bit groups rather
    /// than eight-bit ones.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FlowerConf", Value = 255)]
    CS_Ntf_FlowerConf = 255,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FlowerRoleData", Value = 256)]
    CS_Ntf_FlowerRoleData = 256,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_VoipAuthInfoReq", Value = 257)]
    CS_VoipAuthInfoReq = 257,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_VoipAuthInfoRsp", Value = 258)]
    CS_VoipAuthInfoRsp = 258,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_VoipAuthInfoNotify", Value = 259)]
    CS_VoipAuthInfoNotify = 259,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_VoipReportOfflineVoiceReq", Value = 260)]
    CS_VoipReportOfflineVoiceReq = 260,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_VoipReportOfflineVoiceRsp", Value = 261)]
    CS_VoipReportOfflineVoiceRsp = 261,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetFlowerRankReq", Value = 262)]
    CS_GetFlowerRankReq = 262,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetFlowerRankRsp", Value = 263)]
    CS_GetFlowerRankRsp = 263,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerRankInfoNotify", Value = 264)]
    CS_FlowerRankInfoNotify = 264,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ChangeSignitureReq", Value = 265)]
    CS_ChangeSignitureReq = 265,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ChangeSignitureRsp", Value = 266)]
    CS_ChangeSignitureRsp = 266,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ListenOfflineVoiceReq", Value = 267)]
    CS_ListenOfflineVoiceReq = 267,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ListenOfflineVoiceRsp", Value = 268)]
    CS_ListenOfflineVoiceRsp = 268,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_AvatarFrame_Cfg_Notify", Value = 269)]
    CS_AvatarFrame_Cfg_Notify = 269,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChangeAvatarFrame", Value = 270)]
    CS_Req_ChangeAvatarFrame = 270,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChangeAvatarFrame", Value = 271)]
    CS_Rsp_ChangeAvatarFrame = 271,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerFeedbackReq", Value = 272)]
    CS_FlowerFeedbackReq = 272,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerFeedbackRsp", Value = 273)]
    CS_FlowerFeedbackRsp = 273,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_FlowerFeedbackNtf", Value = 274)]
    CS_FlowerFeedbackNtf = 274,
    /// <summary>
    /// At 275, this member uses a bare Ntf suffix. Members from 272 to 274 show the Req, Rsp and
    /// Ntf trio in suffix form. Within this enum, a suffix-form trio follows the same consecutive
    /// numbering as the infix-form ones.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_PriorityNtf", Value = 275)]
    CS_PriorityNtf = 275,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_OnlineInfo", Value = 276)]
    CS_Ntf_OnlineInfo = 276,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SetLanguage", Value = 277)]
    CS_Req_SetLanguage = 277,
    /// <summary>
    /// At 278, this is the last member of the run that began at 101. The next member jumps to 1001,
    /// leaving 279 to 1000 unassigned. Those free numbers still encode in two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SetLanguage", Value = 278)]
    CS_Rsp_SetLanguage = 278,
    /// <summary>
    /// Numbers 1001 and 1002 form a small block of their own. They are the only members between 279
    /// and 6000, and both encode in two bytes: 0xE9 0x07 for 1001 and 0xEA 0x07 for 1002.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AttributeChange", Value = 1001)]
    CS_Ntf_AttributeChange = 1001,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AttrItemReplace", Value = 1002)]
    CS_Ntf_AttrItemReplace = 1002,
    /// <summary>
    /// A block starts at 6001 and runs to 6010, with 6008 left unassigned. The members at 6003 and
    /// 6004 are the only request and reply pair in this block. The others carry _Ntf_ or _Req_
    /// forms without a partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlSignalSend", Value = 6001)]
    CS_Req_BtlSignalSend = 6001,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlSignal", Value = 6002)]
    CS_Ntf_BtlSignal = 6002,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlUdpConn", Value = 6003)]
    CS_Req_BtlUdpConn = 6003,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BtlUdpConn", Value = 6004)]
    CS_Rsp_BtlUdpConn = 6004,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_MoveStatus", Value = 6005)]
    CS_Ntf_MoveStatus = 6005,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeBodyInfo", Value = 6006)]
    CS_Ntf_SnakeBodyInfo = 6006,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleRank", Value = 6007)]
    CS_Ntf_BattleRank = 6007,
    /// <summary>
    /// Number 6008 is skipped, so 6007 is followed by 6009. The member at 6010 shares its stem with
    /// 6009 plus the suffix New. The two remain separate values, and a peer sending 6009 will not
    /// be read as 6010.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlNormalFoodPosInfo", Value = 6009)]
    CS_Ntf_BtlNormalFoodPosInfo = 6009,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlNormalFoodPosInfoNew", Value = 6010)]
    CS_Ntf_BtlNormalFoodPosInfoNew = 6010,
    /// <summary>
    /// A block starts at 8001. Number 8002 is unassigned, and 8007 is declared much further down,
    /// after 8103. The declaration order here does not match numeric order. Any tool that lists
    /// members in source order will show 8006 followed by 8008.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlSnakeBaseInfo", Value = 8001)]
    CS_Ntf_BtlSnakeBaseInfo = 8001,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlFoodBaseInfo", Value = 8003)]
    CS_Ntf_BtlFoodBaseInfo = 8003,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlFoodPosInfo", Value = 8004)]
    CS_Ntf_BtlFoodPosInfo = 8004,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlPlayerInfo", Value = 8005)]
    CS_Ntf_BtlPlayerInfo = 8005,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlSnakeMove", Value = 8006)]
    CS_Req_BtlSnakeMove = 8006,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlDelFood", Value = 8008)]
    CS_Ntf_BtlDelFood = 8008,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlDelSnake", Value = 8009)]
    CS_Ntf_BtlDelSnake = 8009,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlSimpleInfo", Value = 8010)]
    CS_Ntf_BtlSimpleInfo = 8010,
    /// <summary>
    /// Numbers 8011 and 8012 are mirrored further down at 28011 and 28012. Those members have the
    /// same suffixes but the SS_ prefix. For this pair, each SS_ number is exactly the CS_ number
    /// plus 20000. Later SS_ members do not follow this offset, so it cannot be used as a general
    /// rule.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlRoom", Value = 8011)]
    CS_Req_BtlRoom = 8011,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BtlRoom", Value = 8012)]
    CS_Rsp_BtlRoom = 8012,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlStart", Value = 8013)]
    CS_Req_BtlStart = 8013,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BtlStart", Value = 8014)]
    CS_Rsp_BtlStart = 8014,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlEnd", Value = 8015)]
    CS_Ntf_BtlEnd = 8015,
    /// <summary>
    /// At 8016 and 8017, this request and reply use the _Req_ and _Res_ spellings. Members at 8018
    /// to 8021 add two _Ntf_ members after the pair. This is one more case where replies and
    /// notifications share a run of numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GMCmd", Value = 8016)]
    CS_Req_GMCmd = 8016,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GMCmd", Value = 8017)]
    CS_Res_GMCmd = 8017,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_StopVisionShared", Value = 8018)]
    CS_Req_StopVisionShared = 8018,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_StopVisionShared", Value = 8019)]
    CS_Res_StopVisionShared = 8019,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_StopVisionShared", Value = 8020)]
    CS_Ntf_StopVisionShared = 8020,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_StartVisionShared", Value = 8021)]
    CS_Ntf_StartVisionShared = 8021,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SnakeSync", Value = 8022)]
    CS_Req_SnakeSync = 8022,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_SnakeSync", Value = 8023)]
    CS_Res_SnakeSync = 8023,
    /// <summary>
    /// At 8024, this ends the first run of the 8000 block. The source then switches to the 7001
    /// block before resuming at 8025. Source order and numeric order differ here too.
    /// Enum.GetValues and sorted listings put 7001 to 7010 before every 8000 member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ClearBattle", Value = 8024)]
    CS_Ntf_ClearBattle = 8024,
    /// <summary>
    /// A block starts at 7001 and runs to 7010. Number 7005 is unassigned, so the request at 7004
    /// is followed by the request at 7006. The declaration falls inside the 8000 block in the
    /// source, but numerically it lies between 6010 and 8001.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ObserveQuery", Value = 7001)]
    CS_Req_ObserveQuery = 7001,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ObserveQuery", Value = 7002)]
    CS_Rsp_ObserveQuery = 7002,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_StartObserve", Value = 7003)]
    CS_Req_StartObserve = 7003,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_StartObserve", Value = 7004)]
    CS_Rsp_StartObserve = 7004,
    /// <summary>
    /// The request at 7006 and its reply at 7007 sit one above the skipped 7005. Any new member
    /// given 7005 would sit between this pair and the reply at 7004, breaking none of the existing
    /// numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_StopObserve", Value = 7006)]
    CS_Req_StopObserve = 7006,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_StopObserve", Value = 7007)]
    CS_Rsp_StopObserve = 7007,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_TermObserve", Value = 7008)]
    CS_Ntf_TermObserve = 7008,
    /// <summary>
    /// At 7009, this member has the SS_ prefix but a number below CS_Msg_Max, inside the band
    /// mostly used by CS_ members. Numeric position and prefix disagree here. Any range test
    /// against the marker members at 9999 and 20000 will group this member with the CS_ entries.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_StartObserve", Value = 7009)]
    SS_Ntf_StartObserve = 7009,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_StartObserve", Value = 7010)]
    CS_Ntf_StartObserve = 7010,
    /// <summary>
    /// Numbering resumes at 8025 after the 7001 block, continuing from 8024 declared earlier. From
    /// here the 8000 block runs on with occasional gaps up to 8433.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetMicro", Value = 8025)]
    CS_Req_GetMicro = 8025,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetMicro", Value = 8026)]
    CS_Res_GetMicro = 8026,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_MicroInfo", Value = 8027)]
    CS_Ntf_MicroInfo = 8027,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_VoipAccessInfo", Value = 8028)]
    CS_Ntf_VoipAccessInfo = 8028,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_KillReflect", Value = 8029)]
    CS_Ntf_KillReflect = 8029,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Follow", Value = 8030)]
    CS_Req_Follow = 8030,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_Follow", Value = 8031)]
    CS_Res_Follow = 8031,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetFollowByTimeDesc", Value = 8032)]
    CS_Req_GetFollowByTimeDesc = 8032,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetFollowByTimeDesc", Value = 8033)]
    CS_Res_GetFollowByTimeDesc = 8033,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetFansByTimeDesc", Value = 8034)]
    CS_Req_GetFansByTimeDesc = 8034,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetFansByTimeDesc", Value = 8035)]
    CS_Res_GetFansByTimeDesc = 8035,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FollowInfo", Value = 8036)]
    CS_Ntf_FollowInfo = 8036,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_UIActionFlow", Value = 8037)]
    CS_UIActionFlow = 8037,
    /// <summary>
    /// At 8038, this member is followed by 8042. Numbers 8039 to 8041 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BtlEndFlag", Value = 8038)]
    CS_Ntf_BtlEndFlag = 8038,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetOnlineState", Value = 8042)]
    CS_Req_GetOnlineState = 8042,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetOnlineState", Value = 8043)]
    CS_Res_GetOnlineState = 8043,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BackLobby", Value = 8044)]
    CS_Ntf_BackLobby = 8044,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_WatchRelMember", Value = 8045)]
    CS_Req_WatchRelMember = 8045,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_WatchRelMember", Value = 8046)]
    CS_Res_WatchRelMember = 8046,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_FlushFeed", Value = 8047)]
    CS_Req_FlushFeed = 8047,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_FlushFeed", Value = 8048)]
    CS_Res_FlushFeed = 8048,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SmallRoomVoipAccessInfo", Value = 8049)]
    CS_Ntf_SmallRoomVoipAccessInfo = 8049,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SearchPlayer", Value = 8050)]
    CS_Req_SearchPlayer = 8050,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_SearchPlayer", Value = 8051)]
    CS_Res_SearchPlayer = 8051,
    /// <summary>
    /// Numbers 8052 and 8053 are followed by a jump to 8061, leaving 8054 to 8060 unassigned. The
    /// next block, from 8061, is dense up to 8103.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeMoveElem", Value = 8052)]
    CS_Ntf_SnakeMoveElem = 8052,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeHeadPosElem", Value = 8053)]
    CS_Ntf_SnakeHeadPosElem = 8053,
    /// <summary>
    /// The run from 8061 to 8091 is consecutive with no gaps. It mixes request, reply and
    /// notification names, so a number's position does not reveal which kind it is.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_Invite", Value = 8061)]
    CS_Req_Invite = 8061,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_Invite", Value = 8062)]
    CS_Res_Invite = 8062,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_NewTeam", Value = 8063)]
    CS_Req_NewTeam = 8063,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_NewTeam", Value = 8064)]
    CS_Res_NewTeam = 8064,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LeaveTeam", Value = 8065)]
    CS_Ntf_LeaveTeam = 8065,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_KickTeam", Value = 8066)]
    CS_Ntf_KickTeam = 8066,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_JoinTeam", Value = 8067)]
    CS_Ntf_JoinTeam = 8067,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_FlushTeam", Value = 8068)]
    CS_Req_FlushTeam = 8068,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_FlushTeam", Value = 8069)]
    CS_Res_FlushTeam = 8069,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_InviteResult", Value = 8070)]
    CS_Ntf_InviteResult = 8070,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_AcceptInvite", Value = 8071)]
    CS_Req_AcceptInvite = 8071,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_AcceptInvite", Value = 8072)]
    CS_Res_AcceptInvite = 8072,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_Invite", Value = 8073)]
    CS_Ntf_Invite = 8073,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_KickMember", Value = 8074)]
    CS_Ntf_KickMember = 8074,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PrivateChatSend", Value = 8075)]
    CS_Req_PrivateChatSend = 8075,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_PrivateChatSend", Value = 8076)]
    CS_Res_PrivateChatSend = 8076,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_Chat", Value = 8077)]
    CS_Ntf_Chat = 8077,
    /// <summary>
    /// The member at 8078 shares its stem with the one at 8323, far below. Here the partner is
    /// hundreds of numbers away, which confirms that partners must be found by a mapping rather
    /// than by arithmetic.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleTeamReady", Value = 8078)]
    CS_Ntf_BattleTeamReady = 8078,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PrivateChatGet", Value = 8079)]
    CS_Req_PrivateChatGet = 8079,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_PrivateChatGet", Value = 8080)]
    CS_Res_PrivateChatGet = 8080,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PrivateChatRead", Value = 8081)]
    CS_Req_PrivateChatRead = 8081,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_PrivateChatRead", Value = 8082)]
    CS_Res_PrivateChatRead = 8082,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetRecentTeamMember", Value = 8083)]
    CS_Req_GetRecentTeamMember = 8083,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetRecentTeamMember", Value = 8084)]
    CS_Res_GetRecentTeamMember = 8084,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetFollowForTeamMatch", Value = 8085)]
    CS_Req_GetFollowForTeamMatch = 8085,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetFollowForTeamMatch", Value = 8086)]
    CS_Res_GetFollowForTeamMatch = 8086,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_Box", Value = 8087)]
    CS_Ntf_Box = 8087,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetBox", Value = 8088)]
    CS_Req_GetBox = 8088,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetBox", Value = 8089)]
    CS_Res_GetBox = 8089,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetFansForChat", Value = 8090)]
    CS_Req_GetFansForChat = 8090,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_GetFansForChat", Value = 8091)]
    CS_Res_GetFansForChat = 8091,
    /// <summary>
    /// At 8092, this is the first GS_ member. GS_ members are spread across 8092 to 8311,
    /// interleaved with CS_ members of the same block. No separate numeric band is set aside for
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetFollowByOnlineReq", Value = 8092)]
    GS_GetFollowByOnlineReq = 8092,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetFollowByOnlineRes", Value = 8093)]
    GS_GetFollowByOnlineRes = 8093,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetFansByFansReq", Value = 8094)]
    GS_GetFansByFansReq = 8094,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetFansByFansRes", Value = 8095)]
    GS_GetFansByFansRes = 8095,
    /// <summary>
    /// The members at 8096 and 8097 are a CS_ pair placed between GS_ pairs at 8092 to 8095 and
    /// 8098 to 8103. A new prefix is therefore no sign of a new numeric range.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlSnakeSkill", Value = 8096)]
    CS_Req_BtlSnakeSkill = 8096,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BtlSnakeSkill", Value = 8097)]
    CS_Rsp_BtlSnakeSkill = 8097,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetIosReviewReq", Value = 8098)]
    GS_GetIosReviewReq = 8098,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetIosReviewRes", Value = 8099)]
    GS_GetIosReviewRes = 8099,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SendIosReviewReq", Value = 8100)]
    GS_SendIosReviewReq = 8100,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SendIosReviewRes", Value = 8101)]
    GS_SendIosReviewRes = 8101,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Req_BtlControlInfo", Value = 8102)]
    GS_Req_BtlControlInfo = 8102,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Res_BtlControlInfo", Value = 8103)]
    GS_Res_BtlControlInfo = 8103,
    /// <summary>
    /// This member is declared here but numbered 8007, inside the early 8000 block. It fills the
    /// slot between 8006 and 8008. Before choosing a number for a new member, search the whole enum
    /// and not just the nearby lines, because a free-looking number may be taken far away.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BtlSnakeAcc", Value = 8007)]
    CS_Req_BtlSnakeAcc = 8007,
    /// <summary>
    /// Numbers 8104 and 8105 show a skip: 8104 is unassigned and this member starts at 8105. GS_
    /// members use a trailing _Req or _Res after an underscore, yet another suffix form.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GS_CreateChatRoom_Req", Value = 8105)]
    GS_CreateChatRoom_Req = 8105,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_CreateChatRoom_Res", Value = 8106)]
    GS_CreateChatRoom_Res = 8106,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SendChatMsg_Req", Value = 8107)]
    GS_SendChatMsg_Req = 8107,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SendChatMsg_Res", Value = 8108)]
    GS_SendChatMsg_Res = 8108,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatRead_Req", Value = 8109)]
    GS_ChatRead_Req = 8109,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatRead_Res", Value = 8110)]
    GS_ChatRead_Res = 8110,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Chat_Notify", Value = 8111)]
    GS_Chat_Notify = 8111,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetLocation_Req", Value = 8112)]
    GS_SetLocation_Req = 8112,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetLocation_Res", Value = 8113)]
    GS_SetLocation_Res = 8113,
    /// <summary>
    /// At 8114 and 8115, these CS_ members sit between the GS_ chat members ending at 8113 and the
    /// GS_ members at 8116 to 8118. Prefixes alternate freely within a consecutive run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GradeConf_Ntf", Value = 8114)]
    CS_GradeConf_Ntf = 8114,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleProcess", Value = 8115)]
    CS_Ntf_BattleProcess = 8115,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Tss_Req", Value = 8116)]
    GS_Tss_Req = 8116,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Tss_Res", Value = 8117)]
    GS_Tss_Res = 8117,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Tss_Ntf", Value = 8118)]
    GS_Tss_Ntf = 8118,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_FollowListNtf", Value = 8119)]
    GS_FollowListNtf = 8119,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_DebuMsgNtf", Value = 8120)]
    GS_DebuMsgNtf = 8120,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AddBuff", Value = 8121)]
    CS_Ntf_AddBuff = 8121,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RemoveBuff", Value = 8122)]
    CS_Ntf_RemoveBuff = 8122,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FrameEnd", Value = 8123)]
    CS_Ntf_FrameEnd = 8123,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleCountingDown", Value = 8124)]
    CS_Ntf_BattleCountingDown = 8124,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_PlatformFriendsReq", Value = 8125)]
    GS_PlatformFriendsReq = 8125,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_PlatformFriendsRes", Value = 8126)]
    GS_PlatformFriendsRes = 8126,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeRoleChange", Value = 8127)]
    CS_Ntf_SnakeRoleChange = 8127,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ZombieModeOverview", Value = 8128)]
    CS_Ntf_ZombieModeOverview = 8128,
    /// <summary>
    /// At 8131, this member follows 8128. Numbers 8129 and 8130 are unassigned and would encode in
    /// two bytes like every number up to 16383.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeSkillSet", Value = 8131)]
    CS_Ntf_SnakeSkillSet = 8131,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatOnline_Req", Value = 8132)]
    GS_ChatOnline_Req = 8132,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatOnline_Res", Value = 8133)]
    GS_ChatOnline_Res = 8133,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetChatInfo_Req", Value = 8134)]
    GS_GetChatInfo_Req = 8134,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetChatInfo_Res", Value = 8135)]
    GS_GetChatInfo_Res = 8135,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatOp_Req", Value = 8136)]
    GS_ChatOp_Req = 8136,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ChatOp_Res", Value = 8137)]
    GS_ChatOp_Res = 8137,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeInfo", Value = 8138)]
    CS_Ntf_SnakeInfo = 8138,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeEmitSkill", Value = 8139)]
    CS_Ntf_SnakeEmitSkill = 8139,
    /// <summary>
    /// At 8140, this GS_ member shares its stem with the one at 8119. There, the notification came
    /// earlier than this request.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GS_FollowListReq", Value = 8140)]
    GS_FollowListReq = 8140,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeFrame", Value = 8141)]
    CS_Ntf_SnakeFrame = 8141,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BatLost", Value = 8142)]
    CS_Ntf_BatLost = 8142,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SnakeSkillState", Value = 8143)]
    CS_Ntf_SnakeSkillState = 8143,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetChatOption_Req", Value = 8144)]
    GS_SetChatOption_Req = 8144,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetChatOption_Res", Value = 8145)]
    GS_SetChatOption_Res = 8145,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_EnterBattleOKNtf", Value = 8146)]
    GS_EnterBattleOKNtf = 8146,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetChatName_Req", Value = 8147)]
    GS_SetChatName_Req = 8147,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_SetChatName_Res", Value = 8148)]
    GS_SetChatName_Res = 8148,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_HiScoreReq", Value = 8149)]
    GS_HiScoreReq = 8149,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_HiScoreRes", Value = 8150)]
    GS_HiScoreRes = 8150,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AddScoreTips", Value = 8151)]
    CS_Ntf_AddScoreTips = 8151,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_StartTimeBox_Req", Value = 8152)]
    GS_StartTimeBox_Req = 8152,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_StartTimeBox_Res", Value = 8153)]
    GS_StartTimeBox_Res = 8153,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_OpenTimeBox_Req", Value = 8154)]
    GS_OpenTimeBox_Req = 8154,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_OpenTimeBox_Res", Value = 8155)]
    GS_OpenTimeBox_Res = 8155,
    /// <summary>
    /// At 8160, this member begins a run of guild-prefixed pairs. Numbers 8156 to 8159 are
    /// unassigned. The run also contains unprefixed-style members at 8174, 8175 and 8180 that break
    /// the pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildCreateReq", Value = 8160)]
    CS_GuildCreateReq = 8160,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildCreateRes", Value = 8161)]
    CS_GuildCreateRes = 8161,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildIconModifyReq", Value = 8162)]
    CS_GuildIconModifyReq = 8162,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildIconModifyRes", Value = 8163)]
    CS_GuildIconModifyRes = 8163,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildRecommendReq", Value = 8164)]
    CS_GuildRecommendReq = 8164,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildRecommendRes", Value = 8165)]
    CS_GuildRecommendRes = 8165,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildSearchReq", Value = 8166)]
    CS_GuildSearchReq = 8166,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildSearchRes", Value = 8167)]
    CS_GuildSearchRes = 8167,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetDetailReq", Value = 8168)]
    CS_GuildGetDetailReq = 8168,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetDetailRes", Value = 8169)]
    CS_GuildGetDetailRes = 8169,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildApplyJoinReq", Value = 8170)]
    CS_GuildApplyJoinReq = 8170,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildApplyJoinRes", Value = 8171)]
    CS_GuildApplyJoinRes = 8171,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildFollowReq", Value = 8172)]
    CS_GuildFollowReq = 8172,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildFollowRes", Value = 8173)]
    CS_GuildFollowRes = 8173,
    /// <summary>
    /// The members at 8174 and 8175 sit between guild pairs at 8172 to 8173 and 8176 to 8177.
    /// Consecutive numbers do not imply one subject.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_SessionCalcuPreview_Ntf", Value = 8174)]
    CS_SessionCalcuPreview_Ntf = 8174,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_SessionCalcu_Ntf", Value = 8175)]
    CS_SessionCalcu_Ntf = 8175,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildMemberReq", Value = 8176)]
    CS_GuildMemberReq = 8176,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildMemberRes", Value = 8177)]
    CS_GuildMemberRes = 8177,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildQuickJoinReq", Value = 8178)]
    CS_GuildQuickJoinReq = 8178,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildQuickJoinRes", Value = 8179)]
    CS_GuildQuickJoinRes = 8179,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_NewPlayerJoinTips_Ntf", Value = 8180)]
    CS_NewPlayerJoinTips_Ntf = 8180,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildQuitReq", Value = 8181)]
    CS_GuildQuitReq = 8181,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildQuitRes", Value = 8182)]
    CS_GuildQuitRes = 8182,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetLogReq", Value = 8183)]
    CS_GuildGetLogReq = 8183,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetLogRes", Value = 8184)]
    CS_GuildGetLogRes = 8184,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildKickReq", Value = 8185)]
    CS_GuildKickReq = 8185,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildKickRes", Value = 8186)]
    CS_GuildKickRes = 8186,
    /// <summary>
    /// At 8188, this member follows 8186, leaving 8187 unassigned. The invite reply at 8189 is
    /// followed by the accept request at 8191, leaving 8190 unassigned as well.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteReq", Value = 8188)]
    CS_GuildInviteReq = 8188,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteRes", Value = 8189)]
    CS_GuildInviteRes = 8189,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteAcceptReq", Value = 8191)]
    CS_GuildInviteAcceptReq = 8191,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteAcceptRes", Value = 8192)]
    CS_GuildInviteAcceptRes = 8192,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteRejectReq", Value = 8193)]
    CS_GuildInviteRejectReq = 8193,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildInviteRejectRes", Value = 8194)]
    CS_GuildInviteRejectRes = 8194,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildRejectReq", Value = 8195)]
    CS_GuildRejectReq = 8195,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildRejectRes", Value = 8196)]
    CS_GuildRejectRes = 8196,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildAcceptReq", Value = 8197)]
    CS_GuildAcceptReq = 8197,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildAcceptRes", Value = 8198)]
    CS_GuildAcceptRes = 8198,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildNtf", Value = 8199)]
    CS_GuildNtf = 8199,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetApplyListReq", Value = 8200)]
    CS_GuildGetApplyListReq = 8200,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetApplyListRes", Value = 8201)]
    CS_GuildGetApplyListRes = 8201,
    /// <summary>
    /// At 8202, this member has the SS_ prefix but a number inside the CS_ band, between two CS_
    /// members at 8201 and 8203. It falls below CS_Msg_Max, not between SS_Msg_Start and
    /// SS_Msg_Max.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GuildLogin", Value = 8202)]
    SS_GuildLogin = 8202,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetInviteListReq", Value = 8203)]
    CS_GuildGetInviteListReq = 8203,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildGetInviteListRes", Value = 8204)]
    CS_GuildGetInviteListRes = 8204,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ZombieCandidateOpen_Ntf", Value = 8205)]
    CS_ZombieCandidateOpen_Ntf = 8205,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ZombieCandidateNum_Ntf", Value = 8206)]
    CS_ZombieCandidateNum_Ntf = 8206,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ZombieCandidate_Req", Value = 8207)]
    CS_ZombieCandidate_Req = 8207,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_ZombieCandidate_Rsp", Value = 8208)]
    CS_ZombieCandidate_Rsp = 8208,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetNewbie_Req", Value = 8209)]
    GS_GetNewbie_Req = 8209,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetNewbie_Res", Value = 8210)]
    GS_GetNewbie_Res = 8210,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ShopBuyBox_Req", Value = 8211)]
    GS_ShopBuyBox_Req = 8211,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_ShopBuyBox_Res", Value = 8212)]
    GS_ShopBuyBox_Res = 8212,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetShopBoxStatus_Req", Value = 8213)]
    GS_GetShopBoxStatus_Req = 8213,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetShopBoxStatus_Res", Value = 8214)]
    GS_GetShopBoxStatus_Res = 8214,
    /// <summary>
    /// At 8215, this is another SS_ member numbered inside the CS_ band. It sits between GS_
    /// members ending at 8214 and a CS_ member at 8216.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GuildMemberReport", Value = 8215)]
    SS_GuildMemberReport = 8215,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_TeammatePosition_Ntf", Value = 8216)]
    CS_TeammatePosition_Ntf = 8216,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildActiveConfNtf", Value = 8217)]
    CS_GuildActiveConfNtf = 8217,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_SessionName_Ntf", Value = 8218)]
    CS_SessionName_Ntf = 8218,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GuildRedPointNtf", Value = 8219)]
    CS_GuildRedPointNtf = 8219,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChangeNickName", Value = 8220)]
    CS_Req_ChangeNickName = 8220,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChangeNickName", Value = 8221)]
    CS_Rsp_ChangeNickName = 8221,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_BoundTips", Value = 8222)]
    CS_Req_BoundTips = 8222,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_BoundTips", Value = 8223)]
    CS_Rsp_BoundTips = 8223,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GachaConf", Value = 8224)]
    CS_Ntf_GachaConf = 8224,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PushSetting", Value = 8225)]
    CS_Req_PushSetting = 8225,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_PushSetting", Value = 8226)]
    CS_Res_PushSetting = 8226,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_PushSetting", Value = 8227)]
    CS_Ntf_PushSetting = 8227,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetGuildAwardReq", Value = 8228)]
    GS_GetGuildAwardReq = 8228,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetGuildAwardRes", Value = 8229)]
    GS_GetGuildAwardRes = 8229,
    /// <summary>
    /// At 8290, this member follows 8229. Numbers 8230 to 8289 are unassigned. The block from here
    /// to 8316 is consecutive, apart from this jump.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LevelConf", Value = 8290)]
    CS_Ntf_LevelConf = 8290,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LevelUp", Value = 8291)]
    CS_Ntf_LevelUp = 8291,
    /// <summary>
    /// At 8292, this GS_ member is placed between two CS_ members, 8291 and 8293, continuing the
    /// free mixing of prefixes within one run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GS_GetGuildAwardProgressNtf", Value = 8292)]
    GS_GetGuildAwardProgressNtf = 8292,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_OvertimeTips", Value = 8293)]
    CS_Ntf_OvertimeTips = 8293,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GameItemsIconConf", Value = 8294)]
    CS_Ntf_GameItemsIconConf = 8294,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_TeamGotoPosReq", Value = 8295)]
    CS_TeamGotoPosReq = 8295,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_TeamGotoPosRes", Value = 8296)]
    CS_TeamGotoPosRes = 8296,
    [global::ProtoBuf.ProtoEnum(Name = @"GS_FlushTeamNtf", Value = 8297)]
    GS_FlushTeamNtf = 8297,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SkillDebugInfo", Value = 8298)]
    CS_Ntf_SkillDebugInfo = 8298,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SwitchChatChannel", Value = 8299)]
    CS_Req_SwitchChatChannel = 8299,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SwitchChatChannel", Value = 8300)]
    CS_Rsp_SwitchChatChannel = 8300,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChatChannelOverview", Value = 8301)]
    CS_Req_ChatChannelOverview = 8301,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChatChannelOverview", Value = 8302)]
    CS_Rsp_ChatChannelOverview = 8302,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ConnChatChannel", Value = 8303)]
    CS_Req_ConnChatChannel = 8303,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ConnChatChannel", Value = 8304)]
    CS_Rsp_ConnChatChannel = 8304,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ChatChannelConnAddr", Value = 8305)]
    CS_Req_ChatChannelConnAddr = 8305,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ChatChannelConnAddr", Value = 8306)]
    CS_Rsp_ChatChannelConnAddr = 8306,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ActivityGameModeOpenConf", Value = 8307)]
    CS_Ntf_ActivityGameModeOpenConf = 8307,
    /// <summary>
    /// At 8308, this is the fourth SS_ member below CS_Msg_Max. Those four are 7009, 8202, 8215 and
    /// 8308, and every other SS_ member lies at or above 20000. Code that tells bands apart by
    /// number will treat these four as CS_ members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_KeepChatChannel", Value = 8308)]
    SS_Ntf_KeepChatChannel = 8308,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ReconnChatChannel", Value = 8309)]
    CS_Ntf_ReconnChatChannel = 8309,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GradeRewardPreview_Ntf", Value = 8310)]
    CS_GradeRewardPreview_Ntf = 8310,
    /// <summary>
    /// At 8311, this is the last GS_ member by number. No GS_ member appears above it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"GS_Ntf_SendFlowerMail", Value = 8311)]
    GS_Ntf_SendFlowerMail = 8311,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ObserverCount", Value = 8312)]
    CS_Ntf_ObserverCount = 8312,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SetShowInPicWall", Value = 8313)]
    CS_Req_SetShowInPicWall = 8313,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SetShowInPicWall", Value = 8314)]
    CS_Rsp_SetShowInPicWall = 8314,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetPicWall", Value = 8315)]
    CS_Req_GetPicWall = 8315,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_GetPicWall", Value = 8316)]
    CS_Rsp_GetPicWall = 8316,
    /// <summary>
    /// At 8319, this member follows 8316. Numbers 8317 and 8318 are unassigned. A member with the
    /// same suffix and the SS_ prefix sits at 28141, which is not 20000 above this one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GSChangeRoomTargetNtf", Value = 8319)]
    CS_GSChangeRoomTargetNtf = 8319,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SendMatchRecord", Value = 8320)]
    CS_Ntf_SendMatchRecord = 8320,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_MatchConf", Value = 8321)]
    CS_Ntf_MatchConf = 8321,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SessionMatchSort", Value = 8322)]
    CS_Ntf_SessionMatchSort = 8322,
    /// <summary>
    /// The reply at 8323 belongs, by its stem, with the notification at 8078. It is placed in the
    /// middle of an unrelated run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Res_BattleTeamReady", Value = 8323)]
    CS_Res_BattleTeamReady = 8323,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_SecretShopItems", Value = 8324)]
    CS_Ntf_SecretShopItems = 8324,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SecretShopPurchase", Value = 8325)]
    CS_Req_SecretShopPurchase = 8325,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SecretShopPurchase", Value = 8326)]
    CS_Rsp_SecretShopPurchase = 8326,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SecretShopRefresh", Value = 8327)]
    CS_Req_SecretShopRefresh = 8327,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SecretShopRefresh", Value = 8328)]
    CS_Rsp_SecretShopRefresh = 8328,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopBoxPreview", Value = 8329)]
    CS_Ntf_ShopBoxPreview = 8329,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopBoxConf", Value = 8330)]
    CS_Ntf_ShopBoxConf = 8330,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ShopBoxPurchase", Value = 8331)]
    CS_Req_ShopBoxPurchase = 8331,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ShopBoxPurchase", Value = 8332)]
    CS_Rsp_ShopBoxPurchase = 8332,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopBoxStat", Value = 8333)]
    CS_Ntf_ShopBoxStat = 8333,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_NoticeMessage", Value = 8334)]
    CS_Ntf_NoticeMessage = 8334,
    /// <summary>
    /// The members from 8335 to 8338 are two request and reply pairs with suffix-form names. They
    /// are followed by notification members, showing that request, reply and notification members
    /// are interleaved in this run as well.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RecvMonthlyCardDailyAwardReq", Value = 8335)]
    CS_RecvMonthlyCardDailyAwardReq = 8335,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RecvMonthlyCardDailyAwardRes", Value = 8336)]
    CS_RecvMonthlyCardDailyAwardRes = 8336,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RecvMonthlyCardPayAwardReq", Value = 8337)]
    CS_RecvMonthlyCardPayAwardReq = 8337,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_RecvMonthlyCardPayAwardRes", Value = 8338)]
    CS_RecvMonthlyCardPayAwardRes = 8338,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_NewPlayerCarnival", Value = 8339)]
    CS_Ntf_NewPlayerCarnival = 8339,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_NewPlayerCarnivalSub", Value = 8340)]
    CS_Ntf_NewPlayerCarnivalSub = 8340,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_TPayRefresh", Value = 8341)]
    CS_Req_TPayRefresh = 8341,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_TPayRefresh", Value = 8342)]
    CS_Rsp_TPayRefresh = 8342,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_PointsShopConf", Value = 8343)]
    CS_Ntf_PointsShopConf = 8343,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_MonthlyCardAwardInfoNtf", Value = 8344)]
    CS_MonthlyCardAwardInfoNtf = 8344,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FirstTopUp", Value = 8345)]
    CS_Ntf_FirstTopUp = 8345,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FirstTopUpSub", Value = 8346)]
    CS_Ntf_FirstTopUpSub = 8346,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_FirstTopUpDisplay", Value = 8347)]
    CS_Ntf_FirstTopUpDisplay = 8347,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_FirstTopUpClick", Value = 8348)]
    CS_Req_FirstTopUpClick = 8348,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_FirstTopUpClick", Value = 8349)]
    CS_Rsp_FirstTopUpClick = 8349,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopAd", Value = 8350)]
    CS_Ntf_ShopAd = 8350,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GameMoneyExchange", Value = 8351)]
    CS_Req_GameMoneyExchange = 8351,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_GameMoneyExchange", Value = 8352)]
    CS_Rsp_GameMoneyExchange = 8352,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_HotItemBoxConf", Value = 8353)]
    CS_Ntf_HotItemBoxConf = 8353,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_HotItemBoxStat", Value = 8354)]
    CS_Ntf_HotItemBoxStat = 8354,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_GetHotItemBoxAward", Value = 8355)]
    CS_Req_GetHotItemBoxAward = 8355,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_GetHotItemBoxAward", Value = 8356)]
    CS_Rsp_GetHotItemBoxAward = 8356,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_PlayerReport", Value = 8357)]
    CS_Req_PlayerReport = 8357,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_PlayerReport", Value = 8358)]
    CS_Rsp_PlayerReport = 8358,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GuildWish", Value = 8359)]
    CS_Ntf_GuildWish = 8359,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_SendGuildWish", Value = 8360)]
    CS_Req_SendGuildWish = 8360,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_SendGuildWish", Value = 8361)]
    CS_Rsp_SendGuildWish = 8361,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ReadGuildDonate", Value = 8362)]
    CS_Ntf_ReadGuildDonate = 8362,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_DonateGuildWish", Value = 8363)]
    CS_Req_DonateGuildWish = 8363,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_DonateGuildWish", Value = 8364)]
    CS_Rsp_DonateGuildWish = 8364,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_GuildWishItem", Value = 8365)]
    CS_Ntf_GuildWishItem = 8365,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetMCInfoReq", Value = 8366)]
    CS_GetMCInfoReq = 8366,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_GetMCInfoRes", Value = 8367)]
    CS_GetMCInfoRes = 8367,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_AttrItemFirstGet", Value = 8368)]
    CS_Ntf_AttrItemFirstGet = 8368,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ShopInfoRewrite", Value = 8369)]
    CS_Ntf_ShopInfoRewrite = 8369,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ItemsPackageConf", Value = 8370)]
    CS_Ntf_ItemsPackageConf = 8370,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleIndexChoseNtf", Value = 8371)]
    CS_Ntf_BattleIndexChoseNtf = 8371,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_OpenItemsPackage", Value = 8372)]
    CS_Req_OpenItemsPackage = 8372,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_OpenItemsPackage", Value = 8373)]
    CS_Rsp_OpenItemsPackage = 8373,
    /// <summary>
    /// At 8400, this member starts the next block. Numbers 8374 to 8399 are unassigned. The block
    /// from 8400 to 8405 is consecutive.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LockStepFrameData", Value = 8400)]
    CS_Ntf_LockStepFrameData = 8400,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LockStepClientOpData", Value = 8401)]
    CS_Ntf_LockStepClientOpData = 8401,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LockStepSnakeBaseInfo", Value = 8402)]
    CS_Ntf_LockStepSnakeBaseInfo = 8402,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LockStepGameDataReport", Value = 8403)]
    CS_Ntf_LockStepGameDataReport = 8403,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_LockStepGameConfigure", Value = 8404)]
    CS_Ntf_LockStepGameConfigure = 8404,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleEndByGMCommand", Value = 8405)]
    CS_Ntf_BattleEndByGMCommand = 8405,
    /// <summary>
    /// At 8408, this member follows 8405. Numbers 8406 and 8407 are unassigned. From here the
    /// numbers stay consecutive up to 8433.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_UseBattleItem", Value = 8408)]
    CS_Req_UseBattleItem = 8408,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_UseBattleItem", Value = 8409)]
    CS_Rsp_UseBattleItem = 8409,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_BattleItemConf", Value = 8410)]
    CS_Ntf_BattleItemConf = 8410,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ExchangeSlice", Value = 8411)]
    CS_Req_ExchangeSlice = 8411,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ExchangeSlice", Value = 8412)]
    CS_Rsp_ExchangeSlice = 8412,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_TeamInvitePush", Value = 8413)]
    CS_Req_TeamInvitePush = 8413,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_TeamInvitePush", Value = 8414)]
    CS_Rsp_TeamInvitePush = 8414,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_MonthCardCloseReward", Value = 8415)]
    CS_Ntf_MonthCardCloseReward = 8415,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ComposeAdorn", Value = 8416)]
    CS_Req_ComposeAdorn = 8416,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ComposeAdorn", Value = 8417)]
    CS_Rsp_ComposeAdorn = 8417,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReadPrivacyPolicy", Value = 8418)]
    CS_Req_ReadPrivacyPolicy = 8418,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReadPrivacyPolicy", Value = 8419)]
    CS_Rsp_ReadPrivacyPolicy = 8419,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReadParentNotify", Value = 8420)]
    CS_Req_ReadParentNotify = 8420,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReadParentNotify", Value = 8421)]
    CS_Rsp_ReadParentNotify = 8421,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReadPrivacyTerm", Value = 8422)]
    CS_Req_ReadPrivacyTerm = 8422,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReadPrivacyTerm", Value = 8423)]
    CS_Rsp_ReadPrivacyTerm = 8423,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReadAdvertisingConsent", Value = 8424)]
    CS_Req_ReadAdvertisingConsent = 8424,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReadAdvertisingConsent", Value = 8425)]
    CS_Rsp_ReadAdvertisingConsent = 8425,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReportPlayerAdData", Value = 8426)]
    CS_Req_ReportPlayerAdData = 8426,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReportPlayerAdData", Value = 8427)]
    CS_Rsp_ReportPlayerAdData = 8427,
    /// <summary>
    /// The name at 8428 and 8429 carries its own spelling. The attribute repeats it character for
    /// character. Correcting the C# name alone would leave the attribute's recorded name different
    /// from the member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Req_ReceiveProgressiveVedioReward", Value = 8428)]
    CS_Req_ReceiveProgressiveVedioReward = 8428,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Rsp_ReceiveProgressiveVedioReward", Value = 8429)]
    CS_Rsp_ReceiveProgressiveVedioReward = 8429,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_InterstitialConf", Value = 8430)]
    CS_Ntf_InterstitialConf = 8430,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_ProgressiveVedioReward", Value = 8431)]
    CS_Ntf_ProgressiveVedioReward = 8431,
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_RebornPayConf", Value = 8432)]
    CS_Ntf_RebornPayConf = 8432,
    /// <summary>
    /// At 8433, this is the highest number among the CS_ members. It encodes as 0xF1 0x41: the low
    /// seven bits 113 with a continuation flag, then 65, and 65 × 128 + 113 = 8433.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Ntf_PayStatus", Value = 8433)]
    CS_Ntf_PayStatus = 8433,
    /// <summary>
    /// At 9999, this member has no real neighbour. It lies above every CS_ member and every GS_
    /// member and below SS_Msg_Start. It encodes as 0x8F 0x4E, still two bytes. Numbers from 8434
    /// up to 9998 are all free, and any of them stays within two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CS_Msg_Max", Value = 9999)]
    CS_Msg_Max = 9999,
    /// <summary>
    /// At 20000, this member opens the band of most SS_ members. Because 20000 is above 16383, it
    /// needs three varint bytes: 0xA0 0x9C 0x01. Those bytes carry 32, 28 and 1, and 32 + 28 × 128
    /// + 1 × 16384 = 20000. Every member from here on costs three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Msg_Start", Value = 20000)]
    SS_Msg_Start = 20000,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_HeartBeat", Value = 20001)]
    SS_HeartBeat = 20001,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_OnlineStateReport", Value = 20002)]
    SS_OnlineStateReport = 20002,
    /// <summary>
    /// At 20004, this member follows 20002. Number 20003 is unassigned. The small run ends at
    /// 20006, and the next member jumps to 28011.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_Kick", Value = 20004)]
    SS_Req_Kick = 20004,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_Kick", Value = 20005)]
    SS_Rsp_Kick = 20005,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BattleTgwReport", Value = 20006)]
    SS_Ntf_BattleTgwReport = 20006,
    /// <summary>
    /// At 28011, this member begins the second SS_ run. Numbers 20007 to 28010 are unassigned. As
    /// noted at 8011, this member and the next use the CS_ number plus 20000, but that offset stops
    /// after them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_BtlRoom", Value = 28011)]
    SS_Req_BtlRoom = 28011,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_BtlRoom", Value = 28012)]
    SS_Rsp_BtlRoom = 28012,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BtlCalcInfo", Value = 28013)]
    SS_Ntf_BtlCalcInfo = 28013,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_NewFans", Value = 28014)]
    SS_Ntf_NewFans = 28014,
    /// <summary>
    /// At 28016, this member follows 28014. Number 28015 is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BtlTerm", Value = 28016)]
    SS_Ntf_BtlTerm = 28016,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_NewMail", Value = 28017)]
    SS_Ntf_NewMail = 28017,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BattleTeamMemberReady", Value = 28018)]
    SS_Ntf_BattleTeamMemberReady = 28018,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BoxUpdate", Value = 28019)]
    SS_Ntf_BoxUpdate = 28019,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_PayInBattle", Value = 28020)]
    SS_Ntf_PayInBattle = 28020,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BattleGMCmd", Value = 28021)]
    SS_Ntf_BattleGMCmd = 28021,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_Invite", Value = 28022)]
    SS_Ntf_Invite = 28022,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_PlayerReLoginToMatchsvr", Value = 28023)]
    SS_Ntf_PlayerReLoginToMatchsvr = 28023,
    /// <summary>
    /// At 28024, this member ends a run. The next member is at 28100, so 28025 to 28099 are
    /// unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_SetTimeOffSet_Req", Value = 28024)]
    SS_SetTimeOffSet_Req = 28024,
    /// <summary>
    /// At 28100, this member starts a run of request and reply pairs with suffix-form names,
    /// consecutive up to 28112.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFollowReq", Value = 28100)]
    SS_IsFollowReq = 28100,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFollowRes", Value = 28101)]
    SS_IsFollowRes = 28101,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFansReq", Value = 28102)]
    SS_IsFansReq = 28102,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFansRes", Value = 28103)]
    SS_IsFansRes = 28103,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFeedReq", Value = 28104)]
    SS_IsFeedReq = 28104,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_IsFeedRes", Value = 28105)]
    SS_IsFeedRes = 28105,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_SetFollowReq", Value = 28106)]
    SS_SetFollowReq = 28106,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_SetFollowRes", Value = 28107)]
    SS_SetFollowRes = 28107,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowFansNumReq", Value = 28108)]
    SS_GetFollowFansNumReq = 28108,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowFansNumRes", Value = 28109)]
    SS_GetFollowFansNumRes = 28109,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowStReq", Value = 28110)]
    SS_GetFollowStReq = 28110,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowStRes", Value = 28111)]
    SS_GetFollowStRes = 28111,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_DoDeleteOrAddItem", Value = 28112)]
    SS_DoDeleteOrAddItem = 28112,
    /// <summary>
    /// At 28118, this member follows 28112. Numbers 28113 to 28117 are unassigned. From here the
    /// run is consecutive up to 28159.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_SendMonitorInfoReq", Value = 28118)]
    SS_SendMonitorInfoReq = 28118,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_Battle", Value = 28119)]
    SS_Ntf_Battle = 28119,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_BattleLoad", Value = 28120)]
    SS_Ntf_BattleLoad = 28120,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GuildMemberNtf", Value = 28121)]
    SS_GuildMemberNtf = 28121,
    /// <summary>
    /// At 28122, this member shares its stem with the CS_ reply at 8086. The difference is 20036,
    /// not 20000, so no fixed offset links the SS_ and CS_ members with matching stems.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Res_GetFollowForTeamMatch", Value = 28122)]
    SS_Res_GetFollowForTeamMatch = 28122,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_ModGuildAct", Value = 28123)]
    SS_Req_ModGuildAct = 28123,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Res_ModGuildAct", Value = 28124)]
    SS_Res_ModGuildAct = 28124,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_ModGuildMemAct", Value = 28125)]
    SS_Req_ModGuildMemAct = 28125,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Res_ModGuildMemAct", Value = 28126)]
    SS_Res_ModGuildMemAct = 28126,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowEachReq", Value = 28127)]
    SS_GetFollowEachReq = 28127,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GetFollowEachRes", Value = 28128)]
    SS_GetFollowEachRes = 28128,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_EggCheck", Value = 28129)]
    SS_Ntf_EggCheck = 28129,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_ChatChannelMsg", Value = 28130)]
    SS_Ntf_ChatChannelMsg = 28130,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_RewardModeMatchInfo", Value = 28131)]
    SS_RewardModeMatchInfo = 28131,
    /// <summary>
    /// The SS_ members at 28132 to 28135 share stems with CS_ members at 8303, 8304, 8299 and 8300.
    /// These stems appear in a different order in the two bands, so matching them needs an explicit
    /// table.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_ConnChatChannel", Value = 28132)]
    SS_Req_ConnChatChannel = 28132,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_ConnChatChannel", Value = 28133)]
    SS_Rsp_ConnChatChannel = 28133,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_SwitchChatChannel", Value = 28134)]
    SS_Req_SwitchChatChannel = 28134,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_SwitchChatChannel", Value = 28135)]
    SS_Rsp_SwitchChatChannel = 28135,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_RewardModeBattleInfo", Value = 28136)]
    SS_RewardModeBattleInfo = 28136,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_RewardModeRankInfo", Value = 28137)]
    SS_RewardModeRankInfo = 28137,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_RewardResultStatusReport", Value = 28138)]
    SS_RewardResultStatusReport = 28138,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_GetPicWall", Value = 28139)]
    SS_Req_GetPicWall = 28139,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_GetPicWall", Value = 28140)]
    SS_Rsp_GetPicWall = 28140,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GSChangeRoomTargetNtf", Value = 28141)]
    SS_GSChangeRoomTargetNtf = 28141,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_ZoneGetFlowerRank", Value = 28142)]
    SS_ZoneGetFlowerRank = 28142,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_ZoneGetFlowerRankRsp", Value = 28143)]
    SS_ZoneGetFlowerRankRsp = 28143,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_ZoneUpdateFlowerRank", Value = 28144)]
    SS_ZoneUpdateFlowerRank = 28144,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_NewRecentNtf", Value = 28145)]
    SS_NewRecentNtf = 28145,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_NoticeMessage", Value = 28146)]
    SS_Ntf_NoticeMessage = 28146,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_PayForMonthlyCardSuccNtf", Value = 28147)]
    SS_PayForMonthlyCardSuccNtf = 28147,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_GameShareNtf", Value = 28148)]
    SS_GameShareNtf = 28148,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_NewFansMailNtf", Value = 28149)]
    SS_NewFansMailNtf = 28149,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_GuildWish", Value = 28150)]
    SS_Ntf_GuildWish = 28150,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_SendGuildWish", Value = 28151)]
    SS_Req_SendGuildWish = 28151,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_SendGuildWish", Value = 28152)]
    SS_Rsp_SendGuildWish = 28152,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Ntf_ReadGuildDonate", Value = 28153)]
    SS_Ntf_ReadGuildDonate = 28153,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_DonateGuildWish", Value = 28154)]
    SS_Req_DonateGuildWish = 28154,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_DonateGuildWish", Value = 28155)]
    SS_Rsp_DonateGuildWish = 28155,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_OnGuildActChgNtf", Value = 28156)]
    SS_OnGuildActChgNtf = 28156,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_ReceiveGuildWishDonate", Value = 28157)]
    SS_Rsp_ReceiveGuildWishDonate = 28157,
    /// <summary>
    /// At 28158 and 28159, this pair shares its stem with the CS_ pair at 8408 and 8409, which is
    /// 19750 apart. This is another case where no offset rule applies.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Req_UseBattleItem", Value = 28158)]
    SS_Req_UseBattleItem = 28158,
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Rsp_UseBattleItem", Value = 28159)]
    SS_Rsp_UseBattleItem = 28159,
    /// <summary>
    /// At 29999, this member lies above every SS_ member numbered at or over 20000 and below
    /// CBH_Null. It encodes in three bytes, like every member from SS_Msg_Start upward.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"SS_Msg_Max", Value = 29999)]
    SS_Msg_Max = 29999,
    /// <summary>
    /// At 30000, this member begins the CBH_ band. Unlike MsgIdDef_Null, it is not zero, so it is
    /// never the C# default value of a MsgIdDef.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Null", Value = 30000)]
    CBH_Null = 30000,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Coroutine", Value = 30001)]
    CBH_Coroutine = 30001,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Tcaplus", Value = 30002)]
    CBH_Tcaplus = 30002,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ServerState", Value = 30003)]
    CBH_ServerState = 30003,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloTestTimer", Value = 30004)]
    CBH_ApolloTestTimer = 30004,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ProxyCacheCheckOnline", Value = 30005)]
    CBH_ProxyCacheCheckOnline = 30005,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ProxyChcheGetUid", Value = 30006)]
    CBH_ProxyChcheGetUid = 30006,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Mail", Value = 30007)]
    CBH_Mail = 30007,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_CheckConnection", Value = 30008)]
    CBH_CheckConnection = 30008,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_XRank", Value = 30009)]
    CBH_XRank = 30009,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_Createroom", Value = 30010)]
    CBH_ApolloVoip_Createroom = 30010,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_Closeroom", Value = 30011)]
    CBH_ApolloVoip_Closeroom = 30011,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_Enterroom", Value = 30012)]
    CBH_ApolloVoip_Enterroom = 30012,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_Checkroom", Value = 30013)]
    CBH_ApolloVoip_Checkroom = 30013,
    /// <summary>
    /// This member is declared before 30014 to 30017 but numbered 30018. It fills the slot between
    /// 30017 and 30019 numerically. Sorted listings from Enum.GetValues will place it after the
    /// member at 30017, not after the one at 30013.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_Exitroom", Value = 30018)]
    CBH_ApolloVoip_Exitroom = 30018,
    /// <summary>
    /// The four members from 30014 to 30017 are declared after 30018. Each is exactly 30014, 30015,
    /// 30016 or 30017, so the band from 30000 to 30036 has no gaps even though the source order
    /// jumps around.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_SmallRoom_Createroom", Value = 30014)]
    CBH_ApolloVoip_SmallRoom_Createroom = 30014,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_SmallRoom_Closeroom", Value = 30015)]
    CBH_ApolloVoip_SmallRoom_Closeroom = 30015,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_SmallRoom_Enterroom", Value = 30016)]
    CBH_ApolloVoip_SmallRoom_Enterroom = 30016,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_SmallRoom_Checkroom", Value = 30017)]
    CBH_ApolloVoip_SmallRoom_Checkroom = 30017,
    /// <summary>
    /// At 30019, this member's stem matches the one at 30018 with an extra segment in the name. It
    /// comes directly after 30018 in numeric order, but after 30017 in source order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_SmallRoom_Exitroom", Value = 30019)]
    CBH_ApolloVoip_SmallRoom_Exitroom = 30019,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Mail_SendSSMsg", Value = 30020)]
    CBH_Mail_SendSSMsg = 30020,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_XRank_Common", Value = 30021)]
    CBH_XRank_Common = 30021,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_TopNRank", Value = 30022)]
    CBH_TopNRank = 30022,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Guild", Value = 30023)]
    CBH_Guild = 30023,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_XGPush", Value = 30024)]
    CBH_XGPush = 30024,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_MaasMessage", Value = 30025)]
    CBH_MaasMessage = 30025,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ChatChannelState", Value = 30026)]
    CBH_ChatChannelState = 30026,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Egg", Value = 30027)]
    CBH_Egg = 30027,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ChatMemberOffline", Value = 30028)]
    CBH_ChatMemberOffline = 30028,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_ApolloVoip_GetAuth", Value = 30029)]
    CBH_ApolloVoip_GetAuth = 30029,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_FlowerInit", Value = 30030)]
    CBH_FlowerInit = 30030,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_GetFlowerRank", Value = 30031)]
    CBH_GetFlowerRank = 30031,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_GetFlowerRankFromDB", Value = 30032)]
    CBH_GetFlowerRankFromDB = 30032,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_EggHelpee", Value = 30033)]
    CBH_EggHelpee = 30033,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_GetPicWall", Value = 30034)]
    CBH_GetPicWall = 30034,
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_IncreaseActivityStatistics", Value = 30035)]
    CBH_IncreaseActivityStatistics = 30035,
    /// <summary>
    /// At 30036, this is the highest CBH_ number below CBH_Max. Numbers 30037 to 39998 are
    /// unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_NoticeEventCounter", Value = 30036)]
    CBH_NoticeEventCounter = 30036,
    /// <summary>
    /// At 39999, this member lies above every other CBH_ member. It encodes as 0xBF 0xB8 0x02: the
    /// groups 63, 56 and 2 give 63 + 56 × 128 + 2 × 16384 = 39999.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"CBH_Max", Value = 39999)]
    CBH_Max = 39999,
    /// <summary>
    /// At 99999, this is the largest number in the enum. It encodes as 0x9F 0x8D 0x06: 31 + 13 ×
    /// 128 + 6 × 16384 = 99999. It is the last member and has no trailing comma, so adding a member
    /// after it needs a comma here first.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"MSG_Max", Value = 99999)]
    MSG_Max = 99999
  }
  #endregion
}
