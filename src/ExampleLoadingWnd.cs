/*
 * Loading window that shows a text message followed by a percentage on a child label.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class ExampleLoadingWnd : Window
{
    private string _info;
    private float _percentage;

    private Text _label;
    public override void OnCreateView()
    {
        this._label = this._gameObject.transform.Find("LoadingBar/Loading").GetComponent<Text>();
    }

    protected override void OnRefresh(params object[] args)
    {
        this._info = (string)args[0];
        // Expects args[0] to be a string and args[1] a float fraction; e.g. "Loading" and 0.5f
        // display "Loading 50.00%".
        this._percentage = (float)args[1] * 100;

        this._label.text = string.Format("{0} {1:N2}%", this._info, this._percentage);
    }
}
