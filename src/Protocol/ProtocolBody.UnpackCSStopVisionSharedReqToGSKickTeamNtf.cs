/*
 * Decodes one member of the ProtocolBody message from a TDR read buffer, with one static routine
 * per member. Each routine first makes sure the target field holds an object. It takes a fresh one
 * from TPool by the member type's CLASS_ID only when the field is null. It then passes the buffer
 * and cutVer to that object's own unpack and returns its error code unchanged. State is shared
 * only through the ProtocolBody passed in as obj and the buffer passed by reference. These
 * routines never check which member the data belongs to, so the caller must choose the matching
 * one.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public partial class ProtocolBody : WTdrObject
{
  /// <summary>
  /// The target is passed as obj instead of this, so every routine here has the same (ProtocolBody,
  /// ref TdrReadBuf, uint) signature and TdrError.ErrorType result.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSStopVisionSharedReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		// This starting value is never what the method returns, because the unpack call below
		// always overwrites it first.
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Because of this null check, TPool is asked at most once per field for a given obj. A
		// later decode into the same obj unpacks into the instance already stored there.
		if (obj.stCSStopVisionSharedReq == null)
		{
			// The pool is keyed by CLASS_ID, and TPool.Get's cast assumes the pool hands back an instance
			// of the type tied to that id. A mismatch would throw InvalidCastException here rather
			// than report a TDR error.
			obj.stCSStopVisionSharedReq = TPool.Get< CSStopVisionSharedReq >(CSStopVisionSharedReq.CLASS_ID);
		}
		// srcBuf is passed by reference, so the caller sees any change the member's unpack makes
		// to it, including a reassignment. cutVer is forwarded unchanged.
		iRet = obj.stCSStopVisionSharedReq.unpack(ref srcBuf, cutVer);

		// Both paths return iRet, so the caller gets exactly what the member reported:
		// TDR_NO_ERROR on success, otherwise that member's error code.
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Follows the same pattern for stCSStopVisionSharedRes: it fetches a pooled object with
  /// CSStopVisionSharedRes.CLASS_ID when the field is null, then unpacks into it.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSStopVisionSharedRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSStopVisionSharedRes == null)
		{
			obj.stCSStopVisionSharedRes = TPool.Get< CSStopVisionSharedRes >(CSStopVisionSharedRes.CLASS_ID);
		}
		// If this unpack fails, the field is not cleared. stCSStopVisionSharedRes keeps the pooled
		// instance with whatever the failed unpack left in it.
		iRet = obj.stCSStopVisionSharedRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSStopVisionSharedNtf. On a first call the field is null, so TPool supplies the
  /// object. On a second call with the same obj, that object is reused and unpacked again.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSStopVisionSharedNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSStopVisionSharedNtf == null)
		{
			obj.stCSStopVisionSharedNtf = TPool.Get< CSStopVisionSharedNtf >(CSStopVisionSharedNtf.CLASS_ID);
		}
		// Any bytes consumed here come from the shared srcBuf, so the caller's buffer reflects
		// this member's read.
		iRet = obj.stCSStopVisionSharedNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSStartVisionSharedNtf in the same way: lazy pooled creation, in-place unpack, and
  /// the error code passed straight back.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSStartVisionSharedNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSStartVisionSharedNtf == null)
		{
			obj.stCSStartVisionSharedNtf = TPool.Get< CSStartVisionSharedNtf >(CSStartVisionSharedNtf.CLASS_ID);
		}
		iRet = obj.stCSStartVisionSharedNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSSnakeSyncReq. The field is created only when null and is never replaced by a
  /// second pooled object while it is set.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSSnakeSyncReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSSnakeSyncReq == null)
		{
			obj.stCSSnakeSyncReq = TPool.Get< CSSnakeSyncReq >(CSSnakeSyncReq.CLASS_ID);
		}
		// Whatever cutVer the caller supplies goes to CSSnakeSyncReq.unpack as is. No version
		// check is made at this level.
		iRet = obj.stCSSnakeSyncReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSSnakeSyncRes with the same null-then-pool step before delegating to its unpack.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSSnakeSyncRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSSnakeSyncRes == null)
		{
			obj.stCSSnakeSyncRes = TPool.Get< CSSnakeSyncRes >(CSSnakeSyncRes.CLASS_ID);
		}
		iRet = obj.stCSSnakeSyncRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stClearBattle. This is the only one of these routines whose member type name has no CS
  /// or GS prefix, but the steps are identical.
  /// </summary>
  private static TdrError.ErrorType unpack_stClearBattle(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stClearBattle == null)
		{
			obj.stClearBattle = TPool.Get< ClearBattle >(ClearBattle.CLASS_ID);
		}
		iRet = obj.stClearBattle.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSGetMicroReq. Success or failure depends entirely on CSGetMicroReq.unpack.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSGetMicroReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSGetMicroReq == null)
		{
			obj.stCSGetMicroReq = TPool.Get< CSGetMicroReq >(CSGetMicroReq.CLASS_ID);
		}
		iRet = obj.stCSGetMicroReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stCSGetMicroRsp. The pooled type and the CLASS_ID used must both be CSGetMicroRsp for
  /// the generic Get to fit the field.
  /// </summary>
  private static TdrError.ErrorType unpack_stCSGetMicroRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stCSGetMicroRsp == null)
		{
			obj.stCSGetMicroRsp = TPool.Get< CSGetMicroRsp >(CSGetMicroRsp.CLASS_ID);
		}
		iRet = obj.stCSGetMicroRsp.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stMicroInfoNotify by filling the existing object or a newly pooled one.
  /// </summary>
  private static TdrError.ErrorType unpack_stMicroInfoNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stMicroInfoNotify == null)
		{
			obj.stMicroInfoNotify = TPool.Get< MicroInfoNotify >(MicroInfoNotify.CLASS_ID);
		}
		iRet = obj.stMicroInfoNotify.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stVoipAccessInfoNtf. A non-null field from an earlier decode is overwritten in place
  /// rather than swapped for a new instance.
  /// </summary>
  private static TdrError.ErrorType unpack_stVoipAccessInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stVoipAccessInfoNtf == null)
		{
			obj.stVoipAccessInfoNtf = TPool.Get< VoipAccessInfoNtf >(VoipAccessInfoNtf.CLASS_ID);
		}
		iRet = obj.stVoipAccessInfoNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stKillReflectionArray. Any array handling happens inside KillReflectionArray.unpack,
  /// not here.
  /// </summary>
  private static TdrError.ErrorType unpack_stKillReflectionArray(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stKillReflectionArray == null)
		{
			obj.stKillReflectionArray = TPool.Get< KillReflectionArray >(KillReflectionArray.CLASS_ID);
		}
		iRet = obj.stKillReflectionArray.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSFollowReq using the same lazy pooled creation and error pass-through.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSFollowReq == null)
		{
			obj.stGSFollowReq = TPool.Get< GSFollowReq >(GSFollowReq.CLASS_ID);
		}
		iRet = obj.stGSFollowReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSFollowRes. The result is returned exactly as GSFollowRes.unpack gives it.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSFollowRes == null)
		{
			obj.stGSFollowRes = TPool.Get< GSFollowRes >(GSFollowRes.CLASS_ID);
		}
		iRet = obj.stGSFollowRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetFollowByTimeDescReq. The object comes from TPool keyed by
  /// GSGetFollowByTimeDescReq.CLASS_ID.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetFollowByTimeDescReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetFollowByTimeDescReq == null)
		{
			obj.stGSGetFollowByTimeDescReq = TPool.Get< GSGetFollowByTimeDescReq >(GSGetFollowByTimeDescReq.CLASS_ID);
		}
		iRet = obj.stGSGetFollowByTimeDescReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetFollowByTimeDescRes. A failed unpack still leaves the object attached to obj.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetFollowByTimeDescRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetFollowByTimeDescRes == null)
		{
			obj.stGSGetFollowByTimeDescRes = TPool.Get< GSGetFollowByTimeDescRes >(GSGetFollowByTimeDescRes.CLASS_ID);
		}
		iRet = obj.stGSGetFollowByTimeDescRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetFansByTimeDescReq using the same three steps: ensure the object, unpack, return
  /// the code.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetFansByTimeDescReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetFansByTimeDescReq == null)
		{
			obj.stGSGetFansByTimeDescReq = TPool.Get< GSGetFansByTimeDescReq >(GSGetFansByTimeDescReq.CLASS_ID);
		}
		iRet = obj.stGSGetFansByTimeDescReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetFansByTimeDescRes. The buffer is shared by reference with the member's unpack.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetFansByTimeDescRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetFansByTimeDescRes == null)
		{
			obj.stGSGetFansByTimeDescRes = TPool.Get< GSGetFansByTimeDescRes >(GSGetFansByTimeDescRes.CLASS_ID);
		}
		iRet = obj.stGSGetFansByTimeDescRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSFollowInfoNtf, creating it from the pool only when it is absent.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSFollowInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSFollowInfoNtf == null)
		{
			obj.stGSFollowInfoNtf = TPool.Get< GSFollowInfoNtf >(GSFollowInfoNtf.CLASS_ID);
		}
		iRet = obj.stGSFollowInfoNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stUIAction into the existing or newly pooled UIAction.
  /// </summary>
  private static TdrError.ErrorType unpack_stUIAction(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stUIAction == null)
		{
			obj.stUIAction = TPool.Get< UIAction >(UIAction.CLASS_ID);
		}
		iRet = obj.stUIAction.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stBattleEndFlagNtf. There is no extra validation beyond what BattleEndFlagNtf.unpack
  /// performs.
  /// </summary>
  private static TdrError.ErrorType unpack_stBattleEndFlagNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stBattleEndFlagNtf == null)
		{
			obj.stBattleEndFlagNtf = TPool.Get< BattleEndFlagNtf >(BattleEndFlagNtf.CLASS_ID);
		}
		iRet = obj.stBattleEndFlagNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetOnlineStateReq with the same null check and pooled Get.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetOnlineStateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetOnlineStateReq == null)
		{
			obj.stGSGetOnlineStateReq = TPool.Get< GSGetOnlineStateReq >(GSGetOnlineStateReq.CLASS_ID);
		}
		iRet = obj.stGSGetOnlineStateReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSGetOnlineStateRes. Its error code goes straight back to the caller.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSGetOnlineStateRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSGetOnlineStateRes == null)
		{
			obj.stGSGetOnlineStateRes = TPool.Get< GSGetOnlineStateRes >(GSGetOnlineStateRes.CLASS_ID);
		}
		iRet = obj.stGSGetOnlineStateRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSBackLobbyNtf. Reusing the field means repeated decodes into one obj do not draw
  /// more objects from TPool.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSBackLobbyNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSBackLobbyNtf == null)
		{
			obj.stGSBackLobbyNtf = TPool.Get< GSBackLobbyNtf >(GSBackLobbyNtf.CLASS_ID);
		}
		iRet = obj.stGSBackLobbyNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSWatchRelMemberReq using the usual ensure-then-unpack steps.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSWatchRelMemberReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSWatchRelMemberReq == null)
		{
			obj.stGSWatchRelMemberReq = TPool.Get< GSWatchRelMemberReq >(GSWatchRelMemberReq.CLASS_ID);
		}
		iRet = obj.stGSWatchRelMemberReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSWatchRelMemberRes. cutVer passes through unchanged.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSWatchRelMemberRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSWatchRelMemberRes == null)
		{
			obj.stGSWatchRelMemberRes = TPool.Get< GSWatchRelMemberRes >(GSWatchRelMemberRes.CLASS_ID);
		}
		iRet = obj.stGSWatchRelMemberRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSFlushFeedReq, filling the object in place.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSFlushFeedReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSFlushFeedReq == null)
		{
			obj.stGSFlushFeedReq = TPool.Get< GSFlushFeedReq >(GSFlushFeedReq.CLASS_ID);
		}
		iRet = obj.stGSFlushFeedReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSFlushFeedRes. A failure leaves the partly filled object on obj.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSFlushFeedRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSFlushFeedRes == null)
		{
			obj.stGSFlushFeedRes = TPool.Get< GSFlushFeedRes >(GSFlushFeedRes.CLASS_ID);
		}
		iRet = obj.stGSFlushFeedRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stSmallRoomVoipAccessInfoNtf with a pooled object keyed by
  /// SmallRoomVoipAccessInfoNtf.CLASS_ID.
  /// </summary>
  private static TdrError.ErrorType unpack_stSmallRoomVoipAccessInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stSmallRoomVoipAccessInfoNtf == null)
		{
			obj.stSmallRoomVoipAccessInfoNtf = TPool.Get< SmallRoomVoipAccessInfoNtf >(SmallRoomVoipAccessInfoNtf.CLASS_ID);
		}
		iRet = obj.stSmallRoomVoipAccessInfoNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSSearchPlayerReq, returning the member's result unchanged.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSSearchPlayerReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSSearchPlayerReq == null)
		{
			obj.stGSSearchPlayerReq = TPool.Get< GSSearchPlayerReq >(GSSearchPlayerReq.CLASS_ID);
		}
		iRet = obj.stGSSearchPlayerReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSSearchPlayerRes using the same lazy creation and delegated unpack.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSSearchPlayerRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSSearchPlayerRes == null)
		{
			obj.stGSSearchPlayerRes = TPool.Get< GSSearchPlayerRes >(GSSearchPlayerRes.CLASS_ID);
		}
		iRet = obj.stGSSearchPlayerRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stSnakeMoveElemNtf. The shared srcBuf carries this member's read back to the caller.
  /// </summary>
  private static TdrError.ErrorType unpack_stSnakeMoveElemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stSnakeMoveElemNtf == null)
		{
			obj.stSnakeMoveElemNtf = TPool.Get< SnakeMoveElemNtf >(SnakeMoveElemNtf.CLASS_ID);
		}
		iRet = obj.stSnakeMoveElemNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stSnakeHeadPosElemNtf into the existing or newly pooled instance.
  /// </summary>
  private static TdrError.ErrorType unpack_stSnakeHeadPosElemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stSnakeHeadPosElemNtf == null)
		{
			obj.stSnakeHeadPosElemNtf = TPool.Get< SnakeHeadPosElemNtf >(SnakeHeadPosElemNtf.CLASS_ID);
		}
		iRet = obj.stSnakeHeadPosElemNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSInviteReq. The null check keeps one instance per obj across decodes.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSInviteReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSInviteReq == null)
		{
			obj.stGSInviteReq = TPool.Get< GSInviteReq >(GSInviteReq.CLASS_ID);
		}
		iRet = obj.stGSInviteReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSInviteRes and passes its error code straight through.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSInviteRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSInviteRes == null)
		{
			obj.stGSInviteRes = TPool.Get< GSInviteRes >(GSInviteRes.CLASS_ID);
		}
		iRet = obj.stGSInviteRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSNewTeamReq with the same pool-on-null step.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSNewTeamReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSNewTeamReq == null)
		{
			obj.stGSNewTeamReq = TPool.Get< GSNewTeamReq >(GSNewTeamReq.CLASS_ID);
		}
		iRet = obj.stGSNewTeamReq.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSNewTeamRes. Only GSNewTeamRes.unpack decides success.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSNewTeamRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSNewTeamRes == null)
		{
			obj.stGSNewTeamRes = TPool.Get< GSNewTeamRes >(GSNewTeamRes.CLASS_ID);
		}
		iRet = obj.stGSNewTeamRes.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSLeaveTeamNtf, reusing any object already in the field.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSLeaveTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSLeaveTeamNtf == null)
		{
			obj.stGSLeaveTeamNtf = TPool.Get< GSLeaveTeamNtf >(GSLeaveTeamNtf.CLASS_ID);
		}
		iRet = obj.stGSLeaveTeamNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
  /// <summary>
  /// Decodes stGSKickTeamNtf. On the first call the field is null, so TPool supplies the object and
  /// it is unpacked. A later call with the same obj skips Get and unpacks into that same object.
  /// </summary>
  private static TdrError.ErrorType unpack_stGSKickTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (obj.stGSKickTeamNtf == null)
		{
			obj.stGSKickTeamNtf = TPool.Get< GSKickTeamNtf >(GSKickTeamNtf.CLASS_ID);
		}
		// The code returned here is also this routine's result, because the check below returns
		// iRet on both paths.
		iRet = obj.stGSKickTeamNtf.unpack(ref srcBuf, cutVer);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
}
}
