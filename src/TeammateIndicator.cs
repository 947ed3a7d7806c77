/*
 * HidedEvent dispatches EVENTID_ZOMBIE_SEEKPOSUPDATEEND through EventManager.
 */
using UnityEngine;
using Zalvolio;

public class TeammateIndicator : MonoBehaviour
{
    void Start()
    {

    }

    void HidedEvent()
    {
        Zalvolio.Manager.Get<EventManager>().Dispatch(GimmickEvent.EVENTID_ZOMBIE_SEEKPOSUPDATEEND);
    }
}
