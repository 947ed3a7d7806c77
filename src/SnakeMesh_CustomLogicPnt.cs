/*
 * Builds a dynamic strip mesh for a snake body from 2D logic points ordered head to tail. Init
 * creates the mesh, sizes every buffer and registers CleanUp for Town_PreDestroy. SetParams copies
 * the skin factors, and SetLogicPoints copies the points and grows the buffers when needed.
 * Refresh then lays the strip and uploads it. The vertex and index buffers are sized to the
 * render-point array rather than to the current point count, so they are reallocated only when
 * that array grows.
 */
using UnityEngine;
using w.snake.lockstep;
using System.Diagnostics;

public class SnakeMesh_CustomLogicPnt : ISnakeMesh
{
    public Mesh Mesh { get; private set; }
    public Vector2 HeadPos
    {
        // Points are stored head first, so index 0 is the head; with no points, zero is returned.
        get { return logic_pnt_count <= 0 ? Vector2.zero : logicPnts[0]; }
    }
    public Vector2 HeadDir
    {
        get
        {
            // Points from the second point to the first, the way the head faces; it is not
            // normalized and is zero with fewer than two points.
            return logic_pnt_count <= 1 ? Vector2.zero : logicPnts[0] - logicPnts[1];
        }
    }
    public Vector2 TailPos
    {
        get
        {
            return logic_pnt_count <= 0 ? Vector2.zero : logicPnts[logic_pnt_count - 1];
        }
    }
    public Vector2 TailDir
    {
        get
        {
            // Points outward past the tail; with exactly two points it is zero, so Refresh adds no
            // tail extension.
            return logic_pnt_count <= 2 ? Vector2.zero : logicPnts[logic_pnt_count - 1] - logicPnts[logic_pnt_count - 2];
        }
    }
    public float Width
    {
        get
        {
            // The raw width from the last Refresh scaled by widthExpandFactor, e.g. width 2 with
            // factor 1.5 gives 3.
            return snakeWidth * widthExpandFactor;
        }
    }

    private const int InitPntCount = 1000;

    private float headExtendFactor = 0.5f;
    private float tailExtendFactor = 0.5f;
    private float snakeWidth = 0f;
    private float widthExpandFactor = 1.5f;
    private float headHdW = 1f;
    private float bodyHdW = 2f;
    private float tailHdW = 1f;
    private SnakeSkinData.BodyWrapMode bodyWrapMode;

    //点的顺序就是顺序，按照顺序执行逻辑。

    private int logic_pnt_count = 0;
    /// <summary>
    /// Starts at InitPntCount slots; SetLogicPoints grows it and keeps renderPnts ten slots larger.
    /// </summary>
    private Vector2[] logicPnts = new Vector2[InitPntCount];

    /// <summary>
    ///1：原点，用来算蛇尾的延长点，渲染时不渲染
    //2——1002：第0——1000个逻辑点
    //1003——1005：前1000个逻辑点的顺序翻转，计算出要延长的点，应该没有用，以前备用。
    ///1005——1007：蛇的第0——1000个逻辑点的顺序翻转，计算出要延长的点，备用，以前用到尾迹计算移动逻辑
    /// </summary>
    private Vector2[] renderPnts = new Vector2[1010];
    /// <summary>
    /// Running arc length from render point 0, filled by Refresh and turned into the u coordinate.
    /// </summary>
    private float[] renderPntDists = new float[1010];

    private Vector3[] result_verts;
    private Vector2[] uvs;
    private Vector2[] accUvs;
    //uv2 prevNode
    //uv3 nextNode
    private Vector2[] prevNodes;
    private Vector2[] nextNodes;
    private Color32[] vColors;
    private int[] triangles;
    /// <summary>
    /// Set by Expand when it rebuilds the index array; Refresh uploads the triangles only then and
    /// clears the flag.
    /// </summary>
    private bool isTriangleChanged = false;

    private int mCurrentExpandLength = 0;

    /// <summary>
    /// Lays the strip along the logic points: render point 0 is the head pushed out by
    /// headExtendFactor widths, then the logic points, then the tail pushed out by
    /// tailExtendFactor widths; each render point gives a left and a right vertex half the width
    /// apart, u running along the body in units of bodyHdW widths. Unused vertices fold onto the
    /// tail. Returns false (nothing to draw) with fewer than two points.
    /// </summary>
    public bool Refresh(bool isAcc, float width, float zOffset)
    {
        snakeWidth = width;
        // The width is stored before this check, so Width reflects it even when nothing is drawn.
        if (logic_pnt_count <= 1 || Mesh == null)
        {
            return false;
        }
        float w = Width;
        // Two extra render points, the head extension in front and the tail extension behind, e.g.
        // 5 logic points give render points 0 to 6.
        int count = logic_pnt_count + 2;
        // With w = 3 and headExtendFactor 0.5, the head is pushed 1.5 units further along HeadDir.
        renderPnts[0] = logicPnts[0] + HeadDir.normalized * w * headExtendFactor;
        for (int i = 0; i < logic_pnt_count; i++)
        {
            renderPnts[i + 1] = logicPnts[i];
        }
        renderPnts[count - 1] = logicPnts[logic_pnt_count - 1] + TailDir.normalized * w * tailExtendFactor;
        renderPntDists[0] = 0;
        for (int i = 1; i < count; i++)
        {
            renderPntDists[i] = renderPntDists[i - 1] + Vector2.Distance(renderPnts[i - 1], renderPnts[i]);
        }
        Vector2 min = renderPnts[0], max = renderPnts[0];
        // Runs over the full capacity rather than count, so vertices left from a longer body are
        // overwritten; clamping to count - 1 turns the spare quads into zero-area triangles.
        for (int i = 0; i < renderPnts.Length; i++)
        {
            int k = Mathf.Min(i, count - 1);
            Vector2 p = renderPnts[k];
            Vector2 prev = renderPnts[Mathf.Max(k - 1, 0)];
            Vector2 next = renderPnts[Mathf.Min(k + 1, count - 1)];
            // Tangent pointing toward the head; at either end the missing neighbour is clamped to
            // the point itself, so the single neighbour sets the direction.
            Vector2 dir = (prev - next).normalized;
            // The tangent turned 90 degrees and scaled by w/2, so the two vertices of a pair are w
            // apart.
            Vector2 side = new Vector2(-dir.y, dir.x) * (w / 2f);
            // u counts body tiles: with w = 3 and bodyHdW 2, one tile spans 6 units of arc length;
            // a zero width keeps u at 0 rather than dividing by zero.
            float u = w > 0 ? renderPntDists[k] / (w * bodyHdW) : 0;
            result_verts[2 * i] = new Vector3(p.x + side.x, p.y + side.y, zOffset);
            result_verts[2 * i + 1] = new Vector3(p.x - side.x, p.y - side.y, zOffset);
            uvs[2 * i] = accUvs[2 * i] = new Vector2(u, 0);
            uvs[2 * i + 1] = accUvs[2 * i + 1] = new Vector2(u, 1);
            prevNodes[2 * i] = prevNodes[2 * i + 1] = prev;
            nextNodes[2 * i] = nextNodes[2 * i + 1] = next;
            vColors[2 * i] = vColors[2 * i + 1] = new Color32(255, 255, 255, 255);
            min = Vector2.Min(min, p);
            max = Vector2.Max(max, p);
        }
        Mesh.vertices = result_verts;
        // Both uv arrays hold the same values here; isAcc only chooses which one is uploaded.
        Mesh.uv = isAcc ? accUvs : uvs;
        Mesh.uv2 = prevNodes;
        Mesh.uv3 = nextNodes;
        Mesh.colors32 = vColors;
        // Set after the new vertices are assigned, so every index refers to an existing vertex.
        if (isTriangleChanged)
        {
            Mesh.SetTriangles(triangles, 0);
            isTriangleChanged = false;
        }
        // Padded by a full width on every side, which covers the edges lying w/2 off the points.
        meshBound.SetMinMax(new Vector3(min.x - w, min.y - w, zOffset), new Vector3(max.x + w, max.y + w, zOffset));
        Mesh.bounds = meshBound;
        return true;
    }

    public void SetLogicPoints(Vector2[] verts, int count)
    {
        // Grows to at least double the old capacity, e.g. capacity 1000 and 1500 points give 2000
        // logic slots and 2010 render slots; old points are not kept because they are rewritten
        // below.
        if (logicPnts == null || logicPnts.Length < count)
        {
            int oldTotalCount = 0;
            if (logicPnts != null)
            {
                oldTotalCount = logicPnts.Length;
            }
            logicPnts = new Vector2[Mathf.Max(oldTotalCount * 2, count, InitPntCount)];
            renderPnts = new Vector2[logicPnts.Length + 10];
            renderPntDists = new float[renderPnts.Length];
        }

        for (int i = 0; i < count; i++)
        {
            var cp = verts[i];
            logicPnts[i] = cp;
        }
        logic_pnt_count = count;

        // Expand resizes the vertex and index buffers to match renderPnts and reallocates nothing
        // when the size is unchanged.
        Expand();
    }

    private Vector2[] meshBoundData = new Vector2[2];
    /// <summary>
    /// 用来插值蛇头尾
    /// </summary>
    private void Expand()
    {
        // Two vertices per render slot, e.g. 1010 slots give 2020 vertices and 1009 quads of 6
        // indices.
        int totalSize = renderPnts.Length;
        mCurrentExpandLength = totalSize * 2;

        if (result_verts == null || result_verts.Length != totalSize * 2)
        {
            result_verts = new Vector3[totalSize * 2];
        }
        if (uvs == null || uvs.Length != totalSize * 2)
        {
            uvs = new Vector2[totalSize * 2];
        }
        if (accUvs == null || accUvs.Length != totalSize * 2)
        {
            accUvs = new Vector2[totalSize * 2];
        }
        if (prevNodes == null || prevNodes.Length != totalSize * 2)
        {
            prevNodes = new Vector2[totalSize * 2];
        }
        if (nextNodes == null || nextNodes.Length != totalSize * 2)
        {
            nextNodes = new Vector2[totalSize * 2];
        }
        if (vColors == null || vColors.Length != totalSize * 2)
        {
            vColors = new Color32[totalSize * 2];
        }

        if (triangles == null || triangles.Length != 6 * (totalSize - 1))
        {
            triangles = new int[6 * (totalSize - 1)];

            for (int i = 0; i < totalSize - 1; i++)
            {
                // Quad i joins pair i (vertices 2i and 2i+1) to pair i+1 with two triangles.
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

        // Clearing drops the old vertex and index data, so the next Refresh can assign the resized
        // vertices before setting the new triangles.
        if (isTriangleChanged && Mesh != null)
        {
            Mesh.Clear();
        }
    }


    /// <summary>
    /// Runs on Town_PreDestroy and releases the point and vertex arrays while keeping the mesh and
    /// the triangles.
    /// </summary>
    public void CleanUp(Zalvolio.Event evt)
    {
        logicPnts = null;
        renderPnts = null;
        renderPntDists = null;
        result_verts = null;
        uvs = null;
        accUvs = null;
        prevNodes = null;
        nextNodes = null;
        vColors = null;
    }

    public void Init()
    {
        // Expand must run first so that the buffers exist before they are assigned to the new
        // mesh.
        Expand();

        Mesh = new Mesh();
        Mesh.MarkDynamic();

        Mesh.vertices = result_verts;
        Mesh.uv = uvs;
        Mesh.uv2 = prevNodes;
        Mesh.uv3 = nextNodes;

        Mesh.vertices = result_verts;
        Mesh.SetTriangles(triangles, 0);

        Mesh.RecalculateBounds();

        meshBoundData[0] = Vector2.zero;
        meshBoundData[1] = Vector2.zero;

        Zalvolio.EventManager eventMgr = Zalvolio.Manager.Get<Zalvolio.EventManager>();
        if (eventMgr != null)
        {
            // Registered with this instance as owner, so CleanUp runs when Town_PreDestroy is
            // dispatched.
            eventMgr.AddListen(Zalvolio.EventConst.EventId.Town_PreDestroy, CleanUp, this);
        }
    }

    public void SetParams(SnakeSkinData skinData)
    {
        if (skinData == null)
        {
            return;
        }

        // These defaults apply whenever there is no skin config; a null skinData leaves the
        // previous values as they were.
        headExtendFactor = 0.5f;
        tailExtendFactor = 0.5f;
        widthExpandFactor = 1.3061f;
        headHdW = 1f;
        bodyHdW = 2f;
        tailHdW = 1f;
        bodyWrapMode = SnakeSkinData.BodyWrapMode.Repeat;

        var skinConfig = skinData.SkinConfig;
        if (skinConfig != null)
        {
            headExtendFactor = skinConfig.HeadExtendFactor;
            tailExtendFactor = skinConfig.TailExtendFactor;
            widthExpandFactor = skinConfig.WidthExtendFactor;
            headHdW = skinConfig.HeadHdW;
            bodyHdW = skinConfig.BodyHdW;
            tailHdW = skinConfig.TailHdW;

            bodyWrapMode = skinData.SkinConfig.BodyWrapMode;
        }

        // A cloth config overrides the head length and the wrap mode after the skin values are
        // set.
        if (skinData.ClothConfig != null)
        {
            var clothConfig = skinData.ClothConfig;
            headHdW = skinData.OverwriteHeadHdWByCloth;
            bodyWrapMode = clothConfig.BodyWrapMode;
        }
    }
    private Bounds meshBound = new Bounds();
    public void OnRecycled()
    {
        // Moves the bounds far from any play position; the next Refresh replaces them with real
        // ones.
        meshBound.SetMinMax(-100000f * Vector3.one, -200000f * Vector3.one);
        if (Mesh != null)
        {
            Mesh.bounds = meshBound;
        }
    }

    public void OnDestroy()
    {
        // Destroys the mesh asset itself; after this Refresh returns false because Mesh is null.
        GameObject.Destroy(Mesh);
        Mesh = null;

        logicPnts = null;
        renderPnts = null;

        result_verts = null;
        uvs = null;
        accUvs = null;
        prevNodes = null;
        nextNodes = null;
        vColors = null;
        triangles = null;
    }

    /// <summary>
    /// Conditional UNITY_EDITOR removes calls to these debug printers from builds that do not
    /// define that symbol.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    public void PrintCtrlPnt()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        var orgPnt = logicPnts[0];
        for (int i = 0; i < logic_pnt_count; i++)
        {
            // Logs each point as an offset from the head point.
            var dist = logicPnts[i] - orgPnt;
            sb.Append(string.Format("{0},{1};", dist.x, dist.y));
        }
        UnityEngine.Debug.LogError(sb.ToString());
    }

    [Conditional("UNITY_EDITOR")]
    public void PrintAllPnts()
    {
        var str = "render pnt\n";
        // Steps by 2 to print only the left vertex of each pair, covering count + 6 pairs.
        for (int i = 0; i < logic_pnt_count * 2 + 12; i += 2)
        {
            str += string.Format("{0}\t{1}\n", result_verts[i].x, result_verts[i].y);
        }
        UnityEngine.Debug.LogError(str);

        str = "logic pnt\n";
        // Logic points are printed tail first.
        for (int i = logic_pnt_count - 1; i >= 0; i--)
        {
            str += string.Format("{0}\t{1}\n", logicPnts[i].x, logicPnts[i].y);
        }
        UnityEngine.Debug.LogError(str);

        str = "prev next\n";
        for (int i = 0; i < logic_pnt_count * 2 + 12; i += 2)
        {
            str += string.Format("{0}\t{1}\n", prevNodes[i], nextNodes[i]);
        }
        UnityEngine.Debug.LogError(str);
    }

    [Conditional("UNITY_EDITOR")]
    public void OnDrawGizmos(bool IsShowCollideRange)
    {
        if (logicPnts == null)
        {
            return;
        }
        if (IsShowCollideRange)
        {
            Gizmos.color = new Color(0, 1, 0, 0.3f);
            for (int j = 0; j < logic_pnt_count; j++)
            {
                var pnt = logicPnts[j];
                // Each cube's edge equals the raw width, not the expanded Width.
                Gizmos.DrawWireCube(pnt, new Vector3(snakeWidth, snakeWidth, snakeWidth));
            }
        }

        if (!Application.isPlaying)
        {
            return;
        }

        if (logic_pnt_count < 2)
        {
            return;
        }

        Color renderPntColor = new Color(1, 1, 0, 0.5f);
        Gizmos.color = renderPntColor;

        Gizmos.color = renderPntColor;
        for (int i = 0; i < logic_pnt_count; i++)
        {
            // Sphere i is drawn at depth i - 1, so consecutive points sit at different z.
            Gizmos.DrawSphere(new Vector3(logicPnts[i].x, logicPnts[i].y, i - 1), 0.9f);
        }
    }
}
