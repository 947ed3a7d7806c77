/*
 * Runs one client connection over an Apollo connector, with a send queue, reply matching by
 * sequence id and per-message notification callbacks, all driven by calling Tick once per frame.
 * The Send methods queue UplinkPkg items; DoSend encodes each through the WPacketParser into the
 * shared static buffer and writes it, then moves requests that have callbacks into the waiting
 * list. DoRecv reads TCP and then UDP data up to MaxRecvPerFrame, parses it into DownLinkPkg
 * items, and Dispatch matches each reply's callback id to a waiting request and calls that message
 * id's notification callbacks. Connector events only change ConnectStatus; Tick then acts on it,
 * and on error, close or connect timeout it fails every outstanding callback and disconnects.
 * Connect must run before any send can leave the queue.
 */
using Apollo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class WNetwork
{
    #region internal
    /// <summary>
    /// One outgoing item: either pkg, which is encoded through the parser, or data, which is
    /// written as is. time is the enqueue time that the reply timeout counts from, and
    /// notifications and raw buffers keep sequenceId 0.
    /// </summary>
    protected class UplinkPkg
    {
        public int sequenceId;
        public float time;
        public object pkg;
        public byte[] data;
        public bool udp;
        public int timeout;
        public RequestCallback callback;
    }

    /// <summary>
    /// A parsed incoming package with the bytes it came from; data is the shared read buffer unless
    /// a DataRecvEvent handler existed when it was parsed.
    /// </summary>
    public struct DownLinkPkg
    {
        public object pkg;
        public byte[] data;
    }

    #endregion
    public enum ConnStatus
    {
        NotConnect,
        Connecting,
        Connected,
        Closed,
        Error,
    }

    public delegate void ConnectedHandler(WNetwork net, ApolloResult result, ApolloLoginInfo loginInfo);
    public delegate void DataRecvHandler(object pkg, byte[] data, int length);
    public delegate void DisconnectHandler(WNetwork net);
    public delegate void ErrorHandler(ApolloResult result);
    public delegate void NotifyCallback(ResponseResult result, object msg);
    public delegate void RequestCallback(ResponseResult result, object msg);

    /// <summary>
    /// Pre-incremented, so the first request gets 1; only requests take ids, and replies are
    /// matched on their callback id against these.
    /// </summary>
    private int mSequenceId = 0;
    protected IApolloConnector mConnector;
    protected WPacketParser mPacketParser;
    protected ConnStatus mConnectStatus = ConnStatus.NotConnect;
    /// <summary>
    /// Items not yet written, sent in FIFO order.
    /// </summary>
    protected Queue<UplinkPkg> mPendingPkgs = new Queue<UplinkPkg>(100);
    /// <summary>
    /// Requests with a callback that have been written, or whose write failed, and still wait; they
    /// leave on a matching reply, on timeout or through DoCallbackAll.
    /// </summary>
    private List<UplinkPkg> mWaitRspPkgs = new List<UplinkPkg>();
    /// <summary>
    /// Every dispatched package with a given message id calls each callback in that id's list in
    /// registration order, replies included.
    /// </summary>
    private Dictionary<int, List<NotifyCallback>> mAllNtfCb = new Dictionary<int, List<NotifyCallback>>(); 
    /// <summary>
    /// Parsed but not yet dispatched; items left past the dispatch cap stay here for the next
    /// DoRecv.
    /// </summary>
    private Queue<DownLinkPkg> mRecvPkgs = new Queue<DownLinkPkg>(100);
    private bool mLogEnabled;

    /// <summary>
    /// When true, Tick in NotConnect calls Reconnect as soon as anything is queued to send.
    /// </summary>
    public bool AutoConnect = true;
    public TNetMode NetMode = TNetMode.TCP;
    public int bytesTotalReceived;
    public int bytesTotalSended;
    private ApolloResult mLastError = ApolloResult.AR_SUCCESS;
    /// <summary>
    /// Set on each transition into Error so Tick's Error case drains received data once before
    /// failing callbacks.
    /// </summary>
    private bool errorGetBuffs;
    private FileLog.LogType mFileLogType = FileLog.LogType.BATTLE;
    /// <summary>
    /// Used both as the connecting timeout in Tick and as the reply timeout in DoCheckTimeOut.
    /// </summary>
    private int mTimeoutSeconds = 15;

    private float mConnectingSeconds = 0;
    private ConnectParams mLastConnParams;

    /// <summary>
    /// Caps both the packages parsed and the packages dispatched in one DoRecv. The cap is checked
    /// only before each read, so a TDR read holding several packages can go past it: with a count
    /// of 44 and a read that yields 3 packages, the count becomes 47 and reading stops.
    /// </summary>
    public int MaxRecvPerFrame = 45;
    /// <summary>
    /// Static, so every WNetwork instance shares this one buffer for both encoding and reading; a
    /// parsed DownLinkPkg keeps its own copy of the bytes that were read when a DataRecvEvent
    /// handler is set.
    /// </summary>
    private static byte[] mPacketBuffer = new byte[40960];
    private int mRecvPkgCntOfCurrFrame;
    private int mDispatchPkgCnt;
    private ConnectedHandler mConnectedHandler;
    private DisconnectHandler mDisconnectHandler;
    private ErrorHandler mErrorHandler;
    private DataRecvHandler mDataRecvHandler;

    /// <summary>
    /// The add and remove accessors lock on the instance; Reset clears all four handler fields.
    /// </summary>
    public event ConnectedHandler ConnectedEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mConnectedHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mConnectedHandler -= value;
        }
    }

    public event DisconnectHandler DisconnectEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mDisconnectHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mDisconnectHandler -= value;
        }
    }

    public event ErrorHandler ErrorEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mErrorHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mErrorHandler -= value;
        }
    }

    public event DataRecvHandler DataRecvEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mDataRecvHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mDataRecvHandler -= value;
        }
    }

    public ApolloPlatform GetNetworkApolloPlatform()
    {
        return Zalvolio.Manager.Get<Zalvolio.Data>().Platform;
    }

    public ConnStatus ConnectStatus
    {
        get
        {
            return mConnectStatus;
        }
        // Only a real change is stored, and only entering Error arms errorGetBuffs. Connect,
        // Disconnect, Close and Reset write mConnectStatus directly and so skip this.
        set
        {
            if (mConnectStatus != value)
            {
                mConnectStatus = value;
                if (mConnectStatus == ConnStatus.Error)
                {
                    errorGetBuffs = true;
                }
            }
        }
    }

    public void SetLogEnabled(bool enabled)
    {
    }

    public void SetFileLogType(FileLog.LogType type)
    {
        mFileLogType = type;
    }

    public WNetwork(WPacketParser parser)
    {
        mPacketParser = parser;
    }

    ~WNetwork()
    {
        if (mLogEnabled)
        {
            Debug.LogFormat("[{0}] {1} ~WNetwork Mode-{2}", DateTime.Now.ToString(), GetType().Name, NetMode);
        }
    }

    /// <summary>
    /// Works only from NotConnect with an existing connector and saved parameters, and reuses the
    /// saved hosts, port, encryption and dh value.
    /// </summary>
    public void Reconnect(int timeout)
    {
        if (mConnectStatus != ConnStatus.NotConnect)
        {
            return;
        }
        if (mConnector == null)
        {
            return;
        }
        if (mLastConnParams == null)
        {
            Debug.LogErrorFormat("Reconnect Failed!");
            return;
        }
        Connect(mLastConnParams.ips, mLastConnParams.port, mLastConnParams.encrypt, mLastConnParams.dh, timeout);
    }

    public void Connect(string ip, int port, bool encrypt, string dh, int timeout)
    {
		List<string> ips = new List<string>() { ip };
        Connect(ips, port, encrypt, dh, timeout);
    }

    public class ConnectParams
    {
        public List<string> ips;
        public int port;
        public bool encrypt;
        public string dh;
    }
    public void Connect(List<string> ips, int port, bool encrypt, string dh, int timeout)
    {
        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(mFileLogType).PushFormat("{0} Connect Mode-{1}", GetType().Name, NetMode);
        }
        mLastConnParams = new ConnectParams() { ips = ips, port = port, encrypt = encrypt, dh = dh };
        if (mConnector != null)
        {
            IApollo.Instance.DestroyApolloConnector(mConnector);
            mConnector = null;
        }
        List<string> remotes = new List<string>();
        for (int i = 0; i < ips.Count; i++)
        {
            remotes.Add(string.Format("{0}://{1}:{2}", NetMode == TNetMode.TCP ? "tcp" : "lwip", ips[i], port));
        }
        mConnector = IApollo.Instance.CreateApolloConnection(GetNetworkApolloPlatform(), remotes);
        // If creation fails, the status is left as it was and no connect is started.
        if (mConnector == null)
        {
            return;
        }
        mConnector.SetSecurityInfo(encrypt ? ApolloEncryptMethod.Aes : ApolloEncryptMethod.None, ApolloKeyMaking.Server, dh);
		// A failed connect only records the error and sets Error; Tick then raises ErrorEvent,
		// fails the callbacks and disconnects.
		mConnector.ConnectEvent += delegate (ApolloResult result, ApolloLoginInfo loginInfo)
		{
			if (FileLog.LogEnabled) 
			{
				FileLog.GetFileLog(mFileLogType).PushFormat("{0} ConnectEvent {1} Mode-{2}", 
					GetType().Name, result, NetMode);
			}
			if (result == ApolloResult.AR_SUCCESS) 
			{
				ConnectStatus = ConnStatus.Connected;
				if (mConnectedHandler != null)
				{
					mConnectedHandler(this, result, loginInfo);
				}
			}
			else 
			{
				mLastError = result;
				ConnectStatus = ConnStatus.Error;
			}
		};
        mConnector.ReconnectEvent += delegate(ApolloResult result)
        {
            Debug.LogFormat("[{0}] {1} ReconnectEvent {2}", DateTime.Now.ToString(), GetType().Name, result);
            if (result == ApolloResult.AR_SUCCESS)
            {
                ConnectStatus = ConnStatus.Connected;
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
            }
        };
        // On a clean disconnect, outstanding requests fail with Closed before DisconnectEvent, and
        // data already received is still drained and dispatched afterwards.
        mConnector.DisconnectEvent += delegate(ApolloResult result)
        {
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(mFileLogType).PushFormat("{0} DisconnectEvent {1} Mode-{2}", GetType().Name, result, NetMode);
            }
            Debug.LogFormat("[{0}] {1} DisconnectEvent {2}", DateTime.Now.ToString(), GetType().Name, result);
            if (result == ApolloResult.AR_SUCCESS)
            {
                ConnectStatus = ConnStatus.NotConnect;
                DoCallbackAll(ResponseResult.Closed);
                if (mDisconnectHandler != null)
                {
                    mDisconnectHandler(this);
                }
                DoRecv();
            }
            else
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
            }
        };
        mConnector.ErrorEvent += delegate(ApolloResult result)
        {
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(mFileLogType).PushFormat("{0} ErrorEvent {1} Mode-{2}", GetType().Name, result, NetMode);
            }
            Debug.LogFormat("[{0}] {1} ErrorEvent {2}", DateTime.Now.ToString(), GetType().Name, result);
            mLastError = result;
            ConnectStatus = ConnStatus.Error;
        };
        // The status and counter are set after the connect starts, and the Connecting case in Tick
        // then adds up frame time against mTimeoutSeconds.
        mConnector.Connect((uint)mTimeoutSeconds);
        mConnectStatus = ConnStatus.Connecting;
        mConnectingSeconds = 0;
    }

    public void Tick()
    {
        switch (mConnectStatus)
        {
            case ConnStatus.NotConnect:
                if (mPendingPkgs.Count > 0 && AutoConnect)
                {
                    Reconnect(15);
                }
                break;
            case ConnStatus.Connected:
                // A connector that reports it has lost the connection is disconnected without
                // failing anything; both queues stay as they are for a later reconnect.
                if (mConnector != null && !mConnector.Connected)
                {
                    Disconnect();
                    return;
                }
                // Sending comes before receiving and receiving before the timeout check, so a
                // reply that arrives this frame is matched before its request can expire.
                DoSend();
                DoRecv();
                DoCheckTimeOut();
                break;
            case ConnStatus.Connecting:
                mConnectingSeconds += Time.deltaTime;
                // Uses one extra second of grace: with 15 seconds, the timeout fires once 16
                // seconds of frame time have gone by.
                if (mConnectingSeconds >= mTimeoutSeconds + 1)
                {
                    if (FileLog.LogEnabled)
                    {
						FileLog.GetFileLog(mFileLogType).PushFormat("{0} Connecting Timeout {1} > {2} Mode-{3}", GetType().Name, 
							mConnectingSeconds, mTimeoutSeconds, NetMode);
                    }
                    DoCallbackAll(ResponseResult.TimeOut);
                    Disconnect();
                }
                break;
            case ConnStatus.Closed:
                // Reached only through Close, which defers the failing and disconnecting to this
                // frame.
                DoCallbackAll(ResponseResult.Closed);
                Disconnect();
                break;
            case ConnStatus.Error:
                // Data received before the error is drained once, then ErrorEvent runs before
                // every outstanding callback fails with NetworkError.
                if (errorGetBuffs)
                {
                    DoRecv();
                    errorGetBuffs = false;
                }
                if (mErrorHandler != null)
                {
                    mErrorHandler(mLastError);
                }
                DoCallbackAll(ResponseResult.NetworkError);
                Disconnect();
                break;
        }
    }

    /// <summary>
    /// Drops queued and waiting requests without calling their callbacks, turns AutoConnect off and
    /// clears all event handlers. Notification registrations and undispatched received packages are
    /// kept.
    /// </summary>
    public void Reset()
    {
        mPendingPkgs.Clear();
        mWaitRspPkgs.Clear();
        mConnectStatus = ConnStatus.NotConnect;
        AutoConnect = false;
        mConnectedHandler = null;
        mDisconnectHandler = null;
        mErrorHandler = null;
        mDataRecvHandler = null;

        if (mConnector != null)
        {
            IApollo.Instance.DestroyApolloConnector(mConnector);
            mConnector = null;
        }
    }

    public void SendRequest(object pkg, bool udp, RequestCallback cb, int timeout)
    {
        // The id is written into the package now and again in DoSend, right before encoding.
        int seqId = ++mSequenceId;
        mPacketParser.SetSequenceId(pkg, seqId);
        mPendingPkgs.Enqueue(new UplinkPkg() { sequenceId = seqId, time = Time.realtimeSinceStartup, pkg = pkg, udp = udp, callback = cb, timeout = timeout });
        // Writes at once if connected; otherwise the item waits for Tick.
        AdditiveSend();
    }

    public void SendRequest(object pkg, bool udp, RequestCallback cb)
    {
        SendRequest(pkg, udp, cb, mTimeoutSeconds);
    }

    public void SendNtf(object pkg, bool udp)
    {
        mPendingPkgs.Enqueue(new UplinkPkg() { time = Time.realtimeSinceStartup, pkg = pkg, udp = udp });
        AdditiveSend();
    }

    public void SendBuffer(byte[] data, bool udp)
    {
        mPendingPkgs.Enqueue(new UplinkPkg() { time = Time.realtimeSinceStartup, data = data, udp = udp });
        AdditiveSend();
    }

    public void AdditiveSend()
    {
        if (mConnectStatus != ConnStatus.Connected)
        {
            return;
        }
        DoSend();
    }

    public void AdditiveRecv()
    {
        if (mConnectStatus != ConnStatus.Connected)
        {
            return;
        }
        DoRecv();
    }

    /// <summary>
    /// Registering the same callback twice adds it twice, so it runs twice per package.
    /// </summary>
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

    /// <summary>
    /// Removes one occurrence and drops the message id entry once its list is empty.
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

    public void UnregisterNotification(int msgId)
    {
        mAllNtfCb.Remove(msgId);
    }

    #region internal
    /// <summary>
    /// Drains the whole queue in one pass. An exception is logged and ends the pass; items still
    /// queued wait for the next send.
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
                UplinkPkg up = mPendingPkgs.Dequeue();
                if (up.pkg != null)
                {
                    mPacketParser.SetSequenceId(up.pkg, up.sequenceId);
                    // Encodes into the static buffer shared by all instances, so its contents hold
                    // only until the next encode or read.
                    int bufferSize = mPacketParser.PacketPkgTo(up.pkg, mPacketBuffer);
                    ApolloResult writeResult = WriteData(mPacketBuffer, bufferSize, up.udp);
                    if (writeResult != ApolloResult.AR_SUCCESS)
                    {
                        Debug.LogErrorFormat("Send Pkg Failed! {0}", writeResult);
                        // A failed write still waits for its reply, so the timeout or the
                        // disconnect fails its callback later, never inside the send.
                        if (up.callback != null)
                        {
                            mWaitRspPkgs.Add(up);
                        }
                        // TDR packages are released after the write whether it succeeded or
                        // failed.
                        if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
                        {
                            ((Protocol.CSPkg)up.pkg).release();
                        }
                        // Skips the shared tail, which would otherwise add the request to the wait
                        // list and release the package a second time.
                        continue;
                    }

                    if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
                    {
                        Protocol.CSPkg pkg = (Protocol.CSPkg)up.pkg;
                        // Move requests are also reported to the profiling singletons when they
                        // exist.
                        if (pkg.stCSHead.iMsgId == Protocol.MACROS_PROTOCOL.CS_Req_BtlSnakeMove)
                        {
                            if (PerfStatistics.Instance != null)
                            {
                                PerfStatistics.Instance.OnNetSendMoveOp(pkg.stProtocolBody.stSnakeMoveReq);
                            }
                            if (SnakeProfiler.Instance != null)
                            {
                                SnakeProfiler.Instance.OnNetSendMoveOp(pkg.stProtocolBody.stSnakeMoveReq);
                            }
                        }
                    }
                    
                    if (mLogEnabled)
                    {
                        int msgId = 0;
                        if (mPacketParser.GetMode() == WPacketParser.Mode.Pb)
                        {
                            PbProtocol.CSPkg pkg = (PbProtocol.CSPkg)up.pkg;
                            msgId = pkg.CSHead.MsgId;
                        }
                        else if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
                        {
                            Protocol.CSPkg pkg = (Protocol.CSPkg)up.pkg;
                            msgId = pkg.stCSHead.iMsgId;
                        }
                        Debug.LogFormat("[{0}] {1} Send Pkg {2} To Mode-{3}", DateTime.Now.ToString(),
                            GetType().Name, msgId, NetMode);
                    }
                }
                else if (up.data != null)
                {
                    // A raw buffer whose write fails is dropped; raw buffers never carry a
                    // callback.
                    ApolloResult writeResult = WriteData(up.data, up.data.Length, up.udp);
                    if (writeResult != ApolloResult.AR_SUCCESS)
                    {
                        Debug.LogErrorFormat("Send Data Failed!");
                        continue;
                    }
                }
                // Only items with callbacks are kept; notifications and raw buffers are forgotten
                // once written.
                if (up.callback != null)
                {
                    mWaitRspPkgs.Add(up);
                }
                if (mPacketParser.GetMode() == WPacketParser.Mode.TDR && up.pkg != null)
                {
                    ((Protocol.CSPkg)up.pkg).release();
                }
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
        }
    }

    private void DoRecv()
    {
        // Both counters start at zero each pass, and TCP reads come first and share the cap with
        // the UDP reads.
        mRecvPkgCntOfCurrFrame = 0;
        mDispatchPkgCnt = 0;
        Recv(false);
        Recv(true);
        Dispatch();
    }

    private bool Recv(bool udp)
    {
        if (mConnector == null)
        {
            return false;
        }
        while (mRecvPkgCntOfCurrFrame < MaxRecvPerFrame)
        {
            int length = 0;
            ApolloResult result = ReadData(ref mPacketBuffer, ref length, udp);
            // Anything other than success with data, empty data or try-again moves to Error and
            // stops reading; this includes success with a length of 0.
            if (result == ApolloResult.AR_SUCCESS && length > 0)
            {
                OnRecvData(mPacketBuffer, length);
                continue;
            }
            else if (result != ApolloResult.AR_EMPTY_DATA && result != ApolloResult.AR_EAGAIN)
            {
                mLastError = result;
                ConnectStatus = ConnStatus.Error;
                return false;
            }
            break;
        }
        return true;
    }

    private void OnRecvData(byte[] data, int length)
    {
        // Parsing reads the shared buffer at once; only a DataRecvEvent handler, called at dispatch
        // after later reads, needs its own copy of the bytes.
        if (mDataRecvHandler != null)
        {
            byte[] copy = new byte[length];
            Buffer.BlockCopy(data, 0, copy, 0, length);
            data = copy;
        }
        if (mPacketParser.GetMode() == WPacketParser.Mode.Pb)
        {
            // A Pb read gives one package, while a TDR read can give several that all share the
            // same bytes.
            PbProtocol.CSPkg down = mPacketParser.ParsePbPkgFrom(data, length);
            mRecvPkgs.Enqueue(new DownLinkPkg() { pkg = down, data = data });
            mRecvPkgCntOfCurrFrame++;
        }
        else if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
        {
            var pkgs = mPacketParser.ParseTdrPkgFrom(data, length);
            for (int i = 0; i < pkgs.Count; i++)
            {
                mRecvPkgs.Enqueue(new DownLinkPkg() { pkg = pkgs[i], data = data });
            }
            mRecvPkgCntOfCurrFrame += pkgs.Count;
        }
    }

    /// <summary>
    /// Stops at the dispatch cap; the rest stays queued until a later DoRecv, which resets
    /// mDispatchPkgCnt.
    /// </summary>
    protected void Dispatch()
    {
        while (mRecvPkgs.Count > 0 && mDispatchPkgCnt < MaxRecvPerFrame)
        {
            DownLinkPkg downLinkPkg = mRecvPkgs.Dequeue();
            if (mPacketParser.GetMode() == WPacketParser.Mode.Pb)
            {
                PbProtocol.CSPkg down = downLinkPkg.pkg as PbProtocol.CSPkg;
                if (mLogEnabled)
                {
                    Debug.LogFormat("[{0}] {1} OnRecv {2} From Mode-{3}", DateTime.Now.ToString(), GetType().Name,
                        down.CSHead.MsgId, NetMode);
                }
                DispatchPkg(down, downLinkPkg.data, down.CSHead.MsgId, down.CSHead.Cbid);
            }
            else if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
            {
                Protocol.CSPkg down = downLinkPkg.pkg as Protocol.CSPkg;
                if (mLogEnabled)
                {
                    Debug.LogFormat("[{0}] {1} OnRecv {2} From Mode-{3}", DateTime.Now.ToString(), GetType().Name,
                        down.stCSHead.iMsgId, NetMode);
                }
                DispatchPkg(down, downLinkPkg.data, down.stCSHead.iMsgId, down.stCSHead.iCbid);
            }
            mDispatchPkgCnt++;
        }
    }

    /// <summary>
    /// The raw-data handler runs before the callbacks. An exception from a callback is reported and
    /// dispatching goes on, and a TDR package is released only after all callbacks return.
    /// </summary>
    protected void DispatchPkg(object pkg, byte[] data, int msgId, int cbId)
    {
        if (mDataRecvHandler != null)
        {
            // The handler gets a copy of the read bytes, so its length is the length that was
            // read.
            mDataRecvHandler(pkg, data, data.Length);
        }
        try
        {
            DoCallback(pkg, msgId, cbId);
        }
        catch (Exception ex)
        {
            Util.BuglyReportException(string.Format("DispatchPkg {0}", msgId),
                string.Format("{0}: {1}", msgId, ex.Message), ex.StackTrace);
        }
        if (mPacketParser.GetMode() == WPacketParser.Mode.TDR)
        {
            ((Protocol.CSPkg)pkg).release();
        }
    }

    /// <summary>
    /// The first waiting request whose sequence id equals cbId is removed and called with Success;
    /// then every notification callback for msgId also runs, so one reply can reach both. A cbId
    /// with no match is ignored.
    /// </summary>
    private void DoCallback(object msg, int msgId, int cbId)
    {
        for (int i = 0; i < mWaitRspPkgs.Count; i++)
        {
            UplinkPkg up = mWaitRspPkgs[i];
            if (up.sequenceId == cbId)
            {
                mWaitRspPkgs.RemoveAt(i);
                if (up.callback != null)
                {
                    up.callback(ResponseResult.Success, msg);
                }
                break;
            }
        }
        List<NotifyCallback> cbs = null;
        if (mAllNtfCb.TryGetValue(msgId, out cbs))
        {
            for (int i = 0; i < cbs.Count; i++)
            {
                cbs[i](ResponseResult.Success, msg);
            }
        }
    }

    /// <summary>
    /// Received-byte totals add a fixed overhead per successful read on top of the buffer's length:
    /// 98 for UDP (40+50+8) and 120 for TCP (40+50+20+10).
    /// </summary>
    protected ApolloResult ReadData(ref byte[] buffer, ref int size, bool udp)
    {
        ApolloResult result = ApolloResult.AR_SUCCESS;
        if (udp)
        {
            result = mConnector.ReadUdpData(ref buffer, ref size);
            if (buffer != null && result == ApolloResult.AR_SUCCESS)
            {
                bytesTotalReceived += buffer.Length + 40 + 50 + 8;
            }
        }
        else
        {
            result = mConnector.ReadData(ref buffer, ref size);
            if (buffer != null && result == ApolloResult.AR_SUCCESS)
            {
                bytesTotalReceived += buffer.Length + 40 + 50 + 20 + 10;
            }
        }
        return result;
    }

    /// <summary>
    /// Bytes are counted before the write, whether it succeeds or not, with the same overhead sums
    /// as ReadData.
    /// </summary>
    protected ApolloResult WriteData(byte[] data, int len, bool udp)
    {
        bytesTotalSended += len;
        if (udp)
        {
            bytesTotalSended += 40 + 50 + 8;
            return mConnector.WriteUdpData(data, len);
        }
        bytesTotalSended += 40 + 50 + 20 + 10;
        return mConnector.WriteData(data, len);
    }

    /// <summary>
    /// Reused on every check so that callbacks run only after the wait list has been scanned.
    /// </summary>
    List<UplinkPkg> removePkgs = new List<UplinkPkg>();
    /// <summary>
    /// A request expires once more than mTimeoutSeconds have passed since it was queued: queued at
    /// 100.0 with 15, it expires at 115.1. Expired requests leave the wait list before any callback
    /// runs, so callbacks that send or change the wait list do not disturb the scan.
    /// </summary>
    private void DoCheckTimeOut()
    {
        removePkgs.Clear();
        for (int i = mWaitRspPkgs.Count - 1; i >= 0; i--)
        {
            UplinkPkg up = mWaitRspPkgs[i];
            if (Time.realtimeSinceStartup - up.time > mTimeoutSeconds)
            {
                mWaitRspPkgs.RemoveAt(i);
                removePkgs.Add(up);
            }
        }
        // removePkgs was filled from the back of the wait list, so walking it backwards calls the
        // callbacks oldest first.
        for (int i = removePkgs.Count - 1; i >= 0; i--)
        {
            UplinkPkg up = removePkgs[i];
            if (up.callback != null)
            {
                up.callback(ResponseResult.TimeOut, up.pkg);
            }
        }
        removePkgs.Clear();
    }

    List<UplinkPkg> mTempPkgs = new List<UplinkPkg>();
    /// <summary>
    /// Takes a snapshot of the queued items and then the waiting ones, and clears both before any
    /// callback runs, so a callback can queue a new send without it being failed in the same pass.
    /// Each callback gets the result and its original package.
    /// </summary>
    protected void DoCallbackAll(ResponseResult result)
    {
        mTempPkgs.AddRange(mPendingPkgs);
        mTempPkgs.AddRange(mWaitRspPkgs);
        mPendingPkgs.Clear();
        mWaitRspPkgs.Clear();
        for (int i = 0; i < mTempPkgs.Count; i++)
        {
            UplinkPkg up = mTempPkgs[i];
            if (up.callback != null)
            {
                up.callback(result, up.pkg);
            }
        }
        mTempPkgs.Clear();
    }

    /// <summary>
    /// Deferred: the next Tick fails outstanding requests with Closed and disconnects.
    /// </summary>
    public void Close()
    {
        if (mConnectStatus != ConnStatus.NotConnect)
        {
            mConnectStatus = ConnStatus.Closed;
        }
    }

    /// <summary>
    /// Fails every outstanding callback with Closed at once, then disconnects.
    /// </summary>
    public void CloseImmediate()
    {
        DoCallbackAll(ResponseResult.Closed);
        Disconnect();
    }

    /// <summary>
    /// Does nothing when already NotConnect; it neither clears the queues nor calls any callbacks.
    /// </summary>
    public void Disconnect()
    {
        if (mConnectStatus == ConnStatus.NotConnect)
        {
            return;
        }
        mConnectStatus = ConnStatus.NotConnect;
        if (mConnector != null)
        {
            mConnector.Disconnect();
        }
    }
    #endregion
}
