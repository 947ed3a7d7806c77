/*
 * Scans the X coordinates of the Image's sprite vertices and writes the smallest to the material's
 * _minX float and the largest to _maxX. It runs from the context menu and in edit mode, and
 * returns early when there is no Image or material.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class ImageProgressBar : MonoBehaviour 
{
	/*------------------------------------------------------------------------*/
	// Private Methods
	/*------------------------------------------------------------------------*/
	[ContextMenu("Execute Set Position")]
	void FreshPosition()
	{
		Image image = GetComponent<Image>();
		if (image == null)
			return;
		
		var material = image.material;
		if (material == null)
			return;
		
		Vector2[] vertice = image.sprite.vertices;
		// Starting from the extreme float values lets the first vertex set both bounds.
		float min = float.MaxValue;
		float max = float.MinValue;
		for(int i = 0; i < vertice.Length; i++)
		{
			var v = vertice[i];
			if(v.x < min)
			{
				min = v.x;
			}
			if(v.x > max)
			{
				max = v.x;
			}
		}
		
		material.SetFloat("_minX", min);
		material.SetFloat("_maxX", max);
	}
}
