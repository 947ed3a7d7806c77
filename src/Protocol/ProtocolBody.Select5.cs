/*
 * Maps a numeric selector to one message member of a ProtocolBody, creating that member on demand.
 * select5 switches on the selector. Each case checks whether the matching field already holds an
 * instance of the expected type. If the field is null, the case takes a fresh object from TPool by
 * that type's CLASS_ID, stores it on obj and returns it. The result is typed only as
 * tsf4g_csharp_interface, and selectors with no case, including the gaps 6008, 7005 and 8002,
 * yield null.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{ 
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// The method is static and works only on the obj passed in. obj must be non-null for any
		/// selector that has a case, because each case reads one of obj's fields first and would
		/// throw NullReferenceException. An unmatched selector never touches obj and simply returns
		/// null.
		/// </summary>
		static tsf4g_csharp_interface select5(ProtocolBody obj, long selector)
		{
			// The selector is a long, but every case label is a small integer literal, so the
			// ranges handled here are 265 to 278, 1001 to 1002, 6001 to 6010, 7001 to 7010 and
			// 8001 to 8007, with gaps. Any value outside these, such as a negative or very large
			// one, skips the whole switch.
			switch (selector)
			{
			case 265:
			{
				// type is used only by the IsInstanceOfType test on the next line. In every case
				// it names the same type that the pool call below asks for, so the test and the
				// pool agree on the member's type.
				var type = typeof(GSReqChangeSigniture);
				// The first branch is empty on purpose: a field that already holds an instance of
				// the expected type is kept as it is. So calling select5(obj, 265) twice returns
				// the same GSReqChangeSigniture both times, and only the first call takes an
				// object from the pool.
				if(obj.stGSReqChangeSigniture != null && type.IsInstanceOfType(obj.stGSReqChangeSigniture)) {
				}
				else
				{
					// Only a null field is filled. A non-null field that fails the
					// IsInstanceOfType check passes both branches and is returned unchanged,
					// without a new object from the pool.
					if(obj.stGSReqChangeSigniture == null)
					{
						// The object comes from TPool under the type's CLASS_ID and is stored on
						// obj, so it stays tied to this body until the field is cleared again; the
						// cast inside TPool.Get assumes the pool hands back that exact type for that id.
						obj.stGSReqChangeSigniture = TPool.Get<GSReqChangeSigniture>(GSReqChangeSigniture.CLASS_ID);
					}
				}
				// The field itself is returned, not a copy made here, so whatever the caller
				// writes into the returned object is seen through obj.stGSReqChangeSigniture
				// afterwards.
				return obj.stGSReqChangeSigniture;
			}
			// Selector 266 has its own field. A body asked for both 265 and 266 therefore holds
			// two separate pooled objects at once, and neither call replaces the other.
			case 266:
			{
				var type = typeof(GSRspChangeSigniture);
				if(obj.stGSRspChangeSigniture != null && type.IsInstanceOfType(obj.stGSRspChangeSigniture)) {
				}
				else
				{
					if(obj.stGSRspChangeSigniture == null)
					{
						obj.stGSRspChangeSigniture = TPool.Get<GSRspChangeSigniture>(GSRspChangeSigniture.CLASS_ID);
					}
				}
				return obj.stGSRspChangeSigniture;
			}
			case 267:
			{
				var type = typeof(GSReqListenOfflineVoice);
				if(obj.stGSReqListenOfflineVoice != null && type.IsInstanceOfType(obj.stGSReqListenOfflineVoice)) {
				}
				else
				{
					if(obj.stGSReqListenOfflineVoice == null)
					{
						obj.stGSReqListenOfflineVoice = TPool.Get<GSReqListenOfflineVoice>(GSReqListenOfflineVoice.CLASS_ID);
					}
				}
				return obj.stGSReqListenOfflineVoice;
			}
			case 268:
			{
				var type = typeof(GSRspListenOfflineVoice);
				if(obj.stGSRspListenOfflineVoice != null && type.IsInstanceOfType(obj.stGSRspListenOfflineVoice)) {
				}
				else
				{
					if(obj.stGSRspListenOfflineVoice == null)
					{
						obj.stGSRspListenOfflineVoice = TPool.Get<GSRspListenOfflineVoice>(GSRspListenOfflineVoice.CLASS_ID);
					}
				}
				return obj.stGSRspListenOfflineVoice;
			}
			case 269:
			{
				var type = typeof(GSAvatarFrameCfgNtf);
				if(obj.stGSAvatarFrameCfgNtf != null && type.IsInstanceOfType(obj.stGSAvatarFrameCfgNtf)) {
				}
				else
				{
					if(obj.stGSAvatarFrameCfgNtf == null)
					{
						obj.stGSAvatarFrameCfgNtf = TPool.Get<GSAvatarFrameCfgNtf>(GSAvatarFrameCfgNtf.CLASS_ID);
					}
				}
				return obj.stGSAvatarFrameCfgNtf;
			}
			case 270:
			{
				var type = typeof(GSReqChangeAvatarFrame);
				if(obj.stGSReqChangeAvatarFrame != null && type.IsInstanceOfType(obj.stGSReqChangeAvatarFrame)) {
				}
				else
				{
					if(obj.stGSReqChangeAvatarFrame == null)
					{
						obj.stGSReqChangeAvatarFrame = TPool.Get<GSReqChangeAvatarFrame>(GSReqChangeAvatarFrame.CLASS_ID);
					}
				}
				return obj.stGSReqChangeAvatarFrame;
			}
			case 271:
			{
				var type = typeof(GSRspChangeAvatarFrame);
				if(obj.stGSRspChangeAvatarFrame != null && type.IsInstanceOfType(obj.stGSRspChangeAvatarFrame)) {
				}
				else
				{
					if(obj.stGSRspChangeAvatarFrame == null)
					{
						obj.stGSRspChangeAvatarFrame = TPool.Get<GSRspChangeAvatarFrame>(GSRspChangeAvatarFrame.CLASS_ID);
					}
				}
				return obj.stGSRspChangeAvatarFrame;
			}
			// Every case is self-contained and the labels are distinct constants, so the order of
			// the cases in the switch has no effect on which member a selector returns.
			case 272:
			{
				var type = typeof(FlowerFeedbackReq);
				if(obj.stFlowerFeedbackReq != null && type.IsInstanceOfType(obj.stFlowerFeedbackReq)) {
				}
				else
				{
					if(obj.stFlowerFeedbackReq == null)
					{
						obj.stFlowerFeedbackReq = TPool.Get<FlowerFeedbackReq>(FlowerFeedbackReq.CLASS_ID);
					}
				}
				return obj.stFlowerFeedbackReq;
			}
			case 273:
			{
				var type = typeof(FlowerFeedbackRsp);
				if(obj.stFlowerFeedbackRsp != null && type.IsInstanceOfType(obj.stFlowerFeedbackRsp)) {
				}
				else
				{
					if(obj.stFlowerFeedbackRsp == null)
					{
						obj.stFlowerFeedbackRsp = TPool.Get<FlowerFeedbackRsp>(FlowerFeedbackRsp.CLASS_ID);
					}
				}
				return obj.stFlowerFeedbackRsp;
			}
			case 274:
			{
				var type = typeof(FlowerFeedbackNtf);
				if(obj.stFlowerFeedbackNtf != null && type.IsInstanceOfType(obj.stFlowerFeedbackNtf)) {
				}
				else
				{
					if(obj.stFlowerFeedbackNtf == null)
					{
						obj.stFlowerFeedbackNtf = TPool.Get<FlowerFeedbackNtf>(FlowerFeedbackNtf.CLASS_ID);
					}
				}
				return obj.stFlowerFeedbackNtf;
			}
			case 275:
			{
				var type = typeof(PriorityNtf);
				if(obj.stPriorityNtf != null && type.IsInstanceOfType(obj.stPriorityNtf)) {
				}
				else
				{
					if(obj.stPriorityNtf == null)
					{
						obj.stPriorityNtf = TPool.Get<PriorityNtf>(PriorityNtf.CLASS_ID);
					}
				}
				return obj.stPriorityNtf;
			}
			case 276:
			{
				var type = typeof(GSOnlineInfoNtf);
				if(obj.stGSOnlineInfoNtf != null && type.IsInstanceOfType(obj.stGSOnlineInfoNtf)) {
				}
				else
				{
					if(obj.stGSOnlineInfoNtf == null)
					{
						obj.stGSOnlineInfoNtf = TPool.Get<GSOnlineInfoNtf>(GSOnlineInfoNtf.CLASS_ID);
					}
				}
				return obj.stGSOnlineInfoNtf;
			}
			// Reaching a case fills only its own field. Every other field on obj stays as it was,
			// whether it was null or already set by an earlier call.
			case 277:
			{
				var type = typeof(CSSetLanguageReq);
				if(obj.stCSSetLanguageReq != null && type.IsInstanceOfType(obj.stCSSetLanguageReq)) {
				}
				else
				{
					if(obj.stCSSetLanguageReq == null)
					{
						obj.stCSSetLanguageReq = TPool.Get<CSSetLanguageReq>(CSSetLanguageReq.CLASS_ID);
					}
				}
				return obj.stCSSetLanguageReq;
			}
			case 278:
			{
				var type = typeof(CSSetLanguageRsp);
				if(obj.stCSSetLanguageRsp != null && type.IsInstanceOfType(obj.stCSSetLanguageRsp)) {
				}
				else
				{
					if(obj.stCSSetLanguageRsp == null)
					{
						obj.stCSSetLanguageRsp = TPool.Get<CSSetLanguageRsp>(CSSetLanguageRsp.CLASS_ID);
					}
				}
				return obj.stCSSetLanguageRsp;
			}
			// The selectors jump from 278 to 1001, and the field names here drop the type's
			// prefix: stAttributeChangeNtf holds a CSAttributeChangeNtf. Field name and type name
			// need not match, so each new case must pair them by hand.
			case 1001:
			{
				var type = typeof(CSAttributeChangeNtf);
				if(obj.stAttributeChangeNtf != null && type.IsInstanceOfType(obj.stAttributeChangeNtf)) {
				}
				else
				{
					if(obj.stAttributeChangeNtf == null)
					{
						obj.stAttributeChangeNtf = TPool.Get<CSAttributeChangeNtf>(CSAttributeChangeNtf.CLASS_ID);
					}
				}
				return obj.stAttributeChangeNtf;
			}
			case 1002:
			{
				var type = typeof(CSAttrItemReplaceNtf);
				if(obj.stAttrItemReplaceNtf != null && type.IsInstanceOfType(obj.stAttrItemReplaceNtf)) {
				}
				else
				{
					if(obj.stAttrItemReplaceNtf == null)
					{
						obj.stAttrItemReplaceNtf = TPool.Get<CSAttrItemReplaceNtf>(CSAttrItemReplaceNtf.CLASS_ID);
					}
				}
				return obj.stAttrItemReplaceNtf;
			}
			// Selectors 6001 to 6007 have no gaps, but 6008 has no case. select5(obj, 6008)
			// therefore reaches the final return and yields null.
			case 6001:
			{
				var type = typeof(BattleSignalReq);
				if(obj.stBattleSignalReq != null && type.IsInstanceOfType(obj.stBattleSignalReq)) {
				}
				else
				{
					if(obj.stBattleSignalReq == null)
					{
						obj.stBattleSignalReq = TPool.Get<BattleSignalReq>(BattleSignalReq.CLASS_ID);
					}
				}
				return obj.stBattleSignalReq;
			}
			case 6002:
			{
				var type = typeof(BattleSignalNtf);
				if(obj.stBattleSignalNtf != null && type.IsInstanceOfType(obj.stBattleSignalNtf)) {
				}
				else
				{
					if(obj.stBattleSignalNtf == null)
					{
						obj.stBattleSignalNtf = TPool.Get<BattleSignalNtf>(BattleSignalNtf.CLASS_ID);
					}
				}
				return obj.stBattleSignalNtf;
			}
			case 6003:
			{
				var type = typeof(BattleUdpConnReq);
				if(obj.stBattleUdpConnReq != null && type.IsInstanceOfType(obj.stBattleUdpConnReq)) {
				}
				else
				{
					if(obj.stBattleUdpConnReq == null)
					{
						obj.stBattleUdpConnReq = TPool.Get<BattleUdpConnReq>(BattleUdpConnReq.CLASS_ID);
					}
				}
				return obj.stBattleUdpConnReq;
			}
			case 6004:
			{
				var type = typeof(BattleUdpConnRsp);
				if(obj.stBattleUdpConnRsp != null && type.IsInstanceOfType(obj.stBattleUdpConnRsp)) {
				}
				else
				{
					if(obj.stBattleUdpConnRsp == null)
					{
						obj.stBattleUdpConnRsp = TPool.Get<BattleUdpConnRsp>(BattleUdpConnRsp.CLASS_ID);
					}
				}
				return obj.stBattleUdpConnRsp;
			}
			case 6005:
			{
				var type = typeof(SnakeMoveStatusInfoElemNtf);
				if(obj.stSnakeMoveStatusInfoElemNtf != null && type.IsInstanceOfType(obj.stSnakeMoveStatusInfoElemNtf)) {
				}
				else
				{
					if(obj.stSnakeMoveStatusInfoElemNtf == null)
					{
						obj.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID);
					}
				}
				return obj.stSnakeMoveStatusInfoElemNtf;
			}
			case 6006:
			{
				var type = typeof(SnakeBodyInfo);
				if(obj.stSnakeBodyInfo != null && type.IsInstanceOfType(obj.stSnakeBodyInfo)) {
				}
				else
				{
					if(obj.stSnakeBodyInfo == null)
					{
						obj.stSnakeBodyInfo = TPool.Get<SnakeBodyInfo>(SnakeBodyInfo.CLASS_ID);
					}
				}
				return obj.stSnakeBodyInfo;
			}
			case 6007:
			{
				var type = typeof(SnakeBattleRankInfoNtf);
				if(obj.stSnakeBattleRankInfoNtf != null && type.IsInstanceOfType(obj.stSnakeBattleRankInfoNtf)) {
				}
				else
				{
					if(obj.stSnakeBattleRankInfoNtf == null)
					{
						obj.stSnakeBattleRankInfoNtf = TPool.Get<SnakeBattleRankInfoNtf>(SnakeBattleRankInfoNtf.CLASS_ID);
					}
				}
				return obj.stSnakeBattleRankInfoNtf;
			}
			// 6009 and 6010 use two distinct types and fields, NormalFoodPositionInfo and
			// NormalFoodPositionInfoNew. Asking for one never clears or replaces the object held
			// for the other.
			case 6009:
			{
				var type = typeof(NormalFoodPositionInfo);
				if(obj.stNormalFoodPositionInfo != null && type.IsInstanceOfType(obj.stNormalFoodPositionInfo)) {
				}
				else
				{
					if(obj.stNormalFoodPositionInfo == null)
					{
						obj.stNormalFoodPositionInfo = TPool.Get<NormalFoodPositionInfo>(NormalFoodPositionInfo.CLASS_ID);
					}
				}
				return obj.stNormalFoodPositionInfo;
			}
			case 6010:
			{
				var type = typeof(NormalFoodPositionInfoNew);
				if(obj.stNormalFoodPositionInfoNew != null && type.IsInstanceOfType(obj.stNormalFoodPositionInfoNew)) {
				}
				else
				{
					if(obj.stNormalFoodPositionInfoNew == null)
					{
						obj.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID);
					}
				}
				return obj.stNormalFoodPositionInfoNew;
			}
			// In the 7001 to 7010 range, 7005 has no case and returns null, like any other
			// unmatched selector.
			case 7001:
			{
				var type = typeof(CSObserveQueryReq);
				if(obj.stCSObserveQueryReq != null && type.IsInstanceOfType(obj.stCSObserveQueryReq)) {
				}
				else
				{
					if(obj.stCSObserveQueryReq == null)
					{
						obj.stCSObserveQueryReq = TPool.Get<CSObserveQueryReq>(CSObserveQueryReq.CLASS_ID);
					}
				}
				return obj.stCSObserveQueryReq;
			}
			case 7002:
			{
				var type = typeof(CSObserveQueryRsp);
				if(obj.stCSObserveQueryRsp != null && type.IsInstanceOfType(obj.stCSObserveQueryRsp)) {
				}
				else
				{
					if(obj.stCSObserveQueryRsp == null)
					{
						obj.stCSObserveQueryRsp = TPool.Get<CSObserveQueryRsp>(CSObserveQueryRsp.CLASS_ID);
					}
				}
				return obj.stCSObserveQueryRsp;
			}
			case 7003:
			{
				var type = typeof(CSStartObserveReq);
				if(obj.stCSStartObserveReq != null && type.IsInstanceOfType(obj.stCSStartObserveReq)) {
				}
				else
				{
					if(obj.stCSStartObserveReq == null)
					{
						obj.stCSStartObserveReq = TPool.Get<CSStartObserveReq>(CSStartObserveReq.CLASS_ID);
					}
				}
				return obj.stCSStartObserveReq;
			}
			case 7004:
			{
				var type = typeof(CSStartObserveRsp);
				if(obj.stCSStartObserveRsp != null && type.IsInstanceOfType(obj.stCSStartObserveRsp)) {
				}
				else
				{
					if(obj.stCSStartObserveRsp == null)
					{
						obj.stCSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
					}
				}
				return obj.stCSStartObserveRsp;
			}
			case 7006:
			{
				var type = typeof(CSStopObserveReq);
				if(obj.stCSStopObserveReq != null && type.IsInstanceOfType(obj.stCSStopObserveReq)) {
				}
				else
				{
					if(obj.stCSStopObserveReq == null)
					{
						obj.stCSStopObserveReq = TPool.Get<CSStopObserveReq>(CSStopObserveReq.CLASS_ID);
					}
				}
				return obj.stCSStopObserveReq;
			}
			case 7007:
			{
				var type = typeof(CSStopObserveRsp);
				if(obj.stCSStopObserveRsp != null && type.IsInstanceOfType(obj.stCSStopObserveRsp)) {
				}
				else
				{
					if(obj.stCSStopObserveRsp == null)
					{
						obj.stCSStopObserveRsp = TPool.Get<CSStopObserveRsp>(CSStopObserveRsp.CLASS_ID);
					}
				}
				return obj.stCSStopObserveRsp;
			}
			case 7008:
			{
				var type = typeof(CSTermObserveNtf);
				if(obj.stCSTermObserveNtf != null && type.IsInstanceOfType(obj.stCSTermObserveNtf)) {
				}
				else
				{
					if(obj.stCSTermObserveNtf == null)
					{
						obj.stCSTermObserveNtf = TPool.Get<CSTermObserveNtf>(CSTermObserveNtf.CLASS_ID);
					}
				}
				return obj.stCSTermObserveNtf;
			}
			// Selector 7009 also uses CSStartObserveRsp, stored in stSSStartObserveRsp. So 7004,
			// 7009 and 7010 all hand out the same type, but each from its own field and each as a
			// separate pooled object.
			case 7009:
			{
				var type = typeof(CSStartObserveRsp);
				if(obj.stSSStartObserveRsp != null && type.IsInstanceOfType(obj.stSSStartObserveRsp)) {
				}
				else
				{
					if(obj.stSSStartObserveRsp == null)
					{
						obj.stSSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
					}
				}
				return obj.stSSStartObserveRsp;
			}
			case 7010:
			{
				// Command 7010 also takes a CSStartObserveRsp from the pool, stored in
				// stCSStartObserveNtf; the type check and pool call here name CSStartObserveRsp, so
				// that field must hold that type.
				var type = typeof(CSStartObserveRsp);
				if(obj.stCSStartObserveNtf != null && type.IsInstanceOfType(obj.stCSStartObserveNtf)) {
				}
				else
				{
					if(obj.stCSStartObserveNtf == null)
					{
						obj.stCSStartObserveNtf = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
					}
				}
				return obj.stCSStartObserveNtf;
			}
			// 8002 has no case; the 8000 range starts at 8001 and skips to 8003.
			case 8001:
			{
				var type = typeof(SnakeBaseInfo);
				if(obj.stSnakeBaseInfo != null && type.IsInstanceOfType(obj.stSnakeBaseInfo)) {
				}
				else
				{
					if(obj.stSnakeBaseInfo == null)
					{
						obj.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID);
					}
				}
				return obj.stSnakeBaseInfo;
			}
			case 8003:
			{
				var type = typeof(FoodBaseInfo);
				if(obj.stFoodBaseInfo != null && type.IsInstanceOfType(obj.stFoodBaseInfo)) {
				}
				else
				{
					if(obj.stFoodBaseInfo == null)
					{
						obj.stFoodBaseInfo = TPool.Get<FoodBaseInfo>(FoodBaseInfo.CLASS_ID);
					}
				}
				return obj.stFoodBaseInfo;
			}
			case 8004:
			{
				var type = typeof(FoodPositionInfo);
				if(obj.stFoodPositionInfo != null && type.IsInstanceOfType(obj.stFoodPositionInfo)) {
				}
				else
				{
					if(obj.stFoodPositionInfo == null)
					{
						obj.stFoodPositionInfo = TPool.Get<FoodPositionInfo>(FoodPositionInfo.CLASS_ID);
					}
				}
				return obj.stFoodPositionInfo;
			}
			case 8005:
			{
				var type = typeof(BtlPlayerInfo);
				if(obj.stBtlPlayerInfo != null && type.IsInstanceOfType(obj.stBtlPlayerInfo)) {
				}
				else
				{
					if(obj.stBtlPlayerInfo == null)
					{
						obj.stBtlPlayerInfo = TPool.Get<BtlPlayerInfo>(BtlPlayerInfo.CLASS_ID);
					}
				}
				return obj.stBtlPlayerInfo;
			}
			case 8006:
			{
				var type = typeof(SnakeMoveReq);
				if(obj.stSnakeMoveReq != null && type.IsInstanceOfType(obj.stSnakeMoveReq)) {
				}
				else
				{
					if(obj.stSnakeMoveReq == null)
					{
						obj.stSnakeMoveReq = TPool.Get<SnakeMoveReq>(SnakeMoveReq.CLASS_ID);
					}
				}
				return obj.stSnakeMoveReq;
			}
			// This is the highest selector handled. A new selector needs a case with the same
			// three steps: a type check, a fill from TPool under the type's CLASS_ID when the
			// field is null, and a return of the field.
			case 8007:
			{
				var type = typeof(SnakeAccelerateReq);
				if(obj.stSnakeAccelerateReq != null && type.IsInstanceOfType(obj.stSnakeAccelerateReq)) {
				}
				else
				{
					if(obj.stSnakeAccelerateReq == null)
					{
						obj.stSnakeAccelerateReq = TPool.Get<SnakeAccelerateReq>(SnakeAccelerateReq.CLASS_ID);
					}
				}
				return obj.stSnakeAccelerateReq;
			}
			}
			// Reached for any selector without a case, for example 0, 279, 6008 or 9000. Callers
			// get null here rather than an exception, and must check for it before using the
			// result, or they will throw NullReferenceException.
			return null;
		}
	}
}
