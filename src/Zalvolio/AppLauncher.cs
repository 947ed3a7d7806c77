/*
 * Boots the app. Start adds a temporary camera, keeps its GameObject across scenes, registers and
 * initialises the global managers, applies init settings and starts parsing resources. When that
 * environment is ready, LauncherStart runs a LoadingTask sequence: resource parsing, the virtual
 * init hooks, any tasks queued through AddLaunchTask, Lua start-up, HUD preloading and a profile
 * wait. On completion it replaces the launcher windows with the game's and enters the game. While
 * tasks run, Update pushes progress to the loading window.
 */
namespace Zalvolio
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class AppLauncher : MonoBehaviour
    {
        /// <summary>
        /// Second parser, chosen at the end of PrepareLauncherEnv and run as the first launch task;
        /// its percentage drives the loading bar.
        /// </summary>
        private IResourceParser _iResourceParser;
        /// <summary>
        /// Progress weight of one launch task, set to 1 divided by the task count in LauncherStart;
        /// it stays 0 until then.
        /// </summary>
        private float _offset = 0.0f;
        private Window _loading;
        /// <summary>
        /// LauncherStart copies this list into the loading sequence, so tasks must be queued before
        /// it runs.
        /// </summary>
        private List<LaunchTask> _tasks = new List<LaunchTask>();

        void Awake()
        {
            Debug.logger.logEnabled = AppParams.ShowConsoleLog;
            RealReachability.StartCheckInternetConnection();
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnInitGameManager()
        {
        }

        public virtual void OnInitLaunchManager()
        {
        }

        public virtual void OnInitPreLaunchManager()
        {
        }

        public virtual void OnEnterGame()
        {
        }

        protected virtual void VersionCheck()
        {
        }

        protected virtual IEnumerator UpdateCheck()
        {
            yield return null;
        }

        public virtual string GetLauncherWindowXMLPath()
        {
            return "Profile/PreWindow";
        }

        public virtual string GetGameWindowXMLPath()
        {
            return string.Empty;
        }

        /// <summary>
        /// Queued actions run after the launch-manager hook and before the game-manager hook.
        /// </summary>
        public void AddLaunchTask(Action task, Action finish = null)
        {
            _tasks.Add(new LaunchTask()
            {
                action = task,
                finish = finish
            });
        }

        public void AddLaunchTask(IEnumerator task, Action finish = null)
        {
            _tasks.Add(new LaunchTask()
            {
                co = task,
                finish = finish
            });
        }

        void Start()
        {
            // Adds a camera that clears nothing; RemoveCamera destroys it one second after the
            // launch finishes.
            Camera camera = gameObject.AddComponent<Camera>();
            camera.clearFlags = CameraClearFlags.Nothing;
            camera.backgroundColor = Color.black;
            // Update stays off until LauncherStart enables it, so progress is not polled during
            // environment setup.
            enabled = false;

            GameObject.DontDestroyOnLoad(gameObject);
            gameObject.AddComponent<SimpleMgrContainer>();

            this.VersionCheck();
            // OnLauncherEnvReady becomes the finish callback of the default parser's Parse
            // coroutine.
            this.PrepareLauncherEnv(gameObject, OnLauncherEnvReady);

            // The hook runs after the global managers have been registered and initialised.
            this.OnStart();
        }

        void Update()
        {
            if (_loading == null)
            {
                // The lookup repeats each frame until the LoadingWindow exists.
                _loading = Manager.Get<UIManager>().GetWindow("LoadingWindow");
            }
            if (this._iResourceParser != null && _loading != null)
            {
                // Shows the second parser's percentage scaled by one task's share of the bar.
                _loading.Refresh(string.Empty, this._iResourceParser.percentage * _offset);
            }
        }

        private void OnLauncherEnvReady(Dictionary<string, List<FileItem>> dic)
        {
            InitLauncherManagers();
            OnInitLaunchManager();
            // Outside the editor, and when Util.UseApolloIIPS is true, opens GameUpdateSWindow
            // with LauncherStart as an argument; otherwise the launch starts at once.
            if (!Util.IsEditor() && Util.UseApolloIIPS())
            {
                Manager.Get<UIManager>().CreateWindow("GameUpdateSWindow", true, new Action(LauncherStart));
            }
            else
            {
                LauncherStart();
            }
        }

        private void OnParseBundleFinish(Dictionary<string, List<FileItem>> dic)
        {
            // Stops Update from polling progress once the bundle parse has finished.
            enabled = false;

            // Replaces the default parser in the assets manager with the second parser.
            Manager.Get<AssetsManager>().SetParser(_iResourceParser);
            Manager.Get<LocalizationManager>().LoadConfig();

            if (AppParams.ShowConsoleLog)
            {
                AttachDebugConsole();
            }
        }

        public void AttachDebugConsole()
        {
            if (gameObject.GetComponent<DebugConsole>() == null)
            {
                gameObject.AddComponent<DebugConsole>();
            }
        }

        public virtual void PrepareLauncherEnv(GameObject gameObject, Action<Dictionary<string, List<FileItem>>> finish = null)
        {
            OnInitPreLaunchManager();

            Manager.RegisterManager<CoroutineManager>('g');
            Manager.RegisterManager<SchedularManager>('g');
            Manager.RegisterManager<AssetsManager>('g');
            Manager.RegisterManager<GameSettings>('g');
            Manager.RegisterManager<IOCContainer>('g');
            Manager.RegisterManager<EventManager>('g');
            Manager.RegisterManager<DolphinManager>('g');
            Manager.RegisterManager<UIManager>('g');
            // Runs once every registration above is done; IOCContainer and GameSettings are
            // fetched only after this.
            Manager.Init('\0');

            IOCContainer ioc = Manager.Get<IOCContainer>();
            GameSettings settings = Manager.Get<GameSettings>();
            Manager.GetMgrContainer().userInitFunc = ioc.Injecting;

            // Each entry of system_init and then app_init is bound in the IoC container and also
            // stored in settings, so app_init entries are applied after system_init ones.
            Dictionary<string, string> dic = InitFileHandler.Load("system_init");
            if (dic != null)
            {
                foreach (var item in dic)
                {
                    ioc.Bind(item.Key, item.Value);
                    settings.Set(item.Key, item.Value);
                }
            }

            dic = InitFileHandler.Load("app_init");
            if (dic != null)
            {
                foreach (var item in dic)
                {
                    ioc.Bind(item.Key, item.Value);
                    settings.Set(item.Key, item.Value);
                }
            }

            // Set after both init files are applied; loadFromBundles is read below to choose the
            // second parser.
            settings.Set("loadFromBundles", true);
            settings.Set("openAudio", true);

            Dictionary<string, SprInfo> spritConfig = Util.ToSpritConfig();
            AssetsManager assets = Manager.Get<AssetsManager>();
            ResourceParser iDefaultParser = new ResourceParser(spritConfig);
            assets.SetParser(iDefaultParser);
            // The finish callback given to this method is passed to the default parser's Parse
            // coroutine.
            Manager.Get<CoroutineManager>().StartCoroutine(
                iDefaultParser.Parse(
                finish,
                Manager.Get<AssetsManager>().GetExts()
                )
            );

            // Called right after the parse coroutine starts, without waiting for it to complete.
            iDefaultParser.PreLoadAssets();

            if (Manager.Get<GameSettings>().Get<bool>("loadFromBundles"))
            {
                _iResourceParser = new BundleParser();
            }
            else
            {
                _iResourceParser = new AssetDatabaseParser(spritConfig);
            }
        }

        public void InitLauncherManagers()
        {
            UIManager uiMgr = Manager.Get<UIManager>();
            // Launcher window definitions are loaded before LocalizationManager is registered and
            // Manager.Init runs again.
            uiMgr.LoadWindowXML(GetLauncherWindowXMLPath());

            Manager.RegisterManager<LocalizationManager>('g');
            Manager.Init('\0');
        }

        private void OnLaunchFinished()
        {
            UIManager uiMgr = Manager.Get<UIManager>();
            // Removes the loading window, restarts the UI manager and loads the game's window XML;
            // the base GetGameWindowXMLPath returns an empty string.
            uiMgr.DestroyWindow("LoadingWindow", false);
            uiMgr.Shutdown();
            uiMgr.Init();
            uiMgr.LoadWindowXML(GetGameWindowXMLPath());
            Manager.Get<SnakeSkinMgr>().SkinLibrary.PreLoadShaders();

            EnterGame();
            // Invoke finds RemoveCamera by its name, so renaming that method breaks the call.
            Invoke("RemoveCamera", 1f);
        }

        private void StorageErrorHandler()
        {
            UIManager uiMgr = Manager.Get<UIManager>();
            if (uiMgr == null) return;
            uiMgr.CreateWindow("MessageBox", true, Manager.Get<LocalizationManager>().Get("StorageFull"), new Action(Quit));
        }

        private void RemoveCamera()
        {
            var cam = gameObject.GetComponent<Camera>();
            if (cam != null)
            {
                GameObject.Destroy(cam);
            }
        }

        public void LauncherStart()
        {
            // Enables Update so progress is shown while the tasks run.
            enabled = true;

            LoadingTask task = new LoadingTask();
            task.AddTask(ParseResource());
            task.AddTask(() => { OnInitLaunchManager(); Manager.Init('\0'); });
            // Each queued entry sets only one of action or co, so one of these two calls receives
            // null.
            for (int i = 0; i < _tasks.Count; i++)
            {
                task.AddTask(_tasks[i].action, _tasks[i].finish);
                task.AddTask(_tasks[i].co, _tasks[i].finish);
            }
            task.AddTask(() => { OnInitGameManager(); Manager.Init('\0'); });
            task.AddTask(InitLuaEnv);
            task.AddTask(PreloadIngameHuds());
            task.AddTask(CheckProfileLoaded());

            // E.g. if Count returns 8, each task is worth 0.125 of the bar, and a fully parsed
            // second parser shows as 12.5%.
            _offset = 1f / task.Count();
            task.Run(OnLaunchFinished);
        }

        public void EnterGame()
        {
            OnEnterGame();
        }

        /// <summary>
        /// Yields the parser's nested enumerator; OnParseBundleFinish is the callback passed to it.
        /// </summary>
        private IEnumerator ParseResource()
        {
            if (_iResourceParser != null)
            {
                yield return _iResourceParser.Parse(OnParseBundleFinish, Manager.Get<AssetsManager>().GetExts());
            }
            else
            {
                yield return null;
            }
        }

        /// <summary>
        /// Waits frame by frame until the profile reports Inited; if the manager is not found, the
        /// step ends at once.
        /// </summary>
        private IEnumerator CheckProfileLoaded()
        {
            var profile = Manager.Get<OblaRex.ProfileMgr>();
            if (profile != null)
            {
                while (!profile.Inited)
                    yield return null;
            }
        }

        private IEnumerator PreloadIngameHuds()
        {
            var recycler = Manager.Get<PrefabRecycler>();
            var prefabs = new string[]
            {
                "Snake/Prefab/Hud/HUD_SingleModeScore",
                "Snake/Prefab/Hud/HUD_SingleMode_SkillButtonsCanvas",

                "Snake/Prefab/Hud/HUD_SkillButtonsCanvas",
                "Snake/Prefab/Hud/HUD_TeamScore",
                "Snake/Prefab/Hud/HUD_TeamModeCanvas",
                "Snake/Prefab/Hud/HUD_SkillButtonsCanvas",
                "Snake/Prefab/Hud/HUD_TeamModeCanvas",
                "Snake/Prefab/Hud/HUD_SkillButtonsCanvas",
                "Snake/Prefab/Hud/HUD_SkillButtonsCanvas",
                "Snake/Prefab/Hud/HUD_TeamModeCanvas",
                "Snake/Prefab/Hud/HUD_KillFeedbackCanvas",
                "Snake/Prefab/Hud/HUD_SingleMode_SkillButtonsCanvas",

                "Snake/Prefab/Hud/HUD_RankPanel",
                "Snake/Prefab/Hud/HUD_ObserverNumber",
                "Snake/Prefab/Canvas"
            };

            // Every path is registered under the "DontDestroy" group, and the group is then
            // enabled asynchronously.
            for (var i = 0; i < prefabs.Length; ++i)
                recycler.AddPrefab(prefabs[i], "DontDestroy");

            yield return recycler.AsyncEnableRecycler("DontDestroy");
        }

        private void InitLuaEnv()
        {
            Debug.developerConsoleVisible = true;
            LuaManager lua = Manager.Get<LuaManager>();
            lua.Run();
            // The Lua environment is started before its entry script runs.
            lua.DoFile("Logic/LuaMain");
        }

        private void DNSQuery()
        {
        }

        /// <summary>
        /// Used as the MessageBox callback in StorageErrorHandler; it logs before quitting.
        /// </summary>
        private void Quit()
        {
            Util.BuglyLog("Launcher QuitGame");
            Util.QuitGame();
        }

        /// <summary>
        /// One queued launch step: AddLaunchTask fills either action or co, and finish is optional.
        /// </summary>
        private class LaunchTask
        {
            public Action action;
            public IEnumerator co;
            public Action finish;
        }
    }

}
