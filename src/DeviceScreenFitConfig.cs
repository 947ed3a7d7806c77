/*
 * Holds two inspector flags for screen-fit options and has no behavior of its own.
 */
using UnityEngine;

public class DeviceScreenFitConfig : MonoBehaviour
{
	//是否适配iphoneX
	public bool FitIphoneX;
	//是否适配16比9比例的宽屏
	public bool FitScreenWiderThan16To9;


}
