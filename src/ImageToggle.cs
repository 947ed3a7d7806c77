/*
 * Shows one of several sprites on the required Image by index: Awake shows the first sprite, and
 * SetToggle swaps to another and records which index is shown.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class ImageToggle : MonoBehaviour
{
    public Sprite[] sprites;
    
    public Image BindImage
    {
        get
        {
            return mImage;
        }
    }

    public int Selected
    {
        get
        {
            return mSelected;
        }
    }
    
    private Image mImage;
    private int mSelected;

    private void Awake()
    {
        mImage = GetComponent<Image>();
        if (sprites != null && sprites.Length > 0)
        {
            mImage.overrideSprite = sprites[0];
        }
    }

    public void SetToggle(int selected)
    {
        // Out-of-range indices are ignored and Selected keeps its last value; before Awake sets
        // mImage, nothing changes.
        if (mImage != null && selected >= 0 && selected < sprites.Length)
        {
            mSelected = selected;
            mImage.overrideSprite = sprites[mSelected];
        }
    }
}
