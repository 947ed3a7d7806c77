#if USE_TDR

using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        private static TdrError.ErrorType construct_stGSKickTeamNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSKickTeamNtf == null)
            {
                obj.stGSKickTeamNtf = TPool.Get<GSKickTeamNtf>( GSKickTeamNtf.CLASS_ID);
            }
            
            ret = obj.stGSKickTeamNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSJoinTeamNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSJoinTeamNtf == null)
            {
                obj.stGSJoinTeamNtf = TPool.Get<GSJoinTeamNtf>( GSJoinTeamNtf.CLASS_ID);
            }
            
            ret = obj.stGSJoinTeamNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSFlushTeamReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSFlushTeamReq == null)
            {
                obj.stGSFlushTeamReq = TPool.Get<GSFlushTeamReq>( GSFlushTeamReq.CLASS_ID);
            }
            
            ret = obj.stGSFlushTeamReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSFlushTeamRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSFlushTeamRes == null)
            {
                obj.stGSFlushTeamRes = TPool.Get<GSFlushTeamRes>( GSFlushTeamRes.CLASS_ID);
            }
            
            ret = obj.stGSFlushTeamRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSInviteResultNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSInviteResultNtf == null)
            {
                obj.stGSInviteResultNtf = TPool.Get<GSInviteResultNtf>( GSInviteResultNtf.CLASS_ID);
            }
            
            ret = obj.stGSInviteResultNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSAcceptInviteReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSAcceptInviteReq == null)
            {
                obj.stGSAcceptInviteReq = TPool.Get<GSAcceptInviteReq>( GSAcceptInviteReq.CLASS_ID);
            }
            
            ret = obj.stGSAcceptInviteReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSAcceptInviteRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSAcceptInviteRes == null)
            {
                obj.stGSAcceptInviteRes = TPool.Get<GSAcceptInviteRes>( GSAcceptInviteRes.CLASS_ID);
            }
            
            ret = obj.stGSAcceptInviteRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSInviteNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSInviteNtf == null)
            {
                obj.stGSInviteNtf = TPool.Get<GSInviteNtf>( GSInviteNtf.CLASS_ID);
            }
            
            ret = obj.stGSInviteNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSKickMemberNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSKickMemberNtf == null)
            {
                obj.stGSKickMemberNtf = TPool.Get<GSKickMemberNtf>( GSKickMemberNtf.CLASS_ID);
            }
            
            ret = obj.stGSKickMemberNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatSendReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatSendReq == null)
            {
                obj.stGSPrivateChatSendReq = TPool.Get<GSPrivateChatSendReq>( GSPrivateChatSendReq.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatSendReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatSendRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatSendRes == null)
            {
                obj.stGSPrivateChatSendRes = TPool.Get<GSPrivateChatSendRes>( GSPrivateChatSendRes.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatSendRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSChatNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSChatNtf == null)
            {
                obj.stGSChatNtf = TPool.Get<GSChatNtf>( GSChatNtf.CLASS_ID);
            }
            
            ret = obj.stGSChatNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stBattleTeamReadyNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stBattleTeamReadyNtf == null)
            {
                obj.stBattleTeamReadyNtf = TPool.Get<BattleTeamReadyNtf>( BattleTeamReadyNtf.CLASS_ID);
            }
            
            ret = obj.stBattleTeamReadyNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatGetReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatGetReq == null)
            {
                obj.stGSPrivateChatGetReq = TPool.Get<GSPrivateChatGetReq>( GSPrivateChatGetReq.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatGetReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatGetRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatGetRes == null)
            {
                obj.stGSPrivateChatGetRes = TPool.Get<GSPrivateChatGetRes>( GSPrivateChatGetRes.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatGetRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatReadReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatReadReq == null)
            {
                obj.stGSPrivateChatReadReq = TPool.Get<GSPrivateChatReadReq>( GSPrivateChatReadReq.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatReadReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSPrivateChatReadRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSPrivateChatReadRes == null)
            {
                obj.stGSPrivateChatReadRes = TPool.Get<GSPrivateChatReadRes>( GSPrivateChatReadRes.CLASS_ID);
            }
            
            ret = obj.stGSPrivateChatReadRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetRecentTeamMemberReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetRecentTeamMemberReq == null)
            {
                obj.stGSGetRecentTeamMemberReq = TPool.Get<GSGetRecentTeamMemberReq>( GSGetRecentTeamMemberReq.CLASS_ID);
            }
            
            ret = obj.stGSGetRecentTeamMemberReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetRecentTeamMemberRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetRecentTeamMemberRes == null)
            {
                obj.stGSGetRecentTeamMemberRes = TPool.Get<GSGetRecentTeamMemberRes>( GSGetRecentTeamMemberRes.CLASS_ID);
            }
            
            ret = obj.stGSGetRecentTeamMemberRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFollowForTeamMatchReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFollowForTeamMatchReq == null)
            {
                obj.stGSGetFollowForTeamMatchReq = TPool.Get<GSGetFollowByTimeDescReq>( GSGetFollowByTimeDescReq.CLASS_ID);
            }
            
            ret = obj.stGSGetFollowForTeamMatchReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFollowForTeamMatchRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFollowForTeamMatchRes == null)
            {
                obj.stGSGetFollowForTeamMatchRes = TPool.Get<GSGetFollowByTimeDescRes>( GSGetFollowByTimeDescRes.CLASS_ID);
            }
            
            ret = obj.stGSGetFollowForTeamMatchRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSBoxNtf( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSBoxNtf == null)
            {
                obj.stGSBoxNtf = TPool.Get<GSBoxNtf>( GSBoxNtf.CLASS_ID);
            }
            
            ret = obj.stGSBoxNtf.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetBoxReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetBoxReq == null)
            {
                obj.stGSGetBoxReq = TPool.Get<GSGetBoxReq>( GSGetBoxReq.CLASS_ID);
            }
            
            ret = obj.stGSGetBoxReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetBoxRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetBoxRes == null)
            {
                obj.stGSGetBoxRes = TPool.Get<GSGetBoxRes>( GSGetBoxRes.CLASS_ID);
            }
            
            ret = obj.stGSGetBoxRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFansForChatReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFansForChatReq == null)
            {
                obj.stGSGetFansForChatReq = TPool.Get<GSGetFansByTimeDescReq>( GSGetFansByTimeDescReq.CLASS_ID);
            }
            
            ret = obj.stGSGetFansForChatReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFansForChatRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFansForChatRes == null)
            {
                obj.stGSGetFansForChatRes = TPool.Get<GSGetFansByTimeDescRes>( GSGetFansByTimeDescRes.CLASS_ID);
            }
            
            ret = obj.stGSGetFansForChatRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFollowByOnlineReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFollowByOnlineReq == null)
            {
                obj.stGSGetFollowByOnlineReq = TPool.Get<GSGetFollowByOnlineReq>( GSGetFollowByOnlineReq.CLASS_ID);
            }
            
            ret = obj.stGSGetFollowByOnlineReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFollowByOnlineRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFollowByOnlineRes == null)
            {
                obj.stGSGetFollowByOnlineRes = TPool.Get<GSGetFollowByOnlineRes>( GSGetFollowByOnlineRes.CLASS_ID);
            }
            
            ret = obj.stGSGetFollowByOnlineRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFansByFansReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFansByFansReq == null)
            {
                obj.stGSGetFansByFansReq = TPool.Get<GSGetFansByFansReq>( GSGetFansByFansReq.CLASS_ID);
            }
            
            ret = obj.stGSGetFansByFansReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetFansByFansRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetFansByFansRes == null)
            {
                obj.stGSGetFansByFansRes = TPool.Get<GSGetFansByFansRes>( GSGetFansByFansRes.CLASS_ID);
            }
            
            ret = obj.stGSGetFansByFansRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stSnakeSkillReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stSnakeSkillReq == null)
            {
                obj.stSnakeSkillReq = TPool.Get<SnakeSkillReq>( SnakeSkillReq.CLASS_ID);
            }
            
            ret = obj.stSnakeSkillReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stSnakeSkillRsp( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stSnakeSkillRsp == null)
            {
                obj.stSnakeSkillRsp = TPool.Get<SnakeSkillRsp>( SnakeSkillRsp.CLASS_ID);
            }
            
            ret = obj.stSnakeSkillRsp.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }

        private static TdrError.ErrorType construct_stGSGetIosReviewReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetIosReviewReq == null)
            {
                obj.stGSGetIosReviewReq = TPool.Get<GSGetIosReviewReq>( GSGetIosReviewReq.CLASS_ID);
            }
            
            ret = obj.stGSGetIosReviewReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSGetIosReviewRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSGetIosReviewRes == null)
            {
                obj.stGSGetIosReviewRes = TPool.Get<GSGetIosReviewRes>( GSGetIosReviewRes.CLASS_ID);
            }
            
            ret = obj.stGSGetIosReviewRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSSendIosReviewReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSSendIosReviewReq == null)
            {
                obj.stGSSendIosReviewReq = TPool.Get<GSSendIosReviewReq>( GSSendIosReviewReq.CLASS_ID);
            }
            
            ret = obj.stGSSendIosReviewReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSSendIosReviewRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSSendIosReviewRes == null)
            {
                obj.stGSSendIosReviewRes = TPool.Get<GSSendIosReviewRes>( GSSendIosReviewRes.CLASS_ID);
            }
            
            ret = obj.stGSSendIosReviewRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSBtlControlInfoReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSBtlControlInfoReq == null)
            {
                obj.stGSBtlControlInfoReq = TPool.Get<GSBtlControlInfoReq>( GSBtlControlInfoReq.CLASS_ID);
            }
            
            ret = obj.stGSBtlControlInfoReq.construct();
            if (ret != 0)
            {
                return ret;
            }

            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSBtlControlInfoRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSBtlControlInfoRes == null)
            {
                obj.stGSBtlControlInfoRes = TPool.Get<GSBtlControlInfoRes>( GSBtlControlInfoRes.CLASS_ID);
            }
            
            ret = obj.stGSBtlControlInfoRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }

        private static TdrError.ErrorType construct_stGSCreateChatRoomReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSCreateChatRoomReq == null)
            {
                obj.stGSCreateChatRoomReq = TPool.Get<GSCreateChatRoomReq>( GSCreateChatRoomReq.CLASS_ID);
            }
            
            ret = obj.stGSCreateChatRoomReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSCreateChatRoomRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSCreateChatRoomRes == null)
            {
                obj.stGSCreateChatRoomRes = TPool.Get<GSCreateChatRoomRes>( GSCreateChatRoomRes.CLASS_ID);
            }
            
            ret = obj.stGSCreateChatRoomRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSSendChatMsgReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSSendChatMsgReq == null)
            {
                obj.stGSSendChatMsgReq = TPool.Get<GSSendChatMsgReq>( GSSendChatMsgReq.CLASS_ID);
            }
            
            ret = obj.stGSSendChatMsgReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSSendChatMsgRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSSendChatMsgRes == null)
            {
                obj.stGSSendChatMsgRes = TPool.Get<GSSendChatMsgRes>( GSSendChatMsgRes.CLASS_ID);
            }
            
            ret = obj.stGSSendChatMsgRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSChatReadReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSChatReadReq == null)
            {
                obj.stGSChatReadReq = TPool.Get<GSChatReadReq>( GSChatReadReq.CLASS_ID);
            }
            
            ret = obj.stGSChatReadReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSChatReadRes( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSChatReadRes == null)
            {
                obj.stGSChatReadRes = TPool.Get<GSChatReadRes>( GSChatReadRes.CLASS_ID);
            }
            
            ret = obj.stGSChatReadRes.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSChatNotify( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSChatNotify == null)
            {
                obj.stGSChatNotify = TPool.Get<GSChatNotify>( GSChatNotify.CLASS_ID);
            }
            
            ret = obj.stGSChatNotify.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
        
        private static TdrError.ErrorType construct_stGSSetLocationReq( ProtocolBody obj )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(obj.stGSSetLocationReq == null)
            {
                obj.stGSSetLocationReq = TPool.Get<GSSetLocationReq>( GSSetLocationReq.CLASS_ID);
            }
            
            ret = obj.stGSSetLocationReq.construct();
            if (ret != 0)
            {
                return ret;
            }
            
            return ret;
        }
    }//ProtocolBody
}//Protocol

#endif
