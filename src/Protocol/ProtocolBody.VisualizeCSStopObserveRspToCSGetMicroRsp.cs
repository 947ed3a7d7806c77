/*
 * Writes a readable text dump of one selected member of the ProtocolBody union into a
 * TdrVisualBuf, with one private static helper per member. The members covered are observe, snake,
 * food, battle, GM command, vision-sharing, sync, clear and micro message structs. Each helper
 * works the same way. It returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL if its member is null.
 * Otherwise it prints a bracketed label for the member, then passes the same ref buffer and
 * separator to the member's own visualize, one indent level deeper unless the indent is negative.
 * The first non-success code from either step is returned unchanged, and the helpers keep no state
 * of their own between calls.
 */
namespace Protocol
{
using tsf4g_tdr_csharp;

	public partial class ProtocolBody : WTdrObject
	{

		/// <summary>
		/// Dumps stCSStopObserveRsp as a label line followed by that struct's own fields. The
		/// result is TDR_NO_ERROR only when both the label write and the nested visualize succeed;
		/// otherwise the first failing code is returned.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStopObserveRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A null member gets the union-specific error code before any text is written. This
			// also keeps the dereference of the member further down from throwing.
			if (null == obj.stCSStopObserveRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The label is written at the caller's indent, so the fields printed next by the
			// member appear under it.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStopObserveRsp]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// A non-negative indent grows by one for the child, so 0 becomes 1 and 2 becomes 3. A
			// negative indent is passed through as it is, so -1 stays -1 and the increment never
			// turns it into zero or a positive level.
			if(0 > indent)
			{
				error = obj.stCSStopObserveRsp.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStopObserveRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Reached only on success, so this returns TDR_NO_ERROR.
			return error;
		}
		

		/// <summary>
		/// Same label-then-fields dump for stCSTermObserveNtf. A null member yields
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and skips both writes.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSTermObserveNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSTermObserveNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// If the label cannot be written, the helper stops here, so the member's fields are
			// never printed without their heading.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSTermObserveNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Same depth rule as the other helpers: indent 1 gives the notification's fields
			// indent 2, while a negative indent reaches the child unchanged.
			if(0 > indent)
			{
				error = obj.stCSTermObserveNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSTermObserveNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSSStartObserveRsp. The separator argument is passed unchanged to both the label
		/// write and the nested visualize, so the heading and the fields share one separator.
		/// </summary>
		private static TdrError.ErrorType visualize_stSSStartObserveRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSSStartObserveRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The label text is the member name in square brackets, which lets a reader of the
			// dump tell which union case was selected.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSStartObserveRsp]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// The nested call gets indent + 1 only when indent is zero or more, e.g. 3 becomes 4.
			if(0 > indent)
			{
				error = obj.stSSStartObserveRsp.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSSStartObserveRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSStartObserveNtf. The null check comes first, so destBuf is left as it was
		/// whenever this member is absent.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStartObserveNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSStartObserveNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading goes out before the body, and that order is what puts the label above
			// the fields in the dump.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStartObserveNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stCSStartObserveNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStartObserveNtf.visualize(ref destBuf, indent + 1, separator);
			}
			// Any failure inside the notification's own visualize is handed straight back to the
			// caller without being translated.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSnakeBaseInfo, following the same three steps of null check, bracketed label,
		/// then the member's fields one level deeper.
		/// </summary>
		private static TdrError.ErrorType visualize_stSnakeBaseInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSnakeBaseInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// destBuf is passed by ref here and again below, so the label and the fields land in
			// the same buffer variable in order.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeBaseInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Example: called with indent 0, the label goes at 0 and the snake info fields at 1;
			// called with indent -1, both receive -1.
			if(0 > indent)
			{
				error = obj.stSnakeBaseInfo.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSnakeBaseInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stFoodBaseInfo. The return value is the first non-success code from the label
		/// write or the nested visualize, or TDR_NO_ERROR.
		/// </summary>
		private static TdrError.ErrorType visualize_stFoodBaseInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// An unset food member is reported as an error rather than skipped silently, so the
			// caller learns that the selected case had no data.
			if (null == obj.stFoodBaseInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodBaseInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Depth handling matches the other helpers: only a non-negative indent is incremented
			// before the food struct prints itself.
			if(0 > indent)
			{
				error = obj.stFoodBaseInfo.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stFoodBaseInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stFoodPositionInfo with the bracketed name as its heading and the struct's fields
		/// nested beneath it.
		/// </summary>
		private static TdrError.ErrorType visualize_stFoodPositionInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFoodPositionInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The boolean argument to printVariable has the same value in every helper of this
			// file.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodPositionInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Indent 5 becomes 6 for the position fields; a negative indent stays negative.
			if(0 > indent)
			{
				error = obj.stFoodPositionInfo.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stFoodPositionInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBtlPlayerInfo. The member is read through obj because these helpers are static
		/// and take the body instance as a parameter.
		/// </summary>
		private static TdrError.ErrorType visualize_stBtlPlayerInfo(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stBtlPlayerInfo)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading for the battle player member is written at the same depth the caller
			// asked for.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBtlPlayerInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stBtlPlayerInfo.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBtlPlayerInfo.visualize(ref destBuf, indent + 1, separator);
			}
			// A non-success code from the player struct ends the helper with that same code.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSnakeMoveReq using the same null-check, label and nested-visualize sequence as
		/// every other helper here.
		/// </summary>
		private static TdrError.ErrorType visualize_stSnakeMoveReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// This check guards the two uses of obj.stSnakeMoveReq below, the nested visualize in
			// either indent branch.
			if (null == obj.stSnakeMoveReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeMoveReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Nested fields go one level under the label unless indent is negative, in which case
			// the value is passed as it is.
			if(0 > indent)
			{
				error = obj.stSnakeMoveReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSnakeMoveReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSnakeAccelerateReq. The label is written before the member's contents and the
		/// nested call runs only if that write succeeds.
		/// </summary>
		private static TdrError.ErrorType visualize_stSnakeAccelerateReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSnakeAccelerateReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// A failed label write returns at once, so nothing is written for the request body.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeAccelerateReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Indent 2 becomes 3 for the request's fields; indent -2 stays -2.
			if(0 > indent)
			{
				error = obj.stSnakeAccelerateReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSnakeAccelerateReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stFoodDel. A missing member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and writes
		/// nothing.
		/// </summary>
		private static TdrError.ErrorType visualize_stFoodDel(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stFoodDel)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// Heading text is "[stFoodDel]", printed at the incoming indent.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodDel]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Only this branch choice differs between the two calls: the same buffer and separator
			// go to the food deletion struct either way.
			if(0 > indent)
			{
				error = obj.stFoodDel.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stFoodDel.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSnakeDel with its bracketed name followed by its fields one level deeper.
		/// </summary>
		private static TdrError.ErrorType visualize_stSnakeDel(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The null test happens before any output, so an absent member leaves no partial
			// heading in the buffer.
			if (null == obj.stSnakeDel)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeDel]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stSnakeDel.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSnakeDel.visualize(ref destBuf, indent + 1, separator);
			}
			// The snake deletion struct's own error code is passed back to the caller as it is.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stSnakePosNtf. The result code comes from whichever of the two writes fails first,
		/// or is TDR_NO_ERROR.
		/// </summary>
		private static TdrError.ErrorType visualize_stSnakePosNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stSnakePosNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// Label first, so the position notification's fields appear under a heading naming the
			// member.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakePosNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Non-negative indents gain one level, e.g. 1 becomes 2; negative ones are left
			// unchanged.
			if(0 > indent)
			{
				error = obj.stSnakePosNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stSnakePosNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBattleRoomReq in the same label-then-fields layout used by the rest of this
		/// file.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleRoomReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// An unassigned battle room request is reported with the union-null error rather than
			// dereferenced.
			if (null == obj.stBattleRoomReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleRoomReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// The request's fields are printed at indent + 1 when indent is not negative, so
			// indent 0 gives 1.
			if(0 > indent)
			{
				error = obj.stBattleRoomReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBattleRoomReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBattleRoomRsp. The heading and the body share the separator passed in by the
		/// caller.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleRoomRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stBattleRoomRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// If this write fails, the response's fields are never visited.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleRoomRsp]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stBattleRoomRsp.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBattleRoomRsp.visualize(ref destBuf, indent + 1, separator);
			}
			// Errors raised while the response prints itself stop the helper and are returned as
			// they are.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBattleStartReq. The null check, label and nested call each run at most once, in
		/// that order.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleStartReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stBattleStartReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading is written at the caller's depth, and the request's contents follow
			// below it.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleStartReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Example: indent 4 gives the nested fields 5, while indent -1 reaches the nested call
			// as -1.
			if(0 > indent)
			{
				error = obj.stBattleStartReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBattleStartReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBattleStartResp's counterpart member stBattleStartRsp, returning the first
		/// failing code or TDR_NO_ERROR.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleStartRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// With no member present, this returns before printing, so the caller sees an error
			// instead of an empty heading.
			if (null == obj.stBattleStartRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleStartRsp]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Same depth rule as the request dump above: only a non-negative indent is
			// incremented.
			if(0 > indent)
			{
				error = obj.stBattleStartRsp.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBattleStartRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stBattleEndNtf as a bracketed heading followed by the notification's own fields.
		/// </summary>
		private static TdrError.ErrorType visualize_stBattleEndNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stBattleEndNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading text names the member exactly as the field is spelled, including the st
			// prefix.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleEndNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stBattleEndNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stBattleEndNtf.visualize(ref destBuf, indent + 1, separator);
			}
			// A non-success code from the end notification ends the helper with that code.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stGSGMCmdReq. A null member gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and no
		/// output.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGMCmdReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSGMCmdReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// Writes the command request's heading at the incoming indent before its contents.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGMCmdReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Indent 0 becomes 1 for the command fields; a negative indent is passed through as it
			// is.
			if(0 > indent)
			{
				error = obj.stGSGMCmdReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stGSGMCmdReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stGSGMCmdRes in the same null-check, label and nested-visualize sequence.
		/// </summary>
		private static TdrError.ErrorType visualize_stGSGMCmdRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stGSGMCmdRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// Stops with the label's error code if the heading cannot be written.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGMCmdRes]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Both branches pass the same buffer and separator; only the indent handed to the
			// result struct differs.
			if(0 > indent)
			{
				error = obj.stGSGMCmdRes.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stGSGMCmdRes.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSStopVisionSharedReq as a heading line followed by the request's fields.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStopVisionSharedReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Guards both nested visualize calls below against a null request member.
			if (null == obj.stCSStopVisionSharedReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStopVisionSharedReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// A non-negative indent such as 2 becomes 3 for the request body; -1 stays -1.
			if(0 > indent)
			{
				error = obj.stCSStopVisionSharedReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStopVisionSharedReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSStopVisionSharedRes. The result is TDR_NO_ERROR only if the label and the
		/// nested dump both succeed.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStopVisionSharedRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSStopVisionSharedRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading is emitted first, so the nested fields are placed under it in the
			// buffer.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStopVisionSharedRes]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stCSStopVisionSharedRes.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStopVisionSharedRes.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSStopVisionSharedNtf using the same three-step sequence as its request and
		/// response neighbours.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStopVisionSharedNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// An absent notification member yields the union-null error before the buffer is
			// touched.
			if (null == obj.stCSStopVisionSharedNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStopVisionSharedNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// The notification's fields go one level deeper than the heading unless the caller
			// passed a negative indent.
			if(0 > indent)
			{
				error = obj.stCSStopVisionSharedNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStopVisionSharedNtf.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSStartVisionSharedNtf, returning the first non-success code from either write.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSStartVisionSharedNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSStartVisionSharedNtf)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// Writes the bracketed member name at the current indent.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSStartVisionSharedNtf]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stCSStartVisionSharedNtf.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSStartVisionSharedNtf.visualize(ref destBuf, indent + 1, separator);
			}
			// Errors from the notification's own visualize are passed back to the caller as they
			// are.
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSSnakeSyncReq with its heading followed by its nested fields.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSSnakeSyncReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A null sync request is reported with the union error rather than dereferenced.
			if (null == obj.stCSSnakeSyncReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeSyncReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Indent 1 becomes 2 for the sync request's fields; negative indents are kept as they
			// are.
			if(0 > indent)
			{
				error = obj.stCSSnakeSyncReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSSnakeSyncReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSSnakeSyncRes. The same ref buffer receives the heading and then the response's
		/// contents.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSSnakeSyncRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSSnakeSyncRes)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// On a failed heading write, the response body is skipped and that error is returned.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSnakeSyncRes]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			if(0 > indent)
			{
				error = obj.stCSSnakeSyncRes.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSSnakeSyncRes.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stClearBattle as a bracketed heading followed by the struct's fields.
		/// </summary>
		private static TdrError.ErrorType visualize_stClearBattle(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Returns the union-null error when the clear member is unset, writing nothing.
			if (null == obj.stClearBattle)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stClearBattle]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// The clear struct prints at indent + 1 when indent is zero or more, and at the same
			// negative indent otherwise.
			if(0 > indent)
			{
				error = obj.stClearBattle.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stClearBattle.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSGetMicroReq in the same label-then-fields layout as the other helpers.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSGetMicroReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (null == obj.stCSGetMicroReq)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			// The heading is printed at the caller's depth before the request prints itself.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetMicroReq]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Example: indent 3 gives the request fields 4; indent -1 passes -1 through.
			if(0 > indent)
			{
				error = obj.stCSGetMicroReq.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSGetMicroReq.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			return error;
		}
		

		/// <summary>
		/// Dumps stCSGetMicroRsp, the last union member handled here, following the same three-step
		/// sequence.
		/// </summary>
		private static TdrError.ErrorType visualize_stCSGetMicroRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A null response member returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before any
			// output.
			if (null == obj.stCSGetMicroRsp)
			{
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetMicroRsp]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Only a non-negative indent is raised by one before the response's own visualize
			// runs.
			if(0 > indent)
			{
				error = obj.stCSGetMicroRsp.visualize(ref destBuf, indent, separator);	
			}
			else
			{
				error = obj.stCSGetMicroRsp.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;		
			}
			
			// Reached only when both writes succeeded, so the value returned is TDR_NO_ERROR.
			return error;
		}
		

	}
}
