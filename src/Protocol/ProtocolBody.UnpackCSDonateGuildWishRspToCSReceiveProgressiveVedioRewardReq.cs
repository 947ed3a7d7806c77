/*
 * Decodes one member of a ProtocolBody from a TDR read buffer, with one private static helper per
 * message type. Each helper makes sure the matching field holds an object, taking one from TPool
 * by that type's CLASS_ID only when the field is null. It then hands the buffer and cutVer to that
 * object's own unpack and returns its error code unchanged. The helpers share no state beyond the
 * ProtocolBody they are given and the buffer they read, and none of them requires another to run
 * first.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Because the helper is static, it takes the target body as obj rather than using this.
		/// The caller decides which helper runs for a given body. obj must not be null, since its
		/// field is read before anything else and a null obj fails at that first access.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSDonateGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			// This starting value is always overwritten by the nested unpack before either return,
			// so TDR_NO_ERROR itself is never what this helper hands back.
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			// A field that already holds an object, for example from an earlier decode into this
			// same body, is reused. No new pool object is taken, and the nested unpack writes into
			// that existing instance.
			if (obj.stCSDonateGuildWishRsp == null)
			{
				// The object is looked up in the pool by CLASS_ID and cast by TPool.Get. The CLASS_ID must
				// belong to the same type as the type argument, or that cast throws InvalidCastException at
				// run time.
				obj.stCSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
			}
			// srcBuf is passed by ref, so any change the nested unpack makes to the caller's
			// buffer variable carries back to whoever called this helper. cutVer is forwarded as
			// received.
			result = obj.stCSDonateGuildWishRsp.unpack(ref srcBuf, cutVer);
			// Comparing the enum with the literal 0 compiles because 0 converts to any enum type.
			// This branch and the final return give back the same nested result, so success and
			// failure both leave the helper with that one value.
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// If the nested unpack returns a nonzero error, the field keeps the object it was given,
		/// possibly partly filled. Nothing in this helper clears the field or returns the object to
		/// the pool.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSGuildWishItemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildWishItemNtf == null)
			{
				obj.stCSGuildWishItemNtf = TPool.Get<CSGuildWishItemNtf>(CSGuildWishItemNtf.CLASS_ID);
			}
			result = obj.stCSGuildWishItemNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The request and response of this pair live in separate fields. Decoding one never
		/// touches the other, so both can be set on one body.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSGetMCInfoReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMCInfoReq == null)
			{
				obj.stCSGetMCInfoReq = TPool.Get<CSGetMCInfoReq>(CSGetMCInfoReq.CLASS_ID);
			}
			result = obj.stCSGetMCInfoReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The field is stCSGetMCInfoRes and the type CSGetMCInfoRes, both ending in Res where most
		/// neighbouring responses end in Rsp. A search for the Rsp form will not find this pair.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSGetMCInfoRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMCInfoRes == null)
			{
				obj.stCSGetMCInfoRes = TPool.Get<CSGetMCInfoRes>(CSGetMCInfoRes.CLASS_ID);
			}
			result = obj.stCSGetMCInfoRes.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The field is stAttrItemFirstGetNtf but holds a CSAttrItemFirstGetNtf. The pool entry is
		/// chosen by the type's CLASS_ID, not by anything in the field name.
		/// </summary>
		private static TdrError.ErrorType unpack_stAttrItemFirstGetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stAttrItemFirstGetNtf == null)
			{
				obj.stAttrItemFirstGetNtf = TPool.Get<CSAttrItemFirstGetNtf>(CSAttrItemFirstGetNtf.CLASS_ID);
			}
			result = obj.stAttrItemFirstGetNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// This helper differs from its neighbours only in the field it fills and the type it asks
		/// TPool for. The buffer handling and error return are the same.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSShopInfoNotifyRewrite(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShopInfoNotifyRewrite == null)
			{
				obj.stGSShopInfoNotifyRewrite = TPool.Get<GSShopInfoNotifyRewrite>(GSShopInfoNotifyRewrite.CLASS_ID);
			}
			result = obj.stGSShopInfoNotifyRewrite.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The items package configuration notice, open request and open response each use their
		/// own field, so decoding one of them leaves the other two as they were.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSItemsPackageConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSItemsPackageConfNtf == null)
			{
				obj.stCSItemsPackageConfNtf = TPool.Get<CSItemsPackageConfNtf>(CSItemsPackageConfNtf.CLASS_ID);
			}
			result = obj.stCSItemsPackageConfNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// BattleIndexChoseNtf is used as it is spelled, for both the field's type and the CLASS_ID
		/// lookup.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleIndexChoseNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleIndexChoseNtf == null)
			{
				obj.stBattleIndexChoseNtf = TPool.Get<BattleIndexChoseNtf>(BattleIndexChoseNtf.CLASS_ID);
			}
			result = obj.stBattleIndexChoseNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// On a first decode into a fresh body the field is null, so one CSOpenItemsPackageReq is
		/// taken from the pool. A second decode into that body skips TPool.Get and refills the same
		/// object.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSOpenItemsPackageReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSOpenItemsPackageReq == null)
			{
				obj.stCSOpenItemsPackageReq = TPool.Get<CSOpenItemsPackageReq>(CSOpenItemsPackageReq.CLASS_ID);
			}
			result = obj.stCSOpenItemsPackageReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Only a null field triggers a pool fetch. A field already set to any
		/// CSOpenItemsPackageRsp is kept as is.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSOpenItemsPackageRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSOpenItemsPackageRsp == null)
			{
				obj.stCSOpenItemsPackageRsp = TPool.Get<CSOpenItemsPackageRsp>(CSOpenItemsPackageRsp.CLASS_ID);
			}
			result = obj.stCSOpenItemsPackageRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		private static TdrError.ErrorType unpack_stLockStepFrameData(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepFrameData == null)
			{
				// LockStepFrameData.CLASS_ID must match the LockStepFrameData type argument, as with the
				// other pool lookups.
				obj.stLockStepFrameData = TPool.Get<LockStepFrameData>(LockStepFrameData.CLASS_ID);
			}
			// The helper reads no bytes itself. All reading of the frame happens inside
			// LockStepFrameData.unpack, which gets the same buffer and cutVer.
			result = obj.stLockStepFrameData.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The lockstep helpers that follow repeat the frame data pattern, each with its own field,
		/// so a body can carry any mix of them without one decode replacing another.
		/// </summary>
		private static TdrError.ErrorType unpack_stLockStepClientOpData(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepClientOpData == null)
			{
				obj.stLockStepClientOpData = TPool.Get<LockStepClientOpData>(LockStepClientOpData.CLASS_ID);
			}
			result = obj.stLockStepClientOpData.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// LockStepSnakeBaseInfo comes from the pool by its own CLASS_ID and is filled only by its
		/// own unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stLockStepSnakeBaseInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepSnakeBaseInfo == null)
			{
				obj.stLockStepSnakeBaseInfo = TPool.Get<LockStepSnakeBaseInfo>(LockStepSnakeBaseInfo.CLASS_ID);
			}
			result = obj.stLockStepSnakeBaseInfo.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Whatever error code LockStepGameDataReport.unpack returns is returned here without
		/// change or mapping.
		/// </summary>
		private static TdrError.ErrorType unpack_stLockStepGameDataReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepGameDataReport == null)
			{
				obj.stLockStepGameDataReport = TPool.Get<LockStepGameDataReport>(LockStepGameDataReport.CLASS_ID);
			}
			result = obj.stLockStepGameDataReport.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// As with the other lockstep fields, a configure object already present on the body is
		/// refilled rather than replaced.
		/// </summary>
		private static TdrError.ErrorType unpack_stLockStepGameConfigure(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepGameConfigure == null)
			{
				obj.stLockStepGameConfigure = TPool.Get<LockStepGameConfigure>(LockStepGameConfigure.CLASS_ID);
			}
			result = obj.stLockStepGameConfigure.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// BattleEndByGMCommand has no CS or GS prefix on either the field or the type, so the
		/// field name here matches the type name with st in front.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleEndByGMCommand(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleEndByGMCommand == null)
			{
				obj.stBattleEndByGMCommand = TPool.Get<BattleEndByGMCommand>(BattleEndByGMCommand.CLASS_ID);
			}
			result = obj.stBattleEndByGMCommand.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The field is named stCSUseBattleItemReq, but its type is UseBattleItemReq, without the
		/// CS prefix. The pool lookup uses UseBattleItemReq.CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSUseBattleItemReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSUseBattleItemReq == null)
			{
				obj.stCSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
			}
			result = obj.stCSUseBattleItemReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The same prefix difference holds for the response: the stCSUseBattleItemRsp field holds
		/// a UseBattleItemRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSUseBattleItemRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSUseBattleItemRsp == null)
			{
				obj.stCSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
			}
			result = obj.stCSUseBattleItemRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// stCSBattleItemConfNtf holds a BattleItemConfNtf. As in the two helpers above, only the
		/// field name carries CS.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSBattleItemConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSBattleItemConfNtf == null)
			{
				obj.stCSBattleItemConfNtf = TPool.Get<BattleItemConfNtf>(BattleItemConfNtf.CLASS_ID);
			}
			result = obj.stCSBattleItemConfNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The exchange slice request and response follow the common pattern, with matching field
		/// and type names.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSExchangeSliceReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSExchangeSliceReq == null)
			{
				obj.stCSExchangeSliceReq = TPool.Get<CSExchangeSliceReq>(CSExchangeSliceReq.CLASS_ID);
			}
			result = obj.stCSExchangeSliceReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// A nonzero code from CSExchangeSliceRsp.unpack goes straight back to the caller, and the
		/// field stays set.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSExchangeSliceRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSExchangeSliceRsp == null)
			{
				obj.stCSExchangeSliceRsp = TPool.Get<CSExchangeSliceRsp>(CSExchangeSliceRsp.CLASS_ID);
			}
			result = obj.stCSExchangeSliceRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The team invite push request is taken from the pool once per body and then refilled on
		/// later decodes into that body.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSTeamInvitePushReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTeamInvitePushReq == null)
			{
				obj.stCSTeamInvitePushReq = TPool.Get<CSTeamInvitePushReq>(CSTeamInvitePushReq.CLASS_ID);
			}
			result = obj.stCSTeamInvitePushReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The response mirrors the request helper, with its own field and its own CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSTeamInvitePushRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTeamInvitePushRsp == null)
			{
				obj.stCSTeamInvitePushRsp = TPool.Get<CSTeamInvitePushRsp>(CSTeamInvitePushRsp.CLASS_ID);
			}
			result = obj.stCSTeamInvitePushRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// stCSMonthCardCloseRewardNtf holds a MonthCardCloseRewardNtf. The type name drops the CS
		/// prefix that the field name has.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSMonthCardCloseRewardNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSMonthCardCloseRewardNtf == null)
			{
				obj.stCSMonthCardCloseRewardNtf = TPool.Get<MonthCardCloseRewardNtf>(MonthCardCloseRewardNtf.CLASS_ID);
			}
			result = obj.stCSMonthCardCloseRewardNtf.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The GS-prefixed compose request and response keep the same prefix on field and type.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSReqComposeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqComposeAdorn == null)
			{
				obj.stGSReqComposeAdorn = TPool.Get<GSReqComposeAdorn>(GSReqComposeAdorn.CLASS_ID);
			}
			result = obj.stGSReqComposeAdorn.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The response helper has the same lazy fetch and pass-through error as the request
		/// helper.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSRspComposeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspComposeAdorn == null)
			{
				obj.stGSRspComposeAdorn = TPool.Get<GSRspComposeAdorn>(GSRspComposeAdorn.CLASS_ID);
			}
			result = obj.stGSRspComposeAdorn.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The read-notice helpers below come in request and response pairs, each with its own
		/// field: privacy policy, parent notify, privacy term and advertising consent.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadPrivacyPolicyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyPolicyReq == null)
			{
				obj.stCSReadPrivacyPolicyReq = TPool.Get<CSReadPrivacyPolicyReq>(CSReadPrivacyPolicyReq.CLASS_ID);
			}
			result = obj.stCSReadPrivacyPolicyReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Filling this response field leaves the matching request field untouched, and the reverse
		/// holds too.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadPrivacyPolicyRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyPolicyRsp == null)
			{
				obj.stCSReadPrivacyPolicyRsp = TPool.Get<CSReadPrivacyPolicyRsp>(CSReadPrivacyPolicyRsp.CLASS_ID);
			}
			result = obj.stCSReadPrivacyPolicyRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The parent notify request is fetched by CSReadParentNotifyReq.CLASS_ID and unpacked from
		/// the same buffer.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadParentNotifyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadParentNotifyReq == null)
			{
				obj.stCSReadParentNotifyReq = TPool.Get<CSReadParentNotifyReq>(CSReadParentNotifyReq.CLASS_ID);
			}
			result = obj.stCSReadParentNotifyReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The parent notify response follows the same fetch-then-unpack order. The fetch must come
		/// first, because unpack is called on the field itself.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadParentNotifyRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadParentNotifyRsp == null)
			{
				obj.stCSReadParentNotifyRsp = TPool.Get<CSReadParentNotifyRsp>(CSReadParentNotifyRsp.CLASS_ID);
			}
			result = obj.stCSReadParentNotifyRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The privacy term request follows the common pattern without change.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadPrivacyTermReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyTermReq == null)
			{
				obj.stCSReadPrivacyTermReq = TPool.Get<CSReadPrivacyTermReq>(CSReadPrivacyTermReq.CLASS_ID);
			}
			result = obj.stCSReadPrivacyTermReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The privacy term response is reused if already set and otherwise taken from the pool.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadPrivacyTermRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyTermRsp == null)
			{
				obj.stCSReadPrivacyTermRsp = TPool.Get<CSReadPrivacyTermRsp>(CSReadPrivacyTermRsp.CLASS_ID);
			}
			result = obj.stCSReadPrivacyTermRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The advertising consent request is handled exactly like the other read-notice requests.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadAdvertisingConsentReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadAdvertisingConsentReq == null)
			{
				obj.stCSReadAdvertisingConsentReq = TPool.Get<CSReadAdvertisingConsentReq>(CSReadAdvertisingConsentReq.CLASS_ID);
			}
			result = obj.stCSReadAdvertisingConsentReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The advertising consent response returns whatever its own unpack reports.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReadAdvertisingConsentRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadAdvertisingConsentRsp == null)
			{
				obj.stCSReadAdvertisingConsentRsp = TPool.Get<CSReadAdvertisingConsentRsp>(CSReadAdvertisingConsentRsp.CLASS_ID);
			}
			result = obj.stCSReadAdvertisingConsentRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The player ad data report request and response use separate fields, fetched by their own
		/// CLASS_ID values.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReportPlayerAdDataReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReportPlayerAdDataReq == null)
			{
				obj.stCSReportPlayerAdDataReq = TPool.Get<CSReportPlayerAdDataReq>(CSReportPlayerAdDataReq.CLASS_ID);
			}
			result = obj.stCSReportPlayerAdDataReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// A failed decode here returns the nested code and keeps the object in
		/// stCSReportPlayerAdDataRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSReportPlayerAdDataRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReportPlayerAdDataRsp == null)
			{
				obj.stCSReportPlayerAdDataRsp = TPool.Get<CSReportPlayerAdDataRsp>(CSReportPlayerAdDataRsp.CLASS_ID);
			}
			result = obj.stCSReportPlayerAdDataRsp.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
		private static TdrError.ErrorType unpack_stCSReceiveProgressiveVedioRewardReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			// The type name is used as it is spelled. The pool lookup uses the same type's
			// CLASS_ID, and TPool.Get casts to that type.
			if (obj.stCSReceiveProgressiveVedioRewardReq == null)
			{
				obj.stCSReceiveProgressiveVedioRewardReq = TPool.Get<CSReceiveProgressiveVedioRewardReq>(CSReceiveProgressiveVedioRewardReq.CLASS_ID);
			}
			// This helper reads through the same ref buffer and cutVer as every other helper in
			// the class, and its result is returned unchanged on both paths.
			result = obj.stCSReceiveProgressiveVedioRewardReq.unpack(ref srcBuf, cutVer);
			if (result != 0)
			{
				return result;
			}
			return result;
		}
	}
}
