/*
 * Shows an observer count label. On start it finds the Content/Number text, hides it, and listens
 * for the observer-number game event. Each event shows the localized count when it is above zero
 * and hides the label otherwise. Using or recycling the object through the pool hides the label
 * again.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class HUD_ObserverNumber : MonoBehaviour , Zalvolio.RecycleInterface
{
	Text txtLength;

	void Start()
	{
		txtLength = this.gameObject.GetComponentByPath<Text>("Content/Number");
		txtLength.enabled = false;

		EventManager eventManager = Zalvolio.Manager.Get<EventManager>();
		if ( eventManager != null )
		{
			eventManager.AddListen(GameStateEvent.GSTATE_GAME_OBSERVER_NUMBER, this.OnNumberInfo, this);
		}
	}

	#region RecycleInterface
	public void OnUse()
	{
		if ( txtLength != null )
		{
			txtLength.enabled = false;
		}
	}

	public void OnRecycle()
	{
		if ( txtLength != null )
		{
			txtLength.enabled = false;
		}
	}
	#endregion

	protected void OnNumberInfo(Zalvolio.Event evt)
	{
		if ( txtLength == null )
		{
			return;
		}

		// The count comes from the first event argument.
		int observerCount = (int)evt.args[0];

		// A count of zero or less hides the label and leaves the old text as it was.
		txtLength.enabled = observerCount > 0;

		if      ( observerCount > 0 )
		{
			txtLength.text = string.Format(Manager.Get<LocalizationManager>().Get("ObserverNumber"), observerCount);
		}
	}

	public void OnDestroy()
	{
		txtLength = null;
	}

	public void Clear()
	{
		txtLength = null;
	}
}
