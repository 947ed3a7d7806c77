/*
 * Simulates a snake body as a chain of points spaced about PITCH apart, in two copies: realState,
 * advanced once per server step in Turn, and viewState, advanced every render frame in
 * UpdateMotionState and pulled toward realState. ForceSync rebuilds both chains from the unit's
 * point list, UpdateMoveStatus sets the target length, and Sync overwrites the real head with the
 * server's position and heading. Turn derives move and turn speeds from cached level and
 * profession tables plus per-unit bonuses and pushes them into both states. Callers read viewState
 * for drawing and realState for the head position.
 */
using System.Collections.Generic;
using Protocol;
using UnityEngine;

public class SnakeBodyNodeController_New : SnakeBodyNodeControllerBase
{
    /// <summary>
    /// Server frame just before the pause-accelerate state switched on; GetCurentSpeed measures the
    /// bonus decay from it.
    /// </summary>
    private uint pauseAccelarateFrame;

    /// <summary>
    /// Set by ForceSync; GetCurentSpeed, GetCurrentRotateSpeed, Sync and UpdateMotionState
    /// dereference it, so ForceSync must run first.
    /// </summary>
    private ZennemexUnit snake;
    private OblaRex.ProfileMgr profileMgr;
    private PbProtocol.ProfAttrConf professionInfo;

    public class MotionState
    {
        /// <summary>
        /// Target distance between neighbouring body nodes, in world units.
        /// </summary>
        public static readonly int PITCH = 20;
        /// <summary>
        /// Fixed capacity: UpdatePosition and AddSnakeNode write at index nodeCount, so a chain
        /// must stay under 1000 nodes; only the first nodeCount entries are valid.
        /// </summary>
        public Vector2[] snakeNodes = new Vector2[1000];
        public float curAngle;
        public Vector2 direction = new Vector2(1, 0);
        private int trackNodeCount;
        /// <summary>
        /// Copy of the chain in tail-to-head order, filled by Reset.
        /// </summary>
        private Vector2[] trackNodes = new Vector2[1000];
        public float targetAngle;
        public Vector2[] tempNodes = new Vector2[1000];
        public float moveSpeed;
        public float rotateSpeed;
        public global::System.Int32 nodeCount;
        /// <summary>
        /// Lerp factor per update toward the reference state; for viewState it is recomputed each
        /// frame in UpdateMotionState.
        /// </summary>
        public float smoothTime = 0.1f;
        /// <summary>
        /// Negative means no length has been received yet; UpdateLength then seeds it.
        /// </summary>
        private float oldlength = -1f;
        /// <summary>
        /// Body length that UpdatePosition trims the chain to.
        /// </summary>
        private float newLength;

        /// <summary>
        /// Returns the signed shortest turn from angle1 to angle2, wrapping one full turn at most:
        /// angle1 = 3, angle2 = -3 gives d = -6, wrapped to 2π - 6 ≈ 0.28. A difference of almost
        /// exactly π keeps the sign of d.
        /// </summary>
        float AngleTween(float angle1, float angle2)
        {
            var ans = 0f;
            var d = angle2 - angle1;
            if (Mathf.Abs(Mathf.Abs(d) - Mathf.PI) < 0.001)
            {
                if (d > 0)
                    return Mathf.PI;
                else
                    return -Mathf.PI;
            }
            if (d > Mathf.PI)
            {
                ans = d - Mathf.PI * 2;
            }
            else if (d < -Mathf.PI)
            {
                ans = Mathf.PI * 2 + d;
            }
            else
            {
                ans = d;
            }
            return ans;
        }

        /// <summary>
        /// Rotates direction toward targetAngle by at most rotateSpeed * deltaTime; with
        /// rotateSpeed 3 and deltaTime 0.1 the step is 0.3 rad, but a remaining gap of 0.2 is
        /// closed exactly. Gaps under 0.001 snap straight to the target.
        /// </summary>
        public void UpdateDirection(float deltaTime)
        {
            var deltaAngle = AngleTween(curAngle, targetAngle);
            if (Mathf.Abs(deltaAngle) > 0.001)
            {
                var moveAngle = rotateSpeed * deltaTime;
                if (moveAngle > Mathf.Abs(deltaAngle))
                {
                    moveAngle = deltaAngle;
                    deltaAngle = 0;
                }
                else
                {
                    if (deltaAngle < 0)
                        moveAngle = -moveAngle;
                    deltaAngle -= moveAngle;
                }
                // Applies a 2D rotation matrix, then recomputes curAngle from the vector, so
                // curAngle stays within Atan2's range.
                var cos = Mathf.Cos(moveAngle);
                var sin = Mathf.Sin(moveAngle);
                var x = direction.x * cos - direction.y * sin;
                var y = direction.x * sin + direction.y * cos;
                direction.Set(x, y);
                curAngle = Mathf.Atan2(direction.y, direction.x);
            }
            else
            {
                direction.Set(Mathf.Cos(targetAngle), Mathf.Sin(targetAngle));
                curAngle = targetAngle;
                deltaAngle = 0;
            }
        }

        /// <summary>
        /// Shifts every node one slot toward the tail and puts position at index 0; nodeCount grows
        /// by one.
        /// </summary>
        void AddToHead(ref Vector2[] snakeNodes, ref int nodeCount, Vector2 position)
        {
            nodeCount++;
            for (var i = nodeCount; i > 0; i--)
                snakeNodes[i] = snakeNodes[i - 1];
            snakeNodes[0] = position;
        }

        /// <summary>
        /// Sum of segment lengths of the first count points; 0 for count 0 or 1.
        /// </summary>
        float CalcuLength(Vector2[] nodes, int count)
        {
            var length = 0f;
            for (var i = 0; i < count - 1; i++)
            {
                length += Vector2.Distance(nodes[i], nodes[i + 1]);
            }
            return length;
        }

        /// <summary>
        /// Previews the head after one step without changing state: direction and curAngle are
        /// restored after UpdateDirection.
        /// </summary>
        public Vector2 PredictHeadPosition(float deltaTime)
        {
            var _direction = direction;
            var _curAngle = curAngle;
            UpdateDirection(deltaTime);
            var _headPos = snakeNodes[0] + direction * moveSpeed * deltaTime;
            direction = _direction;
            curAngle = _curAngle;
            return _headPos;
        }

        /// <summary>
        /// Moves the head along direction, inserts nodes so spacing near the head stays at PITCH,
        /// trims the tail to newLength, then optionally blends toward reference.
        /// </summary>
        public void UpdatePosition(float deltaTime, MotionState reference, int flag = 1)
        {
            var distance = moveSpeed * deltaTime;
            var newHeadPos = snakeNodes[0] + direction * distance;
            distance = Vector2.Distance(newHeadPos, snakeNodes[0]);
            // Spacing is measured from node 1, so node 0 is the only node that moves freely
            // between insertions.
            var delta = (newHeadPos - snakeNodes[1]);
            var moveLength = delta.magnitude;
            delta /= moveLength;
            // Example: node 1 at (0,0), new head at (45,0). Node 0 is put at (20,0), (40,0) is
            // inserted, then (45,0) for the remaining 5, giving 45, 40, 20, 0.
            if (moveLength > PITCH)
            {
                snakeNodes[0] = snakeNodes[1] + delta * PITCH;
                moveLength -= PITCH;
                while (moveLength > PITCH)
                {
                    AddToHead(ref snakeNodes, ref nodeCount, snakeNodes[0] + delta * PITCH);
                    moveLength -= PITCH;
                }
                if (moveLength > 0)
                    AddToHead(ref snakeNodes, ref nodeCount, newHeadPos);
            }
            else
            {
                snakeNodes[0] = newHeadPos;
            }

            // Walks the chain from the head; where the running length first exceeds newLength, the
            // next node is pulled back by the excess and everything after it dropped. Segments 20,
            // 20, 20 with newLength 50 pull node 3 back by 10 and leave 4 nodes. A shorter chain
            // is left as is.
            var length = 0f;
            for (var i = 0; i < nodeCount - 1; i++)
            {
                length += Vector2.Distance(snakeNodes[i], snakeNodes[i + 1]);
                if (length > newLength)
                {
                    snakeNodes[i + 1] += (snakeNodes[i] - snakeNodes[i + 1]).normalized * (length - newLength);
                    nodeCount = i + 2;
                    break;
                }
            }

            // The chain is first cut to the reference's count, then each shared node is lerped
            // toward the reference by smoothTime; if it is still shorter, its last node is also
            // pulled toward the reference's tail.
            if (reference != null)
            {
                var count = Mathf.Min(nodeCount, reference.nodeCount);
                if (nodeCount > reference.nodeCount)
                    nodeCount = reference.nodeCount;
                for (var i = 0; i < count; i++)
                {
                    snakeNodes[i] = Vector2.Lerp(snakeNodes[i], reference.snakeNodes[i], smoothTime);
                }

                if (nodeCount != reference.nodeCount)
                    snakeNodes[nodeCount - 1] = Vector2.Lerp(snakeNodes[nodeCount - 1],
                        reference.snakeNodes[reference.nodeCount - 1], smoothTime);
            }
        }

        /// <summary>
        /// Changes only the head and heading; the body nodes keep their positions.
        /// </summary>
        public void Sync(Vector2 pos, float angle)
        {
            var v = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
            snakeNodes[0] = pos;
            direction = v;
            curAngle = angle;
        }

        void AddSnakeNode(Vector2 position)
        {
            snakeNodes[nodeCount++] = position;
        }

        /// <summary>
        /// Resamples the polyline nodes at PITCH spacing, starting at nodes[0]. For (0,0),(50,0):
        /// dis 50 yields nodes at (20,0) and (40,0), and the leftover 10 adds (50,0) by extending
        /// the last resampled segment. nodes must not be empty.
        /// </summary>
        public void Reset(List<Vector2> nodes)
        {
            nodeCount = 0;
            oldlength = 0;
            AddSnakeNode(nodes[0]);
            var dis = 0f;
            var length = 0f;
            for (var i = 1; i < nodes.Count; i++)
            {
                var d = Vector2.Distance(nodes[i - 1], nodes[i]);
                dis += d;
                length += d;
                while (dis >= PITCH)
                {
                    dis -= PITCH;
                    // dis is how far the sample lies back from nodes[i] toward nodes[i-1].
                    var v = nodes[i] + (nodes[i - 1] - nodes[i]).normalized * dis;
                    AddSnakeNode(v);
                }
            }
            oldlength = length;
            if (dis > 0)
            {
                var v = snakeNodes[nodeCount - 1] +
                        (snakeNodes[nodeCount - 1] - snakeNodes[nodeCount - 2]).normalized * dis;
                AddSnakeNode(v);
            }
            for (var i = 0; i < nodeCount; i++)
                trackNodes[nodeCount - 1 - i] = snakeNodes[i];

            trackNodeCount = nodeCount;
        }

        /// <summary>
        /// Only the target length is stored; the chain reaches it gradually through UpdatePosition.
        /// </summary>
        public void UpdateLength(int length)
        {
            newLength = length;
            if (oldlength < 0)
                oldlength = newLength;
        }

        /// <summary>
        /// Leaves nodeCount 0, which Turn treats as a dead unit.
        /// </summary>
        public void Clear()
        {
            oldlength = -1;
            newLength = 0;
            nodeCount = 0;
        }
    }

    /// <summary>
    /// Authoritative chain stepped with the server delta in Turn and corrected by Sync.
    /// </summary>
    public MotionState realState = new MotionState();

    /// <summary>
    /// Display chain stepped per frame and pulled toward realState.
    /// </summary>
    public MotionState viewState = new MotionState();

    public SnakeBodyNodeController_New()
    {
        headMotionStateReal = new MotionState_Test();
        headMotionStateLogic = new MotionState_Test();
        headMotionStateView = new MotionState_Test();
        headMotionState = new MotionState_Test();
    }

    private int lastLevel = -1;
    private int lastProfession = -1;

    /// <summary>
    /// Fetches growth data only when level changes; lastLevel -1 forces the first lookup.
    /// </summary>
    void UpdateGrowupInfo(int level)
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
    /// Skips the lookup while energy stays in the same whole unit as the cached entry: 12.7 against
    /// a cached 12.2 both floor to 12 and return.
    /// </summary>
    public override void UpdateGrowupInfoPVE(float energy, bool isAI)
    {
        if (profileMgr == null)
        {
            profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
        }

        if (growUpInfo != null && Mathf.Floor(energy) == Mathf.Floor(growUpInfo.energy))
        {
            return;
        }
        growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfo(energy, isAI, SPGame.Mode == SPGame.SpMode.PVP);
    }
    /// <summary>
    /// Caches profession data by id, refetching only on change.
    /// </summary>
    void UpdateProfessionInfo(int profession)
    {
        if (profession != lastProfession)
        {
            lastProfession = profession;
            if (profileMgr == null)
            {
                profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();
            }
            professionInfo = profileMgr.SnakeProfession.GetSnakeProfessionInfo(profession);
        }
    }
    /// <summary>
    /// Clearing both states sets their node counts to 0, so later Turn calls return early.
    /// </summary>
    public override void DoDestroy()
    {
        headMotionState = null;
        headMotionStateLogic = null;
        headMotionStateReal = null;
        realState.Clear();
        viewState.Clear();
    }

    public override float AngleTween(float angle1, float angle2)
    {
        var ans = 0f;
        var d = angle2 - angle1;
        if (Mathf.Abs(Mathf.Abs(d) - Mathf.PI) < 0.001)
        {
            if (d > 0)
                return Mathf.PI;
            else
                return -Mathf.PI;
        }
        if (d > Mathf.PI)
        {
            ans = d - Mathf.PI * 2;
        }
        else if (d < -Mathf.PI)
        {
            ans = Mathf.PI * 2 + d;
        }
        else
        {
            ans = d;
        }
        return ans;
    }

    /// <summary>
    /// Reads the real head, not the displayed one.
    /// </summary>
    public override Vector2 GetHeadPos()
    {
        return realState.snakeNodes[0];
    }

    /// <summary>
    /// Both states are rebuilt from the same point list, so display and simulation start identical.
    /// </summary>
    public override void ForceSync(ZennemexUnit snake, bool force = false)
    {
        this.snake = snake;
        realState.Reset(snake.all_snart);
        viewState.Reset(snake.all_snart);
    }

    public override void UpdateMoveStatus(SnakeMoveStatusInfoElem status)
    {
        realState.UpdateLength(status.iLength);
        viewState.UpdateLength(status.iLength);
        moveStatus = status;
    }

    /// <summary>
    /// Movement speed for one server step. Missing growth, profession or move data shows a one-time
    /// message box (the GrowupInfoLog flag is cleared) and returns 1; a halted unit also returns 1.
    /// </summary>
    float GetCurentSpeed(uint frame, int level)
    {
        UpdateGrowupInfo(level);
        if (moveData != null)
        {
            UpdateProfessionInfo(moveData.iProfId);
        }

        if (growUpInfo == null || professionInfo == null || moveData == null)
        {
            if (GameData.Instance.GrowupInfoLog)
            {
                GameData.Instance.GrowupInfoLog = false;
                var localization = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>();
                var exceptionLog = string.Format(localization.Get("GrowupException", "Snake"), frame, level, snake.baseInfo.chIsRobot,
                    (int)GameData.Instance.CurGameMode, snake.baseInfo.iTeam, snake.baseInfo.ullUid, moveData == null);
                var okay = localization.Get("Okay", "Snake");
                KickOffBehave.ShowMsgBox(exceptionLog, okay, PbProtocol.ClientBehave.BEHAVE_RETUENMAINFRAME, null);
            }

            return 1;
        }
        if (isHalt)
        {
            return 1;
        }
        float speed = 1f;
        var acceleratedSpeed = Mathf.RoundToInt(growUpInfo.acc_speed);
        var normalSpeed = Mathf.RoundToInt(growUpInfo.normal_speed);
        var normalRatio = professionInfo.MoveSpeed;
        var acceleratedRatio = professionInfo.AccSpeed;
        var pauseAccelarateRatio = 0f;

        // The pause bonus decays linearly: with svrDeltaTime 0.05 and 10 frames elapsed, 500 ms of
        // a 2000 ms duration leaves 0.75 of skillPauseAccelerateAddRatio. The speed set in this
        // block is replaced by the if/else below, which always assigns; only pauseAccelarateRatio
        // carries over.
        if (isHaltAcc)
        {
            var pauseMillisecond = (frame - pauseAccelarateFrame) * DataManager.Instance.svrDeltaTime * 1000;
            var enhanceMillisecond = GameData.Instance.pauseSkillAccAddDuration * 1000;
            pauseAccelarateRatio = (1 - pauseMillisecond / enhanceMillisecond) * GameData.Instance.skillPauseAccelerateAddRatio;

            if (isInvisible)
            {
                speed = acceleratedRatio * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + pauseAccelarateRatio) * acceleratedSpeed;
            }
            else
            {
                speed = acceleratedRatio * (1 + pauseAccelarateRatio) * acceleratedSpeed;
            }
        }

        if (isAcc)
        {
            if (isInvisible)
            {
                speed = acceleratedRatio * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + pauseAccelarateRatio) * acceleratedSpeed;
            }
            else
            {
                speed = acceleratedRatio * (1 + pauseAccelarateRatio) * acceleratedSpeed;
            }
        }
        else if (isInvisible)
        {
            speed = normalRatio * (1 + GameData.Instance.skillInvisibleSpeedAddRatio + pauseAccelarateRatio) * normalSpeed;
        }
        else
        {
            speed = normalRatio * (1 + pauseAccelarateRatio) * normalSpeed;
        }
        // Add Speed
        if (isAcc)
        {
            speed += (snake.baseInfo.fAccSpeedAddRatio - 1) * acceleratedSpeed + snake.baseInfo.fAccSpeedAddDelta;
        }
        else
        {
            speed += (snake.baseInfo.fSpeedAddRatio - 1) * normalSpeed + snake.baseInfo.fSpeedAddDelta;
        }

        return speed;
    }

    /// <summary>
    /// Table speeds are degrees per second, converted to radians with π/180; the profession ratio
    /// applies only when not accelerating, and the flat delta is added unconverted.
    /// </summary>
    float GetCurrentRotateSpeed()
    {
        float speed = 1;
        if (growUpInfo == null || professionInfo == null)
        {
            return 1;
        }
        var acceleratedSpeed = Mathf.RoundToInt(growUpInfo.acc_angular_speed);
        var normalSpeed = Mathf.RoundToInt(growUpInfo.normal_angular_speed);
        var ret = 0f;
        if (isAcc)
        {
            ret = speed * acceleratedSpeed * 0.017453292F;
        }
        else
        {
            var ratio = professionInfo.RotateSpeed;
            ret = speed * ratio * normalSpeed * 0.017453292F;
        }

        // Add Speed
        if (isAcc)
        {
            ret += (snake.baseInfo.fAccRotSpeedAddRatio - 1) * acceleratedSpeed * 0.017453292F + snake.baseInfo.fAccRotSpeedAddDelta;
        }
        else
        {
            ret += (snake.baseInfo.fRotSpeedAddRatio - 1) * normalSpeed * 0.017453292F + snake.baseInfo.fRotSpeedAddDelta;
        }

        return ret;
    }

    /// <summary>
    /// Called per server frame. Only MF_BOTH or the default flag update speeds; only realState is
    /// stepped here, viewState just receives the new target and speeds.
    /// </summary>
    public override void Turn(uint frame, float targetAngle, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, ZennemexUnit.MoveFlag moveFlag)
    {
        if (realState.nodeCount == 0) // must be dead
            return;

        // On the rising edge, frame - 1 makes the first accelerated frame count as one elapsed
        // frame.
        if (!this.isHaltAcc && isHaltAcc)
        {
            pauseAccelarateFrame = frame - 1;
        }

        this.isAcc = isAcc;
        this.isHalt = isHalt;
        this.isHaltAcc = isHaltAcc;
        this.isInvisible = isInvisible;
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == default(ZennemexUnit.MoveFlag))
        {
            float moveSpeed = GetCurentSpeed(frame, level);
            float rotateSpeed = GetCurrentRotateSpeed();

            realState.targetAngle = targetAngle;
            realState.moveSpeed = moveSpeed;
            realState.rotateSpeed = rotateSpeed;

            viewState.targetAngle = targetAngle;
            viewState.moveSpeed = moveSpeed;
            viewState.rotateSpeed = rotateSpeed;

            realState.UpdateDirection(DataManager.Instance.svrDeltaTime);
            realState.UpdatePosition(DataManager.Instance.svrDeltaTime, null);
        }
    }

    /// <summary>
    /// True when both components differ by at most 0.001.
    /// </summary>
    private static bool FloatEqual(Vector2 v1, Vector2 v2)
    {
        var limit = 0.001f;
        if (v1.x - v2.x > limit || v1.x - v2.x < -limit
                                || v1.y - v2.y > limit || v1.y - v2.y < -limit)
            return false;
        return true;
    }

    /// <summary>
    /// For the main player, logs any gap between the locally stepped head or heading and the server
    /// values before taking the server values.
    /// </summary>
    public override void Sync(uint frame, Vector2 pos, float angle)
    {
        var v = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
        if (snake.is_main_player && (!FloatEqual(realState.snakeNodes[0], pos) ||
                                     !FloatEqual(realState.direction, v)))
        {
            Debug.LogErrorFormat("frame {6} localPosition={0} {1} realPosition={2} {3} localDirection={4} realDirection={5}",
                realState.snakeNodes[0].x.ToString("F6"), realState.snakeNodes[0].y.ToString("F6"),
                pos.x.ToString("F6"), pos.y.ToString("F6"), realState.direction, v, frame);
        }
        realState.Sync(pos, angle);
    }

    /// <summary>
    /// Returns the first node i from start where pos lies inside the circle whose diameter is
    /// segment i to i+1 (negative dot product). Otherwise returns whichever of start or the last
    /// node is closer to pos.
    /// </summary>
    int FindTargetNode(Vector2[] nodes, int start, int nodeCount, Vector2 pos)
    {
        var i = start;
        for (; i < nodeCount - 1; i++)
        {
            if (Vector2.Dot(nodes[i] - pos, nodes[i + 1] - pos) < 0)
            {
                return i;
            }
        }
        var v = nodes[start] - pos;
        if (v.sqrMagnitude < (nodes[nodeCount - 1] - pos).sqrMagnitude)
            return start;
        else
            return nodeCount - 1;
    }

    public override void UpdateMotionState(float deltaTime)
    {
        viewState.UpdateDirection(deltaTime);
        viewState.UpdatePosition(deltaTime, realState);
        var disToHead = Vector2.Distance(viewState.snakeNodes[0], realState.snakeNodes[0]);
        // Mathf.Lerp clamps, so once the gap reaches maxDiffDistance the full smoothTime is used;
        // the new value takes effect on the next frame's UpdatePosition.
        viewState.smoothTime = Mathf.Lerp(PlayerManager.Instance.minSmoothTime, PlayerManager.Instance.smoothTime,
            disToHead / GameData.Instance.maxDiffDistance);
        if (snake.is_main_player)
        {
            Debug.LogError("SmoothTime = " + viewState.smoothTime);
        }
    }

    /// <summary>
    /// Resetting lastLevel and lastProfession to -1 makes the next speed calculation refetch both
    /// tables.
    /// </summary>
    public override void OnSpawned()
    {
        lastLevel = -1;
        lastProfession = -1;
        pauseAccelarateFrame = 0;
        realState.Clear();
        viewState.Clear();
    }

    /// <summary>
    /// Returns the live 1000-slot array; only the first GetNodeCount entries are valid.
    /// </summary>
    public override Vector2[] GetNodes()
    {
        return viewState.snakeNodes;
    }

    public override int GetNodeCount()
    {
        return viewState.nodeCount;
    }

    public override Vector2[] GetRealNodes()
    {
        return realState.snakeNodes;
    }

    public override int GetRealNodeCount()
    {
        return realState.nodeCount;
    }

}
