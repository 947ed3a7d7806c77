/*
 * Writes a readable dump of one member object of ProtocolBody into a TdrVisualBuf. Each private
 * static helper first checks that its member is set, then prints a bracketed label for it through
 * TdrBufUtil.printVariable, then calls the member's own visualize one indent level deeper. The
 * buffer is passed by ref through both calls, so the label and the member's output go into the
 * same buffer in that order. The helpers share no other state. The first code other than
 * TDR_NO_ERROR is returned at once and later output is skipped; a negative indent is passed on
 * unchanged rather than deepened.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Dumps stCSGuildRedPointNtf under the label [stCSGuildRedPointNtf]. On success the result
        /// is whatever the member's own visualize returns, since no step after it changes the code.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildRedPointNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns before anything is written, so the buffer never gets a label
            // with no content after it.
            if (obj.stCSGuildRedPointNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildRedPointNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Example: with indent 0 the label is printed at 0 and the member's fields at 1. With
            // indent -1 both calls get -1, so a negative indent is never turned into 0 or a
            // positive depth.
            if (0 > indent) type = obj.stCSGuildRedPointNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSGuildRedPointNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Same steps as the other helpers, for stGSReqChangeNickName: null check, label, then the
        /// nested dump.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqChangeNickName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeNickName == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The label goes in before the member's fields. If printVariable fails, the member is
            // never visualized and printVariable's error code is returned unchanged.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeNickName]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSReqChangeNickName.visualize(ref destBuf, indent, separator);
            else type = obj.stGSReqChangeNickName.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stGSRspChangeNickName. The check, print and visualize calls must stay in this
        /// order so a null member or a failed label stops output early.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspChangeNickName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeNickName == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeNickName]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Only non-negative indents are deepened. Indent 3 becomes 4 for the nested fields,
            // while indent -2 stays -2.
            if (0 > indent) type = obj.stGSRspChangeNickName.visualize(ref destBuf, indent, separator);
            else type = obj.stGSRspChangeNickName.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stGSReqBoundTips, with the same null, label and nested-call order as its
        /// neighbours.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqBoundTips(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // Returning TDR_ERR_UNION_SELECTE_FIELD_IS_NULL here leaves destBuf untouched, because
            // no print call has run yet.
            if (obj.stGSReqBoundTips == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqBoundTips]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSReqBoundTips.visualize(ref destBuf, indent, separator);
            else type = obj.stGSReqBoundTips.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stGSRspBoundTips. The result is the first failing code from printVariable or
        /// visualize, or TDR_NO_ERROR when both succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspBoundTips(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspBoundTips == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspBoundTips]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The comparison 0 > indent picks the unchanged indent only for negative values; zero
            // counts as non-negative and becomes 1.
            if (0 > indent) type = obj.stGSRspBoundTips.visualize(ref destBuf, indent, separator);
            else type = obj.stGSRspBoundTips.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSGachaConfInfo. The member writes its own fields, so this helper adds only the
        /// bracketed label and the extra indent level.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGachaConfInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // Output for this member can start only after this null check passes.
            if (obj.stGSGachaConfInfo == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGachaConfInfo]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSGachaConfInfo.visualize(ref destBuf, indent, separator);
            else type = obj.stGSGachaConfInfo.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSPushSettingReq in the same label-then-fields pattern.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSPushSettingReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The label string matches the member name in brackets, which ties this block of
            // output to the member that follows it.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPushSettingReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Example: a caller at indent 1 gets the label at 1 and the request's fields at 2.
            if (0 > indent) type = obj.stGSPushSettingReq.visualize(ref destBuf, indent, separator);
            else type = obj.stGSPushSettingReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSPushSettingRes. No partial output is written when the member is null.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSPushSettingRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPushSettingRes]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Passing a negative indent straight through means indent + 1 is computed only for 0
            // and above, so -1 never becomes 0 here.
            if (0 > indent) type = obj.stGSPushSettingRes.visualize(ref destBuf, indent, separator);
            else type = obj.stGSPushSettingRes.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSPushSettingNtf. If visualize writes some fields before it fails, that output
        /// stays in destBuf and its error code is returned.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSPushSettingNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // A failure here ends the helper before the nested call, so the member's fields are
            // not appended after a failed label.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPushSettingNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSPushSettingNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stGSPushSettingNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSGetGuildAwardReq under [stGSGetGuildAwardReq], using the same steps as every
        /// other helper here.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGetGuildAwardReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // The null member is reported with its own error code rather than TDR_NO_ERROR, so the
            // caller can tell it apart from an empty dump.
            if (obj.stGSGetGuildAwardReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetGuildAwardReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSGetGuildAwardReq.visualize(ref destBuf, indent, separator);
            else type = obj.stGSGetGuildAwardReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSGetGuildAwardRes. The buffer is shared by ref, so the member's fields follow
        /// the label directly.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGetGuildAwardRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetGuildAwardRes]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Indent 0 gives nested depth 1; indent 5 gives 6; any negative indent is kept as it
            // is.
            if (0 > indent) type = obj.stGSGetGuildAwardRes.visualize(ref destBuf, indent, separator);
            else type = obj.stGSGetGuildAwardRes.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSLevelConfNtf: null check, bracketed label, then the member's own visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSLevelConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelConfNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The label is written at the caller's indent, not the deepened one; only the nested
            // call gets indent + 1.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSLevelConfNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSLevelConfNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSLevelConfNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSLevelUpNtf. Each step's code is checked before the next step runs.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSLevelUpNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // The null check comes first, so visualize is never called on a null member.
            if (obj.stCSLevelUpNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSLevelUpNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSLevelUpNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSLevelUpNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSGetGuildAwardProgressNtf in the same order as the other helpers.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSGetGuildAwardProgressNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardProgressNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetGuildAwardProgressNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Example: indent 2 prints the label at 2 and the progress fields at 3, while indent
            // -1 keeps both at -1.
            if (0 > indent) type = obj.stGSGetGuildAwardProgressNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stGSGetGuildAwardProgressNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSOvertimeTipsNtf. On success the code that comes back is the one the member's
        /// visualize produced.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSOvertimeTipsNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSOvertimeTipsNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // Any non-TDR_NO_ERROR code from printing the label is passed back as it is.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSOvertimeTipsNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSOvertimeTipsNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSOvertimeTipsNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSGameItemsIconConfNtf. The nested visualize gets the same separator as the
        /// label, so both use one separator character.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGameItemsIconConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and leaves destBuf as it
            // was.
            if (obj.stCSGameItemsIconConfNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGameItemsIconConfNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSGameItemsIconConfNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSGameItemsIconConfNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSTeamGotoPosReq under its bracketed name, then its own fields one level deeper.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSTeamGotoPosReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTeamGotoPosReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The nested indent is indent + 1 for 0 and above and indent itself below 0, as in
            // every helper here.
            if (0 > indent) type = obj.stCSTeamGotoPosReq.visualize(ref destBuf, indent, separator);
            else type = obj.stCSTeamGotoPosReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSTeamGotoPosRes. Output stops at the first failing step.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSTeamGotoPosRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // Checking for null before printing keeps a missing response from leaving a bare label
            // in the buffer.
            if (obj.stCSTeamGotoPosRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTeamGotoPosRes]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSTeamGotoPosRes.visualize(ref destBuf, indent, separator);
            else type = obj.stCSTeamGotoPosRes.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stGSFlushTeamNtf. Only the member's visualize decides how its fields are laid out;
        /// this helper adds the label and depth.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFlushTeamNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // printVariable writes the label into destBuf at the caller's indent before any field
            // of the member appears.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlushTeamNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stGSFlushTeamNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stGSFlushTeamNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSSkillDebugInfoNtf with the same null, label and nested-call steps.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSkillDebugInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSkillDebugInfoNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSkillDebugInfoNtf]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Example: indent 4 gives the debug fields depth 5; a negative indent is kept as it
            // is.
            if (0 > indent) type = obj.stCSSkillDebugInfoNtf.visualize(ref destBuf, indent, separator);
            else type = obj.stCSSkillDebugInfoNtf.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSSwitchChatChannelReq. The returned code is TDR_NO_ERROR only if both the label
        /// and the nested dump succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSwitchChatChannelReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // With no request object there is nothing to visualize, so the helper returns its
            // null-field error before any output.
            if (obj.stCSSwitchChatChannelReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSwitchChatChannelReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSSwitchChatChannelReq.visualize(ref destBuf, indent, separator);
            else type = obj.stCSSwitchChatChannelReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSSwitchChatChannelRsp, with the label first and then the response's own fields.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSwitchChatChannelRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSwitchChatChannelRsp]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Zero is not negative here, so indent 0 gives the nested fields depth 1.
            if (0 > indent) type = obj.stCSSwitchChatChannelRsp.visualize(ref destBuf, indent, separator);
            else type = obj.stCSSwitchChatChannelRsp.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stCSChatChannelOverviewReq. destBuf is taken by ref so each write goes into the
        /// caller's buffer.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSChatChannelOverviewReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // A failed label write returns at once and the overview request is not visualized.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSChatChannelOverviewReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSChatChannelOverviewReq.visualize(ref destBuf, indent, separator);
            else type = obj.stCSChatChannelOverviewReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSChatChannelOverviewRsp in the usual three steps, stopping at the first error.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSChatChannelOverviewRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // The null case is reported as TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, the same code
            // every helper here uses for a null member.
            if (obj.stCSChatChannelOverviewRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSChatChannelOverviewRsp]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSChatChannelOverviewRsp.visualize(ref destBuf, indent, separator);
            else type = obj.stCSChatChannelOverviewRsp.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSConnChatChannelReq under [stCSConnChatChannelReq].
        /// </summary>
        private static TdrError.ErrorType visualize_stCSConnChatChannelReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSConnChatChannelReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Indent 1 gives the nested fields depth 2; a negative indent is passed on unchanged.
            if (0 > indent) type = obj.stCSConnChatChannelReq.visualize(ref destBuf, indent, separator);
            else type = obj.stCSConnChatChannelReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
        /// <summary>
        /// Dumps stCSConnChatChannelRsp. Output from the label and from visualize is appended to
        /// the same destBuf in that order.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSConnChatChannelRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The label must be printed before visualize so the member's fields appear under their
            // bracketed name.
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSConnChatChannelRsp]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSConnChatChannelRsp.visualize(ref destBuf, indent, separator);
            else type = obj.stCSConnChatChannelRsp.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stCSChatChannelConnAddrReq with the same null check, label and deeper nested call
        /// as the other helpers.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSChatChannelConnAddrReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // This guard makes a null request a reported error instead of a null dereference in
            // the visualize call below.
            if (obj.stCSChatChannelConnAddrReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSChatChannelConnAddrReq]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > indent) type = obj.stCSChatChannelConnAddrReq.visualize(ref destBuf, indent, separator);
            else type = obj.stCSChatChannelConnAddrReq.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }

        /// <summary>
        /// Dumps stCSChatChannelConnAddrRsp. A null member, a failed label or a failed nested dump
        /// each return their own code at once.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSChatChannelConnAddrRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSChatChannelConnAddrRsp]", true);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Example: indent 0 prints the response fields at depth 1, and indent -3 keeps them at
            // -3.
            if (0 > indent) type = obj.stCSChatChannelConnAddrRsp.visualize(ref destBuf, indent, separator);
            else type = obj.stCSChatChannelConnAddrRsp.visualize(ref destBuf, indent + 1, separator);

            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }


            return type;
        }
    }
}
