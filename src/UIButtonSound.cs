/*
 * Plays a sound whenever the ClickActionListener on the same object reports a click. The normal
 * sound plays when the Selectable is interactable, and the disable sound plays otherwise. Start
 * subscribes the handler and OnDestroy removes the same one, so the listener holds no reference
 * after destruction.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

// uibutton 播放
public class UIButtonSound : MonoBehaviour
{
    public bool playSound = true;
    public string SoundNormal = string.Empty;
    public string SoundDisable = string.Empty;

    // Use this for initialization
    void Start()
    {
        ClickActionListener listener = gameObject.AddMissingComponent<ClickActionListener>();
        listener.onClick += OnClick;
    }

    void OnDestroy()
    {
        ClickActionListener listener = gameObject.GetComponent<ClickActionListener>();
        if (listener != null)
        {
            listener.onClick -= OnClick;
        }
    }
        
    void OnClick(GameObject activeObj)
    {
        if (playSound)
        {
            Selectable selectable = GetComponent<Selectable>();
            // Nothing plays when the object has no Selectable.
            if (selectable)
            {
                // An empty normal sound is replaced by Play_Click and stored in the field, so the
                // default persists after the first click. It also makes the non-empty check below
                // always pass.
                if (SoundNormal == string.Empty)
                {
                    SoundNormal = "Play_Click";
                }
                if (selectable.interactable && SoundNormal != string.Empty)
                {
                    AudioManager_WwiseImpl AM = Manager.Get<AudioManager_WwiseImpl>();
                    if (AM != null)
                    {
                        AM.PlaySound(SoundNormal);
                    }
                }
                else if (!selectable.interactable && SoundDisable != string.Empty)
                {
                    AudioManager_WwiseImpl AM = Manager.Get<AudioManager_WwiseImpl>();
                    if (AM != null)
                    {
                        AM.PlaySound(SoundDisable);
                    }
                }
            }
        }
    }
}
