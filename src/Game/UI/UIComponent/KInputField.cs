/*
 * InputField subclass with no added behavior; InputBuilder attaches it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class KInputField : InputField
    {
        public KInputField() : base()
        {
        }
    }
}
