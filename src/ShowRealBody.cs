/*
 * Draws a snake's body nodes in immediate mode, one mesh per node, tinted through the material's
 * _TintColor property.
 */
using UnityEngine;

public class ShowRealBody : MonoBehaviour
{
    public Mesh mesh = null;
    public Material material = null;
    public float scale = 10.0f;
    private ZennemexUnit snake = null;

    private void DrawSnake(UnityEngine.Vector2[] nodes, int nodeCount, UnityEngine.Color color)
    {
        material.SetColor("_TintColor", color);
        material.SetPass(0);
        for (int index = 0; index < nodeCount; ++index)
	    {
            // Each node's index becomes its z coordinate, so nodes sit at separate depths, and
            // scale is applied uniformly.
            UnityEngine.Graphics.DrawMeshNow(mesh, UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(nodes[index].x, nodes[index].y, index), UnityEngine.Quaternion.identity, UnityEngine.Vector3.one * scale));
        }
    }
}
