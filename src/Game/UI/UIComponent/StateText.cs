/*
 * StateChangeable whose states carry TextWrapper components. Its methods write text, alignment or
 * alpha to every state at once, so switching state keeps the same content. Current gives the text
 * of the state now shown.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class StateText : StateChangeable
    {

        // 构造
        public StateText() : base() { }

        public TextWrapper Current
        {
            get
            {
                return GetCurrentStateComponent<TextWrapper>();
            }
        }

        // 改变所有Text的文本
        public void ChangeAllStateText(string text)
        {
            // Every state must carry a TextWrapper; the loop covers all StateCount states, shown
            // or hidden.
            for (int i = 0; i < this.StateCount; i++)
            {
                this.GetStateComponent<TextWrapper>(i).text = text;
            }
        }

        // 改变所有状态的Text的文本对齐
        public void ChangeAllStateTextAlignment(TextAnchor anchor)
        {
            for (int i = 0; i < this.StateCount; i++)
            {
                this.GetStateComponent<TextWrapper>(i).alignment = anchor;
            }
        }
        
        // ==========IStateful 实现========== //
        private float _alpha = 1.0f;

        public override float Alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                // 限定[0,1]区间
                _alpha = Mathf.Clamp01(value);
                // The clamped value, for example -0.2 becoming 0, replaces each state's own
                // Alpha.
                for (int i = 0; i < this.StateCount; i++)
                {
                    this.GetStateComponent<TextWrapper>(i).Alpha = _alpha;
                }
            }
        }

        // 清空文本
        public void Clear()
        {
            // Clearing goes through ChangeAllStateText, so every state ends up empty, not only the
            // current one.
            this.ChangeAllStateText(string.Empty);
        }
    }
}
