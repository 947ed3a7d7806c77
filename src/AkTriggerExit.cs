/*
 * Passes each trigger volume exit's other GameObject to triggerDelegate.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerExit : AkTriggerBase
{
	private void OnTriggerExit( Collider in_other )
	{
		if( triggerDelegate != null )
			triggerDelegate( in_other.gameObject );
	}
};
