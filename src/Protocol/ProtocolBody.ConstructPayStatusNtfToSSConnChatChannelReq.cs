/*
 * Gives ProtocolBody private static helpers that each make sure one nested message object exists
 * and then run its construct() step. Each helper reads a single field of the ProtocolBody it is
 * handed. When that field is null, it fills the field from TPool using the member type's CLASS_ID;
 * when the field is already set, the existing object is kept. The helper returns the nested
 * object's construct() result: TDR_NO_ERROR on success, otherwise whatever code the nested type
 * produced. The helpers share no state beyond the fields of the obj they receive, and none of them
 * calls another.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		#region internal methods
		/// <summary>
		/// Works on the ProtocolBody passed in rather than on this. A null obj fails with a
		/// NullReferenceException at the first field read, not with a TdrError.
		/// </summary>
		private static TdrError.ErrorType construct_stPayStatusNtf(ProtocolBody obj)
		{
			// Starts as TDR_NO_ERROR, but every path overwrites it with construct()'s result
			// before returning it.
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			// Only a null field is replaced. A body that already holds a PayStatusNtf keeps that
			// same instance, and construct() simply runs on it again.
			if (obj.stPayStatusNtf == null)
			{
				// TPool.Get is keyed by CLASS_ID, and its cast to the type argument assumes the pool hands
				// back an object of exactly this type for that id. A wrong id surfaces as an
				// InvalidCastException, not as a TdrError.
				obj.stPayStatusNtf = TPool.Get<PayStatusNtf>(PayStatusNtf.CLASS_ID);
			}

			// Has to come after the null check, because calling construct() on a field that was
			// never filled would throw.
			error = obj.stPayStatusNtf.construct();
			// For example, if construct() yields any code other than TDR_NO_ERROR, that exact code
			// is handed back here and the rest of the helper is skipped.
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			// Reached only when construct() succeeded, so this return always gives TDR_NO_ERROR.
			return error;
		}


		/// <summary>
		/// Follows the same fill-then-construct order for the SSHeartBeat member. Two calls on one
		/// body fetch from the pool once and construct twice.
		/// </summary>
		private static TdrError.ErrorType construct_stSSHeartBeat(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSHeartBeat == null)
			{
				obj.stSSHeartBeat = TPool.Get<SSHeartBeat>(SSHeartBeat.CLASS_ID);
			}

			error = obj.stSSHeartBeat.construct();
			// On failure the field still holds the fetched object, so the next call skips the pool
			// and retries construct() on that same instance.
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stOnlineStateReport. An OnlineStateReport that is already present is reused as
		/// it is, and whatever it holds is left to its own construct().
		/// </summary>
		private static TdrError.ErrorType construct_stOnlineStateReport(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stOnlineStateReport == null)
			{
				obj.stOnlineStateReport = TPool.Get<OnlineStateReport>(OnlineStateReport.CLASS_ID);
			}

			error = obj.stOnlineStateReport.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the GSReqKickPlayer member. The request and its GSRspKickPlayer counterpart
		/// below are filled separately, so constructing one leaves the other field untouched.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqKickPlayer(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stGSReqKickPlayer == null)
			{
				obj.stGSReqKickPlayer = TPool.Get<GSReqKickPlayer>(GSReqKickPlayer.CLASS_ID);
			}

			error = obj.stGSReqKickPlayer.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the response side of the kick pair. It reads and writes only stGSRspKickPlayer
		/// and returns that object's construct() code unchanged.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspKickPlayer(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stGSRspKickPlayer == null)
			{
				obj.stGSRspKickPlayer = TPool.Get<GSRspKickPlayer>(GSRspKickPlayer.CLASS_ID);
			}

			error = obj.stGSRspKickPlayer.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Fills stBattleTgwReport from the pool only when it is absent, then passes back the code
		/// from BattleTgwReport.construct().
		/// </summary>
		private static TdrError.ErrorType construct_stBattleTgwReport(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stBattleTgwReport == null)
			{
				obj.stBattleTgwReport = TPool.Get<BattleTgwReport>(BattleTgwReport.CLASS_ID);
			}

			error = obj.stBattleTgwReport.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Returns the error from construct() on the stSSBattleRoomReq field, fetching the object
		/// first only if the field is null.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBattleRoomReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBattleRoomReq == null)
			{
				// The member is stSSBattleRoomReq but the pooled type is BattleRoomReq. The type
				// argument and the CLASS_ID key must name the same type, or the object taken from the
				// pool will not cast.
				obj.stSSBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
			}

			error = obj.stSSBattleRoomReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Does not depend on the request helper above, so a body can have this response
		/// constructed while stSSBattleRoomReq stays null.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBattleRoomRsp(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBattleRoomRsp == null)
			{
				// As with the request, the response field uses the unprefixed BattleRoomRsp type
				// for both the pool key and the type argument.
				obj.stSSBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
			}

			error = obj.stSSBattleRoomRsp.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Makes sure stBattleCalcNtf is set before constructing it. A non-success code from
		/// BattleCalcNtf is returned without any further step.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleCalcNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stBattleCalcNtf == null)
			{
				obj.stBattleCalcNtf = TPool.Get<BattleCalcNtf>(BattleCalcNtf.CLASS_ID);
			}

			error = obj.stBattleCalcNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Follows the same lazy-fill pattern for SSNewFansNtf, with the pool key and the type
		/// argument both taken from that one type.
		/// </summary>
		private static TdrError.ErrorType construct_stSSNewFansNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSNewFansNtf == null)
			{
				obj.stSSNewFansNtf = TPool.Get<SSNewFansNtf>(SSNewFansNtf.CLASS_ID);
			}

			error = obj.stSSNewFansNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stBattleTermNtf and reports BattleTermNtf.construct()'s result as its own.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleTermNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stBattleTermNtf == null)
			{
				obj.stBattleTermNtf = TPool.Get<BattleTermNtf>(BattleTermNtf.CLASS_ID);
			}

			error = obj.stBattleTermNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Fills stSSNewMailNtf when it is null. Whether or not a fetch happened, construct() runs
		/// exactly once per call.
		/// </summary>
		private static TdrError.ErrorType construct_stSSNewMailNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSNewMailNtf == null)
			{
				obj.stSSNewMailNtf = TPool.Get<SSNewMailNtf>(SSNewMailNtf.CLASS_ID);
			}

			error = obj.stSSNewMailNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the BattleTeamMemberReadyNtf member. Only this one field of obj can change here.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleTeamMemberReadyNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stBattleTeamMemberReadyNtf == null)
			{
				obj.stBattleTeamMemberReadyNtf = TPool.Get<BattleTeamMemberReadyNtf>(BattleTeamMemberReadyNtf.CLASS_ID);
			}

			error = obj.stBattleTeamMemberReadyNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSBoxUpdateNotify the same way: fetch if null, construct, return the code.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBoxUpdateNotify(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBoxUpdateNotify == null)
			{
				obj.stSSBoxUpdateNotify = TPool.Get<SSBoxUpdateNotify>(SSBoxUpdateNotify.CLASS_ID);
			}

			error = obj.stSSBoxUpdateNotify.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// The field stSSPayInBattle is typed PayInBattle, and both the CLASS_ID key and the type
		/// argument below use PayInBattle, so they match each other.
		/// </summary>
		private static TdrError.ErrorType construct_stSSPayInBattle(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSPayInBattle == null)
			{
				obj.stSSPayInBattle = TPool.Get<PayInBattle>(PayInBattle.CLASS_ID);
			}

			// Runs construct() on the PayInBattle instance, whether it came from the pool just now
			// or was already attached to obj.
			error = obj.stSSPayInBattle.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSBattleGMCmd and returns the construct() result of the BattleGMCmd held
		/// there.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBattleGMCmd(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBattleGMCmd == null)
			{
				// The pool key and the type argument both name BattleGMCmd, which is the declared type here
				// rather than a name built from the field.
				obj.stSSBattleGMCmd = TPool.Get<BattleGMCmd>(BattleGMCmd.CLASS_ID);
			}

			error = obj.stSSBattleGMCmd.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Lazily fills stSSInviteNtf and forwards SSInviteNtf.construct()'s error code.
		/// </summary>
		private static TdrError.ErrorType construct_stSSInviteNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSInviteNtf == null)
			{
				obj.stSSInviteNtf = TPool.Get<SSInviteNtf>(SSInviteNtf.CLASS_ID);
			}

			error = obj.stSSInviteNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the SSPlayerReLoginToMatchsvrNtf member. Its type name is used both as the
		/// generic argument and for CLASS_ID, so the two stay tied together.
		/// </summary>
		private static TdrError.ErrorType construct_stSSPlayerReLoginToMatchsvrNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSPlayerReLoginToMatchsvrNtf == null)
			{
				obj.stSSPlayerReLoginToMatchsvrNtf = TPool.Get<SSPlayerReLoginToMatchsvrNtf>(SSPlayerReLoginToMatchsvrNtf.CLASS_ID);
			}

			error = obj.stSSPlayerReLoginToMatchsvrNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSSetTimeOffSetReq. A second call reuses the same object instead of taking a
		/// new one from the pool.
		/// </summary>
		private static TdrError.ErrorType construct_stSSSetTimeOffSetReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSSetTimeOffSetReq == null)
			{
				obj.stSSSetTimeOffSetReq = TPool.Get<SSSetTimeOffSetReq>(SSSetTimeOffSetReq.CLASS_ID);
			}

			error = obj.stSSSetTimeOffSetReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the request half of the SSIsFollow pair. It only fetches when stSSIsFollowReq is
		/// null.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFollowReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFollowReq == null)
			{
				obj.stSSIsFollowReq = TPool.Get<SSIsFollowReq>(SSIsFollowReq.CLASS_ID);
			}

			error = obj.stSSIsFollowReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the SSIsFollowRes half. It is filled on its own and does not look at the
		/// matching request field.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFollowRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFollowRes == null)
			{
				obj.stSSIsFollowRes = TPool.Get<SSIsFollowRes>(SSIsFollowRes.CLASS_ID);
			}

			error = obj.stSSIsFollowRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSIsFansReq and returns construct()'s code as is.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFansReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFansReq == null)
			{
				obj.stSSIsFansReq = TPool.Get<SSIsFansReq>(SSIsFansReq.CLASS_ID);
			}

			error = obj.stSSIsFansReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the response counterpart for the fans query. Only stSSIsFansRes is fetched or
		/// constructed here.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFansRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFansRes == null)
			{
				obj.stSSIsFansRes = TPool.Get<SSIsFansRes>(SSIsFansRes.CLASS_ID);
			}

			error = obj.stSSIsFansRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSIsFeedReq member with the same null check, fetch and construct sequence.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFeedReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFeedReq == null)
			{
				obj.stSSIsFeedReq = TPool.Get<SSIsFeedReq>(SSIsFeedReq.CLASS_ID);
			}

			error = obj.stSSIsFeedReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSIsFeedRes member. Any non-success code from its construct() is returned
		/// immediately.
		/// </summary>
		private static TdrError.ErrorType construct_stSSIsFeedRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSIsFeedRes == null)
			{
				obj.stSSIsFeedRes = TPool.Get<SSIsFeedRes>(SSIsFeedRes.CLASS_ID);
			}

			error = obj.stSSIsFeedRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Fills stSSSetFollowReq when absent, then constructs it.
		/// </summary>
		private static TdrError.ErrorType construct_stSSSetFollowReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSSetFollowReq == null)
			{
				obj.stSSSetFollowReq = TPool.Get<SSSetFollowReq>(SSSetFollowReq.CLASS_ID);
			}

			error = obj.stSSSetFollowReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Response side of set-follow. It works only on stSSSetFollowRes.
		/// </summary>
		private static TdrError.ErrorType construct_stSSSetFollowRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSSetFollowRes == null)
			{
				obj.stSSSetFollowRes = TPool.Get<SSSetFollowRes>(SSSetFollowRes.CLASS_ID);
			}

			error = obj.stSSSetFollowRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSGetFollowFansNumReq member and forwards its construct() result.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowFansNumReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowFansNumReq == null)
			{
				obj.stSSGetFollowFansNumReq = TPool.Get<SSGetFollowFansNumReq>(SSGetFollowFansNumReq.CLASS_ID);
			}

			error = obj.stSSGetFollowFansNumReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSGetFollowFansNumRes member. An existing instance is kept and constructed
		/// again.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowFansNumRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowFansNumRes == null)
			{
				obj.stSSGetFollowFansNumRes = TPool.Get<SSGetFollowFansNumRes>(SSGetFollowFansNumRes.CLASS_ID);
			}

			error = obj.stSSGetFollowFansNumRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Lazily fills stSSGetFollowStReq and reports the outcome of construct().
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowStReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowStReq == null)
			{
				obj.stSSGetFollowStReq = TPool.Get<SSGetFollowStReq>(SSGetFollowStReq.CLASS_ID);
			}

			error = obj.stSSGetFollowStReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the SSGetFollowStRes member, independently of the request helper just above.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowStRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowStRes == null)
			{
				obj.stSSGetFollowStRes = TPool.Get<SSGetFollowStRes>(SSGetFollowStRes.CLASS_ID);
			}

			error = obj.stSSGetFollowStRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSDeleteOrAddItem, with the CLASS_ID and the type argument both drawn from
		/// SSDeleteOrAddItem.
		/// </summary>
		private static TdrError.ErrorType construct_stSSDeleteOrAddItem(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSDeleteOrAddItem == null)
			{
				obj.stSSDeleteOrAddItem = TPool.Get<SSDeleteOrAddItem>(SSDeleteOrAddItem.CLASS_ID);
			}

			error = obj.stSSDeleteOrAddItem.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Makes sure stMonitorStat exists and has had construct() run, and returns that call's
		/// code.
		/// </summary>
		private static TdrError.ErrorType construct_stMonitorStat(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stMonitorStat == null)
			{
				obj.stMonitorStat = TPool.Get<MonitorStat>(MonitorStat.CLASS_ID);
			}

			error = obj.stMonitorStat.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSBattleNtf member using the same fill-then-construct order.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBattleNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBattleNtf == null)
			{
				obj.stSSBattleNtf = TPool.Get<SSBattleNtf>(SSBattleNtf.CLASS_ID);
			}

			error = obj.stSSBattleNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Fills stSSBattleLoadNtf when it is null. A failure leaves the object attached for the
		/// next attempt.
		/// </summary>
		private static TdrError.ErrorType construct_stSSBattleLoadNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSBattleLoadNtf == null)
			{
				obj.stSSBattleLoadNtf = TPool.Get<SSBattleLoadNtf>(SSBattleLoadNtf.CLASS_ID);
			}

			error = obj.stSSBattleLoadNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSGuildMemberNtf and returns SSGuildMemberNtf.construct()'s result.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGuildMemberNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGuildMemberNtf == null)
			{
				obj.stSSGuildMemberNtf = TPool.Get<SSGuildMemberNtf>(SSGuildMemberNtf.CLASS_ID);
			}

			error = obj.stSSGuildMemberNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles SSGetFollowByTimeDescRes. Only this response field is set up here; no request
		/// field is touched.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowByTimeDescRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowByTimeDescRes == null)
			{
				obj.stSSGetFollowByTimeDescRes = TPool.Get<SSGetFollowByTimeDescRes>(SSGetFollowByTimeDescRes.CLASS_ID);
			}

			error = obj.stSSGetFollowByTimeDescRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the request half of the guild act modification pair, stSSModGuildActReq.
		/// </summary>
		private static TdrError.ErrorType construct_stSSModGuildActReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSModGuildActReq == null)
			{
				obj.stSSModGuildActReq = TPool.Get<SSModGuildActReq>(SSModGuildActReq.CLASS_ID);
			}

			error = obj.stSSModGuildActReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSModGuildActRes separately from its request, returning that object's
		/// construct() code.
		/// </summary>
		private static TdrError.ErrorType construct_stSSModGuildActRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSModGuildActRes == null)
			{
				obj.stSSModGuildActRes = TPool.Get<SSModGuildActRes>(SSModGuildActRes.CLASS_ID);
			}

			error = obj.stSSModGuildActRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles the member-level request, stSSModGuildMemActReq, with the same lazy fetch.
		/// </summary>
		private static TdrError.ErrorType construct_stSSModGuildMemActReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSModGuildMemActReq == null)
			{
				obj.stSSModGuildMemActReq = TPool.Get<SSModGuildMemActReq>(SSModGuildMemActReq.CLASS_ID);
			}

			error = obj.stSSModGuildMemActReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Handles stSSModGuildMemActRes. A non-success code from its construct() ends the helper
		/// at once.
		/// </summary>
		private static TdrError.ErrorType construct_stSSModGuildMemActRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSModGuildMemActRes == null)
			{
				obj.stSSModGuildMemActRes = TPool.Get<SSModGuildMemActRes>(SSModGuildMemActRes.CLASS_ID);
			}

			error = obj.stSSModGuildMemActRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSGetFollowEachReq member and forwards construct()'s result.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowEachReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowEachReq == null)
			{
				obj.stSSGetFollowEachReq = TPool.Get<SSGetFollowEachReq>(SSGetFollowEachReq.CLASS_ID);
			}

			error = obj.stSSGetFollowEachReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares the SSGetFollowEachRes member, reusing any instance already attached to obj.
		/// </summary>
		private static TdrError.ErrorType construct_stSSGetFollowEachRes(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSGetFollowEachRes == null)
			{
				obj.stSSGetFollowEachRes = TPool.Get<SSGetFollowEachRes>(SSGetFollowEachRes.CLASS_ID);
			}

			error = obj.stSSGetFollowEachRes.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Fills stEggCheck from the pool when absent and returns EggCheck.construct()'s code.
		/// </summary>
		private static TdrError.ErrorType construct_stEggCheck(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stEggCheck == null)
			{
				obj.stEggCheck = TPool.Get<EggCheck>(EggCheck.CLASS_ID);
			}

			error = obj.stEggCheck.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Prepares stSSChatChannelMsgNtf. Only one pool fetch happens over the life of a field
		/// that is never set back to null.
		/// </summary>
		private static TdrError.ErrorType construct_stSSChatChannelMsgNtf(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSChatChannelMsgNtf == null)
			{
				obj.stSSChatChannelMsgNtf = TPool.Get<SSChatChannelMsgNtf>(SSChatChannelMsgNtf.CLASS_ID);
			}

			error = obj.stSSChatChannelMsgNtf.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Makes sure stSSRewardModeMatchInfo is present and has been constructed.
		/// </summary>
		private static TdrError.ErrorType construct_stSSRewardModeMatchInfo(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSRewardModeMatchInfo == null)
			{
				obj.stSSRewardModeMatchInfo = TPool.Get<SSRewardModeMatchInfo>(SSRewardModeMatchInfo.CLASS_ID);
			}

			error = obj.stSSRewardModeMatchInfo.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			return error;
		}


		/// <summary>
		/// Ensures the chat channel connect request member exists and has been constructed,
		/// returning its error code.
		/// </summary>
		private static TdrError.ErrorType construct_stSSConnChatChannelReq(ProtocolBody obj)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stSSConnChatChannelReq == null)
			{
				// The field is named with an SS prefix but holds a CSConnChatChannelReq, so the
				// pool is asked for that type's CLASS_ID and the type argument must name that type too. If
				// the CLASS_ID and the type argument ever stop matching, the cast inside TPool.Get
				// throws at runtime instead of returning an error code.
				obj.stSSConnChatChannelReq = TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);
			}

			// Constructs whichever CSConnChatChannelReq instance the field now holds, fetched or
			// pre-existing.
			error = obj.stSSConnChatChannelReq.construct();
			if (error != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}



			// As in every helper here, reaching this line means construct() reported TDR_NO_ERROR.
			return error;
		}


		#endregion
	}
}
