/*
 * Runs the in-battle radar panel. Every half second it plots each snake with a nonzero team id at
 * its world position scaled into the panel, ages the timed marker objects in mAsyncObj, and
 * returns expired ones to their per-type pools. Every two seconds it turns the displayed ping and
 * the network type into a signal sprite and a ping label. The three marker classes below share one
 * pattern: OnUse takes a parent Transform, a start position, a scale and a snake uid; DoUse
 * parents and places the loaded object; OnUpdate keeps it over that snake. Pools are created in
 * the constructor and destroyed in OnRelease after every marker has been returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace w.snake.lockstep
{
    public class MiniMapHud : BattleHud
    {
        /// <summary>
        /// Sprite indices for the radar ImageToggle; SetSnakeImg here picks Self or Normal.
        /// </summary>
        protected const int Self = 0;
        protected const int Leader = 1;
        protected const int LeaderWinning = 2;
        protected const int Normal = 3;

        protected class DeadSnakeObject
        {
            public float passed = 0;
            public ImageToggle image;
        }

        private static GameObject _root;
        /// <summary>
        /// Static parent named UIInGame under the scene object named Pool, created on first read;
        /// Unity's null check also treats a destroyed root as missing, so it is created again then.
        /// </summary>
        public static GameObject root
        {
            get
            {
                if (_root == null)
                {
                    _root = new GameObject("UIInGame");
                    _root.transform.SetParent(GameObject.Find("Pool").transform);
                }
                return _root;
            }
        }

        protected UnityEngine.UI.Button mSettingBtn;
        protected ImageToggle mImageToggle;
        protected Text mPingText;
        
        protected Text mFpsText;

        /// <summary>
        /// Seconds since the last indicator refresh; passed to each marker as its elapsed time.
        /// </summary>
        private float mRefreshCounter;
        private float mSignalRefreshCounter;
        protected StringBuilder mSb = new StringBuilder();

        protected List<WUIAsyncObject> mAsyncObj = new List<WUIAsyncObject>();
        /// <summary>
        /// Expired markers are collected here so that mAsyncObj is not changed while it is being
        /// iterated.
        /// </summary>
        protected List<WUIAsyncObject> mAsyncObjDelete = new List<WUIAsyncObject>();

        /// <summary>
        /// Seeded from the children of Active/Snakes; the first one is the template for clones, so
        /// the panel needs at least one child.
        /// </summary>
        protected List<ImageToggle> mSnakeImages = new List<ImageToggle>();
        protected Transform attach;
        
        public MiniMapHud(GameObject go)
            : base(go)
        {
            // The pools have to exist before any marker is put back into them.
            InitPool();

            mSettingBtn = gameObject.transform.Find("BtnSetting").GetComponent<Button>();
            mImageToggle = gameObject.transform.Find("Active/Signals/Signal").GetComponent<ImageToggle>();
            mPingText = gameObject.transform.Find("Active/Signals/PingTime").GetComponent<Text>();
            // The FPS label is set up only on debug servers and shown only in non-distribution
            // builds; elsewhere mFpsText stays null and RefreshSignals skips it.
            if (OblaRex.ProfileMgr.Inst.Servers.IsDebugServer)
            {
                gameObject.transform.Find("Active/Fps").gameObject.SetActive(true && !Util.IsDistributionVersion());
                mFpsText = gameObject.transform.Find("Active/Fps/FpsValue").GetComponent<Text>();
            }

            mSettingBtn.onClick.AddListener(() => { OnSetting(); });

            Transform tnf_snakes = gameObject.transform.Find("Active/Snakes");
            for (int i = 0; i < tnf_snakes.childCount; i++)
            {
                Transform child = tnf_snakes.GetChild(i);
                mSnakeImages.Add(child.GetComponent<ImageToggle>());
            }
            attach = mSnakeImages[0].gameObject.transform.parent;
        }

        private float _ratio = -1f;
        /// <summary>
        /// World-to-panel scale, computed once on first read (-1 marks it unset). Example: a
        /// 200-wide panel and world radius 500 give 200 / 1000 * 0.8 = 0.16, so a snake at (500, 0)
        /// is drawn at (80, 0), inside the 100-unit half width.
        /// </summary>
        protected float ratio
        {
            get 
            {
                if (_ratio < 0f)
                {
                    int radius = NativeSnake.World_GetRadius();
                    Vector2 size = gameObject.transform.Find("Active/Snakes").GetComponent<RectTransform>().sizeDelta;
                    _ratio = size.x / (2 * radius);
                    _ratio *= 0.8f;
                }
                return _ratio; 
            }
        }

        public override BattleHud.HudType GetHudType()
        {
            return HudType.MiniMap;
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            mRefreshCounter += dt;
            // The accumulated time, not this frame's dt, is passed to each marker, so markers age
            // by the real time since the last refresh.
            if (mRefreshCounter > 0.5f)
            {
                RefreshIndicators();
                for (int i = 0; i < mAsyncObj.Count; i++)
                {
                    WUIAsyncObject obj = mAsyncObj[i];
                    obj.OnUpdate(mRefreshCounter);
                    if (obj.TimeOut())
                    {
                        mAsyncObjDelete.Add(obj);
                    }
                }
                for (int i = 0; i < mAsyncObjDelete.Count; i++)
                {
                    this.PutAsyncObject(mAsyncObjDelete[i]);
                    mAsyncObj.Remove(mAsyncObjDelete[i]);
                }
                mAsyncObjDelete.Clear();
                mRefreshCounter = 0f;
            }

            // switch signal image
            mSignalRefreshCounter += dt;
            if (mSignalRefreshCounter > 2)
            {
                RefreshSignals();
                mSignalRefreshCounter = 0;
            }
        }

        protected virtual void RefreshIndicators()
        {
            // Index of the next unused radar image; images are reused in snake order on each
            // refresh.
            int useCount = 0;

            // snakes
            Bag<Snake> snakes = World.inst.GetAllSnakes();
            for (int i = 0; i < snakes.Count; i++)
            {
                Snake zennemex = snakes[i];
                // Snakes with team id 0 are not plotted.
                if (zennemex.TeamId == 0)
                {
                    continue;
                }
                
                // More snakes than images: a clone of the first image is added.
                if (mSnakeImages.Count <= useCount)
                {
                    mSnakeImages.Add(this.AddSnakeImage());
                }

                ImageToggle img = mSnakeImages[useCount];
                img.BindImage.enabled = true;
                RectTransform rt = img.transform as RectTransform;
                rt.anchoredPosition = ratio * zennemex.GetRealPos();
                this.SetSnakeImg(zennemex, img);

                useCount++;
            }

            // Images past this refresh's count are hidden, not destroyed, so they can be reused.
            for (int i = useCount; i < mSnakeImages.Count; i++)
            {
                mSnakeImages[i].BindImage.enabled = false;
            }
        }

        private ImageToggle AddSnakeImage()
        {
            GameObject src = mSnakeImages[0].gameObject;
            // The clone gets the template's parent, and its scale is reset to one after
            // reparenting.
            GameObject go = GameObject.Instantiate(src);
            go.transform.SetParent(src.transform.parent);
            go.transform.localScale = Vector3.one;
            return go.GetComponent<ImageToggle>();
        }
        
        private void RefreshSignals()
        {
            // Carrier-network sprites sit 4 indices above the others: 0-3 on other networks, 4-7
            // on carrier data.
            int mHighDelayLevel = 4; 
            int pingDelayLevel;
            int mLevel = WTerminal.inst.GetDisplayPing();
            int noNetworkLevel = 100000;
            NetworkReachability network = Application.internetReachability; 
            if (network == NetworkReachability.NotReachable)
            {
                // With no reachability the level is forced into the no-network bucket, whatever
                // ping is reported.
                mLevel = noNetworkLevel;  
            }
            // Buckets: under 120, under 220, under 100000, and otherwise no network, which also
            // clears the ping text.
            if (mLevel < 120 )
            {
                pingDelayLevel = 0;
                mPingText.color = new Color(190.0f / 255.0f, 245.0f / 255.0f, 84.0f / 255.0f);
            }
            else if (mLevel < 220)
            {
                pingDelayLevel = 1;
                mPingText.color = new Color(0xff / 255.0f, 0xd8 / 255.0f, 0x65 / 255.0f);
            }
            else if (mLevel < noNetworkLevel)
            {
                pingDelayLevel = 2;
                mPingText.color = new Color(0xfa / 255.0f, 0x8d / 255.0f, 0x81 / 255.0f);
            }
            else
            {
                pingDelayLevel = 3;
                mPingText.text = string.Empty;  
            }

            // Example: a 300 ms ping on carrier data gives level 2 and sprite 6.
            if (network == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                mImageToggle.SetToggle(mHighDelayLevel + pingDelayLevel);
            }
            else
            {
                mImageToggle.SetToggle(pingDelayLevel);
            }
            if (mLevel < noNetworkLevel)
            {
                mSb.Length = 0;
                // The shown value is capped at 460, so 600 ms reads "460ms"; mSb is emptied and
                // reused on each update.
                mSb.AppendFormat("{0}ms", Mathf.Min(mLevel, 460));
                mPingText.text = mSb.ToString(); 
            }

            if (mFpsText != null)
            {
                mFpsText.text = FPS.Value.ToString();
            }


            // DebugPrint
            if (mLevel > 150 && FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("View Ping Spike: {0}", mLevel);
            }
        }

        private void OnSetting()
        {
            Manager.Get<UIManager>().CreateWindow("InGameSettingWnd", true);  
        }

        protected override void OnRelease()
        {
            base.OnRelease();

            // Every marker, including any pending deletion, goes back to its pool before
            // ReleasePool destroys the pools, because PutAsyncObject uses the pool instances.
            for (int i = 0; i < mAsyncObj.Count; i++)
            {
                this.PutAsyncObject(mAsyncObj[i]);
            }
            for (int i = 0; i < mAsyncObjDelete.Count; i++)
            {
                this.PutAsyncObject(mAsyncObjDelete[i]);
            }
            mAsyncObj.Clear();
            mAsyncObjDelete.Clear();
            // Only the list is cleared; the image objects are not destroyed here.
            mSnakeImages.Clear();
            this.ReleasePool();
        }

        protected virtual void SetSnakeImg(Snake zennemex, ImageToggle img)
        {
            if (img == null)
            {
                return;
            }
            // A null snake hides an image that is still showing.
            if (zennemex == null && img.BindImage.enabled)
            {
                img.BindImage.enabled = false;
            }
            if (zennemex == null) return;
            if (zennemex == World.inst.mySnake)
            {
                this.SetImg(zennemex, img, Self);
                // The player's own snake is moved last among its siblings so it draws above the
                // other dots.
                img.transform.SetAsLastSibling();
            }
            else
            {
                this.SetImg(zennemex, img, Normal);
            }
        }

        protected virtual void SetImg(Snake zennemex, ImageToggle img, int spriteId)
        {
            if (img == null)
            {
                return;
            }
            // Toggle and resize only when the sprite changes, except Self (0), which is reapplied
            // on every call; SetNativeSize sizes the image to the newly selected sprite.
            if (img.Selected != spriteId || spriteId == 0)
            {
                img.SetToggle(spriteId);
                img.BindImage.SetNativeSize();
            }
        }

        private void InitPool()
        {
            // One pool per marker type; Reset is given 3 for the big-snake-dead markers and 2 for
            // the others.
            WObjectPool<BigSnakeDeadObject>.Create();
            WObjectPool<BigSnakeDeadObject>.Inst.Reset(3);
            WObjectPool<ProtectLeaderObject>.Create();
            WObjectPool<ProtectLeaderObject>.Inst.Reset(2);
            WObjectPool<GivePrizeObject>.Create();
            WObjectPool<GivePrizeObject>.Inst.Reset(2);
            WObjectPool<CallForAttackObject>.Create();
            WObjectPool<CallForAttackObject>.Inst.Reset(2);
        }

        private void ReleasePool()
        {
            WObjectPool<BigSnakeDeadObject>.Destroy();
            WObjectPool<ProtectLeaderObject>.Destroy();
            WObjectPool<GivePrizeObject>.Destroy();
            WObjectPool<CallForAttackObject>.Destroy();
        }

        private void PutAsyncObject(WUIAsyncObject obj)
        {
            // Dispatch is by runtime type; an object of any other type is not put into a pool.
            if (obj is BigSnakeDeadObject)
            {
                WObjectPool<BigSnakeDeadObject>.Inst.Put(obj as BigSnakeDeadObject);
            }
            else if (obj is ProtectLeaderObject)
            {
                WObjectPool<ProtectLeaderObject>.Inst.Put(obj as ProtectLeaderObject);
            }
            else if (obj is GivePrizeObject)
            {
                WObjectPool<GivePrizeObject>.Inst.Put(obj as GivePrizeObject);
            }
            else if (obj is CallForAttackObject)
            {
                WObjectPool<CallForAttackObject>.Inst.Put(obj as CallForAttackObject);
            }
        }
    }

    /// <summary>
    /// Radar marker that shows the BigDead prefab for 3 seconds and follows the snake with the
    /// given uid.
    /// </summary>
    public class BigSnakeDeadObject : WUIAsyncObject
    {
        private Transform attach;
        private Vector2 pos = Vector2.zero;
        private float ratio = 0.02f;
        private ulong uid;
        private RectTransform rect;

        public BigSnakeDeadObject()
            : base() { }

        protected override string Asset()
        {
            return "Snake/Prefab/Hud/Radar/BigDead";
        }

        protected override float ShowTime()
        {
            return 3f;
        }

        protected override void OnUse(params object[] args)
        {
            // args must be (Transform, Vector2, float, ulong) in that order; the casts unbox, so
            // passing a double for the scale or a long for the uid throws InvalidCastException.
            this.attach = args[0] as Transform;
            this.pos = (Vector2)args[1];
            this.ratio = (float)args[2];
            this.uid = (ulong)args[3];
            base.OnUse(args);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // If the snake is gone the marker stays where it was; rect stays null until DoUse has
            // run, so nothing moves before the first placement.
            Snake snake = World.inst.GetSnake(this.uid);
            if (snake != null && this.gameObject != null && this.rect != null)
            {
                this.rect.anchoredPosition = ratio * snake.GetRealPos();
            }
        }

        protected override void OnRelease()
        {
            this.attach = null;
            // Both release paths clear the parent reference and the inherited time field, so a
            // pooled object carries neither into its next use.
            this.time = 0;
            base.OnRelease();
        }
        protected override void OnDestroy()
        {
            this.attach = null;
            this.time = 0;
            base.OnDestroy();
        }
        protected override void DoUse()
        {
            base.DoUse();
            // Placement is skipped while the object is pooled or has no GameObject.
            if (this.Pooled || this.gameObject == null) return;

            if (this.gameObject.transform.parent != this.attach)
            {
                this.gameObject.transform.SetParent(this.attach);
            }

            // Local position and scale are reset first, so the anchored position below alone
            // decides the spot: the start position times ratio.
            this.gameObject.transform.localPosition = Vector3.zero;
            this.gameObject.transform.localScale = Vector3.one;
            // Cached for OnUpdate, which moves the marker only once this is set.
            this.rect = this.gameObject.GetComponent<RectTransform>();
            this.rect.anchoredPosition = ratio * pos;
        }
    }

    /// <summary>
    /// Same argument order, lifetime and following behaviour as BigSnakeDeadObject, using the Run
    /// prefab.
    /// </summary>
    public class GivePrizeObject : WUIAsyncObject
    {
        private Transform attach;
        private Vector2 pos = Vector2.zero;
        private float ratio = 0.02f;
        private ulong uid;
        private RectTransform rect;

        public GivePrizeObject()
            : base() { }

        protected override string Asset()
        {
            return "Snake/Prefab/Hud/Radar/Run";
        }

        protected override float ShowTime()
        {
            return 3f;
        }

        protected override void OnUse(params object[] args)
        {
            this.attach = args[0] as Transform;
            this.pos = (Vector2)args[1];
            this.ratio = (float)args[2];
            this.uid = (ulong)args[3];
            base.OnUse(args);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // Follows the snake by uid and stays put when that snake can't be found.
            Snake snake = World.inst.GetSnake(this.uid);
            if (snake != null && this.gameObject != null && this.rect != null)
            {
                this.rect.anchoredPosition = ratio * snake.GetRealPos();
            }
        }

        protected override void OnRelease()
        {
            this.attach = null;
            this.time = 0;
            base.OnRelease();
        }
        protected override void OnDestroy()
        {
            this.attach = null;
            this.time = 0;
            base.OnDestroy();
        }
        protected override void DoUse()
        {
            base.DoUse();
            if (this.Pooled || this.gameObject == null) return;

            if (this.gameObject.transform.parent != this.attach)
            {
                this.gameObject.transform.SetParent(this.attach);
            }

            this.gameObject.transform.localPosition = Vector3.zero;
            this.gameObject.transform.localScale = Vector3.one;
            this.rect = this.gameObject.GetComponent<RectTransform>();
            this.rect.anchoredPosition = ratio * pos;
        }
    }

    /// <summary>
    /// Same argument order, lifetime and following behaviour as BigSnakeDeadObject, using the
    /// CallForAttack prefab.
    /// </summary>
    public class CallForAttackObject : WUIAsyncObject
    {
        private Transform attach;
        private Vector2 pos = Vector2.zero;
        private float ratio = 0.02f;
        private ulong uid;
        private RectTransform rect;

        public CallForAttackObject()
            : base()
        {
        }

        protected override string Asset()
        {
            return "Snake/Prefab/Hud/Radar/CallForAttack";
        }

        protected override float ShowTime()
        {
            return 3f;
        }

        protected override void OnUse(params object[] args)
        {
            this.attach = args[0] as Transform;
            this.pos = (Vector2)args[1];
            this.ratio = (float)args[2];
            this.uid = (ulong)args[3];
            base.OnUse(args);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            Snake snake = World.inst.GetSnake(this.uid);
            if (snake != null && this.gameObject != null && this.rect != null)
            {
                this.rect.anchoredPosition = ratio * snake.GetRealPos();
            }
        }

        protected override void OnRelease()
        {
            this.attach = null;
            this.time = 0;
            base.OnRelease();
        }
        protected override void OnDestroy()
        {
            this.attach = null;
            this.time = 0;
            base.OnDestroy();
        }
        protected override void DoUse()
        {
            // Same placement as the other markers: parent to attach, reset the transform, then put
            // the start position scaled by ratio.
            base.DoUse();
            if (this.Pooled || this.gameObject == null) return;

            if (this.gameObject.transform.parent != this.attach)
            {
                this.gameObject.transform.SetParent(this.attach);
            }

            this.gameObject.transform.localPosition = Vector3.zero;
            this.gameObject.transform.localScale = Vector3.one;
            this.rect = this.gameObject.GetComponent<RectTransform>();
            this.rect.anchoredPosition = ratio * pos;
        }
    }
}
