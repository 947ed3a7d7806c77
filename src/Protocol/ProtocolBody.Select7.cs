/*
 * Maps a numeric selector to the ProtocolBody member object that goes with it, and creates that
 * member on first use. select7 switches on the selector. For each matched value it checks one
 * field of obj, fills the field from tsf4g_tdr_csharp.TPool if it is null, and returns the field.
 * Each field therefore acts as a per-object cache that every later call with the same selector
 * shares, so this method takes from the pool at most once per field while the field stays
 * non-null. A selector with no case, including 8054 through 8060, yields null.
 */
namespace Protocol
{
    using System.Runtime.InteropServices;

    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// obj must not be null, because every matched case dereferences it before any pool call; a
        /// selector with no case returns null without touching obj. The return type is the
        /// library's tsf4g_csharp_interface, so each pooled type here must be assignable to it for
        /// this to compile, and a caller that needs the concrete type has to cast the result.
        /// </summary>
        private static tsf4g_tdr_csharp.tsf4g_csharp_interface select7(ProtocolBody obj, long selector)
        {
            // Matching is exact on the long value, with no ranges or masking. The labels run from
            // 8051 to 8053 and from 8061 to 8097, and any other value leaves the switch and
            // reaches the null return at the end.
            switch (selector)
            {
                // Trace for 8051: on the first call stGSSearchPlayerRes is null, so a pooled
                // GSSearchPlayerRes is stored in it and returned. A second call with 8051 on the
                // same obj finds the field set and returns that same instance without going to the
                // pool.
                case 8051L:
                    // The null test is what makes creation lazy. Without it, each call would draw
                    // a fresh pooled object and overwrite the field, and obj would lose its
                    // reference to the instance handed out before.
                    if (obj.stGSSearchPlayerRes == null)
                    {
                        // TPool.Get is keyed by CLASS_ID and casts the pooled object to its type
                        // argument, the field's type. The CLASS_ID must belong to that same
                        // type.
                        obj.stGSSearchPlayerRes = tsf4g_tdr_csharp.TPool.Get<GSSearchPlayerRes>(GSSearchPlayerRes.CLASS_ID);
                    }
                    // The field itself is returned, not a copy, so the caller and obj share one
                    // instance and any change made through the result shows up in
                    // obj.stGSSearchPlayerRes.
                    return obj.stGSSearchPlayerRes;

                // Each case touches only its own field. Selecting 8052 after 8051 leaves
                // stGSSearchPlayerRes in place, so several members can be filled on one obj at the
                // same time.
                case 8052L:
                    if (obj.stSnakeMoveElemNtf == null)
                    {
                        obj.stSnakeMoveElemNtf = tsf4g_tdr_csharp.TPool.Get<SnakeMoveElemNtf>(SnakeMoveElemNtf.CLASS_ID);
                    }
                    return obj.stSnakeMoveElemNtf;

                case 8053L:
                    if (obj.stSnakeHeadPosElemNtf == null)
                    {
                        obj.stSnakeHeadPosElemNtf = tsf4g_tdr_csharp.TPool.Get<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID);
                    }
                    return obj.stSnakeHeadPosElemNtf;

                // The labels jump from 8053 to 8061, so selectors 8054 through 8060 match no case
                // and get null.
                case 8061L:
                    if (obj.stGSInviteReq == null)
                    {
                        obj.stGSInviteReq = tsf4g_tdr_csharp.TPool.Get<GSInviteReq>(GSInviteReq.CLASS_ID);
                    }
                    return obj.stGSInviteReq;

                // GSInviteReq and GSInviteRes live in separate fields and are keyed by separate
                // CLASS_ID values, so filling one through 8061 or 8062 leaves the other null.
                case 8062L:
                    if (obj.stGSInviteRes == null)
                    {
                        obj.stGSInviteRes = tsf4g_tdr_csharp.TPool.Get<GSInviteRes>(GSInviteRes.CLASS_ID);
                    }
                    return obj.stGSInviteRes;

                case 8063L:
                    if (obj.stGSNewTeamReq == null)
                    {
                        obj.stGSNewTeamReq = tsf4g_tdr_csharp.TPool.Get<GSNewTeamReq>(GSNewTeamReq.CLASS_ID);
                    }
                    return obj.stGSNewTeamReq;

                case 8064L:
                    if (obj.stGSNewTeamRes == null)
                    {
                        obj.stGSNewTeamRes = tsf4g_tdr_csharp.TPool.Get<GSNewTeamRes>(GSNewTeamRes.CLASS_ID);
                    }
                    return obj.stGSNewTeamRes;

                // A new case needs a field on obj, a type argument and a CLASS_ID from the same
                // type, and an unused selector value. C# rejects a duplicate case label at compile
                // time.
                case 8065L:
                    if (obj.stGSLeaveTeamNtf == null)
                    {
                        obj.stGSLeaveTeamNtf = tsf4g_tdr_csharp.TPool.Get<GSLeaveTeamNtf>(GSLeaveTeamNtf.CLASS_ID);
                    }
                    return obj.stGSLeaveTeamNtf;

                case 8066L:
                    if (obj.stGSKickTeamNtf == null)
                    {
                        obj.stGSKickTeamNtf = tsf4g_tdr_csharp.TPool.Get<GSKickTeamNtf>(GSKickTeamNtf.CLASS_ID);
                    }
                    return obj.stGSKickTeamNtf;

                case 8067L:
                    if (obj.stGSJoinTeamNtf == null)
                    {
                        obj.stGSJoinTeamNtf = tsf4g_tdr_csharp.TPool.Get<GSJoinTeamNtf>(GSJoinTeamNtf.CLASS_ID);
                    }
                    return obj.stGSJoinTeamNtf;

                case 8068L:
                    if (obj.stGSFlushTeamReq == null)
                    {
                        obj.stGSFlushTeamReq = tsf4g_tdr_csharp.TPool.Get<GSFlushTeamReq>(GSFlushTeamReq.CLASS_ID);
                    }
                    return obj.stGSFlushTeamReq;

                case 8069L:
                    if (obj.stGSFlushTeamRes == null)
                    {
                        obj.stGSFlushTeamRes = tsf4g_tdr_csharp.TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
                    }
                    return obj.stGSFlushTeamRes;

                case 8070L:
                    if (obj.stGSInviteResultNtf == null)
                    {
                        obj.stGSInviteResultNtf = tsf4g_tdr_csharp.TPool.Get<GSInviteResultNtf>(GSInviteResultNtf.CLASS_ID);
                    }
                    return obj.stGSInviteResultNtf;

                case 8071L:
                    if (obj.stGSAcceptInviteReq == null)
                    {
                        obj.stGSAcceptInviteReq = tsf4g_tdr_csharp.TPool.Get<GSAcceptInviteReq>(GSAcceptInviteReq.CLASS_ID);
                    }
                    return obj.stGSAcceptInviteReq;

                case 8072L:
                    if (obj.stGSAcceptInviteRes == null)
                    {
                        obj.stGSAcceptInviteRes = tsf4g_tdr_csharp.TPool.Get<GSAcceptInviteRes>(GSAcceptInviteRes.CLASS_ID);
                    }
                    return obj.stGSAcceptInviteRes;

                case 8073L:
                    if (obj.stGSInviteNtf == null)
                    {
                        obj.stGSInviteNtf = tsf4g_tdr_csharp.TPool.Get<GSInviteNtf>(GSInviteNtf.CLASS_ID);
                    }
                    return obj.stGSInviteNtf;

                case 8074L:
                    if (obj.stGSKickMemberNtf == null)
                    {
                        obj.stGSKickMemberNtf = tsf4g_tdr_csharp.TPool.Get<GSKickMemberNtf>(GSKickMemberNtf.CLASS_ID);
                    }
                    return obj.stGSKickMemberNtf;

                case 8075L:
                    if (obj.stGSPrivateChatSendReq == null)
                    {
                        obj.stGSPrivateChatSendReq = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatSendReq>(GSPrivateChatSendReq.CLASS_ID);
                    }
                    return obj.stGSPrivateChatSendReq;

                case 8076L:
                    if (obj.stGSPrivateChatSendRes == null)
                    {
                        obj.stGSPrivateChatSendRes = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatSendRes>(GSPrivateChatSendRes.CLASS_ID);
                    }
                    return obj.stGSPrivateChatSendRes;

                case 8077L:
                    if (obj.stGSChatNtf == null)
                    {
                        obj.stGSChatNtf = tsf4g_tdr_csharp.TPool.Get<GSChatNtf>(GSChatNtf.CLASS_ID);
                    }
                    return obj.stGSChatNtf;

                case 8078L:
                    if (obj.stBattleTeamReadyNtf == null)
                    {
                        obj.stBattleTeamReadyNtf = tsf4g_tdr_csharp.TPool.Get<BattleTeamReadyNtf>(BattleTeamReadyNtf.CLASS_ID);
                    }
                    return obj.stBattleTeamReadyNtf;

                case 8079L:
                    if (obj.stGSPrivateChatGetReq == null)
                    {
                        obj.stGSPrivateChatGetReq = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatGetReq>(GSPrivateChatGetReq.CLASS_ID);
                    }
                    return obj.stGSPrivateChatGetReq;

                case 8080L:
                    if (obj.stGSPrivateChatGetRes == null)
                    {
                        obj.stGSPrivateChatGetRes = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatGetRes>(GSPrivateChatGetRes.CLASS_ID);
                    }
                    return obj.stGSPrivateChatGetRes;

                case 8081L:
                    if (obj.stGSPrivateChatReadReq == null)
                    {
                        obj.stGSPrivateChatReadReq = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatReadReq>(GSPrivateChatReadReq.CLASS_ID);
                    }
                    return obj.stGSPrivateChatReadReq;

                case 8082L:
                    if (obj.stGSPrivateChatReadRes == null)
                    {
                        obj.stGSPrivateChatReadRes = tsf4g_tdr_csharp.TPool.Get<GSPrivateChatReadRes>(GSPrivateChatReadRes.CLASS_ID);
                    }
                    return obj.stGSPrivateChatReadRes;

                case 8083L:
                    if (obj.stGSGetRecentTeamMemberReq == null)
                    {
                        obj.stGSGetRecentTeamMemberReq = tsf4g_tdr_csharp.TPool.Get<GSGetRecentTeamMemberReq>(GSGetRecentTeamMemberReq.CLASS_ID);
                    }
                    return obj.stGSGetRecentTeamMemberReq;

                case 8084L:
                    if (obj.stGSGetRecentTeamMemberRes == null)
                    {
                        obj.stGSGetRecentTeamMemberRes = tsf4g_tdr_csharp.TPool.Get<GSGetRecentTeamMemberRes>(GSGetRecentTeamMemberRes.CLASS_ID);
                    }
                    return obj.stGSGetRecentTeamMemberRes;

                // Here the field name and the pooled type name differ:
                // stGSGetFollowForTeamMatchReq is filled with a GSGetFollowByTimeDescReq. The
                // CLASS_ID passed is that type's own, which matches the type argument as the pool
                // rule above requires.
                case 8085L:
                    if (obj.stGSGetFollowForTeamMatchReq == null)
                    {
                        obj.stGSGetFollowForTeamMatchReq = tsf4g_tdr_csharp.TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
                    }
                    return obj.stGSGetFollowForTeamMatchReq;

                // The response side does the same: stGSGetFollowForTeamMatchRes receives a
                // GSGetFollowByTimeDescRes keyed by GSGetFollowByTimeDescRes.CLASS_ID.
                case 8086L:
                    if (obj.stGSGetFollowForTeamMatchRes == null)
                    {
                        obj.stGSGetFollowForTeamMatchRes = tsf4g_tdr_csharp.TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
                    }
                    return obj.stGSGetFollowForTeamMatchRes;

                case 8087L:
                    if (obj.stGSBoxNtf == null)
                    {
                        obj.stGSBoxNtf = tsf4g_tdr_csharp.TPool.Get<GSBoxNtf>(GSBoxNtf.CLASS_ID);
                    }
                    return obj.stGSBoxNtf;

                case 8088L:
                    if (obj.stGSGetBoxReq == null)
                    {
                        obj.stGSGetBoxReq = tsf4g_tdr_csharp.TPool.Get<GSGetBoxReq>(GSGetBoxReq.CLASS_ID);
                    }
                    return obj.stGSGetBoxReq;

                case 8089L:
                    if (obj.stGSGetBoxRes == null)
                    {
                        obj.stGSGetBoxRes = tsf4g_tdr_csharp.TPool.Get<GSGetBoxRes>(GSGetBoxRes.CLASS_ID);
                    }
                    return obj.stGSGetBoxRes;

                // 8090 and 8091 split field names from type names in the same way.
                // stGSGetFansForChatReq and stGSGetFansForChatRes receive GSGetFansByTimeDescReq
                // and GSGetFansByTimeDescRes, each keyed by its own type's CLASS_ID.
                case 8090L:
                    if (obj.stGSGetFansForChatReq == null)
                    {
                        obj.stGSGetFansForChatReq = tsf4g_tdr_csharp.TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
                    }
                    return obj.stGSGetFansForChatReq;

                case 8091L:
                    if (obj.stGSGetFansForChatRes == null)
                    {
                        obj.stGSGetFansForChatRes = tsf4g_tdr_csharp.TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
                    }
                    return obj.stGSGetFansForChatRes;

                // From here to the end, each field name again matches the type it is filled with.
                case 8092L:
                    if (obj.stGSGetFollowByOnlineReq == null)
                    {
                        obj.stGSGetFollowByOnlineReq = tsf4g_tdr_csharp.TPool.Get<GSGetFollowByOnlineReq>(GSGetFollowByOnlineReq.CLASS_ID);
                    }
                    return obj.stGSGetFollowByOnlineReq;

                case 8093L:
                    if (obj.stGSGetFollowByOnlineRes == null)
                    {
                        obj.stGSGetFollowByOnlineRes = tsf4g_tdr_csharp.TPool.Get<GSGetFollowByOnlineRes>(GSGetFollowByOnlineRes.CLASS_ID);
                    }
                    return obj.stGSGetFollowByOnlineRes;

                case 8094L:
                    if (obj.stGSGetFansByFansReq == null)
                    {
                        obj.stGSGetFansByFansReq = tsf4g_tdr_csharp.TPool.Get<GSGetFansByFansReq>(GSGetFansByFansReq.CLASS_ID);
                    }
                    return obj.stGSGetFansByFansReq;

                case 8095L:
                    if (obj.stGSGetFansByFansRes == null)
                    {
                        obj.stGSGetFansByFansRes = tsf4g_tdr_csharp.TPool.Get<GSGetFansByFansRes>(GSGetFansByFansRes.CLASS_ID);
                    }
                    return obj.stGSGetFansByFansRes;

                // The Snake cases are not contiguous: 8052 and 8053 sit near the top, and 8096 and
                // 8097 sit at the end. Label order has no effect on matching, because every
                // selector value in the switch is distinct.
                case 8096L:
                    if (obj.stSnakeSkillReq == null)
                    {
                        obj.stSnakeSkillReq = tsf4g_tdr_csharp.TPool.Get<SnakeSkillReq>(SnakeSkillReq.CLASS_ID);
                    }
                    return obj.stSnakeSkillReq;

                // 8097 is the highest label, so any larger selector falls through to null.
                case 8097L:
                    if (obj.stSnakeSkillRsp == null)
                    {
                        obj.stSnakeSkillRsp = tsf4g_tdr_csharp.TPool.Get<SnakeSkillRsp>(SnakeSkillRsp.CLASS_ID);
                    }
                    return obj.stSnakeSkillRsp;
            }
            // This line is reached only when no case matched, since every case returns. obj is
            // left unchanged and no pooled object is taken, so a caller must check for null before
            // using the result.
            return null;
        }
    }
}
