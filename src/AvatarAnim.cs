/*
 * Plays the Sheji_Touch animation whenever a UI digit-click event is dispatched, and unsubscribes
 * when destroyed.
 */
using UnityEngine;
using Zalvolio;

public class AvatarAnim : MonoBehaviour {

    public Animator anim;

    void Start()
    {
        Manager.Get<EventManager>().AddListen(EventNameDefine.UI_DIGIT_CLICK, OnClickAvatar, this);
        anim = GetComponent<Animator>();
    }

    void OnDestroy()
    {
        if (Manager.Contains<EventManager>())
        {
            var eventMgr = Manager.Get<EventManager>();
            eventMgr.RemoveListen(EventNameDefine.UI_DIGIT_CLICK, OnClickAvatar);
        }
    }

    private void OnClickAvatar(Zalvolio.Event e)
    {
        // Layer -1 lets the Animator find the state on any layer, and a normalized time of 0
        // restarts it from the beginning.
        anim.Play("Sheji_Touch", -1, 0);
    }
}
