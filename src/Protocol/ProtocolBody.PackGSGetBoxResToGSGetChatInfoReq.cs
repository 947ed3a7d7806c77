/*
 * Serializes one member object of a ProtocolBody into a TdrWriteBuf, with one private static
 * helper per member. Each helper takes the body, the write buffer by reference and a cutVer value.
 * A null member is refused with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; otherwise the buffer and
 * cutVer are handed unchanged to that member's own pack method. The helpers share no state beyond
 * the buffer they are given and write nothing themselves, so the bytes produced and the error
 * returned come from the member's pack. Being private, they can only be reached from inside
 * ProtocolBody.
 */
namespace Protocol
{
using System.Xml.Serialization;
using tsf4g_tdr_csharp;

 public partial class ProtocolBody: WTdrObject
{
	/// <summary>
	/// Packs stGSGetBoxRes; when the member is set, the result is whatever its pack returns, so a
	/// TDR_NO_ERROR here is the member's own success code, not one decided in this method.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetBoxRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		// This starting value is never returned, because every path below either returns the null
		// error or first overwrites ret with pack's result.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		// Checking before the call turns a missing member into an error code instead of a
		// NullReferenceException from calling pack on null.
		if (obj.stGSGetBoxRes == null)
		{
			// Returning here leaves destBuf as this method received it, because nothing has been
			// handed to pack yet.
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// destBuf is passed on by ref, so any change pack makes to the caller's variable also
		// reaches the caller of this helper.
		ret = obj.stGSGetBoxRes.pack(ref destBuf, cutVer);

		// Both this branch and the final return give back ret, so any failing code from pack
		// reaches the caller unchanged.
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFansForChatReq; cutVer is forwarded without being read or changed, so its
	/// effect on the output is decided by the member's pack alone.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFansForChatReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		// Worked case: if stGSGetFansForChatReq is null, the helper returns
		// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and the pack call below is skipped.
		if (obj.stGSGetFansForChatReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetFansForChatReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFansForChatRes; the Req and Res members have separate helpers and separate null
	/// checks, so a null Res member fails here even when the Req member is set.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFansForChatRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetFansForChatRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// The member object does the serialization; this helper adds no header, length or tag
		// around what pack writes.
		ret = obj.stGSGetFansForChatRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFollowByOnlineReq; its result is one of two kinds: the null-member error raised
	/// here, or a code produced by the member's pack.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFollowByOnlineReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetFollowByOnlineReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetFollowByOnlineReq.pack(ref destBuf, cutVer);

		// No cleanup runs on failure, so whatever pack changed in destBuf before failing stays in
		// place for the caller to handle.
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFollowByOnlineRes; obj is read only to fetch this one member, so the other
	/// members of the body have no effect on the result.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFollowByOnlineRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetFollowByOnlineRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetFollowByOnlineRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFansByFansReq; obj itself is not checked, so the caller must pass a real
	/// ProtocolBody.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFansByFansReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		// With obj null, this member access throws NullReferenceException before the comparison
		// runs; the error code covers only a null member.
		if (obj.stGSGetFansByFansReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetFansByFansReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetFansByFansRes; being static, it receives the body through the obj parameter
	/// instead of using this.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetFansByFansRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetFansByFansRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// Whatever pack returns, including TDR_NO_ERROR, is stored in ret and becomes this
		// method's return value on both paths below.
		ret = obj.stGSGetFansByFansRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stSnakeSkillReq; the helper keeps no record of earlier calls, so running it twice on
	/// the same destBuf calls pack twice.
	/// </summary>
	static private TdrError.ErrorType pack_stSnakeSkillReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stSnakeSkillReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stSnakeSkillReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stSnakeSkillRsp; the method name follows the field name exactly, including the Rsp
	/// ending where neighbouring members use Res.
	/// </summary>
	static private TdrError.ErrorType pack_stSnakeSkillRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stSnakeSkillRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stSnakeSkillRsp.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetIosReviewReq; it returns before touching destBuf when the member is missing,
	/// and otherwise leaves every buffer operation to the member.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetIosReviewReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetIosReviewReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// Trace: with the member set and its pack returning TDR_NO_ERROR, ret becomes
		// TDR_NO_ERROR, the failure branch is skipped, and the final return yields TDR_NO_ERROR.
		ret = obj.stGSGetIosReviewReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	static private TdrError.ErrorType pack_stGSGetIosReviewRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		// A body whose stGSGetIosReviewRes is null cannot be packed through this helper; the
		// member has to be assigned before the call.
		if (obj.stGSGetIosReviewRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetIosReviewRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSendIosReviewReq; the missing-member code is the only error this method creates
	/// itself, and every other code comes from pack.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSendIosReviewReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSendIosReviewReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// cutVer goes to pack exactly as received; no default is applied, so a cutVer of 0 reaches
		// pack as 0.
		ret = obj.stGSSendIosReviewReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSendIosReviewRes, differing from the Req helper above only in which member it
	/// checks and packs.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSendIosReviewRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSendIosReviewRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSSendIosReviewRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSBtlControlInfoReq; because destBuf is a ref parameter, callers must pass an
	/// assignable variable, not a temporary expression.
	/// </summary>
	static private TdrError.ErrorType pack_stGSBtlControlInfoReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSBtlControlInfoReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		// The caller's own destBuf variable is handed on, so several helpers called in sequence on
		// one variable act on it in that order.
		ret = obj.stGSBtlControlInfoReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSBtlControlInfoRes; the result is a TdrError.ErrorType rather than a bool, so
	/// callers compare it with TDR_NO_ERROR to detect success.
	/// </summary>
	static private TdrError.ErrorType pack_stGSBtlControlInfoRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSBtlControlInfoRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSBtlControlInfoRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSCreateChatRoomReq; the null error is returned before any work, so hitting it uses
	/// no buffer space in this method.
	/// </summary>
	static private TdrError.ErrorType pack_stGSCreateChatRoomReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSCreateChatRoomReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSCreateChatRoomReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSCreateChatRoomRes. Example: with the member present and its pack failing with some
	/// code E, ret holds E, the branch below returns E, and the final return is not reached.
	/// </summary>
	static private TdrError.ErrorType pack_stGSCreateChatRoomRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSCreateChatRoomRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSCreateChatRoomRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSendChatMsgReq; none of the member's fields are inspected here, since its content
	/// is serialized entirely by its own pack.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSendChatMsgReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSendChatMsgReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSSendChatMsgReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSendChatMsgRes; this helper does not check whether the Req member is set, so
	/// either member can be packed without the other.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSendChatMsgRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSendChatMsgRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSSendChatMsgRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSChatReadReq; success depends only on the member being non-null and on its pack
	/// succeeding.
	/// </summary>
	static private TdrError.ErrorType pack_stGSChatReadReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSChatReadReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSChatReadReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSChatReadRes with the same null-check-then-delegate steps as its Req counterpart.
	/// </summary>
	static private TdrError.ErrorType pack_stGSChatReadRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSChatReadRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSChatReadRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSChatNotify; unlike the Req/Res pairs around it, this member has a single helper,
	/// but the packing steps are the same.
	/// </summary>
	static private TdrError.ErrorType pack_stGSChatNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSChatNotify == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSChatNotify.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSetLocationReq; whatever location data the member carries is written by its pack,
	/// not validated here.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSetLocationReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSetLocationReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSSetLocationReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSSetLocationRes; a null member gives the null-member error even if
	/// stGSSetLocationReq is set.
	/// </summary>
	static private TdrError.ErrorType pack_stGSSetLocationRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSSetLocationRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSSetLocationRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSGradeConfNtf; the CS prefix on this member does not change the handling, which
	/// matches the GS helpers line for line.
	/// </summary>
	static private TdrError.ErrorType pack_stCSGradeConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSGradeConfNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSGradeConfNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSBattleProcessNtf; any failure is reported only through the return value, since the
	/// helper throws nothing itself.
	/// </summary>
	static private TdrError.ErrorType pack_stCSBattleProcessNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSBattleProcessNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSBattleProcessNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSTssReq; the Tss Req, Res and Ntf members each have their own helper, and packing
	/// one never checks or packs the other two.
	/// </summary>
	static private TdrError.ErrorType pack_stGSTssReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSTssReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSTssReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSTssRes; its return value comes from the same two sources as the Req helper above.
	/// </summary>
	static private TdrError.ErrorType pack_stGSTssRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSTssRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSTssRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSTssNtf, the third of the Tss helpers, with an independent null check.
	/// </summary>
	static private TdrError.ErrorType pack_stGSTssNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSTssNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSTssNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSFollowListNtf; however many entries the member holds, the helper makes one pack
	/// call and leaves any iteration to the member.
	/// </summary>
	static private TdrError.ErrorType pack_stGSFollowListNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSFollowListNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSFollowListNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSDebuMsgNtf, with the field name used as it stands.
	/// </summary>
	static private TdrError.ErrorType pack_stGSDebuMsgNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSDebuMsgNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSDebuMsgNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSAddBuffNtf; it has no link to the remove helper below, so packing one does not
	/// require the other to be set.
	/// </summary>
	static private TdrError.ErrorType pack_stCSAddBuffNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSAddBuffNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSAddBuffNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSRemoveBuffNtf, which is refused like any other member when null.
	/// </summary>
	static private TdrError.ErrorType pack_stCSRemoveBuffNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSRemoveBuffNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSRemoveBuffNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stFrameEndFlag; this member goes through the same null check, so a null stFrameEndFlag
	/// yields the null-member error rather than empty output.
	/// </summary>
	static private TdrError.ErrorType pack_stFrameEndFlag(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stFrameEndFlag == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stFrameEndFlag.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSBattleCountingDownNtf; any counter values are serialized by the member, and this
	/// helper does not read them.
	/// </summary>
	static private TdrError.ErrorType pack_stCSBattleCountingDownNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSBattleCountingDownNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSBattleCountingDownNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSPlatformFriendsReq; destBuf and cutVer reach the member's pack exactly as the
	/// caller supplied them.
	/// </summary>
	static private TdrError.ErrorType pack_stGSPlatformFriendsReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSPlatformFriendsReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSPlatformFriendsReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSPlatformFriendsRes; the Req and Res helpers are independent and can be called in
	/// either order.
	/// </summary>
	static private TdrError.ErrorType pack_stGSPlatformFriendsRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSPlatformFriendsRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSPlatformFriendsRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSSnakeRoleChangeNtf; a failure code from pack is not wrapped or translated before
	/// being returned.
	/// </summary>
	static private TdrError.ErrorType pack_stCSSnakeRoleChangeNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSSnakeRoleChangeNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSSnakeRoleChangeNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSZombieModeOverviewNtf, using the same null-member error as the other helpers so
	/// callers can test for one code.
	/// </summary>
	static private TdrError.ErrorType pack_stCSZombieModeOverviewNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSZombieModeOverviewNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSZombieModeOverviewNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stCSSnakeSkillSetNtf; it is separate from the stSnakeSkillReq and stSnakeSkillRsp
	/// helpers and checks only its own member.
	/// </summary>
	static private TdrError.ErrorType pack_stCSSnakeSkillSetNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stCSSnakeSkillSetNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stCSSnakeSkillSetNtf.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSChatOnlineReq; a set member with a failing pack returns that pack's code, not the
	/// null-member error.
	/// </summary>
	static private TdrError.ErrorType pack_stGSChatOnlineReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSChatOnlineReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSChatOnlineReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSChatOnlineRes; like the others, it performs one null check and at most one pack
	/// call.
	/// </summary>
	static private TdrError.ErrorType pack_stGSChatOnlineRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSChatOnlineRes == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSChatOnlineRes.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	/// <summary>
	/// Packs stGSGetChatInfoReq and returns either the null-member error or the code from the
	/// member's pack.
	/// </summary>
	static private TdrError.ErrorType pack_stGSGetChatInfoReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		if (obj.stGSGetChatInfoReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}

		ret = obj.stGSGetChatInfoReq.pack(ref destBuf, cutVer);

		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// This line is reached only when pack returned TDR_NO_ERROR, so it always returns
		// TDR_NO_ERROR.
		return ret;
	}
}
}
