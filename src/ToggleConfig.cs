/*
 * Stores separate sprite configurations for a Toggle's disabled, highlighted and pressed states.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 同ImageConfig，额外可以单独设置三态的sprite
/// </summary>
public class ToggleConfig: MonoBehaviour
{
    [HideInInspector]
    public SpriteConfig disabledSprite;
    [HideInInspector]
    public SpriteConfig highlightedSprite;
    [HideInInspector]
    public SpriteConfig pressedSprite;

    private Toggle toggle;

    public void Awake()
    {
        // The Toggle is only cached here, and it is null when the object has no Toggle.
        toggle = gameObject.GetComponent<Toggle>();
        // Only missing configs are created on Awake, so serialized ones are kept.
        if (disabledSprite == null) disabledSprite = new SpriteConfig();
        if (highlightedSprite == null) highlightedSprite = new SpriteConfig();
        if (pressedSprite == null) pressedSprite = new SpriteConfig();
    }

    public void Reset()
    {
        // Reset runs when the component is added or reset in the editor, and it fills in only
        // missing configs, so existing ones keep their data.
        if (disabledSprite == null)
        {
            disabledSprite = new SpriteConfig();
        }
        if (highlightedSprite == null)
        {
            highlightedSprite = new SpriteConfig();
        }
        if (pressedSprite == null)
        {
            pressedSprite = new SpriteConfig();
        }
    }

}
