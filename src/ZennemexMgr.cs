/*
 * Keeps the client's snakes for a battle in step with the server. OnSnakeInfo applies each
 * snapshot: food entries go to FoodManager, and snake entries go to pooled ZennemexUnit objects
 * looked up by uid or index. OnSnakeMove unpacks per-snake move records into Turn calls. Each
 * frame, DoUpdate advances motion unless lastUpdateFrame runs more than maxDelayTime ahead of the
 * expected frame, resorts units by energy when flagged, and updates units and the view, which
 * hears of events through Evt ids. OnEnterBattle must run first; ClearBattle and leaving the
 * battle stage wipe units, pool and food.
 */
using Zalvolio;
using Protocol;
using System.Collections.Generic;
using UnityEngine;
using System;


public partial class ZennemexMgr : IManager
{
    /// <summary>
    /// Ids handed to IZennemexView.SendMsg with their arguments: OnMainSnakeBaseInfo carries the
    /// base info, OnCreateSnake the new unit, and OnSnakeDelInfo the killer unit (possibly null)
    /// followed by the victim.
    /// </summary>
    public class Evt
    {
        public const System.Int32 OnMainSnakeBaseInfo = 0;
        public const System.Int32 OnMainSnakeMoveStatus = 1;
        public const System.Int32 OnSnakeDelInfo = 2;
        public const System.Int32 OnCreateSnake = 3;
        public const System.Int32 OnMainSnakeDie = 4;
        public const System.Int32 OnSortAllSnakes = 5;
        public const System.Int32 OnRespawnPlayer = 6;
        public const System.Int32 OnExitBattleStage = 7;

    }

    // The view's names of the Evt ids (ZennemexMgrView.SendMsg); leaving the battle stage empties its pools.
    public const int view_msg_main_base_info = Evt.OnMainSnakeBaseInfo;
    public const int view_msg_main_move_status = Evt.OnMainSnakeMoveStatus;
    public const int view_msg_snake_del = Evt.OnSnakeDelInfo;
    public const int view_msg_create_snake = Evt.OnCreateSnake;
    public const int view_msg_main_die = Evt.OnMainSnakeDie;
    public const int view_msg_sort_all_snakes = Evt.OnSortAllSnakes;
    public const int view_msg_player_respawn = Evt.OnRespawnPlayer;
    public const int view_msg_clear_pool = Evt.OnExitBattleStage;

    // hook to changable params
    public float cacheParam1 = 0.01f;
    public float smoothTime = 0.1f;
    public int angleNum = 36;
    public float cacheRatio = 0.015f;
    public int foodID = -1;
    public bool hideShadownSnake = false;
    public bool UseAngle = false;
    public int interpolateMethod = 0;
    public int delayedFrame;
    public float minSmoothTime;

    public IZennemexView View;
    /// <summary>
    /// Frame id of the snapshot being applied, passed to every head-position Sync; it is
    /// UInt32.MaxValue until the first SnakeInfoNtf arrives.
    /// </summary>
    private uint snakeInfoFrame = UInt32.MaxValue;

    /// <summary>
    /// Expected server frame taken on the last undelayed update, or 0 when none was known; DoUpdate
    /// compares it with DataManager.expectFrame to detect delay.
    /// </summary>
    public long lastUpdateFrame = 0;
    /// <summary>
    /// Seconds since the last SnakeInfoNtf; it is held at 0 while the game is stopped or the
    /// watched player is dead.
    /// </summary>
    public float waitSyncTime = 0;

    /// <summary>
    /// Live units, sorted ascending by energy whenever need2SortPlayer is set; lookups scan the
    /// list linearly and skip dead units.
    /// </summary>
    private List<ZennemexUnit> allPlayers = new List<ZennemexUnit>();

    /// <summary>
    /// Scratch buffers for NativeInterpolate, allocated once at SnakeLib.VertMaxCount and reused on
    /// every body update.
    /// </summary>
    private Vector2[] origin_temp_points = new Vector2[SnakeLib.VertMaxCount];
    private Vector2[] result_temp_points = new Vector2[SnakeLib.VertMaxCount];


    // Debug
    public int ViewSnakePoints = 0;
    public int RealSnakePoints = 0;

    ZennemexUnit mainPlayer_;
    private UInt64 mSelfPlayerUID;
    public bool isMainPlayerAlive { get; private set; }
    /// <summary>
    /// Reads through MainSnake, so it needs a main snake to exist.
    /// </summary>
    public Int32 MainPlayerIdx { get { return MainSnake.baseInfo.iIndex; }}
    public ZennemexUnit MainSnake { get{ return mainPlayer_; } set{ mainPlayer_ = value;} }
    public bool IsUsePredict { get; private set; }

    /// <summary>
    /// Nickname of whoever killed the main snake; it is empty for killer 0, for self kills, or for
    /// a killer not found among live units.
    /// </summary>
    public string main_player_killer_name { get; private set; }

    // 延迟同步自己真实状态
    private int pause_for_delay_framecount = 0;         // 每一帧测试一次

    // 更新后需要刷新位置队列
    private bool need2SortPlayer = false;

    /// <summary>
    /// Listens for the battle-stage exit, which clears the battle and then tells the view to empty
    /// its pools.
    /// </summary>
    public bool Init()
    {
        EventManager evtMgr = Manager.Get<EventManager>();
        evtMgr.AddListen(TEvent.OnExitBattleStage, OnExitBattleStage, this);
        return true;
    }

    /// <summary>
    /// Leaves allPlayers null, so only the members that check for null (FindPlayer, SortAllPlayers,
    /// ClearBattle, QuitBattle) remain usable afterwards.
    /// </summary>
    public void Shutdown()
    {
        OnDestroy();
        ClearZennemexUnitPool();
    }

    public void Reset()
    {
    }

    private void OnDestroy()
    {
        MainSnake = null;
        allPlayers.Clear();
        allPlayers = null;
    }


    public bool CanControl = true;
    /// <summary>
    /// Must run before server notifications arrive. It fixes the uid that IsMainPlayer compares
    /// against, marks the main player alive and controllable, and tops the unit pool up to 10.
    /// </summary>
    public void OnEnterBattle()
    {
        mSelfPlayerUID = Manager.Get<Data>().Uid;
        Start();
        InitZennemexUnitPool(10);
    }

    private void OnExitBattleStage(Event evt)
    {
        ClearBattle();
        SendMsgToView(Evt.OnExitBattleStage);
    }

    /// <summary>
    /// Finds the unit by uid or creates a pooled one and flags a resort. Base info is stored and
    /// the unit marked dirty on both paths. For the main player, MainSnake is pointed at the unit,
    /// OnMainPlayerCreated fires only on creation, and the view receives the info every time.
    /// </summary>
    public void HandleSnakeBaseInfo(SnakeBaseInfoElem baseInfo)
    {
        bool is_create = false;
        ZennemexUnit snake = FindPlayer(baseInfo.ullUid);
        bool bMainPlayer = IsMainPlayer(baseInfo.ullUid);

        if (snake == null)
        {
            snake = CreateSnake(baseInfo);
            allPlayers.Add(snake);

            is_create = true;
            need2SortPlayer = true;
        }
        snake.baseInfo = baseInfo;
        snake.is_dirty = true;

        if (bMainPlayer)
        {
            MainSnake = snake;
            if (is_create)
            {
                Manager.Get<EventManager>().Dispatch(TEvent.OnMainPlayerCreated);
            }
            SendMsgToView(Evt.OnMainSnakeBaseInfo, baseInfo);
        }
    }

    public void HandleSnakeMoveStatus(SnakeMoveStatusInfoElem moveStatus)
    {
        ZennemexUnit snake = FindPlayerByIndex(moveStatus.iIndex);
        if (snake == null)
        {
            return;
        }

        snake.UpdateMoveStatus(moveStatus);
        // Checked after UpdateMoveStatus has run. A null stored status or an energy gap above 1,
        // such as 10.0 against 11.5, schedules a resort by energy.
        if (snake.moveStatus == null || Mathf.Abs(snake.moveStatus.fEnergy - moveStatus.fEnergy) > 1)
        {
            need2SortPlayer = true;
        }

        if (snake.is_main_player)
        {
            // The main player's energy is mirrored into DataManager before the view is told.
            DataManager.Instance.MyEnergy = moveStatus.fEnergy;
            SendMsgToView(Evt.OnMainSnakeMoveStatus);
        }
    }

    public void HandleSnakeMoveData(SnakeMoveDataInfoElem moveData)
    {
        ZennemexUnit snake = FindPlayerByIndex(moveData.iIndex);
        if (snake == null)
        {
            return;
        }

        snake.UpdateMoveData(moveData);
    }

    /// <summary>
    /// Rebuilds the body from float points and resamples it. The native path spaces points at 0.2
    /// times the width and the managed path at 0.1 times, so a width of 5 gives spacing 1 or 0.5.
    /// </summary>
    public void HandleSnakeBodyInfo(SnakeBodyInfoElemNew bodyInfo)
    {
        ZennemexUnit snake = FindPlayerByIndex(bodyInfo.iIndex);
        if (snake == null)
        {
            return;
        }

        // real_snart is reused, so its point count follows iSnakePointCount from this message.
        snake.real_snart.Clear();
        for (int i = 0; i < bodyInfo.iSnakePointCount; ++i)
        {
            snake.real_snart.Add(Util.FloatPoint2Vector2(bodyInfo.astPosition[i]));
        }
        if (SnakeLib.Open)
        {
            NativeInterpolate(snake.real_snart, snake.moveStatus.wWidth * 0.2f, snake.all_snart);
        }
        else
        {
            // This replaces all_snart with a new list, whereas NativeInterpolate above refills the
            // existing list. When SnakeLib.TestOpen is set, all_snart becomes real_snart itself.
            snake.all_snart = Interpolate(snake.real_snart, snake.moveStatus.wWidth * 0.1f);
        }
        // PvE only resnaps the head motion to the new body; other modes force a full sync with
        // true.
        if (GameData.Instance.CurGameMode == BattleMode.BM_PVE)
        {
            snake.headMotionState.ForceSync(snake.all_snart);
        } else
        {
            snake.ForceSync(true);
        }
        snake.is_dirty = true;
    }

    /// <summary>
    /// Same flow as HandleSnakeBodyInfo, but it reads 16-bit integer coordinates; OnSnakeInfo uses
    /// this variant.
    /// </summary>
    public void HandleSnakeBodyInfoNew(SnakeBodyInfoElemNew bodyInfo)
    {
        ZennemexUnit snake = FindPlayerByIndex(bodyInfo.iIndex);
        if (snake == null)
        {
            return;
        }

        snake.real_snart.Clear();
        for (int i = 0; i < bodyInfo.iSnakePointCountUint16; ++i)
        {
            Uint16Point tempPoint = bodyInfo.astPositionUint16[i];
            snake.real_snart.Add(new Vector2(tempPoint.wPosX, tempPoint.wPosY));
        }

        if (SnakeLib.Open)
        {
            NativeInterpolate(snake.real_snart, snake.moveStatus.wWidth * 0.2f, snake.all_snart);
        }
        else
        {
            snake.all_snart = Interpolate(snake.real_snart, snake.moveStatus.wWidth * 0.1f);
        }
        if (GameData.Instance.CurGameMode == BattleMode.BM_PVE)
        {
            snake.headMotionState.ForceSync(snake.all_snart);
        }
        else
        {
            snake.ForceSync(true);
        }
        snake.is_dirty = true;
    }

    /// <summary>
    /// Variant taking an expected length. In PvE it always uses the length-aware managed resampler,
    /// and in every mode it snaps all three motion states instead of choosing by mode.
    /// </summary>
    public void HandleSnakeBodyInfo(SnakeBodyInfoElemNew bodyInfo, float length)
    {
        ZennemexUnit snake = FindPlayerByIndex(bodyInfo.iIndex);
        if (snake == null)
        {
            return;
        }

        snake.real_snart.Clear();
        for (int i = 0; i < bodyInfo.iSnakePointCount; ++i)
        {
            snake.real_snart.Add(Util.FloatPoint2Vector2(bodyInfo.astPosition[i]));
        }

        if (SnakeLib.Open)
        {
            if (GameData.Instance.CurGameMode != BattleMode.BM_PVE)
            {
                NativeInterpolate(snake.real_snart, snake.moveStatus.wWidth * 0.2f, snake.all_snart);
            }
            else
            {
                snake.all_snart = Interpolate(snake.real_snart, snake.moveStatus.wWidth * 0.1f, length);
            }
        }
        else
        {
            snake.all_snart = Interpolate(snake.real_snart, snake.moveStatus.wWidth * 0.1f, length);
        }
        snake.headMotionState.ForceSync(snake.all_snart);
        snake.headMotionStateReal.ForceSync(snake.all_snart);
        snake.headMotionStateLogic.ForceSync(snake.all_snart);

        snake.is_dirty = true;
    }

    /// <summary>
    /// The position is tagged with snakeInfoFrame, so this must run inside OnSnakeInfo after the
    /// frame id is stored.
    /// </summary>
    public void HandleSnakeHeadPos(SnakeHeadPosElem headPos)
    {
        ZennemexUnit snake = FindPlayerByIndex(headPos.iIndex);
        if (snake == null)
        {
            return;
        }

        snake.Sync(snakeInfoFrame, Util.FloatPoint2Vector2(headPos.stHeadPos), headPos.fDirection);
    }

    /// <summary>
    /// The victim is removed from allPlayers at the end, so a repeated deletion for the same uid
    /// finds nothing and returns.
    /// </summary>
    public void HandleSnakeDelInfo(UInt64 killer, UInt64 victim)
    {
        ZennemexUnit player = FindPlayer(victim);
        if (player == null)
        {
            return;
        }

        ZennemexUnit killer_player = FindPlayer(killer);


        if (player.is_main_player)
        {
            // For the unsigned killer uid this holds only for 0, the no-killer case.
            if (killer >= 0 && killer <= 0)
            {
                main_player_killer_name = string.Empty;
            }
            else if (killer == victim)
            {
                main_player_killer_name = string.Empty;
            }
            else
            {
                if (killer_player != null)
                {
                    main_player_killer_name = killer_player.baseInfo.szNickname;
                }
                else
                {
                    main_player_killer_name = string.Empty;
                }

            }

            isMainPlayerAlive = false;

			if(PerfStatistics.Instance != null)
            {
                PerfStatistics.Instance.dieCount += 1;
            }

			if(SnakeProfiler.Instance != null) 
            {
                SnakeProfiler.Instance.OnDead();
            }
		}

        // The view receives the killer unit, or null when unknown, before the victim dies or
        // disappears.
        SendMsgToView(Evt.OnSnakeDelInfo, killer_player, player);

        // Killer 0 makes the victim disappear without a death; any other killer, including the
        // victim itself, plays the death.
        if (killer == 0)
        {
            player.Disappear();
        }
        else
        {
            player.Die();
        }

        allPlayers.Remove(player);
    }

    public void HandleFoodBaseInfo(FoodBaseInfoElem foodBaseInfo)
    {
        FoodManager.Instance.OnUpdateFoodBaseInfo(foodBaseInfo);
    }

    public void HandleNormalFoodPosInfo(NormalFoodPositionInfoElemNew foodPosInfo)
    {
        FoodManager.Instance.OnUpdateNormalFoodPosInfo(foodPosInfo);
    }

    public void HandleFoodPosInfo(FoodPositionInfoElem foodPosInfo)
    {
        FoodManager.Instance.OnUpdateFoodPosInfo(foodPosInfo);
    }

    public void HandleFoodDelInfo(FoodDelElem foodDelInfo)
    {
        FoodManager.Instance.OnUpdateDeleteInfo(foodDelInfo.iFoodId, foodDelInfo.ullUin);
    }

    /// <summary>
    /// Applies one server snapshot in a fixed order: an optional battle clear, then food creates,
    /// positions and deletes, then snakes. release() is called once everything has been applied.
    /// </summary>
    public void OnSnakeInfo(SnakeInfoNtf snakeInfo)
    {
        waitSyncTime = 0;

        this.snakeInfoFrame = snakeInfo.dwFrameId;


        // The clear runs before this snapshot's entries, so the snapshot rebuilds the battle from
        // empty.
        if (snakeInfo.iClearBattle != 0)
        {
            ClearBattle();
        }

        for (int i = 0; i < snakeInfo.stFoodBaseInfoNew.iCount; ++i)
        {
            HandleFoodBaseInfo(snakeInfo.stFoodBaseInfoNew.astFoodBaseInfoElem[i]);
        }

        for (int i = 0; i < snakeInfo.stNormalFoodPositionInfoNew.iCount; ++i)
        {
            HandleNormalFoodPosInfo(snakeInfo.stNormalFoodPositionInfoNew.astNormalFoodPositionInfoElemNew[i]);
        }

        for (int i = 0; i < snakeInfo.stFoodPositionInfoNew.iCount; ++i)
        {
            HandleFoodPosInfo(snakeInfo.stFoodPositionInfoNew.astFoodPositionInfoElem[i]);
        }

        for (int i = 0; i < snakeInfo.stFoodDelNew.iCount; ++i)
        {
            HandleFoodDelInfo(snakeInfo.stFoodDelNew.astFoodDelElem[i]);
        }

        // Base info comes first so that units exist before the index-based handlers below, which
        // ignore indices with no live unit.
        for (int i = 0; i < snakeInfo.stSnakeBaseInfo.iCount; ++i)
        {
            HandleSnakeBaseInfo(snakeInfo.stSnakeBaseInfo.astSnakeBaseInfoElem[i]);
        }

        for (int i = 0; i < snakeInfo.stSnakeMoveStatusInfoElemNtf.iCount; ++i)
        {
            HandleSnakeMoveStatus(snakeInfo.stSnakeMoveStatusInfoElemNtf.astSnakeMoveStatusInfoElem[i]);
        }

        // Move data shares the move-status count, so both arrays are read up to the same iCount.
        for (int i = 0; i < snakeInfo.stSnakeMoveStatusInfoElemNtf.iCount; ++i)
        {
            HandleSnakeMoveData(snakeInfo.stSnakeMoveStatusInfoElemNtf.astSnakeMoveDataInfoElem[i]);
        }

        for (int i = 0; i < snakeInfo.stSnakeBodyInfo.iCount; ++i)
        {
            HandleSnakeBodyInfoNew(snakeInfo.stSnakeBodyInfo.astSnakeBodyInfoElem[i]);
        }

        for (int i = 0; i < snakeInfo.stSnakeHeadPosElemNtf.iCount; ++i)
        {
            HandleSnakeHeadPos(snakeInfo.stSnakeHeadPosElemNtf.astSnakeHeadPosElem[i]);
        }

        // Deletions come last, after this frame's movement and bodies have reached the victims.
        for (int i = 0; i < snakeInfo.stSnakeDel.iCount; ++i)
        {
            HandleSnakeDelInfo(snakeInfo.stSnakeDel.astSnakeDelElem[i].ullWinUin, snakeInfo.stSnakeDel.astSnakeDelElem[i].ullLoseUin);
        }

        snakeInfo.release();
    }

    /// <summary>
    /// MoveData holds wCount ushorts as back-to-back records of iEverySnakeLength values, each
    /// unpacked with Util.GetIntFromBits. With a record length of 3 and wCount 9, records start at
    /// 0, 3 and 6.
    /// </summary>
    public void OnSnakeMove(SnakeMoveFrameNtf ntf, ZennemexUnit.MoveFlag mf)
    {
        if (ntf.stFrameData.wCount <= 0)
        {
            return;
        }

        UInt32 frame_id = ntf.dwFrameId;

        int i = 0;
        while (i < ntf.stFrameData.wCount)
        {
            // Records whose index has no live unit are read and then skipped.
            ushort[] moveRecord = new ushort[GameData.Instance.iEverySnakeLength];
            for (int j = 0; j < GameData.Instance.iEverySnakeLength; ++j)
            { 
                moveRecord[j] = ntf.stFrameData.MoveData[i + j];
            }

            int index = Util.GetIntFromBits(MoveDataType.MDT_SnakeIndex, moveRecord);
            bool accelerate = (Util.GetIntFromBits(MoveDataType.MDT_Accelerate, moveRecord) == 1);
            int angle = Util.GetIntFromBits(MoveDataType.MDT_MoveAngle, moveRecord);
            bool invisible = (Util.GetIntFromBits(MoveDataType.MDT_Invisible, moveRecord) == 1);
            bool is_pause = (Util.GetIntFromBits(MoveDataType.MDT_Pause, moveRecord) == 1);
            bool is_pause_acc = (Util.GetIntFromBits(MoveDataType.MDT_PauseAcc, moveRecord) == 1);
            int snakeLevel = Util.GetIntFromBits(MoveDataType.MDT_SnakeLevel, moveRecord);

            ZennemexUnit.MoveFlag target_mf = mf;

            ZennemexUnit snake = FindPlayerByIndex(index);
            if (snake != null)
            {
                // With local prediction the main snake takes only the server's logic motion:
                // MF_BOTH narrows to MF_LOGIC and MF_VIEW records are dropped.
                if (GameData.Instance.useLocalPredict && snake.is_main_player)
                {
                    if (target_mf == ZennemexUnit.MoveFlag.MF_BOTH)
                    {
                        target_mf = ZennemexUnit.MoveFlag.MF_LOGIC;
                    }
                    else if (target_mf == ZennemexUnit.MoveFlag.MF_VIEW)
                    {
                        // The continue skips the shared advance at the bottom, so the offset must
                        // move here or the loop would repeat this record.
                        i += GameData.Instance.iEverySnakeLength;
                        continue;
                    }
                }
                snake.Turn(frame_id, MotionState.DirToRad(angle), snakeLevel, accelerate, is_pause, is_pause_acc, invisible, target_mf);
            }

            i += GameData.Instance.iEverySnakeLength;
        }
   }

    /// <summary>
    /// Resamples the polyline into points deltaDist apart along the path. accLen is the distance
    /// still owed since the last emitted point; a shorter segment only reduces it. Otherwise a
    /// point is placed accLen into the segment, steps follow every deltaDist, and the remainder
    /// becomes the next debt. origin must be non-empty and deltaDist positive for the stepping loop
    /// to end. Example: (0,0),(2.5,0) with deltaDist 1 yields (0,0),(1,0),(2,0) and an accLen of
    /// 0.5.
    /// </summary>
    private List<Vector2> Interpolate(List<Vector2> origin, float deltaDist, float actLength)
    {
        if (SnakeLib.TestOpen)
        {
            return origin;
        }

        List<Vector2> orig = origin;
        List<Vector2> new_orig = new List<Vector2>(origin.Count);
        new_orig.Add(orig[0]);

        Vector2 a, A = orig[0], dir;
        float accLen = 0, origLen = 0;
        for (int i = 1, n = orig.Count; i < n; i++)
        {
            a = A;
            A = orig[i];
            dir = (A - a).normalized;
            origLen += (A - a).magnitude;
            float leftLength = (A - a).magnitude;
            // 还没走完
            if (leftLength < accLen)
            {
                accLen -= leftLength;
            }
            else
            {
                float AB;
                Vector2 p, q;
                AB = leftLength;
                // 起点需要走
                if (accLen > 0)
                {
                    float dist, aqDist, qbDist;
                    p = a + dir * accLen;
                    dist = Vector2.Distance(a, new_orig[new_orig.Count - 1]);
                    aqDist = Vector2.Distance(a, p);
                    qbDist = Vector2.Distance(p, new_orig[new_orig.Count - 1]);
                    new_orig.Add(p);
                    AB -= accLen;
                }


                // 总厉程超过deltaDist，需要走几个step
                for (; AB >= deltaDist; AB -= deltaDist)
                {
                    q = new_orig[new_orig.Count - 1] + dir * deltaDist;
                    new_orig.Add(q);
                }

                // 剩余终点需要走的距离，直到下一个线段没走完
                accLen = deltaDist - AB;
            }
        }

        // newLen counts one deltaDist per point, the first included. In the example, 3 points give
        // 3, which exceeds 2.51, so (2,0) is dropped; newLen is not recomputed before the next
        // test.
        float newLen = new_orig.Count * deltaDist;
        if (newLen > origLen + 0.01f)
        {
            new_orig.RemoveAt(new_orig.Count - 1);
        }
        // Extends the last direction by the uncovered length minus the pending debt.
        if (newLen < origLen && new_orig.Count > 2)
        {
            Vector2 pos = Vector2.zero;
            pos = new_orig[new_orig.Count - 1] + (new_orig[new_orig.Count - 1] - new_orig[new_orig.Count - 2]).normalized * (origLen - newLen - accLen);
            new_orig.Add(pos);
        }

        origin = new_orig;

        return new_orig;
    }

    /// <summary>
    /// Same resampling without the tail adjustment, so the last point can fall up to deltaDist
    /// short of the path's end.
    /// </summary>
    List<Vector2> Interpolate(List<Vector2> origin, float deltaDist)
    {
        if (SnakeLib.TestOpen)
        {
            return origin;
        }

        List<Vector2> orig = origin;
        List<Vector2> new_orig = new List<Vector2>(origin.Count);
        new_orig.Add(orig[0]);

        Vector2 a, A = orig[0], dir;
        float accLen = 0;
        for (int i = 1, n = orig.Count; i < n; i++)
        {
            a = A;
            A = orig[i];
            dir = (A - a).normalized;
            float leftLength = (A - a).magnitude;
            // 还没走完
            if (leftLength < accLen)
            {
                accLen -= leftLength;
            }
            else
            {
                float AB;
                Vector2 p, q;
                AB = leftLength;
                // 起点需要走
                if (accLen > 0)
                {
                    float dist, aqDist, qbDist;
                    p = a + dir * accLen;
                    dist = Vector2.Distance(a, new_orig[new_orig.Count - 1]);
                    aqDist = Vector2.Distance(a, p);
                    qbDist = Vector2.Distance(p, new_orig[new_orig.Count - 1]);
                    new_orig.Add(p);
                    AB -= accLen;
                }


                // 总厉程超过deltaDist，需要走几个step
                for (; AB >= deltaDist; AB -= deltaDist)
                {
                    q = new_orig[new_orig.Count - 1] + dir * deltaDist;
					new_orig.Add(q);
                }

                // 剩余终点需要走的距离，直到下一个线段没走完
                accLen = deltaDist - AB;
            }
        }
        origin = new_orig;

        return new_orig;
    }

    /// <summary>
    /// Resamples origin into points deltaDist apart along its path with SnakeLib.Interpolate,
    /// through the manager's two point buffers; result is cleared and refilled. Both point counts
    /// stay within SnakeLib.VertMaxCount.
    /// </summary>
    private unsafe void NativeInterpolate(List<Vector2> origin, float deltaDist, List<Vector2> result)
    {
        // The points are copied into an array because fixed can pin an array but not a List's
        // storage.
        int count = origin.Count;
        for (int i = 0; i < count; ++i)
        {
            origin_temp_points[i] = origin[i];
        }

        int resultCount;
        fixed (Vector2* src = origin_temp_points)
        fixed (Vector2* dst = result_temp_points)
        {
            resultCount = SnakeLib.Interpolate(src, count, dst, deltaDist);
        }

        result.Clear();
        for (int i = 0; i < resultCount; ++i)
        {
            result.Add(result_temp_points[i]);
        }
    }

    public void Step(float deltaTime)
    {

    }

    private void Start()
    {
        isMainPlayerAlive = true;
        CanControl = true;
    }



    public void DoUpdate(float deltaTime)
    {
        UpdateSyncTime(deltaTime);

        bool hasDelay = false;
        // Delay handling applies only in a live, non-tutorial battle that is not being spectated.
        if (GameData.Instance.GameMode != (int)GameConst.BattleMode.TutorialMode && DataManager.Instance.IsInBattle && GameData.Instance.WatchGameInfo.InWatchGameStatus == false)
        {
            // Positive when lastUpdateFrame runs ahead of expectFrame, for example 105 against 100
            // gives 5. lastUpdateFrame is not refreshed while delayed, so the pause lasts until
            // expectFrame catches up.
            long predict_length = lastUpdateFrame - DataManager.Instance.expectFrame ;
            // 延迟超过阀值，后面的叠加，target需要durGame恢复
            if (predict_length > GameData.Instance.maxDelayTime)
            {
                // Logging and the pause counters fire only on the first delayed frame of a run.
                if (pause_for_delay_framecount == 0)
                {
                    if (FileLog.LogEnabled)
                    {
                        FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("AddViewDelayTimes: predict = {0} last = {1} expect = {2} ",
                            predict_length, lastUpdateFrame, DataManager.Instance.expectFrame);
                    }
                    if (PerfStatistics.Instance != null)
                    {
                        PerfStatistics.Instance.AddViewDelayTimes();
                        PerfStatistics.Instance.AddPauseForDelayTimes();
                    }


					if(SnakeProfiler.Instance != null)
					{
                        SnakeProfiler.Instance.OnViewPause();
                    }
                }

                pause_for_delay_framecount++;
                hasDelay = true;
            }

            
            else
            {
                // When a delay run ends, its length in frames is reported once and the counter
                // resets.
                if (pause_for_delay_framecount > 0)
                {
                
                    if (PerfStatistics.Instance != null)
                    {
                        PerfStatistics.Instance.SetPauseDelayCnt(pause_for_delay_framecount);
                    }

					if(SnakeProfiler.Instance != null)
					{
						SnakeProfiler.Instance.SetPauseFrameCnt(pause_for_delay_framecount);
                    }

                    pause_for_delay_framecount = 0;
				}
            }
        }

        // Motion advances only on undelayed frames. lastUpdateFrame is refreshed here, and a
        // uint.MaxValue from GetExpectServerFrame is stored as 0.
        if(!hasDelay && GameData.Instance.GameMode != (int)GameConst.BattleMode.TutorialMode && DataManager.Instance.IsInBattle)
        {
            //重置跟随标记
            InGameCamera.Instance.forceFollow = false;
            //实时帧逻辑
            uint maxServerIdFn = DataManager.Instance.GetExpectServerFrame(Time.realtimeSinceStartup);
            this.lastUpdateFrame = maxServerIdFn == uint.MaxValue ? 0 : maxServerIdFn;

            for (int i = 0; i < allPlayers.Count; ++i)
            {
                if (allPlayers[i] != null)
                {
                    allPlayers[i].UpdateMotionState(deltaTime);
                }
            }
        }

        // The debug point totals are rebuilt from scratch each frame.
        RealSnakePoints = 0;
        ViewSnakePoints = 0;
        for (int i = 0; i < allPlayers.Count; ++i)
        {
            if (allPlayers[i] != null)
            {
                ViewSnakePoints += allPlayers[i].headMotionState.nodeCount;
                RealSnakePoints += allPlayers[i].all_snart.Count;
            }
        }

        // Resorting runs after motion and before each unit's DoUpdate, at most once per frame
        // however many updates requested it.
        if (need2SortPlayer)
        {
            SortAllPlayers();
            need2SortPlayer = false;
        }

        for (int i = 0; i < allPlayers.Count; ++i)
        {
            if (allPlayers[i] != null)
            {
                allPlayers[i].DoUpdate(deltaTime);
            }
        }

        if (View != null)
        {
            View.DoUpdate(deltaTime);
        }

    }

    private void UpdateSyncTime(float deltaTime)
    {
        if (GameData.Instance.WatchGameInfo.InWatchGameStatus && GameData.Instance.WatchGameInfo.InWatchPlayerDead)
        {
            waitSyncTime = 0;
        }
        else
        {
            // The wait counter freezes at 0 while the game is stopped and otherwise grows until
            // the next snapshot resets it.
            waitSyncTime = GameData.Instance.GameStop ? 0 : waitSyncTime + deltaTime;
        }


    }

    /// <summary>
    /// Passes false, whereas body updates outside PvE pass true.
    /// </summary>
    public void ForceSync()
    {
        for (int i = 0; i < allPlayers.Count; ++i)
        {
            if (allPlayers[i] != null)
            {
                allPlayers[i].ForceSync(false);
            }
        }
    }

    /// <summary>
    /// baseInfo is set before the view message and OnCreate, so both see the server data; the
    /// caller adds the unit to allPlayers.
    /// </summary>
    public ZennemexUnit CreateSnake(SnakeBaseInfoElem info)
    {
        // 加入Pool
        ZennemexUnit unit = SpawnSnakeUnit();
        unit.baseInfo = info;

        SendMsgToView(Evt.OnCreateSnake, unit);

        unit.OnCreate();

        if (unit.is_main_player && (GameData.Instance.CurGameMode != BattleMode.BM_PVE))
        {
            if(FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Create Main Snake {0}", unit.id);
            }
        }

        return unit;
    }
    
    /// <summary>
    /// Returns the first live unit whose IsTheSameSnake matches the uid, or null when the list is
    /// gone or only dead units match.
    /// </summary>
    public ZennemexUnit FindPlayer(UInt64 snake_id)
    {
        if (allPlayers == null)
        {
            return null;
        }

        for (int i = 0; i < allPlayers.Count; ++i)
        {
            ZennemexUnit unit = allPlayers[i];
            if (!unit.IsDead() && unit.IsTheSameSnake(snake_id))
            {
                return unit;
            }
        }
        return null;
    }

    /// <summary>
    /// Index is the key used by move, body and head messages; only a live, non-null unit with that
    /// index is returned.
    /// </summary>
    public ZennemexUnit FindPlayerByIndex(int index)
    {
        for (int i = 0; i < allPlayers.Count; ++i)
        {
            ZennemexUnit unit = allPlayers[i];
            if (unit != null && !unit.IsDead() && unit.baseInfo.iIndex == index)
            {
                return unit;
            }
        }
        return null;
    }

    public ZennemexUnit GetMainPlayer()
    {
        return MainSnake;
    }

    public List<ZennemexUnit> GetAllPlayers()
    {
        return allPlayers;
    }

    /// <summary>
    /// Only drops MainSnake; isMainPlayerAlive is cleared by HandleSnakeDelInfo and set again by
    /// RespawnPlayer.
    /// </summary>
    public void OnMainPlayerDie()
    {
        MainSnake = null;

        if (GameData.Instance.CurGameMode != BattleMode.BM_PVE && FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Main Snake Died!");
        }

    }

    public void RespawnPlayer()
    {
        isMainPlayerAlive = true;
        SendMsgToView(Evt.OnRespawnPlayer);

        // Control is restored only when not spectating.
        if (GameData.Instance.WatchGameInfo.InWatchGameStatus == false)
        {
            CanControl = true;
        }
    }


    /// <summary>
    /// Units are told to disappear before the list is emptied, and the pool is dropped too, so
    /// units are created fresh until OnEnterBattle refills it. OnClearBattle is dispatched after
    /// food removal and the frame reset.
    /// </summary>
    public void ClearBattle()
    {
        if (allPlayers != null)
        {
            for (int i = 0; i < allPlayers.Count; ++i)
            {
                if (allPlayers[i] != null)
                {
                    allPlayers[i].Disappear();
                }
            }
            allPlayers.Clear();
        }
        ClearZennemexUnitPool();

        if (FoodManager.Instance != null)
        {
            FoodManager.Instance.RemoveAllFoodInScene();
        }
        lastUpdateFrame = 0;

        Manager.Get<EventManager>().Dispatch(TEvent.OnClearBattle);

        if (mainPlayer_ != null)
        {
            mainPlayer_ = null;
        }

        if (allPlayers != null)
        {
            QuitBattle();
        }
    }

    /// <summary>
    /// While spectating, the watched player counts as the main player; in the tutorial the SPGame
    /// main snake's ID decides; otherwise the uid stored by OnEnterBattle is used.
    /// </summary>
    public bool IsMainPlayer(UInt64 uID)
    {
        if (GameData.Instance.WatchGameInfo.InWatchGameStatus)
        {
            return GameData.Instance.WatchGameInfo.WatchingPlayerUID == uID;
        }
        if (GameData.Instance.GameMode == (int)GameConst.BattleMode.TutorialMode)
        {
            return (SPGame.TheGame.SnakeMgr.MainSnake).ID == uID;
        }
        return mSelfPlayerUID == uID;
    }



    /// <summary>
    /// Sorts ascending by energy, counting null units or a missing status as 0. The difference is
    /// rounded, so energies within 0.5 compare equal: 10.3 against 10.6 gives 0.
    /// </summary>
    void SortAllPlayers()
    {
        if (allPlayers == null)
        {
            return;
        }

        allPlayers.Sort(delegate (ZennemexUnit a, ZennemexUnit b)
        {
            float aLen = (a == null || a.moveStatus == null) ? 0f : a.moveStatus.fEnergy;
            float bLen = (b == null || b.moveStatus == null) ? 0f : b.moveStatus.fEnergy;
            return Mathf.RoundToInt(aLen - bLen);
        });
        SendMsgToView(Evt.OnSortAllSnakes);
    }

    /// <summary>
    /// Messages are dropped when no view is attached.
    /// </summary>
    void SendMsgToView(int msgId, params object[] args)
    {
        if (View != null)
        {
            View.SendMsg(msgId, args);
        }
    }

    #region ZennemexUnit Pool
    /// <summary>
    /// Units wait here between RecycleSnakeUnit and SpawnSnakeUnit; OnRecycled and OnSpawned
    /// bracket each stay.
    /// </summary>
    Queue<ZennemexUnit> zennemexUnitPool = new Queue<ZennemexUnit>(10);

    private void InitZennemexUnitPool(int initCount)
    {
        // Only tops up: with 4 pooled units and an initCount of 10, six are added, and a larger
        // pool is left as it is.
        int needAdd = initCount - zennemexUnitPool.Count;
        for (int i = 0; i < needAdd; ++i)
        {
            zennemexUnitPool.Enqueue(new ZennemexUnit());
        }
    }

    ZennemexUnit SpawnSnakeUnit()
    {
        ZennemexUnit unit = null;
        // An empty pool falls back to a new unit, so spawning does not depend on the pool size.
        if (zennemexUnitPool.Count <= 0)
        {
            unit = new ZennemexUnit();
        }
        else
        {
            unit = zennemexUnitPool.Dequeue();
        }
        unit.OnSpawned();
        return unit;
    }

    public void RecycleSnakeUnit(ZennemexUnit unit)
    {
        if (unit == null)
        {
            return;
        }

        // The unit is reset by OnRecycled before it becomes available to SpawnSnakeUnit.
        unit.OnRecycled();
        zennemexUnitPool.Enqueue(unit);
    }

    private void ClearZennemexUnitPool()
    {
        zennemexUnitPool.Clear();
    }


    public void QuitBattle()
    {
        int i;
        ZennemexUnit unit;
        if (allPlayers != null)
        {
            for (i = 0; i < allPlayers.Count; ++i)
            {
                unit = allPlayers[i];
                if (unit != null)
                {   
                    unit.QuitBattle();
                }
            }
            allPlayers.Clear();
        }

        // Pooled units also get QuitBattle but stay queued.
        foreach (ZennemexUnit tempUnit in zennemexUnitPool)
        {
            tempUnit.QuitBattle();
        }

        MainSnake = null;
    }


    #endregion
}
