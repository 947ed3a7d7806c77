/*
 * Renders members of the ProtocolBody union as readable text in a TdrVisualBuf, with one private
 * static helper per member. Each helper takes the same path. It refuses a null member with
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, writes a bracketed label through TdrBufUtil.printVariable,
 * then passes the same destBuf to the member's own visualize so the member's fields follow the
 * label. The buffer is passed by ref through every call, so label and body land in one shared
 * buffer in call order. A non-negative indent is raised by one for the member, a negative indent
 * is passed on unchanged, and the first error code ends the helper and is returned.
 */
using tsf4g_tdr_csharp;


namespace Protocol 
{
		public partial class ProtocolBody :  WTdrObject
		{
		    /// <summary>
		    /// Prints the stGSAddupSignAwardReq member of obj; obj itself must be non-null, because
		    /// the first step reads its field with no check on obj.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSAddupSignAwardReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // A null member means this union branch holds no data; returning before
		        // printVariable leaves destBuf with nothing added for this member.
		        if(null == obj.stGSAddupSignAwardReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // The label is written first so that the member's fields, appended next to the
		        // same buffer, read as belonging to this label.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAddupSignAwardReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        // Worked indent case: with indent 0 the label is printed at level 0 and the member
		        // at level 1; with indent -1 both calls receive -1, so no deeper level is applied.
		        if(indent < 0)
		        {
		            ret = obj.stGSAddupSignAwardReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSAddupSignAwardReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        // Whatever the member's visualize returns, an error code or TDR_NO_ERROR, is what
		        // the caller receives.
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Same steps as the request helper above, applied to stGSAddupSignAwardRes; the
		    /// separator is handed unchanged to both the label call and the member call.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSAddupSignAwardRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSAddupSignAwardRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // If writing the label fails, the member's own visualize is never called, so its
		        // fields never appear without their label.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAddupSignAwardRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSAddupSignAwardRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 2 here gives the response's fields level 3, one deeper than its
		            // label.
		            ret = obj.stGSAddupSignAwardRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSGetAddupSignInfoReq; the returned code is TDR_NO_ERROR only when the null
		    /// check, the label and the member's visualize all succeed.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetAddupSignInfoReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // This error value is the sole result for an empty member; the label is not
		        // printed for it.
		        if(null == obj.stGSGetAddupSignInfoReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetAddupSignInfoReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSGetAddupSignInfoReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Raising the indent by one for non-negative values nests each member's fields
		            // under its label, level by level, as helpers call into deeper visualize
		            // methods.
		            ret = obj.stGSGetAddupSignInfoReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSGetAddupSignInfoRes; it follows the same null check, label and
		    /// nested-body order as its request counterpart.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetAddupSignInfoRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSGetAddupSignInfoRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetAddupSignInfoRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        // Negative indent is passed through as is instead of incremented, so -1 stays -1
		        // for the member rather than turning into 0.
		        if(indent < 0)
		        {
		            ret = obj.stGSGetAddupSignInfoRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSGetAddupSignInfoRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSPlayerEnterPve; being private and static, it is reachable only from code
		    /// inside ProtocolBody, which supplies obj, the buffer and the formatting values.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSPlayerEnterPve(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSPlayerEnterPve) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // The label text matches the member's field name in square brackets, which is how
		        // each entry is marked in the output.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPlayerEnterPve]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSPlayerEnterPve.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSPlayerEnterPve.visualize(ref destBuf, indent + 1, separator);
		        }
		        // An error from the member's visualize is returned as is, so the caller sees the
		        // member's own error code, not one from this helper.
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSPlayerLeavePve, built the same way as the enter helper just above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSPlayerLeavePve(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // A null check on the member only; obj is read directly and is assumed to be
		        // non-null.
		        if(null == obj.stGSPlayerLeavePve) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPlayerLeavePve]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSPlayerLeavePve.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // For indent 1 the leave record's fields are printed at level 2.
		            ret = obj.stGSPlayerLeavePve.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stBattleQualityReport; as with every helper here, output goes into the
		    /// caller's destBuf through ref, so the caller sees what was appended.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stBattleQualityReport(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stBattleQualityReport) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // Label and body share destBuf; swapping these two steps would print the fields
		        // before the bracketed name that heads them.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleQualityReport]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // With a negative indent the member is visualized with that same value, so
		            // label and fields use one indent setting.
		            ret = obj.stBattleQualityReport.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stBattleQualityReport.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stSkillEffectConf using the same three steps: null check, bracketed label,
		    /// nested visualize.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stSkillEffectConf(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Returning the union error here tells the caller that this branch was chosen but
		        // carries no object.
		        if(null == obj.stSkillEffectConf) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSkillEffectConf]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stSkillEffectConf.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // indent + 1 is computed only on the non-negative branch, so a negative indent
		            // is never moved toward zero.
		            ret = obj.stSkillEffectConf.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSShareActivityInfoNtf; the result is the first failing step's code, or
		    /// TDR_NO_ERROR when all steps pass.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSShareActivityInfoNtf(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSShareActivityInfoNtf) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // printVariable is called with the bracketed field name and true; its result is
		        // checked before any member output is written.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShareActivityInfoNtf]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // Negative indent case: the notice's fields get the same indent as its label.
		            ret = obj.stGSShareActivityInfoNtf.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSShareActivityInfoNtf.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSShareActivityInfoReq, matching the notice helper above step for step.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSShareActivityInfoReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSShareActivityInfoReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // A failed label write returns at once, so the request object's fields are not
		        // visualized.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShareActivityInfoReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSShareActivityInfoReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 0 becomes 1 for the request's fields, placing them one level under
		            // the label.
		            ret = obj.stGSShareActivityInfoReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSShareActivityInfoRes; only the member it reads and the label text
		    /// differ from the request helper.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSShareActivityInfoRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Null member: the error is returned and the buffer stays as the caller left it.
		        if(null == obj.stGSShareActivityInfoRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShareActivityInfoRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSShareActivityInfoRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSShareActivityInfoRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        // The member's visualize result decides this helper's result whether it failed or
		        // not.
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSShareAwardReq with the same null check, label and nested-body order.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSShareAwardReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSShareAwardReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // The label is written at the caller's indent, not the incremented one; only the
		        // body goes one level deeper.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShareAwardReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSShareAwardReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // For indent 4 the body is written at 5.
		            ret = obj.stGSShareAwardReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSShareAwardRes, the response partner of the helper above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSShareAwardRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // This early return keeps a missing member from reaching its visualize call.
		        if(null == obj.stGSShareAwardRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShareAwardRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // A negative indent is forwarded unchanged to the response's visualize.
		            ret = obj.stGSShareAwardRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSShareAwardRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSGetActivityInfoReq; a non-success code from any step is passed straight
		    /// back to the caller.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetActivityInfoReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSGetActivityInfoReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // The label call runs before the member is visualized, so the bracketed name
		        // always heads its fields in destBuf.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetActivityInfoReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSGetActivityInfoReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // The one-level increase for the body is what nests nested members under
		            // nested labels in the printed tree.
		            ret = obj.stGSGetActivityInfoReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSGetActivityInfoRes, matching the request helper above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetActivityInfoRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Only this member is checked; other union members of obj are not looked at.
		        if(null == obj.stGSGetActivityInfoRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetActivityInfoRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSGetActivityInfoRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 1 here puts the response's fields at level 2.
		            ret = obj.stGSGetActivityInfoRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSActivityInfoNtf through the same three steps as every helper in this
		    /// class part.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSActivityInfoNtf(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSActivityInfoNtf) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // On a non-success code from printVariable the helper stops before touching the
		        // notice object.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSActivityInfoNtf]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // With a negative indent the label and the notice's fields share the same
		            // indent value.
		            ret = obj.stGSActivityInfoNtf.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSActivityInfoNtf.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSSubActivityInfoNtf; it differs from the activity notice helper only
		    /// in the member and label it uses.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSSubActivityInfoNtf(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // A null member gives the union error and no output for this entry.
		        if(null == obj.stGSSubActivityInfoNtf) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSubActivityInfoNtf]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSSubActivityInfoNtf.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 0 gives level 1 for the sub-notice's fields.
		            ret = obj.stGSSubActivityInfoNtf.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSGetActivityRewardReq; the separator passes unchanged to printVariable and
		    /// to the member's visualize.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetActivityRewardReq(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSGetActivityRewardReq) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // The bracketed field name heads this entry in the buffer; the member's fields are
		        // appended after it.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetActivityRewardReq]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSGetActivityRewardReq.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // For non-negative indent the body sits one level deeper than the label, e.g.
		            // 2 becomes 3.
		            ret = obj.stGSGetActivityRewardReq.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSGetActivityRewardRes, paired with the request helper just above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSGetActivityRewardRes(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Checked before writing, so an empty response adds nothing to destBuf.
		        if(null == obj.stGSGetActivityRewardRes) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetActivityRewardRes]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSGetActivityRewardRes.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSGetActivityRewardRes.visualize(ref destBuf, indent + 1, separator);
		        }
		        // The code from the response's own visualize becomes this helper's result
		        // unchanged.
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSActivitySortNtf following the same null check, label and nested-body
		    /// steps.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSActivitySortNtf(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSActivitySortNtf) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // A label failure ends the helper before the sort notice is visualized.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSActivitySortNtf]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // Negative indent stays as given for the sort notice's fields.
		            ret = obj.stGSActivitySortNtf.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSActivitySortNtf.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSNotifyAppleViewJumpInfo; its output and result codes follow the same
		    /// rules as the helpers above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSNotifyAppleViewJumpInfo(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // The union error is the only result for a missing member; no label is printed for
		        // it.
		        if(null == obj.stGSNotifyAppleViewJumpInfo) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNotifyAppleViewJumpInfo]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSNotifyAppleViewJumpInfo.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 1 becomes 2 for this member's fields.
		            ret = obj.stGSNotifyAppleViewJumpInfo.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSReqImageSignature; each step's code is checked before the next step runs.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSReqImageSignature(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSReqImageSignature) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // Writing the label first keeps the image signature request's fields grouped under
		        // its bracketed name.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqImageSignature]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSReqImageSignature.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // The body is nested one level below the label whenever indent is zero or
		            // more.
		            ret = obj.stGSReqImageSignature.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSResImageSignature, the response partner of the request helper above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSResImageSignature(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Returning here keeps the null response away from its visualize call.
		        if(null == obj.stGSResImageSignature) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSResImageSignature]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // With a negative indent the response's fields use that same value.
		            ret = obj.stGSResImageSignature.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSResImageSignature.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSImageSignatureNotify through the shared label-then-body sequence.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSImageSignatureNotify(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSImageSignatureNotify) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // If printVariable fails, its code is returned and the notice body is skipped.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSImageSignatureNotify]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSImageSignatureNotify.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // For indent 3 the notice's fields are written at 4.
		            ret = obj.stGSImageSignatureNotify.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSReqAddImage; the result is the first non-success code among its
		    /// steps, or TDR_NO_ERROR.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSReqAddImage(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // Only a null member is rejected; any non-null object is passed to its own
		        // visualize.
		        if(null == obj.stGSReqAddImage) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqAddImage]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSReqAddImage.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // Indent 0 becomes 1 for the add request's fields.
		            ret = obj.stGSReqAddImage.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSResAddImage, paired with the add request helper above.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSResAddImage(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSResAddImage) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }

		        // The bracketed name is written at the caller's indent so sibling entries line up.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSResAddImage]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }

		        if(indent < 0)
		        {
		            // A negative indent is forwarded to the add response's visualize unchanged.
		            ret = obj.stGSResAddImage.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSResAddImage.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSReqRemoveImage, following the same steps as the add image helpers.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSReqRemoveImage(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // An empty remove request returns the union error, and no label is written for it.
		        if(null == obj.stGSReqRemoveImage) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqRemoveImage]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSReqRemoveImage.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // The remove request's fields go one level below their label, e.g. 2 becomes
		            // 3.
		            ret = obj.stGSReqRemoveImage.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Helper for stGSResRemoveImage, the response partner of the remove request helper.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSResRemoveImage(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        if(null == obj.stGSResRemoveImage) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        // This label call's failure ends the helper before any of the response's fields
		        // are written.
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSResRemoveImage]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            ret = obj.stGSResRemoveImage.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            // For indent 1 the remove response's fields are printed at level 2.
		            ret = obj.stGSResRemoveImage.visualize(ref destBuf, indent + 1, separator);
		        }
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
		    /// <summary>
		    /// Prints stGSImageInfoNotify using the same null check, label and nested visualize as
		    /// the other helpers.
		    /// </summary>
		    private static TdrError.ErrorType visualize_stGSImageInfoNotify(ProtocolBody obj,
		                            ref TdrVisualBuf destBuf, int indent, char separator)
		    {
		        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		        // A null notice yields the union error with destBuf left untouched by this helper.
		        if(null == obj.stGSImageInfoNotify) 
		        {
		           return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		        }
		
		        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSImageInfoNotify]", true);
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
		
		        if(indent < 0)
		        {
		            // With a negative indent the notice's label and fields share that indent.
		            ret = obj.stGSImageInfoNotify.visualize(ref destBuf, indent, separator);
		        }
		        else
		        {
		            ret = obj.stGSImageInfoNotify.visualize(ref destBuf, indent + 1, separator);
		        }
		        // The notice's own visualize result is returned as this helper's final result.
		        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		              return ret;
		        }
		        return ret;
		    }
   } 
}
