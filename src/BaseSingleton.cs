/*
BaseSingleton
singleton的基类，所有有注册需求的脚本都要从此类继承
*/
using UnityEngine;

/// <summary>
/// Every hook is virtual with an empty body, so a subclass overrides only the level, connection or
/// Init events it needs.
/// </summary>
public class BaseSingleton : MonoBehaviour
{
    public virtual void OnLevelBegin(System.Object userdata)
    { }

    public virtual void OnLevelEnd(System.Object userdata)
    { }

    public virtual void OnReConnected(System.Object userdata)
    { }

    public virtual void OnDisConnected(System.Object userdata)
    { }

    public virtual void Init()
    { }
}
