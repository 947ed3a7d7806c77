/*
 * Defines the integer ids, -1 to -6, sent at each stage of a window's life: create, view create,
 * show, hide, view removed and destroy.
 */
using System;
using System.Timers;
using Zalvolio;
using UnityEngine;

public class CommonType
{
    /// <summary>
    /// 窗口事件通知
    /// </summary>
    public const Int32 EVT_ON_WND_CREATE = -1;
    public const Int32 EVT_ON_WND_VIEW_CREATE = -2;
    public const Int32 EVT_ON_WND_SHOW = -3;
    public const Int32 EVT_ON_WND_HIDE = -4;
    public const Int32 EVT_ON_WND_VIEW_REMOVED = -5;
    public const Int32 EVT_ON_WND_DESTROY = -6;
}
