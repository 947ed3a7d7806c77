/*
 * On Awake, builds this object's first child with the builder registered as "Container", and skips
 * the build when no such builder exists. GetChild(0) throws if there are no children.
 */
using UnityEngine;

public class PanelBuilder : MonoBehaviour
{
    void Awake()
    {
        GameObject container = transform.GetChild(0).gameObject;

        Game.UI.UIComponent.ComponentBuilder builder = Game.UI.UIComponent.ComponentBuilder.GetBuilder("Container");
        if (builder != null)
        {
            builder.Build(container, true);
        }
    }   
}
