/*
 * Writes a readable text form of single members of ProtocolBody into a TdrVisualBuf, with one
 * static helper per member. Each helper first checks that its member is set. It then prints a
 * bracketed label with the member's name at the caller's indent, and hands the same buffer to the
 * member's own visualize method one level deeper. The only shared state is destBuf, passed by ref,
 * so output from successive calls accumulates in one buffer. The first error code met is returned
 * at once, and obj itself is only read, never changed.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
	
		/// <summary>
		/// Prints obj.stGSRspChangeSigniture as a label followed by its body. The result is
		/// TDR_NO_ERROR only when both the label write and the nested visualize succeed; otherwise
		/// the first failing code is returned unchanged.
		/// </summary>
		static TdrError.ErrorType visualize_stGSRspChangeSigniture(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// When the member is null nothing is written to destBuf, so the caller gets the error
			// code and no stray label for a member that cannot be shown.
			if (null == obj.stGSRspChangeSigniture)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The label goes out at the caller's own indent, one level above the body, so the
			// bracketed name heads the fields printed under it.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeSigniture]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// A negative indent is passed down unchanged. With indent -1 the body also gets -1,
			// while with indent 2 the body gets 3.
			if (0>indent)
			{
			iRet = obj.stGSRspChangeSigniture.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSRspChangeSigniture.visualize(ref destBuf, indent+1, separator);
			}
			// Both the early return and the final return hand back iRet, so whatever the nested
			// visualize reports, success or failure, becomes this method's result.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Same three steps for stGSReqListenOfflineVoice: null check, then label, then body. Each
		/// step can end the method early with its own error code.
		/// </summary>
		static TdrError.ErrorType visualize_stGSReqListenOfflineVoice(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqListenOfflineVoice)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqListenOfflineVoice]",true);
		        // Returning here keeps the body from being written after a failed label, so
		        // destBuf never gains a body without its heading.
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Worked case: indent 0 is not below zero, so the body is visualized at indent 1.
			if (0>indent)
			{
			iRet = obj.stGSReqListenOfflineVoice.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSReqListenOfflineVoice.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stGSRspListenOfflineVoice. Because destBuf is passed by ref, this output
		/// follows whatever earlier calls already placed in the same buffer.
		/// </summary>
		static TdrError.ErrorType visualize_stGSRspListenOfflineVoice(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspListenOfflineVoice)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspListenOfflineVoice]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// The test is 0>indent, so indent 0 takes the else branch and is incremented; only
			// values below zero skip the increment.
			if (0>indent)
			{
			iRet = obj.stGSRspListenOfflineVoice.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSRspListenOfflineVoice.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Writes stGSAvatarFrameCfgNtf. obj is dereferenced with no check, so it must be non-null
		/// on entry, whereas a null member is reported through the returned code.
		/// </summary>
		static TdrError.ErrorType visualize_stGSAvatarFrameCfgNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSAvatarFrameCfgNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAvatarFrameCfgNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Not incrementing a negative value means every nested level sees the same negative
			// indent, for example -1 at every depth.
			if (0>indent)
			{
			iRet = obj.stGSAvatarFrameCfgNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSAvatarFrameCfgNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Handles stGSReqChangeAvatarFrame. The separator char goes unchanged to both the label
		/// write and the nested visualize, so one separator is used through the whole subtree.
		/// </summary>
		static TdrError.ErrorType visualize_stGSReqChangeAvatarFrame(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqChangeAvatarFrame)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The bracketed string literal is the only place the member's name reaches the output,
			// so it has to match the member being printed.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeAvatarFrame]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stGSReqChangeAvatarFrame.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSReqChangeAvatarFrame.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stGSRspChangeAvatarFrame. Nothing on obj is modified; destBuf is the only thing
		/// written.
		/// </summary>
		static TdrError.ErrorType visualize_stGSRspChangeAvatarFrame(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspChangeAvatarFrame)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeAvatarFrame]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stGSRspChangeAvatarFrame.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSRspChangeAvatarFrame.visualize(ref destBuf, indent+1, separator);
			}
			// An error from the nested visualize is returned as is, with no step that removes the
			// label already written to destBuf.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stFlowerFeedbackReq. A member that was never set yields
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, which is distinct from any code the buffer writes
		/// can return.
		/// </summary>
		static TdrError.ErrorType visualize_stFlowerFeedbackReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stFlowerFeedbackReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerFeedbackReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// With indent 5 the body is written at 6; with indent -3 it stays at -3.
			if (0>indent)
			{
			iRet = obj.stFlowerFeedbackReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stFlowerFeedbackReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// For stFlowerFeedbackRsp the order matters. Moving the label write before the null check
		/// would leave a heading in destBuf for a member that then fails to print.
		/// </summary>
		static TdrError.ErrorType visualize_stFlowerFeedbackRsp(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stFlowerFeedbackRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerFeedbackRsp]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stFlowerFeedbackRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stFlowerFeedbackRsp.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stFlowerFeedbackNtf. The nested call receives the same destBuf by ref, so its
		/// writes extend the buffer directly after the label.
		/// </summary>
		static TdrError.ErrorType visualize_stFlowerFeedbackNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stFlowerFeedbackNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerFeedbackNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stFlowerFeedbackNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stFlowerFeedbackNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stPriorityNtf. Because of the early returns, at most one error code comes out
		/// of a call: the first one hit.
		/// </summary>
		static TdrError.ErrorType visualize_stPriorityNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stPriorityNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The label is written at the unchanged indent, before any of the member's own fields.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stPriorityNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stPriorityNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stGSOnlineInfoNtf. iRet starts as TDR_NO_ERROR, but every path reaching a return
		/// after the null check has overwritten it with a call result.
		/// </summary>
		static TdrError.ErrorType visualize_stGSOnlineInfoNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSOnlineInfoNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSOnlineInfoNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stGSOnlineInfoNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stGSOnlineInfoNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Handles stCSSetLanguageReq. All helpers in this file share the same indent rule, so
		/// changing it here alone would make this member nest differently from its siblings in the
		/// output.
		/// </summary>
		static TdrError.ErrorType visualize_stCSSetLanguageReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSSetLanguageReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSetLanguageReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSSetLanguageReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSSetLanguageReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stCSSetLanguageRsp. The indent given to printVariable is never altered, so
		/// the heading lines up with whatever the caller prints at that indent.
		/// </summary>
		static TdrError.ErrorType visualize_stCSSetLanguageRsp(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSSetLanguageRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSetLanguageRsp]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSSetLanguageRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSSetLanguageRsp.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stAttributeChangeNtf as label plus body, returning the first non-success code
		/// from the two writes.
		/// </summary>
		static TdrError.ErrorType visualize_stAttributeChangeNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stAttributeChangeNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAttributeChangeNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			// In the negative branch the body shares the label's indent rather than sitting one
			// level deeper.
			iRet = obj.stAttributeChangeNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stAttributeChangeNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stAttrItemReplaceNtf. If printVariable fails, the member's own visualize is
		/// never called.
		/// </summary>
		static TdrError.ErrorType visualize_stAttrItemReplaceNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stAttrItemReplaceNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAttrItemReplaceNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stAttrItemReplaceNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stAttrItemReplaceNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Handles stBattleSignalReq. The caller chooses indent and separator; this helper only
		/// derives the body indent, as indent+1 or the unchanged negative value.
		/// </summary>
		static TdrError.ErrorType visualize_stBattleSignalReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stBattleSignalReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleSignalReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stBattleSignalReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			// Example: a top-level call with indent 0 puts the label at 0 and this body at 1. The
			// member's own visualize then decides how its fields nest from 1 onward.
			iRet = obj.stBattleSignalReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stBattleSignalNtf. A null member returns before destBuf is touched, leaving it
		/// exactly as the caller passed it.
		/// </summary>
		static TdrError.ErrorType visualize_stBattleSignalNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stBattleSignalNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleSignalNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stBattleSignalNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stBattleSignalNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stBattleUdpConnReq using the same null check, label and body steps as the
		/// other helpers here.
		/// </summary>
		static TdrError.ErrorType visualize_stBattleUdpConnReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stBattleUdpConnReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleUdpConnReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			// Negative branch: the same indent value goes to the body as was used for the label.
			iRet = obj.stBattleUdpConnReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stBattleUdpConnReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stBattleUdpConnRsp. Passing destBuf by ref lets buffer state changed by
		/// printVariable carry into the nested visualize call.
		/// </summary>
		static TdrError.ErrorType visualize_stBattleUdpConnRsp(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stBattleUdpConnRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleUdpConnRsp]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stBattleUdpConnRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stBattleUdpConnRsp.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stSnakeMoveStatusInfoElemNtf. The label text repeats the member name in
		/// brackets so the output shows which member follows.
		/// </summary>
		static TdrError.ErrorType visualize_stSnakeMoveStatusInfoElemNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSnakeMoveStatusInfoElemNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeMoveStatusInfoElemNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stSnakeMoveStatusInfoElemNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stSnakeMoveStatusInfoElemNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stSnakeBodyInfo. The indent passed to the body is one more than the label's
		/// whenever indent is zero or above.
		/// </summary>
		static TdrError.ErrorType visualize_stSnakeBodyInfo(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSnakeBodyInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeBodyInfo]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stSnakeBodyInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stSnakeBodyInfo.visualize(ref destBuf, indent+1, separator);
			}
			// A failure inside the body comes back here and is passed straight to the caller.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Handles stSnakeBattleRankInfoNtf with the same null check, label and body order.
		/// </summary>
		static TdrError.ErrorType visualize_stSnakeBattleRankInfoNtf(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSnakeBattleRankInfoNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeBattleRankInfoNtf]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stSnakeBattleRankInfoNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stSnakeBattleRankInfoNtf.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stNormalFoodPositionInfo. This helper and the one for
		/// stNormalFoodPositionInfoNew are separate and each reads only its own member.
		/// </summary>
		static TdrError.ErrorType visualize_stNormalFoodPositionInfo(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stNormalFoodPositionInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNormalFoodPositionInfo]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stNormalFoodPositionInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stNormalFoodPositionInfo.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stNormalFoodPositionInfoNew. A null here returns the null-member code even if
		/// stNormalFoodPositionInfo is set, since only this member is checked.
		/// </summary>
		static TdrError.ErrorType visualize_stNormalFoodPositionInfoNew(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stNormalFoodPositionInfoNew)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNormalFoodPositionInfoNew]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stNormalFoodPositionInfoNew.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stNormalFoodPositionInfoNew.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stCSObserveQueryReq: label at indent, body at indent+1 or at the unchanged
		/// negative indent.
		/// </summary>
		static TdrError.ErrorType visualize_stCSObserveQueryReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSObserveQueryReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSObserveQueryReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSObserveQueryReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSObserveQueryReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stCSObserveQueryRsp. The first non-success code from the label or the body is
		/// returned.
		/// </summary>
		static TdrError.ErrorType visualize_stCSObserveQueryRsp(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSObserveQueryRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSObserveQueryRsp]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSObserveQueryRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSObserveQueryRsp.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Handles stCSStartObserveReq. A null member yields the null-member error and no output.
		/// </summary>
		static TdrError.ErrorType visualize_stCSStartObserveReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSStartObserveReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStartObserveReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSStartObserveReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSStartObserveReq.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Visualizes stCSStartObserveRsp. The indent rule turns 1 into 2 for the body and leaves
		/// -2 at -2.
		/// </summary>
		static TdrError.ErrorType visualize_stCSStartObserveRsp(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSStartObserveRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStartObserveRsp]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSStartObserveRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSStartObserveRsp.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
	
		/// <summary>
		/// Prints stCSStopObserveReq. As in every helper in this file, obj must be non-null, while
		/// a null member is reported as an error code rather than skipped.
		/// </summary>
		static TdrError.ErrorType visualize_stCSStopObserveReq(Protocol.ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stCSStopObserveReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStopObserveReq]",true);
		        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (0>indent)
			{
			iRet = obj.stCSStopObserveReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
			iRet = obj.stCSStopObserveReq.visualize(ref destBuf, indent+1, separator);
			}
			// Any code from the nested visualize is this method's result, whether it reports
			// success or failure.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			return iRet;
		}
    }
}
