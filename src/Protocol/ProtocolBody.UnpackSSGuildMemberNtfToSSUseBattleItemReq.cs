/*
 * Decodes single message payloads stored in ProtocolBody fields from a TDR read buffer. Each
 * static method takes the body, the shared reader and cutVer. If its field is still null, it draws
 * an instance of the field's class from TPool, then hands the reader to that instance's unpack,
 * which consumes bytes from the same buffer. The methods share only the body's fields and the
 * buffer, and none calls another. The caller picks which one runs for a given message. A field
 * that is already set is reused, so decoding into the same body twice sends the earlier instance
 * through unpack again rather than making a new one.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Fills obj.stSSGuildMemberNtf from srcBuf and returns the nested unpack's status. The
        /// remaining methods follow the same three steps: allocate if null, unpack, return the
        /// status.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGuildMemberNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This starting value is never what gets returned, because the unpack result always
            // overwrites it before any return.
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            // Allocation happens only on first use. A body that already holds an instance keeps
            // it, so pooled objects are not drawn again for every message.
            if (obj.stSSGuildMemberNtf == null)
            {
                // The pool is keyed by CLASS_ID, and TPool.Get's cast assumes the pool returns that class
                // for that id.
                obj.stSSGuildMemberNtf = TPool.Get<SSGuildMemberNtf>(SSGuildMemberNtf.CLASS_ID);
            }
            // srcBuf is passed by ref, so any change the nested unpack makes to the reader carries
            // back to this method's caller, ready for whatever is read next. cutVer is forwarded
            // unchanged.
            errorType = obj.stSSGuildMemberNtf.unpack(ref srcBuf, cutVer);
            // A failing code stops here. The field still holds the pooled instance, possibly
            // partly filled, and nothing in this method returns it to TPool or clears it.
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes the SSGetFollowByTimeDescRes payload into its field, allocating from the pool
        /// only when the field is null, and reports the nested status unchanged.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowByTimeDescRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowByTimeDescRes == null)
            {
                obj.stSSGetFollowByTimeDescRes = TPool.Get<SSGetFollowByTimeDescRes>(SSGetFollowByTimeDescRes.CLASS_ID);
            }
            errorType = obj.stSSGetFollowByTimeDescRes.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Same pattern for SSModGuildActReq. On success the field holds the decoded request and
        /// srcBuf has moved past its bytes.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSModGuildActReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSModGuildActReq == null)
            {
                obj.stSSModGuildActReq = TPool.Get<SSModGuildActReq>(SSModGuildActReq.CLASS_ID);
            }
            errorType = obj.stSSModGuildActReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSModGuildActRes. A non-null field from an earlier decode is reused as the
        /// target instead of being replaced.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSModGuildActRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSModGuildActRes == null)
            {
                obj.stSSModGuildActRes = TPool.Get<SSModGuildActRes>(SSModGuildActRes.CLASS_ID);
            }
            errorType = obj.stSSModGuildActRes.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSModGuildMemActReq. Its pool draw uses SSModGuildMemActReq.CLASS_ID, which
        /// matches the field's declared class.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSModGuildMemActReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSModGuildMemActReq == null)
            {
                obj.stSSModGuildMemActReq = TPool.Get<SSModGuildMemActReq>(SSModGuildMemActReq.CLASS_ID);
            }
            errorType = obj.stSSModGuildMemActReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes the SSModGuildMemActRes payload and passes back whatever TdrError code its
        /// unpack produces.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSModGuildMemActRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSModGuildMemActRes == null)
            {
                obj.stSSModGuildMemActRes = TPool.Get<SSModGuildMemActRes>(SSModGuildMemActRes.CLASS_ID);
            }
            errorType = obj.stSSModGuildMemActRes.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSGetFollowEachReq into the body. The error check and the final return yield the
        /// same code, so the caller receives the nested result either way.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowEachReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowEachReq == null)
            {
                obj.stSSGetFollowEachReq = TPool.Get<SSGetFollowEachReq>(SSGetFollowEachReq.CLASS_ID);
            }
            errorType = obj.stSSGetFollowEachReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSGetFollowEachRes with lazy pool allocation and forwards cutVer unchanged to
        /// the nested unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowEachRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowEachRes == null)
            {
                obj.stSSGetFollowEachRes = TPool.Get<SSGetFollowEachRes>(SSGetFollowEachRes.CLASS_ID);
            }
            errorType = obj.stSSGetFollowEachRes.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stEggCheck, whose class EggCheck carries no SS prefix, with the same
        /// allocate-then-unpack steps as the other fields.
        /// </summary>
        private static TdrError.ErrorType unpack_stEggCheck(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stEggCheck == null)
            {
                obj.stEggCheck = TPool.Get<EggCheck>(EggCheck.CLASS_ID);
            }
            errorType = obj.stEggCheck.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSChatChannelMsgNtf. Bytes are consumed from the shared srcBuf, so a failure
        /// leaves the reader wherever the nested unpack stopped.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSChatChannelMsgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSChatChannelMsgNtf == null)
            {
                obj.stSSChatChannelMsgNtf = TPool.Get<SSChatChannelMsgNtf>(SSChatChannelMsgNtf.CLASS_ID);
            }
            errorType = obj.stSSChatChannelMsgNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSRewardModeMatchInfo into its field, drawing an instance from TPool only when
        /// none is present yet.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSRewardModeMatchInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSRewardModeMatchInfo == null)
            {
                obj.stSSRewardModeMatchInfo = TPool.Get<SSRewardModeMatchInfo>(SSRewardModeMatchInfo.CLASS_ID);
            }
            errorType = obj.stSSRewardModeMatchInfo.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// The field named for an SS request is filled with a CSConnChatChannelReq. The wire layout
        /// read here is therefore the one CSConnChatChannelReq.unpack defines.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSConnChatChannelReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSConnChatChannelReq == null)
            {
                // The pool key and generic type are both CSConnChatChannelReq, so the instance
                // kept in this field is of that class.
                obj.stSSConnChatChannelReq = TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);
            }
            errorType = obj.stSSConnChatChannelReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes into stSSConnChatChannelRsp using the CSConnChatChannelRsp class, so its bytes
        /// follow that class's unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSConnChatChannelRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSConnChatChannelRsp == null)
            {
                obj.stSSConnChatChannelRsp = TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);
            }
            errorType = obj.stSSConnChatChannelRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSSwitchChatChannelReq with a CSSwitchChatChannelReq drawn from the pool, then
        /// decodes it from srcBuf.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSwitchChatChannelReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSwitchChatChannelReq == null)
            {
                obj.stSSSwitchChatChannelReq = TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);
            }
            errorType = obj.stSSSwitchChatChannelReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Same as the request above but for the response. The field holds a
        /// CSSwitchChatChannelRsp, and its unpack status is returned as is.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSwitchChatChannelRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSwitchChatChannelRsp == null)
            {
                obj.stSSSwitchChatChannelRsp = TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);
            }
            errorType = obj.stSSSwitchChatChannelRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSReqReportRewardModeInfo. Allocation is skipped when the body already carries
        /// an instance from an earlier decode.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSReqReportRewardModeInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReqReportRewardModeInfo == null)
            {
                obj.stSSReqReportRewardModeInfo = TPool.Get<SSReqReportRewardModeInfo>(SSReqReportRewardModeInfo.CLASS_ID);
            }
            errorType = obj.stSSReqReportRewardModeInfo.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSRewardModeRankInfo into the body and returns TDR_NO_ERROR only when the nested
        /// unpack does.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSRewardModeRankInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSRewardModeRankInfo == null)
            {
                obj.stSSRewardModeRankInfo = TPool.Get<SSRewardModeRankInfo>(SSRewardModeRankInfo.CLASS_ID);
            }
            errorType = obj.stSSRewardModeRankInfo.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSRewardResultStatusReport with the shared pattern: pool draw when null, unpack
        /// with the same buffer and cutVer, return its status.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSRewardResultStatusReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSRewardResultStatusReport == null)
            {
                obj.stSSRewardResultStatusReport = TPool.Get<SSRewardResultStatusReport>(SSRewardResultStatusReport.CLASS_ID);
            }
            errorType = obj.stSSRewardResultStatusReport.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// The stSSGetPicWallReq field is filled with a CSGetPicWallReq, so its payload is read
        /// with that class's layout.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetPicWallReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetPicWallReq == null)
            {
                obj.stSSGetPicWallReq = TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
            }
            errorType = obj.stSSGetPicWallReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes the picture-wall response into stSSGetPicWallRsp as a CSGetPicWallRsp instance
        /// drawn from the pool.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetPicWallRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetPicWallRsp == null)
            {
                obj.stSSGetPicWallRsp = TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
            }
            errorType = obj.stSSGetPicWallRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// stSSChangeRoomTargetNtf is filled with a GSChangeRoomTargetNtf. The bytes are read by
        /// that class's unpack, not by an SS-named class.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSChangeRoomTargetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSChangeRoomTargetNtf == null)
            {
                obj.stSSChangeRoomTargetNtf = TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
            }
            errorType = obj.stSSChangeRoomTargetNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSZoneGetFlowerRank into its field, reusing an existing instance when one is
        /// already attached to obj.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSZoneGetFlowerRank(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneGetFlowerRank == null)
            {
                obj.stSSZoneGetFlowerRank = TPool.Get<SSZoneGetFlowerRank>(SSZoneGetFlowerRank.CLASS_ID);
            }
            errorType = obj.stSSZoneGetFlowerRank.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSZoneGetFlowerRankRsp. A failure code from its unpack reaches the caller
        /// unchanged.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSZoneGetFlowerRankRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneGetFlowerRankRsp == null)
            {
                obj.stSSZoneGetFlowerRankRsp = TPool.Get<SSZoneGetFlowerRankRsp>(SSZoneGetFlowerRankRsp.CLASS_ID);
            }
            errorType = obj.stSSZoneGetFlowerRankRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSZoneUpdateFlowerRank from srcBuf, allocating via TPool keyed by
        /// SSZoneUpdateFlowerRank.CLASS_ID on first use.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSZoneUpdateFlowerRank(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSZoneUpdateFlowerRank == null)
            {
                obj.stSSZoneUpdateFlowerRank = TPool.Get<SSZoneUpdateFlowerRank>(SSZoneUpdateFlowerRank.CLASS_ID);
            }
            errorType = obj.stSSZoneUpdateFlowerRank.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSNewRecentNtf with the same lazy allocation and status passthrough as the other
        /// fields.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSNewRecentNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewRecentNtf == null)
            {
                obj.stSSNewRecentNtf = TPool.Get<SSNewRecentNtf>(SSNewRecentNtf.CLASS_ID);
            }
            errorType = obj.stSSNewRecentNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSNoticeMessageNtf. On success the reader has advanced past the notice's encoded
        /// bytes.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSNoticeMessageNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNoticeMessageNtf == null)
            {
                obj.stSSNoticeMessageNtf = TPool.Get<SSNoticeMessageNtf>(SSNoticeMessageNtf.CLASS_ID);
            }
            errorType = obj.stSSNoticeMessageNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes SSPayForMonthlyCardSuccNtf into the body. The returned code is exactly the
        /// nested unpack's result.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSPayForMonthlyCardSuccNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSPayForMonthlyCardSuccNtf == null)
            {
                obj.stSSPayForMonthlyCardSuccNtf = TPool.Get<SSPayForMonthlyCardSuccNtf>(SSPayForMonthlyCardSuccNtf.CLASS_ID);
            }
            errorType = obj.stSSPayForMonthlyCardSuccNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSGameShareNtf, drawing an SSGameShareNtf from the pool only when the field is
        /// null.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGameShareNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGameShareNtf == null)
            {
                obj.stSSGameShareNtf = TPool.Get<SSGameShareNtf>(SSGameShareNtf.CLASS_ID);
            }
            errorType = obj.stSSGameShareNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes NewFansMailNtf, another field whose class lacks the SS prefix, using the usual
        /// allocate-then-unpack steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stNewFansMailNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stNewFansMailNtf == null)
            {
                obj.stNewFansMailNtf = TPool.Get<NewFansMailNtf>(NewFansMailNtf.CLASS_ID);
            }
            errorType = obj.stNewFansMailNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// stSSGuildWishNtf holds a CSGuildWishNtf, so the notification is decoded with that
        /// class's layout.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGuildWishNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGuildWishNtf == null)
            {
                obj.stSSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
            }
            errorType = obj.stSSGuildWishNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSSendGuildWishReq with a CSSendGuildWishReq from the pool and decodes it in
        /// place.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSendGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSendGuildWishReq == null)
            {
                obj.stSSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
            }
            errorType = obj.stSSSendGuildWishReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes the send-wish response as a CSSendGuildWishRsp and returns its unpack status.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSendGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSendGuildWishRsp == null)
            {
                obj.stSSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
            }
            errorType = obj.stSSSendGuildWishRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// stSSReadGuildDonateNtf is decoded as a CSReadGuildDonateNtf drawn from the pool when the
        /// field is empty.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSReadGuildDonateNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReadGuildDonateNtf == null)
            {
                obj.stSSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
            }
            errorType = obj.stSSReadGuildDonateNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSDonateGuildWishReq with a CSDonateGuildWishReq and decodes it from the shared
        /// buffer.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSDonateGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSDonateGuildWishReq == null)
            {
                obj.stSSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
            }
            errorType = obj.stSSDonateGuildWishReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Decodes stSSDonateGuildWishRsp as a CSDonateGuildWishRsp. The receive-donate field below
        /// uses this same class.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSDonateGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSDonateGuildWishRsp == null)
            {
                obj.stSSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            errorType = obj.stSSDonateGuildWishRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unpacks SSOnGuildActChgNtf into its field with lazy pool allocation and unchanged status
        /// passthrough.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSOnGuildActChgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSOnGuildActChgNtf == null)
            {
                obj.stSSOnGuildActChgNtf = TPool.Get<SSOnGuildActChgNtf>(SSOnGuildActChgNtf.CLASS_ID);
            }
            errorType = obj.stSSOnGuildActChgNtf.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// stSSReceiveGuildWishDonateRsp uses CSDonateGuildWishRsp, the same class as
        /// stSSDonateGuildWishRsp, so both fields are decoded with one layout but hold separate
        /// instances.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSReceiveGuildWishDonateRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSReceiveGuildWishDonateRsp == null)
            {
                // Each field gets its own TPool draw even though the class and CLASS_ID match the
                // donate response's, so the two fields never share an object through this code.
                obj.stSSReceiveGuildWishDonateRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            errorType = obj.stSSReceiveGuildWishDonateRsp.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Fills stSSUseBattleItemReq with a UseBattleItemReq, a class with no SS or CS prefix,
        /// then decodes it and returns its status.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSUseBattleItemReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSUseBattleItemReq == null)
            {
                obj.stSSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
            }
            errorType = obj.stSSUseBattleItemReq.unpack(ref srcBuf, cutVer);
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
    }
}
