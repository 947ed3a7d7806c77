/*
 * Passes each collision start's other GameObject to triggerDelegate.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerCollisionEnter : AkTriggerBase
{
	private void OnCollisionEnter( Collision in_other )
	{
		if( triggerDelegate != null )
			triggerDelegate( in_other.gameObject );
	}
};
