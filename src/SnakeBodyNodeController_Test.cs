/*
 * Drives one snake's head motion through four MotionState_Test instances. Real advances only on
 * server-stepped turns. Logic predicts ahead from Real each render frame. View is smoothed toward
 * Logic and pulled onto Real's nodes, and the fourth state holds View's nodes densified with
 * Catmull-Rom points for rendering. Turn derives move and rotate speeds from the growth and
 * profession tables plus per-snake bonuses, then feeds them to the states its move flag selects,
 * while Sync corrects Real and Logic from the authoritative pose and sets View's smoothing time
 * from the drift.
 */
using UnityEngine;

using PbProtocol;
using Protocol;
using SnakeMoveStatusInfoElem = Protocol.SnakeMoveStatusInfoElem;

public class SnakeBodyNodeController_Test : SnakeBodyNodeControllerBase
{
    private uint lastSyncFrame = uint.MaxValue;
    private float lastSyncTime = 0;
    private int waitCount = 0;
    /// <summary>
    /// The frame just before pause-accelerate switched on; GetCurentSpeed measures the decaying
    /// speed bonus from this frame.
    /// </summary>
    private uint pauseAccelarateFrame = 0;

    /// <summary>
    /// Counts the real steps taken since Smooth last reconciled View's node count with Real's;
    /// Smooth resets it to zero.
    /// </summary>
    private int newRealPntCount;
    /// <summary>
    /// Set when View has predicted as many points as it has nodes; while it is set,
    /// UpdateMotionState stops advancing View until Turn applies a real step and clears it.
    /// </summary>
    private bool isPredictTooMuch;

    //system data
    private uint expectFrame = uint.MaxValue;

    /// <summary>
    /// Set by ForceSync, and the speed code reads its baseInfo, so ForceSync must run before Turn.
    /// </summary>
    private ZennemexUnit snake;
    /// <summary>
    /// Cache keys for the table lookups; -1 means no row is loaded yet, so the first lookup always
    /// queries.
    /// </summary>
    private int lastLevel = -1;
    private int lastProfession = -1;

    /// <summary>
    /// Real, Logic, View and the interpolated output each get their own instance, so the four roles
    /// never share one object.
    /// </summary>
    public SnakeBodyNodeController_Test()
    {
        headMotionStateReal = new MotionState_Test();
        headMotionStateLogic = new MotionState_Test();
        headMotionStateView = new MotionState_Test();
        headMotionState = new MotionState_Test();
    }

    private OblaRex.ProfileMgr profileMgr;

    private PbProtocol.ProfAttrConf professionInfo;

    /// <summary>
    /// Queries growth data only when the level changes. Game mode, robot flag and team are passed
    /// to that query, but a change in them alone does not trigger a new one.
    /// </summary>
    private void UpdateGrowupInfo(int level)
    {
        if (level != lastLevel)
        {
            lastLevel = level;

            if (profileMgr == null)
                profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();

            growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfoByGameMode(level, GameData.Instance.CurGameMode, snake.baseInfo.chIsRobot==1, snake.baseInfo.iTeam);
        }
    }

    /// <summary>
    /// Refreshes only when the integer part of energy differs from the cached row's energy: against
    /// a row at 12.9, energy 12.3 keeps the cached row and 13.0 fetches a new one.
    /// </summary>
    public override void UpdateGrowupInfoPVE(float energy, bool isAI)
    {
        if (profileMgr == null)
            profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();

        if (growUpInfo != null && Mathf.Floor(energy) == Mathf.Floor(growUpInfo.energy))
            return;

        growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfo(energy, isAI, SPGame.Mode == SPGame.SpMode.PVP);
    }

    private void UpdateProfessionInfo(int profession)
    {
        if (profession != lastProfession)
        {
            lastProfession = profession;

            if (profileMgr == null)
                profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();

            professionInfo = profileMgr.SnakeProfession.GetSnakeProfessionInfo(profession);
        }
    }

    /// <summary>
    /// Drops all four motion states; Turn, Sync and UpdateMotionState dereference them, so none of
    /// these may run afterwards.
    /// </summary>
    public override void DoDestroy()
    {
        headMotionStateView = null;
        headMotionStateLogic = null;
        headMotionStateReal = null;
        headMotionState = null;
    }

    /// <summary>
    /// Returns angle2 minus angle1 wrapped into [-π, π], shifting by at most one full turn. For
    /// example, 3.0 to -3.0 gives -6.0, which becomes 2π - 6 ≈ 0.283. A difference within 0.001 of
    /// ±π keeps its own sign.
    /// </summary>
    public override float AngleTween(float angle1, float angle2)
    {
        float retAngle = 0;
        float dtAngle = (angle2 - angle1);
        if (Mathf.Abs(Mathf.Abs(dtAngle) - Mathf.PI) < 0.001f)
        {
            if (dtAngle > 0)
                retAngle = Mathf.PI;
            else
                retAngle = -Mathf.PI;
        }
        else
        {
            if (dtAngle > Mathf.PI)
                retAngle = dtAngle - 2.0f * Mathf.PI;
            else if (dtAngle < -Mathf.PI)
                retAngle = 2.0f * Mathf.PI + dtAngle;
            else
                retAngle = dtAngle;
        }

        return retAngle;
    }

    /// <summary>
    /// Returns the zero vector while the interpolated output has no nodes.
    /// </summary>
    public override Vector2 GetHeadPos()
    {
        if (headMotionState.nodeCount > 0)
        {
            return headMotionState.HeadPos;
        }

        return Vector2.zero;
    }

    /// <summary>
    /// Real and Logic always snap to the base class's all_snart data. View snaps only on its first
    /// sync or when forced, so its smoothed position is not reset by every server correction.
    /// </summary>
    public override void ForceSync(ZennemexUnit snake,bool force = false)
    {
        this.snake = snake;

        lastSyncTime = Time.time;
        headMotionStateReal.ForceSync(all_snart);
        headMotionStateLogic.ForceSync(all_snart);
        //view数据使用第一次服务器数据Sync
        //如果进入躲避区，看不到其他玩家移动，而只能看到玩家自己的移动
        //于是此值被设置为false，sync的时候，headMotionStateView.ForceSync(all_snart) 
        //被调用，位置就错了，这里只有在视野内时，做如此处理
        if (!headMotionStateView.init || force)
        {
            headMotionStateView.ForceSync(all_snart);
            headMotionStateView.init = true;
            // Clearing the count stops Smooth from treating predictions made before the snap as
            // still pending.
            headMotionStateView.PredictPntCount = 0;
        }
    }

    public override void UpdateMoveStatus(SnakeMoveStatusInfoElem status)
    {
        moveStatus = status;
    }

    /// <summary>
    /// The result is the profession factor times one plus any bonus ratios, times the table speed
    /// rounded to an integer, plus the snake's own ratio and delta bonus. Acceleration,
    /// invisibility and pause-accelerate choose which factors apply.
    /// </summary>
    private float GetCurentSpeed(uint frame, int level)
    {
        UpdateGrowupInfo(level);
        if (moveData != null)
            UpdateProfessionInfo(moveData.iProfId);

        // Any missing input gives a neutral speed of 1. The localized error box appears at most
        // once, because the GrowupInfoLog flag is cleared before it is shown.
        if (growUpInfo == null || professionInfo == null || moveData == null)
        {
            if (GameData.Instance.GrowupInfoLog)
            {
                GameData.Instance.GrowupInfoLog = false;
                string log = string.Format(Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("GrowupException", "Snake"), frame, level, snake.baseInfo.chIsRobot, (int)GameData.Instance.CurGameMode, snake.baseInfo.iTeam, snake.baseInfo.ullUid, moveData == null);
                KickOffBehave.ShowMsgBox(log, Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("Okay", "Snake"), PbProtocol.ClientBehave.BEHAVE_RETUENMAINFRAME);
            }
            return 1;
        }

        if (isHalt)
        {
            return 1;
        }

        float retSpeed = 1;
        int acc_speed = Mathf.RoundToInt(growUpInfo.acc_speed);
        int normal_speed = Mathf.RoundToInt(growUpInfo.normal_speed);
        float moveSpeed = professionInfo.MoveSpeed;
        float accSpeed = professionInfo.AccSpeed;

        float tempSpeed = 0;

        if (isHaltAcc)
        {
            // Elapsed and total pause time are both in milliseconds, so the bonus decays linearly
            // to zero. For example, with a 0.05 s tick, one elapsed frame is 50 ms; against a 500
            // ms duration, tempSpeed = 0.9 × the ratio.
            float tempFrame = (frame- pauseAccelarateFrame)*(DataManager.Instance.svrDeltaTime*1000);
            float pauseTick = GameData.Instance.pauseSkillAccAddDuration*1000;
            tempSpeed = ((1-tempFrame/pauseTick))* GameData.Instance.skillPauseAccelerateAddRatio;
            if (isInvisible)
            {
                           retSpeed = accSpeed*(1+GameData.Instance.skillInvisibleAccSpeedAddRatio+tempSpeed)*acc_speed;
            }
            else
            {
                retSpeed = accSpeed * (1+tempSpeed)*acc_speed;
            }
        }
        // tempSpeed is non-zero only while pause-accelerate is active, and it is added to
        // whichever branch below is taken.
        if (isAcc)
        {
            if (isInvisible)
            {
                retSpeed = accSpeed*(1+GameData.Instance.skillInvisibleAccSpeedAddRatio+tempSpeed)*acc_speed;
            }
            else
            {
                retSpeed = accSpeed * (1 + tempSpeed) * acc_speed;
            }
        }
        else
        {
            if (isInvisible)
            {
                retSpeed = moveSpeed*(1+GameData.Instance.skillInvisibleSpeedAddRatio+tempSpeed)*normal_speed;
            }
            else
            {
                retSpeed = moveSpeed * (1 + tempSpeed) * normal_speed;
            }
        }

        // The snake's ratio is applied as an offset on the rounded table speed. For example,
        // moveSpeed 1, normal_speed 200, fSpeedAddRatio 1.1 and delta 5 give 200 + 0.1 × 200 + 5 =
        // 225.
        if (isAcc)
        {
            retSpeed += ((snake.baseInfo.fAccSpeedAddRatio-1f)*acc_speed)+ snake.baseInfo.fAccSpeedAddDelta;
        }
        else
        {
            retSpeed +=  ((snake.baseInfo.fSpeedAddRatio -1f)*normal_speed) + snake.baseInfo.fSpeedAddDelta;
        }

        return retSpeed;
    }

    /// <summary>
    /// Dereferences growUpInfo and professionInfo without checks, so it must only be called after
    /// GetCurentSpeed has loaded both; Turn does this.
    /// </summary>
    private float GetCurrentRotateSpeed()
    {
        float rtSpeed = 1;
        // The table angular speeds are rounded to whole numbers before conversion to radians.
        int acc_speed = Mathf.RoundToInt(growUpInfo.acc_angular_speed);
        int normal_speed = Mathf.RoundToInt(growUpInfo.normal_angular_speed);

        float retRotSpeed = 0;

        // The accelerating path ignores the profession's rotate factor; only the normal path
        // scales by it.
        if (isAcc)
        {
            retRotSpeed = rtSpeed * acc_speed * Mathf.Deg2Rad;
        }
        else
        {
            float rotSpeed = professionInfo.RotateSpeed;
            retRotSpeed = rtSpeed * rotSpeed * normal_speed * Mathf.Deg2Rad;
        }

        // The ratio term is scaled by the table speed in degrees and converted to radians to match
        // the base.
        if (isAcc)
        {
            retRotSpeed += ((snake.baseInfo.fAccRotSpeedAddRatio - 1f) * acc_speed * Mathf.Deg2Rad)+snake.baseInfo.fAccRotSpeedAddDelta;
        }
        else
        {
            retRotSpeed += ((snake.baseInfo.fRotSpeedAddRatio - 1f) * normal_speed * Mathf.Deg2Rad) + snake.baseInfo.fRotSpeedAddDelta;
        }

        return retRotSpeed;
    }

    /// <summary>
    /// Records the input flags, then computes the speeds. The move flag decides which states take
    /// the step: MF_BOTH and MF_NONE advance Real and re-base Logic on it, while MF_BOTH and
    /// MF_VIEW push the new parameters and target angle into Logic and View.
    /// </summary>
    public override void Turn(uint frame, float deltaAngle, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, ZennemexUnit.MoveFlag moveFlag)
    {
        // uint.MaxValue marks a state that has never been stepped, so all three states are stamped
        // with the first input frame.
        if(headMotionStateReal.frame == uint.MaxValue)
        {
            headMotionStateReal.frame = frame;
            headMotionStateView.frame = frame;
            headMotionStateLogic.frame = frame;
        }

        float dtAngle = AngleTween(headMotionStateReal.curAngle, deltaAngle);

        // Fires only on the frame where pause-accelerate turns on. Subtracting 1 makes that first
        // frame already count as one elapsed frame of decay.
        if (!this.isHaltAcc && isHaltAcc != false)
        {
            pauseAccelarateFrame = frame - 1;
        }

        this.isAcc = isAcc;
        this.isHalt = isHalt;
        this.isHaltAcc = isHaltAcc;
        this.isInvisible = isInvisible;

        // This call must precede the null check, because GetCurentSpeed is what loads growUpInfo
        // and professionInfo for the current level and profession.
        float speed = GetCurentSpeed(frame, level);
        if (growUpInfo == null || professionInfo == null)
            return;

        headMotionStateReal.width = Mathf.RoundToInt(growUpInfo.width);
        headMotionStateReal.length = Mathf.RoundToInt(growUpInfo.length);
        headMotionStateReal.moveSpeed = speed;
        headMotionStateReal.rotateSpeed = GetCurrentRotateSpeed();
        headMotionStateReal.angle = dtAngle;
        headMotionStateReal.targetAngle = deltaAngle;

        var curDir = headMotionStateReal.direction;
        // 需要做真实数据时，就一定要输入真实数据
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == ZennemexUnit.MoveFlag.MF_NONE)
        {
            // Real advances by one fixed server tick and never by render time, so its nodes follow
            // the server simulation step for step. Logic then restarts its prediction from Real.
            headMotionStateReal.Update(DataManager.Instance.svrDeltaTime, isHalt, 2, null);
            newRealPntCount++;
            isPredictTooMuch=false;
            headMotionStateLogic.CopyFrom(headMotionStateReal);
        }

        // Each state's turn angle is measured from its own current heading, so Logic and View
        // converge on the same target from wherever they are.
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == ZennemexUnit.MoveFlag.MF_VIEW)
        {
            // 先复制参数
            headMotionStateLogic.width = headMotionStateReal.width;
            headMotionStateLogic.length = headMotionStateReal.length;
            headMotionStateLogic.moveSpeed = headMotionStateReal.moveSpeed;
            headMotionStateLogic.rotateSpeed = headMotionStateReal.rotateSpeed;
            // 角度
            headMotionStateLogic.angle = AngleTween(headMotionStateLogic.curAngle, deltaAngle);
            headMotionStateLogic.targetAngle = deltaAngle;

            headMotionStateView.width = headMotionStateReal.width;
            headMotionStateView.length = headMotionStateReal.length;
            headMotionStateView.moveSpeed = headMotionStateReal.moveSpeed;
            headMotionStateView.rotateSpeed = headMotionStateReal.rotateSpeed;
            // 角度
            headMotionStateView.angle = AngleTween(headMotionStateView.curAngle, deltaAngle);
            headMotionStateView.targetAngle = deltaAngle;
        }
    }

    /// <summary>
    /// Treats two vectors as equal when both components differ by no more than 0.001.
    /// </summary>
    private static bool FloatEqual(Vector2 v1, Vector2 v2)
    {
        float epsilon = 0.001f;
        if (v1.x - v2.x > epsilon || v1.x - v2.x < -epsilon || v1.y - v2.y > epsilon || v1.y - v2.y < -epsilon)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// The server angle is turned into a unit direction vector. The position is applied only when
    /// the server frame matches the frame Real has reached; otherwise Real keeps its own position
    /// and only Logic and View are adjusted.
    /// </summary>
    public override void Sync(uint frame, Vector2 pos, float direction)
    {
        Vector2 syncPos = new Vector2(Mathf.Cos(direction), Mathf.Sin(direction));
        Vector2 oldPos = (headMotionStateReal.direction).normalized;

        if (headMotionStateReal.frame == frame)
        {
            // 使用逻辑帧等真实数据，直接替换数据
            if (PerfStatistics.disablePosSync)
            {
                var remotePosDist = Vector2.Distance( headMotionStateReal.position, pos);
                // With position sync disabled, Real is overwritten only when it has drifted
                // farther than maxDiffDistance.
                if (remotePosDist > GameData.Instance.maxDiffDistance)
                {
                    headMotionStateReal.position = pos;
                    headMotionStateReal.direction = syncPos;
                    headMotionStateReal.curAngle = direction;
                }
            }
            else
            {
                headMotionStateReal.position = pos;
                headMotionStateReal.direction = syncPos;
                headMotionStateReal.curAngle = direction;
            }
        }

        // 逻辑数据更新
        headMotionStateLogic.position = headMotionStateReal.position;
        headMotionStateLogic.direction = headMotionStateReal.direction;
        // Logic's heading always takes the server angle, even when the frame did not match, while
        // its position comes from Real.
        headMotionStateLogic.curAngle = direction;

        // 角度
        headMotionStateView.angle = AngleTween(headMotionStateView.curAngle, direction);
        headMotionStateView.targetAngle = direction;

        // 平滑时间直接干改
        var dist = Vector2.Distance(headMotionStateView.position, headMotionStateReal.position);
        // Mathf.Lerp clamps its fraction, so any drift at or beyond maxDiffDistance uses the full
        // smoothTime. Half that distance uses the midpoint between minSmoothTime and smoothTime.
        headMotionStateView.smoothTime = Mathf.Lerp(PlayerManager.Instance.minSmoothTime, PlayerManager.Instance.smoothTime, dist / GameData.Instance.maxDiffDistance);

        if (dist > GameData.Instance.maxDiffDistance)
        {
            // 与状态最新状态差距大时，重置一下最新状态
            // 最新状态在每一帧快走的过程中，多多少少会跟真实数据有偏移，特别是有规划轨迹的情况下
            headMotionStateLogic.CopyFrom(headMotionStateReal);

            if (PerfStatistics.Instance != null)
                PerfStatistics.Instance.SetSyncDist(dist);
        }
    }

    public void Step(float deltaTime)
    {
    }

    public override void UpdateMotionState(float deltaTime)
    {
        // Smooth runs first, so View is reconciled with the newest real nodes before Logic and
        // View advance.
        Smooth();

        // v10 分离输出的逻辑预测数据浅紫色
        // 逻辑预测线路更新
        // 逻辑预测线路更新以真实数据为依据，按照帧率实施更新
        headMotionStateLogic.Update(deltaTime, isHalt);
        headMotionStateLogic.PredictPntCount++;

        // 渲染预测线路更新
        // 视图数据以逻辑数据点为“目标”进行平滑
        if (isPredictTooMuch == false)
        {
            headMotionStateView.Update(deltaTime, isHalt, 1, headMotionStateLogic);
            headMotionStateView.PredictPntCount++;
        }

        // Rebuilds the rendered node list from View after View has moved this frame.
        ITPL();
    }

    /// <summary>
    /// 平滑处理
    /// </summary>
    private void Smooth()
    {
        // Smooth first matches View's node count to the number of real steps since the last call.
        // It then pulls View's non-predicted nodes onto Real's, and finally shifts the predicted
        // head segment by the same correction.
        if (headMotionStateView.PredictPntCount >= headMotionStateView.nodeCount)
        {
            newRealPntCount = headMotionStateReal.nodeCount;
            // 节点目标一旦超越，就认为预测值错误，进行强制对齐性平滑
            isPredictTooMuch=true;
        }

        // 处理节点数目对应关系问题
        if (newRealPntCount > 0)
        {
            // For example, 3 real steps against 1 predicted point adds 2 copies of the head node.
            // 1 real step against 3 predicted points deletes 2 nodes.
            if (newRealPntCount >= headMotionStateView.PredictPntCount)
            {
                for (int i = 0, j = newRealPntCount - headMotionStateView.PredictPntCount; i < j; i++)
                {
                    headMotionStateView.AddNode(headMotionStateView.nodes[0]);
                }
            }
            else
            {
                // The head node is saved and written back after deletion, so trimming never
                // changes it.
                var tempPos = headMotionStateView.nodes[0];
                for (int i = 0, j = headMotionStateView.PredictPntCount - newRealPntCount; i < j; i++)
                {
                    headMotionStateView.DelNode();
                }
                headMotionStateView.nodes[0] = tempPos;
            }

            headMotionStateView.PredictPntCount = 0;
            newRealPntCount = 0;
        }

        if(headMotionStateView.PredictPntCount >= headMotionStateView.nodeCount)
        {
            return;
        }

        // Keeps the first non-predicted node's position, so the correction applied to it can be
        // measured afterwards.
        Vector2 preHeadPos = headMotionStateView.nodes[headMotionStateView.PredictPntCount];

        // 节点趋近于真实数据
        int realPnt = 0;
        int expPnt = headMotionStateView.PredictPntCount;
        // Real nodes from index 0 are paired with View nodes from PredictPntCount onward, which
        // leaves View's predicted head out of the pull. The loop stops at the shorter of the two
        // lists.
        for (; realPnt < headMotionStateReal.nodeCount && expPnt < headMotionStateView.nodeCount; realPnt++, expPnt++)
        {
            // 两个点之间的距离只有0.5米才平滑一次，否则直接认为这个点已经到位
            if (Vector2.Distance(headMotionStateReal.nodes[realPnt], headMotionStateView.nodes[expPnt]) < 0.5f)
            {
                headMotionStateView.nodes[expPnt] = headMotionStateReal.nodes[realPnt];
            }
            else
            {
                // smoothTime serves as the lerp fraction: 0.3 moves a node 30% of the way toward
                // Real on each call.
                headMotionStateView.nodes[expPnt] = Vector2.Lerp(headMotionStateView.nodes[expPnt], headMotionStateReal.nodes[realPnt], headMotionStateView.smoothTime);
            }
        }

        // 平滑到目标数据
        // 使其他数据跟进
        Vector2 delt = headMotionStateView.nodes[headMotionStateView.PredictPntCount] - preHeadPos;
        // The predicted nodes ahead of the first paired node, and View's position, move by that
        // node's correction, so the predicted head stays attached to the body.
        for (int i = 0; i < headMotionStateView.PredictPntCount; i++)
        {
            headMotionStateView.nodes[i] = headMotionStateView.nodes[i] + delt;
        }
        headMotionStateView.position = headMotionStateView.position + delt;
    }

    // v10 插值处理
    private void ITPL()
    {
        // Copies View into the output state, adding two Catmull-Rom points inside each gap longer
        // than 5 between consecutive View nodes.
        int itplCount = 2;
        // Worst-case count: nodes 0 and 1, up to 3 per inner node, then the last node. For
        // example, 10 View nodes give at most 7 × 3 + 3 = 24.
        headMotionState.nodeCount = (headMotionStateView.nodeCount - 3) * (1 + itplCount) + 3;
        if (headMotionState.nodeCount > headMotionState.nodes.Length)
        {
            // Allocates twice the need, so slightly longer snakes later do not reallocate. The
            // array is never shrunk.
            headMotionState.nodes = new Vector2[headMotionState.nodeCount * 2];
        }

        headMotionState.nodes[0] = headMotionStateView.nodes[0];
        headMotionState.nodes[1] = headMotionStateView.nodes[1];

        // A sliding window in which, at index i, it0..it3 hold View nodes i-2..i+1. The curve
        // segment therefore runs between nodes i-1 and i. View nodes 0 to 2 are read
        // unconditionally.
        Vector2 it0 = headMotionStateView.nodes[0];
        Vector2 it1 = headMotionStateView.nodes[0];
        Vector2 it2 = headMotionStateView.nodes[1];
        Vector2 it3 = headMotionStateView.nodes[2];

        int curPos = 2;
        for (int i = 2; i < headMotionStateView.nodeCount - 1; ++i)
        {
            it0 = it1;
            it1 = it2;
            it2 = it3;
            it3 = headMotionStateView.nodes[i+1];

            if (Vector2.Distance(headMotionStateView.nodes[i - 1], headMotionStateView.nodes[i]) > 5)
            {
                for (int j = 1; j <= itplCount; j++)
                {
                    // With itplCount 2, the inserted points sit at t = 1/3 and 2/3.
                    float t = j / (float)(itplCount + 1);
                    Vector2 vec = MotionState_Test.CatmullRom(it0, it1, it2, it3, t, 0.25f);
                    headMotionState.nodes[curPos++] = vec;
                }
            }

            headMotionState.nodes[curPos++] = headMotionStateView.nodes[i];
        }

        if (headMotionState.nodeCount > 0 && headMotionStateView.nodeCount > 0)
        {
            headMotionState.nodes[curPos++] = headMotionStateView.nodes[headMotionStateView.nodeCount-1];
        }

        // Replaces the worst-case estimate with the number of nodes actually written.
        headMotionState.nodeCount = curPos;
    }

    public override void OnSpawned()
    {
    }

    /// <summary>
    /// Returns the whole array, which can be longer than the valid nodes; pair it with
    /// GetNodeCount.
    /// </summary>
    public override Vector2[] GetNodes()
    {
        return headMotionState.nodes;
    }

    public override int GetNodeCount()
    {
        return headMotionState.nodeCount;
    }

    /// <summary>
    /// Like GetNodes, the array can hold more entries than GetRealNodeCount reports.
    /// </summary>
    public override Vector2[] GetRealNodes()
    {
        return headMotionStateReal.nodes;
    }

    public override int GetRealNodeCount()
    {
        return headMotionStateReal.nodeCount;
    }
}
