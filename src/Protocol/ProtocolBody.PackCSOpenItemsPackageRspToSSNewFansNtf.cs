/*
 * Serializes one member of the ProtocolBody message union into a TdrWriteBuf, using a separate
 * static helper for each member type. Every helper takes the same three steps. It rejects a null
 * member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL. Otherwise it passes the buffer and cutVer to
 * that member's own pack method and returns whatever that call reports. A helper reads only its
 * one field of the ProtocolBody it is given, and all helpers share one static signature with the
 * owning object passed explicitly, so any of them can be called the same way.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Packs stCSOpenItemsPackageRsp. The result comes entirely from the member: a null member
        /// gives the union-null error, and a non-null member's pack result is returned as is.
        /// </summary>
        static TdrError.ErrorType pack_stCSOpenItemsPackageRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            // Starts as success, but on every path it is either replaced by the member's pack
            // result or skipped by the early null return.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test must come before the pack call, because calling pack on a null member
            // would throw a NullReferenceException instead of giving an error code. Returning here
            // also leaves destBuf untouched, since nothing has been written yet.
            if (null == obj.stCSOpenItemsPackageRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // destBuf is passed by ref, so if the member's pack reassigns the buffer variable, the
            // caller sees that change. cutVer is forwarded unchanged, which leaves any
            // version-dependent field handling to the member type.
            iRet = obj.stCSOpenItemsPackageRsp.pack(ref destBuf, cutVer);
            // Both branches return iRet, so a failing code from the nested pack reaches the caller
            // unchanged, and success comes back as TDR_NO_ERROR.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Uses the same null-then-delegate steps for stLockStepFrameData. When the member is null,
        /// the return happens before any byte is written, so the caller can treat the buffer as
        /// unchanged.
        /// </summary>
        static TdrError.ErrorType pack_stLockStepFrameData(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stLockStepFrameData)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stLockStepFrameData.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stLockStepClientOpData the outcome depends only on the member. A null member gives
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and a non-null one returns exactly what its pack
        /// reports for the given cutVer.
        /// </summary>
        static TdrError.ErrorType pack_stLockStepClientOpData(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stLockStepClientOpData)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stLockStepClientOpData.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stLockStepSnakeBaseInfo. The ProtocolBody is passed in explicitly because the
        /// method is static, and only this one field of it is read.
        /// </summary>
        static TdrError.ErrorType pack_stLockStepSnakeBaseInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stLockStepSnakeBaseInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stLockStepSnakeBaseInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stLockStepGameDataReport, a failure from the nested pack is returned at once. No
        /// rollback is done here, so what destBuf holds after a failure is up to the member's pack.
        /// </summary>
        static TdrError.ErrorType pack_stLockStepGameDataReport(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stLockStepGameDataReport)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stLockStepGameDataReport.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Tracing stLockStepGameConfigure: a null member returns the union-null code, and a member
        /// whose pack returns TDR_NO_ERROR makes this method return TDR_NO_ERROR too.
        /// </summary>
        static TdrError.ErrorType pack_stLockStepGameConfigure(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stLockStepGameConfigure)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stLockStepGameConfigure.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stBattleEndByGMCommand, cutVer is not inspected here; it only passes down to the
        /// member's pack.
        /// </summary>
        static TdrError.ErrorType pack_stBattleEndByGMCommand(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleEndByGMCommand)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleEndByGMCommand.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSUseBattleItemReq. The guard checks only for null, so a member whose fields all
        /// hold default values is packed like any other.
        /// </summary>
        static TdrError.ErrorType pack_stCSUseBattleItemReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSUseBattleItemReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSUseBattleItemReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSUseBattleItemRsp, the returned code is the only signal of failure. The null case
        /// produces an error value, not an exception.
        /// </summary>
        static TdrError.ErrorType pack_stCSUseBattleItemRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSUseBattleItemRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSUseBattleItemRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSBattleItemConfNtf. What is written and how many bytes it takes are decided
        /// entirely by the member's pack; this wrapper adds no header or length of its own.
        /// </summary>
        static TdrError.ErrorType pack_stCSBattleItemConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSBattleItemConfNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSBattleItemConfNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSExchangeSliceReq. If the member exists, its pack runs exactly once with the
        /// caller's buffer and cutVer.
        /// </summary>
        static TdrError.ErrorType pack_stCSExchangeSliceReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSExchangeSliceReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSExchangeSliceReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSExchangeSliceRsp, a non-null member with a failing pack returns that member's
        /// error, not the union-null code, so the two causes stay distinguishable.
        /// </summary>
        static TdrError.ErrorType pack_stCSExchangeSliceRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSExchangeSliceRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSExchangeSliceRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSTeamInvitePushReq. The member must already be assigned before this runs; this
        /// method never creates one.
        /// </summary>
        static TdrError.ErrorType pack_stCSTeamInvitePushReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTeamInvitePushReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSTeamInvitePushReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSTeamInvitePushRsp, the buffer and version flow straight through to the member,
        /// and the member's error code flows straight back.
        /// </summary>
        static TdrError.ErrorType pack_stCSTeamInvitePushRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTeamInvitePushRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSTeamInvitePushRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSMonthCardCloseRewardNtf. A null member stops here, before the nested pack
        /// could run.
        /// </summary>
        static TdrError.ErrorType pack_stCSMonthCardCloseRewardNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSMonthCardCloseRewardNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSMonthCardCloseRewardNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stGSReqComposeAdorn, the early return and the final return both hand back an
        /// ErrorType, so callers only need to compare the result against TDR_NO_ERROR.
        /// </summary>
        static TdrError.ErrorType pack_stGSReqComposeAdorn(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSReqComposeAdorn)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSReqComposeAdorn.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSRspComposeAdorn. The fields of the ProtocolBody are not changed here, so
        /// calling it twice on the same object asks the member to pack the same data twice.
        /// </summary>
        static TdrError.ErrorType pack_stGSRspComposeAdorn(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSRspComposeAdorn)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSRspComposeAdorn.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReadPrivacyPolicyReq, destBuf is modified only through the member's pack call;
        /// the wrapper itself writes nothing.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadPrivacyPolicyReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyPolicyReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadPrivacyPolicyReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReadPrivacyPolicyRsp. A null member returns
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; otherwise the result is whatever
        /// stCSReadPrivacyPolicyRsp.pack returns.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadPrivacyPolicyRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyPolicyRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadPrivacyPolicyRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReadParentNotifyReq, this wrapper ignores cutVer, and the member's pack receives
        /// the exact value the caller passed.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadParentNotifyReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadParentNotifyReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadParentNotifyReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReadParentNotifyRsp. Checking for null first turns a missing member into an
        /// ordinary error code for the caller.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadParentNotifyRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadParentNotifyRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadParentNotifyRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReadPrivacyTermReq, the method has no side effects of its own beyond what the
        /// member's pack does to destBuf.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadPrivacyTermReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyTermReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadPrivacyTermReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReadPrivacyTermRsp. If the member's pack fails, that specific error is
        /// returned, not a generic one.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadPrivacyTermRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyTermRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadPrivacyTermRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReadAdvertisingConsentReq, a null member returns the union-null error; otherwise
        /// the result is exactly what the member's pack reports.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadAdvertisingConsentReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadAdvertisingConsentReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadAdvertisingConsentReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReadAdvertisingConsentRsp. The ref buffer lets the nested pack work on the
        /// caller's own buffer variable directly.
        /// </summary>
        static TdrError.ErrorType pack_stCSReadAdvertisingConsentRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadAdvertisingConsentRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadAdvertisingConsentRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReportPlayerAdDataReq, the guard looks only at whether this one field is null;
        /// other fields of obj play no part.
        /// </summary>
        static TdrError.ErrorType pack_stCSReportPlayerAdDataReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReportPlayerAdDataReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReportPlayerAdDataReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReportPlayerAdDataRsp. Tracing it: null gives the union-null error, a failing
        /// member pack gives that failure, and a successful pack gives TDR_NO_ERROR.
        /// </summary>
        static TdrError.ErrorType pack_stCSReportPlayerAdDataRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReportPlayerAdDataRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReportPlayerAdDataRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stCSReceiveProgressiveVedioRewardReq, the member name is used exactly as declared on
        /// ProtocolBody, and this wrapper must reference that same field in both the null check and
        /// the pack call.
        /// </summary>
        static TdrError.ErrorType pack_stCSReceiveProgressiveVedioRewardReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReceiveProgressiveVedioRewardReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReceiveProgressiveVedioRewardReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReceiveProgressiveVedioRewardRsp. The null check and the pack call reference
        /// the same field, so the check protects that exact call.
        /// </summary>
        static TdrError.ErrorType pack_stCSReceiveProgressiveVedioRewardRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReceiveProgressiveVedioRewardRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReceiveProgressiveVedioRewardRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stInterstitialConfNtf, the whole body is the guard, the delegation and the return of
        /// the delegated code.
        /// </summary>
        static TdrError.ErrorType pack_stInterstitialConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stInterstitialConfNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stInterstitialConfNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stProgressiveVedioRewardNtf. cutVer reaches the member unmodified, so the same
        /// version value applies at every level of nesting reached through this path.
        /// </summary>
        static TdrError.ErrorType pack_stProgressiveVedioRewardNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stProgressiveVedioRewardNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stProgressiveVedioRewardNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stRebornPayConfNtf, a missing member is reported, never skipped: the caller gets an
        /// error instead of a silent empty write.
        /// </summary>
        static TdrError.ErrorType pack_stRebornPayConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stRebornPayConfNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stRebornPayConfNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stPayStatusNtf. The returned code is the member's own, so callers can tell a null
        /// member apart from a failure inside the member.
        /// </summary>
        static TdrError.ErrorType pack_stPayStatusNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stPayStatusNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stPayStatusNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stSSHeartBeat, the same null guard applies even to a message that may carry few
        /// fields; an unassigned member still yields the union-null error.
        /// </summary>
        static TdrError.ErrorType pack_stSSHeartBeat(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSHeartBeat)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSSHeartBeat.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stOnlineStateReport by handing destBuf and cutVer to the member, after first
        /// making sure the member is not null.
        /// </summary>
        static TdrError.ErrorType pack_stOnlineStateReport(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stOnlineStateReport)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stOnlineStateReport.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stGSReqKickPlayer, nothing is written when the member is null, and the union-null
        /// error is returned.
        /// </summary>
        static TdrError.ErrorType pack_stGSReqKickPlayer(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSReqKickPlayer)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSReqKickPlayer.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSRspKickPlayer. The outcome is whatever its pack reports, or the union-null
        /// error if the field was never assigned.
        /// </summary>
        static TdrError.ErrorType pack_stGSRspKickPlayer(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSRspKickPlayer)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSRspKickPlayer.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stBattleTgwReport, the wrapper is a plain pass-through once the member exists; the
        /// member's pack does all the writing.
        /// </summary>
        static TdrError.ErrorType pack_stBattleTgwReport(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleTgwReport)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleTgwReport.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSSBattleRoomReq. A failure inside the member's pack is returned at once, and the
        /// wrapper does nothing after it.
        /// </summary>
        static TdrError.ErrorType pack_stSSBattleRoomReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBattleRoomReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSSBattleRoomReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// For stSSBattleRoomRsp, the result is the union-null error when the field is null,
        /// otherwise the member's own pack result.
        /// </summary>
        static TdrError.ErrorType pack_stSSBattleRoomRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBattleRoomRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSSBattleRoomRsp.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleCalcNtf. The buffer passes through by reference, so the nested pack works
        /// on the caller's buffer variable itself.
        /// </summary>
        static TdrError.ErrorType pack_stBattleCalcNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleCalcNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleCalcNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// For stSSNewFansNtf, the same guard-and-delegate steps apply: null returns
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and a non-null member's pack result is returned
        /// unchanged.
        /// </summary>
        static TdrError.ErrorType pack_stSSNewFansNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSNewFansNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSSNewFansNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    } // public partial class ProtocolBody
}
