/*
 * Manages UI windows described by XML profiles. LoadWindowXML fills a table of profiles keyed by
 * name. Windows are created from it by type name, filed into six containers by WindowType, and
 * given sorting layers. Init must run first: it builds the containers, finds or instantiates the
 * UIRoot object and its UI camera, and uses reflection to store this manager's destroy, show and
 * hide handlers in private static fields of Window, which Shutdown clears again. On show, a
 * window's container updates hide depths and may hide the windows below it, and the view
 * GameObject is built on demand through replaceable create and remove delegates.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

namespace Zalvolio
{
    [Mgr(session = 65535)]
    public class UIManager : MonoBehaviour, IManager
    {
        /// <summary>
        /// Read only in CreateCanvas when a view is first built, so changing it later affects only
        /// views created afterwards.
        /// </summary>
        private bool _enableCanvasScalor;
        private bool _enableAutoGC = true;
        /// <summary>
        /// Reference resolution given to each CanvasScaler when scaling is enabled.
        /// </summary>
        private UnityEngine.Vector2 _canvasScalorRes = new UnityEngine.Vector2(1136f, 640f);
        /// <summary>
        /// Every lookup of a live window by name goes through this table first to find its
        /// WindowType, so a window whose name has no profile cannot be found, shown or hidden by
        /// name.
        /// </summary>
        private Dictionary<string, WndProf> _wndProfs = new Dictionary<string, WndProf>();
        private UnityEngine.Transform _root;
        /// <summary>
        /// One container per WindowType, indexed by the enum's integer value; built in Init, so
        /// GetList before Init fails.
        /// </summary>
        private WndContainer[] _lists;
        /// <summary>
        /// The Cache pair is used instead of this pair when a profile's preWarm is "DontDestroy";
        /// both pairs default to loading and instantiating the prefab, and to destroying the
        /// object.
        /// </summary>
        public System.Func<string, UnityEngine.GameObject> CreateGameObjectFunc = DefaultCreateGameObjectFunc;
        public System.Action<string, UnityEngine.GameObject> RemoveGameObjectFunc = DefaultRemoveGameObjectFunc;
        public System.Func<string, UnityEngine.GameObject> CreateCacheGameObjectFunc = DefaultCreateGameObjectFunc;
        public System.Action<string, UnityEngine.GameObject> RemoveCacheGameObjectFunc = DefaultRemoveGameObjectFunc;
        /// <summary>
        /// Spacing of layer ids between containers: container i starts at id i * 100, so with 10
        /// sorting orders per id, type 0 starts at order 0 and type 1 at order 1000.
        /// </summary>
        private int _max_wnd_count = 100;
        /// <summary>
        /// Counts window destroys toward the next material cleanup; it is reset to zero each time
        /// _max_gc_count is reached.
        /// </summary>
        private int _curr_gc_count;
        private int _max_gc_count = 5;
        /// <summary>
        /// Static, so UICamera is shared by all callers; Init sets it from the UIRoot/UICamera
        /// object.
        /// </summary>
        private static UnityEngine.Camera _uiCamera;

        public static UnityEngine.Camera UICamera
        {
            get
            {
                return UIManager._uiCamera;
            }
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public WndProf GetWindowProfile(string windowName)
        {
            if (!this._wndProfs.ContainsKey(windowName))
                return null;
            else
                return this._wndProfs[windowName];
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made by callers affect every later
        /// lookup.
        /// </summary>
        public Dictionary<string, WndProf> GetWndProfs()
        {
            return this._wndProfs;
        }

        /// <summary>
        /// Must be called before the views it should affect are created, because CreateCanvas reads
        /// these values only when a view's GameObject is first built.
        /// </summary>
        [System.Obsolete("To compatiable with ZENNEMEX proj, will remove soon")]
        public void EnableCanvasScalar(bool enable, Vector2 resolution)
        {
            this._enableCanvasScalor = enable;
            this._canvasScalorRes = resolution;
        }

        public bool Init()
        {
            // Container i gets default layer id i * 100. For example, WindowType 2 starts at id
            // 200, which is sorting order 2000.
            this._lists = new WndContainer[6];
            int index;
            for (index = 0; index < 6; index++)
                this._lists[index] = new WndContainer(index * this._max_wnd_count);
            // An existing UIRoot in the scene is reused. Otherwise the UIRoot resource prefab is
            // instantiated and renamed, so the path lookup for the camera below can find it.
            UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("UIRoot");
            if (gameObject == null)
            {
                UnityEngine.GameObject prefab = UnityEngine.Resources.Load("UIRoot") as UnityEngine.GameObject;
                gameObject = Manager.Get<DefaultInstantiate>().Instantiate(prefab);
                gameObject.name = "UIRoot";
            }
            this._root = gameObject.transform;
            // Parenting the root under this manager's transform means it is destroyed along with
            // the manager's GameObject.
            this._root.parent = this.transform;
            // Throws if UIRoot has no child named UICamera, because Find returns null.
            UIManager._uiCamera = UnityEngine.GameObject.Find("UIRoot/UICamera").GetComponent<UnityEngine.Camera>();
            Type type = typeof(Window);
            // The field names must match Window's private static fields exactly, or GetField
            // returns null and SetValue throws.
            type.GetField("_onDestroy", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Action<Window>(this.OnDestroyWindow));
            type.GetField("_checkView", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Func<Window, Action>(this.OnShowWindow));
            type.GetField("_onHide", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Action<Window>(this.OnHideWindow));
            return true;
        }

        public void Shutdown()
        {
            int index;
            // Windows marked manualDestroy are skipped by DestroyWindows and stay in their
            // containers.
            for (index = 0; index < 6; index++)
                this.DestroyWindows((WindowType)index);
            Type type = typeof(Window);
            // The profile table is emptied only after the destroys above, so windows can still be
            // looked up by name while they are destroyed.
            type.GetField("_onDestroy", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            type.GetField("_checkView", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            type.GetField("_onHide", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            this._wndProfs.Clear();
        }

        public void Reset()
        {
        }

        /// <summary>
        /// Gives the window a new highest layer id in its container, then sets every canvas under
        /// it, inactive ones included, to that one sorting order. Unlike CreateCanvas, nested
        /// canvases get no +index offset here. Throws if the window's name has no profile.
        /// </summary>
        public void BringToLayerTop(Window wnd)
        {
            if (this.GetList(this._wndProfs[wnd.name].wndType).BringToTop(wnd))
            {
                UnityEngine.Canvas[] componentsInChildren = wnd.gameObject.GetComponentsInChildren<UnityEngine.Canvas>(true);
                if (componentsInChildren != null)
                {
                    for (int index = 0; index < componentsInChildren.Length; ++index)
                    {
                        UnityEngine.Canvas canvas = componentsInChildren[index];
                        canvas.overrideSorting = true;
                        canvas.sortingOrder = wnd.layer;
                    }
                }
            }
        }

        /// <summary>
        /// The restore flag is passed on to Window.Destroy. Unknown names are ignored, and so are
        /// windows not currently in their container.
        /// </summary>
        public void DestroyWindow(string wndName, bool restore = true)
        {
            if (!this._wndProfs.ContainsKey(wndName))
                return;
            Window window = this.GetList(this._wndProfs[wndName].wndType).GetWindow(wndName);
            this.DestroyWindow(window, restore);
        }

        public void DestroyWindow(Window wnd, bool restore)
        {
            if (wnd == null)
                return;
            wnd.Destroy(restore);
        }

        /// <summary>
        /// GetWindows returns a new list, so the container can change during the destroys without
        /// disturbing this loop.
        /// </summary>
        public void DestroyWindows(WindowType type)
        {
            WndContainer list = this.GetList(type);
            List<Window> windows = list.GetWindows();
            for (int index = 0; index < windows.Count; ++index)
            {
                if (!windows[index].manualDestroy)
                    windows[index].Destroy(false);
            }
        }

        /// <summary>
        /// Joins all six containers in WindowType order; within one type, windows come in the order
        /// they were added.
        /// </summary>
        public List<Window> GetExistWindows()
        {
            List<Window> result = new List<Window>();
            for (int index = 0; index < 6; ++index)
                result.AddRange(this.GetList((WindowType)index).GetWindows());
            return result;
        }

        public Window GetTopWindow(uint wndType)
        {
            // Values of 6 or more have no container and return null instead of failing on the
            // index.
            if (wndType >= 6L)
                return null;
            return this.GetList((WindowType)(int)wndType).GetTopWindow();
        }

        public Window GetWindow(string wndName)
        {
            if (!this._wndProfs.ContainsKey(wndName))
                return null;
            return this.GetList(this._wndProfs[wndName].wndType).GetWindow(wndName);
        }

        /// <summary>
        /// Searches only the container for wndType, so this is true only when a window with this
        /// name exists and was filed under that type.
        /// </summary>
        public bool IsWindowType(string wndName, WindowType wndType)
        {
            return this.GetList(wndType).GetWindow(wndName) != null;
        }

        /// <summary>
        /// Returns null when there is no profile, when a solo window already exists, or when the
        /// type cannot be created. For an existing combine window, the existing instance is
        /// returned and shown again if auto_open is set.
        /// </summary>
        public Window CreateWindow(string wndName, bool auto_open = true, params object[] args)
        {
            Window window = this.OnCreateWindow(wndName, args);
            if (window == null)
                UnityEngine.Debug.logger.LogError("UIManager", string.Format("Create Window {0} failed.", wndName));
            if (window != null && auto_open)
                window.Show();
            return window;
        }

        /// <summary>
        /// Acts only on a window that already exists; it never creates one.
        /// </summary>
        public void ShowWindow(string wndName)
        {
            Window window = this.GetWindow(wndName);
            if (window == null)
                return;
            window.Show();
        }

        public void HideWindow(string wndName)
        {
            Window window = this.GetWindow(wndName);
            if (window == null)
                return;
            window.Hide(true);
        }

        /// <summary>
        /// Each data/Window node must have name, type and prefab attributes, or reading .Value
        /// throws. Optional attributes that are absent keep the WndProf defaults: hasAnim true, the
        /// other booleans false, strings null and enums their zero value.
        /// </summary>
        public void LoadWindowXML(string path)
        {
            UnityEngine.TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as UnityEngine.TextAsset;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the XML are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(textAsset.text);
            foreach (XmlNode selectNode in doc.SelectNodes("data/Window"))
            {
                UIManager.WndProf wndProf = new UIManager.WndProf();
                wndProf.name = selectNode.Attributes["name"].Value;
                wndProf.type = selectNode.Attributes["type"].Value;
                wndProf.prefab = selectNode.Attributes["prefab"].Value;
                if (selectNode.Attributes["showMode"] != null)
                    wndProf.showMode = (WindowShowMode)System.Enum.Parse(typeof(WindowShowMode), selectNode.Attributes["showMode"].Value);
                if (selectNode.Attributes["wndType"] != null)
                    wndProf.wndType = (WindowType)System.Enum.Parse(typeof(WindowType), selectNode.Attributes["wndType"].Value);
                if (selectNode.Attributes["solo"] != null)
                    wndProf.solo = System.Boolean.Parse(selectNode.Attributes["solo"].Value);
                if (selectNode.Attributes["combine"] != null)
                    wndProf.combine = System.Boolean.Parse(selectNode.Attributes["combine"].Value);
                if (selectNode.Attributes["popSound"] != null)
                    wndProf.popSound = selectNode.Attributes["popSound"].Value;
                if (selectNode.Attributes["preWarm"] != null)
                    wndProf.preWarm = selectNode.Attributes["preWarm"].Value;
                if (selectNode.Attributes["hasAnim"] != null)
                    wndProf.hasAnim = System.Boolean.Parse(selectNode.Attributes["hasAnim"].Value);
                if (selectNode.Attributes["Async"] != null)
                    wndProf.Async = System.Boolean.Parse(selectNode.Attributes["Async"].Value);
                // Add throws on a duplicate name but keeps the profiles read before it, so loading
                // the same XML twice fails at its first window.
                this._wndProfs.Add(wndProf.name, wndProf);
            }
        }

        /// <summary>
        /// Casts the enum straight to an index, so a value outside 0 to 5 throws.
        /// </summary>
        public WndContainer GetList(WindowType type)
        {
            return this._lists[(int)type];
        }

        private static void DefaultRemoveGameObjectFunc(string tag, UnityEngine.GameObject obj)
        {
            UnityEngine.Object.Destroy(obj);
        }

        /// <summary>
        /// Loads the asset at path. If it is not a GameObject, this logs and returns null;
        /// otherwise it returns a new instance.
        /// </summary>
        private static UnityEngine.GameObject DefaultCreateGameObjectFunc(string path)
        {
            UnityEngine.GameObject original = Manager.Get<AssetsManager>().Load(path) as UnityEngine.GameObject;
            if (original == null)
            {
                UnityEngine.Debug.logger.LogError("UIManager", string.Format("Can't create prefab from {0}", path));
                return null;
            }
            return Manager.Get<DefaultInstantiate>().Instantiate(original);
        }

        /// <summary>
        /// Checks run in this order: a missing profile fails, an existing solo window fails, and an
        /// existing combine window gets OnShowNewOne(args) and is reused. Only after all three is a
        /// new instance made from the profile's type string.
        /// </summary>
        private Window OnCreateWindow(string wndName, params object[] args)
        {
            Window window = null;
            if (!this._wndProfs.ContainsKey(wndName))
            {
                UnityEngine.Debug.logger.LogError("UIManager", string.Format("Failed to find window: {0}. Please check window name.", wndName));
                return null;
            }
            UIManager.WndProf wndProf = this._wndProfs[wndName];
            if (wndProf.solo)
            {
                window = this.GetWindow(wndName);
                if (window != null)
                {
                    // If the new args produce an error message, it is logged as an error next to
                    // the existing window's message; otherwise the duplicate is only a warning.
                    if (window.GetErrorMessage(args) != string.Empty)
                        UnityEngine.Debug.logger.LogError("UIManager", string.Format("Window {0} already exist, args:exit:{1}, new:{2}", wndName, window.GetErrorMessage(), window.GetErrorMessage(args)));
                    else
                        UnityEngine.Debug.logger.LogWarning("UIManager", string.Format("Window {0} already exist.", wndName));
                    return null;
                }
            }
            if (wndProf.combine)
            {
                window = this.GetWindow(wndName);
                if (window != null)
                {
                    window.OnShowNewOne(args);
                    return window;
                }
            }
            // Type.GetType must be able to resolve the profile's type string, so it has to be a
            // full type name. An unresolved name fails here, and a type not derived from Window
            // fails after CreateInstance, each with a log and null.
            System.Type type = System.Type.GetType(wndProf.type);
            if (type == null)
            {
                Debug.LogError("OnCreateWindow type == null wndName: " + wndName);
                return null;
            }
            window = System.Activator.CreateInstance(type) as Window;
            if (window == null)
            {
                Debug.LogError("Activator.CreateInstance == null: " + wndName);
                return null;
            }
            window.name = wndProf.name;
            window.hasAnimation = wndProf.hasAnim;
            window.async = wndProf.Async;
            // The nonpublic OnCreate receives args as a single object[] argument. The window is
            // filed in its container, and gets its layer, only after OnCreate returns.
            type.InvokeMember("OnCreate", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, window, new object[] { args });
            this.GetList(wndProf.wndType).AddWindow(window, wndProf);
            return window;
        }

        /// <summary>
        /// Handler stored in Window._onDestroy. The container entry is removed first, which frees
        /// its layer id; then the view is closed and released, and then the window's own OnDestroy
        /// runs. Throws if the window's profile is no longer registered.
        /// </summary>
        private void OnDestroyWindow(Window wnd)
        {
            System.Type type = typeof(Window);
            UIManager.WndProf wndProf = this._wndProfs[wnd.GetName()];
            this.GetList(wndProf.wndType).RemoveWindow(wnd, false);
            this.RemoveView(wnd, false);
            type.InvokeMember("OnDestroy", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, wnd, null);
            // With auto GC on, destroys 1 to 4 only add to the count, and destroy 5 runs
            // Util.CleanUnUsedUIMat and resets it. While auto GC is off, destroys are not counted
            // at all.
            if (!this._enableAutoGC)
                return;
            ++this._curr_gc_count;
            if (this._curr_gc_count < this._max_gc_count)
                return;
            Util.CleanUnUsedUIMat();
            this._curr_gc_count = 0;
        }

        public void EnableAutoGC(bool enable)
        {
            this._enableAutoGC = enable;
        }

        /// <summary>
        /// Handler stored in Window._checkView. It updates hide depths first, then builds the view
        /// only if the window has none; an existing GameObject is reused and not touched here.
        /// </summary>
        private System.Action OnShowWindow(Window wnd)
        {
            string name = wnd.GetName();
            if (!this._wndProfs.ContainsKey(name))
                return null;
            UIManager.WndProf prof = this._wndProfs[name];
            this.GetList(prof.wndType).ShowWindow(wnd, prof, false);
            UnityEngine.GameObject gameObject = wnd._gameObject;
            if ((UnityEngine.Object)gameObject == null)
            {
                // A preWarm of "DontDestroy" sends creation through the cache delegate, and the
                // same test in RemoveView picks the matching remove delegate.
                gameObject = prof.preWarm != "DontDestroy" ? this.CreateGameObjectFunc(prof.prefab) : this.CreateCacheGameObjectFunc(prof.prefab);
                // Canvases are set up before OnCreateView runs, using the layer assigned when the
                // window was added to its container.
                CreateCanvas(gameObject, wnd.layer);
                gameObject.transform.parent = this._root;
                gameObject.name = prof.name;
                wnd._gameObject = gameObject;
                wnd.OnCreateView();
            }
            // The sound is not played here. The returned action plays prof.popSound when invoked,
            // and does nothing if the profile has no popSound or the audio manager is not
            // available.
            return (() =>
            {
                if (prof.popSound == null)
                    return;
                AudioManager_WwiseImpl aMI = Manager.Get<AudioManager_WwiseImpl>();
                if (!aMI)
                    return;
                aMI.PlaySound(prof.popSound, null);
            });
        }

        /// <summary>
        /// Every canvas under obj, inactive ones included, gets overrideSorting and an order of
        /// layer plus its position in the array. For example, layer 30 with three canvases gives
        /// 30, 31 and 32. Since each layer id spans 10 orders, an eleventh canvas would reach the
        /// next id's range.
        /// </summary>
        private void CreateCanvas(UnityEngine.GameObject obj, int layer)
        {
            UnityEngine.Canvas[] canvases = obj.GetComponentsInChildren<UnityEngine.Canvas>(true);
            if (canvases == null)
                return;
            for (int index = 0; index < canvases.Length; ++index)
            {
                UnityEngine.Canvas canvas = canvases[index];
                canvas.overrideSorting = true;
                canvas.sortingOrder = layer + index;
                // When enabled, the sorting layer is set to "UI" only if the project defines a
                // layer with that name.
                if (this._enableCanvasScalor)
                {
                    canvas.renderMode = UnityEngine.RenderMode.ScreenSpaceCamera;
                    canvas.worldCamera = UIManager.UICamera;
                    if (UnityEngine.SortingLayer.IsValid(UnityEngine.SortingLayer.NameToID("UI")))
                        canvas.sortingLayerName = "UI";
                    CanvasScaler scaler = canvas.transform.GetComponent<CanvasScaler>();
                    if ((UnityEngine.Object)scaler != null)
                    {
                        scaler.screenMatchMode = CanvasScaler.ScreenMatchMode.MatchWidthOrHeight;
                        scaler.referenceResolution = this._canvasScalorRes;
                    }
                }
            }
        }

        /// <summary>
        /// Handler stored in Window._onHide. The container counts the hide first, which may show
        /// the windows below again; then the window's OnHide runs, and the view is only
        /// deactivated, not released.
        /// </summary>
        private void OnHideWindow(Window wnd)
        {
            string name = wnd.GetName();
            if (!this._wndProfs.ContainsKey(name))
                return;
            System.Type type = wnd.GetType();
            UIManager.WndProf prof = this._wndProfs[name];
            this.GetList(prof.wndType).HideWindow(wnd, prof, false);
            type.InvokeMember("OnHide", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, wnd, null);
            this.RemoveView(wnd, true);
        }

        /// <summary>
        /// With hide true, the GameObject is only deactivated. With hide false, OnCloseView runs,
        /// the window's reference is cleared, and the object goes to the remove delegate chosen by
        /// the profile's preWarm. A window without a view is skipped.
        /// </summary>
        private void RemoveView(Window wnd, bool hide)
        {
            System.Type type = wnd.GetType();
            UnityEngine.GameObject gameObject = wnd._gameObject;
            if (!((UnityEngine.Object)gameObject != null))
                return;
            if (hide)
            {
                gameObject.SetActive(false);
            }
            else
            {
                type.InvokeMember("OnCloseView", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, wnd, null);
                // Clearing the reference before removal means a later show builds a new view in
                // OnShowWindow.
                wnd._gameObject = null;
                UIManager.WndProf wndProf = this._wndProfs[wnd.GetName()];
                if (wndProf.preWarm != "DontDestroy")
                    this.RemoveGameObjectFunc(wndProf.prefab, gameObject);
                else
                    this.RemoveCacheGameObjectFunc(wndProf.prefab, gameObject);
            }
        }

        /// <summary>
        /// Shows or hides the window named ColliderWindow, creating it on the first lock; a profile
        /// with that name must be loaded.
        /// </summary>
        public void Lock(bool islock)
        {
            Window window = this.GetWindow("ColliderWindow");
            if (islock)
            {
                if (window == null)
                    window = this.CreateWindow("ColliderWindow", true);
                window.Show();
            }
            else
            {
                if (!(window != null))
                    return;
                window.Hide(true);
            }
        }

        /// <summary>
        /// Each element is cast to string, so a non-string element throws InvalidCastException; the
        /// list then goes to the MidasMgr singleton.
        /// </summary>
        public void getProductMidas(object[] list)
        {
            List<string> stringList = new List<string>();
            for (int index = 0; index < list.Length; ++index)
                stringList.Add((string)list[index]);
            Singleton<MidasMgr>.Instance.PullProductInfo(stringList);
        }

        /// <summary>
        /// Passes the arguments straight on to the MidasMgr singleton and returns its result.
        /// </summary>
        public string GetLocalPriceWithProductId(string productid, string des)
        {
            return Singleton<MidasMgr>.Instance.GetLocalPriceWithProductId(productid, des);
        }

        /// <summary>
        /// Settings for one window, read from one XML node; the constructor makes hasAnim default
        /// to true.
        /// </summary>
        public class WndProf
        {
            public string name;
            public string type;
            public WindowType wndType;
            public WindowShowMode showMode;
            public string prefab;
            public bool solo;
            public string popSound;
            /// <summary>
            /// Only the value "DontDestroy" has meaning in this file: it selects the cache create
            /// and remove delegates.
            /// </summary>
            public string preWarm;
            public bool Async;
            public bool combine;
            public bool hasAnim;

            public WndProf()
            {
                this.hasAnim = true;
            }
        }

        /// <summary>
        /// Tracks the windows of one WindowType and their layer ids. A window's layer is its id
        /// times 10. _usedID keeps ids in the order they were assigned, so its last entry is the
        /// most recent one, not necessarily the largest.
        /// </summary>
        public class WndContainer
        {
            private int _layer_offset = 10;
            private List<UIManager.WndContainer.WndItem> _list = new List<UIManager.WndContainer.WndItem>();
            private List<int> _usedID = new List<int>();
            private int _defaultLayer;
            /// <summary>
            /// Next id to hand out. After each removal it becomes the last used id + 1, or the
            /// default when no ids remain.
            /// </summary>
            private int _max_layer_id;

            public WndContainer(int defaultLayer)
            {
                this._defaultLayer = defaultLayer;
                this._max_layer_id = this._defaultLayer;
            }

            /// <summary>
            /// Example with ids [0, 1, 2]: bringing id 0 to the top removes it, the next id becomes
            /// 3, and the window gets layer 30. Bringing id 2 to the top gives it id 2 again.
            /// Returns false and changes nothing if the window is not in this container.
            /// </summary>
            public bool BringToTop(Window wnd)
            {
                if (this._list.Find(item => (object)item.wnd == wnd) == null)
                {
                    UnityEngine.Debug.LogWarningFormat("{{UIManager: Can't find wnd {0} to bring to top. }}", new object[1]
                    {
             wnd.name
                    });
                    return false;
                }
                // Dividing by 10 undoes the multiply by _layer_offset, giving back the window's
                // id.
                this._usedID.Remove(wnd.layer / 10);
                this._max_layer_id = this._usedID.Count <= 0 ? this._defaultLayer : this._usedID[this._usedID.Count - 1] + 1;
                int layerId = this._max_layer_id++;
                this._usedID.Add(layerId);
                wnd.layer = layerId * this._layer_offset;
                return true;
            }

            /// <summary>
            /// A new window always gets the next id, so it lands above the others. For example, in
            /// container 1 with no windows, it gets id 100 and layer 1000.
            /// </summary>
            public void AddWindow(Window wnd, UIManager.WndProf prof)
            {
                UIManager.WndContainer.WndItem wndItem = new UIManager.WndContainer.WndItem();
                wndItem.wnd = wnd;
                wndItem.prof = prof;
                int layerId = this._max_layer_id++;
                this._usedID.Add(layerId);
                wnd.layer = layerId * this._layer_offset;
                this._list.Add(wndItem);
            }

            /// <summary>
            /// After a removal, the next id follows the last remaining entry. For example, removing
            /// id 2 from [0, 1, 2] sets it to 2, while removing id 0 sets it to 3.
            /// </summary>
            public void RemoveWindow(Window wnd, bool restore)
            {
                for (int index = 0; index < this._list.Count; ++index)
                {
                    if ((object)this._list[index].wnd == wnd)
                    {
                        this._usedID.Remove(this._list[index].wnd.layer / 10);
                        this._list.RemoveAt(index);
                        this._max_layer_id = this._usedID.Count <= 0 ? this._defaultLayer : this._usedID[this._usedID.Count - 1] + 1;
                        break;
                    }
                }
            }

            /// <summary>
            /// Resets the ids without changing the layer values stored in the windows.
            /// </summary>
            public void Clear()
            {
                this._max_layer_id = this._defaultLayer;
                this._usedID.Clear();
                this._list.Clear();
            }

            /// <summary>
            /// Matches by GetName() and returns the first match, or null.
            /// </summary>
            public Window GetWindow(string name)
            {
                UIManager.WndContainer.WndItem wndItem = this._list.Find(w => w.wnd.GetName() == name);
                if (wndItem == null)
                    return null;
                else
                    return wndItem.wnd;
            }

            public List<Window> GetWindows()
            {
                List<Window> result = new List<Window>();
                for (int index = 0; index < this._list.Count; ++index)
                    result.Add(this._list[index].wnd);
                return result;
            }

            /// <summary>
            /// Picks the window with the highest layer; on a tie the earlier entry wins. Returns
            /// null when the container is empty.
            /// </summary>
            public Window GetTopWindow()
            {
                Window wnd = null;
                if (this._list.Count > 0)
                {
                    wnd = this._list[0].wnd;
                    for (int index = 1; index < this._list.Count; ++index)
                    {
                        if (this._list[index].wnd.layer > wnd.layer)
                            wnd = this._list[index].wnd;
                    }
                }
                return wnd;
            }

            public void ShowWindow(Window wnd, UIManager.WndProf prof, bool need_show)
            {
                UIManager.WndContainer.WndItem wndItem = this._list.Find(w => (object)w.wnd == wnd);
                if (wndItem == null)
                    return;
                // With need_show, only windows hidden once are reopened; a deeper one only loses
                // one level. Without it, an Async window skips the depth update and never hides
                // the windows below it.
                if (need_show && wndItem.hide_depth == 1)
                    wndItem.wnd.Show();
                else if (need_show && wndItem.hide_depth > 1)
                    --wndItem.hide_depth;
                else if (!prof.Async)
                    this.HideOtherWindowByWindowName(wndItem.wnd.name);
            }

            /// <summary>
            /// Called when a window is shown. It lowers the window's hide depth, and if it is a
            /// HideOther window that has just become visible (depth 0), it hides every window in
            /// this container with a lower layer. Windows below that are already hidden get one
            /// more level of depth instead of another Hide call.
            /// </summary>
            public void HideOtherWindowByWindowName(string windowName)
            {
                UIManager.WndContainer.WndItem wndItem = this._list.Find(w => w.wnd.name == windowName);
                if (wndItem == null)
                    return;
                --wndItem.hide_depth;
                if (wndItem.prof.showMode != WindowShowMode.HideOther || wndItem.hide_depth != 0)
                    return;
                for (int index = 0; index < this._list.Count; ++index)
                {
                    if (this._list[index].wnd.layer < wndItem.wnd.layer)
                        this.HideWindow(this._list[index], true);
                }
            }

            /// <summary>
            /// Looks the window up by reference; windows not in this container are ignored.
            /// </summary>
            public void HideWindow(Window wnd, UIManager.WndProf prof, bool need_hide)
            {
                UIManager.WndContainer.WndItem wndItem = this._list.Find(w => (object)w.wnd == wnd);
                if (wndItem == null)
                    return;
                this.HideWindow(wndItem, need_hide);
            }

            /// <summary>
            /// With need_hide true, a visible window (depth 0) gets its own Hide call instead of
            /// having its depth changed here.
            /// </summary>
            private void HideWindow(UIManager.WndContainer.WndItem item, bool need_hide)
            {
                if (need_hide && item.hide_depth == 0)
                {
                    item.wnd.Hide(true);
                }
                else
                {
                    ++item.hide_depth;
                    // When a HideOther window goes from visible (0) to hidden (1), the windows
                    // below it are shown again. ShowWindow with need_show reopens only items whose
                    // depth is 1.
                    if (item.prof.showMode != WindowShowMode.HideOther || item.hide_depth != 1)
                        return;
                    for (int index = 0; index < this._list.Count; ++index)
                    {
                        if (this._list[index].wnd.layer < item.wnd.layer)
                            this.ShowWindow(this._list[index].wnd, this._list[index].prof, true);
                    }
                }
            }

            /// <summary>
            /// hide_depth counts how many levels the window is hidden. It starts at 1, so a new
            /// window counts as hidden until its first show brings it to 0.
            /// </summary>
            private class WndItem
            {
                public Window wnd;
                public UIManager.WndProf prof;
                public int hide_depth = 1;
            }
        }
    }
}
