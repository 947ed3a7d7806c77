/*
 * Renders individual members of ProtocolBody as labelled blocks in a TdrVisualBuf text dump, with
 * one static helper per member and every helper following the same path. A helper first rejects a
 * null member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL. It then writes the member's name in square
 * brackets through TdrBufUtil.printVariable, and then asks the member's own visualize method to
 * write its contents into the same buffer. A non-negative indent is raised by one for the
 * contents, so they sit one level below the label; a negative indent is passed through unchanged.
 * The first non-success code from any step ends that helper and is returned, and no state is kept
 * between calls other than what is written into destBuf.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Static helper that receives the ProtocolBody as a parameter and reads
        /// obj.stGSReqGetImageInfo. A null obj itself throws NullReferenceException at the field
        /// read instead of returning an error code.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqGetImageInfo(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member returns here before anything is written, so destBuf is left exactly as
            // the caller passed it.
            if(null == obj.stGSReqGetImageInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqGetImageInfo" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A negative indent is forwarded as is. Incrementing -1 would give 0 and move the
            // nested call onto the non-negative path, so only non-negative values get the extra
            // level.
            if(indent < 0)
            {
                iRet = obj.stGSReqGetImageInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqGetImageInfo.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Writes the label [stGSResGetImageInfo] and then the member's contents, in that order,
        /// into the one buffer passed by reference.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResGetImageInfo(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSResGetImageInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // If printVariable fails, its code is returned at once and the member's visualize is
            // never called.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResGetImageInfo" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResGetImageInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // With indent 0 the label is printed at level 0 and the member's fields at level
                // 1; with indent 2 they go to level 3.
                iRet = obj.stGSResGetImageInfo.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Same four steps as its neighbours: null test, bracketed label, nested visualize at the
        /// adjusted indent, then error return. The only member-specific parts are the field read
        /// and the label literal.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSSetForceGuideInfoReq(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSSetForceGuideInfoReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label text is a string literal and is not derived from the field, so a renamed
            // field keeps printing the old name until the literal is changed too.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSSetForceGuideInfoReq" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSSetForceGuideInfoReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // separator travels unchanged into both the label print and the nested visualize,
                // so the whole dump of this member uses one separator character.
                iRet = obj.stGSSetForceGuideInfoReq.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSSetForceGuideInfoRes(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            // iRet starts as TDR_NO_ERROR but is overwritten by printVariable before it is first
            // tested, so that starting value never reaches the caller.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSSetForceGuideInfoRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSSetForceGuideInfoRes" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // For indent -3, both the label and the member's contents receive -3; only the
                // non-negative branch adds a level.
                iRet = obj.stGSSetForceGuideInfoRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSSetForceGuideInfoRes.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The failure branch above and this line both return iRet, so once the label succeeded
            // the caller sees exactly the nested visualize result.
            return iRet;

        }
        
        /// <summary>
        /// Fails with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when obj.stGSReqGetUncheckImageInfo is
        /// null. Otherwise the result is the first failing code from printing the label or
        /// visualizing the member.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqGetUncheckImageInfo(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSReqGetUncheckImageInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqGetUncheckImageInfo" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSReqGetUncheckImageInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // indent+1 is evaluated in C#'s default unchecked context, where Int32.MaxValue +
                // 1 wraps to Int32.MinValue, a negative value, unless overflow checking is enabled
                // for the build.
                iRet = obj.stGSReqGetUncheckImageInfo.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Reads the member spelled stGSResGetUnckeckImageInfo and prints that same spelling in its
        /// label, so the output matches the field name exactly.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResGetUnckeckImageInfo(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSResGetUnckeckImageInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // For this member the label written is [stGSResGetUnckeckImageInfo]. The final true
            // argument is passed to printVariable just as in every helper here.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResGetUnckeckImageInfo" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResGetUnckeckImageInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSResGetUnckeckImageInfo.visualize(ref destBuf, indent+1, separator);
            }

            // When this error is returned the label is already in destBuf, and nothing here
            // removes it.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSUnckeckImageInfoNotiry(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test covers only the member. The obj parameter is dereferenced without a
            // check, so callers must pass a non-null ProtocolBody.
            if(null == obj.stGSUnckeckImageInfoNotiry)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSUnckeckImageInfoNotiry" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // Passing a negative indent through unchanged gives the nested object the same
                // sign as the caller's value, so a caller that chose the negative mode keeps it
                // all the way down.
                iRet = obj.stGSUnckeckImageInfoNotiry.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSUnckeckImageInfoNotiry.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Dumps obj.stGSReqReportUncheckImageResult under its bracketed name. With indent 1, the
        /// label goes at level 1 and the member's fields at level 2.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqReportUncheckImageResult(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Every helper here returns the same code for a null member, and at this point no
            // label has been written to show which member it was.
            if(null == obj.stGSReqReportUncheckImageResult)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqReportUncheckImageResult" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSReqReportUncheckImageResult.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqReportUncheckImageResult.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResReportUncheckImageResult(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSResReportUncheckImageResult)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written first so that, in the dump, the member's fields follow the line
            // naming them; swapping the two calls would print the fields before their heading.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResReportUncheckImageResult" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResReportUncheckImageResult.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // destBuf is also passed by ref to the nested call, so any change it makes to the
                // buffer is seen by this helper's caller after return.
                iRet = obj.stGSResReportUncheckImageResult.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Helper for the stCSOptimizeGuideNtf member. Its body follows the identical sequence of
        /// null test, label and nested visualize.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSOptimizeGuideNtf(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSOptimizeGuideNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stCSOptimizeGuideNtf" + "]", true);

            // Stops here on a label print failure and returns that code rather than
            // TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, so the two kinds of failure remain
            // distinguishable to the caller.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stCSOptimizeGuideNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Example: indent 5 gives the member's visualize an indent of 6.
                iRet = obj.stCSOptimizeGuideNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSAllActivitySortNtf(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The member is tested before the label is printed. Testing after would leave a stray
            // [stGSAllActivitySortNtf] label in the buffer when the member is null.
            if(null == obj.stGSAllActivitySortNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSAllActivitySortNtf" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSAllActivitySortNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSAllActivitySortNtf.visualize(ref destBuf, indent+1, separator);
            }

            // Any non-success code from the member's visualize is returned unchanged, not mapped
            // to another code.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Writes [stGSActivityCanRewardNtf] and the contents of obj.stGSActivityCanRewardNtf. The
        /// shown steps only read obj and do not assign any of its fields.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSActivityCanRewardNtf(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSActivityCanRewardNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSActivityCanRewardNtf" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // 0 is the smallest indent that takes the incrementing branch, and -1 is the
                // largest that does not.
                iRet = obj.stGSActivityCanRewardNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSActivityCanRewardNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqWatchImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            // Result variable shared by both steps: it first holds the label print code, then is
            // replaced by the nested visualize code.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSReqWatchImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqWatchImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The sign test uses the same caller indent the label was printed with, so the label
            // and the contents agree on mode.
            if(indent < 0)
            {
                iRet = obj.stGSReqWatchImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqWatchImage.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Returns TDR_NO_ERROR only when the member is non-null and both the label print and the
        /// member's own visualize succeed.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResWatchImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSResWatchImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label [stGSResWatchImage] is printed at the caller's indent with no increment;
            // only the contents move one level deeper.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResWatchImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResWatchImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSResWatchImage.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqThumbsupImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and this helper writes
            // nothing for it.
            if(null == obj.stGSReqThumbsupImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqThumbsupImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSReqThumbsupImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // With indent 1 the contents go at 2, and with indent 10 at 11; the step is
                // exactly one level.
                iRet = obj.stGSReqThumbsupImage.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Static, so it keeps no per-instance state of its own; everything it uses comes through
        /// obj, destBuf, indent and separator.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResThumbsupImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSResThumbsupImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResThumbsupImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResThumbsupImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSResThumbsupImage.visualize(ref destBuf, indent+1, separator);
            }

            // This check and the return after it give the same value as returning iRet directly,
            // so any code from the member passes through untouched.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqReportInvalidImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSReqReportInvalidImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The bracket characters are joined to the name, so printVariable receives
            // [stGSReqReportInvalidImage] as one label string.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqReportInvalidImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // Negative path: indent -2, for example, reaches the member's visualize as -2.
                iRet = obj.stGSReqReportInvalidImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqReportInvalidImage.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSResReportInvalidImage(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Only obj.stGSResReportInvalidImage is inspected; other members of obj have no effect
            // on this helper's output.
            if(null == obj.stGSResReportInvalidImage)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSResReportInvalidImage" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSResReportInvalidImage.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // Adding one here nests the member's fields under its label; without it they would
                // print at the label's own level.
                iRet = obj.stGSResReportInvalidImage.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Prints obj.stGSChooseNextDayLoginAwardReq as a labelled block. The result code comes
        /// from the first step that fails, in the order null test, label, contents.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSChooseNextDayLoginAwardReq(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSChooseNextDayLoginAwardReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSChooseNextDayLoginAwardReq" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Chooses between passing indent untouched and passing indent+1: for example, 7
            // becomes 8 but -4 stays -4.
            if(indent < 0)
            {
                iRet = obj.stGSChooseNextDayLoginAwardReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSChooseNextDayLoginAwardReq.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSChooseNextDayLoginAwardRes(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A missing member ends the call here with the null-field code, before any write.
            if(null == obj.stGSChooseNextDayLoginAwardRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label here is [stGSChooseNextDayLoginAwardRes], printed at the unmodified
            // indent.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSChooseNextDayLoginAwardRes" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSChooseNextDayLoginAwardRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSChooseNextDayLoginAwardRes.visualize(ref destBuf, indent+1, separator);
            }

            // An error from the member's visualize leaves the already written label in destBuf.
            // The caller gets the code, but the buffer is not rolled back.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Renders obj.stGSNextDayLoginInfoNtf beneath the label [stGSNextDayLoginInfoNtf], using
        /// the caller's separator for both parts.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSNextDayLoginInfoNtf(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Checked first because the member's visualize is an instance call and would throw
            // NullReferenceException on a null member.
            if(null == obj.stGSNextDayLoginInfoNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSNextDayLoginInfoNtf" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // When the caller passes a negative indent, this call receives that same negative
                // value.
                iRet = obj.stGSNextDayLoginInfoNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSNextDayLoginInfoNtf.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Produces the dump block for obj.stCSRecommendAwardsInfo. On success destBuf gains the
        /// label followed by whatever the member's visualize writes.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRecommendAwardsInfo(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecommendAwardsInfo)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // printVariable writes only the bracketed name here; the member's values come from the
            // nested call below.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stCSRecommendAwardsInfo" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stCSRecommendAwardsInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // With indent 4 the label sits at level 4 and the contents at level 5.
                iRet = obj.stCSRecommendAwardsInfo.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSActiveRecommendCodeReq(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null test happens before any call into TdrBufUtil, so a null
            // stCSActiveRecommendCodeReq costs no buffer work.
            if(null == obj.stCSActiveRecommendCodeReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stCSActiveRecommendCodeReq" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stCSActiveRecommendCodeReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // The increment is applied only to the argument, so the local indent keeps the
                // caller's value for the rest of this helper.
                iRet = obj.stCSActiveRecommendCodeReq.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Dumps obj.stCSActiveRecommendCodeRsp. Besides the null-member code, it can return only
        /// codes produced by printVariable or by the member's visualize.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSActiveRecommendCodeRsp(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSActiveRecommendCodeRsp)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stCSActiveRecommendCodeRsp" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stCSActiveRecommendCodeRsp.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stCSActiveRecommendCodeRsp.visualize(ref destBuf, indent+1, separator);
            }

            // Reaching this test means the label printed successfully; any failure now comes from
            // the member's own visualize.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Writes the labelled block for obj.stCSRecommendAwardsInfoReq. The order of null test,
        /// label and contents is the same as in the helper for stCSRecommendAwardsInfo.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stCSRecommendAwardsInfoReq(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecommendAwardsInfoReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label [stCSRecommendAwardsInfoReq] differs from the stCSRecommendAwardsInfo
            // label only by its suffix, so a reader of the dump tells the two apart by that
            // suffix.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stCSRecommendAwardsInfoReq" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stCSRecommendAwardsInfoReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // indent 9 reaches the member's visualize as 10.
                iRet = obj.stCSRecommendAwardsInfoReq.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Emits obj.stGSReqShopPurchase as a bracketed label followed by its contents, or returns
        /// the null-member code without writing anything.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSReqShopPurchase(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The same null test as the other helpers, applied to stGSReqShopPurchase; a non-null
            // member is what allows the instance call further down.
            if(null == obj.stGSReqShopPurchase)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSReqShopPurchase" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                // In the negative mode the label and the contents share one indent value, for
                // example -1 for both.
                iRet = obj.stGSReqShopPurchase.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSReqShopPurchase.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Counterpart helper for obj.stGSRspShopPurchase, with the same null test, label and
        /// nested visualize.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSRspShopPurchase(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSRspShopPurchase)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label [stGSRspShopPurchase] is written before the contents, so it appears in the
            // buffer even if the nested visualize then fails.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSRspShopPurchase" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSRspShopPurchase.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = obj.stGSRspShopPurchase.visualize(ref destBuf, indent+1, separator);
            }

            // The member's error code is returned as is, so callers can compare it against the
            // same TdrError codes used by printVariable.
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
        
        /// <summary>
        /// Dumps obj.stGSShopInfoNotify under the label [stGSShopInfoNotify], indenting its
        /// contents one level deeper when the caller's indent is zero or more.
        /// </summary>
        static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stGSShopInfoNotify(
               ProtocolBody obj
            ,ref TdrVisualBuf destBuf
            ,Int32 indent
            ,Char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Returns the null-member code before any output when stGSShopInfoNotify is null.
            if(null == obj.stGSShopInfoNotify)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stGSShopInfoNotify" + "]", true);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if(indent < 0)
            {
                iRet = obj.stGSShopInfoNotify.visualize(ref destBuf, indent, separator);
            }
            else
            {
                // With indent 3 the contents go at 4; a negative indent would instead be passed
                // through unchanged by the branch above.
                iRet = obj.stGSShopInfoNotify.visualize(ref destBuf, indent+1, separator);
            }

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;

        }
    }
}
