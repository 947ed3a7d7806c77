/*
 * Lazily prepares the message sub-objects held by a ProtocolBody, with one private static helper
 * per field. Each helper receives the body as obj and fills its field from TPool only when that
 * field is null. It then calls construct on whatever instance the field holds and hands that
 * call's TDR error code back. The helpers share no state beyond the body's own fields and the
 * pool, and none calls another, so they can run in any order. Calling one helper twice on the same
 * body fetches from the pool at most once.
 */
using tsf4g_tdr_csharp;
using System.Runtime.InteropServices;

namespace Protocol {
public partial class ProtocolBody : WTdrObject {

	/// <summary>
	/// Sets up stGSRspReportOfflineVoiceId. A body that already holds an instance makes no pool
	/// call and a null field makes exactly one; in both cases construct runs on the instance the
	/// field ends up holding.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspReportOfflineVoiceId(ProtocolBody obj)
	 {
		// This starting value is overwritten by the construct result before it is ever read, so
		// the caller gets TDR_NO_ERROR only when construct itself returns it.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// The null check keeps an existing instance, so whatever that object already carries is
		// passed to construct rather than swapped for a fresh pooled object.
		if (obj.stGSRspReportOfflineVoiceId == null)
		{
			// TPool.Get is keyed by CLASS_ID and casts its result to its type argument, so the id
			// and the type argument must name the same class.
			obj.stGSRspReportOfflineVoiceId = TPool.Get<GSRspReportOfflineVoiceId>(GSRspReportOfflineVoiceId.CLASS_ID);
		}
		// Runs after the fetch so that construct is called on the pooled object. If the pool
		// handed back null, this call would throw NullReferenceException instead of producing an
		// error code.
		ret = obj.stGSRspReportOfflineVoiceId.construct();
		// This early return and the one below both return ret unchanged, so the caller receives
		// construct's code whatever it is. Any step added between them would run only when
		// construct succeeds.
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Same fetch-then-construct shape as the helper above, applied to stCSReqGetFlowerRank. Here
	/// the type argument and the CLASS_ID both name CSReqGetFlowerRank.
	/// </summary>
	private static TdrError.ErrorType construct_stCSReqGetFlowerRank(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSReqGetFlowerRank == null)
		{
			obj.stCSReqGetFlowerRank = TPool.Get<CSReqGetFlowerRank>(CSReqGetFlowerRank.CLASS_ID);
		}
		ret = obj.stCSReqGetFlowerRank.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// A failing construct leaves stGSRspGetFlowerRank assigned, because nothing undoes the pool
	/// fetch before the error code is returned.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspGetFlowerRank(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSRspGetFlowerRank == null)
		{
			obj.stGSRspGetFlowerRank = TPool.Get<GSRspGetFlowerRank>(GSRspGetFlowerRank.CLASS_ID);
		}
		ret = obj.stGSRspGetFlowerRank.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The pooled object is stored on obj itself, so it stays reachable from the body after this
	/// method returns and a later call reuses it.
	/// </summary>
	private static TdrError.ErrorType construct_stGSFlowerRankInfoNotify(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSFlowerRankInfoNotify == null)
		{
			obj.stGSFlowerRankInfoNotify = TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID);
		}
		ret = obj.stGSFlowerRankInfoNotify.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The Signiture spelling is shared by the field and the class. The field, type argument and
	/// CLASS_ID must keep naming the same class for the cast described above to hold.
	/// </summary>
	private static TdrError.ErrorType construct_stGSReqChangeSigniture(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSReqChangeSigniture == null)
		{
			obj.stGSReqChangeSigniture = TPool.Get<GSReqChangeSigniture>(GSReqChangeSigniture.CLASS_ID);
		}
		ret = obj.stGSReqChangeSigniture.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Fills only stGSRspChangeSigniture. Preparing the matching request field needs a separate
	/// call to the helper above.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspChangeSigniture(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSRspChangeSigniture == null)
		{
			obj.stGSRspChangeSigniture = TPool.Get<GSRspChangeSigniture>(GSRspChangeSigniture.CLASS_ID);
		}
		ret = obj.stGSRspChangeSigniture.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Touches only stGSReqListenOfflineVoice, so the report and response offline-voice fields
	/// elsewhere in this file keep whatever they held.
	/// </summary>
	private static TdrError.ErrorType construct_stGSReqListenOfflineVoice(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSReqListenOfflineVoice == null)
		{
			obj.stGSReqListenOfflineVoice = TPool.Get<GSReqListenOfflineVoice>(GSReqListenOfflineVoice.CLASS_ID);
		}
		ret = obj.stGSReqListenOfflineVoice.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// With a non-null stGSRspListenOfflineVoice, this reduces to a single construct call on the
	/// existing object.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspListenOfflineVoice(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSRspListenOfflineVoice == null)
		{
			obj.stGSRspListenOfflineVoice = TPool.Get<GSRspListenOfflineVoice>(GSRspListenOfflineVoice.CLASS_ID);
		}
		ret = obj.stGSRspListenOfflineVoice.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The avatar frame notification, request and response each have their own field and helper, so
	/// preparing one never creates the others.
	/// </summary>
	private static TdrError.ErrorType construct_stGSAvatarFrameCfgNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSAvatarFrameCfgNtf == null)
		{
			obj.stGSAvatarFrameCfgNtf = TPool.Get<GSAvatarFrameCfgNtf>(GSAvatarFrameCfgNtf.CLASS_ID);
		}
		ret = obj.stGSAvatarFrameCfgNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stGSReqChangeAvatarFrame(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSReqChangeAvatarFrame == null)
		{
			obj.stGSReqChangeAvatarFrame = TPool.Get<GSReqChangeAvatarFrame>(GSReqChangeAvatarFrame.CLASS_ID);
		}
		ret = obj.stGSReqChangeAvatarFrame.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stGSRspChangeAvatarFrame(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSRspChangeAvatarFrame == null)
		{
			obj.stGSRspChangeAvatarFrame = TPool.Get<GSRspChangeAvatarFrame>(GSRspChangeAvatarFrame.CLASS_ID);
		}
		ret = obj.stGSRspChangeAvatarFrame.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Each of the three feedback helpers checks and fills only its own field. Preparing
	/// stFlowerFeedbackReq therefore does not create the Rsp or Ntf objects.
	/// </summary>
	private static TdrError.ErrorType construct_stFlowerFeedbackReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFlowerFeedbackReq == null)
		{
			obj.stFlowerFeedbackReq = TPool.Get<FlowerFeedbackReq>(FlowerFeedbackReq.CLASS_ID);
		}
		ret = obj.stFlowerFeedbackReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stFlowerFeedbackRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFlowerFeedbackRsp == null)
		{
			obj.stFlowerFeedbackRsp = TPool.Get<FlowerFeedbackRsp>(FlowerFeedbackRsp.CLASS_ID);
		}
		ret = obj.stFlowerFeedbackRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The error code from FlowerFeedbackNtf.construct passes through untouched; no value is
	/// translated or combined here.
	/// </summary>
	private static TdrError.ErrorType construct_stFlowerFeedbackNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFlowerFeedbackNtf == null)
		{
			obj.stFlowerFeedbackNtf = TPool.Get<FlowerFeedbackNtf>(FlowerFeedbackNtf.CLASS_ID);
		}
		ret = obj.stFlowerFeedbackNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Fills stPriorityNtf from the pool keyed by PriorityNtf.CLASS_ID, then constructs it.
	/// </summary>
	private static TdrError.ErrorType construct_stPriorityNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stPriorityNtf == null)
		{
			obj.stPriorityNtf = TPool.Get<PriorityNtf>(PriorityNtf.CLASS_ID);
		}
		ret = obj.stPriorityNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stGSOnlineInfoNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stGSOnlineInfoNtf == null)
		{
			obj.stGSOnlineInfoNtf = TPool.Get<GSOnlineInfoNtf>(GSOnlineInfoNtf.CLASS_ID);
		}
		ret = obj.stGSOnlineInfoNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The language request and response use separate pooled classes, CSSetLanguageReq and
	/// CSSetLanguageRsp, keyed by their own ids.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSetLanguageReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSSetLanguageReq == null)
		{
			obj.stCSSetLanguageReq = TPool.Get<CSSetLanguageReq>(CSSetLanguageReq.CLASS_ID);
		}
		ret = obj.stCSSetLanguageReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSSetLanguageRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSSetLanguageRsp == null)
		{
			obj.stCSSetLanguageRsp = TPool.Get<CSSetLanguageRsp>(CSSetLanguageRsp.CLASS_ID);
		}
		ret = obj.stCSSetLanguageRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The field name drops the CS prefix but the pooled class is CSAttributeChangeNtf, so a search
	/// by field name alone will not find the class this field is filled with.
	/// </summary>
	private static TdrError.ErrorType construct_stAttributeChangeNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stAttributeChangeNtf == null)
		{
			obj.stAttributeChangeNtf = TPool.Get<CSAttributeChangeNtf>(CSAttributeChangeNtf.CLASS_ID);
		}
		ret = obj.stAttributeChangeNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// As with the attribute change field, stAttrItemReplaceNtf is filled with the CS-prefixed
	/// class CSAttrItemReplaceNtf.
	/// </summary>
	private static TdrError.ErrorType construct_stAttrItemReplaceNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stAttrItemReplaceNtf == null)
		{
			obj.stAttrItemReplaceNtf = TPool.Get<CSAttrItemReplaceNtf>(CSAttrItemReplaceNtf.CLASS_ID);
		}
		ret = obj.stAttrItemReplaceNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The battle signal request and notification are prepared independently; each fetches at most
	/// once, and only when its own field is null.
	/// </summary>
	private static TdrError.ErrorType construct_stBattleSignalReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stBattleSignalReq == null)
		{
			obj.stBattleSignalReq = TPool.Get<BattleSignalReq>(BattleSignalReq.CLASS_ID);
		}
		ret = obj.stBattleSignalReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stBattleSignalNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stBattleSignalNtf == null)
		{
			obj.stBattleSignalNtf = TPool.Get<BattleSignalNtf>(BattleSignalNtf.CLASS_ID);
		}
		ret = obj.stBattleSignalNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The UDP connection request and response follow the same rule: only a null field triggers a
	/// pool fetch, and construct always runs afterwards.
	/// </summary>
	private static TdrError.ErrorType construct_stBattleUdpConnReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stBattleUdpConnReq == null)
		{
			obj.stBattleUdpConnReq = TPool.Get<BattleUdpConnReq>(BattleUdpConnReq.CLASS_ID);
		}
		ret = obj.stBattleUdpConnReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stBattleUdpConnRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stBattleUdpConnRsp == null)
		{
			obj.stBattleUdpConnRsp = TPool.Get<BattleUdpConnRsp>(BattleUdpConnRsp.CLASS_ID);
		}
		ret = obj.stBattleUdpConnRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stSnakeMoveStatusInfoElemNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeMoveStatusInfoElemNtf == null)
		{
			obj.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID);
		}
		ret = obj.stSnakeMoveStatusInfoElemNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Prepares stSnakeBodyInfo. A body where this field is already set makes zero pool calls,
	/// while one where it is null makes exactly one.
	/// </summary>
	private static TdrError.ErrorType construct_stSnakeBodyInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeBodyInfo == null)
		{
			obj.stSnakeBodyInfo = TPool.Get<SnakeBodyInfo>(SnakeBodyInfo.CLASS_ID);
		}
		ret = obj.stSnakeBodyInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stSnakeBattleRankInfoNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeBattleRankInfoNtf == null)
		{
			obj.stSnakeBattleRankInfoNtf = TPool.Get<SnakeBattleRankInfoNtf>(SnakeBattleRankInfoNtf.CLASS_ID);
		}
		ret = obj.stSnakeBattleRankInfoNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stNormalFoodPositionInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stNormalFoodPositionInfo == null)
		{
			obj.stNormalFoodPositionInfo = TPool.Get<NormalFoodPositionInfo>(NormalFoodPositionInfo.CLASS_ID);
		}
		ret = obj.stNormalFoodPositionInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// NormalFoodPositionInfoNew is a separate field and class from NormalFoodPositionInfo, so
	/// preparing one leaves the other untouched.
	/// </summary>
	private static TdrError.ErrorType construct_stNormalFoodPositionInfoNew(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stNormalFoodPositionInfoNew == null)
		{
			obj.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID);
		}
		ret = obj.stNormalFoodPositionInfoNew.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The observe query, start, stop and terminate helpers below each key the pool by their own
	/// class id, except for the two start-observe fields noted further down.
	/// </summary>
	private static TdrError.ErrorType construct_stCSObserveQueryReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSObserveQueryReq == null)
		{
			obj.stCSObserveQueryReq = TPool.Get<CSObserveQueryReq>(CSObserveQueryReq.CLASS_ID);
		}
		ret = obj.stCSObserveQueryReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSObserveQueryRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSObserveQueryRsp == null)
		{
			obj.stCSObserveQueryRsp = TPool.Get<CSObserveQueryRsp>(CSObserveQueryRsp.CLASS_ID);
		}
		ret = obj.stCSObserveQueryRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSStartObserveReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSStartObserveReq == null)
		{
			obj.stCSStartObserveReq = TPool.Get<CSStartObserveReq>(CSStartObserveReq.CLASS_ID);
		}
		ret = obj.stCSStartObserveReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSStartObserveRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSStartObserveRsp == null)
		{
			obj.stCSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
		}
		ret = obj.stCSStartObserveRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSStopObserveReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSStopObserveReq == null)
		{
			obj.stCSStopObserveReq = TPool.Get<CSStopObserveReq>(CSStopObserveReq.CLASS_ID);
		}
		ret = obj.stCSStopObserveReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSStopObserveRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSStopObserveRsp == null)
		{
			obj.stCSStopObserveRsp = TPool.Get<CSStopObserveRsp>(CSStopObserveRsp.CLASS_ID);
		}
		ret = obj.stCSStopObserveRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Fills stCSTermObserveNtf from the pool under CSTermObserveNtf.CLASS_ID and constructs it.
	/// </summary>
	private static TdrError.ErrorType construct_stCSTermObserveNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSTermObserveNtf == null)
		{
			obj.stCSTermObserveNtf = TPool.Get<CSTermObserveNtf>(CSTermObserveNtf.CLASS_ID);
		}
		ret = obj.stCSTermObserveNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stSSStartObserveRsp(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSSStartObserveRsp == null)
		{
			// The SS-named field is pooled as CSStartObserveRsp, so changing either that
			// class or its id changes this field too.
			obj.stSSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
		}
		// stSSStartObserveRsp, stCSStartObserveNtf and stCSStartObserveRsp all receive
		// CSStartObserveRsp objects, so each is prepared through that one class's construct
		// method.
		ret = obj.stSSStartObserveRsp.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stCSStartObserveNtf(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stCSStartObserveNtf == null)
		{
			// Pooled under CSStartObserveRsp.CLASS_ID, not a notification type, so the type argument
			// must stay CSStartObserveRsp.
			obj.stCSStartObserveNtf = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
		}
		// Although this field is named as a notification, its construct call is the one defined on
		// CSStartObserveRsp.
		ret = obj.stCSStartObserveNtf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The snake base, food base and food position helpers each prepare one field in isolation;
	/// their order of calls does not matter.
	/// </summary>
	private static TdrError.ErrorType construct_stSnakeBaseInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeBaseInfo == null)
		{
			obj.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID);
		}
		ret = obj.stSnakeBaseInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stFoodBaseInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFoodBaseInfo == null)
		{
			obj.stFoodBaseInfo = TPool.Get<FoodBaseInfo>(FoodBaseInfo.CLASS_ID);
		}
		ret = obj.stFoodBaseInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stFoodPositionInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFoodPositionInfo == null)
		{
			obj.stFoodPositionInfo = TPool.Get<FoodPositionInfo>(FoodPositionInfo.CLASS_ID);
		}
		ret = obj.stFoodPositionInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Fills stBtlPlayerInfo from the pool keyed by BtlPlayerInfo.CLASS_ID, then constructs it.
	/// </summary>
	private static TdrError.ErrorType construct_stBtlPlayerInfo(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stBtlPlayerInfo == null)
		{
			obj.stBtlPlayerInfo = TPool.Get<BtlPlayerInfo>(BtlPlayerInfo.CLASS_ID);
		}
		ret = obj.stBtlPlayerInfo.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// The move and accelerate requests are separate fields. A construct error on one leaves the
	/// other unaffected.
	/// </summary>
	private static TdrError.ErrorType construct_stSnakeMoveReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeMoveReq == null)
		{
			obj.stSnakeMoveReq = TPool.Get<SnakeMoveReq>(SnakeMoveReq.CLASS_ID);
		}
		ret = obj.stSnakeMoveReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	private static TdrError.ErrorType construct_stSnakeAccelerateReq(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeAccelerateReq == null)
		{
			obj.stSnakeAccelerateReq = TPool.Get<SnakeAccelerateReq>(SnakeAccelerateReq.CLASS_ID);
		}
		ret = obj.stSnakeAccelerateReq.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Prepares stFoodDel. As in every helper here, the result is exactly FoodDel.construct's
	/// return value.
	/// </summary>
	private static TdrError.ErrorType construct_stFoodDel(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stFoodDel == null)
		{
			obj.stFoodDel = TPool.Get<FoodDel>(FoodDel.CLASS_ID);
		}
		ret = obj.stFoodDel.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}

	/// <summary>
	/// Prepares stSnakeDel the same way: at most one pool fetch when the field is null, followed by
	/// a single construct call whose code is returned.
	/// </summary>
	private static TdrError.ErrorType construct_stSnakeDel(ProtocolBody obj)
	 {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if (obj.stSnakeDel == null)
		{
			obj.stSnakeDel = TPool.Get<SnakeDel>(SnakeDel.CLASS_ID);
		}
		ret = obj.stSnakeDel.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
		return ret;
	}
}
}
