using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clips the mesh at a fraction of its width and keeps only what lies left of the cut.
/// </summary>
public class ProgressBarAgent : BaseMeshEffect
{
	public float value = 1f;

	public override void ModifyMesh(VertexHelper vh)
	{
		if (!this.IsActive())
		{
			return;
		}
		if (vh == null)
		{
			return;
		}
		List<UIVertex> list = new List<UIVertex>();
		vh.GetUIVertexStream(list);
		int count = list.Count;
		if (count <= 0)
		{
			return;
		}
		// The cut sits at value along the mesh's x range, so x from 0 to 200 with value 0.25 cuts
		// at 50.
		float num = list[0].position.x;
		float num2 = list[0].position.x;
		for (int i = 1; i < count; i++)
		{
			float x = list[i].position.x;
			num = Mathf.Min(num, x);
			num2 = Mathf.Max(num2, x);
		}
		this.value = Mathf.Clamp01(this.value);
		float num3 = Mathf.Lerp(num, num2, this.value);
		List<UIVertex> list2 = new List<UIVertex>();
		// Reads vertices in threes as triangles. Triangles wholly right of the cut are dropped,
		// and straddling ones have their right-hand vertices moved onto it.
		for (int i = 0; i < count; i += 3)
		{
			num = list[i].position.x;
			float num4 = list[i].uv0.x;
			if (list[i + 1].position.x < num)
			{
				num = list[i + 1].position.x;
				num4 = list[i + 1].uv0.x;
			}
			if (list[i + 2].position.x < num)
			{
				num = list[i + 2].position.x;
				num4 = list[i + 2].uv0.x;
			}
			num2 = Mathf.Max(new float[]
			{
				list[i].position.x,
				list[i + 1].position.x,
				list[i + 2].position.x
			});
			if (num < num3 && num2 > num3)
			{
				for (int j = i; j < i + 3; j++)
				{
					if (list[j].position.x > num3)
					{
						UIVertex value = list[j];
						// U is taken from the triangle's leftmost vertex, so the texture is
						// cropped, not squeezed. With u 0 at x 0 and u 1 at x 100, a cut at 50
						// gives 0.5.
						float num5 = (num3 - num) / (list[j].position.x - num);
						float num6 = Mathf.Lerp(num4, list[j].uv0.x, num5);
						value.position.x = num3;
						value.uv0.x = num6;
						list[j] = value;
						list2.Add(value);
					}
					else
					{
						list2.Add(list[j]);
					}
				}
			}
			else if (num < num3)
			{
				list2.Add(list[i]);
				list2.Add(list[i + 1]);
				list2.Add(list[i + 2]);
			}
		}
		vh.Clear();
		vh.AddUIVertexTriangleStream(list2);
	}
}
