/*
 * Invokes triggerDelegate with null when the mouse is released here.
 */
using UnityEngine;

#pragma warning disable 0169	// Never used method warning.

public class AkTriggerMouseUp : AkTriggerBase
{
	private void OnMouseUp()
	{
		if( triggerDelegate != null )
			triggerDelegate( null );
	}
}
