/*
 * Renders one member of a ProtocolBody into a TdrVisualBuf as readable text, with one private
 * static method per member. Every method follows the same path. It refuses a null member with
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, then writes a bracketed label for the member through
 * TdrBufUtil.printVariable at the given indent. It then hands the same buffer to the member's own
 * visualize, with the indent raised by one unless the indent is negative. The first code other
 * than TDR_NO_ERROR stops the method and is returned. The only shared state is destBuf, passed by
 * ref through both calls, so within each method the label is written before the member's text.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Writes the stGSReqBindingCheck member: the label first, then its fields one level
		/// deeper. With indent 2, the label is printed at 2 and the member's own visualize receives
		/// 3.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqBindingCheck(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// The null guard returns before anything is written, so destBuf gets no label for a
			// member that is absent.
			if (null == obj.stGSReqBindingCheck)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqBindingCheck]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// A negative indent is passed through unchanged instead of being incremented. For
			// example, -1 stays -1, so the nested call sees the same negative value rather than 0.
			if (0 > indent)
				iRet = obj.stGSReqBindingCheck.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqBindingCheck.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Same sequence for stGSRspBindingCheck. If printVariable fails, the member's visualize is
		/// never called, so a failed label write is not followed by any member text.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspBindingCheck(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspBindingCheck)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// The label is a literal copy of the field name; renaming the field does not update
			// this string.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspBindingCheck]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspBindingCheck.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspBindingCheck.visualize(ref destBuf, indent + 1, separator);

			// A failure from the nested visualize comes after the label has already been written,
			// so destBuf can be left holding a label with partial or no member text.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSMailNtf. With indent 0, the label sits at 0 and the notification's fields at
		/// 1; separator reaches both calls unchanged.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSMailNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSMailNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSMailNtf]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSMailNtf.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSMailNtf.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSGetMailListReq. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and
		/// no output, and that code is what the caller receives.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGetMailListReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetMailListReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetMailListReq]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// Only the nested call gets the raised indent; the label above it uses the caller's
			// indent, so it lines up with anything else printed at that level.
			if (0 > indent)
				iRet = obj.stGSGetMailListReq.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSGetMailListReq.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSGetMailListRes, stopping at the first call that does not return TDR_NO_ERROR
		/// and returning that code unchanged.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGetMailListRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetMailListRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// destBuf is passed by ref, so whatever printVariable does to the caller's buffer
			// variable is seen by the visualize call that follows.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetMailListRes]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSGetMailListRes.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSGetMailListRes.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}
		
		/// <summary>
		/// Writes stGSReceiveMailReq as a bracketed label followed by the request's own rendering;
		/// indent 5 places the request's fields at 6.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReceiveMailReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// The member is read from obj, the ProtocolBody passed in, because the method is
			// static and has no instance of its own.
			if (null == obj.stGSReceiveMailReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReceiveMailReq]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReceiveMailReq.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReceiveMailReq.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReceiveMailRes with the same guard, label and nested-call order as the
		/// request counterpart above.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReceiveMailRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReceiveMailRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReceiveMailRes]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// When indent is -3, both the label and the nested content receive -3; the depth step
			// applies only to 0 and above.
			if (0 > indent)
				iRet = obj.stGSReceiveMailRes.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReceiveMailRes.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSMailCountNtf. On success, the returned code is the TDR_NO_ERROR carried back
		/// from the nested visualize.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSMailCountNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSMailCountNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// Any error from printVariable ends the method here, before the count notification
			// itself is rendered.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSMailCountNtf]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSMailCountNtf.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSMailCountNtf.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}
		
		/// <summary>
		/// Writes stGSInBattleInfoNotify. For example, indent 1 prints the label at 1 and the
		/// notification's fields at 2.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSInBattleInfoNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSInBattleInfoNotify)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSInBattleInfoNotify]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSInBattleInfoNotify.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSInBattleInfoNotify.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSGetShareConfReq. A null member is reported as a returned error code rather
		/// than an exception, so the result must be checked.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGetShareConfReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetShareConfReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetShareConfReq]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			// Raising indent by one per level makes deeper members print further in: a member
			// visualized from indent 4 renders its fields at 5.
			if (0 > indent)
				iRet = obj.stGSGetShareConfReq.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSGetShareConfReq.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSGetShareConfRes in the same three steps: null guard, label at indent, then
		/// member content at indent plus one when indent is not negative.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGetShareConfRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSGetShareConfRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetShareConfRes]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSGetShareConfRes.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSGetShareConfRes.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stClientSwitchNtf. No other member of obj is read, so the rest of the
		/// ProtocolBody does not affect this output.
		/// </summary>
		private static TdrError.ErrorType visualize_stClientSwitchNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stClientSwitchNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stClientSwitchNtf]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stClientSwitchNtf.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stClientSwitchNtf.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes the member named stAcitveSkinNtf; the label text matches that field name exactly,
		/// spelling included.
		/// </summary>
		private static TdrError.ErrorType visualize_stAcitveSkinNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stAcitveSkinNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAcitveSkinNtf]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stAcitveSkinNtf.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stAcitveSkinNtf.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stActiveSkinEquipReq. The separator chosen by the caller goes to both the label
		/// and the nested rendering, so they share one format.
		/// </summary>
		private static TdrError.ErrorType visualize_stActiveSkinEquipReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stActiveSkinEquipReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stActiveSkinEquipReq]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stActiveSkinEquipReq.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stActiveSkinEquipReq.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stActiveSkinEquipRsp. With indent 0 and a non-null member, the output is the
		/// label at depth 0 followed by the response at depth 1.
		/// </summary>
		private static TdrError.ErrorType visualize_stActiveSkinEquipRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stActiveSkinEquipRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stActiveSkinEquipRsp]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stActiveSkinEquipRsp.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stActiveSkinEquipRsp.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReqChangeName. For this delegation to compile, the member's visualize must
		/// accept the TdrVisualBuf by ref, the indent and the separator.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqChangeName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqChangeName)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeName]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReqChangeName.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqChangeName.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSRspChangeName. An error from the response's own visualize is returned as is,
		/// without being wrapped or replaced.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspChangeName(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspChangeName)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeName]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspChangeName.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspChangeName.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSPVEInfoNotify with the label before the content, so a reader of destBuf sees
		/// the member name ahead of its fields.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSPVEInfoNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSPVEInfoNotify)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPVEInfoNotify]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSPVEInfoNotify.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSPVEInfoNotify.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSSkinCfgNotify. The null check runs first, so the member is never dereferenced
		/// when it is absent.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSSkinCfgNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSSkinCfgNotify)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSkinCfgNotify]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSSkinCfgNotify.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSSkinCfgNotify.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}
		
		/// <summary>
		/// Writes stGSSkinSliceCfgNotify. At indent 2, the label is at 2 and the slice data at 3;
		/// at indent -2, both are at -2.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSSkinSliceCfgNotify(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSSkinSliceCfgNotify)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSkinSliceCfgNotify]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSSkinSliceCfgNotify.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSSkinSliceCfgNotify.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReqChangeSkin, returning TDR_NO_ERROR only when both the label write and the
		/// nested visualize succeed.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqChangeSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqChangeSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqChangeSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReqChangeSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqChangeSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSRspChangeSkin. Compared with the request method above, only the member read
		/// and the label differ.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspChangeSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspChangeSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspChangeSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspChangeSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspChangeSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReqPurchaseSkin. Because the guard comes before the label is printed, a null
		/// member leaves no stray label in destBuf.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqPurchaseSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqPurchaseSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqPurchaseSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReqPurchaseSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqPurchaseSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSRspPurchaseSkin. Indent 7 puts the label at 7 and the response fields at 8.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspPurchaseSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspPurchaseSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspPurchaseSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspPurchaseSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspPurchaseSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReqComposeSkin through printVariable and then the request's visualize, with
		/// both calls sharing destBuf.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqComposeSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqComposeSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqComposeSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReqComposeSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqComposeSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSRspComposeSkin. Any code other than TDR_NO_ERROR from either call ends the
		/// method at once and becomes its result.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspComposeSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspComposeSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspComposeSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspComposeSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspComposeSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSReqLevelUpSkin. To support a new member, copy this method and change the
		/// three member references and the label together.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSReqLevelUpSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSReqLevelUpSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSReqLevelUpSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSReqLevelUpSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSReqLevelUpSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSRspLevelUpSkin with the indent rule shared by every method here: increment
		/// only when indent is 0 or more.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSRspLevelUpSkin(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSRspLevelUpSkin)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSRspLevelUpSkin]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSRspLevelUpSkin.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSRspLevelUpSkin.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}

		/// <summary>
		/// Writes stGSAddupSignNtf. With indent 1, the label is at 1 and the notification's fields
		/// at 2. A null member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before any output.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSAddupSignNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stGSAddupSignNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}

			// As in every method here, a failed label write returns at once and the notification's
			// visualize is skipped.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAddupSignNtf]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			if (0 > indent)
				iRet = obj.stGSAddupSignNtf.visualize(ref destBuf, indent, separator);
			else 
				iRet = obj.stGSAddupSignNtf.visualize(ref destBuf, indent + 1, separator);

			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		 	return iRet;
		}
	}
}
