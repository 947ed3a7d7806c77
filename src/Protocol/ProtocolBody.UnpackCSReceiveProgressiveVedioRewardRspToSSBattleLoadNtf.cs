/*
 * Decodes single members of a ProtocolBody from a TDR read buffer, with one private static helper
 * per member field. Each helper follows the same path: if its field on obj is null it takes an
 * instance from TPool.Get using the member type's CLASS_ID, then passes srcBuf by ref and cutVer
 * to that instance's unpack and returns the resulting TdrError code. The only state a helper
 * changes is its own field on obj, plus whatever unpack does to the shared buffer. Nothing here
 * picks which helper runs or in what order; that choice, and the handling of a returned error,
 * belong to the caller.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    using Protocol;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Fills obj.stCSReceiveProgressiveVedioRewardRsp from srcBuf; the return value is exactly
        /// the code from the member's own unpack, TDR_NO_ERROR on success.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSReceiveProgressiveVedioRewardRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // iRet starts as TDR_NO_ERROR but is always overwritten by the unpack call below, so
            // this initial value never reaches the caller.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A field that already holds an object is kept and decoded into again; only a null
            // field gets a fresh instance, so repeated decodes of the same body do not go to TPool
            // each time.
            if (obj.stCSReceiveProgressiveVedioRewardRsp == null)
            {
                // The generic type and the CLASS_ID argument name the same class; changing one
                // without the other would hand TPool a mismatched key.
                obj.stCSReceiveProgressiveVedioRewardRsp = TPool.Get<CSReceiveProgressiveVedioRewardRsp>(CSReceiveProgressiveVedioRewardRsp.CLASS_ID);
            }
            // srcBuf goes through by ref and cutVer unchanged, so the member reads from the very
            // buffer the caller holds and under the caller's cutVer.
            iRet = obj.stCSReceiveProgressiveVedioRewardRsp.unpack(ref srcBuf, cutVer);
            // On failure the code goes back at once, yet the field assigned above stays set; a
            // caller that sees an error cannot assume this member is still null.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Reached only when unpack reported TDR_NO_ERROR, which is the value handed back.
            return iRet;
        }

        /// <summary>
        /// Same steps for stInterstitialConfNtf; obj is dereferenced straight away, so a null obj
        /// ends in a NullReferenceException rather than an error code.
        /// </summary>
        private static TdrError.ErrorType unpack_stInterstitialConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stInterstitialConfNtf == null)
            {
                // Runs only while the field is null, e.g. the first time this member of a fresh
                // body is decoded; later calls skip it and reuse the instance.
                obj.stInterstitialConfNtf = TPool.Get<InterstitialConfNtf>(InterstitialConfNtf.CLASS_ID);
            }
            iRet = obj.stInterstitialConfNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // No error code is translated or logged here; the caller receives whatever unpack
                // produced.
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stProgressiveVedioRewardNtf; there is no try/catch, so an exception from
        /// TPool.Get or unpack leaves this method instead of becoming a TdrError value.
        /// </summary>
        private static TdrError.ErrorType unpack_stProgressiveVedioRewardNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stProgressiveVedioRewardNtf == null)
            {
                obj.stProgressiveVedioRewardNtf = TPool.Get<ProgressiveVedioRewardNtf>(ProgressiveVedioRewardNtf.CLASS_ID);
            }
            // cutVer is not read by this helper, only forwarded, so any use of it happens inside
            // the member's unpack.
            iRet = obj.stProgressiveVedioRewardNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stRebornPayConfNtf. Worked case: field null, unpack returns TDR_NO_ERROR, so the
        /// field now holds the TPool instance and the helper returns TDR_NO_ERROR; a second call
        /// finds the field set, skips TPool and unpacks into that same instance.
        /// </summary>
        private static TdrError.ErrorType unpack_stRebornPayConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stRebornPayConfNtf == null)
            {
                obj.stRebornPayConfNtf = TPool.Get<RebornPayConfNtf>(RebornPayConfNtf.CLASS_ID);
            }
            iRet = obj.stRebornPayConfNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stPayStatusNtf. If unpack returns an error the field is not reset, so the body
        /// keeps pointing at the instance whose unpack failed.
        /// </summary>
        private static TdrError.ErrorType unpack_stPayStatusNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stPayStatusNtf == null)
            {
                obj.stPayStatusNtf = TPool.Get<PayStatusNtf>(PayStatusNtf.CLASS_ID);
            }
            // The buffer is not checked here for length or emptiness; whatever checks exist sit in
            // PayStatusNtf.unpack.
            iRet = obj.stPayStatusNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSHeartBeat; the helper touches no other field of obj, so members decoded
        /// earlier keep their values.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSHeartBeat(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSHeartBeat == null)
            {
                obj.stSSHeartBeat = TPool.Get<SSHeartBeat>(SSHeartBeat.CLASS_ID);
            }
            iRet = obj.stSSHeartBeat.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stOnlineStateReport; the pool step must come before unpack because unpack is
        /// called on the field itself, which would be null on a fresh body.
        /// </summary>
        private static TdrError.ErrorType unpack_stOnlineStateReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stOnlineStateReport == null)
            {
                obj.stOnlineStateReport = TPool.Get<OnlineStateReport>(OnlineStateReport.CLASS_ID);
            }
            iRet = obj.stOnlineStateReport.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stGSReqKickPlayer; this helper and the GSRspKickPlayer one below write separate
        /// fields, so decoding one leaves the other untouched.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSReqKickPlayer(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqKickPlayer == null)
            {
                obj.stGSReqKickPlayer = TPool.Get<GSReqKickPlayer>(GSReqKickPlayer.CLASS_ID);
            }
            iRet = obj.stGSReqKickPlayer.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stGSRspKickPlayer independently of the request helper above.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSRspKickPlayer(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspKickPlayer == null)
            {
                obj.stGSRspKickPlayer = TPool.Get<GSRspKickPlayer>(GSRspKickPlayer.CLASS_ID);
            }
            iRet = obj.stGSRspKickPlayer.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stBattleTgwReport; the result of TPool.Get is used without a null check, so it
        /// must return an instance for unpack to be reached.
        /// </summary>
        private static TdrError.ErrorType unpack_stBattleTgwReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTgwReport == null)
            {
                obj.stBattleTgwReport = TPool.Get<BattleTgwReport>(BattleTgwReport.CLASS_ID);
            }
            iRet = obj.stBattleTgwReport.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSBattleRoomReq, whose type is BattleRoomReq without the SS prefix; the
        /// generic argument and CLASS_ID must both name BattleRoomReq to match the field's type.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBattleRoomReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleRoomReq == null)
            {
                obj.stSSBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
            }
            iRet = obj.stSSBattleRoomReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Like the request helper, stSSBattleRoomRsp holds a BattleRoomRsp, so pool type and
        /// CLASS_ID come from that class.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBattleRoomRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleRoomRsp == null)
            {
                obj.stSSBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
            }
            iRet = obj.stSSBattleRoomRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stBattleCalcNtf; the helper returns as soon as unpack finishes, with no check
        /// here on how much of srcBuf remains.
        /// </summary>
        private static TdrError.ErrorType unpack_stBattleCalcNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleCalcNtf == null)
            {
                obj.stBattleCalcNtf = TPool.Get<BattleCalcNtf>(BattleCalcNtf.CLASS_ID);
            }
            iRet = obj.stBattleCalcNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSNewFansNtf; since a non-null field is reused, a body decoded twice passes
        /// the same SSNewFansNtf object to unpack both times.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSNewFansNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewFansNtf == null)
            {
                obj.stSSNewFansNtf = TPool.Get<SSNewFansNtf>(SSNewFansNtf.CLASS_ID);
            }
            iRet = obj.stSSNewFansNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stBattleTermNtf; obj is supplied as a parameter rather than through this, so the
        /// caller decides which body receives the member.
        /// </summary>
        private static TdrError.ErrorType unpack_stBattleTermNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTermNtf == null)
            {
                obj.stBattleTermNtf = TPool.Get<BattleTermNtf>(BattleTermNtf.CLASS_ID);
            }
            iRet = obj.stBattleTermNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSNewMailNtf with the shared pattern; srcBuf and cutVer are forwarded exactly
        /// as received.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSNewMailNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewMailNtf == null)
            {
                obj.stSSNewMailNtf = TPool.Get<SSNewMailNtf>(SSNewMailNtf.CLASS_ID);
            }
            iRet = obj.stSSNewMailNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stBattleTeamMemberReadyNtf; any non-TDR_NO_ERROR value from unpack goes back
        /// unchanged.
        /// </summary>
        private static TdrError.ErrorType unpack_stBattleTeamMemberReadyNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTeamMemberReadyNtf == null)
            {
                obj.stBattleTeamMemberReadyNtf = TPool.Get<BattleTeamMemberReadyNtf>(BattleTeamMemberReadyNtf.CLASS_ID);
            }
            iRet = obj.stBattleTeamMemberReadyNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSBoxUpdateNotify; the pooled instance stays on the field after the call
        /// whether unpack succeeds or fails.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBoxUpdateNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBoxUpdateNotify == null)
            {
                obj.stSSBoxUpdateNotify = TPool.Get<SSBoxUpdateNotify>(SSBoxUpdateNotify.CLASS_ID);
            }
            iRet = obj.stSSBoxUpdateNotify.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSPayInBattle, typed as PayInBattle rather than an SS-prefixed class, so TPool
        /// is asked with PayInBattle.CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSPayInBattle(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSPayInBattle == null)
            {
                obj.stSSPayInBattle = TPool.Get<PayInBattle>(PayInBattle.CLASS_ID);
            }
            iRet = obj.stSSPayInBattle.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSBattleGMCmd, whose type is BattleGMCmd; the CLASS_ID key and generic
        /// argument follow that class, not the field name.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBattleGMCmd(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleGMCmd == null)
            {
                obj.stSSBattleGMCmd = TPool.Get<BattleGMCmd>(BattleGMCmd.CLASS_ID);
            }
            iRet = obj.stSSBattleGMCmd.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSInviteNtf; nothing here reads srcBuf directly, so how the buffer is read is
        /// decided entirely by SSInviteNtf.unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSInviteNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSInviteNtf == null)
            {
                obj.stSSInviteNtf = TPool.Get<SSInviteNtf>(SSInviteNtf.CLASS_ID);
            }
            iRet = obj.stSSInviteNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSPlayerReLoginToMatchsvrNtf; the helper keeps no state of its own beyond the
        /// local iRet, so calling it again on the same body repeats the same steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSPlayerReLoginToMatchsvrNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSPlayerReLoginToMatchsvrNtf == null)
            {
                obj.stSSPlayerReLoginToMatchsvrNtf = TPool.Get<SSPlayerReLoginToMatchsvrNtf>(SSPlayerReLoginToMatchsvrNtf.CLASS_ID);
            }
            iRet = obj.stSSPlayerReLoginToMatchsvrNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSSetTimeOffSetReq; the helper only fills the member, and nothing here acts on
        /// its contents.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSetTimeOffSetReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSetTimeOffSetReq == null)
            {
                obj.stSSSetTimeOffSetReq = TPool.Get<SSSetTimeOffSetReq>(SSSetTimeOffSetReq.CLASS_ID);
            }
            iRet = obj.stSSSetTimeOffSetReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFollowReq; it and the matching Res helper below fill different fields of
        /// obj, so a request and a response can both be present on one body.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFollowReq == null)
            {
                obj.stSSIsFollowReq = TPool.Get<SSIsFollowReq>(SSIsFollowReq.CLASS_ID);
            }
            iRet = obj.stSSIsFollowReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFollowRes into its own field, independent of stSSIsFollowReq.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFollowRes == null)
            {
                obj.stSSIsFollowRes = TPool.Get<SSIsFollowRes>(SSIsFollowRes.CLASS_ID);
            }
            iRet = obj.stSSIsFollowRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFansReq; only this field is created on demand, and the paired response
        /// field stays as it was until its own helper runs.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFansReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFansReq == null)
            {
                obj.stSSIsFansReq = TPool.Get<SSIsFansReq>(SSIsFansReq.CLASS_ID);
            }
            iRet = obj.stSSIsFansReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFansRes, the response counterpart of the helper above.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFansRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFansRes == null)
            {
                obj.stSSIsFansRes = TPool.Get<SSIsFansRes>(SSIsFansRes.CLASS_ID);
            }
            iRet = obj.stSSIsFansRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFeedReq with the null check before unpack; reversing those steps would
        /// call unpack on null for a fresh body.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFeedReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFeedReq == null)
            {
                obj.stSSIsFeedReq = TPool.Get<SSIsFeedReq>(SSIsFeedReq.CLASS_ID);
            }
            iRet = obj.stSSIsFeedReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSIsFeedRes; on success it returns TDR_NO_ERROR and leaves the member on obj
        /// for the caller to read.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSIsFeedRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFeedRes == null)
            {
                obj.stSSIsFeedRes = TPool.Get<SSIsFeedRes>(SSIsFeedRes.CLASS_ID);
            }
            iRet = obj.stSSIsFeedRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSSetFollowReq; the returned code is the only status it reports, as the helper
        /// raises nothing of its own.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSetFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSetFollowReq == null)
            {
                obj.stSSSetFollowReq = TPool.Get<SSSetFollowReq>(SSSetFollowReq.CLASS_ID);
            }
            iRet = obj.stSSSetFollowReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSSetFollowRes; the pooled type and CLASS_ID are both SSSetFollowRes, matching
        /// the field.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSSetFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSetFollowRes == null)
            {
                obj.stSSSetFollowRes = TPool.Get<SSSetFollowRes>(SSSetFollowRes.CLASS_ID);
            }
            iRet = obj.stSSSetFollowRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSGetFollowFansNumReq; like its neighbours it forwards the caller's cutVer to
        /// the member untouched.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowFansNumReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowFansNumReq == null)
            {
                obj.stSSGetFollowFansNumReq = TPool.Get<SSGetFollowFansNumReq>(SSGetFollowFansNumReq.CLASS_ID);
            }
            iRet = obj.stSSGetFollowFansNumReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSGetFollowFansNumRes, the response field paired with the request helper
        /// above.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowFansNumRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowFansNumRes == null)
            {
                obj.stSSGetFollowFansNumRes = TPool.Get<SSGetFollowFansNumRes>(SSGetFollowFansNumRes.CLASS_ID);
            }
            iRet = obj.stSSGetFollowFansNumRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSGetFollowStReq; a failed unpack is returned immediately without touching any
        /// other member of obj.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowStReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowStReq == null)
            {
                obj.stSSGetFollowStReq = TPool.Get<SSGetFollowStReq>(SSGetFollowStReq.CLASS_ID);
            }
            iRet = obj.stSSGetFollowStReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSGetFollowStRes into its own field with the same steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGetFollowStRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGetFollowStRes == null)
            {
                obj.stSSGetFollowStRes = TPool.Get<SSGetFollowStRes>(SSGetFollowStRes.CLASS_ID);
            }
            iRet = obj.stSSGetFollowStRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSDeleteOrAddItem; the helper does not look at what the message contains, it
        /// only ensures the object exists and decodes it.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSDeleteOrAddItem(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSDeleteOrAddItem == null)
            {
                obj.stSSDeleteOrAddItem = TPool.Get<SSDeleteOrAddItem>(SSDeleteOrAddItem.CLASS_ID);
            }
            iRet = obj.stSSDeleteOrAddItem.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stMonitorStat; TPool.Get runs only for a null field, so a body whose field is
        /// already set takes nothing from TPool here.
        /// </summary>
        private static TdrError.ErrorType unpack_stMonitorStat(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stMonitorStat == null)
            {
                obj.stMonitorStat = TPool.Get<MonitorStat>(MonitorStat.CLASS_ID);
            }
            iRet = obj.stMonitorStat.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSBattleNtf; srcBuf is passed by ref, so if unpack assigns a new value to it
        /// the caller's variable sees that value.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBattleNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleNtf == null)
            {
                obj.stSSBattleNtf = TPool.Get<SSBattleNtf>(SSBattleNtf.CLASS_ID);
            }
            iRet = obj.stSSBattleNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Decodes stSSBattleLoadNtf with the same create-if-null, unpack and return steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSBattleLoadNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleLoadNtf == null)
            {
                obj.stSSBattleLoadNtf = TPool.Get<SSBattleLoadNtf>(SSBattleLoadNtf.CLASS_ID);
            }
            // The status from this unpack is the whole result of the helper: TDR_NO_ERROR for
            // success, anything else a failure code from SSBattleLoadNtf.
            iRet = obj.stSSBattleLoadNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

    }
}
