/*
 * Runs several CCActions in parallel on one target, stepping each with the same delta until the
 * longest one's duration has passed.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 主要让两个CCAction动画同时进行    (可用于界面淡入淡出放大缩小等)
/// </summary>
public class CCSpawn:CCAction
{
    public CCSpawn() { }
    public CCSpawn(params CCAction[] actions)
    {
        actionList = new List<CCAction>(actions.Length);
        actionList.AddRange(actions);
        _duration = 0;
        for (int i = 0; i < actions.Length; i++)
        {
            // The spawn lasts as long as its longest child: durations 0.5 and 1.2 give 1.2.
            _duration = Mathf.Max(_duration, actions[i].Duration);
        }
    }
    public static CCSpawn Create(params CCAction[] actions)
    {
        return new CCSpawn(actions);
    }

    protected List<CCAction> actionList;
    /// <summary>
    /// 设置改动作执行的动画
    /// </summary>
    /// <param name="node"></param>
    public override void SetTarget(Transform node)
    {
        _firstTick = true;
        _isEnd = false;
        _target = node;
        _elapsed = 0;
        // Every child gets the same target, so they all animate one node.
        foreach (var item in actionList)
        {
            item.SetTarget(_target);
        }
    }

    public override void Step(float dt)
    {
        if (_isPause)  return;
        _elapsed += dt;
        for (int i = 0; i < actionList.Count; i++)
        {
            // Children that have ended are skipped while longer ones keep stepping.
            if (actionList[i].IsEnd == false)
            {
                actionList[i].Step(dt);
            }
        }
        // The end is decided by the spawn's own elapsed time, not by the children's IsEnd flags.
        if (_elapsed >= _duration)
        {
            _isEnd = true;
        }
    }
   
}
