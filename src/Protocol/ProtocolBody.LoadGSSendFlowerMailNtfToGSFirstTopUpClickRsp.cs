/*
 * Decodes single members of the ProtocolBody union from a TDR read buffer, with one static helper
 * per member. Each helper takes the body, the buffer by ref and the cut version. It makes sure the
 * member's field holds an object, taking one from TPool by that type's CLASS_ID when the field is
 * null. It then hands the buffer and version to that object's own load and returns the error code
 * it reports. The helpers share no state beyond the body passed in, touch only their own member
 * field and need no call order among themselves, and a member object left from an earlier decode
 * is reused and loaded into again.
 */
using System.Xml.Serialization;
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    // union ProtocolBody
    /// <summary>
    /// union body
    /// </summary>
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Decodes the stGSSendFlowerMailNtf member in place. The body comes in as a parameter
        /// rather than as this, so every helper here shares one static signature of body, ref
        /// buffer and cut version.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSSendFlowerMailNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // result starts as TDR_NO_ERROR, but load overwrites it before it is ever read, so
            // this starting value never reaches the caller.
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSendFlowerMailNtf)
            {
                // The object comes from the TDR pool, keyed by the type's CLASS_ID, and Get casts it to
                // its type argument. The field is assigned before load runs, so it stays set even if
                // decoding then fails.
                obj.stGSSendFlowerMailNtf = tsf4g_tdr_csharp.TPool.Get<GSSendFlowerMailNtf>(GSSendFlowerMailNtf.CLASS_ID);
            }
            // srcBuf is passed on by ref, so whatever the member's load does to the caller's
            // buffer variable carries back out. cutVer is passed through unchanged.
            result = obj.stGSSendFlowerMailNtf.load(ref srcBuf, cutVer);
            // Any code other than TDR_NO_ERROR is returned at once. On success TDR_NO_ERROR is
            // returned below, so either way the caller sees exactly what load reported.
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSObserverCountNtf. Only this member field is read or written, so the other
        /// member fields of obj keep whatever they held before.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSObserverCountNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A fresh body gets a pooled instance here. A body that already decoded this member
            // keeps its object, and load decodes over it.
            if (null == obj.stCSObserverCountNtf)
            {
                obj.stCSObserverCountNtf = tsf4g_tdr_csharp.TPool.Get<CSObserverCountNtf>(CSObserverCountNtf.CLASS_ID);
            }
            result = obj.stCSObserverCountNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSetShowInPicWallReq. The Req and its Rsp below have separate fields, so
        /// decoding one leaves the other as it was.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSetShowInPicWallReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSetShowInPicWallReq)
            {
                // The type argument and the CLASS_ID both come from CSSetShowInPicWallReq; keep
                // the two in step when adding a helper of this shape, since Get keys by the ID but
                // casts to the type argument.
                obj.stCSSetShowInPicWallReq = tsf4g_tdr_csharp.TPool.Get<CSSetShowInPicWallReq>(CSSetShowInPicWallReq.CLASS_ID);
            }
            result = obj.stCSSetShowInPicWallReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSetShowInPicWallRsp with the same steps as the request: allocate from TPool on
        /// null, load from srcBuf at cutVer, return the code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSetShowInPicWallRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSetShowInPicWallRsp)
            {
                obj.stCSSetShowInPicWallRsp = tsf4g_tdr_csharp.TPool.Get<CSSetShowInPicWallRsp>(CSSetShowInPicWallRsp.CLASS_ID);
            }
            result = obj.stCSSetShowInPicWallRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSGetPicWallReq. Worked case: on a body whose field is null, Get supplies a
        /// CSGetPicWallReq, load reads it from srcBuf, and the code it returns, such as
        /// TDR_NO_ERROR, is passed back unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGetPicWallReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGetPicWallReq)
            {
                obj.stCSGetPicWallReq = tsf4g_tdr_csharp.TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
            }
            result = obj.stCSGetPicWallReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSGetPicWallRsp. A second call on the same body skips the allocation and decodes
        /// into the instance the first call stored.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGetPicWallRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGetPicWallRsp)
            {
                obj.stCSGetPicWallRsp = tsf4g_tdr_csharp.TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
            }
            result = obj.stCSGetPicWallRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSChangeRoomTargetNtf from srcBuf at the caller's cutVer. No version check
		/// happens in this helper; the value goes straight to the member's load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSChangeRoomTargetNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSChangeRoomTargetNtf)
            {
                obj.stGSChangeRoomTargetNtf = tsf4g_tdr_csharp.TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
            }
            result = obj.stGSChangeRoomTargetNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stSendMatchRecordNtf. The helper is private static, so only code inside
		/// ProtocolBody can reach it.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSendMatchRecordNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSendMatchRecordNtf)
            {
                obj.stSendMatchRecordNtf = tsf4g_tdr_csharp.TPool.Get<SendMatchRecordNtf>(SendMatchRecordNtf.CLASS_ID);
            }
            result = obj.stSendMatchRecordNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSMatchConfNtf. The field is filled before load runs, so a caller can read it
        /// afterwards whatever the outcome; check the returned code before trusting its contents.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSMatchConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSMatchConfNtf)
            {
                obj.stCSMatchConfNtf = tsf4g_tdr_csharp.TPool.Get<CSMatchConfNtf>(CSMatchConfNtf.CLASS_ID);
            }
            result = obj.stCSMatchConfNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSessionMatchSortNtf. The returned ErrorType is this helper's only failure
        /// signal, since it adds no exception or logging of its own.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSessionMatchSortNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSessionMatchSortNtf)
            {
                obj.stCSSessionMatchSortNtf = tsf4g_tdr_csharp.TPool.Get<CSSessionMatchSortNtf>(CSSessionMatchSortNtf.CLASS_ID);
            }
            result = obj.stCSSessionMatchSortNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSBattleTeamReadyRes into obj, taking an instance from TPool only while the
        /// field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSBattleTeamReadyRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSBattleTeamReadyRes)
            {
                obj.stCSBattleTeamReadyRes = tsf4g_tdr_csharp.TPool.Get<CSBattleTeamReadyRes>(CSBattleTeamReadyRes.CLASS_ID);
            }
            result = obj.stCSBattleTeamReadyRes.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSecretShopItemsNtf. The secret-shop request and response helpers that follow
        /// repeat these steps, each on its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSecretShopItemsNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopItemsNtf)
            {
                obj.stCSSecretShopItemsNtf = tsf4g_tdr_csharp.TPool.Get<CSSecretShopItemsNtf>(CSSecretShopItemsNtf.CLASS_ID);
            }
            result = obj.stCSSecretShopItemsNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSecretShopPurchaseReq. TPool.Get for this type runs only on the first decode
        /// of this member into a given body, because later calls find the field already set.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSecretShopPurchaseReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopPurchaseReq)
            {
                obj.stCSSecretShopPurchaseReq = tsf4g_tdr_csharp.TPool.Get<CSSecretShopPurchaseReq>(CSSecretShopPurchaseReq.CLASS_ID);
            }
            result = obj.stCSSecretShopPurchaseReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSecretShopPurchaseRsp into its own field. The matching request field is not
        /// read, so the two can be decoded in either order.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSecretShopPurchaseRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopPurchaseRsp)
            {
                obj.stCSSecretShopPurchaseRsp = tsf4g_tdr_csharp.TPool.Get<CSSecretShopPurchaseRsp>(CSSecretShopPurchaseRsp.CLASS_ID);
            }
            result = obj.stCSSecretShopPurchaseRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSecretShopRefreshReq. The caller's cutVer reaches CSSecretShopRefreshReq.load
        /// as is, so any handling of that value happens inside that type's load.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSecretShopRefreshReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopRefreshReq)
            {
                obj.stCSSecretShopRefreshReq = tsf4g_tdr_csharp.TPool.Get<CSSecretShopRefreshReq>(CSSecretShopRefreshReq.CLASS_ID);
            }
            result = obj.stCSSecretShopRefreshReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSSecretShopRefreshRsp. On a failed load the error code is handed straight back
        /// and no later step in this helper runs.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSecretShopRefreshRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopRefreshRsp)
            {
                obj.stCSSecretShopRefreshRsp = tsf4g_tdr_csharp.TPool.Get<CSSecretShopRefreshRsp>(CSSecretShopRefreshRsp.CLASS_ID);
            }
            result = obj.stCSSecretShopRefreshRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSShopBoxPreviewNtf, the first of the shop-box helpers. Each of them keys
		/// TPool.Get by its own type's CLASS_ID.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSShopBoxPreviewNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPreviewNtf)
            {
                obj.stCSShopBoxPreviewNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPreviewNtf>(CSShopBoxPreviewNtf.CLASS_ID);
            }
            result = obj.stCSShopBoxPreviewNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSShopBoxConfNtf in place on obj and reports load's error code unchanged.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSShopBoxConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxConfNtf)
            {
                obj.stCSShopBoxConfNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxConfNtf>(CSShopBoxConfNtf.CLASS_ID);
            }
            result = obj.stCSShopBoxConfNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSShopBoxPurchaseReq. The object stored in the field is the one load fills, so
		/// reading obj.stCSShopBoxPurchaseReq afterwards gives the decoded values.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSShopBoxPurchaseReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPurchaseReq)
            {
                obj.stCSShopBoxPurchaseReq = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPurchaseReq>(CSShopBoxPurchaseReq.CLASS_ID);
            }
            result = obj.stCSShopBoxPurchaseReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSShopBoxPurchaseRsp. The null test is on the field itself, so an instance
		/// already placed there by a caller is filled instead of a pooled one.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSShopBoxPurchaseRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPurchaseRsp)
            {
                obj.stCSShopBoxPurchaseRsp = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPurchaseRsp>(CSShopBoxPurchaseRsp.CLASS_ID);
            }
            result = obj.stCSShopBoxPurchaseRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSShopBoxStatNtf. Because srcBuf is a ref parameter, the caller must pass an
		/// assignable variable, not a plain value.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSShopBoxStatNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxStatNtf)
            {
                obj.stCSShopBoxStatNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxStatNtf>(CSShopBoxStatNtf.CLASS_ID);
            }
            result = obj.stCSShopBoxStatNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stCSNoticeMessageNtf in three steps: ensure the field holds an instance, load it
		/// from srcBuf at cutVer, then return the code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSNoticeMessageNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSNoticeMessageNtf)
            {
                obj.stCSNoticeMessageNtf = tsf4g_tdr_csharp.TPool.Get<CSNoticeMessageNtf>(CSNoticeMessageNtf.CLASS_ID);
            }
            result = obj.stCSNoticeMessageNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSRecvMonthlyCardDailyAwardReq. This member and its Res partner below have
        /// distinct types and CLASS_IDs, so each draws from TPool under its own key.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecvMonthlyCardDailyAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardDailyAwardReq)
            {
                obj.stCSRecvMonthlyCardDailyAwardReq = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardDailyAwardReq>(CSRecvMonthlyCardDailyAwardReq.CLASS_ID);
            }
            result = obj.stCSRecvMonthlyCardDailyAwardReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSRecvMonthlyCardDailyAwardRes. Because the instance is reused, a body that
        /// decodes this member twice ends up holding one CSRecvMonthlyCardDailyAwardRes object, not
        /// two.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecvMonthlyCardDailyAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardDailyAwardRes)
            {
                obj.stCSRecvMonthlyCardDailyAwardRes = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardDailyAwardRes>(CSRecvMonthlyCardDailyAwardRes.CLASS_ID);
            }
            result = obj.stCSRecvMonthlyCardDailyAwardRes.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSRecvMonthlyCardPayAwardReq. The result reflects only this member's load; no
        /// codes from other members are combined into it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecvMonthlyCardPayAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardPayAwardReq)
            {
                obj.stCSRecvMonthlyCardPayAwardReq = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardPayAwardReq>(CSRecvMonthlyCardPayAwardReq.CLASS_ID);
            }
            result = obj.stCSRecvMonthlyCardPayAwardReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        /// <summary>
        /// Loads stCSRecvMonthlyCardPayAwardRes. obj is dereferenced at once, so passing a null
        /// body throws at the field read before the buffer is touched.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecvMonthlyCardPayAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardPayAwardRes)
            {
                obj.stCSRecvMonthlyCardPayAwardRes = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardPayAwardRes>(CSRecvMonthlyCardPayAwardRes.CLASS_ID);
            }
            result = obj.stCSRecvMonthlyCardPayAwardRes.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSNewPlayerCarnivalNtf. This GS-prefixed member is decoded the same way as the
		/// CS ones, through its own type's load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSNewPlayerCarnivalNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewPlayerCarnivalNtf)
            {
                obj.stGSNewPlayerCarnivalNtf = tsf4g_tdr_csharp.TPool.Get<GSNewPlayerCarnivalNtf>(GSNewPlayerCarnivalNtf.CLASS_ID);
            }
            result = obj.stGSNewPlayerCarnivalNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSNewPlayerCarnivalSubNtf into a field separate from stGSNewPlayerCarnivalNtf.
		/// Decoding the sub notice neither allocates nor touches the other notice's field.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSNewPlayerCarnivalSubNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewPlayerCarnivalSubNtf)
            {
                obj.stGSNewPlayerCarnivalSubNtf = tsf4g_tdr_csharp.TPool.Get<GSNewPlayerCarnivalSubNtf>(GSNewPlayerCarnivalSubNtf.CLASS_ID);
            }
            result = obj.stGSNewPlayerCarnivalSubNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        #region stCSTPayRefreshReq
        /// <summary>
        /// Loads stCSTPayRefreshReq. The surrounding region only groups the code and has no effect
        /// on the build.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTPayRefreshReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTPayRefreshReq)
            {
                obj.stCSTPayRefreshReq = tsf4g_tdr_csharp.TPool.Get<CSTPayRefreshReq>(CSTPayRefreshReq.CLASS_ID);
            }
            result = obj.stCSTPayRefreshReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        #endregion stCSTPayRefreshReq
        #region stCSTPayRefreshRsp
        /// <summary>
        /// Loads stCSTPayRefreshRsp. When the field is already set, no pool call is made and load
        /// decodes over the old values.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTPayRefreshRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTPayRefreshRsp)
            {
                obj.stCSTPayRefreshRsp = tsf4g_tdr_csharp.TPool.Get<CSTPayRefreshRsp>(CSTPayRefreshRsp.CLASS_ID);
            }
            result = obj.stCSTPayRefreshRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        #endregion stCSTPayRefreshRsp
        #region stCSPointsShopConfNtf
        /// <summary>
        /// Loads stCSPointsShopConfNtf. If load returns an error, the caller gets that exact code,
        /// not a translated one.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSPointsShopConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSPointsShopConfNtf)
            {
                obj.stCSPointsShopConfNtf = tsf4g_tdr_csharp.TPool.Get<CSPointsShopConfNtf>(CSPointsShopConfNtf.CLASS_ID);
            }
            result = obj.stCSPointsShopConfNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        #endregion stCSPointsShopConfNtf
        #region stCSMonthlyCardAwardInfoNtf
        /// <summary>
        /// Loads stCSMonthlyCardAwardInfoNtf. Get returns its type argument, so load can be called
        /// on the field without a cast.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSMonthlyCardAwardInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSMonthlyCardAwardInfoNtf)
            {
                obj.stCSMonthlyCardAwardInfoNtf = tsf4g_tdr_csharp.TPool.Get<CSMonthlyCardAwardInfoNtf>(CSMonthlyCardAwardInfoNtf.CLASS_ID);
            }
            result = obj.stCSMonthlyCardAwardInfoNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
        #endregion stCSMonthlyCardAwardInfoNtf
		/// <summary>
		/// Loads stGSFirstTopUpNtf, the first of the first-top-up helpers that follow. They differ
		/// only in the field and type they handle.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFirstTopUpNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpNtf)
            {
                obj.stGSFirstTopUpNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpNtf>(GSFirstTopUpNtf.CLASS_ID);
            }
            result = obj.stGSFirstTopUpNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSFirstTopUpSubNtf. The fields of the other first-top-up messages are left
		/// untouched.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFirstTopUpSubNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpSubNtf)
            {
                obj.stGSFirstTopUpSubNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpSubNtf>(GSFirstTopUpSubNtf.CLASS_ID);
            }
            result = obj.stGSFirstTopUpSubNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSFirstTopUpDisplayNtf. Worked case: if a prior call already set the field, the
		/// null test fails, load runs on the kept object, and its code is returned.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFirstTopUpDisplayNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpDisplayNtf)
            {
                obj.stGSFirstTopUpDisplayNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpDisplayNtf>(GSFirstTopUpDisplayNtf.CLASS_ID);
            }
            result = obj.stGSFirstTopUpDisplayNtf.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSFirstTopUpClickReq. The click request and the response below each own a field,
		/// allocated on that field's first decode.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFirstTopUpClickReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpClickReq)
            {
                obj.stGSFirstTopUpClickReq = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpClickReq>(GSFirstTopUpClickReq.CLASS_ID);
            }
            result = obj.stGSFirstTopUpClickReq.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
		/// <summary>
		/// Loads stGSFirstTopUpClickRsp, the last helper here. Like the rest, it returns
		/// TDR_NO_ERROR only when the member's own load does.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFirstTopUpClickRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpClickRsp)
            {
                obj.stGSFirstTopUpClickRsp = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpClickRsp>(GSFirstTopUpClickRsp.CLASS_ID);
            }
            result = obj.stGSFirstTopUpClickRsp.load(ref srcBuf, cutVer);
            if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
    }
}
