/*
 * Maps a numeric selector to one message body object held on a ProtocolBody, creating that object
 * on first use and caching it in the matching field. Only selectors 8008 through 8050 are handled:
 * the selector minus 8008 picks a switch case. Each of the 40 cases checks one field of obj, fills
 * it from TPool.Get with that type's CLASS_ID if it is null, and returns it. Later calls with the
 * same selector return the cached object for as long as the field stays set. A selector outside
 * the range, or an offset with no case, yields null and leaves obj unchanged.
 */
using System;
using System.Reflection;
using System.Net.Sockets;
using tsf4g_tdr_csharp;


namespace Protocol
{
  public partial class ProtocolBody : WTdrObject
  {
    /// <summary>
    /// Returns the body object for the selector, or null when this method does not handle it. The
    /// result is stored on obj before it is returned, so the method changes obj on first access.
    /// Callers then reach the same instance either through the return value or through the field.
    /// </summary>
    private static tsf4g_csharp_interface select6(ProtocolBody obj, long selector)
    {
      // The selector is kept as a long until the range test below has bounded it, so an
      // out-of-range long value never reaches the int cast.
      long fn = selector;





      // The range test runs before the cast, so the offset handed to the switch always lies
      // between 0 and 42. A selector such as 8007 or 8051 skips the switch entirely and ends at
      // the final return null.
      if (fn >= 8008 && fn <= 8050)
      {
        // Case labels are offsets, not message ids: case n handles selector 8008 + n. For example,
        // selector 8010 gives 8010 - 8008 = 2, which is the SnakePosNtf case. Offsets 31, 32 and
        // 33 (selectors 8039 to 8041) have no case label. They leave the switch without a match
        // and return null.
        switch ((int)(fn - 8008))
        {
          case 0:
            {
              // The Type value is used only for the IsInstanceOfType test on the next line. That
              // test also accepts objects of types derived from FoodDel.
              Type type = typeof(FoodDel);
              // The outer test is true when the field is empty or holds something that is not a
              // FoodDel. Only the inner null test leads to creating an object, so a non-null field
              // is returned exactly as it was found.
              if (obj.stFoodDel == null || !type.IsInstanceOfType(obj.stFoodDel))
              {
                if (obj.stFoodDel == null)
                {
                  // The object comes from TPool by its CLASS_ID rather than from new. The pool key
                  // and the generic type must name the same class, or the cast inside TPool.Get fails.
                  obj.stFoodDel = TPool.Get<FoodDel>(FoodDel.CLASS_ID);
                }



              }
              // Selector 8008 returns this same pooled instance on every later call. A caller that
              // fills in its fields changes what the next caller of this selector sees.
              return obj.stFoodDel;
            }

          // Selector 8009. It uses the same lazy pattern as case 0; every case below differs only
          // in the type and the field of obj it reads and fills.
          case 1:
            {
              Type type = typeof(SnakeDel);
              if (obj.stSnakeDel == null || !type.IsInstanceOfType(obj.stSnakeDel))
              {
                if (obj.stSnakeDel == null)
                {
                  obj.stSnakeDel = TPool.Get<SnakeDel>(SnakeDel.CLASS_ID);
                }



              }
              return obj.stSnakeDel;
            }

          // Selector 8010, the worked example above: 8010 - 8008 = 2 lands here, and the first
          // call pulls a SnakePosNtf from the pool into obj.stSnakePosNtf.
          case 2:
            {
              Type type = typeof(SnakePosNtf);
              if (obj.stSnakePosNtf == null || !type.IsInstanceOfType(obj.stSnakePosNtf))
              {
                if (obj.stSnakePosNtf == null)
                {
                  obj.stSnakePosNtf = TPool.Get<SnakePosNtf>(SnakePosNtf.CLASS_ID);
                }



              }
              return obj.stSnakePosNtf;
            }

          // Selector 8011. The request here and the response at 8012 are kept in separate fields,
          // so obj can hold both at once without one overwriting the other.
          case 3:
            {
              Type type = typeof(BattleRoomReq);
              if (obj.stBattleRoomReq == null || !type.IsInstanceOfType(obj.stBattleRoomReq))
              {
                if (obj.stBattleRoomReq == null)
                {
                  obj.stBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
                }



              }
              return obj.stBattleRoomReq;
            }

          case 4:
            {
              Type type = typeof(BattleRoomRsp);
              if (obj.stBattleRoomRsp == null || !type.IsInstanceOfType(obj.stBattleRoomRsp))
              {
                if (obj.stBattleRoomRsp == null)
                {
                  obj.stBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
                }



              }
              return obj.stBattleRoomRsp;
            }

          case 5:
            {
              Type type = typeof(BattleStartReq);
              if (obj.stBattleStartReq == null || !type.IsInstanceOfType(obj.stBattleStartReq))
              {
                if (obj.stBattleStartReq == null)
                {
                  obj.stBattleStartReq = TPool.Get<BattleStartReq>(BattleStartReq.CLASS_ID);
                }



              }
              return obj.stBattleStartReq;
            }

          case 6:
            {
              Type type = typeof(BattleStartRsp);
              if (obj.stBattleStartRsp == null || !type.IsInstanceOfType(obj.stBattleStartRsp))
              {
                if (obj.stBattleStartRsp == null)
                {
                  obj.stBattleStartRsp = TPool.Get<BattleStartRsp>(BattleStartRsp.CLASS_ID);
                }



              }
              return obj.stBattleStartRsp;
            }

          // Selector 8015. As with every case, nothing here resets the cached object, so any data
          // left in it from earlier use is still present when it is returned.
          case 7:
            {
              Type type = typeof(BattleEndNtf);
              if (obj.stBattleEndNtf == null || !type.IsInstanceOfType(obj.stBattleEndNtf))
              {
                if (obj.stBattleEndNtf == null)
                {
                  obj.stBattleEndNtf = TPool.Get<BattleEndNtf>(BattleEndNtf.CLASS_ID);
                }



              }
              return obj.stBattleEndNtf;
            }

          // Selector 8016. Its request and the response at 8017 again use two distinct fields and
          // two distinct pool keys.
          case 8:
            {
              Type type = typeof(GSGMCmdReq);
              if (obj.stGSGMCmdReq == null || !type.IsInstanceOfType(obj.stGSGMCmdReq))
              {
                if (obj.stGSGMCmdReq == null)
                {
                  obj.stGSGMCmdReq = TPool.Get<GSGMCmdReq>(GSGMCmdReq.CLASS_ID);
                }



              }
              return obj.stGSGMCmdReq;
            }

          case 9:
            {
              Type type = typeof(GSGMCmdRes);
              if (obj.stGSGMCmdRes == null || !type.IsInstanceOfType(obj.stGSGMCmdRes))
              {
                if (obj.stGSGMCmdRes == null)
                {
                  obj.stGSGMCmdRes = TPool.Get<GSGMCmdRes>(GSGMCmdRes.CLASS_ID);
                }



              }
              return obj.stGSGMCmdRes;
            }

          case 10:
            {
              Type type = typeof(CSStopVisionSharedReq);
              if (obj.stCSStopVisionSharedReq == null || !type.IsInstanceOfType(obj.stCSStopVisionSharedReq))
              {
                if (obj.stCSStopVisionSharedReq == null)
                {
                  obj.stCSStopVisionSharedReq = TPool.Get<CSStopVisionSharedReq>(CSStopVisionSharedReq.CLASS_ID);
                }



              }
              return obj.stCSStopVisionSharedReq;
            }

          case 11:
            {
              Type type = typeof(CSStopVisionSharedRes);
              if (obj.stCSStopVisionSharedRes == null || !type.IsInstanceOfType(obj.stCSStopVisionSharedRes))
              {
                if (obj.stCSStopVisionSharedRes == null)
                {
                  obj.stCSStopVisionSharedRes = TPool.Get<CSStopVisionSharedRes>(CSStopVisionSharedRes.CLASS_ID);
                }



              }
              return obj.stCSStopVisionSharedRes;
            }

          case 12:
            {
              Type type = typeof(CSStopVisionSharedNtf);
              if (obj.stCSStopVisionSharedNtf == null || !type.IsInstanceOfType(obj.stCSStopVisionSharedNtf))
              {
                if (obj.stCSStopVisionSharedNtf == null)
                {
                  obj.stCSStopVisionSharedNtf = TPool.Get<CSStopVisionSharedNtf>(CSStopVisionSharedNtf.CLASS_ID);
                }



              }
              return obj.stCSStopVisionSharedNtf;
            }

          case 13:
            {
              Type type = typeof(CSStartVisionSharedNtf);
              if (obj.stCSStartVisionSharedNtf == null || !type.IsInstanceOfType(obj.stCSStartVisionSharedNtf))
              {
                if (obj.stCSStartVisionSharedNtf == null)
                {
                  obj.stCSStartVisionSharedNtf = TPool.Get<CSStartVisionSharedNtf>(CSStartVisionSharedNtf.CLASS_ID);
                }



              }
              return obj.stCSStartVisionSharedNtf;
            }

          // Selector 8022. The pool key comes from the type's own CLASS_ID, so moving a case to
          // another offset does not change which pooled object it gets.
          case 14:
            {
              Type type = typeof(CSSnakeSyncReq);
              if (obj.stCSSnakeSyncReq == null || !type.IsInstanceOfType(obj.stCSSnakeSyncReq))
              {
                if (obj.stCSSnakeSyncReq == null)
                {
                  obj.stCSSnakeSyncReq = TPool.Get<CSSnakeSyncReq>(CSSnakeSyncReq.CLASS_ID);
                }



              }
              return obj.stCSSnakeSyncReq;
            }

          case 15:
            {
              Type type = typeof(CSSnakeSyncRes);
              if (obj.stCSSnakeSyncRes == null || !type.IsInstanceOfType(obj.stCSSnakeSyncRes))
              {
                if (obj.stCSSnakeSyncRes == null)
                {
                  obj.stCSSnakeSyncRes = TPool.Get<CSSnakeSyncRes>(CSSnakeSyncRes.CLASS_ID);
                }



              }
              return obj.stCSSnakeSyncRes;
            }

          // Selector 8024. Like the other cases, it has no break: every path inside a case ends in
          // a return, so control never falls through to the next label.
          case 16:
            {
              Type type = typeof(ClearBattle);
              if (obj.stClearBattle == null || !type.IsInstanceOfType(obj.stClearBattle))
              {
                if (obj.stClearBattle == null)
                {
                  obj.stClearBattle = TPool.Get<ClearBattle>(ClearBattle.CLASS_ID);
                }



              }
              return obj.stClearBattle;
            }

          case 17:
            {
              Type type = typeof(CSGetMicroReq);
              if (obj.stCSGetMicroReq == null || !type.IsInstanceOfType(obj.stCSGetMicroReq))
              {
                if (obj.stCSGetMicroReq == null)
                {
                  obj.stCSGetMicroReq = TPool.Get<CSGetMicroReq>(CSGetMicroReq.CLASS_ID);
                }



              }
              return obj.stCSGetMicroReq;
            }

          case 18:
            {
              Type type = typeof(CSGetMicroRsp);
              if (obj.stCSGetMicroRsp == null || !type.IsInstanceOfType(obj.stCSGetMicroRsp))
              {
                if (obj.stCSGetMicroRsp == null)
                {
                  obj.stCSGetMicroRsp = TPool.Get<CSGetMicroRsp>(CSGetMicroRsp.CLASS_ID);
                }



              }
              return obj.stCSGetMicroRsp;
            }

          case 19:
            {
              Type type = typeof(MicroInfoNotify);
              if (obj.stMicroInfoNotify == null || !type.IsInstanceOfType(obj.stMicroInfoNotify))
              {
                if (obj.stMicroInfoNotify == null)
                {
                  obj.stMicroInfoNotify = TPool.Get<MicroInfoNotify>(MicroInfoNotify.CLASS_ID);
                }



              }
              return obj.stMicroInfoNotify;
            }

          case 20:
            {
              Type type = typeof(VoipAccessInfoNtf);
              if (obj.stVoipAccessInfoNtf == null || !type.IsInstanceOfType(obj.stVoipAccessInfoNtf))
              {
                if (obj.stVoipAccessInfoNtf == null)
                {
                  obj.stVoipAccessInfoNtf = TPool.Get<VoipAccessInfoNtf>(VoipAccessInfoNtf.CLASS_ID);
                }



              }
              return obj.stVoipAccessInfoNtf;
            }

          // Selector 8029. The returned value is typed as tsf4g_csharp_interface, so the caller
          // must cast it back to KillReflectionArray to reach its members.
          case 21:
            {
              Type type = typeof(KillReflectionArray);
              if (obj.stKillReflectionArray == null || !type.IsInstanceOfType(obj.stKillReflectionArray))
              {
                if (obj.stKillReflectionArray == null)
                {
                  obj.stKillReflectionArray = TPool.Get<KillReflectionArray>(KillReflectionArray.CLASS_ID);
                }



              }
              return obj.stKillReflectionArray;
            }

          case 22:
            {
              Type type = typeof(GSFollowReq);
              if (obj.stGSFollowReq == null || !type.IsInstanceOfType(obj.stGSFollowReq))
              {
                if (obj.stGSFollowReq == null)
                {
                  obj.stGSFollowReq = TPool.Get<GSFollowReq>(GSFollowReq.CLASS_ID);
                }



              }
              return obj.stGSFollowReq;
            }

          case 23:
            {
              Type type = typeof(GSFollowRes);
              if (obj.stGSFollowRes == null || !type.IsInstanceOfType(obj.stGSFollowRes))
              {
                if (obj.stGSFollowRes == null)
                {
                  obj.stGSFollowRes = TPool.Get<GSFollowRes>(GSFollowRes.CLASS_ID);
                }



              }
              return obj.stGSFollowRes;
            }

          case 24:
            {
              Type type = typeof(GSGetFollowByTimeDescReq);
              if (obj.stGSGetFollowByTimeDescReq == null || !type.IsInstanceOfType(obj.stGSGetFollowByTimeDescReq))
              {
                if (obj.stGSGetFollowByTimeDescReq == null)
                {
                  obj.stGSGetFollowByTimeDescReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
                }



              }
              return obj.stGSGetFollowByTimeDescReq;
            }

          case 25:
            {
              Type type = typeof(GSGetFollowByTimeDescRes);
              if (obj.stGSGetFollowByTimeDescRes == null || !type.IsInstanceOfType(obj.stGSGetFollowByTimeDescRes))
              {
                if (obj.stGSGetFollowByTimeDescRes == null)
                {
                  obj.stGSGetFollowByTimeDescRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
                }



              }
              return obj.stGSGetFollowByTimeDescRes;
            }

          case 26:
            {
              Type type = typeof(GSGetFansByTimeDescReq);
              if (obj.stGSGetFansByTimeDescReq == null || !type.IsInstanceOfType(obj.stGSGetFansByTimeDescReq))
              {
                if (obj.stGSGetFansByTimeDescReq == null)
                {
                  obj.stGSGetFansByTimeDescReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
                }



              }
              return obj.stGSGetFansByTimeDescReq;
            }

          case 27:
            {
              Type type = typeof(GSGetFansByTimeDescRes);
              if (obj.stGSGetFansByTimeDescRes == null || !type.IsInstanceOfType(obj.stGSGetFansByTimeDescRes))
              {
                if (obj.stGSGetFansByTimeDescRes == null)
                {
                  obj.stGSGetFansByTimeDescRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
                }



              }
              return obj.stGSGetFansByTimeDescRes;
            }

          case 28:
            {
              Type type = typeof(GSFollowInfoNtf);
              if (obj.stGSFollowInfoNtf == null || !type.IsInstanceOfType(obj.stGSFollowInfoNtf))
              {
                if (obj.stGSFollowInfoNtf == null)
                {
                  obj.stGSFollowInfoNtf = TPool.Get<GSFollowInfoNtf>(GSFollowInfoNtf.CLASS_ID);
                }



              }
              return obj.stGSFollowInfoNtf;
            }

          // Selector 8037. This case works like the rest: create on null, then return the field.
          case 29:
            {
              Type type = typeof(UIAction);
              if (obj.stUIAction == null || !type.IsInstanceOfType(obj.stUIAction))
              {
                if (obj.stUIAction == null)
                {
                  obj.stUIAction = TPool.Get<UIAction>(UIAction.CLASS_ID);
                }



              }
              return obj.stUIAction;
            }

          // Selector 8038, offset 30, the last case before the gap at offsets 31 to 33.
          case 30:
            {
              Type type = typeof(BattleEndFlagNtf);
              if (obj.stBattleEndFlagNtf == null || !type.IsInstanceOfType(obj.stBattleEndFlagNtf))
              {
                if (obj.stBattleEndFlagNtf == null)
                {
                  obj.stBattleEndFlagNtf = TPool.Get<BattleEndFlagNtf>(BattleEndFlagNtf.CLASS_ID);
                }



              }
              return obj.stBattleEndFlagNtf;
            }


          // Selector 8042, offset 34. Selectors 8039, 8040 and 8041 fall between this case and the
          // previous one, match no label, and reach the null return.
          case 34:
            {
              Type type = typeof(GSGetOnlineStateReq);
              if (obj.stGSGetOnlineStateReq == null || !type.IsInstanceOfType(obj.stGSGetOnlineStateReq))
              {
                if (obj.stGSGetOnlineStateReq == null)
                {
                  obj.stGSGetOnlineStateReq = TPool.Get<GSGetOnlineStateReq>(GSGetOnlineStateReq.CLASS_ID);
                }



              }
              return obj.stGSGetOnlineStateReq;
            }

          // Selector 8043. It pairs with the request at 8042, each in its own field.
          case 35:
            {
              Type type = typeof(GSGetOnlineStateRes);
              if (obj.stGSGetOnlineStateRes == null || !type.IsInstanceOfType(obj.stGSGetOnlineStateRes))
              {
                if (obj.stGSGetOnlineStateRes == null)
                {
                  obj.stGSGetOnlineStateRes = TPool.Get<GSGetOnlineStateRes>(GSGetOnlineStateRes.CLASS_ID);
                }



              }
              return obj.stGSGetOnlineStateRes;
            }

          case 36:
            {
              Type type = typeof(GSBackLobbyNtf);
              if (obj.stGSBackLobbyNtf == null || !type.IsInstanceOfType(obj.stGSBackLobbyNtf))
              {
                if (obj.stGSBackLobbyNtf == null)
                {
                  obj.stGSBackLobbyNtf = TPool.Get<GSBackLobbyNtf>(GSBackLobbyNtf.CLASS_ID);
                }



              }
              return obj.stGSBackLobbyNtf;
            }

          case 37:
            {
              Type type = typeof(GSWatchRelMemberReq);
              if (obj.stGSWatchRelMemberReq == null || !type.IsInstanceOfType(obj.stGSWatchRelMemberReq))
              {
                if (obj.stGSWatchRelMemberReq == null)
                {
                  obj.stGSWatchRelMemberReq = TPool.Get<GSWatchRelMemberReq>(GSWatchRelMemberReq.CLASS_ID);
                }



              }
              return obj.stGSWatchRelMemberReq;
            }

          case 38:
            {
              Type type = typeof(GSWatchRelMemberRes);
              if (obj.stGSWatchRelMemberRes == null || !type.IsInstanceOfType(obj.stGSWatchRelMemberRes))
              {
                if (obj.stGSWatchRelMemberRes == null)
                {
                  obj.stGSWatchRelMemberRes = TPool.Get<GSWatchRelMemberRes>(GSWatchRelMemberRes.CLASS_ID);
                }



              }
              return obj.stGSWatchRelMemberRes;
            }

          case 39:
            {
              Type type = typeof(GSFlushFeedReq);
              if (obj.stGSFlushFeedReq == null || !type.IsInstanceOfType(obj.stGSFlushFeedReq))
              {
                if (obj.stGSFlushFeedReq == null)
                {
                  obj.stGSFlushFeedReq = TPool.Get<GSFlushFeedReq>(GSFlushFeedReq.CLASS_ID);
                }



              }
              return obj.stGSFlushFeedReq;
            }

          case 40:
            {
              Type type = typeof(GSFlushFeedRes);
              if (obj.stGSFlushFeedRes == null || !type.IsInstanceOfType(obj.stGSFlushFeedRes))
              {
                if (obj.stGSFlushFeedRes == null)
                {
                  obj.stGSFlushFeedRes = TPool.Get<GSFlushFeedRes>(GSFlushFeedRes.CLASS_ID);
                }



              }
              return obj.stGSFlushFeedRes;
            }

          // Selector 8049. The field name and the pool key both follow the type, so a new case
          // copied from this one needs all three changed together.
          case 41:
            {
              Type type = typeof(SmallRoomVoipAccessInfoNtf);
              if (obj.stSmallRoomVoipAccessInfoNtf == null || !type.IsInstanceOfType(obj.stSmallRoomVoipAccessInfoNtf))
              {
                if (obj.stSmallRoomVoipAccessInfoNtf == null)
                {
                  obj.stSmallRoomVoipAccessInfoNtf = TPool.Get<SmallRoomVoipAccessInfoNtf>(SmallRoomVoipAccessInfoNtf.CLASS_ID);
                }



              }
              return obj.stSmallRoomVoipAccessInfoNtf;
            }

          // Selector 8050, the upper bound checked at the top of the method. A case for any
          // selector above 8050 would never be reached unless that range test were widened too.
          case 42:
            {
              Type type = typeof(GSSearchPlayerReq);
              if (obj.stGSSearchPlayerReq == null || !type.IsInstanceOfType(obj.stGSSearchPlayerReq))
              {
                if (obj.stGSSearchPlayerReq == null)
                {
                  obj.stGSSearchPlayerReq = TPool.Get<GSSearchPlayerReq>(GSSearchPlayerReq.CLASS_ID);
                }



              }
              return obj.stGSSearchPlayerReq;
            }

        }

      }




      // Reached for any selector below 8008 or above 8050, and for 8039 to 8041. In these cases
      // the caller gets null and no field of obj is touched.
      return null;
    }
  } // ProtocolBody

} // Protocol
