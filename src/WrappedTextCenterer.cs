/*
 * Mesh effect for a Text with left or right alignment. It shifts every vertex sideways by half the
 * gap between the rect width and the generated text width, so the whole block sits in the middle
 * while its lines keep their alignment to each other. Centre alignments are left unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class WrappedTextCenterer : BaseMeshEffect
{
    public override void ModifyMesh(VertexHelper vh)
    {
        TextAnchor anchor = GetComponent<Text>().alignment;
        if (anchor == TextAnchor.UpperCenter || anchor == TextAnchor.MiddleCenter || anchor == TextAnchor.LowerCenter)
        {
            return;
        }

        // The text width is measured from a temporary Mesh filled from the helper, which is
        // destroyed right after the measurement.
        Mesh mesh = new Mesh();
        vh.FillMesh(mesh);
        float meshWidth = (mesh.bounds.max - mesh.bounds.min).x;
        mesh.Clear();
        DestroyImmediate(mesh);

        // Example: sizeDelta.x 200 and text width 120 give a correction of 40, which moves
        // left-aligned text right by 40 and right-aligned text left by 40.
        float correction = (GetComponent<RectTransform>().sizeDelta.x - meshWidth) / 2;
        if (anchor == TextAnchor.UpperRight || anchor == TextAnchor.MiddleRight || anchor == TextAnchor.LowerRight)
        {
            correction = -correction;
        }
        Vector3 correctionVector = new Vector3(correction, 0, 0);

        List<UIVertex> verticesList = new List<UIVertex>();
        vh.GetUIVertexStream(verticesList);
        for (int i = verticesList.Count - 1; i >= 0; i--)
        {
            UIVertex newVertexVersion = verticesList[i];
            newVertexVersion.position += correctionVector;
            verticesList[i] = newVertexVersion;
        }
        // GetUIVertexStream returns a triangle list of three vertices per triangle, so the shifted
        // vertices are written back with AddUIVertexTriangleStream.
        vh.Clear();
        vh.AddUIVertexTriangleStream(verticesList);
    }
}
