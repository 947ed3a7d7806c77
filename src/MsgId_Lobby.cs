using MsgIdDef = PbProtocol.MsgIdDef;

/// <summary>
/// The chat connection's messages.
/// </summary>
public enum MsgId_Lobby
{
    LOBBY_MSG_ID_HEARTBEAT_REQ = MsgIdDef.CS_Req_HeartBeat,
    LOBBY_MSG_ID_RECONN_NTF = MsgIdDef.CS_Ntf_ReconnChatChannel,
}
