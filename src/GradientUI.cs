/*
 * Recolors a UI graphic vertically with a Gradient. ModifyMesh finds the lowest and highest vertex
 * y, maps each vertex's height to 0..1 and uses that as the gradient position. The mesh is then
 * rebuilt from the recolored triangle stream, and SetGradColor swaps the colors of the gradient's
 * first two keys.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[AddComponentMenu("UI/Effects/GradientUI")]
public class GradientUI : BaseMeshEffect
{
    [SerializeField]
    private Gradient Grad;
    public Gradient MyGrad
    {
        get { return Grad; }
        set { Grad = value; }
    }

    /// <summary>
    /// Needs at least two color keys: the first gets endColor and the second beginColor, and the
    /// array is assigned back because colorKeys returns a copy.
    /// </summary>
    public void SetGradColor(Color beginColor, Color endColor)
    {
        GradientColorKey[] colorKeys = Grad.colorKeys;
        colorKeys[0].color = endColor;
        colorKeys[1].color = beginColor;
        Grad.colorKeys = colorKeys;
    }

    public override void ModifyMesh(VertexHelper vh)
    {
        List<UIVertex> verts = new List<UIVertex>();
        vh.GetUIVertexStream(verts);
        if (!IsActive() || verts.Count == 0) { return; }

        // Holds the vertex count and bounds both loops.
        int YMin = verts.Count;
        float bottomY, topY, yPos;
        int cur;
        float UIElementHeight;

        bottomY = verts[0].position.y;
        topY = verts[0].position.y;

        for (cur = 1; cur < YMin; ++cur)
        {
            yPos = verts[cur].position.y;
            if (yPos > topY)
            {
                topY = yPos;
            }
            else if (yPos < bottomY)
            {
                bottomY = yPos;
            }
        }

        UIElementHeight = topY - bottomY;

        for (cur = 0; cur < YMin; ++cur)
        {
            UIVertex uiVertex;

            uiVertex = verts[cur];
            // With a bottom of -50 and a top of 50, a vertex at y 0 gets the color at 0.5.
            uiVertex.color = Grad.Evaluate((uiVertex.position.y - bottomY) / UIElementHeight);
            verts[cur] = uiVertex;
        }

        // The stream holds triangles, so the mesh is rebuilt with AddUIVertexTriangleStream.
        vh.Clear();
        vh.AddUIVertexTriangleStream(verts);
    }
}
