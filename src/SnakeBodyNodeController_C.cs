/*
 * Simulates and draws a snake's body as a chain of 2D points set PITCH units apart. It keeps two
 * MotionState chains. realState moves once per server tick in Turn, using speeds from the growth
 * and profession tables; Sync corrects its head and UpdateMoveStatus resizes it. viewState moves
 * each render frame in UpdateMotionState, chasing the real head along the real chain with a lag
 * kept near PlayerManager's delayedFrame. ForceSync must run first, because it stores the unit
 * that the speed code reads and it seeds both chains.
 */
using System.Collections.Generic;

using UnityEngine;
using Protocol;
using PbProtocol;
using Zalvolio;
using OblaRex;
using ProfAttrConf = PbProtocol.ProfAttrConf;
using SnakeMoveStatusInfoElem = Protocol.SnakeMoveStatusInfoElem;
using ClientBehave = PbProtocol.ClientBehave;

public class SnakeBodyNodeController_C : SnakeBodyNodeControllerBase {

    /// <summary>
    /// The -1 starting values never match a real level or profession, so the first lookup always
    /// loads from ProfileMgr.
    /// </summary>
    int lastLevel = -1;
    int lastProfession = -1;
    /// <summary>
    /// The tick on which the current pause-acceleration boost began, set one tick early by Turn so
    /// the first boosted tick counts as one step of elapsed time.
    /// </summary>
    uint pauseAccelarateFrame;
    ZennemexUnit snake;
    ProfileMgr profileMgr;
    ProfAttrConf professionInfo = null;
    /// <summary>
    /// The speed from the last moving Turn; UpdateMotionState reuses it so the view chain advances
    /// at the simulated speed.
    /// </summary>
    float moveSpeed;
    float rotateSpeed;
    /// <summary>
    /// A chain of body points with index 0 as the head, and the facing held both as a unit vector
    /// and as an angle.
    /// </summary>
    public class MotionState {
        public Vector2 direction = new Vector2(1, 0);
        public float curAngle;
        /// <summary>
        /// The capacity is fixed at 1000 and only the first nodeCount entries are valid; Reset or
        /// growth past that size throws. UpdatePosition swaps this array with tempNodes, so a held
        /// reference turns into scratch space.
        /// </summary>
        public Vector2[] snakeNodes = new Vector2[1000];
        public Vector2[] tempNodes = new Vector2[1000];
        /// <summary>
        /// Filled by Reset in reverse order, tail first.
        /// </summary>
        private Vector2[] trackNodes = new Vector2[1000];
        private int trackNodeCount;
        public int nodeCount;
        public static readonly int PITCH = 20;
        /// <summary>
        /// Wraps angle2 - angle1 into [-PI, PI] to give the shorter way round; for example, 3.0 to
        /// -3.0 gives -6.0 + 2PI, about 0.283. A difference within 0.001 of half a turn returns
        /// exactly +PI or -PI, keeping its sign.
        /// </summary>
        private float AngleTween(float angle1, float angle2) {
            float deltaAngle = 0;
            float deltaDiff = angle2 - angle1;
            if (Mathf.Abs(Mathf.Abs(deltaDiff) - Mathf.PI) < 0.001) {
                if (deltaDiff > 0) {
                    return Mathf.PI;
                } else {
                    return -Mathf.PI;
                }
            }
            if (deltaDiff > Mathf.PI) {
                deltaAngle = deltaDiff - Mathf.PI * 2;
            } else if (deltaDiff < -Mathf.PI) {
                deltaAngle = Mathf.PI * 2 + deltaDiff;
            } else {
                deltaAngle = deltaDiff;
            }
            return deltaAngle;
        }
        /// <summary>
        /// Turns toward targetAngle by at most rotateSpeed * deltaTime radians. For example, at 3
        /// rad/s with a step of 0.05 and a remaining -0.4, it turns by -0.15. A step longer than
        /// the remaining angle turns by exactly the remainder.
        /// </summary>
        public void UpdateDirection(float targetAngle, float rotateSpeed, float deltaTime) {
            float deltaAngle = AngleTween(curAngle, targetAngle);
            if (Mathf.Abs(deltaAngle) > 0.001) {
                float deltaRad = rotateSpeed * deltaTime;
                if (deltaRad > Mathf.Abs(deltaAngle)) {
                    deltaRad = deltaAngle;
                    deltaAngle = 0;
                } else {
                    if (deltaAngle < 0) {
                        deltaRad = -deltaRad;
                    }
                    deltaAngle -= deltaRad;
                }
                float cos = Mathf.Cos(deltaRad);
                float sin = Mathf.Sin(deltaRad);
                // A 2D rotation of the vector; curAngle is then read back with Atan2, so it stays
                // within (-PI, PI].
                float x = direction.x * cos - direction.y * sin;
                float y = direction.x * sin + direction.y * cos;
                direction.Set(x, y);
                curAngle = Mathf.Atan2(direction.y, direction.x);
            } else {
                // When already within 0.001 of the target, it snaps the vector and the angle to
                // the target exactly.
                direction.Set(Mathf.Cos(targetAngle), Mathf.Sin(targetAngle));
                curAngle = targetAngle;
                deltaAngle = 0;
            }
        }
        /// <summary>
        /// Walks position backward along track from index start toward 0, using up distance. Each
        /// point it reaches becomes the new position and is counted; a segment it cannot finish is
        /// lerped. For example, 5 units from track[start] with distance 12 ends 7/20 of the way
        /// along a 20-long next segment and returns 1. A negative start returns 0 and leaves
        /// position unchanged.
        /// </summary>
        public int FollowTrack(Vector2[] track, int start, ref Vector2 position, ref Vector2[] route, float distance) {
            int traveledNodeCount = 0;
            for (int i = start; i >= 0; i--) {
                float currDist = Vector2.Distance(track[i], position);
                if (currDist < distance) {
                    distance -= currDist;
                    position = track[i];
                    traveledNodeCount += 1;
                    if (distance <= 0) {
                        return traveledNodeCount;
                    }
                } else {
                    position = Vector2.Lerp(position, track[i], distance / currDist);
                    break;
                }
            }
            return traveledNodeCount;

        }
        /// <summary>
        /// Moves the head dist along direction and drags each later point the same distance along
        /// the old chain toward the head. All reads come from snakeNodes and all writes go to
        /// tempNodes; the buffers are swapped at the end, so each point uses positions from the
        /// previous step.
        /// </summary>
        public void UpdatePosition(float dist) {
            tempNodes[0] = snakeNodes[0] + direction * dist;
            for (int i = 1; i < nodeCount; ++i) {
                float d = dist;
                int j = i;

                while (d > 0 && j > 0) {
                    Vector2 diff = snakeNodes[j - 1] - snakeNodes[j];
                    float distance = diff.magnitude;

                    // A segment off PITCH changes the pull. At length 22 and dist 5, the point
                    // moves 7, and dist also grows to 7 for every point after it, so gaps close
                    // toward PITCH.
                    if (!Mathf.Approximately(distance, PITCH)) {
                        d += distance - PITCH;
                        dist += distance - PITCH;
                    }

                    if (d > distance) {
                        tempNodes[i] = snakeNodes[j - 1];
                        d -= distance;
                        j -= 1;
                    } else {
                        if (d > 0) {
                            tempNodes[i] = snakeNodes[j] + diff.normalized * d;
                        } else {
                            tempNodes[i] = snakeNodes[j];
                        }
                        d = 0;
                        break;
                    }
                }
                // Distance left after reaching the old head puts the point ahead of that head
                // along direction.
                if (d > 0) {
                    tempNodes[i] = snakeNodes[0] + direction * d;
                }
            }
            Vector2[] tempArray = tempNodes;
            tempNodes = snakeNodes;
            snakeNodes = tempArray;
        }

        /// <summary>
        /// Same drag as UpdatePosition, except that each segment's own PITCH error adds to d. For a
        /// 22-long segment and d of 5, d becomes 7 at that step only, and dist is left unchanged
        /// for later points.
        /// </summary>
        public void UpdatePosition1(float dist) {
            tempNodes[0] = snakeNodes[0] + direction * dist;
            for (int i = 1; i < nodeCount; ++i) {
                float d = dist;
                int j = i;

                while (d > 0 && j > 0) {
                    Vector2 diff = snakeNodes[j - 1] - snakeNodes[j];
                    float distance = diff.magnitude;
                    d = distance + d - PITCH;
                    if (d > distance) {
                        tempNodes[i] = snakeNodes[j - 1];
                        d -= distance;
                        j -= 1;
                    } else {
                        if (d > 0) {
                            tempNodes[i] = snakeNodes[j] + diff / distance * d;
                        } else {
                            tempNodes[i] = snakeNodes[i];
                        }
                        d = 0;
                        break;
                    }
                }
                if (d > 0) {
                    tempNodes[i] = snakeNodes[0] + direction * d;
                }
            }
            Vector2[] tempArray = tempNodes;
            tempNodes = snakeNodes;
            snakeNodes = tempArray;
        }

        /// <summary>
        /// Replaces only the head point and the facing; the other points keep their places and are
        /// pulled along by later moves.
        /// </summary>
        public void Sync(Vector2 pos, float angle) {
            Vector2 dir = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
            snakeNodes[0] = pos;
            direction = dir;
            curAngle = angle;
        }
        private void AddSnakeNode(Vector2 position) {
            snakeNodes[nodeCount++] = position;
        }
        /// <summary>
        /// Resamples the given path at arc-length steps of PITCH. For example, (0,0) to (50,0)
        /// yields (0,0), (20,0) and (40,0), and the leftover 10 carries into the next segment.
        /// nodes must hold at least one point.
        /// </summary>
        public void Reset(List<Vector2> nodes) {
            nodeCount = 0;
            AddSnakeNode(nodes[0]);

            float deltaDist = 0;
            float length = 0.0f;
            for (int i = 1; i < nodes.Count; ++i) {
                float distance = Vector2.Distance(nodes[i - 1], nodes[i]);
                deltaDist += distance;
                length += distance;
                while (deltaDist >= PITCH) {
                    deltaDist -= PITCH;
                    // deltaDist is the excess past the last PITCH mark, so the sample sits that
                    // far back from nodes[i] toward nodes[i-1].
                    Vector2 position = nodes[i] + (nodes[i - 1] - nodes[i]).normalized * deltaDist;
                    AddSnakeNode(position);
                }
            }
            for (int i = 0; i < nodeCount; ++i) {
                trackNodes[nodeCount - 1 - i] = snakeNodes[i];
            }
            trackNodeCount = nodeCount;
        }
        /// <summary>
        /// Matches the chain to a server length in units of (nodeCount - 1) * PITCH. For example,
        /// with 11 points (200) and a length of 265, the diff is 65 and 3 points are added. A
        /// length of 175 gives a diff of -25 and drops 1 point. A diff of exactly PITCH, or a
        /// shortfall under PITCH, changes nothing.
        /// </summary>
        public void UpdateLength(int length) {
            if (nodeCount <= 0) {
                return;
            }
            int currentLength = (nodeCount - 1) * MotionState.PITCH;

            int serverLength = length;
            int diff = serverLength - currentLength;
            if (diff > MotionState.PITCH) {
                int nodeNum = diff / MotionState.PITCH;
                for (int i = 0; i < nodeNum; i++) {
                    // New points are stacked on the tail; the PITCH correction in the moves later
                    // spreads them out.
                    AddSnakeNode(snakeNodes[nodeCount - 1]);
                }
            } else if (diff < 0) {
                int nodeNum = (-diff) / MotionState.PITCH;
                nodeCount -= nodeNum;
            }
        }
        public void Clear() {
            nodeCount = 0;
        }
    }

    /// <summary>
    /// realState is advanced by the server-tick simulation and viewState by render frames that
    /// chase it.
    /// </summary>
    public MotionState realState = new MotionState();
    public MotionState viewState = new MotionState();
    public SnakeBodyNodeController_C() {
        headMotionStateReal = new MotionState_Test();
        headMotionStateLogic = new MotionState_Test();
        headMotionStateView = new MotionState_Test();
        headMotionState = new MotionState_Test();

    }

    /// <summary>
    /// Cached by level, so the table is read only when the level changes; snake must already be set
    /// by ForceSync.
    /// </summary>
    void UpdateGrowupInfo(int level) {
        if (level != lastLevel) {
            lastLevel = level;
            if (profileMgr == null) {
                profileMgr = Manager.Get<ProfileMgr>();
            }
            growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfoByGameMode(level, GameData.Instance.CurGameMode, snake.baseInfo.chIsRobot == 1, snake.baseInfo.iTeam);
        }
    }

    public override void UpdateGrowupInfoPVE(float energy, bool isAI) {
        if (profileMgr == null) {
            profileMgr = Manager.Get<ProfileMgr>();
        }
        // Skips the lookup while the whole-number part of energy matches the cached entry.
        if (growUpInfo != null && Mathf.Floor(energy) == Mathf.Floor(growUpInfo.energy)) {
            return;
        }
        growUpInfo = profileMgr.SnakeGrowUp.GetSnakeGrowUpInfo(energy, isAI, SPGame.Mode == SPGame.SpMode.PVP);
    }

    void UpdateProfessionInfo(int profession) {
        if (profession != lastProfession) {
            lastProfession = profession;
            if (profileMgr == null) {
                profileMgr = Manager.Get<ProfileMgr>();
            }
            // Cached by profession id, the same way as the growth lookup.
            professionInfo = profileMgr.SnakeProfession.GetSnakeProfessionInfo(profession);
        }
    }

    public override void DoDestroy() {
        headMotionState = null;
        headMotionStateLogic = null;
        headMotionStateReal = null;
        realState.Clear();
        viewState.Clear();
    }
    /**********角度差************** 
     * Args:
     *      angle1: 角度1
     *      angle2: 角度2
     *            
     * Return:
     *      angle： angle1到angle2旋转角度
     */
    public override float AngleTween(float angle1, float angle2) {
        float deltaAngle = 0;
        float deltaDiff = angle2 - angle1;
        if (Mathf.Abs(Mathf.Abs(deltaDiff) - Mathf.PI) < 0.001)
        {
            if (deltaDiff > 0)
            {
                return Mathf.PI;
            }
            else
            {
                return -Mathf.PI;
            }
        }
        if (deltaDiff > Mathf.PI) {
            deltaAngle = deltaDiff - Mathf.PI * 2;
        }
        else if (deltaDiff < -Mathf.PI) {
            deltaAngle = Mathf.PI * 2 + deltaDiff;
        }
        else {
            deltaAngle = deltaDiff;
        }
        return deltaAngle;
    }

    public override Vector2 GetHeadPos() {
        // The simulated head, not the drawn one.
        return realState.snakeNodes[0];
    }

    public override void ForceSync(ZennemexUnit snake, bool force=false) {
        this.snake = snake;
        // Both chains start from the same resampled path, so the view has no lag until the first
        // ticks.
        realState.Reset(snake.all_snart);
        viewState.Reset(snake.all_snart);
    }

    public override void UpdateMoveStatus(SnakeMoveStatusInfoElem status) {
        realState.UpdateLength(status.iLength);
        viewState.UpdateLength(status.iLength);
        this.moveStatus = status;
    }

    /// <summary>
    /// Gives units per second: the profession multiplier times the growth-table speed rounded to an
    /// int, times (1 + bonuses), plus the unit's own modifiers.
    /// </summary>
    float GetCurentSpeed(uint frame, int level) {
        UpdateGrowupInfo(level);
        if (moveData != null) {
            UpdateProfessionInfo(moveData.iProfId);
        }
        // With any config missing it returns 1.0. The message box shows only once, because the log
        // flag is cleared before it is shown.
        if (growUpInfo == null || professionInfo == null || moveData == null) {
            if (GameData.Instance.GrowupInfoLog)
            {
                GameData.Instance.GrowupInfoLog = false;
                string value = string.Format(Manager.Get<LocalizationManager>().Get("GrowupException", "Snake"),
                    frame, level, snake.baseInfo.chIsRobot,(int)GameData.Instance.CurGameMode, snake.baseInfo.iTeam, snake.baseInfo.ullUid, moveData == null);
                KickOffBehave.ShowMsgBox(value, Manager.Get<LocalizationManager>().Get("Okay", "Snake"), ClientBehave.BEHAVE_RETUENMAINFRAME, null, ClientBehave.BEHAVE_NULL);
            }
            return 1.0f;
        }
        if (isHalt) {
            return 1.0f;
        }


        float speed = 1.0f;
        int acc_speed = Mathf.RoundToInt( growUpInfo.acc_speed);
        int normal_speed = Mathf.RoundToInt( growUpInfo.normal_speed);
        float moveSpeed = professionInfo.MoveSpeed;
        float accSpeed = professionInfo.AccSpeed;
        float pauseAccRatio = 0;
        if (isHaltAcc) {
            float currentDuration = (frame - pauseAccelarateFrame) * DataManager.Instance.svrDeltaTime * 1000;
            float totalDuration = GameData.Instance.pauseSkillAccAddDuration * 1000;
            // The pause boost decays linearly from skillPauseAccelerateAddRatio to 0 over the
            // configured duration; for example, 0.5 s into 2 s with a ratio of 0.4 gives (1 -
            // 0.25) * 0.4 = 0.3. It feeds into both speed branches below.
            pauseAccRatio = (1 - currentDuration / totalDuration) * GameData.Instance.skillPauseAccelerateAddRatio;
            if (isInvisible) {
                speed = accSpeed * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + pauseAccRatio) * acc_speed;
            } else {
                speed = accSpeed * (1 + pauseAccRatio) * acc_speed;
            }
        }

        if (isAcc) {
            if (isInvisible) {
                speed = accSpeed * (1 + GameData.Instance.skillInvisibleAccSpeedAddRatio + pauseAccRatio) * acc_speed;
            } else {
                speed = accSpeed * (1 + pauseAccRatio) * acc_speed;
            }
        } else {
            if (isInvisible) {
                speed = moveSpeed * (1 + GameData.Instance.skillInvisibleSpeedAddRatio + pauseAccRatio) * normal_speed;
            } else {
                speed = moveSpeed * (1 + pauseAccRatio) * normal_speed;
            }
        }
        if (isAcc) {
            // The unit's ratio adds its excess over 1 times the base; for example, a ratio of 1.2
            // on an acc_speed of 100 adds 20, and then the flat delta is added.
            speed += (snake.baseInfo.fAccSpeedAddRatio - 1) * acc_speed + snake.baseInfo.fAccSpeedAddDelta;
        } else {
            speed += (snake.baseInfo.fSpeedAddRatio - 1) * normal_speed + snake.baseInfo.fSpeedAddDelta;
        }
        return speed;
    }

    /// <summary>
    /// Returns radians per second. While accelerating, only the growth-table rate is used and the
    /// profession's RotateSpeed is ignored.
    /// </summary>
    float GetCurrentRotateSpeed() {
        if (growUpInfo == null || professionInfo == null) {
            return 1.0f;
        }
        float ratio = 1f;
        int acc_angular_speed = Mathf.RoundToInt(growUpInfo.acc_angular_speed);
        int normal_angular_speed = Mathf.RoundToInt(growUpInfo.normal_angular_speed);
        float rotSpeed = 0;
        if (isAcc) {
            rotSpeed = ratio * acc_angular_speed * Mathf.Deg2Rad;
        } else {
            float rotateSpeed = professionInfo.RotateSpeed;
            rotSpeed = ratio * rotateSpeed * normal_angular_speed * Mathf.Deg2Rad;
        }

        if (isAcc) {
            // The delta is added in rotation units directly, while the ratio part converts the
            // degree-based base value with Deg2Rad.
            rotSpeed += (snake.baseInfo.fAccRotSpeedAddRatio - 1) * acc_angular_speed * Mathf.Deg2Rad + snake.baseInfo.fAccRotSpeedAddDelta;
        } else {
            // The same ratio-plus-delta rule as the accelerating branch, applied to the normal
            // turning rate.
            rotSpeed += (snake.baseInfo.fRotSpeedAddRatio - 1) * normal_angular_speed * Mathf.Deg2Rad + snake.baseInfo.fRotSpeedAddDelta;
        }
        return rotSpeed;
    }

    /// <summary>
    /// Advances realState by one server tick. deltaAngle is passed to UpdateDirection as the target
    /// heading, not as an increment.
    /// </summary>
    public override void Turn(uint frame, float deltaAngle, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, ZennemexUnit.MoveFlag moveFlag) {
        if (realState.nodeCount == 0) {
            return;
        }

        // Records the tick only when pause acceleration switches on, so the decay in
        // GetCurentSpeed starts from that moment.
        if (!this.isHaltAcc) {
            if (isHaltAcc) {
                this.pauseAccelarateFrame = frame - 1;
            }
        }

        // The flags are stored before the speed is computed, because GetCurentSpeed and
        // GetCurrentRotateSpeed read them.
        this.isAcc = isAcc;
        this.isHalt = isHalt;
        this.isHaltAcc = isHaltAcc;
        this.isInvisible = isInvisible;
        if (moveFlag == ZennemexUnit.MoveFlag.MF_BOTH || moveFlag == ZennemexUnit.MoveFlag.MF_MOVE) {
            moveSpeed = GetCurentSpeed(frame, level);
            rotateSpeed = GetCurrentRotateSpeed();
            float moveDist = moveSpeed * DataManager.Instance.svrDeltaTime;
            // Turning comes first, so this tick's move already uses the new heading.
            realState.UpdateDirection(deltaAngle, rotateSpeed, DataManager.Instance.svrDeltaTime);
            realState.UpdatePosition(moveDist);
        }
    }

    /// <summary>
    /// Compares each component within 0.001.
    /// </summary>
    static bool FloatEqual (Vector2 v1, Vector2 v2) {
        float diff = 0.001f;
        if (v1.x - v2.x > diff || v1.x - v2.x < -diff || v1.y - v2.y > diff || v1.y - v2.y < -diff) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Logs a mismatch between the predicted head and the server's head, then adopts the server's
    /// position and angle.
    /// </summary>
    public override void Sync(uint frame, Vector2 pos, float angle) {
        Vector2 dir = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
        if (snake.is_main_player && !FloatEqual(realState.snakeNodes[0], pos) || !FloatEqual(realState.direction, dir)) {
            Debug.LogErrorFormat("frame {6} localPosition={0} {1} realPosition={2} {3} localDirection={4} realDirection={5}", realState.snakeNodes[0].x.ToString("F6"), realState.snakeNodes[0].y.ToString("F6"), pos.x.ToString("F6"), pos.y.ToString("F6"), realState.direction, dir, frame);
        }
        realState.Sync(pos, angle);
    }

    /// <summary>
    /// Finds the first segment i whose endpoints lie on opposite sides as seen from pos (dot &lt;
    /// 0), meaning pos is inside the circle that has that segment as its diameter. If there is
    /// none, it returns whichever of start and the last point is nearer, or -1 for an empty chain.
    /// </summary>
    private int FindTargetNode(Vector2[] nodes, int start, int nodeCount, Vector2 pos) {
        int i = start;
        for (; i < nodeCount - 1; i++) {
            if (Vector2.Dot(nodes[i] - pos, nodes[i + 1] - pos) < 0) {
                return i;
            }
        }
        if (nodeCount <= 0) {
            return -1;
        }
        if ((nodes[start] - pos).sqrMagnitude < (nodes[nodeCount - 1] - pos).sqrMagnitude) {
            return start;
        }
        return nodeCount - 1;
    }

    /***************对头节点的移动状态进行更新接口********************
    * Function:
    *      对蛇头点方向向量进行历史方向变化
    *
    * Arguments:
    *      deltaTime: 时间变化量
    */
    public override void UpdateMotionState(float deltaTime) {
        // realState index 0 is the head, so a higher targetNode means the view head trails further
        // back. The frame time is stretched or shrunk by cacheParam1 to pull the lag toward
        // delayedFrame points.
        int delayedIndex = PlayerManager.Instance.delayedFrame;
        int targetNode = FindTargetNode(realState.snakeNodes, 0, realState.nodeCount, viewState.snakeNodes[0]);
        if(targetNode > delayedIndex) {
            deltaTime += PlayerManager.Instance.cacheParam1;
        } else if(targetNode < delayedIndex) {
            deltaTime -= PlayerManager.Instance.cacheParam1;
        }

        if (targetNode < 0){
            return;
        }

        if (targetNode >= realState.nodeCount){
            targetNode = realState.nodeCount - 1;
        }
        viewState.nodeCount = realState.nodeCount;
        float dist = moveSpeed * deltaTime;

        Vector2 position = viewState.snakeNodes[0];
        // The view head follows the real chain's own path from targetNode toward the real head, so
        // it retraces the simulated turns instead of cutting corners.
        int moveStep = viewState.FollowTrack(realState.snakeNodes, targetNode, ref position, ref viewState.tempNodes, dist);
        // route is the view's scratch buffer; the loop below drags the view body as
        // UpdatePosition1 does and then swaps buffers.
        Vector2[] route = viewState.tempNodes;
        route[0] = position;
        for (int i = 1; i < viewState.nodeCount; ++i) {
            float d = dist;
            int j = i;

            while (d > 0 && j > 0) {
                Vector2 diff = viewState.snakeNodes[j - 1] - viewState.snakeNodes[j];
                float distance = diff.magnitude;
                d = distance + d - MotionState.PITCH;
                if (d > distance) {
                    route[i] = viewState.snakeNodes[j - 1];
                    d -= distance;
                    j -= 1;
                } else {
                    if (d > 0) {
                        route[i] = viewState.snakeNodes[j] + diff / distance * d;
                    } else {
                        route[i] = viewState.snakeNodes[i];
                    }
                    d = 0;
                    break;
                }
            }
            if (d > 0) {
                // Overflow past the old head extends along this frame's head motion; with no
                // motion, the Unity normalized call gives zero and the point sits on the old head.
                route[i] = viewState.snakeNodes[0] + (route[0] - viewState.snakeNodes[0]).normalized * d;
            }
        }
        viewState.tempNodes = viewState.snakeNodes;
        viewState.snakeNodes = route;
    }

    public override void OnSpawned() {
    }

    /// <summary>
    /// Draw data: only the first GetNodeCount entries are valid, and the array reference changes
    /// after each UpdateMotionState.
    /// </summary>
    public override Vector2[] GetNodes() {
        return viewState.snakeNodes;
    }

    public override int GetNodeCount() {
        return viewState.nodeCount;
    }

    /// <summary>
    /// Simulation data: only the first GetRealNodeCount entries are valid, and the array reference
    /// changes after each moving Turn.
    /// </summary>
    public override Vector2[] GetRealNodes() {
        return realState.snakeNodes;
    }

    public override int GetRealNodeCount() {
        return realState.nodeCount;
    }
}
