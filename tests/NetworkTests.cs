using System;
using System.IO;
using GameServer;
using PbProtocol;
using UnityEngine;
using Xunit;
using Zalvolio;

// The game's connections (TNetwork: GameNetwork with GameNetHandler, ChatNetwork) against the stand-in server
// started in the test on free loopback ports, driven by the engine stand-in's frame loop.
[Collection("Engine")]
public class NetworkTests : IDisposable
{
    readonly StandInServer server = new StandInServer();

    public NetworkTests()
    {
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "net-tests-" + Environment.ProcessId));
        server.Start();
        EngineLoop.Reset();
        new GameObject("Managers").AddComponent<SimpleMgrContainer>();
        Manager.RegisterManager<Data>();
        Manager.RegisterManager<CoroutineManager>();
        Manager.RegisterManager<LuaManager>();
        Manager.Init();
        Manager.Get<LuaManager>().Run();
    }

    public void Dispose()
    {
        server.Dispose();
    }

    static void Until(Func<bool> done, int frames = 900)
    {
        for (int i = 0; i < frames && !done(); i++)
        {
            EngineLoop.Step();
        }
    }

    ChatNetwork ConnectChat()
    {
        Manager.Get<Data>().ChatConnectable = true;
        ChatNetwork chat = new ChatNetwork();
        chat.SetIP("127.0.0.1", server.ChatPort);
        chat.Connect();
        Until(() => { chat.Tick(); return chat.ConnectStatus == TNetwork.ConnStatus.Connected; });
        Assert.Equal(TNetwork.ConnStatus.Connected, chat.ConnectStatus);
        return chat;
    }

    static CSPkg Pkg(MsgIdDef id, Action<ProtocolBody> fill)
    {
        CSPkg pkg = CSPkg.GetPkg((int)id);
        fill(pkg.ProtocolBody);
        return pkg;
    }

    [Fact]
    public void ChatMessageIsSentAndReceived()
    {
        Manager.Get<Data>().Uid = 42;
        ChatNetwork chat = ConnectChat();
        string received = null;
        chat.RegisterNotification((int)MsgIdDef.SS_Ntf_ChatChannelMsg, (pkg, data) => received = pkg.ProtocolBody.SSChatChannelMsgNtf.ChatChannelMsg.TextMsg);
        ResponseResult joined = ResponseResult.TimeOut;
        chat.SendRequest(Pkg(MsgIdDef.CS_Req_ConnChatChannel, b => b.CSConnChatChannelReq = new CSConnChatChannelReq { ChannelId = 3 }), (r, m, d) => joined = r);
        chat.SendRequest(Pkg(MsgIdDef.GS_SendChatMsg_Req, b => b.GSSendChatMsgReq = new GSSendChatMsgReq { ChatContent = "hello snakes" }), null);
        Until(() => { chat.Tick(); return received != null; });
        Assert.Equal(ResponseResult.Success, joined);
        Assert.Equal("hello snakes", received);
    }

    [Fact]
    public void RequestTimesOutWhenTheServerStaysSilent()
    {
        ChatNetwork chat = ConnectChat();
        server.Paused = true;
        ResponseResult? result = null;
        chat.SendRequest(Pkg(MsgIdDef.CS_Req_ChatChannelOverview, b => b.CSChatChannelOverviewReq = new CSChatChannelOverviewReq { ChannelId = 1 }), (r, m, d) => result = r);
        float start = Time.realtimeSinceStartup;
        Until(() => { chat.Tick(); return result != null; });
        Assert.Equal(ResponseResult.TimeOut, result);
        Assert.True(Time.realtimeSinceStartup - start >= 15f);
    }
}
