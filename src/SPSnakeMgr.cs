/*
 * Runs the snake side of a local match: SPSnakeMgr owns the list of live snakes and the per-frame
 * loop. Each frame it steps the AI and every snake, drops dead ones, ranks by energy, culls
 * low-ranked snakes that no physics area touches, tests collisions and kills snakes that leave the
 * world circle. SpSnakeView listens to a single snake and turns its moves and deaths into
 * SpSimulator messages while the camera can see it. SpSnakeViewHandler is the MonoBehaviour that
 * reacts to deaths, revives and battle-end events with windows and reborn coroutines, and pushes a
 * rank notice to GameData once per second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Zalvolio;
using Profile;
using PbProtocol;
using OblaRex;
using Protocol;
using KillReflectionArray = Protocol.KillReflectionArray;
using HardLevelConf = PbProtocol.HardLevelConf;
using SnakeBattleRankInfo = Protocol.SnakeBattleRankInfo;
using SnakeBattleRankInfoNtf = Protocol.SnakeBattleRankInfoNtf;
using KillReflectionElem = Protocol.KillReflectionElem;


/// <summary>
/// Snakes enter allSnakes only through the spawner callback OnSnakeSpawn, and leave it only in
/// Step, once their Dead flag is set.
/// </summary>
public class SPSnakeMgr
{
    public List<SPSnake> AllSnakes { get { return allSnakes; } }
    public SPSnakeSpawner SnakeSpawner { get; protected set; }
    public SpAIMgr AIMgr { get; protected set; }
    public SPSnake MainSnake { get; protected set; }
    public SpGameData Data { get; protected set; }
    /// <summary>
    /// Holds the snake that last killed the main snake. OnSnakeDie sets it and clears it again when
    /// that snake dies; the view handler sends it as the enemy rank entry.
    /// </summary>
    public ISPSnake MyRevengeTarget = null;
    protected SpWorld world;
    protected EventManager evtMgr = null;
    protected SPCullingManager.Area _PhysicsCulling = null;
    /// <summary>
    /// Lazily caches the snake physics culling area on first access; while the game returns null,
    /// each access asks again.
    /// </summary>
    protected SPCullingManager.Area PhysicsCulling
    {
        get
        {
            if (_PhysicsCulling == null)
            {
                _PhysicsCulling = SPGame.TheGame.Culling.SnakePhysicsArea;
            }
            return _PhysicsCulling;
        }
    }
    protected List<SPSnake> allSnakes = new List<SPSnake>();
    protected ProfileRobotName nameLib;

    /// <summary>
    /// The spawner must be initialised with OnSnakeSpawn before anything spawns, or new snakes
    /// would never reach allSnakes. InitView comes last; its handler reads SPGame.TheGame.SnakeMgr
    /// in its own Start.
    /// </summary>
    public virtual void Init()
    {
        evtMgr = Manager.Get<EventManager>();
        evtMgr.AddListen((uint)GameEventType.SnakeDie, OnSnakeDie, this);
        this.Data = SPGame.TheGame.Data;
        this.nameLib = Manager.Get<ProfileMgr>().RobotNames;
        SnakeSpawner = new SPSnakeSpawner();
        SnakeSpawner.Init(OnSnakeSpawn);
        AIMgr = new SpAIMgr();
        AIMgr.Init();
        AIMgr.SetEnable(true);
        world = SPGame.TheGame.World;

        InitView();
    }

    /// <summary>
    /// With enterScene true no player is spawned here, only the AI snakes.
    /// </summary>
    public void SpawnEnter(bool enterScene)
    {
        if (!enterScene)
        {
            RebornPlayer(enterScene);
        }
        AIMgr.SpawnAIEnterScene();
    }

    /// <summary>
    /// Order matters: AI decisions run first, then snakes move, then SetRank re-sorts the list, and
    /// CheckForCulling reads the ranks that SetRank just wrote.
    /// </summary>
    public virtual void Step(float deltaTime)
    {
        AIMgr.Step(deltaTime);
        int count = allSnakes.Count;
        for (int i = 0; i < count; i++)
        {
            // Dead snakes are swapped to the end of the live range and skipped. The index is
            // stepped back so the snake swapped in is examined too. Example with 3 snakes where
            // index 0 is dead: it swaps with index 2, count becomes 2, i becomes -1 and then 0, so
            // the former last snake is stepped.
            if (allSnakes[i].Dead)
            {
                SPSnake snake = allSnakes[i];
                if (snake != null)
                {
                    if (snake.isAI)
                    {
                        // An AI name goes back to the robot name library so a later AI can reuse
                        // it.
                        nameLib.Recycle(snake.Name);
                    }
                }
                allSnakes[i] = allSnakes[count - 1];
                allSnakes[count - 1] = snake;
                --count;
                --i;
            }
            else
            {
                allSnakes[i].Step(deltaTime);
            }
        }
        // Everything from count onward is a dead snake, removed in one call. The list order
        // scrambled by the swaps is fixed by SetRank just after.
        if (count < allSnakes.Count)
        {
            allSnakes.RemoveRange(count, allSnakes.Count - count);
        }

        SetRank();
        CheckForCulling();
        CheckForCollision();
        CheckReachBorderSnake();
    }

    /// <summary>
    /// Unlike Clear, Reset keeps the AI manager and spawner and only resets them, and each snake is
    /// passed as its own killer. Neither method removes list entries; that waits for the next Step.
    /// </summary>
    public void Reset()
    {
        MyRevengeTarget = null;
        foreach (var snake in allSnakes)
        {
            snake.Die(snake, true);
        }
        AIMgr.Reset();
        SnakeSpawner.Reset();
    }

    /// <summary>
    /// Releases and nulls the AI manager and spawner, so Init must run again before Step or any
    /// spawn is used.
    /// </summary>
    public void Clear()
    {
        MyRevengeTarget = null;
        foreach (var snake in allSnakes)
        {
            snake.Die(null, true);
        }
        if (AIMgr != null)
        {
            AIMgr.Clear();
            AIMgr = null;
        }

        if (SnakeSpawner != null)
        {
            SnakeSpawner.Clear();
            SnakeSpawner = null;
        }
    }

    public void FreshSpeed(HardLevelConf hardLevelInfo)
    {
        foreach (var snake in allSnakes)
        {
            snake.FreshSpeed(hardLevelInfo);
        }
    }

    #region 
    //collide test
    protected bool IsCollide(SPSnake snake1, SPSnake snake2, out bool withHead)
    {
        if (snake2.IsMain)
        {
            // The main snake gets its own test, which never marks danger and culls segments with
            // headSize instead of collectRadius.
            return IsCollideWithMain(snake1, snake2, out withHead);
        }

        withHead = false;
        //snake2是静态的

        var head = snake1.GetNodes().First.Value;
        // headSize is the mean of the two widths, so widths 10 and 20 give a hit box of 15;
        // collectRadius widens that by Data.DodgeRadius for danger marking only.
        var headSize = (snake1.Width + snake2.Width) * 0.5f;
        var bodyRadius = snake2.Width;
        var collectRadius = headSize + Data.DodgeRadius;
        var nodeHead = snake2.GetNodes().First;
        for (var node = nodeHead; node != null; node = node.Next)
        {
            // The tail node has no following segment, so it is checked as a single point.
            if (node.Next == null)
            {
                var pos = node.Value;
                if (SPGameUtil.IsInBox(head, pos, collectRadius))
                {
                    snake1.SetDanger(true, pos, snake2.SnakeType);
                    if (SPGameUtil.IsInBox(head, pos, headSize))
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Skips the sampling loop for segments that GeneralCulling rules out at
                // collectRadius.
                if (SPGameUtil.GeneralCulling(head, node.Value, node.Next.Value, collectRadius))
                {
                    float totalDist = Vector2.Distance(node.Value, node.Next.Value);
                    var dir = (node.Next.Value - node.Value).normalized;
                    var currentPos = node.Value;

                    bool looptime = true;
                    // The do-while samples each segment at least once, even when it is shorter
                    // than one step. Example: length 25, width 10 samples at 0 and 10; the
                    // remaining 5 is not more than 10, so the loop stops, and the point at 25 is
                    // the next segment's first sample.
                    do
                    {
                        if (SPGameUtil.IsInBox(head, currentPos, collectRadius))
                        {
                            snake1.SetDanger(true, currentPos, snake2.SnakeType);
                            if (SPGameUtil.IsInBox(head, currentPos, headSize))
                            {
                                withHead = looptime && node == nodeHead;
                                return true;
                            }
                        }
                        totalDist -= bodyRadius;
                        currentPos += bodyRadius * dir;
                        looptime = false;
                    } while (totalDist > bodyRadius);
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Same sampling as IsCollide, but with the main snake as the body and no danger marking.
    /// </summary>
    protected bool IsCollideWithMain(SPSnake snake1, SPSnake mainSnake, out bool withHead)
    {
        withHead = false;
        
        var head = snake1.GetNodes().First.Value;
        var headSize = (snake1.Width + mainSnake.Width) * 0.5f;
        var bodyRadius = mainSnake.Width;
        var collectRadius = headSize + Data.DodgeRadius;
        var nodeHead = mainSnake.GetNodes().First;
        for (var node = nodeHead; node != null; node = node.Next)
        {
            if (node.Next == null)
            {
                var pos = node.Value;
                if (SPGameUtil.IsInBox(head, pos, headSize))
                {
                    return true;
                }
            }
            else
            {
                if (SPGameUtil.GeneralCulling(head, node.Value, node.Next.Value, headSize))
                {
                    float totalDist = Vector2.Distance(node.Value, node.Next.Value);
                    var dir = (node.Next.Value - node.Value).normalized;
                    var currentPos = node.Value;

                    bool looptime = true;
                    do
                    {
                        if (SPGameUtil.IsInBox(head, currentPos, headSize))
                        {
                            withHead = looptime && node == nodeHead;
                            return true;
                        }
                        totalDist -= bodyRadius;
                        currentPos += bodyRadius * dir;
                        looptime = false;
                    } while (totalDist > bodyRadius);
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Checks whether the AI head, pushed forward by Data.DodgeOffset along its move direction,
    /// lies within headSize plus Data.CheckPlayerArea of the main snake's body. It uses squared
    /// distance, so the zone is round, not a box. It reads MainSnake without a null check, so
    /// callers run it only while the main snake is alive.
    /// </summary>
    protected void CheckAIDangerWithMain(SPSnake ai)
    {
        if (ai.IsMain || ai.Dead)
        {
            return;
        }
        // The flag is cleared first, so it stays false unless this frame finds a close sample.
        ai.SetDangerWithMain(false);
        var main = MainSnake;
        var aiHeadPos = ai.GetNodes().First.Value;
        aiHeadPos += ai.MoveDir.normalized * Data.DodgeOffset;
        
        var headSize = (ai.Width + main.Width) * 0.5f;
        var bodyRadius = main.Width;
        var collectRadius = headSize + Data.CheckPlayerArea;
        var collectRadius2 = collectRadius * collectRadius;
        var nodeHead = main.GetNodes().First;
        for (var node = nodeHead; node != null; node = node.Next)
        {
            if (node.Next == null)
            {
                var pos = node.Value;
                if (Vector2.SqrMagnitude(aiHeadPos - pos) < collectRadius2)
                {
                    // Stops at the first close point; that point is passed to the AI as the point
                    // to avoid.
                    ai.SetDangerWithMain(true, pos);
                    return;
                }
            }
            else
            {
                if (SPGameUtil.GeneralCulling(aiHeadPos, node.Value, node.Next.Value, collectRadius))
                {
                    float totalDist = Vector2.Distance(node.Value, node.Next.Value);
                    var dir = (node.Next.Value - node.Value).normalized;
                    var currentPos = node.Value;

                    do
                    {
                        if (Vector2.SqrMagnitude(aiHeadPos - currentPos) < collectRadius2)
                        {
                            ai.SetDangerWithMain(true, currentPos);
                            return;
                        }
                        totalDist -= bodyRadius;
                        currentPos += bodyRadius * dir;
                    } while (totalDist > bodyRadius);
                }
            }
        }
    }

    /// <summary>
    /// Any snake not culled out whose head is at or beyond WorldRadius from WorldCenter dies, with
    /// itself as killer. The squared compare avoids a square root.
    /// </summary>
    void CheckReachBorderSnake()
    {
        for (int i = 0, iMax = allSnakes.Count; i < iMax; ++i)
        {
            var zennemex = allSnakes[i];
            if (zennemex.CullingOut) continue;
            Vector2 headPos = zennemex.HeadPos;
            if ((headPos - world.WorldCenter).sqrMagnitude >= world.WorldRadius * world.WorldRadius)
            {
                zennemex.Die(zennemex);
            }
        }
    }

    /// <summary>
    /// Sorts by energy, highest first, and writes ranks from 1. The float difference is cast to
    /// int, so snakes less than one energy apart compare as equal and keep no set order between
    /// them.
    /// </summary>
    void SetRank()
    {
        allSnakes.Sort((a, b) =>
        {
            return (int)(b.Energy - a.Energy);
        });
        for (int i = 0, iMax = allSnakes.Count; i < iMax; ++i)
        {
            allSnakes[i].SetRank(i + 1);
        }
    }

    /// <summary>
    /// Linear search by ID; returns null when no snake matches.
    /// </summary>
    public SPSnake FindSnakeByID(ulong id)
    {
        return allSnakes.Find((snake) =>
        {
            return snake.ID == id;
        });
    }

    #endregion


    protected void OnSnakeSpawn(SPSnake snake)
    {
        allSnakes.Add(snake);
    }

    /// <summary>
    /// args[0] is the snake that died and args[1] its killer. A death of the main snake by another
    /// snake makes that killer the revenge target. The second check then clears the target once it
    /// dies itself.
    /// </summary>
    protected void OnSnakeDie(Zalvolio.Event evt)
    {
        ISPSnake dieSnake = evt.args[0] as ISPSnake;
        ISPSnake killer = evt.args[1] as ISPSnake;

        if (MainSnake != null && dieSnake.ID == MainSnake.ID && killer.ID != MainSnake.ID)
        {
            MyRevengeTarget = killer;
        }
        if (MyRevengeTarget != null && dieSnake.ID == MyRevengeTarget.ID)
        {
            MyRevengeTarget = null;
        }
    }

    /// <summary>
    /// Replaces MainSnake with a new spawn; the old reference is simply overwritten.
    /// </summary>
    public void RebornPlayer(bool enterScene = false)
    {
        MainSnake = SnakeSpawner.SpawnPlayer(enterScene);
        MainSnake.IsMain = true;
        FreshPlayerAttribute(enterScene);
    }

    /// <summary>
    /// Used for revives. It spawns away from the last main head position, points the camera at the
    /// new snake, then refreshes the protect area around the new head. Each AI snake for which that
    /// area's Culling check returns false is killed, except the new main snake, with itself as
    /// killer.
    /// </summary>
    public void RebornPlayerProtected()
    {
        Vector2 pos = GetSafePos();
        MainSnake = SnakeSpawner.SpawnPlayer(pos);
        MainSnake.IsMain = true;
        FreshPlayerAttribute(false);
        InGameCamera.Instance.Follow(MainSnake.ID, true);
        SPCullingManager.Area culling=SPGame.TheGame.Culling.ProtectArea;
        culling.Fresh(MainSnake.HeadPos);
        for (int i = 0; i < allSnakes.Count; ++i)
        {
            var eSnake = allSnakes[i];
            if (eSnake.isAI && !culling.Culling(eSnake) && MainSnake.ID!=eSnake.ID)
            {
                eSnake.Die(eSnake, false);
            }
        }
    }

    /// <summary>
    /// Skin, adron and level effects and the born-energy bonus are skipped in SinglemodeRoom.
    /// InitEnergy is recorded after the bonus, so the statistic includes it. The
    /// CreateMainSnakeHandler event is sent only when the snake is not entering the scene.
    /// </summary>
    void FreshPlayerAttribute(bool enterScene = false)
    {
        if (SPGame.Mode != SPGame.SpMode.SinglemodeRoom)
        {
            SPGame.TheGame.EffectMgr.ApplySkinEffect(MainSnake, MainSnake.SkinId);
            SPGame.TheGame.EffectMgr.ApplyAdronEffect(MainSnake);
            SPGame.TheGame.EffectMgr.ApplyLevelEffect(MainSnake);
        }
        if (AIMgr != null)
        {
            AIMgr.FreshHardLevel();
        }

        if (SPGame.Mode != SPGame.SpMode.SinglemodeRoom)
        {
            MainSnake.AddEnergy(MainSnake.Attribute.AddBornEnergy.Result(MainSnake.Energy));
        }
        SPGame.TheGame.Staticstic.InitEnergy = MainSnake.Energy;
        InGameCamera.Instance.SetPosition(MainSnake.HeadPos);
        if (!enterScene)
        {
            evtMgr.Dispatch((uint)GameEventType.CreateMainSnakeHandler, this);
        }
        SpGameData.MainSnakeCreatedJustNow = true;
    }

    /// <summary>
    /// Vector2.one is the fallback when no main snake exists yet.
    /// </summary>
    Vector2 GetSafePos()
    {
        if (MainSnake != null)
        {
            return GetSafePos(MainSnake.HeadPos);
        }
        else
        {
            return Vector2.one;
        }
    }

    /// <summary>
    /// Moves 3000 units along whichever axis has the larger offset from WorldCenter, toward the
    /// center; ties go to the x axis. Example: center (0,0), death at (500,-200) gives |500| &gt;=
    /// |200| and x &gt;= 0, so the result is (-2500,-200).
    /// </summary>
    public static Vector2 GetSafePos(Vector2 pos)
    {
        Vector2 safePos = Vector2.zero;
        //得到一个激活区域最远的坐标
        Vector2 centerPos = SPGame.TheGame.World.WorldCenter;
        Vector2 deathPos = pos;
        float centerOffX = deathPos.x - centerPos.x;
        float centerOffY = deathPos.y - centerPos.y;

        if (Mathf.Abs(centerOffX) >= Mathf.Abs(centerOffY))
        {
            bool left = centerOffX >= 0;
            safePos = new Vector2(deathPos.x + (left ? -1 : 1) * 3000f, deathPos.y);
        }
        else
        {
            bool top = centerOffY >= 0;
            safePos = new Vector2(deathPos.x, deathPos.y + (top ? -1 : 1) * 3000f);
        }
        return safePos;
    }

    protected void InitView()
    {
        var go = new GameObject("SpSnakeMgrView");
        go.AddComponent<SpSnakeViewHandler>();
    }
    #region  culling and collision detection

    /// <summary>
    /// Each eligible snake1 clears its danger flag and is tested against every other live, visible,
    /// non-invincible snake. Only the first collision is handled, then the inner loop breaks. A
    /// culled-out snake1 is skipped unless it is a Suicide snake; culled-out snakes are still
    /// tested as snake2.
    /// </summary>
    protected virtual void CheckForCollision()
    {
        for (int idx1 = 0; idx1 < allSnakes.Count; ++idx1)
        {
            var zennemex1 = allSnakes[idx1];
            if (zennemex1.Dead) continue;
            if (zennemex1.IsInvincible)
            {
                continue;
            }
            if (zennemex1.Attribute.IsInvisible)
            {
                continue;
            }
            if (zennemex1.CullingOut && zennemex1.SnakeType != SpSnakeType.Suicide) continue;
            zennemex1.SetDanger(false);
            for (int idx2 = 0; idx2 < allSnakes.Count; ++idx2)
            {
                var zennemex2 = allSnakes[idx2];
                if (idx2 == idx1 || zennemex2.Dead) continue;
                if (zennemex2.IsInvincible)
                {
                    continue;
                }
                if (zennemex2.Attribute.IsInvisible)
                {
                    continue;
                }
                bool withHead = false;
                if (IsCollide(zennemex1, zennemex2, out withHead))
                {
                    SPSnake dead = null, killer = null;
                    if (withHead)
                    {
                        // In a head-on hit, the snake whose move direction points more directly at
                        // the other head dies. Example: snake1 at 10 degrees and snake2 at 40
                        // degrees makes snake1 the dead one.
                        var zennemex1Angle = Vector2.Angle(zennemex1.MoveDir, zennemex2.HeadPos - zennemex1.HeadPos);
                        var zennemex2Angle = Vector2.Angle(zennemex2.MoveDir, zennemex1.HeadPos - zennemex2.HeadPos);
                        if (zennemex1Angle < zennemex2Angle)
                        {
                            dead = zennemex1;
                            killer = zennemex2;
                        }
                        else
                        {
                            dead = zennemex2;
                            killer = zennemex1;
                        }
                    }
                    else
                    {
                        // A head touching a body always kills the snake that owns the head.
                        dead = zennemex1;
                        killer = zennemex2;
                    }

                    if (dead != null && killer != null)
                    {
                        // When SpGameData.MainSnakeNB is set, the main snake is never killed here,
                        // though others still die on it.
                        if (!SpGameData.MainSnakeNB || !dead.IsMain)
                        {
                            dead.Die(killer);
                            dead.OnCollide(killer);
                        }
                    }

                    break;
                }
            }

            // Danger with the main snake is rechecked for every snake that reached this point,
            // including the main snake itself, which CheckAIDangerWithMain returns from at once.
            if (MainSnake == null || MainSnake.Dead)
            {
                zennemex1.SetDangerWithMain(false);
            }
            else
            {
                //处理ai与player之间的碰撞
                CheckAIDangerWithMain(zennemex1);
            }
        }

    }

    /// <summary>
    /// The top three ranks are never culled. Any other snake is culled out unless at least one of
    /// its node-to-node segments passes PhysicsCulling. A snake with a single node has no segment,
    /// so it stays culled out.
    /// </summary>
    void CheckForCulling()
    {
        if (PhysicsCulling == null)
        {
            return;
        }
        
        for (int i = 0; i < allSnakes.Count; ++i)
        {
            var snake = allSnakes[i];
            if (snake.Rank <= 3)
            {
                snake.CullingOut = false;
            }
            else
            {
                //碰撞检测优化
                var node = snake.GetNodes().First;
                var nextnode = node.Next;
                snake.CullingOut = true;
                for (; node.Next != null && nextnode != null; node = node.Next, nextnode = node.Next)
                {
                    var cullingIn = PhysicsCulling.Culling(node.Value, nextnode.Value);
                    if (cullingIn)
                    {
                        snake.CullingOut = false;
                        break;
                    }
                }
            }
        }
    }
    #endregion

    public void OnDrawGizmos()
    {
    }
}

/// <summary>
/// Mirrors one snake into SpSimulator messages. SetZennemexData must run first, since it loads the
/// config and manager and registers this object as the snake's listener.
/// </summary>
public class SpSnakeView : ISPSnakeListener
{
    ISPSnake zennemexData;
    PbProtocol.SnakeConf snakeConf;
    SPSnakeMgr zennemexMgr;
    PbProtocol.SnakeBaseInfo baseInfo = new PbProtocol.SnakeBaseInfo();
    PbProtocol.SnakeBodyInfo bodyInfo = new PbProtocol.SnakeBodyInfo();
    InGameCamera _camera;
    bool show = false;
    InGameCamera camera
    {
        get
        {
            if (_camera == null)
            {
                _camera = InGameCamera.Instance;
            }
            return _camera;
        }
    }
    public void SetZennemexData(ISPSnake zennemex)
    {
        snakeConf = Zalvolio.Manager.Get<SpConfig>().SnakeConf;
        zennemexMgr = SPGame.TheGame.SnakeMgr;
        zennemexData = zennemex;
        zennemexData.SetListener(this);
    }



    /// <summary>
    /// show holds last move's visibility. Leaving the camera view sends a die message with no
    /// killer, so the snake is removed from view. Entering or staying in view resends base, body
    /// and move info.
    /// </summary>
    public void OnMove(ISPSnake self)
    {
        bool t = CanSee();
        if (show && !t)
        {
            OnDyingOutview();
        }
        else if (show && t)
        {
            UpdateBaseInfo();
            UpdateBodyInfo();
            UpdateMoveElemInfo();
        }
        else if (!show)
        {
            if (t)
            {
                UpdateBaseInfo();
                UpdateBodyInfo();
                UpdateMoveElemInfo();
            }
        }

        show = t;
    }



    void UpdateBaseInfo()
    {
        // Sends the remaining born-protection time. Example: god time 3 and 1 second after reborn
        // gives 3 - 1 - 0.2 = 1.8.
        SpSimulator.SimulateSnakeBaseInfo(zennemexData as SPSnake, snakeConf.SnakeBornGodTime - (zennemexData as SPSnake).timeAfterReborn - 0.2f);
    }

    void UpdateBodyInfo()
    {
        SpSimulator.SimulateSnakeBodyInfo(zennemexData as SPSnake);
    }

    void UpdateMoveElemInfo()
    {
        SpSimulator.SimulateSnakeMoveElemInfo(zennemexData as SPSnake);
    }

    public void OnDying(ISPSnake self, ISPSnake killer)
    {
        // A null killer is sent as ID 0, the same value OnDyingOutview uses.
        SpSimulator.SimulateSnakeDieInfo(zennemexData as SPSnake, killer != null ? killer.ID : 0, self.ID);
    }

    public void OnDyingOutview()
    {
        SpSimulator.SimulateSnakeDieInfo(zennemexData as SPSnake, 0, zennemexData.ID);
    }
    public void OnEnegyChanged(ISPSnake self, float enegy)
    {
    }

    public void OnCreate(ISPSnake self)
    {
    }

    /// <summary>
    /// The main snake always counts as visible, so MainSnake must be set. Other snakes are visible
    /// if the camera can see any segment between consecutive nodes; a single-node snake is never
    /// visible.
    /// </summary>
    bool CanSee()
    {
        if (camera == null)
        {
            return false;
        }
        if (zennemexData.ID == zennemexMgr.MainSnake.ID)
        {
            return true;
        }
        var nodes = zennemexData.GetNodes();
        var node = nodes.First;
        for (int i = 0; i < nodes.Count - 1; ++i)
        {
            if (camera.IsCanSeeSnart(node.Value, node.Next.Value))
            {
                return true;
            }
            node = node.Next;
        }
        return false;
    }


}

/// <summary>
/// Created by SPSnakeMgr.InitView. It handles main-snake death, revive, kill feedback and
/// battle-end events, and reports ranks every second.
/// </summary>
public class SpSnakeViewHandler : MonoBehaviour
{
    private const int maxRanker = 10;
    private SPSnakeMgr zennemexMgr;
    private EventManager evtMgr;
    private UIManager uiMgr;
    /// <summary>
    /// Energy of the main snake at its last death or revive; reborn and revive code restore from
    /// it.
    /// </summary>
    private float lastEnerty = 100;
    /// <summary>
    /// Counts game-over windows; the pre-battle reborn coroutine uses it to pick a bubble text.
    /// </summary>
    private int deathCount = 0;
    private bool finish = false;
    private ProfileMgr profileMgr;
    private ScreenCaptureManager screenCaptureMgr;
    private Data dataMgr;
    private int reviveCount = 0;
    private int adsReviveCount = 0;
    private int lastKillCount = 0;
    private float lastWidth = 0;
    private SnakeBattleRankInfoNtf cacheSnakeBattleRankInfoNtf = new SnakeBattleRankInfoNtf();
    /// <summary>
    /// Reused rank entries so the one-second rank notice does not allocate a new entry per snake;
    /// the index restarts at 0 on each notice.
    /// </summary>
    private List<SnakeBattleRankInfo> snakeBattleRankInfoPool = new List<SnakeBattleRankInfo>();
    private int snakeBattleRankInfoPoolIndex;

    /// <summary>
    /// Registers all event listeners, then fills the rank pool and starts NotifyRank at once,
    /// repeating every second.
    /// </summary>
    void Start()
    {
        finish = false;
        this.transform.SetParent(SPGame.TheGame.ViewRoot);
        zennemexMgr = SPGame.TheGame.SnakeMgr;
        uiMgr = Zalvolio.Manager.Get<UIManager>();
        dataMgr = Zalvolio.Manager.Get<Data>();
        screenCaptureMgr = Zalvolio.Manager.Get<ScreenCaptureManager>();
        evtMgr = Zalvolio.Manager.Get<EventManager>();
        evtMgr.AddListen((uint)GameEventType.SnakeDie, OnSnakeDie, this);
        evtMgr.AddListen((uint)GameEventType.KillFeedback, OnKillFeedback, this);
        evtMgr.AddListen((uint)GameEventType.PreBattleFinish, OnPreBattleFinish, this);
        evtMgr.AddListen((uint)GameEventType.AsynPVPBattleFinish, OnAsynPVPBattleFinish, this);
        evtMgr.AddListen((uint)SinglemodeEvent.SinglemodeSnakeReviveSuccess, OnSnakeReviveSuccess, this);
        evtMgr.AddListen((uint)SinglemodeEvent.SinglemodeSnakeReviveFail, OnSnakeReviveFail, this);

        profileMgr = Manager.Get<ProfileMgr>();
        this.InitPool();
        InvokeRepeating("NotifyRank", 0f, 1f);
    }

    /// <summary>
    /// Takes the first ten snakes of AllSnakes, which SetRank keeps sorted by energy, so these are
    /// the top ranks. Server and end times are fixed at 1 and 99. The entry array is allocated anew
    /// each call, while the entries come from the pool.
    /// </summary>
    private void NotifyRank()
    {
        snakeBattleRankInfoPoolIndex = 0;
        var ntf = cacheSnakeBattleRankInfoNtf;
        var snakes = zennemexMgr.AllSnakes;
        var rankCount = Mathf.Min(snakes.Count, maxRanker);
        ntf.iCountRank = rankCount;
        ntf.ullServerTime = 1;
        ntf.ullBattleEndTime = 99;
        ntf.astSnakeBattleRankInfo = new SnakeBattleRankInfo[rankCount];
        for (int i = 0; i < rankCount; ++i)
        {
            var snake = snakes[i];
            ntf.astSnakeBattleRankInfo[i] = CreateSnakeBattleRankInfo(snake);
        }
        ntf.stSelfInfo = CreateSelfSnakeBattleRankInfo(zennemexMgr.MainSnake);
        if(SPGame.Mode == SPGame.SpMode.SinglemodeRoom || SPGame.Mode == SPGame.SpMode.PVP)
        {
            // Enemy info is filled only in these two modes and is null when there is no revenge
            // target.
            ntf.stEnemyInfo = CreateSelfSnakeBattleRankInfo(zennemexMgr.MyRevengeTarget, false);
        }
        GameData.Instance.UpdateBattleRankInfoNew(ntf);
    }

    void OnPreBattleFinish(Zalvolio.Event evt)
    {
        Util.ApolloReport("Step.TutorialFinish");
        finish = true;
        uiMgr.CreateWindow("PreBattleFinishWnd", true);
    }

    /// <summary>
    /// Stops any running reborn coroutine so the timeout flow is not followed by a respawn.
    /// </summary>
    void OnAsynPVPBattleFinish(Zalvolio.Event evt)
    {
        finish = true;
        this.StopAllCoroutines();
        StartCoroutine("PVPBattleTimeOutCoroutine");
    }

    /// <summary>
    /// After a battle finishes all deaths are ignored; before that only the main snake's death is
    /// handled, by mode.
    /// </summary>
    void OnSnakeDie(Zalvolio.Event evt)
    {
        if (finish)
        {
            return;
        }
        ISPSnake dieSnake = evt.args[0] as ISPSnake;
        if (dieSnake.ID == zennemexMgr.MainSnake.ID)
        {
            if (SPGame.Mode == SPGame.SpMode.Normal || SPGame.Mode == SPGame.SpMode.SinglemodeRoom)
            {
                OnSnakeDieSingleMode(dieSnake.KillCount);
            }
            else if (SPGame.Mode == SPGame.SpMode.PVP)
            {
                OnSnakeDiePVP();
            }
        }

    }

    /// <summary>
    /// One revive is allowed per life (reviveCount below 1), none in SinglemodeRoom. Without a
    /// revive, a Normal-mode run that beats the stored top score triggers a screen capture, and the
    /// game-over window follows after two frames.
    /// </summary>
    void OnSnakeDieSingleMode(int killCount = 0)
    {
        bool canRevive = reviveCount < 1;
        if (SPGame.Mode == SPGame.SpMode.SinglemodeRoom)
        {
            canRevive = false;
        }
        if (!canRevive)
        {
            lastEnerty = zennemexMgr.MainSnake.Energy;
            if(screenCaptureMgr != null && SPGame.Mode == SPGame.SpMode.Normal && lastEnerty > dataMgr.SingleModeTopScore)
            {
                screenCaptureMgr.OnSingleModeSnakeDead(killCount);
            }
            //多等2帧，让屏生成了
            Zalvolio.Manager.Get<Zalvolio.SchedularManager>().AddFrameSchedule((t) =>
            {
                ShowGameOverWnd();
            }, 2, 0, 1);
        }
        else
        {
            ShowReviveWnd();
        }
    }

    /// <summary>
    /// args[1] false marks an ads revive. Kill count and energy are saved before the reborn and
    /// written back after it, so the born-energy bonus added during the reborn is overwritten and
    /// the snake resumes with exactly its pre-death energy.
    /// </summary>
    void OnSnakeReviveSuccess(Zalvolio.Event evt)
    {
        reviveCount++;
        bool isAds = !(bool)evt.args[1];
        if (isAds)
        {
            adsReviveCount++;
        }
        SPGame.TheGame.Staticstic.ReviveTimes = reviveCount;
        SPGame.TheGame.Staticstic.AdsReviveTimes = adsReviveCount;
        lastKillCount = zennemexMgr.MainSnake.KillCount;
        lastEnerty = zennemexMgr.MainSnake.Energy;
        float lastE = lastEnerty;
        
        zennemexMgr.RebornPlayerProtected();
        zennemexMgr.MainSnake.SetEnergy(lastE);
        zennemexMgr.MainSnake.SetKillCount(lastKillCount);
    }

    void OnSnakeReviveFail(Zalvolio.Event evt)
    {
        ShowGameOverWnd();
    }

    private void ShowReviveWnd()
    {
        //show window
        UIManager uiMgr = Manager.Get<UIManager>();
        // Passes the number of the revive being offered, so the first offer sends 1.
        uiMgr.CreateWindow("GameOverSingleModeReviveWnd", true, zennemexMgr, reviveCount + 1);
    }

    /// <summary>
    /// In the pre-battle stage a game over respawns the player after a delay instead of showing a
    /// result. Otherwise the corrected length is compared with the stored top score, which is saved
    /// and sent to the game server when beaten. Revive counters reset either way.
    /// </summary>
    private void ShowGameOverWnd()
    {
        deathCount++;
        bool isPreBattle = Manager.Get<StageManager>().GetCurrentStage().stageName == "PreBattleStage";
        if (isPreBattle)
        {
            this.StopAllCoroutines();
            StartCoroutine(PreBattleWaitToRebornCoroutine());
        }
        else
        {
            Data data = Manager.Get<Data>();
            bool isTopScore = false;
            int length = SPGame.TheGame.Staticstic.CorrectLength();
            if (length > data.SingleModeTopScore)
            {
                data.SetSingleModeTopScore(length);
                isTopScore = true;
            }
            BaseNetHandler netHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
            if (netHandler != null)
            {
                GameNetHandler gameHandler = netHandler as GameNetHandler;
                gameHandler.RequestTopScoreSingleMode(data.SingleModeTopScore);
            }
            uiMgr.CreateWindow("GameOverSingleModeWnd", true, zennemexMgr, length, data.SingleModeTopScore, isTopScore);
        }
        reviveCount = 0;
        adsReviveCount = 0;
        evtMgr.Dispatch((uint)SinglemodeEvent.SinglemodeShowSinglemodeReviveWnd);
    }


    /// <summary>
    /// Restarts the reborn coroutine so only one reborn is pending.
    /// </summary>
    void OnSnakeDiePVP()
    {
        lastEnerty = zennemexMgr.MainSnake.Energy;
        this.StopAllCoroutines();
        StartCoroutine(PVPBattleWaitToRebornCoroutine());
    }

    /// <summary>
    /// Cycles bubble text 1, 2, 3: deathCount 1 gives 1, 3 gives 3 % 3 = 0 and so 3, and 4 gives 1
    /// again. After three seconds the player is reborn with the pre-battle skin and 20 percent of
    /// the energy at death.
    /// </summary>
    IEnumerator PreBattleWaitToRebornCoroutine()
    {
        PreGame game = SPGame.TheGame as PreGame;
        int idx = deathCount % 3;
        if (idx == 0)
        {
            idx = 3;
        }
        game.ViewHandler.ShowBubble(true);
        game.ViewHandler.SetBubbleText("Pre_Battle_Reborn_" + idx.ToString());
        yield return new WaitForSeconds(3);
        game.SnakeMgr.RebornPlayer(false);
        game.SnakeMgr.MainSnake.SetSkin(PreGame.PlayerSkinId, PreGame.PlayerSkinLv);
        game.SnakeMgr.MainSnake.SetEnergy(lastEnerty * 0.2f);
        game.ViewHandler.Mask();

    }

    /// <summary>
    /// Reborn energy is computed from the energy at death plus a growth bonus and set on the dead
    /// snake at once, before the death event. After two seconds the player is reborn with its old
    /// color, and the energy is set again to replace the born bonus. The energy lost is added to
    /// the PVP statistic.
    /// </summary>
    IEnumerator PVPBattleWaitToRebornCoroutine()
    {
        AsynPVPGame game = SPGame.TheGame as AsynPVPGame;
        float rebornEnergy = game.SnakeMgr.MainSnake.Attribute.AddRebornKeepEnergy.Result(lastEnerty);
        rebornEnergy += SPGame.TheGame.EffectMgr.GetRebornAddValueFromGrowUp(lastEnerty);
        game.SnakeMgr.MainSnake.SetEnergy(rebornEnergy);
        evtMgr.Dispatch((uint)GameEventType.AsynPVPSnakeDeath);
        yield return new WaitForSeconds(2);
        int colorId = game.SnakeMgr.MainSnake.ColorId;
        game.SnakeMgr.RebornPlayerProtected();
        game.SnakeMgr.MainSnake.ColorId = colorId;
        game.SnakeMgr.MainSnake.SetEnergy(rebornEnergy);
        (SPGame.TheGame.Staticstic as AsynPVPStatistic).TotalDeathConsumeEnergy += (lastEnerty - rebornEnergy);
    }

    /// <summary>
    /// Shows the timeout window for two seconds, then opens the end window unless one is already
    /// open.
    /// </summary>
    IEnumerator PVPBattleTimeOutCoroutine()
    {
        UIManager uiMgr = Manager.Get<UIManager>();
        Window wnd = uiMgr.CreateWindow("AsynPVPTimeOutWindow", true);
        yield return new WaitForSeconds(2);
        //时间到
        if (wnd != null)
        {
            wnd.Destroy();
        }

        Window endWnd = uiMgr.GetWindow("AsynPVPEndWindow");
        if (endWnd == null)
        {
            uiMgr.CreateWindow("AsynPVPEndWindow", true, 1);
        }
    }
    /// <summary>
    /// args are feedback type, level, loser and winner. A missing config or a negative priority
    /// sends nothing. Otherwise one tip is built with its display times rounded to whole numbers
    /// and dispatched as a kill reflection message.
    /// </summary>
    void OnKillFeedback(Zalvolio.Event evt)
    {
        KillFeedbackType type = (KillFeedbackType)(int)evt.args[0];
        int level = (int)evt.args[1];
        Profile.KillFeedbackConfig feedback = profileMgr.KillFeedback.GetKillConf(type, level);
        if (feedback == null || feedback.piority < 0)
        {
            return;
        }
        ISPSnake loser = evt.args[2] as ISPSnake;
        ISPSnake winner = evt.args[3] as ISPSnake;
        KillReflectionArray tip = new KillReflectionArray();
        tip.astKillReflectionElem = new KillReflectionElem[1];
        KillReflectionElem tipInfo = new KillReflectionElem();
        tipInfo.iMaxShowTime = Mathf.RoundToInt(feedback.max_display_time);
        tipInfo.iMinShowTime = Mathf.RoundToInt(feedback.min_display_time);
        tipInfo.iPriority = feedback.piority;
        tipInfo.iType = (int)type;
        tipInfo.szClientConf = feedback.client_config;
        tipInfo.szLoserName = loser.Name;
        tipInfo.szLoserNameConf = feedback.loser_name_config;
        tipInfo.szWinnerName = winner.Name;
        tipInfo.szWinnerNameConf = feedback.winner_name_config;
        tipInfo.szHint = feedback.msg;
        tip.astKillReflectionElem[0] = tipInfo;
        tip.iCount = 1;
        evtMgr.Dispatch((uint)MessageIdToUnity.KillReflection, tip);
    }
    void OnDestroy()
    {

    }

    private void InitPool()
    {
        for (int i = 0; i < maxRanker; ++i)
        {
            this.snakeBattleRankInfoPool.Add(new SnakeBattleRankInfo());
        }
    }

    /// <summary>
    /// Grows the pool by one when a notice needs more entries than it holds; the index always
    /// advances.
    /// </summary>
    private SnakeBattleRankInfo GetSnakeBattleRankInfoFromPool()
    {
        if (this.snakeBattleRankInfoPoolIndex > this.snakeBattleRankInfoPool.Count - 1)
        {
            this.snakeBattleRankInfoPool.Add(new SnakeBattleRankInfo());
        }
        return this.snakeBattleRankInfoPool[this.snakeBattleRankInfoPoolIndex++];
    }

    private SnakeBattleRankInfo CreateSnakeBattleRankInfo(ISPSnake snake)
    {
        var info = GetSnakeBattleRankInfoFromPool();
        info.ullUin = snake.ID;
        info.szNickname = snake.Name;
        info.fEnergy = snake.Energy;
        info.iRank = snake.Rank;
        info.stPosition.fPosX = snake.HeadPos.x;
        info.stPosition.fPosY = snake.HeadPos.y;
        // The ushort copies drop the fractional part of the float position.
        info.wPositionX = (ushort)snake.HeadPos.x;
        info.wPositionY = (ushort)snake.HeadPos.y;
        return info;
    }

    /// <summary>
    /// Self and enemy use separate cached entries so both can sit in the same notice without
    /// overwriting each other.
    /// </summary>
    private SnakeBattleRankInfo cacheSnakeSelfBattleRankInfo = new SnakeBattleRankInfo();
    private SnakeBattleRankInfo cacheSnakeEnemyBattleRankInfo = new SnakeBattleRankInfo();
    /// <summary>
    /// Returns null for a null snake. Unlike the pooled entries, the ushort position fields are not
    /// written here.
    /// </summary>
    private SnakeBattleRankInfo CreateSelfSnakeBattleRankInfo(ISPSnake snake, bool self = true)
    {
        if(null == snake)
        {
            return null;
        }
        var info = self ? this.cacheSnakeSelfBattleRankInfo : this.cacheSnakeEnemyBattleRankInfo;
        info.ullUin = snake.ID;
        info.szNickname = snake.Name;
        info.fEnergy = snake.Energy;
        info.iRank = snake.Rank;
        info.stPosition.fPosX = snake.HeadPos.x;
        info.stPosition.fPosY = snake.HeadPos.y;
        return info;
    }
}
