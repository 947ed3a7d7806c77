/*
 * Draws a ring-shaped border band around the play area as a generated mesh. In lockstep modes,
 * Start takes the radius from the native world and builds the mesh at once. Otherwise, a
 * battle-map-size event scales the configured radius and local position by mapSize / 20000 and
 * builds it then. CreateMesh lays out inner and outer vertex pairs around the circle, and InitMesh
 * attaches the result and raises its sorting order. A map-position event moves the ring to the
 * world centre.
 */
using UnityEngine;
using System.Collections.Generic;

public class BkgBorder : MonoBehaviour
{

    /// <summary>
    /// 是否以内半径为边界
    /// 默认属性下,为内半径
    /// radius为第一个顶点 的半径，
    /// radius+size = 第二个顶点半径
    /// </summary>
    public bool innerRadius = false;

    /// <summary>
    /// The radius.
    /// 中心到第一个顶点 的径向长度
    /// </summary>
    public float radius = 9800;

    /// <summary>
    /// Shape的大小
    /// </summary>
    public float size = 1000;

    /// <summary>
    /// The point_num.
    /// 构成边的 顶点数量
    /// </summary>
    public int point_num = 3000;

    Mesh mesh;
    MeshFilter filter;
    MeshRenderer meshRenderer;

    void Awake()
    {
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen((uint)Zalvolio.EventID.BATTLEMAP_SIZE_CHANGE, OnBattleMapSizeChange, this);
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen((uint)Zalvolio.EventID.BATTLEMAP_POSITION_CHANGE, OnBattleMapPositionChange, this);
    }
    
    // Use this for initialization
    //数据源来自 World
    void Start()
    {
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_LockStepTeam
                || GameData.Instance.CurGameMode == Protocol.BattleMode.BM_LockStepNormal)
        {
            radius = w.snake.lockstep.NativeSnake.World_GetRadius();

            // With innerRadius, the band ends at the world radius and extends size units inward.
            if (innerRadius)
            { radius -= size; }

            InitMesh();
        }

    }

    private void OnDestroy()
    {
        Zalvolio.EventManager manager = Zalvolio.Manager.Get<Zalvolio.EventManager>();
        if (manager != null)
        {
            manager.RemoveListen((uint)Zalvolio.EventID.BATTLEMAP_SIZE_CHANGE, OnBattleMapSizeChange);
            manager.RemoveListen((uint)Zalvolio.EventID.BATTLEMAP_POSITION_CHANGE, OnBattleMapPositionChange);
        }
        
        mesh = null;
        filter = null;
        meshRenderer = null;
    }

    /// <summary>
    /// Builds point_num / 2 inner-outer vertex pairs, each rotated by step degrees from the
    /// previous pair, and joins neighbouring pairs into quads of two triangles; with the default
    /// 3000 points, step is 360 / 1500 = 0.24 degrees. Inner vertices get v = 0 and outer ones v =
    /// 1, so a texture's vertical axis runs across the band.
    /// </summary>
    private Mesh CreateMesh(float radius, float out_radius, int point_num)
    {
        //三角面
        float step = 360.0f / (float)(point_num * 0.5f);
        List<Vector3> points = new List<Vector3>(); //mesh 顶点list
        List<int> triangles = new List<int>(); //mesh 面的顶点读取顺序
        Quaternion rot = Quaternion.Euler(0, 0, step); //旋转


        //uv设置
        List<Vector2> uvs = new List<Vector2>();

        points.Add(new Vector3(0, radius, 0));
        points.Add(new Vector3(0, out_radius, 0));
        uvs.Add(new Vector2(0.5f, 0));
        uvs.Add(new Vector2(0.5f, 1));
        int k = 2;
        for (; k < point_num; k = k + 2)
        {
            points.Add(rot * points[k - 2]);
            points.Add(rot * points[k - 1]);
            uvs.Add(new Vector2(0.5f, 0));
            uvs.Add(new Vector2(0.5f, 1));
            triangles.Add(k);
            triangles.Add(k - 1);
            triangles.Add(k - 2);
            triangles.Add(k + 1);
            triangles.Add(k - 1);
            triangles.Add(k);
        }
        // Closes the ring with the quad between the last pair and the first pair, vertices 0 and
        // 1.
        k = point_num - 1;

        triangles.Add(0);
        triangles.Add(k);
        triangles.Add(k - 1);
        triangles.Add(1);
        triangles.Add(k);
        triangles.Add(0);

        Mesh msh = new Mesh();
        msh.vertices = points.ToArray();
        msh.triangles = triangles.ToArray();
        msh.uv = uvs.ToArray();

        return msh;
    }

    public void OnBattleMapSizeChange(Zalvolio.Event evt)
    {
        this.ConfigBkgBorder(GameData.Instance.MapSize);
    }

    /// <summary>
    /// 中心点更改响应 (适用于观战界面)
    /// </summary>
    /// <param name="evt"></param>
    public void OnBattleMapPositionChange(Zalvolio.Event evt)
    {
        this.transform.position = SPGame.TheGame.World.WorldCenter;
    }

    protected bool mConfigBkgBorderInfo = false;
    private void ConfigBkgBorder(float mapSize)
    {
        // Runs only once; a non-positive size is skipped without setting the flag, so a later
        // positive size still applies.
        if (!mConfigBkgBorderInfo && mapSize > 0)
        {
            mConfigBkgBorderInfo = true;
            // With mapSize 30000 the ratio is 1.5, so an outer-edge radius of 9800 becomes 14700;
            // with innerRadius and size 1000, (9800 + 1000) * 1.5 - 1000 = 15200, which keeps the
            // band width at size.
            float mapSizeRatio = mapSize / 20000f;

            if (this.innerRadius)
            {
                this.radius = (this.radius + this.size) * mapSizeRatio - this.size;
            }
            else
            {
                this.radius = this.radius * mapSizeRatio;
            }
            Vector2 pos = this.transform.localPosition;
            pos *= mapSizeRatio;
            this.transform.localPosition = pos;
            this.InitMesh();
        }
    }

    private void InitMesh()
    {
        // An existing mesh is reused, so a radius change after the first build does not reshape
        // it.
        if (mesh == null)
        {
            mesh = CreateMesh(radius, radius + size, point_num);
        }

        filter = GetComponent<MeshFilter>();
        if (filter != null)
        {
            filter.mesh = mesh;
        }

        meshRenderer = GetComponent<MeshRenderer>();
        meshRenderer.sortingOrder = 30000; // 接近正无穷的数值，为了显示在所有特效之前
    }
}
