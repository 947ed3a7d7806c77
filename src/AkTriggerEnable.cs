/*
 * Invokes triggerDelegate with null whenever this component is enabled.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerEnable : AkTriggerBase
{
	private void OnEnable()
	{
		if( triggerDelegate != null )
			triggerDelegate( null );
	}
};
