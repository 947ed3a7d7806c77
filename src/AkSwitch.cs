using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

[AddComponentMenu("Wwise/AkSwitch")]
public class AkSwitch : AkUnityEventHandler
{	
	public int groupID = 0;		//Use int since the inspector doesn't support uints
	public int valueID = 0;		//Use int since the inspector doesn't support uints
	
	public override void HandleEvent( GameObject in_gameObject ) 
	{ 
		// Uses the passed object only if useOtherObject is set and it is non-null, else this one.
		AkSoundEngine.SetSwitch( (uint)groupID, (uint)valueID,
			useOtherObject && in_gameObject != null ? in_gameObject : gameObject );
	}
}
