/*
 * Fills and serialises the union-style body of a protocol message, where each message kind has its
 * own field and a long selector decides which one is written. The construct_ helpers fill a field
 * on demand: a null field gets an instance from TPool by CLASS_ID, and construct() then runs on
 * it. The public pack overloads settle the cut version against BASEVERSION and CURRVERSION, look
 * up a DelegatePack in packDict by selector and call it on this object with a shared TdrWriteBuf.
 * Each pack_ helper writes one field and fails when that field is null, so the field for a
 * selector must be set before packing. The byte-array overload wraps a caller buffer and reports
 * the bytes used only on success.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Each construct_ helper follows the same rule. If the field is null, a pooled instance is
        /// fetched by CLASS_ID as the field's type. The field is then initialised through construct() whether
        /// it was new or reused. A construct error is returned as-is. The instance stays assigned
        /// to the field even when construct fails.
        /// </summary>
        private static TdrError.ErrorType construct_stSSConnChatChannelRsp(ProtocolBody obj)
        {
            // The starting value is always overwritten by the construct() call below, so the
            // result is exactly what the nested construct reports.
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            // A field that already holds an instance keeps it. Only a null field costs a pool
            // fetch, so calling this helper twice works on one object.
            if (obj.stSSConnChatChannelRsp == null)
            {
                // TPool.Get's cast relies on the pool returning an object of the requested type for this
                // CLASS_ID. A mismatch would throw here rather than return an error code.
                obj.stSSConnChatChannelRsp = TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);
            }
            // construct() runs on new and reused instances alike, so a reused object goes through
            // the same call as a fresh one.
            noError = obj.stSSConnChatChannelRsp.construct();
            // Both branches return noError. Success and failure leave with the same value, and
            // nothing is undone on failure.
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The field name carries an SS prefix while the pooled type is CSSwitchChatChannelReq. The
        /// type argument and the CLASS_ID must keep naming the same class.
        /// </summary>
        private static TdrError.ErrorType construct_stSSSwitchChatChannelReq(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSwitchChatChannelReq == null)
            {
                obj.stSSSwitchChatChannelReq = TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);
            }
            noError = obj.stSSSwitchChatChannelReq.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Filled independently of the request field above. Constructing one leaves the other null
        /// until its own helper runs.
        /// </summary>
        private static TdrError.ErrorType construct_stSSSwitchChatChannelRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSwitchChatChannelRsp == null)
            {
                obj.stSSSwitchChatChannelRsp = TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);
            }
            noError = obj.stSSSwitchChatChannelRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Here the pooled type keeps the SS prefix of the field name, unlike the CS-prefixed types
        /// used by the chat-channel helpers.
        /// </summary>
        private static TdrError.ErrorType construct_stSSReqReportRewardModeInfo(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReqReportRewardModeInfo == null)
            {
                obj.stSSReqReportRewardModeInfo = TPool.Get<SSReqReportRewardModeInfo>(SSReqReportRewardModeInfo.CLASS_ID);
            }
            noError = obj.stSSReqReportRewardModeInfo.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// A second call finds stSSRewardModeRankInfo already set and only reruns construct(), so
        /// no extra pool object is taken per call.
        /// </summary>
        private static TdrError.ErrorType construct_stSSRewardModeRankInfo(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSRewardModeRankInfo == null)
            {
                obj.stSSRewardModeRankInfo = TPool.Get<SSRewardModeRankInfo>(SSRewardModeRankInfo.CLASS_ID);
            }
            noError = obj.stSSRewardModeRankInfo.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// If construct() fails, the error returns at once and the field keeps its pooled instance.
        /// A later call therefore skips TPool.Get and retries construct() on the same object.
        /// </summary>
        private static TdrError.ErrorType construct_stSSRewardResultStatusReport(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSRewardResultStatusReport == null)
            {
                obj.stSSRewardResultStatusReport = TPool.Get<SSRewardResultStatusReport>(SSRewardResultStatusReport.CLASS_ID);
            }
            noError = obj.stSSRewardResultStatusReport.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The picture-wall request and response use CS-prefixed types under SS-prefixed field
        /// names, the same pattern as the chat-channel pair.
        /// </summary>
        private static TdrError.ErrorType construct_stSSGetPicWallReq(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetPicWallReq == null)
            {
                obj.stSSGetPicWallReq = TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
            }
            noError = obj.stSSGetPicWallReq.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// This field has its own pooled instance, separate from stSSGetPicWallReq, so filling one
        /// does not fill the other.
        /// </summary>
        private static TdrError.ErrorType construct_stSSGetPicWallRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetPicWallRsp == null)
            {
                obj.stSSGetPicWallRsp = TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
            }
            noError = obj.stSSGetPicWallRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The type here is GSChangeRoomTargetNtf, a third prefix, so the field type cannot be
        /// inferred from the field name. Check the field's declaration before changing this Get
        /// call.
        /// </summary>
        private static TdrError.ErrorType construct_stSSChangeRoomTargetNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSChangeRoomTargetNtf == null)
            {
                obj.stSSChangeRoomTargetNtf = TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
            }
            noError = obj.stSSChangeRoomTargetNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// This is one of three flower-rank helpers. The get, get-response and update fields each
        /// fetch their own type, so filling one leaves the other two untouched.
        /// </summary>
        private static TdrError.ErrorType construct_stSSZoneGetFlowerRank(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneGetFlowerRank == null)
            {
                obj.stSSZoneGetFlowerRank = TPool.Get<SSZoneGetFlowerRank>(SSZoneGetFlowerRank.CLASS_ID);
            }
            noError = obj.stSSZoneGetFlowerRank.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The response type SSZoneGetFlowerRankRsp differs from the request type above. Each needs
        /// its own matching CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType construct_stSSZoneGetFlowerRankRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneGetFlowerRankRsp == null)
            {
                obj.stSSZoneGetFlowerRankRsp = TPool.Get<SSZoneGetFlowerRankRsp>(SSZoneGetFlowerRankRsp.CLASS_ID);
            }
            noError = obj.stSSZoneGetFlowerRankRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The update field follows the same null check, pool fetch and construct steps as the two
        /// get helpers before it.
        /// </summary>
        private static TdrError.ErrorType construct_stSSZoneUpdateFlowerRank(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneUpdateFlowerRank == null)
            {
                obj.stSSZoneUpdateFlowerRank = TPool.Get<SSZoneUpdateFlowerRank>(SSZoneUpdateFlowerRank.CLASS_ID);
            }
            noError = obj.stSSZoneUpdateFlowerRank.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The result is whatever SSNewRecentNtf.construct() returns, passed through unchanged.
        /// </summary>
        private static TdrError.ErrorType construct_stSSNewRecentNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewRecentNtf == null)
            {
                obj.stSSNewRecentNtf = TPool.Get<SSNewRecentNtf>(SSNewRecentNtf.CLASS_ID);
            }
            noError = obj.stSSNewRecentNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType construct_stSSNoticeMessageNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNoticeMessageNtf == null)
            {
                obj.stSSNoticeMessageNtf = TPool.Get<SSNoticeMessageNtf>(SSNoticeMessageNtf.CLASS_ID);
            }
            noError = obj.stSSNoticeMessageNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The field name and its type SSPayForMonthlyCardSuccNtf match exactly, so the Get call
        /// pairs the type with its own CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType construct_stSSPayForMonthlyCardSuccNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSPayForMonthlyCardSuccNtf == null)
            {
                obj.stSSPayForMonthlyCardSuccNtf = TPool.Get<SSPayForMonthlyCardSuccNtf>(SSPayForMonthlyCardSuccNtf.CLASS_ID);
            }
            noError = obj.stSSPayForMonthlyCardSuccNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType construct_stSSGameShareNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGameShareNtf == null)
            {
                obj.stSSGameShareNtf = TPool.Get<SSGameShareNtf>(SSGameShareNtf.CLASS_ID);
            }
            noError = obj.stSSGameShareNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Neither the field name nor the type NewFansMailNtf carries the SS prefix. It still
        /// follows the same null-check, fetch and construct steps.
        /// </summary>
        private static TdrError.ErrorType construct_stNewFansMailNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stNewFansMailNtf == null)
            {
                obj.stNewFansMailNtf = TPool.Get<NewFansMailNtf>(NewFansMailNtf.CLASS_ID);
            }
            noError = obj.stNewFansMailNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The guild-wish helpers from here through the donate response use CS-prefixed types under
        /// SS-prefixed field names.
        /// </summary>
        private static TdrError.ErrorType construct_stSSGuildWishNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGuildWishNtf == null)
            {
                obj.stSSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
            }
            noError = obj.stSSGuildWishNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The send request and send response fields below are filled by separate helpers with
        /// separate types.
        /// </summary>
        private static TdrError.ErrorType construct_stSSSendGuildWishReq(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSendGuildWishReq == null)
            {
                obj.stSSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
            }
            noError = obj.stSSSendGuildWishReq.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType construct_stSSSendGuildWishRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSendGuildWishRsp == null)
            {
                obj.stSSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
            }
            noError = obj.stSSSendGuildWishRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// A construct error is returned unchanged, and the pooled CSReadGuildDonateNtf stays
        /// assigned for the next call.
        /// </summary>
        private static TdrError.ErrorType construct_stSSReadGuildDonateNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReadGuildDonateNtf == null)
            {
                obj.stSSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
            }
            noError = obj.stSSReadGuildDonateNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The donate request uses CSDonateGuildWishReq. The response helper after it uses
        /// CSDonateGuildWishRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stSSDonateGuildWishReq(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSDonateGuildWishReq == null)
            {
                obj.stSSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
            }
            noError = obj.stSSDonateGuildWishReq.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType construct_stSSDonateGuildWishRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSDonateGuildWishRsp == null)
            {
                obj.stSSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            noError = obj.stSSDonateGuildWishRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// SSOnGuildActChgNtf keeps the SS prefix in its type, unlike the CS-prefixed guild-wish
        /// types around it.
        /// </summary>
        private static TdrError.ErrorType construct_stSSOnGuildActChgNtf(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSOnGuildActChgNtf == null)
            {
                obj.stSSOnGuildActChgNtf = TPool.Get<SSOnGuildActChgNtf>(SSOnGuildActChgNtf.CLASS_ID);
            }
            noError = obj.stSSOnGuildActChgNtf.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType construct_stSSReceiveGuildWishDonateRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReceiveGuildWishDonateRsp == null)
            {
                // The type argument and CLASS_ID here are CSDonateGuildWishRsp, matching the type used for
                // the donate response above.
                obj.stSSReceiveGuildWishDonateRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            noError = obj.stSSReceiveGuildWishDonateRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The battle-item request and response types carry no prefix. The same rule applies: the
        /// type argument must match the CLASS_ID passed.
        /// </summary>
        private static TdrError.ErrorType construct_stSSUseBattleItemReq(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSUseBattleItemReq == null)
            {
                obj.stSSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
            }
            noError = obj.stSSUseBattleItemReq.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The response field is filled on its own; a constructed stSSUseBattleItemReq does not
        /// imply this one is set.
        /// </summary>
        private static TdrError.ErrorType construct_stSSUseBattleItemRsp(ProtocolBody obj)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSUseBattleItemRsp == null)
            {
                obj.stSSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
            }
            noError = obj.stSSUseBattleItemRsp.construct();
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Packs the selected field into a caller-supplied byte array. size is how many bytes of
        /// buffer the writer may use, and on success buffer and usedSize describe the written data.
        /// </summary>
        public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects an empty array and a size beyond the array's length. For example, a
            // 1024-byte buffer with size 2048 returns TDR_ERR_INVALID_BUFFER_PARAMETER before
            // anything is written, while size 512 passes. buffer must not be null, since GetLength
            // is called on it directly.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // The write buffer comes from TPool and is built over this array and size. Version
            // checks and writing happen in the overload called next.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(selector, ref destBuf, cutVer);
            // buffer and usedSize are replaced only on success. On any error both keep the
            // caller's values, so usedSize never holds a length from a failed pack.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer is reassigned from getBeginPtr(), which is why it is passed by ref.
                // Callers should use the returned reference rather than one kept from before the
                // call.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        /// <summary>
        /// Resolves the cut version first, then dispatches on selector to the delegate held in
        /// packDict.
        /// </summary>
        public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
        {
            // A cutVer of 0, or one newer than CURRVERSION, is replaced by CURRVERSION. If
            // CURRVERSION were 10, inputs 0 and 15 would both become 10, and 7 would stay 7.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // This check runs after clamping, so a cutVer of 0 can fail here only if BASEVERSION
            // is greater than CURRVERSION. Any explicit cutVer below BASEVERSION fails.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            DelegatePack pack = null;
            // For an unknown selector, TryGetValue leaves pack null, and the next check relies on
            // that.
            packDict.TryGetValue(selector, out pack);
            // An unknown selector writes nothing and still reports TDR_NO_ERROR. The return value
            // alone cannot tell it apart from a successful write.
            if (pack == null)
            {
                return TdrError.ErrorType.TDR_NO_ERROR;
            }
            // The delegate gets this object, the same write buffer by ref and the resolved cutVer.
            // Its error code becomes the result of both overloads.
            return pack(this, ref destBuf, cutVer);
        }

        /// <summary>
        /// Unlike the construct_ helpers, the pack_ helpers never allocate. A null field returns
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, so the field must be constructed or assigned before
        /// packing.
        /// </summary>
        private static TdrError.ErrorType pack_stGSReqLogin(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqLogin == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The field's own pack receives the already-clamped cutVer, so the nested type sees
            // the same version limit as the body.
            noError = obj.stGSReqLogin.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Only the field matching the chosen selector needs to be set. This helper does not look
        /// at stGSReqLogin or any other field.
        /// </summary>
        private static TdrError.ErrorType pack_stGSRspLogin(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspLogin == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSRspLogin.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// A name-check request whose field was never filled fails at the null check, before the
        /// field's pack is called.
        /// </summary>
        private static TdrError.ErrorType pack_stGSReqCheckName(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqCheckName == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSReqCheckName.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// An error from stGSRspCheckName.pack returns unchanged, with no wrapping or translation.
        /// </summary>
        private static TdrError.ErrorType pack_stGSRspCheckName(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspCheckName == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSRspCheckName.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The battle-info request, response and notify packers each check only their own field. A
        /// filled field for one selector does not satisfy another.
        /// </summary>
        private static TdrError.ErrorType pack_stGSGetBattleInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetBattleInfo == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSGetBattleInfo.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType pack_stGSRspGetBattleInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspGetBattleInfo == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSRspGetBattleInfo.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType pack_stGSNotifyBattleInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNotifyBattleInfo == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSNotifyBattleInfo.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The rank request, result and notify fields are packed separately, and the selector alone
        /// decides which one is written.
        /// </summary>
        private static TdrError.ErrorType pack_stGSGetRankReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSGetRankReq.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType pack_stGSGetRankRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSGetRankRes.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType pack_stGSGetRankNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSGetRankNtf.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// An error from stGSReqGetRoleData.pack returns unchanged. Anything it already wrote to
        /// destBuf is not undone here.
        /// </summary>
        private static TdrError.ErrorType pack_stGSReqGetRoleData(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqGetRoleData == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSReqGetRoleData.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        private static TdrError.ErrorType pack_stGSRspGetRoleData(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspGetRoleData == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSRspGetRoleData.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// Same null check and pass-through as the other packers. A null stGSNotifyAccountInfo
        /// fails with the union-field error code.
        /// </summary>
        private static TdrError.ErrorType pack_stGSNotifyAccountInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNotifyAccountInfo == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSNotifyAccountInfo.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// The kick-off notification is written only when its selector reaches this helper through
        /// packDict.
        /// </summary>
        private static TdrError.ErrorType pack_stGSKickOffNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSKickOffNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stGSKickOffNtf.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }

        /// <summary>
        /// As with the other packers, a non-null stCSHeartBeatReq is the only precondition checked
        /// here, and the cut version is passed through unchanged.
        /// </summary>
        private static TdrError.ErrorType pack_stCSHeartBeatReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType noError = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSHeartBeatReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            noError = obj.stCSHeartBeatReq.pack(ref destBuf, cutVer);
            if (noError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return noError;
            }
            return noError;
        }
    }
}
