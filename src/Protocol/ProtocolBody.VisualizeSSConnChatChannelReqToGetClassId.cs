/*
 * Renders one ProtocolBody union member at a time as readable text into a TdrVisualBuf, with one
 * private static helper per member, and reports the object's class id. Every helper follows the
 * same path. It returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL for a null member before writing
 * anything. Otherwise it writes a bracketed header naming the member at the caller's indent, then
 * hands the same buffer to the member's own visualize, one level deeper unless the indent is
 * negative. The buffer is passed by ref through both writes, so the header always comes before the
 * body, and the first non-success TdrError code ends the helper and is returned unchanged.
 */
namespace Protocol {
using tsf4g_tdr_csharp;

public partial class ProtocolBody : WTdrObject {
    /// <summary>
    /// Writes obj.stSSConnChatChannelReq under a "[stSSConnChatChannelReq]" header, using the
    /// pattern every helper below repeats. It returns TDR_NO_ERROR only when both the header write
    /// and the member's own visualize succeed. Any other code comes straight from the step that
    /// failed. A header already written before a failing nested call is not removed here, so
    /// destBuf can hold a label with no body after an error.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSConnChatChannelReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    // A null member means there is nothing to print for this field. The check runs before
    // printVariable, so in that case destBuf receives no text at all from this helper.
    if(obj.stSSConnChatChannelReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    // The header goes out at the caller's indent. The member's fields then follow one level
    // deeper, so they read as children of this label.
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSConnChatChannelReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      // A negative indent is forwarded as is rather than incremented, so -1 stays -1 for the
      // nested call. With indent 2, the header is written at level 2 and the member's content at
      // level 3.
      if (0 > indent)
      {
      result = obj.stSSConnChatChannelReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSConnChatChannelReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Handles stSSConnChatChannelRsp with the same three steps: null check,
    /// "[stSSConnChatChannelRsp]" header, nested visualize. If the header write fails, the method
    /// returns before the member is touched, so its visualize never runs in that case.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSConnChatChannelRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSConnChatChannelRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSConnChatChannelRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      // Only the sign of indent matters for this choice: 0 and above get +1, and anything below 0
      // is passed through untouched.
      if (0 > indent)
      {
      result = obj.stSSConnChatChannelRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSConnChatChannelRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSSwitchChatChannelReq. With indent 0, the "[stSSSwitchChatChannelReq]" header sits
    /// at level 0 and the member's content at level 1. The separator character reaches both writes
    /// unchanged.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSSwitchChatChannelReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSSwitchChatChannelReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSSwitchChatChannelReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSSwitchChatChannelReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSSwitchChatChannelReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSSwitchChatChannelRsp. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
    /// whatever the state of destBuf, because the null check comes before any buffer access.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSSwitchChatChannelRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSSwitchChatChannelRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSSwitchChatChannelRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSSwitchChatChannelRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSSwitchChatChannelRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSReqReportRewardModeInfo under its bracketed name. The header text is the field
    /// name wrapped in square brackets, so renaming the field without updating the literal would
    /// make the label and the field disagree.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSReqReportRewardModeInfo(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSReqReportRewardModeInfo == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSReqReportRewardModeInfo]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSReqReportRewardModeInfo.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSReqReportRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSRewardModeRankInfo. The nested visualize receives destBuf by ref, so whatever it
    /// appends lands directly after the "[stSSRewardModeRankInfo]" header in the same buffer.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSRewardModeRankInfo(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSRewardModeRankInfo == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSRewardModeRankInfo]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      // For indent -3 the member is visualized at -3. For indent 5 it is visualized at 6.
      if (0 > indent)
      {
      result = obj.stSSRewardModeRankInfo.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSRewardModeRankInfo.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSRewardResultStatusReport. The result is the code from the nested visualize when
    /// the header succeeded, or the header's own code when it did not.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSRewardResultStatusReport(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSRewardResultStatusReport == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSRewardResultStatusReport]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSRewardResultStatusReport.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSRewardResultStatusReport.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSGetPicWallReq. The method is static and takes the ProtocolBody explicitly as obj,
    /// so it reads only obj's stSSGetPicWallReq field and no other union member.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSGetPicWallReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSGetPicWallReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSGetPicWallReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSGetPicWallReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSGetPicWallReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSGetPicWallRsp. The order is fixed: null check, then header, then body. Moving the
    /// header after the nested call would put the label below the member's content in destBuf.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSGetPicWallRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSGetPicWallRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSGetPicWallRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSGetPicWallRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSGetPicWallRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSChangeRoomTargetNtf. When the header write returns an error code, that code is
    /// handed back as is and the member's content is not written.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSChangeRoomTargetNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSChangeRoomTargetNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSChangeRoomTargetNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSChangeRoomTargetNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSChangeRoomTargetNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSZoneGetFlowerRank. Indent 1 puts "[stSSZoneGetFlowerRank]" at level 1 and the
    /// rank data at level 2.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSZoneGetFlowerRank(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSZoneGetFlowerRank == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSZoneGetFlowerRank]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSZoneGetFlowerRank.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSZoneGetFlowerRank.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSZoneGetFlowerRankRsp. A null field stops the method with the union-field-null
    /// code; a non-null field with an empty body still gets its header written.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSZoneGetFlowerRankRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSZoneGetFlowerRankRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSZoneGetFlowerRankRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSZoneGetFlowerRankRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSZoneGetFlowerRankRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSZoneUpdateFlowerRank. The depth increase is exactly one level per nesting step,
    /// so a member that itself nests further ends up at indent + 2 for its own children when indent
    /// starts non-negative.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSZoneUpdateFlowerRank(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSZoneUpdateFlowerRank == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSZoneUpdateFlowerRank]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSZoneUpdateFlowerRank.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSZoneUpdateFlowerRank.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSNewRecentNtf. Apart from the field and its label, the logic matches the other
    /// helpers in this class, so a change to the shared pattern has to be made in each of them.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSNewRecentNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSNewRecentNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSNewRecentNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSNewRecentNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSNewRecentNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSNoticeMessageNtf. TDR_NO_ERROR is returned only after the nested visualize has
    /// reported success.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSNoticeMessageNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSNoticeMessageNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSNoticeMessageNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSNoticeMessageNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSNoticeMessageNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSPayForMonthlyCardSuccNtf. The header literal "[stSSPayForMonthlyCardSuccNtf]" is
    /// passed to printVariable together with the flag true. The member's own fields are produced
    /// only by its visualize method, not by this helper.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSPayForMonthlyCardSuccNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSPayForMonthlyCardSuccNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSPayForMonthlyCardSuccNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSPayForMonthlyCardSuccNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSPayForMonthlyCardSuccNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSGameShareNtf. With a negative indent, header and body are written at the same
    /// level, because neither write adjusts the value.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSGameShareNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSGameShareNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSGameShareNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSGameShareNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSGameShareNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stNewFansMailNtf. Unlike its neighbours, the field name has no SS segment, and the
    /// bracketed label copies that name exactly.
    /// </summary>
    private static TdrError.ErrorType visualize_stNewFansMailNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stNewFansMailNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stNewFansMailNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stNewFansMailNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stNewFansMailNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSGuildWishNtf. The null check on the field is the only guard; destBuf is used
    /// without any check of its own.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSGuildWishNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSGuildWishNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSGuildWishNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSGuildWishNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSGuildWishNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSSendGuildWishReq. Indent 4 gives a header at level 4 and request content at level
    /// 5.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSSendGuildWishReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSSendGuildWishReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSSendGuildWishReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSSendGuildWishReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSSendGuildWishReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSSendGuildWishRsp. An error from the nested visualize is returned unchanged, so
    /// the caller sees the member's own failure code rather than a code specific to this helper.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSSendGuildWishRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSSendGuildWishRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSSendGuildWishRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSSendGuildWishRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSSendGuildWishRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSReadGuildDonateNtf. Nothing is written if the field is null, and nothing beyond
    /// the header is written if printVariable fails.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSReadGuildDonateNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSReadGuildDonateNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSReadGuildDonateNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSReadGuildDonateNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSReadGuildDonateNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSDonateGuildWishReq. It follows the same header-then-body order as the rest, with
    /// the body one level below a non-negative indent.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSDonateGuildWishReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSDonateGuildWishReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSDonateGuildWishReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSDonateGuildWishReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSDonateGuildWishReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSDonateGuildWishRsp. The local result starts as TDR_NO_ERROR but is overwritten by
    /// printVariable before it is ever returned on a path that reaches the header.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSDonateGuildWishRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSDonateGuildWishRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSDonateGuildWishRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSDonateGuildWishRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSDonateGuildWishRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSOnGuildActChgNtf. The label is the field name as it stands inside brackets.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSOnGuildActChgNtf(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSOnGuildActChgNtf == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSOnGuildActChgNtf]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      // The negative branch keeps indent unchanged, so a caller that passes a negative value gets
      // the same value back in every nested call made from here.
      if (0 > indent)
      {
      result = obj.stSSOnGuildActChgNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSOnGuildActChgNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSReceiveGuildWishDonateRsp. The null case returns
    /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and every other outcome is the code from printVariable
    /// or from the member's visualize.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSReceiveGuildWishDonateRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSReceiveGuildWishDonateRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSReceiveGuildWishDonateRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSReceiveGuildWishDonateRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSReceiveGuildWishDonateRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSUseBattleItemReq. Indent 0 puts "[stSSUseBattleItemReq]" at level 0 and the item
    /// request content at level 1.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSUseBattleItemReq(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSUseBattleItemReq == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSUseBattleItemReq]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSUseBattleItemReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSUseBattleItemReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Prints stSSUseBattleItemRsp, the last helper in this set, with the same null check, header
    /// and nested visualize as the others.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSUseBattleItemRsp(ProtocolBody obj
          , ref TdrVisualBuf destBuf, int indent, char separator)
    {
    TdrError.ErrorType result =TdrError.ErrorType.TDR_NO_ERROR;
    if(obj.stSSUseBattleItemRsp == null)
    {
      return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
    }
    result = TdrBufUtil.printVariable(ref destBuf, indent, separator
                              , "[stSSUseBattleItemRsp]" 
                              ,true);
    if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      if (0 > indent)
      {
      result = obj.stSSUseBattleItemRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
      result = obj.stSSUseBattleItemRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (result != TdrError.ErrorType.TDR_NO_ERROR) 
    {
        return result;
    }
      return result;
    }
    /// <summary>
    /// Overrides the WTdrObject member and returns CLASS_ID as it stands. The result does not
    /// depend on which union member is set or whether any is set.
    /// </summary>
    public override int getClassId() 
    {
        return CLASS_ID;
    }
}

}
