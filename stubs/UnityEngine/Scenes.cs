// Stands in for the Unity engine (UnityEngine.SceneManagement, UnityEngine.Rendering): one headless scene; loading a scene
// destroys the root objects not kept by DontDestroyOnLoad and sends sceneLoaded. Rendering enums only.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }
    public struct Scene
    {
        internal string m_Name; internal int m_Index;
        public string name { get { return m_Name ?? "Main"; } }
        public string path { get { return "Assets/Scenes/" + name + ".unity"; } }
        public int buildIndex { get { return m_Index; } }
        public bool isLoaded { get { return true; } }
        public bool IsValid() { return true; }
        public int rootCount { get { return EngineLoop.Roots().Length; } }
        public GameObject[] GetRootGameObjects() { return EngineLoop.Roots(); }
        public void GetRootGameObjects(List<GameObject> rootGameObjects) { rootGameObjects.Clear(); rootGameObjects.AddRange(EngineLoop.Roots()); }
        public override int GetHashCode() { return name.GetHashCode(); }
        public override bool Equals(object o) { return o is Scene && ((Scene)o).name == name; }
        public static bool operator ==(Scene a, Scene b) { return a.name == b.name; }
        public static bool operator !=(Scene a, Scene b) { return a.name != b.name; }
    }
    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Name = "Main", m_Index = 0 };
        public static int sceneCount { get { return 1; } }
        public static int sceneCountInBuildSettings { get { return 1; } }
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;
        public static Scene GetActiveScene() { return s_Active; }
        public static bool SetActiveScene(Scene scene) { s_Active = scene; return true; }
        public static Scene GetSceneAt(int index) { return s_Active; }
        /// <summary>
        /// Unity gives an invalid Scene for a name that is not loaded; here any name gives a scene
        /// that reports itself valid and loaded.
        /// </summary>
        public static Scene GetSceneByName(string name) { return new Scene { m_Name = name }; }
        public static Scene GetSceneByBuildIndex(int index) { return new Scene { m_Name = "Scene" + index, m_Index = index }; }
        public static void LoadScene(int sceneBuildIndex) { LoadScene("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene("Scene" + sceneBuildIndex, mode); }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Scene old = s_Active;
            Scene scene = new Scene { m_Name = sceneName };
            if (mode == LoadSceneMode.Single)
            {
                EngineLoop.UnloadScene();
                if (sceneUnloaded != null) sceneUnloaded(old);
                s_Active = scene;
                if (activeSceneChanged != null) activeSceneChanged(old, scene);
            }
            // Unity finishes a load on the next frame; here it runs at once, before LoadScene or
            // LoadSceneAsync returns.
            if (sceneLoaded != null) sceneLoaded(scene, mode);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { LoadScene(sceneName, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int index) { LoadScene(index); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int index, LoadSceneMode mode) { LoadScene(index, mode); return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return new AsyncOperation(); }
        public static bool UnloadScene(string sceneName) { return true; }
        public static void MoveGameObjectToScene(GameObject go, Scene scene) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum BlendMode { Zero, One, DstColor, SrcColor, OneMinusDstColor, SrcAlpha, OneMinusSrcColor, DstAlpha, OneMinusDstAlpha, SrcAlphaSaturate, OneMinusSrcAlpha }
    public enum CompareFunction { Disabled, Never, Less, Equal, LessEqual, Greater, NotEqual, GreaterEqual, Always }
    public enum CullMode { Off, Front, Back }
    public enum StencilOp { Keep, Zero, Replace, IncrementSaturate, DecrementSaturate, Invert, IncrementWrap, DecrementWrap }
    public enum ColorWriteMask { Alpha = 1, Blue = 2, Green = 4, Red = 8, All = 15 }
    public enum RenderQueue { Background = 1000, Geometry = 2000, AlphaTest = 2450, GeometryLast = 2500, Transparent = 3000, Overlay = 4000 }
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}

namespace UnityEngine.Networking
{
    /// <summary>Present so the namespace exists; nothing in the code calls into it.</summary>
    public class UnityWebRequest : System.IDisposable
    {
        public string url { get; set; }
        public void Dispose() { }
    }
}
