/*
 * Renders whichever member of the ProtocolBody union is selected as indented, readable text in a
 * TdrVisualBuf. Each private static helper covers exactly one member and takes the instance
 * explicitly as obj. It first rejects a null member, then writes a bracketed label through
 * TdrBufUtil.printVariable, then hands the same buffer to the member's own visualize at one deeper
 * indent. The only shared state is destBuf, passed by ref so every write lands in the caller's
 * buffer. The label is always written before the body, and the first non-success status stops the
 * helper and is returned unchanged.
 */
using tsf4g_tdr_csharp;

namespace Protocol
	{
		public partial class ProtocolBody:WTdrObject
		{
				
				/// <summary>
				/// Writes the stGSGetFansByFansRes member as a labelled block and returns a
				/// TdrError.ErrorType instead of throwing. TDR_NO_ERROR means both the label and
				/// the nested body were written. Any other value is the first failure met. The
				/// helper only reads obj and changes nothing but destBuf.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSGetFansByFansRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						// Starts as success so that each later step can overwrite it and be tested
						// the same way.
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						// A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything
						// is written, so destBuf is left as it was on this path.
						if (obj.stGSGetFansByFansRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						// The bracketed name is emitted at the caller's indent, so it sits one
						// level above the fields that the nested visualize prints beneath it.
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSGetFansByFansRes]", true);
						// If the label cannot be written, the body is skipped. Printing fields
						// with no header would leave output that no longer shows which member it
						// belongs to.
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						// A negative indent is passed through unchanged, while zero or more is
						// deepened by one. For example, indent 2 gives the body indent 3, and
						// indent -1 gives the body -1. The negative value is never increased
						// toward zero or above.
						if (0 > indent) {
								ret = obj.stGSGetFansByFansRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSGetFansByFansRes.visualize (ref destBuf, indent + 1, separator);
						}
						// At this point ret holds the nested member's status. On failure the label
						// is already in destBuf, so the buffer may hold a header with an
						// incomplete body.
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Same shape as the other helpers, applied to stSnakeSkillReq: null check, then
				/// label, then the nested body at the adjusted indent.
				/// </summary>
				private static TdrError.ErrorType visualize_stSnakeSkillReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						// Failing here reports that the selected union field has no object, which
						// differs from an error raised while printing.
						if (obj.stSnakeSkillReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stSnakeSkillReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						// Only the nesting depth differs between the two branches. The buffer, the
						// separator and the target member are identical in both.
						if (0 > indent) {
								ret = obj.stSnakeSkillReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stSnakeSkillReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stSnakeSkillRsp. Any status other than TDR_NO_ERROR from printVariable
				/// or from the member's visualize is returned at once.
				/// </summary>
				private static TdrError.ErrorType visualize_stSnakeSkillRsp (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stSnakeSkillRsp == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						// The label text is the member name in square brackets and is passed as a
						// literal, so renaming the field does not change it.
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stSnakeSkillRsp]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stSnakeSkillRsp.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stSnakeSkillRsp.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSGetIosReviewReq and returns its status. Nothing in obj is modified.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSGetIosReviewReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSGetIosReviewReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSGetIosReviewReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						// A caller that passes a negative indent gets the nested body at that same
						// negative value rather than a deeper one.
						if (0 > indent) {
								ret = obj.stGSGetIosReviewReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSGetIosReviewReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSGetIosReviewRes. A null member returns the union-field error and
				/// writes no output.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSGetIosReviewRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSGetIosReviewRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSGetIosReviewRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSGetIosReviewRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSGetIosReviewRes.visualize (ref destBuf, indent + 1, separator);
						}
						// Returning early here skips nothing further, because the member's
						// visualize is the last step of the helper.
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSendIosReviewReq using the label-then-body order that the other
				/// helpers follow.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSendIosReviewReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSendIosReviewReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						// The final argument is true, as in every helper, so all members share one
						// label style.
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSendIosReviewReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSendIosReviewReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSendIosReviewReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSendIosReviewRes. The status returned is the first failure, or
				/// TDR_NO_ERROR when both writes succeed.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSendIosReviewRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSendIosReviewRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSendIosReviewRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSendIosReviewRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSendIosReviewRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSBtlControlInfoReq. Because destBuf is a ref parameter, partial
				/// output from a failed call stays in the caller's buffer.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSBtlControlInfoReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSBtlControlInfoReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSBtlControlInfoReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						// The branch keeps negative indents fixed, so this member's fields are not
						// pushed deeper when the caller passes a negative value.
						if (0 > indent) {
								ret = obj.stGSBtlControlInfoReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSBtlControlInfoReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSBtlControlInfoRes with the same null, label and nested-body
				/// sequence.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSBtlControlInfoRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSBtlControlInfoRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSBtlControlInfoRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSBtlControlInfoRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSBtlControlInfoRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSCreateChatRoomReq. The label goes first, so a successful run yields
				/// the header followed by the member's own fields.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSCreateChatRoomReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						// This check must stay ahead of the visualize call below, because that
						// call dereferences the member.
						if (obj.stGSCreateChatRoomReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSCreateChatRoomReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSCreateChatRoomReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSCreateChatRoomReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSCreateChatRoomRes and passes the separator character through
				/// unchanged to both writes.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSCreateChatRoomRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSCreateChatRoomRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSCreateChatRoomRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSCreateChatRoomRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSCreateChatRoomRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSendChatMsgReq. The indent rule matches the other helpers: indent 0
				/// gives body indent 1, and indent 5 gives 6.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSendChatMsgReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSendChatMsgReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSendChatMsgReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSendChatMsgReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSendChatMsgReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSendChatMsgRes and returns the member's own status once the header
				/// is written.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSendChatMsgRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSendChatMsgRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSendChatMsgRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSendChatMsgRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSendChatMsgRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSChatReadReq. A null member stops the call before the buffer is
				/// touched.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSChatReadReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSChatReadReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSChatReadReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSChatReadReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSChatReadReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSChatReadRes, with the same early exit whenever the label write
				/// fails.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSChatReadRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSChatReadRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSChatReadRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSChatReadRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSChatReadRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSChatNotify using the bracketed-label header and the nested body.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSChatNotify (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSChatNotify == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSChatNotify]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								// Passing indent unchanged here applies only to negative values.
								// The else branch handles zero and every positive indent.
								ret = obj.stGSChatNotify.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSChatNotify.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSetLocationReq and returns TDR_NO_ERROR only when both the label and
				/// the body write succeed.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSetLocationReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSetLocationReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSetLocationReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSetLocationReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSetLocationReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSSetLocationRes. Any error from the member's visualize is returned
				/// unchanged, not replaced with a new code.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSSetLocationRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSSetLocationRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSSetLocationRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSSetLocationRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSSetLocationRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stCSGradeConfNtf using the same null check, label and nested-body steps.
				/// </summary>
				private static TdrError.ErrorType visualize_stCSGradeConfNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stCSGradeConfNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stCSGradeConfNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stCSGradeConfNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stCSGradeConfNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stCSBattleProcessNtf. The nested call decides how the member's own
				/// fields are laid out.
				/// </summary>
				private static TdrError.ErrorType visualize_stCSBattleProcessNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stCSBattleProcessNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stCSBattleProcessNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stCSBattleProcessNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stCSBattleProcessNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSTssReq. Only the field name and label text differ from the
				/// neighbouring helpers.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSTssReq (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSTssReq == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSTssReq]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSTssReq.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSTssReq.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSTssRes, reporting a null member with the union-field error code.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSTssRes (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSTssRes == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSTssRes]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSTssRes.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSTssRes.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSTssNtf. The header is written at the caller's indent and the body
				/// one level deeper, unless the indent is negative.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSTssNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSTssNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSTssNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSTssNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSTssNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSFollowListNtf and stops at the first non-success status.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSFollowListNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSFollowListNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSFollowListNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSFollowListNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSFollowListNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stGSDebuMsgNtf, using the member name exactly as it is spelled in the
				/// label.
				/// </summary>
				private static TdrError.ErrorType visualize_stGSDebuMsgNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stGSDebuMsgNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stGSDebuMsgNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stGSDebuMsgNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stGSDebuMsgNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stCSAddBuffNtf. Output is appended through the shared buffer reference,
				/// so earlier content in destBuf is kept.
				/// </summary>
				private static TdrError.ErrorType visualize_stCSAddBuffNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stCSAddBuffNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stCSAddBuffNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stCSAddBuffNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stCSAddBuffNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stCSRemoveBuffNtf with the same label-before-body order.
				/// </summary>
				private static TdrError.ErrorType visualize_stCSRemoveBuffNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stCSRemoveBuffNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stCSRemoveBuffNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stCSRemoveBuffNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stCSRemoveBuffNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stFrameEndFlag. Even this member goes through its own visualize after
				/// the label.
				/// </summary>
				private static TdrError.ErrorType visualize_stFrameEndFlag (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stFrameEndFlag == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stFrameEndFlag]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stFrameEndFlag.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stFrameEndFlag.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						return ret;
				}
				/// <summary>
				/// Renders stCSBattleCountingDownNtf and returns its status. On failure, output
				/// written before the failure may remain in destBuf.
				/// </summary>
				private static TdrError.ErrorType visualize_stCSBattleCountingDownNtf (ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
				{
						TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
						if (obj.stCSBattleCountingDownNtf == null) {
								return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
						}
						ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stCSBattleCountingDownNtf]", true);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
						if (0 > indent) {
								ret = obj.stCSBattleCountingDownNtf.visualize (ref destBuf, indent, separator);
						} else {
								ret = obj.stCSBattleCountingDownNtf.visualize (ref destBuf, indent + 1, separator);
						}
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								return ret;
			
						// On success, ret here is still TDR_NO_ERROR from the nested visualize
						// call.
						return ret;
				}
		
		}
}
