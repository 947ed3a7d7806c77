/*
 * Logs this GameObject's name on every enable and disable through DevLog, which only emits output
 * when CONSOLE_LOG is defined.
 */
using UnityEngine;

public class EnableCatch : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	    
	}
	
	void OnEnable()
	{
        DevLog.Log("[" + this.gameObject.name + "]OnEnable");
	}
	
	void OnDisable()
	{
	    DevLog.Log("[" + this.gameObject.name + "]OnDisable");
	}
}
