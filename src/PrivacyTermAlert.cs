/*
 * Combined privacy and terms window that keeps its accept button disabled until both agreement
 * toggles are on. OnCreate takes seven positional arguments. OnCreateView fills in the text, binds
 * the privacy, term, quit and mail links, and hooks both toggles to one update method. Each toggle
 * change writes its own flag and recomputes whether the button can be pressed. Accepting closes
 * the window and then runs the OK action.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Zalvolio;

public class PrivacyTermAlert : Window
{
	// Variables
	private string title = string.Empty;
	private string content = string.Empty;
	private string linkText = string.Empty;
	private string okText = string.Empty;
	private System.Action privacyLinkAction;
    private System.Action termLinkAction;
    private System.Action okAction;
    /// <summary>
    /// Mirror the two toggles; both start false, and UpdateOKButton combines them.
    /// </summary>
    private bool privacyAgreed;
    private bool termAgreed;
    private Button btnOK;

    /// <summary>
    /// Order: 0 title, 1 content, 2 link label, 3 OK label, 4 privacy link action, 5 term link
    /// action, 6 OK action.
    /// </summary>
    protected override void OnCreate(params object[] args)
	{
		base.OnCreate(args);
		title = args[0] as string;
		content = args[1] as string;
		linkText = args[2] as string;
		okText = args[3] as string;
		privacyLinkAction = args[4] as System.Action;
        termLinkAction = args[5] as System.Action;
        okAction = args[6] as System.Action;
	}

	public override void OnCreateView()
	{
        base.OnCreateView();

        var tConentText = gameObject.transform.Find("BoxBG/SystemSetting/Privacy Policy/ScrollView/Viewport/Content/View/Word").GetComponent<Text>();
		tConentText.text = content;

		var tTitleText = gameObject.transform.Find("Title").GetComponent<Text>();
		tTitleText.text = title;

        // The whole Privacy Policy node acts as the privacy link, and its TextGuest child shows
        // the link label.
        var tBtnPrivacyLink = gameObject.transform.Find("BoxBG/SystemSetting/Privacy Policy");
        var tTitle = tBtnPrivacyLink.Find("TextGuest");

        var tPrivacyLinkText = tTitle.GetComponent<Text>();
        tPrivacyLinkText.text = linkText;

        if (tBtnPrivacyLink != null)
        {
            EventTriggerListener.Get(tBtnPrivacyLink.gameObject).onClick = OnLinkClick;
        }

        var tBtnOK = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/LoginInfo/BtnOK");
        var tText = tBtnOK.Find("OK");

        var tOKTextText = tText.GetComponent<Text>();
        tOKTextText.text = okText;

        // Bound through the Button's own onClick rather than EventTriggerListener, so setting
        // interactable to false is what blocks acceptance.
        btnOK = tBtnOK.GetComponent<Button>();
        btnOK.onClick.AddListener(OnOkClick);

        Transform bgTransform = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/agree1");
        Toggle privacyToggle = bgTransform.GetComponent<Toggle>();
        // The listener is added before isOn is set to false. If the prefab had the toggle on, the
        // change fires the listener and clears the flag. If it was already off, no event fires and
        // the flag keeps its default of false.
        privacyToggle.onValueChanged.AddListener((bool v) => {
            privacyAgreed = v;
            this.UpdateOKButton();
        });
        privacyToggle.isOn = false;

        Transform bgTransform2 = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/agree2");
        Toggle termToggle = bgTransform2.GetComponent<Toggle>();
        termToggle.onValueChanged.AddListener((bool v) => {
            termAgreed = v;
            this.UpdateOKButton();
        });
        termToggle.isOn = false;

        Transform btnTermLink = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/agree2/TextLayout/TextLink_Term");
        // The lambda drops the GameObject argument, so OnTermLinkClick takes no parameter.
        EventTriggerListener.Get(btnTermLink.gameObject).onClick = (GameObject go) => OnTermLinkClick(); 

        Transform btnQuitLink = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/Version/Line1_Layout/TextLink_Quit");
        // The quit link exits the game directly, and no caller callback runs.
        EventTriggerListener.Get(btnQuitLink.gameObject).onClick = (GameObject go) => Util.QuitGame();

        Transform btnMailLink = gameObject.transform.Find("BoxBG/SystemSetting/CanvasOther/Version/Line2_Layout/TextLink_Mail");
        // Opens the system mail handler through a mailto URL.
        EventTriggerListener.Get(btnMailLink.gameObject).onClick = (GameObject go) => Application.OpenURL("mailto:dataprotection@gamestudio.example");
	}

    /// <summary>
    /// The button is enabled only when both flags are true; for example, privacy on and terms off
    /// leaves it disabled.
    /// </summary>
    private void UpdateOKButton()
    {
        btnOK.interactable = this.privacyAgreed && this.termAgreed;
    }

    private void OnLinkClick(GameObject go)
    {
        if (privacyLinkAction != null)
        {
            privacyLinkAction();            
        }
    }

    private void OnTermLinkClick()
    {
        if (termLinkAction != null)
        {
            termLinkAction();
        }
    }

    /// <summary>
    /// Closes the window before running the OK action.
    /// </summary>
    private void OnOkClick()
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
