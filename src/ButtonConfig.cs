/*
 * Holds three hidden sprite configurations for a button's disabled, highlighted and pressed
 * states, and looks up the Button on the same object in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonConfig : MonoBehaviour
{

	[HideInInspector]
	public SpriteConfig disabledSprite;

	[HideInInspector]
	public SpriteConfig  highlightedSprite;

	[HideInInspector]
	public SpriteConfig  pressedSprite;

	private Button button;

 

	// Use this for initialization
	public void Awake()
	{
 
		button = gameObject.GetComponent<Button>();
 
		// Only missing configs are created, so serialized ones are kept.
		if (disabledSprite == null) disabledSprite = new SpriteConfig();
		if (highlightedSprite == null) highlightedSprite = new SpriteConfig();
		if (pressedSprite == null) pressedSprite = new SpriteConfig();


 
	}

	/// <summary>
	/// Runs when the component is reset in the editor; like Awake, it only creates configs for
	/// fields that are still null.
	/// </summary>
	public void Reset()
	{
	 
 
	 
		if (disabledSprite == null)
		{
			disabledSprite = new SpriteConfig();
		}

		if (highlightedSprite == null)
			highlightedSprite = new SpriteConfig();
		if (pressedSprite == null)
			pressedSprite = new SpriteConfig();
	}

 
}
