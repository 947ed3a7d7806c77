/*
 * Animates a UI Text counting from one integer to another over a set duration, playing a sound
 * whenever the shown number changes. Create fills the fields, StartRun shows the start value,
 * OnUpdate writes the interpolated value, and EndRun sets the exact end value.
 */
using Zalvolio;
using uLuaInterface;
using UnityEngine;

/// <summary>
/// 数字过度动画
/// </summary>
public class CCNumberTurn : CCAction
{
    UnityEngine.UI.Text _targetText;

    public static CCNumberTurn Create(int startNumber, int endNumber, float time)
    {
        CCNumberTurn action = new CCNumberTurn();
        action.startNumber = startNumber;
        action.endNumber = endNumber;
        action.Distance = endNumber - startNumber;
        action.lastNumber = -1;
        action._duration = time;

        return action;
    }

    private UnityEngine.UI.Text myText
    {
        get {
            // Looks up the Text on the target once and caches it for later calls.
            if (_targetText == null && _target != null)
            {
                _targetText = _target.GetComponent<UnityEngine.UI.Text>();
            }
            return _targetText;
        }
    }

    public int startNumber;
    public int endNumber;
    public int lastNumber;
    public int Distance;
    protected override void StartRun()
    {
        myText.text = this.startNumber + "";

    }

    protected override void OnUpdate(float ratio)
    {
        // The value truncates toward zero: from 0 to 10 at ratio 0.35, 3.5 becomes 3, and text and
        // sound change only when this differs from lastNumber.
        if (lastNumber == -1 || lastNumber != (int)(this.startNumber + this.Distance * ratio))
        {
            myText.text = (int)(this.startNumber + this.Distance * ratio) + "";
            lastNumber = (int)(this.startNumber + this.Distance * ratio);
            // The end sound plays only on the frame the value first equals endNumber.
            if (lastNumber != endNumber)
                Zalvolio.Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_ui_count_display", null);
            else
                Zalvolio.Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_ui_count_display_end", null);

        }
    }

    protected override void EndRun()
    {
        myText.text = endNumber + "";

    }

}
