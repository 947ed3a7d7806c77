/*
 * A UI Text that loads its font from fontKey through the static GetFont delegate each time it is
 * enabled. The font is loaded only when none is set yet, the key is non-empty and the delegate is
 * assigned. Alpha clamps its input to 0–1 and reassigns color only on a real change. Gray only
 * stores a flag.
 */
using System;
using UnityEngine;

namespace Game.UI
{
    public class TextWrapper : UnityEngine.UI.Text
    {
        private bool _gray;
        public string fontKey;

        public static Func<string, Font> GetFont;
        public static Func<int, string> GetLanguage;
          
        protected override void OnEnable()
        {
            // The font is resolved before base.OnEnable, so it is already in place when the base
            // enable logic runs.
            InternalGetFont();

            base.OnEnable();
        }

        private void InternalGetFont()
        {
            if (font == null && !string.IsNullOrEmpty(fontKey) && GetFont != null)
                font = GetFont(fontKey);
        }

        public float Alpha
        {
            get
            {
                return this.color.a;
            }
            set
            {
                float alpha = Mathf.Clamp01(value);
                UnityEngine.Color old = this.color;
                // For example, setting 2 stores an alpha of 1, and setting the current alpha again
                // leaves color untouched.
                if(old.a != alpha)
                {
                    this.color = new UnityEngine.Color(this.color.r, this.color.g, this.color.b, alpha);
                }
            }
        }
               
        public bool Gray
        {
            get
            {
                return _gray;
            }
            set
            {
                _gray = value;
            }
        }
    }
}
