/*
 * Each helper loads one member message of a ProtocolBody from a TDR read buffer. It first makes
 * sure the member's field holds an object, taking one from TPool by that type's CLASS_ID when the
 * field is null. It then lets that object's load read from srcBuf with cutVer and hands the
 * resulting TdrError code back unchanged. The helpers share only the ProtocolBody and the buffer
 * passed in, and each one touches a single field. Every helper runs the same steps, so a new
 * member needs a copy with its field, generic type and CLASS_ID changed together.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;
	
	
	
	public partial class ProtocolBody : WTdrObject
	{
		/// load_stGSAdornCfgInfoNtf
		private static TdrError.ErrorType load_stGSAdornCfgInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			// ret starts as TDR_NO_ERROR, but the load call below always replaces it, so this
			// starting value never reaches the caller.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A null obj throws a NullReferenceException here before any bytes are read, so the
			// caller must pass a live ProtocolBody.
			if(obj.stGSAdornCfgInfoNtf == null)
			{
				// TPool.Get casts the pooled object to its generic argument. The CLASS_ID must
				// belong to the same type named in the generic argument, or the cast fails at run
				// time.
				obj.stGSAdornCfgInfoNtf = TPool.Get<GSAdornCfgInfoNtf>(GSAdornCfgInfoNtf.CLASS_ID);
			}
				
			// srcBuf is passed on by ref, so the caller sees whatever state load leaves the buffer
			// in, and the next read continues from there.
			ret = obj.stGSAdornCfgInfoNtf.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				// On failure the error goes straight back, and the field keeps the object it was
				// given, so a later call loads into that same object instead of fetching another.
				return ret;
			}

			return ret;
		}
		
		/// load_stGSSliceCfgInfoNtf
		private static TdrError.ErrorType load_stGSSliceCfgInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The pool is only asked when the field is null. An object left from an earlier
			// message of this kind is kept and simply loaded again.
			if(obj.stGSSliceCfgInfoNtf == null)
			{
				obj.stGSSliceCfgInfoNtf = TPool.Get<GSSliceCfgInfoNtf>(GSSliceCfgInfoNtf.CLASS_ID);
			}
				
			// cutVer is forwarded unchanged; this helper never reads or checks it itself.
			ret = obj.stGSSliceCfgInfoNtf.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSReqChangeAdorn
		private static TdrError.ErrorType load_stGSReqChangeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The helper is static and works through obj rather than this, so it fills the field
			// of whichever ProtocolBody the caller hands in.
			if(obj.stGSReqChangeAdorn == null)
			{
				obj.stGSReqChangeAdorn = TPool.Get<GSReqChangeAdorn>(GSReqChangeAdorn.CLASS_ID);
			}
				
			// Whatever load returns, TDR_NO_ERROR or an error code, becomes this helper's result.
			ret = obj.stGSReqChangeAdorn.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSRspChangeAdorn
		private static TdrError.ErrorType load_stGSRspChangeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The field type, the generic argument and the owner of CLASS_ID must all name
			// GSRspChangeAdorn, or the assignment or pooled cast does not line up.
			if(obj.stGSRspChangeAdorn == null)
			{
				obj.stGSRspChangeAdorn = TPool.Get<GSRspChangeAdorn>(GSRspChangeAdorn.CLASS_ID);
			}
				
			// No bytes are read here directly; all decoding of this message's fields happens
			// inside its own load.
			ret = obj.stGSRspChangeAdorn.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stClearNewAchiveRedPoint
		private static TdrError.ErrorType load_stClearNewAchiveRedPoint(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// If this field already holds an object, the call reuses it with no reset done here.
			// Any clearing of stale values has to come from load itself.
			if(obj.stClearNewAchiveRedPoint == null)
			{
				obj.stClearNewAchiveRedPoint = TPool.Get<ClearNewAchiveRedPoint>(ClearNewAchiveRedPoint.CLASS_ID);
			}
				
			// Only stClearNewAchiveRedPoint is touched; the other member fields of obj keep
			// whatever they held before the call.
			ret = obj.stClearNewAchiveRedPoint.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stClearNewAchiveRedPointRsp
		private static TdrError.ErrorType load_stClearNewAchiveRedPointRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Taking the object from TPool by CLASS_ID, rather than constructing it, means the
			// instance comes from the pool that TPool manages.
			if(obj.stClearNewAchiveRedPointRsp == null)
			{
				obj.stClearNewAchiveRedPointRsp = TPool.Get<ClearNewAchiveRedPointRsp>(ClearNewAchiveRedPointRsp.CLASS_ID);
			}
				
			ret = obj.stClearNewAchiveRedPointRsp.load(ref srcBuf, cutVer);
			
			// Any value other than TDR_NO_ERROR counts as failure and is returned as is, with no
			// mapping to another code.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stBattleQualityEndReport
		private static TdrError.ErrorType load_stBattleQualityEndReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Calling this twice on the same obj gives one object, loaded twice. The second load
			// reads further bytes from srcBuf, not the same bytes again.
			if(obj.stBattleQualityEndReport == null)
			{
				obj.stBattleQualityEndReport = TPool.Get<BattleQualityEndReport>(BattleQualityEndReport.CLASS_ID);
			}
				
			// The read position after this call depends on how many bytes
			// BattleQualityEndReport.load consumes.
			ret = obj.stBattleQualityEndReport.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSReqClearShopRedPoint
		private static TdrError.ErrorType load_stGSReqClearShopRedPoint(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// obj itself is not replaced; only its stGSReqClearShopRedPoint field may be filled.
			if(obj.stGSReqClearShopRedPoint == null)
			{
				obj.stGSReqClearShopRedPoint = TPool.Get<GSReqClearShopRedPoint>(GSReqClearShopRedPoint.CLASS_ID);
			}
				
			// If load fails partway, the field still refers to the object, which may be partly
			// filled from the buffer.
			ret = obj.stGSReqClearShopRedPoint.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSRspClearShopRedPoint
		private static TdrError.ErrorType load_stGSRspClearShopRedPoint(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// As in every helper here, a non-null field skips the pool entirely, so CLASS_ID is
			// only used the first time.
			if(obj.stGSRspClearShopRedPoint == null)
			{
				obj.stGSRspClearShopRedPoint = TPool.Get<GSRspClearShopRedPoint>(GSRspClearShopRedPoint.CLASS_ID);
			}
				
			ret = obj.stGSRspClearShopRedPoint.load(ref srcBuf, cutVer);
			
			// The error check passes through every failure code unchanged, so the caller decides
			// how to handle a bad buffer.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSReqOpenQQMember
		private static TdrError.ErrorType load_stGSReqOpenQQMember(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The null test is the only guard here; no type check or class-id check is made on an
			// object already in the field.
			if(obj.stGSReqOpenQQMember == null)
			{
				obj.stGSReqOpenQQMember = TPool.Get<GSReqOpenQQMember>(GSReqOpenQQMember.CLASS_ID);
			}
				
			// Load fills stGSReqOpenQQMember in place, and nothing is copied back into obj
			// afterwards.
			ret = obj.stGSReqOpenQQMember.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGSRspOpenQQMember
		private static TdrError.ErrorType load_stGSRspOpenQQMember(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Fetching lazily means obj carries a GSRspOpenQQMember only after a message of this
			// kind has been loaded into it.
			if(obj.stGSRspOpenQQMember == null)
			{
				obj.stGSRspOpenQQMember = TPool.Get<GSRspOpenQQMember>(GSRspOpenQQMember.CLASS_ID);
			}
				
			ret = obj.stGSRspOpenQQMember.load(ref srcBuf, cutVer);
			
			// Success and failure both end with ret from load, so the caller sees exactly the code
			// the nested load produced.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGetForceGuideFinishAwdsReq
		private static TdrError.ErrorType load_stGetForceGuideFinishAwdsReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The CLASS_ID passed to the pool and the generic argument both name
			// GetForceGuideFinishAwdsReq, matching the field being filled.
			if(obj.stGetForceGuideFinishAwdsReq == null)
			{
				obj.stGetForceGuideFinishAwdsReq = TPool.Get<GetForceGuideFinishAwdsReq>(GetForceGuideFinishAwdsReq.CLASS_ID);
			}
				
			// cutVer travels with the buffer into the nested load, the same value every helper
			// here receives from its caller.
			ret = obj.stGetForceGuideFinishAwdsReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stGetForceGuideFinishAwdsRsp
		private static TdrError.ErrorType load_stGetForceGuideFinishAwdsRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A reused object is not fetched again, so the pool sees at most one Get per field per
			// ProtocolBody while the field stays non-null.
			if(obj.stGetForceGuideFinishAwdsRsp == null)
			{
				obj.stGetForceGuideFinishAwdsRsp = TPool.Get<GetForceGuideFinishAwdsRsp>(GetForceGuideFinishAwdsRsp.CLASS_ID);
			}
				
			// Errors from the buffer, such as running out of bytes during the nested read, come
			// back through this ret.
			ret = obj.stGetForceGuideFinishAwdsRsp.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stNewerGuideNotify
		private static TdrError.ErrorType load_stNewerGuideNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// For a ProtocolBody whose field is already set, this block does nothing, and the load
			// below runs against the existing NewerGuideNotify.
			if(obj.stNewerGuideNotify == null)
			{
				obj.stNewerGuideNotify = TPool.Get<NewerGuideNotify>(NewerGuideNotify.CLASS_ID);
			}
				
			// ref keeps a single buffer shared between this helper and its caller, rather than a
			// separate local one.
			ret = obj.stNewerGuideNotify.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stBanFoucusRecommendGuideTodayTips
		private static TdrError.ErrorType load_stBanFoucusRecommendGuideTodayTips(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The pooled object is stored on obj at once, before load runs, so it stays attached
			// even when load fails.
			if(obj.stBanFoucusRecommendGuideTodayTips == null)
			{
				obj.stBanFoucusRecommendGuideTodayTips = TPool.Get<BanFoucusRecommendGuideTodayTips>(BanFoucusRecommendGuideTodayTips.CLASS_ID);
			}
				
			// The result here is exactly what BanFoucusRecommendGuideTodayTips.load reports; this
			// helper adds no checks of its own.
			ret = obj.stBanFoucusRecommendGuideTodayTips.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFoucusRecommendGuideNotify
		private static TdrError.ErrorType load_stFoucusRecommendGuideNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// As elsewhere, only null triggers a pool fetch; no other state of the field is
			// inspected.
			if(obj.stFoucusRecommendGuideNotify == null)
			{
				obj.stFoucusRecommendGuideNotify = TPool.Get<FoucusRecommendGuideNotify>(FoucusRecommendGuideNotify.CLASS_ID);
			}
				
			// The buffer moves forward by whatever FoucusRecommendGuideNotify.load reads, and the
			// helper does not check the consumed length.
			ret = obj.stFoucusRecommendGuideNotify.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFocusAllTeamFriendsReq
		private static TdrError.ErrorType load_stFocusAllTeamFriendsReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The generic argument decides the static type of the stored reference; CLASS_ID picks
			// the pooled class, and both name FocusAllTeamFriendsReq.
			if(obj.stFocusAllTeamFriendsReq == null)
			{
				obj.stFocusAllTeamFriendsReq = TPool.Get<FocusAllTeamFriendsReq>(FocusAllTeamFriendsReq.CLASS_ID);
			}
				
			// This helper and its Rsp counterpart below fill separate fields, so loading one does
			// not touch the other.
			ret = obj.stFocusAllTeamFriendsReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFocusAllTeamFriendsRsp
		private static TdrError.ErrorType load_stFocusAllTeamFriendsRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Once filled, stFocusAllTeamFriendsRsp stays set across later loads unless other code
			// clears it.
			if(obj.stFocusAllTeamFriendsRsp == null)
			{
				obj.stFocusAllTeamFriendsRsp = TPool.Get<FocusAllTeamFriendsRsp>(FocusAllTeamFriendsRsp.CLASS_ID);
			}
				
			ret = obj.stFocusAllTeamFriendsRsp.load(ref srcBuf, cutVer);
			
			// A failing load returns here; success falls through to the final return with the same
			// ret.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSReqRewardMode
		private static TdrError.ErrorType load_stCSReqRewardMode(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The request and response for reward mode have separate fields and separate pooled
			// types, each keyed by its own CLASS_ID.
			if(obj.stCSReqRewardMode == null)
			{
				obj.stCSReqRewardMode = TPool.Get<CSReqRewardMode>(CSReqRewardMode.CLASS_ID);
			}
				
			// The nested load decodes in place, so after success stCSReqRewardMode holds the
			// values just read from srcBuf.
			ret = obj.stCSReqRewardMode.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRspRewardMode
		private static TdrError.ErrorType load_stCSRspRewardMode(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The field is only ever assigned from the pool inside this block and never set back
			// to null by this helper.
			if(obj.stCSRspRewardMode == null)
			{
				obj.stCSRspRewardMode = TPool.Get<CSRspRewardMode>(CSRspRewardMode.CLASS_ID);
			}
				
			// cutVer is handed through, so every nested type receives the same value this helper
			// was given.
			ret = obj.stCSRspRewardMode.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRewardModeMatchInfo
		private static TdrError.ErrorType load_stCSRewardModeMatchInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Pool lookup by CLASS_ID means every ProtocolBody filled this way draws its
			// CSRewardModeMatchInfo from the same TPool.
			if(obj.stCSRewardModeMatchInfo == null)
			{
				obj.stCSRewardModeMatchInfo = TPool.Get<CSRewardModeMatchInfo>(CSRewardModeMatchInfo.CLASS_ID);
			}
				
			// On success the buffer sits just past this message, ready for any later read by the
			// caller.
			ret = obj.stCSRewardModeMatchInfo.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRewardModeBattleInfoNtf
		private static TdrError.ErrorType load_stCSRewardModeBattleInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The null check runs first, so load always has an object to work on here.
			if(obj.stCSRewardModeBattleInfoNtf == null)
			{
				obj.stCSRewardModeBattleInfoNtf = TPool.Get<CSRewardModeBattleInfoNtf>(CSRewardModeBattleInfoNtf.CLASS_ID);
			}
				
			ret = obj.stCSRewardModeBattleInfoNtf.load(ref srcBuf, cutVer);
			
			// Any error is returned to the caller as is, with no logging or retry in this helper.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stEggClickReq
		private static TdrError.ErrorType load_stEggClickReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A new EggClickReq is drawn only the first time; later messages refill the same
			// instance.
			if(obj.stEggClickReq == null)
			{
				obj.stEggClickReq = TPool.Get<EggClickReq>(EggClickReq.CLASS_ID);
			}
				
			// Load reads the click request's own layout from srcBuf; this helper knows nothing of
			// its fields.
			ret = obj.stEggClickReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stEggClickRsp
		private static TdrError.ErrorType load_stEggClickRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Keep the field name, generic argument and CLASS_ID owner as EggClickRsp in step when
			// editing.
			if(obj.stEggClickRsp == null)
			{
				obj.stEggClickRsp = TPool.Get<EggClickRsp>(EggClickRsp.CLASS_ID);
			}
				
			ret = obj.stEggClickRsp.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSReqReportRewardModeInfo
		private static TdrError.ErrorType load_stCSReqReportRewardModeInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The field is filled before the read, so even an empty or failed read leaves a pooled
			// object on obj.
			if(obj.stCSReqReportRewardModeInfo == null)
			{
				obj.stCSReqReportRewardModeInfo = TPool.Get<CSReqReportRewardModeInfo>(CSReqReportRewardModeInfo.CLASS_ID);
			}
				
			// Whatever bytes load consumes are gone from srcBuf for the caller, since the buffer
			// is shared by ref.
			ret = obj.stCSReqReportRewardModeInfo.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stEggInfoNtf
		private static TdrError.ErrorType load_stEggInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Notification and request helpers follow the same steps; nothing here depends on the
			// direction of the message.
			if(obj.stEggInfoNtf == null)
			{
				obj.stEggInfoNtf = TPool.Get<EggInfoNtf>(EggInfoNtf.CLASS_ID);
			}
				
			// The nested load decides how much of srcBuf to read for this notification.
			ret = obj.stEggInfoNtf.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRewardModeResultStatusReport
		private static TdrError.ErrorType load_stCSRewardModeResultStatusReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Reuse here means report data from an earlier load may still be in the object until
			// load overwrites it.
			if(obj.stCSRewardModeResultStatusReport == null)
			{
				obj.stCSRewardModeResultStatusReport = TPool.Get<CSRewardModeResultStatusReport>(CSRewardModeResultStatusReport.CLASS_ID);
			}
				
			// Every error code from the report's load passes through unchanged as the helper's
			// result.
			ret = obj.stCSRewardModeResultStatusReport.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSReqRewardInfo
		private static TdrError.ErrorType load_stCSReqRewardInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The pool is consulted once per ProtocolBody for this field, while the field stays
			// non-null.
			if(obj.stCSReqRewardInfo == null)
			{
				obj.stCSReqRewardInfo = TPool.Get<CSReqRewardInfo>(CSReqRewardInfo.CLASS_ID);
			}
				
			// The same cutVer is passed down, so the nested load sees the same value as its
			// caller.
			ret = obj.stCSReqRewardInfo.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRspRewardInfo
		private static TdrError.ErrorType load_stCSRspRewardInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// An existing CSRspRewardInfo is loaded in place instead of being returned to the pool
			// and fetched again.
			if(obj.stCSRspRewardInfo == null)
			{
				obj.stCSRspRewardInfo = TPool.Get<CSRspRewardInfo>(CSRspRewardInfo.CLASS_ID);
			}
				
			ret = obj.stCSRspRewardInfo.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stCSRewardModeInfo
		private static TdrError.ErrorType load_stCSRewardModeInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// CLASS_ID comes from CSRewardModeInfo itself, so the pooled object and the generic
			// cast refer to the same class.
			if(obj.stCSRewardModeInfo == null)
			{
				obj.stCSRewardModeInfo = TPool.Get<CSRewardModeInfo>(CSRewardModeInfo.CLASS_ID);
			}
				
			// After success, stCSRewardModeInfo reflects the bytes just read from srcBuf.
			ret = obj.stCSRewardModeInfo.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerSendReq
		private static TdrError.ErrorType load_stFlowerSendReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The flower send request gets its object from the pool only when the field is empty.
			if(obj.stFlowerSendReq == null)
			{
				obj.stFlowerSendReq = TPool.Get<FlowerSendReq>(FlowerSendReq.CLASS_ID);
			}
				
			// load may fail on a short or malformed buffer, and that code is returned below.
			ret = obj.stFlowerSendReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerSendRsp
		private static TdrError.ErrorType load_stFlowerSendRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// This field and stFlowerSendReq are independent; filling one never allocates the
			// other.
			if(obj.stFlowerSendRsp == null)
			{
				obj.stFlowerSendRsp = TPool.Get<FlowerSendRsp>(FlowerSendRsp.CLASS_ID);
			}
				
			// Reads continue from wherever the caller's buffer was left, since srcBuf is shared by
			// ref.
			ret = obj.stFlowerSendRsp.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerRoleDataReq
		private static TdrError.ErrorType load_stFlowerRoleDataReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The null check keeps one FlowerRoleDataReq per ProtocolBody across repeated loads.
			if(obj.stFlowerRoleDataReq == null)
			{
				obj.stFlowerRoleDataReq = TPool.Get<FlowerRoleDataReq>(FlowerRoleDataReq.CLASS_ID);
			}
				
			// The helper adds no validation; the result is entirely what the nested load reports.
			ret = obj.stFlowerRoleDataReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerRoleDataRsp
		private static TdrError.ErrorType load_stFlowerRoleDataRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The generic argument must stay FlowerRoleDataRsp to match the field's declared type.
			if(obj.stFlowerRoleDataRsp == null)
			{
				obj.stFlowerRoleDataRsp = TPool.Get<FlowerRoleDataRsp>(FlowerRoleDataRsp.CLASS_ID);
			}
				
			ret = obj.stFlowerRoleDataRsp.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerLogReq
		private static TdrError.ErrorType load_stFlowerLogReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A first load of this message kind takes the object from TPool; later loads reuse it.
			if(obj.stFlowerLogReq == null)
			{
				obj.stFlowerLogReq = TPool.Get<FlowerLogReq>(FlowerLogReq.CLASS_ID);
			}
				
			// This is the only read done for the log request, and it goes through the object's own
			// load.
			ret = obj.stFlowerLogReq.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerLogRsp
		private static TdrError.ErrorType load_stFlowerLogRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The field is set before loading, so a failed read still leaves it non-null.
			if(obj.stFlowerLogRsp == null)
			{
				obj.stFlowerLogRsp = TPool.Get<FlowerLogRsp>(FlowerLogRsp.CLASS_ID);
			}
				
			ret = obj.stFlowerLogRsp.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerConfNtf
		private static TdrError.ErrorType load_stFlowerConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Config notifications use the same lazy pool fetch as the request and response
			// helpers.
			if(obj.stFlowerConfNtf == null)
			{
				obj.stFlowerConfNtf = TPool.Get<FlowerConfNtf>(FlowerConfNtf.CLASS_ID);
			}
				
			// The buffer moves on by whatever FlowerConfNtf.load reads.
			ret = obj.stFlowerConfNtf.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// load_stFlowerRoleDataNtf
		private static TdrError.ErrorType load_stFlowerRoleDataNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The last helper follows the same steps; a non-null stFlowerRoleDataNtf is reused as
			// is.
			if(obj.stFlowerRoleDataNtf == null)
			{
				obj.stFlowerRoleDataNtf = TPool.Get<FlowerRoleDataNtf>(FlowerRoleDataNtf.CLASS_ID);
			}
				
			// The nested load's result is returned unchanged, whether it is success or an error.
			ret = obj.stFlowerRoleDataNtf.load(ref srcBuf, cutVer);
			
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
	}
}
