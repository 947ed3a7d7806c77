/*
 * Startup is the launcher subclass that boots the game. It supplies the XML paths of the launcher
 * and game windows and runs setup from its overrides: it stores itself as the shared instance and
 * keeps itself alive across scene loads, then registers managers in batches, each batch followed
 * by Manager.Init. When the game is entered it may log the user out, picks the first Lua stage
 * from a saved flag, and routes UIManager object creation and removal through PrefabRecycler. On
 * quit it shuts the managers down and then exits the current stage.
 */
using UnityEngine;
using Zalvolio;

using System.Xml.Serialization;

using UnityEngine.UI;



namespace OblaRex
{
    public class Startup : AppLauncher
    {

        /// <summary>
        /// Assigned only in OnStart, so it stays null until the launcher has started.
        /// </summary>
        static Startup _instance;

        private string _platform = "android";

        /// <summary>
        /// Returns null when read before OnStart has run.
        /// </summary>
        public static Startup instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Resource path of the game window XML, given relative to the resource root.
        /// </summary>
        public override string GetGameWindowXMLPath()
        {
            return "Snake/Profile/Window";
        }

        public override string GetLauncherWindowXMLPath()
        {
            return "Profile/PreWindow";
        }

        public override void OnStart()
        {
            _instance = this;
            // Keeps the launcher object and the current EventSystem object alive across scene
            // loads, so UI input keeps working after a new scene loads.
            GameObject.DontDestroyOnLoad(gameObject);
            GameObject.DontDestroyOnLoad(UnityEngine.EventSystems.EventSystem.current.gameObject);

            // Caps rendering at 30 frames per second.
            Application.targetFrameRate = 30;
            tsf4g_tdr_csharp.TPool.Init();

        }

        /// <summary>
        /// Only DefaultInstantiate is registered for the pre-launch phase, and it is initialised
        /// right away.
        /// </summary>
        public override void OnInitPreLaunchManager()
        {
            Manager.RegisterManager<DefaultInstantiate>('g');
            Manager.Init();
        }
        public override void OnInitGameManager()
        {
            // Every manager in this list is registered with the same 'g' argument, and the list is
            // followed by one Init call.
            Manager.RegisterManager<ProfileMgr>('g');
            
            Manager.RegisterManager<Data>('g');

            Manager.RegisterManager<LuaManager>('g');
            Manager.RegisterManager<StageManager>('g');


			Manager.RegisterManager<ApolloManager>('g');
			Manager.RegisterManager<IMSDKManager>('g');

            Manager.RegisterManager<TNetworkManager> ('g');

            
            Manager.RegisterManager<ResourceManager>('g');

            
            Manager.RegisterManager<NetTextureManager>('g');
            Manager.RegisterManager<NetTextureLitMgr>('g');
            Manager.RegisterManager<PlayerDataManager>('g');

            Manager.RegisterManager<VoiceManager>('g');

            Manager.RegisterManager<RelationManager>('g');


            Manager.RegisterManager<WebTextureManager>('g');

            Manager.RegisterManager<ShareUtility>('g');            
            Manager.RegisterManager<SpConfig>('g');          
            Manager.RegisterManager<ActivityManager>('g');
            Manager.RegisterManager<AttributeManager>('g');
            Manager.RegisterManager<ServerConfigManager>('g');
            
            Manager.RegisterManager<StoreManager>('g');
            Manager.RegisterManager<TreasureManager>('g');
            Manager.RegisterManager<QRCodeMgr>('g');
            Manager.RegisterManager<SnakeSkinMgr>('g');
            
            Manager.RegisterManager<ZennemexMgr>('g');
            Manager.RegisterManager<GradeManager>('g');
            Manager.RegisterManager<JumpToWindowMgr>('g');
            Manager.RegisterManager<RiskManager>('g');
            Manager.RegisterManager<ScreenCaptureManager>('g');
            Manager.RegisterManager<BackpackManager>('g');
           
            Manager.RegisterManager<EffectManager>('g');

            Manager.RegisterManager<PrefabRecycler>('g');
            Manager.RegisterManager<CdnFastAssetsMgr>('g');

            Manager.RegisterManager<FoodSpriteMgr>('g');

            Manager.RegisterManager<LocalNotifyManager>('g');

            Manager.RegisterManager<PrivacyAlertManager>('g');

            Manager.RegisterManager<AdsManager>('g');

            Manager.RegisterManager<MnaManager>('g');

            Manager.RegisterManager<PandoraManager>('g');

                      

            Manager.Init();

            // Called after the Init above, because it reads a manager that was only registered in
            // this method.
            Manager.Get<CdnFastAssetsMgr>().RefreshDataAsync(false);


            gameObject.AddComponent<FPS>();

            // PayUtils is registered after the main Init, so it gets an Init call of its own.
            // OnApplicationFocus checks for it because it may not be registered yet.
            Manager.RegisterManager<PayUtils>('g');
            Manager.Init();

        }


        //==================================================================


        private void EnablePrefabRecycler()
        {
            // Points UIManager's create and remove delegates, for both normal and cached objects,
            // at the recycler's methods. It then registers the prefab of each window profile whose
            // preWarm is exactly "DontDestroy".
            var recycler = Manager.Get<PrefabRecycler>();
            var uiManager = Manager.Get<UIManager>();
            uiManager.CreateGameObjectFunc = recycler.CreateWithPreserve;
            uiManager.RemoveGameObjectFunc = recycler.RecycleGameObject;
            uiManager.CreateCacheGameObjectFunc = recycler.CreateDontDestroyWithPreserve;
            uiManager.RemoveCacheGameObjectFunc = recycler.RecycleDontDestroyGameObject;

            var wndProfs = uiManager.GetWndProfs();
            foreach (var kvp in wndProfs)
            {
                if (kvp.Value.preWarm == "DontDestroy")
                    recycler.RegisterOutStage(kvp.Value.prefab);
            }
        }

        //======================================================================



        public override void OnEnterGame()
        {
            // Index 0 is the first entry in the project's quality level list.
            QualitySettings.SetQualityLevel(0);

            // Stops the screen from dimming or sleeping while the game runs.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            Manager.RegisterManager<AudioManager_WwiseImpl>('g');
            Manager.Init();


            Data datamgr = Manager.Get<Data>();

            // A new install only logs out. A version change logs out and also turns auto-login
            // off, but only when the current server differs from the last server with a successful
            // login. For example, after an update with current "A" and last success "B", both
            // steps run. With "A" and "A" and no new install, neither step runs.
            if (Manager.Contains<DolphinManager>())
            {
                DolphinManager dolphin = Manager.Get<DolphinManager>();
                IMSDKManager imSdk = Manager.Get<IMSDKManager>();
                bool need_logout = false;
                bool need_reset_autologin = false;

                if (dolphin.appNewInstall)
                {
                    need_logout = true;
                }

                string curSvrName = Manager.Get<ProfileMgr>().Servers.currentServerName;
                string lastValidLoginSvrName = Manager.Get<ProfileMgr>().Servers.GetLastLoginSucceedServerName();
                if (
                    dolphin.appVersionChanged
                    && curSvrName != lastValidLoginSvrName
                )
                {
                    need_logout = true;
                    need_reset_autologin = true;
                }

                if (need_logout)
                {
                    Manager.Get<IMSDKManager>().Logout();
                }

                if (need_reset_autologin)
                {
                    Manager.Get<IMSDKManager>().SetAutoLoginOff();
                }
            }

            // Only the key's presence is checked. If it exists, StartupStage starts with no
            // arguments. If not, PreBattleStage starts with false and NeedReport is set.
            if (PlayerPrefs.HasKey("PreBattleFinish"))
            {
                Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "StartupStage", new object[] { });
            }
            else
            {
                Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "PreBattleStage", new object[] { false });
                SpGameData.NeedReport = true;
            }

            gameObject.AddComponent<Misc>();

            // The trigger is added in non-distribution builds, or when forced. It registers its
            // event listener but starts with the component disabled.
            if (GMTrigger.forceEnableGMTrigger || !Util.IsDistributionVersion())
            {
                GMTrigger gmTrigger = gameObject.AddComponent<GMTrigger>();
                if (gmTrigger != null)
                {
                    gmTrigger.RegisterEventListener();
                    gmTrigger.enabled = false;
                }
            }
            
            // Needs PrefabRecycler, registered in OnInitGameManager, and UIManager to be available
            // from Manager.
            EnablePrefabRecycler();

            DeviceSetting.Evaluate();
            
			IMSDKManager midasMgr = Manager.Get<IMSDKManager>();
			midasMgr.LoadNotice (true);

            GameRate.Instance.Initialize();

        }

        /// <summary>
        /// 检测版本
        /// </summary>
        protected override void VersionCheck()
        {
            Version.Load();


        }

        /// <summary>
        /// Manager.Shutdown runs before the current stage's OnExit. StageManager is still checked
        /// with Contains and for null before that stage is read.
        /// </summary>
        private void OnApplicationQuit()
        {
            Util.BuglyLog("Startup OnApplicationQuit");

            Manager.Shutdown();

            if (Manager.Contains<StageManager>())
            {
                StageManager stageMgr = Manager.Get<StageManager>();
                if (stageMgr != null)
                {
                    if (stageMgr.GetCurrentStage() != null)
                    {
                        stageMgr.GetCurrentStage().OnExit();
                    }
                }
            }
        }

        /// <summary>
        /// Forwards focus changes to PayUtils only after it has been registered at the end of
        /// OnInitGameManager.
        /// </summary>
        void OnApplicationFocus(bool focus)
        {
            if (Manager.Contains<PayUtils>())
            {
                Manager.Get<PayUtils>().OnApplicationFocus(focus);
            }


        }

    }

}
