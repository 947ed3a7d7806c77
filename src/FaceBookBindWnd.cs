/*
 * Shows a one-button dialog window: OnCreate reads its arguments, OnCreateView wires the close and
 * OK buttons, and both buttons end in OnHide, which destroys the window's GameObject, so each
 * instance is shown only once.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class FaceBookBindWnd : Window
{
    private Text title;
    private Text Content;

    private string _title = string.Empty;
    private string _content = string.Empty;
    public delegate void Callback();
    private Callback cb = null;

    protected override void OnCreate(object[] args)
    {
        base.OnCreate(args);

        // args must hold at least three entries (title string, content string, Callback); an entry
        // of another type becomes null through as.
        _title = args[0] as string;
        _content = args[1] as string;
        cb = args[2] as Callback;
    }

    public override void OnCreateView()
    {
        base.OnCreateView();

        GameObject btnClose = gameObject.transform.FindChild("CloseBtn").gameObject;
        GameObject btnOK = gameObject.transform.FindChild("CanvasOneButton/Btn1").gameObject;

        EventTriggerListener.Get(btnClose).onClick = OnClose;
        EventTriggerListener.Get(btnOK).onClick = OnClickOK;
    }

    private void OnClose(GameObject obj)
    {
        OnHide();
    }

    public void OnClickOK(GameObject obj)
    {
        // The callback runs before the window is hidden and destroyed.
        if (cb != null)
            cb();

        OnHide();
    }

    public void OnClickCancel()
    {
    }

    #region 辅助方法
    protected override void OnCloseView()
    {
        base.OnCloseView();
    }

    protected override void OnShow()
    {
        base.OnShow();
    }

    protected override void OnHide()
    {
        base.OnHide();

        Destroy(gameObject);
    }
    #endregion
}
