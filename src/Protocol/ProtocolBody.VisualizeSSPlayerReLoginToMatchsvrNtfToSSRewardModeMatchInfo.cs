/*
 * Renders members of a ProtocolBody message as readable text in a TdrVisualBuf, with one private
 * static helper per member. Each helper does the same three steps in order. It returns
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL if its member is null. It writes a bracketed label naming
 * the member through TdrBufUtil.printVariable. It then hands the same buffer to the member's own
 * visualize method, raising the indent by one unless the indent is negative. The first error code
 * met ends the helper and is returned unchanged, and nothing already written is undone here. The
 * helpers share no state beyond the buffer the caller passes by reference.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public partial class ProtocolBody : WTdrObject {
  /// <summary>
  /// Prints the stSSPlayerReLoginToMatchsvrNtf member under its bracketed label. Returns
  /// TDR_NO_ERROR only when both the label write and the member's own visualize call succeed;
  /// otherwise it returns the first error met.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSPlayerReLoginToMatchsvrNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    // A null member is reported before anything is written, so a failure here leaves the buffer as
    // the caller passed it.
    if( obj.stSSPlayerReLoginToMatchsvrNtf == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    // The label is written before the member body, so the body always appears beneath its header.
    // The label text matches the member name so the printed output can be read back against the
    // field.
    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSPlayerReLoginToMatchsvrNtf]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    // A negative indent is forwarded unchanged rather than incremented, so -1 stays -1 instead of
    // becoming 0, which would be a non-negative indent level.
    if(indent < 0)
    {
      ret = obj.stSSPlayerReLoginToMatchsvrNtf.visualize(ref destBuf, indent, separator);
    }
    else
    {
      // For a non-negative indent the body is nested one level under its label. With indent 2, the
      // label is printed at level 2 and the member's fields at level 3.
      ret = obj.stSSPlayerReLoginToMatchsvrNtf.visualize(ref destBuf, indent+1, separator);
    }

    // This branch and the fall-through both return ret, so the method's result is whatever the
    // member's visualize reported.
    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }





  /// <summary>
  /// Follows the same sequence for stSSSetTimeOffSetReq: null check, bracketed label at the
  /// caller's indent, then the member's visualize on the same buffer.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSSetTimeOffSetReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    // Checking for null first also guards the later member call, which would otherwise dereference
    // a null reference and throw.
    if( obj.stSSSetTimeOffSetReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    // destBuf is passed by ref. If printVariable assigns a new buffer object, that new reference
    // is what the member's visualize and this method's caller see.
    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSSetTimeOffSetReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSSetTimeOffSetReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSSetTimeOffSetReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFollowReq. A failing label write returns at once, so the member body is never
  /// printed without its header.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFollowReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFollowReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFollowReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSIsFollowReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFollowReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFollowRes with the same label-then-body order and the same error passing as
  /// the request helper above it.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFollowRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFollowRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFollowRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    // The sign test looks at the caller's indent, not at the member. An indent of 0 counts as
    // non-negative and gives 1 for the body.
    if(indent < 0)
    {
      ret = obj.stSSIsFollowRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFollowRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFansReq. Only the first error is reported, because each failing step returns
  /// before the next one runs.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFansReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFansReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFansReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSIsFansReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFansReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFansRes. The separator character is passed unchanged to both the label write
  /// and the member's visualize, so the header and the body use the same separator.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFansRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFansRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFansRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSIsFansRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFansRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFeedReq. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL rather than
  /// an exception, so callers must inspect the returned code to detect it.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFeedReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFeedReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFeedReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSIsFeedReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFeedReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSIsFeedRes under the label "[stSSIsFeedRes]", with the body one level deeper
  /// when the indent is non-negative.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSIsFeedRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSIsFeedRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSIsFeedRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    // If indent equals int.MaxValue, indent+1 wraps to int.MinValue in the default unchecked
    // context, so the body would be visualized with a negative indent.
    if(indent < 0)
    {
      ret = obj.stSSIsFeedRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSIsFeedRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }




  /// <summary>
  /// Visualizes stSSSetFollowReq. The label and the body go into one buffer in that order, and the
  /// member's own visualize decides how its fields are laid out.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSSetFollowReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSSetFollowReq == null)
    {
      // The error code is returned before the label is printed, so no empty header is left behind
      // for a missing member.
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSSetFollowReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSSetFollowReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSSetFollowReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSSetFollowRes with the same null check, label and indent rule as the other
  /// helpers here.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSSetFollowRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSSetFollowRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSSetFollowRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSSetFollowRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSSetFollowRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }



  /// <summary>
  /// Visualizes stSSGetFollowFansNumReq. The result is TDR_NO_ERROR only if the member is set and
  /// both writes succeed.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowFansNumReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowFansNumReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowFansNumReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      // With a negative indent the label and the body receive the same indent value, since only
      // non-negative indents are deepened.
      ret = obj.stSSGetFollowFansNumReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowFansNumReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSGetFollowFansNumRes under its bracketed label and returns the member visualize
  /// result unchanged.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowFansNumRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowFansNumRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    // The label string is fixed text tied to this member. Renaming the field without updating the
    // label would make the printed name disagree with the member.
    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowFansNumRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGetFollowFansNumRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowFansNumRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }


  /// <summary>
  /// Visualizes stSSGetFollowStReq. The member is read from obj, passed explicitly because the
  /// helper is static, so the caller chooses which message instance is rendered.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowStReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowStReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowStReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGetFollowStReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowStReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }


  /// <summary>
  /// Visualizes stSSGetFollowStRes. A label failure stops before the member is touched, and a body
  /// failure is returned after the label is already in the buffer.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowStRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowStRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowStRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGetFollowStRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowStRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }



  /// <summary>
  /// Visualizes stSSDeleteOrAddItem. Nothing is checked about the member's contents here;
  /// validation of its fields, if any, happens inside its own visualize.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSDeleteOrAddItem(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSDeleteOrAddItem == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSDeleteOrAddItem]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    // Each branch makes exactly one visualize call on the member; they differ only in the indent
    // passed.
    if(indent < 0)
    {
      ret = obj.stSSDeleteOrAddItem.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSDeleteOrAddItem.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }





  /// <summary>
  /// Visualizes stMonitorStat in the same header-then-body form, returning the first non-success
  /// code.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stMonitorStat(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stMonitorStat == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMonitorStat]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stMonitorStat.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stMonitorStat.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSBattleNtf. Calling it twice appends the label and body twice, because nothing
  /// here clears or checks the buffer first.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSBattleNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSBattleNtf == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBattleNtf]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSBattleNtf.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSBattleNtf.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSBattleLoadNtf under the label "[stSSBattleLoadNtf]". Null and nested-call
  /// errors are passed back as described for the helpers above.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSBattleLoadNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSBattleLoadNtf == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSBattleLoadNtf]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSBattleLoadNtf.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSBattleLoadNtf.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSGuildMemberNtf. The member's visualize receives the updated destBuf reference,
  /// so its output follows the label in the same buffer.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGuildMemberNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGuildMemberNtf == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGuildMemberNtf]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGuildMemberNtf.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGuildMemberNtf.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }




  /// <summary>
  /// Visualizes stSSGetFollowByTimeDescRes, nesting the body one level under the label for a
  /// non-negative indent.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowByTimeDescRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowByTimeDescRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowByTimeDescRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      // For a negative indent the nested call gets the same value the label used, so no extra
      // depth is added.
      ret = obj.stSSGetFollowByTimeDescRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowByTimeDescRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSModGuildActReq. The return value is the only signal of success; the method does
  /// not throw on a null member.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSModGuildActReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSModGuildActReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSModGuildActReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSModGuildActReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSModGuildActReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSModGuildActRes with the label written first and the member's fields after it.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSModGuildActRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSModGuildActRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSModGuildActRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSModGuildActRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSModGuildActRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSModGuildMemActReq. An error from printVariable is returned as is, so the caller
  /// sees the buffer layer's code rather than a translated one.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSModGuildMemActReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSModGuildMemActReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSModGuildMemActReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSModGuildMemActReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSModGuildMemActReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSModGuildMemActRes. If the member's visualize fails, its code is the method's
  /// result, and the label already written is left in place.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSModGuildMemActRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSModGuildMemActRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSModGuildMemActRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSModGuildMemActRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSModGuildMemActRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSGetFollowEachReq. The three steps run in a fixed order: null check, label, then
  /// body.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowEachReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowEachReq == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowEachReq]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGetFollowEachReq.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowEachReq.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }


  /// <summary>
  /// Visualizes stSSGetFollowEachRes under its bracketed label and nests the body one level deeper
  /// when the indent is non-negative.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSGetFollowEachRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSGetFollowEachRes == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSGetFollowEachRes]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSGetFollowEachRes.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSGetFollowEachRes.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stEggCheck. The member is rendered with the same separator and indent rules as
  /// every other helper here.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stEggCheck(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stEggCheck == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stEggCheck]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      // Negative indent is passed through as is, keeping the same behaviour as the label write
      // above.
      ret = obj.stEggCheck.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stEggCheck.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }




  /// <summary>
  /// Visualizes stSSChatChannelMsgNtf. A null member returns before any output, and any later error
  /// returns after the label is written.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSChatChannelMsgNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSChatChannelMsgNtf == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSChatChannelMsgNtf]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSChatChannelMsgNtf.visualize(ref destBuf, indent, separator);
    }
    else
    {
      ret = obj.stSSChatChannelMsgNtf.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  /// <summary>
  /// Visualizes stSSRewardModeMatchInfo, writing "[stSSRewardModeMatchInfo]" first and then the
  /// member's own output into the same buffer.
  /// </summary>
  private static tsf4g_tdr_csharp.TdrError.ErrorType visualize_stSSRewardModeMatchInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
  {
    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if( obj.stSSRewardModeMatchInfo == null)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }

    ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSRewardModeMatchInfo]", true);

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
      return ret;
    }

    if(indent < 0)
    {
      ret = obj.stSSRewardModeMatchInfo.visualize(ref destBuf, indent, separator);
    }
    else
    {
      // With indent 0 the label sits at level 0 and the match info fields at level 1; a negative
      // indent would be passed unchanged.
      ret = obj.stSSRewardModeMatchInfo.visualize(ref destBuf, indent+1, separator);
    }

    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {

      return ret;
      }

    return ret;
  }

  }
}
