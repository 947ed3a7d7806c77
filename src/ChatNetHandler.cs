/*
 * Keeps a chat connection alive by running a coroutine that sends a cached heartbeat package every
 * 15 seconds, and passes reconnect notifications on to Lua. Init starts the coroutine and
 * registers the reconnect handler, so SetNetwork must be called before Init. Destroy stops the
 * coroutine. The heartbeat bytes are serialized once, on the first pass where the player is logged
 * in with a nonzero uid, and are reused after that.
 */
using ProtoBuf;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ChatNetHandler : BaseNetHandler
{
    Zalvolio.CoroutineManager _coroutineMgr;
    /// <summary>
    /// Fetched from the manager on first use and cached.
    /// </summary>
    private Zalvolio.CoroutineManager coroutineMgr
    {
        get
        {
            if (_coroutineMgr == null)
            {
                _coroutineMgr = Zalvolio.Manager.Get<Zalvolio.CoroutineManager>();
            }
            return _coroutineMgr;
        }
    }

    Coroutine pingRoutine;
    byte[] mHeartbeatData;

    private bool IsInBattle
    {
        get
        {
            // Battle is detected only by the current stage being named "BattleStage".
            return Zalvolio.Manager.Get<Zalvolio.StageManager>().GetCurrentStage().stageName == "BattleStage";
        }
    }

    public ChatNetHandler() { }

    public override void Init() {
        base.Init();
        pingRoutine = coroutineMgr.StartCoroutine(PingServer(), null);

        RegisterNotify((int)MsgId_Lobby.LOBBY_MSG_ID_RECONN_NTF, new TNetwork.NotifyCallback(OnHandleReconnChatChannel));
    }

    IEnumerator PingServer()
	{
        while (true)
        {
            // Each check waits one frame and then starts the next pass, so no heartbeat is sent
            // while any of them holds.
            if (network.Disabled)
            {
                yield return null;
                continue;
            }

            if (WBattleNetHandler.Busy || IsInBattle)
            {
                yield return null;
                continue;
            }

            if (!Zalvolio.Manager.Get<Zalvolio.Data>().IsLogin)
            {
                yield return null;
                continue;
            }

			// Built only once; later passes send the same bytes even if the uid changes.
			if (mHeartbeatData == null && Zalvolio.Manager.Get<Zalvolio.Data>().Uid != 0)
			{
				using (MemoryStream stream = new MemoryStream(1024))
				{
					PbProtocol.CSPkg msgPkg = PbProtocol.CSPkg.GetPkg((int)MsgId_Lobby.LOBBY_MSG_ID_HEARTBEAT_REQ);
					msgPkg.CSHead.Uin = Zalvolio.Manager.Get<Zalvolio.Data>().Uid;
					msgPkg.ProtocolBody.CSHeartBeatReq = new PbProtocol.CSHeartBeatReq();

					Serializer.Serialize(stream, msgPkg);
					// The serialized content is copied into an array of exactly the stream's
					// length.
					mHeartbeatData = new byte[stream.Length];
					stream.Position = 0;
					stream.Read(mHeartbeatData, 0, (int)stream.Length);
				}
			}
			
			if (mHeartbeatData != null)
				network.SendNtf(mHeartbeatData);

			// Also reached when the uid is still 0 and nothing was sent, so the next try comes 15
			// seconds later.
			yield return new WaitForSeconds(15);
        }
    }

	void OnHandleReconnChatChannel(PbProtocol.CSPkg pkg, byte[] buffer) {
		// Reconnect notifications are dropped while the battle handler is busy.
		if (WBattleNetHandler.Busy)
			return;

		Zalvolio.Manager.Get<Zalvolio.LuaManager>().CallLuaFunction("ChatCenter.OnReconnected");
	}

	public override void Destroy()
    {
        base.Destroy();
        if(pingRoutine != null && coroutineMgr != null )
        {
            coroutineMgr.StopCoroutine(pingRoutine);
            pingRoutine = null;
        }
    }
}
