/*
 * Keeps a sprite configuration alongside a SpriteRenderer and creates an empty one when the
 * component is added or reset in the editor, or wakes without one.
 */
using UnityEngine;

public class SpriteRendererConfig: MonoBehaviour
{
    [HideInInspector]
    public SpriteConfig spriteConfig;
    private SpriteRenderer spriteRenderer;

    public void Awake()
    {
        // Creates a config only when none was serialized.
        spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        if (spriteConfig == null) spriteConfig = new SpriteConfig();
    }

    private void Reset()
    {
        if(spriteConfig == null)
        {
            spriteConfig = new SpriteConfig();
        }
    }

}
