/*
 * A login task that opens the name request UI and then waits for its done or cancel event. Process
 * does nothing, so Status changes only in the two handlers.
 */
using UnityEngine;
using Zalvolio;

/// <summary>
/// 请求角色名字的任务
/// </summary>
public class RequestNameTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get { return mStatus; }
    }

    public void Begin()
    {
        EventManager eventManager = Manager.Get<EventManager>();
        eventManager.Dispatch(GameEvent.UI_REQUEST_NAME_OPEN);
        eventManager.AddListen(GameEvent.EVT_REQUEST_NAME_DONE, OnRequestNameDone, this);
        eventManager.AddListen(GameEvent.EVT_REQUEST_NAME_CANCEL, OnRequestNameCancel, this);
    }

    public void Process()
    {
    }

    /// <summary>
    /// Listeners added in Begin are removed here by event id.
    /// </summary>
    public void End()
    {
        EventManager eventManager = Manager.Get<EventManager>();
        eventManager.RemoveListen(GameEvent.EVT_REQUEST_NAME_DONE);
        eventManager.RemoveListen(GameEvent.EVT_REQUEST_NAME_CANCEL);
    }

    private void OnRequestNameDone(Zalvolio.Event evt)
    {
        mStatus = LoginTaskStatus.Success;
    }

    private void OnRequestNameCancel(Zalvolio.Event evt)
    {
        // Cancelling fails the task first and then also disconnects the game network and logs out.
        mStatus = LoginTaskStatus.Failed;
        // 强行登出
        GameNetwork network = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
        network.Disconnect();
        Util.Logout(false);
    }
}
