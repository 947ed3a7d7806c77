/*
 * Prepares, on demand, a series of message parts held as members of a ProtocolBody. Each static
 * method takes the owning body as obj. If its one member is still null, the method fetches a
 * pooled instance keyed by that part's CLASS_ID, then calls construct on whatever the member holds
 * and returns construct's TdrError.ErrorType. No method calls another and each touches only its
 * own member, so they can run in any order. The one ordering rule sits inside each method: the
 * member must be filled before construct is called on it, and the null check ensures that.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Builds the stCSSendGuildWishRsp part of obj in two steps: take a pooled instance when
        /// the member is null, then call construct on what the member now holds, and hand back
        /// construct's TdrError.ErrorType.
        /// </summary>
        private static TdrError.ErrorType construct_stCSSendGuildWishRsp(ProtocolBody obj)
        {
            // This starting value never reaches the caller by itself, since the construct call
            // below always overwrites it before either return.
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            // Only a null member is filled from the pool; a member already set, such as one left
            // by an earlier call on the same body, is kept and constructed again in place.
            if (obj.stCSSendGuildWishRsp == null)
            {
                // The pool is keyed by CLASS_ID, and TPool.Get's cast to its type argument relies on the
                // pool handing back that exact type. A mismatch throws InvalidCastException here rather
                // than returning an error code.
                obj.stCSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
            }

            // construct runs on the member whether it was just taken from the pool or was already
            // there; no further null check guards this call.
            _error = obj.stCSSendGuildWishRsp.construct();
            // This branch and the final return give back the same value, so callers tell success
            // from failure only by comparing the result with TDR_NO_ERROR.
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Needs a non-null obj: the member is read first, so a null body throws
        /// NullReferenceException before the pool is touched.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadGuildDonateNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadGuildDonateNtf == null)
            {
                obj.stCSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
            }

            // Worked case: on the first call the member is null, so one pooled
            // CSReadGuildDonateNtf is fetched and constructed; a second call on the same body
            // skips the pool and constructs that same instance again.
            _error = obj.stCSReadGuildDonateNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Reads and writes only obj.stCSDonateGuildWishReq and calls no sibling method, so its
        /// order relative to the other methods here does not matter.
        /// </summary>
        private static TdrError.ErrorType construct_stCSDonateGuildWishReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSDonateGuildWishReq == null)
            {
                obj.stCSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
            }

            _error = obj.stCSDonateGuildWishReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                // When construct fails, the instance stays assigned to the member; nothing here
                // returns it to the pool or sets the member back to null.
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same lazy fill as the request part above, but for stCSDonateGuildWishRsp; the two
        /// members are filled separately, and one being set says nothing about the other.
        /// </summary>
        private static TdrError.ErrorType construct_stCSDonateGuildWishRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSDonateGuildWishRsp == null)
            {
                // The CLASS_ID key and the type argument come from the same type on one line, so
                // both must change together if the member's type changes.
                obj.stCSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }

            _error = obj.stCSDonateGuildWishRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills stCSGuildWishItemNtf and constructs it; the result is exactly what that
        /// construct call returns.
        /// </summary>
        private static TdrError.ErrorType construct_stCSGuildWishItemNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            // Each time the member is found null, exactly one instance is taken from the pool;
            // while it stays set, none is.
            if (obj.stCSGuildWishItemNtf == null)
            {
                obj.stCSGuildWishItemNtf = TPool.Get<CSGuildWishItemNtf>(CSGuildWishItemNtf.CLASS_ID);
            }

            _error = obj.stCSGuildWishItemNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stCSGetMCInfoReq; like every method here it is static and takes the owning body as
        /// obj, so all share the signature ProtocolBody to TdrError.ErrorType.
        /// </summary>
        private static TdrError.ErrorType construct_stCSGetMCInfoReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGetMCInfoReq == null)
            {
                obj.stCSGetMCInfoReq = TPool.Get<CSGetMCInfoReq>(CSGetMCInfoReq.CLASS_ID);
            }

            // The error code comes only from construct; the pool fetch above yields no error code
            // of its own.
            _error = obj.stCSGetMCInfoReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Builds stCSGetMCInfoRes with the same null check, pool fetch and construct sequence.
        /// </summary>
        private static TdrError.ErrorType construct_stCSGetMCInfoRes(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGetMCInfoRes == null)
            {
                obj.stCSGetMCInfoRes = TPool.Get<CSGetMCInfoRes>(CSGetMCInfoRes.CLASS_ID);
            }

            // Example: with the member already set from an earlier call, the pool is bypassed and
            // the result is whatever construct reports for the reused instance, TDR_NO_ERROR on
            // success.
            _error = obj.stCSGetMCInfoRes.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// The field name drops the CS prefix, but the part held is CSAttrItemFirstGetNtf. Any
        /// change to the field's type must keep the pool key and the type argument matching.
        /// </summary>
        private static TdrError.ErrorType construct_stAttrItemFirstGetNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stAttrItemFirstGetNtf == null)
            {
                obj.stAttrItemFirstGetNtf = TPool.Get<CSAttrItemFirstGetNtf>(CSAttrItemFirstGetNtf.CLASS_ID);
            }

            // construct is called through the member, so it runs the CSAttrItemFirstGetNtf
            // implementation whether the instance is new or reused.
            _error = obj.stAttrItemFirstGetNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stGSShopInfoNotifyRewrite; here the field name, the type argument and the pool key
        /// all name GSShopInfoNotifyRewrite.
        /// </summary>
        private static TdrError.ErrorType construct_stGSShopInfoNotifyRewrite(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSShopInfoNotifyRewrite == null)
            {
                obj.stGSShopInfoNotifyRewrite = TPool.Get<GSShopInfoNotifyRewrite>(GSShopInfoNotifyRewrite.CLASS_ID);
            }

            // A failing construct leaves the pooled GSShopInfoNotifyRewrite in place on obj, so a
            // later call reuses it instead of fetching another.
            _error = obj.stGSShopInfoNotifyRewrite.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSItemsPackageConfNtf, returning the construct result
        /// unchanged.
        /// </summary>
        private static TdrError.ErrorType construct_stCSItemsPackageConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            // The pool fetch has to come before construct, since calling construct on a null
            // member would throw.
            if (obj.stCSItemsPackageConfNtf == null)
            {
                obj.stCSItemsPackageConfNtf = TPool.Get<CSItemsPackageConfNtf>(CSItemsPackageConfNtf.CLASS_ID);
            }

            _error = obj.stCSItemsPackageConfNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stBattleIndexChoseNtf; field, type and key share the name BattleIndexChoseNtf,
        /// with no CS prefix.
        /// </summary>
        private static TdrError.ErrorType construct_stBattleIndexChoseNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stBattleIndexChoseNtf == null)
            {
                obj.stBattleIndexChoseNtf = TPool.Get<BattleIndexChoseNtf>(BattleIndexChoseNtf.CLASS_ID);
            }

            _error = obj.stBattleIndexChoseNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Builds stCSOpenItemsPackageReq; the request and response members are filled by separate
        /// calls, so a caller must invoke each one it needs.
        /// </summary>
        private static TdrError.ErrorType construct_stCSOpenItemsPackageReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSOpenItemsPackageReq == null)
            {
                obj.stCSOpenItemsPackageReq = TPool.Get<CSOpenItemsPackageReq>(CSOpenItemsPackageReq.CLASS_ID);
            }

            _error = obj.stCSOpenItemsPackageReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same lazy fill and construct for stCSOpenItemsPackageRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSOpenItemsPackageRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSOpenItemsPackageRsp == null)
            {
                obj.stCSOpenItemsPackageRsp = TPool.Get<CSOpenItemsPackageRsp>(CSOpenItemsPackageRsp.CLASS_ID);
            }

            // Any code other than success from construct is returned as is; this method neither
            // logs nor translates it.
            _error = obj.stCSOpenItemsPackageRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stLockStepFrameData from the pool when it is absent, then constructs it.
        /// </summary>
        private static TdrError.ErrorType construct_stLockStepFrameData(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stLockStepFrameData == null)
            {
                obj.stLockStepFrameData = TPool.Get<LockStepFrameData>(LockStepFrameData.CLASS_ID);
            }

            // Only this one member of obj is touched; the other lock-step members keep whatever
            // they held.
            _error = obj.stLockStepFrameData.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Builds stLockStepClientOpData in the same two steps, pool fetch on null, then construct.
        /// </summary>
        private static TdrError.ErrorType construct_stLockStepClientOpData(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stLockStepClientOpData == null)
            {
                obj.stLockStepClientOpData = TPool.Get<LockStepClientOpData>(LockStepClientOpData.CLASS_ID);
            }

            _error = obj.stLockStepClientOpData.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stLockStepSnakeBaseInfo; the pool key is LockStepSnakeBaseInfo.CLASS_ID, read from
        /// the same type given as the type argument.
        /// </summary>
        private static TdrError.ErrorType construct_stLockStepSnakeBaseInfo(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stLockStepSnakeBaseInfo == null)
            {
                obj.stLockStepSnakeBaseInfo = TPool.Get<LockStepSnakeBaseInfo>(LockStepSnakeBaseInfo.CLASS_ID);
            }

            _error = obj.stLockStepSnakeBaseInfo.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily builds stLockStepGameDataReport and returns its construct result.
        /// </summary>
        private static TdrError.ErrorType construct_stLockStepGameDataReport(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stLockStepGameDataReport == null)
            {
                obj.stLockStepGameDataReport = TPool.Get<LockStepGameDataReport>(LockStepGameDataReport.CLASS_ID);
            }

            // If construct reports an error, that error is what this method returns; if it reports
            // TDR_NO_ERROR, so does this method.
            _error = obj.stLockStepGameDataReport.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stLockStepGameConfigure with the same null check, pool fetch and construct.
        /// </summary>
        private static TdrError.ErrorType construct_stLockStepGameConfigure(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stLockStepGameConfigure == null)
            {
                obj.stLockStepGameConfigure = TPool.Get<LockStepGameConfigure>(LockStepGameConfigure.CLASS_ID);
            }

            _error = obj.stLockStepGameConfigure.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stBattleEndByGMCommand; field, type and key all use BattleEndByGMCommand.
        /// </summary>
        private static TdrError.ErrorType construct_stBattleEndByGMCommand(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stBattleEndByGMCommand == null)
            {
                obj.stBattleEndByGMCommand = TPool.Get<BattleEndByGMCommand>(BattleEndByGMCommand.CLASS_ID);
            }

            // The member is constructed even when it was not fetched just now, so a reused
            // instance goes through construct again.
            _error = obj.stBattleEndByGMCommand.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// The field is named stCSUseBattleItemReq but holds UseBattleItemReq, without the CS
        /// prefix. The type argument and the CLASS_ID key must both name that type.
        /// </summary>
        private static TdrError.ErrorType construct_stCSUseBattleItemReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSUseBattleItemReq == null)
            {
                obj.stCSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
            }

            // construct here is UseBattleItemReq's own, reached through the CS-named member.
            _error = obj.stCSUseBattleItemReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// As in the request method above, the member name has a CS prefix but the pooled type is
        /// UseBattleItemRsp, so the type argument and CLASS_ID must both name UseBattleItemRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSUseBattleItemRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSUseBattleItemRsp == null)
            {
                obj.stCSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
            }

            _error = obj.stCSUseBattleItemRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// The member stCSBattleItemConfNtf holds BattleItemConfNtf; the CS prefix appears only in
        /// the field name, so the type argument and pool key follow BattleItemConfNtf.
        /// </summary>
        private static TdrError.ErrorType construct_stCSBattleItemConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSBattleItemConfNtf == null)
            {
                obj.stCSBattleItemConfNtf = TPool.Get<BattleItemConfNtf>(BattleItemConfNtf.CLASS_ID);
            }

            _error = obj.stCSBattleItemConfNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stCSExchangeSliceReq from the pool when null, then constructs it.
        /// </summary>
        private static TdrError.ErrorType construct_stCSExchangeSliceReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSExchangeSliceReq == null)
            {
                obj.stCSExchangeSliceReq = TPool.Get<CSExchangeSliceReq>(CSExchangeSliceReq.CLASS_ID);
            }

            _error = obj.stCSExchangeSliceReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same pattern for stCSExchangeSliceRsp; the request and response members do not depend on
        /// each other.
        /// </summary>
        private static TdrError.ErrorType construct_stCSExchangeSliceRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSExchangeSliceRsp == null)
            {
                obj.stCSExchangeSliceRsp = TPool.Get<CSExchangeSliceRsp>(CSExchangeSliceRsp.CLASS_ID);
            }

            _error = obj.stCSExchangeSliceRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Builds stCSTeamInvitePushReq, pulling from the pool only when the member is null.
        /// </summary>
        private static TdrError.ErrorType construct_stCSTeamInvitePushReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSTeamInvitePushReq == null)
            {
                obj.stCSTeamInvitePushReq = TPool.Get<CSTeamInvitePushReq>(CSTeamInvitePushReq.CLASS_ID);
            }

            _error = obj.stCSTeamInvitePushReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Builds stCSTeamInvitePushRsp the same way as its request counterpart.
        /// </summary>
        private static TdrError.ErrorType construct_stCSTeamInvitePushRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSTeamInvitePushRsp == null)
            {
                obj.stCSTeamInvitePushRsp = TPool.Get<CSTeamInvitePushRsp>(CSTeamInvitePushRsp.CLASS_ID);
            }

            // A null obj or a null member at this point would throw rather than return an error
            // code.
            _error = obj.stCSTeamInvitePushRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// The field is named with a CS prefix, but the type is MonthCardCloseRewardNtf. The type
        /// argument and key follow the type, not the field name.
        /// </summary>
        private static TdrError.ErrorType construct_stCSMonthCardCloseRewardNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSMonthCardCloseRewardNtf == null)
            {
                obj.stCSMonthCardCloseRewardNtf = TPool.Get<MonthCardCloseRewardNtf>(MonthCardCloseRewardNtf.CLASS_ID);
            }

            // The construct result for the MonthCardCloseRewardNtf instance is passed back
            // unchanged.
            _error = obj.stCSMonthCardCloseRewardNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stGSReqComposeAdorn; here the field and the type both carry the GS prefix.
        /// </summary>
        private static TdrError.ErrorType construct_stGSReqComposeAdorn(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSReqComposeAdorn == null)
            {
                obj.stGSReqComposeAdorn = TPool.Get<GSReqComposeAdorn>(GSReqComposeAdorn.CLASS_ID);
            }

            _error = obj.stGSReqComposeAdorn.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stGSRspComposeAdorn, the response counterpart, with no link to the request member.
        /// </summary>
        private static TdrError.ErrorType construct_stGSRspComposeAdorn(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSRspComposeAdorn == null)
            {
                obj.stGSRspComposeAdorn = TPool.Get<GSRspComposeAdorn>(GSRspComposeAdorn.CLASS_ID);
            }

            _error = obj.stGSRspComposeAdorn.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSReadPrivacyPolicyReq.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadPrivacyPolicyReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadPrivacyPolicyReq == null)
            {
                obj.stCSReadPrivacyPolicyReq = TPool.Get<CSReadPrivacyPolicyReq>(CSReadPrivacyPolicyReq.CLASS_ID);
            }

            _error = obj.stCSReadPrivacyPolicyReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReadPrivacyPolicyRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadPrivacyPolicyRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadPrivacyPolicyRsp == null)
            {
                obj.stCSReadPrivacyPolicyRsp = TPool.Get<CSReadPrivacyPolicyRsp>(CSReadPrivacyPolicyRsp.CLASS_ID);
            }

            _error = obj.stCSReadPrivacyPolicyRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSReadParentNotifyReq.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadParentNotifyReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadParentNotifyReq == null)
            {
                obj.stCSReadParentNotifyReq = TPool.Get<CSReadParentNotifyReq>(CSReadParentNotifyReq.CLASS_ID);
            }

            _error = obj.stCSReadParentNotifyReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReadParentNotifyRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadParentNotifyRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadParentNotifyRsp == null)
            {
                obj.stCSReadParentNotifyRsp = TPool.Get<CSReadParentNotifyRsp>(CSReadParentNotifyRsp.CLASS_ID);
            }

            _error = obj.stCSReadParentNotifyRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSReadPrivacyTermReq.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadPrivacyTermReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadPrivacyTermReq == null)
            {
                obj.stCSReadPrivacyTermReq = TPool.Get<CSReadPrivacyTermReq>(CSReadPrivacyTermReq.CLASS_ID);
            }

            _error = obj.stCSReadPrivacyTermReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReadPrivacyTermRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadPrivacyTermRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadPrivacyTermRsp == null)
            {
                obj.stCSReadPrivacyTermRsp = TPool.Get<CSReadPrivacyTermRsp>(CSReadPrivacyTermRsp.CLASS_ID);
            }

            _error = obj.stCSReadPrivacyTermRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSReadAdvertisingConsentReq.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadAdvertisingConsentReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadAdvertisingConsentReq == null)
            {
                obj.stCSReadAdvertisingConsentReq = TPool.Get<CSReadAdvertisingConsentReq>(CSReadAdvertisingConsentReq.CLASS_ID);
            }

            _error = obj.stCSReadAdvertisingConsentReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReadAdvertisingConsentRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReadAdvertisingConsentRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReadAdvertisingConsentRsp == null)
            {
                obj.stCSReadAdvertisingConsentRsp = TPool.Get<CSReadAdvertisingConsentRsp>(CSReadAdvertisingConsentRsp.CLASS_ID);
            }

            _error = obj.stCSReadAdvertisingConsentRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Lazily fills and constructs stCSReportPlayerAdDataReq.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReportPlayerAdDataReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReportPlayerAdDataReq == null)
            {
                obj.stCSReportPlayerAdDataReq = TPool.Get<CSReportPlayerAdDataReq>(CSReportPlayerAdDataReq.CLASS_ID);
            }

            _error = obj.stCSReportPlayerAdDataReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReportPlayerAdDataRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReportPlayerAdDataRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReportPlayerAdDataRsp == null)
            {
                obj.stCSReportPlayerAdDataRsp = TPool.Get<CSReportPlayerAdDataRsp>(CSReportPlayerAdDataRsp.CLASS_ID);
            }

            _error = obj.stCSReportPlayerAdDataRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stCSReceiveProgressiveVedioRewardReq from the pool when null, then constructs it.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReceiveProgressiveVedioRewardReq(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReceiveProgressiveVedioRewardReq == null)
            {
                obj.stCSReceiveProgressiveVedioRewardReq = TPool.Get<CSReceiveProgressiveVedioRewardReq>(CSReceiveProgressiveVedioRewardReq.CLASS_ID);
            }

            _error = obj.stCSReceiveProgressiveVedioRewardReq.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Same two steps for stCSReceiveProgressiveVedioRewardRsp.
        /// </summary>
        private static TdrError.ErrorType construct_stCSReceiveProgressiveVedioRewardRsp(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSReceiveProgressiveVedioRewardRsp == null)
            {
                obj.stCSReceiveProgressiveVedioRewardRsp = TPool.Get<CSReceiveProgressiveVedioRewardRsp>(CSReceiveProgressiveVedioRewardRsp.CLASS_ID);
            }

            _error = obj.stCSReceiveProgressiveVedioRewardRsp.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stInterstitialConfNtf, whose type carries no CS prefix, with the usual pool fetch
        /// and construct.
        /// </summary>
        private static TdrError.ErrorType construct_stInterstitialConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stInterstitialConfNtf == null)
            {
                obj.stInterstitialConfNtf = TPool.Get<InterstitialConfNtf>(InterstitialConfNtf.CLASS_ID);
            }

            _error = obj.stInterstitialConfNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stProgressiveVedioRewardNtf the same way; this member is separate from the request
        /// and response members above.
        /// </summary>
        private static TdrError.ErrorType construct_stProgressiveVedioRewardNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stProgressiveVedioRewardNtf == null)
            {
                obj.stProgressiveVedioRewardNtf = TPool.Get<ProgressiveVedioRewardNtf>(ProgressiveVedioRewardNtf.CLASS_ID);
            }

            _error = obj.stProgressiveVedioRewardNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Fills stRebornPayConfNtf from the pool when null, then constructs it and returns
        /// construct's result.
        /// </summary>
        private static TdrError.ErrorType construct_stRebornPayConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stRebornPayConfNtf == null)
            {
                obj.stRebornPayConfNtf = TPool.Get<RebornPayConfNtf>(RebornPayConfNtf.CLASS_ID);
            }

            // Whether the instance is new or reused, construct decides the returned code for this
            // member.
            _error = obj.stRebornPayConfNtf.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }
    }
}
