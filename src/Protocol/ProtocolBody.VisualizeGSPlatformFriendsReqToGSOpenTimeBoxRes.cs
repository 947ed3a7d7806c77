/*
 * Renders whichever member of the ProtocolBody union is selected as readable text into a
 * TdrVisualBuf, with one private static helper for each of 29 members. Every helper follows the
 * same sequence. It rejects a null member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, writes a
 * bracketed label naming the member, and then has the member visualize itself one indent level
 * deeper. It stops at the first non-success code and returns it. The helpers share no state; the
 * only thing they touch is the destination buffer passed by ref, so output accumulates in call
 * order. A negative indent is passed through unchanged instead of being incremented.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        #region 可视化编码 / encode for visualization
        /// <summary>
        /// Visualizes obj.stGSPlatformFriendsReq under the label "[stGSPlatformFriendsReq]". obj
        /// itself must be non-null, since it is dereferenced before any check. The result is
        /// TDR_NO_ERROR or the first failing code from the label write or the member's own
        /// visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSPlatformFriendsReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member is reported with the union-null error before anything is written, so
            // destBuf is left as it was passed in.
            if (null == obj.stGSPlatformFriendsReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's indent, not the deeper one, so it sits one
            // level above the member's own output. If this write fails, the member is never
            // visualized.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPlatformFriendsReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Negative indent is forwarded unchanged. Without this branch an indent of -1 would
            // become 0, and the member would receive a non-negative level.
            if (0 > indent)
            {
                iRet = obj.stGSPlatformFriendsReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Worked example: called with indent 2, the label is written at level 2 and the
                // member's content at level 3.
                iRet = obj.stGSPlatformFriendsReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same sequence for obj.stGSPlatformFriendsRes: null check, label, then nested visualize.
        /// The label text must match the member name exactly, because it is the only thing in the
        /// output that identifies which union member was selected.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSPlatformFriendsRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Checking for null here matters because the member's visualize is called on the
            // reference below and would otherwise throw instead of returning an error code.
            if (null == obj.stGSPlatformFriendsRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPlatformFriendsRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // With indent -1 the member also gets -1. With indent 0 it gets 1, so even a top-level
            // call indents the member's fields under the label.
            if (0 > indent)
            {
                iRet = obj.stGSPlatformFriendsRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSPlatformFriendsRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stCSSnakeRoleChangeNtf. The return value is the only failure signal;
        /// nothing is thrown for a null member, so callers must inspect the ErrorType.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSnakeRoleChangeNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSnakeRoleChangeNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failed label write returns at once. The label write is the first change this
            // helper makes to destBuf, so on a null member the buffer holds nothing from it.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeRoleChangeNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSSnakeRoleChangeNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // indent + 1 is computed only for non-negative indents, so a negative value never
                // wraps or climbs toward zero through repeated nesting.
                iRet = obj.stCSSnakeRoleChangeNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Writes "[stCSZombieModeOverviewNtf]" followed by the member's own output. The member's
        /// content is produced entirely by its own visualize method, so this helper fixes only the
        /// label and the indent step.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSZombieModeOverviewNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // When this member is null the method returns the union-null code rather than
            // TDR_NO_ERROR, so an empty selection is never rendered silently.
            if (null == obj.stCSZombieModeOverviewNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSZombieModeOverviewNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSZombieModeOverviewNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 5 puts the label at 5 and hands 6 to the member.
                iRet = obj.stCSZombieModeOverviewNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Label-then-member rendering for obj.stCSSnakeSkillSetNtf, mirroring every other helper
        /// in this region; changing the order would print the member's fields before the heading
        /// that names them.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSnakeSkillSetNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSnakeSkillSetNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeSkillSetNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The sign test uses 0 > indent, so indent 0 counts as non-negative and is
            // incremented.
            if (0 > indent)
            {
                iRet = obj.stCSSnakeSkillSetNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSSnakeSkillSetNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSChatOnlineReq. destBuf is passed by ref to both calls, so the label
        /// and the member's text land in the same buffer in that order.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSChatOnlineReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSChatOnlineReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The true argument is passed the same way for every label in this region; the member
            // name appears in square brackets as the label text.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChatOnlineReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSChatOnlineReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Worked example: indent 1 gives the member level 2, while indent -3 would give it
                // -3.
                iRet = obj.stGSChatOnlineReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSChatOnlineRes under its bracketed label. Any non-success code from
        /// either call ends the method early and is returned unchanged.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSChatOnlineRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // No label is written for a null member, so a failed call leaves no dangling heading
            // in destBuf.
            if (null == obj.stGSChatOnlineRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChatOnlineRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSChatOnlineRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSChatOnlineRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same pattern for obj.stGSGetChatInfoReq: one null check, one label write, one nested
        /// visualize, each able to stop the sequence.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGetChatInfoReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetChatInfoReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetChatInfoReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                // In the negative case the caller's indent is reused verbatim, so the member
                // renders with the same negative indent as the label.
                iRet = obj.stGSGetChatInfoReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetChatInfoReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSGetChatInfoRes. The order is fixed: the null check must come before
        /// the label so that a null member produces no output at all.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGetChatInfoRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetChatInfoRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label string is a literal and must be kept in step with the member name if that
            // member is ever renamed.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetChatInfoRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSGetChatInfoRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetChatInfoRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Label-then-member rendering for obj.stGSChatOpReq. The returned code is TDR_NO_ERROR
        /// only when both the label write and the member's visualize succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSChatOpReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSChatOpReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChatOpReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSChatOpReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 0 puts "[stGSChatOpReq]" at level 0 and the member's fields at
                // level 1.
                iRet = obj.stGSChatOpReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSChatOpRes. As in the request helper above, a null member yields the
        /// union-null code and nothing else.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSChatOpRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSChatOpRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChatOpRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Any negative value behaves the same way: -1 and -10 are both passed through without
            // change.
            if (0 > indent)
            {
                iRet = obj.stGSChatOpRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSChatOpRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Writes "[stSnakeInfoNtf]" and then delegates to the member's visualize at one deeper
        /// level when indent is non-negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stSnakeInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test compares the member reference only; obj must already be non-null when
            // this helper is entered.
            if (null == obj.stSnakeInfoNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeInfoNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stSnakeInfoNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stSnakeInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stCSSnakeEmitSkillNtf. It stops at the first failure, so a failed label
        /// write hides any problem inside the member itself.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSnakeEmitSkillNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSnakeEmitSkillNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeEmitSkillNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSSnakeEmitSkillNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 3 hands 4 to the member, keeping its output one step inside the
                // label.
                iRet = obj.stCSSnakeEmitSkillNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same three steps for obj.stGSFollowListReq. The helper adds no text of its own beyond
        /// the bracketed label.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFollowListReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFollowListReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is emitted before the member is consulted, so a failure inside the member
            // still leaves this label in destBuf.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFollowListReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSFollowListReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSFollowListReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stSnakeMoveFrameNtf. The indent rule matches every other helper, so
        /// nested output stays consistent whichever member is selected.
        /// </summary>
        private static TdrError.ErrorType visualize_stSnakeMoveFrameNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSnakeMoveFrameNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeMoveFrameNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                // When the indent is negative the member is called with that same value, not with
                // indent + 1.
                iRet = obj.stSnakeMoveFrameNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stSnakeMoveFrameNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Label-then-member rendering for obj.stCSBatLostNtf, returning the first non-success
        /// ErrorType or TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSBatLostNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member here is treated as a selection error, not as an empty member, so it
            // returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
            if (null == obj.stCSBatLostNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBatLostNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSBatLostNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSBatLostNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stCSSnakeSkillStateNtf under its bracketed name, one level deeper for
        /// non-negative indents.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSnakeSkillStateNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSnakeSkillStateNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeSkillStateNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSSnakeSkillStateNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Worked example: indent 4 puts the label at 4 and the member at 5.
                iRet = obj.stCSSnakeSkillStateNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same sequence for obj.stGSSetChatOptionReq: the null check guards the member call, and
        /// the label precedes the member's output.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSSetChatOptionReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSetChatOptionReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If printVariable fails, its code is returned as is and the member's visualize is
            // skipped.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSetChatOptionReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSSetChatOptionReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSSetChatOptionReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSSetChatOptionRes. Only destBuf changes; obj and its member are read,
        /// not written.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSSetChatOptionRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSetChatOptionRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSetChatOptionRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                // Negative indent passes through unchanged here as well, so label and member share
                // the same negative value.
                iRet = obj.stGSSetChatOptionRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSSetChatOptionRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Writes "[stGSEnterBattleOKNtf]" and then the member's own rendering. An error from
        /// either step ends the method.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSEnterBattleOKNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test must stay ahead of the label write so that a missing member leaves
            // destBuf untouched.
            if (null == obj.stGSEnterBattleOKNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSEnterBattleOKNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSEnterBattleOKNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSEnterBattleOKNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Label-then-member rendering for obj.stGSSetChatNameReq, following the same null, label
        /// and indent rules as its neighbours.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSSetChatNameReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSetChatNameReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSetChatNameReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSSetChatNameReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 0 gives the member level 1, and indent 7 gives it 8.
                iRet = obj.stGSSetChatNameReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSSetChatNameRes. Success means both the label and the member's content
        /// were written.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSSetChatNameRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSetChatNameRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label write uses the unmodified indent; only the member's call receives the
            // incremented value.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSetChatNameRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSSetChatNameRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSSetChatNameRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same three-step rendering for obj.stGSHiScoreReq. A null member returns the union-null
        /// code without writing anything.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSHiScoreReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSHiScoreReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSHiScoreReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSHiScoreReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Non-negative indents step down exactly one level, so nesting depth in the output
                // matches nesting depth in the data.
                iRet = obj.stGSHiScoreReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSHiScoreRes under its bracketed label, returning the first failing
        /// code or TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSHiScoreRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSHiScoreRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSHiScoreRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                // With a negative indent the member is rendered at that same value rather than one
                // level deeper.
                iRet = obj.stGSHiScoreRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSHiScoreRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Writes "[stCSAddScoreTipsNtf]" and delegates to the member. The member's visualize is
        /// reached only after the null check and a successful label write.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSAddScoreTipsNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // When this member is null the helper reports a union-selection error rather than
            // skipping it.
            if (null == obj.stCSAddScoreTipsNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSAddScoreTipsNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stCSAddScoreTipsNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSAddScoreTipsNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Label-then-member rendering for obj.stGSStartTimeBoxReq. The failure codes are passed
        /// back unchanged, never translated.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSStartTimeBoxReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSStartTimeBoxReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSStartTimeBoxReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSStartTimeBoxReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 2 puts the label at 2 and the member's output at 3.
                iRet = obj.stGSStartTimeBoxReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSStartTimeBoxRes with the same null check, label and indent step as
        /// the request helper above.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSStartTimeBoxRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSStartTimeBoxRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A non-success code from the label write returns immediately, before the member is
            // touched.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSStartTimeBoxRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSStartTimeBoxRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSStartTimeBoxRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Same sequence for obj.stGSOpenTimeBoxReq: null check, bracketed label at the caller's
        /// indent, then the member at indent + 1 when indent is non-negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSOpenTimeBoxReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSOpenTimeBoxReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSOpenTimeBoxReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                // For indent -1 the member is called with -1, keeping the negative value rather
                // than turning it into 0.
                iRet = obj.stGSOpenTimeBoxReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSOpenTimeBoxReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Visualizes obj.stGSOpenTimeBoxRes, the last helper in this region, with the same rules:
        /// the union-null code on a null member, otherwise the first failing code or TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSOpenTimeBoxRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSOpenTimeBoxRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSOpenTimeBoxRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = obj.stGSOpenTimeBoxRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Worked example: indent 1 puts "[stGSOpenTimeBoxRes]" at level 1 and the member's
                // fields at level 2.
                iRet = obj.stGSOpenTimeBoxRes.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        #endregion

    }
}
