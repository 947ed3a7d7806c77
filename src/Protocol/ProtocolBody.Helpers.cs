using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        private static TdrError.ErrorType construct_stBattleTeamReadyNtf(ProtocolBody obj)
        {
            if (obj.stBattleTeamReadyNtf == null) { obj.stBattleTeamReadyNtf = TPool.Get<BattleTeamReadyNtf>(BattleTeamReadyNtf.CLASS_ID); }
            return obj.stBattleTeamReadyNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSAcceptInviteReq(ProtocolBody obj)
        {
            if (obj.stGSAcceptInviteReq == null) { obj.stGSAcceptInviteReq = TPool.Get<GSAcceptInviteReq>(GSAcceptInviteReq.CLASS_ID); }
            return obj.stGSAcceptInviteReq.construct();
        }

        private static TdrError.ErrorType construct_stGSAcceptInviteRes(ProtocolBody obj)
        {
            if (obj.stGSAcceptInviteRes == null) { obj.stGSAcceptInviteRes = TPool.Get<GSAcceptInviteRes>(GSAcceptInviteRes.CLASS_ID); }
            return obj.stGSAcceptInviteRes.construct();
        }

        private static TdrError.ErrorType construct_stGSBoxNtf(ProtocolBody obj)
        {
            if (obj.stGSBoxNtf == null) { obj.stGSBoxNtf = TPool.Get<GSBoxNtf>(GSBoxNtf.CLASS_ID); }
            return obj.stGSBoxNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSBtlControlInfoReq(ProtocolBody obj)
        {
            if (obj.stGSBtlControlInfoReq == null) { obj.stGSBtlControlInfoReq = TPool.Get<GSBtlControlInfoReq>(GSBtlControlInfoReq.CLASS_ID); }
            return obj.stGSBtlControlInfoReq.construct();
        }

        private static TdrError.ErrorType construct_stGSBtlControlInfoRes(ProtocolBody obj)
        {
            if (obj.stGSBtlControlInfoRes == null) { obj.stGSBtlControlInfoRes = TPool.Get<GSBtlControlInfoRes>(GSBtlControlInfoRes.CLASS_ID); }
            return obj.stGSBtlControlInfoRes.construct();
        }

        private static TdrError.ErrorType construct_stGSChatNotify(ProtocolBody obj)
        {
            if (obj.stGSChatNotify == null) { obj.stGSChatNotify = TPool.Get<GSChatNotify>(GSChatNotify.CLASS_ID); }
            return obj.stGSChatNotify.construct();
        }

        private static TdrError.ErrorType construct_stGSChatNtf(ProtocolBody obj)
        {
            if (obj.stGSChatNtf == null) { obj.stGSChatNtf = TPool.Get<GSChatNtf>(GSChatNtf.CLASS_ID); }
            return obj.stGSChatNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSChatReadReq(ProtocolBody obj)
        {
            if (obj.stGSChatReadReq == null) { obj.stGSChatReadReq = TPool.Get<GSChatReadReq>(GSChatReadReq.CLASS_ID); }
            return obj.stGSChatReadReq.construct();
        }

        private static TdrError.ErrorType construct_stGSChatReadRes(ProtocolBody obj)
        {
            if (obj.stGSChatReadRes == null) { obj.stGSChatReadRes = TPool.Get<GSChatReadRes>(GSChatReadRes.CLASS_ID); }
            return obj.stGSChatReadRes.construct();
        }

        private static TdrError.ErrorType construct_stGSCreateChatRoomReq(ProtocolBody obj)
        {
            if (obj.stGSCreateChatRoomReq == null) { obj.stGSCreateChatRoomReq = TPool.Get<GSCreateChatRoomReq>(GSCreateChatRoomReq.CLASS_ID); }
            return obj.stGSCreateChatRoomReq.construct();
        }

        private static TdrError.ErrorType construct_stGSCreateChatRoomRes(ProtocolBody obj)
        {
            if (obj.stGSCreateChatRoomRes == null) { obj.stGSCreateChatRoomRes = TPool.Get<GSCreateChatRoomRes>(GSCreateChatRoomRes.CLASS_ID); }
            return obj.stGSCreateChatRoomRes.construct();
        }

        private static TdrError.ErrorType construct_stGSFlushTeamReq(ProtocolBody obj)
        {
            if (obj.stGSFlushTeamReq == null) { obj.stGSFlushTeamReq = TPool.Get<GSFlushTeamReq>(GSFlushTeamReq.CLASS_ID); }
            return obj.stGSFlushTeamReq.construct();
        }

        private static TdrError.ErrorType construct_stGSFlushTeamRes(ProtocolBody obj)
        {
            if (obj.stGSFlushTeamRes == null) { obj.stGSFlushTeamRes = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID); }
            return obj.stGSFlushTeamRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetBoxReq(ProtocolBody obj)
        {
            if (obj.stGSGetBoxReq == null) { obj.stGSGetBoxReq = TPool.Get<GSGetBoxReq>(GSGetBoxReq.CLASS_ID); }
            return obj.stGSGetBoxReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetBoxRes(ProtocolBody obj)
        {
            if (obj.stGSGetBoxRes == null) { obj.stGSGetBoxRes = TPool.Get<GSGetBoxRes>(GSGetBoxRes.CLASS_ID); }
            return obj.stGSGetBoxRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFansByFansReq(ProtocolBody obj)
        {
            if (obj.stGSGetFansByFansReq == null) { obj.stGSGetFansByFansReq = TPool.Get<GSGetFansByFansReq>(GSGetFansByFansReq.CLASS_ID); }
            return obj.stGSGetFansByFansReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFansByFansRes(ProtocolBody obj)
        {
            if (obj.stGSGetFansByFansRes == null) { obj.stGSGetFansByFansRes = TPool.Get<GSGetFansByFansRes>(GSGetFansByFansRes.CLASS_ID); }
            return obj.stGSGetFansByFansRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFansForChatReq(ProtocolBody obj)
        {
            if (obj.stGSGetFansForChatReq == null) { obj.stGSGetFansForChatReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID); }
            return obj.stGSGetFansForChatReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFansForChatRes(ProtocolBody obj)
        {
            if (obj.stGSGetFansForChatRes == null) { obj.stGSGetFansForChatRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID); }
            return obj.stGSGetFansForChatRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFollowByOnlineReq(ProtocolBody obj)
        {
            if (obj.stGSGetFollowByOnlineReq == null) { obj.stGSGetFollowByOnlineReq = TPool.Get<GSGetFollowByOnlineReq>(GSGetFollowByOnlineReq.CLASS_ID); }
            return obj.stGSGetFollowByOnlineReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFollowByOnlineRes(ProtocolBody obj)
        {
            if (obj.stGSGetFollowByOnlineRes == null) { obj.stGSGetFollowByOnlineRes = TPool.Get<GSGetFollowByOnlineRes>(GSGetFollowByOnlineRes.CLASS_ID); }
            return obj.stGSGetFollowByOnlineRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFollowForTeamMatchReq(ProtocolBody obj)
        {
            if (obj.stGSGetFollowForTeamMatchReq == null) { obj.stGSGetFollowForTeamMatchReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID); }
            return obj.stGSGetFollowForTeamMatchReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetFollowForTeamMatchRes(ProtocolBody obj)
        {
            if (obj.stGSGetFollowForTeamMatchRes == null) { obj.stGSGetFollowForTeamMatchRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID); }
            return obj.stGSGetFollowForTeamMatchRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetIosReviewReq(ProtocolBody obj)
        {
            if (obj.stGSGetIosReviewReq == null) { obj.stGSGetIosReviewReq = TPool.Get<GSGetIosReviewReq>(GSGetIosReviewReq.CLASS_ID); }
            return obj.stGSGetIosReviewReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetIosReviewRes(ProtocolBody obj)
        {
            if (obj.stGSGetIosReviewRes == null) { obj.stGSGetIosReviewRes = TPool.Get<GSGetIosReviewRes>(GSGetIosReviewRes.CLASS_ID); }
            return obj.stGSGetIosReviewRes.construct();
        }

        private static TdrError.ErrorType construct_stGSGetRecentTeamMemberReq(ProtocolBody obj)
        {
            if (obj.stGSGetRecentTeamMemberReq == null) { obj.stGSGetRecentTeamMemberReq = TPool.Get<GSGetRecentTeamMemberReq>(GSGetRecentTeamMemberReq.CLASS_ID); }
            return obj.stGSGetRecentTeamMemberReq.construct();
        }

        private static TdrError.ErrorType construct_stGSGetRecentTeamMemberRes(ProtocolBody obj)
        {
            if (obj.stGSGetRecentTeamMemberRes == null) { obj.stGSGetRecentTeamMemberRes = TPool.Get<GSGetRecentTeamMemberRes>(GSGetRecentTeamMemberRes.CLASS_ID); }
            return obj.stGSGetRecentTeamMemberRes.construct();
        }

        private static TdrError.ErrorType construct_stGSInviteNtf(ProtocolBody obj)
        {
            if (obj.stGSInviteNtf == null) { obj.stGSInviteNtf = TPool.Get<GSInviteNtf>(GSInviteNtf.CLASS_ID); }
            return obj.stGSInviteNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSInviteResultNtf(ProtocolBody obj)
        {
            if (obj.stGSInviteResultNtf == null) { obj.stGSInviteResultNtf = TPool.Get<GSInviteResultNtf>(GSInviteResultNtf.CLASS_ID); }
            return obj.stGSInviteResultNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSJoinTeamNtf(ProtocolBody obj)
        {
            if (obj.stGSJoinTeamNtf == null) { obj.stGSJoinTeamNtf = TPool.Get<GSJoinTeamNtf>(GSJoinTeamNtf.CLASS_ID); }
            return obj.stGSJoinTeamNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSKickMemberNtf(ProtocolBody obj)
        {
            if (obj.stGSKickMemberNtf == null) { obj.stGSKickMemberNtf = TPool.Get<GSKickMemberNtf>(GSKickMemberNtf.CLASS_ID); }
            return obj.stGSKickMemberNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSKickTeamNtf(ProtocolBody obj)
        {
            if (obj.stGSKickTeamNtf == null) { obj.stGSKickTeamNtf = TPool.Get<GSKickTeamNtf>(GSKickTeamNtf.CLASS_ID); }
            return obj.stGSKickTeamNtf.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatGetReq(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatGetReq == null) { obj.stGSPrivateChatGetReq = TPool.Get<GSPrivateChatGetReq>(GSPrivateChatGetReq.CLASS_ID); }
            return obj.stGSPrivateChatGetReq.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatGetRes(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatGetRes == null) { obj.stGSPrivateChatGetRes = TPool.Get<GSPrivateChatGetRes>(GSPrivateChatGetRes.CLASS_ID); }
            return obj.stGSPrivateChatGetRes.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatReadReq(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatReadReq == null) { obj.stGSPrivateChatReadReq = TPool.Get<GSPrivateChatReadReq>(GSPrivateChatReadReq.CLASS_ID); }
            return obj.stGSPrivateChatReadReq.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatReadRes(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatReadRes == null) { obj.stGSPrivateChatReadRes = TPool.Get<GSPrivateChatReadRes>(GSPrivateChatReadRes.CLASS_ID); }
            return obj.stGSPrivateChatReadRes.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatSendReq(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatSendReq == null) { obj.stGSPrivateChatSendReq = TPool.Get<GSPrivateChatSendReq>(GSPrivateChatSendReq.CLASS_ID); }
            return obj.stGSPrivateChatSendReq.construct();
        }

        private static TdrError.ErrorType construct_stGSPrivateChatSendRes(ProtocolBody obj)
        {
            if (obj.stGSPrivateChatSendRes == null) { obj.stGSPrivateChatSendRes = TPool.Get<GSPrivateChatSendRes>(GSPrivateChatSendRes.CLASS_ID); }
            return obj.stGSPrivateChatSendRes.construct();
        }

        private static TdrError.ErrorType construct_stGSSendChatMsgReq(ProtocolBody obj)
        {
            if (obj.stGSSendChatMsgReq == null) { obj.stGSSendChatMsgReq = TPool.Get<GSSendChatMsgReq>(GSSendChatMsgReq.CLASS_ID); }
            return obj.stGSSendChatMsgReq.construct();
        }

        private static TdrError.ErrorType construct_stGSSendChatMsgRes(ProtocolBody obj)
        {
            if (obj.stGSSendChatMsgRes == null) { obj.stGSSendChatMsgRes = TPool.Get<GSSendChatMsgRes>(GSSendChatMsgRes.CLASS_ID); }
            return obj.stGSSendChatMsgRes.construct();
        }

        private static TdrError.ErrorType construct_stGSSendIosReviewReq(ProtocolBody obj)
        {
            if (obj.stGSSendIosReviewReq == null) { obj.stGSSendIosReviewReq = TPool.Get<GSSendIosReviewReq>(GSSendIosReviewReq.CLASS_ID); }
            return obj.stGSSendIosReviewReq.construct();
        }

        private static TdrError.ErrorType construct_stGSSendIosReviewRes(ProtocolBody obj)
        {
            if (obj.stGSSendIosReviewRes == null) { obj.stGSSendIosReviewRes = TPool.Get<GSSendIosReviewRes>(GSSendIosReviewRes.CLASS_ID); }
            return obj.stGSSendIosReviewRes.construct();
        }

        private static TdrError.ErrorType construct_stGSSetLocationReq(ProtocolBody obj)
        {
            if (obj.stGSSetLocationReq == null) { obj.stGSSetLocationReq = TPool.Get<GSSetLocationReq>(GSSetLocationReq.CLASS_ID); }
            return obj.stGSSetLocationReq.construct();
        }

        private static TdrError.ErrorType construct_stSnakeSkillReq(ProtocolBody obj)
        {
            if (obj.stSnakeSkillReq == null) { obj.stSnakeSkillReq = TPool.Get<SnakeSkillReq>(SnakeSkillReq.CLASS_ID); }
            return obj.stSnakeSkillReq.construct();
        }

        private static TdrError.ErrorType construct_stSnakeSkillRsp(ProtocolBody obj)
        {
            if (obj.stSnakeSkillRsp == null) { obj.stSnakeSkillRsp = TPool.Get<SnakeSkillRsp>(SnakeSkillRsp.CLASS_ID); }
            return obj.stSnakeSkillRsp.construct();
        }

        private static TdrError.ErrorType visualize_stBattleTeamReadyNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stBattleTeamReadyNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleTeamReadyNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stBattleTeamReadyNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSAcceptInviteReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSAcceptInviteReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAcceptInviteReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSAcceptInviteReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSAcceptInviteRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSAcceptInviteRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSAcceptInviteRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSAcceptInviteRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSBoxNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSBoxNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSBoxNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSBoxNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSChatNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSChatNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSChatNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSChatNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSFlushTeamReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSFlushTeamReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlushTeamReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSFlushTeamReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSFlushTeamRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSFlushTeamRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSFlushTeamRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSFlushTeamRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetBoxReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetBoxReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetBoxReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetBoxReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetBoxRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetBoxRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetBoxRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetBoxRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFansByFansReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFansByFansReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFansByFansReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFansByFansReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFansForChatReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFansForChatReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFansForChatReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFansForChatReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFansForChatRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFansForChatRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFansForChatRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFansForChatRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFollowByOnlineReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFollowByOnlineReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowByOnlineReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFollowByOnlineReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFollowByOnlineRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFollowByOnlineRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowByOnlineRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFollowByOnlineRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFollowForTeamMatchReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFollowForTeamMatchReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowForTeamMatchReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFollowForTeamMatchReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetFollowForTeamMatchRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetFollowForTeamMatchRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetFollowForTeamMatchRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetFollowForTeamMatchRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetRecentTeamMemberReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetRecentTeamMemberReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetRecentTeamMemberReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetRecentTeamMemberReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSGetRecentTeamMemberRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSGetRecentTeamMemberRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSGetRecentTeamMemberRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSGetRecentTeamMemberRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSInviteNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSInviteNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSInviteNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSInviteNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSInviteResultNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSInviteResultNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSInviteResultNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSInviteResultNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSJoinTeamNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSJoinTeamNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSJoinTeamNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSJoinTeamNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSKickMemberNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSKickMemberNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSKickMemberNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSKickMemberNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSKickTeamNtf(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSKickTeamNtf)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSKickTeamNtf]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSKickTeamNtf.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatGetReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatGetReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatGetReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatGetReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatGetRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatGetRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatGetRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatGetRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatReadReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatReadReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatReadReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatReadReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatReadRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatReadRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatReadRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatReadRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatSendReq(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatSendReq)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatSendReq]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatSendReq.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }

        private static TdrError.ErrorType visualize_stGSPrivateChatSendRes(ProtocolBody obj, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            if (null == obj.stGSPrivateChatSendRes)
            {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            TdrError.ErrorType iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGSPrivateChatSendRes]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            return obj.stGSPrivateChatSendRes.visualize(ref destBuf, 0 > indent ? indent : indent + 1, separator);
        }
    }
}
