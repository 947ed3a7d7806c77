/*
 * Listens for event 30010 and toggles beenControlObj when the event's first string argument equals
 * that object's name. The object becomes active when the second argument is "1" and inactive
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class UIButtonSwitch : MonoBehaviour
{
    public GameObject beenControlObj;

	// Use this for initialization
	void Start () 
	{
        EventManager EM = Manager.Get<EventManager>();
        if (EM != null) 
		{
            EM.AddListen(30010, OnSwitchButton, this);
        }
	}
	
    void OnSwitchButton(Zalvolio.Event evt)
    {
        string[] Args = (string[])evt.args;

        // Once the name matches, Args needs at least two entries for the index below.
        if (Args != null && string.Compare(Args[0], beenControlObj.name) == 0)
        {
            beenControlObj.SetActive(string.Compare(Args[1], "1") == 0);
        }
    }
}
