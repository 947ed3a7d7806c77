/*
 * Keeps a trail of the object's recent positions, capped at SnakeLength of path length, and hands
 * it to a SnakeRenderer each frame. Update pushes the current position to the front, trims the
 * tail so the summed segment length does not exceed SnakeLength, then passes width, the boost flag
 * and the points to the renderer and calls Refresh. The renderer is set up in Awake and its
 * decoration pool is created in Start. Without a renderer the component disables itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class SnakeAnimation : MonoBehaviour
{
    public float SnakeWidth = 30.0f;
    public float SnakeLength = 7.0f * 18.0f;
    public bool IsAcc = false;

    public SnakeRenderer zennemexRdr;

    private List<Vector2> route = new List<Vector2>();
    private List<Vector2> zennemexNodes = new List<Vector2>();
    /// <summary>
    /// Running sum of segment lengths along zennemexNodes.
    /// </summary>
    private float curLen;

    private void Awake()
    {
        if (zennemexRdr)
        {
            zennemexRdr.Init();
        }                 
    }

    // Use this for initialization
    void Start()
    {
        if (zennemexRdr == null)
        {
            this.enabled = false;
        }
        if (zennemexRdr != null)
        {
            zennemexRdr.prefabDecoration.CreatePool();
        }
    }

    void Reset()
    {
        zennemexNodes.Clear();
        curLen = 0;
    }

    /// <summary>
    /// Clearing on disable means re-enabling starts a fresh trail instead of bridging the gap.
    /// </summary>
    void OnDisable()
    {
        Reset();
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 pos = transform.position;
        // A jump of more than 500 units from the last head discards the old trail, so no long
        // segment spans the jump.
        if (zennemexNodes.Count > 0 && Vector2.Distance(pos, zennemexNodes[0]) > 500f)
        {
            Reset();
        }
        zennemexNodes.Insert(0, pos);

        if (zennemexNodes.Count < 2)
        {
            return;
        }

        float tmpLen = Vector2.Distance(pos, zennemexNodes[1]);
        // A zero-length move leaves a duplicate of the head, which is dropped; curLen is
        // unchanged.
        if (tmpLen == 0f)
        {
            zennemexNodes.RemoveAt(1);
        }
        curLen += tmpLen;

        // Trims the excess from the tail end. With SnakeLength 126 and curLen 130, delta is 4: a
        // last segment of 3 is removed (delta becomes 1), then a segment of 5 is longer, so its
        // far end is replaced by a point 4 units from its neighbour.
        if (curLen > SnakeLength)
        {
            float delta = curLen - SnakeLength;
            for (int i = zennemexNodes.Count - 1; i > 0; --i)
            {
                tmpLen = Vector2.Distance(zennemexNodes[i], zennemexNodes[i - 1]);
                if (Mathf.Approximately(tmpLen, delta))
                {
                    zennemexNodes.RemoveAt(i);
                    break;
                }
                else if (tmpLen < delta)
                {
                    delta -= tmpLen;
                    zennemexNodes.RemoveAt(i);
                }
                else
                {
                    Vector2 tarPos = zennemexNodes[i - 1] + (tmpLen - delta) * (zennemexNodes[i] - zennemexNodes[i - 1]).normalized;
                    zennemexNodes.RemoveAt(i);
                    zennemexNodes.Add(tarPos);
                    break;
                }
            }
            curLen = SnakeLength;
        }

        zennemexRdr.SnakeWidth = SnakeWidth;
        zennemexRdr.IsAcc = IsAcc;
        zennemexRdr.SetLogicPoints(zennemexNodes.ToArray(), zennemexNodes.Count);
        zennemexRdr.transform.position = zennemexNodes[0];
        zennemexRdr.Refresh();
    }
}
