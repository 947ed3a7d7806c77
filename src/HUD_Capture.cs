/*
 * Creates a CaptureHud for this object in Start and forwards visibility changes to it.
 */
using UnityEngine;
using UnityEngine.UI;

using w.snake.lockstep;

using Zalvolio;
using Protocol;

public class HUD_Capture : MonoBehaviour
{
    private w.snake.lockstep.CaptureHud captureHud;

    void Start()
    {
        captureHud = new w.snake.lockstep.CaptureHud(gameObject);
    }

    /// <summary>
    /// Calling this before Start has run leaves captureHud null, so the call fails.
    /// </summary>
    public void SetActive(bool isActive)
    {
        captureHud.SetActive(isActive);
    }
}
