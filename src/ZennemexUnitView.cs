/*
 * Presents one pooled snake unit on screen. It reads state from an assigned ZennemexUnit and
 * pushes node positions, width and acceleration flags into a SnakeRenderer or a LineRenderer. It
 * also shows name, location, gender and flag labels and animates a protection bubble. OnSpawned
 * resets per-spawn state, SendMsg message 0 builds skin and labels via OnCreate, and DoUpdate
 * refreshes rendering while the snake is alive. Message 2 starts the death effects and schedules
 * RecycleMe, and OnRecycled runs DoDestroy and the camera check before clearing the unit. The
 * forwarding properties read zennemexUnit directly; only id falls back to cachedId once it is
 * cleared.
 */
using System;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;

public class ZennemexUnitView : MonoBehaviour, IRecylable, IZennemexView
{
    /// <summary>
    /// Assign through the zennemexUnit property so that cachedId stays in step.
    /// </summary>
    private ZennemexUnit _zennemexUnit = null;       //当前Unit的逻辑数据，一定要保证snake存在
    /// <summary>
    /// Fetched lazily in OnSpawned from ZennemexMgr.View. DoDestroy uses it to report the main
    /// player's death.
    /// </summary>
    private ZennemexMgrView zennemexMgrView;
    public float curDist;
    /// <summary>
    /// Seconds between Die and RecycleMe. Die copies it into dieAnimTimer.
    /// </summary>
    public float dieAnimDelay = 1.5f;
    private float dieAnimTimer = 0;
    private bool is_dead = false;
    /// <summary>
    /// Set by DoDestroy so OnRecycled calls it at most once per spawn. OnSpawned clears it again.
    /// </summary>
    private bool destroyed = false;
    /// <summary>
    /// Copied from the unit in OnCreate. It gates the camera follow there and the OnMainPlayerDie
    /// call in DoDestroy.
    /// </summary>
    private bool is_main_player = false;

    /// <summary>
    /// Kept so id still answers after zennemexUnit is cleared, for example when OnRecycled checks the
    /// camera target after the unit has gone.
    /// </summary>
    private ulong cachedId = 0; //zennemexUnit可能会变成null，但是我们需要更长久的保持id用来显示信息

    private Animation protectAnim;
    public GameObject objProtect;
    private bool is_protect = false;
    private bool is_server_protect = false;
    /// <summary>
    /// Length of the protection window in seconds of protect_timer. RefreshProtected overwrites it
    /// from the server end time when protection starts.
    /// </summary>
    public float maxProtectTime = 3;
    public float protectWarningTime = 1.5f;
    /// <summary>
    /// OnSpawned sets this to maxProtectTime, so no warning or end clip fires until the server
    /// raises the protection flag. OnRecycled sets it to 0.
    /// </summary>
    private float protect_timer = 0;
    private bool is_last_status_acc = false;
    private bool is_warning = false;

    /// <summary>
    /// Local player's uid, read in OnSpawned. Only the DoDestroy log line uses it.
    /// </summary>
    protected ulong mPlayerSelfUID = 0;
    public SnakeRenderer snakeRenderer;
    /// <summary>
    /// Transform of snakeRenderer, moved together with name_hook by SetDisplayStatus.
    /// </summary>
    private Transform transZennemexRdr;
    private SnakeZombieComponent zombieComp;

    public TextMesh lbName;
    public TextMesh lbLocation;
    /// <summary>
    /// SetLocation uses indexes 0 to 3. OnCreate hides every entry first.
    /// </summary>
    public GameObject[] flags;
    /// <summary>
    /// SetGender indexes this with gender + 1, so gender -1 maps to slot 0.
    /// </summary>
    public GameObject[] gender;
    private MeshRenderer nameMesh;

    public SpriteRenderer RevengeTargetIcon;

    public Transform name_hook;

    /// <summary>
    /// Skin selection for one spawn. Init derives cloth from the game mode and zombie role, while
    /// Reset only replaces skin, level and color.
    /// </summary>
    public class SkinInfo
    {
        public int skinId;
        public int skinLv;
        public int colorId;
        public int clothId;
        public int clothColorId;

        public void Init(int skinId, int skinLv, int colorId, Protocol.ZombieModeRole zombieType)
        {
            // Cloth defaults to none. Modes not listed below keep clothId 0, and clothColorId
            // keeps whatever value it had before.
            clothId = 0;
            switch ((Protocol.BattleMode)GameData.Instance.GameMode)
            {
                case Protocol.BattleMode.BM_Team:
                case Protocol.BattleMode.BM_Room555:
                case Protocol.BattleMode.BM_Team2P:
                    // colorId 9 gets no cloth. Any other id becomes the cloth color, for example
                    // colorId 3 gives clothId 1 and clothColorId 3.
                    if (colorId != 9)
                    {
                        clothId = 1;
                        clothColorId = colorId;
                    }
                    else
                    {
                        clothId = 0;
                    }
                break;
                case Protocol.BattleMode.BM_Zombie:
                    // Humans wear the Hero cloth color and elite humans the Champion one. Zombie,
                    // elite zombie, boss and unknown roles get no cloth.
                    switch (zombieType)
                    {
                        case Protocol.ZombieModeRole.ZMR_Human:
                            clothId = 1;
                            clothColorId = (int)SnakeSkinData.ClothColor.Hero;
                        break;
                        case Protocol.ZombieModeRole.ZMR_HumanElite:
                            clothId = 1;
                            clothColorId = (int)SnakeSkinData.ClothColor.Champion;
                        break;
                        case Protocol.ZombieModeRole.ZMR_Zombie:
                        case Protocol.ZombieModeRole.ZMR_ZombieElite:
                        case Protocol.ZombieModeRole.ZMR_Boss:
                        default:
                            clothId = 0;
                        break;
                    }
                    break;
            }
            // A non-zero skin id overrides the base color, so colorId is stored as 0. Cloth was
            // already chosen above from the original colorId.
            if (skinId != 0)
            {
                colorId = 0;
            }
            this.skinId = skinId;
            this.skinLv = skinLv;
            this.colorId = colorId;
        }

        /// <summary>
        /// Leaves clothId and clothColorId from the last Init unchanged.
        /// </summary>
        public void Reset(int skinId, int skinLv, int colorId)
        {
            this.skinId = skinId;
            this.skinLv = skinLv;
            this.colorId = colorId;
        }
    }

    //------------------------------------------------------------------------
    [SerializeField]
    private GameObject prefabFxDie;
    [SerializeField]
    private Transform DieFxPos;
    /// <summary>
    /// Instance of prefabFxDie, parented under this object in Awake. It exists only when both
    /// prefabFxDie and DieFxPos are set.
    /// </summary>
    private Transform tranFxDie;
    private LineRenderer lineRenderer;
    /// <summary>
    /// Set by OnApplicationQuit so that DoDestroy skips its notifications while the application
    /// closes.
    /// </summary>
    private bool quitting = false;

    private SkinInfo skinInfo = new SkinInfo();

    private int flag;
    /// <summary>
    /// While true, DoUpdate shows the renderer as accelerating. ChangeCloth sets it, and
    /// OnChangeToHumanEliteAnimEnd or OnRecycled clears it.
    /// </summary>
    private bool forceAcc = false;
    /// <summary>
    /// Acc effect name saved by ChangeCloth and restored by OnChangeToHumanEliteAnimEnd.
    /// </summary>
    private string originAccFxName;
    /// <summary>
    /// Far-away point used to hide objects by moving them instead of deactivating them.
    /// </summary>
    private static readonly Vector3 HidePos = Vector3.one * -999999;
    /// <summary>
    /// SetLocation compares the second word of a location with these two entries to choose flags[1]
    /// or flags[2].
    /// </summary>
    private static string[] compare_string = { "香港", "澳门" };

    public int curLevel = -1;

    public ZennemexUnit zennemexUnit
    {
        get
        {
            return _zennemexUnit;
        }
        set
        {
            _zennemexUnit = value;
            // Caching the id on assignment lets id still resolve after the unit is set to null.
            cachedId = (_zennemexUnit == null) ? 0 : _zennemexUnit.id;
        }
    }

    /// <summary>
    /// These forwarders dereference zennemexUnit, so they need a unit to be assigned.
    /// </summary>
    public List<Vector2> all_snart { get { return zennemexUnit.all_snart; } }

    public List<Vector2> real_snart { get { return zennemexUnit.real_snart; } }

    private bool is_dirty { get { return zennemexUnit.is_dirty; } }

    public MotionStateBase headMotionStateReal { get { return zennemexUnit.headMotionStateReal; } }
    public MotionStateBase headMotionStateLogic { get { return zennemexUnit.headMotionStateLogic; } }
    public MotionStateBase headMotionState { get { return zennemexUnit.headMotionState; } }
    public MotionStateBase headMotionStateView { get { return zennemexUnit.headMotionStateView; } }

    public bool isAcc { get { return zennemexUnit.isAcc; } }
    public bool isHalt { get { return zennemexUnit.isHalt; } }
    public bool isHaltAcc { get { return zennemexUnit.isHaltAcc; } }
    public bool isInvisible { get { return zennemexUnit.isInvisible; } }
    public bool is_ai { get { return zennemexUnit.is_ai; } }
    /// <summary>
    /// Falls back to cachedId, which holds the last assigned unit's id, or 0 after null was
    /// assigned.
    /// </summary>
    public ulong id
    {
        get
        {
            if (zennemexUnit != null)
            {
                return zennemexUnit.id;
            }
            return cachedId;
        }
    }

    public bool IsTheSameSnake(ulong snakeID)
    {
        return zennemexUnit.IsTheSameSnake(snakeID);
    }

    public Protocol.SnakeBaseInfoElem baseInfo { get { return zennemexUnit.baseInfo; } }
    public Protocol.SnakeMoveStatusInfoElem moveStatus { get { return zennemexUnit.moveStatus; } }


    private Vector2 mMoveDir = new Vector2();
    private Vector2 mCurMoveDir = Vector2.one;

    public Vector2 MoveDir
    {
        get
        {
            return mMoveDir;
        }
        set
        {
            if (mMoveDir != value)
            {
                mMoveDir = value;
            }
        }
    }

    // Use this for initialization
    void Awake()
    {
        // The Animation on this object plays the protection bubble clips used by RefreshProtected.
        protectAnim = GetComponent<Animation>();
        lineRenderer = GetComponent<LineRenderer>();
        // A LineRenderer takes precedence. When one is present, snakeRenderer is dropped and
        // DoUpdate draws the nodes as a polyline instead.
        if (lineRenderer != null)
        {
            snakeRenderer = null;
        }

        nameMesh = lbName.GetComponent<MeshRenderer>();
        // Sorting order 20001 is set once here, so the name label draws over renderers with lower
        // orders.
        nameMesh.sortingOrder = 20001;

        if (snakeRenderer != null)
        {
            snakeRenderer.Init();
            transZennemexRdr = snakeRenderer.transform;
        }

        // The death effect is created once per component and reused on every spawn. Die positions
        // and enables it.
        if (prefabFxDie && DieFxPos)
        {
            GameObject fxT = Instantiate(prefabFxDie);
            tranFxDie = fxT.transform;
            transform.AppendChild(tranFxDie);
            fxT.SetActive(false);
        }

        // Adds the zombie component only if it is missing and points it back at this view.
        // OnSpawned reassigns it on each reuse.
        zombieComp = Utils.AddMissingComponent<SnakeZombieComponent>(gameObject);
        zombieComp.snake = this;
    }

    public void OnSpawned()
    {
        if (zennemexMgrView == null)
        {
            zennemexMgrView = Manager.Get<ZennemexMgr>().View as ZennemexMgrView;
        }
        mPlayerSelfUID = Manager.Get<Data>().Uid;
        destroyed = false;
        is_dead = false;
        // Starting the timer at its maximum keeps RefreshProtected idle until the server sets the
        // protection bit.
        protect_timer = maxProtectTime;
        Utils.SnakeSetActive(RevengeTargetIcon.gameObject, false);
        // Moves the name and renderer back to their local origin after Die or SetDisplayStatus
        // moved them to HidePos.
        SetDisplayStatus(true);

        if (snakeRenderer != null)
        {
            snakeRenderer.OnSpawned();
        }

        if (tranFxDie != null)
        {
            tranFxDie.gameObject.SetActive(false);
        }
        if (zombieComp != null)
        {
            zombieComp.snake = this;
        }
    }

    public bool IsDead()
    {
        return is_dead;
    }

    /// <summary>
    /// Starts the death sequence. It clears the line, plays death effects and hides the name. It
    /// then stops this object's sounds and schedules RecycleMe after dieAnimDelay seconds.
    /// </summary>
    public void Die()
    {
        is_dead = true;
        dieAnimTimer = dieAnimDelay;
        if (lineRenderer != null)
        {
            lineRenderer.SetVertexCount(0);
        }
        if (tranFxDie)
        {
            tranFxDie.position = DieFxPos.position;
            // Effect scale follows the snake width, so wWidth 2 gives a scale of (2, 2, 2).
            tranFxDie.localScale = moveStatus.wWidth * Vector3.one;
            tranFxDie.gameObject.SetActive(true);
        }

        if (snakeRenderer != null)
        {
            snakeRenderer.PlayDieFx();
        }
        name_hook.position = HidePos;

        // Stops sounds keyed to this GameObject's instance id, passing string.Empty as the name.
        // Invoke then recycles the view after dieAnimTimer seconds.
        Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().StopSound(string.Empty, gameObject.GetInstanceID());

        //延迟回收
        Invoke("RecycleMe", dieAnimTimer);
    }

    /// <summary>
    /// Called by name through Invoke, so renaming it breaks the delayed recycle.
    /// </summary>
    private void RecycleMe()
    {
        this.Recycle<ZennemexUnitView>();
    }

    public bool IsAccing()
    {
        return isAcc;
    }

    void OnApplicationQuit()
    {
        quitting = true;
    }

    /// <summary>
    /// For a dead snake, tells the manager view if this was the main player. In battle outside
    /// watch mode it also dispatches PreCameraTrackTarget when the camera was following this id.
    /// destroyed is set even while quitting.
    /// </summary>
    public void DoDestroy()
    {
        if (!quitting)
        {
            if (is_dead)
            {
                if (is_main_player && zennemexMgrView != null)
                { 
                    zennemexMgrView.OnMainPlayerDie();
                }
                // id still resolves through the unit here, because OnRecycled clears zennemexUnit
                // only after calling this.
                if (DataManager.Instance.IsInBattle && !GameData.Instance.WatchGameInfo.InWatchGameStatus
                    && InGameCamera.Instance != null && InGameCamera.Instance.IsTarget(id))
                {
                    if (FileLog.LogEnabled)
                    {
                        FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleEvents.PreCameraTrackTarget: {0} die, main player id={1}", id, mPlayerSelfUID);
                    }
                    Manager.Get<EventManager>().Dispatch(BattleEvents.PreCameraTrackTarget);
                }
            }
        }
        destroyed = true;
    }

    /// <summary>
    /// Returns the view to a blank pooled state. DoDestroy and the camera check both read id, so
    /// they must run before zennemexUnit is set to null near the end.
    /// </summary>
    public void OnRecycled()
    {
        // DoDestroy runs here unless it was already called, so it happens once per spawn whichever
        // path led to recycling.
        if (!destroyed)
            DoDestroy();

        if (zombieComp != null)
        {
            zombieComp.Clear();
        }

        if (snakeRenderer)
        {
            snakeRenderer.OnRecycled();
        }

        if (lineRenderer != null)
        {
            lineRenderer.SetVertexCount(0);
        }

        // Parks the object far away instead of deactivating it.
        transform.position = HidePos;

        // Must run before zennemexUnit is cleared below, while id still resolves to this snake.
        if (InGameCamera.Instance && InGameCamera.Instance.IsTarget(id))
        {
            InGameCamera.Instance.ResetTarget();
        }
        mCurMoveDir = Vector2.one;
        dieAnimTimer = 0;
        is_protect = false;
        is_server_protect = false;
        protect_timer = 0;
        is_last_status_acc = false;
        is_warning = false;
        mPlayerSelfUID = 0;
        forceAcc = false;
        name_hook.localScale = Vector3.one;
        zennemexUnit = null;
        is_main_player = false;
    }

    public void Disappear()
    {
        this.Recycle<ZennemexUnitView>();
    }

    /// <summary>
    /// Does nothing without a unit or after death. Otherwise it pushes node data to whichever
    /// renderer exists when the unit is dirty. It then updates protection and the revenge marker on
    /// every call.
    /// </summary>
    public void DoUpdate(float deltaTime)
    {
        if (zennemexUnit == null)
        {
            return;
        }

        if (!is_dead)
        {
            MotionStateBase headMotionStateX = headMotionState;
            if (GameData.Instance.useRealMotion)
            {
                headMotionStateX = headMotionStateReal;
            }

            SnakeBodyNodeControllerBase nodeController = zennemexUnit.nodeController;
            Vector2[] nodes = nodeController.GetNodes();
            int nodeCount = nodeController.GetNodeCount();
            // With SnakeLib.TestOpen, the real nodes replace the regular ones for both renderer
            // paths.
            if (SnakeLib.TestOpen)
            {
                nodes = nodeController.GetRealNodes();
                nodeCount = nodeController.GetRealNodeCount();
            }

            //Line renderer
            if (lineRenderer != null && is_dirty)
            {
                // Resized to the node count on each dirty update, so points left over from a
                // longer snake are dropped.
                lineRenderer.SetVertexCount(nodeCount);
                for (int i = 0; i < nodeCount; i++)
                {
                    lineRenderer.SetPosition(i, nodes[i]);
                }
                lineRenderer.SetWidth(moveStatus.wWidth, moveStatus.wWidth);
                // The object's position tracks node 0.
                transform.position = nodes[0];
            }

            //Dynamic line renderer
            if (nodeCount > 0 && is_dirty && snakeRenderer != null)
            {
                snakeRenderer.SetLogicPoints(nodes, nodeCount);
                transform.position = nodes[0];
                snakeRenderer.SnakeWidth = moveStatus.wWidth;
                snakeRenderer.IsAcc = isAcc;
                // In zombie mode, bit 2 of chStatusFlag replaces isAcc for the acceleration look.
                // forceAcc then overrides both.
                if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Zombie)
                {
                    snakeRenderer.IsAcc = (baseInfo.chStatusFlag & 2) > 0;
                }

                if (forceAcc)
                {
                    snakeRenderer.IsAcc = true;
                }
                snakeRenderer.IsInvisible = isInvisible;
                snakeRenderer.IsHalt = isHalt;
                snakeRenderer.InvisibleDuration = GameData.Instance.stealthSkillTime;
                snakeRenderer.IsHaltAcc = isHaltAcc;
                snakeRenderer.Refresh();
            }

            RefreshProtected();
            // The revenge marker applies only outside the three team modes. In those modes the
            // name keeps the color set in OnCreate.
            if (GameData.Instance.GameMode != (int)Protocol.BattleMode.BM_Team
                && GameData.Instance.GameMode != (int)Protocol.BattleMode.BM_Room555
                && GameData.Instance.GameMode != (int)Protocol.BattleMode.BM_Team2P)
            {
                // The icon shows and the name turns red only when this id equals the revenge
                // target's uin.
                bool show = GameData.Instance.RevengeTargetInfo != null && id == GameData.Instance.RevengeTargetInfo.uin;
                Utils.MoveToActive(RevengeTargetIcon.gameObject, show);
                lbName.color = show ? Color.red : Color.white;
            }
        }
    }

    //更新保护状态
    private void RefreshProtected()
    {
        // Rising edge of bit 1 of chStatusFlag: enable the bubble, loop its clip and restart the
        // timer. The window is ullProtectedEndTime times 0.001, so 3000 gives a 3-second window
        // with the warning at 1.5.
        if ((baseInfo.chStatusFlag & 1) != 0 && !is_server_protect)
        {
            Utils.SnakeSetActive(objProtect, true);
            protectAnim.Play("snake_protect_loop");
            is_protect = true;
            is_server_protect = true;

            protect_timer = 0;
            maxProtectTime = baseInfo.ullProtectedEndTime * 0.001f;
            protectWarningTime = maxProtectTime * 0.5f;
            is_warning = false;
        }
        else if ((baseInfo.chStatusFlag & 1) == 0 && is_server_protect)
        {
            is_server_protect = false;
            protectAnim.CrossFade("snake_protect_end", 0.05f);
            is_protect = false;
            is_warning = false;
        }

        // The timer stops growing at maxProtectTime. After the end branch clears is_warning, that
        // branch cannot fire again.
        if (protect_timer < maxProtectTime)
        {
            protect_timer += Time.deltaTime;
        }

        // With protection active the order is loop, then warning once past protectWarningTime,
        // then end at maxProtectTime. The end branch needs the warning to have played.
        if (protect_timer < maxProtectTime && is_protect && !is_warning && protect_timer > protectWarningTime)
        {
            protectAnim.CrossFade("snake_protect_warning", 0.3f);
            is_warning = true;
        }
        else if (protect_timer >= maxProtectTime && is_protect && is_warning)
        {
            protectAnim.CrossFade("snake_protect_end", 0.05f);
            is_protect = false;
            is_warning = false;
        }

        // The bubble centers between the first and last head nodes, so (0,0) and (10,0) give
        // (5,0).
        MotionStateBase headMotionStateX = headMotionState;
        if (objProtect.activeSelf && headMotionStateX.nodeCount > 0)
        {
            Vector2 protect_pos = new Vector2();
            protect_pos = headMotionStateX.nodes[0];
            if (headMotionStateX.nodeCount > 1)
            {
                protect_pos = (protect_pos + headMotionStateX.nodes[headMotionStateX.nodeCount - 1]) * 0.5f;
            }
            objProtect.transform.position = protect_pos;

            if (is_dirty)
            {
                //get radius.
                float radius = 0;
                // The radius is the polyline length through the head nodes. The scale is 0.8 *
                // (length / 120 - 1) + 1, so length 120 gives 1, length 240 gives 1.8 and length 0
                // gives 0.2.
                for (int i = 1; i < headMotionStateX.nodeCount; i++)
                {
                    radius += (headMotionStateX.nodes[i] - headMotionStateX.nodes[i - 1]).magnitude;
                }
                float scale = radius / 120.0f;
                scale = 0.8f * (scale - 1) + 1;
                objProtect.transform.localScale = Vector3.one * scale;
            }
        }
    }

    public Vector2 GetHeadPos()
    {
        return zennemexUnit.GetHeadPos();
    }

    /// <summary>
    /// RefreshProtected enables the bubble again on the next rising edge of the protection bit.
    /// </summary>
    public void HideProtectObj()
    {
        Utils.SnakeSetActive(objProtect, false);
    }

    public bool IsAi()
    {
        return zennemexUnit.IsAi();
    }

    private void SetGender(int gender)
    {
        // Gender icons are shown only when NationFlag is 0.
        if (Manager.Get<Data>().NationFlag == 0)
        {
            Utils.SnakeSetActive(this.gender[gender + 1], true);
        }
    }

    /// <summary>
    /// Splits the location on spaces and shows the first word when there is only one, otherwise the
    /// second, trimmed, so "A B C" shows "B". Null or empty hides the label. With NationFlag 1, one
    /// flag is also enabled: flags[3] for a single word, flags[1] or flags[2] on a compare_string
    /// match, else flags[0].
    /// </summary>
    private void SetLocation(string location)
    {
        int nationLocalFlag = Manager.Get<Data>().NationFlag;

        if(string.IsNullOrEmpty(location))
        {
            Utils.SnakeSetActive(lbLocation.gameObject, false);
        }
        else
        {
            string[] temparr = location.Split(' ');
            if (temparr.Length < 2)
            {
                if (nationLocalFlag == 1)
                {
                    Utils.SnakeSetActive(flags[3], true);
                }
                lbLocation.text = temparr[0].Trim();
            }
            else
            {
                lbLocation.text = temparr[1].Trim();
                if (nationLocalFlag == 1)
                {
                    if (string.Compare(temparr[1], compare_string[0]) == 0)
                    {
                        Utils.SnakeSetActive(flags[1], true);
                    }
                    else if (string.Compare(temparr[1], compare_string[1]) == 0)
                    {
                        Utils.SnakeSetActive(flags[2], true);
                    }
                    else
                    {
                        Utils.SnakeSetActive(flags[0], true);
                    }
                }
            }
        }
    }

    // Use this for initialization
    public void OnCreate()
    {
        // Reads baseInfo, so zennemexUnit must be assigned before message 0 arrives.
        skinInfo.Init(baseInfo.iSkinResId, baseInfo.iSkinLevel,
            baseInfo.wColorId, (Protocol.ZombieModeRole)baseInfo.iRole);
        // For the main player, the camera follows this id, and each OnCreate increments
        // rebornCount and calls SnakeProfiler.OnReborn.
        is_main_player = zennemexUnit.is_main_player;
        if (is_main_player)
        {
            if(FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Snake.OnCreate Follow Main Snake");
            }
            InGameCamera.Instance.Follow(id, true);
            if (PerfStatistics.Instance != null)
            {
                PerfStatistics.Instance.rebornCount++;
            }
            if (SnakeProfiler.Instance != null)
            {
                SnakeProfiler.Instance.OnReborn();
            }
        }
        // All bubble, flag and gender toggles are reset first, so SetGender and SetLocation each
        // enable just one item on a reused view.
        HideProtectObj();
        Utils.SnakeSetActive(lbName.gameObject, true);
        Utils.SnakeSetActive(lbLocation.gameObject, true);

        int idx;
        for (idx = 0; idx < flags.Length; ++idx)
        {
            Utils.SnakeSetActive(flags[idx], false);
        }

        for (idx = 0; idx < gender.Length; ++idx)
        {
            Utils.SnakeSetActive(gender[idx], false);
        }

        SnakeSkinMgr skinMgr = Manager.Get<SnakeSkinMgr>();
        // skinInfo supplies skin, level, color and cloth as adjusted by Init. The acc effect and
        // accessories come straight from baseInfo.
        SnakeSkinData skinData = skinMgr.SkinLibrary.GetSkinData(skinInfo.skinId,
            skinInfo.skinLv, skinInfo.colorId, baseInfo.iNewAccEffectId, skinInfo.clothId,
            skinInfo.clothColorId, new int[2] { baseInfo.iSwingId, baseInfo.iNeckId }, baseInfo.iTailId);
        if (snakeRenderer != null)
        {
            snakeRenderer.SetSkinData(skinData);
        }

        SetGender(baseInfo.chGender);
        SetLocation(baseInfo.szLocation);

        lbName.text = baseInfo.szNickname;

        //更新追踪标志的位置
        if (RevengeTargetIcon != null && RevengeTargetIcon.sprite != null)
        {
            // Places the revenge icon left of the name: half the text width plus half the sprite
            // width, divided by the label's x scale. Extents 50, sprite width 20 and scale 0.5
            // give x = -(50 + 10) / 0.5 = -120.
            RevengeTargetIcon.transform.localPosition = new Vector3((-nameMesh.bounds.extents.x - RevengeTargetIcon.sprite.rect.width / 2) / nameMesh.transform.localScale.x, 0, 0);
        }

        // Team and two-player team modes color names by iTeam from fixed hex channels divided by
        // 255, so 0xFF gives 1.0. Other team values stay white.
        if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Team
            || GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Team2P)
        {
            Color colorName = Color.white;
            switch (baseInfo.iTeam)
            {
                case (int)Protocol.Team.Team_1:
                    colorName.r = 0xFF / 255.0f; colorName.g = 0xDC / 255.0f; colorName.b = 0x4B / 255.0f; colorName.a = 1;
                    break;
                case (int)Protocol.Team.Team_2:
                    colorName.r = 0xFF / 255.0f; colorName.g = 0x8C / 255.0f; colorName.b = 0x8C / 255.0f; colorName.a = 1;
                    break;
                case (int)Protocol.Team.Team_3:
                    colorName.r = 0x6E / 255.0f; colorName.g = 0xD2 / 255.0f; colorName.b = 0xFF / 255.0f; colorName.a = 1;
                    break;
            }
            lbName.color = colorName;
        }
        else if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Room555)
        {
            Color colorName = Color.white;
            // Room555 instead reads a hex color code per team from localized text, keyed by the
            // team number.
            string strColorCode = Util.GetText("ColorCoupleTeam_" + baseInfo.iTeam.ToString(), "Snake");
            Util.GetColorRGBFrom16Format(strColorCode, ref colorName);
            lbName.color = colorName;
        }

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Snake {0} OnCreate", id);
        }
    }

    private void HideAllTip()
    {
    }

    /// <summary>
    /// The three tip methods dispatch event 10070 with true and a localized bubble string. They
    /// differ only in the text key.
    /// </summary>
    public void ShowAccTip()
    {
        HideAllTip();
        Manager.Get<EventManager>().Dispatch(10070, true, Manager.Get<LocalizationManager>().Get("Bubble_CanAcc"));
    }

    public void ShowCanNotAccTip()
    {
        HideAllTip();
        Manager.Get<EventManager>().Dispatch(10070, true, Manager.Get<LocalizationManager>().Get("Bubble_CanNotAcc"));
    }

    public void ShowCanNotSkillTip()
    {
        HideAllTip();
        Manager.Get<EventManager>().Dispatch(10070, true, Manager.Get<LocalizationManager>().Get("Bubble_CanNotSkill"));

    }

    public void SetRenderOrder(int order)
    {
        // Ignored once dead, so sorting changes skip a snake that is playing its death effects.
        if (is_dead)
        {
            return;
        }

        if (snakeRenderer)
        {
            snakeRenderer.SetRenderOrder(order);
        }
    }

    public void ChangeSkin(int skinId, int skinLv, int colorId, int accEffectId)
    {

        // Unlike Init, Reset keeps colorId even when skinId is non-zero, and it keeps the cloth
        // chosen at Init.
        skinInfo.Reset(skinId, skinLv, colorId);
        // Writes accEffectId into the unit's baseInfo before the lookup, then refreshes at once
        // instead of waiting for a dirty update.
        baseInfo.iNewAccEffectId = accEffectId;
        SnakeSkinMgr skinMgr = Manager.Get<SnakeSkinMgr>();
        SnakeSkinData skinData = skinMgr.SkinLibrary.GetSkinData(skinId,
            skinLv, colorId, baseInfo.iNewAccEffectId, skinInfo.clothId, skinInfo.clothColorId,
            new int[2] { baseInfo.iSwingId, baseInfo.iNeckId }, baseInfo.iTailId);
        if (snakeRenderer != null)
        {
            snakeRenderer.SetSkinData(skinData);
            snakeRenderer.Refresh();
        }
    }

    public void ChangeCloth(SnakeSkinData.ClothColor cloth)
    {
        if (snakeRenderer == null || snakeRenderer.SkinData == null)
        {
            return;
        }

        // Edits the current skin data in place: "Suite" cloth in the given color and the
        // Acc_change01 effect. The old acc effect name is saved first for
        // OnChangeToHumanEliteAnimEnd.
        snakeRenderer.SkinData.SetClothConfig("Suite");
        snakeRenderer.SkinData.SetClothColor(cloth);
        // Forces the acceleration look until OnChangeToHumanEliteAnimEnd or recycling clears it.
        forceAcc = true;
        if (snakeRenderer.SkinData.AccConfig != null)
        {
            originAccFxName = snakeRenderer.SkinData.AccConfig.AccName;
        }
        snakeRenderer.SkinData.SetAccFxConfig("Acc_change01");
        snakeRenderer.SetSkinData(snakeRenderer.SkinData);
        snakeRenderer.PlayAnimation("snake_changepifu");
    }

    public void RemoveCloth()
    {
        if (snakeRenderer == null || snakeRenderer.SkinData == null)
        {
            return;
        }
        // Clears only the cloth. forceAcc and the acc effect stay as they are.
        snakeRenderer.SkinData.SetClothConfig(null);
        snakeRenderer.SetSkinData(snakeRenderer.SkinData);
    }

    public void ChangeToHumanElite()
    {
        if (snakeRenderer == null)
        {
            return;
        }
        float length = snakeRenderer.GetAnimLength("snake_changepifu");
        // Waits for the change animation's length plus 0.05 s. Invoke finds the callback by its
        // name.
        Invoke("OnChangeToHumanEliteAnimEnd", length + 0.05f);
    }

    void OnChangeToHumanEliteAnimEnd()
    {
        // forceAcc is cleared even without a renderer. The saved acc effect is restored only if
        // ChangeCloth recorded one.
        forceAcc = false;
        if (snakeRenderer == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(originAccFxName) && snakeRenderer.SkinData != null)
        {
            snakeRenderer.SkinData.SetAccFxConfig(originAccFxName);
            snakeRenderer.SetSkinData(snakeRenderer.SkinData);
        }
        snakeRenderer.StopAnimation();
    }

    public void SendMsg(int msgId, params object[] args)
    {
        // 0 builds the view, 2 starts the death sequence and 3 recycles at once. Other ids are
        // ignored, and args is never read.
        switch (msgId)
        {
            case 0:
                OnCreate();
                break;
            case 2:
                Die();
                break;
            case 3:
                Disappear();
                break;
            default:
                break;
        }
    }

    void SetDisplayStatus(bool isShow)
    {
        if (isShow)
        {
            // Showing resets local positions to the origin. Hiding moves the name and renderer to
            // the world-space HidePos.
            name_hook.localPosition = Vector3.zero;
            if (transZennemexRdr != null)
            {
                transZennemexRdr.localPosition = Vector3.zero;
            }
        }
        else
        {
            name_hook.position = HidePos;
            if (transZennemexRdr != null)
            {
                transZennemexRdr.position = HidePos;
            }
        }
    }
}
