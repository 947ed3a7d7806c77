/*
 * Unity component that relays its Start and OnApplicationPause messages to public delegates,
 * skipping each one that is unassigned; Update does nothing.
 */
using System;
using UnityEngine;

public class MonoBehaviourEventProxy : MonoBehaviour {
    private void Start() {
        if (onStart != null) {
            onStart();
        }
    }

    private void Update() {

    }

	private void OnApplicationPause(bool paused) {
		if (onApplicationPause != null) {
			onApplicationPause (paused);
		}
	}

    public Action onStart;
	public Action<bool> onApplicationPause;
}
