/*
 * Maps a numeric selector to one of the message objects held in fields of a ProtocolBody, creating
 * that object from the shared TPool the first time it is asked for. select14 switches over 40
 * selector values, and each case has its own field on the passed obj. When that field is null, the
 * case fills it through TPool.Get with the message type's CLASS_ID, then returns it as a
 * tsf4g_csharp_interface. The fields of obj are the only state involved, so later calls with the
 * same selector on the same obj return the same instance until something else clears the field. A
 * selector with no case, such as 28015, returns null and touches no field.
 */
namespace Protocol
{
			public partial class ProtocolBody: tsf4g_tdr_csharp.WTdrObject
			{
        /// <summary>
        /// The method is static, so the target ProtocolBody comes in as obj. Every matched case
        /// reads a field of obj before anything else, so a null obj with a known selector throws
        /// NullReferenceException, while a null obj with an unknown selector only reaches the final
        /// return null. The long selector is compared against int constants widened to long, so a
        /// value outside the int range simply matches no case.
        /// </summary>
        static tsf4g_tdr_csharp.tsf4g_csharp_interface select14(ProtocolBody obj, long selector)
        {
            // The handled values are not contiguous: 20005–20006, 28011–28014, 28016–28024,
            // 28100–28112 and 28118–28129. Gaps such as 28015 or 28113 through 28117 fall through
            // to the null return at the end.
            switch(selector)
            {
            // Every case below follows the same three steps, shown here first: test the field,
            // fetch a pooled instance only when it is empty, then return the field.
            case 20005: {
                // The is test is false for null, so for a null field both halves of this condition
                // agree and the block is entered. For a non-null field of the matching type the
                // whole condition is false, and the existing object is returned untouched.
                if (obj.stGSRspKickPlayer == null || !(obj.stGSRspKickPlayer is GSRspKickPlayer))
                {
                    // Only a null field is filled. A non-null value that got into this block
                    // through the is test is left as it is and returned by the line after the
                    // block.
                    if (obj.stGSRspKickPlayer == null)
                    {
                        // The pool is keyed by CLASS_ID as well as by the generic type, and TPool.Get
                        // casts the result back to the slot's type. If the id and the type ever
                        // disagree, that cast throws.
                        obj.stGSRspKickPlayer = tsf4g_tdr_csharp.TPool.Get<GSRspKickPlayer>(GSRspKickPlayer.CLASS_ID);
                    }
                }

                // Returns the object stored in the field rather than a fresh one, so whatever the
                // caller writes into it stays on obj.stGSRspKickPlayer.
                return obj.stGSRspKickPlayer;
            }
            // 20006 sits next to 20005 and apart from the 28000 range that holds the other 38
            // cases, yet it is handled the same way.
            case 20006: {
                if (obj.stBattleTgwReport == null || !(obj.stBattleTgwReport is BattleTgwReport))
                {
                    if (obj.stBattleTgwReport == null)
                    {
                        // On first use the BattleTgwReport comes from the pool; once stored, later
                        // calls with 20006 on the same obj skip this line.
                        obj.stBattleTgwReport = tsf4g_tdr_csharp.TPool.Get<BattleTgwReport>(BattleTgwReport.CLASS_ID);
                    }
                }

                return obj.stBattleTgwReport;
            }
            // The numbers jump from 20006 to 28011, so any selector from 20007 to 28010 has no
            // case and returns null.
            case 28011: {
                // The field is named stSSBattleRoomReq, but the type tested and fetched is
                // BattleRoomReq. The type argument and CLASS_ID decide what object is created, not
                // the field name.
                if (obj.stSSBattleRoomReq == null || !(obj.stSSBattleRoomReq is BattleRoomReq))
                {
                    if (obj.stSSBattleRoomReq == null)
                    {
                        obj.stSSBattleRoomReq = tsf4g_tdr_csharp.TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
                    }
                }

                return obj.stSSBattleRoomReq;
            }
            case 28012: {
                // Like 28011, the field name carries an SS prefix that the type BattleRoomRsp does
                // not.
                if (obj.stSSBattleRoomRsp == null || !(obj.stSSBattleRoomRsp is BattleRoomRsp))
                {
                    if (obj.stSSBattleRoomRsp == null)
                    {
                        obj.stSSBattleRoomRsp = tsf4g_tdr_csharp.TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
                    }
                }

                return obj.stSSBattleRoomRsp;
            }
            // Each case owns a distinct field, so filling stBattleCalcNtf leaves every other slot
            // on obj unchanged.
            case 28013: {
                if (obj.stBattleCalcNtf == null || !(obj.stBattleCalcNtf is BattleCalcNtf))
                {
                    if (obj.stBattleCalcNtf == null)
                    {
                        obj.stBattleCalcNtf = tsf4g_tdr_csharp.TPool.Get<BattleCalcNtf>(BattleCalcNtf.CLASS_ID);
                    }
                }

                return obj.stBattleCalcNtf;
            }
            // 28014 is the last value before a gap; 28015 has no case.
            case 28014: {
                if (obj.stSSNewFansNtf == null || !(obj.stSSNewFansNtf is SSNewFansNtf))
                {
                    if (obj.stSSNewFansNtf == null)
                    {
                        obj.stSSNewFansNtf = tsf4g_tdr_csharp.TPool.Get<SSNewFansNtf>(SSNewFansNtf.CLASS_ID);
                    }
                }

                return obj.stSSNewFansNtf;
            }
            // Handling resumes at 28016 and runs without gaps up to 28024.
            case 28016: {
                if (obj.stBattleTermNtf == null || !(obj.stBattleTermNtf is BattleTermNtf))
                {
                    if (obj.stBattleTermNtf == null)
                    {
                        obj.stBattleTermNtf = tsf4g_tdr_csharp.TPool.Get<BattleTermNtf>(BattleTermNtf.CLASS_ID);
                    }
                }

                return obj.stBattleTermNtf;
            }
            case 28017: {
                if (obj.stSSNewMailNtf == null || !(obj.stSSNewMailNtf is SSNewMailNtf))
                {
                    if (obj.stSSNewMailNtf == null)
                    {
                        // The pooled SSNewMailNtf now stays reachable through this field; this
                        // method never hands it back to the pool.
                        obj.stSSNewMailNtf = tsf4g_tdr_csharp.TPool.Get<SSNewMailNtf>(SSNewMailNtf.CLASS_ID);
                    }
                }

                return obj.stSSNewMailNtf;
            }
            case 28018: {
                if (obj.stBattleTeamMemberReadyNtf == null || !(obj.stBattleTeamMemberReadyNtf is BattleTeamMemberReadyNtf))
                {
                    if (obj.stBattleTeamMemberReadyNtf == null)
                    {
                        obj.stBattleTeamMemberReadyNtf = tsf4g_tdr_csharp.TPool.Get<BattleTeamMemberReadyNtf>(BattleTeamMemberReadyNtf.CLASS_ID);
                    }
                }

                // Whether this object was just fetched or already present, the caller gets the
                // same reference that obj keeps.
                return obj.stBattleTeamMemberReadyNtf;
            }
            case 28019: {
                if (obj.stSSBoxUpdateNotify == null || !(obj.stSSBoxUpdateNotify is SSBoxUpdateNotify))
                {
                    if (obj.stSSBoxUpdateNotify == null)
                    {
                        obj.stSSBoxUpdateNotify = tsf4g_tdr_csharp.TPool.Get<SSBoxUpdateNotify>(SSBoxUpdateNotify.CLASS_ID);
                    }
                }

                return obj.stSSBoxUpdateNotify;
            }
            case 28020: {
                // Field and type names differ again: stSSPayInBattle holds a PayInBattle.
                if (obj.stSSPayInBattle == null || !(obj.stSSPayInBattle is PayInBattle))
                {
                    if (obj.stSSPayInBattle == null)
                    {
                        obj.stSSPayInBattle = tsf4g_tdr_csharp.TPool.Get<PayInBattle>(PayInBattle.CLASS_ID);
                    }
                }

                return obj.stSSPayInBattle;
            }
            case 28021: {
                // stSSBattleGMCmd holds a BattleGMCmd; the is test and the type argument both use
                // BattleGMCmd.
                if (obj.stSSBattleGMCmd == null || !(obj.stSSBattleGMCmd is BattleGMCmd))
                {
                    if (obj.stSSBattleGMCmd == null)
                    {
                        obj.stSSBattleGMCmd = tsf4g_tdr_csharp.TPool.Get<BattleGMCmd>(BattleGMCmd.CLASS_ID);
                    }
                }

                return obj.stSSBattleGMCmd;
            }
            case 28022: {
                if (obj.stSSInviteNtf == null || !(obj.stSSInviteNtf is SSInviteNtf))
                {
                    if (obj.stSSInviteNtf == null)
                    {
                        obj.stSSInviteNtf = tsf4g_tdr_csharp.TPool.Get<SSInviteNtf>(SSInviteNtf.CLASS_ID);
                    }
                }

                return obj.stSSInviteNtf;
            }
            // Even with a long type name the steps match the other cases; only the field, type and
            // CLASS_ID change together.
            case 28023: {
                if (obj.stSSPlayerReLoginToMatchsvrNtf == null || !(obj.stSSPlayerReLoginToMatchsvrNtf is SSPlayerReLoginToMatchsvrNtf))
                {
                    if (obj.stSSPlayerReLoginToMatchsvrNtf == null)
                    {
                        obj.stSSPlayerReLoginToMatchsvrNtf = tsf4g_tdr_csharp.TPool.Get<SSPlayerReLoginToMatchsvrNtf>(SSPlayerReLoginToMatchsvrNtf.CLASS_ID);
                    }
                }

                return obj.stSSPlayerReLoginToMatchsvrNtf;
            }
            // 28024 ends this run, so selectors from 28025 to 28099 return null.
            case 28024: {
                if (obj.stSSSetTimeOffSetReq == null || !(obj.stSSSetTimeOffSetReq is SSSetTimeOffSetReq))
                {
                    if (obj.stSSSetTimeOffSetReq == null)
                    {
                        obj.stSSSetTimeOffSetReq = tsf4g_tdr_csharp.TPool.Get<SSSetTimeOffSetReq>(SSSetTimeOffSetReq.CLASS_ID);
                    }
                }

                return obj.stSSSetTimeOffSetReq;
            }
            // A second run starts at 28100 and covers each value through 28112. From 28100 to
            // 28111 the type names alternate, with even selectors naming a Req type and odd ones a
            // Res type.
            case 28100: {
                if (obj.stSSIsFollowReq == null || !(obj.stSSIsFollowReq is SSIsFollowReq))
                {
                    if (obj.stSSIsFollowReq == null)
                    {
                        obj.stSSIsFollowReq = tsf4g_tdr_csharp.TPool.Get<SSIsFollowReq>(SSIsFollowReq.CLASS_ID);
                    }
                }

                return obj.stSSIsFollowReq;
            }
            case 28101: {
                if (obj.stSSIsFollowRes == null || !(obj.stSSIsFollowRes is SSIsFollowRes))
                {
                    if (obj.stSSIsFollowRes == null)
                    {
                        obj.stSSIsFollowRes = tsf4g_tdr_csharp.TPool.Get<SSIsFollowRes>(SSIsFollowRes.CLASS_ID);
                    }
                }

                return obj.stSSIsFollowRes;
            }
            // 28102 and 28103 form the next Req/Res pair in the alternating run.
            case 28102: {
                if (obj.stSSIsFansReq == null || !(obj.stSSIsFansReq is SSIsFansReq))
                {
                    if (obj.stSSIsFansReq == null)
                    {
                        obj.stSSIsFansReq = tsf4g_tdr_csharp.TPool.Get<SSIsFansReq>(SSIsFansReq.CLASS_ID);
                    }
                }

                return obj.stSSIsFansReq;
            }
            case 28103: {
                if (obj.stSSIsFansRes == null || !(obj.stSSIsFansRes is SSIsFansRes))
                {
                    if (obj.stSSIsFansRes == null)
                    {
                        obj.stSSIsFansRes = tsf4g_tdr_csharp.TPool.Get<SSIsFansRes>(SSIsFansRes.CLASS_ID);
                    }
                }

                return obj.stSSIsFansRes;
            }
            case 28104: {
                if (obj.stSSIsFeedReq == null || !(obj.stSSIsFeedReq is SSIsFeedReq))
                {
                    if (obj.stSSIsFeedReq == null)
                    {
                        // Calling with 28104 and then 28105 fills two separate fields,
                        // stSSIsFeedReq and stSSIsFeedRes, each from its own CLASS_ID.
                        obj.stSSIsFeedReq = tsf4g_tdr_csharp.TPool.Get<SSIsFeedReq>(SSIsFeedReq.CLASS_ID);
                    }
                }

                return obj.stSSIsFeedReq;
            }
            case 28105: {
                if (obj.stSSIsFeedRes == null || !(obj.stSSIsFeedRes is SSIsFeedRes))
                {
                    if (obj.stSSIsFeedRes == null)
                    {
                        obj.stSSIsFeedRes = tsf4g_tdr_csharp.TPool.Get<SSIsFeedRes>(SSIsFeedRes.CLASS_ID);
                    }
                }

                return obj.stSSIsFeedRes;
            }
            // The Req/Res alternation continues with SSSetFollowReq at 28106 and SSSetFollowRes at
            // 28107.
            case 28106: {
                if (obj.stSSSetFollowReq == null || !(obj.stSSSetFollowReq is SSSetFollowReq))
                {
                    if (obj.stSSSetFollowReq == null)
                    {
                        obj.stSSSetFollowReq = tsf4g_tdr_csharp.TPool.Get<SSSetFollowReq>(SSSetFollowReq.CLASS_ID);
                    }
                }

                return obj.stSSSetFollowReq;
            }
            case 28107: {
                if (obj.stSSSetFollowRes == null || !(obj.stSSSetFollowRes is SSSetFollowRes))
                {
                    if (obj.stSSSetFollowRes == null)
                    {
                        obj.stSSSetFollowRes = tsf4g_tdr_csharp.TPool.Get<SSSetFollowRes>(SSSetFollowRes.CLASS_ID);
                    }
                }

                return obj.stSSSetFollowRes;
            }
            // 28108 and 28109 pair SSGetFollowFansNumReq with SSGetFollowFansNumRes.
            case 28108: {
                if (obj.stSSGetFollowFansNumReq == null || !(obj.stSSGetFollowFansNumReq is SSGetFollowFansNumReq))
                {
                    if (obj.stSSGetFollowFansNumReq == null)
                    {
                        obj.stSSGetFollowFansNumReq = tsf4g_tdr_csharp.TPool.Get<SSGetFollowFansNumReq>(SSGetFollowFansNumReq.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowFansNumReq;
            }
            case 28109: {
                if (obj.stSSGetFollowFansNumRes == null || !(obj.stSSGetFollowFansNumRes is SSGetFollowFansNumRes))
                {
                    if (obj.stSSGetFollowFansNumRes == null)
                    {
                        obj.stSSGetFollowFansNumRes = tsf4g_tdr_csharp.TPool.Get<SSGetFollowFansNumRes>(SSGetFollowFansNumRes.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowFansNumRes;
            }
            // 28110 and 28111 are the last Req/Res pair of this run.
            case 28110: {
                if (obj.stSSGetFollowStReq == null || !(obj.stSSGetFollowStReq is SSGetFollowStReq))
                {
                    if (obj.stSSGetFollowStReq == null)
                    {
                        obj.stSSGetFollowStReq = tsf4g_tdr_csharp.TPool.Get<SSGetFollowStReq>(SSGetFollowStReq.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowStReq;
            }
            case 28111: {
                if (obj.stSSGetFollowStRes == null || !(obj.stSSGetFollowStRes is SSGetFollowStRes))
                {
                    if (obj.stSSGetFollowStRes == null)
                    {
                        obj.stSSGetFollowStRes = tsf4g_tdr_csharp.TPool.Get<SSGetFollowStRes>(SSGetFollowStRes.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowStRes;
            }
            // 28112 breaks the alternating pattern and closes the run; 28113 through 28117 have no
            // case.
            case 28112: {
                if (obj.stSSDeleteOrAddItem == null || !(obj.stSSDeleteOrAddItem is SSDeleteOrAddItem))
                {
                    if (obj.stSSDeleteOrAddItem == null)
                    {
                        obj.stSSDeleteOrAddItem = tsf4g_tdr_csharp.TPool.Get<SSDeleteOrAddItem>(SSDeleteOrAddItem.CLASS_ID);
                    }
                }

                return obj.stSSDeleteOrAddItem;
            }
            // The final run covers 28118 through 28129 without gaps.
            case 28118: {
                if (obj.stMonitorStat == null || !(obj.stMonitorStat is MonitorStat))
                {
                    if (obj.stMonitorStat == null)
                    {
                        obj.stMonitorStat = tsf4g_tdr_csharp.TPool.Get<MonitorStat>(MonitorStat.CLASS_ID);
                    }
                }

                return obj.stMonitorStat;
            }
            case 28119: {
                if (obj.stSSBattleNtf == null || !(obj.stSSBattleNtf is SSBattleNtf))
                {
                    if (obj.stSSBattleNtf == null)
                    {
                        obj.stSSBattleNtf = tsf4g_tdr_csharp.TPool.Get<SSBattleNtf>(SSBattleNtf.CLASS_ID);
                    }
                }

                return obj.stSSBattleNtf;
            }
            case 28120: {
                if (obj.stSSBattleLoadNtf == null || !(obj.stSSBattleLoadNtf is SSBattleLoadNtf))
                {
                    if (obj.stSSBattleLoadNtf == null)
                    {
                        obj.stSSBattleLoadNtf = tsf4g_tdr_csharp.TPool.Get<SSBattleLoadNtf>(SSBattleLoadNtf.CLASS_ID);
                    }
                }

                return obj.stSSBattleLoadNtf;
            }
            // Even in this run, a filled field is reused: a second call with 28121 returns the
            // SSGuildMemberNtf created by the first.
            case 28121: {
                if (obj.stSSGuildMemberNtf == null || !(obj.stSSGuildMemberNtf is SSGuildMemberNtf))
                {
                    if (obj.stSSGuildMemberNtf == null)
                    {
                        obj.stSSGuildMemberNtf = tsf4g_tdr_csharp.TPool.Get<SSGuildMemberNtf>(SSGuildMemberNtf.CLASS_ID);
                    }
                }

                return obj.stSSGuildMemberNtf;
            }
            // 28122 names only a Res type; no Req counterpart appears among these cases.
            case 28122: {
                if (obj.stSSGetFollowByTimeDescRes == null || !(obj.stSSGetFollowByTimeDescRes is SSGetFollowByTimeDescRes))
                {
                    if (obj.stSSGetFollowByTimeDescRes == null)
                    {
                        obj.stSSGetFollowByTimeDescRes = tsf4g_tdr_csharp.TPool.Get<SSGetFollowByTimeDescRes>(SSGetFollowByTimeDescRes.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowByTimeDescRes;
            }
            // 28123 through 28126 alternate again, Req on odd selectors and Res on even ones, the
            // reverse of the 28100 run.
            case 28123: {
                if (obj.stSSModGuildActReq == null || !(obj.stSSModGuildActReq is SSModGuildActReq))
                {
                    if (obj.stSSModGuildActReq == null)
                    {
                        obj.stSSModGuildActReq = tsf4g_tdr_csharp.TPool.Get<SSModGuildActReq>(SSModGuildActReq.CLASS_ID);
                    }
                }

                return obj.stSSModGuildActReq;
            }
            case 28124: {
                if (obj.stSSModGuildActRes == null || !(obj.stSSModGuildActRes is SSModGuildActRes))
                {
                    if (obj.stSSModGuildActRes == null)
                    {
                        obj.stSSModGuildActRes = tsf4g_tdr_csharp.TPool.Get<SSModGuildActRes>(SSModGuildActRes.CLASS_ID);
                    }
                }

                return obj.stSSModGuildActRes;
            }
            case 28125: {
                if (obj.stSSModGuildMemActReq == null || !(obj.stSSModGuildMemActReq is SSModGuildMemActReq))
                {
                    if (obj.stSSModGuildMemActReq == null)
                    {
                        obj.stSSModGuildMemActReq = tsf4g_tdr_csharp.TPool.Get<SSModGuildMemActReq>(SSModGuildMemActReq.CLASS_ID);
                    }
                }

                return obj.stSSModGuildMemActReq;
            }
            case 28126: {
                if (obj.stSSModGuildMemActRes == null || !(obj.stSSModGuildMemActRes is SSModGuildMemActRes))
                {
                    if (obj.stSSModGuildMemActRes == null)
                    {
                        obj.stSSModGuildMemActRes = tsf4g_tdr_csharp.TPool.Get<SSModGuildMemActRes>(SSModGuildMemActRes.CLASS_ID);
                    }
                }

                return obj.stSSModGuildMemActRes;
            }
            // 28127 and 28128 form the last Req/Res pair here.
            case 28127: {
                if (obj.stSSGetFollowEachReq == null || !(obj.stSSGetFollowEachReq is SSGetFollowEachReq))
                {
                    if (obj.stSSGetFollowEachReq == null)
                    {
                        obj.stSSGetFollowEachReq = tsf4g_tdr_csharp.TPool.Get<SSGetFollowEachReq>(SSGetFollowEachReq.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowEachReq;
            }
            case 28128: {
                if (obj.stSSGetFollowEachRes == null || !(obj.stSSGetFollowEachRes is SSGetFollowEachRes))
                {
                    if (obj.stSSGetFollowEachRes == null)
                    {
                        obj.stSSGetFollowEachRes = tsf4g_tdr_csharp.TPool.Get<SSGetFollowEachRes>(SSGetFollowEachRes.CLASS_ID);
                    }
                }

                return obj.stSSGetFollowEachRes;
            }
            // 28129 is the highest selector handled; anything above it returns null.
            case 28129: {
                if (obj.stEggCheck == null || !(obj.stEggCheck is EggCheck))
                {
                    if (obj.stEggCheck == null)
                    {
                        obj.stEggCheck = tsf4g_tdr_csharp.TPool.Get<EggCheck>(EggCheck.CLASS_ID);
                    }
                }

                return obj.stEggCheck;
            }
            }

            // Reached only when no case matched, since every case returns from inside its own
            // block. A null from this line therefore means the selector has no case here, and no
            // field of obj was read or changed.
            return null;
        }
			}

}
