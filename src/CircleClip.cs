/*
 * Replaces a UI graphic's mesh with a filled ellipse fitted to the bounding box of its original
 * vertices. ModifyMesh scans every vertex for its position and uv0 ranges, clears the mesh, and
 * rebuilds it as a centre vertex plus EdgeCount rim vertices joined in a triangle fan. UVs are
 * mapped the same way, so the texture shows the ellipse inscribed in the original UV rectangle.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Effects/Circle Clip")]
public class CircleClip : BaseMeshEffect
{
    [SerializeField]
    int EdgeCount = 16;

    public override void ModifyMesh(VertexHelper vh)
    {
        //获取顶点
        int count = vh.currentVertCount;
        //没有激活
        if (!IsActive() || count == 0)
        {
            return;
        }
        //定义一个顶点
        UIVertex v = new UIVertex();
        vh.PopulateUIVertex(ref v, 0);
        // The first vertex seeds every min and max, and its colour is used for every vertex of the
        // rebuilt mesh.
        UIVertex start = v;
        float minX = start.position.x;
        float maxX = start.position.x;
        float minY = start.position.y;
        float maxY = start.position.y;
        float minU = start.uv0.x;
        float maxU = start.uv0.x;
        float minV = start.uv0.y;
        float maxV = start.uv0.y;
        Color32 endColor = start.color;

        for (int i = 1; i < count; ++i)
        {//找出Mesh包围范围，位置和贴图UV
            vh.PopulateUIVertex(ref v, i);
            UIVertex current = v;
            float x = current.position.x;
            float y = current.position.y;
            float u = current.uv0.x;
            float vv = current.uv0.y;

            minX = Mathf.Min(minX, x);
            maxX = Mathf.Max(maxX, x);

            minY = Mathf.Min(minY, y);
            maxY = Mathf.Max(maxY, y);

            minU = Mathf.Min(minU, u);
            maxU = Mathf.Max(maxU, u);

            minV = Mathf.Min(minV, vv);
            maxV = Mathf.Max(maxV, vv);
        }

        vh.Clear();

        // A quad from (-50,-50) to (50,50) gives rX = rY = 50 and centre (0,0), so the rim points
        // lie on a circle of radius 50.
        float rX = (maxX - minX) / 2;
        float rY = (maxY - minY) / 2;
        float rU = (maxU - minU) / 2;
        float rV = (maxV - minV) / 2;

        Vector3 pos = new Vector3(minX + rX, minY + rY);
        Vector2 uv0 = new Vector2(minU + rU, minV + rV);

        vh.AddVert(pos, endColor, uv0);//中点
        float step = (Mathf.PI * 2) / EdgeCount;//这里是逆时针添加圆的顶点，从Vector3(1, 0, 0)位置开始
        float angle = 0;
        for (int i = 0; i < EdgeCount; i++)
        {
            float x = Mathf.Cos(angle);
            float y = Mathf.Sin(angle);
            Vector3 newPos = new Vector3(pos.x + rX * x, pos.y + rY * y);
            Vector2 newUV = new Vector2(uv0.x + rU * x, uv0.y + rV * y);
            vh.AddVert(newPos, endColor, newUV);
            angle += step;
        }

        for (int i = 1; i < EdgeCount; ++i)
        {
            vh.AddTriangle(0, i, i + 1);
        }
        vh.AddTriangle(0, EdgeCount, 1);//补充 最后一个
    }
}
