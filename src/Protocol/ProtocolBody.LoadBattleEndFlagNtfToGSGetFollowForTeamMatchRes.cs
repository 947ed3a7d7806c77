/*
 * Reads one nested message at a time into a ProtocolBody. Each static loader takes the body, the
 * read buffer and a cutVer value, makes sure the member it names exists, and then has that member
 * read itself from the buffer. When the member is null, an instance is taken from TPool under the
 * type's CLASS_ID. When it is already set, the existing object is loaded again instead of being
 * replaced. The TdrError code from the nested load goes back to the caller unchanged, and apart
 * from TPool each loader touches only the one field of obj it names.
 */
namespace Protocol {
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject {
        /// <summary>
        /// Fills obj.stBattleEndFlagNtf from srcBuf. obj itself must not be null, because its field
        /// is read before anything else and a null body would throw NullReferenceException.
        /// </summary>
        static TdrError.ErrorType load_stBattleEndFlagNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // ret starts as TDR_NO_ERROR but is overwritten by the nested load before either
            // return, so this starting value never reaches the caller.
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleEndFlagNtf == null)
            {
                // The pool is keyed by CLASS_ID, and TPool.Get's cast relies on the pool returning an
                // instance of the requested type for that id. A mismatched id would throw
                // InvalidCastException here, before any bytes are read.
                obj.stBattleEndFlagNtf = TPool.Get<BattleEndFlagNtf>(BattleEndFlagNtf.CLASS_ID);
            }
            // srcBuf is passed on by ref, so the caller's variable ends up in whatever state
            // BattleEndFlagNtf.load leaves it in, and cutVer is forwarded without change.
            ret = obj.stBattleEndFlagNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Success and failure end the same way: the caller gets the nested load's code, and
            // this method adds no error of its own.
            return ret;
        }

        /// <summary>
        /// Loads obj.stGSGetOnlineStateReq. For example, the first call on a fresh body finds the
        /// field null, takes an instance from the pool and loads it; a second call on the same body
        /// skips the pool and loads into that same instance.
        /// </summary>
        static TdrError.ErrorType load_stGSGetOnlineStateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetOnlineStateReq == null)
            {
                obj.stGSGetOnlineStateReq = TPool.Get<GSGetOnlineStateReq>(GSGetOnlineStateReq.CLASS_ID);
            }
            // Nothing here clears a reused instance before loading, so any reset of values from an
            // earlier decode is up to GSGetOnlineStateReq.load.
            ret = obj.stGSGetOnlineStateReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same create-if-null-then-load sequence, for the response member
        /// obj.stGSGetOnlineStateRes.
        /// </summary>
        static TdrError.ErrorType load_stGSGetOnlineStateRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetOnlineStateRes == null)
            {
                obj.stGSGetOnlineStateRes = TPool.Get<GSGetOnlineStateRes>(GSGetOnlineStateRes.CLASS_ID);
            }
            // On an error return the member stays assigned to obj; this method neither clears the
            // field nor hands the instance back to TPool.
            ret = obj.stGSGetOnlineStateRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSBackLobbyNtf. The pool lookup must come before the load, since load is
        /// called on the field and would throw NullReferenceException if the field were still null.
        /// </summary>
        static TdrError.ErrorType load_stGSBackLobbyNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSBackLobbyNtf == null)
            {
                obj.stGSBackLobbyNtf = TPool.Get<GSBackLobbyNtf>(GSBackLobbyNtf.CLASS_ID);
            }
            ret = obj.stGSBackLobbyNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSWatchRelMemberReq. The field is written only when it is null, so an
        /// instance a caller assigned beforehand is loaded into rather than replaced.
        /// </summary>
        static TdrError.ErrorType load_stGSWatchRelMemberReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSWatchRelMemberReq == null)
            {
                obj.stGSWatchRelMemberReq = TPool.Get<GSWatchRelMemberReq>(GSWatchRelMemberReq.CLASS_ID);
            }
            ret = obj.stGSWatchRelMemberReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Response counterpart for obj.stGSWatchRelMemberRes, using the same null check, pool
        /// lookup and nested load.
        /// </summary>
        static TdrError.ErrorType load_stGSWatchRelMemberRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSWatchRelMemberRes == null)
            {
                obj.stGSWatchRelMemberRes = TPool.Get<GSWatchRelMemberRes>(GSWatchRelMemberRes.CLASS_ID);
            }
            // A failure code from this load goes straight back to the caller, which decides what
            // to do with the body.
            ret = obj.stGSWatchRelMemberRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSFlushFeedReq, taking it from TPool on first use and reusing it on later
        /// calls into the same body.
        /// </summary>
        static TdrError.ErrorType load_stGSFlushFeedReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushFeedReq == null)
            {
                obj.stGSFlushFeedReq = TPool.Get<GSFlushFeedReq>(GSFlushFeedReq.CLASS_ID);
            }
            ret = obj.stGSFlushFeedReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSFlushFeedRes; the body's other members, including the matching request,
        /// are left untouched.
        /// </summary>
        static TdrError.ErrorType load_stGSFlushFeedRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushFeedRes == null)
            {
                obj.stGSFlushFeedRes = TPool.Get<GSFlushFeedRes>(GSFlushFeedRes.CLASS_ID);
            }
            ret = obj.stGSFlushFeedRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stSmallRoomVoipAccessInfoNtf from srcBuf, taking the instance from the pool
        /// only when the field is empty.
        /// </summary>
        static TdrError.ErrorType load_stSmallRoomVoipAccessInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSmallRoomVoipAccessInfoNtf == null)
            {
                obj.stSmallRoomVoipAccessInfoNtf = TPool.Get<SmallRoomVoipAccessInfoNtf>(SmallRoomVoipAccessInfoNtf.CLASS_ID);
            }
            // cutVer reaches SmallRoomVoipAccessInfoNtf.load unchanged, so this loader and the
            // nested one work from the same value.
            ret = obj.stSmallRoomVoipAccessInfoNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSSearchPlayerReq. Nothing is read from srcBuf here directly; all reading
        /// happens inside the nested load.
        /// </summary>
        static TdrError.ErrorType load_stGSSearchPlayerReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSearchPlayerReq == null)
            {
                obj.stGSSearchPlayerReq = TPool.Get<GSSearchPlayerReq>(GSSearchPlayerReq.CLASS_ID);
            }
            ret = obj.stGSSearchPlayerReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSSearchPlayerRes, reusing an existing instance when the body already holds
        /// one.
        /// </summary>
        static TdrError.ErrorType load_stGSSearchPlayerRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSearchPlayerRes == null)
            {
                obj.stGSSearchPlayerRes = TPool.Get<GSSearchPlayerRes>(GSSearchPlayerRes.CLASS_ID);
            }
            ret = obj.stGSSearchPlayerRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stSnakeMoveElemNtf. A body decoded repeatedly takes from TPool only the first
        /// time this member is needed.
        /// </summary>
        static TdrError.ErrorType load_stSnakeMoveElemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeMoveElemNtf == null)
            {
                obj.stSnakeMoveElemNtf = TPool.Get<SnakeMoveElemNtf>(SnakeMoveElemNtf.CLASS_ID);
            }
            ret = obj.stSnakeMoveElemNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stSnakeHeadPosElemNtf with the same null check, pool lookup and nested load.
        /// </summary>
        static TdrError.ErrorType load_stSnakeHeadPosElemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeHeadPosElemNtf == null)
            {
                obj.stSnakeHeadPosElemNtf = TPool.Get<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID);
            }
            ret = obj.stSnakeHeadPosElemNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSInviteReq. The response has its own field and loader, so loading one
        /// leaves the other as it was.
        /// </summary>
        static TdrError.ErrorType load_stGSInviteReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSInviteReq == null)
            {
                obj.stGSInviteReq = TPool.Get<GSInviteReq>(GSInviteReq.CLASS_ID);
            }
            ret = obj.stGSInviteReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSInviteRes, calling TPool only when the field is null.
        /// </summary>
        static TdrError.ErrorType load_stGSInviteRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSInviteRes == null)
            {
                obj.stGSInviteRes = TPool.Get<GSInviteRes>(GSInviteRes.CLASS_ID);
            }
            ret = obj.stGSInviteRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSNewTeamReq into the body, creating the member on first use.
        /// </summary>
        static TdrError.ErrorType load_stGSNewTeamReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNewTeamReq == null)
            {
                obj.stGSNewTeamReq = TPool.Get<GSNewTeamReq>(GSNewTeamReq.CLASS_ID);
            }
            ret = obj.stGSNewTeamReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSNewTeamRes; the code returned is whatever GSNewTeamRes.load reports.
        /// </summary>
        static TdrError.ErrorType load_stGSNewTeamRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNewTeamRes == null)
            {
                obj.stGSNewTeamRes = TPool.Get<GSNewTeamRes>(GSNewTeamRes.CLASS_ID);
            }
            ret = obj.stGSNewTeamRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSLeaveTeamNtf. As in each loader here, obj must be non-null before the
        /// call.
        /// </summary>
        static TdrError.ErrorType load_stGSLeaveTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSLeaveTeamNtf == null)
            {
                obj.stGSLeaveTeamNtf = TPool.Get<GSLeaveTeamNtf>(GSLeaveTeamNtf.CLASS_ID);
            }
            ret = obj.stGSLeaveTeamNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSKickTeamNtf, keeping any instance the body already holds.
        /// </summary>
        static TdrError.ErrorType load_stGSKickTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSKickTeamNtf == null)
            {
                obj.stGSKickTeamNtf = TPool.Get<GSKickTeamNtf>(GSKickTeamNtf.CLASS_ID);
            }
            ret = obj.stGSKickTeamNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSJoinTeamNtf with the same lazy pool lookup.
        /// </summary>
        static TdrError.ErrorType load_stGSJoinTeamNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSJoinTeamNtf == null)
            {
                obj.stGSJoinTeamNtf = TPool.Get<GSJoinTeamNtf>(GSJoinTeamNtf.CLASS_ID);
            }
            ret = obj.stGSJoinTeamNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSFlushTeamReq; srcBuf and cutVer pass through untouched to the nested load.
        /// </summary>
        static TdrError.ErrorType load_stGSFlushTeamReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamReq == null)
            {
                obj.stGSFlushTeamReq = TPool.Get<GSFlushTeamReq>(GSFlushTeamReq.CLASS_ID);
            }
            ret = obj.stGSFlushTeamReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSFlushTeamRes, taking it from TPool only when it is missing.
        /// </summary>
        static TdrError.ErrorType load_stGSFlushTeamRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamRes == null)
            {
                obj.stGSFlushTeamRes = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
            }
            ret = obj.stGSFlushTeamRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSInviteResultNtf into the body.
        /// </summary>
        static TdrError.ErrorType load_stGSInviteResultNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSInviteResultNtf == null)
            {
                obj.stGSInviteResultNtf = TPool.Get<GSInviteResultNtf>(GSInviteResultNtf.CLASS_ID);
            }
            ret = obj.stGSInviteResultNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSAcceptInviteReq; the nested load does all reading from the buffer.
        /// </summary>
        static TdrError.ErrorType load_stGSAcceptInviteReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSAcceptInviteReq == null)
            {
                obj.stGSAcceptInviteReq = TPool.Get<GSAcceptInviteReq>(GSAcceptInviteReq.CLASS_ID);
            }
            ret = obj.stGSAcceptInviteReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSAcceptInviteRes, reusing the instance on later decodes into the same body.
        /// </summary>
        static TdrError.ErrorType load_stGSAcceptInviteRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSAcceptInviteRes == null)
            {
                obj.stGSAcceptInviteRes = TPool.Get<GSAcceptInviteRes>(GSAcceptInviteRes.CLASS_ID);
            }
            ret = obj.stGSAcceptInviteRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSInviteNtf, separate from the invite request and response members above.
        /// </summary>
        static TdrError.ErrorType load_stGSInviteNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSInviteNtf == null)
            {
                obj.stGSInviteNtf = TPool.Get<GSInviteNtf>(GSInviteNtf.CLASS_ID);
            }
            ret = obj.stGSInviteNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSKickMemberNtf, creating it from the pool on first use.
        /// </summary>
        static TdrError.ErrorType load_stGSKickMemberNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSKickMemberNtf == null)
            {
                obj.stGSKickMemberNtf = TPool.Get<GSKickMemberNtf>(GSKickMemberNtf.CLASS_ID);
            }
            ret = obj.stGSKickMemberNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatSendReq with the usual null check and nested load.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatSendReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatSendReq == null)
            {
                obj.stGSPrivateChatSendReq = TPool.Get<GSPrivateChatSendReq>(GSPrivateChatSendReq.CLASS_ID);
            }
            ret = obj.stGSPrivateChatSendReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatSendRes; an error from its load is returned unchanged.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatSendRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatSendRes == null)
            {
                obj.stGSPrivateChatSendRes = TPool.Get<GSPrivateChatSendRes>(GSPrivateChatSendRes.CLASS_ID);
            }
            ret = obj.stGSPrivateChatSendRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSChatNtf into the body.
        /// </summary>
        static TdrError.ErrorType load_stGSChatNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatNtf == null)
            {
                obj.stGSChatNtf = TPool.Get<GSChatNtf>(GSChatNtf.CLASS_ID);
            }
            ret = obj.stGSChatNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stBattleTeamReadyNtf, keeping an instance the body already has.
        /// </summary>
        static TdrError.ErrorType load_stBattleTeamReadyNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTeamReadyNtf == null)
            {
                obj.stBattleTeamReadyNtf = TPool.Get<BattleTeamReadyNtf>(BattleTeamReadyNtf.CLASS_ID);
            }
            ret = obj.stBattleTeamReadyNtf.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatGetReq, taking it from TPool only when the field is null.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatGetReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatGetReq == null)
            {
                obj.stGSPrivateChatGetReq = TPool.Get<GSPrivateChatGetReq>(GSPrivateChatGetReq.CLASS_ID);
            }
            ret = obj.stGSPrivateChatGetReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatGetRes with the same sequence.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatGetRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatGetRes == null)
            {
                obj.stGSPrivateChatGetRes = TPool.Get<GSPrivateChatGetRes>(GSPrivateChatGetRes.CLASS_ID);
            }
            ret = obj.stGSPrivateChatGetRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatReadReq; the buffer is handed on by ref to the nested load.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatReadReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatReadReq == null)
            {
                obj.stGSPrivateChatReadReq = TPool.Get<GSPrivateChatReadReq>(GSPrivateChatReadReq.CLASS_ID);
            }
            ret = obj.stGSPrivateChatReadReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSPrivateChatReadRes, reusing any instance already attached to obj.
        /// </summary>
        static TdrError.ErrorType load_stGSPrivateChatReadRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPrivateChatReadRes == null)
            {
                obj.stGSPrivateChatReadRes = TPool.Get<GSPrivateChatReadRes>(GSPrivateChatReadRes.CLASS_ID);
            }
            ret = obj.stGSPrivateChatReadRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSGetRecentTeamMemberReq, creating it from the pool on first use.
        /// </summary>
        static TdrError.ErrorType load_stGSGetRecentTeamMemberReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRecentTeamMemberReq == null)
            {
                obj.stGSGetRecentTeamMemberReq = TPool.Get<GSGetRecentTeamMemberReq>(GSGetRecentTeamMemberReq.CLASS_ID);
            }
            ret = obj.stGSGetRecentTeamMemberReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loads obj.stGSGetRecentTeamMemberRes; its load result is passed back as is.
        /// </summary>
        static TdrError.ErrorType load_stGSGetRecentTeamMemberRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRecentTeamMemberRes == null)
            {
                obj.stGSGetRecentTeamMemberRes = TPool.Get<GSGetRecentTeamMemberRes>(GSGetRecentTeamMemberRes.CLASS_ID);
            }
            ret = obj.stGSGetRecentTeamMemberRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// The field name mentions team match, but the payload type is GSGetFollowByTimeDescReq,
        /// and the pool lookup's type argument and CLASS_ID must both name that type. Changing the
        /// field's type means changing both together.
        /// </summary>
        static TdrError.ErrorType load_stGSGetFollowForTeamMatchReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The null check tests the field itself, so a GSGetFollowByTimeDescReq already held
            // there is loaded into again rather than replaced.
            if (obj.stGSGetFollowForTeamMatchReq == null)
            {
                obj.stGSGetFollowForTeamMatchReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
            }
            // srcBuf and cutVer go straight to GSGetFollowByTimeDescReq.load; this loader reads
            // nothing itself.
            ret = obj.stGSGetFollowForTeamMatchReq.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// The response likewise uses GSGetFollowByTimeDescRes, so its pool id, type argument and field type
        /// must stay in agreement.
        /// </summary>
        static TdrError.ErrorType load_stGSGetFollowForTeamMatchRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Only an empty field triggers a pool lookup; an existing response object is decoded
            // in place.
            if (obj.stGSGetFollowForTeamMatchRes == null)
            {
                obj.stGSGetFollowForTeamMatchRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
            }
            ret = obj.stGSGetFollowForTeamMatchRes.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // As in every loader here, the caller receives exactly the code the nested load
            // returned.
            return ret;
        }
    }
}
