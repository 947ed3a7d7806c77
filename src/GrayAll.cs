/*
 * Applies a gray state to every Graphic under this object. The Graphics are collected on the first
 * call and that array is reused afterwards, so children added later are not included.
 */
using UnityEngine;
using UnityEngine.UI;

public class GrayAll : MonoBehaviour {

    Graphic[] allGraphics;
	public void SetGray(bool isGray)
    {
        if (allGraphics == null)
        {
            allGraphics = GetComponentsInChildren<Graphic>();
        }

        if (null == allGraphics)
        {
            return;
        }

        for (int i = 0, count = allGraphics.Length;i < count; i++ )
        {
            allGraphics[i].SetGray(isGray);
        }
    }
}
