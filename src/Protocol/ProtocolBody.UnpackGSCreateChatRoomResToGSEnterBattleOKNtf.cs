/*
 * Decodes single payload members of a ProtocolBody from a TDR read buffer, with one private static
 * method per member type. Every method follows the same steps. If the member field on obj is null,
 * it is filled with an instance from TPool keyed by that type's CLASS_ID. That instance's unpack
 * then reads from srcBuf, with cutVer passed through unchanged, and the resulting TdrError code is
 * returned. All the methods share one signature, and each touches only its own field of obj plus
 * srcBuf, so they can be called in any order.
 */
using System;

using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject 
	{
			/// <summary>
			/// Decodes the chat room creation result into obj.stGSCreateChatRoomRes; the returned
			/// code is exactly what the nested unpack produced, so TDR_NO_ERROR means the member
			/// was read in full.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSCreateChatRoomRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				// Starts as success, but it is always overwritten by the unpack result before
				// either return, so this initial value never reaches the caller.
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				// A null field means no instance exists yet. A non-null one, left from an earlier
				// decode into the same obj, is reused and unpacked over instead of being replaced,
				// and no pool call is made.
				if (null == obj.stGSCreateChatRoomRes)
				{
				// TPool.Get is keyed by CLASS_ID and casts to its type argument, which must name
				// the same class as the CLASS_ID. If the two disagree, the cast fails at run time.
				obj.stGSCreateChatRoomRes = TPool.Get<GSCreateChatRoomRes>(GSCreateChatRoomRes.CLASS_ID);
				}
		
				// Reading starts wherever srcBuf currently stands; because srcBuf is passed by
				// ref, any change the nested unpack makes to it is visible to the caller after
				// return.
				ret = obj.stGSCreateChatRoomRes.unpack(ref srcBuf, cutVer);
				// On failure the pooled instance stays assigned to obj.stGSCreateChatRoomRes, so a
				// later call finds it non-null and reuses it; its contents are whatever the failed
				// unpack left behind.
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				// Reached only on success, so ret here equals TDR_NO_ERROR.
				return ret;
			}

			/// <summary>
			/// Same allocate-then-unpack steps for obj.stGSSendChatMsgReq; only that field and
			/// srcBuf change.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSendChatMsgReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSSendChatMsgReq)
				{
				// The type argument and CLASS_ID both name GSSendChatMsgReq, which satisfies the
				// pairing rule stated for TPool.Get above.
				obj.stGSSendChatMsgReq = TPool.Get<GSSendChatMsgReq>(GSSendChatMsgReq.CLASS_ID);
				}
		
				// cutVer goes to the nested unpack unchanged; this method neither inspects nor
				// limits it, so any version handling lives in GSSendChatMsgReq.unpack.
				ret = obj.stGSSendChatMsgReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes the send-chat result into obj.stGSSendChatMsgRes, leaving every other member
			/// of obj as it was.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSendChatMsgRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				// Allocation happens at most once per obj for this member: after the first call
				// the field is non-null and later calls skip the pool.
				if (null == obj.stGSSendChatMsgRes)
				{
				obj.stGSSendChatMsgRes = TPool.Get<GSSendChatMsgRes>(GSSendChatMsgRes.CLASS_ID);
				}
		
				ret = obj.stGSSendChatMsgRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					// Returns the failing code as-is, with no wrapping, so the caller sees the
					// exact TdrError the nested unpack reported.
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSChatReadReq. For example, if obj already holds a GSChatReadReq
			/// from a previous message, the null check fails, TPool.Get is skipped, and the same
			/// instance is unpacked again.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatReadReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatReadReq)
				{
				obj.stGSChatReadReq = TPool.Get<GSChatReadReq>(GSChatReadReq.CLASS_ID);
				}
		
				ret = obj.stGSChatReadReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes the chat-read result into obj.stGSChatReadRes with the same null-check, pool
			/// and unpack steps.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatReadRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatReadRes)
				{
				obj.stGSChatReadRes = TPool.Get<GSChatReadRes>(GSChatReadRes.CLASS_ID);
				}
		
				// Any failure in reading GSChatReadRes fields surfaces only through this return
				// code; no exception handling is done here.
				ret = obj.stGSChatReadRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes a chat notification into obj.stGSChatNotify; the field is assigned before
			/// unpack runs, so it is non-null even when this method returns an error.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatNotify)
				{
				obj.stGSChatNotify = TPool.Get<GSChatNotify>(GSChatNotify.CLASS_ID);
				}
		
				ret = obj.stGSChatNotify.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSSetLocationReq, creating it from the pool keyed by
			/// GSSetLocationReq.CLASS_ID when absent.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSetLocationReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSSetLocationReq)
				{
				obj.stGSSetLocationReq = TPool.Get<GSSetLocationReq>(GSSetLocationReq.CLASS_ID);
				}
		
				ret = obj.stGSSetLocationReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes the set-location result into obj.stGSSetLocationRes; the success and error
			/// paths both hand back the unpack code unchanged.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSetLocationRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSSetLocationRes)
				{
				obj.stGSSetLocationRes = TPool.Get<GSSetLocationRes>(GSSetLocationRes.CLASS_ID);
				}
		
				ret = obj.stGSSetLocationRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stCSGradeConfNtf. This is one of the CS-prefixed members, yet it is
			/// handled exactly like the GS-prefixed ones.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGradeConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSGradeConfNtf)
				{
				obj.stCSGradeConfNtf = TPool.Get<CSGradeConfNtf>(CSGradeConfNtf.CLASS_ID);
				}
		
				ret = obj.stCSGradeConfNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSBattleProcessNtf; srcBuf is only advanced by the nested unpack,
			/// never read directly here.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSBattleProcessNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSBattleProcessNtf)
				{
				obj.stCSBattleProcessNtf = TPool.Get<CSBattleProcessNtf>(CSBattleProcessNtf.CLASS_ID);
				}
		
				ret = obj.stCSBattleProcessNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSTssReq using the shared pattern; the pooled instance's type
			/// must match GSTssReq.CLASS_ID for the cast inside TPool.Get to succeed.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSTssReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSTssReq)
				{
				obj.stGSTssReq = TPool.Get<GSTssReq>(GSTssReq.CLASS_ID);
				}
		
				ret = obj.stGSTssReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSTssRes; an existing instance is reused rather than returned to
			/// the pool first.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSTssRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSTssRes)
				{
				obj.stGSTssRes = TPool.Get<GSTssRes>(GSTssRes.CLASS_ID);
				}
		
				ret = obj.stGSTssRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSTssNtf with the same lazy pool allocation followed by unpack.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSTssNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSTssNtf)
				{
				obj.stGSTssNtf = TPool.Get<GSTssNtf>(GSTssNtf.CLASS_ID);
				}
		
				ret = obj.stGSTssNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSFollowListNtf; only this field and srcBuf are touched.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFollowListNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSFollowListNtf)
				{
				obj.stGSFollowListNtf = TPool.Get<GSFollowListNtf>(GSFollowListNtf.CLASS_ID);
				}
		
				ret = obj.stGSFollowListNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSDebuMsgNtf, with the member and type names used exactly as
			/// declared.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSDebuMsgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSDebuMsgNtf)
				{
				obj.stGSDebuMsgNtf = TPool.Get<GSDebuMsgNtf>(GSDebuMsgNtf.CLASS_ID);
				}
		
				ret = obj.stGSDebuMsgNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stCSAddBuffNtf; the error code from unpack is the only outcome
			/// reported.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSAddBuffNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSAddBuffNtf)
				{
				obj.stCSAddBuffNtf = TPool.Get<CSAddBuffNtf>(CSAddBuffNtf.CLASS_ID);
				}
		
				ret = obj.stCSAddBuffNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSRemoveBuffNtf with the shared steps; a repeated call on the
			/// same obj reuses the instance created by the first one.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRemoveBuffNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSRemoveBuffNtf)
				{
				obj.stCSRemoveBuffNtf = TPool.Get<CSRemoveBuffNtf>(CSRemoveBuffNtf.CLASS_ID);
				}
		
				ret = obj.stCSRemoveBuffNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stFrameEndFlag, allocating a FrameEndFlag from the pool when the
			/// field is null.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFrameEndFlag(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stFrameEndFlag)
				{
				obj.stFrameEndFlag = TPool.Get<FrameEndFlag>(FrameEndFlag.CLASS_ID);
				}
		
				// Whatever FrameEndFlag.unpack consumes from srcBuf is consumed here too, since
				// the buffer is shared by ref.
				ret = obj.stFrameEndFlag.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stCSBattleCountingDownNtf; the generic argument and CLASS_ID both
			/// name CSBattleCountingDownNtf.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSBattleCountingDownNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSBattleCountingDownNtf)
				{
				obj.stCSBattleCountingDownNtf = TPool.Get<CSBattleCountingDownNtf>(CSBattleCountingDownNtf.CLASS_ID);
				}
		
				ret = obj.stCSBattleCountingDownNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSPlatformFriendsReq with lazy pool allocation and a pass-through
			/// return code.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSPlatformFriendsReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSPlatformFriendsReq)
				{
				obj.stGSPlatformFriendsReq = TPool.Get<GSPlatformFriendsReq>(GSPlatformFriendsReq.CLASS_ID);
				}
		
				ret = obj.stGSPlatformFriendsReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSPlatformFriendsRes; on success the nested object holds the
			/// fields read from srcBuf.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSPlatformFriendsRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSPlatformFriendsRes)
				{
				obj.stGSPlatformFriendsRes = TPool.Get<GSPlatformFriendsRes>(GSPlatformFriendsRes.CLASS_ID);
				}
		
				ret = obj.stGSPlatformFriendsRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSSnakeRoleChangeNtf using the same null-check, pool and unpack
			/// steps as every method here.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSnakeRoleChangeNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSSnakeRoleChangeNtf)
				{
				obj.stCSSnakeRoleChangeNtf = TPool.Get<CSSnakeRoleChangeNtf>(CSSnakeRoleChangeNtf.CLASS_ID);
				}
		
				ret = obj.stCSSnakeRoleChangeNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stCSZombieModeOverviewNtf; a failed unpack still leaves the pooled
			/// instance attached to obj.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSZombieModeOverviewNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSZombieModeOverviewNtf)
				{
				obj.stCSZombieModeOverviewNtf = TPool.Get<CSZombieModeOverviewNtf>(CSZombieModeOverviewNtf.CLASS_ID);
				}
		
				ret = obj.stCSZombieModeOverviewNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSSnakeSkillSetNtf, passing cutVer through to
			/// CSSnakeSkillSetNtf.unpack untouched.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSnakeSkillSetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSSnakeSkillSetNtf)
				{
				obj.stCSSnakeSkillSetNtf = TPool.Get<CSSnakeSkillSetNtf>(CSSnakeSkillSetNtf.CLASS_ID);
				}
		
				ret = obj.stCSSnakeSkillSetNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSChatOnlineReq; the method itself adds no checks beyond the null
			/// test on the field.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatOnlineReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatOnlineReq)
				{
				obj.stGSChatOnlineReq = TPool.Get<GSChatOnlineReq>(GSChatOnlineReq.CLASS_ID);
				}
		
				ret = obj.stGSChatOnlineReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSChatOnlineRes and returns the nested unpack code.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatOnlineRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatOnlineRes)
				{
				obj.stGSChatOnlineRes = TPool.Get<GSChatOnlineRes>(GSChatOnlineRes.CLASS_ID);
				}
		
				ret = obj.stGSChatOnlineRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stGSGetChatInfoReq, creating the instance from the pool only on
			/// first use for this obj.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetChatInfoReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSGetChatInfoReq)
				{
				obj.stGSGetChatInfoReq = TPool.Get<GSGetChatInfoReq>(GSGetChatInfoReq.CLASS_ID);
				}
		
				ret = obj.stGSGetChatInfoReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSGetChatInfoRes; srcBuf must already be positioned at this
			/// member's encoded bytes, because the method reads from its current state without
			/// seeking.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetChatInfoRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSGetChatInfoRes)
				{
				obj.stGSGetChatInfoRes = TPool.Get<GSGetChatInfoRes>(GSGetChatInfoRes.CLASS_ID);
				}
		
				ret = obj.stGSGetChatInfoRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSChatOpReq with the shared allocate-then-unpack steps.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatOpReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatOpReq)
				{
				obj.stGSChatOpReq = TPool.Get<GSChatOpReq>(GSChatOpReq.CLASS_ID);
				}
		
				ret = obj.stGSChatOpReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSChatOpRes; an error from unpack is returned immediately to the
			/// caller.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSChatOpRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSChatOpRes)
				{
				obj.stGSChatOpRes = TPool.Get<GSChatOpRes>(GSChatOpRes.CLASS_ID);
				}
		
				ret = obj.stGSChatOpRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stSnakeInfoNtf; this member name has no GS or CS prefix, but the
			/// steps are identical.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stSnakeInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stSnakeInfoNtf)
				{
				obj.stSnakeInfoNtf = TPool.Get<SnakeInfoNtf>(SnakeInfoNtf.CLASS_ID);
				}
		
				ret = obj.stSnakeInfoNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSSnakeEmitSkillNtf; repeated decodes into one obj keep reusing
			/// one pooled instance.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSnakeEmitSkillNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSSnakeEmitSkillNtf)
				{
				obj.stCSSnakeEmitSkillNtf = TPool.Get<CSSnakeEmitSkillNtf>(CSSnakeEmitSkillNtf.CLASS_ID);
				}
		
				ret = obj.stCSSnakeEmitSkillNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSFollowListReq, the request counterpart of stGSFollowListNtf,
			/// using the same shared pattern.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFollowListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSFollowListReq)
				{
				obj.stGSFollowListReq = TPool.Get<GSFollowListReq>(GSFollowListReq.CLASS_ID);
				}
		
				ret = obj.stGSFollowListReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stSnakeMoveFrameNtf, allocating it from the pool keyed by
			/// SnakeMoveFrameNtf.CLASS_ID when it is null.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stSnakeMoveFrameNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stSnakeMoveFrameNtf)
				{
				obj.stSnakeMoveFrameNtf = TPool.Get<SnakeMoveFrameNtf>(SnakeMoveFrameNtf.CLASS_ID);
				}
		
				ret = obj.stSnakeMoveFrameNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stCSBatLostNtf; only this field and srcBuf change.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSBatLostNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSBatLostNtf)
				{
				obj.stCSBatLostNtf = TPool.Get<CSBatLostNtf>(CSBatLostNtf.CLASS_ID);
				}
		
				ret = obj.stCSBatLostNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}

			/// <summary>
			/// Decodes into obj.stCSSnakeSkillStateNtf and returns whatever code
			/// CSSnakeSkillStateNtf.unpack reports.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSnakeSkillStateNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stCSSnakeSkillStateNtf)
				{
				obj.stCSSnakeSkillStateNtf = TPool.Get<CSSnakeSkillStateNtf>(CSSnakeSkillStateNtf.CLASS_ID);
				}
		
				ret = obj.stCSSnakeSkillStateNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSSetChatOptionReq with lazy pool allocation.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSetChatOptionReq(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSSetChatOptionReq)
				{
				obj.stGSSetChatOptionReq = TPool.Get<GSSetChatOptionReq>(GSSetChatOptionReq.CLASS_ID);
				}
		
				ret = obj.stGSSetChatOptionReq.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSSetChatOptionRes; the field stays assigned whether unpack
			/// succeeds or fails.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSetChatOptionRes(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSSetChatOptionRes)
				{
				obj.stGSSetChatOptionRes = TPool.Get<GSSetChatOptionRes>(GSSetChatOptionRes.CLASS_ID);
				}
		
				ret = obj.stGSSetChatOptionRes.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
			/// <summary>
			/// Decodes into obj.stGSEnterBattleOKNtf with the same steps as the methods above: pool
			/// allocation if null, unpack from srcBuf with cutVer, then return the resulting code.
			/// </summary>
			private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSEnterBattleOKNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, System.UInt32 cutVer)
			{
				TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
				if (null == obj.stGSEnterBattleOKNtf)
				{
				obj.stGSEnterBattleOKNtf = TPool.Get<GSEnterBattleOKNtf>(GSEnterBattleOKNtf.CLASS_ID);
				}
		
				// Any bytes GSEnterBattleOKNtf.unpack reads are consumed from the shared srcBuf,
				// so a caller decoding further data continues from wherever this call left the
				// buffer.
				ret = obj.stGSEnterBattleOKNtf.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
		
				return ret;
			}
	}
}
