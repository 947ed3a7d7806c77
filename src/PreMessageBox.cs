/*
 * General message box that shows one or two buttons according to BoxType. OnCreate reads up to six
 * positional arguments and fills in defaults for any that are missing. OnCreateView turns on the
 * matching button canvas and wires the buttons on both canvases. The click handlers run the
 * caller's action and then close the window, except that OK on OneKeep leaves it open.
 */
using UnityEngine;
using UnityEngine.UI;


using Zalvolio;

public class PreMessageBox : Window
{
    public enum BoxType
    {
        One,  //一个按钮
        OneKeep, //一个按钮但机器不退出
        Two //两个按钮
    }

    BoxType boxType;

    private string content;
    private string okBtnText;
    private string cancelBtnText;
    private System.Action okAction;
    private System.Action cancelAction;

    protected override void OnCreate(params object[] args)
    {
        base.OnCreate(args);
        content = args[0] as string;
        // Only the content argument is required; with a single argument the box is type One, has
        // no actions and keeps the prefab's own button labels.
        boxType = (args.Length > 1) ? (BoxType)args[1] : BoxType.One;
        okAction = (args.Length > 2) ? args[2] as System.Action : null;
        okBtnText = (args.Length > 3) ? args[3] as string : string.Empty;
        cancelAction = (args.Length > 4) ? args[4] as System.Action : null;
        cancelBtnText = (args.Length > 5) ? args[5] as string : string.Empty;
    }

    public override void OnCreateView()
    {
        base.OnCreateView();
        // Exactly one canvas ends up active: CanvasOneButton for One and OneKeep, CanvasTwoButton
        // for Two.
        Transform canvasOneButton = this._gameObject.transform.Find("CanvasOneButton");
        canvasOneButton.gameObject.SetActive(this.boxType == BoxType.One || this.boxType == BoxType.OneKeep);

        Transform canvasTwoButton = this._gameObject.transform.Find("CanvasTwoButton");
        canvasTwoButton.gameObject.SetActive(this.boxType == BoxType.Two);

        Text textContent = this._gameObject.transform.Find("TextContent").GetComponent<Text>();
        textContent.text = this.content;

		// Both canvases are wired whichever is active; on the two-button canvas Btn2 is OK and
		// Btn1 is cancel, while on the one-button canvas Btn1 is OK.
		EventTriggerListener.Get(canvasOneButton.transform.Find("Btn1").gameObject).onClick = OnOkClick;
		EventTriggerListener.Get(canvasTwoButton.transform.Find("Btn2").gameObject).onClick = OnOkClick;
        // An empty or missing label leaves the text already in the prefab, so passing string.Empty
        // is how a caller keeps the default wording.
        if (!string.IsNullOrEmpty(this.okBtnText))
        {
            canvasOneButton.transform.Find("Btn1/Text").GetComponent<Text>().text = this.okBtnText;
            canvasTwoButton.transform.Find("Btn2/Text").GetComponent<Text>().text = this.okBtnText;
        }
		EventTriggerListener.Get(canvasTwoButton.transform.Find("Btn1").gameObject).onClick = OnCancelClick;
        if (!string.IsNullOrEmpty(this.cancelBtnText))
        {
            canvasTwoButton.transform.Find("Btn1/Text").GetComponent<Text>().text = this.cancelBtnText;
        }
    }

    /// <summary>
    /// The action runs before any close; with OneKeep the window stays open, so OK can be pressed
    /// again and the action runs each time.
    /// </summary>
    private void OnOkClick(GameObject go)
    {
        if (this.okAction != null)
            this.okAction();

        if (this.boxType != BoxType.OneKeep)
            this.Destroy(true);
    }

    /// <summary>
    /// Cancel always runs its action and then closes, whatever the box type.
    /// </summary>
    private void OnCancelClick(GameObject go)
    {
        if (this.cancelAction != null)
            this.cancelAction();
        
        this.Destroy(true);
    }

    public override string GetErrorMessage()
    {
        return content;
    }
    public override string GetErrorMessage(params object[] args)
    {
        return args[0] as string;
    }
};
