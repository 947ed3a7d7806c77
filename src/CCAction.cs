using UnityEngine;

/// <summary>
/// A timed action run on a target transform by CCActionMgr: StartRun on the first step,
/// OnUpdate with the elapsed ratio (0..1) each step, EndRun and OnComplete once the duration is reached.
/// </summary>
public class CCAction
{
    protected Transform _target;
    protected float _duration;
    protected float _elapsed;
    protected bool _firstTick = true;
    protected bool _isEnd;
    protected bool _isPause;

    public System.Action OnComplete;

    public float Duration
    {
        get { return _duration; }
    }

    public bool IsEnd
    {
        get { return _isEnd; }
    }

    public Transform Target
    {
        get { return _target; }
    }

    public virtual void SetTarget(Transform node)
    {
        _firstTick = true;
        _isEnd = false;
        _target = node;
        _elapsed = 0;
    }

    public virtual void Step(float dt)
    {
        if (_isPause)
        {
            return;
        }
        if (_firstTick)
        {
            _firstTick = false;
            StartRun();
        }
        else
        {
            _elapsed += dt;
        }
        OnUpdate(_duration > 0 ? Mathf.Clamp01(_elapsed / _duration) : 1f);
        if (_elapsed >= _duration)
        {
            _isEnd = true;
            EndRun();
            if (OnComplete != null)
                OnComplete();
        }
    }

    public void Pause()
    {
        _isPause = true;
    }

    public void Resume()
    {
        _isPause = false;
    }

    public void Stop()
    {
        _isEnd = true;
    }

    protected virtual void StartRun()
    {
    }

    protected virtual void OnUpdate(float ratio)
    {
    }

    protected virtual void EndRun()
    {
    }
}
