/*
 * Prepares the nested message objects a ProtocolBody can carry. Each static helper takes one
 * ProtocolBody, fills its matching field from TPool when that field is null, calls construct() on
 * the field, and returns the TdrError.ErrorType that construct() gave. The helpers share no state
 * beyond the fields of the obj passed in, and each reads and writes only its own field. The null
 * check must run before construct(), because construct() is called through the field. An object
 * already in place is kept and constructed again rather than replaced by a new pooled one.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// obj must be non-null: reading obj.stSnakePosNtf on a null argument throws
		/// NullReferenceException before the pool is touched. The null check below guards only the
		/// field.
		/// </summary>
		private static TdrError.ErrorType construct_stSnakePosNtf(ProtocolBody obj)
		{
			// This starting value never reaches the caller, because construct() below always
			// overwrites it.
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSnakePosNtf == null)
			{
				// The cast inside TPool.Get depends on the pool handing back an object of the type
				// registered under SnakePosNtf.CLASS_ID. Pairing a CLASS_ID with a different type would
				// fail here at run time.
				obj.stSnakePosNtf = TPool.Get<SnakePosNtf>(SnakePosNtf.CLASS_ID);
			}
			// construct() runs whether the object was just taken from the pool or was already
			// assigned. Any reset of its contents is left to construct() in both cases.
			result = obj.stSnakePosNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				// Both exits return the value from construct(). A failure code reaches the caller
				// unchanged, and success comes back as TDR_NO_ERROR.
				return result;
			}
			return result;
		}

		/// <summary>
		/// Example: when stBattleRoomReq is null, the first call takes a BattleRoomReq from the
		/// pool and constructs it. A second call finds the field set, skips the pool and constructs
		/// the same instance again.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleRoomReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleRoomReq == null)
			{
				// After this fetch, later calls keep one BattleRoomReq per ProtocolBody instead of
				// taking a new one each time.
				obj.stBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
			}
			result = obj.stBattleRoomReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Touches only stBattleRoomRsp. stBattleRoomReq and the other sibling fields keep whatever
		/// they held.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleRoomRsp(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleRoomRsp == null)
			{
				obj.stBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
			}
			result = obj.stBattleRoomRsp.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The returned code is the only report of failure. Even on a failing result,
		/// stBattleStartReq stays assigned, because the field is set before construct() runs.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleStartReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleStartReq == null)
			{
				obj.stBattleStartReq = TPool.Get<BattleStartReq>(BattleStartReq.CLASS_ID);
			}
			result = obj.stBattleStartReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		private static TdrError.ErrorType construct_stBattleStartRsp(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleStartRsp == null)
			{
				// The generic argument BattleStartRsp fixes the static type of the value stored in
				// stBattleStartRsp.
				obj.stBattleStartRsp = TPool.Get<BattleStartRsp>(BattleStartRsp.CLASS_ID);
			}
			result = obj.stBattleStartRsp.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// If construct() on stBattleEndNtf fails, nothing is undone: the pooled object stays in
		/// the field and the error code is returned.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleEndNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleEndNtf == null)
			{
				obj.stBattleEndNtf = TPool.Get<BattleEndNtf>(BattleEndNtf.CLASS_ID);
			}
			result = obj.stBattleEndNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// obj is passed explicitly because the helper is static. The method keeps no state of its
		/// own between calls, so it serves any ProtocolBody.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGMCmdReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGMCmdReq == null)
			{
				obj.stGSGMCmdReq = TPool.Get<GSGMCmdReq>(GSGMCmdReq.CLASS_ID);
			}
			result = obj.stGSGMCmdReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Once stGSGMCmdRes holds an object, later calls go straight to construct() without
		/// calling TPool.Get.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGMCmdRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGMCmdRes == null)
			{
				obj.stGSGMCmdRes = TPool.Get<GSGMCmdRes>(GSGMCmdRes.CLASS_ID);
			}
			result = obj.stGSGMCmdRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Null is the only test here. A non-null stCSStopVisionSharedReq is used as it is and only
		/// constructed again.
		/// </summary>
		private static TdrError.ErrorType construct_stCSStopVisionSharedReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSStopVisionSharedReq == null)
			{
				obj.stCSStopVisionSharedReq = TPool.Get<CSStopVisionSharedReq>(CSStopVisionSharedReq.CLASS_ID);
			}
			result = obj.stCSStopVisionSharedReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Result flow: result starts as TDR_NO_ERROR, is replaced by the status from construct()
		/// on stCSStopVisionSharedRes, and is then returned on either branch.
		/// </summary>
		private static TdrError.ErrorType construct_stCSStopVisionSharedRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSStopVisionSharedRes == null)
			{
				obj.stCSStopVisionSharedRes = TPool.Get<CSStopVisionSharedRes>(CSStopVisionSharedRes.CLASS_ID);
			}
			result = obj.stCSStopVisionSharedRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Example: with stCSStopVisionSharedNtf null, one TPool.Get call and one construct() call
		/// happen. With it set, only the construct() call happens.
		/// </summary>
		private static TdrError.ErrorType construct_stCSStopVisionSharedNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSStopVisionSharedNtf == null)
			{
				obj.stCSStopVisionSharedNtf = TPool.Get<CSStopVisionSharedNtf>(CSStopVisionSharedNtf.CLASS_ID);
			}
			result = obj.stCSStopVisionSharedNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Preparing stCSStartVisionSharedNtf does not touch stCSStopVisionSharedNtf. Each of those
		/// fields is set up only by its own helper.
		/// </summary>
		private static TdrError.ErrorType construct_stCSStartVisionSharedNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSStartVisionSharedNtf == null)
			{
				obj.stCSStartVisionSharedNtf = TPool.Get<CSStartVisionSharedNtf>(CSStartVisionSharedNtf.CLASS_ID);
			}
			result = obj.stCSStartVisionSharedNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Only construct() feeds the returned code. The TPool.Get call has no status value here
		/// that could be checked.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeSyncReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSnakeSyncReq == null)
			{
				obj.stCSSnakeSyncReq = TPool.Get<CSSnakeSyncReq>(CSSnakeSyncReq.CLASS_ID);
			}
			result = obj.stCSSnakeSyncReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// For stCSSnakeSyncRes, a non-TDR_NO_ERROR result means the field exists but construct()
		/// reported a problem. A retry skips the fetch and only constructs again.
		/// </summary>
		private static TdrError.ErrorType construct_stCSSnakeSyncRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSnakeSyncRes == null)
			{
				obj.stCSSnakeSyncRes = TPool.Get<CSSnakeSyncRes>(CSSnakeSyncRes.CLASS_ID);
			}
			result = obj.stCSSnakeSyncRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stClearBattle is handled like its siblings: fetched from the pool if null, then
		/// constructed. No object goes back to the pool here.
		/// </summary>
		private static TdrError.ErrorType construct_stClearBattle(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stClearBattle == null)
			{
				obj.stClearBattle = TPool.Get<ClearBattle>(ClearBattle.CLASS_ID);
			}
			result = obj.stClearBattle.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Repeated calls take no more objects from the pool. After the first fetch, the same
		/// CSGetMicroReq is reused.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGetMicroReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMicroReq == null)
			{
				obj.stCSGetMicroReq = TPool.Get<CSGetMicroReq>(CSGetMicroReq.CLASS_ID);
			}
			result = obj.stCSGetMicroReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The failure branch and the fall-through both return result, so the status for
		/// stCSGetMicroRsp is passed on without translation.
		/// </summary>
		private static TdrError.ErrorType construct_stCSGetMicroRsp(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMicroRsp == null)
			{
				obj.stCSGetMicroRsp = TPool.Get<CSGetMicroRsp>(CSGetMicroRsp.CLASS_ID);
			}
			result = obj.stCSGetMicroRsp.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// obj itself is not checked. Only stMicroInfoNotify is tested for null before the pool
		/// lookup.
		/// </summary>
		private static TdrError.ErrorType construct_stMicroInfoNotify(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stMicroInfoNotify == null)
			{
				obj.stMicroInfoNotify = TPool.Get<MicroInfoNotify>(MicroInfoNotify.CLASS_ID);
			}
			result = obj.stMicroInfoNotify.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The field is assigned before construct() runs. A failing construct() still leaves
		/// stVoipAccessInfoNtf non-null, so the next call will not fetch again.
		/// </summary>
		private static TdrError.ErrorType construct_stVoipAccessInfoNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stVoipAccessInfoNtf == null)
			{
				obj.stVoipAccessInfoNtf = TPool.Get<VoipAccessInfoNtf>(VoipAccessInfoNtf.CLASS_ID);
			}
			result = obj.stVoipAccessInfoNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stKillReflectionArray is treated as a single object: one pooled instance and one
		/// construct() call, with no per-element work in this helper.
		/// </summary>
		private static TdrError.ErrorType construct_stKillReflectionArray(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stKillReflectionArray == null)
			{
				obj.stKillReflectionArray = TPool.Get<KillReflectionArray>(KillReflectionArray.CLASS_ID);
			}
			result = obj.stKillReflectionArray.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Setting up stGSFollowReq leaves stGSFollowRes as it was. The two fields are prepared
		/// independently.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFollowReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFollowReq == null)
			{
				obj.stGSFollowReq = TPool.Get<GSFollowReq>(GSFollowReq.CLASS_ID);
			}
			result = obj.stGSFollowReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Example: if construct() on stGSFollowRes returns an error code, that same code is the
		/// return value, and stGSFollowRes keeps the pooled object.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFollowRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFollowRes == null)
			{
				obj.stGSFollowRes = TPool.Get<GSFollowRes>(GSFollowRes.CLASS_ID);
			}
			result = obj.stGSFollowRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The only inputs are obj and the pool. Apart from filling stGSGetFollowByTimeDescReq, the
		/// only output is the status from construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetFollowByTimeDescReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetFollowByTimeDescReq == null)
			{
				obj.stGSGetFollowByTimeDescReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
			}
			result = obj.stGSGetFollowByTimeDescReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stGSGetFollowByTimeDescRes is replaced only when it is null. An existing instance is
		/// kept and constructed in place.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetFollowByTimeDescRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetFollowByTimeDescRes == null)
			{
				obj.stGSGetFollowByTimeDescRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
			}
			result = obj.stGSGetFollowByTimeDescRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Calling this twice on the same obj gives one fetch and two construct() calls on one
		/// GSGetFansByTimeDescReq.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetFansByTimeDescReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetFansByTimeDescReq == null)
			{
				obj.stGSGetFansByTimeDescReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
			}
			result = obj.stGSGetFansByTimeDescReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The status of construct() on stGSGetFansByTimeDescRes is returned as is, with no check
		/// beyond the comparison with TDR_NO_ERROR.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetFansByTimeDescRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetFansByTimeDescRes == null)
			{
				obj.stGSGetFansByTimeDescRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
			}
			result = obj.stGSGetFansByTimeDescRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Requires a non-null obj. The null test applies to stGSFollowInfoNtf alone.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFollowInfoNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFollowInfoNtf == null)
			{
				obj.stGSFollowInfoNtf = TPool.Get<GSFollowInfoNtf>(GSFollowInfoNtf.CLASS_ID);
			}
			result = obj.stGSFollowInfoNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stUIAction gets the same fetch-if-null, then construct() sequence. No other ProtocolBody
		/// field is read.
		/// </summary>
		private static TdrError.ErrorType construct_stUIAction(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stUIAction == null)
			{
				obj.stUIAction = TPool.Get<UIAction>(UIAction.CLASS_ID);
			}
			result = obj.stUIAction.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// An error from construct() leaves stBattleEndFlagNtf set, so a later call reuses it
		/// rather than fetching anew.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleEndFlagNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleEndFlagNtf == null)
			{
				obj.stBattleEndFlagNtf = TPool.Get<BattleEndFlagNtf>(BattleEndFlagNtf.CLASS_ID);
			}
			result = obj.stBattleEndFlagNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// TPool.Get is reached only when stGSGetOnlineStateReq is null. Otherwise the helper goes
		/// straight to construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetOnlineStateReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetOnlineStateReq == null)
			{
				obj.stGSGetOnlineStateReq = TPool.Get<GSGetOnlineStateReq>(GSGetOnlineStateReq.CLASS_ID);
			}
			result = obj.stGSGetOnlineStateReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Both return statements hand back the status from construct() on stGSGetOnlineStateRes.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetOnlineStateRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetOnlineStateRes == null)
			{
				obj.stGSGetOnlineStateRes = TPool.Get<GSGetOnlineStateRes>(GSGetOnlineStateRes.CLASS_ID);
			}
			result = obj.stGSGetOnlineStateRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stGSBackLobbyNtf is filled from the pool at most once while it stays non-null. Each call
		/// constructs it again.
		/// </summary>
		private static TdrError.ErrorType construct_stGSBackLobbyNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSBackLobbyNtf == null)
			{
				obj.stGSBackLobbyNtf = TPool.Get<GSBackLobbyNtf>(GSBackLobbyNtf.CLASS_ID);
			}
			result = obj.stGSBackLobbyNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Only stGSWatchRelMemberReq changes here. The matching response field has its own helper.
		/// </summary>
		private static TdrError.ErrorType construct_stGSWatchRelMemberReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSWatchRelMemberReq == null)
			{
				obj.stGSWatchRelMemberReq = TPool.Get<GSWatchRelMemberReq>(GSWatchRelMemberReq.CLASS_ID);
			}
			result = obj.stGSWatchRelMemberReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Example: with stGSWatchRelMemberRes already set, the only work is construct(), and its
		/// code becomes the return value.
		/// </summary>
		private static TdrError.ErrorType construct_stGSWatchRelMemberRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSWatchRelMemberRes == null)
			{
				obj.stGSWatchRelMemberRes = TPool.Get<GSWatchRelMemberRes>(GSWatchRelMemberRes.CLASS_ID);
			}
			result = obj.stGSWatchRelMemberRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Fetch-if-null keeps the existing GSFlushFeedReq instance across calls instead of taking
		/// a new one each time.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFlushFeedReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFlushFeedReq == null)
			{
				obj.stGSFlushFeedReq = TPool.Get<GSFlushFeedReq>(GSFlushFeedReq.CLASS_ID);
			}
			result = obj.stGSFlushFeedReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// A failure from construct() on stGSFlushFeedRes is reported only through the return
		/// value. No exception is raised by this method for it.
		/// </summary>
		private static TdrError.ErrorType construct_stGSFlushFeedRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFlushFeedRes == null)
			{
				obj.stGSFlushFeedRes = TPool.Get<GSFlushFeedRes>(GSFlushFeedRes.CLASS_ID);
			}
			result = obj.stGSFlushFeedRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stSmallRoomVoipAccessInfoNtf is set up independently of stVoipAccessInfoNtf. Each has
		/// its own field and helper.
		/// </summary>
		private static TdrError.ErrorType construct_stSmallRoomVoipAccessInfoNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSmallRoomVoipAccessInfoNtf == null)
			{
				obj.stSmallRoomVoipAccessInfoNtf = TPool.Get<SmallRoomVoipAccessInfoNtf>(SmallRoomVoipAccessInfoNtf.CLASS_ID);
			}
			result = obj.stSmallRoomVoipAccessInfoNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Once stGSSearchPlayerReq is assigned, it is not replaced by this helper, even after a
		/// failed construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSSearchPlayerReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSearchPlayerReq == null)
			{
				obj.stGSSearchPlayerReq = TPool.Get<GSSearchPlayerReq>(GSSearchPlayerReq.CLASS_ID);
			}
			result = obj.stGSSearchPlayerReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The status of construct() on stGSSearchPlayerRes passes straight through both branches
		/// to the caller.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSearchPlayerRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSearchPlayerRes == null)
			{
				obj.stGSSearchPlayerRes = TPool.Get<GSSearchPlayerRes>(GSSearchPlayerRes.CLASS_ID);
			}
			result = obj.stGSSearchPlayerRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stSnakeMoveElemNtf gets one pooled object when null, then construct() on whatever object
		/// the field holds.
		/// </summary>
		private static TdrError.ErrorType construct_stSnakeMoveElemNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSnakeMoveElemNtf == null)
			{
				obj.stSnakeMoveElemNtf = TPool.Get<SnakeMoveElemNtf>(SnakeMoveElemNtf.CLASS_ID);
			}
			result = obj.stSnakeMoveElemNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Only stSnakeHeadPosElemNtf is touched. stSnakePosNtf and stSnakeMoveElemNtf keep
		/// whatever they held.
		/// </summary>
		private static TdrError.ErrorType construct_stSnakeHeadPosElemNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSnakeHeadPosElemNtf == null)
			{
				obj.stSnakeHeadPosElemNtf = TPool.Get<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID);
			}
			result = obj.stSnakeHeadPosElemNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Example: the first call on a null stGSInviteReq does one fetch and one construct().
		/// Every later call does only construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSInviteReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSInviteReq == null)
			{
				obj.stGSInviteReq = TPool.Get<GSInviteReq>(GSInviteReq.CLASS_ID);
			}
			result = obj.stGSInviteReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// The code returned for stGSInviteRes is exactly what construct() returned. TDR_NO_ERROR
		/// means success.
		/// </summary>
		private static TdrError.ErrorType construct_stGSInviteRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSInviteRes == null)
			{
				obj.stGSInviteRes = TPool.Get<GSInviteRes>(GSInviteRes.CLASS_ID);
			}
			result = obj.stGSInviteRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// stGSNewTeamReq is fetched from the pool only while null. After that, the same instance
		/// is constructed on each call.
		/// </summary>
		private static TdrError.ErrorType construct_stGSNewTeamReq(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNewTeamReq == null)
			{
				obj.stGSNewTeamReq = TPool.Get<GSNewTeamReq>(GSNewTeamReq.CLASS_ID);
			}
			result = obj.stGSNewTeamReq.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// A failing construct() leaves stGSNewTeamRes assigned, and the error code is returned
		/// unchanged.
		/// </summary>
		private static TdrError.ErrorType construct_stGSNewTeamRes(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNewTeamRes == null)
			{
				obj.stGSNewTeamRes = TPool.Get<GSNewTeamRes>(GSNewTeamRes.CLASS_ID);
			}
			result = obj.stGSNewTeamRes.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		/// <summary>
		/// Like every helper here, this one reads and writes only its own field, stGSLeaveTeamNtf,
		/// and returns the status from construct().
		/// </summary>
		private static TdrError.ErrorType construct_stGSLeaveTeamNtf(ProtocolBody obj)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSLeaveTeamNtf == null)
			{
				obj.stGSLeaveTeamNtf = TPool.Get<GSLeaveTeamNtf>(GSLeaveTeamNtf.CLASS_ID);
			}
			result = obj.stGSLeaveTeamNtf.construct();
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
	}
}
