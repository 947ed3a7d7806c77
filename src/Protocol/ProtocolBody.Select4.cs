/*
 * Maps a numeric selector in the range 223 to 264 to the matching member object of a ProtocolBody,
 * and creates that member the first time it is asked for. For a listed selector the method reads
 * the one field tied to it. If that field is null, it fills the field from TPool.Get using the
 * type's CLASS_ID and stores the result back on obj. It then returns the field as
 * tsf4g_csharp_interface. Any other selector, including 226 and 244, gets null. The only state
 * involved is the fields of the ProtocolBody passed in, which the call changes, so repeated calls
 * with one selector return one object.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;
	
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Static, so it acts on the ProtocolBody passed in rather than on this. Every matched case
		/// reads obj, so a null obj throws NullReferenceException for a handled selector. For an
		/// unhandled selector a null obj just returns null, because that path never touches obj.
		/// </summary>
		private static tsf4g_csharp_interface select4(ProtocolBody obj, long selector)
		{
			// The switch is the whole dispatch: each case is tied to exactly one field and one
			// type, and the cases share no work. A selector value without its own case, built in
			// this same shape, falls through to the final return null.
			switch (selector)
			{
			// Case labels convert to long to match the selector's type. A selector above int
			// range still compares correctly and falls through to null.
			case 223:
				{
					// wSelectType is used only by the IsInstanceOfType test just below, and each
					// case builds its own from typeof of the type it hands back.
					Type wSelectType = typeof(BattleQualityEndReport);
					// The || short-circuits, so when the field is null the IsInstanceOfType call
					// is skipped. When the field already holds an object that passes the type
					// test, the whole block is skipped and that object is returned untouched, so
					// anything written into it earlier survives.
					if ((obj.stBattleQualityEndReport == null) || (false == wSelectType.IsInstanceOfType(obj.stBattleQualityEndReport)))
					{
						// Only a null field gets a new value here. The instance comes from
						// TPool.Get, typed by the generic argument and keyed by
						// BattleQualityEndReport.CLASS_ID, and is stored on obj so later calls
						// find it instead of fetching again.
						if (obj.stBattleQualityEndReport == null)
							obj.stBattleQualityEndReport = TPool.Get<BattleQualityEndReport>(BattleQualityEndReport.CLASS_ID);
					}
 					// Worked case: the first call with 223 on a fresh obj finds the field null,
 					// fetches one instance, stores it and returns it. A second call with 223 skips
 					// TPool.Get and returns that same reference.
 					return obj.stBattleQualityEndReport;
				}
			// Selectors 224 and 225 repeat the null check, fetch, store and return steps of 223,
			// each against its own field and its own CLASS_ID.
			case 224:
				{
					Type wSelectType = typeof(GSReqClearShopRedPoint);
					if ((obj.stGSReqClearShopRedPoint == null) || (false == wSelectType.IsInstanceOfType(obj.stGSReqClearShopRedPoint)))
					{
						if (obj.stGSReqClearShopRedPoint == null)
							obj.stGSReqClearShopRedPoint = TPool.Get<GSReqClearShopRedPoint>(GSReqClearShopRedPoint.CLASS_ID);
					}
 					// What comes back is the object held in obj.stGSReqClearShopRedPoint itself,
 					// so a caller filling it in is filling in the member of obj.
 					return obj.stGSReqClearShopRedPoint;
				}
			case 225:
				{
					Type wSelectType = typeof(GSRspClearShopRedPoint);
					if ((obj.stGSRspClearShopRedPoint == null) || (false == wSelectType.IsInstanceOfType(obj.stGSRspClearShopRedPoint)))
					{
						if (obj.stGSRspClearShopRedPoint == null)
							obj.stGSRspClearShopRedPoint = TPool.Get<GSRspClearShopRedPoint>(GSRspClearShopRedPoint.CLASS_ID);
					}
 					return obj.stGSRspClearShopRedPoint;
				}
			// There is no case for 226, so that value goes straight to the null return after the
			// switch. From 227 on the cases run without a gap up to 243.
			case 227:
				{
					Type wSelectType = typeof(GSReqOpenQQMember);
					if ((obj.stGSReqOpenQQMember == null) || (false == wSelectType.IsInstanceOfType(obj.stGSReqOpenQQMember)))
					{
						if (obj.stGSReqOpenQQMember == null)
							obj.stGSReqOpenQQMember = TPool.Get<GSReqOpenQQMember>(GSReqOpenQQMember.CLASS_ID);
					}
 					return obj.stGSReqOpenQQMember;
				}
			case 228:
				{
					Type wSelectType = typeof(GSRspOpenQQMember);
					if ((obj.stGSRspOpenQQMember == null) || (false == wSelectType.IsInstanceOfType(obj.stGSRspOpenQQMember)))
					{
						if (obj.stGSRspOpenQQMember == null)
							obj.stGSRspOpenQQMember = TPool.Get<GSRspOpenQQMember>(GSRspOpenQQMember.CLASS_ID);
					}
 					// Each type's CLASS_ID is passed alongside its generic argument. The two must
 					// name the same class, as they do in every case here, or TPool.Get would be
 					// asked for one type under another type's key.
 					return obj.stGSRspOpenQQMember;
				}
			case 229:
				{
					Type wSelectType = typeof(GetForceGuideFinishAwdsReq);
					if ((obj.stGetForceGuideFinishAwdsReq == null) || (false == wSelectType.IsInstanceOfType(obj.stGetForceGuideFinishAwdsReq)))
					{
						if (obj.stGetForceGuideFinishAwdsReq == null)
							obj.stGetForceGuideFinishAwdsReq = TPool.Get<GetForceGuideFinishAwdsReq>(GetForceGuideFinishAwdsReq.CLASS_ID);
					}
 					return obj.stGetForceGuideFinishAwdsReq;
				}
			case 230:
				{
					Type wSelectType = typeof(GetForceGuideFinishAwdsRsp);
					if ((obj.stGetForceGuideFinishAwdsRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stGetForceGuideFinishAwdsRsp)))
					{
						if (obj.stGetForceGuideFinishAwdsRsp == null)
							obj.stGetForceGuideFinishAwdsRsp = TPool.Get<GetForceGuideFinishAwdsRsp>(GetForceGuideFinishAwdsRsp.CLASS_ID);
					}
 					return obj.stGetForceGuideFinishAwdsRsp;
				}
			case 231:
				{
					Type wSelectType = typeof(NewerGuideNotify);
					if ((obj.stNewerGuideNotify == null) || (false == wSelectType.IsInstanceOfType(obj.stNewerGuideNotify)))
					{
						if (obj.stNewerGuideNotify == null)
							obj.stNewerGuideNotify = TPool.Get<NewerGuideNotify>(NewerGuideNotify.CLASS_ID);
					}
 					return obj.stNewerGuideNotify;
				}
			case 232:
				{
					Type wSelectType = typeof(BanFoucusRecommendGuideTodayTips);
					if ((obj.stBanFoucusRecommendGuideTodayTips == null) || (false == wSelectType.IsInstanceOfType(obj.stBanFoucusRecommendGuideTodayTips)))
					{
						if (obj.stBanFoucusRecommendGuideTodayTips == null)
							obj.stBanFoucusRecommendGuideTodayTips = TPool.Get<BanFoucusRecommendGuideTodayTips>(BanFoucusRecommendGuideTodayTips.CLASS_ID);
					}
 					// Nothing in this method checks whether a different selector was used before.
 					// A body can end up with several of these fields set at once, one for each
 					// selector it was asked about.
 					return obj.stBanFoucusRecommendGuideTodayTips;
				}
			case 233:
				{
					Type wSelectType = typeof(FoucusRecommendGuideNotify);
					if ((obj.stFoucusRecommendGuideNotify == null) || (false == wSelectType.IsInstanceOfType(obj.stFoucusRecommendGuideNotify)))
					{
						if (obj.stFoucusRecommendGuideNotify == null)
							obj.stFoucusRecommendGuideNotify = TPool.Get<FoucusRecommendGuideNotify>(FoucusRecommendGuideNotify.CLASS_ID);
					}
 					return obj.stFoucusRecommendGuideNotify;
				}
			case 234:
				{
					Type wSelectType = typeof(FocusAllTeamFriendsReq);
					if ((obj.stFocusAllTeamFriendsReq == null) || (false == wSelectType.IsInstanceOfType(obj.stFocusAllTeamFriendsReq)))
					{
						if (obj.stFocusAllTeamFriendsReq == null)
							obj.stFocusAllTeamFriendsReq = TPool.Get<FocusAllTeamFriendsReq>(FocusAllTeamFriendsReq.CLASS_ID);
					}
 					return obj.stFocusAllTeamFriendsReq;
				}
			case 235:
				{
					Type wSelectType = typeof(FocusAllTeamFriendsRsp);
					if ((obj.stFocusAllTeamFriendsRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stFocusAllTeamFriendsRsp)))
					{
						if (obj.stFocusAllTeamFriendsRsp == null)
							obj.stFocusAllTeamFriendsRsp = TPool.Get<FocusAllTeamFriendsRsp>(FocusAllTeamFriendsRsp.CLASS_ID);
					}
 					return obj.stFocusAllTeamFriendsRsp;
				}
			case 236:
				{
					Type wSelectType = typeof(CSReqRewardMode);
					if ((obj.stCSReqRewardMode == null) || (false == wSelectType.IsInstanceOfType(obj.stCSReqRewardMode)))
					{
						if (obj.stCSReqRewardMode == null)
							obj.stCSReqRewardMode = TPool.Get<CSReqRewardMode>(CSReqRewardMode.CLASS_ID);
					}
 					// Example: calling with 236, then 237, then 236 again leaves both
 					// stCSReqRewardMode and stCSRspRewardMode set, and the third call returns the
 					// same object as the first.
 					return obj.stCSReqRewardMode;
				}
			case 237:
				{
					Type wSelectType = typeof(CSRspRewardMode);
					if ((obj.stCSRspRewardMode == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRspRewardMode)))
					{
						if (obj.stCSRspRewardMode == null)
							obj.stCSRspRewardMode = TPool.Get<CSRspRewardMode>(CSRspRewardMode.CLASS_ID);
					}
 					return obj.stCSRspRewardMode;
				}
			case 238:
				{
					Type wSelectType = typeof(CSRewardModeMatchInfo);
					if ((obj.stCSRewardModeMatchInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRewardModeMatchInfo)))
					{
						if (obj.stCSRewardModeMatchInfo == null)
							obj.stCSRewardModeMatchInfo = TPool.Get<CSRewardModeMatchInfo>(CSRewardModeMatchInfo.CLASS_ID);
					}
 					return obj.stCSRewardModeMatchInfo;
				}
			case 239:
				{
					Type wSelectType = typeof(CSRewardModeBattleInfoNtf);
					if ((obj.stCSRewardModeBattleInfoNtf == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRewardModeBattleInfoNtf)))
					{
						if (obj.stCSRewardModeBattleInfoNtf == null)
							obj.stCSRewardModeBattleInfoNtf = TPool.Get<CSRewardModeBattleInfoNtf>(CSRewardModeBattleInfoNtf.CLASS_ID);
					}
 					return obj.stCSRewardModeBattleInfoNtf;
				}
			// Each case touches only its own field. Moving from selector 240 to 241 leaves
			// stEggClickReq set on obj, because nothing here clears a field that an earlier call
			// filled.
			case 240:
				{
					Type wSelectType = typeof(EggClickReq);
					if ((obj.stEggClickReq == null) || (false == wSelectType.IsInstanceOfType(obj.stEggClickReq)))
					{
						if (obj.stEggClickReq == null)
							obj.stEggClickReq = TPool.Get<EggClickReq>(EggClickReq.CLASS_ID);
					}
 					return obj.stEggClickReq;
				}
			case 241:
				{
					Type wSelectType = typeof(EggClickRsp);
					if ((obj.stEggClickRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stEggClickRsp)))
					{
						if (obj.stEggClickRsp == null)
							obj.stEggClickRsp = TPool.Get<EggClickRsp>(EggClickRsp.CLASS_ID);
					}
 					return obj.stEggClickRsp;
				}
			case 242:
				{
					Type wSelectType = typeof(CSReqReportRewardModeInfo);
					if ((obj.stCSReqReportRewardModeInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSReqReportRewardModeInfo)))
					{
						if (obj.stCSReqReportRewardModeInfo == null)
							obj.stCSReqReportRewardModeInfo = TPool.Get<CSReqReportRewardModeInfo>(CSReqReportRewardModeInfo.CLASS_ID);
					}
 					return obj.stCSReqReportRewardModeInfo;
				}
			case 243:
				{
					Type wSelectType = typeof(EggInfoNtf);
					if ((obj.stEggInfoNtf == null) || (false == wSelectType.IsInstanceOfType(obj.stEggInfoNtf)))
					{
						if (obj.stEggInfoNtf == null)
							obj.stEggInfoNtf = TPool.Get<EggInfoNtf>(EggInfoNtf.CLASS_ID);
					}
 					return obj.stEggInfoNtf;
				}
			// 244 has no case and returns null, as 226 does. From 245 the cases are again
			// contiguous up to 264.
			case 245:
				{
					Type wSelectType = typeof(CSRewardModeResultStatusReport);
					if ((obj.stCSRewardModeResultStatusReport == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRewardModeResultStatusReport)))
					{
						if (obj.stCSRewardModeResultStatusReport == null)
							obj.stCSRewardModeResultStatusReport = TPool.Get<CSRewardModeResultStatusReport>(CSRewardModeResultStatusReport.CLASS_ID);
					}
 					return obj.stCSRewardModeResultStatusReport;
				}
			case 246:
				{
					Type wSelectType = typeof(CSReqRewardInfo);
					if ((obj.stCSReqRewardInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSReqRewardInfo)))
					{
						if (obj.stCSReqRewardInfo == null)
							obj.stCSReqRewardInfo = TPool.Get<CSReqRewardInfo>(CSReqRewardInfo.CLASS_ID);
					}
 					return obj.stCSReqRewardInfo;
				}
			case 247:
				{
					Type wSelectType = typeof(CSRspRewardInfo);
					if ((obj.stCSRspRewardInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRspRewardInfo)))
					{
						if (obj.stCSRspRewardInfo == null)
							obj.stCSRspRewardInfo = TPool.Get<CSRspRewardInfo>(CSRspRewardInfo.CLASS_ID);
					}
 					return obj.stCSRspRewardInfo;
				}
			case 248:
				{
					Type wSelectType = typeof(CSRewardModeInfo);
					if ((obj.stCSRewardModeInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSRewardModeInfo)))
					{
						if (obj.stCSRewardModeInfo == null)
							obj.stCSRewardModeInfo = TPool.Get<CSRewardModeInfo>(CSRewardModeInfo.CLASS_ID);
					}
 					// The return type is tsf4g_csharp_interface, so each type named in these cases
 					// must convert to it for the return statements to compile. A caller that needs
 					// the concrete class has to cast the result back to it.
 					return obj.stCSRewardModeInfo;
				}
			case 249:
				{
					Type wSelectType = typeof(FlowerSendReq);
					if ((obj.stFlowerSendReq == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerSendReq)))
					{
						if (obj.stFlowerSendReq == null)
							obj.stFlowerSendReq = TPool.Get<FlowerSendReq>(FlowerSendReq.CLASS_ID);
					}
 					return obj.stFlowerSendReq;
				}
			case 250:
				{
					Type wSelectType = typeof(FlowerSendRsp);
					if ((obj.stFlowerSendRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerSendRsp)))
					{
						if (obj.stFlowerSendRsp == null)
							obj.stFlowerSendRsp = TPool.Get<FlowerSendRsp>(FlowerSendRsp.CLASS_ID);
					}
 					return obj.stFlowerSendRsp;
				}
			case 251:
				{
					Type wSelectType = typeof(FlowerRoleDataReq);
					if ((obj.stFlowerRoleDataReq == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerRoleDataReq)))
					{
						if (obj.stFlowerRoleDataReq == null)
							obj.stFlowerRoleDataReq = TPool.Get<FlowerRoleDataReq>(FlowerRoleDataReq.CLASS_ID);
					}
 					return obj.stFlowerRoleDataReq;
				}
			case 252:
				{
					Type wSelectType = typeof(FlowerRoleDataRsp);
					if ((obj.stFlowerRoleDataRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerRoleDataRsp)))
					{
						if (obj.stFlowerRoleDataRsp == null)
							obj.stFlowerRoleDataRsp = TPool.Get<FlowerRoleDataRsp>(FlowerRoleDataRsp.CLASS_ID);
					}
 					// A cast of the result to a class other than the one this selector maps to
 					// fails at run time. For 252 the only class that works is FlowerRoleDataRsp.
 					return obj.stFlowerRoleDataRsp;
				}
			case 253:
				{
					Type wSelectType = typeof(FlowerLogReq);
					if ((obj.stFlowerLogReq == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerLogReq)))
					{
						if (obj.stFlowerLogReq == null)
							obj.stFlowerLogReq = TPool.Get<FlowerLogReq>(FlowerLogReq.CLASS_ID);
					}
 					return obj.stFlowerLogReq;
				}
			case 254:
				{
					Type wSelectType = typeof(FlowerLogRsp);
					if ((obj.stFlowerLogRsp == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerLogRsp)))
					{
						if (obj.stFlowerLogRsp == null)
							obj.stFlowerLogRsp = TPool.Get<FlowerLogRsp>(FlowerLogRsp.CLASS_ID);
					}
 					return obj.stFlowerLogRsp;
				}
			case 255:
				{
					Type wSelectType = typeof(FlowerConfNtf);
					if ((obj.stFlowerConfNtf == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerConfNtf)))
					{
						if (obj.stFlowerConfNtf == null)
							obj.stFlowerConfNtf = TPool.Get<FlowerConfNtf>(FlowerConfNtf.CLASS_ID);
					}
 					return obj.stFlowerConfNtf;
				}
			case 256:
				{
					Type wSelectType = typeof(FlowerRoleDataNtf);
					if ((obj.stFlowerRoleDataNtf == null) || (false == wSelectType.IsInstanceOfType(obj.stFlowerRoleDataNtf)))
					{
						if (obj.stFlowerRoleDataNtf == null)
							obj.stFlowerRoleDataNtf = TPool.Get<FlowerRoleDataNtf>(FlowerRoleDataNtf.CLASS_ID);
					}
 					return obj.stFlowerRoleDataNtf;
				}
			case 257:
				{
					// Selector values above 255 need nothing extra, since the switch compares full
					// long values. 257 maps to CSReqVoipAuthInfo in the same shape as the cases
					// before it.
					Type wSelectType = typeof(CSReqVoipAuthInfo);
					if ((obj.stCSReqVoipAuthInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stCSReqVoipAuthInfo)))
					{
						if (obj.stCSReqVoipAuthInfo == null)
							obj.stCSReqVoipAuthInfo = TPool.Get<CSReqVoipAuthInfo>(CSReqVoipAuthInfo.CLASS_ID);
					}
 					return obj.stCSReqVoipAuthInfo;
				}
			case 258:
				{
					Type wSelectType = typeof(GSRspVoipAuthInfo);
					if ((obj.stGSRspVoipAuthInfo == null) || (false == wSelectType.IsInstanceOfType(obj.stGSRspVoipAuthInfo)))
					{
						if (obj.stGSRspVoipAuthInfo == null)
							obj.stGSRspVoipAuthInfo = TPool.Get<GSRspVoipAuthInfo>(GSRspVoipAuthInfo.CLASS_ID);
					}
 					return obj.stGSRspVoipAuthInfo;
				}
			case 259:
				{
					Type wSelectType = typeof(GSVoipAuthInfoNotify);
					if ((obj.stGSVoipAuthInfoNotify == null) || (false == wSelectType.IsInstanceOfType(obj.stGSVoipAuthInfoNotify)))
					{
						if (obj.stGSVoipAuthInfoNotify == null)
							obj.stGSVoipAuthInfoNotify = TPool.Get<GSVoipAuthInfoNotify>(GSVoipAuthInfoNotify.CLASS_ID);
					}
 					// The same lazy creation holds here: stGSVoipAuthInfoNotify is fetched at most
 					// once per obj while it stays non-null, however often 259 is passed.
 					return obj.stGSVoipAuthInfoNotify;
				}
			case 260:
				{
					Type wSelectType = typeof(GSReqReportOfflineVoiceId);
					if ((obj.stGSReqReportOfflineVoiceId == null) || (false == wSelectType.IsInstanceOfType(obj.stGSReqReportOfflineVoiceId)))
					{
						if (obj.stGSReqReportOfflineVoiceId == null)
							obj.stGSReqReportOfflineVoiceId = TPool.Get<GSReqReportOfflineVoiceId>(GSReqReportOfflineVoiceId.CLASS_ID);
					}
 					return obj.stGSReqReportOfflineVoiceId;
				}
			case 261:
				{
					Type wSelectType = typeof(GSRspReportOfflineVoiceId);
					if ((obj.stGSRspReportOfflineVoiceId == null) || (false == wSelectType.IsInstanceOfType(obj.stGSRspReportOfflineVoiceId)))
					{
						if (obj.stGSRspReportOfflineVoiceId == null)
							obj.stGSRspReportOfflineVoiceId = TPool.Get<GSRspReportOfflineVoiceId>(GSRspReportOfflineVoiceId.CLASS_ID);
					}
 					return obj.stGSRspReportOfflineVoiceId;
				}
			case 262:
				{
					Type wSelectType = typeof(CSReqGetFlowerRank);
					if ((obj.stCSReqGetFlowerRank == null) || (false == wSelectType.IsInstanceOfType(obj.stCSReqGetFlowerRank)))
					{
						if (obj.stCSReqGetFlowerRank == null)
							obj.stCSReqGetFlowerRank = TPool.Get<CSReqGetFlowerRank>(CSReqGetFlowerRank.CLASS_ID);
					}
 					return obj.stCSReqGetFlowerRank;
				}
			case 263:
				{
					Type wSelectType = typeof(GSRspGetFlowerRank);
					if ((obj.stGSRspGetFlowerRank == null) || (false == wSelectType.IsInstanceOfType(obj.stGSRspGetFlowerRank)))
					{
						if (obj.stGSRspGetFlowerRank == null)
							obj.stGSRspGetFlowerRank = TPool.Get<GSRspGetFlowerRank>(GSRspGetFlowerRank.CLASS_ID);
					}
 					return obj.stGSRspGetFlowerRank;
				}
			// 264 is the highest selector handled in this switch, so 265 and anything larger reach
			// the return null below.
			case 264:
				{
					Type wSelectType = typeof(GSFlowerRankInfoNotify);
					if ((obj.stGSFlowerRankInfoNotify == null) || (false == wSelectType.IsInstanceOfType(obj.stGSFlowerRankInfoNotify)))
					{
						if (obj.stGSFlowerRankInfoNotify == null)
							obj.stGSFlowerRankInfoNotify = TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID);
					}
 					return obj.stGSFlowerRankInfoNotify;
				}
			}
			// Reached for every selector without a case: 226, 244, anything below 223 or above
			// 264, and negative values. obj is neither read nor changed on this path, so a null
			// result tells the caller that no member was selected and that the body was left as it
			// was.
			return null;
		}
	}
}
