/*
 * Creates and owns the tutorial overlay: the bubble, the handle and the mask prefabs, each placed
 * under the given canvas. Init instantiates each prefab only if it loads, so any of them can be
 * null. Every public method checks for null before forwarding to its part. Clear destroys all
 * three.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class PreViewMgr
{
    private const string bubblePrefab = "Snake/Prefab/PreBattle/PreBattleBubble";
    private const string handlePrefab = "Snake/Prefab/PreBattle/PreBattleHandle";
    private const string maskPrefab = "Snake/Prefab/PreBattle/PreBattleMask";

    private GameObject canvas;

    private PreViewBubble bubble = null;
    private PreViewMask mask = null;
    private GameObject handle = null;

    /// <summary>
    /// The canvas must be set before the Init helpers run, because each one parents its object to
    /// it.
    /// </summary>
    public void Init(GameObject goCanvas)
    {
        canvas = goCanvas;
        InitBubble();
        InitHandle();
        InitMask();
    }

    public void Clear()
    {
        canvas = null;
        if (bubble != null)
        {
            bubble.Clear();
            bubble = null;
        }
        if (mask != null)
        {
            mask.Clear();
            mask = null;
        }
        if (handle != null)
        {
            GameObject.Destroy(handle);
            handle = null;
        }
    }

    public void ShowBubble(bool value)
    {
        if (bubble != null)
        {
            bubble.Show(value);
        }
    }

    /// <summary>
    /// The argument is a localization key, not display text. The bubble fades out automatically.
    /// </summary>
    public void SetBubbleText(string txtId)
    {
        if (bubble != null)
        {
            bubble.SetBubbleInfoAuto(Zalvolio.Manager.Get<LocalizationManager>().Get(txtId), true);
        }
    }

    /// <summary>
    /// Same lookup as SetBubbleText, but the bubble stays fully opaque.
    /// </summary>
    public void SetBubbleTextNoDisappear(string txtId)
    {
        if (bubble != null)
        {
            bubble.SetBubbleInfoAuto(Zalvolio.Manager.Get<LocalizationManager>().Get(txtId), false);
        }
    }

    public void Mask()
    {
        if (mask != null)
        {
            mask.Mask();
        }
    }

    private void InitBubble()
    {
        Object obj = Manager.Get<AssetsManager>().Load(bubblePrefab);
        if (obj != null)
        {
            var go = Object.Instantiate(obj) as GameObject;
            go.transform.SetParent(canvas.transform);
            go.transform.localScale = Vector3.one;
            go.name = "Bubble";
            // Resetting the anchored position puts the bubble at its anchor point inside the
            // canvas.
            go.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            bubble = new PreViewBubble();
            bubble.Init(go);
        }
    }

    private void InitHandle()
    {
        Object obj = Manager.Get<AssetsManager>().Load(handlePrefab);
        if (obj != null)
        {
            var go = Object.Instantiate(obj) as GameObject;
            go.transform.SetParent(canvas.transform);
            go.transform.localScale = Vector3.one;
            go.name = "Handle";
            // The handle starts hidden, and this class has no method that shows it.
            go.SetActive(false);
            handle = go;
        }
    }

    private void InitMask()
    {
        Object obj = Manager.Get<AssetsManager>().Load(maskPrefab);
        if (obj != null)
        {
            var go = Object.Instantiate(obj) as GameObject;
            go.transform.SetParent(canvas.transform);
            go.transform.localScale = Vector3.one;
            go.name = "Mask";
            mask = new PreViewMask();
            mask.Init(go);
        }
    }
}
