/*
 * Serializes single members of the ProtocolBody union into a TDR write buffer, with one private
 * static helper per member. Every helper follows the same path: it reads exactly one member field
 * of the passed ProtocolBody, rejects a null member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and
 * otherwise hands the same buffer and cut version to that member's own pack method. The helpers
 * keep no state and assign nothing on obj. The only thing they share with their caller is the
 * destBuf they write into and the error code they return.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
  public partial class ProtocolBody : WTdrObject
  {
    /// <summary>
    /// Writes obj.stCSGuildQuitRes into destBuf. Because the helper is static and receives the
    /// union holder as a parameter, its output depends only on this one field, never on other
    /// members that may also be set on obj.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildQuitRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      // This starting value is always replaced by the member's pack result before it is returned,
      // and the null path returns its own constant, so success is reported only when the member
      // itself reports it.
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      // A null member has no payload object to serialize. Returning an error code here prevents a
      // NullReferenceException on the pack call below, and this helper then writes nothing to
      // destBuf.
      if (obj.stCSGuildQuitRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      // cutVer is forwarded unchanged, so the member alone decides which of its fields to write
      // for that version. destBuf is passed by ref, so any reassignment inside pack reaches the
      // caller's variable.
      ret = obj.stCSGuildQuitRes.pack(ref destBuf, cutVer);
      // Any failure code from the member is returned exactly as received, so the caller sees the
      // member's specific error rather than a generic one.
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Same steps for stCSGuildGetLogReq. Trace with the member null: the guard returns
    /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and pack is never reached. With the member set, the
    /// result is whatever stCSGuildGetLogReq.pack returns.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetLogReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetLogReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetLogReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Writes stCSGuildGetLogRes. If obj also holds a non-null stCSGuildGetLogReq, that request is
    /// ignored here, because only this one field is read.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetLogRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetLogRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetLogRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildKickReq. A failure leaves ret holding the member's code, and the same value
    /// goes back to the caller on either return path.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildKickReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildKickReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildKickReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildKickRes. No bytes come from this helper itself: everything written to destBuf
    /// is produced inside stCSGuildKickRes.pack.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildKickRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildKickRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildKickRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteReq. The cut version reaches the member untouched, so two calls with
    /// different cutVer values can write different contents for the same object.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteRes. A null member yields the null-field error code instead of an
    /// exception, so callers must check the returned value to detect a missing payload.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteAcceptReq into destBuf using the shared null-check-then-delegate steps.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteAcceptReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteAcceptReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteAcceptReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteAcceptRes. The result is TDR_NO_ERROR only when the member exists and
    /// its own pack reports success.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteAcceptRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteAcceptRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteAcceptRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteRejectReq. obj is read but never modified by this helper.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteRejectReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteRejectReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteRejectReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildInviteRejectRes. The helper adds no header or length of its own around the
    /// member's output.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildInviteRejectRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildInviteRejectRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildInviteRejectRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildRejectReq. Because the helper is private, it is reachable only from code
    /// inside the ProtocolBody class.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildRejectReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildRejectReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildRejectReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildRejectRes. Setting this field on obj is the precondition for a successful
    /// result.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildRejectRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildRejectRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildRejectRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildAcceptReq. Given the same non-null member, destBuf and cutVer, the result is
    /// exactly what the member's pack produces.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildAcceptReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildAcceptReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildAcceptReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildAcceptRes. A null field short-circuits before the buffer is handed to any
    /// pack method.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildAcceptRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildAcceptRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildAcceptRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildNtf. The same null-field code is returned whichever member is missing, so the
    /// code alone does not say which helper raised it.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildGetApplyListReq, leaving all of the encoding work to that member's pack.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetApplyListReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetApplyListReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetApplyListReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildGetApplyListRes. Errors from that pack are returned without being wrapped or
    /// translated.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetApplyListRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetApplyListRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetApplyListRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stSSGuildLogin. It follows the same path as the CS-prefixed helpers, and nothing here
    /// treats this member differently.
    /// </summary>
    private static TdrError.ErrorType pack_stSSGuildLogin(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stSSGuildLogin == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stSSGuildLogin.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildGetInviteListReq. A non-null but empty member is still passed to pack,
    /// because only null is rejected here.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetInviteListReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetInviteListReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetInviteListReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildGetInviteListRes through the member's own pack, with the same cut version.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildGetInviteListRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildGetInviteListRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildGetInviteListRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSZombieCandidateOpenNtf. The helper's only validation is the null check. All
    /// further checks belong to the member.
    /// </summary>
    private static TdrError.ErrorType pack_stCSZombieCandidateOpenNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSZombieCandidateOpenNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSZombieCandidateOpenNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSZombieCandidateNumNtf. Whatever number the member holds is written by its pack,
    /// not inspected here.
    /// </summary>
    private static TdrError.ErrorType pack_stCSZombieCandidateNumNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSZombieCandidateNumNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSZombieCandidateNumNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSZombieCandidateReq into destBuf. The ref parameter lets the member's pack update
    /// the caller's buffer variable directly.
    /// </summary>
    private static TdrError.ErrorType pack_stCSZombieCandidateReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSZombieCandidateReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSZombieCandidateReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSZombieCandidateRsp. Its pack result, success or failure, becomes this helper's
    /// return value.
    /// </summary>
    private static TdrError.ErrorType pack_stCSZombieCandidateRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSZombieCandidateRsp == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSZombieCandidateRsp.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSGetNewbieReq. When the member is missing, the helper returns before doing any
    /// other work.
    /// </summary>
    private static TdrError.ErrorType pack_stGSGetNewbieReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSGetNewbieReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSGetNewbieReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSGetNewbieRes using the same guard and delegation as every other helper.
    /// </summary>
    private static TdrError.ErrorType pack_stGSGetNewbieRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSGetNewbieRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSGetNewbieRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSShopBuyBoxReq. If stGSShopBuyBoxRes is also set on the same obj, only the request
    /// is written here.
    /// </summary>
    private static TdrError.ErrorType pack_stGSShopBuyBoxReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSShopBuyBoxReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSShopBuyBoxReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSShopBuyBoxRes. cutVer travels through unchanged to the member.
    /// </summary>
    private static TdrError.ErrorType pack_stGSShopBuyBoxRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSShopBuyBoxRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSShopBuyBoxRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSGetShopBoxStatusReq. Null yields the union null-field error, and otherwise the
    /// member's status code is returned.
    /// </summary>
    private static TdrError.ErrorType pack_stGSGetShopBoxStatusReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSGetShopBoxStatusReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSGetShopBoxStatusReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSGetShopBoxStatusRes, with no transformation of the member's result.
    /// </summary>
    private static TdrError.ErrorType pack_stGSGetShopBoxStatusRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSGetShopBoxStatusRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSGetShopBoxStatusRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stSSGuildMemberReport. The helper checks nothing about the report's contents.
    /// </summary>
    private static TdrError.ErrorType pack_stSSGuildMemberReport(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stSSGuildMemberReport == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stSSGuildMemberReport.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSTeammatePositionNtf. Any position values are encoded entirely by the member's
    /// pack.
    /// </summary>
    private static TdrError.ErrorType pack_stCSTeammatePositionNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSTeammatePositionNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSTeammatePositionNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildActiveConfNtf. It returns the null-field error when the member was never
    /// assigned.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildActiveConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildActiveConfNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildActiveConfNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSSessionNameNtf. Any string encoding and length limits live in the member's pack,
    /// not here.
    /// </summary>
    private static TdrError.ErrorType pack_stCSSessionNameNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSessionNameNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSSessionNameNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stCSGuildRedPointNtf using the shared null-guard and delegate steps.
    /// </summary>
    private static TdrError.ErrorType pack_stCSGuildRedPointNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGuildRedPointNtf == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stCSGuildRedPointNtf.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSReqChangeNickName. The nickname is passed along inside the member object and is
    /// not checked by this helper.
    /// </summary>
    private static TdrError.ErrorType pack_stGSReqChangeNickName(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSReqChangeNickName == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSReqChangeNickName.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSRspChangeNickName. Success requires both a non-null member and a successful pack.
    /// </summary>
    private static TdrError.ErrorType pack_stGSRspChangeNickName(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSRspChangeNickName == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSRspChangeNickName.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSReqBoundTips. Its result is exactly the member's pack result when the field is
    /// set.
    /// </summary>
    private static TdrError.ErrorType pack_stGSReqBoundTips(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSReqBoundTips == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSReqBoundTips.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSRspBoundTips. Reading one field only means stale values in other members do not
    /// affect what is written.
    /// </summary>
    private static TdrError.ErrorType pack_stGSRspBoundTips(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSRspBoundTips == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSRspBoundTips.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSGachaConfInfo. The configuration contents are encoded entirely by the member.
    /// </summary>
    private static TdrError.ErrorType pack_stGSGachaConfInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSGachaConfInfo == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSGachaConfInfo.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSPushSettingReq. A null member stops here, and destBuf is left as this helper
    /// received it.
    /// </summary>
    private static TdrError.ErrorType pack_stGSPushSettingReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSPushSettingReq == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSPushSettingReq.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
    /// <summary>
    /// Packs stGSPushSettingRes. Like every helper above, it forwards destBuf and cutVer and
    /// returns the member's result unchanged.
    /// </summary>
    private static TdrError.ErrorType pack_stGSPushSettingRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSPushSettingRes == null)
      { return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; }
      ret = obj.stGSPushSettingRes.pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      { return ret; }
      return ret;
    }
  }
}
