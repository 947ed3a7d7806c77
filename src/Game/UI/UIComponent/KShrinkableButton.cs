using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// A button that shrinks a little while it is pressed.
    /// </summary>
    public class KShrinkableButton : KButton
    {
        public const float PRESSED_SCALE = 0.9f;

        protected override void DoStateTransition(SelectionState state, bool instant)
        {
            base.DoStateTransition(state, instant);
            transform.localScale = state == SelectionState.Pressed ? Vector3.one * PRESSED_SCALE : Vector3.one;
        }
    }

    /// <summary>
    /// Shows a selectable's state (normal, highlighted, pressed, disabled) on the state parts
    /// below it: each StateChangeable child that has the state switches to it.
    /// </summary>
    public static class StateChangeableFacade
    {
        private static readonly string[] STATES = { StateChangeable.STATE_NORMAL, "highlighted", "pressed", "disabled" };

        public static void DoStateTransition(Selectable selectable, int state, bool instant)
        {
            string name = state >= 0 && state < STATES.Length ? STATES[state] : StateChangeable.STATE_NORMAL;
            foreach (StateChangeable sc in selectable.GetComponentsInChildren<StateChangeable>(true))
            {
                sc.State = sc.HasState(name) ? name : StateChangeable.STATE_NORMAL;
            }
        }
    }
}
