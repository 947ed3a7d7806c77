/*
 * Runs the lockstep battle's link to the battle server: it builds a reliable-UDP network object,
 * connects it, keeps it alive with heartbeats, and hands server notifications to the terminal, the
 * world and the UI. Each singleton update ticks the network and then the reconnector, and each
 * late update drains additive receives. Reset replaces mNet outright, so event hooks and
 * notification handlers are rebuilt on every connect. Entering a battle takes two requests: a
 * first with iStart 0, and after it succeeds a second with iStart 1 that carries the terminal's
 * next frame id and the last player order id. Auto-reconnect is switched on by each successful
 * connect and switched off by battle end, by a refused entry and by GameOver.
 */
using System;
using Apollo;
using Protocol;
using System.Collections.Generic;
using OblaRex;
using Zalvolio;
using UnityEngine;
using w.snake.lockstep;
using System.Security.Cryptography;

/// <summary>
/// 战斗网络通信 handler
/// </summary>
namespace w.snake.lockstep
{
    /// <summary>
    /// Singleton that owns the battle network object and passes itself to a WNetReconnector as the
    /// IReconectable it drives.
    /// </summary>
    public class WLockStepNetHandler : WSingleton<WLockStepNetHandler>, IReconectable
    {
        /// <summary>
        /// Timeout argument for mNet.Reconnect only; NetConnect passes its own literal 15, so
        /// changing this field leaves the first connect unchanged.
        /// </summary>
        protected int mTimeout = 15;
        /// <summary>
        /// Created in OnCreated after Reset, so Reset must not touch it; its auto-connect flag
        /// decides whether disconnects and errors start reconnect tasks.
        /// </summary>
        private WNetReconnector mNetReconnector;
        protected WNetwork mNet;
        /// <summary>
        /// realtimeSinceStartup stamped in OnNetConnected; OnUpdate uses it for a 5-second grace
        /// period before a long packet loss can force a disconnect.
        /// </summary>
        private float mConnectedTime;
        /// <summary>
        /// Seconds gathered by RunHeartbeatTask; it is cleared each time it passes 1.
        /// </summary>
        private float mHeartbeatCounter;
        public WLockStepNetHandler()
            : base()
        {
        }

        protected override void OnCreated()
        {
            base.OnCreated();
            // Builds mNet before the reconnector exists, so the first tick already has a network
            // object to work with.
            this.Reset();
            mNetReconnector = new WNetReconnector(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Resets and drops the network object so no connection outlives the singleton.
            this.NetShutdown();
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // The network ticks before the reconnector, so the reconnector sees the connection
            // state from this frame.
            this.NetTick(dt);
            if (mNetReconnector != null)
            {
                mNetReconnector.Tick(dt);
            }
            // All five conditions must hold: a world exists, the game is not over, the link is up,
            // the terminal reports long packet loss, and more than 5 s have passed since the last
            // connect. For example, a connect at 100 s cannot be dropped by this check before 105
            // s.
            if (World.inst != null && !World.inst.gameover && this.IsConnected() && WTerminal.inst.IsLongMissing && Time.realtimeSinceStartup - this.mConnectedTime > 5f)
            {
                //长时间丢包 立即断开连接
                this.NetDisconnect();
            }
        }

        protected override void OnLateUpdate(float dt)
        {
            base.OnLateUpdate(dt);

            if (mNet != null)
            {
                // Runs in late update, after OnUpdate has ticked the network, to pick up data that
                // arrived during the frame.
                mNet.AdditiveRecv();
            }
        }


        public void Reset()
        {
            // The old network object is reset and released first, so two connections never exist
            // at once.
            this.NetShutdown();
            mNet = new WNetwork(new WPacketParser(WPacketParser.Mode.TDR));
            mNet.NetMode = TNetMode.RUDP;
            mNet.ConnectedEvent += this.OnNetConnected;
            mNet.DisconnectEvent += this.OnNetDisconnected;
            mNet.ErrorEvent += this.OnNetErrorOccured;
            // The network object's own auto-connect stays off; reconnecting goes through
            // mNetReconnector and Reconnect.
            mNet.AutoConnect = false;
            mNet.SetFileLogType(FileLog.LogType.LOCKSTEP);
            // Must follow the creation of mNet, because handlers are registered on that specific
            // object and are lost when it is replaced.
            this.RegisterNotifications();
        }

        public void NetTick(float delta)
        {
            // Heartbeats are sent only while connected, but the network still ticks in every other
            // state so it can move through connecting and disconnecting.
            if (mNet != null && mNet.ConnectStatus == WNetwork.ConnStatus.Connected)
            {
                this.RunHeartbeatTask(delta);
            }

            if (mNet != null)
            {
                mNet.Tick();
            }

        }

        public void NetConnect()
        {
            // Every connect begins from a fresh network object, so any half-open previous
            // connection is discarded.
            this.Reset();

            //按服务器信息连接
            var serverInfo = Manager.Get<ProfileMgr>().Servers.GetCurrentServerInfo();
            // With no current server info it returns quietly, leaving a new but unconnected
            // network object.
            if (serverInfo == null)
            {
                return;
            }
            //域名转换
            List<string> ips = MSDKDnsUtility.Instance.DnsQuery(serverInfo.battle_host);
            // The resolved host addresses are only logged here; joining two addresses a and b
            // produces " a b", with a leading space.
            if (FileLog.LogEnabled && ips != null)
            {
                var str = string.Empty;
                foreach (var ip in ips)
                {
                    str = str + " " + ip;
                }
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Net Connect ips: {0} Type: {1}",
                    str, NetStateHelper.GetCurrentNetworkType());
            }
            var conf = Manager.Get<Data>().GetBattleSvrConf();
            // A battle_port of 0 means the server entry gives no port, so the config port is used;
            // for example, battle_port 0 with conf.port 8000 connects to 8000.
            int port = (serverInfo.battle_port == 0) ? conf.port : serverInfo.battle_port;

            var allIps = conf.GetAllIps();
            // The connect targets every address from the battle server config; if that list is
            // null, no connect is attempted.
            if (allIps != null)
            {
                mNet.Connect(allIps, port, false, AppAccountCenter.DH, 15);
            }

        }

        public void NetDisconnect()
        {
            if (mNet != null)
            {
                mNet.Disconnect();
            }
        }

        /// <summary>
        /// Afterward mNet stays null until Reset builds a new one; NetTick, NetDisconnect and
        /// OnLateUpdate check for that null.
        /// </summary>
        public void NetShutdown()
        {
            if (mNet != null)
            {
                this.mNet.Reset();
                this.mNet = null;
            }
        }

        #region NetWork Events
        private void OnNetConnected(WNetwork net, ApolloResult result, ApolloLoginInfo loginInfo)
        {
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("On Net Connect");
            // Restarts the 5-second grace window that OnUpdate checks.
            mConnectedTime = Time.realtimeSinceStartup;
            if (this.mNetReconnector != null)
            {
                // Each successful connect turns auto-reconnect back on. If the reconnector is
                // partway through its own reconnect run, the battle is entered again so the server
                // resends state.
                this.mNetReconnector.SetAutoConnect(true);
                if (this.mNetReconnector.IsAutoConnecting)
                {
                    this.RequestBattleEnter();
                }
            }
        }

        private void OnNetDisconnected(WNetwork net)
        {
            // Disconnects and errors both start the reconnector's connect tasks, but only while
            // auto-connect is enabled; battle end and GameOver turn it off first, so a finished
            // battle does not reconnect.
            if (this.mNetReconnector.IsAutoConnectEnabled)
            {
                this.mNetReconnector.RunConnectTasks();
            }
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("On Net Disconnect");
        }

        private void OnNetErrorOccured(ApolloResult result)
        {
            // Handled the same way as a disconnect.
            if (this.mNetReconnector.IsAutoConnectEnabled)
            {
                this.mNetReconnector.RunConnectTasks();
            }
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("On Net Error Occured");
        }
        #endregion

        public bool IsConnecting()
        {
            // Reads mNet directly, so it may only be called while a network object exists, that
            // is, after Reset and before NetShutdown.
            return this.mNet.ConnectStatus == WNetwork.ConnStatus.Connecting;
        }

        public bool IsConnected()
        {
            // Same precondition as IsConnecting; OnUpdate and RequestBattleEnter call it every
            // time they run.
            return this.mNet.ConnectStatus == WNetwork.ConnStatus.Connected;
        }

        public void Reconnect()
        {
            // Reconnects the existing network object rather than building a new one, so registered
            // handlers stay in place; each attempt is counted in the battle profiler.
            mNet.Reconnect(mTimeout);
            if (WBattleProfiler.Inst != null)
            {
                WBattleProfiler.Inst.AddReconnect();
            }
        }

        #region 发送请求
        private CSPkg GetPkg(MsgIdDef msgId)
        {
            // Takes a package from the pool. The head and the body are constructed for msgId, so
            // only the body member that matches the id should be filled in by the caller.
            var pkg = tsf4g_tdr_csharp.TPool.Get<CSPkg>(CSPkg.CLASS_ID);
            pkg.stCSHead.construct();
            pkg.stProtocolBody.construct((int)msgId);
            pkg.stCSHead.iMsgId = (int)msgId;
            // Every outgoing package carries the local uid.
            pkg.stCSHead.ullUin = Manager.Get<Data>().Uid;
            return pkg;
        }

        private void RunHeartbeatTask(float delta)
        {
            // Accumulates frame time; at 60 fps, with a delta near 0.0167 s, the counter passes 1
            // after about 61 frames.
            mHeartbeatCounter += delta;

            if (mHeartbeatCounter > 1f)
            {
                // A heartbeat goes out only once the terminal's next frame id is above 100, and
                // the profiler FPS sample is taken with it.
                if (WTerminal.inst != null && WTerminal.inst.NextFrameId > 100)
                {
                    this.SendHeartbeat();
                    if (WBattleProfiler.Inst != null)
                    {
                        WBattleProfiler.Inst.SetFps(FPS.Value);
                    }
                }
                // Cleared whether or not a heartbeat was sent, so the check runs at most about
                // once per second.
                mHeartbeatCounter = 0;
            }
        }


        private void SendHeartbeat()
        {
            CSPkg pkg = GetPkg(MsgIdDef.CS_Req_HeartBeat);
            // The timestamp is in milliseconds since startup, for example 12500 at 12.5 s. The
            // server echoes it back, and OnHeartBeatNotify uses it to measure the round trip.
            pkg.stProtocolBody.stCSHeartBeatReq.ullClientTimestamp = (ulong)(Time.realtimeSinceStartup * 1000);
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Send Heartbeat Client = {0}",
                    pkg.stProtocolBody.stCSHeartBeatReq.ullClientTimestamp);
            mNet.SendNtf(pkg, true);
        }

        private void OnHeartBeatNotify(ResponseResult result, object msg)
        {
            CSPkg response = msg as CSPkg;
            CSHeartBeatRes res = response.stProtocolBody.stCSHeartBeatRes;
            var now = (long)(Time.realtimeSinceStartup * 1000);
            // Round-trip time is the current milliseconds minus the echoed send time, so no server
            // clock is involved.
            long rtt = now - (long)res.stCSHeartBeatReq.ullClientTimestamp;
            // A long frame delays when the reply is handled, so the time by which a frame exceeds
            // the target frame time is taken out of the RTT. For example, at a target of 30 fps
            // minDelta is 0.0333 s; a deltaTime of 0.05 s removes (int)16.7 = 16 ms, turning 120
            // ms into 104. A target of 0 or less skips the correction.
            if (Application.targetFrameRate > 0)
            {
                var minDelta = 1 / (float)Application.targetFrameRate;
                if (Time.deltaTime > minDelta)
                {
                    rtt -= (int)((Time.deltaTime - minDelta) * 1000);
                }
            }
            
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Recv Heartbeat Client = {0}, RTT = {1}",
                    res.stCSHeartBeatReq.ullClientTimestamp, rtt);
            if (WTerminal.inst != null)
            {
                // The correction can push the RTT below zero, so the stored value is clamped at 0.
                WTerminal.inst.HeartBeat = Mathf.Max(0, (int)rtt);
                if (WBattleProfiler.Inst != null)
                {
                    WBattleProfiler.Inst.SetHeartbeat(WTerminal.inst.HeartBeat);
                }
            }
        }

        private void RegisterNotification(WNetwork net, int msgId, WNetwork.NotifyCallback cb)
        {
            // Registers on the network object passed in, so callers must pass the current mNet.
            net.RegisterNotification(msgId, cb);
        }

        private void RegisterNotifications()
        {
            // Each server message id is tied to one handler on the current network object; Reset
            // calls this again after replacing mNet.
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_LockStepGameConfigure, this.OnLockStepCfg);
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_LockStepSnakeBaseInfo, this.OnRecvSnakeInfo);//玩家进入房间，游戏开始
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_LockStepFrameData, this.OnRecvFrameNtf);//玩家每帧操作信息
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_BtlEnd, this.OnBattleFinished);//游戏结束
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ntf_HeartBeat, this.OnHeartBeatNotify);
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_BtlSignalSend, this.OnSignalNtf);//暗号
            //麦序
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_MicroInfo, this.OnRecvMicroInfo);
            //大房间语音房间信息
            RegisterNotification(mNet, (int)MsgIdDef.CS_Req_VoipAccessInfo, this.OnRecvBigRoomVoipAccessInfo);
            //小房间语音房间信息
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_SmallRoomVoipAccessInfo, this.OnRecvSmallRoomVoipAccessInfo);
            // register gm command
            RegisterNotification(mNet, (int)MsgIdDef.CS_Req_BtlEndGMCommand, this.OnBattleEndByGMCommand);
            //服务器调试信息
            RegisterNotification(mNet, (int)MsgIdDef.CS_Ack_GSDebugMsg, this.OnDebugMsg);
        }

        #endregion

        #region Battle

        /// <summary>
        /// Fetches the Data manager on first read and caches it.
        /// </summary>
        protected Data data
        {
            get
            {
                if (_data == null)
                {
                    _data = Zalvolio.Manager.Get<Data>();
                }
                return _data;
            }
        }
        private Data _data;

        public void RequestBattleEnter()
        {
            // If not connected, NetConnect resets and rebuilds the network object, and the request
            // below is sent on that new object.
            if (!IsConnected())
            {
                NetConnect();
            }
            CSPkg pkg = GetPkg(MsgIdDef.CS_Req_BtlStart);
            // iStart 0 is the entry step; a successful reply leads to RequestBattleStart, which
            // sends iStart 1.
            pkg.stProtocolBody.stBattleStartReq.iStart = 0;
            pkg.stProtocolBody.stBattleStartReq.szClientIp = Manager.Get<Data>().clientIp;
            pkg.stProtocolBody.stBattleStartReq.szNetTypeConf = NetStateHelper.GetCurrentNetworkType().ToString();
            pkg.stProtocolBody.stBattleStartReq.szSystemHardware = SystemInfo.deviceModel;
            pkg.stProtocolBody.stBattleStartReq.szDeviceId = SystemInfo.deviceUniqueIdentifier;
            mNet.SendRequest(pkg, false, this.OnResponseBattleEnter);
            // The waiting tip stays up until OnResponseBattleEnter hides it, which it does first
            // on every outcome.
            Util.WaitingAndTips(true, Util.GetText("RestoreBattle"));//恢复对局中
        }

        private void OnResponseBattleEnter(ResponseResult result, object msg)
        {
            Util.WaitingAndTips(false, string.Empty);
            // Three outcomes: a transport failure returns to the lobby with a timeout hint; a
            // non-zero server result shows a message box and disables auto-reconnect; success
            // records the snake layout and moves on to the start request.
            if (result == ResponseResult.RESPONSE_RESULT_SUCCESS)
            {
                CSPkg response = msg as CSPkg;
                if (response.stCSHead.iResult == 0)
                {
                    BattleStartRsp starRsp = response.stProtocolBody.stBattleStartRsp;
                    if (FileLog.LogEnabled)
                        FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("BattleEnter Success!");
                    WTerminal.inst.SnakeCnt = starRsp.iSnakeCount;
                    WTerminal.inst.PerSnakeDataLen = starRsp.iPerSnakeDataLen;
                    // The native side's player limit is set from the server's snake count before
                    // the start request, so frame data sized by that count fits.
                    NativeSnake.Terminal_SetMaxPlayerCnt(starRsp.iSnakeCount);
                    this.RequestBattleStart();
                }
                else
                {
                    // Runs when the player confirms the message box, switching back to the lobby
                    // stage.
                    Action act = () => {
                            Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
                    };
                    string str_tips = Manager.Get<LocalizationManager>().Get("EnterBattleFailed", "Snake");
                    Manager.Get<UIManager>().CreateWindow(
                        "MessageBox",
                        true,
                        new object[] 
                        { 
                            str_tips,
                            Manager.Get<LocalizationManager>().Get("Dialog_Tip_Title", "Snake"),
                            MessageBox.BoxType.Ok,
                            Manager.Get<LocalizationManager>().Get("BackToLobby", "Snake"),
                            act
                        });
                    // With auto-connect off, a later disconnect does not keep trying to enter a
                    // battle the server refused.
                    this.mNetReconnector.SetAutoConnect(false);
                }
            }
            else
            {
                Debug.LogErrorFormat("BattleEnter Failed! Net Result = {0}", result);
                Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
                Manager.Get<UIManager>().CreateWindow("HintWindow", true, new object[] { Util.GetText("Timeout"), 10015 });
            }
        }

        public void RequestBattleStart()
        {
            // Uses the same message id as the entry request; iStart 1 marks this as the start
            // step.
            CSPkg reqPkg = GetPkg(MsgIdDef.CS_Req_BtlStart);
            var req = reqPkg.stProtocolBody.stBattleStartReq;
            req.iStart = 1;
            req.szClientIp = Manager.Get<Data>().clientIp;
            req.szNetTypeConf = NetStateHelper.GetCurrentNetworkType().ToString();
            req.szSystemHardware = SystemInfo.deviceModel;
            req.szDeviceId = SystemInfo.deviceUniqueIdentifier;
            // Carries the terminal's next frame id and the player order id that OnRecvSnakeInfo
            // last stored, taken from server-sent dwServerId.
            req.dwNeedFrame = (uint)WTerminal.inst.NextFrameId;
            req.dwNeedSnakeInfoServerId = (uint)WTerminal.inst.GetRecentPlayerOrderId();
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat(
                    "Request Battle Start NextFrameId = {0}, RecentPlayerOrderId = {1}", 
                    req.dwNeedFrame, req.dwNeedSnakeInfoServerId);
            mNet.SendRequest(reqPkg, false, this.OnResponseBattleStart);
            Util.WaitingAndTips(true, Util.GetText("RestoreBattle", "Snake"));
        }

        private void OnResponseBattleStart(ResponseResult result, object msg)
        {
            // Hides the waiting tip raised by RequestBattleStart before any result is checked.
            Util.WaitingAndTips(false, string.Empty);
            if (result == ResponseResult.RESPONSE_RESULT_SUCCESS)
            {
                CSPkg response = msg as CSPkg;
                if (response.stCSHead.iResult == 0)
                {
                    BattleStartRsp startRsp = response.stProtocolBody.stBattleStartRsp;
                    // Snake count and per-snake data length are written again from this reply;
                    // SendOp packs client bits using PerSnakeDataLen.
                    WTerminal.inst.SnakeCnt = startRsp.iSnakeCount;
                    WTerminal.inst.PerSnakeDataLen = startRsp.iPerSnakeDataLen;
                    Manager.Get<Data>().battleId = startRsp.ullBattleId;
                    // AI snakes are configured only when both the count and the id are positive.
                    if (startRsp.iSnakeAICnt > 0 && startRsp.iSnakeAIId > 0)
                    {
                        NativeSnake.SetMonster(
                            startRsp.iSnakeAICnt,
                            startRsp.iSnakeAIId,
                            startRsp.szSnakeAIName);
                    }
                    // Listeners of this event run before JoinedFrameId is updated on the next
                    // line.
                    Manager.Get<EventManager>().Dispatch(EventDefine.Battle_ReceiveBattleStart);
                    WTerminal.inst.JoinedFrameId = (ulong)startRsp.iJoinBattleFrame;
                    if (FileLog.LogEnabled)
                        FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat(
                            "OnResponseBattleStart BattleId = {0}, JoinedId = {1}, MonsterCnt = {2}",
                            startRsp.ullBattleId, startRsp.iJoinBattleFrame, startRsp.iSnakeAICnt);
                }
                else
                {
                    // Failures here are only logged; no UI is shown and auto-connect is left as it
                    // is.
                    Debug.LogErrorFormat("BattleStart Failed! Msg Result = {0}", response.stCSHead.iResult);
                }
            }
            else
            {
                Debug.LogErrorFormat("BattleStart Failed! Net Result = {0}", result);
            }
        }

        /// <summary>
        /// 上麦
        /// </summary>
        public void RequestGetMic()
        {
            // The request carries no body fields beyond the common head.
            var reqPkg = GetPkg(MsgIdDef.CS_Req_GetMicro);
            mNet.SendRequest(reqPkg, false, this.OnResponseGetMic);
        }

        void OnResponseGetMic(ResponseResult result, object msg)
        {
            // Only a transport failure is logged; a server-side result code is not inspected.
            if (result != ResponseResult.RESPONSE_RESULT_SUCCESS)
                Debugger.LogError("OnResponseGetMic : result " + result.ToString());
        }

        #region Skill
        /// <summary>
        /// 使用技能请求
        /// </summary>
        /// <param name="skillId"></param>
        public void RequestUseSkill(int skillId)
        {
            // Always requests one use of the given item id.
            CSPkg reqPkg = GetPkg(MsgIdDef.CS_Req_UseBattleItem);
            UseBattleItemReq req = reqPkg.stProtocolBody.stCSUseBattleItemReq;
            req.iBattleItemId = skillId;
            req.iUseItemCount = 1;
            mNet.SendRequest(reqPkg, false, this.OnResponseUseSkill);
        }

        void OnResponseUseSkill(ResponseResult result, object msg)
        {
            // Transport and server failures both return without feedback; the HUD changes only
            // after the server accepts.
            if (result != ResponseResult.RESPONSE_RESULT_SUCCESS)
                return;
            CSPkg response = msg as CSPkg;
            if (response.stCSHead.iResult != 0)
                return;
            UseBattleItemRsp rsp = response.stProtocolBody.stCSUseBattleItemRsp;
            if (BattleHudMgr.Inst != null)
            {
                // The skill HUD is driven by the item id the server returned, not the one that was
                // requested.
                SkillHud skill = BattleHudMgr.Inst.GetHud(BattleHud.HudType.Skill) as SkillHud;
                if (skill != null)
                    skill.UseSkill(rsp.iBattleItemId);
            }
        }
        #endregion

        /// <summary>
        /// sop -> server
        /// </summary>
        /// <param name="clientOp"></param>
        public void SendOp(WTerminal.ClientOp clientOp)
        {
            // Each op goes out as a notification stamped with the frame the terminal expects next.
            int angle = clientOp.angle;
            bool accing = clientOp.accing;
            bool reborn = clientOp.reborn;
            CSPkg pkg = GetPkg(MsgIdDef.CS_Ntf_LockStepClientOpData);
            LockStepClientOpData cmd = pkg.stProtocolBody.stLockStepClientOpData;
            cmd.dwFrameId = (uint)WTerminal.inst.NextFrameId;
            // Unity's frame count is echoed back in frame data as dwClientFrameId, where the
            // profiler matches it with AddOp below.
            cmd.dwClientFrameId = (uint)Time.frameCount;
            // The package comes from a pool, so the op buffer is zeroed to stop bits from an
            // earlier op leaking into this one.
            Array.Clear(cmd.szLockStepData, 0, cmd.szLockStepData.Length);
            // Reborn takes priority over AI driving and normal input, and it also resets the local
            // accelerate flag and angle.
            if (reborn)
            {
                //rebirth
                cmd.szLockStepData[0] = (byte)ClientOpType.CLIENT_OP_REBORN;
                //reset
                WTerminal.inst.SetAcc(false);
                // With reborn or AI driving only the first byte is set, and the rest of the buffer
                // stays zero.
                WTerminal.inst.SetAngle(0);
            }
            else if (RunParams.AiDrivered)
            {
                // When AI drives the snake, a single op code replaces angle, boost and skill bits.
                cmd.szLockStepData[0] = (byte)ClientOpType.CLIENT_OP_DRIVERBY_AI;
            }
            else
            {
                /// align client op bits
                BitUtil.WriteBits(7, cmd.szLockStepData, 0, WTerminal.inst.PerSnakeDataLen, angle / 3);
                // The angle is sent divided by 3 using integer division, so 90 is written as 30
                // and 91 also as 30; boost is written as one bit value 1 or 0.
                BitUtil.WriteBits(113, cmd.szLockStepData, 0, WTerminal.inst.PerSnakeDataLen, accing ? 1 : 0);
                BitUtil.WriteBits(260, cmd.szLockStepData, 0, WTerminal.inst.PerSnakeDataLen, clientOp.skillOp);
            }
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Send Op NextId = {0} Reborn = {1} SkillOp = {2} Data = {3} ClientFId = {4}", cmd.dwFrameId, reborn,
                    clientOp.skillOp, BitConverter.ToString(cmd.szLockStepData, 0, 2), cmd.dwClientFrameId);
            // Only the first two bytes of the buffer appear in the log as hex.
            mNet.SendNtf(pkg, true);
            if (WBattleProfiler.Inst != null)
            {
                WBattleProfiler.Inst.AddOp(Time.frameCount);
            }
        }


        public void SendSignal(int id)
        {
            // The server's reply under CS_Ack_BtlSignalSend reaches OnSignalNtf, which
            // rebroadcasts it as a use-skill event.
            var pkg = GetPkg(MsgIdDef.CS_Req_BtlSignalSend);
            pkg.stProtocolBody.stBattleSignalReq.iButtonId = id;
            mNet.SendNtf(pkg, true);
        }

        /// <summary>
        /// Reports the game's battle id and current frame to the server: the world sends it once it
        /// is over, the GM commands (GMTrigger, GMCmd) while it runs.
        /// </summary>
        public void RequestReport()
        {
            CSPkg pkg = GetPkg(MsgIdDef.CS_Ntf_LockStepGameDataReport);
            LockStepGameDataReport report = pkg.stProtocolBody.stLockStepGameDataReport;
            // Needs World.inst; the snake count field is always sent as 0.
            report.ullBattleId = World.inst.Data.BattleId;
            report.dwFrameId = (uint)World.inst.frame;
            report.iSnakeCount = 0;
            mNet.SendNtf(pkg, true);
        }

        public void GameOver()
        {
            if (mNetReconnector != null)
            {
                // Auto-connect is turned off before the disconnect so that OnNetDisconnected does
                // not start reconnect tasks after the battle.
                mNetReconnector.SetAutoConnect(false);
            }
            this.NetDisconnect();

            // The end event goes out after the link is closed, and the profiler is saved last.
            Manager.Get<EventManager>().Dispatch(EventDefine.Battle_ReceiveBattleEnd);

            if (WBattleProfiler.Inst != null)
            {
                WBattleProfiler.Inst.Save();
            }
        }


        #region recv
        //收到服务器配置信息
        private void OnLockStepCfg(ResponseResult result, object msg)
        {
            // The response result is not checked; the package is read directly.
            CSPkg response = msg as CSPkg;
            LockStepGameConfigure info = response.stProtocolBody.stLockStepGameConfigure;
            // Win length and battle time are stored on the world for every mode, before the mode
            // switch.
            World.inst.Data.WinTeamLength = info.iWinTeamLength;
            World.inst.Data.BattleTime = info.iBattleTime;
            // Only the team mode and the normal lockstep mode push limits to the native side; any
            // other mode skips that step, but the battle id and the config event still follow.
            switch (GameData.Instance.GameMode)
            {
                case GameMode.COLORTEAM_WARRIORS: //车队
                    NativeSnake.Team_SetSuccessLength(info.iWinTeamLength);
                    NativeSnake.Team_SetTimeLimit(info.iBattleTime);
                    break;
                case (int)Protocol.BattleMode.BM_LockStepNormal://小地图
                    NativeSnake.Normal_SetTimeLimit(info.iBattleTime);
                    // In normal mode the terminal's play time is also set from the battle time.
                    WTerminal.inst.GamePlaySeconds = info.iBattleTime;
                    break;
            }
            World.inst.Data.BattleId = info.ullBattleId;
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("OnLockStepCfg BattleId = {0}", info.ullBattleId);
            // The config event fires last, after battle id and limits are in place.
            Manager.Get<EventManager>().Dispatch(EventDefine.Battle_ReceiveBattleConfig, true);
        }

        //收到服务器进入房间，游戏开始 
        private void OnRecvSnakeInfo(ResponseResult result, object msg)
        {
            CSPkg response = msg as CSPkg;
            LockStepSnakeBaseInfo info = response.stProtocolBody.stLockStepSnakeBaseInfo;
            // Only the first iCount entries are read, so the element array may be longer than the
            // snakes it holds.
            for (var i = 0; i < info.iCount; ++i)
            {
                var ele = info.astLockStepSnakeBaseInfoElem[i];
                WTerminal.inst.SetPlayer(ele);
                if (FileLog.LogEnabled)
                    FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Recv Snake Info Uid = {0}, index = {1}, NickName = {2}, FrameId = {3}",
                        ele.ullUid, ele.iIndex, ele.szNickname, info.dwFrameId);
            }
            // Stored so that a later RequestBattleStart can send it back as
            // dwNeedSnakeInfoServerId.
            WTerminal.inst.SetRecentPlayerOrderId((int)info.dwServerId);
        }

        //收到服务器每帧操作信息
        private void OnRecvFrameNtf(ResponseResult result, object msg)
        {
            // Frames that arrive before the terminal exists are dropped.
            if (WTerminal.inst == null)
                return;
            CSPkg response = msg as CSPkg;
            LockStepFrameData frameInfo = response.stProtocolBody.stLockStepFrameData;
            //跳帧处理
            if (frameInfo.dwFrameId < WTerminal.inst.NextFrameId)
            {
                return;
            }
            // bHasBaseInfo is treated as a flag, any non-zero value meaning true; dwClientFrameId
            // is passed twice, once as int and once unconverted.
            WTerminal.inst.PushCmd(
                frameInfo.dwFrameId,
                (int)frameInfo.dwClientFrameId,
                (int)frameInfo.dwSnakeLeaveMap,
                frameInfo.szLockStepData,
                frameInfo.bDataCnt,
                frameInfo.bHasBaseInfo == 0 ? false : true,
                frameInfo.dwClientFrameId);
            if (FileLog.LogEnabled)
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Recv FrameId = {0} ClientFrameId = {1} Wait = {2}",
                    frameInfo.dwFrameId, frameInfo.dwClientFrameId, frameInfo.bHasBaseInfo);
            if (WBattleProfiler.Inst != null)
            {
                WBattleProfiler.Inst.RecvOpByNet((int)frameInfo.dwClientFrameId);
            }
        }

        private void OnSignalNtf(ResponseResult result, object msg)
        {
            CSPkg response = msg as CSPkg;
            BattleSignalNtf info = response.stProtocolBody.stBattleSignalNtf;
            // The signal notify is rebroadcast as a use-skill event with the raw notify as its
            // argument.
            Manager.Get<EventManager>().Dispatch(EventDefine.Battle_UseSkill, info);
        }

        //收到战斗结算消息
        private void OnBattleFinished(ResponseResult result, object msg)
        {
            if (mNetReconnector != null)
            {
                // Auto-connect is turned off first so that the disconnect GameOver triggers later
                // does not start reconnect tasks.
                mNetReconnector.SetAutoConnect(false);
            }
            Manager.Get<EventManager>().Dispatch(EventDefine.Battle_BattleEndBegin);
            var reqPkg = msg as CSPkg;
            BattleEndNtf reqNtf = reqPkg.stProtocolBody.stBattleEndNtf;
            // The notify is detached from the pooled package, and the local reqNtf keeps it for
            // the rest of the method.
            reqPkg.stProtocolBody.stBattleEndNtf = null;
            if (reqNtf != null)
            {
                if (FileLog.LogEnabled)
                    FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Recv Battle End");
                // 排序
                SnakeSimpleBaseInfo[] source = reqNtf.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo;
                int tmpCnt = reqNtf.stSnakePosNtf.stSnakeSimpleBase.iCount;
                // Copies the first iCount entries and sorts them by iRank, ascending; ranks 3, 1,
                // 2 become 1, 2, 3. The comparator treats any null pair as equal.
                SnakeSimpleBaseInfo[] des = new SnakeSimpleBaseInfo[tmpCnt];
                System.Array.Copy(source,0,des,0,tmpCnt);
                System.Array.Sort<SnakeSimpleBaseInfo>(des, delegate(SnakeSimpleBaseInfo arg1, SnakeSimpleBaseInfo arg2)
                {
                    if (arg1 != null && arg2 != null)
                    {
                        return arg1.iRank - arg2.iRank;
                    }
                    else
                    {
                        return 0;
                    }
                });

                SnakeSimpleBaseInfo selfInfo = reqNtf.stSnakePosNtf.stSnakeSelfSimpleInfo.stSnakeSimpleBaseInfo;
                // Found by matching uin in the sorted copy; if the player's uin is absent, the
                // rank stays 0. The windows below receive the server's unsorted array and count.
                int selfRank = 0;
                ulong myUin = selfInfo.ullUin;
                for (int i = 0, Count = des.Length; i < Count; i++)
                {
                    SnakeSimpleBaseInfo info = des[i];
                    if (info.ullUin == myUin)
                    {
                        selfRank = des[i].iRank;
                        break;
                    }
                }

                //收到结算消息 UI处理
                Manager.Get<EventManager>().Dispatch(EventDefine.Battle_BattleEnd);
                // Waiting and network error windows are closed so they do not cover the result
                // screen.
                Manager.Get<UIManager>().DestroyWindow("WaitingWnd");
                Manager.Get<UIManager>().DestroyWindow("NetErrorWindow");
                /// game over window
                if (GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS)
                {
                    // In team mode an existing result window is reused, otherwise one is created
                    // with the rank; either way it is refreshed with the full result data.
                    Window window = Manager.Get<UIManager>().GetWindow("GameOverTeamLockStepWindow");
                    if (window == null)
                    {
                        window = Manager.Get<UIManager>().CreateWindow("GameOverTeamLockStepWindow", true, new object[] { selfRank });
                    }
                    if (window != null)
                    {
                        window.Refresh(new object[]{ reqNtf.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
                        reqNtf.stSnakePosNtf.stSnakeSimpleBase.iCount, selfInfo, selfRank, 
                            reqNtf.stSnakePosNtf.stBattleTargetNotify, reqNtf.stBoxNotify});
                    }
                }
                else if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_LockStepNormal)
                {
                    // Normal mode always creates a new result window; any other mode shows no
                    // result window.
                    Manager.Get<UIManager>().CreateWindow("GameOverWindow", true, new object[] 
                    { 
                        reqNtf.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
                        reqNtf.stSnakePosNtf.stSnakeSimpleBase.iCount, selfInfo, selfRank , reqNtf.stBoxNotify
                    });
                }
            }
            // World flags, the camera switch-off and GameOver run even when the end notify was
            // null.
            World.inst.gameover = true;
            World.inst.Data.BattleEnd = true;
            if (InGameCamera.Instance != null && InGameCamera.Instance.MainCamera != null)
            {
                InGameCamera.Instance.MainCamera.gameObject.SetActive(false);//关闭主摄像机
            }
            GameOver();

        }

        //收到自己的麦序信息
        void OnRecvMicroInfo(ResponseResult result, object msg)
        {
            // Only successful transport results are handled.
            if (result == ResponseResult.RESPONSE_RESULT_SUCCESS)
            {
                CSPkg response = msg as CSPkg;
                MicroInfoNotify info = response.stProtocolBody.stMicroInfoNotify;
                //记录剩余麦序数 首次使用
                PlayerPrefs.SetInt("VoiceCount", info.iLeftTimes);
                PlayerPrefs.SetInt("isPay", Convert.ToInt32(info.bPayFlag));
                //通知语音可用界面
                Manager.Get<EventManager>().Dispatch(EventDefine.Battle_OnMicState, new object[]
                {
                    false,
                    System.Convert.ToBoolean(info.chMicroStatus),
                    System.Convert.ToBoolean(info.chGetMicrophoneFlag),
                    info.ullUid, info.szNickname, info.iLeftTimes, true,
                    System.Convert.ToBoolean(info.bPayFlag),info.stPayInfo.astArray
                });
            }
        }

        private void OnBattleEndByGMCommand(ResponseResult result, object msg)
        {
        }

        private void OnDebugMsg(ResponseResult result, object msg)
        {
            CSPkg response = msg as CSPkg;
            // The server debug text is shown only in debug builds; otherwise the message is
            // ignored.
            if (AppParams.IsDebug)
            {
                GSDebuMsgNtf info = response.stProtocolBody.stGSDebuMsgNtf;
                Manager.Get<UIManager>().CreateWindow("PreMessageBox", true, new object[] { info.szMsg, PreMessageBox.BoxType.One });
            }
        }

        //收到服务器关于小房间的语音聊天信息
        private void OnRecvSmallRoomVoipAccessInfo(ResponseResult result, object msg)
        {
            if (result == ResponseResult.RESPONSE_RESULT_SUCCESS)
            {
                CSPkg response = msg as CSPkg;
                if (response != null)
                {
                    SmallRoomVoipAccessInfoNtf notify = response.stProtocolBody.stSmallRoomVoipAccessInfoNtf;
                    Data data = Manager.Get<Data>();
                }
            }
        }
        //收到服务器关于大房间的语音聊天信息
        private void OnRecvBigRoomVoipAccessInfo(ResponseResult result, object msg)
        {
            if (result == ResponseResult.RESPONSE_RESULT_SUCCESS)
            {
                CSPkg response = msg as CSPkg;
                if (response != null)
                {
                    VoipAccessInfoNtf notify = response.stProtocolBody.stVoipAccessInfoNtf;
                }
            }
        }

        private void OnJoinedRoom(bool succ)
        {
        }

        #endregion
        #endregion
    }
}
