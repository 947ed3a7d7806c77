/*
 * Reads the payloads of many protocol messages from a TDR read buffer into the matching member
 * fields of a ProtocolBody. Each private static helper follows one pattern. If its target field is
 * null, it takes an instance of the member's type from TPool by that type's CLASS_ID and stores it
 * on the body. It then calls that instance's unpack with the same buffer and cutVer and returns
 * the resulting error code. The helpers share no state beyond the ProtocolBody passed in, none
 * needs another to have run first, and each touches only its own field.
 */
using tsf4g_tdr_csharp;



namespace Protocol{
	public partial class ProtocolBody : WTdrObject
	{
        /// <summary>
        /// Fills obj.stGSGetGuildAwardRes from srcBuf. obj must be non-null, because the first
        /// field access dereferences it. srcBuf is passed by ref, so whatever the member's unpack
        /// does to the buffer variable is seen by the caller, which matters if more data is read
        /// from the same buffer afterwards.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetGuildAwardRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Starts as success, but every path overwrites it with the member's unpack result
            // before returning, so this starting value is never what the method returns.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A field that is already set, for example from an earlier message read into the same
            // body, is kept and unpacked into again rather than replaced, so that path makes no
            // pool request.
            if (obj.stGSGetGuildAwardRes == null)
            {
                // TPool.Get's cast relies on the pool returning an object of the class whose CLASS_ID is
                // passed. Pairing one type's CLASS_ID with a different generic argument would make
                // that cast throw at run time.
                obj.stGSGetGuildAwardRes = TPool.Get<GSGetGuildAwardRes>(GSGetGuildAwardRes.CLASS_ID);
            }
            // cutVer is passed through unchanged; any version-dependent reading happens inside the
            // member type's unpack, not in this helper.
            iRet = obj.stGSGetGuildAwardRes.unpack(ref srcBuf, cutVer);
            // On failure the code is returned at once, and obj.stGSGetGuildAwardRes stays assigned
            // to the object whose unpack did not succeed; nothing here clears it.
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            // Reached only on success. Example: unpack returns TDR_NO_ERROR, the check above is
            // false, and this line returns that same TDR_NO_ERROR, so both exits give back exactly
            // the member's result.
            return iRet;
        }
        /// <summary>
        /// Same pattern for the level configuration payload. The field is declared in another part
        /// of this partial class and must accept a CSLevelConfNtf for the assignment below to
        /// compile.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSLevelConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelConfNtf == null)
            {
                obj.stCSLevelConfNtf = TPool.Get<CSLevelConfNtf>(CSLevelConfNtf.CLASS_ID);
            }
            // If the field was set earlier, this call reads into that existing object rather than
            // a fresh pooled one.
            iRet = obj.stCSLevelConfNtf.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Reads the level-up notification payload. On a body where the field is still null, the
        /// first call takes an instance from the pool, and later calls on the same body reuse it.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSLevelUpNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelUpNtf == null)
            {
                obj.stCSLevelUpNtf = TPool.Get<CSLevelUpNtf>(CSLevelUpNtf.CLASS_ID);
            }
            // The returned code comes only from CSLevelUpNtf's own unpack; this helper adds no
            // checks of its own on the buffer contents.
            iRet = obj.stCSLevelUpNtf.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

        /// <summary>
        /// Guild award progress payload: same null-check, pool fetch and unpack steps as the guild
        /// award response helper at the top, each on its own field.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetGuildAwardProgressNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardProgressNtf == null)
            {
                obj.stGSGetGuildAwardProgressNtf = TPool.Get<GSGetGuildAwardProgressNtf>(GSGetGuildAwardProgressNtf.CLASS_ID);
            }
            // A failure here leaves stGSGetGuildAwardRes and every other member field of obj as
            // they were, because this helper writes only stGSGetGuildAwardProgressNtf.
            iRet = obj.stGSGetGuildAwardProgressNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }


        /// <summary>
        /// Reads the overtime tips payload into obj.stCSOvertimeTipsNtf, creating it from the pool
        /// only when null.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSOvertimeTipsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSOvertimeTipsNtf == null)
            {
                obj.stCSOvertimeTipsNtf = TPool.Get<CSOvertimeTipsNtf>(CSOvertimeTipsNtf.CLASS_ID);
            }
            // Whether a partly read buffer can be retried depends on what unpack does to srcBuf;
            // this helper only forwards the ref.
            iRet = obj.stCSOvertimeTipsNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Icon configuration payload for game items, read with the same lazy pool creation
        /// followed by unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGameItemsIconConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGameItemsIconConfNtf == null)
            {
                obj.stCSGameItemsIconConfNtf = TPool.Get<CSGameItemsIconConfNtf>(CSGameItemsIconConfNtf.CLASS_ID);
            }
            // The result is returned unchanged, so callers compare it against TDR_NO_ERROR exactly
            // as this helper does.
            iRet = obj.stCSGameItemsIconConfNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Team go-to-position request. The request and the matching response below have separate
        /// fields and separate helpers, so reading one leaves the other untouched.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSTeamGotoPosReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosReq == null)
            {
                obj.stCSTeamGotoPosReq = TPool.Get<CSTeamGotoPosReq>(CSTeamGotoPosReq.CLASS_ID);
            }
            // Example: a body that already holds a CSTeamGotoPosReq skips the pool and reads the
            // new bytes into that same object.
            iRet = obj.stCSTeamGotoPosReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Response side of the team go-to-position pair; it fills only stCSTeamGotoPosRes.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSTeamGotoPosRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosRes == null)
            {
                obj.stCSTeamGotoPosRes = TPool.Get<CSTeamGotoPosRes>(CSTeamGotoPosRes.CLASS_ID);
            }
            // Any error code from the response's unpack is passed back as is.
            iRet = obj.stCSTeamGotoPosRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        private static TdrError.ErrorType unpack_stGSFlushTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // The null test is on the field itself, so the pooled object's type does not enter
            // into whether a new one is fetched.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamNtf == null)
            {
                // The field is named as a notification but holds a GSFlushTeamRes. The type argument and
                // the CLASS_ID must both name GSFlushTeamRes to match the field's declared type.
                obj.stGSFlushTeamNtf = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
            }
            // The bytes are read with GSFlushTeamRes's unpack, so the layout read here is that
            // type's, whatever the field's name suggests.
            iRet = obj.stGSFlushTeamNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

        /// <summary>
        /// Skill debug information payload, following the same null-check, pool fetch and unpack
        /// sequence.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSkillDebugInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSkillDebugInfoNtf == null)
            {
                obj.stCSSkillDebugInfoNtf = TPool.Get<CSSkillDebugInfoNtf>(CSSkillDebugInfoNtf.CLASS_ID);
            }
            // cutVer reaches CSSkillDebugInfoNtf's unpack unchanged, as in every other helper
            // here.
            iRet = obj.stCSSkillDebugInfoNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Chat channel switch request. Its response has its own helper and field directly below.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSwitchChatChannelReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( obj.stCSSwitchChatChannelReq == null)
            {
                obj.stCSSwitchChatChannelReq = TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);
            }
            // If the pool fetch above was skipped, this reads into the object left from an earlier
            // unpack on the same body.
            iRet = obj.stCSSwitchChatChannelReq.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Response to the chat channel switch, stored in stCSSwitchChatChannelRsp.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSwitchChatChannelRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelRsp == null)
            {
                obj.stCSSwitchChatChannelRsp = TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);
            }
            iRet = obj.stCSSwitchChatChannelRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Chat channel overview request. It is the first of three request and response pairs for
        /// chat channels that follow one after another.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSChatChannelOverviewReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewReq == null)
            {
                obj.stCSChatChannelOverviewReq = TPool.Get<CSChatChannelOverviewReq>(CSChatChannelOverviewReq.CLASS_ID);
            }
            iRet = obj.stCSChatChannelOverviewReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Overview response. Its field is filled independently of the overview request's field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSChatChannelOverviewRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewRsp == null)
            {
                obj.stCSChatChannelOverviewRsp = TPool.Get<CSChatChannelOverviewRsp>(CSChatChannelOverviewRsp.CLASS_ID);
            }
            iRet = obj.stCSChatChannelOverviewRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Chat channel connection request, read into stCSConnChatChannelReq.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSConnChatChannelReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelReq == null)
            {
                obj.stCSConnChatChannelReq = TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);
            }
            // On error the method still leaves the pooled object on obj, so a later call on this
            // body goes straight to unpack.
            iRet = obj.stCSConnChatChannelReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Connection response for the chat channel, read the same way as the request above.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSConnChatChannelRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelRsp == null)
            {
                obj.stCSConnChatChannelRsp = TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);
            }
            iRet = obj.stCSConnChatChannelRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Request for a chat channel connection address; it fills only stCSChatChannelConnAddrReq.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSChatChannelConnAddrReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrReq == null)
            {
                obj.stCSChatChannelConnAddrReq = TPool.Get<CSChatChannelConnAddrReq>(CSChatChannelConnAddrReq.CLASS_ID);
            }
            iRet = obj.stCSChatChannelConnAddrReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Matching address response, with its own field and the same single unpack call.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSChatChannelConnAddrRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrRsp == null)
            {
                obj.stCSChatChannelConnAddrRsp = TPool.Get<CSChatChannelConnAddrRsp>(CSChatChannelConnAddrRsp.CLASS_ID);
            }
            // The helper does not look inside the unpacked response; reading its fields is up to
            // whatever uses obj afterwards.
            iRet = obj.stCSChatChannelConnAddrRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

        /// <summary>
        /// Payload for activity game mode opening configuration, read into
        /// obj.stCSActivityGameModeOpenConfNtf.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSActivityGameModeOpenConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSActivityGameModeOpenConfNtf == null)
            {
                obj.stCSActivityGameModeOpenConfNtf = TPool.Get<CSActivityGameModeOpenConfNtf>(CSActivityGameModeOpenConfNtf.CLASS_ID);
            }
            iRet = obj.stCSActivityGameModeOpenConfNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// This field's type carries an SS prefix rather than CS or GS, but the helper treats it
        /// exactly like its neighbours.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSKeepChatChannelNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSKeepChatChannelNtf == null)
            {
                obj.stSSKeepChatChannelNtf = TPool.Get<SSKeepChatChannelNtf>(SSKeepChatChannelNtf.CLASS_ID);
            }
            iRet = obj.stSSKeepChatChannelNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Chat channel reconnection notification, using the same lazy creation and unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSReconnChatChannelNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReconnChatChannelNtf == null)
            {
                obj.stCSReconnChatChannelNtf = TPool.Get<CSReconnChatChannelNtf>(CSReconnChatChannelNtf.CLASS_ID);
            }
            iRet = obj.stCSReconnChatChannelNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Grade reward preview payload. As with every helper, a null obj throws at the field
        /// access before any buffer read.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGradeRewardPreviewNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGradeRewardPreviewNtf == null)
            {
                obj.stCSGradeRewardPreviewNtf = TPool.Get<CSGradeRewardPreviewNtf>(CSGradeRewardPreviewNtf.CLASS_ID);
            }
            iRet = obj.stCSGradeRewardPreviewNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }


        /// <summary>
        /// Flower mail notification payload, stored in obj.stGSSendFlowerMailNtf.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSSendFlowerMailNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendFlowerMailNtf == null)
            {
                obj.stGSSendFlowerMailNtf = TPool.Get<GSSendFlowerMailNtf>(GSSendFlowerMailNtf.CLASS_ID);
            }
            iRet = obj.stGSSendFlowerMailNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Observer count notification; only the error code is returned, never the unpacked object.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSObserverCountNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSObserverCountNtf == null)
            {
                obj.stCSObserverCountNtf = TPool.Get<CSObserverCountNtf>(CSObserverCountNtf.CLASS_ID);
            }
            // The object read into is the one now held by obj.stCSObserverCountNtf, whether it was
            // just fetched from the pool or was already there.
            iRet = obj.stCSObserverCountNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Request to set whether something is shown in the picture wall, paired with the response
        /// helper below.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSetShowInPicWallReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if( obj.stCSSetShowInPicWallReq == null)
            {
                obj.stCSSetShowInPicWallReq = TPool.Get<CSSetShowInPicWallReq>(CSSetShowInPicWallReq.CLASS_ID);
            }
            iRet = obj.stCSSetShowInPicWallReq.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Response to the show-in-picture-wall request, read into its own field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSetShowInPicWallRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSetShowInPicWallRsp == null)
            {
                obj.stCSSetShowInPicWallRsp = TPool.Get<CSSetShowInPicWallRsp>(CSSetShowInPicWallRsp.CLASS_ID);
            }
            iRet = obj.stCSSetShowInPicWallRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Picture wall fetch request; it is the second request and response pair for the picture
        /// wall.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGetPicWallReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGetPicWallReq == null)
            {
                obj.stCSGetPicWallReq = TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
            }
            iRet = obj.stCSGetPicWallReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Picture wall fetch response. Its unpack result decides the return value directly.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGetPicWallRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGetPicWallRsp == null)
            {
                obj.stCSGetPicWallRsp = TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
            }
            iRet = obj.stCSGetPicWallRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }


        /// <summary>
        /// Room target change notification, read with the usual null-check, pool fetch and unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSChangeRoomTargetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChangeRoomTargetNtf == null)
            {
                obj.stGSChangeRoomTargetNtf = TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
            }
            iRet = obj.stGSChangeRoomTargetNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

        private static TdrError.ErrorType unpack_stSendMatchRecordNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSendMatchRecordNtf == null)
            {
                // Field and type names drop the CS/GS prefix here. Keep the field, the
                // generic argument and CLASS_ID naming the same type when editing.
                obj.stSendMatchRecordNtf = TPool.Get<SendMatchRecordNtf>(SendMatchRecordNtf.CLASS_ID);
            }
            iRet = obj.stSendMatchRecordNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

        /// <summary>
        /// Match configuration payload, stored in obj.stCSMatchConfNtf.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSMatchConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSMatchConfNtf == null)
            {
                obj.stCSMatchConfNtf = TPool.Get<CSMatchConfNtf>(CSMatchConfNtf.CLASS_ID);
            }
            iRet = obj.stCSMatchConfNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Session match sort notification, using the same steps as every other helper here.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSessionMatchSortNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSessionMatchSortNtf == null)
            {
                obj.stCSSessionMatchSortNtf = TPool.Get<CSSessionMatchSortNtf>(CSSessionMatchSortNtf.CLASS_ID);
            }
            iRet = obj.stCSSessionMatchSortNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }


        /// <summary>
        /// Battle team ready response, read into stCSBattleTeamReadyRes.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSBattleTeamReadyRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSBattleTeamReadyRes == null)
            {
                obj.stCSBattleTeamReadyRes = TPool.Get<CSBattleTeamReadyRes>(CSBattleTeamReadyRes.CLASS_ID);
            }
            iRet = obj.stCSBattleTeamReadyRes.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }

         /// <summary>
         /// First of four secret shop helpers: items notification, purchase request, purchase
         /// response and refresh request, each with its own field.
         /// </summary>
         private static TdrError.ErrorType unpack_stCSSecretShopItemsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopItemsNtf == null)
            {
                obj.stCSSecretShopItemsNtf = TPool.Get<CSSecretShopItemsNtf>(CSSecretShopItemsNtf.CLASS_ID);
            }
            iRet = obj.stCSSecretShopItemsNtf.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Secret shop purchase request; reading it leaves the purchase response field untouched.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSecretShopPurchaseReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopPurchaseReq == null)
            {
                obj.stCSSecretShopPurchaseReq = TPool.Get<CSSecretShopPurchaseReq>(CSSecretShopPurchaseReq.CLASS_ID);
            }
            iRet = obj.stCSSecretShopPurchaseReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Secret shop purchase response, with the same reuse-or-create rule for its field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSecretShopPurchaseRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopPurchaseRsp == null)
            {
                obj.stCSSecretShopPurchaseRsp = TPool.Get<CSSecretShopPurchaseRsp>(CSSecretShopPurchaseRsp.CLASS_ID);
            }
            iRet = obj.stCSSecretShopPurchaseRsp.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
        /// <summary>
        /// Secret shop refresh request. It is the last helper here and follows the same pattern
        /// with no extra steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSecretShopRefreshReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopRefreshReq == null)
            {
                obj.stCSSecretShopRefreshReq = TPool.Get<CSSecretShopRefreshReq>(CSSecretShopRefreshReq.CLASS_ID);
            }
            // Its error code goes back to the caller unchanged, exactly as in the first helper of
            // the class part.
            iRet = obj.stCSSecretShopRefreshReq.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;
            return iRet;
        }
    }
}
