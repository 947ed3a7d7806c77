/*
 * Writes a readable text dump of one member of a ProtocolBody into a TdrVisualBuf, with one
 * private static helper for each member type in this part of the class. Each helper reads its
 * member from the given object and returns the union-selected-field-is-null error code if the
 * member is null. Otherwise it prints a bracketed label line, then passes the same buffer to that
 * member's own visualize method one indent level deeper. The first error stops the helper and is
 * returned to the caller, so when the label fails the member body is never written. The helpers
 * share no state except the buffer passed by ref.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {

        /// <summary>
        /// Prints the stCSRecvMonthlyCardPayAwardReq member of obj as a labelled block: a header
        /// line at the caller's indent, then the member's fields one level deeper. It returns
        /// TDR_NO_ERROR only when both writes succeed. Because it is private static, only other
        /// parts of the partial ProtocolBody class can call it. obj must be non-null, since its
        /// field is read without a check.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSRecvMonthlyCardPayAwardReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            // Starts as success, but each call below overwrites it, so the value returned comes
            // from the last call that ran.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The field is read once into a local, so the null check and the later visualize call
            // use the same reference.
            CSRecvMonthlyCardPayAwardReq stCSRecvMonthlyCardPayAwardReq = obj.stCSRecvMonthlyCardPayAwardReq; 
            // A null member is reported before anything is written, so the buffer is left
            // unchanged in this case.
            if (stCSRecvMonthlyCardPayAwardReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracketed label is written first and the nested fields follow it, so the lines
            // below are grouped under the member's name.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRecvMonthlyCardPayAwardReq]",true); 
	        // If the label cannot be written, the member body is skipped and the buffer's error
	        // code is returned unchanged.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // A negative indent is passed on unchanged instead of being incremented. For example,
	        // -1 stays -1, whereas adding one would make it 0 and change the sign the caller
	        // chose.
	        if(0 > indent)
	        {
		        iRet = stCSRecvMonthlyCardPayAwardReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // With a non-negative indent the body goes one level below the label: indent 2
		        // puts the label at 2 and the member's fields at 3.
		        iRet = stCSRecvMonthlyCardPayAwardReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        // The code from the nested visualize call, success or failure, is the code this helper
	        // returns.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSRecvMonthlyCardPayAwardReq
	
        /// <summary>
        /// Dumps the stCSRecvMonthlyCardPayAwardRes member the same way as the request helper
        /// above: null check, label, then nested fields. The result is TDR_NO_ERROR, the null-field
        /// code, or the first error reported by printVariable or by the member's visualize.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSRecvMonthlyCardPayAwardRes(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSRecvMonthlyCardPayAwardRes stCSRecvMonthlyCardPayAwardRes = obj.stCSRecvMonthlyCardPayAwardRes; 
            // A null response member returns before the label is printed, so no header without a
            // body appears in destBuf.
            if (stCSRecvMonthlyCardPayAwardRes == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRecvMonthlyCardPayAwardRes]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // Indent 0 puts the label at 0 and the body at 1. Only a value below zero skips the
	        // increment.
	        if(0 > indent)
	        {
		        iRet = stCSRecvMonthlyCardPayAwardRes.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSRecvMonthlyCardPayAwardRes.visualize(ref destBuf,  indent+1, separator);
	        }

	        // A failure from the nested dump is returned as is. On success the TDR_NO_ERROR from
	        // that call is returned.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSRecvMonthlyCardPayAwardRes
	
        /// <summary>
        /// Writes the stGSNewPlayerCarnivalNtf member under its bracketed label. The method reads
        /// only obj and writes only destBuf, so calling it twice appends the same block twice.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSNewPlayerCarnivalNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSNewPlayerCarnivalNtf stGSNewPlayerCarnivalNtf = obj.stGSNewPlayerCarnivalNtf; 
            // Reports the union-selected-field-is-null code rather than printing an empty block
            // when this member is not set.
            if (stGSNewPlayerCarnivalNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label text is the member's field name in square brackets. The same ref buffer
            // then receives the nested output right after it.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNewPlayerCarnivalNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // The sign check comes before the increment, so a caller that passes a negative indent
	        // gets the same negative value down the whole nested call.
	        if(0 > indent)
	        {
		        iRet = stGSNewPlayerCarnivalNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSNewPlayerCarnivalNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSNewPlayerCarnivalNtf
	
        /// <summary>
        /// Dumps the stGSNewPlayerCarnivalSubNtf member as a header line followed by its own
        /// visualize output. Any error ends the method at the step where it happened, and nothing
        /// is rolled back.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSNewPlayerCarnivalSubNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSNewPlayerCarnivalSubNtf stGSNewPlayerCarnivalSubNtf = obj.stGSNewPlayerCarnivalSubNtf; 
            // A null member returns without touching destBuf, unlike a failure later on, where the
            // label may already be in the buffer.
            if (stGSNewPlayerCarnivalSubNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNewPlayerCarnivalSubNtf]",true); 
	        // Stops here if the label could not be written, so the nested fields are not printed
	        // without their header.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stGSNewPlayerCarnivalSubNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // Example: the helper is called with indent 1, the label prints at 1 and
		        // stGSNewPlayerCarnivalSubNtf prints its fields at 2.
		        iRet = stGSNewPlayerCarnivalSubNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSNewPlayerCarnivalSubNtf
	
        /// <summary>
        /// Prints the stCSTPayRefreshReq member as a labelled nested block. Its contract matches
        /// the other helpers: null member, label error and nested error are each returned as soon
        /// as they occur.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSTPayRefreshReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSTPayRefreshReq stCSTPayRefreshReq = obj.stCSTPayRefreshReq; 
            // The member is a reference read from obj, and only a null value is rejected. A
            // non-null but empty object is still printed.
            if (stCSTPayRefreshReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTPayRefreshReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // Negative indents are forwarded unchanged. For example, -3 reaches the nested
	        // visualize as -3, not -2.
	        if(0 > indent)
	        {
		        iRet = stCSTPayRefreshReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSTPayRefreshReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSTPayRefreshReq
	
        /// <summary>
        /// Writes the stCSTPayRefreshRsp member under its bracketed label, with the nested fields
        /// one level deeper when indent is zero or more.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSTPayRefreshRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSTPayRefreshRsp stCSTPayRefreshRsp = obj.stCSTPayRefreshRsp; 
            // Returning early here keeps destBuf free of a header for a response that is not set.
            if (stCSTPayRefreshRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // printVariable writes through the ref parameter, so its output is in the caller's
            // buffer before the nested call appends to it.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTPayRefreshRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSTPayRefreshRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSTPayRefreshRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        // Both paths below return the same value, so the caller receives the nested visualize
	        // result whether it failed or not.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSTPayRefreshRsp
	
        /// <summary>
        /// Dumps the stCSPointsShopConfNtf member: bracketed label first, then the member's own
        /// visualize output. The method returns on the first code that is not TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSPointsShopConfNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSPointsShopConfNtf stCSPointsShopConfNtf = obj.stCSPointsShopConfNtf; 
            // A null member yields the union-selected-field-is-null code and an untouched buffer.
            if (stCSPointsShopConfNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSPointsShopConfNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // The indent step keeps nesting readable. With indent 4 the label is at 4 and the
	        // member at 5. A negative indent is passed through as given.
	        if(0 > indent)
	        {
		        iRet = stCSPointsShopConfNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSPointsShopConfNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSPointsShopConfNtf
	
        /// <summary>
        /// Prints the stCSMonthlyCardAwardInfoNtf member as a labelled block one level deeper than
        /// the caller. It writes nothing to obj, so it can be used only to read the message.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSMonthlyCardAwardInfoNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSMonthlyCardAwardInfoNtf stCSMonthlyCardAwardInfoNtf = obj.stCSMonthlyCardAwardInfoNtf; 
            // Stops before any output when the member is null, so destBuf holds only what earlier
            // callers wrote.
            if (stCSMonthlyCardAwardInfoNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label must precede the body. If the order were reversed, the nested lines would
            // appear above the name they belong to.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSMonthlyCardAwardInfoNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSMonthlyCardAwardInfoNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // Non-negative indent: the nested call gets indent+1, for example 0 becomes 1,
		        // which puts the member's lines under the label.
		        iRet = stCSMonthlyCardAwardInfoNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSMonthlyCardAwardInfoNtf
	
        /// <summary>
        /// Writes the stGSFirstTopUpNtf member under its label. The order is fixed: null check,
        /// label, then the member's visualize. The first failing step decides the return value.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFirstTopUpNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSFirstTopUpNtf stGSFirstTopUpNtf = obj.stGSFirstTopUpNtf; 
            // The null test runs before printVariable, so a missing member never leaves a header
            // in the buffer.
            if (stGSFirstTopUpNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFirstTopUpNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // A negative indent is forwarded unchanged to stGSFirstTopUpNtf.visualize. Only indent
	        // 0 and above gets the extra level.
	        if(0 > indent)
	        {
		        iRet = stGSFirstTopUpNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSFirstTopUpNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSFirstTopUpNtf
	
        /// <summary>
        /// Dumps the stGSFirstTopUpSubNtf member the same way as the notification helper above it,
        /// returning the code of the first step that fails or TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFirstTopUpSubNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSFirstTopUpSubNtf stGSFirstTopUpSubNtf = obj.stGSFirstTopUpSubNtf; 
            // Reports the union-selected-field-is-null code for a null member instead of calling
            // visualize on it, which would throw.
            if (stGSFirstTopUpSubNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's indent, not the nested one. Only the member
            // body moves one level in.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFirstTopUpSubNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stGSFirstTopUpSubNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSFirstTopUpSubNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSFirstTopUpSubNtf
	
        /// <summary>
        /// Prints the stGSFirstTopUpDisplayNtf member as a header plus nested fields. destBuf is
        /// passed by ref to both writes, so they append to the one buffer the caller holds.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFirstTopUpDisplayNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSFirstTopUpDisplayNtf stGSFirstTopUpDisplayNtf = obj.stGSFirstTopUpDisplayNtf; 
            // An unset member returns early with no output written.
            if (stGSFirstTopUpDisplayNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFirstTopUpDisplayNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // Example: indent -1 sends -1 to the member's visualize, while indent 3 sends 4.
	        if(0 > indent)
	        {
		        iRet = stGSFirstTopUpDisplayNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSFirstTopUpDisplayNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSFirstTopUpDisplayNtf
	
        /// <summary>
        /// Writes the stGSFirstTopUpClickReq member under its bracketed label, one level deeper for
        /// non-negative indents, and returns the first error it meets.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFirstTopUpClickReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSFirstTopUpClickReq stGSFirstTopUpClickReq = obj.stGSFirstTopUpClickReq; 
            // A null request member returns the null-field code before anything is printed.
            if (stGSFirstTopUpClickReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If this label write fails, its error code is returned and the member's visualize is
            // never called.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFirstTopUpClickReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stGSFirstTopUpClickReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSFirstTopUpClickReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSFirstTopUpClickReq
	
        /// <summary>
        /// Dumps the stGSFirstTopUpClickRsp member in the same label-then-body form as the request
        /// helper, with the same early returns on a null member or any write error.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSFirstTopUpClickRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSFirstTopUpClickRsp stGSFirstTopUpClickRsp = obj.stGSFirstTopUpClickRsp; 
            // Returning here keeps a response that is not set from appearing as an empty labelled
            // block.
            if (stGSFirstTopUpClickRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFirstTopUpClickRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stGSFirstTopUpClickRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // For indent 0 or more the member body is written at indent+1, so indent 5 yields
		        // a body at 6.
		        iRet = stGSFirstTopUpClickRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSFirstTopUpClickRsp
	
        /// <summary>
        /// Prints the stGSShopAdNtf member as a bracketed label followed by the member's own dump.
        /// It has no effect on obj and returns a TdrError code rather than throwing for a null
        /// member.
        /// </summary>
        private static TdrError.ErrorType visualize_stGSShopAdNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            GSShopAdNtf stGSShopAdNtf = obj.stGSShopAdNtf; 
            // The member is checked for null once, and the same local is used for the visualize
            // call below.
            if (stGSShopAdNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSShopAdNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // A negative indent is forwarded unchanged, so the member's visualize sees the same
	        // indent as the label line.
	        if(0 > indent)
	        {
		        iRet = stGSShopAdNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stGSShopAdNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stGSShopAdNtf
	
        /// <summary>
        /// Writes the stCSGameMoneyExchangeReq member under its label. Possible results are
        /// success, the null-field code, or the first error from the label or nested write.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGameMoneyExchangeReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSGameMoneyExchangeReq stCSGameMoneyExchangeReq = obj.stCSGameMoneyExchangeReq; 
            // A null member stops here, so printVariable and visualize both run only for a set
            // member.
            if (stCSGameMoneyExchangeReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGameMoneyExchangeReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // The sign test decides between passing indent unchanged (below zero) and incrementing
	        // it (zero or more), for example 2 becomes 3.
	        if(0 > indent)
	        {
		        iRet = stCSGameMoneyExchangeReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSGameMoneyExchangeReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSGameMoneyExchangeReq
	
        /// <summary>
        /// Dumps the stCSGameMoneyExchangeRsp member in the same order as the request helper: label
        /// line at the caller's indent, then the nested fields.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGameMoneyExchangeRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSGameMoneyExchangeRsp stCSGameMoneyExchangeRsp = obj.stCSGameMoneyExchangeRsp; 
            // Without this check a null response would reach visualize. Returning the null-field
            // code instead lets the caller tell an unset member apart from a write error.
            if (stCSGameMoneyExchangeRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label write goes first because the nested output is appended after it in the
            // same buffer.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGameMoneyExchangeRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSGameMoneyExchangeRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSGameMoneyExchangeRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSGameMoneyExchangeRsp
	
        /// <summary>
        /// Prints the stCSHotItemBoxConfNtf member as a labelled block, nesting its fields one
        /// level deeper unless the indent is negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSHotItemBoxConfNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSHotItemBoxConfNtf stCSHotItemBoxConfNtf = obj.stCSHotItemBoxConfNtf; 
            // A null member is reported without writing, so repeated calls on an unset member
            // never add text to destBuf.
            if (stCSHotItemBoxConfNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSHotItemBoxConfNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSHotItemBoxConfNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // With indent 1 the label prints at 1 and the member's fields at 2.
		        iRet = stCSHotItemBoxConfNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSHotItemBoxConfNtf
	
        /// <summary>
        /// Writes the stCSHotItemBoxStatNtf member under its bracketed label, returning as soon as
        /// any step yields a code other than TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSHotItemBoxStatNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSHotItemBoxStatNtf stCSHotItemBoxStatNtf = obj.stCSHotItemBoxStatNtf; 
            // An unset member gives the union-selected-field-is-null code, with no label written.
            if (stCSHotItemBoxStatNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSHotItemBoxStatNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // A negative indent skips the increment, so -2 reaches the nested call as -2.
	        if(0 > indent)
	        {
		        iRet = stCSHotItemBoxStatNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSHotItemBoxStatNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSHotItemBoxStatNtf
	
        /// <summary>
        /// Dumps the stCSGetHotItemBoxAwardReq member as label plus nested fields. Output is only
        /// appended to destBuf, and obj is only read.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGetHotItemBoxAwardReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSGetHotItemBoxAwardReq stCSGetHotItemBoxAwardReq = obj.stCSGetHotItemBoxAwardReq; 
            // Returns the null-field code before printing when the request member is not set.
            if (stCSGetHotItemBoxAwardReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // A label failure here ends the helper before the member is visualized.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetHotItemBoxAwardReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSGetHotItemBoxAwardReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSGetHotItemBoxAwardReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSGetHotItemBoxAwardReq
	
        /// <summary>
        /// Prints the stCSGetHotItemBoxAwardRsp member in the same label-then-body form as the
        /// request helper just above.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGetHotItemBoxAwardRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSGetHotItemBoxAwardRsp stCSGetHotItemBoxAwardRsp = obj.stCSGetHotItemBoxAwardRsp; 
            // A null response member leaves destBuf as it was and returns the null-field code.
            if (stCSGetHotItemBoxAwardRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetHotItemBoxAwardRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSGetHotItemBoxAwardRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // Indent 0 or more moves the body one level in, for example 0 becomes 1, while the
		        // label stays at the caller's level.
		        iRet = stCSGetHotItemBoxAwardRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSGetHotItemBoxAwardRsp
	
        /// <summary>
        /// Writes the stCSPlayerReportReq member under its bracketed label and then the member's
        /// own dump. The first failing step decides the returned code.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSPlayerReportReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSPlayerReportReq stCSPlayerReportReq = obj.stCSPlayerReportReq; 
            // Checked for null first, so printVariable never writes a header for a request that is
            // not set.
            if (stCSPlayerReportReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSPlayerReportReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // Negative indents are forwarded unchanged. Only indent 0 and above gets one extra
	        // level for the nested fields.
	        if(0 > indent)
	        {
		        iRet = stCSPlayerReportReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSPlayerReportReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSPlayerReportReq
	
        /// <summary>
        /// Dumps the stCSPlayerReportRsp member with a bracketed label and nested fields, returning
        /// TDR_NO_ERROR only if both the label and the member's visualize succeed.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSPlayerReportRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSPlayerReportRsp stCSPlayerReportRsp = obj.stCSPlayerReportRsp; 
            // Returns early for a null member, so the label and body are written together or
            // neither is.
            if (stCSPlayerReportRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSPlayerReportRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSPlayerReportRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSPlayerReportRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        // A failure from the member's visualize comes back unchanged, and the label already
	        // written stays in destBuf.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSPlayerReportRsp
	
        /// <summary>
        /// Prints the stCSGuildWishNtf member as a labelled block, with the same null, label and
        /// nested-error handling as the other helpers here.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSGuildWishNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSGuildWishNtf stCSGuildWishNtf = obj.stCSGuildWishNtf; 
            // A null member gives the null-field code with no output written.
            if (stCSGuildWishNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGuildWishNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSGuildWishNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // Example: the caller passes indent 2, so the label is at 2 and
		        // stCSGuildWishNtf.visualize gets 3.
		        iRet = stCSGuildWishNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSGuildWishNtf
	
        /// <summary>
        /// Writes the stCSSendGuildWishReq member under its bracketed label, followed by its fields
        /// one level deeper when indent is not negative.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSendGuildWishReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSSendGuildWishReq stCSSendGuildWishReq = obj.stCSSendGuildWishReq; 
            // Stops before writing when the request member is null.
            if (stCSSendGuildWishReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSendGuildWishReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // A negative indent is passed on as is, so the nested call keeps the caller's negative
	        // value.
	        if(0 > indent)
	        {
		        iRet = stCSSendGuildWishReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSSendGuildWishReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSSendGuildWishReq
	
        /// <summary>
        /// Dumps the stCSSendGuildWishRsp member in the same label-then-body order as the request
        /// helper, returning the first error code met.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSSendGuildWishRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSSendGuildWishRsp stCSSendGuildWishRsp = obj.stCSSendGuildWishRsp; 
            // Returns the union-selected-field-is-null code for a null response without touching
            // destBuf.
            if (stCSSendGuildWishRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written before the body, and a failure here prevents the body from
            // being written.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSendGuildWishRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSSendGuildWishRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSSendGuildWishRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSSendGuildWishRsp
	
        /// <summary>
        /// Prints the stCSReadGuildDonateNtf member as a bracketed label followed by its own
        /// visualize output, one level deeper for indents of zero or more.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSReadGuildDonateNtf(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSReadGuildDonateNtf stCSReadGuildDonateNtf = obj.stCSReadGuildDonateNtf; 
            // A null member is rejected up front, so no partial block is written for it.
            if (stCSReadGuildDonateNtf == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReadGuildDonateNtf]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSReadGuildDonateNtf.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // Indent 3 yields the label at 3 and the member's fields at 4.
		        iRet = stCSReadGuildDonateNtf.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSReadGuildDonateNtf
	
        /// <summary>
        /// Writes the stCSDonateGuildWishReq member under its label. The result is success, the
        /// null-field code, or the first error from the label or nested write.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSDonateGuildWishReq(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSDonateGuildWishReq stCSDonateGuildWishReq = obj.stCSDonateGuildWishReq; 
            // An unset request returns before printVariable runs.
            if (stCSDonateGuildWishReq == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSDonateGuildWishReq]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        // Negative indents skip the increment and reach the nested visualize unchanged.
	        if(0 > indent)
	        {
		        iRet = stCSDonateGuildWishReq.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        iRet = stCSDonateGuildWishReq.visualize(ref destBuf,  indent+1, separator);
	        }

	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSDonateGuildWishReq
	
        /// <summary>
        /// Dumps the stCSDonateGuildWishRsp member, the last helper in this part of the class, with
        /// the same null check, label and nested-indent rule as the others.
        /// </summary>
        private static TdrError.ErrorType visualize_stCSDonateGuildWishRsp(ProtocolBody obj, 
            ref TdrVisualBuf destBuf, 
            int 			indent,
            Char 			separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            CSDonateGuildWishRsp stCSDonateGuildWishRsp = obj.stCSDonateGuildWishRsp; 
            // A null response returns the null-field code and writes nothing.
            if (stCSDonateGuildWishRsp == null)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSDonateGuildWishRsp]",true); 
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }

	        if(0 > indent)
	        {
		        iRet = stCSDonateGuildWishRsp.visualize(ref destBuf,  indent, separator);
	        }
	        else
	        {
		        // With a non-negative indent the body is one level deeper than the label, for
		        // example 0 for the label and 1 for the fields.
		        iRet = stCSDonateGuildWishRsp.visualize(ref destBuf,  indent+1, separator);
	        }

	        // The nested visualize code is returned whether it signals success or failure.
	        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	        {
		        return iRet;
	        }
	        return iRet;
        } /// visualize_stCSDonateGuildWishRsp
	
    };
}
