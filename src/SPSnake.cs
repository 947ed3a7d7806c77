/*
 * Simulates one snake as a chain of points running from the head (first node) to the tail (last
 * node). Reset seeds a two-point body, subscribes to the snake-death event and derives size from
 * energy. Each Step turns the heading toward the target point, moves the head, trims the body back
 * to its allowed length and drains energy while accelerating. Every energy change goes through
 * SetParam, which rederives width, length and eating reach from the growth profile. The paired
 * SPSnakeAttribute supplies the speeds, and Die forwards death events and may reward a human
 * killer of an AI snake.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Zalvolio;
using OblaRex;

public class SPSnake : ISPSnake {
    /// <summary>
    /// Body polyline with the head first. Step adds nodes at the front and removes them from the
    /// back, so at least the head node must exist before HeadPos, TailPos or Step are used.
    /// </summary>
    LinkedList<Vector2> allNodes = new LinkedList<Vector2>();
    ProfileSnakeGrowUp growupConf;
    public SPSnakeAttribute Attribute;
    EventManager evtMgr;
    PbProtocol.SnakeConf snakeConf;
    float curSyncAngle = 0;
    public float timeAfterReborn;
    public bool CullingOut; // 是否剔除出主场景(不再视为障碍物)
    public SpSnakeType SnakeType;
    public bool IsMain;

    public SPSnake()
    {
        Attribute = new SPSnakeAttribute(this);
    }

    public bool isAI { get; set; }
    public ulong ID { get; private set; }
    public string Name { get; private set; }
    public float Width { get; set; }
    public bool IsAcc { get; private set; }
    public float Energy { get; private set; }
    public float EatFoodDistance { get; private set; }      // 距离食物多远可以吃掉
    public int EnergyDec { get; private set; }   // 加速时每秒掉的能量值
    public int Rank { get; private set; }         // 排名
    public int KillCount { get; private set; }       // 本场比赛击杀数
    public bool IsInvincible { get; private set; }     // 是否处在无敌状态
    public Vector2 HeadPos { get { return allNodes.First.Value; } }
    public Vector2 TailPos { get { return allNodes.Last.Value; } }
    ISnakeInputController inputController;
    bool isReachTargetMoveDir;
    public float length;
    ISPSnakeListener listener;
    public int SkinId { get; set; }

    public LinkedList<Vector2> GetNodes()
    {
        return allNodes;
    }

    public void Reset(ulong id, string name, Vector2 headPos, float angleR, ISnakeInputController inputController, bool isAI)
    {
        evtMgr = Manager.Get<EventManager>();
        evtMgr.AddListen(ZalvolioDefines.EV_SP_SNAKE_DIE, OnSnakeDie, this);
        snakeConf = Manager.Get<SpConfig>().SnakeConf;

        ID = id;
        Name = name;
        Dead = false;
        Width = 3000;
        this.inputController = inputController;
        KillCount = 0;
        timeAfterReborn = 0;
        IsInvincible = true;
        Attribute.Reset();
        this.isAI = isAI;

        growupConf = Manager.Get<ProfileMgr>().SnakeGrowUp;
        Energy = 0; // 确保进入时增长均能触发
        // SetParam runs before the tail is placed, so the length used below already comes from the
        // growth profile for this energy.
        SetParam(Energy);

        listener = new NullSpSnakeListener();

        // The tail is placed length units behind the head along angleR, using L·cos and L·sin so
        // the sign of each component follows the angle.
        float x = length * Mathf.Cos(angleR);
        float y = length * Mathf.Sin(angleR);
        Vector2 tailPos = headPos - new Vector2(x, y);

        allNodes.Clear();
        allNodes.AddLast(headPos);
        allNodes.AddLast(tailPos);
        InitView();
        moveDir = (headPos - tailPos).normalized;
        isReachTargetMoveDir = true;
        listener.OnCreate(this);
    }
    void SetParam(float energy)
    {
        // Growth info is looked up by energy, so each change in energy can move the snake to
        // another size tier.
        var info = growupConf.GetSnakeGrowUpInfo(energy, isAI, SPGame.Mode == SPGame.SpMode.PVP);
        // Energy is raised to the tier's floor and never lowered here, so the energy of 0 set in
        // Reset becomes at least the first tier's energy.
        Energy = Mathf.Max(Energy, info.energy);
        Width = info.width;
        length = info.length;
        EatFoodDistance = info.SnakeHeadExtraSize;
        if (!isAI) {
            // The human player's reach gains the magnet bonus. For example, a base of 100 with a
            // rate of 2000 adds 100*2000/10000 = 20, giving 120.
            EatFoodDistance += Attribute.AddMagnetScope.Result(EatFoodDistance); 
        }
        EnergyDec = info.EnergyDec;

        if (isAI)
        {
            Attribute.FreshAISpeed(info);
        }
    }

    public void FreshSpeed(PbProtocol.HardLevelConf hardLevelInfo)
    {
        Attribute.FreshHardLevel(hardLevelInfo);
    }

    public void SetRank(int r)
    {
        Rank = r;
    }

    public bool Dead {
        get;
        set;
    }

    public void Die(ISPSnake killer, bool force = false)
    {
        // A second call is ignored, so the events, the input teardown and the kill reward happen
        // at most once per life.
        if (Dead)
            return;
        Dead = true;
        listener.OnDying(this, killer);

        // A forced death still notifies the listener but sends neither die event, so OnSnakeDie
        // handlers do not count a kill for it.
        if (!force)
        {
            evtMgr.Dispatch(ZalvolioDefines.EV_SP_SNAKE_DIE, this, killer);
            if (ID == SPGame.TheGame.SnakeMgr.MainSnake.ID)
            {
                evtMgr.Dispatch(ZalvolioDefines.EV_SP_MAIN_SNAKE_DIE, this, killer);
            }
        }

        if (inputController != null)
        {
            inputController.OnDestroy();
            inputController = null;
        }

        // Only a human killer of an AI snake is rewarded. The reward is the killer's kill bonus
        // computed on this snake's energy, and it is added to the game's eaten-energy total.
        if (isAI && killer != null && killer.isAI == false)
        {
            SPSnake snake = killer as SPSnake;
            if (snake != null && !snake.Dead)
            {
                float finalAdd = snake.Attribute.AddEffectKillEnergy.Result(Energy);
                snake.AddEnergy(finalAdd);
                SPGame.TheGame.Staticstic.TotalNormalEnergyEat += finalAdd;
            }
        }
    }

    private Vector2 moveDir = Vector2.right;
    private Vector2 targetPnt = Vector2.zero;

    public void SetTargetDir(Vector2 targetDir)
    {
        if (Mathf.Approximately(targetDir.x, 0) && Mathf.Approximately(targetDir.y, 0))
        {
            return;
        }
        // The direction is turned into a point far away from the current head, so Step can steer
        // toward a direction and toward a point in the same way.
        targetPnt = HeadPos + targetDir.normalized * 999999f;
        isReachTargetMoveDir = false;
    }

    public void SetTargetPnt(Vector2 targetPnt)
    {
        this.targetPnt = targetPnt;
        isReachTargetMoveDir = false;
    }

    public void SetRush(bool rush)
    {
        // Acceleration is granted only while energy is at least the configured threshold. Step
        // turns it off again once energy drops below that threshold.
        rush = rush && Energy >= snakeConf.AccEnergy;

        IsAcc = rush;
        Attribute.FreshRush();
    }

    public void SetListener(ISPSnakeListener listener)
    {
        this.listener = listener;
    }
    public void OnCollide(SPSnake killer)
    {
        listener.OnDying(this, killer);
    }
    public float DeltaAngle()
    {
        return curSyncAngle;
    }
    /// <summary>
    /// Returns the signed angle from d2 to d1, wrapped into the range from -π to π. For example, d1
    /// at 170° and d2 at -170° give 340°, which wraps to -20°, so d2 turns clockwise by 20°.
    /// </summary>
    public float AngleTween(Vector2 d1, Vector2 d2)
    {
        float a1 = Mathf.Atan2(d1.y, d1.x);
        float a2 = Mathf.Atan2(d2.y, d2.x);
        float a = a1 - a2;
        if (a < 0)
        {
            a += 2 * Mathf.PI;
        }
        if (a > Mathf.PI)
        {
            a -= 2 * Mathf.PI;
        }
        return a;
    }
    /// <summary>
    /// Drops every node behind the given node, making it the new tail. The node must belong to the
    /// list.
    /// </summary>
    private void RemoveAfter(LinkedList<Vector2> list, LinkedListNode<Vector2> node)
    {
        while (list.Last != node)
        {
            list.RemoveLast();
        }
    }
    public void Step(float deltaTime)
    {
        if (Dead)
            return;
        if (CullingOut && SnakeType != SpSnakeType.Suicide)
            return;
        if (Attribute.IsStop)
            return;

        // BornTime stops growing once it passes 100, so the stored value stays bounded.
        if (BornTime < 100f)
        {
            BornTime += deltaTime;
        }

        Attribute.Step(deltaTime);
        inputController.Step(deltaTime);

        Vector2 headPos = allNodes.First.Value;
        if (!isReachTargetMoveDir)
        {
            Vector2 targetDir = targetPnt - headPos;
            curSyncAngle = AngleTween(targetDir, moveDir);
            float syncAngle = curSyncAngle;

            // The flag is taken from the angle before this step's turn, so the heading is marked
            // as reached only on the step after it lines up.
            isReachTargetMoveDir = Mathf.Approximately(syncAngle, 0);

            // The turn per step is RotSpeed degrees per second times deltaTime, clamped to what is
            // left. For example, 300°/s at 0.02 s gives 6°; with -4° left, the turn is exactly
            // -4°. Otherwise the full turn takes the sign of the remaining angle.
            float deltaAngleR = Attribute.RotSpeed * Mathf.Deg2Rad * deltaTime;
            if (deltaAngleR > Mathf.Abs(syncAngle))
            {
                deltaAngleR = syncAngle;
            }
            else if (syncAngle < 0)
            {
                deltaAngleR = -deltaAngleR;
            }
            float c1 = Mathf.Cos(deltaAngleR);
            float s1 = Mathf.Sin(deltaAngleR);
            // A standard 2D rotation of moveDir by deltaAngleR. It is then normalized again to
            // stop rounding drift.
            float x = moveDir.x * c1 - moveDir.y * s1;
            float y = moveDir.x * s1 + moveDir.y * c1;
            moveDir.Set(x, y);

            moveDir.Normalize();
        }

        // While halted, Speed is 1, and the two front nodes are moved in place instead of a node
        // being added each step. The node that just changed state first pushes two fresh nodes, so
        // the old body path is left untouched.
        if (Attribute.IsHalt)
        {
            headPos += moveDir.normalized * Attribute.Speed * deltaTime;
            if (Attribute.IsHaltChanged)
            {
                Attribute.IsHaltChanged = false;
                allNodes.AddFirst(headPos);
                allNodes.AddFirst(headPos);
                allNodes.First.Next.Value = headPos;
                allNodes.First.Value = headPos + moveDir * 0.2f;
            }
            else
            {
                allNodes.First.Next.Value = headPos;
                allNodes.First.Value = headPos + moveDir * 0.2f;                
            }
        }
        else
        {
            headPos = headPos + moveDir * Attribute.Speed * deltaTime;
            allNodes.AddFirst(headPos);
            // The new head node may make the previous head redundant; see CheckAddedNode.
            CheckAddedNode();
        }

        // Walks from the head, adding up segment lengths. At the first segment that goes past
        // length, its far end is pulled back by the overshoot and every node behind it is removed.
        // For example, with length 100 and segments of 60 and 50, the far end moves 10 units
        // toward its neighbour. A body shorter than length is left as it is, so it grows as the
        // head advances.
        var linkNode = allNodes.First;
        float totalLen = 0;
        while (linkNode.Next != null)
        {
            totalLen += Vector2.Distance(linkNode.Value, linkNode.Next.Value);
            if (totalLen > length)
            {
                linkNode.Next.Value = linkNode.Next.Value + (linkNode.Value - linkNode.Next.Value).normalized * (totalLen - length);
                RemoveAfter(allNodes, linkNode.Next);
                break;
            }
            linkNode = linkNode.Next;
        }

        if (IsAcc)
        {
            // 加速掉血
            if (Energy >= snakeConf.AccEnergy)
            {
                // The cost is EnergyDec per second scaled by the frame time, minus the
                // acceleration-cost reduction bonus.
                var accCost = deltaTime * EnergyDec;
                accCost = accCost - (int)(Attribute.ReduceAccCost.Result(accCost));
                AddEnergy(-accCost);
            }
            else {
                SetRush(false);
            }
        }
        timeAfterReborn += deltaTime;
        // Spawn invincibility ends when either the born god time runs out or the snake grows past
        // the protected length. Only Reset sets it back on.
        if (timeAfterReborn >= snakeConf.SnakeBornGodTime)
        {
            IsInvincible = false;
        }
        if (length > snakeConf.ProtectedLength)
        {
            IsInvincible = false;
        }
        listener.OnMove(this);
    }

    public void AddEnergy(float en)
    {
        // 主玩家
        if (IsMain && en < 0 && !isAI)
        {
            SPGame.TheGame.Staticstic.TotalAccEnergyUsed += -en;
        }

        Energy += en;
        listener.OnEnegyChanged(this, Energy);
        SetParam(Energy);
    }

    public void SetEnergy(float en)
    {
        Energy = en;
        listener.OnEnegyChanged(this, Energy);
        SetParam(Energy);
    }

    public void SetKillCount(int killCount)
    {
        KillCount = killCount;
    }

    /// <summary>
    /// 统计击杀数
    /// </summary>
    private void OnSnakeDie(Zalvolio.Event evt)
    {
        // Every live snake hears every death. A snake counts the kill only when it is the killer,
        // and self-kills or missing snakes are ignored.
        ISPSnake killed = evt.args[0] as ISPSnake;
        ISPSnake killer = evt.args[1] as ISPSnake;
        if (killed == null || killer == null)
        {
            return;
        }
        if (killed.ID == killer.ID)
        {
            return;
        }

        if (killer.ID == this.ID)
        {
            KillCount++;
        }
    }

    void CheckAddedNode()
    {
        // Vector2.Angle returns 0 to 180 degrees. An angle near 180° at the middle of the three
        // front nodes means they lie on one straight line, so the middle node is dropped and a
        // straight run stays one segment.
        if (allNodes.Count < 3)
        {
            return;
        }
        var node = allNodes.First;
        var node1 = node.Next;
        var node2 = node1.Next;
        var angle = Vector2.Angle(node1.Value - node.Value, node1.Value - node2.Value);
        bool remove = angle > 179.9f && angle < 180.1f;
        if (remove)
        {
            allNodes.Remove(node1);
        }
    }

    /// <summary>
    /// Moves the tail node along the last segment toward its neighbour by len minus length. A
    /// positive difference shortens the body, and a negative one lengthens it.
    /// </summary>
    void AdjustTailNode(float len)
    {
        if (allNodes.Count < 2)
        {
            return;
        }
        var dist = len - length;
        var node1 = allNodes.Last;
        var node2 = node1.Previous;
        if (node2 == null)
        {
            return;
        }
        var dir = node2.Value - node1.Value;

        node1.Value = node1.Value + dist * dir.normalized;
    }

    #region view&data
    public Vector2 MoveDir {
        get { return moveDir; }
    }
    
    void InitView()
    {
        SpSnakeView view = new SpSnakeView();
        view.SetZennemexData(this);
    }

    public void SetSkin(int skinId, int skinLv, int colorId = 0, int accEffectId = 0, int wingId = 0, int necklaceId = 0, int trailId = 0)
    {
        SkinId = skinId;
        SkinLv = skinLv;
        ColorId = colorId;
        AccEffectId = accEffectId;
        WingId = wingId;
        NecklaceId = necklaceId;
        TrailId = trailId;
    }

    public int SkinLv { get; set; }
    public int ColorId { get; set; }
    public int AccEffectId { get; set; }
    public int WingId { get; set; }
    public int NecklaceId { get; set; }
    public int TrailId { get; set; }

    public int FoodSkinId { get; set; }

    public void SetFoodSkin(int foodId)
    {
        FoodSkinId = foodId;
    }
    #endregion

    #region AI怪
    public float BornTime { get; set; }
    public bool Danger { get; set; }
    public SpSnakeType DangerTargetType { get; set; }
    public Vector2 DangerPos { get; set; }

    public bool DangerWithMain { get; set; }
    public Vector2 DangerWithMainPos { get; set; }

    public void SetDanger(bool value)
    {
        Danger = value;
    }

    public void SetDangerWithMain(bool value)
    {
        DangerWithMain = value;
    }

    /// <summary>
    /// Keeps a single danger source. It is replaced when there was no danger yet, when the stored
    /// source is an AI snake and the new one is not, or when the new position is closer to the
    /// head. Squared distances are compared, which needs no square root. The position may change
    /// even when value is false.
    /// </summary>
    public void SetDanger(bool value, Vector2 pos, SpSnakeType dangerType)
    {
        var head = HeadPos;
        if (!Danger)
        {
            DangerPos = pos;
            DangerTargetType = dangerType;
        }
        else if (DangerTargetType == SpSnakeType.AI && dangerType != SpSnakeType.AI)
        {
            DangerPos = pos;
            DangerTargetType = dangerType;   // 修正一下. (想想看, 跑你来了, 那你跟别人相比是不是得优先跑你?)
        }
        else if (Vector2.SqrMagnitude(head - pos) < Vector2.SqrMagnitude(head - DangerPos))
        {
            DangerPos = pos;
            DangerTargetType = dangerType;
        }

        Danger = value;
    }

    public void SetDangerWithMain(bool value, Vector2 pos)
    {
        DangerWithMain = value;
        DangerWithMainPos = pos;        
    }

    public void OnDrawGizmos()
    {
    }

    #endregion

    /// <summary>
    /// Sets the heading without normalizing it and without going through the turn-rate limit in
    /// Step.
    /// </summary>
    public void SetMoveDirForce(Vector2 dir)
    {
        moveDir = dir;
    }
}
