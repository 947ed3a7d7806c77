/*
 * A timed action that does nothing while running. When its duration ends, it calls the stored
 * Action and then the SetHandle handler with the target and saved parameters. Create builds one
 * from an action and a duration.
 */
using UnityEngine;
using System;

public class CCDelay : CCAction
{
    public delegate void OnAction(Transform tr, params object[] obj);

    OnAction MyOnAction;

    object[] Params { get; set; }

    public System.Action MyAction;

    public CCDelay()
    {

    }

    public static CCDelay Create(System.Action action, float time)
    {
        CCDelay delay = new CCDelay();
        delay.MyAction = action;
        delay._duration = time;
        return delay;
    }

    public void SetHandle(OnAction onAction, params object[] _params)
    {
        MyOnAction = onAction;
        Params = _params;
    }

    protected override void EndRun()
    {
        if (MyAction != null)
            MyAction();
        if (MyOnAction != null)
            MyOnAction(_target, Params);
    }
}
