// Stands in for the Unity engine (UnityEngine): cameras, renderers, meshes, materials, shaders, textures, sprites, fonts,
// canvas types, animation, audio, particles, physics components: headless holders of their values, nothing is drawn
// (a texture's pixels encode to PNG).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC_RGB4 = 34, ETC2_RGB = 45, ETC2_RGBA8 = 47, ASTC_RGB_4x4 = 48 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, DefaultHDR = 9, RFloat = 14, R8 = 16 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextAlignment { Left, Center, Right }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
    public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
    public enum AdditionalCanvasShaderChannels { None = 0, TexCoord1 = 1, TexCoord2 = 2, TexCoord3 = 4, Normal = 8, Tangent = 16 }
    public enum SpriteMeshType { FullRect, Tight }
    public enum SpritePackingMode { Tight, Rectangle }
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend, Additive }
    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers }
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }
    public enum FFTWindow { Rectangular, Triangle, Hamming, Hanning, Blackman, BlackmanHarris }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    public enum ForceMode2D { Force, Impulse }
    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }
    public enum LightType { Spot, Directional, Point, Area }

    // ---------- assets ----------
    public class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
        /// <summary>
        /// Ids come from string.GetHashCode, so they can differ between process runs and two names
        /// can share one; Unity keeps one id per name for the whole session.
        /// </summary>
        public static int PropertyToID(string name) { return name == null ? 0 : name.GetHashCode(); }
        public static void EnableKeyword(string keyword) { }
        public static void DisableKeyword(string keyword) { }
        public static void SetGlobalFloat(string name, float value) { }
        public static void SetGlobalColor(string name, Color value) { }
        public static void SetGlobalTexture(string name, Texture value) { }
        public static void SetGlobalVector(string name, Vector4 value) { }
        public static void WarmupAllShaders() { }
        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; }
        public static int globalMaximumLOD { get; set; }
        public int renderQueue { get { return 2000; } }
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        /// <summary>
        /// Shader keywords are not copied here, unlike Unity's copy constructor.
        /// </summary>
        public Material(Material source) { if (source != null) { shader = source.shader; name = source.name; foreach (var kv in source.m_Props) m_Props[kv.Key] = kv.Value; } }
        public Material(string contents) { shader = new Shader(); }
        internal Material() : this((Shader)null) { }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public string[] shaderKeywords { get { return new List<string>(m_Keywords).ToArray(); } set { m_Keywords.Clear(); if (value != null) foreach (string k in value) m_Keywords.Add(k); } }
        public int passCount { get { return 1; } }
        T Get<T>(string n, T def) { object v; return m_Props.TryGetValue(n, out v) && v is T ? (T)v : def; }
        /// <summary>
        /// Id-keyed properties live under other keys than name-keyed ones, so SetFloat("_X") is not
        /// seen by GetFloat(Shader.PropertyToID("_X")); in Unity both reach the same property.
        /// </summary>
        static string N(int id) { return "#" + id; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return Get("_MainTex_ST_o", Vector2.zero); } set { m_Props["_MainTex_ST_o"] = value; } }
        public Vector2 mainTextureScale { get { return Get("_MainTex_ST_s", Vector2.one); } set { m_Props["_MainTex_ST_s"] = value; } }
        /// <summary>
        /// True only once a value was set here; Unity answers from the properties the shader
        /// declares.
        /// </summary>
        public bool HasProperty(string n) { return m_Props.ContainsKey(n); }
        public bool HasProperty(int id) { return m_Props.ContainsKey(N(id)); }
        public void SetColor(string n, Color v) { m_Props[n] = v; }
        public void SetColor(int id, Color v) { m_Props[N(id)] = v; }
        public Color GetColor(string n) { return Get(n, Color.white); }
        public Color GetColor(int id) { return Get(N(id), Color.white); }
        public void SetFloat(string n, float v) { m_Props[n] = v; }
        public void SetFloat(int id, float v) { m_Props[N(id)] = v; }
        public float GetFloat(string n) { return Get(n, 0f); }
        public float GetFloat(int id) { return Get(N(id), 0f); }
        public void SetInt(string n, int v) { m_Props[n] = (float)v; }
        public void SetInt(int id, int v) { m_Props[N(id)] = (float)v; }
        public int GetInt(string n) { return (int)Get(n, 0f); }
        public void SetVector(string n, Vector4 v) { m_Props[n] = v; }
        public void SetVector(int id, Vector4 v) { m_Props[N(id)] = v; }
        public Vector4 GetVector(string n) { return Get(n, Vector4.zero); }
        public Vector4 GetVector(int id) { return Get(N(id), Vector4.zero); }
        public void SetTexture(string n, Texture v) { m_Props[n] = v; }
        public void SetTexture(int id, Texture v) { m_Props[N(id)] = v; }
        public Texture GetTexture(string n) { return Get<Texture>(n, null); }
        public Texture GetTexture(int id) { return Get<Texture>(N(id), null); }
        public void SetMatrix(string n, Matrix4x4 v) { m_Props[n] = v; }
        public void SetFloatArray(string n, float[] v) { m_Props[n] = v; }
        public void SetVectorArray(string n, Vector4[] v) { m_Props[n] = v; }
        public void SetTextureOffset(string n, Vector2 v) { m_Props[n + "_ST_o"] = v; }
        public void SetTextureScale(string n, Vector2 v) { m_Props[n + "_ST_s"] = v; }
        public Vector2 GetTextureOffset(string n) { return Get(n + "_ST_o", Vector2.zero); }
        public Vector2 GetTextureScale(string n) { return Get(n + "_ST_s", Vector2.one); }
        public void EnableKeyword(string k) { m_Keywords.Add(k); }
        public void DisableKeyword(string k) { m_Keywords.Remove(k); }
        public bool IsKeywordEnabled(string k) { return m_Keywords.Contains(k); }
        public void CopyPropertiesFromMaterial(Material m) { foreach (var kv in m.m_Props) m_Props[kv.Key] = kv.Value; }
        public bool SetPass(int pass) { return true; }
        public void SetOverrideTag(string tag, string val) { }
        public string GetTag(string tag, bool searchFallbacks) { return ""; }
    }

    public class Texture : Object
    {
        internal int m_Width = 4, m_Height = 4;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
        public float mipMapBias { get; set; }
        public Vector2 texelSize { get { return new Vector2(1f / width, 1f / height); } }
        public IntPtr GetNativeTexturePtr() { return IntPtr.Zero; }
        public static int masterTextureLimit { get; set; }
    }

    public class Texture2D : Texture
    {
        Color32[] m_Pixels;
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public int mipmapCount { get { return 1; } }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, false) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { Alloc(width, height); this.format = format; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear) : this(width, height, format, mipmap) { }
        internal Texture2D() : this(4, 4) { }
        void Alloc(int w, int h) { m_Width = Math.Max(1, w); m_Height = Math.Max(1, h); m_Pixels = new Color32[m_Width * m_Height]; }
        public static Texture2D whiteTexture { get { Texture2D t = new Texture2D(4, 4); t.SetPixels32(Fill(16, new Color32(255, 255, 255, 255))); return t; } }
        public static Texture2D blackTexture { get { Texture2D t = new Texture2D(4, 4); t.SetPixels32(Fill(16, new Color32(0, 0, 0, 255))); return t; } }
        static Color32[] Fill(int n, Color32 c) { Color32[] a = new Color32[n]; for (int i = 0; i < n; i++) a[i] = c; return a; }
        /// <summary>
        /// Out-of-range coordinates always clamp here; Unity clamps or repeats according to
        /// wrapMode.
        /// </summary>
        public Color GetPixel(int x, int y) { return m_Pixels[Mathf.Clamp(y, 0, m_Height - 1) * m_Width + Mathf.Clamp(x, 0, m_Width - 1)]; }
        /// <summary>
        /// Nearest pixel, no blending; Unity interpolates between the surrounding pixels.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * m_Width), (int)(v * m_Height)); }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) m_Pixels[y * m_Width + x] = c; }
        public Color[] GetPixels() { return Array.ConvertAll(m_Pixels, p => (Color)p); }
        public Color[] GetPixels(int x, int y, int w, int h)
        {
            Color[] r = new Color[w * h];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j * w + i] = GetPixel(x + i, y + j);
            return r;
        }
        public Color32[] GetPixels32() { return (Color32[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { for (int i = 0; i < colors.Length && i < m_Pixels.Length; i++) m_Pixels[i] = colors[i]; }
        public void SetPixels(int x, int y, int w, int h, Color[] colors) { for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) SetPixel(x + i, y + j, colors[j * w + i]); }
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < colors.Length && i < m_Pixels.Length; i++) m_Pixels[i] = colors[i]; }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int w, int h) { Alloc(w, h); return true; }
        public bool Resize(int w, int h, TextureFormat f, bool mip) { Alloc(w, h); format = f; return true; }
        /// <summary>
        /// Leaves the pixels unchanged; Unity copies them from the active render target.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        /// <summary>Takes the size from a PNG/JPEG header when there is one; the pixels stay blank.</summary>
        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                Alloc((data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19], (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23]);
                return true;
            }
            // A JPEG is accepted on its first two bytes without changing size or pixels; Unity
            // decodes it and resizes the texture.
            return data[0] == 0xFF && data[1] == 0xD8;
        }
        public void LoadRawTextureData(byte[] data) { }
        public byte[] GetRawTextureData() { byte[] b = new byte[m_Pixels.Length * 4]; for (int i = 0; i < m_Pixels.Length; i++) { b[i * 4] = m_Pixels[i].r; b[i * 4 + 1] = m_Pixels[i].g; b[i * 4 + 2] = m_Pixels[i].b; b[i * 4 + 3] = m_Pixels[i].a; } return b; }
        /// <summary>The pixels as an 8-bit RGBA PNG, top row first, compressed through the runtime's zlib stream.</summary>
        public byte[] EncodeToPNG()
        {
            byte[] rgba = GetRawTextureData();
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Optimal, true))
                for (int y = m_Height - 1; y >= 0; y--)
                {
                    z.WriteByte(0);
                    z.Write(rgba, y * m_Width * 4, m_Width * 4);
                }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, 0, 8);
            PngChunk(png, "IHDR", new byte[] { (byte)(m_Width >> 24), (byte)(m_Width >> 16), (byte)(m_Width >> 8), (byte)m_Width, (byte)(m_Height >> 24), (byte)(m_Height >> 16), (byte)(m_Height >> 8), (byte)m_Height, 8, 6, 0, 0, 0 });
            PngChunk(png, "IDAT", raw.ToArray());
            PngChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void PngChunk(Stream s, string type, byte[] data)
        {
            byte[] body = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) body[i] = (byte)type[i];
            Array.Copy(data, 0, body, 4, data.Length);
            uint crc = (uint)CRC32.CRC.crc32(body);
            s.Write(new[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length }, 0, 4);
            s.Write(body, 0, body.Length);
            s.Write(new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc }, 0, 4);
        }
        /// <summary>No JPEG encoder here: the PNG encoder's bytes.</summary>
        public byte[] EncodeToJPG() { return EncodeToPNG(); }
        public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }
        public void Compress(bool highQuality) { }
        /// <summary>
        /// Nothing is packed and every rect is zero; Unity packs into this texture and returns each
        /// input's UV rect.
        /// </summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize) { return new Rect[textures.Length]; }
        public static Texture2D CreateExternalTexture(int width, int height, TextureFormat format, bool mipmap, bool linear, IntPtr nativeTex) { return new Texture2D(width, height, format, mipmap); }
        public void UpdateExternalTexture(IntPtr nativeTex) { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_Width = width; m_Height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite rw) : this(width, height, depth, format) { }
        internal RenderTexture() : this(4, 4, 0) { }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool useMipMap { get; set; }
        public bool isPowerOfTwo { get; set; }
        public static RenderTexture active { get; set; }
        public bool Create() { return true; }
        public bool IsCreated() { return true; }
        public void Release() { }
        public void DiscardContents() { }
        public static RenderTexture GetTemporary(int w, int h) { return new RenderTexture(w, h, 0); }
        public static RenderTexture GetTemporary(int w, int h, int depth) { return new RenderTexture(w, h, depth); }
        public static RenderTexture GetTemporary(int w, int h, int depth, RenderTextureFormat f) { return new RenderTexture(w, h, depth, f); }
        public static void ReleaseTemporary(RenderTexture t) { }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect { get { return rect; } }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Vector4 border { get; private set; }
        /// <summary>
        /// Centered on the origin whatever the pivot; in Unity the pivot shifts the center.
        /// </summary>
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }
        public Texture2D associatedAlphaSplitTexture { get { return null; } }
        public bool packed { get { return false; } }
        public Vector2[] uv { get { return new[] { Vector2.zero, Vector2.up, Vector2.one, Vector2.right }; } }
        /// <summary>
        /// Four zero vectors here; Unity returns the sprite's real outline.
        /// </summary>
        public Vector2[] vertices { get { return new Vector2[4]; } }
        public ushort[] triangles { get { return new ushort[] { 0, 1, 2, 2, 3, 0 }; } }
        internal Sprite() { texture = new Texture2D(4, 4); rect = new Rect(0, 0, 4, 4); pivot = new Vector2(2, 2); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0u, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0u, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, border = border, name = texture != null ? texture.name : "" };
        }
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; } = new Material((Shader)null);
        public int fontSize { get { return 14; } }
        public bool dynamic { get { return true; } }
        public int lineHeight { get { return 16; } }
        public string[] fontNames { get; set; } = new string[0];
        public static event Action<Font> textureRebuilt;
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return new Font(fontname); }
        public static string[] GetOSInstalledFontNames() { return new string[0]; }
        public void RequestCharactersInTexture(string characters) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public bool HasCharacter(char c) { return true; }
        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, 14, FontStyle.Normal); }
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }
        /// <summary>
        /// Always true, with a size-based estimate (size 14: 7 wide below char 128, 14 otherwise);
        /// Unity returns false until the character is in the font texture.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            int adv = Math.Max(1, size * (ch < 128 ? 1 : 2) / 2);
            info = new CharacterInfo { index = ch, size = size, style = style, advance = adv, glyphWidth = adv, glyphHeight = size };
            return true;
        }
    }
    public struct CharacterInfo
    {
        public int index, size;
        public FontStyle style;
        public int advance { get; set; }
        public int glyphWidth { get; set; }
        public int glyphHeight { get; set; }
        public int minX { get; set; }
        public int maxX { get; set; }
        public int minY { get; set; }
        public int maxY { get; set; }
        public int bearing { get; set; }
        public float width { get { return advance; } set { advance = (int)value; } }
    }

    public sealed class Mesh : Object
    {
        public Mesh() { }
        /// <summary>
        /// The array properties hand back the stored array itself; Unity's getters return copies,
        /// so writing into a returned array changes the mesh only in this stub.
        /// </summary>
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Vector2[] uv3 { get; set; } = new Vector2[0];
        public Vector2[] uv4 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public int vertexCount { get { return vertices.Length; } }
        public int subMeshCount { get; set; } = 1;
        public bool isReadable { get { return true; } }
        public void Clear() { Clear(true); }
        /// <summary>
        /// Tangents and uv2 to uv4 survive Clear here; Unity's Clear removes all vertex data and
        /// indices.
        /// </summary>
        public void Clear(bool keepVertexLayout) { vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0]; }
        public void SetVertices(List<Vector3> v) { vertices = v.ToArray(); }
        public void SetNormals(List<Vector3> v) { normals = v.ToArray(); }
        public void SetColors(List<Color> v) { colors = v.ToArray(); }
        public void SetColors(List<Color32> v) { colors32 = v.ToArray(); }
        public void SetUVs(int channel, List<Vector2> v) { if (channel == 0) uv = v.ToArray(); else if (channel == 1) uv2 = v.ToArray(); else if (channel == 2) uv3 = v.ToArray(); else uv4 = v.ToArray(); }
        /// <summary>
        /// The submesh index is ignored: every submesh shares one index array and subMeshCount does
        /// not change.
        /// </summary>
        public void SetTriangles(int[] t, int submesh) { triangles = t; }
        public void SetTriangles(List<int> t, int submesh) { triangles = t.ToArray(); }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { triangles = indices; }
        public int[] GetTriangles(int submesh) { return triangles; }
        public int[] GetIndices(int submesh) { return triangles; }
        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(vertices[0], Vector3.zero);
            foreach (Vector3 v in vertices) b.Encapsulate(v);
            bounds = b;
        }
        /// <summary>
        /// Every normal becomes Vector3.back whatever the triangles; Unity computes them from the
        /// faces.
        /// </summary>
        public void RecalculateNormals() { normals = new Vector3[vertices.Length]; for (int i = 0; i < normals.Length; i++) normals[i] = Vector3.back; }
        public void RecalculateTangents() { }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLogerReadable) { }
        public void Optimize() { }
        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) { CombineMeshes(combine, mergeSubMeshes, true); }
        /// <summary>
        /// Only positions, triangles and uv are merged, into one submesh, whatever mergeSubMeshes
        /// or subMeshIndex say; Unity also carries normals, colors and the other channels.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            List<Vector3> v = new List<Vector3>(); List<int> t = new List<int>(); List<Vector2> u = new List<Vector2>();
            foreach (CombineInstance c in combine)
            {
                if (c.mesh == null) continue;
                int o = v.Count;
                foreach (Vector3 p in c.mesh.vertices) v.Add(useMatrices ? c.transform.MultiplyPoint3x4(p) : p);
                foreach (int i in c.mesh.triangles) t.Add(i + o);
                u.AddRange(c.mesh.uv);
            }
            vertices = v.ToArray(); triangles = t.ToArray(); uv = u.ToArray();
        }
    }
    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; } = new GradientColorKey[0];
        public GradientAlphaKey[] alphaKeys { get; set; } = new GradientAlphaKey[0];
        public void SetKeys(GradientColorKey[] c, GradientAlphaKey[] a) { colorKeys = c; alphaKeys = a; }
        /// <summary>
        /// Alpha keys are ignored and no color keys gives white; Unity blends the alpha keys into
        /// the result.
        /// </summary>
        public Color Evaluate(float time)
        {
            Color c = Color.white;
            if (colorKeys.Length > 0)
            {
                c = colorKeys[0].color;
                for (int i = 1; i < colorKeys.Length; i++)
                    if (time >= colorKeys[i - 1].time && time <= colorKeys[i].time)
                    { float d = colorKeys[i].time - colorKeys[i - 1].time; c = Color.Lerp(colorKeys[i - 1].color, colorKeys[i].color, d > 0f ? (time - colorKeys[i - 1].time) / d : 0f); }
                    else if (time > colorKeys[i].time) c = colorKeys[i].color;
            }
            return c;
        }
    }
    public struct GradientColorKey { public Color color; public float time; public GradientColorKey(Color col, float time) { color = col; this.time = time; } }
    public struct GradientAlphaKey { public float alpha, time; public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; } }

    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys { get; set; }
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }
        public AnimationCurve() { keys = new Keyframe[0]; }
        public int length { get { return keys.Length; } }
        public Keyframe this[int index] { get { return keys[index]; } }
        /// <summary>
        /// A key at a time already present is added again; Unity refuses it and returns -1.
        /// </summary>
        public int AddKey(float time, float value) { List<Keyframe> l = new List<Keyframe>(keys); l.Add(new Keyframe(time, value)); l.Sort((a, b) => a.time.CompareTo(b.time)); keys = l.ToArray(); return l.FindIndex(k => k.time == time); }
        /// <summary>
        /// Straight-line interpolation that ignores tangents and both wrap modes; Unity evaluates a
        /// Hermite curve from the tangents.
        /// </summary>
        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (time <= keys[i].time) return Mathf.Lerp(keys[i - 1].value, keys[i].value, (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time));
            return keys[keys.Length - 1].value;
        }
        public static AnimationCurve Linear(float ts, float vs, float te, float ve) { return new AnimationCurve(new Keyframe(ts, vs), new Keyframe(te, ve)); }
        /// <summary>
        /// The same straight line as Linear; Unity's EaseInOut has flat tangents at both ends.
        /// </summary>
        public static AnimationCurve EaseInOut(float ts, float vs, float te, float ve) { return Linear(ts, vs, te, ve); }
    }
    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public Keyframe(float time, float value) : this() { this.time = time; this.value = value; }
        public Keyframe(float time, float value, float inTangent, float outTangent) : this(time, value) { this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    // ---------- components ----------
    public class Camera : Behaviour
    {
        public static Camera main { get { foreach (Object o in EngineLoop.FindAll(typeof(Camera), false)) if (((Camera)o).CompareTag("MainCamera")) return (Camera)o; return null; } }
        /// <summary>
        /// Unity gives the camera rendering at that moment and null outside rendering; here it is
        /// always main.
        /// </summary>
        public static Camera current { get { return main; } }
        public static Camera[] allCameras { get { return Array.ConvertAll(EngineLoop.FindAll(typeof(Camera), false).ToArray(), o => (Camera)o); } }
        public static int allCamerasCount { get { return allCameras.Length; } }
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        /// <summary>
        /// The setter is ignored, so aspect always follows the pixel size; Unity keeps a set aspect
        /// until ResetAspect.
        /// </summary>
        public float aspect { get { return pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; } set { } }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = Color.black;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get { return new Rect(0, 0, pixelWidth, pixelHeight); } set { } }
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public bool useOcclusionCulling { get; set; }
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public bool hdr { get; set; }
        public Matrix4x4 worldToCameraMatrix { get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; } }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }
        public Matrix4x4 projectionMatrix
        {
            get { float h = orthographicSize; return orthographic ? Matrix4x4.Ortho(-h * aspect, h * aspect, -h, h, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane); }
            // Ignored: the matrix is always rebuilt from the fields above; Unity keeps a set
            // matrix until ResetProjectionMatrix.
            set { }
        }
        public void ResetProjectionMatrix() { }
        public void ResetAspect() { }
        public void Render() { }
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void ResetReplacementShader() { }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 v = worldToCameraMatrix.MultiplyPoint(p);
            Vector4 cp = projectionMatrix * new Vector4(v.x, v.y, v.z, 1f);
            float w = cp.w == 0f ? 1f : cp.w;
            return new Vector3((cp.x / w + 1f) * 0.5f, (cp.y / w + 1f) * 0.5f, -v.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector4 ndc = new Vector4(v.x * 2f - 1f, v.y * 2f - 1f, 0f, 1f);
            if (orthographic)
            {
                float h = orthographicSize;
                return cameraToWorldMatrix.MultiplyPoint(new Vector3(ndc.x * h * aspect, ndc.y * h, -v.z));
            }
            float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * v.z;
            return cameraToWorldMatrix.MultiplyPoint(new Vector3(ndc.x * t * aspect, ndc.y * t, -v.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { Vector3 v = WorldToViewportPoint(p); return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z)); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * pixelWidth, p.y * pixelHeight, p.z); }
        public Ray ScreenPointToRay(Vector3 p) { Vector3 a = ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)), b = ScreenToWorldPoint(new Vector3(p.x, p.y, farClipPlane)); return new Ray(a, b - a); }
        public Ray ViewportPointToRay(Vector3 p) { return ScreenPointToRay(ViewportToScreenPoint(p)); }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        public bool enabled { get; set; } = true;
        /// <summary>
        /// Enabled and active is enough here; in Unity some camera must see the renderer.
        /// </summary>
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        /// <summary>
        /// No per-renderer copy is made, so material and sharedMaterial are one object; Unity
        /// instantiates a copy on first access to material.
        /// </summary>
        public Material material { get { if (m_Materials.Length == 0) m_Materials = new[] { new Material((Shader)null) }; return m_Materials[0]; } set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; } }
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public Material[] materials { get { return m_Materials; } set { m_Materials = value ?? new Material[0]; } }
        public Material[] sharedMaterials { get { return m_Materials; } set { materials = value; } }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// A zero-size box at the transform's position; Unity encloses the rendered geometry.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; }
        public bool receiveShadows { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; }
        public bool useLightProbes { get; set; }
        public void SetPropertyBlock(MaterialPropertyBlock p) { }
        public void GetPropertyBlock(MaterialPropertyBlock p) { }
    }
    public sealed class MaterialPropertyBlock
    {
        public void SetFloat(string n, float v) { }
        public void SetFloat(int id, float v) { }
        public void SetColor(string n, Color v) { }
        public void SetColor(int id, Color v) { }
        public void SetVector(string n, Vector4 v) { }
        public void SetTexture(string n, Texture v) { }
        public void Clear() { }
    }
    public class MeshRenderer : Renderer { public Mesh additionalVertexStreams { get; set; } }
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }
        public void BakeMesh(Mesh mesh) { if (sharedMesh != null) { mesh.vertices = sharedMesh.vertices; mesh.triangles = sharedMesh.triangles; } }
    }
    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        /// <summary>
        /// Returns the shared mesh itself; Unity clones it on first access so edits stay on this
        /// filter.
        /// </summary>
        public Mesh mesh { get { return m_Mesh ?? (m_Mesh = new Mesh()); } set { m_Mesh = value; } }
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
    }
    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
        public Vector2 size { get; set; }
    }
    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];
        public int positionCount { get { return m_Positions.Length; } set { Array.Resize(ref m_Positions, value); } }
        public int numPositions { get { return positionCount; } set { positionCount = value; } }
        public bool useWorldSpace { get; set; } = true;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool loop { get; set; }
        public void SetPosition(int index, Vector3 p) { m_Positions[index] = p; }
        public Vector3 GetPosition(int index) { return m_Positions[index]; }
        public void SetPositions(Vector3[] p) { m_Positions = (Vector3[])p.Clone(); }
        public int GetPositions(Vector3[] p) { Array.Copy(m_Positions, p, Math.Min(p.Length, m_Positions.Length)); return m_Positions.Length; }
        public void SetVertexCount(int count) { positionCount = count; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }
    public sealed class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool autodestruct { get; set; }
        public bool emitting { get; set; } = true;
        public float minVertexDistance { get; set; } = 0.1f;
        public int positionCount { get { return 0; } }
        public void Clear() { }
    }
    public sealed class TextMesh : Component
    {
        public string text { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
        public float characterSize { get; set; } = 1f;
        public Color color { get; set; } = Color.white;
        public TextAnchor anchor { get; set; }
        public TextAlignment alignment { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool richText { get; set; } = true;
        public float lineSpacing { get; set; } = 1f;
        public float offsetZ { get; set; }
        public float tabSize { get; set; } = 4f;
    }
    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
    }
    public sealed class Skybox : Behaviour { public Material material { get; set; } }
    public sealed class LODGroup : Component { public bool enabled { get; set; } = true; public void ForceLOD(int index) { } }
    public sealed class Projector : Behaviour { public Material material { get; set; } }

    // ---------- canvas ----------
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public float planeDistance { get; set; } = 100f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool pixelPerfect { get; set; }
        public bool overridePixelPerfect { get; set; }
        public int renderOrder { get { return 0; } }
        public int targetDisplay { get; set; }
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }
        public bool isRootCanvas { get { Transform p = transform.parent; return p == null || p.GetComponentInParent<Canvas>() == null; } }
        public Canvas rootCanvas { get { Canvas c = this; for (Transform t = transform.parent; t != null; t = t.parent) { Canvas x = t.GetComponent<Canvas>(); if (x != null) c = x; } return c; } }
        public Rect pixelRect { get { return new Rect(0, 0, Screen.width, Screen.height); } }
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        public static void ForceUpdateCanvases() { }
        public static Material GetDefaultCanvasMaterial() { return new Material((Shader)null) { name = "Default UI Material" }; }
        public static Material GetDefaultCanvasTextMaterial() { return new Material((Shader)null) { name = "Default UI Text Material" }; }
        public static Material GetETC1SupportedCanvasMaterial() { return GetDefaultCanvasMaterial(); }
    }
    public interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }
    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return blocksRaycasts; }
    }
    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        Material m_Material; Texture m_Texture; Mesh m_Mesh;
        public bool cull { get; set; }
        public bool hasMoved { get { return false; } }
        public int absoluteDepth { get { return 0; } }
        public int relativeDepth { get { return 0; } }
        public int materialCount { get; set; } = 1;
        public bool hasPopInstruction { get; set; }
        public int popMaterialCount { get; set; }
        public bool cullTransparentMesh { get; set; }
        public void SetColor(Color c) { m_Color = c; }
        public Color GetColor() { return m_Color; }
        public void SetAlpha(float a) { m_Color.a = a; }
        public float GetAlpha() { return m_Color.a; }
        public void SetMaterial(Material m, int index) { m_Material = m; }
        public void SetMaterial(Material m, Texture t) { m_Material = m; m_Texture = t; }
        public Material GetMaterial() { return m_Material; }
        public Material GetMaterial(int index) { return m_Material; }
        public void SetPopMaterial(Material m, int index) { }
        public void SetTexture(Texture t) { m_Texture = t; }
        public void SetAlphaTexture(Texture t) { }
        public void SetMesh(Mesh m) { m_Mesh = m; }
        public void Clear() { m_Mesh = null; }
        public bool hasRectClipping { get; private set; }
        public void EnableRectClipping(Rect r) { hasRectClipping = true; }
        public void DisableRectClipping() { hasRectClipping = false; }
        public Material GetPopMaterial(int index) { return null; }
        public void SetVertices(List<UIVertex> vertices) { }
        public void SetVertices(UIVertex[] vertices, int size) { }
        public static void SplitUIVertexStreams(List<UIVertex> verts, List<Vector3> positions, List<Color32> colors, List<Vector2> uv0S, List<Vector2> uv1S, List<Vector3> normals, List<Vector4> tangents, List<int> indices) { }
        public static void CreateUIVertexStream(List<UIVertex> verts, List<Vector3> positions, List<Color32> colors, List<Vector2> uv0S, List<Vector2> uv1S, List<Vector3> normals, List<Vector4> tangents, List<int> indices) { }
        public static void AddUIVertexStream(List<UIVertex> verts, List<Vector3> positions, List<Color32> colors, List<Vector2> uv0S, List<Vector2> uv1S, List<Vector3> normals, List<Vector4> tangents) { }
    }
    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0, uv1, uv2, uv3;
        public static UIVertex simpleVert = new UIVertex { position = Vector3.zero, normal = Vector3.back, tangent = new Vector4(1, 0, 0, -1), color = new Color32(255, 255, 255, 255) };
    }
    public static class RectTransformUtility
    {
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) { return RectangleContainsScreenPoint(rect, screenPoint, null); }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return rect != null && ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 world;
            localPoint = Vector2.zero;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world)) return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = cam == null ? (Vector3)screenPoint : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, Vector3.Dot(rect.position - cam.transform.position, cam.transform.forward)));
            return true;
        }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) { return cam == null ? (Vector2)worldPoint : (Vector2)cam.WorldToScreenPoint(worldPoint); }
        public static Vector2 PixelAdjustPoint(Vector2 point, Transform elementTransform, Canvas canvas) { return point; }
        public static Rect PixelAdjustRect(RectTransform rectTransform, Canvas canvas) { return rectTransform.rect; }
        public static Bounds CalculateRelativeRectTransformBounds(Transform root, Transform child)
        {
            RectTransform rt = child as RectTransform;
            if (rt == null) return new Bounds(Vector3.zero, Vector3.zero);
            Vector3[] c = new Vector3[4]; rt.GetWorldCorners(c);
            Bounds b = new Bounds(root.InverseTransformPoint(c[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) b.Encapsulate(root.InverseTransformPoint(c[i]));
            return b;
        }
        public static Bounds CalculateRelativeRectTransformBounds(Transform trans) { return CalculateRelativeRectTransformBounds(trans, trans); }
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive) { }
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive) { }
    }

    // ---------- animation ----------
    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
        public bool empty { get { return false; } }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
        public void AddEvent(AnimationEvent e) { List<AnimationEvent> l = new List<AnimationEvent>(events); l.Add(e); events = l.ToArray(); }
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { }
        public void SampleAnimation(GameObject go, float time) { }
    }
    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public float time { get; set; }
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
    }
    public sealed class AnimationState
    {
        internal Animation m_Owner;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
        public float speed { get; set; } = 1f;
        public float normalizedSpeed { get; set; } = 1f;
        public float length { get { return clip != null ? clip.length : 0f; } }
        public int layer { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
        public void RemoveMixingTransform(Transform mix) { }
    }
    /// <summary>Legacy animation: clips by name; a played clip counts as playing for its length in game time.</summary>
    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        float m_EndTime = -1f;
        string m_Playing;
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }
        public bool isPlaying { get { return m_Playing != null && (Time.time < m_EndTime || m_EndTime < 0f); } }
        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name) ?? (clip != null && clip.name == name ? State(clip, name) : null); } }
        AnimationState State(AnimationClip c, string n) { AnimationState s = new AnimationState { clip = c, name = n, m_Owner = this }; m_States.Add(s); return s; }
        public int GetClipCount() { return m_States.Count; }
        public AnimationClip GetClip(string name) { AnimationState s = this[name]; return s == null ? null : s.clip; }
        public void AddClip(AnimationClip c, string newName) { if (this[newName] == null) State(c, newName); }
        public void AddClip(AnimationClip c, string newName, int firstFrame, int lastFrame) { AddClip(c, newName); }
        public void AddClip(AnimationClip c, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(c, newName); }
        public void RemoveClip(AnimationClip c) { m_States.RemoveAll(s => s.clip == c); }
        public void RemoveClip(string name) { m_States.RemoveAll(s => s.name == name); }
        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        /// <summary>
        /// Always true, even for a name with no state, which then counts as playing for zero time
        /// unless wrapMode loops; Unity returns false when it cannot play.
        /// </summary>
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            float len = s != null && s.clip != null ? s.clip.length : 0f;
            WrapMode wm = s != null && s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
            m_Playing = animation;
            m_EndTime = wm == WrapMode.Loop || wm == WrapMode.PingPong || wm == WrapMode.ClampForever ? -1f : Time.time + len / Math.Max(0.0001f, s != null ? Math.Abs(s.speed) : 1f);
            return true;
        }
        /// <summary>
        /// Plays at once instead of after the current clip, and CrossFade likewise switches without
        /// fading; Unity queues and fades.
        /// </summary>
        public AnimationState PlayQueued(string animation) { Play(animation); return this[animation]; }
        public AnimationState PlayQueued(string animation, QueueMode queue) { Play(animation); return this[animation]; }
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode) { Play(animation); return this[animation]; }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
        public AnimationState CrossFadeQueued(string animation) { Play(animation); return this[animation]; }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { Play(animation); return this[animation]; }
        public void Blend(string animation) { }
        public void Blend(string animation, float targetWeight) { }
        public void Blend(string animation, float targetWeight, float fadeLength) { }
        public bool IsPlaying(string name) { return isPlaying && m_Playing == name; }
        public void Stop() { m_Playing = null; }
        public void Stop(string name) { if (m_Playing == name) m_Playing = null; }
        public void Rewind() { }
        public void Rewind(string name) { }
        public void Sample() { }
        public void SyncLayer(int layer) { }
        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
    }
    public class RuntimeAnimatorController : Object { public AnimationClip[] animationClips { get { return new AnimationClip[0]; } } }
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name] { get { return null; } set { } }
        public AnimationClip this[AnimationClip clip] { get { return clip; } set { } }
    }
    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }
    public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }
    public struct AnimatorStateInfo
    {
        internal int m_Hash; internal float m_Time;
        public bool IsName(string name) { return Animator.StringToHash(name) == m_Hash; }
        public int fullPathHash { get { return m_Hash; } }
        public int shortNameHash { get { return m_Hash; } }
        public int nameHash { get { return m_Hash; } }
        public float normalizedTime { get { return m_Time; } }
        public float length { get { return 1f; } }
        public float speed { get { return 1f; } }
        public bool loop { get { return false; } }
        public int tagHash { get { return 0; } }
        public bool IsTag(string tag) { return false; }
    }
    public struct AnimatorClipInfo { public AnimationClip clip { get { return null; } } public float weight { get { return 1f; } } }
    /// <summary>Keeps its parameters and the state last played; no state machine runs.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        int m_State; float m_PlayedAt;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public bool isInitialized { get { return true; } }
        public bool hasBoundPlayables { get { return false; } }
        public int layerCount { get { return 1; } }
        public Avatar avatar { get; set; }
        public bool keepAnimatorControllerStateOnDisable { get; set; }
        public static int StringToHash(string name) { unchecked { int h = (int)2166136261; foreach (char c in name ?? "") h = (h ^ c) * 16777619; return h; } }
        T Get<T>(int id) { object v; return m_Params.TryGetValue(id, out v) && v is T ? (T)v : default(T); }
        public void SetBool(string n, bool v) { m_Params[StringToHash(n)] = v; }
        public void SetBool(int id, bool v) { m_Params[id] = v; }
        public bool GetBool(string n) { return Get<bool>(StringToHash(n)); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public void SetFloat(string n, float v) { m_Params[StringToHash(n)] = v; }
        public void SetFloat(int id, float v) { m_Params[id] = v; }
        public void SetFloat(string n, float v, float dampTime, float deltaTime) { SetFloat(n, v); }
        public float GetFloat(string n) { return Get<float>(StringToHash(n)); }
        public float GetFloat(int id) { return Get<float>(id); }
        public void SetInteger(string n, int v) { m_Params[StringToHash(n)] = v; }
        public void SetInteger(int id, int v) { m_Params[id] = v; }
        public int GetInteger(string n) { return Get<int>(StringToHash(n)); }
        public int GetInteger(int id) { return Get<int>(id); }
        /// <summary>
        /// Triggers stay set until ResetTrigger, since no transition consumes them as in Unity.
        /// </summary>
        public void SetTrigger(string n) { m_Params[StringToHash(n)] = true; }
        public void SetTrigger(int id) { m_Params[id] = true; }
        public void ResetTrigger(string n) { m_Params.Remove(StringToHash(n)); }
        public void ResetTrigger(int id) { m_Params.Remove(id); }
        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        public void Play(int stateNameHash, int layer, float normalizedTime) { m_State = stateNameHash; m_PlayedAt = Time.time - normalizedTime; }
        public void CrossFade(string stateName, float t) { Play(stateName); }
        public void CrossFade(string stateName, float t, int layer) { Play(stateName); }
        public void CrossFade(string stateName, float t, int layer, float normalizedTime) { Play(stateName, layer, normalizedTime); }
        public void CrossFade(int hash, float t) { Play(hash); }
        public void CrossFadeInFixedTime(string stateName, float t) { Play(stateName); }
        /// <summary>
        /// normalizedTime here is seconds since Play plus the start time given: Play at time 10
        /// with 0.5 reads 2.5 at time 12; Unity divides elapsed time by the state's length.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { m_Hash = m_State, m_Time = Time.time - m_PlayedAt }; }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public bool IsInTransition(int layerIndex) { return false; }
        public void Update(float deltaTime) { }
        public void Rebind() { }
        public void StopPlayback() { }
        public void Stop() { m_State = 0; }
        public void StartPlayback() { }
        public void SetLayerWeight(int layerIndex, float weight) { }
        public float GetLayerWeight(int layerIndex) { return 1f; }
        public int GetLayerIndex(string layerName) { return 0; }
        public bool HasState(int layerIndex, int stateID) { return true; }
    }
    public class Avatar : Object { }
    public class StateMachineBehaviour : ScriptableObject { }

    // ---------- audio ----------
    public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }
    public enum AudioType { UNKNOWN = 0, WAV = 20 }
    public sealed class AudioClip : Object
    {
        public float length { get; internal set; }
        public int samples { get; internal set; }
        public int channels { get; internal set; } = 1;
        public int frequency { get; internal set; } = 44100;
        public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }
        public bool preloadAudioData { get { return true; } }
        public bool LoadAudioData() { return true; }
        public bool UnloadAudioData() { return true; }
        /// <summary>
        /// Returns true without writing any samples; Unity fills the array from the clip.
        /// </summary>
        public bool GetData(float[] data, int offsetSamples) { return true; }
        public bool SetData(float[] data, int offsetSamples) { return true; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = (float)lengthSamples / Math.Max(1, frequency) };
        }
    }
    /// <summary>Plays nothing; a played clip counts as playing for its length in game time.</summary>
    public sealed class AudioSource : Behaviour
    {
        float m_EndTime = -1f;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public int timeSamples { get; set; }
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float panStereo { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool bypassEffects { get; set; }
        public bool isPlaying { get { return m_EndTime >= 0f && (loop || Time.time < m_EndTime); } }
        public void Play() { m_EndTime = Time.time + (clip != null ? clip.length : 0f); }
        public void Play(ulong delay) { Play(); }
        /// <summary>
        /// The delay is ignored and playing starts at once.
        /// </summary>
        public void PlayDelayed(float delay) { Play(); }
        public void PlayScheduled(double time) { Play(); }
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
        public void Stop() { m_EndTime = -1f; }
        /// <summary>
        /// Does nothing, so isPlaying stays true while paused; Unity reports false while paused.
        /// </summary>
        public void Pause() { }
        public void UnPause() { }
        public void GetOutputData(float[] samples, int channel) { }
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 position, float volume) { }
    }
    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
    public static class Microphone
    {
        public static string[] devices { get { return new string[0]; } }
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency) { return AudioClip.Create("mic", lengthSec * frequency, 1, frequency, false); }
        public static void End(string deviceName) { }
        public static bool IsRecording(string deviceName) { return false; }
        public static int GetPosition(string deviceName) { return 0; }
    }

    // ---------- particles ----------
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
    public enum ParticleSystemSimulationSpace { Local, World, Custom }
    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
    public enum ParticleSystemCurveMode { Constant, Curve, TwoCurves, TwoConstants }
    public struct MinMaxCurve
    {
        public ParticleSystemCurveMode mode { get; set; }
        public float constant { get; set; }
        public float constantMin { get; set; }
        public float constantMax { get; set; }
        public float curveMultiplier { get; set; }
        public MinMaxCurve(float constant) : this() { this.constant = constant; constantMax = constant; }
        public MinMaxCurve(float min, float max) : this() { constantMin = min; constantMax = max; mode = ParticleSystemCurveMode.TwoConstants; }
        public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
    }
    public struct MinMaxGradient
    {
        public Color color { get; set; }
        public Color colorMin { get; set; }
        public Color colorMax { get; set; }
        public MinMaxGradient(Color color) : this() { this.color = color; colorMin = color; colorMax = color; }
        public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
    }
    /// <summary>Emits nothing; keeps its settings and a playing flag.</summary>
    public sealed class ParticleSystem : Component
    {
        bool m_Playing;
        public struct MainModule
        {
            internal ParticleSystem m_PS;
            public float duration { get { return m_PS.m_Duration; } set { m_PS.m_Duration = value; } }
            public bool loop { get { return m_PS.m_Loop; } set { m_PS.m_Loop = value; } }
            /// <summary>
            /// Settings with no backing field live only in this struct copy, so writing them
            /// through a local copy of main is lost; Unity writes through to the system.
            /// </summary>
            public MinMaxCurve startDelay { get; set; }
            public MinMaxCurve startLifetime { get { return m_PS.m_StartLifetime; } set { m_PS.m_StartLifetime = value; } }
            public MinMaxCurve startSpeed { get { return m_PS.m_StartSpeed; } set { m_PS.m_StartSpeed = value; } }
            public MinMaxCurve startSize { get { return m_PS.m_StartSize; } set { m_PS.m_StartSize = value; } }
            public MinMaxCurve startRotation { get; set; }
            public MinMaxGradient startColor { get { return m_PS.m_StartColor; } set { m_PS.m_StartColor = value; } }
            public float simulationSpeed { get { return m_PS.playbackSpeed; } set { m_PS.playbackSpeed = value; } }
            public ParticleSystemSimulationSpace simulationSpace { get; set; }
            public ParticleSystemScalingMode scalingMode { get; set; }
            public bool playOnAwake { get; set; }
            public int maxParticles { get { return m_PS.maxParticles; } set { m_PS.maxParticles = value; } }
            public float startSizeMultiplier { get; set; }
            public float startLifetimeMultiplier { get; set; }
            public float startSpeedMultiplier { get; set; }
        }
        public struct EmissionModule
        {
            internal ParticleSystem m_PS;
            public bool enabled { get { return m_PS.m_EmissionEnabled; } set { m_PS.m_EmissionEnabled = value; } }
            public MinMaxCurve rateOverTime { get; set; }
            public MinMaxCurve rate { get; set; }
            public float rateOverTimeMultiplier { get; set; }
            public void SetBursts(Burst[] bursts) { }
        }
        public struct ShapeModule { public bool enabled { get; set; } public float radius { get; set; } public float angle { get; set; } }
        public struct Burst { public Burst(float time, short count) : this() { } }
        public struct Particle { public Vector3 position { get; set; } public Vector3 velocity { get; set; } public float remainingLifetime { get; set; } public float startLifetime { get; set; } public Color32 startColor { get; set; } public float startSize { get; set; } }
        internal float m_Duration = 5f; internal bool m_Loop = true; internal bool m_EmissionEnabled = true;
        internal MinMaxCurve m_StartLifetime = 5f, m_StartSpeed = 5f, m_StartSize = 1f;
        internal MinMaxGradient m_StartColor = Color.white;
        public MainModule main { get { return new MainModule { m_PS = this }; } }
        public EmissionModule emission { get { return new EmissionModule { m_PS = this }; } }
        public ShapeModule shape { get { return new ShapeModule(); } }
        public bool isPlaying { get { return m_Playing; } }
        public bool isStopped { get { return !m_Playing; } }
        public bool isPaused { get { return false; } }
        public bool isEmitting { get { return m_Playing; } }
        public int particleCount { get { return 0; } }
        public float time { get; set; }
        public float duration { get { return m_Duration; } }
        public bool loop { get { return m_Loop; } set { m_Loop = value; } }
        public bool playOnAwake { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public float startDelay { get; set; }
        public float startLifetime { get { return m_StartLifetime.constant; } set { m_StartLifetime = value; } }
        public float startSpeed { get { return m_StartSpeed.constant; } set { m_StartSpeed = value; } }
        public float startSize { get { return m_StartSize.constant; } set { m_StartSize = value; } }
        public Color startColor { get { return m_StartColor.color; } set { m_StartColor = value; } }
        public float startRotation { get; set; }
        public float emissionRate { get; set; }
        public bool enableEmission { get { return m_EmissionEnabled; } set { m_EmissionEnabled = value; } }
        public int maxParticles { get; set; } = 1000;
        public ParticleSystemSimulationSpace simulationSpace { get; set; }
        public uint randomSeed { get; set; }
        public bool useAutoRandomSeed { get; set; } = true;
        ParticleSystem[] Tree(bool children) { return children ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) p.m_Playing = true; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) p.m_Playing = false; }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { Stop(withChildren); }
        public void Pause() { Pause(true); }
        /// <summary>
        /// Pausing stops here, so isPaused stays false; Unity keeps the particles and reports
        /// paused.
        /// </summary>
        public void Pause(bool withChildren) { Stop(withChildren); }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { }
        public void Simulate(float t, bool withChildren) { }
        public void Simulate(float t, bool withChildren, bool restart) { }
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep) { }
        public void Emit(int count) { }
        public bool IsAlive() { return m_Playing; }
        public bool IsAlive(bool withChildren) { return m_Playing; }
        public int GetParticles(Particle[] particles) { return 0; }
        public void SetParticles(Particle[] particles, int size) { }
    }
    public sealed class ParticleSystemRenderer : Renderer
    {
        public Mesh mesh { get; set; }
        public float lengthScale { get; set; }
        public float velocityScale { get; set; }
        public int sortingFudge { get; set; }
        public Material trailMaterial { get; set; }
    }

    // ---------- physics ----------
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        /// <summary>
        /// Always the transform's position whatever the shape; Unity returns the point on the
        /// collider nearest p.
        /// </summary>
        public Vector3 ClosestPoint(Vector3 p) { return transform.position; }
    }
    public sealed class BoxCollider : Collider { public Vector3 center { get; set; } public Vector3 size { get; set; } = Vector3.one; }
    public sealed class SphereCollider : Collider { public Vector3 center { get; set; } public float radius { get; set; } = 0.5f; }
    public sealed class CapsuleCollider : Collider { public Vector3 center { get; set; } public float radius { get; set; } = 0.5f; public float height { get; set; } = 2f; }
    public sealed class MeshCollider : Collider { public Mesh sharedMesh { get; set; } public bool convex { get; set; } }
    public class Collider2D : Behaviour { public bool isTrigger { get; set; } public Vector2 offset { get; set; } }
    public sealed class BoxCollider2D : Collider2D { public Vector2 size { get; set; } = Vector2.one; }
    public sealed class CircleCollider2D : Collider2D { public float radius { get; set; } = 0.5f; }
    public sealed class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public bool detectCollisions { get; set; } = true;
        public RigidbodyConstraints constraints { get; set; }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public void MovePosition(Vector3 p) { transform.position = p; }
        public void MoveRotation(Quaternion r) { transform.rotation = r; }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        /// <summary>
        /// Velocity changes at once with no time step and nothing moves the body: Force and
        /// Acceleration are not scaled by the fixed delta time, and Acceleration divides by mass.
        /// Mass 2 and force (4,0,0) add (2,0,0) per call in every mode but VelocityChange.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode) { velocity += mode == ForceMode.VelocityChange ? force : force / Math.Max(mass, 1e-6f); }
        public void AddTorque(Vector3 torque) { }
        public void Sleep() { }
        public void WakeUp() { }
    }
    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float mass { get; set; } = 1f;
        public float gravityScale { get; set; } = 1f;
        public bool isKinematic { get; set; }
        public bool simulated { get; set; } = true;
        public Vector2 position { get { return transform.position; } set { transform.position = value; } }
        public void MovePosition(Vector2 p) { transform.position = p; }
        public void AddForce(Vector2 force) { velocity += force / Math.Max(mass, 1e-6f); }
    }
    public struct ContactPoint { public Vector3 point { get; set; } public Vector3 normal { get; set; } }
    public class Collision
    {
        public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Collider collider { get; set; }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
        public Vector3 relativeVelocity { get; set; }
        public ContactPoint[] contacts { get; set; } = new ContactPoint[0];
    }
    public class Collision2D { public GameObject gameObject { get; set; } public Collider2D collider { get; set; } }
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
    }
    public struct RaycastHit2D { public Vector2 point { get; set; } public Collider2D collider { get; set; } public Transform transform { get { return collider != null ? collider.transform : null; } } }
    /// <summary>No physics scene: rays hit nothing.</summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        public static bool Raycast(Ray ray) { return false; }
        public static bool Raycast(Ray ray, float maxDistance) { return false; }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return new RaycastHit[0]; }
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return new Collider[0]; }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) { return new Collider[0]; }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { }
        public static void IgnoreCollision(Collider a, Collider b, bool ignore) { }
    }
    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) { return new RaycastHit2D(); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance) { return new RaycastHit2D(); }
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) { return new RaycastHit2D(); }
        public static Collider2D OverlapPoint(Vector2 point) { return null; }
    }
    public struct LayerMask
    {
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask m) { return m.m_Mask; }
        public static implicit operator LayerMask(int i) { return new LayerMask { m_Mask = i }; }
        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>
        /// Only the built-in layer names are known; a layer added in the project settings gives -1.
        /// </summary>
        public static int NameToLayer(string layerName) { return Array.IndexOf(s_Names, layerName); }
        public static string LayerToName(int layer) { return layer >= 0 && layer < s_Names.Length ? s_Names[layer] : ""; }
        public static int GetMask(params string[] layerNames) { int m = 0; foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; } return m; }
    }
    public struct SortingLayer
    {
        static readonly string[] s_Names = { "Default", "UI" };
        int m_Id;
        public int id { get { return m_Id; } }
        public string name { get { return IDToName(m_Id); } }
        public int value { get { return m_Id; } }
        public static SortingLayer[] layers { get { return new[] { new SortingLayer { m_Id = 0 }, new SortingLayer { m_Id = 1 } }; } }
        public static int NameToID(string name) { return Array.IndexOf(s_Names, name); }
        public static string IDToName(int id) { return id >= 0 && id < s_Names.Length ? s_Names[id] : "<unknown layer>"; }
        public static bool IsValid(int id) { return id >= 0 && id < s_Names.Length; }
        public static int GetLayerValueFromID(int id) { return id; }
        public static int GetLayerValueFromName(string name) { return NameToID(name); }
    }
    public static class Gizmos
    {
        public static Color color { get; set; }
        public static Matrix4x4 matrix { get; set; }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawWireSphere(Vector3 c, float r) { }
        public static void DrawSphere(Vector3 c, float r) { }
        public static void DrawWireCube(Vector3 c, Vector3 s) { }
        public static void DrawCube(Vector3 c, Vector3 s) { }
        public static void DrawIcon(Vector3 c, string name) { }
    }
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }
        public static void SetRenderTarget(RenderTexture rt) { }
    }
    public static class GL
    {
        public const int TRIANGLES = 4, QUADS = 7, LINES = 1;
        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void LoadIdentity() { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex3(float x, float y, float z) { }
        public static void Vertex(Vector3 v) { }
        public static void Color(Color c) { }
        public static void TexCoord2(float x, float y) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void Flush() { }
        public static void IssuePluginEvent(IntPtr callback, int eventID) { }
        public static void IssuePluginEvent(int eventID) { }
        public static bool invertCulling { get; set; }
        public static Matrix4x4 modelview { get; set; }
    }
    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; }
        public static float fogDensity { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; }
        public static Color ambientLight { get; set; }
        public static Material skybox { get; set; }
    }

    // ---------- text layout (monospace estimate: a glyph is half the font size wide, CJK a full size) ----------
    public struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public FontStyle fontStyle;
        public TextAnchor textAnchor;
        public bool alignByGeometry;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public bool updateBounds;
        public VerticalWrapMode verticalOverflow;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
        public bool generateOutOfBounds;
    }
    public struct UICharInfo { public Vector2 cursorPos; public float charWidth; }
    public struct UILineInfo { public int startCharIdx; public int height; public float topY; public float leading; }
    public sealed class TextGenerator
    {
        readonly List<UICharInfo> m_Chars = new List<UICharInfo>();
        readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        public TextGenerator() { }
        public TextGenerator(int initialCapacity) { }
        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UICharInfo> characters { get { return m_Chars; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public Rect rectExtents { get; private set; }
        public int vertexCount { get { return m_Verts.Count; } }
        public int characterCount { get { return m_Chars.Count; } }
        public int characterCountVisible { get { return Math.Max(0, m_Chars.Count - 1); } }
        public int lineCount { get { return m_Lines.Count; } }
        public int fontSizeUsedForBestFit { get; private set; }
        static float Advance(char c, int size) { return c < 0x2E80 ? size * 0.5f : size; }
        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            float best = 0f, w = 0f; int size = settings.fontSize > 0 ? settings.fontSize : 14;
            foreach (char c in str ?? "") { if (c == '\n') { best = Math.Max(best, w); w = 0f; } else w += Advance(c, size); }
            return Math.Max(best, w);
        }
        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            Populate(str, settings);
            int size = settings.fontSize > 0 ? settings.fontSize : 14;
            return m_Lines.Count * size * (settings.lineSpacing > 0f ? settings.lineSpacing : 1f);
        }
        public bool Populate(string str, TextGenerationSettings settings)
        {
            Invalidate();
            int size = settings.fontSize > 0 ? settings.fontSize : 14;
            // No best fit is done: the requested size is always the one used.
            fontSizeUsedForBestFit = size;
            float maxW = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0f ? settings.generationExtents.x : float.MaxValue;
            float x = 0f, y = 0f, lh = size * (settings.lineSpacing > 0f ? settings.lineSpacing : 1f);
            m_Lines.Add(new UILineInfo { startCharIdx = 0, height = size, topY = 0f });
            str = str ?? "";
            for (int i = 0; i < str.Length; i++)
            {
                float a = Advance(str[i], size);
                if (str[i] == '\n' || x + a > maxW) { x = 0f; y -= lh; m_Lines.Add(new UILineInfo { startCharIdx = str[i] == '\n' ? i + 1 : i, height = size, topY = y }); if (str[i] == '\n') { m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y) }); continue; } }
                m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y), charWidth = a });
                for (int k = 0; k < 4; k++) m_Verts.Add(new UIVertex { position = new Vector3(x + (k == 1 || k == 2 ? a : 0f), y - (k >= 2 ? size : 0f), 0f), color = settings.color });
                x += a;
            }
            m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y) });
            rectExtents = new Rect(0f, y - size, GetPreferredWidth(str, settings), -y + size);
            return true;
        }
        public void Invalidate() { m_Chars.Clear(); m_Lines.Clear(); m_Verts.Clear(); }
        public void GetCharacters(List<UICharInfo> characters) { characters.Clear(); characters.AddRange(m_Chars); }
        public void GetLines(List<UILineInfo> lines) { lines.Clear(); lines.AddRange(m_Lines); }
        public void GetVertices(List<UIVertex> vertices) { vertices.Clear(); vertices.AddRange(m_Verts); }
        public UICharInfo[] GetCharactersArray() { return m_Chars.ToArray(); }
        public UILineInfo[] GetLinesArray() { return m_Lines.ToArray(); }
        public UIVertex[] GetVerticesArray() { return m_Verts.ToArray(); }
    }
}
