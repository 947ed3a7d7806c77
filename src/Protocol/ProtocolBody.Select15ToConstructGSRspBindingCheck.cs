/*
 * Turns a numeric selector into a ProtocolBody member object, either by direct lookup or by
 * running that member's own construct step. select15 handles selectors 28130 to 28159: it
 * subtracts 28130, switches on the offset 0 to 29, fills a null member from TPool, returns that
 * member, and returns null for any other selector. The public construct(selector) instead looks
 * the selector up in constructDict and runs the delegate it finds on this ProtocolBody. Each
 * private static construct_st... method follows one shape: fill its member from TPool if null,
 * then call the member's construct() and hand back its error code. Both paths read and fill the
 * same member fields, but select15 never calls construct() on what it returns.
 */
using System;
namespace Protocol {
	public partial class ProtocolBody:tsf4g_tdr_csharp.WTdrObject {
		/// <summary>
		/// Returns the object held in the member that matches selector, filling that member from
		/// TPool with the type's CLASS_ID first when it is null. A member that is already set is
		/// returned as it is, so repeated calls with one selector yield the same instance. The
		/// return type is the shared interface, so a caller has to cast to the concrete type of the
		/// matching case. An out-of-range selector yields null without touching any member.
		/// </summary>
		private static tsf4g_tdr_csharp.tsf4g_csharp_interface select15(ProtocolBody obj, long selector) {
			// There is one Type local per case, type2 to type31 for offsets 0 to 29, and each is
			// assigned and read only inside its own case.
			Type type2, type3, type4, type5, type6, type7, type8, type9, type10;
			Type type11, type12, type13, type14, type15, type16, type17, type18, type19;
			Type type20, type21, type22, type23, type24, type25, type26, type27, type28;
			Type type29, type30, type31;
			// The range test runs on the long before the cast below, so the (int) conversion only
			// ever sees 0 to 29 and a large selector cannot wrap around into a valid offset.
			long tmp = selector;
			if ( (tmp >= 28130) && (tmp <= 28159) ) {
				// The offset is selector minus 28130: selector 28145 gives 15 and returns
				// stSSNewRecentNtf, and 28159 gives 29 and returns stSSUseBattleItemRsp. Each
				// offset from 0 to 29 has a case, so an in-range selector never leaves the switch
				// without returning.
				switch((int)(tmp - 28130)) {
				case 0:
					type2 = typeof(SSChatChannelMsgNtf);
					// A pooled SSChatChannelMsgNtf is fetched only when the member is null; a
					// member that already holds an object is kept and returned.
					if (obj.stSSChatChannelMsgNtf == null || (!type2.IsInstanceOfType(obj.stSSChatChannelMsgNtf))) {
						// TPool.Get takes both a type argument and a CLASS_ID, and in every case
						// of this switch the two name the same class; a new case must keep them
						// paired.
						if (obj.stSSChatChannelMsgNtf == null) { obj.stSSChatChannelMsgNtf = tsf4g_tdr_csharp.TPool.Get<SSChatChannelMsgNtf>(SSChatChannelMsgNtf.CLASS_ID); }
					}
					// The object is returned without calling its construct(), unlike the
					// construct_st... methods further down.
					return obj.stSSChatChannelMsgNtf;
				case 1:
					type3 = typeof(SSRewardModeMatchInfo);
					if (obj.stSSRewardModeMatchInfo == null || (!type3.IsInstanceOfType(obj.stSSRewardModeMatchInfo))) {
						if (obj.stSSRewardModeMatchInfo == null) { obj.stSSRewardModeMatchInfo = tsf4g_tdr_csharp.TPool.Get<SSRewardModeMatchInfo>(SSRewardModeMatchInfo.CLASS_ID); }
					}
					return obj.stSSRewardModeMatchInfo;
				case 2:
					type4 = typeof(CSConnChatChannelReq);
					// Members named stSS... can hold CS... types. The field name and the pooled
					// type are separate, and the type check and the type argument follow the type,
					// not the name.
					if (obj.stSSConnChatChannelReq == null || (!type4.IsInstanceOfType(obj.stSSConnChatChannelReq))) {
						if (obj.stSSConnChatChannelReq == null) { obj.stSSConnChatChannelReq = tsf4g_tdr_csharp.TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID); }
					}
					return obj.stSSConnChatChannelReq;
				case 3:
					type5 = typeof(CSConnChatChannelRsp);
					if (obj.stSSConnChatChannelRsp == null || (!type5.IsInstanceOfType(obj.stSSConnChatChannelRsp))) {
						if (obj.stSSConnChatChannelRsp == null) { obj.stSSConnChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID); }
					}
					return obj.stSSConnChatChannelRsp;
				case 4:
					type6 = typeof(CSSwitchChatChannelReq);
					if (obj.stSSSwitchChatChannelReq == null || (!type6.IsInstanceOfType(obj.stSSSwitchChatChannelReq))) {
						if (obj.stSSSwitchChatChannelReq == null) { obj.stSSSwitchChatChannelReq = tsf4g_tdr_csharp.TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID); }
					}
					return obj.stSSSwitchChatChannelReq;
				case 5:
					type7 = typeof(CSSwitchChatChannelRsp);
					if (obj.stSSSwitchChatChannelRsp == null || (!type7.IsInstanceOfType(obj.stSSSwitchChatChannelRsp))) {
						if (obj.stSSSwitchChatChannelRsp == null) { obj.stSSSwitchChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID); }
					}
					return obj.stSSSwitchChatChannelRsp;
				case 6:
					type8 = typeof(SSReqReportRewardModeInfo);
					if (obj.stSSReqReportRewardModeInfo == null || (!type8.IsInstanceOfType(obj.stSSReqReportRewardModeInfo))) {
						if (obj.stSSReqReportRewardModeInfo == null) { obj.stSSReqReportRewardModeInfo = tsf4g_tdr_csharp.TPool.Get<SSReqReportRewardModeInfo>(SSReqReportRewardModeInfo.CLASS_ID); }
					}
					return obj.stSSReqReportRewardModeInfo;
				case 7:
					type9 = typeof(SSRewardModeRankInfo);
					if (obj.stSSRewardModeRankInfo == null || (!type9.IsInstanceOfType(obj.stSSRewardModeRankInfo))) {
						if (obj.stSSRewardModeRankInfo == null) { obj.stSSRewardModeRankInfo = tsf4g_tdr_csharp.TPool.Get<SSRewardModeRankInfo>(SSRewardModeRankInfo.CLASS_ID); }
					}
					return obj.stSSRewardModeRankInfo;
				case 8:
					type10 = typeof(SSRewardResultStatusReport);
					if (obj.stSSRewardResultStatusReport == null || (!type10.IsInstanceOfType(obj.stSSRewardResultStatusReport))) {
						if (obj.stSSRewardResultStatusReport == null) { obj.stSSRewardResultStatusReport = tsf4g_tdr_csharp.TPool.Get<SSRewardResultStatusReport>(SSRewardResultStatusReport.CLASS_ID); }
					}
					return obj.stSSRewardResultStatusReport;
				case 9:
					type11 = typeof(CSGetPicWallReq);
					if (obj.stSSGetPicWallReq == null || (!type11.IsInstanceOfType(obj.stSSGetPicWallReq))) {
						if (obj.stSSGetPicWallReq == null) { obj.stSSGetPicWallReq = tsf4g_tdr_csharp.TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID); }
					}
					return obj.stSSGetPicWallReq;
				case 10:
					type12 = typeof(CSGetPicWallRsp);
					if (obj.stSSGetPicWallRsp == null || (!type12.IsInstanceOfType(obj.stSSGetPicWallRsp))) {
						if (obj.stSSGetPicWallRsp == null) { obj.stSSGetPicWallRsp = tsf4g_tdr_csharp.TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID); }
					}
					return obj.stSSGetPicWallRsp;
				case 11:
					// Offset 11 (selector 28141) pools a GSChangeRoomTargetNtf, a GS-prefixed
					// class, for an stSS-named member; the field and its class are matched by the
					// case, not by prefix.
					type13 = typeof(GSChangeRoomTargetNtf);
					if (obj.stSSChangeRoomTargetNtf == null || (!type13.IsInstanceOfType(obj.stSSChangeRoomTargetNtf))) {
						if (obj.stSSChangeRoomTargetNtf == null) { obj.stSSChangeRoomTargetNtf = tsf4g_tdr_csharp.TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID); }
					}
					return obj.stSSChangeRoomTargetNtf;
				case 12:
					type14 = typeof(SSZoneGetFlowerRank);
					if (obj.stSSZoneGetFlowerRank == null || (!type14.IsInstanceOfType(obj.stSSZoneGetFlowerRank))) {
						if (obj.stSSZoneGetFlowerRank == null) { obj.stSSZoneGetFlowerRank = tsf4g_tdr_csharp.TPool.Get<SSZoneGetFlowerRank>(SSZoneGetFlowerRank.CLASS_ID); }
					}
					return obj.stSSZoneGetFlowerRank;
				case 13:
					type15 = typeof(SSZoneGetFlowerRankRsp);
					if (obj.stSSZoneGetFlowerRankRsp == null || (!type15.IsInstanceOfType(obj.stSSZoneGetFlowerRankRsp))) {
						if (obj.stSSZoneGetFlowerRankRsp == null) { obj.stSSZoneGetFlowerRankRsp = tsf4g_tdr_csharp.TPool.Get<SSZoneGetFlowerRankRsp>(SSZoneGetFlowerRankRsp.CLASS_ID); }
					}
					return obj.stSSZoneGetFlowerRankRsp;
				case 14:
					type16 = typeof(SSZoneUpdateFlowerRank);
					if (obj.stSSZoneUpdateFlowerRank == null || (!type16.IsInstanceOfType(obj.stSSZoneUpdateFlowerRank))) {
						if (obj.stSSZoneUpdateFlowerRank == null) { obj.stSSZoneUpdateFlowerRank = tsf4g_tdr_csharp.TPool.Get<SSZoneUpdateFlowerRank>(SSZoneUpdateFlowerRank.CLASS_ID); }
					}
					return obj.stSSZoneUpdateFlowerRank;
				case 15:
					type17 = typeof(SSNewRecentNtf);
					if (obj.stSSNewRecentNtf == null || (!type17.IsInstanceOfType(obj.stSSNewRecentNtf))) {
						if (obj.stSSNewRecentNtf == null) { obj.stSSNewRecentNtf = tsf4g_tdr_csharp.TPool.Get<SSNewRecentNtf>(SSNewRecentNtf.CLASS_ID); }
					}
					return obj.stSSNewRecentNtf;
				case 16:
					type18 = typeof(SSNoticeMessageNtf);
					if (obj.stSSNoticeMessageNtf == null || (!type18.IsInstanceOfType(obj.stSSNoticeMessageNtf))) {
						if (obj.stSSNoticeMessageNtf == null) { obj.stSSNoticeMessageNtf = tsf4g_tdr_csharp.TPool.Get<SSNoticeMessageNtf>(SSNoticeMessageNtf.CLASS_ID); }
					}
					return obj.stSSNoticeMessageNtf;
				case 17:
					type19 = typeof(SSPayForMonthlyCardSuccNtf);
					if (obj.stSSPayForMonthlyCardSuccNtf == null || (!type19.IsInstanceOfType(obj.stSSPayForMonthlyCardSuccNtf))) {
						if (obj.stSSPayForMonthlyCardSuccNtf == null) { obj.stSSPayForMonthlyCardSuccNtf = tsf4g_tdr_csharp.TPool.Get<SSPayForMonthlyCardSuccNtf>(SSPayForMonthlyCardSuccNtf.CLASS_ID); }
					}
					return obj.stSSPayForMonthlyCardSuccNtf;
				case 18:
					type20 = typeof(SSGameShareNtf);
					if (obj.stSSGameShareNtf == null || (!type20.IsInstanceOfType(obj.stSSGameShareNtf))) {
						if (obj.stSSGameShareNtf == null) { obj.stSSGameShareNtf = tsf4g_tdr_csharp.TPool.Get<SSGameShareNtf>(SSGameShareNtf.CLASS_ID); }
					}
					return obj.stSSGameShareNtf;
				case 19:
					// Offset 19 (selector 28149) is the one member in this range whose name lacks
					// the SS part; it is filled and returned the same way as the rest.
					type21 = typeof(NewFansMailNtf);
					if (obj.stNewFansMailNtf == null || (!type21.IsInstanceOfType(obj.stNewFansMailNtf))) {
						if (obj.stNewFansMailNtf == null) { obj.stNewFansMailNtf = tsf4g_tdr_csharp.TPool.Get<NewFansMailNtf>(NewFansMailNtf.CLASS_ID); }
					}
					return obj.stNewFansMailNtf;
				case 20:
					type22 = typeof(CSGuildWishNtf);
					if (obj.stSSGuildWishNtf == null || (!type22.IsInstanceOfType(obj.stSSGuildWishNtf))) {
						if (obj.stSSGuildWishNtf == null) { obj.stSSGuildWishNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID); }
					}
					return obj.stSSGuildWishNtf;
				case 21:
					type23 = typeof(CSSendGuildWishReq);
					if (obj.stSSSendGuildWishReq == null || (!type23.IsInstanceOfType(obj.stSSSendGuildWishReq))) {
						if (obj.stSSSendGuildWishReq == null) { obj.stSSSendGuildWishReq = tsf4g_tdr_csharp.TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID); }
					}
					return obj.stSSSendGuildWishReq;
				case 22:
					type24 = typeof(CSSendGuildWishRsp);
					if (obj.stSSSendGuildWishRsp == null || (!type24.IsInstanceOfType(obj.stSSSendGuildWishRsp))) {
						if (obj.stSSSendGuildWishRsp == null) { obj.stSSSendGuildWishRsp = tsf4g_tdr_csharp.TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID); }
					}
					return obj.stSSSendGuildWishRsp;
				case 23:
					type25 = typeof(CSReadGuildDonateNtf);
					if (obj.stSSReadGuildDonateNtf == null || (!type25.IsInstanceOfType(obj.stSSReadGuildDonateNtf))) {
						if (obj.stSSReadGuildDonateNtf == null) { obj.stSSReadGuildDonateNtf = tsf4g_tdr_csharp.TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID); }
					}
					return obj.stSSReadGuildDonateNtf;
				case 24:
					type26 = typeof(CSDonateGuildWishReq);
					if (obj.stSSDonateGuildWishReq == null || (!type26.IsInstanceOfType(obj.stSSDonateGuildWishReq))) {
						if (obj.stSSDonateGuildWishReq == null) { obj.stSSDonateGuildWishReq = tsf4g_tdr_csharp.TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID); }
					}
					return obj.stSSDonateGuildWishReq;
				case 25:
					type27 = typeof(CSDonateGuildWishRsp);
					if (obj.stSSDonateGuildWishRsp == null || (!type27.IsInstanceOfType(obj.stSSDonateGuildWishRsp))) {
						if (obj.stSSDonateGuildWishRsp == null) { obj.stSSDonateGuildWishRsp = tsf4g_tdr_csharp.TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID); }
					}
					return obj.stSSDonateGuildWishRsp;
				case 26:
					type28 = typeof(SSOnGuildActChgNtf);
					if (obj.stSSOnGuildActChgNtf == null || (!type28.IsInstanceOfType(obj.stSSOnGuildActChgNtf))) {
						if (obj.stSSOnGuildActChgNtf == null) { obj.stSSOnGuildActChgNtf = tsf4g_tdr_csharp.TPool.Get<SSOnGuildActChgNtf>(SSOnGuildActChgNtf.CLASS_ID); }
					}
					return obj.stSSOnGuildActChgNtf;
				case 27:
					// Selector 28157 uses the same class as selector 28155, CSDonateGuildWishRsp,
					// but keeps it in a different member, stSSReceiveGuildWishDonateRsp. The two
					// selectors therefore read and fill separate fields.
					type29 = typeof(CSDonateGuildWishRsp);
					if (obj.stSSReceiveGuildWishDonateRsp == null || (!type29.IsInstanceOfType(obj.stSSReceiveGuildWishDonateRsp))) {
						if (obj.stSSReceiveGuildWishDonateRsp == null) { obj.stSSReceiveGuildWishDonateRsp = tsf4g_tdr_csharp.TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID); }
					}
					return obj.stSSReceiveGuildWishDonateRsp;
				case 28:
					// Offsets 28 and 29 (selectors 28158 and 28159) are the top of the range.
					// Widening the range test without adding matching cases would send the new
					// selectors through the switch without a return, so they would end at null.
					type30 = typeof(UseBattleItemReq);
					if (obj.stSSUseBattleItemReq == null || (!type30.IsInstanceOfType(obj.stSSUseBattleItemReq))) {
						if (obj.stSSUseBattleItemReq == null) { obj.stSSUseBattleItemReq = tsf4g_tdr_csharp.TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID); }
					}
					return obj.stSSUseBattleItemReq;
				case 29:
					type31 = typeof(UseBattleItemRsp);
					if (obj.stSSUseBattleItemRsp == null || (!type31.IsInstanceOfType(obj.stSSUseBattleItemRsp))) {
						if (obj.stSSUseBattleItemRsp == null) { obj.stSSUseBattleItemRsp = tsf4g_tdr_csharp.TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID); }
					}
					return obj.stSSUseBattleItemRsp;
				}
			}
			// Reached only for selectors below 28130 or above 28159, since each in-range offset
			// returns inside the switch.
			return null;
		}
		/// <summary>
		/// Runs the construct delegate stored in constructDict for selector, passing this instance,
		/// and returns that delegate's error code. A selector with no entry returns TDR_NO_ERROR
		/// and changes nothing, so an unknown selector is not reported as an error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector) {
			DelegateConstruct lambda;
			// When the key is absent, TryGetValue leaves lambda null, so its bool result is not
			// needed. The null test that follows covers both a missing key and a key stored with a
			// null delegate.
			constructDict.TryGetValue(selector, out lambda);
			if (lambda == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			} else {
				// The static construct_st... methods below take a ProtocolBody and return an
				// ErrorType, which is the shape this call uses.
				return lambda(this);
			}
		}
		/// <summary>
		/// Makes sure stGSReqLogin exists, taking a GSReqLogin from TPool if it is null, then runs
		/// its construct() and returns that result. An existing member is not swapped for a pooled
		/// one, so construct() runs on the object already there.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSReqLogin(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The pool fetch must come before construct(), because construct() is called on the
			// member itself and a null member would throw NullReferenceException.
			if (obj.stGSReqLogin == null) { obj.stGSReqLogin = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqLogin>(GSReqLogin.CLASS_ID); }
			ret = obj.stGSReqLogin.construct();
			// Any error from the member's construct() is handed back unchanged, and nothing else
			// in this method produces an error code.
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSRspLogin(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspLogin == null) { obj.stGSRspLogin = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspLogin>(GSRspLogin.CLASS_ID); }
			ret = obj.stGSRspLogin.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSReqCheckName(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqCheckName == null) { obj.stGSReqCheckName = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqCheckName>(GSReqCheckName.CLASS_ID); }
			ret = obj.stGSReqCheckName.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSRspCheckName(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspCheckName == null) { obj.stGSRspCheckName = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspCheckName>(GSRspCheckName.CLASS_ID); }
			ret = obj.stGSRspCheckName.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetBattleInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetBattleInfo == null) { obj.stGSGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetBattleInfo>(GSGetBattleInfo.CLASS_ID); }
			ret = obj.stGSGetBattleInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// The result here is TDR_NO_ERROR exactly when stGSRspGetBattleInfo.construct() returns
		/// it. No other check is made on the member.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSRspGetBattleInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspGetBattleInfo == null) { obj.stGSRspGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspGetBattleInfo>(GSRspGetBattleInfo.CLASS_ID); }
			ret = obj.stGSRspGetBattleInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNotifyBattleInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyBattleInfo == null) { obj.stGSNotifyBattleInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSNotifyBattleInfo>(GSNotifyBattleInfo.CLASS_ID); }
			ret = obj.stGSNotifyBattleInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// Which selector reaches this method is decided by constructDict, not here. This method
		/// only fills and constructs stGSGetRankReq.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetRankReq(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankReq == null) { obj.stGSGetRankReq = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetRankReq>(GSGetRankReq.CLASS_ID); }
			ret = obj.stGSGetRankReq.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetRankRes(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankRes == null) { obj.stGSGetRankRes = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetRankRes>(GSGetRankRes.CLASS_ID); }
			ret = obj.stGSGetRankRes.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetRankNtf(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankNtf == null) { obj.stGSGetRankNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetRankNtf>(GSGetRankNtf.CLASS_ID); }
			ret = obj.stGSGetRankNtf.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// The member is named stGSReqGetRoleData but holds a GSReqRoleData. The pool type and
		/// CLASS_ID follow the class, not the member name.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSReqGetRoleData(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqGetRoleData == null) { obj.stGSReqGetRoleData = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqRoleData>(GSReqRoleData.CLASS_ID); }
			ret = obj.stGSReqGetRoleData.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// As with the request above, stGSRspGetRoleData holds a GSRspRoleData, so the class name
		/// lacks the Get part of the member name.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSRspGetRoleData(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspGetRoleData == null) { obj.stGSRspGetRoleData = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspRoleData>(GSRspRoleData.CLASS_ID); }
			ret = obj.stGSRspGetRoleData.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNotifyAccountInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyAccountInfo == null) { obj.stGSNotifyAccountInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSNotifyAccountInfo>(GSNotifyAccountInfo.CLASS_ID); }
			ret = obj.stGSNotifyAccountInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// Each construct_st... method is static and receives the ProtocolBody as an argument. This
		/// is what lets construct(long) invoke any of them with this, through a single delegate
		/// call.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSKickOffNtf(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSKickOffNtf == null) { obj.stGSKickOffNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSKickOffNtf>(GSKickOffNtf.CLASS_ID); }
			ret = obj.stGSKickOffNtf.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSHeartBeatReq(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHeartBeatReq == null) { obj.stCSHeartBeatReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID); }
			ret = obj.stCSHeartBeatReq.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNotifyClientConfInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyClientConfInfo == null) { obj.stGSNotifyClientConfInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSNotifyClientConfInfo>(GSNotifyClientConfInfo.CLASS_ID); }
			ret = obj.stGSNotifyClientConfInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNotifyRankConfInfo(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyRankConfInfo == null) { obj.stGSNotifyRankConfInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSNotifyRankConfInfo>(GSNotifyRankConfInfo.CLASS_ID); }
			ret = obj.stGSNotifyRankConfInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// Calling this twice leaves one stCSHeartBeatRes. The second call skips the pool and runs
		/// construct() again on the object from the first call.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSHeartBeatRes(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHeartBeatRes == null) { obj.stCSHeartBeatRes = tsf4g_tdr_csharp.TPool.Get<Protocol.CSHeartBeatRes>(CSHeartBeatRes.CLASS_ID); }
			ret = obj.stCSHeartBeatRes.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// If stGSReqBindingCheck.construct() returns an error, the member stays set to the pooled
		/// object. Nothing in this method clears it or gives it back to TPool.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSReqBindingCheck(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqBindingCheck == null) { obj.stGSReqBindingCheck = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqBindingCheck>(GSReqBindingCheck.CLASS_ID); }
			ret = obj.stGSReqBindingCheck.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
		/// <summary>
		/// Fills stGSRspBindingCheck from TPool with GSRspBindingCheck.CLASS_ID when it is null,
		/// then returns its construct() result. As in every construct_st... method here, only the
		/// one member it names is touched.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSRspBindingCheck(ProtocolBody obj) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspBindingCheck == null) { obj.stGSRspBindingCheck = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspBindingCheck>(GSRspBindingCheck.CLASS_ID); }
			ret = obj.stGSRspBindingCheck.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return ret; }
			return ret;
		}
	}
}
