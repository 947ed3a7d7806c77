/*
 * Decodes one message body at a time from a TDR read buffer into the matching member of a
 * ProtocolBody. Each static method follows the same pattern: if that member is still null it takes
 * an instance from TPool using the type's CLASS_ID, then calls the instance's own load with the
 * same buffer and cut version and returns its status unchanged. A method reads and writes only the
 * one member it fills, plus the buffer position it shares with its caller. Members that already
 * hold an object are loaded into again rather than replaced.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Fills obj.stCSGuildFollowRes from srcBuf and returns the status of the nested decode. No
		/// bytes are read here; all reading happens inside the member's own load.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			// The starting value is replaced by load's result before anything reads it, so the
			// method's outcome depends only on the nested decode.
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildFollowRes == null)
			{
				// The instance comes from TPool keyed by the message's CLASS_ID rather than from
				// new. The type argument matches that id, so changing the id or the type on only one side
				// would break the cast inside TPool.Get.
				obj.stCSGuildFollowRes = TPool.Get<CSGuildFollowRes>(CSGuildFollowRes.CLASS_ID);
			}
			// srcBuf is passed on by ref, so the read position the nested load leaves behind is
			// where the caller continues. cutVer is passed through unchanged for the nested type
			// to apply.
			errorType = obj.stCSGuildFollowRes.load(ref srcBuf, cutVer);
			// A non-success code such as a read past the buffer end returns here at once. A
			// TDR_NO_ERROR result falls through, and the final return hands back that same
			// TDR_NO_ERROR.
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSSessionCalcuPreviewNtf. An instance is taken from the pool only on first
		/// use; after that the same object is decoded into again.
		/// </summary>
		private static TdrError.ErrorType load_stCSSessionCalcuPreviewNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSessionCalcuPreviewNtf == null)
			{
				// This has to run before load, because load is called on the member itself; with
				// the member still null that call would throw a NullReferenceException.
				obj.stCSSessionCalcuPreviewNtf = TPool.Get<CSSessionCalcuPreviewNtf>(CSSessionCalcuPreviewNtf.CLASS_ID);
			}
			errorType = obj.stCSSessionCalcuPreviewNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSSessionCalcuNtf the same way. If decoding fails, the member stays
		/// assigned, so it holds whatever the failed load left in it.
		/// </summary>
		private static TdrError.ErrorType load_stCSSessionCalcuNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSessionCalcuNtf == null)
			{
				obj.stCSSessionCalcuNtf = TPool.Get<CSSessionCalcuNtf>(CSSessionCalcuNtf.CLASS_ID);
			}
			// The nested load decides how many bytes to consume. This method passes no length, so
			// staying in step with the wire format is up to CSSessionCalcuNtf.
			errorType = obj.stCSSessionCalcuNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildMemberReq. The null check is the only thing that separates first use,
		/// which draws from the pool, from reuse of the existing object.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildMemberReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildMemberReq == null)
			{
				obj.stCSGuildMemberReq = TPool.Get<CSGuildMemberReq>(CSGuildMemberReq.CLASS_ID);
			}
			errorType = obj.stCSGuildMemberReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildMemberRes. Any status the nested load produces is returned without
		/// translation, so callers see the TDR codes directly.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildMemberRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildMemberRes == null)
			{
				obj.stCSGuildMemberRes = TPool.Get<CSGuildMemberRes>(CSGuildMemberRes.CLASS_ID);
			}
			errorType = obj.stCSGuildMemberRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildQuickJoinReq from the shared buffer. The type passed to TPool.Get and
		/// the CLASS_ID passed with it must name the same class.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildQuickJoinReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildQuickJoinReq == null)
			{
				obj.stCSGuildQuickJoinReq = TPool.Get<CSGuildQuickJoinReq>(CSGuildQuickJoinReq.CLASS_ID);
			}
			errorType = obj.stCSGuildQuickJoinReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildQuickJoinRes. Because obj is a parameter rather than this, the method
		/// is static and works on whichever ProtocolBody it is given.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildQuickJoinRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildQuickJoinRes == null)
			{
				obj.stCSGuildQuickJoinRes = TPool.Get<CSGuildQuickJoinRes>(CSGuildQuickJoinRes.CLASS_ID);
			}
			errorType = obj.stCSGuildQuickJoinRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSNewPlayerJoinTipsNtf. The member is assigned before decoding starts, so it
		/// is non-null after this call whether or not load succeeds.
		/// </summary>
		private static TdrError.ErrorType load_stCSNewPlayerJoinTipsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSNewPlayerJoinTipsNtf == null)
			{
				obj.stCSNewPlayerJoinTipsNtf = TPool.Get<CSNewPlayerJoinTipsNtf>(CSNewPlayerJoinTipsNtf.CLASS_ID);
			}
			errorType = obj.stCSNewPlayerJoinTipsNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildQuitReq. A second call on the same obj does not take a new pooled
		/// object; it decodes over the existing one.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildQuitReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildQuitReq == null)
			{
				obj.stCSGuildQuitReq = TPool.Get<CSGuildQuitReq>(CSGuildQuitReq.CLASS_ID);
			}
			errorType = obj.stCSGuildQuitReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildQuitRes. Both exits return the value load produced, so success and
		/// failure differ only in that value.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildQuitRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildQuitRes == null)
			{
				obj.stCSGuildQuitRes = TPool.Get<CSGuildQuitRes>(CSGuildQuitRes.CLASS_ID);
			}
			errorType = obj.stCSGuildQuitRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetLogReq. cutVer is not checked or changed here; any version cut-off
		/// applied to the fields happens inside the nested load.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetLogReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetLogReq == null)
			{
				obj.stCSGuildGetLogReq = TPool.Get<CSGuildGetLogReq>(CSGuildGetLogReq.CLASS_ID);
			}
			errorType = obj.stCSGuildGetLogReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetLogRes. The nested load works on the same srcBuf, so what it reads
		/// decides where the buffer stands when the caller resumes.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetLogRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetLogRes == null)
			{
				obj.stCSGuildGetLogRes = TPool.Get<CSGuildGetLogRes>(CSGuildGetLogRes.CLASS_ID);
			}
			errorType = obj.stCSGuildGetLogRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildKickReq, taking an instance from TPool keyed by
		/// CSGuildKickReq.CLASS_ID when none is attached yet.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildKickReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildKickReq == null)
			{
				obj.stCSGuildKickReq = TPool.Get<CSGuildKickReq>(CSGuildKickReq.CLASS_ID);
			}
			errorType = obj.stCSGuildKickReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildKickRes. If the member was set earlier, the earlier object is kept
		/// and reused here.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildKickRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildKickRes == null)
			{
				obj.stCSGuildKickRes = TPool.Get<CSGuildKickRes>(CSGuildKickRes.CLASS_ID);
			}
			errorType = obj.stCSGuildKickRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteReq. This method has no error handling of its own beyond
		/// passing on the status from load.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteReq == null)
			{
				obj.stCSGuildInviteReq = TPool.Get<CSGuildInviteReq>(CSGuildInviteReq.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteRes. Renaming the member means changing the null check, the
		/// assignment and the load call together, since all three name it.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteRes == null)
			{
				obj.stCSGuildInviteRes = TPool.Get<CSGuildInviteRes>(CSGuildInviteRes.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteAcceptReq. The class passed as the generic argument must be the
		/// one whose CLASS_ID is passed, or the pooled object will not match the member's type.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteAcceptReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteAcceptReq == null)
			{
				obj.stCSGuildInviteAcceptReq = TPool.Get<CSGuildInviteAcceptReq>(CSGuildInviteAcceptReq.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteAcceptReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteAcceptRes from the shared buffer and returns load's status as
		/// is.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteAcceptRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteAcceptRes == null)
			{
				obj.stCSGuildInviteAcceptRes = TPool.Get<CSGuildInviteAcceptRes>(CSGuildInviteAcceptRes.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteAcceptRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteRejectReq. The pool is consulted only when the member is null;
		/// a filled member never triggers TPool.Get.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteRejectReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteRejectReq == null)
			{
				obj.stCSGuildInviteRejectReq = TPool.Get<CSGuildInviteRejectReq>(CSGuildInviteRejectReq.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteRejectReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildInviteRejectRes. A failure leaves the buffer wherever the nested load
		/// stopped, since this method neither saves nor restores the position.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildInviteRejectRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildInviteRejectRes == null)
			{
				obj.stCSGuildInviteRejectRes = TPool.Get<CSGuildInviteRejectRes>(CSGuildInviteRejectRes.CLASS_ID);
			}
			errorType = obj.stCSGuildInviteRejectRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildRejectReq the same way as the invite-reject variants above, but
		/// through its own member and pooled type.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildRejectReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildRejectReq == null)
			{
				obj.stCSGuildRejectReq = TPool.Get<CSGuildRejectReq>(CSGuildRejectReq.CLASS_ID);
			}
			errorType = obj.stCSGuildRejectReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildRejectRes. The returned code is exactly what CSGuildRejectRes.load
		/// reported.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildRejectRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildRejectRes == null)
			{
				obj.stCSGuildRejectRes = TPool.Get<CSGuildRejectRes>(CSGuildRejectRes.CLASS_ID);
			}
			errorType = obj.stCSGuildRejectRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildAcceptReq. The member is created on first use and then decoded in
		/// place by its own load.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildAcceptReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildAcceptReq == null)
			{
				obj.stCSGuildAcceptReq = TPool.Get<CSGuildAcceptReq>(CSGuildAcceptReq.CLASS_ID);
			}
			errorType = obj.stCSGuildAcceptReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildAcceptRes, passing the buffer and cutVer through untouched.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildAcceptRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildAcceptRes == null)
			{
				obj.stCSGuildAcceptRes = TPool.Get<CSGuildAcceptRes>(CSGuildAcceptRes.CLASS_ID);
			}
			errorType = obj.stCSGuildAcceptRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildNtf. As in every method here, the buffer stays with the caller and is
		/// only handed on by ref for the duration of the call.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildNtf == null)
			{
				obj.stCSGuildNtf = TPool.Get<CSGuildNtf>(CSGuildNtf.CLASS_ID);
			}
			errorType = obj.stCSGuildNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetApplyListReq, reusing an attached instance if one exists.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetApplyListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetApplyListReq == null)
			{
				obj.stCSGuildGetApplyListReq = TPool.Get<CSGuildGetApplyListReq>(CSGuildGetApplyListReq.CLASS_ID);
			}
			errorType = obj.stCSGuildGetApplyListReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetApplyListRes. Any list contents and their count are decoded inside
		/// the nested load, not here.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetApplyListRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetApplyListRes == null)
			{
				obj.stCSGuildGetApplyListRes = TPool.Get<CSGuildGetApplyListRes>(CSGuildGetApplyListRes.CLASS_ID);
			}
			errorType = obj.stCSGuildGetApplyListRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stSSGuildLogin. It uses the same pool-then-load pattern as the CS-prefixed
		/// members, with SSGuildLogin.CLASS_ID as the pool key.
		/// </summary>
		private static TdrError.ErrorType load_stSSGuildLogin(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGuildLogin == null)
			{
				obj.stSSGuildLogin = TPool.Get<SSGuildLogin>(SSGuildLogin.CLASS_ID);
			}
			errorType = obj.stSSGuildLogin.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetInviteListReq, taking a pooled instance only when the member is
		/// null.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetInviteListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetInviteListReq == null)
			{
				obj.stCSGuildGetInviteListReq = TPool.Get<CSGuildGetInviteListReq>(CSGuildGetInviteListReq.CLASS_ID);
			}
			errorType = obj.stCSGuildGetInviteListReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSGuildGetInviteListRes. If load fails, the partly filled object stays
		/// attached to obj.
		/// </summary>
		private static TdrError.ErrorType load_stCSGuildGetInviteListRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildGetInviteListRes == null)
			{
				obj.stCSGuildGetInviteListRes = TPool.Get<CSGuildGetInviteListRes>(CSGuildGetInviteListRes.CLASS_ID);
			}
			errorType = obj.stCSGuildGetInviteListRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSZombieCandidateOpenNtf from srcBuf and returns its load status.
		/// </summary>
		private static TdrError.ErrorType load_stCSZombieCandidateOpenNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSZombieCandidateOpenNtf == null)
			{
				obj.stCSZombieCandidateOpenNtf = TPool.Get<CSZombieCandidateOpenNtf>(CSZombieCandidateOpenNtf.CLASS_ID);
			}
			errorType = obj.stCSZombieCandidateOpenNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSZombieCandidateNumNtf. Whatever value ranges its fields allow are
		/// enforced, if at all, inside its own load.
		/// </summary>
		private static TdrError.ErrorType load_stCSZombieCandidateNumNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSZombieCandidateNumNtf == null)
			{
				obj.stCSZombieCandidateNumNtf = TPool.Get<CSZombieCandidateNumNtf>(CSZombieCandidateNumNtf.CLASS_ID);
			}
			errorType = obj.stCSZombieCandidateNumNtf.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSZombieCandidateReq, using CSZombieCandidateReq.CLASS_ID as the pool key on
		/// first use.
		/// </summary>
		private static TdrError.ErrorType load_stCSZombieCandidateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSZombieCandidateReq == null)
			{
				obj.stCSZombieCandidateReq = TPool.Get<CSZombieCandidateReq>(CSZombieCandidateReq.CLASS_ID);
			}
			errorType = obj.stCSZombieCandidateReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stCSZombieCandidateRsp. Its pool key is CSZombieCandidateRsp.CLASS_ID, which
		/// has to stay paired with that generic type.
		/// </summary>
		private static TdrError.ErrorType load_stCSZombieCandidateRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSZombieCandidateRsp == null)
			{
				obj.stCSZombieCandidateRsp = TPool.Get<CSZombieCandidateRsp>(CSZombieCandidateRsp.CLASS_ID);
			}
			errorType = obj.stCSZombieCandidateRsp.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stGSGetNewbieReq. The steps match the other methods: guard on null, take from
		/// the pool, decode, return the status.
		/// </summary>
		private static TdrError.ErrorType load_stGSGetNewbieReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetNewbieReq == null)
			{
				obj.stGSGetNewbieReq = TPool.Get<GSGetNewbieReq>(GSGetNewbieReq.CLASS_ID);
			}
			errorType = obj.stGSGetNewbieReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stGSGetNewbieRes, reusing an existing instance across calls on the same obj.
		/// </summary>
		private static TdrError.ErrorType load_stGSGetNewbieRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetNewbieRes == null)
			{
				obj.stGSGetNewbieRes = TPool.Get<GSGetNewbieRes>(GSGetNewbieRes.CLASS_ID);
			}
			errorType = obj.stGSGetNewbieRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stGSShopBuyBoxReq. The buffer is shared by ref, so a later decode on the same
		/// srcBuf starts where this one ended.
		/// </summary>
		private static TdrError.ErrorType load_stGSShopBuyBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShopBuyBoxReq == null)
			{
				obj.stGSShopBuyBoxReq = TPool.Get<GSShopBuyBoxReq>(GSShopBuyBoxReq.CLASS_ID);
			}
			errorType = obj.stGSShopBuyBoxReq.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		/// <summary>
		/// Fills obj.stGSShopBuyBoxRes. The status from GSShopBuyBoxRes.load is returned as is, and
		/// the member stays attached even if that load fails.
		/// </summary>
		private static TdrError.ErrorType load_stGSShopBuyBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShopBuyBoxRes == null)
			{
				obj.stGSShopBuyBoxRes = TPool.Get<GSShopBuyBoxRes>(GSShopBuyBoxRes.CLASS_ID);
			}
			errorType = obj.stGSShopBuyBoxRes.load(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
}
