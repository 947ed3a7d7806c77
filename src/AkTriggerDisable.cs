/*
 * Invokes triggerDelegate with null whenever this component is disabled.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerDisable : AkTriggerBase
{
	private void OnDisable()
	{
		if( triggerDelegate != null )
			triggerDelegate( null );
	}
};
