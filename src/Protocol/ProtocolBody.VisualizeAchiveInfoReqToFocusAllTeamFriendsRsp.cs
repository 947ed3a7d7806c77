/*
 * Renders single members of ProtocolBody as indented text into a TdrVisualBuf, with one private
 * static helper per member. Each helper takes the same path: it returns
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when its member is null, writes a bracketed header through
 * TdrBufUtil.printVariable at the caller's indent, then hands the same buffer to the member's own
 * visualize one level deeper. The helpers share no state beyond the buffer passed by ref. Each
 * stops at the first code other than TDR_NO_ERROR, so a failure in the nested call can leave the
 * header already written without the member's content after it.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// Static and given the ProtocolBody explicitly as obj, so it reads only stAchiveInfoReq
        /// and no other member. destBuf is a ref parameter, so both the header and the nested text
        /// are written into the caller's buffer variable. The result is TDR_NO_ERROR only when the
        /// null check, the header print and the nested visualize all succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stAchiveInfoReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // Starts as success; every later step overwrites it, so this initial value is returned
            // only if nothing assigns it, which the steps below never allow.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The null test comes before any printing, so a missing stAchiveInfoReq leaves destBuf
            // exactly as the caller passed it and reports the union-field error code instead.
            if (null == obj.stAchiveInfoReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The header is printed at the caller's indent, not the deeper one, so it lines up
            // with sibling fields while the nested content below sits one level in. If this print
            // fails, the nested visualize is skipped and that error is returned as is.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAchiveInfoReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A negative indent is forwarded unchanged while a non-negative one grows by one.
            // Example: indent 2 gives the child 3, indent 0 gives 1, but indent -1 stays -1;
            // adding one there would turn -1 into 0 and give the nested call a non-negative indent
            // the caller did not ask for.
            if (0 > indent) {
                iRet = obj.stAchiveInfoReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stAchiveInfoReq.visualize(ref destBuf, indent + 1, separator);
            }

            // Whatever code the nested visualize returns is passed back to the caller unchanged;
            // this helper neither translates nor logs it.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same sequence for stAllAchiveSimpleInfoRsp: null check first, then the
        /// "[stAllAchiveSimpleInfoRsp]" header, then that object's visualize. With indent 1 the
        /// header is at level 1 and the object's own fields start at level 2.
        /// </summary>
        private static TdrError.ErrorType visualize_stAllAchiveSimpleInfoRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stAllAchiveSimpleInfoRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAllAchiveSimpleInfoRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // With indent -3 the nested call also receives -3; only values of zero or more are
            // deepened.
            if (0 > indent) {
                iRet = obj.stAllAchiveSimpleInfoRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stAllAchiveSimpleInfoRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Handles stAchiveDetailInfoReq. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
        /// before anything is written, so a caller that ignores the error code gets no header for
        /// this field at all.
        /// </summary>
        private static TdrError.ErrorType visualize_stAchiveDetailInfoReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stAchiveDetailInfoReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failing header print short-circuits here, so stAchiveDetailInfoReq.visualize is
            // never reached in that case.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAchiveDetailInfoReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stAchiveDetailInfoReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stAchiveDetailInfoReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Handles stAchiveDetailInfoRsp. The indent rule is the same as in the other helpers:
        /// indent 4 becomes 5 for the nested object, and any negative indent is forwarded as given.
        /// </summary>
        private static TdrError.ErrorType visualize_stAchiveDetailInfoRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stAchiveDetailInfoRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAchiveDetailInfoRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Negative indent passes through untouched; non-negative indent is increased by
            // exactly one for the child.
            if (0 > indent) {
                iRet = obj.stAchiveDetailInfoRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stAchiveDetailInfoRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetNewAchivementNotify. The output order is fixed: header first, then the
        /// object's fields, so reordering these two calls would print the fields above their label.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetNewAchivementNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetNewAchivementNotify)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetNewAchivementNotify]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Only this branch choice depends on indent; the separator is passed to the child
            // unchanged in both branches.
            if (0 > indent) {
                iRet = obj.stGetNewAchivementNotify.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetNewAchivementNotify.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetNewAchiveLevelNotify, returning the first error from the null check, the
        /// header print or the nested visualize, in that order of checking.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetNewAchiveLevelNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetNewAchiveLevelNotify)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracketed label string must match the member it describes; the nested call below
            // prints that member's fields under this label.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetNewAchiveLevelNotify]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGetNewAchiveLevelNotify.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetNewAchiveLevelNotify.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetLevelAwardsReq. Starting from indent 0, the header appears at level 0 and
        /// the object's content at level 1.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetLevelAwardsReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetLevelAwardsReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If printVariable reports an error here, the buffer may already hold earlier output
            // from the caller, but nothing for this member's content is added.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetLevelAwardsReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGetLevelAwardsReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetLevelAwardsReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetLevelAwardsRsp. A null member is reported as
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL rather than being printed as empty, so the caller
        /// can tell an absent member apart from one with no fields.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetLevelAwardsRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetLevelAwardsRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetLevelAwardsRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Example: indent -1 stays -1 for the nested call; indent 7 becomes 8.
            if (0 > indent) {
                iRet = obj.stGetLevelAwardsRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetLevelAwardsRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stQueryAllLevelAwardsReq with the shared pattern: check for null, print
        /// "[stQueryAllLevelAwardsReq]", then delegate to the object's visualize one level deeper
        /// when indent is non-negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stQueryAllLevelAwardsReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stQueryAllLevelAwardsReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The header uses the same separator as the nested content, so both parts of the
            // output are delimited alike.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stQueryAllLevelAwardsReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stQueryAllLevelAwardsReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stQueryAllLevelAwardsReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stQueryAllLevelAwardsRsp. Because destBuf is passed by ref down to the nested
        /// visualize, the child appends into the same buffer variable rather than a separate one.
        /// </summary>
        private static TdrError.ErrorType visualize_stQueryAllLevelAwardsRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stQueryAllLevelAwardsRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stQueryAllLevelAwardsRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The negative-indent branch keeps the child at the caller's indent so its sign is
            // preserved.
            if (0 > indent) {
                iRet = obj.stQueryAllLevelAwardsRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stQueryAllLevelAwardsRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSAdornCfgInfoNtf. Nothing is written when the member is null; otherwise the
        /// header and then the member's fields go into destBuf.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSAdornCfgInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSAdornCfgInfoNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // An error from printing the header is returned directly and the remaining step is
            // skipped.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAdornCfgInfoNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGSAdornCfgInfoNtf.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSAdornCfgInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSSliceCfgInfoNtf. With indent 2, "[stGSSliceCfgInfoNtf]" is printed at level
        /// 2 and the notification's own fields at level 3.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSSliceCfgInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSSliceCfgInfoNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSliceCfgInfoNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // When indent is -2 the nested visualize is called with -2, since only indents of zero
            // or more are deepened.
            if (0 > indent) {
                iRet = obj.stGSSliceCfgInfoNtf.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSSliceCfgInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSReqChangeAdorn, returning TDR_NO_ERROR only after both the header and the
        /// nested object have printed without error.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqChangeAdorn(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSReqChangeAdorn)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The header is emitted at the unmodified indent; only the nested call below may add
            // one.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeAdorn]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGSReqChangeAdorn.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSReqChangeAdorn.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSRspChangeAdorn. The null check guards the dereference in the nested call
        /// below; without it a null member would fail at stGSRspChangeAdorn.visualize instead of
        /// returning an error code.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspChangeAdorn(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSRspChangeAdorn)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeAdorn]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Indent 0 becomes 1 for the child; indent -1 remains -1.
            if (0 > indent) {
                iRet = obj.stGSRspChangeAdorn.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSRspChangeAdorn.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stClearNewAchiveRedPoint, using the same three steps as every other helper here,
        /// each of which can end the method early with its error code.
        /// </summary>
        private static TdrError.ErrorType visualize_stClearNewAchiveRedPoint(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stClearNewAchiveRedPoint)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A failure at this step means the nested call never runs, so a caller sees at most a
            // partial header for this field.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stClearNewAchiveRedPoint]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stClearNewAchiveRedPoint.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stClearNewAchiveRedPoint.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stClearNewAchiveRedPointRsp. The label printed is the literal
        /// "[stClearNewAchiveRedPointRsp]", and the member's content follows one level deeper when
        /// indent is non-negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stClearNewAchiveRedPointRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stClearNewAchiveRedPointRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stClearNewAchiveRedPointRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Branch on the sign of indent: below zero it is passed through, otherwise it grows by
            // one.
            if (0 > indent) {
                iRet = obj.stClearNewAchiveRedPointRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stClearNewAchiveRedPointRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stBattleQualityEndReport. Example with indent 3: header at level 3, report
        /// fields at level 4; with indent -1 both header and fields receive -1.
        /// </summary>
        private static TdrError.ErrorType visualize_stBattleQualityEndReport(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleQualityEndReport)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // This print's error stops the method before stBattleQualityEndReport.visualize is
            // called.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleQualityEndReport]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stBattleQualityEndReport.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stBattleQualityEndReport.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSReqClearShopRedPoint. A null member returns the union-field error code with
        /// the buffer left unchanged.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqClearShopRedPoint(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSReqClearShopRedPoint)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqClearShopRedPoint]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The child receives the caller's separator and either the same negative indent or
            // indent plus one.
            if (0 > indent) {
                iRet = obj.stGSReqClearShopRedPoint.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSReqClearShopRedPoint.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSRspClearShopRedPoint; the returned code is that of the first failing step,
        /// or TDR_NO_ERROR if none fails.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspClearShopRedPoint(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSRspClearShopRedPoint)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The header is printed at the caller's indent so it aligns with neighbouring fields
            // rendered by the caller at that same level.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspClearShopRedPoint]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGSRspClearShopRedPoint.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSRspClearShopRedPoint.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSReqOpenQQMember using the shared null-check, header, nested-visualize
        /// sequence.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSReqOpenQQMember(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSReqOpenQQMember)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqOpenQQMember]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Indent 5 gives the nested object 6; any negative indent is kept as is.
            if (0 > indent) {
                iRet = obj.stGSReqOpenQQMember.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSReqOpenQQMember.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGSRspOpenQQMember. Because the null check runs before the header print, this
        /// field either appears with its header or not at all when it is null.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSRspOpenQQMember(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSRspOpenQQMember)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspOpenQQMember]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The nested visualize writes into the same destBuf passed by ref, after the header
            // already written above.
            if (0 > indent) {
                iRet = obj.stGSRspOpenQQMember.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGSRspOpenQQMember.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetForceGuideFinishAwdsReq. From indent 1 the header lands at level 1 and the
        /// request's fields at level 2.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetForceGuideFinishAwdsReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetForceGuideFinishAwdsReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // On a failed header print, the code from printVariable is returned as the method's
            // result.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetForceGuideFinishAwdsReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stGetForceGuideFinishAwdsReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetForceGuideFinishAwdsReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stGetForceGuideFinishAwdsRsp; its only input from obj is this one member, and
        /// the other members of obj are not read.
        /// </summary>
        private static TdrError.ErrorType visualize_stGetForceGuideFinishAwdsRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGetForceGuideFinishAwdsRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGetForceGuideFinishAwdsRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // With a negative indent the child gets the same value; with indent 0 or more it gets
            // one level deeper.
            if (0 > indent) {
                iRet = obj.stGetForceGuideFinishAwdsRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stGetForceGuideFinishAwdsRsp.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stNewerGuideNotify. A null notification produces
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and no output.
        /// </summary>
        private static TdrError.ErrorType visualize_stNewerGuideNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stNewerGuideNotify)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The header precedes the nested fields; swapping the two calls would put the fields
            // before their label in the buffer.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNewerGuideNotify]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stNewerGuideNotify.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stNewerGuideNotify.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stBanFoucusRecommendGuideTodayTips, using the member name exactly as spelled in
        /// the header string and the field access.
        /// </summary>
        private static TdrError.ErrorType visualize_stBanFoucusRecommendGuideTodayTips(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBanFoucusRecommendGuideTodayTips)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBanFoucusRecommendGuideTodayTips]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Example: indent -4 is forwarded as -4; indent 2 is forwarded as 3.
            if (0 > indent) {
                iRet = obj.stBanFoucusRecommendGuideTodayTips.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stBanFoucusRecommendGuideTodayTips.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stFoucusRecommendGuideNotify. The first of the null check, header print and
        /// nested visualize to fail decides the returned code.
        /// </summary>
        private static TdrError.ErrorType visualize_stFoucusRecommendGuideNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFoucusRecommendGuideNotify)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A header print failure skips the nested call, so no fields of
            // stFoucusRecommendGuideNotify are written.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoucusRecommendGuideNotify]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent) {
                iRet = obj.stFoucusRecommendGuideNotify.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stFoucusRecommendGuideNotify.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stFocusAllTeamFriendsReq. From indent 0 the header is at level 0 and the
        /// request's content at level 1.
        /// </summary>
        private static TdrError.ErrorType visualize_stFocusAllTeamFriendsReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFocusAllTeamFriendsReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFocusAllTeamFriendsReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The sign test keeps a negative indent unchanged for the child instead of raising it
            // toward zero.
            if (0 > indent) {
                iRet = obj.stFocusAllTeamFriendsReq.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stFocusAllTeamFriendsReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders stFocusAllTeamFriendsRsp with the same sequence; a null member returns the
        /// union-field error code before anything is printed.
        /// </summary>
        private static TdrError.ErrorType visualize_stFocusAllTeamFriendsRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFocusAllTeamFriendsRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // Printing the "[stFocusAllTeamFriendsRsp]" header may fail; that code is then
            // returned and the response's own visualize is not called.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFocusAllTeamFriendsRsp]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Indent 1 becomes 2 for the response's fields; indent -1 is passed on as -1.
            if (0 > indent) {
                iRet = obj.stFocusAllTeamFriendsRsp.visualize(ref destBuf, indent, separator);
            } else {
                iRet = obj.stFocusAllTeamFriendsRsp.visualize(ref destBuf, indent + 1, separator);
            }

            // The nested visualize's result is handed straight back to the caller, whether success
            // or error.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;
        }


    }
}
