/*
 * Hides this object on low device quality; otherwise it keeps the active state it had at Awake.
 */
using UnityEngine;

public class EffectAdaptor : MonoBehaviour 
{

	bool mOriginActive = false;
	void Awake() 
	{
		mOriginActive = this.gameObject.activeSelf;
		Evalate();

	}

	void Evalate() 
	{

		if ( DeviceSetting.level == DeviceSetting.Quality.Low ) 
		{
			this.gameObject.SetActive(false);

		}
		else
		{
			this.gameObject.SetActive(mOriginActive);
		}
	}


}
