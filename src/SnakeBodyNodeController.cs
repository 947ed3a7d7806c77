/*
 * Moves a snake on the client through three motion states. The real state is stepped at the server
 * tick and snapped to server poses, the logic state is copied from it, and the view state eases
 * toward the logic state every rendered frame. Turn works out move and rotate speeds from
 * level-based grow-up data, profession data and per-snake bonuses, and pushes them into all three
 * states. Sync overwrites the real pose, and UpdateMotionState advances logic and view and retunes
 * the view's smoothing from its drift. ForceSync must run first because it assigns the snake that
 * the grow-up lookup and CheckHeadPos read.
 */
using System;
using UnityEngine;
using Protocol;
using PbProtocol;
using OblaRex;
using ProfAttrConf = PbProtocol.ProfAttrConf;
using ClientBehave = PbProtocol.ClientBehave;

public class SnakeBodyNodeController : SnakeBodyNodeControllerBase
{
    private float lastSyncTime = 0.0f;
    private int waitCount = 0;
    private UInt32 lastSyncFrame = UInt32.MaxValue;
    private UInt32 expectFrame = UInt32.MaxValue;
    private uint pauseAccelarateFrame = 0;
    private ZennemexUnit snake = null;
    private int lastLevel = -1;
    private int lastProfession = -1;
    private ProfileMgr profileMgr = null;
    private ProfAttrConf professionInfo;
    private bool viewUpdated = false;

    public SnakeBodyNodeController()
    {
        // headMotionStateView and headMotionState end up as the same object, so a change through
        // one shows in the other.
        headMotionStateReal = new MotionState();
        headMotionStateLogic = new MotionState();
        headMotionState = new MotionState();
        headMotionStateView = headMotionState;
    }

    /// <summary>
    /// Reloads grow-up data only when the level changes; lastLevel starts at -1, so the first call
    /// always loads.
    /// </summary>
    private void UpdateGrowupInfo(int level)
    {
        if (level != lastLevel)
        {
            lastLevel = level;

            if (profileMgr == null)
            {
                profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
            }
            growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfoByGameMode(level, GameData.Instance.CurGameMode, snake.baseInfo.chIsRobot == 1, snake.baseInfo.iTeam);
        }
        
    }
    /// <summary>
    /// Refetches only when the integer part of energy changes: if growUpInfo.energy is 12.2, a call
    /// with 12.7 returns early, while 13.0 reloads.
    /// </summary>
    public override void UpdateGrowupInfoPVE(float energy, bool isAI)
    {
        if (profileMgr == null)
        {
            profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
        }
        if (growUpInfo != null)
        {
            if (Mathf.Floor(energy) == Mathf.Floor(growUpInfo.energy))
            {
                return;
            }
        }
        growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfo(energy, isAI, SPGame.Mode == SPGame.SpMode.PVP);
    }

    /// <summary>
    /// Caches profession data per id; the -1 start value makes the first lookup happen for any
    /// non-negative id.
    /// </summary>
    private void UpdateProfessionInfo(int profession)
    {
        if (profession != lastProfession)
        {
            lastProfession = profession;

            if (null == profileMgr)
            {
                profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
            }
            professionInfo = profileMgr.SnakeProfession.GetSnakeProfessionInfo(profession);
        }
    }

    public override void DoDestroy()
    {
        // After this the controller's state getters and Turn have no states to work on, so this
        // must be its last call.
        headMotionState = null;
        headMotionStateLogic = null;
        headMotionStateReal = null;
    }

    //(-PI, PI]
    public override float AngleTween(float angle1, float angle2)
    {
        float ret = 0;
        // Wraps by at most one full turn: angle1 = 3.0 and angle2 = -3.0 give delta -6.0, below
        // -PI, so the result is 2PI - 6.0 ≈ 0.283, the short way round.
        float delta = angle2 - angle1;
        // Differences within 0.001 of a half turn snap to PI or -PI by the sign of delta, so 0 to
        // 3.1412 returns exactly PI.
        if (Mathf.Abs(Mathf.Abs(delta) - Mathf.PI) < 0.001)
        {
            if (delta > 0)
            {
                return Mathf.PI;
            }
            else
            {
                return -Mathf.PI;
            }
        }
        else if (delta > Mathf.PI)
        {
            ret = delta - 2 * Mathf.PI;
        }
        else if (delta < -Mathf.PI)
        {
            ret = 2 * Mathf.PI + delta;
        }
        else
        {
            ret = delta;
        }

        return ret;
    }

    public override UnityEngine.Vector2 GetHeadPos()
    {
        if (headMotionState.nodeCount > 0)
        {
            return headMotionState.HeadPos;
        }
        return UnityEngine.Vector2.zero;
    }

    public override void ForceSync(ZennemexUnit snake, bool force = false)
    {
        this.snake = snake;
        lastSyncTime = UnityEngine.Time.time;
        headMotionStateReal.ForceSync(all_snart);
        headMotionStateLogic.ForceSync(all_snart);
        // Real and logic always snap to all_snart, but the view is reset only on its first sync or
        // when force is set, so routine resyncs leave its smoothed path alone.
        if (!headMotionState.init || force)
        {
            headMotionState.ForceSync(all_snart);
            headMotionState.init = true;
        }
    }

    public override void UpdateMoveStatus(Protocol.SnakeMoveStatusInfoElem status)
    {
        moveStatus = status;
    }

    /// <summary>
    /// Returns 1.0 when grow-up, profession or move data is missing, and while halted. Otherwise:
    /// profession factor times the rounded grow-up speed, raised by invisibility and any
    /// halt-acceleration bonus, then shifted by the snake's own ratio and delta bonuses.
    /// </summary>
    private float GetCurentSpeed(UInt32 frame, int level)
    {
        UpdateGrowupInfo(level);

        if (moveData != null)
        {
            UpdateProfessionInfo(moveData.iProfId);
        }

        if (growUpInfo == null || professionInfo == null || moveData == null)
        {
            // The flag is cleared before the message box, so the box shows at most once until
            // something sets the flag again.
            if (GameData.Instance.GrowupInfoLog)
            {
                GameData.Instance.GrowupInfoLog = false;

                string msg = string.Format(Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("GrowupException", "Snake"), frame, level,
                    snake.baseInfo.chIsRobot, (int)GameData.Instance.CurGameMode, snake.baseInfo.iTeam, snake.baseInfo.ullUid, moveData == null);
                KickOffBehave.ShowMsgBox(msg, Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("Okay", "Snake"), ClientBehave.BEHAVE_RETUENMAINFRAME);
            }

            return 1.0f;
        }
        else
        {
            if (isHalt)
            {
                return 1.0f;
            }
            float speed = 1.0f;
            int accdefspeed = Mathf.RoundToInt(growUpInfo.acc_speed);
            int normaldefspeed = Mathf.RoundToInt(growUpInfo.normal_speed);
            float basespeed = professionInfo.MoveSpeed;
            float accbasespeed = professionInfo.AccSpeed;
            float speedaddRatio = 0.0f;
            if (isHaltAcc)
            {
                // Milliseconds since halt-acceleration began; Turn stores frame - 1 as the start,
                // so the first such frame already counts one server tick.
                float pasttime = ((frame - pauseAccelarateFrame) * DataManager.Instance.svrDeltaTime) * 1000;//ms
                float skillduration = GameData.Instance.pauseSkillAccAddDuration * 1000;// ms
                // The bonus decays linearly: at 500 ms of a 2000 ms skill with an add ratio of
                // 0.4, speedaddRatio is (1 - 0.25) * 0.4 = 0.3.
                speedaddRatio = (1 - pasttime / skillduration) * GameData.Instance.skillPauseAccelerateAddRatio;
                if (isInvisible)
                {
                    speed = accbasespeed * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + speedaddRatio) * accdefspeed;
                }
                else
                {
                    speed = accbasespeed * (1 + speedaddRatio) * accdefspeed;
                }
            }
            if (isAcc)
            {
                if (isInvisible)
                {
                    // With accbasespeed 1.5, accdefspeed 200, an invisibility ratio of 0.2 and no
                    // halt bonus, speed is 1.5 * 1.2 * 200 = 360.
                    speed = accbasespeed * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + speedaddRatio) * accdefspeed;
                }
                else
                {
                    speed = accbasespeed * (1 + speedaddRatio) * accdefspeed;
                }
            }
            else
            {
                if (isInvisible)
                {
                    speed = basespeed * (1 + GameData.Instance.skillInvisibleSpeedAddRatio + speedaddRatio) * normaldefspeed;
                }
                else
                {
                    speed = basespeed * (1 + speedaddRatio) * normaldefspeed;
                }
            }
            // A bonus ratio of 1.1 adds 10% of the rounded default speed: with accdefspeed 200 and
            // delta 5, speed grows by 20 + 5 = 25.
            if (isAcc)
            {
                speed += (snake.baseInfo.fAccSpeedAddRatio - 1) * accdefspeed + snake.baseInfo.fAccSpeedAddDelta;
            }
            else
            {
                speed += (snake.baseInfo.fSpeedAddRatio - 1) * normaldefspeed + snake.baseInfo.fSpeedAddDelta;
            }
            return speed;
        }
    }

    /// <summary>
    /// Grow-up angular speeds are in degrees and are turned into radians; the profession's
    /// RotateSpeed scales only the normal rate. For slowrate 90 and RotateSpeed 1 the base is about
    /// 1.571. No null checks here, so Turn calls this only after confirming both data sets.
    /// </summary>
    private float GetCurrentRotateSpeed()
    {
        float speed = 1.0f;
        int fastrate = Mathf.RoundToInt(growUpInfo.acc_angular_speed);
        int slowrate = Mathf.RoundToInt(growUpInfo.normal_angular_speed);
        float rotatespeed = 0.0f;
        if (isAcc)
        {
            rotatespeed = speed * fastrate * Mathf.Deg2Rad;
        }
        else
        {
            float baseslowspeed = professionInfo.RotateSpeed;
            rotatespeed = speed * baseslowspeed * slowrate * Mathf.Deg2Rad;
        }
        if (isAcc)
        {
            // The ratio part of the bonus is converted with Deg2Rad, like the base rate; the delta
            // is added as it is.
            rotatespeed += (snake.baseInfo.fAccRotSpeedAddRatio - 1) * fastrate * Mathf.Deg2Rad + snake.baseInfo.fAccRotSpeedAddDelta;
        }
        else
        {
            rotatespeed += (snake.baseInfo.fRotSpeedAddRatio - 1) * slowrate * Mathf.Deg2Rad + snake.baseInfo.fRotSpeedAddDelta;
        }
        return rotatespeed;
    }

    public override void Turn(UInt32 frame, float deltaAngle, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, ZennemexUnit.MoveFlag moveFlag)
    {
        // deltaAngle serves as the target heading; the turn still to make is its shortest signed
        // difference from the real state's current angle.
        float angle = AngleTween(headMotionStateReal.curAngle, deltaAngle);
        // The rising edge is detected before the fields are overwritten, since the comparison
        // needs the previous value.
        if (this.isHaltAcc == false && isHaltAcc == true)
        {
            pauseAccelarateFrame = frame - 1;
        }
        this.isAcc = isAcc;
        this.isHalt = isHalt;
        this.isHaltAcc = isHaltAcc;
        this.isInvisible = isInvisible;
        // The flags are stored first because the speed code reads the fields, not these
        // parameters.
        float speed = GetCurentSpeed(frame, level);

        // Until UpdateMotionState has run once, every turn also updates the view-side states, so
        // they get a target angle from the start.
        if (!viewUpdated)
        {
            moveFlag = ZennemexUnit.MoveFlag.MF_BOTH;
        }

        if (growUpInfo == null || professionInfo == null)
        {
            Util.BuglyReportException("SnakeInfoException", string.Format("Turn level = {0}, frame = {1}", level, frame), string.Empty);
            return;
        }
        headMotionStateReal.width = Mathf.RoundToInt(growUpInfo.width);
        headMotionStateReal.length = Mathf.RoundToInt(growUpInfo.length);
        headMotionStateReal.moveSpeed = speed;
        headMotionStateReal.rotateSpeed = GetCurrentRotateSpeed();
        headMotionStateReal.angle = angle;
        headMotionStateReal.targetAngle = deltaAngle;

        headMotionStateLogic.width = headMotionStateReal.width;
        headMotionStateLogic.length = headMotionStateReal.length;
        headMotionStateLogic.moveSpeed = headMotionStateReal.moveSpeed;
        headMotionStateLogic.rotateSpeed = headMotionStateReal.rotateSpeed;

        headMotionState.width = headMotionStateReal.width;
        headMotionState.length = headMotionStateReal.length;
        headMotionState.moveSpeed = headMotionStateReal.moveSpeed;
        headMotionState.rotateSpeed = headMotionStateReal.rotateSpeed;

        UnityEngine.Vector2 old_dir = headMotionStateReal.direction;

        // The real state advances one server tick in two sub-steps, and the logic state is then
        // taken over from it through CopyFrom.
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == ZennemexUnit.MoveFlag.MF_TRUE)
        {
            headMotionStateReal.Update(DataManager.Instance.svrDeltaTime, isHalt, 2);
            headMotionStateLogic.CopyFrom(headMotionStateReal);
        }
        // Logic and view each measure the remaining turn from their own current angle, since their
        // headings can differ from the real state's.
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == ZennemexUnit.MoveFlag.MF_VIEW)
        {
            headMotionStateLogic.width = headMotionStateReal.width;
            headMotionStateLogic.length = headMotionStateReal.length;
            headMotionStateLogic.moveSpeed = headMotionStateReal.moveSpeed;
            headMotionStateLogic.rotateSpeed = headMotionStateReal.rotateSpeed;
            headMotionStateLogic.angle = AngleTween(headMotionStateLogic.curAngle, deltaAngle);
            headMotionStateLogic.targetAngle = deltaAngle;

            headMotionState.width = headMotionStateReal.width;
            headMotionState.length = headMotionStateReal.length;
            headMotionState.moveSpeed = headMotionStateReal.moveSpeed;
            headMotionState.rotateSpeed = headMotionStateReal.rotateSpeed;
            headMotionState.angle = AngleTween(headMotionState.curAngle, deltaAngle);
            headMotionState.targetAngle = deltaAngle;
        }
    }

    /// <summary>
    /// Per-component check with an inclusive 0.001 tolerance: (1.0, 2.0) and (1.0005, 2.0) are
    /// equal, (1.002, 2.0) is not.
    /// </summary>
    static bool FloatEqual(UnityEngine.Vector2 v1, UnityEngine.Vector2 v2)
    {
        float precision = 0.001f;
        if (v1.x - v2.x > precision || v1.x - v2.x < -precision ||
            v1.y - v2.y > precision || v1.y - v2.y < -precision)
        {
            return false;
        }
        return true;
    }

    public override void Sync(uint frame, UnityEngine.Vector2 pos, float direction)
    {
        UnityEngine.Vector2 dir = new UnityEngine.Vector2(Mathf.Cos(direction), Mathf.Sin(direction));
        UnityEngine.Vector2 oldXYDir = headMotionStateReal.direction;
        oldXYDir = oldXYDir.normalized;

        // With position sync disabled, the server pose is accepted only when drift exceeds
        // maxDiffDistance; otherwise every sync snaps the real state.
        if (PerfStatistics.disablePosSync)
        {
            float distSnakeAndMyself = Vector2.Distance(headMotionStateReal.position, pos);
            if (distSnakeAndMyself > GameData.Instance.maxDiffDistance)
            {
                headMotionStateReal.position = pos;
                headMotionStateReal.direction = dir;
                headMotionStateReal.curAngle = direction;
            }
        }
        else
        {
            headMotionStateReal.position = pos;
            headMotionStateReal.direction = dir;
            headMotionStateReal.curAngle = direction;
        }
        // Logic always follows the real position and direction, but its curAngle takes the
        // incoming angle even when the real state kept its own.
        headMotionStateLogic.position = headMotionStateReal.position;
        headMotionStateLogic.direction = headMotionStateReal.direction;
        headMotionStateLogic.curAngle = direction;
    }

    public void Step(float deltaTime)
    {
    }

    public override void UpdateMotionState(float deltaTime)
    {
        // client state
        headMotionStateLogic.Update(deltaTime, isHalt);
        // Logic is stepped first so the view gets this frame's logic state as its reference.
        headMotionState.Update(deltaTime, isHalt, 3, headMotionStateLogic);
        viewUpdated = true;

        CheckHeadPos();
    }

    /// <summary>
    /// Signed angle in degrees from vector1 to vector2, from atan2 of cross and dot: (1,0) to (0,1)
    /// gives 90, the reverse gives -90.
    /// </summary>
    public static float DegreeDiff(Vector2 vector1, Vector2 vector2)
    {
        float cross = vector1.x * vector2.y - vector2.x * vector1.y;
        float dot = vector1.x * vector2.x + vector1.y * vector2.y;
        return Mathf.Atan2(cross, dot) * 57.29578f;
    }

    private void CheckHeadPos()
    {
        float distSnakeAndMyself = UnityEngine.Vector2.Distance(headMotionState.position, headMotionStateReal.position);
        snake.curDist = distSnakeAndMyself;
        // t is the view's lag behind the real head as a share of maxDiffDistance, and Mathf.Lerp
        // clamps it to [0, 1]. With a limit of 30 and a lag of 6, t is 0.2.
        float t = (float)distSnakeAndMyself / GameData.Instance.maxDiffDistance;
        // Past a third of the limit, a heading gap of at least moveCorrectDegree, truncated to
        // whole degrees, forces the full smoothTime.
        if (distSnakeAndMyself > GameData.Instance.maxDiffDistance / 3)
        {
            float diff = DegreeDiff(headMotionState.direction, headMotionStateReal.direction);
            if ((int)Mathf.Abs(diff) >= GameData.Instance.moveCorrectDegree)
            {
                t = 1.0f;
            }
        }

        headMotionState.smoothTime = Mathf.Lerp(PlayerManager.Instance.minSmoothTime, PlayerManager.Instance.smoothTime, t);

        // Only the main player's drift is reported, to each statistics or profiler instance that
        // exists.
        if (snake.is_main_player)
        {
            if (PerfStatistics.Instance != null)
            {
                PerfStatistics.Instance.SetSyncDist(distSnakeAndMyself);
            }
            if (SnakeProfiler.Instance != null)
            {
                SnakeProfiler.Instance.SetSyncDist(distSnakeAndMyself);
            }
        }
    }

    public override void OnSpawned()
    {
    }

    override public Vector2[] GetNodes()
    {
        // Returns the view's node array itself; read it together with GetNodeCount.
        return headMotionState.nodes;
    }

    override public int GetNodeCount()
    {
        return headMotionState.nodeCount;
    }

    override public Vector2[] GetRealNodes()
    {
        return headMotionStateReal.nodes;
    }

    override public int GetRealNodeCount()
    {
        return headMotionStateReal.nodeCount;
    }
}
