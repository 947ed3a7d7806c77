using UnityEngine;

/// <summary>
/// The body mesh a SnakeRenderer draws (SnakeMesh_CustomLogicPnt from logic points, SnakeMesh_Native from a lockstep snake).
/// </summary>
public interface ISnakeMesh
{
    Mesh Mesh { get; }
    Vector2 HeadDir { get; }
    Vector2 TailPos { get; }
    Vector2 TailDir { get; }
    float Width { get; }
    void Init();
    void SetParams(SnakeSkinData skinData);
    void SetLogicPoints(Vector2[] verts, int count);

    /// <summary>
    /// Rebuilds the mesh for this frame; false when there is nothing valid to draw.
    /// </summary>
    bool Refresh(bool isAcc, float width, float zOffset);
    void OnRecycled();
    void OnDestroy();
}
