/*
 * Decodes and pretty-prints members of ProtocolBody, a union-style message body whose members are
 * each a separate message object. The load_ helpers read one member from a TdrReadBuf, passing
 * cutVer through. A null member is first taken from TPool by its CLASS_ID, and a member that
 * already exists is loaded into again. The public visualize overloads look up a per-selector
 * delegate in visualizeDict. Each visualize_ helper refuses a null member, prints a bracketed
 * header, then hands the member's own visualize an indent one deeper, or the same indent when it
 * is negative. The handlers share nothing but the member fields of the ProtocolBody instance they
 * receive.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSNoticeMessageNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // iRet starts as success, but the member's load call below always overwrites it, so
            // this initial value never reaches the caller.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A null member is filled from the pool. A member that is already set is kept and
            // loaded into again, so repeated decodes of this selector reuse one instance instead
            // of taking a new one from TPool each time.
            if (null == (obj.stSSNoticeMessageNtf)) 
            {
                obj.stSSNoticeMessageNtf = TPool.Get<SSNoticeMessageNtf>(SSNoticeMessageNtf.CLASS_ID);
            }
            // cutVer is handed on unchanged; this helper does no version check of its own, so any
            // cut-version handling happens inside the member's load.
            iRet = obj.stSSNoticeMessageNtf.load(ref srcBuf, cutVer);
            // On failure the error code goes straight back to the caller. The member field stays
            // assigned to the pooled object even when its load did not succeed.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSPayForMonthlyCardSuccNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Same allocate-if-null rule: only the first load of this member takes an object from
            // TPool. Later loads write into that same object.
            if (null == (obj.stSSPayForMonthlyCardSuccNtf)) 
            {
                obj.stSSPayForMonthlyCardSuccNtf = TPool.Get<SSPayForMonthlyCardSuccNtf>(SSPayForMonthlyCardSuccNtf.CLASS_ID);
            }
            // srcBuf travels by ref through each layer, so the member's load works on the caller's
            // own buffer variable rather than a copy of it.
            iRet = obj.stSSPayForMonthlyCardSuccNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The error branch and this return hand back the same value, so the result is exactly
            // what the member's load reported.
            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSGameShareNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSGameShareNtf)) 
            {
                // The generic type argument and the CLASS_ID given to TPool.Get both name
                // SSGameShareNtf. Changing one without the other would request one id while
                // expecting another type.
                obj.stSSGameShareNtf = TPool.Get<SSGameShareNtf>(SSGameShareNtf.CLASS_ID);
            }
            // The member's load reads its fields from srcBuf; this helper adds no framing, length
            // or tag of its own around it.
            iRet = obj.stSSGameShareNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stNewFansMailNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stNewFansMailNtf)) 
            {
                // The pooled object is assigned before loading. If the load fails, the field is
                // still non-null, and the next call reuses it instead of fetching a fresh one.
                obj.stNewFansMailNtf = TPool.Get<NewFansMailNtf>(NewFansMailNtf.CLASS_ID);
            }
            // Any error code from the member's load, including a buffer underrun if the load
            // reports one, is returned as is without being wrapped or logged.
            iRet = obj.stNewFansMailNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSGuildWishNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSGuildWishNtf)) 
            {
                // This field is filled with a CSGuildWishNtf from the pool, keyed by
                // CSGuildWishNtf.CLASS_ID. Its load therefore follows the CSGuildWishNtf layout.
                obj.stSSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
            }
            // Decoding depends entirely on CSGuildWishNtf.load and cutVer; nothing here inspects
            // the bytes first.
            iRet = obj.stSSGuildWishNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSSendGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSSendGuildWishReq)) 
            {
                // The pooled type is CSSendGuildWishReq, and that class's load defines how many
                // bytes this selector consumes from srcBuf.
                obj.stSSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
            }
            // Returns TDR_NO_ERROR only when the member's load itself succeeded. Either way the
            // helper returns right after this call.
            iRet = obj.stSSSendGuildWishReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSSendGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSSendGuildWishRsp)) 
            {
                // The allocate-if-null step makes the helper idempotent with respect to
                // allocation: calling it twice for the same ProtocolBody takes at most one object
                // from TPool for this field.
                obj.stSSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
            }
            iRet = obj.stSSSendGuildWishRsp.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSReadGuildDonateNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSReadGuildDonateNtf)) 
            {
                // Pool type and CLASS_ID both name CSReadGuildDonateNtf. The object then lives in
                // obj for as long as obj keeps the reference.
                obj.stSSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
            }
            // A failed load leaves whatever the member's load managed to write. This helper does
            // not reset or return the object to the pool.
            iRet = obj.stSSReadGuildDonateNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSDonateGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSDonateGuildWishReq)) 
            {
                // On first use the request object comes from TPool under
                // CSDonateGuildWishReq.CLASS_ID. It is reused on every later load of this member.
                obj.stSSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
            }
            iRet = obj.stSSDonateGuildWishReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSDonateGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSDonateGuildWishRsp)) 
            {
                // This field takes a CSDonateGuildWishRsp from the pool.
                // stSSReceiveGuildWishDonateRsp below uses the same type, so both selectors decode
                // with the same layout but fill separate fields.
                obj.stSSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            // The result goes back unchanged, so a caller sees the same error code whether it came
            // through this helper or from CSDonateGuildWishRsp.load directly.
            iRet = obj.stSSDonateGuildWishRsp.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSOnGuildActChgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSOnGuildActChgNtf)) 
            {
                // Allocation by CLASS_ID only happens while the field is null. A non-null object
                // set by other code is loaded into in place.
                obj.stSSOnGuildActChgNtf = TPool.Get<SSOnGuildActChgNtf>(SSOnGuildActChgNtf.CLASS_ID);
            }
            // The notification is decoded with the caller's cutVer, so one cut version governs the
            // whole body and every nested member.
            iRet = obj.stSSOnGuildActChgNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSReceiveGuildWishDonateRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSReceiveGuildWishDonateRsp)) 
            {
                // Same pooled type and CLASS_ID as stSSDonateGuildWishRsp. The two are still
                // distinct fields, and each keeps its own instance once allocated.
                obj.stSSReceiveGuildWishDonateRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
            }
            // Loading this member does not touch stSSDonateGuildWishRsp, even though the types
            // match; only this field's object is filled.
            iRet = obj.stSSReceiveGuildWishDonateRsp.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSUseBattleItemReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSUseBattleItemReq)) 
            {
                // The battle-item request comes from TPool by UseBattleItemReq.CLASS_ID the first
                // time, and is reused after that.
                obj.stSSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
            }
            // Whatever UseBattleItemReq.load returns, success or error, is what the selector-based
            // load path receives for this member.
            iRet = obj.stSSUseBattleItemReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        ///<summary>
        /// load or read from buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType load_stSSUseBattleItemRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stSSUseBattleItemRsp)) 
            {
                // Last load helper here; it follows the same null-then-pool, load, return-code
                // sequence as the others, for UseBattleItemRsp.
                obj.stSSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
            }
            // srcBuf and cutVer go through unchanged, so the response is read from exactly where
            // the caller's buffer stands.
            iRet = obj.stSSUseBattleItemRsp.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// visualize with separator(an effective character except '|'), this function has no thread safe protection internal
        /// </summary>
        /// <param name="selector">"selector"</param>
        /// <param name="buffer">(OUT) buffer to visualize into.</param>
        /// <param name="indent">the length of indent for visualize of this variable. indent == -1, will not visualize with 'name' and 'separator'.</param>
        /// <param name="separator">separator char</param>
        /// <returns>TDR_NO_ERROR, or the error code</returns>
        public TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf is built on each call, so output from an earlier call never
            // carries over into this one.
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            // Delegates to the TdrVisualBuf overload. All selector lookup and null handling happen
            // there and in the per-member helpers.
            TdrError.ErrorType iRet = visualize(selector, ref visualBuf, indent, separator);
            // buffer is assigned even when iRet is an error, so the caller receives whatever text
            // was written before the failure. An unknown selector gives the empty result of a new
            // TdrVisualBuf.
            buffer = visualBuf.getVisualBuf();
            return iRet;
        }

        // TDR Buff 可视化,有分隔符和缩进
        /// <summary>
        /// visualize with separator(an effective character except '|'), this function does not have thread safe protection internal
        /// </summary>
        /// <param name="selector">选择函数</param>
        /// <param name="destBuf">(OUT) buffer to visualize into.</param>
        /// <param name="indent">the length of indent for visualize of this variable. indent == -1, will not visualize with 'name' and 'separator'.</param>
        /// <param name="separator">separator char</param>
        /// <returns>TDR_NO_ERROR, or the error code</returns>
        public TdrError.ErrorType visualize(long selector, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // item stays null unless visualizeDict holds a delegate for this selector.
            DelegateVisualize item = null;
            // TryGetValue sets item to null when the key is missing, so an unmapped selector needs
            // no separate branch here.
            visualizeDict.TryGetValue(selector, out item);

            // An unmapped selector is treated as nothing to print: it returns success and leaves
            // destBuf unchanged. By contrast, a mapped selector whose member is null fails inside
            // its helper.
            if (null == item)
                return TdrError.ErrorType.TDR_NO_ERROR;

            // The delegate receives this instance plus the caller's destBuf, indent and separator.
            // Its return code is passed back unchanged.
            return item(this, ref destBuf, indent, separator);
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSReqLogin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The selected member must already exist. If it is null, the helper stops here with
            // TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything is written to destBuf.
            if (null == (obj.stGSReqLogin))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The bracketed member name is printed first, at the caller's indent, so the member's
            // own fields appear under it as a nested block.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqLogin]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // A negative indent is passed on unchanged, so it stays negative at every depth. For
            // example, -1 + 1 would give 0, which is non-negative and would turn name and
            // separator output back on for the nested fields.
            if (0 > indent)
            {
                iRet = obj.stGSReqLogin.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Otherwise the child is indented one level deeper: a header printed at indent 2
                // is followed by member fields at indent 3.
                iRet = obj.stGSReqLogin.visualize(ref destBuf, indent+1, separator);
            }
            // An error from the member's visualize is returned as is. Text already written to
            // destBuf, including the header, stays there.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSRspLogin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A selector can map to this helper while stGSRspLogin was never loaded. In that case
            // the null check reports it instead of dereferencing the field.
            if (null == (obj.stGSRspLogin))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The header text is a fixed literal naming the field, independent of the member
            // object's runtime type.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspLogin]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // indent 0 prints the header at 0 and the member at 1; indent -1 prints both at -1.
            if (0 > indent)
            {
                iRet = obj.stGSRspLogin.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSRspLogin.visualize(ref destBuf, indent+1, separator);
            }
            // If the header print succeeded but the member's visualize fails, destBuf holds the
            // header with a partial body.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSReqCheckName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // No output is produced for a null stGSReqCheckName. The error code is the only signal
            // that the selected member was missing.
            if (null == (obj.stGSReqCheckName))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // If printing the header fails, the member is never visualized, and that failure code
            // is returned.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqCheckName]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // This indent rule matches every other visualize_ helper, so nesting depth grows by
            // exactly one per union level.
            if (0 > indent)
            {
                iRet = obj.stGSReqCheckName.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqCheckName.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSRspCheckName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stGSRspCheckName))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The separator char is passed through unchanged to both the header and the nested
            // member, so one separator is used for the whole printout.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspCheckName]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // Worked case: indent 4 gives a header at 4 and the member's fields at 5; indent -3
            // stays -3 for both.
            if (0 > indent)
            {
                iRet = obj.stGSRspCheckName.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSRspCheckName.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSGetBattleInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stGSGetBattleInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The header is written before the member to keep the name directly above its contents
            // in the output.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetBattleInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSGetBattleInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetBattleInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSRspGetBattleInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // With a null response object, the helper fails at once instead of printing an empty
            // header.
            if (null == (obj.stGSRspGetBattleInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // destBuf is passed by ref, so the header and the member's output accumulate in the
            // caller's buffer in call order.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspGetBattleInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSRspGetBattleInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSRspGetBattleInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSNotifyBattleInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The null check comes before any print, so a missing member never leaves a dangling
            // header in destBuf.
            if (null == (obj.stGSNotifyBattleInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNotifyBattleInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The member's own visualize decides how each field is laid out. This helper controls
            // only the header and the starting indent.
            if (0 > indent)
            {
                iRet = obj.stGSNotifyBattleInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSNotifyBattleInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSGetRankReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The rank request must be loaded or assigned before it is visualized; otherwise the
            // union-null error is returned.
            if (null == (obj.stGSGetRankReq))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // Header text keeps the square brackets, which marks a nested member in the output
            // rather than a plain field.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetRankReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSGetRankReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetRankReq.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSGetRankRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (null == (obj.stGSGetRankRes))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // An error from the header print stops here. The rank response body is not visualized
            // after a failed header.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetRankRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSGetRankRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetRankRes.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSGetRankNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The null check follows the selector: even if other members are set, only
            // stGSGetRankNtf matters to this helper.
            if (null == (obj.stGSGetRankNtf))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetRankNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The unchanged negative indent keeps compact output compact all the way down through
            // the notification's own nested fields.
            if (0 > indent)
            {
                iRet = obj.stGSGetRankNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSGetRankNtf.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSReqGetRoleData(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Visualizing a null role-data request reports the union-null error, not success, so
            // callers can tell "not selected" (success) apart from "selected but empty" (error).
            if (null == (obj.stGSReqGetRoleData))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqGetRoleData]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSReqGetRoleData.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Positive indents increase by one here; the member's visualize may add further
                // levels for its own sub-structures.
                iRet = obj.stGSReqGetRoleData.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSRspGetRoleData(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A missing role-data response is reported before any output, the same as for every
            // other member.
            if (null == (obj.stGSRspGetRoleData))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // Any failure writing the header into destBuf is returned at once.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspGetRoleData]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSRspGetRoleData.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSRspGetRoleData.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSNotifyAccountInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Account info is printed only if the field is non-null; there is no fallback text for
            // the missing case.
            if (null == (obj.stGSNotifyAccountInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNotifyAccountInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // Negative indent: header and member both use the same value, which keeps name and
            // separator output off for the nested block.
            if (0 > indent)
            {
                iRet = obj.stGSNotifyAccountInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSNotifyAccountInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSKickOffNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A null kick-off notification yields the union-null error and an untouched destBuf.
            if (null == (obj.stGSKickOffNtf))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSKickOffNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSKickOffNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // A non-negative indent goes one deeper for the member body, so its fields sit
                // visually under the header.
                iRet = obj.stGSKickOffNtf.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stCSHeartBeatReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The heartbeat request must be present; otherwise this helper fails without writing
            // anything.
            if (null == (obj.stCSHeartBeatReq))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSHeartBeatReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                // indent -1 in gives -1 to the heartbeat's visualize, so the compact style carries
                // through.
                iRet = obj.stCSHeartBeatReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSHeartBeatReq.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSNotifyClientConfInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Client configuration info is checked for null before the header, consistent with the
            // other handlers.
            if (null == (obj.stGSNotifyClientConfInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNotifyClientConfInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSNotifyClientConfInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // The configuration object prints its own fields at indent+1; this helper adds
                // nothing after it.
                iRet = obj.stGSNotifyClientConfInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stGSNotifyRankConfInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Rank configuration info must be set before visualizing, or the union-null error is
            // returned.
            if (null == (obj.stGSNotifyRankConfInfo))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The header label is the literal field name in brackets, matching the field checked
            // above.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNotifyRankConfInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                iRet = obj.stGSNotifyRankConfInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSNotifyRankConfInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        ///<summary>
        /// Visualize Buff, for those version format is NULL
        ///</summary>
        private static TdrError.ErrorType visualize_stCSHeartBeatRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The heartbeat response follows the same sequence: null check, header, then the
            // member at the adjusted indent.
            if (null == (obj.stCSHeartBeatRes))
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSHeartBeatRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > indent)
            {
                // A negative indent is passed on unchanged, so a compact request stays compact
                // inside the heartbeat response as well.
                iRet = obj.stCSHeartBeatRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSHeartBeatRes.visualize(ref destBuf, indent+1, separator);
            }
            // The member's error code, or success, becomes the result of the whole visualize call
            // for this selector.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }
        
    }
}
