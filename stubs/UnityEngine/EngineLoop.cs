// Stands in for the Unity engine (UnityEngine): the player loop, run headless in fixed time steps (no sleeping):
// life cycle messages by reflection (OnRenderImage on the behaviours of enabled cameras after LateUpdate, then OnGUI
// with the keyboard's typed lines), coroutines and yield instructions, Invoke, deferred Destroy, Instantiate (clone).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_Until;
        public WaitForSecondsRealtime(float time) { m_Until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_Until; } }
    }
    public class AsyncOperation : YieldInstruction
    {
        internal bool m_IsDone = true;
        public bool isDone { get { return m_IsDone; } }
        /// <summary>
        /// Progress here is only ever 0 or 1, unlike Unity, which reports fractional values while
        /// an operation is loading.
        /// </summary>
        public float progress { get { return m_IsDone ? 1f : 0f; } }
        public int priority { get; set; }
        /// <summary>
        /// Nothing in this stub reads this flag, unlike Unity, where false holds a scene load
        /// unfinished until it is set back to true.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed
        {
            add { if (m_IsDone) value(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }
        Action<AsyncOperation> m_Completed;
        internal void Finish() { m_IsDone = true; if (m_Completed != null) m_Completed(this); m_Completed = null; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Root;
        internal string m_MethodName;
        internal Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal float m_Until;
        internal int m_Frame;
        internal bool m_Done;
    }

    /// <summary>The headless player loop: the host and the tests call Step()/Run(frames).</summary>
    public static class EngineLoop
    {
        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        internal static bool s_QuitRequested;
        static bool s_Quitted;
        static float s_FixedAccum;

        class InvokeEntry { public MonoBehaviour b; public string name; public float time; public float repeat; }

        /// <summary>True once Application.Quit was called and OnApplicationQuit was sent.</summary>
        public static bool HasQuit { get { return s_Quitted; } }

        /// <summary>Runs frames until Application.Quit or the given count; returns the frames run.</summary>
        public static int Run(int frames)
        {
            int n = 0;
            while (n < frames && !s_Quitted) { Step(); n++; }
            return n;
        }

        public static void Step()
        {
            float dt = Time.FrameDelta();
            Time.s_DeltaTime = dt;
            Time.s_Time += dt;
            Time.s_FrameCount++;
            Input.NextFrame();
            // fixed updates
            s_FixedAccum += dt;
            while (s_FixedAccum + 1e-6f >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
            {
                s_FixedAccum -= Time.fixedDeltaTime;
                Time.s_FixedTime += Time.fixedDeltaTime;
                Time.s_InFixed = true;
                foreach (MonoBehaviour b in Live()) if (b.isActiveAndEnabled && b.m_Started) CallNoArgs(b, "FixedUpdate");
                Time.s_InFixed = false;
                RunCoroutines(2);
            }
            CallStarts();
            foreach (MonoBehaviour b in Live()) if (b.isActiveAndEnabled && b.m_Started) CallNoArgs(b, "Update");
            RunInvokes();
            RunCoroutines(0);
            CallStarts();
            foreach (MonoBehaviour b in Live()) if (b.isActiveAndEnabled && b.m_Started) CallNoArgs(b, "LateUpdate");
            // rendering: an enabled camera's enabled behaviours get OnRenderImage(the frame it drew, its target)
            foreach (MonoBehaviour b in Live())
            {
                MethodInfo render = b.isActiveAndEnabled ? FindMethod(b.GetType(), "OnRenderImage", 2) : null;
                Camera cam = render == null ? null : b.GetComponent<Camera>();
                if (cam != null && cam.isActiveAndEnabled) Invoke(render, b, new object[] { new RenderTexture(cam.pixelWidth, cam.pixelHeight, 24), cam.targetTexture });
            }
            GUI.BeginPass();
            foreach (MonoBehaviour b in Live()) if (b.isActiveAndEnabled && b.m_Started) CallNoArgs(b, "OnGUI");
            RunCoroutines(1);
            RunDestroys();
            if (s_QuitRequested && !s_Quitted)
            {
                s_Quitted = true;
                foreach (MonoBehaviour b in Live()) CallNoArgs(b, "OnApplicationQuit");
            }
        }

        /// <summary>Types a line and its Return on the keyboard, as a user would (any thread): the GUI takes one line a frame.</summary>
        public static void TypeLine(string line) { GUI.s_Typed.Enqueue(line); }
        /// <summary>Sends OnApplicationPause(paused) to every live MonoBehaviour, as the OS would.</summary>
        public static void Pause(bool paused) { foreach (MonoBehaviour b in Live()) CallMessage(b, "OnApplicationPause", paused); }
        /// <summary>Sends OnApplicationFocus(focus) to every live MonoBehaviour.</summary>
        public static void Focus(bool focus) { foreach (MonoBehaviour b in Live()) CallMessage(b, "OnApplicationFocus", focus); }

        /// <summary>Destroys every object and resets time: a fresh scene (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject g in s_Objects.ToArray()) if (g.transform.m_Parent == null) DestroyNow(g);
            s_Objects.Clear(); s_Behaviours.Clear(); s_Coroutines.Clear(); s_Invokes.Clear(); s_PendingDestroy.Clear();
            s_QuitRequested = false; s_Quitted = false; s_FixedAccum = 0f;
            Input.touchQueue.Clear(); Input.NextFrame();
            Time.s_Time = 0f; Time.s_FixedTime = 0f; Time.s_FrameCount = 0; Time.s_DeltaTime = 0f;
        }

        static MonoBehaviour[] Live()
        {
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
            return s_Behaviours.ToArray();
        }

        static void CallStarts()
        {
            foreach (MonoBehaviour b in Live())
            {
                if (b.m_Started || !b.isActiveAndEnabled || b.m_Destroyed) continue;
                b.m_Started = true;
                object r = CallNoArgs(b, "Start");
                if (r is IEnumerator) StartCoroutine(b, (IEnumerator)r, "Start");
            }
        }

        // ---- life cycle ----
        internal static void Attached(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || c.m_GameObject.m_IsAsset) return;
            s_Behaviours.Add(mb);
            Refresh(mb);
        }

        internal static void Refresh(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || b.m_Destroyed || b.m_GameObject == null || b.m_GameObject.m_IsAsset || b.m_GameObject.m_Destroyed) return;
            bool active = b.m_GameObject.activeInHierarchy;
            if (active && !b.m_Awoken)
            {
                b.m_Awoken = true;
                CallNoArgs(b, "Awake");
            }
            bool want = active && b.m_Enabled && !b.m_Destroyed;
            if (want && !b.m_OnEnableCalled)
            {
                b.m_OnEnableCalled = true;
                CallNoArgs(b, "OnEnable");
            }
            else if (!want && b.m_OnEnableCalled)
            {
                b.m_OnEnableCalled = false;
                CallNoArgs(b, "OnDisable");
            }
            if (!active) StopCoroutines(mb, x => true);
        }

        internal static void RefreshTree(Transform t)
        {
            if (t.m_GameObject.m_IsAsset) return;
            foreach (Component c in t.m_GameObject.m_Components.ToArray())
                if (c is Behaviour) Refresh((Behaviour)c);
            foreach (Transform ch in t.m_Children.ToArray()) RefreshTree(ch);
        }

        // ---- reflection on method names ----
        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            string key = type.FullName + "|" + name + "|" + argc;
            MethodInfo found;
            if (s_Methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && (argc < 0 || m.GetParameters().Length == argc)) { found = m; break; }
                if (found != null) break;
            }
            s_Methods[key] = found;
            return found;
        }

        internal static object CallNoArgs(object target, string name)
        {
            MethodInfo m = FindMethod(target.GetType(), name, 0);
            if (m == null) return null;
            return Invoke(m, target, null);
        }

        internal static bool CallMessage(object target, string name, object value)
        {
            MethodInfo m = FindMethod(target.GetType(), name, 1);
            if (m != null) { Invoke(m, target, new object[] { value }); return true; }
            m = FindMethod(target.GetType(), name, 0);
            if (m != null) { Invoke(m, target, null); return true; }
            return false;
        }

        static object Invoke(MethodInfo m, object target, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return null;
        }

        internal static Type FindType(string name)
        {
            Type t;
            if (s_Types.TryGetValue(name, out t)) return t;
            Assembly asm = typeof(EngineLoop).Assembly;
            t = asm.GetType(name, false) ?? asm.GetType("UnityEngine." + name, false) ?? asm.GetType("UnityEngine.UI." + name, false);
            if (t == null)
            {
                if (s_AllTypes == null)
                {
                    try { s_AllTypes = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { s_AllTypes = Array.FindAll(e.Types, x => x != null); }
                }
                foreach (Type x in s_AllTypes) if (x.Name == name) { t = x; break; }
            }
            if (t == null)
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a == asm || a.IsDynamic) continue;
                    try { t = a.GetType(name, false); } catch (Exception) { }
                    if (t != null) break;
                }
            s_Types[name] = t;
            return t;
        }
        static Type[] s_AllTypes;

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (!owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { m_Owner = owner, m_Root = routine, m_MethodName = methodName };
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
                if (ReferenceEquals(c.m_Owner, owner) && match(c)) c.m_Done = true;
        }

        static void Advance(Coroutine c)
        {
            while (!c.m_Done)
            {
                if (c.m_Owner.m_Destroyed) { c.m_Done = true; return; }
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.m_Done = true; return; }
                if (c.m_Done) return;
                if (!moved)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count == 0) { c.m_Done = true; return; }
                    continue;
                }
                object y = top.Current;
                c.m_Frame = Time.s_FrameCount;
                if (y is IEnumerator && !(y is CustomYieldInstruction)) { c.m_Stack.Push((IEnumerator)y); continue; }
                c.m_Wait = y;
                if (y is WaitForSeconds) c.m_Until = Time.s_Time + ((WaitForSeconds)y).m_Seconds;
                return;
            }
        }

        // phase 0: after Update; 1: end of frame; 2: after a fixed update
        static void RunCoroutines(int phase)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (c.m_Owner.m_Destroyed || !c.m_Owner.m_GameObject.activeInHierarchy) { c.m_Done = true; continue; }
                object w = c.m_Wait;
                bool ready;
                if (w is WaitForEndOfFrame) ready = phase == 1;
                else if (w is WaitForFixedUpdate) ready = phase == 2;
                else if (phase != 0) ready = false;
                else if (w is WaitForSeconds) ready = Time.s_Time + 1e-5f >= c.m_Until;
                else if (w is Coroutine) ready = ((Coroutine)w).m_Done;
                else if (w is AsyncOperation) ready = ((AsyncOperation)w).isDone;
                else if (w is CustomYieldInstruction) ready = !((CustomYieldInstruction)w).keepWaiting;
                else ready = Time.s_FrameCount > c.m_Frame;
                if (ready) Advance(c);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour b, string name, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { b = b, name = name, time = Time.s_Time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour b, string name)
        {
            s_Invokes.RemoveAll(e => ReferenceEquals(e.b, b) && (name == null || e.name == name));
        }
        internal static bool IsInvoking(MonoBehaviour b, string name)
        {
            return s_Invokes.Exists(e => ReferenceEquals(e.b, b) && (name == null || e.name == name));
        }
        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.b.m_Destroyed) { s_Invokes.Remove(e); continue; }
                if (Time.s_Time + 1e-5f < e.time || !s_Invokes.Contains(e)) continue;
                if (e.repeat > 0f) e.time += e.repeat; else s_Invokes.Remove(e);
                if (e.b.m_GameObject.activeInHierarchy || e.repeat <= 0f) CallNoArgs(e.b, e.name);
            }
        }

        // ---- Destroy ----
        internal static void ScheduleDestroy(Object o, float t)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(o, Time.s_Time + t));
        }
        static void RunDestroys()
        {
            foreach (KeyValuePair<Object, float> kv in s_PendingDestroy.ToArray())
            {
                if (kv.Value > Time.s_Time + 1e-5f) continue;
                s_PendingDestroy.Remove(kv);
                DestroyNow(kv.Key);
            }
        }
        internal static void DestroyNow(Object o)
        {
            if (!Object.IsAlive(o)) return;
            GameObject go = o as GameObject;
            if (go != null)
            {
                if (go.m_Transform.m_Parent != null) go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
                DestroyTree(go);
                return;
            }
            Component c = o as Component;
            if (c != null)
            {
                if (c is Transform) { Debug.LogError("Can't destroy Transform component of '" + c.name + "'."); return; }
                DestroyComponent(c);
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
                return;
            }
            o.m_Destroyed = true;
            o.OnDestroyInternal();
        }
        static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray()) if (!(c is Transform)) DestroyComponent(c);
            foreach (Transform ch in go.m_Transform.m_Children.ToArray()) DestroyTree(ch.m_GameObject);
            go.m_Transform.m_Destroyed = true;
            go.m_Destroyed = true;
            s_Objects.Remove(go);
        }
        static void DestroyComponent(Component c)
        {
            Behaviour b = c as Behaviour;
            if (b != null && b.m_OnEnableCalled) { b.m_OnEnableCalled = false; CallNoArgs(b, "OnDisable"); }
            if (c is MonoBehaviour)
            {
                StopCoroutines((MonoBehaviour)c, x => true);
                CancelInvoke((MonoBehaviour)c, null);
                if (b.m_Awoken) CallNoArgs(c, "OnDestroy");
            }
            c.m_Destroyed = true;
            c.OnDestroyInternal();
        }

        // ---- finding ----
        internal static List<Object> FindAll(Type type, bool includeInactive)
        {
            List<Object> l = new List<Object>();
            foreach (GameObject g in s_Objects.ToArray())
            {
                if (g.m_Destroyed || (!includeInactive && !g.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(g)) { l.Add(g); continue; }
                foreach (Component c in g.m_Components)
                    if (type.IsInstanceOfType(c) && !c.m_Destroyed && (includeInactive || !(c is Behaviour) || ((Behaviour)c).m_Enabled)) l.Add(c);
            }
            return l;
        }

        internal static GameObject FindGameObject(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name.IndexOf('/') >= 0)
            {
                // a leading '/' asks for a root object; otherwise the path may start at any depth
                bool rootOnly = name[0] == '/';
                string path = name.TrimStart('/');
                int i = path.IndexOf('/');
                string rootName = i < 0 ? path : path.Substring(0, i), rest = i < 0 ? "" : path.Substring(i + 1);
                foreach (GameObject g in s_Objects)
                {
                    if (g.m_Destroyed || (rootOnly && g.m_Transform.m_Parent != null) || g.name != rootName) continue;
                    Transform t = rest.Length == 0 ? g.m_Transform : g.m_Transform.Find(rest);
                    if (t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
                }
                return null;
            }
            foreach (GameObject g in s_Objects)
                if (!g.m_Destroyed && g.name == name && g.activeInHierarchy) return g;
            return null;
        }

        internal static int RootIndex(Transform t)
        {
            int i = 0;
            foreach (GameObject g in s_Objects)
            {
                if (g.m_Transform.m_Parent != null) continue;
                if (ReferenceEquals(g.m_Transform, t)) return i;
                i++;
            }
            return 0;
        }

        internal static GameObject[] Roots()
        {
            return s_Objects.FindAll(g => !g.m_Destroyed && g.m_Transform.m_Parent == null).ToArray();
        }

        /// <summary>Destroys every root object not marked DontDestroyOnLoad (a scene change).</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject g in Roots()) if (!g.m_DontDestroy) DestroyNow(g);
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (!Object.IsAlive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original is Component ? ((Component)original).m_GameObject : null);
            if (srcGo == null)
            {
                Object o = original.CloneShallow();
                o.name = original.name + "(Clone)";
                return o;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CloneGo(srcGo, map);
            root.name = srcGo.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Key is Component && !(kv.Key is Transform)) CopyFields(kv.Key, kv.Value, kv.Key.GetType(), map, 0);
            if (parent != null) root.m_Transform.SetParent(parent, worldStays && !pos.HasValue);
            if (pos.HasValue) { root.m_Transform.position = pos.Value; root.m_Transform.rotation = rot.Value; }
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Value is MonoBehaviour) s_Behaviours.Add((MonoBehaviour)kv.Value);
            RefreshTree(root.m_Transform);
            return map[original];
        }

        static GameObject CloneGo(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject g = new GameObject(src.name, false, src.m_Transform.GetType());
            g.tag = src.tag; g.layer = src.layer; g.m_ActiveSelf = src.m_ActiveSelf; g.hideFlags = src.hideFlags;
            map[src] = g;
            map[src.m_Transform] = g.m_Transform;
            foreach (FieldInfo f in AllFields(src.m_Transform.GetType(), typeof(Component)))
                if (f.Name != "m_Parent" && f.Name != "m_Children") f.SetValue(g.m_Transform, f.GetValue(src.m_Transform));
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.m_GameObject = g;
                if (c is Behaviour) ((Behaviour)n).m_Enabled = ((Behaviour)c).m_Enabled;
                g.m_Components.Add(n);
                map[c] = n;
            }
            foreach (Transform ch in src.m_Transform.m_Children)
            {
                GameObject cg = CloneGo(ch.m_GameObject, map);
                cg.m_Transform.m_Parent = g.m_Transform;
                g.m_Transform.m_Children.Add(cg.m_Transform);
            }
            return g;
        }

        static IEnumerable<FieldInfo> AllFields(Type type, Type stop)
        {
            for (Type t = type; t != null && t != stop && t != typeof(Behaviour) && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static bool Serialized(FieldInfo f)
        {
            if (f.IsNotSerialized || f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
            string ns = f.DeclaringType.Namespace ?? "";
            if (ns.StartsWith("UnityEngine")) return true;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        static void CopyFields(object src, object dst, Type type, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in AllFields(type, typeof(Component)))
                if (Serialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            Object uo = v as Object;
            if (!ReferenceEquals(uo, null)) { Object m; return map.TryGetValue(uo, out m) ? m : v; }
            if (depth > 6) return v;
            Type t = v.GetType();
            if (t.IsArray)
            {
                Array a = (Array)v;
                // A multidimensional array is copied to the clone here, though Unity does not
                // serialize such arrays and so does not carry them over on Instantiate.
                if (a.Rank != 1) return a.Clone();
                Array n = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return n;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList l = (IList)v, n = (IList)Activator.CreateInstance(t);
                foreach (object x in l) n.Add(CopyValue(x, map, depth + 1));
                return n;
            }
            if (t.IsValueType) return v;
            if (t.IsDefined(typeof(SerializableAttribute), false) && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                object n = Activator.CreateInstance(t, true);
                CopyFields(v, n, t, map, depth + 1);
                return n;
            }
            return v;
        }
    }
}
