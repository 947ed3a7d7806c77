// Stand-in for the game's chat server (outside code): chat channel membership, heartbeat and channel
// messages, each message sent to every member of the sender's channel (the sender too).
using System;
using System.Collections.Generic;
using PbProtocol;

namespace GameServer
{
    public class ChatService : IService
    {
        private readonly StandInServer server;
        private readonly Dictionary<Connection, ulong> channelOf = new Dictionary<Connection, ulong>();
        private ulong nextSeq = 1;

        public ChatService(StandInServer server)
        {
            this.server = server;
        }

        public void OnClosed(Connection conn)
        {
            channelOf.Remove(conn);
        }

        public void OnPacket(Connection conn, CSPkg req)
        {
            ProtocolBody b = req.ProtocolBody;
            if (conn.Uin == 0)
            {
                conn.Uin = req.CSHead.Uin;
            }
            switch ((MsgIdDef)req.CSHead.MsgId)
            {
                case MsgIdDef.CS_Req_HeartBeat:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_HeartBeat, 0, r => r.CSHeartBeatRes = new CSHeartBeatRes { CSHeartBeatReq = b.CSHeartBeatReq, ServerTimestamp = (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
                    break;
                case MsgIdDef.CS_Req_ConnChatChannel:
                    {
                        CSConnChatChannelReq c = b.CSConnChatChannelReq ?? new CSConnChatChannelReq();
                        ulong channel = c.ChannelId != 0 ? c.ChannelId : 1;
                        channelOf[conn] = channel;
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_ConnChatChannel, 0, r => r.CSConnChatChannelRsp = new CSConnChatChannelRsp { Uin = conn.Uin, ChannelId = channel, Language = c.Language });
                    }
                    break;
                case MsgIdDef.CS_Req_SwitchChatChannel:
                    {
                        ulong channel = b.CSSwitchChatChannelReq == null ? 0 : b.CSSwitchChatChannelReq.ChannelId;
                        int result = channel == 0 ? (int)Protocol.GameErrorCode.GEC_InvalidChatChannelId : 0;
                        if (result == 0)
                        {
                            channelOf[conn] = channel;
                        }
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_SwitchChatChannel, result, r => r.CSSwitchChatChannelRsp = new CSSwitchChatChannelRsp { Uin = conn.Uin, ChannelId = channel });
                    }
                    break;
                case MsgIdDef.CS_Req_ChatChannelOverview:
                    {
                        ulong channel = b.CSChatChannelOverviewReq == null ? 0 : b.CSChatChannelOverviewReq.ChannelId;
                        int members = 0;
                        foreach (ulong ch in channelOf.Values)
                        {
                            members += ch == channel ? 1 : 0;
                        }
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_ChatChannelOverview, 0, r => r.CSChatChannelOverviewRsp = new CSChatChannelOverviewRsp
                        {
                            ChannelCount = members,
                            ChannelState = new ChatChannelState { ChannelId = channel, NoVacancy = 0, StateDesc = members + " online" },
                        });
                    }
                    break;
                case MsgIdDef.GS_SendChatMsg_Req:
                    SendMessage(conn, req, b.GSSendChatMsgReq ?? new GSSendChatMsgReq());
                    break;
            }
        }

        private void SendMessage(Connection conn, CSPkg req, GSSendChatMsgReq msg)
        {
            ulong channel;
            if (!channelOf.TryGetValue(conn, out channel))
            {
                conn.Reply(req, (int)MsgIdDef.GS_SendChatMsg_Res, (int)Protocol.GameErrorCode.GEC_DisconnectedWithChatServer, r => r.GSSendChatMsgRes = new GSSendChatMsgRes());
                return;
            }
            ulong seq = nextSeq++;
            conn.Reply(req, (int)MsgIdDef.GS_SendChatMsg_Res, 0, r => r.GSSendChatMsgRes = new GSSendChatMsgRes
            {
                ChatContent = msg.ChatContent,
                MsgIdx = seq,
                ExtdataType = msg.extdata_type,
                ExtdataSize = msg.extdata_size,
                Extdata = msg.extdata,
            });
            ChatChannelMsg out1 = new ChatChannelMsg
            {
                ChannelId = channel,
                Sender = conn.Uin,
                SendTime = (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                TextMsg = msg.ChatContent,
                ExtDataType = msg.extdata_type,
                ExtDataSize = msg.extdata_size,
                ExtData = msg.extdata,
                MsgSeqNum = seq,
            };
            foreach (KeyValuePair<Connection, ulong> member in channelOf)
            {
                if (member.Value == channel)
                {
                    member.Key.Notify((int)MsgIdDef.SS_Ntf_ChatChannelMsg, r => r.SSChatChannelMsgNtf = new SSChatChannelMsgNtf { ChatChannelMsg = out1 });
                }
            }
        }
    }
}
