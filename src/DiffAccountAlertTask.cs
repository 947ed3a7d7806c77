/*
 * A login task whose Begin, Process and End do nothing, so its Status stays Running, the value it
 * starts with.
 */
using Zalvolio;

/// <summary>
/// 双账户弹框登录任务
/// </summary>
public class DiffAccountAlertTask : ILoginTask
{
    #region 成员属性
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;
    #endregion

    #region ILoginTask接口
    public LoginTaskStatus Status
    {
        get { return mStatus; }
    }

    public void Begin()
    {
    }
    public void Process()
    {

    }

    public void End()
    {
    }
    #endregion
}
