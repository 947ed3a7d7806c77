/*
 * Two-button consent dialog in which the caller supplies the title, the body, both button labels
 * and one action per button. OnCreate must run before OnCreateView, because the view reads the
 * strings stored there. Each click closes the window first and then calls its action, if one was
 * given.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Zalvolio;

public class ParentConsentAlert : Window
{
	// Variables
	private string title = string.Empty;
	private string content = string.Empty;
	private string okText = string.Empty;
	private string noText = string.Empty;
	private System.Action okAction;
    private System.Action noAction;
    private GameObject Nobtnobj;

	/// <summary>
	/// Positional args are 0 title, 1 content, 2 OK label, 3 No label, 4 OK action and 5 No action;
	/// all six indexes are read.
	/// </summary>
	protected override void OnCreate(params object[] args)
	{
		base.OnCreate(args);
		title = args[0] as string;
		content = args[1] as string;
		okText = args[2] as string;
        noText = args[3] as string;
		okAction = args[4] as System.Action;
        noAction = args[5] as System.Action;
	}

	public override void OnCreateView()
	{
        base.OnCreateView();

		var tConentText = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport/Content/View/Text").GetComponent<Text>();
		tConentText.text = content;

		var tTitleText = gameObject.transform.Find("CanvasFollowCancel/CanvasTitle/Text").GetComponent<Text>();
		tTitleText.text = title;

        // Each button's visible label is the Text child under that button's transform, so the
        // label node must keep that name.
        var tBtnOK = gameObject.transform.Find("CanvasFollowCancel/BtnOK").gameObject.transform;
        var t = tBtnOK.Find("Text");

        var tOKTextText = t.GetComponent<Text>();
        tOKTextText.text = okText;

        if (tBtnOK != null)
        {
            EventTriggerListener.Get(tBtnOK.gameObject).onClick = OnOkClick;
        }

        var tBtnNo = gameObject.transform.Find("CanvasFollowCancel/BtnNo").gameObject.transform;
        var tNo = tBtnNo.Find("Text");

        var tNoTextText = tNo.GetComponent<Text>();
        tNoTextText.text = noText;

        if (tBtnNo != null)
        {
            EventTriggerListener.Get(tBtnNo.gameObject).onClick = OnNoClick;
        }

	}

    /// <summary>
    /// Destroy runs before noAction, so a callback that opens another window does so after this one
    /// has closed.
    /// </summary>
    private void OnNoClick(GameObject go)
    {
        Destroy(true);
        if (noAction != null)
        {
            noAction();
        }
    }

    /// <summary>
    /// Same order as the No path: close first, then call okAction when it is set.
    /// </summary>
    private void OnOkClick(GameObject go)
    {
        Destroy(true);
		if (okAction != null)
		{
			okAction();
		}
    }

	public override string GetErrorMessage()
	{
		return content;
	}

	public override string GetErrorMessage(params object[] args)
	{
		return args[0] as string;
	}
}
