/*
 * A builder identified as "Button" that adds a component to the target GameObject. It adds a
 * KShrinkableButton when HasParam reports "shrink", and a KButton otherwise.
 */
using UnityEngine;
using Game.UI;

namespace Game.UI.UIComponent
{
    public class ButtonBuilder : ContainerBuilder
    {
        public const string PARAM_SHRINK = "shrink";

        public override string Identifier
        {
            get { return "Button"; }
        }      

        protected override void AddComponent(GameObject go)
        {
            if (HasParam(PARAM_SHRINK))
            {
                go.AddComponent<KShrinkableButton>();
            }
            else
            {
                go.AddComponent<KButton>();
            }
                
        }
    }

}
