using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/TextGradient")]
public class TextGradient : BaseMeshEffect
{
	[SerializeField]
	public Color topColor = Color.white;

	[SerializeField]
	public Color bottomColor = Color.black;

	/// <summary>
	/// Rebuilds the mesh as a triangle stream, which is what GetUIVertexStream returns.
	/// </summary>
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

		var vertexList = new List<UIVertex>();
		vh.GetUIVertexStream(vertexList);

		ModifyVertices(vertexList);

		vh.Clear();
		vh.AddUIVertexTriangleStream(vertexList);
	}

	public void ModifyVertices(List<UIVertex> vertexList)
	{
		if (!this.IsActive())
		{
			return;
		}

		var count = vertexList.Count;
		if (count > 0)
		{
			//Scan through all the verticies and find the max and min values of x and y.
			//This is used to know the bounding box of the mesh.
			float bottomY, topY, y;
			int i;
			var vertex = vertexList[0];
			bottomY = vertex.position.y;
			vertex = vertexList[0];
			topY = vertex.position.y;
			for (i = 1; i < count; i++)
			{
				vertex = vertexList[i];
				y = vertex.position.y;
				// The else-if is sound because both bounds start from vertex 0, so one value
				// cannot be both a new top and a new bottom.
				if (y > topY)
				{
					topY = y;
				}
				else if (y < bottomY)
				{
					bottomY = y;
				}
			}

			// Text of zero height gives a 0/0 lerp factor here.
			float uiElementHeight = topY - bottomY;

			for (i = 0; i < count; i++)
			{
				vertex = vertexList[i];
				// Colour runs from bottomColor at the lowest vertex to topColor at the highest.
				vertex.color = Color.Lerp(bottomColor, topColor, (vertex.position.y - bottomY) / uiElementHeight);
				vertexList[i] = vertex;
			}
		}
	}
}
