/*
 * Modal window that asks for a birth year and month and passes them to a caller-supplied callback
 * as a date string. OnCreate stores the positional arguments, and OnCreateView then writes the
 * title and body into the prefab and wires the OK button. OnOkClick validates both fields before
 * it closes the window.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Zalvolio;

public class AgeAlert : Window
{
	// Variables
	private string title = string.Empty;
	private string content = string.Empty;
	private string okText = string.Empty;
    private Action<string> okAction;
	private InputField inputYear;
	private InputField inputMonth;

    private GameObject Nobtnobj;

	/// <summary>
	/// Expects args in the order title, content, OK text, then a callback taking a string; indexes
	/// 0 to 3 are read without a length check.
	/// </summary>
	protected override void OnCreate(params object[] args)
	{
		base.OnCreate(args);
		title = args[0] as string;
		content = args[1] as string;
		okText = args[2] as string;
        okAction = args[3] as System.Action<string>;
	}

	public override void OnCreateView()
	{
        base.OnCreateView();

		var tConentText = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport/Content/View/Text").GetComponent<Text>();
		tConentText.text = content;

		var tTitleText = gameObject.transform.Find("CanvasFollowCancel/CanvasTitle/Text").GetComponent<Text>();
		tTitleText.text = title;

        var tBtnOK = gameObject.transform.Find("CanvasFollowCancel/BtnOK").gameObject.transform;
        inputYear = gameObject.transform.Find("CanvasFollowCancel/txtYear").GetComponent<InputField>();
        inputMonth = gameObject.transform.Find("CanvasFollowCancel/txtMonth").GetComponent<InputField>();

        if (tBtnOK != null)
        {
            EventTriggerListener.Get(tBtnOK.gameObject).onClick = OnOkClick;
        }

	}

    private void OnOkClick(GameObject go)
    {
		int tYear = 0;
        int tMonth = 0;

        // Both fields must be non-empty and parse as integers; otherwise a MessageBox window opens
        // and this window stays up, so the user can try again.
        if (string.IsNullOrEmpty(inputYear.text) || string.IsNullOrEmpty(inputMonth.text) || !int.TryParse(inputYear.text, out tYear) || !int.TryParse(inputMonth.text, out tMonth))
        {
            Manager.Get<UIManager>().CreateWindow("MessageBox", true, "please input birthday");
            return;
        }

        // The window is destroyed before the callback runs, so anything the callback opens appears
        // after this window is gone.
        Destroy(true);
		if (okAction != null)
		{
            // The day is fixed to 01 and nothing is zero-padded, so year 2008 and month 3 become
            // "2008-3-01".
            string birthDate = string.Format("{0}-{1}-{2}", tYear, tMonth, "01");
            okAction(birthDate);
		}
    }

	public override string GetErrorMessage()
	{
		return content;
	}

	public override string GetErrorMessage(params object[] args)
	{
		string message = args[0] as string;
		return message;
	}
}
