/*
 * Owns the battle connections and their automatic reconnect. Reset builds a reliable-UDP link and,
 * when double connection is on, a separate TCP primary link; otherwise mPrimaryNet and mUdpNet are
 * the same object, so ticking, sending, receiving and byte counting touch the primary only in
 * double mode. RegisterNotification and IsConnecting assume the links that Reset, called from
 * NetConnect, has built. With auto connect enabled, a primary-link disconnect starts a task tree
 * of timed RunConnectTask attempts, which Tick drives through UpdateConnecting. Subclasses hook in
 * through the virtual OnEvt and OnRegisterNotifications methods.
 */
using UnityEngine;
using System.Collections.Generic;

using Zalvolio;
using Apollo;
using OblaRex;
using Protocol;
using tsf4g_tdr_csharp;

public class WSnakeBattleNetHandler : IManager, ITickable
{
    /// <summary>
    /// One reconnect attempt as a WTask: starting it shows the tips window and asks the links to
    /// reconnect, and it ends once neither link is still connecting.
    /// </summary>
    public class RunConnectTask : WTask
    {
        public RunConnectTask(string tips, WSnakeBattleNetHandler hander)
        {
            mTips = tips;
            mHandler = hander;
        }
        
        private void ShowTips(string tips)
        {
            // Refreshes an open tips window instead of opening another, so repeated attempts
            // update one window.
            Window tipsWindow = Manager.Get<UIManager>().GetWindow("NetTipsWindow");
            if(tipsWindow == null)
            {
                Manager.Get<UIManager>().CreateWindow("NetTipsWindow", true, tips, 10);
            }
            else
            {
                tipsWindow.Refresh(tips);
            }
        }
        
        protected override void OnStart()
        {
            base.OnStart();

            if (PerfStatistics.Instance != null)
                PerfStatistics.Instance.reconnectCount++;
            if (SnakeProfiler.Instance != null)
                SnakeProfiler.Instance.OnReconnect();

            ShowTips(mTips);
            if(FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RunConnectTask with Tips {0}", mTips);
            }
            
            mHandler.TryReconnect();
        }
        
        protected override void OnUpdate(float delta)
        {
            base.OnUpdate(delta);
            
            // 继续等待
            if(!mHandler.IsConnecting())
            {
                if(mHandler.IsNetConnected())
                    CurrStatus = Status.Completed;
                else
                    CurrStatus = Status.Failed;

            }
        }
        
        private WSnakeBattleNetHandler mHandler;
        private string mTips = string.Empty;
    }
    
    public virtual bool Init()
    {
        return true;
    }
    
    public virtual void Shutdown()
    {
        if(mPrimaryNet != null)
        {
            mPrimaryNet.Reset();
            mPrimaryNet = null;
        }
        
        if(mUdpNet != null)
        {
            mUdpNet.Reset();
            mUdpNet = null;
        }

    }

    public void Reset()
    {
        // Tears down the old links first, adding their byte counts to the running totals.
        NetShutdown();

        mUdpNet = new WNetwork(new WPacketParser(WPacketParser.Mode.TDR));
        mUdpNet.NetMode         = TNetMode.RUDP;
        mUdpNet.ConnectedEvent += OnNetConnected;
        mUdpNet.DisconnectEvent+= OnNetDisconnected;
        mUdpNet.AutoConnect   = false;
        mUdpNet.DataRecvEvent+= OnDataRecv;

        if (mDoubleConn)
        {
            mPrimaryNet = new WNetwork(new WPacketParser(WPacketParser.Mode.TDR));
            mPrimaryNet.NetMode = TNetMode.TCP;
            mPrimaryNet.ConnectedEvent += OnNetConnected;
            mPrimaryNet.DisconnectEvent += OnNetDisconnected;
            mPrimaryNet.AutoConnect = false;
            mPrimaryNet.DataRecvEvent += OnDataRecv;
        }
        else
        {
            // Single mode: both fields reference the one UDP link.
            mPrimaryNet = mUdpNet;
        }
        
        // Runs after the links exist, since RegisterNotification writes to them.
        RegisterNotifications();
    }
    
    public void SaveProtocolLog()
    {
    }

    private void OnDataRecv(System.Object msg, byte[] data, int length) 
    {
        //do nothing
    }
    
    public virtual bool Tick(float delta)
    {
        // In single mode the primary is the UDP link, so it is ticked only once, below.
        if(mDoubleConn)
        {
            if (mPrimaryNet != null)
            {
                mPrimaryNet.Tick();
            }
        }
        
        if(mUdpNet != null)
        {
            mUdpNet.Tick();
        }
        
        // Advances any running reconnect task tree by the frame delta.
        UpdateConnecting(delta);
        
        return true;
    }
    
    public bool LateTick(float delta)
    {
        return true;
    }

    public void AddtiveSendToServer()
    {
        if (mDoubleConn)
        {
            if (mPrimaryNet != null)
            {
                mPrimaryNet.AdditiveSend();
            }
        }

        if (mUdpNet != null)
        {
            mUdpNet.AdditiveSend();
        }
    }


    public void AddtiveRecvFromServer()
    {
        if (mDoubleConn)
        {
            if (mPrimaryNet != null)
            {
                mPrimaryNet.AdditiveRecv();
            }
        }

        if (mUdpNet != null)
        {
            mUdpNet.AdditiveRecv();
        }

    }

    public bool GetDoubleConn()
    {
        return mDoubleConn;
    }
    
    public void SetDoubleConn(bool doubleConn)
    {
        if(mDoubleConn != doubleConn)
        {
            // Changing the mode tears down the current links, under the mode they were made in so
            // that a TCP link is shut too; the new mode takes effect on the next NetConnect.
            NetShutdown();
            mDoubleConn = doubleConn;
        }
    }

    public void NetConnect()
    {
        Profile.ServerInfo server = Manager.Get<ProfileMgr>().Servers.GetCurrentServerInfo();
        // Without a current server nothing changes, old links included.
        if (server == null)
        {
            return;
        }

        var bsconf = Manager.Get<Data>().GetBattleSvrConf();

        // A zero battle_port on the server entry falls back to the configured port.
        int port = server.battle_port != 0 ? server.battle_port : bsconf.port;
        var ips = bsconf.GetAllIps();

        // Links are rebuilt before the IP check, so with no IPs the handler is left with fresh,
        // unconnected links.
        Reset();

        if (ips == null) { return; }

        if (mDoubleConn)
        {
            mPrimaryNet.Connect(ips, port, false, AppAccountCenter.DH, 15);
        }
        mUdpNet.Connect(ips, port, false, AppAccountCenter.DH, 15);

        if(FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler NetConnect DoubleConn = {0}", mDoubleConn);
        }
    }

    public void NetDisconnect()
    {
        if(FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler NetDisconnect");
        }
        
        // Only the UDP link is closed here; in single mode that is also the primary.
        if (mUdpNet != null)
        {
            mUdpNet.Disconnect();
        }
    }
    
    public void NetShutdown()
    {
        if(FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler NetShutdown");
        }
        
        Manager.Get<UIManager>().DestroyWindow("NetTipsWindow");

        // Clears the reconnect flag and, if auto connect was enabled, interrupts the reconnect
        // task tree.
        mAutoConnecting = false;
        SetAutoConnect(false);
        
        // The primary is closed and counted on its own only in double mode; otherwise it is the
        // UDP link handled below, and counting it here would add its bytes twice.
        if (mPrimaryNet != null && GetDoubleConn())
        {
            mPrevTotalRecvBytes += mPrimaryNet.bytesTotalReceived;
            mPrevTotalSendBytes += mPrimaryNet.bytesTotalSended;
            mPrimaryNet.Disconnect();
            mPrimaryNet.Reset();
        }
        
        mPrimaryNet = null;

        if (mUdpNet != null)
        {
            mPrevTotalRecvBytes += mUdpNet.bytesTotalReceived;
            mPrevTotalSendBytes += mUdpNet.bytesTotalSended;
            mUdpNet.Disconnect();
            mUdpNet.Reset();
            mUdpNet = null;
        }
    }
    
    public bool IsNetConnected()
    {
        // In single mode both checks read the same link.
        return (mPrimaryNet != null && mPrimaryNet.ConnectStatus == WNetwork.ConnStatus.Connected) &&
            (mUdpNet != null && mUdpNet.ConnectStatus == WNetwork.ConnStatus.Connected);
    }

    public int TotalRecvBytes() 
    {
        int bytes = 0;

        // Current links add nothing while the primary is null; in double mode, primary 100, UDP 50
        // and 30 from earlier links give 180.
        if (mPrimaryNet != null)
        {
            bytes = mPrimaryNet.bytesTotalReceived;
            bytes += (mDoubleConn) ? mUdpNet.bytesTotalReceived : 0;
        }
        return bytes + mPrevTotalRecvBytes;
    }

    public int TotalSendBytes()
    {
        int bytes = 0;
        if (mPrimaryNet != null) 
        {
            bytes = mPrimaryNet.bytesTotalSended;
            bytes += (mDoubleConn) ? mUdpNet.bytesTotalSended : 0;
        }
        return bytes + mPrevTotalSendBytes;
    }
    
    private void OnNetConnected(WNetwork net, ApolloResult result, ApolloLoginInfo loginInfo)
    {
        if(FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler OnNetConnected {0}", net.NetMode);
        }

        // In double mode the first link to connect does nothing here, and the event fires once the
        // second is up; reconnected is true when this follows an automatic reconnect.
        if(IsNetConnected())
        {
            OnEvtNetConnected(loginInfo.CurrentIp, mAutoConnecting);
        }            
    }
    
    private void OnNetDisconnected(WNetwork net)
    {
        if(FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler OnNetDisconnected {0}", net.NetMode);
        }
        
        // 重连过程还会出现Disconnected状态
        if(!mAutoConnecting)
        {
            // Outside an automatic reconnect, one link dropping closes any other still-connected
            // link so both are down together.
            if(mPrimaryNet != null && mPrimaryNet.ConnectStatus == WNetwork.ConnStatus.Connected)
            {
                mPrimaryNet.Disconnect();
            }

            if (mUdpNet != null && mUdpNet.ConnectStatus == WNetwork.ConnStatus.Connected)
            {
                mUdpNet.Disconnect();
            }
            
            // 支持断线重连
            if(mEnableAutoConnect && net == mPrimaryNet)
            {
                RunConnectTasks();
            }
        }
        
        OnEvtNetDisconnected();
    }
    
    protected virtual void OnEvtNetConnected(string ip, bool reconnected)
    {
    }
    
    protected virtual void OnEvtNetDisconnected()
    {
    }
    
    public Protocol.CSPkg GetPkg(MsgIdDef msgId)
    {
        // Takes a pooled package and sets up its head and body for msgId, with the player's Uid in
        // the head.
        Protocol.CSPkg pkg = TPool.Get<Protocol.CSPkg>(Protocol.CSPkg.CLASS_ID);
        pkg.stCSHead.construct();
        pkg.stProtocolBody.construct((int)msgId);
        
        pkg.stCSHead.iMsgId = (int)msgId;
        pkg.stCSHead.ullUin = Manager.Get<Data>().Uid;
        
        return pkg;
    }
    
    protected void RegisterNotification(int msgId, WNetwork.NotifyCallback cb)
    {
        // In single mode the callback goes only to the shared link, so it is not registered twice.
        if(mDoubleConn)
        {
            mPrimaryNet.RegisterNotification(msgId, cb);
        }

        mUdpNet.RegisterNotification(msgId, cb);
    }
    
    private void RegisterNotifications()
    {
        OnRegisterNotifications();
    }

    protected virtual void OnRegisterNotifications()
    {
    }

    public bool IsAutoConnecting
    {
        get
        {
            return mAutoConnecting;
        }
    }

    public void SetAutoConnect(bool enable)
    {
        if(mEnableAutoConnect != enable)
        {
            mEnableAutoConnect = enable;
            
            // Disabling stops a reconnect already in progress.
            if(!enable)
            {
                TerminateConnectTasks();
            }
        }
    }
    
    private void Reconnect(WNetwork net)
    {
        // 非连接状态的时候可以重连
        if(net.ConnectStatus != WNetwork.ConnStatus.Connected)
        {
            net.Reconnect(mTimeout);
        }
    }

    public void TryReconnect()
    {
        if (mDoubleConn)
            Reconnect(mPrimaryNet);

        Reconnect(mUdpNet);
    }
    
    public bool IsConnecting()
    {
        // True while either link is still connecting; both links must exist.
        return ((mPrimaryNet.ConnectStatus == WNetwork.ConnStatus.Connecting)||
                (mUdpNet.ConnectStatus == WNetwork.ConnStatus.Connecting));
    }

    private void RunConnectTasks()
    {
        // Only one reconnect tree runs at a time.
        if(!mAutoConnecting)
        {
            mAutoConnecting = true;

            if(FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleHandler RunConnectTasks");
            }
            
            List<WTask> selector = new List<WTask>();
            
            List<WTask> first = new List<WTask>();
            // Time since the last reconnect tree started; attempts are spaced at least 3 seconds
            // apart, so if the last began 1.2 seconds ago the first attempt waits 1.8 seconds.
            float leftTime = Time.time - mLastConnectTime;
            if (leftTime < 3.0f) 
            {
                first.Add(new WWaitTask(3.0f - leftTime));
            }
            mLastConnectTime = Time.time;
            string firstTips = Manager.Get<LocalizationManager>().Get("AutoConnect");
            first.Add(new RunConnectTask(firstTips, this));
            selector.Add(new WSequenceTask(first));
            
            // After the first attempt, mTotalConnectTimes more follow, six in all by default. Each
            // runs a 3-second wait in parallel with the attempt, so a retry lasts at least 3
            // seconds, and its tips show the attempt number and total, such as 1 and 5.
            for(int i = 0; i < mTotalConnectTimes; ++i)
            {
                string otherTips = Manager.Get<LocalizationManager>().Get("ContinueAutoConnect");
                otherTips = string.Format(otherTips, i + 1, mTotalConnectTimes);
                selector.Add(new WAndTask(new WWaitTask(3.0f), new RunConnectTask(otherTips, this)));
            }
            
            // The selector tries these in order and stops at the first one that completes; it
            // fails only after the last attempt fails.
            mConnTask = new WSelectorTask(selector);
            mConnTask.Start();
        }
    }
    
    private void TerminateConnectTasks()
    {
        if(mConnTask != null)
        {
            // Interrupting the selector interrupts all its children.
            mConnTask.Interrupt();
            mConnTask = null;
        }
    }
    
    private void UpdateConnecting(float delta)
    {
        if(mConnTask != null)
        {
            mConnTask.DoUpdate(delta);
            
            // 成功或失败，正常重连，弹出网络失败窗口
            if(mConnTask.CurrStatus != WTask.Status.Running)
            {
                // Every attempt failed, so the game is stopped and the network error window shown.
                if(mConnTask.CurrStatus == WTask.Status.Failed)
                {
                    GameData.Instance.StopGame();
                    Manager.Get<UIManager>().CreateWindow("NetErrorWindow", true);

                    mConnTask = null;
                }
                else if(mConnTask.CurrStatus == WTask.Status.Completed)
                {
                    mConnTask = null;
                }
                
                // Either outcome clears the task and the reconnecting flag, so a later disconnect
                // can start a new tree.
                mConnTask = null;
                Manager.Get<UIManager>().DestroyWindow("NetTipsWindow");
                
                mAutoConnecting = false;
            }
        }
    }

    private string protocol_content = string.Empty;
    protected WNetwork mPrimaryNet = null;
    protected WNetwork mUdpNet = null;
    /// <summary>
    /// Timeout passed to each link's Reconnect call.
    /// </summary>
    protected int mTimeout = 15;
    
    private int                 mPrevTotalRecvBytes = 0;   // For recording previous total recv bytes after reconnecting.
    private int                 mPrevTotalSendBytes = 0;   // For recording previous total send bytes after reconnecting.
    
    private bool                mDoubleConn      = false;
    
    // 用于重连的配置
    private bool                mAutoConnecting  = false;
    private bool                mEnableAutoConnect = false;
    /// <summary>
    /// Retries after the first automatic attempt.
    /// </summary>
    private int                 mTotalConnectTimes = 5; 
    private float               mLastConnectTime = 0;
    private WTask               mConnTask        = null;         // 连接任务
}
