// Stands in for Unity's UI mesh building: VertexHelper (real vertex and index lists), IMeshModifier,
// BaseMeshEffect, Shadow and Outline (which really add the offset copies of the vertices).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class VertexHelper : System.IDisposable
    {
        private readonly List<Vector3> m_Positions = new List<Vector3>();
        private readonly List<Color32> m_Colors = new List<Color32>();
        private readonly List<Vector2> m_Uv0S = new List<Vector2>();
        private readonly List<Vector2> m_Uv1S = new List<Vector2>();
        private readonly List<Vector3> m_Normals = new List<Vector3>();
        private readonly List<Vector4> m_Tangents = new List<Vector4>();
        private readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }

        public void Clear()
        {
            m_Positions.Clear();
            m_Colors.Clear();
            m_Uv0S.Clear();
            m_Uv1S.Clear();
            m_Normals.Clear();
            m_Tangents.Clear();
            m_Indices.Clear();
        }

        public int currentVertCount { get { return m_Positions.Count; } }

        public int currentIndexCount { get { return m_Indices.Count; } }

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex.position = m_Positions[i];
            vertex.color = m_Colors[i];
            vertex.uv0 = m_Uv0S[i];
            vertex.uv1 = m_Uv1S[i];
            vertex.normal = m_Normals[i];
            vertex.tangent = m_Tangents[i];
        }

        public void SetUIVertex(UIVertex vertex, int i)
        {
            m_Positions[i] = vertex.position;
            m_Colors[i] = vertex.color;
            m_Uv0S[i] = vertex.uv0;
            m_Uv1S[i] = vertex.uv1;
            m_Normals[i] = vertex.normal;
            m_Tangents[i] = vertex.tangent;
        }

        public void FillMesh(Mesh mesh)
        {
            // No vertex limit is checked here; Unity throws for 65000 or more vertices.
            mesh.Clear();
            mesh.vertices = m_Positions.ToArray();
            mesh.colors32 = m_Colors.ToArray();
            mesh.uv = m_Uv0S.ToArray();
            mesh.uv2 = m_Uv1S.ToArray();
            mesh.normals = m_Normals.ToArray();
            mesh.tangents = m_Tangents.ToArray();
            mesh.triangles = m_Indices.ToArray();
            mesh.RecalculateBounds();
        }

        public void Dispose()
        {
            Clear();
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)
        {
            m_Positions.Add(position);
            m_Colors.Add(color);
            m_Uv0S.Add(uv0);
            m_Uv1S.Add(uv1);
            m_Normals.Add(normal);
            m_Tangents.Add(tangent);
        }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            AddVert(position, color, uv0, Vector2.zero, UIVertex.simpleVert.normal, UIVertex.simpleVert.tangent);
        }

        public void AddVert(UIVertex v)
        {
            AddVert(v.position, v.color, v.uv0, v.uv1, v.normal, v.tangent);
        }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            m_Indices.Add(idx0);
            m_Indices.Add(idx1);
            m_Indices.Add(idx2);
        }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        /// <summary>
        /// Indices are offset by the vertex count before the call, while Unity adds them as given,
        /// so both agree only on an empty helper. Null verts throw here; Unity skips them.
        /// </summary>
        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices)
        {
            int start = currentVertCount;
            foreach (UIVertex v in verts) AddVert(v);
            if (indices != null)
            {
                foreach (int i in indices) m_Indices.Add(start + i);
            }
        }

        // A triangle list: every three vertices make one triangle.
        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            int start = currentVertCount;
            foreach (UIVertex v in verts) AddVert(v);
            for (int i = 0; i + 2 < verts.Count; i += 3) AddTriangle(start + i, start + i + 1, start + i + 2);
        }

        // The mesh as a triangle list, one vertex per index.
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            if (stream == null) return;
            stream.Clear();
            UIVertex v = new UIVertex();
            foreach (int i in m_Indices)
            {
                PopulateUIVertex(ref v, i);
                stream.Add(v);
            }
        }
    }

    public interface IMeshModifier
    {
        void ModifyMesh(Mesh mesh);
        void ModifyMesh(VertexHelper verts);
    }

    public abstract class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        [System.NonSerialized]
        private Graphic m_Graphic;

        protected Graphic graphic
        {
            get { if (m_Graphic == null) m_Graphic = GetComponent<Graphic>(); return m_Graphic; }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (graphic != null) graphic.SetVerticesDirty();
        }

        protected override void OnDisable()
        {
            if (graphic != null) graphic.SetVerticesDirty();
            base.OnDisable();
        }

        public virtual void ModifyMesh(Mesh mesh)
        {
            // The helper starts empty, so the mesh's current contents are dropped; Unity fills the
            // helper from the mesh first.
            using (VertexHelper vh = new VertexHelper())
            {
                ModifyMesh(vh);
                vh.FillMesh(mesh);
            }
        }

        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Shadow : BaseMeshEffect
    {
        [SerializeField]
        private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField]
        private Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField]
        private bool m_UseGraphicAlpha = true;

        public Color effectColor
        {
            get { return m_EffectColor; }
            set { m_EffectColor = value; if (graphic != null) graphic.SetVerticesDirty(); }
        }

        public Vector2 effectDistance
        {
            get { return m_EffectDistance; }
            // Any distance is kept here; Unity clamps each axis to ±600.
            set { m_EffectDistance = value; if (graphic != null) graphic.SetVerticesDirty(); }
        }

        public bool useGraphicAlpha
        {
            get { return m_UseGraphicAlpha; }
            set { m_UseGraphicAlpha = value; if (graphic != null) graphic.SetVerticesDirty(); }
        }

        // Puts an offset, recoloured copy of verts[start..end) in front of them (the copy is drawn first).
        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            for (int i = start; i < end; i++)
            {
                UIVertex v = verts[i];
                verts.Add(v);
                Vector3 p = v.position;
                p.x += x;
                p.y += y;
                v.position = p;
                Color32 c = color;
                if (m_UseGraphicAlpha) c.a = (byte)(c.a * verts[i].color.a / 255);
                v.color = c;
                verts[i] = v;
            }
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            List<UIVertex> verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            ApplyShadow(verts, effectColor, 0, verts.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }
    }

    public class Outline : Shadow
    {
        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            List<UIVertex> verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            int n = verts.Count;
            ApplyShadow(verts, effectColor, 0, n, effectDistance.x, effectDistance.y);
            ApplyShadow(verts, effectColor, n, 2 * n, effectDistance.x, -effectDistance.y);
            ApplyShadow(verts, effectColor, 2 * n, 3 * n, -effectDistance.x, effectDistance.y);
            ApplyShadow(verts, effectColor, 3 * n, 4 * n, -effectDistance.x, -effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }
    }
}
