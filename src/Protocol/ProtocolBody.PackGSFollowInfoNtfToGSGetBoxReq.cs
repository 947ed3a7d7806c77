/*
 * Serializes the member that a ProtocolBody selects into a TDR write buffer, with one static
 * helper per member. Each helper checks its member for null first and returns
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without writing anything. Otherwise it passes the caller's
 * buffer and cutVer to that member's own pack and returns that result as is. The helpers share no
 * state beyond the ProtocolBody and buffer they are given, and none of them calls another. What
 * goes into the buffer, and in what order, is decided by each member's pack.
 */
namespace Protocol
{
using tsf4g_tdr_csharp;

public partial class ProtocolBody : WTdrObject
 {
	/// <summary>
	/// Writes obj.stGSFollowInfoNtf into destBuf. obj itself must be non-null, because its member
	/// is read with no check on obj.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFollowInfoNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	// The no-error starting value is never returned here: every path either returns early or
	// overwrites ret with pack's result.
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	// A null member is reported as an error rather than skipped, so nothing is written for it and
	// the caller has to handle the failure.
	if (obj.stGSFollowInfoNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	// destBuf is passed on by ref, so any change the member's pack makes to the caller's buffer
	// variable carries back; cutVer is forwarded unchanged.
	ret = obj.stGSFollowInfoNtf.pack(ref destBuf, cutVer);
	// Success and failure both end by returning ret, so the caller receives exactly the code the
	// member's pack produced.
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes obj.stUIAction by the same null check and delegation; a null stUIAction produces the
	/// null-field error before destBuf is touched.
	/// </summary>
	private static TdrError.ErrorType pack_stUIAction (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stUIAction == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stUIAction.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stBattleEndFlagNtf. The buffer is left as the member's pack leaves it, including
	/// after a failure partway through.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleEndFlagNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stBattleEndFlagNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stBattleEndFlagNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetOnlineStateReq. All version handling sits in that member's pack, which
	/// receives cutVer as given.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetOnlineStateReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetOnlineStateReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetOnlineStateReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetOnlineStateRes. Its result is returned unchanged, so an error code here comes
	/// from the member's own pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetOnlineStateRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetOnlineStateRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetOnlineStateRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSBackLobbyNtf. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and leaves
	/// destBuf untouched.
	/// </summary>
	private static TdrError.ErrorType pack_stGSBackLobbyNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSBackLobbyNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSBackLobbyNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSWatchRelMemberReq by delegating to its pack with the caller's buffer and cutVer.
	/// </summary>
	private static TdrError.ErrorType pack_stGSWatchRelMemberReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSWatchRelMemberReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSWatchRelMemberReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSWatchRelMemberRes. Only the null check happens here; the output bytes come
	/// entirely from the member.
	/// </summary>
	private static TdrError.ErrorType pack_stGSWatchRelMemberRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSWatchRelMemberRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSWatchRelMemberRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSFlushFeedReq. The helper adds no header or length of its own before the member's
	/// output.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFlushFeedReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSFlushFeedReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSFlushFeedReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSFlushFeedRes. The null-field error is the only code this helper produces itself;
	/// every other code comes from pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFlushFeedRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSFlushFeedRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSFlushFeedRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stSmallRoomVoipAccessInfoNtf by the shared check-then-delegate steps.
	/// </summary>
	private static TdrError.ErrorType pack_stSmallRoomVoipAccessInfoNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stSmallRoomVoipAccessInfoNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stSmallRoomVoipAccessInfoNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSSearchPlayerReq. obj must be non-null here as well, since its member is
	/// dereferenced directly.
	/// </summary>
	private static TdrError.ErrorType pack_stGSSearchPlayerReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSSearchPlayerReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSSearchPlayerReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSSearchPlayerRes. A successful pack returns TDR_NO_ERROR through ret.
	/// </summary>
	private static TdrError.ErrorType pack_stGSSearchPlayerRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSSearchPlayerRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSSearchPlayerRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stSnakeMoveElemNtf. A null member stops the helper before destBuf is touched.
	/// </summary>
	private static TdrError.ErrorType pack_stSnakeMoveElemNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stSnakeMoveElemNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stSnakeMoveElemNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stSnakeHeadPosElemNtf with the caller's buffer and cutVer passed straight through.
	/// </summary>
	private static TdrError.ErrorType pack_stSnakeHeadPosElemNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stSnakeHeadPosElemNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stSnakeHeadPosElemNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSInviteReq. The caller must have set this member; otherwise the null-field error
	/// comes back.
	/// </summary>
	private static TdrError.ErrorType pack_stGSInviteReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSInviteReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSInviteReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSInviteRes, returning whatever its pack returns.
	/// </summary>
	private static TdrError.ErrorType pack_stGSInviteRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSInviteRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSInviteRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSNewTeamReq. Only this one member is checked; the other members of obj are not
	/// read.
	/// </summary>
	private static TdrError.ErrorType pack_stGSNewTeamReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSNewTeamReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSNewTeamReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSNewTeamRes by the same null check and forwarding of destBuf and cutVer.
	/// </summary>
	private static TdrError.ErrorType pack_stGSNewTeamRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSNewTeamRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSNewTeamRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSLeaveTeamNtf. No output is produced for a null member; only the error code is
	/// returned.
	/// </summary>
	private static TdrError.ErrorType pack_stGSLeaveTeamNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSLeaveTeamNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSLeaveTeamNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSKickTeamNtf, delegating entirely to that member's pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSKickTeamNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSKickTeamNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSKickTeamNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSJoinTeamNtf. The result is passed back without translation.
	/// </summary>
	private static TdrError.ErrorType pack_stGSJoinTeamNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSJoinTeamNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSJoinTeamNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSFlushTeamReq. Its version-dependent output is left to the member's pack, which
	/// receives cutVer.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFlushTeamReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSFlushTeamReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSFlushTeamReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSFlushTeamRes and returns its pack code unchanged.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFlushTeamRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSFlushTeamRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSFlushTeamRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSInviteResultNtf. A null member reports TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
	/// </summary>
	private static TdrError.ErrorType pack_stGSInviteResultNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSInviteResultNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSInviteResultNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSAcceptInviteReq through the caller's buffer, passed by ref.
	/// </summary>
	private static TdrError.ErrorType pack_stGSAcceptInviteReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSAcceptInviteReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSAcceptInviteReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSAcceptInviteRes. A failed pack returns at once with that member's error.
	/// </summary>
	private static TdrError.ErrorType pack_stGSAcceptInviteRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSAcceptInviteRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSAcceptInviteRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSInviteNtf. The helper changes nothing in obj; it only reads the member.
	/// </summary>
	private static TdrError.ErrorType pack_stGSInviteNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSInviteNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSInviteNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSKickMemberNtf by the same check-then-pack steps.
	/// </summary>
	private static TdrError.ErrorType pack_stGSKickMemberNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSKickMemberNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSKickMemberNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatSendReq. Any message content and its encoding come from the member's
	/// pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatSendReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatSendReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatSendReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatSendRes, returning the member's result code.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatSendRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatSendRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatSendRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSChatNtf. A null member yields the null-field error and writes nothing.
	/// </summary>
	private static TdrError.ErrorType pack_stGSChatNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSChatNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSChatNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stBattleTeamReadyNtf, passing the caller's cutVer through unchanged.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleTeamReadyNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stBattleTeamReadyNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stBattleTeamReadyNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatGetReq by delegating to its pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatGetReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatGetReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatGetReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatGetRes. The output size depends only on the member's pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatGetRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatGetRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatGetRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatReadReq. The null check runs before any buffer access.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatReadReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatReadReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatReadReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSPrivateChatReadRes and returns its pack code as is.
	/// </summary>
	private static TdrError.ErrorType pack_stGSPrivateChatReadRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSPrivateChatReadRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSPrivateChatReadRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetRecentTeamMemberReq through the shared steps.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetRecentTeamMemberReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetRecentTeamMemberReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetRecentTeamMemberReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetRecentTeamMemberRes. Errors from nested packing reach the caller unchanged.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetRecentTeamMemberRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetRecentTeamMemberRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetRecentTeamMemberRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetFollowForTeamMatchReq with the caller's buffer and cutVer.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetFollowForTeamMatchReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetFollowForTeamMatchReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetFollowForTeamMatchReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetFollowForTeamMatchRes. A null member returns the null-field error.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetFollowForTeamMatchRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetFollowForTeamMatchRes == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetFollowForTeamMatchRes.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSBoxNtf by delegating to its pack once the null check passes.
	/// </summary>
	private static TdrError.ErrorType pack_stGSBoxNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSBoxNtf == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSBoxNtf.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

	/// <summary>
	/// Writes stGSGetBoxReq, the last helper here, which follows the same null check and
	/// pass-through of pack's result.
	/// </summary>
	private static TdrError.ErrorType pack_stGSGetBoxReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
 {
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	if (obj.stGSGetBoxReq == null) {
	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
	}
	ret = obj.stGSGetBoxReq.pack(ref destBuf, cutVer);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	return ret;
}

 }

}
