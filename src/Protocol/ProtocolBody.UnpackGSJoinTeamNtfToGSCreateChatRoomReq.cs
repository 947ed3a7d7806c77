/*
 * Fills single message fields of a ProtocolBody from a TdrReadBuf, with one private static helper
 * per field, covering team, invite, chat, battle, box, follow and fans, review, battle control and
 * chat room messages. Every helper does the same thing. If the field is null, it first takes an
 * instance from TPool keyed by the nested type's CLASS_ID. It then hands the caller's buffer, by
 * ref, and cutVer to that instance's unpack. The helpers share no state beyond the body passed in
 * as obj and the pool. Each one returns the nested unpack's TdrError code unchanged, so
 * TDR_NO_ERROR means the field was read.
 */
using tsf4g_tdr_csharp;

#pragma warning disable 1591

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Reads the GSJoinTeamNtf part of obj. The helper is static and gets the body as a
		/// parameter, so it works on whichever ProtocolBody the caller passes. obj must not be
		/// null, because its field is read before anything else.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSJoinTeamNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			// This starting value never reaches the caller as such, because the nested unpack
			// below always overwrites it.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Lazy creation: on the first read into a fresh body the field is null and is filled
			// from the pool. On a second read into the same body the existing object is reused and
			// TPool.Get is not called again.
			if (null == obj.stGSJoinTeamNtf)
			{
				// The CLASS_ID passed to TPool.Get is the pool key, and its cast assumes the pool
				// returns an object of this exact type. Copying this line for a new message means
				// changing both the type argument and the CLASS_ID.
				obj.stGSJoinTeamNtf = TPool.Get<GSJoinTeamNtf>(GSJoinTeamNtf.CLASS_ID);
			}
			// The buffer goes on by ref and cutVer goes on unchanged, so the nested message reads
			// from the caller's buffer under the same version limit, and the caller sees whatever
			// read state it leaves. The field is assigned before this call, so it stays set on obj
			// even when unpack fails.
			ret = obj.stGSJoinTeamNtf.unpack(ref srcBuf,cutVer);
			// Both branches return ret, so the result is exactly the nested unpack's code. For
			// example, if unpack reports an error, that same value reaches the caller and nothing
			// more is read here.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Same pattern as unpack_stGSJoinTeamNtf, for the team flush request. GSFlushTeamReq and
		/// the GSFlushTeamRes below live in separate fields, so reading one never touches the
		/// other.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSFlushTeamReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSFlushTeamReq)
			{
				obj.stGSFlushTeamReq = TPool.Get<GSFlushTeamReq>(GSFlushTeamReq.CLASS_ID);
			}
			ret = obj.stGSFlushTeamReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSFlushTeamRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSFlushTeamRes)
			{
				obj.stGSFlushTeamRes = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
			}
			// Any error from the response's own unpack is passed up as is. stGSFlushTeamRes keeps
			// its pooled object either way.
			ret = obj.stGSFlushTeamRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The invite result notification, the accept-invite request and response, and the invite
		/// notification that follow all have this shape. Each fills only its own field of obj.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSInviteResultNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSInviteResultNtf)
			{
				obj.stGSInviteResultNtf = TPool.Get<GSInviteResultNtf>(GSInviteResultNtf.CLASS_ID);
			}
			ret = obj.stGSInviteResultNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSAcceptInviteReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSAcceptInviteReq)
			{
				obj.stGSAcceptInviteReq = TPool.Get<GSAcceptInviteReq>(GSAcceptInviteReq.CLASS_ID);
			}
			// No field other than stGSAcceptInviteReq is touched here, whatever code the nested
			// unpack returns.
			ret = obj.stGSAcceptInviteReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSAcceptInviteRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSAcceptInviteRes)
			{
				obj.stGSAcceptInviteRes = TPool.Get<GSAcceptInviteRes>(GSAcceptInviteRes.CLASS_ID);
			}
			ret = obj.stGSAcceptInviteRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSInviteNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSInviteNtf)
			{
				obj.stGSInviteNtf = TPool.Get<GSInviteNtf>(GSInviteNtf.CLASS_ID);
			}
			ret = obj.stGSInviteNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Reads the kick member notification through GSKickMemberNtf. The pool key and the type
		/// argument name the same class, as they must for TPool.Get's cast.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSKickMemberNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSKickMemberNtf)
			{
				obj.stGSKickMemberNtf = TPool.Get<GSKickMemberNtf>(GSKickMemberNtf.CLASS_ID);
			}
			ret = obj.stGSKickMemberNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The private chat send, get and read helpers come in request and response pairs. Each
		/// pair uses two distinct pooled types and two distinct fields, so a body can hold both
		/// halves at once.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSPrivateChatSendReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatSendReq)
			{
				obj.stGSPrivateChatSendReq = TPool.Get<GSPrivateChatSendReq>(GSPrivateChatSendReq.CLASS_ID);
			}
			ret = obj.stGSPrivateChatSendReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSPrivateChatSendRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatSendRes)
			{
				obj.stGSPrivateChatSendRes = TPool.Get<GSPrivateChatSendRes>(GSPrivateChatSendRes.CLASS_ID);
			}
			ret = obj.stGSPrivateChatSendRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Reads the chat notification. Like every helper here, it reuses a non-null stGSChatNtf
		/// rather than fetching a new one.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSChatNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSChatNtf)
			{
				obj.stGSChatNtf = TPool.Get<GSChatNtf>(GSChatNtf.CLASS_ID);
			}
			ret = obj.stGSChatNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Reads stBattleTeamReadyNtf with the BattleTeamReadyNtf type, whose name has no GS
		/// prefix. Its pool key is that type's own CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleTeamReadyNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stBattleTeamReadyNtf)
			{
				obj.stBattleTeamReadyNtf = TPool.Get<BattleTeamReadyNtf>(BattleTeamReadyNtf.CLASS_ID);
			}
			ret = obj.stBattleTeamReadyNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSPrivateChatGetReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatGetReq)
			{
				obj.stGSPrivateChatGetReq = TPool.Get<GSPrivateChatGetReq>(GSPrivateChatGetReq.CLASS_ID);
			}
			ret = obj.stGSPrivateChatGetReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSPrivateChatGetRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatGetRes)
			{
				obj.stGSPrivateChatGetRes = TPool.Get<GSPrivateChatGetRes>(GSPrivateChatGetRes.CLASS_ID);
			}
			ret = obj.stGSPrivateChatGetRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSPrivateChatReadReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatReadReq)
			{
				obj.stGSPrivateChatReadReq = TPool.Get<GSPrivateChatReadReq>(GSPrivateChatReadReq.CLASS_ID);
			}
			ret = obj.stGSPrivateChatReadReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSPrivateChatReadRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPrivateChatReadRes)
			{
				obj.stGSPrivateChatReadRes = TPool.Get<GSPrivateChatReadRes>(GSPrivateChatReadRes.CLASS_ID);
			}
			ret = obj.stGSPrivateChatReadRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The recent team member request and response follow the same lazy-fetch-then-unpack
		/// order. Creation has to come first, because unpack is called on the field itself.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGetRecentTeamMemberReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetRecentTeamMemberReq)
			{
				obj.stGSGetRecentTeamMemberReq = TPool.Get<GSGetRecentTeamMemberReq>(GSGetRecentTeamMemberReq.CLASS_ID);
			}
			ret = obj.stGSGetRecentTeamMemberReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetRecentTeamMemberRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetRecentTeamMemberRes)
			{
				obj.stGSGetRecentTeamMemberRes = TPool.Get<GSGetRecentTeamMemberRes>(GSGetRecentTeamMemberRes.CLASS_ID);
			}
			ret = obj.stGSGetRecentTeamMemberRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFollowForTeamMatchReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFollowForTeamMatchReq)
			{
				// This field is typed by its wire layout, not by its name: it holds a
				// GSGetFollowByTimeDescReq. Any other type would fail the cast inside TPool.Get, so changing the
				// field's type means changing this Get call and its CLASS_ID together.
				obj.stGSGetFollowForTeamMatchReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
			}
			ret = obj.stGSGetFollowForTeamMatchReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The team-match follow response mirrors its request. The field holds a
		/// GSGetFollowByTimeDescRes, so the Get's type argument and CLASS_ID must stay paired with
		/// the field's declared type.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGetFollowForTeamMatchRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFollowForTeamMatchRes)
			{
				obj.stGSGetFollowForTeamMatchRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
			}
			// The bytes read here are those of the GSGetFollowByTimeDescRes layout under cutVer,
			// whatever the field's name suggests.
			ret = obj.stGSGetFollowForTeamMatchRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The box notification, box request and box response each read through the type that
		/// matches the field's name.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSBoxNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSBoxNtf)
			{
				obj.stGSBoxNtf = TPool.Get<GSBoxNtf>(GSBoxNtf.CLASS_ID);
			}
			ret = obj.stGSBoxNtf.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetBoxReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetBoxReq)
			{
				obj.stGSGetBoxReq = TPool.Get<GSGetBoxReq>(GSGetBoxReq.CLASS_ID);
			}
			ret = obj.stGSGetBoxReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetBoxRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetBoxRes)
			{
				obj.stGSGetBoxRes = TPool.Get<GSGetBoxRes>(GSGetBoxRes.CLASS_ID);
			}
			ret = obj.stGSGetBoxRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFansForChatReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFansForChatReq)
			{
				// The chat fans request is read with the GSGetFansByTimeDescReq layout. The pool
				// key and the type argument must name the same class, or TPool.Get's cast throws at run time.
				obj.stGSGetFansForChatReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
			}
			// The unpack step is the same as in the other helpers. The layout that decides how
			// many bytes are read is GSGetFansByTimeDescReq's.
			ret = obj.stGSGetFansForChatReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFansForChatRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFansForChatRes)
			{
				// The result uses the GSGetFansByTimeDescRes layout too. Keep the CLASS_ID and the
				// type argument in step.
				obj.stGSGetFansForChatRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
			}
			ret = obj.stGSGetFansForChatRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unlike the team-match and chat helpers, the online follow pair and the fans-by-fans pair
		/// each read through a type that matches the field's name.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGetFollowByOnlineReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFollowByOnlineReq)
			{
				obj.stGSGetFollowByOnlineReq = TPool.Get<GSGetFollowByOnlineReq>(GSGetFollowByOnlineReq.CLASS_ID);
			}
			ret = obj.stGSGetFollowByOnlineReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFollowByOnlineRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFollowByOnlineRes)
			{
				obj.stGSGetFollowByOnlineRes = TPool.Get<GSGetFollowByOnlineRes>(GSGetFollowByOnlineRes.CLASS_ID);
			}
			ret = obj.stGSGetFollowByOnlineRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFansByFansReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFansByFansReq)
			{
				obj.stGSGetFansByFansReq = TPool.Get<GSGetFansByFansReq>(GSGetFansByFansReq.CLASS_ID);
			}
			ret = obj.stGSGetFansByFansReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetFansByFansRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetFansByFansRes)
			{
				obj.stGSGetFansByFansRes = TPool.Get<GSGetFansByFansRes>(GSGetFansByFansRes.CLASS_ID);
			}
			ret = obj.stGSGetFansByFansRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The snake skill pair ends in Rsp rather than Res. These helpers use SnakeSkillReq and
		/// SnakeSkillRsp as the names stand, each with its own CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeSkillReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSnakeSkillReq)
			{
				obj.stSnakeSkillReq = TPool.Get<SnakeSkillReq>(SnakeSkillReq.CLASS_ID);
			}
			ret = obj.stSnakeSkillReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stSnakeSkillRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSnakeSkillRsp)
			{
				obj.stSnakeSkillRsp = TPool.Get<SnakeSkillRsp>(SnakeSkillRsp.CLASS_ID);
			}
			ret = obj.stSnakeSkillRsp.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// The iOS review get and send helpers form two request and response pairs over four
		/// separate fields.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGetIosReviewReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetIosReviewReq)
			{
				obj.stGSGetIosReviewReq = TPool.Get<GSGetIosReviewReq>(GSGetIosReviewReq.CLASS_ID);
			}
			ret = obj.stGSGetIosReviewReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSGetIosReviewRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetIosReviewRes)
			{
				obj.stGSGetIosReviewRes = TPool.Get<GSGetIosReviewRes>(GSGetIosReviewRes.CLASS_ID);
			}
			ret = obj.stGSGetIosReviewRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSSendIosReviewReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSSendIosReviewReq)
			{
				obj.stGSSendIosReviewReq = TPool.Get<GSSendIosReviewReq>(GSSendIosReviewReq.CLASS_ID);
			}
			ret = obj.stGSSendIosReviewReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSSendIosReviewRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSSendIosReviewRes)
			{
				obj.stGSSendIosReviewRes = TPool.Get<GSSendIosReviewRes>(GSSendIosReviewRes.CLASS_ID);
			}
			ret = obj.stGSSendIosReviewRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Reads the battle control info request. Its response helper below follows the same
		/// pattern with GSBtlControlInfoRes.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSBtlControlInfoReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSBtlControlInfoReq)
			{
				obj.stGSBtlControlInfoReq = TPool.Get<GSBtlControlInfoReq>(GSBtlControlInfoReq.CLASS_ID);
			}
			ret = obj.stGSBtlControlInfoReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		private static TdrError.ErrorType unpack_stGSBtlControlInfoRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSBtlControlInfoRes)
			{
				obj.stGSBtlControlInfoRes = TPool.Get<GSBtlControlInfoRes>(GSBtlControlInfoRes.CLASS_ID);
			}
			ret = obj.stGSBtlControlInfoRes.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Last helper in this part of the class, for the chat room creation request. It only sets
		/// stGSCreateChatRoomReq and returns the nested code, so callers must check for
		/// TDR_NO_ERROR before using the field's contents.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSCreateChatRoomReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSCreateChatRoomReq)
			{
				obj.stGSCreateChatRoomReq = TPool.Get<GSCreateChatRoomReq>(GSCreateChatRoomReq.CLASS_ID);
			}
			// If the nested unpack stops partway, the field still points at the pooled object,
			// holding whatever that unpack wrote before it stopped.
			ret = obj.stGSCreateChatRoomReq.unpack(ref srcBuf,cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
	}
}
#pragma warning restore 1591
