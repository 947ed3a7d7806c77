using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Moves its transform along a Bezier curve through the given points (Transforms, or positions
/// when usingPos: 2D when isV2) in Duration seconds.
/// </summary>
public class CCTweenBezier : CCTweener
{
    public List<Vector3> V3Pos = new List<Vector3>();
    public List<Vector2> V2Pos = new List<Vector2>();
    public List<Transform> T3Pos = new List<Transform>();
    public int length;
    public bool usingPos;
    public bool isV2;
    public float Duration = 0.5f;

    private CCAction curAction;

    class BezierMove : CCAction
    {
        public Vector3[] points;
        public LuaFunction onEnd;

        public BezierMove(float duration)
        {
            _duration = duration;
        }

        protected override void OnUpdate(float ratio)
        {
            Vector3[] p = (Vector3[])points.Clone();
            for (int n = p.Length - 1; n > 0; n--)
            {
                for (int i = 0; i < n; i++)
                {
                    p[i] = Vector3.Lerp(p[i], p[i + 1], ratio);
                }
            }
            _target.localPosition = p[0];
        }

        protected override void EndRun()
        {
            if (onEnd != null)
                onEnd.Call();
        }
    }

    public void AddPosition(int x, int y)
    {
        if (isV2)
            V2Pos.Add(new Vector2(x, y));
        else
            V3Pos.Add(new Vector3(x, y, 0));
        length++;
    }

    public void RemoveAllPosition()
    {
        V2Pos.Clear();
        V3Pos.Clear();
        T3Pos.Clear();
        length = 0;
    }

    public override void PlayForward()
    {
        Play(false, Duration, null);
    }

    public override void PlayReverse()
    {
        Play(true, Duration, null);
    }

    public void PlayForwardByLua(float duration)
    {
        Play(false, duration, null);
    }

    public void PlayForwardByLua(float duration, LuaFunction func)
    {
        Play(false, duration, func);
    }

    private void Play(bool reverse, float duration, LuaFunction func)
    {
        var pts = new List<Vector3>();
        if (!usingPos)
            foreach (var t in T3Pos) pts.Add(t.localPosition);
        else if (isV2)
            foreach (var v in V2Pos) pts.Add(v);
        else
            pts.AddRange(V3Pos);
        if (pts.Count == 0)
            return;
        if (reverse)
            pts.Reverse();
        if (curAction != null)
            curAction.Stop();
        var move = new BezierMove(duration);
        move.points = pts.ToArray();
        move.onEnd = func;
        curAction = CCActionMgr.Instance.AddAction(move, transform);
    }
}
