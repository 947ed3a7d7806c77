/*
 * Plays a named sound through the Wwise audio manager, but only when the name is non-empty and the
 * manager is found.
 */
using UnityEngine;
using Zalvolio;

public class UIAnimationSound : MonoBehaviour
{
	public void PlaySound(string soundName)
	{
		if (soundName != string.Empty)
		{
			AudioManager_WwiseImpl AM = Manager.Get<AudioManager_WwiseImpl>();
			if (AM != null)
			{
				AM.PlaySound(soundName);
			}
		}
	}
}
