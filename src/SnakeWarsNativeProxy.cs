/*
 * Shows age, parental-consent, privacy and terms dialogs and routes the player's answer back to
 * the caller. Each Show method first stores its callbacks in fields, then opens the dialog in one
 * of three ways: a static method on the Android activity class, a native iOS function, or a
 * UIManager window in the editor. The public On... methods are the return path. The editor
 * window's buttons call them, and they forward to whatever callbacks the latest Show call stored.
 * Each Show call replaces the earlier callbacks for its kind, so only the newest dialog of each
 * kind gets its answer.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using Zalvolio;

public class SnakeWarsNativeProxy : MonoBehaviour
{
    
    /// <summary>
    /// These functions are bound to the app binary through "__Internal". The Show methods call them
    /// only when Application.platform is IPhonePlayer.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void SNAKE_WARS_SHOW_AGE_ALERT(string title, string message, string okBtnText);

    [DllImport("__Internal")]
    private static extern void SNAKE_WARS_SHOW_PARENT_CONSENT_ALERT(string title, string message, string okBtnText, string noBtnText);

    [DllImport("__Internal")]
    private static extern void SNAKE_WARS_SHOW_PRIVACY_ALERT(string title, string message, string linkText,string okBtnText, string noBtnText);

    [DllImport("__Internal")]
    private static extern void SNAKE_WARS_SHOW_TERM_ALERT(string title, string message, string linkText, string okBtnText, string noBtnText);

    /// <summary>
    /// The callbacks live in fields because the answer arrives later through an On... method, not
    /// as the return value of a Show call.
    /// </summary>
    private Action<string> onAgeAlertOKClicked;
    private Action onParentConsentAlertOKBtnClicked;
    private Action onParentConsentAlertNoBtnClicked;

    private Action onPrivacyAlertLinkClicked;
    private Action onPrivacyAlertOKBtnClicked;
    private Action onPrivacyAlertNoBtnClicked;

    private Action onTermAlertLinkClicked;
    private Action onTermAlertOKBtnClicked;
    private Action onTermAlertNoBtnClicked;



    /// <summary>
    /// Android and iOS get only the three texts. On any platform that is not Android, iOS or the
    /// editor, onOK is still stored, but no dialog is opened.
    /// </summary>
    public void ShowAgeAlert(string title, string message, string okBtnText, Action<string> onOK)
    {
        this.onAgeAlertOKClicked = onOK;
        if(Application.platform == RuntimePlatform.Android)
        {
            // A new AndroidJavaClass is created on every call, and CallStatic invokes the named
            // static Java method with the strings as arguments.
            AndroidJavaClass nativeProxy = new AndroidJavaClass("com.norronor.snakewars.MainActivity");
            nativeProxy.CallStatic("ShowAgeAlert", title, message, okBtnText);
        }
        else if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // show age alert
            SNAKE_WARS_SHOW_AGE_ALERT(title, message, okBtnText);
        }
        else if (Util.IsEditor())
        {
            Window window = Manager.Get<UIManager>().CreateWindow(
            "AgeAlert", true,
            title,
            "<color=#ff0000>(真机上,显示系统弹框)</color>\n"+message,
            okBtnText,
            new Action<string>((birthDateStr) => { OnAgeAlertOKClicked(birthDateStr); }));
        }
    }

    /// <summary>
    /// Both callbacks are stored before any dialog opens, so a reply cannot come in before its
    /// handler is set.
    /// </summary>
    public void ShowParentConsentAlert(string title, string message, string okBtnText, string noBtnText, Action onOK, Action onNo)
    {
        this.onParentConsentAlertOKBtnClicked = onOK;
        this.onParentConsentAlertNoBtnClicked = onNo;

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass nativeProxy = new AndroidJavaClass("com.norronor.snakewars.MainActivity");
            nativeProxy.CallStatic("ShowParentConsentAlert", title, message, okBtnText, noBtnText);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            SNAKE_WARS_SHOW_PARENT_CONSENT_ALERT(title, message, okBtnText, noBtnText);
        }
        else if (Util.IsEditor())
        {
            // The editor buttons pass String.Empty because the consent handlers ignore their
            // string argument.
            Manager.Get<UIManager>().CreateWindow(
            "ParentConsentAlert", true,
            title,
            "<color=#ff0000>(真机上,显示系统弹框)</color>\n"+ message,
            okBtnText,noBtnText,
            new Action(() => { OnParentConsentAlertOKClicked(String.Empty); }),
            new Action(() => { OnParentConsentAlertNoClicked(String.Empty); }));
        }

    }

    /// <summary>
    /// This method takes a third callback for the link text. The editor window wires link, OK and
    /// No to the three matching On... handlers in that order.
    /// </summary>
    public void ShowPrivacyAlert(string title, string message, string linkText, string okBtnText, string noBtnText, Action onLinkClicked,Action onOKBtnClicked, Action onNoBtnClicked)
    {
        this.onPrivacyAlertLinkClicked = onLinkClicked;
        this.onPrivacyAlertOKBtnClicked = onOKBtnClicked;
        this.onPrivacyAlertNoBtnClicked = onNoBtnClicked;

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass nativeProxy = new AndroidJavaClass("com.norronor.snakewars.MainActivity");
            nativeProxy.CallStatic("ShowPrivacyAlert", title, message, linkText, okBtnText, noBtnText);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            SNAKE_WARS_SHOW_PRIVACY_ALERT(title, message, linkText, okBtnText, noBtnText);
        }
        else if (Util.IsEditor())
        {
            Manager.Get<UIManager>().CreateWindow(
            "PrivacyAlert", true,
            title,
            "<color=#ff0000>(真机上,显示系统弹框)</color>\n" + message,linkText,
            okBtnText, noBtnText,
            new Action(() => { OnPrivacyAlertLinkClicked(String.Empty); }),
            new Action(() => { OnPrivacyAlertOKClicked(String.Empty); }),
            new Action(() => { OnPrivacyAlertNoClicked(String.Empty); }));
        }
    }

    /// <summary>
    /// Works like ShowPrivacyAlert but uses its own three callback fields, so a pending terms
    /// dialog and a pending privacy dialog do not overwrite each other.
    /// </summary>
    public void ShowTermAlert(string title, string message, string linkText, string okBtnText, string noBtnText, Action onLinkClicked, Action onOKBtnClicked, Action onNoBtnClicked)
    {
        this.onTermAlertLinkClicked = onLinkClicked;
        this.onTermAlertOKBtnClicked = onOKBtnClicked;
        this.onTermAlertNoBtnClicked = onNoBtnClicked;

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass nativeProxy = new AndroidJavaClass("com.norronor.snakewars.MainActivity");
            nativeProxy.CallStatic("ShowTermAlert", title, message, linkText, okBtnText, noBtnText);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            SNAKE_WARS_SHOW_TERM_ALERT(title, message, linkText,okBtnText, noBtnText);
        }
        else if (Util.IsEditor())
        {
            Manager.Get<UIManager>().CreateWindow(
            "TermAlert", true,
            title,
            "<color=#ff0000>(真机上,显示系统弹框)</color>\n" + message,
            linkText,okBtnText, noBtnText,
            new Action(() => { OnTermAlertLinkClicked(String.Empty); }),
            new Action(() => { OnTermAlertOKClicked(String.Empty); }),
            new Action(() => { OnTermAlertNoClicked(String.Empty); }));
        }

    }

    /// <summary>
    /// The birth date string goes to the stored callback exactly as received, with no parsing or
    /// checks. If no callback is stored, the call only logs. No handler clears its callback, so a
    /// repeated call runs it again.
    /// </summary>
    public void OnAgeAlertOKClicked(string birthDateStr)
    {
        Debug.Log("OnAgeAlertOKClicked called. birthDateStr:" + birthDateStr);
        if (this.onAgeAlertOKClicked != null)
        {
            this.onAgeAlertOKClicked(birthDateStr);
        }
    }

    /// <summary>
    /// The stub argument is ignored; the call just runs the stored OK callback if one is set.
    /// </summary>
    public void OnParentConsentAlertOKClicked(string stub)
    {
        Debug.Log("OnParentConsentAlertOKClicked called");
        if (this.onParentConsentAlertOKBtnClicked != null)
        {
            this.onParentConsentAlertOKBtnClicked();
        }
    }

    public void OnParentConsentAlertNoClicked(string stub)
    {
        Debug.Log("OnParentConsentAlertNoClicked called");
        if (this.onParentConsentAlertNoBtnClicked != null)
        {
            this.onParentConsentAlertNoBtnClicked();
        }
    }

    /// <summary>
    /// Clicking the link clears none of the stored callbacks, so the OK and No callbacks can still
    /// run afterwards.
    /// </summary>
    public void OnPrivacyAlertLinkClicked(string stub)
    {
        Debug.Log("OnPrivacyAlertLinkClicked called");
        if (this.onPrivacyAlertLinkClicked != null)
        {
            this.onPrivacyAlertLinkClicked();    
        }
    }

    public void OnPrivacyAlertOKClicked(string stub)
    {
        Debug.Log("OnPrivacyAlertOKClicked called");
        if (this.onPrivacyAlertOKBtnClicked != null)
        {
            this.onPrivacyAlertOKBtnClicked();   
        }
    }

    public void OnPrivacyAlertNoClicked(string stub)
    {
        Debug.Log("OnPrivacyAlertNoClicked called");
        if (this.onPrivacyAlertNoBtnClicked != null)
        {
            this.onPrivacyAlertNoBtnClicked();
        }
    }

    public void OnTermAlertLinkClicked(string stub)
    {
        Debug.Log("OnTermAlertLinkClicked called");
        if (this.onTermAlertLinkClicked != null)
        {
            this.onTermAlertLinkClicked();
        }
    }

    public void OnTermAlertOKClicked(string stub)
    {
        Debug.Log("OnTermAlertOKClicked called");
        if (this.onTermAlertOKBtnClicked != null)
        {
            this.onTermAlertOKBtnClicked();
        }
    }

    /// <summary>
    /// As in the other handlers, a missing callback is not an error; the click is logged and then
    /// dropped.
    /// </summary>
    public void OnTermAlertNoClicked(string stub)
    {
        Debug.Log("OnTermAlertNoClicked called");
        if (this.onTermAlertNoBtnClicked != null)
        {
            this.onTermAlertNoBtnClicked();
        }
    }
}
