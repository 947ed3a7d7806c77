/*
 * Ensures that each member message of a ProtocolBody exists and is constructed, with one private
 * static helper per field, all built the same way. Each helper takes the body to work on. It fills
 * its field from TPool, using the member type's CLASS_ID, only when that field is null. It then
 * calls construct() on the member and returns the TdrError.ErrorType that call reports. A field
 * that already holds an instance is kept, so repeated calls on one body fetch nothing new. Each
 * helper reads and writes only its own field of the passed-in body, so the helpers share no state
 * and can run in any order.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;
	
	/// <summary>
	/// 通用协议体
	/// </summary>
	public partial class ProtocolBody : WTdrObject {
		
		#region 工厂
		
		/// <summary>
		/// Returns construct()'s error code for stGSSetLocationRes. obj must be non-null, because
		/// reading obj.stGSSetLocationRes on a null body throws NullReferenceException before any
		/// error code exists. The method does no argument check of its own.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSetLocationRes(ProtocolBody obj) {
			// This starting TDR_NO_ERROR is never what gets returned, because no path leaves the
			// method before construct() overwrites rt.
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Only a null field leads to a pool fetch. On a second call with the field already
			// set, the existing instance is kept and only construct() runs again on it.
			if (null == obj.stGSSetLocationRes) {
				// The pool is keyed by CLASS_ID as well as the type argument, and TPool.Get casts
				// the result back to GSSetLocationRes. If the id and the type disagree, that cast throws
				// InvalidCastException instead of returning an error code.
				obj.stGSSetLocationRes = TPool.Get<GSSetLocationRes>(GSSetLocationRes.CLASS_ID);
			}
			
			// The field is assigned before construct() runs, so if construct() fails, the fetched
			// instance still stays stored in obj.
			rt = obj.stGSSetLocationRes.construct();
			// This early return and the final return hand back the same rt, so the caller sees
			// construct()'s code unchanged on success and on failure.
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// Works the same way for stCSGradeConfNtf: it fetches by CSGradeConfNtf.CLASS_ID only when
		/// the field is null, then returns whatever construct() reports.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGradeConfNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGradeConfNtf) {
				obj.stCSGradeConfNtf = TPool.Get<CSGradeConfNtf>(CSGradeConfNtf.CLASS_ID);
			}
			
			// If TPool.Get ever gives back null, this call throws NullReferenceException instead
			// of returning a TdrError code.
			rt = obj.stCSGradeConfNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// Trace for stCSBattleProcessNtf: the first call on a fresh body finds the field null,
		/// fetches an instance, constructs it and returns its code. A later call skips the fetch
		/// and runs construct() on that same instance.
		/// </summary>
		private static TdrError.ErrorType construct_stCSBattleProcessNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSBattleProcessNtf) {
				obj.stCSBattleProcessNtf = TPool.Get<CSBattleProcessNtf>(CSBattleProcessNtf.CLASS_ID);
			}
			
			rt = obj.stCSBattleProcessNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSTssReq follows the same rule, so the field keeps the same object across repeated
		/// calls unless something outside this helper sets it back to null.
		/// </summary>
		private static TdrError.ErrorType construct_stGSTssReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSTssReq) {
				obj.stGSTssReq = TPool.Get<GSTssReq>(GSTssReq.CLASS_ID);
			}
			
			rt = obj.stGSTssReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSTssRes is handled apart from stGSTssReq. Neither helper touches the other's field,
		/// so their calling order does not matter.
		/// </summary>
		private static TdrError.ErrorType construct_stGSTssRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSTssRes) {
				obj.stGSTssRes = TPool.Get<GSTssRes>(GSTssRes.CLASS_ID);
			}
			
			rt = obj.stGSTssRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// For stGSTssNtf, a failed construct() is reported to the caller, but the pool fetch is
		/// not undone and the instance stays in the field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSTssNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSTssNtf) {
				obj.stGSTssNtf = TPool.Get<GSTssNtf>(GSTssNtf.CLASS_ID);
			}
			
			rt = obj.stGSTssNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSFollowListNtf is fetched lazily under GSFollowListNtf.CLASS_ID. The value returned
		/// is exactly the result of construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSFollowListNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSFollowListNtf) {
				obj.stGSFollowListNtf = TPool.Get<GSFollowListNtf>(GSFollowListNtf.CLASS_ID);
			}
			
			rt = obj.stGSFollowListNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// The body passed in is the only state this helper reads or writes; here it fills and
		/// constructs stGSDebuMsgNtf.
		/// </summary>
		private static TdrError.ErrorType construct_stGSDebuMsgNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSDebuMsgNtf) {
				obj.stGSDebuMsgNtf = TPool.Get<GSDebuMsgNtf>(GSDebuMsgNtf.CLASS_ID);
			}
			
			rt = obj.stGSDebuMsgNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSAddBuffNtf and stCSRemoveBuffNtf are built by separate helpers, and each one fetches
		/// its own type under its own CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stCSAddBuffNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSAddBuffNtf) {
				obj.stCSAddBuffNtf = TPool.Get<CSAddBuffNtf>(CSAddBuffNtf.CLASS_ID);
			}
			
			rt = obj.stCSAddBuffNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSRemoveBuffNtf uses the same null-then-construct steps, and a call made while the
		/// field is set performs no TPool.Get.
		/// </summary>
		private static TdrError.ErrorType construct_stCSRemoveBuffNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRemoveBuffNtf) {
				obj.stCSRemoveBuffNtf = TPool.Get<CSRemoveBuffNtf>(CSRemoveBuffNtf.CLASS_ID);
			}
			
			rt = obj.stCSRemoveBuffNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stFrameEndFlag is fetched and constructed like every other member here, and no step
		/// depends on any other field of obj.
		/// </summary>
		private static TdrError.ErrorType construct_stFrameEndFlag(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFrameEndFlag) {
				obj.stFrameEndFlag = TPool.Get<FrameEndFlag>(FrameEndFlag.CLASS_ID);
			}
			
			rt = obj.stFrameEndFlag.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// For stCSBattleCountingDownNtf, the type argument and the CLASS_ID name the same type.
		/// Every helper in this region pairs them this way.
		/// </summary>
		private static TdrError.ErrorType construct_stCSBattleCountingDownNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSBattleCountingDownNtf) {
				obj.stCSBattleCountingDownNtf = TPool.Get<CSBattleCountingDownNtf>(CSBattleCountingDownNtf.CLASS_ID);
			}
			
			rt = obj.stCSBattleCountingDownNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// The only change this can make to obj is filling the stGSPlatformFriendsReq field, and
		/// the error code comes straight from construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSPlatformFriendsReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSPlatformFriendsReq) {
				obj.stGSPlatformFriendsReq = TPool.Get<GSPlatformFriendsReq>(GSPlatformFriendsReq.CLASS_ID);
			}
			
			rt = obj.stGSPlatformFriendsReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSPlatformFriendsRes mirrors the request helper above but stores into its own field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSPlatformFriendsRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSPlatformFriendsRes) {
				obj.stGSPlatformFriendsRes = TPool.Get<GSPlatformFriendsRes>(GSPlatformFriendsRes.CLASS_ID);
			}
			
			rt = obj.stGSPlatformFriendsRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSSnakeRoleChangeNtf yields TDR_NO_ERROR only if construct() does, because rt holds
		/// nothing else by the time either return runs.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeRoleChangeNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSSnakeRoleChangeNtf) {
				obj.stCSSnakeRoleChangeNtf = TPool.Get<CSSnakeRoleChangeNtf>(CSSnakeRoleChangeNtf.CLASS_ID);
			}
			
			rt = obj.stCSSnakeRoleChangeNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// Any instance already in stCSZombieModeOverviewNtf is reused instead of fetched again,
		/// including one left there by an earlier failed construct().
		/// </summary>
		private static TdrError.ErrorType construct_stCSZombieModeOverviewNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSZombieModeOverviewNtf) {
				obj.stCSZombieModeOverviewNtf = TPool.Get<CSZombieModeOverviewNtf>(CSZombieModeOverviewNtf.CLASS_ID);
			}
			
			rt = obj.stCSZombieModeOverviewNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSSnakeSkillSetNtf goes through the same lazy fetch, followed by construct() on every
		/// call.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeSkillSetNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSSnakeSkillSetNtf) {
				obj.stCSSnakeSkillSetNtf = TPool.Get<CSSnakeSkillSetNtf>(CSSnakeSkillSetNtf.CLASS_ID);
			}
			
			rt = obj.stCSSnakeSkillSetNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// A null obj throws here before TPool is reached, because the helper does no argument
		/// check; otherwise stGSChatOnlineReq is filled and constructed.
		/// </summary>
		private static TdrError.ErrorType construct_stGSChatOnlineReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSChatOnlineReq) {
				obj.stGSChatOnlineReq = TPool.Get<GSChatOnlineReq>(GSChatOnlineReq.CLASS_ID);
			}
			
			rt = obj.stGSChatOnlineReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSChatOnlineRes uses the same steps with its own field and its own CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stGSChatOnlineRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSChatOnlineRes) {
				obj.stGSChatOnlineRes = TPool.Get<GSChatOnlineRes>(GSChatOnlineRes.CLASS_ID);
			}
			
			rt = obj.stGSChatOnlineRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// construct() runs on stGSGetChatInfoReq on every call, whether the instance was just
		/// fetched or was already there.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetChatInfoReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSGetChatInfoReq) {
				obj.stGSGetChatInfoReq = TPool.Get<GSGetChatInfoReq>(GSGetChatInfoReq.CLASS_ID);
			}
			
			rt = obj.stGSGetChatInfoReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSGetChatInfoRes mirrors the request helper above, with no shared state between them.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetChatInfoRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSGetChatInfoRes) {
				obj.stGSGetChatInfoRes = TPool.Get<GSGetChatInfoRes>(GSGetChatInfoRes.CLASS_ID);
			}
			
			rt = obj.stGSGetChatInfoRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// The helper is static, so it reaches stGSChatOpReq only through the obj argument and
		/// never through an instance of its own.
		/// </summary>
		private static TdrError.ErrorType construct_stGSChatOpReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSChatOpReq) {
				obj.stGSChatOpReq = TPool.Get<GSChatOpReq>(GSChatOpReq.CLASS_ID);
			}
			
			rt = obj.stGSChatOpReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// Returns construct()'s code for stGSChatOpRes; the early-return branch leaves the result
		/// unchanged.
		/// </summary>
		private static TdrError.ErrorType construct_stGSChatOpRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSChatOpRes) {
				obj.stGSChatOpRes = TPool.Get<GSChatOpRes>(GSChatOpRes.CLASS_ID);
			}
			
			rt = obj.stGSChatOpRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// While the field stays set, stSnakeInfoNtf is fetched once per body but constructed on
		/// every call.
		/// </summary>
		private static TdrError.ErrorType construct_stSnakeInfoNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSnakeInfoNtf) {
				obj.stSnakeInfoNtf = TPool.Get<SnakeInfoNtf>(SnakeInfoNtf.CLASS_ID);
			}
			
			rt = obj.stSnakeInfoNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSSnakeEmitSkillNtf follows the same fetch-if-null, then construct, sequence.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeEmitSkillNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSSnakeEmitSkillNtf) {
				obj.stCSSnakeEmitSkillNtf = TPool.Get<CSSnakeEmitSkillNtf>(CSSnakeEmitSkillNtf.CLASS_ID);
			}
			
			rt = obj.stCSSnakeEmitSkillNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSFollowListReq pairs with the stGSFollowListNtf helper above but shares no field or
		/// state with it.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFollowListReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSFollowListReq) {
				obj.stGSFollowListReq = TPool.Get<GSFollowListReq>(GSFollowListReq.CLASS_ID);
			}
			
			rt = obj.stGSFollowListReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// A null stSnakeMoveFrameNtf leads to exactly one TPool.Get before construct() runs.
		/// </summary>
		private static TdrError.ErrorType construct_stSnakeMoveFrameNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSnakeMoveFrameNtf) {
				obj.stSnakeMoveFrameNtf = TPool.Get<SnakeMoveFrameNtf>(SnakeMoveFrameNtf.CLASS_ID);
			}
			
			rt = obj.stSnakeMoveFrameNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSBatLostNtf is fetched under CSBatLostNtf.CLASS_ID when null, then constructed, and
		/// its code is returned.
		/// </summary>
		private static TdrError.ErrorType construct_stCSBatLostNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSBatLostNtf) {
				obj.stCSBatLostNtf = TPool.Get<CSBatLostNtf>(CSBatLostNtf.CLASS_ID);
			}
			
			rt = obj.stCSBatLostNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSSnakeSkillStateNtf keeps whatever instance it already holds and only repeats
		/// construct() on it.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeSkillStateNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSSnakeSkillStateNtf) {
				obj.stCSSnakeSkillStateNtf = TPool.Get<CSSnakeSkillStateNtf>(CSSnakeSkillStateNtf.CLASS_ID);
			}
			
			rt = obj.stCSSnakeSkillStateNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSSetChatOptionReq uses the same steps, and a failing construct() leaves the instance
		/// assigned.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSetChatOptionReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSSetChatOptionReq) {
				obj.stGSSetChatOptionReq = TPool.Get<GSSetChatOptionReq>(GSSetChatOptionReq.CLASS_ID);
			}
			
			rt = obj.stGSSetChatOptionReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSSetChatOptionRes mirrors the request helper above in its own field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSetChatOptionRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSSetChatOptionRes) {
				obj.stGSSetChatOptionRes = TPool.Get<GSSetChatOptionRes>(GSSetChatOptionRes.CLASS_ID);
			}
			
			rt = obj.stGSSetChatOptionRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSEnterBattleOKNtf is filled at most once per null field, and its construct() result
		/// is what gets returned.
		/// </summary>
		private static TdrError.ErrorType construct_stGSEnterBattleOKNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSEnterBattleOKNtf) {
				obj.stGSEnterBattleOKNtf = TPool.Get<GSEnterBattleOKNtf>(GSEnterBattleOKNtf.CLASS_ID);
			}
			
			rt = obj.stGSEnterBattleOKNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// For stGSSetChatNameReq, the instance comes from TPool only when the field is empty.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSetChatNameReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSSetChatNameReq) {
				obj.stGSSetChatNameReq = TPool.Get<GSSetChatNameReq>(GSSetChatNameReq.CLASS_ID);
			}
			
			rt = obj.stGSSetChatNameReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSSetChatNameRes follows the same sequence and is independent of the request helper.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSetChatNameRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSSetChatNameRes) {
				obj.stGSSetChatNameRes = TPool.Get<GSSetChatNameRes>(GSSetChatNameRes.CLASS_ID);
			}
			
			rt = obj.stGSSetChatNameRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSHiScoreReq is fetched under GSHiScoreReq.CLASS_ID when null, and construct() then
		/// decides the return code.
		/// </summary>
		private static TdrError.ErrorType construct_stGSHiScoreReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSHiScoreReq) {
				obj.stGSHiScoreReq = TPool.Get<GSHiScoreReq>(GSHiScoreReq.CLASS_ID);
			}
			
			rt = obj.stGSHiScoreReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSHiScoreRes has the same shape, separate field and separate CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stGSHiScoreRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSHiScoreRes) {
				obj.stGSHiScoreRes = TPool.Get<GSHiScoreRes>(GSHiScoreRes.CLASS_ID);
			}
			
			rt = obj.stGSHiScoreRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSAddScoreTipsNtf reuses an existing instance or fetches one, then constructs it.
		/// </summary>
		private static TdrError.ErrorType construct_stCSAddScoreTipsNtf(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSAddScoreTipsNtf) {
				obj.stCSAddScoreTipsNtf = TPool.Get<CSAddScoreTipsNtf>(CSAddScoreTipsNtf.CLASS_ID);
			}
			
			rt = obj.stCSAddScoreTipsNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSStartTimeBoxReq is filled lazily and constructed on every call.
		/// </summary>
		private static TdrError.ErrorType construct_stGSStartTimeBoxReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSStartTimeBoxReq) {
				obj.stGSStartTimeBoxReq = TPool.Get<GSStartTimeBoxReq>(GSStartTimeBoxReq.CLASS_ID);
			}
			
			rt = obj.stGSStartTimeBoxReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSStartTimeBoxRes mirrors the request helper above.
		/// </summary>
		private static TdrError.ErrorType construct_stGSStartTimeBoxRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSStartTimeBoxRes) {
				obj.stGSStartTimeBoxRes = TPool.Get<GSStartTimeBoxRes>(GSStartTimeBoxRes.CLASS_ID);
			}
			
			rt = obj.stGSStartTimeBoxRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// For stGSOpenTimeBoxReq, a null field means one pool fetch, followed by construct() whose
		/// code is passed through.
		/// </summary>
		private static TdrError.ErrorType construct_stGSOpenTimeBoxReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSOpenTimeBoxReq) {
				obj.stGSOpenTimeBoxReq = TPool.Get<GSOpenTimeBoxReq>(GSOpenTimeBoxReq.CLASS_ID);
			}
			
			rt = obj.stGSOpenTimeBoxReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stGSOpenTimeBoxRes uses the same steps with its own field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSOpenTimeBoxRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSOpenTimeBoxRes) {
				obj.stGSOpenTimeBoxRes = TPool.Get<GSOpenTimeBoxRes>(GSOpenTimeBoxRes.CLASS_ID);
			}
			
			rt = obj.stGSOpenTimeBoxRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSGuildCreateReq is fetched under CSGuildCreateReq.CLASS_ID when null, then
		/// constructed.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGuildCreateReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGuildCreateReq) {
				obj.stCSGuildCreateReq = TPool.Get<CSGuildCreateReq>(CSGuildCreateReq.CLASS_ID);
			}
			
			rt = obj.stCSGuildCreateReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSGuildCreateRes mirrors the request helper, and the only thing returned is
		/// construct()'s code.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGuildCreateRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGuildCreateRes) {
				obj.stCSGuildCreateRes = TPool.Get<CSGuildCreateRes>(CSGuildCreateRes.CLASS_ID);
			}
			
			rt = obj.stCSGuildCreateRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}

			return rt;
		}
		
		/// <summary>
		/// stCSGuildIconModifyReq follows the same lazy fetch and construct sequence.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGuildIconModifyReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGuildIconModifyReq) {
				obj.stCSGuildIconModifyReq = TPool.Get<CSGuildIconModifyReq>(CSGuildIconModifyReq.CLASS_ID);
			}
			
			rt = obj.stCSGuildIconModifyReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSGuildIconModifyRes uses its own field and CLASS_ID and shares no state with the
		/// request helper.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGuildIconModifyRes(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGuildIconModifyRes) {
				obj.stCSGuildIconModifyRes = TPool.Get<CSGuildIconModifyRes>(CSGuildIconModifyRes.CLASS_ID);
			}
			
			rt = obj.stCSGuildIconModifyRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		/// <summary>
		/// stCSGuildRecommendReq is the last member handled here and is built the same way: fetch
		/// if null, then construct and return the code.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGuildRecommendReq(ProtocolBody obj) {
			TdrError.ErrorType rt = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGuildRecommendReq) {
				obj.stCSGuildRecommendReq = TPool.Get<CSGuildRecommendReq>(CSGuildRecommendReq.CLASS_ID);
			}
			
			rt = obj.stCSGuildRecommendReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != rt) {
				return rt;
			}
			
			return rt;
		}
		
		#endregion
	}
}
