/*
 * Passes each collision end's other GameObject to triggerDelegate.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerCollisionExit : AkTriggerBase
{
	private void OnCollisionExit( Collision in_other )
	{
		if( triggerDelegate != null )
			triggerDelegate( in_other.gameObject );
	}
};
