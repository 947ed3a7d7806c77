/*
 * Serializes one nested member of a ProtocolBody into a TdrWriteBuf, using one private static
 * helper per member, 43 in all. Each helper first checks that its member object is non-null. It
 * then passes the caller's buffer by reference, with cutVer unchanged, to that member's own pack
 * method. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without calling pack; otherwise
 * the helper returns exactly the status pack produced. The helpers hold no shared state beyond the
 * obj and buffer they receive, and none relies on another being called first.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Writes obj.stBattleTermNtf into destBuf. Because the method is static, it reaches the
		/// member through obj rather than this, so a null obj throws on the field access before any
		/// status can be returned.
		/// </summary>
		private static TdrError.ErrorType pack_stBattleTermNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			// Starts at TDR_NO_ERROR, but every later path either returns a constant or overwrites
			// this value with pack's result, so this initial value is never what the caller
			// receives.
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Checking for null before calling pack means an unset member is reported as a status
			// code instead of raising a NullReferenceException from the member call.
			if (obj.stBattleTermNtf == null)
			{
				// This path makes no call that touches destBuf, so the buffer is left exactly as
				// the caller passed it in.
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// destBuf goes by ref, so any change the member's pack makes to the buffer variable is
			// visible to the caller afterward; cutVer is forwarded without change.
			tdr_ret = obj.stBattleTermNtf.pack(ref destBuf, cutVer);
			// This branch and the final return both give back tdr_ret, so the result always equals
			// pack's status. For example, an error from pack comes back as that same error, and
			// TDR_NO_ERROR comes back as TDR_NO_ERROR.
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			// Reached only when pack reported TDR_NO_ERROR.
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSNewMailNtf. If that field is null, the result is
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and the member's pack is never invoked.
		/// </summary>
		private static TdrError.ErrorType pack_stSSNewMailNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSNewMailNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSNewMailNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stBattleTeamMemberReadyNtf with the same buffer and cutVer the caller
		/// passed, and returns the member's pack status without translating it.
		/// </summary>
		private static TdrError.ErrorType pack_stBattleTeamMemberReadyNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleTeamMemberReadyNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stBattleTeamMemberReadyNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// For obj.stSSBoxUpdateNotify, a non-null member means the outcome depends only on its
		/// pack; this helper does no buffer-space checks of its own.
		/// </summary>
		private static TdrError.ErrorType pack_stSSBoxUpdateNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSBoxUpdateNotify == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSBoxUpdateNotify.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSPayInBattle. The helper keeps no state, so calling it twice calls the
		/// member's pack twice on the same buffer.
		/// </summary>
		private static TdrError.ErrorType pack_stSSPayInBattle(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSPayInBattle == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSPayInBattle.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSBattleGMCmd. The only error this helper produces itself is the
		/// null-member code; every other error comes from the member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stSSBattleGMCmd(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSBattleGMCmd == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSBattleGMCmd.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSInviteNtf through destBuf by reference, so if the member's pack reassigns
		/// destBuf, the caller's buffer variable changes too.
		/// </summary>
		private static TdrError.ErrorType pack_stSSInviteNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSInviteNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSInviteNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSPlayerReLoginToMatchsvrNtf. If the field is null, the caller gets
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL no matter how much room destBuf has.
		/// </summary>
		private static TdrError.ErrorType pack_stSSPlayerReLoginToMatchsvrNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSPlayerReLoginToMatchsvrNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSPlayerReLoginToMatchsvrNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSSetTimeOffSetReq. cutVer is not inspected here, so anything that
		/// depends on its value happens only inside the member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stSSSetTimeOffSetReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSetTimeOffSetReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSSetTimeOffSetReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSIsFollowReq. The helper reads no field of obj other than this one; it
		/// tests only whether this member is set.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFollowReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFollowReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFollowReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Serializes obj.stSSIsFollowRes. Other members of obj that are also set have no effect on
		/// what this helper writes or returns.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFollowRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFollowRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFollowRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSIsFansReq. Any exception thrown by the member's pack is not caught here
		/// and passes straight to the caller.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFansReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFansReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFansReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSIsFansRes. A TDR_NO_ERROR result means both that the field was non-null
		/// and that its pack reported success.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFansRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFansRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFansRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSIsFeedReq. As a private static method, it can be called only from code
		/// inside ProtocolBody, which must supply obj explicitly.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFeedReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFeedReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFeedReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSIsFeedRes. The null test compares only the reference, so an allocated
		/// member is packed as-is, whatever its contents.
		/// </summary>
		private static TdrError.ErrorType pack_stSSIsFeedRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSIsFeedRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSIsFeedRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSSetFollowReq. The null test must come before pack; in the reverse order, a
		/// null member would throw instead of returning a status.
		/// </summary>
		private static TdrError.ErrorType pack_stSSSetFollowReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSetFollowReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSSetFollowReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSSetFollowRes. Trace: if the field is set and its pack returns
		/// TDR_NO_ERROR, tdr_ret holds TDR_NO_ERROR, the error branch is skipped, and the final
		/// return hands it back.
		/// </summary>
		private static TdrError.ErrorType pack_stSSSetFollowRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSetFollowRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSSetFollowRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowFansNumReq through exactly one call to its own pack for each call
		/// of this helper.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowFansNumReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowFansNumReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowFansNumReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowFansNumRes. When pack reports an error, the helper returns that
		/// code at once and does nothing further.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowFansNumRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowFansNumRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowFansNumRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowStReq. The member's own pack decides what is written; this helper
		/// only chooses which member is packed.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowStReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowStReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowStReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowStRes. When the member is null, destBuf and cutVer are not used
		/// at all.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowStRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowStRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowStRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSDeleteOrAddItem. This helper assigns nothing on obj itself; its only
		/// effect is the member's pack call on destBuf.
		/// </summary>
		private static TdrError.ErrorType pack_stSSDeleteOrAddItem(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSDeleteOrAddItem == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSDeleteOrAddItem.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stMonitorStat under the same contract: null gives
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, otherwise the member's status passes through.
		/// </summary>
		private static TdrError.ErrorType pack_stMonitorStat(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stMonitorStat == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stMonitorStat.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSBattleNtf. The return value is the only sign of failure, so callers must
		/// check it rather than assume the write happened.
		/// </summary>
		private static TdrError.ErrorType pack_stSSBattleNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSBattleNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSBattleNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSBattleLoadNtf, forwarding the ref buffer so that whatever the member's
		/// pack leaves in destBuf is what the caller sees.
		/// </summary>
		private static TdrError.ErrorType pack_stSSBattleLoadNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSBattleLoadNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSBattleLoadNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGuildMemberNtf. The same obj and buffer can be passed to other helpers
		/// here, since this one keeps nothing between calls.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGuildMemberNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGuildMemberNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGuildMemberNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowByTimeDescRes. A null field stops the helper before cutVer is
		/// forwarded anywhere.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowByTimeDescRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowByTimeDescRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowByTimeDescRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSModGuildActReq, returning either the null-member code or whatever the
		/// member's pack returned.
		/// </summary>
		private static TdrError.ErrorType pack_stSSModGuildActReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSModGuildActReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSModGuildActReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSModGuildActRes. Success from this helper promises nothing beyond what the
		/// member's pack reported.
		/// </summary>
		private static TdrError.ErrorType pack_stSSModGuildActRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSModGuildActRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSModGuildActRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSModGuildMemActReq. The two early returns and the final return together
		/// cover the null case, the error case and the success case.
		/// </summary>
		private static TdrError.ErrorType pack_stSSModGuildMemActReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSModGuildMemActReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSModGuildMemActReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSModGuildMemActRes. cutVer reaches the member's pack exactly as the caller
		/// supplied it.
		/// </summary>
		private static TdrError.ErrorType pack_stSSModGuildMemActRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSModGuildMemActRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSModGuildMemActRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowEachReq. If it is null, no exception is raised; the condition is
		/// reported through the returned code.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowEachReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowEachReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowEachReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSGetFollowEachRes, returning the member's pack result unchanged when the
		/// field is set.
		/// </summary>
		private static TdrError.ErrorType pack_stSSGetFollowEachRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetFollowEachRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSGetFollowEachRes.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stEggCheck by the same steps: a null test, one pack call, then the status
		/// returned as-is.
		/// </summary>
		private static TdrError.ErrorType pack_stEggCheck(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stEggCheck == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stEggCheck.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSChatChannelMsgNtf. Only this member is examined, so leaving it unset gives
		/// the null-member code even when other members are populated.
		/// </summary>
		private static TdrError.ErrorType pack_stSSChatChannelMsgNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSChatChannelMsgNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSChatChannelMsgNtf.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSRewardModeMatchInfo. Because destBuf is ref, the caller continues with the
		/// buffer as the member's pack left it.
		/// </summary>
		private static TdrError.ErrorType pack_stSSRewardModeMatchInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSRewardModeMatchInfo == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSRewardModeMatchInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSConnChatChannelReq. Any error code apart from the null-member one
		/// originates in that member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stSSConnChatChannelReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSConnChatChannelReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSConnChatChannelReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSConnChatChannelRsp. A null reference here yields
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL rather than a thrown exception.
		/// </summary>
		private static TdrError.ErrorType pack_stSSConnChatChannelRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSConnChatChannelRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSConnChatChannelRsp.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSSwitchChatChannelReq, forwarding destBuf by ref and cutVer unchanged, and
		/// returning the member's status.
		/// </summary>
		private static TdrError.ErrorType pack_stSSSwitchChatChannelReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSwitchChatChannelReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSSwitchChatChannelReq.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSSwitchChatChannelRsp. No cleanup follows a failed pack; the error code is
		/// returned as soon as it is seen.
		/// </summary>
		private static TdrError.ErrorType pack_stSSSwitchChatChannelRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSwitchChatChannelRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSSwitchChatChannelRsp.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSReqReportRewardModeInfo. The helper adds no data of its own to destBuf,
		/// only what the member's pack writes.
		/// </summary>
		private static TdrError.ErrorType pack_stSSReqReportRewardModeInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSReqReportRewardModeInfo == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSReqReportRewardModeInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSRewardModeRankInfo. Its result is TDR_NO_ERROR only when the member is set
		/// and its pack succeeds.
		/// </summary>
		private static TdrError.ErrorType pack_stSSRewardModeRankInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSRewardModeRankInfo == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSRewardModeRankInfo.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
		/// <summary>
		/// Packs obj.stSSRewardResultStatusReport, last of the helpers here. It follows the same
		/// null check and status pass-through as every helper above it.
		/// </summary>
		private static TdrError.ErrorType pack_stSSRewardResultStatusReport(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType tdr_ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSRewardResultStatusReport == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			tdr_ret = obj.stSSRewardResultStatusReport.pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != tdr_ret)
			{
				return tdr_ret;
			}
			return tdr_ret;
		}
	}
}
