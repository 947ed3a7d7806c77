/*
 * Renders a snake body whose strip is built natively from a lockstep Snake. SetSnake supplies the
 * snake, SetParams copies the skin factors, and Init allocates 600-vertex buffers and the mesh.
 * Each Refresh asks the native side for the strip, copies it into the buffers and rebuilds the
 * mesh. Head and tail values are cached from the last Refresh, and SetLogicPoints, OnRecycled and
 * OnDestroy do nothing.
 */
using UnityEngine;
using w.snake.lockstep;

/// <summary>
/// 容纳素材拼接的渲染层。有bug，暂时不用。
/// 目的暂时是用到已经向外暴露的逻辑点信息和渲染层拼装
/// </summary>
public class SnakeMesh_Native : ISnakeMesh
{
    private const int InitPntCount = 1000;

    public Mesh Mesh { get; private set; }
    public Vector2 HeadPos { get; private set; }
    public Vector2 HeadDir { get; private set; }
    public Vector2 TailPos { get; private set; }
    public Vector2 TailDir { get; private set; }
    public float Width
    {
        get
        {
            // Needs SetSnake first; the snake's own width is scaled by widthExpandFactor.
            return mSnake.Width * widthExpandFactor;
        }
    }
    private w.snake.lockstep.Snake mSnake;

    private Vector3[] result_verts;
    private Vector2[] uvs;
    private Vector2[] accUvs;
    private Vector2[] prevNodes;
    private Vector2[] nextNodes;
    private Color32[] vColors;
    private int[] triangles;
    private bool isTriangleChanged = false;
    private float headExtendFactor = 0;
    private float tailExtendFactor = 0.5f;
    private float widthExpandFactor = 1.5f;
    private float headHdW = 1f;
    private float bodyHdW = 2f;
    private float tailHdW = 1f;
    private SnakeSkinData.BodyWrapMode bodyWrapMode;
    private float meshWidth = 10f;
    private Bounds meshBound = new Bounds();

    /// <summary>
    /// size counts vertices, and a larger request grows by at least half the current size, e.g. 600
    /// vertices and a request for 700 give 900.
    /// </summary>
    private void Expand(int size)
    {
        int oldSize = result_verts == null ? 0 : result_verts.Length;
        if (result_verts == null || result_verts.Length < size)
        {
            size = Mathf.Max((int)(1.5f * oldSize), size);
            result_verts = new Vector3[size];
            uvs = new Vector2[size];
            accUvs = new Vector2[size];
            prevNodes = new Vector2[size];
            nextNodes = new Vector2[size];
            vColors = new Color32[size];

            // Only size/2 - 1 quads are filled; the remaining indices stay 0, so those triangles
            // all point at vertex 0 and have no area.
            triangles = new int[6 * (size - 1)];

            for (int i = 0; i < size / 2 - 1; i++)
            {
                int realIdx = i * 2;
                triangles[6 * i] = realIdx;
                triangles[6 * i + 1] = realIdx + 2;
                triangles[6 * i + 2] = realIdx + 1;
                triangles[6 * i + 3] = realIdx + 2;
                triangles[6 * i + 4] = realIdx + 3;
                triangles[6 * i + 5] = realIdx + 1;
            }

            isTriangleChanged = true;
        }

        if (isTriangleChanged && Mesh != null)
        {
            Mesh.Clear();
        }
    }

    public void Init()
    {
        // 600 vertices hold 300 left/right pairs.
        Expand(600);

        Mesh = new Mesh();
        InitMesh(Mesh);
    }

    public void SetSnake(w.snake.lockstep.Snake snake)
    {
        mSnake = snake;
    }
    /// <summary>
    /// Reassigns every buffer and the full triangle list; Refresh calls it on each successful
    /// refresh after the native copy.
    /// </summary>
    private void InitMesh(Mesh mesh)
    {
        mesh.MarkDynamic();

        mesh.vertices = result_verts;
        mesh.uv = uvs;
        mesh.uv2 = prevNodes;
        mesh.uv3 = nextNodes;
        mesh.vertices = result_verts;
        mesh.SetTriangles(triangles, 0);
        mesh.RecalculateBounds();
    }

    public void SetParams(SnakeSkinData mSkinData)
    {
        // Every value is read from SkinConfig, and a cloth config then overrides the head length
        // and the wrap mode.
        headExtendFactor = mSkinData.SkinConfig.HeadExtendFactor;
        tailExtendFactor = mSkinData.SkinConfig.TailExtendFactor;
        widthExpandFactor = mSkinData.SkinConfig.WidthExtendFactor;
        headHdW = mSkinData.SkinConfig.HeadHdW;
        bodyHdW = mSkinData.SkinConfig.BodyHdW;
        tailHdW = mSkinData.SkinConfig.TailHdW;

        bodyWrapMode = mSkinData.SkinConfig.BodyWrapMode;


        if (mSkinData.ClothConfig != null)
        {
            var clothConfig = mSkinData.ClothConfig;
            headHdW = mSkinData.OverwriteHeadHdWByCloth;
            bodyWrapMode = clothConfig.BodyWrapMode;
        }
    }

    public void OnRecycled()
    {
    }

    public void OnDestroy()
    {

    }
    public void SetLogicPoints(Vector2[] verts, int count)
    {
    }

    /// <summary>
    /// Has the native side lay the body strip along the lockstep snake's shown points with the skin's
    /// parameters, copies it into the buffers (grown to its size) and hands them to the mesh. The strip's
    /// nodes are the head pushed out, the points, the tail pushed out, so the head and tail are read off
    /// the middles of its vertex pairs. Returns false (nothing to draw) with no snake or no strip.
    /// </summary>
    public unsafe bool Refresh(bool isAcc, float width, float zOffset)
    {
        if (mSnake == null || mSnake.ptr == System.IntPtr.Zero || Mesh == null)
        {
            return false;
        }
        NativeSnake.Snake_Shadow_SetMeshParams(mSnake.ptr, headHdW, bodyHdW, tailHdW, headExtendFactor, widthExpandFactor, tailExtendFactor, zOffset, (int)bodyWrapMode);
        // Returns the vertex count of the strip just built.
        int size = NativeSnake.Snake_Shadow_CreateMesh(mSnake.ptr, isAcc);
        // Eight vertices are four pairs, the head extension, two points and the tail extension;
        // anything fewer means there is no body.
        if (size < 8)
        {
            return false;
        }
        Expand(size);
        // The buffers are pinned so the native call can write straight into them, with their
        // length passed as the capacity.
        fixed (Vector3* verts = result_verts)
        fixed (Vector2* uv1 = uvs, uv2 = prevNodes, uv3 = nextNodes, accUv = accUvs)
        fixed (Color32* colors = vColors)
        {
            NativeSnake.Snake_Shadow_GetMesh(mSnake.ptr, verts, uv1, uv2, uv3, accUv, colors, result_verts.Length);
        }
        InitMesh(Mesh);
        // InitMesh has set the normal uvs, so the accelerated ones are swapped in afterwards.
        if (isAcc)
        {
            Mesh.uv = accUvs;
        }
        Mesh.colors32 = vColors;
        isTriangleChanged = false;

        // Pair size/2 - 1 is the tail extension, so the last real point is one before it, e.g. 8
        // vertices give the head at Node(1) and the tail at Node(2).
        int tail = size / 2 - 2;
        HeadPos = Node(1);
        HeadDir = Node(1) - Node(2);
        TailPos = Node(tail);
        TailDir = Node(tail) - Node(tail - 1);
        return true;
    }

    /// <summary>
    /// Midpoint of pair i's left and right vertices.
    /// </summary>
    private Vector2 Node(int i)
    {
        return (result_verts[2 * i] + result_verts[2 * i + 1]) / 2f;
    }
}
