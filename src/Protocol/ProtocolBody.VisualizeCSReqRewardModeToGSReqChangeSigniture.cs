/*
 * Writes one message field of a ProtocolBody into a shared TdrVisualBuf as readable text, with one
 * static helper per field. Each helper follows the same steps. It returns the library's null-field
 * error if its field is unset. Otherwise it writes a bracketed label through
 * TdrBufUtil.printVariable and then calls the field's own visualize one indent level deeper. The
 * same destBuf is passed by ref through both calls, so the label always comes before the nested
 * content. The first status other than TDR_NO_ERROR stops the helper and is returned as is.
 */
namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
	{
		/// <summary>
		/// Writes obj.stCSReqRewardMode as a "[stCSReqRewardMode]" label followed by that object's
		/// own output. It returns the first failing status, and writes nothing when the field is
		/// null.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSReqRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// The null check runs before anything is written, so a missing field leaves destBuf
			// unchanged. The caller gets an error code rather than the NullReferenceException that
			// visualize would throw on null.
			if (null == obj.stCSReqRewardMode)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// destBuf is passed by ref, so the label and the nested content below go into one
			// buffer in that order. The child call starts from whatever state printVariable left
			// behind.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReqRewardMode]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// With indent 0, the label sits at 0 and the child at 1; with indent 3, the child gets
			// 4. A negative indent such as -1 is passed down unchanged, because adding one would
			// make it 0 and move every deeper level into the other branch.
			if (0 > indent)
			{
				iRet = obj.stCSReqRewardMode.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSReqRewardMode.visualize(ref destBuf, indent + 1, separator);
			}

			// Nothing here removes the label if the child fails, so destBuf can hold a header with
			// partial content beneath it, and only the returned status shows the failure.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Same steps for stCSRspRewardMode: a null field gives the null-field error, and otherwise
		/// the label is written and then the nested object one level deeper.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRspRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRspRewardMode)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label string is a literal in brackets. Renaming the field does not change it, so
			// the text output and the member name can drift apart unless both are edited.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRspRewardMode]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Non-negative depths grow by one per nesting level, while negative ones stay fixed.
			// For example, a top-level call with 1 prints this object's members at 2.
			if (0 > indent)
			{
				iRet = obj.stCSRspRewardMode.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRspRewardMode.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSRewardModeMatchInfo under its bracketed label. The helper only reads obj and
		/// does not change the field it prints.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRewardModeMatchInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A null here is reported rather than skipped, so one unset field makes this helper
			// fail as a whole.
			if (null == obj.stCSRewardModeMatchInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRewardModeMatchInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The indent passed to the child is the only value derived in this helper. Everything
			// else goes straight through to the library.
			if (0 > indent)
			{
				iRet = obj.stCSRewardModeMatchInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRewardModeMatchInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSRewardModeBattleInfoNtf: null check first, then the label, then the child's
		/// visualize with the adjusted indent.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRewardModeBattleInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRewardModeBattleInfoNtf)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// If printVariable fails, the child is never visited, so a failed label write means no
			// nested output at all.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRewardModeBattleInfoNtf]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// With indent 2, the label prints at depth 2 and this object's contents at depth 3.
			if (0 > indent)
			{
				iRet = obj.stCSRewardModeBattleInfoNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRewardModeBattleInfoNtf.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stEggClickReq under an "[stEggClickReq]" label and returns the first status that
		/// is not TDR_NO_ERROR.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stEggClickReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stEggClickReq)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The separator argument goes unchanged to both printVariable and the child's
			// visualize, so every nested level uses the same separator.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stEggClickReq]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// A negative indent is handed to the child as is, so the whole subtree below it gets
			// that same negative value.
			if (0 > indent)
			{
				iRet = obj.stEggClickReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stEggClickReq.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stEggClickRsp the same way. Its only input is the field on obj, and its only
		/// output is text added to destBuf plus the status code.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stEggClickRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stEggClickRsp)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label is written before the child is checked for errors, so it shows up even
			// when the nested visualize later fails.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stEggClickRsp]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stEggClickRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stEggClickRsp.visualize(ref destBuf, indent + 1, separator);
			}

			// Whether the child succeeded or not, its status is what this helper returns.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSReqReportRewardModeInfo. A null field gives the null-field error and leaves
		/// destBuf as it was.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSReqReportRewardModeInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSReqReportRewardModeInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label is wrapped in square brackets so that the start of this nested block
			// stands out from plain member lines in the text.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReqReportRewardModeInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Indent example: a caller at depth 0 gets this object's members at depth 1. A caller
			// at -1 gets them at -1.
			if (0 > indent)
			{
				iRet = obj.stCSReqReportRewardModeInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSReqReportRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stEggInfoNtf as a labelled, nested block in destBuf.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stEggInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Only this single field is checked here. Other fields on obj play no part in this
			// helper's result.
			if (null == obj.stEggInfoNtf)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stEggInfoNtf]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Both branches call the same visualize; they differ only in whether the indent is
			// raised by one.
			if (0 > indent)
			{
				iRet = obj.stEggInfoNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stEggInfoNtf.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSRewardModeResultStatusReport. It stops at the null check, at the label
		/// write, or at the child's visualize, whichever fails first.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRewardModeResultStatusReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRewardModeResultStatusReport)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// A failing status from the label write goes back to the caller without change and is
			// not mapped to another code.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRewardModeResultStatusReport]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// With indent 5, the label prints at 5 and the child at 6, so each nested helper adds
			// exactly one level.
			if (0 > indent)
			{
				iRet = obj.stCSRewardModeResultStatusReport.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRewardModeResultStatusReport.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSReqRewardInfo under its label and then the object's own contents one level
		/// deeper.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSReqRewardInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// The check compares the field with null, so any object that is present, even one with
			// all members at default values, passes and is printed.
			if (null == obj.stCSReqRewardInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReqRewardInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Raising only non-negative indents keeps the check at 0 > indent stable for every
			// level below.
			if (0 > indent)
			{
				iRet = obj.stCSReqRewardInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSReqRewardInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSRspRewardInfo using the same null, label and nested-child sequence.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRspRewardInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRspRewardInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// printVariable gets destBuf by ref, so whatever it changes in the buffer struct or
			// reference is visible to the next call.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRspRewardInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stCSRspRewardInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRspRewardInfo.visualize(ref destBuf, indent + 1, separator);
			}

			// This status check ends the helper with the child's result, so a child error reaches
			// the caller unchanged.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSRewardModeInfo as a bracketed header followed by its nested fields.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRewardModeInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSRewardModeInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRewardModeInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Given indent 0, the output is the header at 0 and the fields at 1. Given -2, both
			// stay at -2.
			if (0 > indent)
			{
				iRet = obj.stCSRewardModeInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerSendReq. The helper is static and takes the body as obj, so it reads no
		/// instance state of its own.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerSendReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerSendReq)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label goes in first so that readers of the buffer can see which field the lines
			// below belong to.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerSendReq]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stFlowerSendReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerSendReq.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerSendRsp, returning the null-field error if the field is unset and
		/// otherwise the first failing status of the two writes.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerSendRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerSendRsp)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerSendRsp]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The negative-indent branch passes the value through so that the child and its own
			// children all see the same negative indent.
			if (0 > indent)
			{
				iRet = obj.stFlowerSendRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerSendRsp.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerRoleDataReq as a labelled block in destBuf.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerRoleDataReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerRoleDataReq)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// A failure here means nothing further is written for this field, including its nested
			// members.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerRoleDataReq]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stFlowerRoleDataReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerRoleDataReq.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerRoleDataRsp using the shared sequence: null check, label, nested
		/// visualize.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerRoleDataRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerRoleDataRsp)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerRoleDataRsp]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Example: indent 4 prints the label at 4 and the role data at 5.
			if (0 > indent)
			{
				iRet = obj.stFlowerRoleDataRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerRoleDataRsp.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerLogReq under its label and returns the first non-success status.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerLogReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Because the helper returns early on null, the label for an unset field never appears
			// in the output.
			if (null == obj.stFlowerLogReq)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerLogReq]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stFlowerLogReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerLogReq.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerLogRsp. Its output depends only on obj.stFlowerLogRsp, the indent and
		/// the separator.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerLogRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerLogRsp)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerLogRsp]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The child is visited only after the label write succeeds.
			if (0 > indent)
			{
				iRet = obj.stFlowerLogRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerLogRsp.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerConfNtf as a header line and a nested block.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerConfNtf)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label text is fixed per helper, so copying this method for a new field also
			// means changing this string.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerConfNtf]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stFlowerConfNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerConfNtf.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stFlowerRoleDataNtf in the same way as the other helpers in this class.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stFlowerRoleDataNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFlowerRoleDataNtf)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerRoleDataNtf]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// With indent 1, the label prints at 1 and the contents at 2; with -1, both print at
			// -1.
			if (0 > indent)
			{
				iRet = obj.stFlowerRoleDataNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stFlowerRoleDataNtf.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSReqVoipAuthInfo under a bracketed label, with its own fields one level
		/// deeper.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSReqVoipAuthInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSReqVoipAuthInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// Any error from writing the label is returned at once, ahead of the child's
			// visualize.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReqVoipAuthInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stCSReqVoipAuthInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSReqVoipAuthInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSRspVoipAuthInfo: null field gives the null-field error, otherwise the label
		/// and then the nested object.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSRspVoipAuthInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSRspVoipAuthInfo)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspVoipAuthInfo]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Only non-negative indents grow. For example, 0 becomes 1 for this object's members.
			if (0 > indent)
			{
				iRet = obj.stGSRspVoipAuthInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSRspVoipAuthInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSVoipAuthInfoNotify as a labelled block and returns the child's status when
		/// the label write succeeds.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSVoipAuthInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSVoipAuthInfoNotify)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSVoipAuthInfoNotify]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stGSVoipAuthInfoNotify.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSVoipAuthInfoNotify.visualize(ref destBuf, indent + 1, separator);
			}

			// After this check both paths return the same iRet, so the child's status is always
			// what the caller receives.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSReqReportOfflineVoiceId under its label, one level above its own contents.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqReportOfflineVoiceId(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// An unset field here makes the helper return the null-field error rather than
			// TDR_NO_ERROR.
			if (null == obj.stGSReqReportOfflineVoiceId)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqReportOfflineVoiceId]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stGSReqReportOfflineVoiceId.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSReqReportOfflineVoiceId.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSRspReportOfflineVoiceId. It follows the same three checkpoints as the other
		/// helpers: null, label write, child visualize.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSRspReportOfflineVoiceId(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSRspReportOfflineVoiceId)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspReportOfflineVoiceId]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// With indent 2, the child renders at 3. A negative indent reaches the child
			// unchanged.
			if (0 > indent)
			{
				iRet = obj.stGSRspReportOfflineVoiceId.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSRspReportOfflineVoiceId.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stCSReqGetFlowerRank as a header followed by its nested members.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSReqGetFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSReqGetFlowerRank)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// destBuf must be usable for writing before this call. Nothing in this helper creates
			// or resets it.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReqGetFlowerRank]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stCSReqGetFlowerRank.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stCSReqGetFlowerRank.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSRspGetFlowerRank in the same labelled, nested form.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSRspGetFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSRspGetFlowerRank)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspGetFlowerRank]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The indent rule keeps a negative indent the same through any number of nested
			// helpers.
			if (0 > indent)
			{
				iRet = obj.stGSRspGetFlowerRank.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSRspGetFlowerRank.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSFlowerRankInfoNotify under its bracketed label and returns the first
		/// non-success status.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSFlowerRankInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSFlowerRankInfoNotify)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// A failing label write stops the helper before the child is visited.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlowerRankInfoNotify]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 > indent)
			{
				iRet = obj.stGSFlowerRankInfoNotify.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSFlowerRankInfoNotify.visualize(ref destBuf, indent + 1, separator);
			}

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders stGSReqChangeSigniture; the field name is used as written both in the null check
		/// and in the label text.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqChangeSigniture(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Only a null reference fails here; an object that is present always moves on to the
			// label write.
			if (null == obj.stGSReqChangeSigniture)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeSigniture]", true);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Indent example: 0 gives the label at 0 and the contents at 1; -1 gives both at -1.
			if (0 > indent)
			{
				iRet = obj.stGSReqChangeSigniture.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = obj.stGSReqChangeSigniture.visualize(ref destBuf, indent + 1, separator);
			}

			// The child's status is returned whether it succeeded or failed, so callers should
			// check for TDR_NO_ERROR.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
}
