/*
 * Writes a readable dump of one member of a ProtocolBody union into a TdrVisualBuf, with one
 * private static helper per member. Every helper takes the same three steps. It refuses a null
 * member with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, prints a bracketed label such as
 * "[stGSFollowReq]" through TdrBufUtil.printVariable, and then has the member's own visualize
 * method write its fields beneath that label. The member's indent is raised by one only when the
 * incoming indent is zero or more; a negative indent is passed on unchanged. The first failing
 * code from either write is returned at once, so nothing more is written after a failure.
 */
#region 引用名字空间
using tsf4g_tdr_csharp;
#endregion

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {

        /// <summary>
        /// Dumps obj.stMicroInfoNotify under the label "[stMicroInfoNotify]". obj itself must not
        /// be null, because its field is read before anything else and a null obj would throw a
        /// NullReferenceException rather than return an error code.
        /// </summary>
        static private TdrError.ErrorType visualize_stMicroInfoNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            // This initial success value is never returned as it stands: every path past the null
            // check overwrites RET with the printVariable result before reading it.
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            // A null member means no object exists for this union selection. The helper returns
            // before touching destBuf, so the buffer is left as the caller passed it.
            if (null == obj.stMicroInfoNotify)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            // The label is written at the caller's own indent and before the member body, so the
            // member's fields follow their name. If this write fails, the member is never visited
            // and the caller receives the printVariable error.
            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMicroInfoNotify]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            // A negative indent reaches the member as it is. An indent of -1 stays -1 instead of
            // becoming 0, which is what adding one would produce.
            if (0 > indent)
            {
            	RET = obj.stMicroInfoNotify.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	// An indent of 0 puts the member's fields at 1, and an indent of 2 puts them at 3.
            	// Each union layer therefore sits exactly one level below its label.
            	RET = obj.stMicroInfoNotify.visualize(ref destBuf, indent + 1, separator);
            }

            // Any error from the member's visualize reaches the caller unchanged. On success RET
            // holds TDR_NO_ERROR from that call, which means both the label and the body were
            // written.
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stVoipAccessInfoNtf under "[stVoipAccessInfoNtf]". A null member yields the
        /// null-member code and no output; otherwise the label is written first, and a failure
        /// there stops the dump before the member is visited.
        /// </summary>
        static private TdrError.ErrorType visualize_stVoipAccessInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stVoipAccessInfoNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stVoipAccessInfoNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            // Negative indents pass through unchanged, so -1 stays -1; any indent from 0 upward is
            // increased by one for the member.
            if (0 > indent)
            {
            	RET = obj.stVoipAccessInfoNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stVoipAccessInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stKillReflectionArray with a single visualize call on the whole object. This
        /// helper has no loop of its own, so any element-by-element output comes from that object's
        /// visualize method.
        /// </summary>
        static private TdrError.ErrorType visualize_stKillReflectionArray(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stKillReflectionArray)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stKillReflectionArray]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stKillReflectionArray.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stKillReflectionArray.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSFollowReq. With indent 1 the label goes out at indent 1 and the request's
        /// fields at indent 2; if the label write fails, the request is not visited.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSFollowReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFollowReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFollowReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSFollowReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSFollowReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSFollowRes. It differs from visualize_stGSFollowReq only in the field it
        /// reads and its label text, so a change to the output layout has to be repeated in every
        /// sibling helper.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSFollowRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFollowRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFollowRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSFollowRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSFollowRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetFollowByTimeDescReq. The label is a literal copy of the field name, so
        /// renaming the field without also editing "[stGSGetFollowByTimeDescReq]" would leave dumps
        /// showing the old name.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetFollowByTimeDescReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetFollowByTimeDescReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowByTimeDescReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            // The same sign test decides whether the request is written one level deeper (indent 0
            // or more) or at the unchanged negative indent.
            if (0 > indent)
            {
            	RET = obj.stGSGetFollowByTimeDescReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetFollowByTimeDescReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetFollowByTimeDescRes. It returns TDR_NO_ERROR only when both the label
        /// write and the response's own visualize succeed; otherwise it returns the first failing
        /// code.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetFollowByTimeDescRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetFollowByTimeDescRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowByTimeDescRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSGetFollowByTimeDescRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetFollowByTimeDescRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetFansByTimeDescReq. The separator character goes unchanged to both the
        /// label write and the member, so the whole subtree under this label uses the caller's
        /// separator.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetFansByTimeDescReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetFansByTimeDescReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFansByTimeDescReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSGetFansByTimeDescReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetFansByTimeDescReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetFansByTimeDescRes. destBuf is passed by ref to both writes, so the
        /// member's visualize continues from the buffer exactly as the label write left it.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetFansByTimeDescRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetFansByTimeDescRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFansByTimeDescRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSGetFansByTimeDescRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetFansByTimeDescRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSFollowInfoNtf. A notification member takes the same path as requests and
        /// responses: null check, label, then a nested visualize whose indent is raised only when
        /// it is non-negative.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSFollowInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFollowInfoNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFollowInfoNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSFollowInfoNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSFollowInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stUIAction. Output for this member is built strictly in order: none of
        /// stUIAction's own fields are written until its label write has returned success.
        /// </summary>
        static private TdrError.ErrorType visualize_stUIAction(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stUIAction)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stUIAction]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stUIAction.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stUIAction.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stBattleEndFlagNtf. With indent 0 the label is at 0 and the member at 1. With
        /// indent -3 both the label write and the member call receive -3.
        /// </summary>
        static private TdrError.ErrorType visualize_stBattleEndFlagNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stBattleEndFlagNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleEndFlagNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stBattleEndFlagNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stBattleEndFlagNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetOnlineStateReq. Only this one field of obj is read, so matching this
        /// helper to the member the union actually holds is left to whoever calls it.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetOnlineStateReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetOnlineStateReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetOnlineStateReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSGetOnlineStateReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetOnlineStateReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSGetOnlineStateRes. The result is one of three: the null-member code, the
        /// label write's error, or whatever the response's visualize returns, which is TDR_NO_ERROR
        /// on success.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSGetOnlineStateRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSGetOnlineStateRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetOnlineStateRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSGetOnlineStateRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSGetOnlineStateRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSBackLobbyNtf under "[stGSBackLobbyNtf]". With indent 4 the label is
        /// written at 4 and the notification's fields at 5.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSBackLobbyNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSBackLobbyNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSBackLobbyNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSBackLobbyNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSBackLobbyNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSWatchRelMemberReq. The method is static and gets the union object as a
        /// parameter, so it keeps no state between calls; everything it uses comes from obj,
        /// destBuf, indent and separator.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSWatchRelMemberReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSWatchRelMemberReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSWatchRelMemberReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSWatchRelMemberReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSWatchRelMemberReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSWatchRelMemberRes. A null response stops the dump before the label is
        /// written, so an empty "[stGSWatchRelMemberRes]" heading never appears for a missing
        /// member.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSWatchRelMemberRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSWatchRelMemberRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSWatchRelMemberRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSWatchRelMemberRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSWatchRelMemberRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSFlushFeedReq. The label is written at the indent as given, and only the
        /// nested request receives the adjusted indent.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSFlushFeedReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFlushFeedReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlushFeedReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSFlushFeedReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	// In C#'s default unchecked arithmetic, an indent of int.MaxValue would wrap to
            	// int.MinValue here. That value is negative, unlike the label's indent.
            	RET = obj.stGSFlushFeedReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSFlushFeedRes. As with the request, a null response is reported through the
        /// union-selected-field-null code rather than being skipped silently.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSFlushFeedRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFlushFeedRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlushFeedRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSFlushFeedRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSFlushFeedRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stSmallRoomVoipAccessInfoNtf. This field and its label are separate from
        /// stVoipAccessInfoNtf, and each has its own helper; neither helper reads the other's
        /// field.
        /// </summary>
        static private TdrError.ErrorType visualize_stSmallRoomVoipAccessInfoNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSmallRoomVoipAccessInfoNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSmallRoomVoipAccessInfoNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            // The indent sign test matches every sibling helper, so this member nests at the same
            // depth as any other union member.
            if (0 > indent)
            {
            	RET = obj.stSmallRoomVoipAccessInfoNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stSmallRoomVoipAccessInfoNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSSearchPlayerReq. If printVariable fails, its error code is returned as is
        /// rather than being mapped to another code.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSSearchPlayerReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSearchPlayerReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSearchPlayerReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSSearchPlayerReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSSearchPlayerReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSSearchPlayerRes. With indent 2 the label is at 2 and the response's fields
        /// at 3; with a negative indent both use that same value.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSSearchPlayerRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSSearchPlayerRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSearchPlayerRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSSearchPlayerRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSSearchPlayerRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stSnakeMoveElemNtf. The whole notification is handed to its own visualize,
        /// which decides how its fields are laid out beneath the "[stSnakeMoveElemNtf]" label.
        /// </summary>
        static private TdrError.ErrorType visualize_stSnakeMoveElemNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSnakeMoveElemNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeMoveElemNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stSnakeMoveElemNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stSnakeMoveElemNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stSnakeHeadPosElemNtf under its own label. It shares no output or state with
        /// visualize_stSnakeMoveElemNtf, and each writes only its own field.
        /// </summary>
        static private TdrError.ErrorType visualize_stSnakeHeadPosElemNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSnakeHeadPosElemNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeHeadPosElemNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stSnakeHeadPosElemNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stSnakeHeadPosElemNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSInviteReq. The null check comes before any write, so a missing request
        /// leaves destBuf untouched and returns the null-member code.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSInviteReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSInviteReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSInviteReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSInviteReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSInviteReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSInviteRes. The label write's failure and the response's failure are both
        /// passed straight through, so the caller cannot tell them apart by this helper alone.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSInviteRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSInviteRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSInviteRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSInviteRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSInviteRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSNewTeamReq under "[stGSNewTeamReq]". The label goes at the caller's indent
        /// and the request one level deeper when that indent is 0 or more.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSNewTeamReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewTeamReq)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNewTeamReq]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSNewTeamReq.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSNewTeamReq.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSNewTeamRes. With indent 0 the response's fields go out at 1 beneath the
        /// label; with -1 they stay at -1.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSNewTeamRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewTeamRes)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSNewTeamRes]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            if (0 > indent)
            {
            	RET = obj.stGSNewTeamRes.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSNewTeamRes.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }

        /// <summary>
        /// Dumps obj.stGSLeaveTeamNtf, following the same order as every other helper: null check,
        /// label, then the member's own visualize, stopping at the first code other than
        /// TDR_NO_ERROR.
        /// </summary>
        static private TdrError.ErrorType visualize_stGSLeaveTeamNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType RET;
            RET = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSLeaveTeamNtf)
            {
            	return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }

            RET = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSLeaveTeamNtf]", true);
            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }

            // A negative indent is forwarded unchanged and any other indent is raised by one, so
            // this notification's fields sit one level below its label.
            if (0 > indent)
            {
            	RET = obj.stGSLeaveTeamNtf.visualize(ref destBuf, indent, separator);
            }
            else
            {
            	RET = obj.stGSLeaveTeamNtf.visualize(ref destBuf, indent + 1, separator);
            }

            if (RET != TdrError.ErrorType.TDR_NO_ERROR)
            {
            	return RET;
            }
            return RET;
        }
    }
}
