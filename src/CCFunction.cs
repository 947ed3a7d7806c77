using UnityEngine;

/// <summary>
/// Shortcuts that make a CC action and start it on a target through CCActionMgr.
/// </summary>
public static class CCFunction
{
    /// <summary>
    /// Counts the target's Text from startNumber to endNumber over time seconds.
    /// </summary>
    public static CCAction Turn(Transform target, int startNumber, int endNumber, float time)
    {
        return CCActionMgr.Instance.AddAction(CCNumberTurn.Create(startNumber, endNumber, time), target);
    }
}
