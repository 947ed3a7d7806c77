using Zalvolio;
using UnityEngine;

/// <summary>
/// 异步对战逻辑
/// </summary>
public class AsynPVPTimer
{
    /// <summary>
    /// 战斗开始时间
    /// </summary>
    public float BeginTime;

    /// <summary>
    /// 战斗时长
    /// </summary>
    public float BattleLength = 100f;

    public AsynPVPTimer()
    {

    }

    public void Tick(float deltaTime)
    {


    }

    public void OnApplicationFocus(bool focusStatus)
    {


    }


    public void OnApplicationPause(bool pauseStatus)
    {

    }

    /// <summary>
    /// 获取剩余时间
    /// </summary>
    private void GetLeftTime()
    {

    }

    /// <summary>
    /// 矫正计时器
    /// </summary>
    private void CorrectTimer()
    {

    }

}
