/*
 * Holds a sprite configuration for an Image and makes sure it exists on Awake and when the
 * component is added or reset in the editor.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageConfig : MonoBehaviour
{
    [HideInInspector]
    public SpriteConfig spriteConfig;
    private Image image;

    public void Awake()
    {
        image = gameObject.GetComponent<Image>();

        if (spriteConfig == null)
        {
            spriteConfig = new SpriteConfig();
        }
    }

    public void Reset()
    {
        if (spriteConfig == null)
        {
            spriteConfig = new SpriteConfig();
        }
    }
}
