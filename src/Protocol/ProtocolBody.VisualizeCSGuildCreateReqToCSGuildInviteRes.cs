/*
 * Writes a human-readable text dump of one member of the ProtocolBody union, with one private
 * static helper for each guild or session message member. Every helper runs the same steps. It
 * rejects a null member, then prints a bracketed label naming the member into the shared destBuf
 * through TdrBufUtil.printVariable, then hands the same buffer to the member's own visualize
 * method. A non-negative indent is raised by one for that nested call, and a negative one is
 * passed through unchanged. The first non-success code ends the helper and is returned to the
 * caller, and any text already appended stays in destBuf because the buffer is passed by ref.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody:WTdrObject
    {
        /// <summary>
        /// Renders stCSGuildCreateReq. The bracketed label is written first and the nested object's
        /// visualize appends its fields after it, so in the output the label always comes before
        /// the body.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildCreateReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member means this union case carries no payload. Returning
            // TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything is printed keeps a label with no
            // body out of destBuf.
            if (null == obj.stCSGuildCreateReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildCreateReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: with indent 0 the label prints at level 0 and the nested object is
            // asked for level 1. With indent -1 both get -1, because adding one would turn -1 into
            // 0 and change the sign the callee receives.
            if (0 > indent)
            {
                iRet = obj.stCSGuildCreateReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildCreateReq.visualize(ref destBuf, indent + 1, separator);
            }

            // This check and the final return give the same value, so the caller always receives
            // exactly the result of the nested visualize call.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildCreateRes under the label "[stCSGuildCreateRes]". The label is a
        /// literal, so renaming the field without also editing this string leaves the dump showing
        /// the old name.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildCreateRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildCreateRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // When printing the label fails, the nested visualize is never called, so destBuf
            // holds only what was written before the failure.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildCreateRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildCreateRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildCreateRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildIconModifyReq. The obj argument itself is dereferenced without a check,
        /// so passing a null obj throws a NullReferenceException instead of returning an error
        /// code.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildIconModifyReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildIconModifyReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildIconModifyReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 3 becomes 4 here, so the body's fields sit one level deeper
            // than the level-3 label.
            if (0 > indent)
            {
                iRet = obj.stCSGuildIconModifyReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildIconModifyReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildIconModifyRes into the caller's destBuf. Because the buffer is passed
        /// by ref, everything the label print and the nested visualize do to it is visible to the
        /// caller after return, on success and on failure alike.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildIconModifyRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member produces the union error with nothing written, which lets a caller
            // tell an absent member apart from a failure during printing.
            if (null == obj.stCSGuildIconModifyRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildIconModifyRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildIconModifyRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildIconModifyRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildRecommendReq. The separator character is forwarded unchanged to both
        /// the label print and the nested visualize, so the whole subtree uses one separator.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildRecommendReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildRecommendReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildRecommendReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Only a non-negative indent is deepened. The branch exists so that a negative indent
            // keeps its sign all the way down the nested calls.
            if (0 > indent)
            {
                iRet = obj.stCSGuildRecommendReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildRecommendReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildRecommendRes. It returns TDR_NO_ERROR only when the member is non-null
        /// and both the label print and the nested visualize succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildRecommendRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildRecommendRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildRecommendRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 1 puts the label at level 1 and passes 2 to the nested
            // object, whose own nested members would then receive 3 if they follow the same rule.
            if (0 > indent)
            {
                iRet = obj.stCSGuildRecommendRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildRecommendRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildSearchReq. There are three possible outcomes: the null-member error,
        /// the code from the failed label print, or whatever the nested visualize returns.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildSearchReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildSearchReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The TDR_NO_ERROR that iRet starts with is overwritten here before it is read, so
            // that initial value never reaches the caller directly.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildSearchReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildSearchReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildSearchReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildSearchRes. Apart from the label, this helper writes nothing of its own,
        /// and every field line comes from the nested object's visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildSearchRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildSearchRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildSearchRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildSearchRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildSearchRes.visualize(ref destBuf, indent + 1, separator);
            }

            // An error from the nested visualize is returned as is, without being wrapped or
            // translated. Any partial text it wrote before failing remains in destBuf.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildGetDetailReq. Being static and taking obj as a parameter, it touches
        /// only that one member and the passed buffer, so it works for any ProtocolBody instance
        /// handed to it.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildGetDetailReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildGetDetailReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetDetailReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent -2 stays -2 for the nested call, while indent 5 becomes 6.
            if (0 > indent)
            {
                iRet = obj.stCSGuildGetDetailReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildGetDetailReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildGetDetailRes under the label "[stCSGuildGetDetailRes]", one level above
        /// its fields when indent is non-negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildGetDetailRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // This check must stay ahead of printVariable. Moving it later would leave a label in
            // the buffer for a member that has no body to print.
            if (null == obj.stCSGuildGetDetailRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetDetailRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildGetDetailRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildGetDetailRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildApplyJoinReq. On success destBuf gains the label followed by whatever
        /// the nested visualize appends, in that order.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildApplyJoinReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildApplyJoinReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildApplyJoinReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The label print above always used the original indent. Only this nested call sees
            // the adjusted value, so the label stays at the caller's level whichever branch runs.
            if (0 > indent)
            {
                iRet = obj.stCSGuildApplyJoinReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildApplyJoinReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildApplyJoinRes. A null member, a failed label print and a failed nested
        /// visualize each end the method at once, and none of them is retried.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildApplyJoinRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildApplyJoinRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildApplyJoinRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: a caller passing 0 gets "[stCSGuildApplyJoinRes]" at level 0 and the
            // member's fields requested at level 1.
            if (0 > indent)
            {
                iRet = obj.stCSGuildApplyJoinRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildApplyJoinRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildFollowReq. The member is read again at each use rather than copied to a
        /// local, so all reads see the value that passed the null check only while the field is
        /// left unchanged during the call.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildFollowReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildFollowReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The second argument to printVariable carries the caller's indent unchanged. The
            // label name matches the field name so the dump can be traced back to this member.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildFollowReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildFollowReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildFollowReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildFollowRes. It is one case in the same label-then-body pattern, and a
        /// change to the indent rule here should be made in every helper to keep nesting consistent
        /// across members.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildFollowRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildFollowRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildFollowRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent -1 reaches the nested visualize as -1, and indent 0 reaches
            // it as 1.
            if (0 > indent)
            {
                iRet = obj.stCSGuildFollowRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildFollowRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSSessionCalcuPreviewNtf. It follows the same steps as the guild helpers,
        /// showing that the pattern does not depend on which kind of message the member holds.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSessionCalcuPreviewNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Null yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL. A caller that picks this helper for
            // a body whose active member is another one will get this error if
            // stCSSessionCalcuPreviewNtf was never set.
            if (null == obj.stCSSessionCalcuPreviewNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSessionCalcuPreviewNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSSessionCalcuPreviewNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSSessionCalcuPreviewNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSSessionCalcuNtf. Label first, then the nested fields. Errors short-circuit,
        /// and the method returns the first non-success code it meets.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSessionCalcuNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSessionCalcuNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSessionCalcuNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A negative indent is passed through unchanged, and a non-negative one is raised by
            // one, for example 2 becomes 3.
            if (0 > indent)
            {
                iRet = obj.stCSSessionCalcuNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSSessionCalcuNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildMemberReq. The only branch that differs between runs is the indent
        /// adjustment; everything else runs in a fixed order.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildMemberReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildMemberReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildMemberReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildMemberReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildMemberReq.visualize(ref destBuf, indent + 1, separator);
            }

            // On failure iRet carries the nested code straight out. On success it still holds
            // TDR_NO_ERROR, which the final return passes on.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildMemberRes under "[stCSGuildMemberRes]". Output ordering and error
        /// handling match the other helpers, so combined dumps stay uniform.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildMemberRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildMemberRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If this print fails, destBuf may already hold part of the label, depending on how
            // far printVariable got, and the method returns that code without printing the body.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildMemberRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildMemberRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildMemberRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildQuickJoinReq. The member must be non-null for anything to be written,
        /// and obj must be non-null for the method not to throw.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildQuickJoinReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildQuickJoinReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildQuickJoinReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 4 gives the nested object 5. A deeply nested dump therefore
            // adds one level per union-to-member step.
            if (0 > indent)
            {
                iRet = obj.stCSGuildQuickJoinReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildQuickJoinReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildQuickJoinRes. The result is whichever of the null-member error, the
        /// label-print error or the nested result comes first.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildQuickJoinRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Checking for null before printing means a missing member leaves destBuf exactly as
            // it was on entry.
            if (null == obj.stCSGuildQuickJoinRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildQuickJoinRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildQuickJoinRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildQuickJoinRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSNewPlayerJoinTipsNtf. It uses the same label-then-body sequence as the other
        /// helpers and shares destBuf with whatever the caller wrote before it.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSNewPlayerJoinTipsNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSNewPlayerJoinTipsNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSNewPlayerJoinTipsNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 0 gives the nested object 1, and indent -3 stays -3.
            if (0 > indent)
            {
                iRet = obj.stCSNewPlayerJoinTipsNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSNewPlayerJoinTipsNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildQuitReq. The label literal "[stCSGuildQuitReq]" must match the field to
        /// keep the dump readable, since nothing derives it from the field.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildQuitReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildQuitReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildQuitReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildQuitReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildQuitReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildQuitRes. A success return guarantees that both the label and the body
        /// were written, and a failure return guarantees neither step after the failing one ran.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildQuitRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildQuitRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildQuitRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildQuitRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildQuitRes.visualize(ref destBuf, indent + 1, separator);
            }

            // The nested result is returned even when it is a failure, so callers see errors from
            // deep inside the member unchanged.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildGetLogReq. The nested object's visualize controls the layout of its own
        /// fields, and this helper only chooses the label and the starting indent.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildGetLogReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildGetLogReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetLogReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 2 becomes 3 here. The label above was printed at 2.
            if (0 > indent)
            {
                iRet = obj.stCSGuildGetLogReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildGetLogReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildGetLogRes. The null member, label and body steps run strictly in
        /// sequence, with no step skipped on success.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildGetLogRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildGetLogRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failure here stops the method before the member's fields are visited at all.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetLogRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildGetLogRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildGetLogRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildKickReq. Like every helper here, it needs the member to be set;
        /// otherwise it returns the union error and writes nothing.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildKickReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildKickReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildKickReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: -1 stays -1 and 0 becomes 1, so the sign of indent is kept across
            // the nested call.
            if (0 > indent)
            {
                iRet = obj.stCSGuildKickReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildKickReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildKickRes under "[stCSGuildKickRes]" and then delegates the body to the
        /// member's own visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildKickRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildKickRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildKickRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSGuildKickRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildKickRes.visualize(ref destBuf, indent + 1, separator);
            }

            // The trailing check returns the same value that the final line would, so either path
            // leaves iRet unchanged.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildInviteReq. The buffer, separator and adjusted indent are all forwarded
        /// to the nested visualize, which is free to append any amount of text.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildInviteReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildInviteReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 1 gives the nested call 2, and a negative indent is forwarded
            // as is.
            if (0 > indent)
            {
                iRet = obj.stCSGuildInviteReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildInviteReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Renders stCSGuildInviteRes, the last member handled here, with the same null check,
        /// label, indent adjustment and first-error return as the helpers above.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildInviteRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Null returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything is appended to
            // destBuf.
            if (null == obj.stCSGuildInviteRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Worked example: indent 0 prints the label at 0 and requests the body at 1, while
            // indent -1 requests it at -1.
            if (0 > indent)
            {
                iRet = obj.stCSGuildInviteRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSGuildInviteRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

    }
}
