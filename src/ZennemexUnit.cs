/*
 * Per-snake game state between turn commands and a body node controller, which holds the node
 * positions and motion states; most properties forward straight to that controller. The
 * constructor, OnSpawned and OnCreate create the controller when it is null, picking its type from
 * GameData.SnakeBodyNodeMode. Turn either applies a command at once or, for the main player with
 * local prediction on a view-only command, holds it in a delay buffer. UpdateMotionState releases
 * due buffered commands and then advances the controller. Die, Disappear and Recycle notify the
 * view and hand the unit to ZennemexMgr, and OnRecycled clears per-life state for reuse.
 */
using Protocol;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;
using System;

public class ZennemexUnit
{
    /// <summary>
    /// Message ids passed to the view through SendMsgToView.
    /// </summary>
    public class Evt
    {
        public const int OnCreate = 0;
        public const int OnRecycle = 1;
        public const int OnDie = 2;
        public const int OnDisappear = 3;
    }

    /// <summary>
    /// MF_VIEW is the flag that lets Turn buffer the main player's command. The extra names all
    /// share MF_LOGIC's value.
    /// </summary>
    public enum MoveFlag
    {
        MF_LOGIC,       // 仅逻辑
        MF_VIEW,        // 仅表现
        MF_BOTH,        // 逻辑+表现
        MF_TRUE = MF_LOGIC, MF_MOVE = MF_LOGIC, MF_NONE = MF_LOGIC,

    }


    public IZennemexView View;

    private ZennemexMgr zennemexMgr;

    /// <summary>
    /// Set to null by QuitBattle. The forwarding properties and methods use it without a null
    /// check, so they need a controller to exist; OnSpawned and OnCreate recreate it.
    /// </summary>
    public SnakeBodyNodeControllerBase nodeController;

    public bool isLocalAcc;

    public List<UnityEngine.Vector2> all_snart
    {
        get
        {
            return nodeController.all_snart;
        }
        set
        {
            nodeController.all_snart = value;
        }
    }

    public List<UnityEngine.Vector2> real_snart
    {
        get
        {
            return nodeController.real_snart;
        }
    }

    public int curLevel = -1;

    public MotionStateBase headMotionStateReal
    {
        get
        {
            return nodeController.headMotionStateReal;
        }
    }

    public MotionStateBase headMotionStateLogic
    {
        get
        {
            return nodeController.headMotionStateLogic;
        }
    }

    public MotionStateBase headMotionState
    {
        get
        {
            return nodeController.headMotionState;
        }
    }

    public MotionStateBase headMotionStateView
    {
        get
        {
            return nodeController.headMotionStateView;
        }
    }

    public bool isAcc
    {
        get
        {
            return nodeController.isAcc;
        }
        set
        {
            nodeController.isAcc = value;
        }
    }

    public bool isHalt
    {
        get
        {
            return nodeController.isHalt;
        }
        set
        {
            nodeController.isHalt = value;
        }
    }

    public bool isHaltAcc
    {
        get
        {
            return nodeController.isHaltAcc;
        }
        set
        {
            nodeController.isHaltAcc = value;
        }
    }

    public bool isInvisible
    {
        get
        {
            return nodeController.isInvisible;
        }
        set
        {
            nodeController.isInvisible = value;
        }
    }

    /// <summary>
    /// While watching a game the watched player counts as main; in single-player mode the local
    /// main snake's ID is used; otherwise the uid cached in OnSpawned is compared, which is 0 after
    /// OnRecycled.
    /// </summary>
    public bool is_main_player
    {
        get
        {
            if (GameData.Instance.WatchGameInfo.InWatchGameStatus)
            {
                return baseInfo.ullUid == GameData.Instance.WatchGameInfo.WatchingPlayerUID;
            }
            if (GameData.Instance.GameMode == GameMode.SinglePlayer) 
            {
                return baseInfo.ullUid == SPGame.TheGame.SnakeMgr.MainSnake.ID;
            }

            return baseInfo.ullUid == mPlayerSelfUID;
        }
    }

    public bool is_ai
    {
        get
        {
            return id > 5e10;
        }
    }

    public ulong id
    {
        get
        {
            return baseInfo.ullUid;
        }
    }

    public bool IsTheSameSnake(ulong snakeID)
    {
        // Matches either the full uid or the index compared against the id truncated to int.
        return baseInfo.ullUid == snakeID || baseInfo.iIndex == (int)snakeID;
    }

    private SnakeBaseInfoElem _baseInfo = new SnakeBaseInfoElem();

    public SnakeBaseInfoElem baseInfo
    {
        get
        {
            return _baseInfo;
        }
        set
        {
            // Copies into the existing instance rather than replacing the reference, so the same
            // object stays held.
            _baseInfo.CopyFrom(value);
        }
    }

    public SnakeMoveStatusInfoElem moveStatus
    {
        get
        {
            return nodeController.moveStatus;
        }
    }

    public SnakeMoveDataInfoElem moveData
    {
        get
        {
            return nodeController.moveData;
        }
    }

    protected ulong mPlayerSelfUID;

    private UnityEngine.Vector2 mMoveDir = new UnityEngine.Vector2();

    public UnityEngine.Vector2 MoveDir
    {
        get
        {
            return mMoveDir;
        }
        set
        {
            if (mMoveDir == value)
            {
                return;
            }
            mMoveDir = value;
        }
    }

    private UnityEngine.Vector2 mCurMoveDir = UnityEngine.Vector2.one;

    public float curDist = 0.0f;

    public float curMoveDegreeDiff = 0.0f;

    public bool is_dirty = false;

    bool is_dead = false;

    bool is_last_status_acc = false;

    public ZennemexUnit()
    {
        InitNodeController();
        // The manager is fetched once here and used for death reporting and recycling.
        zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
    }

    void InitNodeController()
    {
        // Modes 1, 2 and 3 select specific controller types; any other value gives
        // SnakeBodyNodeController_New.
        if (GameData.Instance.SnakeBodyNodeMode == 1)
        {
            nodeController = new SnakeBodyNodeController();
        }
        else if (GameData.Instance.SnakeBodyNodeMode == 2)
        {
            nodeController = new SnakeBodyNodeController_C();
        }
        else if (GameData.Instance.SnakeBodyNodeMode == 3)
        {
            nodeController = new SnakeBodyNodeController_Test();
        }
        else
        {
            nodeController = new SnakeBodyNodeController_New();
        }
    }

    void ClearNodeController()
    {
        nodeController = null;
    }

    /// <summary>
    /// Ensures a controller first, caches the local uid used by is_main_player, resets flags, then
    /// lets the controller reset itself.
    /// </summary>
    public void OnSpawned()
    {
        if (nodeController == null)
        {
            InitNodeController();
        }
        mPlayerSelfUID = Zalvolio.Manager.Get<Data>().Uid;
        is_dirty = true;
        is_dead = false;
        nodeController.OnSpawned();
    }

    public bool IsDead()
    {
        return is_dead;
    }

    public void Die()
    {
        // The view gets OnDie before the unit is marked dead, and Recycle then sends OnRecycle, so
        // a dying snake's view sees both messages in that order.
        SendMsgToView(Evt.OnDie);
        is_dead = true;

        if (is_main_player)
        {
            zennemexMgr.OnMainPlayerDie();
        }

        Recycle();
    }

    /// <summary>
    /// Clearing both command buffers keeps a reused unit from replaying turns from its previous
    /// life; the view reference is dropped as well.
    /// </summary>
    public void OnRecycled()
    {
        is_dirty = false;
        mCurMoveDir = UnityEngine.Vector2.one;
        is_last_status_acc = false;

        mPlayerSelfUID = 0;

        cmdQueue.Clear();
        cmdList.Clear();

        View = null;
    }

    public void QuitBattle()
    {
        ClearNodeController();
    }

    public void Disappear()
    {
        SendMsgToView(Evt.OnDisappear);        
        Recycle();
    }

    public void DoUpdate(float deltaTime)
    {
        if (!is_dead)
        {
            MotionStateBase headMotionStateinfo = headMotionState;

            if (GameData.Instance.useRealMotion)
            {
                headMotionStateinfo = headMotionStateReal;
            }

            UnityEngine.Vector2[] snart = nodeController.GetNodes();
            int snknodecout = nodeController.GetNodeCount();
            if (SnakeLib.TestOpen)
            {
                snart = nodeController.GetRealNodes();
                snknodecout = nodeController.GetRealNodeCount();
            }
        }

        // The view updates whether or not the snake is dead.
        if (View != null)
        {
            View.DoUpdate(deltaTime);
        }

        // is_dirty is set by OnSpawned and UpdateMotionState and cleared once per view update.
        is_dirty = false;
    }

    public UnityEngine.Vector2 GetHeadPos()
    {
        return nodeController.GetHeadPos();
    }

    public bool IsAi()
    {
        // Unlike is_ai, this only looks at team 0 in the three listed game modes.
        bool isNotPlayerPlay = baseInfo.iTeam == 0 &&
                                    (GameData.Instance.GameMode == GameMode.Single 
                                    || GameData.Instance.GameMode == GameMode.MassBroad_Single
                                    || GameData.Instance.GameMode == GameMode.MassBroad_Normal);


        return isNotPlayerPlay;
    }


    public void OnCreate()
    {
        if (nodeController == null)
        {
            InitNodeController();
        }
        // fDirAngle is in radians (Cos/Sin take radians). All three motion states start with the
        // same direction, zero angle, and target and current angle set to fDirAngle.
        headMotionStateReal.direction = new UnityEngine.Vector2(Mathf.Cos(baseInfo.fDirAngle), Mathf.Sin(baseInfo.fDirAngle));
        headMotionState.direction = headMotionStateReal.direction;
        headMotionStateLogic.direction = headMotionStateReal.direction;
        headMotionStateReal.angle = 0f;
        headMotionStateLogic.angle = 0f;
        headMotionState.angle = 0f;

        headMotionStateReal.targetAngle = baseInfo.fDirAngle;
        headMotionStateLogic.targetAngle = baseInfo.fDirAngle;
        headMotionState.targetAngle = baseInfo.fDirAngle;

        headMotionStateReal.curAngle = baseInfo.fDirAngle;
        headMotionStateLogic.curAngle = baseInfo.fDirAngle;
        headMotionState.curAngle = baseInfo.fDirAngle;

        // Camera follow and reborn counters run for the main player only.
        if (is_main_player)
        {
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

        SendMsgToView(Evt.OnCreate);

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Snake {0} OnCreate",id);
        }
    }

    public void ForceSync(bool force = false)
    {
        nodeController.ForceSync(this, force);
    }

    public void UpdateMoveStatus(SnakeMoveStatusInfoElem status)
    {
        nodeController.UpdateMoveStatus(status);
    }

    public void UpdateMoveData(SnakeMoveDataInfoElem data)
    {
        nodeController.moveData = data;
    }

    public void Turn(uint frame,float rad, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, MoveFlag moveFlag)
    {
        // The delay is reset to 0 for the main player or while the main player is dead; the
        // prediction branch below may set it again.
        if (is_main_player || !zennemexMgr.isMainPlayerAlive)
        {
            GameData.Instance.LocalFrameDelay = 0;
        }
        
        if (is_main_player && GameData.Instance.useLocalPredict && moveFlag == MoveFlag.MF_VIEW)
        {
            int delayFrame = 0;
            // Mode 0 example: OpDelayPing 100, svrDeltaTime 0.1 and 60 fps give (100 + 50) * 60 /
            // 2000 = 4.5, which RoundToInt turns into 4. The other mode sums UplinkPing, the
            // current frame delay and svrDeltaTime*500, then uses /1000, e.g. (40 + 20 + 50) * 60
            // / 1000 = 6.6, giving 7.
            if (GameData.Instance.DelayPredictMode == 0)
            {
                delayFrame = Mathf.RoundToInt((GameData.Instance.OpDelayPing + DataManager.Instance.svrDeltaTime * 500) * Application.targetFrameRate / 2000);
            }
            else
            {
                delayFrame = Mathf.RoundToInt((PerfStatistics.Instance.UplinkPing + DataManager.Instance.GetCurrentFrameDelay() + DataManager.Instance.svrDeltaTime * 1000 / 2) * Application.targetFrameRate / 1000);
            }
            // Buffered commands go into both the queue and the list; UpdateMotionState uses the
            // queue in mode 0 and the list otherwise, clearing the unused one.
            if (delayFrame > 0)
            {
                GameData.Instance.LocalFrameDelay = delayFrame;
                TurnInfo turnInfo = new TurnInfo();
                // Local Unity frame at which the command falls due.
                turnInfo.frameCount = Time.frameCount + delayFrame;
                turnInfo.frame = frame;
                turnInfo.beginFrame = Time.frameCount;
                // Server expectFrame snapshot; once the server's value moves past it, the list
                // mode stops postponing.
                turnInfo.expectFrame = DataManager.Instance.expectFrame;
                turnInfo.rad = rad;
                turnInfo.level = level;
                turnInfo.isAcc = isAcc;
                turnInfo.isHalt = isHalt;
                turnInfo.isHaltAcc = isHaltAcc;
                turnInfo.isInvisible = isInvisible;
                turnInfo.moveFlag = moveFlag;

                cmdQueue.Enqueue(turnInfo);
                cmdList.Add(turnInfo);
            }
            else
            {
                // A delay that rounds to 0 applies the turn immediately.
                curLevel = level;
                nodeController.Turn(frame, rad, level, isAcc, isHalt, isHaltAcc, isInvisible, moveFlag);
            }
        }
        else
        {
            curLevel = level;
            nodeController.Turn(frame, rad, level, isAcc, isHalt, isHaltAcc, isInvisible, moveFlag);
        }
    }

    public void Sync(uint frame, UnityEngine.Vector2 pos, float direction)
    {
        nodeController.Sync(frame, pos, direction);
    }


    public void UpdateMotionState(float deltaTime)
    {
        if (GameData.Instance.DelayPredictMode == 0)
        {
            cmdList.Clear();
            // Applies queued commands in arrival order until the first one that is not yet due.
            while (cmdQueue.Count > 0)
            {
                TurnInfo turnInfo = cmdQueue.Peek();
                if (turnInfo.frameCount <= Time.frameCount)
                {
                    turnInfo = cmdQueue.Dequeue();
                    curLevel = turnInfo.level;
                    nodeController.Turn(turnInfo.frame, turnInfo.rad, turnInfo.level, turnInfo.isAcc, turnInfo.isHalt, turnInfo.isHaltAcc, turnInfo.isInvisible, turnInfo.moveFlag);
                }
                else
                {
                    break;
                }
            }
        }
        else
        {
            cmdQueue.Clear();
            if (cmdList.Count > 0)
            {
                var turnInfo = cmdList[0];
                int opDelayPredictMaxFrame = GameData.Instance.opDelayPredictMaxFrame;
                // The cap is doubled above 40 fps, since it counts frames.
                if (Application.targetFrameRate > 40)
                {
                    opDelayPredictMaxFrame = opDelayPredictMaxFrame * 2;
                }
                // While the oldest command has been postponed less than the cap and the server
                // frame has not moved past its snapshot, every buffered command is pushed back by
                // one frame. E.g. with a cap of 5 at 60 fps (10), a command queued with delay 4
                // can be pushed until frameCount - beginFrame reaches 10.
                if (turnInfo.frameCount - turnInfo.beginFrame < opDelayPredictMaxFrame && turnInfo.expectFrame >= DataManager.Instance.expectFrame)
                {
                    for (int i = 0; i < cmdList.Count; i++)
                    {
                        cmdList[i].frameCount++;
                    }
                }
                else
                {
                    // Once postponing stops, due commands are applied from the front until one is
                    // still in the future.
                    while (cmdList.Count > 0)
                    {
                        turnInfo = cmdList[0];
                        if (turnInfo.frameCount <= Time.frameCount)
                        {
                            cmdList.RemoveAt(0);
                            curLevel = turnInfo.level;
                            nodeController.Turn(turnInfo.frame, turnInfo.rad, turnInfo.level, turnInfo.isAcc, turnInfo.isHalt, turnInfo.isHaltAcc, turnInfo.isInvisible, turnInfo.moveFlag);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }


        // Buffered turns are applied above before the controller advances, so a released command
        // affects this frame's motion.
        is_dirty = true;
        if (is_main_player)
        {
            InGameCamera.Instance.curSpeed = headMotionState.moveSpeed;
        }
        nodeController.UpdateMotionState(deltaTime);
    }

    public void Recycle()
    {
        SendMsgToView(Evt.OnRecycle);
        // The manager takes the unit back; the view has already received OnRecycle.
        zennemexMgr.RecycleSnakeUnit(this);
    }

    void SendMsgToView(int msgId, params object[] args)
    {
        if (View != null)
        {
            // Extra arguments are passed through; with no view attached the message is dropped.
            View.SendMsg(msgId, args);
        }
    }

    /// <summary>
    /// frameCount is the local frame the command is due, beginFrame the local frame it was
    /// buffered, and frame the command frame passed on to the controller.
    /// </summary>
    private class TurnInfo
    {
        public int     frameCount = 0;
        public int     beginFrame = 0;
        public uint    frame = 0;
        public uint    expectFrame = 0;
        public float   rad = 0f;
        public int     level = 0;
        public bool    isAcc = false;
        public bool    isHalt = false;
        public bool    isHaltAcc = false;
        public bool    isInvisible = false;
        public MoveFlag moveFlag = MoveFlag.MF_LOGIC;
    }

    /// <summary>
    /// The queue serves mode 0, the list every other DelayPredictMode.
    /// </summary>
    private Queue<TurnInfo> cmdQueue = new Queue<TurnInfo>();
    private List<TurnInfo> cmdList = new List<TurnInfo>();

    private int flag;
}
