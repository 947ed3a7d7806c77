/*
 * A tweener that moves an integer from startNumber to endNumber over duration seconds by starting
 * a CCFunction.Turn action on its own transform. PlayForward and PlayReverse both lead to
 * StyleFunction, which keeps the started action in curAction. OnDestroy stops that action.
 */
using UnityEngine;
using UnityEngine.UI;
using uLuaInterface;
/// <summary>
/// 利用CCAction实现的数字过度类
/// </summary>
public class CCTweenNumber : CCTweener {
    public int startNumber;
    public int endNumber;
    public float duration = 0.5f;
    private Transform tr;
    /// <summary>
    /// Set only by StyleFunction and cleared only in OnDestroy; while it is set, no new action
    /// starts.
    /// </summary>
    private CCAction curAction;
    private LuaFunction perStepFunction;
    public int Start
    {
        get
        {
            return startNumber;
        }
        set
        {
            startNumber = value;
        }
    }

    public int End
    {
        get
        {
            return endNumber;
        }
        set
        {
            endNumber = value;
        }
    }

    public float Duration
    {
        get
        {
            return duration;
        }
        set
        {
            duration = value;
        }
    }

    private Transform myTransform
    {
        get
        {
            // Caches the transform after the first lookup.
            if(tr == null)
                tr = transform;
            return tr;
        }
    }
    public override void CCAwake()
    {
    }
    public override void PlayForward()
    {
        // Plays only once, because the flag is reset only in OnDestroy.
        if (!IsAllreadyRunning)
        {
            StyleFunction();
            IsAllreadyRunning = true;
        }
    }

    public override void PlayReverse()
    {
        // Starts the same start-to-end action as PlayForward, without swapping the numbers or
        // checking IsAllreadyRunning.
        StyleFunction();
    }

    protected override void StartValue()
    {
    }

    private void StyleFunction()
    {
        //此处对数字进行判断
            
        if (startNumber != endNumber && curAction == null)
            {
            // Duration reads the serialized duration field, 0.5 seconds unless set.
            curAction = CCFunction.Turn(myTransform, startNumber, endNumber, Duration);
            }
    }

    //设定每帧过程中刷新方法
    public void SetPerStepAction(LuaFunction func)
    {
        perStepFunction = func;
    }

    //调用每帧过程方法
    public void DoPerStepAction(LuaFunction func)
    {
        // Calls the callback stored by SetPerStepAction, with no arguments.
        if (perStepFunction != null)
            perStepFunction.Call();
    }

    void OnDestroy()
    {
        if (curAction != null)
        {
            // Stops the running action when this object is destroyed and clears the running flag.
            curAction.Stop();
            curAction = null;
            // The flag is cleared only when an action had been started.
            IsAllreadyRunning = false;
        }
    }
}
