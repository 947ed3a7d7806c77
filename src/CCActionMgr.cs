using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the CCActions: a CCUpdate component (on CCCoroutineController's object) calls Update once a frame.
/// </summary>
public class CCActionMgr
{
    private static CCActionMgr instance;
    private readonly List<CCAction> actions = new List<CCAction>();

    public static CCActionMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new CCActionMgr();
                GameObject root = CCCoroutineController.Instance.gameObject;
                if (root.GetComponent<CCUpdate>() == null)
                {
                    root.AddComponent<CCUpdate>();
                }
            }
            return instance;
        }
    }

    public static void UnActionMgr()
    {
        instance = null;
    }

    public CCAction AddAction(CCAction action, Transform target)
    {
        action.SetTarget(target);
        actions.Add(action);
        return action;
    }

    public void Update()
    {
        float dt = Time.deltaTime;
        for (int i = 0; i < actions.Count; i++)
        {
            if (!actions[i].IsEnd)
            {
                actions[i].Step(dt);
            }
        }
        actions.RemoveAll(a => a.IsEnd);
    }
}
