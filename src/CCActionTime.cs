/*
 * Advances a timed action by frame deltas. The first tick starts it and updates it with zero. Once
 * elapsed time reaches the duration, it ends, fires OnComplete and marks itself finished.
 */
using UnityEngine;

public class CCActionTime : CCAction
{
    public CCActionTime()
    {
    }

    public override void Step(float dt)
    {
        if (_isPause)
        {
            return;
        }

        if (_firstTick)
        {
            _firstTick = false;
            StartRun();
            OnUpdate(0.0f);
            _elapsed = dt;
        }
        else
        {
            _elapsed += dt;
        }

        if (!_isEnd)
        {
            OnUpdate(dt);
        }

        if (_elapsed >= _duration)
        {
            EndRun();
            if (OnComplete != null)
                OnComplete();
            _isEnd = true;
        }
    }
}
