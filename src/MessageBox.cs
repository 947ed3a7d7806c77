/*
 * A dialog window built from positional creation arguments. OnCreate stores the text, box type,
 * button labels and callbacks, and OnCreateView then picks one of three button layouts, wires the
 * clicks, fills in the texts and centres short content. A click closes the window and then runs
 * the matching callback, except that cancel can be told to keep the window open. HideXButton uses
 * the object found in OnCreateView, so it only has an effect once the view exists.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MessageBox : Zalvolio.Window
{
    public enum BoxType
    {
        Ok,
        Ok_No,
        Ok_Cancel,
        Ok_No_Danger
    }

    private string content = string.Empty;
    private string title = string.Empty;
    private string oktext = string.Empty;
    private string canceltext = string.Empty;
    private BoxType _type = BoxType.Ok;
    private Action okAction;
    private Action cancelAction;
    private GameObject Nobtnobj;
    private bool dontCloseOnCancelClicked = false;
    /// <summary>
    /// Argument order is fixed: content, title, BoxType, OK label, OK callback, cancel callback,
    /// cancel label, and trailing ones may be left off. The BoxType entry is unboxed with a direct
    /// cast, so it must be a BoxType, while the others use as and become null when the type is
    /// wrong.
    /// </summary>
    protected override void OnCreate(object[] args)
    {
        base.OnCreate(args);
        content = args[0] as string;
        if (args.Length > 1)
        {
            title = args[1] as string;
        }
        if (args.Length > 2)
        {
            _type = (BoxType)args[2];
        }
        if (args.Length > 3)
        {
            oktext = args[3] as string;
        }

        if (args.Length > 4)
        {
            okAction = args[4] as Action;
        }

        if (args.Length > 5)
        {
            cancelAction = args[5] as Action;
        }

        if (args.Length > 6)
        {
            canceltext = args[6] as string;
        }
    }

    public override void OnCreateView()
    {
        base.OnCreateView();
        var two = gameObject.transform.Find("CanvasFollowCancel/CanvasTwoButton").gameObject.transform;
        var one = gameObject.transform.Find("CanvasFollowCancel/BtnFollowCancelOK").gameObject.transform;
        var dangerOne = gameObject.transform.Find("CanvasFollowCancel/CanvasOneButton_Danger").gameObject.transform;

        GameObject okbtnobj = null;
        Nobtnobj = gameObject.transform.Find("CanvasFollowCancel/BtnFollowCancelNO").gameObject;
        // The cancel button always comes from the two-button canvas and is wired for every box
        // type, even when that canvas is hidden.
        GameObject cancelbtnobj = two.Find("BtnFollowCancelCancel").gameObject;
        if (_type == BoxType.Ok_Cancel)
        {
            two.gameObject.SetActive(true);
            one.gameObject.SetActive(false);
            dangerOne.gameObject.SetActive(false);
            okbtnobj = two.Find("BtnFollowCancelOK").gameObject;
        }
        else if (_type == BoxType.Ok_No_Danger)
        {
            two.gameObject.SetActive(false);
            one.gameObject.SetActive(false);
            dangerOne.gameObject.SetActive(true);
            okbtnobj = dangerOne.Find("BtnOK").gameObject;
        }
        else
        {
            two.gameObject.SetActive(false);
            one.gameObject.SetActive(true);
            dangerOne.gameObject.SetActive(false);
            okbtnobj = one.gameObject;
        }
        if (okbtnobj != null)
        {
            EventTriggerListener.Get(okbtnobj).onClick = OnOkClick;
        }

        if (cancelbtnobj != null)
        {
            EventTriggerListener.Get(cancelbtnobj).onClick = OnCancelClick;
        }
        if (Nobtnobj != null)
        {
            // In a plain Ok box the NO button acts as OK, so it still runs okAction, while every
            // other type treats it as cancel.
            if (_type == BoxType.Ok)
            {
                EventTriggerListener.Get(Nobtnobj).onClick = OnOkClick;
            }
            else
            {
                EventTriggerListener.Get(Nobtnobj).onClick = OnCancelClick;
            }
        }

        // A label is only replaced when a non-empty text was passed, and otherwise the prefab's
        // text stays.
        if (!string.IsNullOrEmpty(oktext) && okbtnobj != null)
        {
            var okTextObj = okbtnobj.transform.Find("Text").GetComponent<Text>();
            okTextObj.text = oktext;
        }

        if (!string.IsNullOrEmpty(canceltext) && cancelbtnobj != null)
        {
            var cancelTextObj = cancelbtnobj.transform.Find("Text").GetComponent<Text>();
            cancelTextObj.text = canceltext;
        }

        var contentObj = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport/Content/View/Text").GetComponent<Text>();
        contentObj.text = content;
        RectTransform viewportRT = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport").GetComponent<RectTransform>();
        // When the text is shorter than the viewport, the content's anchors and pivot move to the
        // centre so that a short message sits in the middle.
        if (contentObj.rectTransform.sizeDelta.y < viewportRT.sizeDelta.y)
        {
            RectTransform contentRT = gameObject.transform.Find("CanvasFollowCancel/ScrollView/Viewport/Content").GetComponent<RectTransform>();
            contentRT.anchorMin = new Vector2(0.5f, 0.5f);
            contentRT.anchorMax = new Vector2(0.5f, 0.5f);
            contentRT.pivot = new Vector2(0.5f, 0.5f);
        }
        var titleObj = gameObject.transform.Find("CanvasFollowCancel/CanvasTitle/Text").GetComponent<Text>();
        titleObj.text = title;
    }

    public void DontCloseOnCancelClicked()
    {
        dontCloseOnCancelClicked = true;
    }

    public void HideXButton()
    {
        if (Nobtnobj!=null)
        {
            Nobtnobj.SetActive(false);
        }
    }

    private void OnOkClick(GameObject go)
    {
        // The window is destroyed before okAction runs.
        Destroy(true);
        if (okAction != null)
        {
            okAction();
        }
    }

    private void OnCancelClick(GameObject go)
    {
        // After DontCloseOnCancelClicked the box stays open, so cancelAction can run again on
        // every click.
        if (!dontCloseOnCancelClicked)
        {
            Destroy(true);
        }
        if (cancelAction != null)
        {
            cancelAction();
        }
    }

    public override string GetErrorMessage()
    {
        return content;
    }

    /// <summary>
    /// Reads the message from raw creation arguments, from the same slot that OnCreate uses, so it
    /// does not depend on OnCreate having run.
    /// </summary>
    public override string GetErrorMessage(object[] args)
    {
        var content = args[0] as string;
        return content;
    }
}
