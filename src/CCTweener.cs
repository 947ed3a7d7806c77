using UnityEngine;

/// <summary>
/// Base of the tween components driven by CCActions (CCTweenNumber, CCTweenBezier).
/// </summary>
public abstract class CCTweener : MonoBehaviour
{
    protected bool IsAllreadyRunning;

    void Awake()
    {
        CCAwake();
    }

    public virtual void CCAwake()
    {
    }

    public abstract void PlayForward();

    public abstract void PlayReverse();

    protected virtual void StartValue()
    {
    }
}
