/*
 * Builds a ribbon mesh that trails behind the object in the XY plane and reshapes it every frame.
 * Awake lays lengthSegs+1 follow points in a straight line behind the current position, then
 * builds vertices, UVs and one submesh per layer from the same layout of two vertices per point.
 * Update drags each point toward its predecessor so that neighbours stay clipLength times the X
 * scale apart. It then puts a left and a right vertex on either side of each point and copies the
 * first layer into the other layers, shifted along Z. Vertices are written as offsets from the
 * transform position divided by the X scale.
 */
using UnityEngine;

/// <summary>
/// 锁定Z轴，蛇就新时代基础蛇轨迹
/// </summary>
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class FixedMeshTrailSnake : MonoBehaviour
{
    public float length = 10;       //长度
    public int lengthSegs = 10;     //长度分段（和长度都影响轨迹平滑度）
    public float width = 2;       //宽度

    public int layers = 1;      // 尾巴层数，如果设定大于1，会生成对应个数的，y方向上移动的网格，增加3D效果
    public float layersHeight = 1;  //层之间的高度（z方向上）

    /// <summary>
    /// Six indices per segment (two triangles) for one layer, e.g. lengthSegs 10 gives 60.
    /// </summary>
    int t_num;          //triangles数量
    /// <summary>
    /// Vertices in one layer: two per point, lengthSegs+1 points, e.g. lengthSegs 10 gives 22.
    /// Layer j occupies indices v_num*j onward.
    /// </summary>
    int v_num;          //vertices数量
    Vector3[] points;     //点集(最前面的一个点是蛇头)

    Vector3 currPos;
    Vector3 prePos;
    float preScale;
    Vector3 dir;

    /// <summary>
    /// Spacing between points at scale 1, e.g. length 10 with 10 segments gives 1.
    /// </summary>
    float clipLength;

    Transform t;
    Mesh tail;            //网格
    Vector3[] vertices;     //网格点集（所有层）

    Vector3 pDir;         //中间量
    Vector3 pnDir;        //中间量
    Vector3 perpendicular;//中间量

    /// <summary>
    /// Layer j is offset by -layersHeight*j on Z; layer 0 has no offset.
    /// </summary>
    Vector3[] heights;      //多层值（预设z的偏移）

    void Awake()
    {
        t_num = lengthSegs * 6;
        v_num = lengthSegs * 2 + 2;
        points = new Vector3[lengthSegs + 1];
        dir = Vector3.up;
        t = transform;
        points[0] = t.position;

        // dir starts as up, so the initial points run straight down along -Y from the head, spaced
        // by clipLength times the X scale.
        clipLength = length / lengthSegs;
        for (int i = 1; i < lengthSegs + 1; i++)
        {
            points[i] = points[0] - i * clipLength * t.lossyScale.x * dir;
        }

        //构建网格
        tail = new Mesh();
        GetComponent<MeshFilter>().mesh = tail;
        //顶点
        tail.vertices = BuildVertices(length, width, lengthSegs);
        //UV
        tail.uv = BuildUVs(lengthSegs);
        //三角形
        tail.triangles = BuildTriangles(lengthSegs);
        //SetSubMesh
        SetSubMesh(tail);

        // Mesh.vertices hands back a copy, so Update edits this cached array and must assign it
        // back to the mesh at the end of each frame.
        vertices = tail.vertices;

        // 层间的高度，z方向可以上下浮动的，用这个做偏移，
        heights = new Vector3[layers];
        for (int i = 0; i < layers; i++)
        {
            heights[i] = new Vector3(0, 0, -layersHeight * i);
        }

        //参数
        currPos = t.position;
        prePos = t.position;
        preScale = t.lossyScale.x;
    }

    void Update()
    {
        currPos = t.position;
        // The heading only changes when the object has moved, so a still object keeps its last
        // direction.
        if (currPos != prePos)
        {
            dir = (currPos - prePos).normalized;
        }
        var scale = t.lossyScale;
        float newScale = scale.x;
        float inversScale = 1 / t.lossyScale.x;
        // On a scale change every point is scaled about the head by the ratio, e.g. going from 1
        // to 2 doubles each point's distance from the head.
        if (newScale != preScale)
        {
            float facter = newScale / preScale;
            for (int i = 0; i < lengthSegs + 1; i++)
            {
                points[i] = (points[i] - currPos) * facter + currPos;
            }
        }
        for (int i = 0; i < lengthSegs + 1; i++)
        {
            // Each trailing point slides along the line toward its predecessor by how far it is
            // from the target spacing. A distance of 1.5 with spacing 1 moves it 0.5 closer, and a
            // shorter gap pushes it back. This only runs on frames where the head moved.
            if (i > 0)
            {
                pDir = points[i - 1] - points[i];
                pnDir = pDir.normalized;

                if (currPos != prePos)
                {
                    float clipDis = pDir.magnitude - clipLength * newScale;
                    points[i] += pnDir * clipDis;
                }
            }
            else
            {
                // The head point snaps to the current position and uses the movement heading.
                pDir = dir;
                pnDir = dir.normalized;
                points[i] = currPos;
            }

            // Crossing the heading with -forward gives a vector in the XY plane at right angles to
            // the heading, sized to half the scaled width.
            perpendicular = Vector3.Cross(pnDir, -Vector3.forward).normalized * width * newScale * 0.5f;

            // Layer 0 is written first (j starts at 0), so the copies for higher layers read this
            // frame's values.
            for (int j = 0; j < layers; j++)
            {
                if (j == 0)
                {
                    vertices[i * 2] = (points[i] + perpendicular - currPos) * inversScale;
                    vertices[i * 2 + 1] = (points[i] - perpendicular - currPos) * inversScale;
                }
                else
                {
                    vertices[v_num * j + i * 2] = vertices[i * 2] + heights[j] * inversScale;
                    vertices[v_num * j + i * 2 + 1] = vertices[i * 2 + 1] + heights[j] * inversScale;
                }
            }
        }

        prePos = currPos;

        preScale = t.lossyScale.x;

        tail.vertices = vertices;
    }

    /// <summary>
    /// Builds the rest shape: vertex pairs at ±width/2 stepping down -Y by length/lengthSegs, with
    /// one block of v_num vertices per layer pushed back on Z.
    /// </summary>
    Vector3[] BuildVertices(float length, float width, int lengthSegs)
    {
        Vector3[] vecs = new Vector3[v_num * layers];

        float subLength = length / lengthSegs;
        for (int j = 0; j < layers; j++)
        {
            for (int i = 0; i <= lengthSegs; i++)
            {
                vecs[v_num * j + i * 2] = new Vector3(width * 0.5f, -subLength * i, -layersHeight * j);
                vecs[v_num * j + i * 2 + 1] = new Vector3(-width * 0.5f, -subLength * i, -layersHeight * j);
            }
        }
        return vecs;
    }
    /// <summary>
    /// U is 0 on even vertices and 1 on odd ones; V runs from 1 at the head to 0 at the tail, e.g.
    /// steps of 0.1 for 10 segments.
    /// </summary>
    Vector2[] BuildUVs(int lengthSegs)
    {
        Vector2[] uvs = new Vector2[v_num * layers];
        float subScale = 1f / lengthSegs;
        for (int j = 0; j < layers; j++)
        {
            for (int i = 0; i <= lengthSegs; i++)
            {
                uvs[v_num * j + i * 2] = new Vector2(0f, 1f - subScale * i);
                uvs[v_num * j + i * 2 + 1] = new Vector2(1f, 1f - subScale * i);
            }
        }
        return uvs;
    }
    /// <summary>
    /// Segment i forms a quad from vertices 2i, 2i+1, 2i+3 and 2i+2, split into two triangles that
    /// share the 2i–2i+3 diagonal.
    /// </summary>
    int[] BuildTriangles(int lengthSegs)
    {
        int[] triangles = new int[t_num * layers];
        for (int j = 0; j < layers; j++)
        {
            for (int i = 0; i < lengthSegs; i++)
            {
                triangles[t_num * j + i * 6 + 0] = v_num * j + 2 * i;
                triangles[t_num * j + i * 6 + 1] = v_num * j + 2 * i + 1;
                triangles[t_num * j + i * 6 + 2] = v_num * j + 2 * i + 3;
                triangles[t_num * j + i * 6 + 3] = v_num * j + 2 * i;
                triangles[t_num * j + i * 6 + 4] = v_num * j + 2 * i + 3;
                triangles[t_num * j + i * 6 + 5] = v_num * j + 2 * i + 2;
            }


        }
        return triangles;
    }
    /// <summary>
    /// Uses the same index pattern but gives each layer its own submesh indexing only that layer's
    /// vertex block, so each layer can use a separate material slot on the MeshRenderer.
    /// </summary>
    void SetSubMesh(Mesh tail)
    {
        tail.subMeshCount = layers;
        for (int i = 0; i < layers; i++)
        {
            int[] triangles = new int[t_num];
            for (int j = 0; j < lengthSegs; j++)
            {
                triangles[j * 6 + 0] = v_num * i + 2 * j;
                triangles[j * 6 + 1] = v_num * i + 2 * j + 1;
                triangles[j * 6 + 2] = v_num * i + 2 * j + 3;
                triangles[j * 6 + 3] = v_num * i + 2 * j;
                triangles[j * 6 + 4] = v_num * i + 2 * j + 3;
                triangles[j * 6 + 5] = v_num * i + 2 * j + 2;
            }
            tail.SetTriangles(triangles, i);
        }
    }

}
