-- Logic/ChatCenter: the chat channel. ChatNetwork calls OnReconnected on every connect (and ChatNetHandler when
-- the chat server asks for a rejoin): the chat joins its channel (the one the server gave it last, else the one
-- the server picks) and listens, through the chat handler, for the channel's messages, which it keeps.
-- OnDisconnected: out of the channel until the next connect.

ChatCenter = {}

-- PbProtocol.MsgIdDef: CS_Req_ConnChatChannel, CS_Rsp_ConnChatChannel, SS_Ntf_ChatChannelMsg
local CONN_REQ, CONN_RSP, MSG_NTF = 8303, 8304, 28130

ChatCenter.channelId = 0
ChatCenter.joined = false
ChatCenter.messages = {}
-- The join's sequence ids, apart from the ones the C# side counts from 1 on the same connection.
ChatCenter.seq = 0x40000000

function ChatCenter.OnReconnected()
    local handler = Zalvolio.Manager.Get("TNetworkManager"):GetNetHandler(ServerType.ChatNetwork)
    if ChatCenter.handler ~= handler then
        ChatCenter.handler = handler
        handler:RegisterNotify(MSG_NTF, ChatCenter.OnMessage)
    end
    ChatCenter.seq = ChatCenter.seq + 1
    local body = Pb.Fixed64(1, Zalvolio.Data.Inst.Uid) .. Pb.Fixed64(2, ChatCenter.channelId)
    handler:LuaRequest(Pb.Request(CONN_REQ, ChatCenter.seq, body), ChatCenter.OnJoined, nil, CONN_REQ, ChatCenter.seq, false, false)
end

function ChatCenter.OnJoined(result, data)
    local rsp = Pb.Body(data, CONN_RSP)
    if rsp and (Pb.Get(Pb.Decode(data), 1, 3) or 0) == 0 then
        ChatCenter.channelId = Pb.Get(rsp, 2) or 0
        ChatCenter.joined = true
        print("ChatCenter joined channel " .. ChatCenter.channelId)
    end
end

function ChatCenter.OnDisconnected()
    ChatCenter.joined = false
end

-- ChatChannelMsg: 1 ChannelId, 2 Sender, 3 SendTime, 4 TextMsg
function ChatCenter.OnMessage(pkg, bytes)
    local ntf = Pb.Body(bytes, MSG_NTF)
    local msg = ntf and Pb.Get(ntf, 1)
    if msg then
        msg = Pb.Decode(msg)
        table.insert(ChatCenter.messages, {
            channelId = Pb.Get(msg, 1), sender = Pb.Get(msg, 2), time = Pb.Get(msg, 3), text = Pb.Get(msg, 4) or "" })
    end
end
