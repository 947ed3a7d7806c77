/*
 * Plays a snake along a route of points, advancing one route point for each 1/TargetFPS of time
 * collected in FixedUpdate, and hands the resulting node chain to a SnakeRenderer. OnUpdate sizes
 * the node buffer on its first call, moves the tail index forward and wraps it, then calls
 * RefreshSnake to rebuild the nodes. In offset mode the head moves by route deltas while a
 * background transform scrolls the opposite way; otherwise the nodes are a sliding window over the
 * route.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;

[ExecuteInEditMode]
public class SnakePreviewer : MonoBehaviour
{
    public bool IsDisplayGizmos = true;
    public bool IsOffsetMode;
    public bool IsSnakeHeadFixed = true;
    public bool IsLoop = true;
    public float SnakeWidth = 30f;
    public float SnakeLength = 126f;
    public float SnakeSpeed = 234f;
    public float TargetFPS = 30f;
    [SerializeField]
    private float accStartPercent = 0.5f;
    public float tension = 0.3f;

    public Vector2 BgGridSize;
    public Transform BgTrans;
    public SnakeRenderer zennemexRend;
    
    public Vector2 FixedHeadOffset;

    public List<Vector2> route;

    /// <summary>
    /// -1 until OnUpdate first computes it, and nothing here computes it again after that.
    /// </summary>
    private int nodeCount = -1;
    private Vector2[] zennemexNodes;
    /// <summary>
    /// Index of the snake's tail in route; it starts at -1, so the first OnUpdate moves it to 0.
    /// </summary>
    private int curTailNodeIdx = -1;

    void Awake()
    {
        if (zennemexRend)
            zennemexRend.Init();
    }

    void Start()
    {
        if (zennemexRend != null)
        {
            zennemexRend.prefabDecoration.CreatePool(-1f, 0);
        }
    }

    void CalNodeCount()
    {
        // One node is sampled per TargetFPS frame, so the node count is length over distance per
        // frame: 126 / (234 / 30) = 126 / 7.8 ≈ 16 nodes.
        this.nodeCount = Mathf.RoundToInt(this.SnakeLength / (this.SnakeSpeed / this.TargetFPS));
        this.zennemexNodes = new Vector2[this.nodeCount];
    }

    #region function
    bool isZennemexNodesInited;

    /// <summary>
    /// Restarts stepping, offset seeding and the background position, but keeps nodeCount and the
    /// node buffer as they are.
    /// </summary>
    public void ResetAnim()
    {
        curTailNodeIdx = -1;
        isZennemexNodesInited = false;
        if (BgTrans)
            BgTrans.localPosition = Vector3.zero;
    }

    void RefreshSnake()
    {
        // Returns early before the first step and while the route holds no more points than the
        // snake has nodes, because every branch below reads up to nodeCount route points.
        if (zennemexRend == null || curTailNodeIdx < 0 || nodeCount < 0 || nodeCount >= route.Count || route.Count <= 0)
            return;
        zennemexRend.SnakeWidth = SnakeWidth;
        if (IsOffsetMode)
        {
            if (!isZennemexNodesInited)
            {
                // Seeds the chain in reverse, with the head first: with 16 nodes, node 0 is
                // route[15] and node 15 is route[0].
                for (int i = 0; i < nodeCount; i++)
                    zennemexNodes[i] = route[nodeCount - i - 1];
                isZennemexNodesInited = true;
            }
            // When the modulo wraps the index to 0, it is moved to 1 so that route[curTailNodeIdx
            // - 1] stays in range.
            if (curTailNodeIdx == 0)
                ++curTailNodeIdx;
            //update
            for (int i = nodeCount - 1; i > 0; --i)
                zennemexNodes[i] = zennemexNodes[i - 1];
            // Each node has taken its leader's old position; the head now moves by one route step,
            // and the background then scrolls by the opposite amount, wrapped to the grid size.
            Vector2 v2 = route[curTailNodeIdx] - route[curTailNodeIdx - 1];
            zennemexNodes[0] += v2;
            if (BgTrans)
            {
                float localPosX = ModFloat(BgTrans.localPosition.x - v2.x, BgGridSize.x);
                float localPosY = ModFloat(BgTrans.localPosition.y - v2.y, BgGridSize.y);
                BgTrans.localPosition = new Vector3(localPosX, localPosY, 0f);
            }
        }
        else
        {
            for (int i = 0; i < nodeCount; i++)
            {
                // A window over the route with the head first: tail 3 with 16 nodes gives node 0 =
                // route[18] and node 15 = route[3].
                int iNodes = curTailNodeIdx + nodeCount - i - 1;
                zennemexNodes[i] = route[iNodes];
            }
        }

        if (IsSnakeHeadFixed)
        {
            // Runs from the tail down to index 0 so that zennemexNodes[0] is subtracted from the others
            // before it becomes zero itself.
            for (int i = nodeCount - 1; i >= 0; i--)
            {
                zennemexNodes[i] -= zennemexNodes[0];
                zennemexNodes[i] += FixedHeadOffset;
            }
        }

        zennemexRend.SetLogicPoints(zennemexNodes, nodeCount);
        // The renderer object is placed at the head node.
        zennemexRend.transform.localPosition = zennemexNodes[0];
        zennemexRend.Refresh();
    }
    #endregion

    #region Construct
    float updateTimer;

    public void OnUpdate()
    {
        if (nodeCount < 0)
        {
            CalNodeCount();
        }
        curTailNodeIdx++;
        if (IsOffsetMode)
        {
            curTailNodeIdx = curTailNodeIdx % route.Count;
        }
        else
        {
            // The tail wraps so the window stays inside the route: 40 points and 16 nodes give
            // tails 0 to 23, so the highest index read is 38.
            curTailNodeIdx = curTailNodeIdx % (route.Count - nodeCount);
        }
        RefreshSnake();
    }

    void FixedUpdate()
    {
        float period = 1f / TargetFPS;
        updateTimer += Time.deltaTime;
        // Runs OnUpdate once per 1/TargetFPS of collected time: at 30 FPS a 0.05 s step runs it
        // once and carries about 0.0167 s forward.
        while (updateTimer >= period)
        {
            OnUpdate();
            updateTimer -= period;
        }
        // Acceleration turns on once the tail passes accStartPercent of the route: with 100 points
        // and 0.5, it turns on from index 51.
        zennemexRend.IsAcc = route.Count > 0 && (float)curTailNodeIdx / route.Count > accStartPercent;
    }
    #endregion

    /// <summary>
    /// Wraps f into [0, m]; a grid size of zero or less leaves f unwrapped.
    /// </summary>
    float ModFloat(float f, float m)
    {
        if (m <= 0)
            return f;
        while (f < 0)
            f += m;
        while (f > m)
            f -= m;
        return f;
    }
}
