/*
 * Renders one member of a ProtocolBody as readable text in a TdrVisualBuf, using one private
 * static helper per member. Each helper first checks that its member is set, then prints a
 * bracketed label with the member's name, and then hands off to that member's own visualize
 * method. The same buffer is passed by ref through both writes, so the member's fields appear
 * after its label. The nested output is indented one level deeper unless the indent is negative.
 * The first failing step ends the helper, and its TdrError.ErrorType is returned. The helpers
 * share no state other than the buffer and the arguments the caller supplies.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
    public partial class ProtocolBody : WTdrObject{
        /// <summary>
        /// Formats the stCSReadParentNotifyRsp member into destBuf as a bracketed label followed by
        /// the member's fields, and returns TDR_NO_ERROR only when both writes succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadParentNotifyRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The presence check runs before any output, so a null member leaves destBuf unwritten
            // by this helper and is reported as the union-field error rather than failing later
            // inside visualize.
            if (null == obj.stCSReadParentNotifyRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadParentNotifyRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: with indent 2 the label is printed at depth 2 and the nested fields
            // at depth 3. With indent -1 both get -1, because a negative value is never
            // incremented.
            if (0 > indent) {
                ret = obj.stCSReadParentNotifyRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReadParentNotifyRsp.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Applies the same check-label-body sequence to stCSReadPrivacyTermReq. destBuf is passed
        /// by ref throughout, so every write goes to the one buffer the caller holds.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadPrivacyTermReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyTermReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadPrivacyTermReq]", true);
            // Returning here when the label write fails skips the nested visualize, so the caller
            // receives the printVariable status and the member's fields are never attempted.
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stCSReadPrivacyTermReq.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReadPrivacyTermReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReadPrivacyTermRsp. Because the method is static, the instance comes in as
        /// obj, and only this one member of it is read.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadPrivacyTermRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadPrivacyTermRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadPrivacyTermRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Only an indent of zero or more is deepened. A negative indent is passed on
            // unchanged, so the nested call gets the same negative value the label used.
            if (0 > indent) {
                ret = obj.stCSReadPrivacyTermRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReadPrivacyTermRsp.visualize(ref destBuf, indent + 1, separator);
            }
            // At this point ret holds the nested visualize status, which is returned unchanged
            // whether it signals success or an error.
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReadAdvertisingConsentReq. ret starts as TDR_NO_ERROR, but every path either
        /// overwrites it before it is read or returns a constant.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadAdvertisingConsentReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadAdvertisingConsentReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The label is the member name in square brackets, so the text output shows which
            // member was rendered before its contents.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadAdvertisingConsentReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stCSReadAdvertisingConsentReq.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReadAdvertisingConsentReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReadAdvertisingConsentRsp. The separator argument is forwarded unchanged to
        /// both the label and the nested call, so a single separator is used for the whole section.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadAdvertisingConsentRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReadAdvertisingConsentRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadAdvertisingConsentRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 0 becomes 1 for the nested member, while indent -3 stays -3.
            if (0 > indent) {
                ret = obj.stCSReadAdvertisingConsentRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReadAdvertisingConsentRsp.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReportPlayerAdDataReq. The order is null check, then label, then body; if
        /// the label were printed before the check, an absent member would leave a label with no
        /// fields under it.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReportPlayerAdDataReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReportPlayerAdDataReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReportPlayerAdDataReq]", true);
            // No cleanup happens on this early return; the method only hands the printVariable
            // status back to its caller.
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stCSReportPlayerAdDataReq.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReportPlayerAdDataReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReportPlayerAdDataRsp. The result is, in priority order,
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, a printVariable error, or the member's own
        /// visualize status.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReportPlayerAdDataRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReportPlayerAdDataRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReportPlayerAdDataRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The branch affects only the indent given to the nested call. The label above always
            // uses the indent exactly as received.
            if (0 > indent) {
                ret = obj.stCSReportPlayerAdDataRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReportPlayerAdDataRsp.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReceiveProgressiveVedioRewardReq. The member name appears as spelled both in
        /// the field access and in the printed label.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReceiveProgressiveVedioRewardReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSReceiveProgressiveVedioRewardReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReceiveProgressiveVedioRewardReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: a caller at depth 1 gets the label at depth 1 and the request's
            // fields at depth 2.
            if (0 > indent) {
                ret = obj.stCSReceiveProgressiveVedioRewardReq.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReceiveProgressiveVedioRewardReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stCSReceiveProgressiveVedioRewardRsp with the same flow as the request helper
        /// above, but it reads the response member.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReceiveProgressiveVedioRewardRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member is reported as an error code rather than skipped, so the caller can
            // tell that the member was never set instead of receiving a section with no content.
            if (null == obj.stCSReceiveProgressiveVedioRewardRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReceiveProgressiveVedioRewardRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stCSReceiveProgressiveVedioRewardRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stCSReceiveProgressiveVedioRewardRsp.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stInterstitialConfNtf. This helper only reads and prints obj; it assigns
        /// nothing.
        /// </summary>
        private static TdrError.ErrorType visualize_stInterstitialConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stInterstitialConfNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stInterstitialConfNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The indent + 1 branch is reached only when indent is 0 or more, so the nested value
            // on that path is at least 1.
            if (0 > indent) {
                ret = obj.stInterstitialConfNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stInterstitialConfNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stProgressiveVedioRewardNtf. The helper stops at the first non-success status,
        /// so no later step runs after a failure.
        /// </summary>
        private static TdrError.ErrorType visualize_stProgressiveVedioRewardNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stProgressiveVedioRewardNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The second argument to printVariable is the indent unchanged, which places the label
            // at the caller's level and its contents one level below.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stProgressiveVedioRewardNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stProgressiveVedioRewardNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stProgressiveVedioRewardNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stRebornPayConfNtf. The nested fields follow the label in destBuf because both
        /// calls write to the same ref buffer, one after the other.
        /// </summary>
        private static TdrError.ErrorType visualize_stRebornPayConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stRebornPayConfNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRebornPayConfNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stRebornPayConfNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stRebornPayConfNtf.visualize(ref destBuf, indent + 1, separator);
            }
            // If the nested visualize fails, its error code reaches the caller directly, and the
            // label already written stays ahead of it in destBuf.
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stPayStatusNtf. Like every helper here it takes destBuf by ref, so changes made
        /// through that parameter by printVariable or visualize are seen by the caller.
        /// </summary>
        private static TdrError.ErrorType visualize_stPayStatusNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stPayStatusNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPayStatusNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            if (0 > indent) {
                ret = obj.stPayStatusNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stPayStatusNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSHeartBeat with the same null check, label and nested call as the helpers
        /// above; only the member read and the label text differ.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSHeartBeat(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSHeartBeat) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSHeartBeat]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 4 sends 5 to the heartbeat member, while indent -2 sends -2.
            if (0 > indent) {
                ret = obj.stSSHeartBeat.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSHeartBeat.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stOnlineStateReport. A missing member returns before printVariable, so no label
        /// is written for it.
        /// </summary>
        private static TdrError.ErrorType visualize_stOnlineStateReport(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stOnlineStateReport) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stOnlineStateReport]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Keeping a negative indent unchanged means the nested call receives the same negative
            // value rather than moving one step toward zero.
            if (0 > indent) {
                ret = obj.stOnlineStateReport.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stOnlineStateReport.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stGSReqKickPlayer. The helper returns the first error it meets, and a missing
        /// member takes priority over any write failure.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqKickPlayer(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSReqKickPlayer) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqKickPlayer]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 0 gives the nested member 1, and indent -1 gives it -1.
            if (0 > indent) {
                ret = obj.stGSReqKickPlayer.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stGSReqKickPlayer.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stGSRspKickPlayer, the response counterpart of the helper above, with the same
        /// null, label and indent rules.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspKickPlayer(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSRspKickPlayer) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspKickPlayer]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Only this branch and the one below decide the nested depth; nothing else in the
            // method reads indent after the label is printed.
            if (0 > indent) {
                ret = obj.stGSRspKickPlayer.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stGSRspKickPlayer.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stBattleTgwReport. The separator passed in is used for both the label line and
        /// the member's own output.
        /// </summary>
        private static TdrError.ErrorType visualize_stBattleTgwReport(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleTgwReport) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleTgwReport]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The nested call gets indent + 1 only for non-negative input, so every negative value
            // is forwarded to the member as it came in.
            if (0 > indent) {
                ret = obj.stBattleTgwReport.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stBattleTgwReport.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSBattleRoomReq. The null check compares against the stored member itself, so
        /// an unset member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSBattleRoomReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBattleRoomReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBattleRoomReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: depth 3 gives the label at 3 and the room request's fields at 4.
            if (0 > indent) {
                ret = obj.stSSBattleRoomReq.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSBattleRoomReq.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSBattleRoomRsp, the response member, with the same check-label-body sequence
        /// as the request helper above.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSBattleRoomRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBattleRoomRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBattleRoomRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // A negative indent skips the increment, so any negative value reaches the nested call
            // unchanged.
            if (0 > indent) {
                ret = obj.stSSBattleRoomRsp.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSBattleRoomRsp.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stBattleCalcNtf. The helper adds only the bracketed label itself; all the
        /// member's fields come from the member's own visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stBattleCalcNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleCalcNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleCalcNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 1 becomes 2 for the nested member, while indent -5 stays -5.
            if (0 > indent) {
                ret = obj.stBattleCalcNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stBattleCalcNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSNewFansNtf. The nested visualize is never called if the label write did not
        /// return TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSNewFansNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSNewFansNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSNewFansNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // As in every helper here, the label and the body are indented separately, with the
            // body one level deeper whenever the indent is not negative.
            if (0 > indent) {
                ret = obj.stSSNewFansNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSNewFansNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stBattleTermNtf. Its possible results are the null-member error, the
        /// printVariable status, or the member's visualize status.
        /// </summary>
        private static TdrError.ErrorType visualize_stBattleTermNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleTermNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleTermNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The same ref destBuf goes to the nested call, so the member's output follows the
            // label in the buffer.
            if (0 > indent) {
                ret = obj.stBattleTermNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stBattleTermNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSNewMailNtf. A set member whose own visualize fails returns that failure
        /// unchanged, not a code of this helper's own.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSNewMailNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSNewMailNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSNewMailNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 0 gives nested depth 1, and indent -1 keeps nested depth -1.
            if (0 > indent) {
                ret = obj.stSSNewMailNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSNewMailNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stBattleTeamMemberReadyNtf. Only this member is checked and printed; the other
        /// members of obj are not read here.
        /// </summary>
        private static TdrError.ErrorType visualize_stBattleTeamMemberReadyNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleTeamMemberReadyNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleTeamMemberReadyNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The depth rule matches every other helper in this group: add one for zero or more,
            // and pass negatives through unchanged.
            if (0 > indent) {
                ret = obj.stBattleTeamMemberReadyNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stBattleTeamMemberReadyNtf.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSBoxUpdateNotify. The label spells out the member name in brackets so the
        /// output can be matched back to the field.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSBoxUpdateNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBoxUpdateNotify) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBoxUpdateNotify]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: a caller at depth 2 places the label at 2 and this member's fields
            // at 3.
            if (0 > indent) {
                ret = obj.stSSBoxUpdateNotify.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSBoxUpdateNotify.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSPayInBattle. A null member ends the call immediately with the union-field
        /// error, and destBuf gets nothing from this helper.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSPayInBattle(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSPayInBattle) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSPayInBattle]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The indent decision comes after the label is printed, so it affects only the nested
            // member's lines.
            if (0 > indent) {
                ret = obj.stSSPayInBattle.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSPayInBattle.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSBattleGMCmd. It fails fast: a label error returns before the command member
        /// is visualized.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSBattleGMCmd(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSBattleGMCmd) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBattleGMCmd]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // A negative indent is forwarded as is, so the nested call gets the value the label
            // used, not one level more.
            if (0 > indent) {
                ret = obj.stSSBattleGMCmd.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSBattleGMCmd.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
        /// <summary>
        /// Renders stSSInviteNtf with the same presence check, label and nested visualize used by
        /// every helper above.
        /// </summary>
        private static TdrError.ErrorType visualize_stSSInviteNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSInviteNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSInviteNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Worked example: indent 5 sends 6 to the invite member, and indent -1 sends -1.
            if (0 > indent) {
                ret = obj.stSSInviteNtf.visualize(ref destBuf, indent, separator);
            } else {
                ret = obj.stSSInviteNtf.visualize(ref destBuf, indent + 1, separator);
            }
            // After the nested call, ret is that call's status, and it is the value this helper
            // returns.
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }
    }
}
