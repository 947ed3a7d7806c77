/*
 * A login task that dispatches a tracking event and shows the terms alert. The alert's callback
 * sets Success, and until it runs Status stays Running, with no path to Failed.
 */
using Zalvolio;

/// <summary>
/// 隐私条款弹框请求
/// </summary>
public class TermAlertTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get { return mStatus; }
    }

    public void Begin()
    {
        //协议统计打点
        EventManager eventdisp = Manager.Get<EventManager>();
        eventdisp.Dispatch(GameEvent.ACCOUNT_LOGIN_TA_PERMISSION_PAGE_REQUEST);
        Manager.Get<PrivacyAlertManager>().ShowTermAlert(() =>
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {

    }

    public void End()
    {
    }
}
