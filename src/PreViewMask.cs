/*
 * Wraps the full-screen mask object. Mask replays the "BlackMask" animation found on the child
 * named "Image".
 */
using UnityEngine;
using Zalvolio;

public class PreViewMask
{
    private GameObject go;
    private Animation _maskAnim;
    /// <summary>
    /// The animation is found once on the child "Image" and then cached. It stays null if that
    /// child is missing.
    /// </summary>
    private Animation maskAnim
    {
        get
        {
            if (_maskAnim == null)
            {
                var image = go.transform.Find("Image");
                if (image != null)
                {
                    _maskAnim = image.GetComponent<Animation>();
                }
            }
            return _maskAnim;
        }
    }

    public void Init(GameObject root)
    {
        go = root;
    }

    public void Clear()
    {
        if (go != null)
        {
            GameObject.Destroy(go);
            go = null;
        }
        _maskAnim = null;
    }

    public void Mask()
    {
        if (maskAnim != null)
        {
            maskAnim.Rewind();
            maskAnim.Play("BlackMask");
        }
    }
}
