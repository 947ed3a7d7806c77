/*
 * Renders union members of ProtocolBody as indented text into a TdrVisualBuf, with one private
 * static helper per member. Every helper runs the same three steps. It rejects a null member with
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, writes a bracketed label for that member through
 * TdrBufUtil.printVariable, and then hands the same buffer to the member's own visualize method
 * one level deeper. A negative indent is passed down unchanged and any other indent grows by one.
 * The first TdrError code that is not TDR_NO_ERROR ends the helper and is returned to its caller.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{

	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Prints stCSGuildWishItemNtf under its own label. It returns TDR_NO_ERROR only when both
		/// the label and the whole nested dump succeed; otherwise it returns the first failing
		/// code.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSGuildWishItemNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			// A null member is reported before anything is written, so in this case the buffer is
			// left as the caller passed it.
			if (obj.stCSGuildWishItemNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The label goes at the caller's indent, one level above the member fields that the
			// nested call prints next.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildWishItemNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// A negative indent is passed through as is, so -1 stays -1 for the nested call. A
			// non-negative indent is deepened, so 0 becomes 1 and 3 becomes 4.
			if (0 > indent)
			{
				result = obj.stCSGuildWishItemNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSGuildWishItemNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Same label-then-body sequence for stCSGetMCInfoReq. The method is static and reads the
		/// member from the obj argument rather than from an instance.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSGetMCInfoReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMCInfoReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetMCInfoReq]", true);
			// If writing the label fails, the member's visualize is never called and the
			// printVariable code is returned unchanged.
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSGetMCInfoReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSGetMCInfoReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSGetMCInfoRes. With indent 2, the label prints at depth 2 and the member's own
		/// fields at depth 3.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSGetMCInfoRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetMCInfoRes == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetMCInfoRes]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// When indent is negative, the member receives that same negative value, so this level
			// adds no nesting.
			if (0 > indent)
			{
				result = obj.stCSGetMCInfoRes.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSGetMCInfoRes.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stAttrItemFirstGetNtf. A missing member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
		/// instead of an empty section under the label.
		/// </summary>
		private static TdrError.ErrorType visualize_stAttrItemFirstGetNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stAttrItemFirstGetNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAttrItemFirstGetNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stAttrItemFirstGetNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stAttrItemFirstGetNtf.visualize(ref destBuf, indent + 1, separator);
			}
			// If the nested visualize fails, the label already written by printVariable stays in
			// destBuf, because nothing in this method removes it.
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stGSShopInfoNotifyRewrite. The label text is the literal member name in brackets
		/// and does not depend on the member's contents.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSShopInfoNotifyRewrite(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShopInfoNotifyRewrite == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShopInfoNotifyRewrite]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Only the sign of indent is tested here. Its size is handed on, so a large indent
			// such as 10 simply becomes 11.
			if (0 > indent)
			{
				result = obj.stGSShopInfoNotifyRewrite.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stGSShopInfoNotifyRewrite.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSItemsPackageConfNtf. destBuf is passed by ref to both calls, so the label and
		/// then the body are written through the caller's buffer variable in that order.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSItemsPackageConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSItemsPackageConfNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The separator char is forwarded unchanged to both printVariable and the nested
			// visualize, so the label and the fields share one separator.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSItemsPackageConfNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSItemsPackageConfNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSItemsPackageConfNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stBattleIndexChoseNtf. result starts as TDR_NO_ERROR but is overwritten by
		/// printVariable before it is read, so the initial value is never returned unchanged.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleIndexChoseNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleIndexChoseNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleIndexChoseNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Exactly one of the two visualize calls runs, and either way its code lands in result
			// for the check below.
			if (0 > indent)
			{
				result = obj.stBattleIndexChoseNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stBattleIndexChoseNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSOpenItemsPackageReq. The caller must set this member beforehand, or the helper
		/// stops at the null test with the union error code.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSOpenItemsPackageReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSOpenItemsPackageReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSOpenItemsPackageReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// With indent 0, the label is at depth 0 and the request's fields start at depth 1.
			if (0 > indent)
			{
				result = obj.stCSOpenItemsPackageReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSOpenItemsPackageReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSOpenItemsPackageRsp. The output is the bracketed label followed by whatever
		/// the member's visualize writes; this helper adds nothing after the body.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSOpenItemsPackageRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSOpenItemsPackageRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The final true argument is passed the same way in every helper here.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSOpenItemsPackageRsp]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSOpenItemsPackageRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSOpenItemsPackageRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stLockStepFrameData. Errors from printVariable and from the nested visualize come
		/// back unchanged rather than mapped to a different code.
		/// </summary>
		private static TdrError.ErrorType visualize_stLockStepFrameData(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepFrameData == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLockStepFrameData]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// With indent -3 the frame data is visualized at -3, not at -2.
			if (0 > indent)
			{
				result = obj.stLockStepFrameData.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stLockStepFrameData.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stLockStepClientOpData. The null test is the only validation done here; the
		/// member's contents are left to its own visualize.
		/// </summary>
		private static TdrError.ErrorType visualize_stLockStepClientOpData(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepClientOpData == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLockStepClientOpData]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Only values below zero skip the increment, so zero itself is deepened to 1.
			if (0 > indent)
			{
				result = obj.stLockStepClientOpData.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stLockStepClientOpData.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stLockStepSnakeBaseInfo. A label failure and a body failure both return early, so
		/// at most one error code is reported per call.
		/// </summary>
		private static TdrError.ErrorType visualize_stLockStepSnakeBaseInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepSnakeBaseInfo == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLockStepSnakeBaseInfo]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stLockStepSnakeBaseInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				// From indent 1, the fields of stLockStepSnakeBaseInfo are printed at depth 2.
				result = obj.stLockStepSnakeBaseInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stLockStepGameDataReport, first as a header line and then as nested content one
		/// level deeper when the indent is non-negative.
		/// </summary>
		private static TdrError.ErrorType visualize_stLockStepGameDataReport(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepGameDataReport == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The header is printed before the body, so a failure inside the report still leaves
			// its label in the output.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLockStepGameDataReport]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stLockStepGameDataReport.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stLockStepGameDataReport.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stLockStepGameConfigure. It reads the member from obj and does not modify obj.
		/// </summary>
		private static TdrError.ErrorType visualize_stLockStepGameConfigure(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stLockStepGameConfigure == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLockStepGameConfigure]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// A negative indent, for example -1, keeps the configuration at -1 and no deeper than
			// its label.
			if (0 > indent)
			{
				result = obj.stLockStepGameConfigure.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stLockStepGameConfigure.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stBattleEndByGMCommand. With a non-null member and no errors, the return value is
		/// whatever the member's visualize returned.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleEndByGMCommand(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleEndByGMCommand == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The label is fixed text, so its width does not change with the member's state.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleEndByGMCommand]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stBattleEndByGMCommand.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stBattleEndByGMCommand.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSUseBattleItemReq. When this member is null,
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL comes back and printVariable is not reached.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSUseBattleItemReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSUseBattleItemReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSUseBattleItemReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// With indent 5, the request fields go to depth 6 under the label at depth 5.
			if (0 > indent)
			{
				result = obj.stCSUseBattleItemReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSUseBattleItemReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSUseBattleItemRsp. The label is written before any of the response's own
		/// fields, so output order is header first, then body.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSUseBattleItemRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSUseBattleItemRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSUseBattleItemRsp]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSUseBattleItemRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSUseBattleItemRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSBattleItemConfNtf. indent is taken by value, so adding one for the nested call
		/// leaves the caller's indent variable as it was.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSBattleItemConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSBattleItemConfNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBattleItemConfNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// For a negative indent such as -2, the same -2 goes to the member.
			if (0 > indent)
			{
				result = obj.stCSBattleItemConfNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSBattleItemConfNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSExchangeSliceReq. Both the error checks and the indent rule match the other
		/// helpers, so the same depth and error codes apply.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSExchangeSliceReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSExchangeSliceReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// A non-success code from writing the label ends the method here.
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSExchangeSliceReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSExchangeSliceReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSExchangeSliceReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSExchangeSliceRsp. A null member returns before any output, so no label and no
		/// body appear for it.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSExchangeSliceRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSExchangeSliceRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSExchangeSliceRsp]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				// A negative indent is passed through, so the response body does not sit one level
				// deeper than its label.
				result = obj.stCSExchangeSliceRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSExchangeSliceRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSTeamInvitePushReq. Each call handles only this one member of obj, whatever
		/// other members hold.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSTeamInvitePushReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTeamInvitePushReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTeamInvitePushReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSTeamInvitePushReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				// From indent 4 the invite request's fields are at depth 5.
				result = obj.stCSTeamInvitePushReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSTeamInvitePushRsp. The returned code is TDR_NO_ERROR, the null-member code, or
		/// one passed up from printVariable or the nested visualize.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSTeamInvitePushRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTeamInvitePushRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTeamInvitePushRsp]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSTeamInvitePushRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSTeamInvitePushRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSMonthCardCloseRewardNtf. Its label text has to match the member name if the
		/// output is compared against expected dumps.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSMonthCardCloseRewardNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSMonthCardCloseRewardNtf == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSMonthCardCloseRewardNtf]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// The test is written as 0 > indent, which holds only for strictly negative values, so
			// zero and positive indents are incremented.
			if (0 > indent)
			{
				result = obj.stCSMonthCardCloseRewardNtf.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSMonthCardCloseRewardNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stGSReqComposeAdorn. The method does not catch exceptions; any exception from the
		/// calls it makes reaches the caller.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqComposeAdorn(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqComposeAdorn == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqComposeAdorn]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// With indent 0 the request is visualized at depth 1, and with -5 it stays at -5.
			if (0 > indent)
			{
				result = obj.stGSReqComposeAdorn.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stGSReqComposeAdorn.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stGSRspComposeAdorn. It follows the same three steps: null test, label line,
		/// nested visualize with the adjusted indent.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspComposeAdorn(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspComposeAdorn == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspComposeAdorn]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stGSRspComposeAdorn.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stGSRspComposeAdorn.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSReadPrivacyPolicyReq. Output goes only to destBuf, and the only other result
		/// of a call is the returned error code.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSReadPrivacyPolicyReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyPolicyReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadPrivacyPolicyReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Negative indents are passed through, so the policy request is visualized at the
			// caller's own negative value.
			if (0 > indent)
			{
				result = obj.stCSReadPrivacyPolicyReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSReadPrivacyPolicyReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSReadPrivacyPolicyRsp. A null check failure and a failure in writing the label
		/// return different codes, which lets the caller tell the two cases apart.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSReadPrivacyPolicyRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadPrivacyPolicyRsp == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadPrivacyPolicyRsp]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSReadPrivacyPolicyRsp.visualize(ref destBuf, indent, separator);
			}
			else
			{
				result = obj.stCSReadPrivacyPolicyRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Dumps stCSReadParentNotifyReq. Like every other helper in this class, it needs a
		/// non-null member and a buffer that accepts the label before the nested fields are
		/// written.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSReadParentNotifyReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadParentNotifyReq == null)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			result = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadParentNotifyReq]", true);
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > indent)
			{
				result = obj.stCSReadParentNotifyReq.visualize(ref destBuf, indent, separator);
			}
			else
			{
				// Starting at indent 2, the parent notify request's fields are printed at depth 3.
				result = obj.stCSReadParentNotifyReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (result != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
	}
}
