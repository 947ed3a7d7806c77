using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

/// <summary>
/// Holds references to the grade up image and tip objects.
/// </summary>
public class HUD_Grade : MonoBehaviour
{
	public GameObject mImageGradeUp;
	public GameObject mImageTip;

	// Use this for initialization
	void Start ()
	{

	}
}
