/*
 * Drives a child Image named Foreground from a value clamped to 0–1. A Filled image takes the
 * value as its fillAmount. For any other image type, a ProgressBarAgent is added and receives the
 * value after the image's vertices are marked dirty. OnEnable refreshes so the display matches the
 * stored value after re-enabling.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class ProgressBar : MonoBehaviour {
	/*------------------------------------------------------------------------*/
	// Fields
	/*------------------------------------------------------------------------*/
	Image _foreground;
	float _value = 1;

	/*------------------------------------------------------------------------*/
	// Component Reference
	/*------------------------------------------------------------------------*/
	Image foreground 
	{
		get { 
            if (_foreground == null)
            {
                // Looked up lazily because Fresh can run in edit mode before Awake has cached it.
                _foreground = transform.Find("Foreground").GetComponent<Image>();
            }
            return _foreground; 
		}
	}

	public float value 
	{
		get { return _value; }
		set { 
			// For example, setting 1.5 stores 1 and refreshes, while setting 1 again afterwards
			// skips Fresh because the clamped value is unchanged.
			float tmpValue = Mathf.Clamp01(value);
			if (_value != tmpValue) {
				_value = tmpValue;
				Fresh();
			}
		}
	}

	public float CursorOffsetX 
	{
		// Foreground rect width scaled by value; a 200-pixel rect at 0.25 gives 50.
		get { return foreground.GetPixelAdjustedRect().width * value; }
	}

	/*------------------------------------------------------------------------*/
	// Private Methods
	/*------------------------------------------------------------------------*/
	void Awake() 
	{
		var fo = transform.Find ("Foreground");
        _foreground = fo.GetComponent<Image>();
		Init ();
	}

	void OnEnable() 
	{
		Fresh ();
	}

	ProgressBarAgent agent;

	void Init() 
	{
		if (agent == null 
			&& foreground != null
            && foreground.type != Image.Type.Filled)
		{
			agent = foreground.gameObject.AddMissingComponent<ProgressBarAgent>();
		}
	}

	void Fresh() 
	{
		// Get the Image Component
		if (foreground == null)
		{
			return;
		}
        if (foreground.type != Image.Type.Filled)
        {
            // Called again here so that agent exists before it is used, because Init adds it only
            // while the image is not Filled.
            Init();
            foreground.SetVerticesDirty();
            agent.value = _value;
        }
        else
        {
            foreground.fillAmount = _value;
        }
    }
}
