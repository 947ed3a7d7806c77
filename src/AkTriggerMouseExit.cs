/*
 * Invokes triggerDelegate with null when the mouse pointer leaves here.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerMouseExit : AkTriggerBase
{
	private void OnMouseExit()
	{
		if( triggerDelegate != null )
			triggerDelegate( null );
	}
}
