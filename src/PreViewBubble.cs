/*
 * Wraps a speech-bubble UI object. It sets the bubble's text, sizes the background image to fit,
 * and either plays a fade animation or holds the bubble fully visible. Components are found under
 * the root object when first needed.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class PreViewBubble
{
    private GameObject go;
    private Animation _anim;
    /// <summary>
    /// The animation is looked up again on every access while the root exists. When the root is
    /// null, the last cached value is returned.
    /// </summary>
    private Animation anim
    {
        get
        {
            if (go != null)
                _anim = go.GetComponentInChildren<Animation>();

            return _anim;
        }
    }
    private Image _image;
    private Image image
    {
        get
        {
            if (go == null)
                return null;

            if (_image == null)
            {
                _image = go.GetComponentInChildren<Image>();
            }
            return _image;
        }
    }
    private Text _text;
    private Text text
    {
        get
        {
            if (go == null)
                return null;

            if (_text == null)
            {
                _text = go.GetComponentInChildren<Text>();
            }
            return _text;
        }
    }
    private GraphicAlphaController _alphaController;
    /// <summary>
    /// Like anim, this is looked up again on every access while the root exists.
    /// </summary>
    private GraphicAlphaController alphaController
    {
        get
        {
            if (go != null)
                _alphaController = go.GetComponentInChildren<GraphicAlphaController>();

            return _alphaController;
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
        // The text and image caches are cleared so that a later Init looks them up under the new
        // root.
        _image = null;
        _text = null;
    }

    public void Show(bool value)
    {
        if (go != null)
        {
            go.SetActive(value);
        }
    }

    public void SetBubbleInfoAuto(string txt, bool autoDisappear)
    {
        if (go == null) return;
        if (text != null)
        {
            text.text = txt;
        }
        if (text != null && image != null)
        {
            int lines = 1;
            // The width and line count come from the text measurement. The background then gets 40
            // units of horizontal padding and a height of 106 plus 30 per extra line; for example,
            // 3 lines give 166.
            float width = Util.GetTextWidth(text, text.text, out lines);
            var rt = image.GetComponent<RectTransform>();
            if (rt != null)
            {
                rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width + 40);
                rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 106 + 30 * (lines - 1));
            }
        }
        if (anim != null)
        {
            // Rewinding restarts the animation from the beginning, so repeated calls replay it.
            anim.Rewind();
            if (autoDisappear)
            {
                anim.Play("PreBattleBubble");
            }
            else
            {
                // Without auto-disappear, the alpha is forced to 1 so the bubble stays visible.
                if (alphaController != null)
                {
                    alphaController.Alpha = 1.0f;
                }
            }
        }
    }
}
