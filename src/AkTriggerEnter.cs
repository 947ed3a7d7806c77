/*
 * Passes each trigger volume entry's other GameObject to triggerDelegate.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerEnter : AkTriggerBase
{
	private void OnTriggerEnter( Collider in_other )
	{
		if( triggerDelegate != null )
			triggerDelegate( in_other.gameObject );
	}
};
