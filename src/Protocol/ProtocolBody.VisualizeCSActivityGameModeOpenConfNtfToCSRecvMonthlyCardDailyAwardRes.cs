/*
 * Renders the union cases of ProtocolBody as indented text in a TdrVisualBuf, one private static
 * helper per case, from the activity game-mode notification through the monthly-card daily award
 * response. Every helper does the same three steps in the same order. First it checks that the
 * selected member is not null. Then it writes the bracketed member name at the caller's indent
 * through TdrBufUtil.printVariable. Last, it hands the same buffer to that member's own visualize
 * method, one level deeper. The only state these steps share is the ref buffer, which each step
 * appends to in turn, and any error code goes straight back to the caller.
 */
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

namespace Protocol
{
  public partial class ProtocolBody : WTdrObject
	{
    #region Visualize 函数实现
    /// <summary>
    /// Renders the stCSActivityGameModeOpenConfNtf case. The header line goes out first, and the
    /// member's fields follow one level deeper, so its whole output sits under the bracketed name
    /// in destBuf.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSActivityGameModeOpenConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // A null member means this case was selected but holds no data. The helper returns
      // TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before writing anything, so destBuf is left unchanged.
      if (obj.stCSActivityGameModeOpenConfNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSActivityGameModeOpenConfNtf]", true);
      // If the header cannot be written, the member's body is skipped entirely. Output therefore
      // never contains field values without the name line above them.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // A negative indent is passed through unchanged. For example, -1 stays -1 here instead of
        // becoming 0, which would switch the nested call onto the indented path.
        iRet = obj.stCSActivityGameModeOpenConfNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // For a non-negative indent the member is written one level deeper. For example, a header
        // printed at indent 2 has its fields printed at indent 3.
        iRet = obj.stCSActivityGameModeOpenConfNtf.visualize(ref destBuf, indent + 1, separator);
      }
      // Whatever the nested visualize returns, TDR_ERR_NOT_ENOUGH_MEMORY included, is handed back
      // to the caller unchanged as this helper's result.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stSSKeepChatChannelNtf case with the same sequence: null check, bracketed name
    /// at the current indent, then the member's own visualize one level deeper.
    /// </summary>
    private static TdrError.ErrorType visualize_stSSKeepChatChannelNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // The null check must come before printVariable. Otherwise a name header would be written
      // for a case that then has no body to dereference.
      if (obj.stSSKeepChatChannelNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSSKeepChatChannelNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // Keeping the indent negative lets the nested member follow the caller's negative-indent
        // mode rather than being lifted onto the indented path.
        iRet = obj.stSSKeepChatChannelNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stSSKeepChatChannelNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSReconnChatChannelNtf case. destBuf is passed by ref to both the header print
    /// and the nested visualize, so the two calls append to the same buffer one after the other.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSReconnChatChannelNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSReconnChatChannelNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSReconnChatChannelNtf]", true);
      // Any error from printing the header returns at once, and the member itself is never
      // visited.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSReconnChatChannelNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // With indent 0 the name is printed at level 0 and the member's fields at level 1.
        iRet = obj.stCSReconnChatChannelNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSGradeRewardPreviewNtf case: it fails with the null-field error if the member
    /// is missing, otherwise it writes the header and then delegates to the member.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSGradeRewardPreviewNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGradeRewardPreviewNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGradeRewardPreviewNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // With indent -1 both the header and the member's fields receive -1.
        iRet = obj.stCSGradeRewardPreviewNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSGradeRewardPreviewNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stGSSendFlowerMailNtf case. The bracketed string literal written as the header
    /// matches the member name exactly.
    /// </summary>
    private static TdrError.ErrorType visualize_stGSSendFlowerMailNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // A missing member produces an error rather than an empty section, so a null case never
      // renders silently.
      if (obj.stGSSendFlowerMailNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSSendFlowerMailNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stGSSendFlowerMailNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // The indent increment happens here and not inside printVariable, so only the member's
        // content is one level deeper than its bracketed name.
        iRet = obj.stGSSendFlowerMailNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSObserverCountNtf case by writing its bracketed name and then calling the
    /// member's own visualize.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSObserverCountNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSObserverCountNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSObserverCountNtf]", true);
      // The header result is checked before the member is visited, so a failed header write stops
      // the whole case.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSObserverCountNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSObserverCountNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSetShowInPicWallReq case. The request member is emitted under its bracketed
    /// header in destBuf.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSetShowInPicWallReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSetShowInPicWallReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSetShowInPicWallReq]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // The negative-indent branch leaves the value as it is, so a caller using a negative
        // indent gets the same setting in the nested output.
        iRet = obj.stCSSetShowInPicWallReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSetShowInPicWallReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSetShowInPicWallRsp case with the same null, header and delegate sequence as
    /// the request helper above it.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSetShowInPicWallRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSetShowInPicWallRsp == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSetShowInPicWallRsp]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSetShowInPicWallRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSetShowInPicWallRsp.visualize(ref destBuf, indent + 1, separator);
      }
      // Memory-shortage results from the member's visualize reach the caller exactly like any
      // other code, because iRet is returned on both paths.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSGetPicWallReq case. When the member is null the helper returns the
    /// null-field error code and writes no header.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSGetPicWallReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGetPicWallReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetPicWallReq]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSGetPicWallReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // A caller at indent 1 gets the header at level 1 and the request's fields at level 2.
        iRet = obj.stCSGetPicWallReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSGetPicWallRsp case, appending the bracketed name and then the response's own
    /// visualization to the shared buffer.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSGetPicWallRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSGetPicWallRsp == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSGetPicWallRsp]", true);
      // A header print failure is passed up at once and the response body is skipped.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSGetPicWallRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSGetPicWallRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stGSChangeRoomTargetNtf case with the shared pattern: reject a null member,
    /// write the header, then delegate one level deeper.
    /// </summary>
    private static TdrError.ErrorType visualize_stGSChangeRoomTargetNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stGSChangeRoomTargetNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChangeRoomTargetNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stGSChangeRoomTargetNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // The nested indent is computed inline as indent + 1, so the caller's value is never
        // changed.
        iRet = obj.stGSChangeRoomTargetNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stSendMatchRecordNtf case, writing its bracketed name followed by the member's
    /// own text.
    /// </summary>
    private static TdrError.ErrorType visualize_stSendMatchRecordNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // This null test guards the member dereferences further down. Without it, both visualize
      // calls would fail on a null reference instead of returning an error code.
      if (obj.stSendMatchRecordNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSendMatchRecordNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stSendMatchRecordNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stSendMatchRecordNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSMatchConfNtf case. As with every helper here, the helper itself never
    /// returns TDR_NO_ERROR while the member is null.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSMatchConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSMatchConfNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSMatchConfNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // Negative indent is passed through without the increment.
        iRet = obj.stCSMatchConfNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSMatchConfNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSessionMatchSortNtf case: it checks for null, prints the bracketed header,
    /// and then prints the member's fields under it.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSessionMatchSortNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSessionMatchSortNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSessionMatchSortNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSessionMatchSortNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // A header at indent 3 places this member's fields at indent 4.
        iRet = obj.stCSSessionMatchSortNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSBattleTeamReadyRes case through the same sequence of checks and calls.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSBattleTeamReadyRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSBattleTeamReadyRes == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBattleTeamReadyRes]", true);
      // Returning here leaves only the partial header in destBuf, if printVariable wrote any of it
      // before failing.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSBattleTeamReadyRes.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSBattleTeamReadyRes.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSecretShopItemsNtf case as a bracketed name followed by the member's
    /// visualization.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSecretShopItemsNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSecretShopItemsNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSecretShopItemsNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // In the negative-indent branch the member receives exactly the caller's indent.
        iRet = obj.stCSSecretShopItemsNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSecretShopItemsNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSecretShopPurchaseReq case. The null check, header and delegation all use
    /// the same member name.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSecretShopPurchaseReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSecretShopPurchaseReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSecretShopPurchaseReq]", true);
      // Errors from the header stop the helper before any field of the request is written.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSecretShopPurchaseReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSecretShopPurchaseReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSecretShopPurchaseRsp case with the same sequence as the purchase request
    /// helper.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSecretShopPurchaseRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSecretShopPurchaseRsp == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSecretShopPurchaseRsp]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSecretShopPurchaseRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // Nesting one level deeper keeps the response fields visually under their bracketed name.
        iRet = obj.stCSSecretShopPurchaseRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSecretShopRefreshReq case: on success the buffer holds the header followed
    /// by the member's fields.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSecretShopRefreshReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // A null refresh request returns the null-field error code and nothing is printed.
      if (obj.stCSSecretShopRefreshReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSecretShopRefreshReq]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSecretShopRefreshReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSecretShopRefreshReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSSecretShopRefreshRsp case, delegating the field output to the member once
    /// the header has been written.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSSecretShopRefreshRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSSecretShopRefreshRsp == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSSecretShopRefreshRsp]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSSecretShopRefreshRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSSecretShopRefreshRsp.visualize(ref destBuf, indent + 1, separator);
      }
      // The nested call's code, success or not, becomes this helper's return value.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSShopBoxPreviewNtf case by writing its bracketed name and then its own
    /// visualization one level deeper.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSShopBoxPreviewNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSShopBoxPreviewNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSShopBoxPreviewNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // A negative indent reaches the member unchanged rather than incremented.
        iRet = obj.stCSShopBoxPreviewNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSShopBoxPreviewNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSShopBoxConfNtf case with the shared null check, header write and delegation.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSShopBoxConfNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSShopBoxConfNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSShopBoxConfNtf]", true);
      // The member is visited only after the header write returns TDR_NO_ERROR.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSShopBoxConfNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSShopBoxConfNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSShopBoxPurchaseReq case, writing the bracketed header before the request's
    /// fields.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSShopBoxPurchaseReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSShopBoxPurchaseReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSShopBoxPurchaseReq]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSShopBoxPurchaseReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // Indent 0 for the header gives indent 1 for the request's fields.
        iRet = obj.stCSShopBoxPurchaseReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSShopBoxPurchaseRsp case in the same order as the request helper: null check,
    /// header, then nested fields.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSShopBoxPurchaseRsp(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      // Selecting this case with no member set returns the null-field error code.
      if (obj.stCSShopBoxPurchaseRsp == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSShopBoxPurchaseRsp]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSShopBoxPurchaseRsp.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSShopBoxPurchaseRsp.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSShopBoxStatNtf case as a bracketed name and the member's nested output.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSShopBoxStatNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSShopBoxStatNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSShopBoxStatNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        // A negative indent is kept as it is so the nested output uses the caller's mode.
        iRet = obj.stCSShopBoxStatNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSShopBoxStatNtf.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSNoticeMessageNtf case: it checks the member, writes its header, then
    /// delegates.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSNoticeMessageNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSNoticeMessageNtf == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSNoticeMessageNtf]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSNoticeMessageNtf.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSNoticeMessageNtf.visualize(ref destBuf, indent + 1, separator);
      }
      // The member's result, including TDR_ERR_NOT_ENOUGH_MEMORY, is returned unchanged to the
      // caller.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSRecvMonthlyCardDailyAwardReq case, appending the header and then the
    /// request's fields to destBuf.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSRecvMonthlyCardDailyAwardReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSRecvMonthlyCardDailyAwardReq == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRecvMonthlyCardDailyAwardReq]", true);
      // Nothing of the request is printed if the header write fails.
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSRecvMonthlyCardDailyAwardReq.visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = obj.stCSRecvMonthlyCardDailyAwardReq.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    /// <summary>
    /// Renders the stCSRecvMonthlyCardDailyAwardRes case, the last helper in this region, with the
    /// same null check, header write and one-level-deeper delegation.
    /// </summary>
    private static TdrError.ErrorType visualize_stCSRecvMonthlyCardDailyAwardRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      if (obj.stCSRecvMonthlyCardDailyAwardRes == null)
      {
        return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
      }
      // print union field name
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSRecvMonthlyCardDailyAwardRes]", true);
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      {
        return iRet;
      }
      // print union case value
      if (0 > indent)
      {
        iRet = obj.stCSRecvMonthlyCardDailyAwardRes.visualize(ref destBuf, indent, separator);
      }
      else
      {
        // A header at indent 2 puts the response's fields at indent 3. A negative indent would
        // have taken the branch above and stayed unchanged.
        iRet = obj.stCSRecvMonthlyCardDailyAwardRes.visualize(ref destBuf, indent + 1, separator);
      }
      if (TdrError.ErrorType.TDR_NO_ERROR != iRet 
          && TdrError.ErrorType.TDR_ERR_NOT_ENOUGH_MEMORY != iRet)
      {
        return iRet;
      }
      return iRet;
    }

    #endregion
  }
}
