using UnityEngine;

public class SpriteRendererConfig: MonoBehaviour
{
    [HideInInspector]
    public SpriteConfig spriteConfig;
    private SpriteRenderer spriteRenderer;

    public void Awake()
    {
        // Replaces any serialized config with a new one each time the component wakes.
        spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        spriteConfig = new SpriteConfig();
    }

    private void Reset()
    {
        // Creates a config only when none exists.
        if(spriteConfig == null)
        {
            spriteConfig = new SpriteConfig();
        }
    }

}
