/*
 * Terms dialog with a link button that opens the terms, plus accept and decline buttons. OnCreate
 * stores eight positional arguments, and OnCreateView writes the labels into the prefab and binds
 * each button. The link only runs its action and leaves the dialog open, while accept and decline
 * destroy the window and then call their actions.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Zalvolio;

public class TermAlert : Window
{
	// Variables
	private string title = string.Empty;
	private string content = string.Empty;
	private string linkText = string.Empty;
	private string okText = string.Empty;
	private string noText = string.Empty;
	private System.Action linkAction;
	private System.Action okAction;
	private System.Action noAction;

	/// <summary>
	/// Args by index: 0 title, 1 content, 2 link label, 3 OK label, 4 No label, 5 link action, 6 OK
	/// action, 7 No action; all eight are read.
	/// </summary>
	protected override void OnCreate(params object[] args)
	{
		base.OnCreate(args);
		title = args[0] as string;
		content = args[1] as string;
		linkText = args[2] as string;
		okText = args[3] as string;
		noText = args[4] as string;
		linkAction = args[5] as System.Action;
		okAction = args[6] as System.Action;
		noAction = args[7] as System.Action;
	}

	public override void OnCreateView()
	{
        base.OnCreateView();

		var tConentText = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport/Content/View/Text").GetComponent<Text>();
		tConentText.text = content;

		var tTitleText = gameObject.transform.Find("CanvasFollowCancel/CanvasTitle/Text").GetComponent<Text>();
		tTitleText.text = title;

        // Each of the three buttons takes its label from a child named Text, so the prefab must
        // keep that child under BtnLink, BtnOK and BtnNo.
        var tBtnLink = gameObject.transform.Find("CanvasFollowCancel/BtnLink").gameObject.transform;
        var t1 = tBtnLink.Find("Text");

        var tLinkTextText = t1.GetComponent<Text>();
        tLinkTextText.text = linkText;

        if (tBtnLink != null)
        {
            EventTriggerListener.Get(tBtnLink.gameObject).onClick = OnLinkClick;
        }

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
    /// The window stays open, so the terms can be read and then answered; repeated presses call
    /// linkAction each time.
    /// </summary>
    private void OnLinkClick(GameObject go)
    {
        if (linkAction != null)
        {
            linkAction();            
        }
    }

    /// <summary>
    /// The window closes before noAction runs, so a decline callback that quits or opens another
    /// prompt does so with this dialog already gone.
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
    /// Accept uses the same close-then-call order as decline.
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
