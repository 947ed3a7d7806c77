/*
 * Owns one WNetwork set up for TDR packets over RUDP and drives it from the manager's per-frame
 * Tick. Reset shuts down any previous instance and builds a fresh one. NetConnect runs Reset first
 * and then connects, so every connect starts with no earlier events, queued requests or
 * notifications.
 */
using UnityEngine;
using Protocol;
using Apollo;

/// <summary>
/// Network Demo
/// </summary>
public class WDemoNetHandler : Zalvolio.IManager, Zalvolio.ITickable
{
    #region NetWork
    protected WNetwork mNet;
    protected int mTimeout = 15;

	public WDemoNetHandler() { }

    public bool Init()
    {
        return true;
    }

    public void Shutdown()
    {
        NetShutdown();
    }

    public void Reset()
    {
        // shutdown last
        NetShutdown();

        // A new WNetwork per Reset means handlers and notifications from the old instance never
        // carry over; NetShutdown above has already destroyed the old connector.
        mNet = new WNetwork(new WPacketParser(WPacketParser.Mode.TDR));
        mNet.NetMode = TNetMode.RUDP;
        mNet.ConnectedEvent += OnNetConnected;
        mNet.DisconnectEvent += OnNetDisconnected;
        // With AutoConnect off, a request queued while disconnected makes Tick wait rather than
        // call Reconnect.
        mNet.AutoConnect = false;

        // Notifications are stored on the WNetwork instance, so they must be registered after the
        // new one exists.
        RegisterNotifications();
    }

    public bool Tick(float delta)
    {
        if (mNet != null)
        {
            mNet.Tick();
        }

        return true;
    }

    public bool LateTick(float delta)
    {
        return true;
    }

    #region API
    public void NetConnect()
    {
        Reset();
        // Host is null when no GameSettings manager is registered; a null or empty host falls back
        // to the fixed address below.
        string host = Zalvolio.Manager.Contains<Zalvolio.GameSettings>() ? Zalvolio.Manager.Get<Zalvolio.GameSettings>().GetString("demoNetHost") : null;
        mNet.Connect(string.IsNullOrEmpty(host) ? "10.8.2.30" : host, 6005, false, AppAccountCenter.DH, 15);
    }

    public void NetShutdown()
    {
        if (mNet != null)
        {
            // WNetwork.Reset drops queued and waiting requests without calling their callbacks,
            // clears its event handlers and destroys the connector.
            mNet.Reset();
            mNet = null;
        }
    }

    private void OnNetConnected(WNetwork net, ApolloResult result, ApolloLoginInfo loginInfo)
    {
    }

    private void OnNetDisconnected(WNetwork net)
    {
    }
    
    #endregion
    #endregion

    /// <summary>
    /// Get a stCSPkg
    /// </summary>
    private CSPkg GetPkg(MsgIdDef msgId)
    {
        // The head and body are constructed before their fields are set; the body is built for the
        // given message id and the head carries the same id plus the current user's Uid.
        CSPkg pkg = new CSPkg();

        pkg.stCSHead.construct();
        pkg.stProtocolBody.construct((int)msgId);

        pkg.stCSHead.iMsgId = (int)msgId;
        pkg.stCSHead.ullUin = Zalvolio.Manager.Get<Zalvolio.Data>().Uid;

        return pkg;
    }

    /// <summary>
    /// Register a notify
    /// </summary>
    private void RegisterNotification(WNetwork net, int msgId, WNetwork.NotifyCallback cb)
    {
        net.RegisterNotification(msgId, cb);
    }

    private void RegisterNotifications()
    {
    }

    private void OnSomethingNtf(ResponseResult result, object msg)
    {
    }
}
