using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;
using PbProtocol;
using System;
using CSPkg = PbProtocol.CSPkg;

public enum LoginState
{
    NotLogin,
    Logining,
    Logined,
}

/// <summary>
/// Client connection that buffers outgoing packets and sends them only after login, matches replies
/// to requests by sequence id, and hands notifications to C# and Lua handlers. Tick drives
/// everything and must be called once per frame.
/// </summary>
public class TNetwork
{
    /// <summary>
    /// One outgoing packet. Either pkg (serialized at send time) or data (pre-serialized bytes) is
    /// set; callback is non-null only for requests that expect a reply.
    /// </summary>
    protected class UplinkPkg
    {
        public int sequenceId;
        public float time;
        public PbProtocol.CSPkg pkg;
        public byte[] data;
        public int timeout;
        public RequestCallback callback;
    }

    public class ConnectParams
    {
        public List<string> ips;
        public int port;
        public bool encrypt;
        public string dh;
    }

    public enum ConnStatus
    {
        NotConnect,     //未连接
        Connecting,     //连接中
        Connected,      //已连接
        Closed,         //被动关闭
        Error,          //出错
    }

    public delegate void ConnectedHandler(TNetwork net, Apollo.ApolloResult result, Apollo.ApolloLoginInfo loginInfo);
    public delegate void DataRecvHandler(PbProtocol.CSPkg pkg, byte[] data, int length);
    public delegate void DisconnectHandler(TNetwork net);
    public delegate void ErrorHandler(Apollo.ApolloResult result);
    public delegate void LoginCb();
    public delegate void RequestCallback( ResponseResult result, PbProtocol.CSPkg msg, byte[] data );
    public delegate void NotifyCallback(PbProtocol.CSPkg msg, byte[] data);

    /// <summary>
    /// Packets wait here until the connection is up and login has succeeded. A non-empty queue also
    /// triggers auto-reconnect in Tick.
    /// </summary>
    protected Queue<UplinkPkg> mPendingPkgs = new Queue<UplinkPkg>(100);
    /// <summary>
    /// Requests already written to the socket and still waiting for a reply or a timeout.
    /// </summary>
    private List<UplinkPkg> mWaitRspPkgs = new List<UplinkPkg>();

    Dictionary<int, List<NotifyCallback>> mAllNtfCb = new Dictionary<int, List<NotifyCallback>>();
    Dictionary<int, List<uLuaInterface.LuaFunction>> mAllNtfLuaCb = new Dictionary<int, List<uLuaInterface.LuaFunction>>();
    private Queue<DownLinkPkg> mRecvPkgs = new Queue<DownLinkPkg>(100);

    int mSequenceId = 0;

    public bool AutoConnect = true;

    public TNetMode NetMode = TNetMode.TCP;
    public event ConnectedHandler ConnectedEvent;
    public event DisconnectHandler DisconnectEvent;
    public event ErrorHandler ErrorEvent;
    public event DataRecvHandler DataRecvEvent;
    public bool Disabled = false;

    private Apollo.ApolloResult mLastError = Apollo.ApolloResult.apr_succeed;
    private int mTimeoutSeconds = 15;
    public int MaxRecvPerFrame = 45;
    public virtual Apollo.ApolloPlatform GetNetworkApolloPlatform()
    {
        throw new NotImplementedException("GetNetworkApolloPlatform must be overriede!");
    }

    /// <summary>
    /// Moving into Error sets errorGetBuffs, so the Error branch of Tick reads whatever data is
    /// still buffered once before it tears the connection down.
    /// </summary>
    public ConnStatus ConnectStatus
    {
        get
        {
            return mConnectStatus;
        }
        set
        {
            if (mConnectStatus != value)
            {
                mConnectStatus = value;
                if (mConnectStatus == ConnStatus.Error)
                {
                    // Set only on a real change of state. Repeated Error assignments do not re-arm
                    // the flag.
                    errorGetBuffs = true;
                }
            }
        }
    }

    public void SetLoginCb(LoginCb cb)
    {
        mLoginCb = cb;
    }

    public static string GetProtocolNameById(int msgId)
    {
        CacheProtocolIdName();
        return !protocolIdNameDic.ContainsKey(msgId) ? "none" : protocolIdNameDic[msgId];
    }

    public TNetwork()
    {
        mPacketParser = new WPacketParser(WPacketParser.Mode.PB);
        OnInit();
    }

    protected Apollo.IApolloConnector mConnector;
    protected WPacketParser mPacketParser;
    protected ConnStatus mConnectStatus = ConnStatus.NotConnect;
    private LoginCb mLoginCb;
    private LoginState mLoginStatus = LoginState.NotLogin;

    private bool mLogEnabled = false;

    private static Dictionary<int, string> protocolIdNameDic;
    private static bool protocolIdNameCached = false;

    public int bytesTotalReceived = 0;
    public int bytesTotalSended = 0;
    private bool errorGetBuffs = false;
    private float mConnectingSeconds;
    private ConnectParams mConnectingParams;

    private int mRecvPkgCntOfCurrFrame = 0;
    private int mDispatchPkgCnt = 0;

    public void SetLogEnabled(bool enabled)
    {
    }

    private int mTotalSendPkgCnt = 0;
    private int mTotalRecvPkgCnt = 0;

    /// <summary>
    /// Shared by every instance and reused for each send. Any packet that serializes larger than 40
    /// KB cannot fit. Sends are not safe to run in parallel across instances.
    /// </summary>
    private static byte[] mSendPacketBuffer = new byte[1024 * 40];

    ~TNetwork()
    {
    }

    /// <summary>
    /// Only reconnects from NotConnect, and only after a previous Connect created a connector, with
    /// parameters from SetIp.
    /// </summary>
    public void Reconnect()
    {
        if (mConnectStatus != ConnStatus.NotConnect)
        {
            return;
        }
        if (mConnector == null)
        {
            return;
        }
        if (mConnectingParams == null)
        {
            ERROR_FORMAT("Reconnect Failed!");
            return;
        }
        Connect();
    }

    /// <summary>
    /// Only stores the parameters. They take effect on the next Connect.
    /// </summary>
    public void SetIp(List<string> ips, int port, bool encrypt, string dh)
    {
        mConnectingParams = new ConnectParams()
        {
            ips = ips,
            port = port,
            encrypt = encrypt,
            dh = dh
        };
    }

    /// <summary>
    /// Replaces any existing connector and starts an asynchronous connect with one URL per IP. The
    /// result arrives through the connector events registered below.
    /// </summary>
    public void Connect()
    {
        if (Disabled)
        {
            return;
        }

        if (mLogEnabled)
        {
            LOG_FORMAT("{0} Connect Mode-{1}", GetType().Name, NetMode);
        }
        if (!OnPrepareConnect())
        {
            return;
        }

        if (mConnectingParams == null || mConnectingParams.ips == null || mConnectingParams.ips.Count == 0)
        {
            return;
        }

        if (mConnector != null)
        {
            Apollo.IApollo.Instance.DestroyApolloConnector(mConnector);
            mConnector = null;
        }

        List<string> urls = new List<string>();
        for (int i = 0; i < mConnectingParams.ips.Count; i++)
        {
            urls.Add(string.Format("{0}://{1}:{2}", NetMode == TNetMode.TCP ? "tcp" : "lwip", mConnectingParams.ips[i], mConnectingParams.port));
        }
        if (urls.Count == 0)
        {
            return;
        }

        mConnector = Apollo.IApollo.Instance.CreateApolloConnection(GetNetworkApolloPlatform(), urls);
        if (mConnector == null)
        {
            return;
        }

        mConnector.SetSecurityInfo(mConnectingParams.encrypt ? Apollo.ApolloEncryptMethod.kDHXor : Apollo.ApolloEncryptMethod.kNone, Apollo.ApolloKeyMaking.Server, mConnectingParams.dh);
        mConnector.ConnectEvent += new Apollo.ConnectEventHandler((result, loginInfo) =>
        {
            if (mLogEnabled)
            {
                LOG_FORMAT("[{0}] {1} ConnectEvent {2} Mode-{3}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, result, NetMode);
            }
            if (result == Apollo.ApolloResult.apr_succeed)
            {
                ConnectStatus = ConnStatus.Connected;
                if (ConnectedEvent != null)
                {
                    ConnectedEvent(this, result, loginInfo);
                }
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
            }
        });
        mConnector.ReconnectEvent += new Apollo.ReconnectEventHandler((result) =>
        {
            if (mLogEnabled)
            {
                LOG_FORMAT("[{0}] {1} ReconnectEvent {2}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, result);
            }
            if (result == Apollo.ApolloResult.apr_succeed)
            {
                ConnectStatus = ConnStatus.Connected;
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
            }
        });
        mConnector.DisconnectEvent += new Apollo.DisconnectEventHandler((result) =>
        {
            if (mLogEnabled)
            {
                LOG_FORMAT("[{0}] {1} DisconnectEvent {2}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, result);
            }
            if (result == Apollo.ApolloResult.apr_succeed)
            {
                // A clean disconnect fails every queued and waiting request with Closed. It then
                // drains the remaining received data so replies already buffered still reach their
                // handlers.
                ConnectStatus = ConnStatus.NotConnect;
                mLoginStatus = LoginState.NotLogin;
                DoCallbackAll(ResponseResult.Closed);
                if (DisconnectEvent != null)
                {
                    DisconnectEvent(this);
                }
                DoRecv();
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
            }
        });

        mConnector.ErrorEvent += new Apollo.ConnectorErrorEventHandler((result) =>
        {
            if (mLogEnabled)
            {
                LOG_FORMAT("[{0}] {1} ErrorEvent {2}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, result);
            }
            mLastError = result;
            ConnectStatus = ConnStatus.Error;
        });

        mConnector.Connect((uint)mTimeoutSeconds);
        // Assigned directly, bypassing the property. Tick measures the connect timeout from here.
        mConnectStatus = ConnStatus.Connecting;
        mConnectingSeconds = 0;
    }

    /// <summary>
    /// Login happens before any send. With a login callback, state goes NotLogin to Logining, and
    /// RequestLogin's success callback moves it to Logined. Without a login callback, state goes
    /// straight to Logined.
    /// </summary>
    public void Tick()
    {
        switch (mConnectStatus)
        {
            case ConnStatus.NotConnect:
                // Queued packets start a reconnect when auto-connect is on. Reset turns
                // auto-connect off.
                if (mPendingPkgs.Count > 0 && AutoConnect)
                {
                    Reconnect();
                }
                break;
            case ConnStatus.Connected:
                if (mConnector != null && !mConnector.Connected)
                {
                    Disconnect();
                    return;
                }
                if (mLoginStatus == LoginState.NotLogin)
                {
                    if (mLoginCb != null)
                    {
                        mLoginCb();
                        mLoginStatus = LoginState.Logining;
                    }
                    else
                    {
                        mLoginStatus = LoginState.Logined;
                    }
                }
                else if (mLoginStatus == LoginState.Logined)
                {
                    DoSend();
                }
                DoRecv();
                DoCheckTimeOut();
                break;
            case ConnStatus.Connecting:
                mConnectingSeconds += Time.deltaTime;
                // Allows one second beyond the timeout given to the connector, so the connector's
                // own timeout normally fires first. With the default of 15, this gives up at 16
                // seconds.
                if (mConnectingSeconds >= mTimeoutSeconds + 1)
                {
                    if (mLogEnabled)
                    {
                        LOG_FORMAT("{0} Connecting Timeout {1} > {2} Mode-{3}", GetType().Name, mConnectingSeconds, mTimeoutSeconds, NetMode);
                    }
                    DoCallbackAll(ResponseResult.TimeOut);
                    Disconnect();
                }
                break;
            case ConnStatus.Closed:
                DoCallbackAll(ResponseResult.Closed);
                Disconnect();
                break;
            case ConnStatus.Error:
                // Drains pending received data once before failing everything, so replies that
                // arrived before the error are still dispatched.
                if (errorGetBuffs)
                {
				    DoRecv();
                    errorGetBuffs = false;
                }
                if (ErrorEvent != null)
                {
                    ErrorEvent(mLastError);
                }
                DoCallbackAll(ResponseResult.NetworkError);
                Disconnect();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Drops queued and waiting packets without calling their callbacks. It also disables
    /// auto-connect until AutoConnect is set again.
    /// </summary>
    public void Reset()
    {
        mPendingPkgs.Clear();
        mWaitRspPkgs.Clear();
        mConnectStatus = ConnStatus.NotConnect;
        mLoginStatus = LoginState.NotLogin;
        AutoConnect = false;
        if (mConnector != null)
        {
            Apollo.IApollo.Instance.DestroyApolloConnector(mConnector);
            mConnector = null;
        }
    }

    /// <summary>
    /// The sequence id is written into the packet header and later matched against the reply's
    /// Cbid.
    /// </summary>
    public void SendRequest(CSPkg pkg, RequestCallback cb, int timeout)
    {
        int seq = ++mSequenceId;
        mPacketParser.SetSequenceId(pkg, seq);
        mPendingPkgs.Enqueue(new UplinkPkg()
        {
            sequenceId = seq,
            time = Time.realtimeSinceStartup,
            pkg = pkg,
            callback = cb,
            timeout = timeout
        });
    }

    public void SendRequest(CSPkg pkg, RequestCallback cb)
    {
        SendRequest(pkg, cb, mTimeoutSeconds);
    }

    /// <summary>
    /// The caller supplies the sequence id already encoded in data. Timeout is left at 0, but
    /// DoCheckTimeOut uses mTimeoutSeconds rather than this field.
    /// </summary>
    public void SendRequest(byte[] data, int sequenceId, RequestCallback cb)
    {
        mPendingPkgs.Enqueue(new UplinkPkg()
        {
            sequenceId = sequenceId,
            time = Time.realtimeSinceStartup,
            callback = cb,
            data = data
        });
    }

    /// <summary>
    /// Fire-and-forget. Without a callback the packet is never added to mWaitRspPkgs.
    /// </summary>
    public void SendNtf(CSPkg pkg)
    {
        mPendingPkgs.Enqueue(new UplinkPkg()
        {
            time = Time.realtimeSinceStartup,
            pkg = pkg,
        });
    }
    public void SendNtf(byte[] data)
    {
        mPendingPkgs.Enqueue(new UplinkPkg()
        {
            time = Time.realtimeSinceStartup,
            data = data,
        });
    }


    public void RegisterNotification(int msgId, NotifyCallback ntfCb)
    {
        List<NotifyCallback> cbs = null;
        if (!mAllNtfCb.TryGetValue(msgId, out cbs))
        {
            cbs = new List<NotifyCallback>();
            mAllNtfCb.Add(msgId, cbs);
        }
        cbs.Add(ntfCb);
    }

    public void RegisterLuaNotification(int msgId, uLuaInterface.LuaFunction ntfCb)
    {
        List<uLuaInterface.LuaFunction> cbs = null;
        if (!mAllNtfLuaCb.TryGetValue(msgId, out cbs))
        {
            cbs = new List<uLuaInterface.LuaFunction>();
            mAllNtfLuaCb.Add(msgId, cbs);
        }
        cbs.Add(ntfCb);
    }

    /// <summary>
    /// Removes the msgId key once its last handler is gone, so empty lists do not linger.
    /// </summary>
    public void UnregisterNotification(int msgId, NotifyCallback ntfCb)
    {
        List<NotifyCallback> cbs = null;
        if (mAllNtfCb.TryGetValue(msgId, out cbs))
        {
            if (cbs != null)
            {
                cbs.Remove(ntfCb);
                if (cbs.Count == 0)
                {
                    mAllNtfCb.Remove(msgId);
                }
            }
        }
    }

    public void UnregisterNotification(int msgId, uLuaInterface.LuaFunction ntfCb)
    {
        List<uLuaInterface.LuaFunction> cbs = null;
        if (mAllNtfLuaCb.TryGetValue(msgId, out cbs))
        {
            if (cbs != null)
            {
                cbs.Remove(ntfCb);
                if (cbs.Count == 0)
                {
                    mAllNtfLuaCb.Remove(msgId);
                }
            }
        }
    }

    public void UnregisterNotification(int msgId)
    {
        mAllNtfCb.Remove(msgId);
        mAllNtfLuaCb.Remove(msgId);
    }

    public void UnregisterLuaNotification(int msgId)
    {
        mAllNtfLuaCb.Remove(msgId);
    }

    #region Network
    /// <summary>
    /// Drains the whole pending queue in one go. An exception stops the loop, and the packet being
    /// sent is lost without its callback being invoked.
    /// </summary>
    private void DoSend()
    {
        if (mConnector == null)
        {
            return;
        }

        try
        {
            while (mPendingPkgs.Count > 0)
            {
                UplinkPkg uplink = mPendingPkgs.Dequeue();
                if (uplink.pkg != null)
                {
                    var data = Zalvolio.Manager.Get<Zalvolio.Data>();
                    if (data != null)
                    {
                        // Stamps the current user's Uin at send time rather than at enqueue time,
                        // so packets queued before login still carry the right id.
                        uplink.pkg.CSHead.Uin = data.Uid;
                    }
                }
                DoSend(uplink);
            }
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
    }

    private void DoSend(UplinkPkg uplink)
    {
        if (uplink.pkg != null)
        {
            mPacketParser.SetSequenceId(uplink.pkg, uplink.sequenceId);
            int totalPacketSize = mPacketParser.PacketPkgTo(uplink.pkg, mSendPacketBuffer);
            Apollo.ApolloResult result = WriteData(mSendPacketBuffer, totalPacketSize, false);
            if (result != Apollo.ApolloResult.apr_succeed)
            {
                ERROR_FORMAT("Send Pkg Failed! {0} MsgId = {1} Size = {2} Status = {3}", result, uplink.pkg.CSHead.MsgId, totalPacketSize, ConnectStatus);
                // A failed write still waits for its reply, so the timeout or the disconnect fails
                // its callback.
            }

            int msgId = uplink.pkg.CSHead.MsgId;
            if (mLogEnabled)
            {
				string msgName = GetProtocolNameById(msgId);
				LOG_FORMAT("[{0}] {1} Send Pkg MsgId = {2} MsgName={3} SequenceId = {4}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, msgId, msgName, uplink.sequenceId);
            }
        }
        else if (uplink.data != null)
        {
            Apollo.ApolloResult result = WriteData(uplink.data, uplink.data.Length, false);
            if (mLogEnabled)
            {
                LOG_FORMAT("[{0}] {1} Send Lua MsgId SequenceId = {2}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, uplink.sequenceId);
            }
            if (result != Apollo.ApolloResult.apr_succeed)
            {
                PbProtocol.CSPkg o = mPacketParser.ParsePbPkgFrom(uplink.data, uplink.data.Length);
                ERROR_FORMAT("Send Data Failed! {0} MsgId = {1} Size = {2} Status = {3}", result, o.CSHead.MsgId, uplink.data.Length, ConnectStatus);
            }
        }
        // Call request
        if (uplink.callback != null)
        {
            mWaitRspPkgs.Add(uplink);
        }
    }

    private void DoRecv()
    {
        mRecvPkgCntOfCurrFrame = 0;
        mDispatchPkgCnt = 0;
        // A failed Recv has already moved the state to Error. Anything queued is still dispatched.
        if (!Recv(false))
        {
        }

        Dispatch();
    }

    private bool Recv(bool udp)
    {
        if (mConnector == null)
        {
            return false;
        }

        // Caps reads per call at MaxRecvPerFrame. Packets left over stay in the connector for the
        // next tick.
        while (mRecvPkgCntOfCurrFrame < MaxRecvPerFrame)
        {
            byte[] data;
            Apollo.ApolloResult result = ReadData(out data, udp);
            if (result == Apollo.ApolloResult.apr_succeed)
            {
                OnRecvData(data);
            }
			else if(result == Apollo.ApolloResult.apr_waitdata || result == Apollo.ApolloResult.apr_connect_closed)
            {
                break;
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
                return false;
            }
        }
        return true;
    }

    private void OnRecvData(byte[] data)
    {
        CSPkg msg = mPacketParser.ParsePbPkgFrom(data, data.Length);
        mRecvPkgs.Enqueue(new DownLinkPkg()
        {
            pkg = msg,
            data = data,
        });
        mRecvPkgCntOfCurrFrame++;
        mTotalRecvPkgCnt++;
        LogNetBytes();
    }

    protected void Dispatch()
    {
        // Also capped per call. Packets not dispatched stay in mRecvPkgs until a later call.
        while (mRecvPkgs.Count > 0 && mDispatchPkgCnt < MaxRecvPerFrame)
        {
            DownLinkPkg pkg = mRecvPkgs.Dequeue();
            if (mLogEnabled)
            {
				string msgName = GetProtocolNameById(pkg.pkg.CSHead.MsgId);
				LOG_FORMAT("[{0}] {1} OnRecv {2} {3} SequenceId = {4}", DateTime.Now.ToLocalTime().ToString(), GetType().Name, pkg.pkg.CSHead.MsgId, msgName, pkg.pkg.CSHead.Cbid);
            }

            DispatchPkg(pkg.pkg, pkg.data, pkg.pkg.CSHead.MsgId, pkg.pkg.CSHead.Cbid);
            mDispatchPkgCnt++;
        }
    }

    protected void DispatchPkg(PbProtocol.CSPkg pkg, byte[] data, int msgId, int cbId)
    {
        {
            if (DataRecvEvent != null)
            {
                DataRecvEvent(pkg, data, data.Length);
            }
            // A throwing handler is reported and skipped, so it cannot stop the rest of the
            // dispatch loop.
            try
            {
                DoCallback(pkg, data, msgId, cbId);
            }
            catch (Exception e)
            {
                Util.BuglyReportException(string.Format("DispatchPkg {0}", msgId), string.Format("MsgId = {0}, SequenceId = {1}, Error = {2}", msgId, cbId, e.Message), e.StackTrace);
            }
        }
    }

    /// <summary>
    /// A packet can both complete a request and fire notifications. The waiting entry is removed
    /// before its callback runs, so one reply completes at most one request.
    /// </summary>
    private void DoCallback(PbProtocol.CSPkg msg, byte[] data, int msgId, int cbId)
    {
        // request callback
        for (int i = 0; i < mWaitRspPkgs.Count; i++)
        {
            UplinkPkg e = mWaitRspPkgs[i];
            if (e.sequenceId == cbId)
            {
                mWaitRspPkgs.RemoveAt(i);
                if (e.callback != null)
                {
                    {
                        e.callback(ResponseResult.Success, msg, data);
                    }
                }
                break;
            }
        }

        // notification
        List<NotifyCallback> ntfs = null;
        if (mAllNtfCb.TryGetValue(msgId, out ntfs))
        {
            for (int i = 0; i < ntfs.Count; i++)
            {
                {
                    ntfs[i](msg, data);
                }
            }
        }

        List<uLuaInterface.LuaFunction> luaNtfs = null;
        if (mAllNtfLuaCb.TryGetValue(msgId, out luaNtfs))
        {
            // One buffer is shared by all Lua handlers for this message.
            LuaStringBuffer luaBuffer = new LuaStringBuffer(data);
            for (int i = 0; i < luaNtfs.Count; i++)
            {
                luaNtfs[i].Call(luaBuffer);
            }
        }

    }

    protected Apollo.ApolloResult ReadData(out byte[] buffer, bool udp)
    {
        Apollo.ApolloResult ret = Apollo.ApolloResult.apr_succeed;
        if (udp)
        {
            ret = mConnector.ReadUdpData(out buffer);
            if (buffer != null && ret == Apollo.ApolloResult.apr_succeed)
            {
                // Adds a fixed per-packet overhead to the byte count (98 for UDP, 110 for TCP).
                // This is only an estimate for statistics.
                bytesTotalReceived += buffer.Length + 98;
            }
            return ret;
        }
        else
        {
            ret = mConnector.ReadData(out buffer);
            if (buffer != null && ret == Apollo.ApolloResult.apr_succeed)
            {
                bytesTotalReceived += buffer.Length + 110;
            }
            return ret;
        }
    }

    protected Apollo.ApolloResult WriteData(byte[] data, int len, bool udp)
    {
        // Counts the packet and its bytes before writing, so failed writes are counted too.
        ++mTotalSendPkgCnt;
        bytesTotalSended += len;
        LogNetBytes();
        if (udp)
        {
            bytesTotalSended += 98;
            return mConnector.WriteUdpData(data, len);
        }
        else
        {
            bytesTotalSended += 110;
            return mConnector.WriteData(data, len);
        }
    }

    private void LogNetBytes()
    {
        if (mLogEnabled)
        {
            // Logs every 50th packet. Example: 30 sent plus 20 received prints the statistics.
            if ((mTotalSendPkgCnt + mTotalRecvPkgCnt) % 50 == 0)
            {
                LOG_FORMAT("Network Statistics: Send {0} Pkg Total {1} KB, Recv {2} Pkg Total {3} KB", mTotalSendPkgCnt, bytesTotalSended / 1024, mTotalRecvPkgCnt, bytesTotalReceived / 1024);
            }
        }
    }

    List<UplinkPkg> removePkgs = new List<UplinkPkg>();

    /// <summary>
    /// Collects expired entries first and calls their callbacks afterwards, so a callback that
    /// sends a new request does not change mWaitRspPkgs during the scan.
    /// </summary>
    private void DoCheckTimeOut()
    {
        removePkgs.Clear();
        for (int i = mWaitRspPkgs.Count - 1; i >= 0; i--)
        {
            UplinkPkg entry = mWaitRspPkgs[i];
            // Uses mTimeoutSeconds for every request, regardless of the per-request timeout value.
            if (Time.realtimeSinceStartup - entry.time > mTimeoutSeconds)
            {
                mWaitRspPkgs.RemoveAt(i);
                removePkgs.Add(entry);
            }
        }

        for (int i = removePkgs.Count - 1; i >= 0; i--)
        {
            UplinkPkg entry = removePkgs[i];
            {
                if (entry.callback != null)
                {
                    entry.callback(ResponseResult.TimeOut, entry.pkg, entry.data);
                }
            }
        }
        removePkgs.Clear();
    }

    /// <summary>
    /// Sends immediately, bypassing the pending queue, because that queue is only flushed once
    /// login has succeeded. A successful reply marks the connection Logined before the caller's
    /// callback runs.
    /// </summary>
    public void RequestLogin(CSPkg pkg, RequestCallback loginCb)
    {
        int seq = ++mSequenceId;
        RequestCallback cb = (result, rsp, data) =>
        {
            if (result == ResponseResult.Success)
            {
                mLoginStatus = LoginState.Logined;
            }
            loginCb(result, rsp, data);
        };
        UplinkPkg entry = new UplinkPkg
        {
            sequenceId = seq,
            time = Time.realtimeSinceStartup,
            pkg = pkg,
            callback = cb,
        };
        DoSend(entry);
    }

    /// <summary>
    /// Snapshots both lists and clears them first, so callbacks that enqueue new requests are not
    /// failed in the same pass.
    /// </summary>
    protected void DoCallbackAll(ResponseResult result)
    {
        mTempPkgs.AddRange(mPendingPkgs);
        mTempPkgs.AddRange(mWaitRspPkgs);
        mPendingPkgs.Clear();
        mWaitRspPkgs.Clear();
        for (int i = 0; i < mTempPkgs.Count; i++)
        {
            UplinkPkg entry = mTempPkgs[i];
            {
                if (entry.callback != null)
                {
                    entry.callback(result, entry.pkg, null);
                }
            }
        }
        mTempPkgs.Clear();
    }

    public void CloseImmediate()
    {
        DoCallbackAll(ResponseResult.Closed);
        Disconnect();
    }

    /// <summary>
    /// Resets login as well, so the next connection goes through login again. It does not fail
    /// pending callbacks.
    /// </summary>
    public void Disconnect()
    {
        if (mConnectStatus == ConnStatus.NotConnect)
        {
            return;
        }
        mConnectStatus = ConnStatus.NotConnect;
        mLoginStatus = LoginState.NotLogin;
        if (mConnector != null)
        {
            mConnector.Disconnect();
        }
    }

    private List<UplinkPkg> mTempPkgs = new List<UplinkPkg>();
    #endregion

    #region Utils
    protected virtual void OnInit()
    {
    }

    protected virtual bool OnPrepareConnect()
    {
        return true;
    }

    private void LOG_FORMAT(string format, params object[] args)
    {
    }
    private void ERROR_FORMAT(string format, params object[] args)
    {
 
    }

    /// <summary>
    /// Builds the id-to-name map once from the static int fields of MACROS_PROTOCOL. When two
    /// fields share an id, the first field keeps it.
    /// </summary>
    private static void CacheProtocolIdName()
    {
        if (protocolIdNameCached)
        {
            return;
        }
        protocolIdNameCached = true;

		protocolIdNameDic = new Dictionary<int, string>();
        System.Reflection.FieldInfo[] fieldInfos = typeof(MACROS_PROTOCOL).GetFields();
        for (int i = 0; i < fieldInfos.Length; ++i)
        {
            if (fieldInfos[i].IsStatic && fieldInfos[i].FieldType == typeof(int))
            {
                int id = (int)fieldInfos[i].GetValue(null);
                if (!protocolIdNameDic.ContainsKey(id))
                {
                    protocolIdNameDic.Add(id, fieldInfos[i].Name);
                }
            }
        }
    }

    public struct DownLinkPkg
    {
        public CSPkg pkg;
        public byte[] data;
    }

    #endregion
}
