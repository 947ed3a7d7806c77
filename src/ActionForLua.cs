/*
 * Wraps a C# Action in an object whose Call method invokes it.
 */
using System;

public class ActionForLua
{
    private Action action = null;

    public ActionForLua(Action action)
    {
        this.action = action;
    }

    public void Call()
    {
        this.action();
    }
}
