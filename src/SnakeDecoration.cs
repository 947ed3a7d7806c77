/*
 * Wraps a pooled sprite decoration. On first initialization it replaces the renderer's shared
 * material with its own copy, so material changes stay on this instance. Recycling hides the
 * renderer, and spawning runs the same one-time initialization before showing it again.
 */
using UnityEngine;

public class SnakeDecoration : MonoBehaviour, IRecylable
{
    [SerializeField]
    private SpriteRenderer sprRdr;

    private bool isInited;

    public Sprite sprite
    {
        get
        {
            return sprRdr.sprite;
        }
        set
        {
            // Assigns only on change, so repeated sets with the same sprite or material leave the
            // renderer untouched.
            if (sprRdr.sprite != value)
                sprRdr.sprite = value;
        }
    }

    public Material sharedMaterial
    {
        get
        {
            return sprRdr.sharedMaterial;
        }
        set
        {
            if (sprRdr.sharedMaterial != value)
                sprRdr.sharedMaterial = value;
        }
    }

    public int sortingOrder
    {
        get
        {
            return sprRdr.sortingOrder;
        }
        set
        {
            sprRdr.sortingOrder = value;
        }
    }

    void Awake()
    {
        Init();
    }

    void Init()
    {
        // The flag makes Init idempotent; without it, every OnSpawned would clone the material
        // again.
        if (isInited)
        {
            return;
        }

        // Copy the material to make it instanced.
        sprRdr.sharedMaterial = new Material(sprRdr.sharedMaterial);

        isInited = true;
    }

    public void OnRecycled()
    {
        sprRdr.enabled = false;
    }

    public void OnSpawned()
    {
        Init();

        sprRdr.enabled = true;
    }
}
