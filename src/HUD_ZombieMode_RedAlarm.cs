/*
 * Shows an alarm sprite when a zombie-change event arrives, plays its "Effect_duping" clip and a
 * sound, and starts a coroutine that hides the sprite after the clip's length. OnDisable and Clear
 * stop the pending hide; OnDisable also hides the sprite at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;

// 吸血鬼出现、警报显示
public class HUD_ZombieMode_RedAlarm : MonoBehaviour
{
    private Transform tranRoot;

	public void Start()
	{
        tranRoot = transform.Find("Sprite");
        tranRoot.gameObject.SetActive(false);
        var eventManager = Zalvolio.Manager.Get<EventManager>();
        if (eventManager != null)
        {
            eventManager.AddListen(GimmickEvent.EVENTID_ZOMBIE_CHANGE, OnChangeZombie, this);
        }
    }

    private void OnChangeZombie(Zalvolio.Event evt)
    {
        if (tranRoot == null)
        {
            return;
        }
        // The sprite is shown before the animation checks; if there is no Animation component it
        // is hidden again at once, and if the clip is missing it stays visible with no auto-hide.
        tranRoot.gameObject.SetActive(true);
        var anim = tranRoot.gameObject.GetComponent<Animation>();
        if (anim != null)
        {
            var clip = anim.GetClip("Effect_duping");
            if (clip != null)
            {
                anim.Rewind();
                anim.Play("Effect_duping");
                StartCoroutine(AutoHideCoroutine(clip.length));
                // 播放吸血鬼开始的音效。
                Zalvolio.Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_vampire_beBite");
            }
        }
        else
        {
            tranRoot.gameObject.SetActive(false);
        }
    }

    void OnDisable()
    {
        this.StopAllCoroutines();
        if (tranRoot != null)
        {
            tranRoot.gameObject.SetActive(false);
        }
    }

    IEnumerator AutoHideCoroutine(float duration)
    {
        yield return new WaitForSeconds(duration);
        if (tranRoot != null)
        {
            tranRoot.gameObject.SetActive(false);
        }
    }

    public void Clear()
    {
        this.StopAllCoroutines();
        // After Clear, OnChangeZombie returns early, so later events show nothing.
        tranRoot = null;
    }
}
