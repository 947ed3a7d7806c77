using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

[AddComponentMenu("Wwise/AkState")]
public class AkState : AkUnityEventHandler
{
	public int groupID = 0;		//Use int since the inspector doesn't support uints
	public int valueID = 0;		//Use int since the inspector doesn't support uints
	
	public override void HandleEvent( GameObject in_gameObject ) 
	{ 
		// Negative inspector values wrap to large unsigned IDs in this cast.
		AkSoundEngine.SetState( (uint)groupID, (uint)valueID );
	}
	
}
