/*
 * Clips a UI graphic's mesh so only the left fraction given by value stays visible, like a
 * horizontal fill. It finds the mesh's horizontal extent, places a cut at that fraction, keeps
 * triangles left of it, drops those right of it, and squeezes straddling ones onto the cut line
 * with their u coordinate interpolated.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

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
		List<UIVertex> vertices = new List<UIVertex>();
		vh.GetUIVertexStream(vertices);
		int count = vertices.Count;
		if (count <= 0)
		{
			return;
		}
		float minX = vertices[0].position.x;
		float maxX = vertices[0].position.x;
		for (int i = 1; i < count; i++)
		{
			float x = vertices[i].position.x;
			minX = Mathf.Min(minX, x);
			maxX = Mathf.Max(maxX, x);
		}
		this.value = Mathf.Clamp01(this.value);
		// value is clamped and written back. Example: extent 0 to 200 and value 0.25 put the cut
		// at 50; a triangle from x 0 (u 0) to x 100 (u 1) has its right vertex moved to 50 with u
		// 0.5. At value 0 no triangle starts left of the cut, so the mesh ends up empty.
		float cutX = Mathf.Lerp(minX, maxX, this.value);
		List<UIVertex> clipped = new List<UIVertex>();
		// The stream is a plain triangle list, three vertices per triangle.
		for (int i = 0; i < count; i += 3)
		{
			minX = vertices[i].position.x;
			float leftU = vertices[i].uv0.x;
			if (vertices[i + 1].position.x < minX)
			{
				minX = vertices[i + 1].position.x;
				leftU = vertices[i + 1].uv0.x;
			}
			if (vertices[i + 2].position.x < minX)
			{
				minX = vertices[i + 2].position.x;
				leftU = vertices[i + 2].uv0.x;
			}
			maxX = Mathf.Max(new float[]
			{
				vertices[i].position.x,
				vertices[i + 1].position.x,
				vertices[i + 2].position.x
			});
			if (minX < cutX && maxX > cutX)
			{
				for (int j = i; j < i + 3; j++)
				{
					if (vertices[j].position.x > cutX)
					{
						UIVertex value = vertices[j];
						float cutFraction = (cutX - minX) / (vertices[j].position.x - minX);
						float cutU = Mathf.Lerp(leftU, vertices[j].uv0.x, cutFraction);
						value.position.x = cutX;
						value.uv0.x = cutU;
						vertices[j] = value;
						clipped.Add(value);
					}
					else
					{
						clipped.Add(vertices[j]);
					}
				}
			}
			else if (minX < cutX)
			{
				clipped.Add(vertices[i]);
				clipped.Add(vertices[i + 1]);
				clipped.Add(vertices[i + 2]);
			}
		}
		vh.Clear();
		vh.AddUIVertexTriangleStream(clipped);
	}
}
