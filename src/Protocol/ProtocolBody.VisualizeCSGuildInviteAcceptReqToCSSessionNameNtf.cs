/*
 * Renders one chosen member of the ProtocolBody union as indented text into a TdrVisualBuf, with
 * one private static helper per member. Every helper follows the same three steps. It refuses a
 * null member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before writing anything. It then writes the
 * member's name in square brackets as a label through TdrBufUtil.printVariable. Finally it asks
 * the member to visualize itself into the same buffer, one indent level deeper when the indent is
 * non-negative and unchanged when it is negative. The first code other than TDR_NO_ERROR stops the
 * helper and is handed back to its caller.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
         /// <summary>
         /// Writes stCSGuildInviteAcceptReq under its label. The attribute tells the CA1811
         /// analyzer rule not to report this private static helper as uncalled code.
         /// </summary>
         [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildInviteAcceptReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // Starts at success and is overwritten by each step, so the value returned at the end
            // is the result of the nested visualize call.
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The null check runs before any write. On a null member destBuf receives neither
            // label nor body, and the caller gets TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
            if (obj.stCSGuildInviteAcceptReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is the field name wrapped in square brackets and is written at the
            // caller's own indent, so it sits one level above the member's fields.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteAcceptReq]", true);

            // If the label cannot be written, the member is never visited, so the buffer does not
            // end up with fields that lack their heading.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Worked example: an indent of 2 puts the label at 2 and the member's fields at 3. An
            // indent of -1 passes -1 to both calls, because a negative value is never incremented.
            if(0 > indent)
            {
                ret = obj.stCSGuildInviteAcceptReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildInviteAcceptReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildInviteAcceptRes as a bracketed label followed by the member's own
        /// visualize output, using the same checks and indent rule as the other helpers here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildInviteAcceptRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns the union error before anything is printed, so a failed call
            // leaves no partial label in destBuf.
            if (obj.stCSGuildInviteAcceptRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label goes out first so the nested fields written by the member appear directly
            // under it in the same buffer.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteAcceptRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Only a non-negative indent is deepened. For example, 0 becomes 1 for the member's
            // fields, while -3 is passed on as -3.
            if(0 > indent)
            {
                ret = obj.stCSGuildInviteAcceptRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildInviteAcceptRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildInviteRejectReq under its bracketed name. It returns the first failure
        /// from the null check, the label write or the nested visualize.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildInviteRejectReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The error is returned with no write, so a caller can tell an empty selection apart
            // from a print failure by the code alone.
            if (obj.stCSGuildInviteRejectReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label uses the caller's indent unchanged, and only the nested call below may
            // receive indent+1.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteRejectReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // With an indent of 4 the label lands at 4 and the member's fields at 5. A negative
            // indent reaches the member as it is.
            if(0 > indent)
            {
                ret = obj.stCSGuildInviteRejectReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildInviteRejectReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSGuildInviteRejectRes by writing the label and then letting the member
        /// visualize itself into the same destBuf.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildInviteRejectRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Guard against a null member. It returns before printVariable is called, so the
            // buffer stays as the caller left it.
            if (obj.stCSGuildInviteRejectRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failure here is returned at once and the nested visualize is skipped.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildInviteRejectRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The branch keeps negative indents fixed and nests non-negative ones one level deeper
            // than the label, for example 1 to 2.
            if(0 > indent)
            {
                ret = obj.stCSGuildInviteRejectRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildInviteRejectRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildRejectReq as a labelled block. The same buffer is passed by reference
        /// through both the label write and the member's visualize, so their output is in that
        /// order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildRejectReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null stCSGuildRejectReq yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL with no output.
            if (obj.stCSGuildRejectReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracketed name heads the block at the caller's indent.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildRejectReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // indent 0 gives label at 0 and fields at 1. indent -1 gives -1 for the fields as
            // well.
            if(0 > indent)
            {
                ret = obj.stCSGuildRejectReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildRejectReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSGuildRejectRes by following the null check, the label and the nested
        /// visualize in that order, stopping at the first error.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildRejectRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked first so that no label is written for a member that cannot be printed.
            if (obj.stCSGuildRejectRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // Label write. Its result decides whether the member is visited at all.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildRejectRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // A non-negative indent grows by one for the member, so an indent of 3 puts the
            // member's fields at 4.
            if(0 > indent)
            {
                ret = obj.stCSGuildRejectRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildRejectRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildAcceptReq under its bracketed label and returns TDR_NO_ERROR only when
        /// both the label and the member's own visualize succeed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildAcceptReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member stops here with the union error and an untouched buffer.
            if (obj.stCSGuildAcceptReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // Written at the incoming indent, so sibling labels printed at the same level line up.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildAcceptReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Nesting rule: 2 becomes 3 for the member's fields, and a negative indent passes
            // through as it is.
            if(0 > indent)
            {
                ret = obj.stCSGuildAcceptReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildAcceptReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSGuildAcceptRes. A null member, a failed label write or a failed nested
        /// visualize each end the helper with their own code.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildAcceptRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test comes before printVariable, so a failed call adds nothing to destBuf.
            if (obj.stCSGuildAcceptRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildAcceptRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // For indent 5 the member writes its fields at 6. For any negative indent it receives
            // that same negative value.
            if(0 > indent)
            {
                ret = obj.stCSGuildAcceptRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildAcceptRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildNtf as a bracketed heading followed by the member's fields, one level
        /// deeper when the indent is non-negative.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Returning before the label keeps an empty selection from leaving a heading with
            // nothing beneath it.
            if (obj.stCSGuildNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The heading text is the field name in brackets, written at the caller's indent.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The member gets indent+1 only when indent is 0 or more. For example, 0 gives 1,
            // while -2 stays -2.
            if(0 > indent)
            {
                ret = obj.stCSGuildNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSGuildGetApplyListReq by writing the label and then the member's own visualize
        /// output into the same buffer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildGetApplyListReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL with nothing written.
            if (obj.stCSGuildGetApplyListReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If this write fails, its code is returned and the member is not printed.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetApplyListReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Indent 1 gives fields at 2. A negative indent is forwarded unchanged.
            if(0 > indent)
            {
                ret = obj.stCSGuildGetApplyListReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildGetApplyListReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildGetApplyListRes with the shared pattern of null check, bracketed label
        /// and nested visualize, stopping at the first error.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildGetApplyListRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked before any output, so on failure the buffer holds only what the caller had
            // already written.
            if (obj.stCSGuildGetApplyListRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetApplyListRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The member's fields are placed one level under the label unless the indent is
            // negative, in which case the value is kept.
            if(0 > indent)
            {
                ret = obj.stCSGuildGetApplyListRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildGetApplyListRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stSSGuildLogin under its bracketed name. The member's visualize writes its fields
        /// into the same destBuf right after the label.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stSSGuildLogin(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null stSSGuildLogin ends the call with the union error and no label.
            if (obj.stSSGuildLogin == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's indent, one level above the fields that follow.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGuildLogin]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Example: indent 2 gives fields at 3. indent -1 gives fields at -1.
            if(0 > indent)
            {
                ret = obj.stSSGuildLogin.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stSSGuildLogin.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildGetInviteListReq as a label plus nested block and returns the first
        /// failing code or TDR_NO_ERROR.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildGetInviteListReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Returning here before printVariable means no heading is printed for a missing
            // member.
            if (obj.stCSGuildGetInviteListReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A label failure is returned at once, so the member is skipped.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetInviteListReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // A non-negative indent is deepened by one for the member, so 0 becomes 1, while a
            // negative value reaches it unchanged.
            if(0 > indent)
            {
                ret = obj.stCSGuildGetInviteListReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildGetInviteListReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSGuildGetInviteListRes with the same three checked steps as the other helpers
        /// here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildGetInviteListRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before any write.
            if (obj.stCSGuildGetInviteListRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildGetInviteListRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Indent 3 puts the fields at 4. A negative indent stays as it is.
            if(0 > indent)
            {
                ret = obj.stCSGuildGetInviteListRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildGetInviteListRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSZombieCandidateOpenNtf under its bracketed label, then has the member
        /// visualize itself into the same buffer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSZombieCandidateOpenNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The member must be non-null. Otherwise the helper writes nothing and returns the
            // union error.
            if (obj.stCSZombieCandidateOpenNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The heading is printed at the caller's indent, before the member's own fields.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSZombieCandidateOpenNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The nested call receives indent+1 for a non-negative indent, for example 4 to 5, and
            // the unchanged value for a negative one.
            if(0 > indent)
            {
                ret = obj.stCSZombieCandidateOpenNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSZombieCandidateOpenNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSZombieCandidateNumNtf, stopping at the first of the null check, label write
        /// or nested visualize that fails.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSZombieCandidateNumNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member means no output and the union error code.
            if (obj.stCSZombieCandidateNumNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failed label write returns its own code, and the member is left unprinted.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSZombieCandidateNumNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // 0 becomes 1 for the member's fields. Negative indents are forwarded as given.
            if(0 > indent)
            {
                ret = obj.stCSZombieCandidateNumNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSZombieCandidateNumNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSZombieCandidateReq as a bracketed heading followed by the member's fields, in
        /// that fixed order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSZombieCandidateReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked first so the buffer never gains a heading without its body.
            if (obj.stCSZombieCandidateReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracketed field name is written at the incoming indent.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSZombieCandidateReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // With indent 2 the member writes at 3. With a negative indent it writes at that same
            // value.
            if(0 > indent)
            {
                ret = obj.stCSZombieCandidateReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSZombieCandidateReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSZombieCandidateRsp by passing the buffer through the label write and then the
        /// member's own visualize.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSZombieCandidateRsp(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without touching destBuf.
            if (obj.stCSZombieCandidateRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSZombieCandidateRsp]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Non-negative indents go one level deeper for the member, so 1 becomes 2. Negative
            // ones pass through.
            if(0 > indent)
            {
                ret = obj.stCSZombieCandidateRsp.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSZombieCandidateRsp.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stGSGetNewbieReq under its bracketed name and returns the first error met, or
        /// TDR_NO_ERROR.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSGetNewbieReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A missing member ends the helper before the label, so nothing is printed for it.
            if (obj.stGSGetNewbieReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's level, and a failure here stops the helper.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetNewbieReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The member's fields go one level under the label, for example 0 to 1, unless the
            // indent is negative.
            if(0 > indent)
            {
                ret = obj.stGSGetNewbieReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSGetNewbieReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stGSGetNewbieRes as a label plus nested block, following the same order and
        /// checks as every helper here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSGetNewbieRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member gives the union error with no output.
            if (obj.stGSGetNewbieRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetNewbieRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Indent 3 gives fields at 4. A negative indent is kept as it is.
            if(0 > indent)
            {
                ret = obj.stGSGetNewbieRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSGetNewbieRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stGSShopBuyBoxReq by checking for null, printing its bracketed name and then
        /// having the member visualize itself.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSShopBuyBoxReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Returning before any write keeps destBuf unchanged when the member is null.
            if (obj.stGSShopBuyBoxReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If the heading cannot be written, the member's fields are not attempted.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShopBuyBoxReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The nested call gets indent+1 only for indent 0 or above. For example, 2 gives 3,
            // while -1 stays -1.
            if(0 > indent)
            {
                ret = obj.stGSShopBuyBoxReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSShopBuyBoxReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stGSShopBuyBoxRes under its bracketed label, with the member's own output written
        /// next into the same buffer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSShopBuyBoxRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member stops here with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
            if (obj.stGSShopBuyBoxRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShopBuyBoxRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Example: indent 1 places the fields at 2. A negative indent is passed on unchanged.
            if(0 > indent)
            {
                ret = obj.stGSShopBuyBoxRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSShopBuyBoxRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stGSGetShopBoxStatusReq as a heading and nested block and returns the first code
        /// other than TDR_NO_ERROR.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSGetShopBoxStatusReq(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked before the label is printed, so a null member leaves no trace in destBuf.
            if (obj.stGSGetShopBoxStatusReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracketed field name is written at the caller's indent. If that fails, the
            // helper returns at once.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetShopBoxStatusReq]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // A non-negative indent is deepened by one for the member, so 0 becomes 1. A negative
            // one is not.
            if(0 > indent)
            {
                ret = obj.stGSGetShopBoxStatusReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSGetShopBoxStatusReq.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stGSGetShopBoxStatusRes with the null check, the bracketed label and the nested
        /// visualize, in that order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stGSGetShopBoxStatusRes(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns the union error and writes nothing.
            if (obj.stGSGetShopBoxStatusRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetShopBoxStatusRes]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // With indent 4 the member writes at 5. With a negative indent it writes at that same
            // value.
            if(0 > indent)
            {
                ret = obj.stGSGetShopBoxStatusRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stGSGetShopBoxStatusRes.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stSSGuildMemberReport under its bracketed name, then lets the member add its
        /// fields to the same buffer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stSSGuildMemberReport(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Returning before the label keeps a null member from producing an empty heading.
            if (obj.stSSGuildMemberReport == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The heading uses the caller's indent, one level above the member's fields.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGuildMemberReport]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Indent 2 becomes 3 for the member. A negative indent reaches it unchanged.
            if(0 > indent)
            {
                ret = obj.stSSGuildMemberReport.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stSSGuildMemberReport.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSTeammatePositionNtf as a labelled block, stopping at the first failing step.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSTeammatePositionNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL with no output.
            if (obj.stCSTeammatePositionNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failed label write is returned at once, and the member is skipped.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTeammatePositionNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The member gets indent+1 when indent is 0 or more, for example 0 to 1, and the same
            // negative value otherwise.
            if(0 > indent)
            {
                ret = obj.stCSTeammatePositionNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSTeammatePositionNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Writes stCSGuildActiveConfNtf by checking for null, printing its bracketed label and
        /// then nesting the member's own visualize output.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSGuildActiveConfNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked before any write, so a failed call adds nothing to destBuf.
            if (obj.stCSGuildActiveConfNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildActiveConfNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Indent 3 gives fields at 4. A negative indent stays fixed for the nested call.
            if(0 > indent)
            {
                ret = obj.stCSGuildActiveConfNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSGuildActiveConfNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Prints stCSSessionNameNtf under its bracketed name, with the same null check, label
        /// write and indent rule as the helpers above.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
         private static TdrError.ErrorType visualize_stCSSessionNameNtf(ProtocolBody obj,ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns the union error before the label is written.
            if (obj.stCSSessionNameNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's indent. If it fails, the member is not visited.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSessionNameNtf]", true);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Example: indent 0 gives label at 0 and fields at 1. Indent -1 gives -1 for both.
            if(0 > indent)
            {
                ret = obj.stCSSessionNameNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = obj.stCSSessionNameNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
    }
}
