/*
 * Runs the food simulation for a match. It seeds and tops up basic food over a circle around the
 * world center, keeps a quota of wandering movable food, drops food behind accelerating snakes and
 * along the bodies of dead snakes, and gives energy to snakes whose heads reach food. Every food
 * goes into SpFoodStorage, which answers nearby-queries, and into one of four lists that Step uses
 * to advance foods and CheckIfFoodIsEaten uses to drop them. Init must run before Step, since it
 * wires the config, world, culling area and snake manager that the other methods read, and
 * subscribes OnSnakeDie to snake deaths.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PbProtocol;
using Zalvolio;
using OblaRex;

public class SpFoodMgr
{
    /// <summary>
    /// Fetched from the manager on first read and cached; Clear drops the cache, so the next read
    /// fetches it again.
    /// </summary>
    public ProfileMgr ProfileMgr
    {
        get
        {
            if (_profileMgr == null)
            {
                _profileMgr = Manager.Get<ProfileMgr>();
            }
            return _profileMgr;
        }
    }

    protected SpFoodStorage storage = new SpFoodStorage();

    protected SpWorld world;

    protected SpConfig spConf;
    protected FoodConf foodConf;
    protected MapConf mapConf;
    protected SnakeConf snakeConf;

    protected SpGameData data;
    protected SPSnakeMgr snakeMgr;
    protected EventManager evtMgr;
    protected SpStaticstic staticstic;
    protected SPCullingManager.Area culling;

    protected float foodSpawnRadius;
    protected float moveFoodSpawnRadius;
    protected const float genMovaleFoodInterval = 1f;

    private ProfileMgr _profileMgr;
    /// <summary>
    /// Next food ID. Every created food takes the current value and increments it, and Reset and
    /// Clear restart it at zero, so IDs are unique only between resets.
    /// </summary>
    protected ulong foodIdx = 0;

    protected List<SpFoodMovable> allMovableFoods = new List<SpFoodMovable>();
    protected List<SpFood> allAfterDeadFoods = new List<SpFood>();
    protected List<SpFood> allAccFoods = new List<SpFood>();

    /// <summary>
    /// Holds basic foods. Eaten Growing foods are also removed from here. Step advances these only
    /// once per notMovableUpdateSeconds, not every frame.
    /// </summary>
    protected List<SpFood> allNotMovableFoods = new List<SpFood>();

    protected float genMovaleFoodTimer = 0;
    /// <summary>
    /// Accumulates frame time for the throttled step of allNotMovableFoods; ResetEffective sets it
    /// to zero.
    /// </summary>
    protected float notMovableTimer = 1f * 1;
    protected const float notMovableUpdateSeconds = 1f * 1;

    /// <summary>
    /// Per-snake time spent accelerating since the last acceleration drop; entries for dead snakes
    /// are pruned at the start of each CheckIfAccFoodDroped.
    /// </summary>
    private Dictionary<ISPSnake, float> snakeAccTimerDict = new Dictionary<ISPSnake, float>();
    /// <summary>
    /// Collects those dead keys first, because a dictionary cannot be changed while it is being
    /// enumerated.
    /// </summary>
    private List<ISPSnake> lstDelete = new List<ISPSnake>();

    /// <summary>
    /// Cleared and refilled for each snake in CheckIfFoodIsEaten instead of allocating new lists.
    /// </summary>
    private List<ISpFood> nearbyFoods = new List<ISpFood>();
    private List<ISpFood> eatenFoods = new List<ISpFood>();

    public SpFoodMgr()
    {
    }

    public virtual void Init()
    {
        staticstic = SPGame.TheGame.Staticstic;
        world = SPGame.TheGame.World;
        culling = SPGame.TheGame.Culling.SnakePhysicsArea;

        spConf = Manager.Get<SpConfig>();
        foodConf = spConf.FoodConf;
        mapConf = spConf.MapConf;
        snakeConf = spConf.SnakeConf;

        snakeMgr = SPGame.TheGame.SnakeMgr;
        data = SPGame.TheGame.Data;
        evtMgr = Manager.Get<EventManager>();
        evtMgr.AddListen<EPEvent.SnakeDie>(OnSnakeDie, this);
        int foodBlockNum = mapConf.FoodBlockNum;
        foodSpawnRadius = mapConf.FoodArea;
        moveFoodSpawnRadius = mapConf.MoveFoodArea;
        // Storage must be initialised before the GenerateNormalFood call below adds foods to it.
        storage.Init(foodBlockNum, foodSpawnRadius);

        //初始产生普通豆子
        GenerateNormalFood(Mathf.Min(foodConf.StartNormalFood, foodConf.MaxNormalFood));
    }

    /// <summary>
    /// Empties storage and every list, restarts IDs, then reseeds the starting basic food over the
    /// whole circle. Unlike Clear, it keeps the cached ProfileMgr, and it needs foodConf from Init.
    /// </summary>
    public void Reset()
    {
        storage.Clear();

        allMovableFoods.Clear();
        allNotMovableFoods.Clear();
        allAfterDeadFoods.Clear();
        allAccFoods.Clear();
        foodIdx = 0;
        GenerateNormalFood(Mathf.Min(foodConf.StartNormalFood, foodConf.MaxNormalFood));
    }

    /// <summary>
    /// Removes only movable, death-drop and acceleration-drop foods from storage and their lists,
    /// leaving every food in allNotMovableFoods in place, and zeroes both spawn timers.
    /// </summary>
    public void ResetEffective()
    {
        for (int i = 0; i < allMovableFoods.Count; i++)
        {
            storage.DelFood(allMovableFoods[i]);
        }
        allMovableFoods.Clear();

        for (int i = 0; i < allAfterDeadFoods.Count; i++)
        {
            var food = allAfterDeadFoods[i];
            storage.DelFood(food);
        }
        allAfterDeadFoods.Clear();

        for (int i = 0; i < allAccFoods.Count; i++)
        {
            var food = allAccFoods[i];
            storage.DelFood(food);
        }
        allAccFoods.Clear();

        genMovaleFoodTimer = 0f;
        notMovableTimer = 0f;
    }

    /// <summary>
    /// Empties everything without reseeding, so the manager holds no food until Reset or Init runs
    /// again.
    /// </summary>
    public void Clear()
    {
        storage.Clear();

        allMovableFoods.Clear();
        allNotMovableFoods.Clear();
        allAfterDeadFoods.Clear();
        allAccFoods.Clear();
        nearbyFoods.Clear();
        eatenFoods.Clear();

        foodIdx = 0;
        _profileMgr = null;
    }

    /// <summary>
    /// Per-frame order: acceleration drops, basic-food top-up, the movable quota at most once per
    /// second, stepping of each moving list, the throttled step of static food, and finally the eat
    /// check, so food created or moved this frame can already be eaten.
    /// </summary>
    public virtual void Step(float deltaTime)
    {
        CheckIfAccFoodDroped(deltaTime);

        // The shortfall to MaxNormalFood is capped by SpawnNormalFoodPerSec times frame time.
        // Example: Max 500, 480 present, rate 30, deltaTime 0.02 gives min(20, 0.6) = 0.6, and
        // GenerateBasicFood still makes one food because its loop runs while 0 < 0.6.
        int needFoodCount = foodConf.MaxNormalFood - storage.NormalFoodCount;
        float normalFoodAmount01 = Mathf.Min(needFoodCount, deltaTime * foodConf.SpawnNormalFoodPerSec);
        GenerateNormalFood(normalFoodAmount01, true);

        genMovaleFoodTimer += deltaTime;
        // Subtracting keeps the overshoot, so 1.02 becomes 0.02; GenerateMovableFood then refills
        // to MaxMoveFood in one go.
        if (genMovaleFoodTimer > genMovaleFoodInterval)
        {
            genMovaleFoodTimer -= 1;            
            GenerateMovableFood();
        }

        // The count is read once, so foods added to the list during these calls are not stepped
        // this frame.
        for (int i = 0, count = allMovableFoods.Count; i < count; i++)
        {
            allMovableFoods[i].Step(deltaTime);
        }

        for (int i = 0, count = allAfterDeadFoods.Count; i < count; i++)
        {
            allAfterDeadFoods[i].Step(deltaTime);
        }

        for (int i = 0, count = allAccFoods.Count; i < count; i++)
        {
            allAccFoods[i].Step(deltaTime);
        }

        notMovableTimer += deltaTime;
        // The timer is set to zero rather than reduced, so any overshoot past one second is
        // dropped.
        if (notMovableTimer > notMovableUpdateSeconds)
        {
            notMovableTimer = 0;
            for (int i = 0, count = allNotMovableFoods.Count; i < count; i++)
            {
                allNotMovableFoods[i].Step(deltaTime);
            }
        }

        CheckIfFoodIsEaten();
    }

    /// <summary>
    /// A non-positive amount creates nothing, for example when storage already holds MaxNormalFood
    /// or more.
    /// </summary>
    protected void GenerateNormalFood(float amount, bool active = false)
    {
        if (amount <= 0)
        {
            return;
        }
        GenerateBasicFood(FoodType.Basic, amount, active);
    }

    /// <summary>
    /// Creates foods until the counter reaches amount, so a fractional amount rounds up: 2.3 yields
    /// three foods. A position is drawn in a square and, when it falls outside the spawn circle,
    /// retried via continue without counting.
    /// </summary>
    private void GenerateBasicFood(FoodType foodType, float amount, bool active = false)
    {
        int i = 0;
        while (i < amount)
        {
            //是否考虑引擎的亮灭问题
            if (!active || culling == null)//初始化
            {
                // Used for initial seeding, or when there is no culling area: sample around the
                // origin, keep points inside foodSpawnRadius, then shift them by WorldCenter.
                float posX = UnityEngine.Random.Range(-foodSpawnRadius, foodSpawnRadius);
                float posZ = UnityEngine.Random.Range(-foodSpawnRadius, foodSpawnRadius);
                Vector2 pos = new Vector2(posX, posZ);
                if (pos.sqrMagnitude > foodSpawnRadius * foodSpawnRadius)
                {
                    continue;
                }

                pos += world.WorldCenter;

                FoodGenerate conf = spConf.GetRandomFoodConf();

                int color = RandomColor();
                var foodX = new SpFood();

                foodX.Reset(foodIdx++, foodType, conf.Energy, pos, conf.Radius, color);
                storage.AddFood(foodX);

                allNotMovableFoods.Add(foodX);

                i++;
            }
            else
            {
                // Active spawning samples inside the snake-physics culling rectangle, which is
                // already in world coordinates. A point is kept only if it also lies within the
                // spawn circle around WorldCenter, so new food appears where snakes are simulated.
                var posX = UnityEngine.Random.Range(culling.left, culling.right);
                var posZ = UnityEngine.Random.Range(culling.down, culling.up);
                Vector2 pos = new Vector2(posX, posZ);
                if ((pos - world.WorldCenter).sqrMagnitude > foodSpawnRadius * foodSpawnRadius)
                {
                    continue;
                }

                FoodGenerate conf = spConf.GetRandomFoodConf();

                int color = RandomColor();
                var foodX = new SpFood();
                foodX.Reset(foodIdx++, foodType, conf.Energy, pos, conf.Radius, color);
                storage.AddFood(foodX);

                allNotMovableFoods.Add(foodX);

                i++;
            }
        }
    }

    /// <summary>
    /// Drops one AfterAcc food at the snake's tail. Its energy comes from the float Range, which
    /// can return AccFoodEnergyMax. Its radius comes from the int Range, which excludes
    /// AccFoodRadiusMax.
    /// </summary>
    public void GenerateAccFood(ISPSnake snake)
    {
        var pos = snake.TailPos;
        int color = RandomColor();
        var foodX = new SpFood();

        float energy = UnityEngine.Random.Range(foodConf.AccFoodEnergyLow, foodConf.AccFoodEnergyMax);
        int radius = UnityEngine.Random.Range(foodConf.AccFoodRadiusLow, foodConf.AccFoodRadiusMax);
        foodX.Reset(foodIdx++, FoodType.AfterAcc, energy, pos, radius, color);
        storage.AddFood(foodX);
        allAccFoods.Add(foodX);
    }

    private void GenerateMovableFood()
    {
        // The quota counts movable foods still in storage, so eaten ones are replaced at the next
        // one-second tick.
        int needCount = foodConf.MaxMoveFood - storage.MovableFoodCount;

        if (needCount <= 0)
        {
            return;
        }

        int i = 0;
        while (i < needCount)
        {
            // Uses the same rejection sampling as basic food, within moveFoodSpawnRadius of
            // WorldCenter.
            float posX = UnityEngine.Random.Range(-moveFoodSpawnRadius, moveFoodSpawnRadius);
            float posZ = UnityEngine.Random.Range(-moveFoodSpawnRadius, moveFoodSpawnRadius);
            Vector2 pos = new Vector2(posX, posZ);
            if (pos.sqrMagnitude > moveFoodSpawnRadius * moveFoodSpawnRadius)
            {
                continue;
            }

            pos += world.WorldCenter;

            int radius = foodConf.MoveFoodRadius;
            float energy = foodConf.MoveFoodEnergy;
            int speed = foodConf.MoveFoodSpeed;
            int color = RandomColor();
            var food = new SpFoodMovable();
            // Movable foods get the storage so they can re-file themselves between cells as they
            // wander.
            food.Reset(foodIdx++, FoodType.Movable, energy, pos, radius, color, speed, storage);
            storage.AddFood(food);

            allMovableFoods.Add(food);
            i++;
        }
    }

    /// <summary>
    /// Returns a color index from 0 to FoodColorsNum - 1, because the int overload of Random.Range
    /// excludes its maximum.
    /// </summary>
    protected int RandomColor()
    {
        return UnityEngine.Random.Range(0, foodConf.FoodColorsNum);
    }

    /// <summary>
    /// For each living snake, queries storage for foods near the head, passing the snake's
    /// invisibility flag, and tests each food with IsFoodEaten. An eaten food gives energy plus the
    /// snake's per-type bonus, adds to the statistics when the snake is the main snake, and is
    /// removed from its list. Dead snakes are skipped.
    /// </summary>
    protected void CheckIfFoodIsEaten()
    {
        List<SPSnake> snakeList = snakeMgr.AllSnakes;
        for (int i = 0, snakeCount = snakeList.Count; i < snakeCount; i++)
        {
            SPSnake snake = snakeList[i];
            if (snake.Dead)
            {
                continue;
            }

            Vector2 pos = snake.HeadPos;
            nearbyFoods.Clear();
            eatenFoods.Clear();
            storage.GetNearbyFoods(pos, ref nearbyFoods, snake.Attribute.IsInvisible);
            for (int j = 0, nearCount = nearbyFoods.Count; j < nearCount; j++)
            {
                ISpFood food = nearbyFoods[j];
                if (IsFoodEaten(food, snake))
                {
                    eatenFoods.Add(food);
                    // Bonus example: if Result returns 2 for a base energy of 10, the snake gains
                    // 12. AfterAcc and Growing foods get no bonus.
                    float energy = food.Energy;
                    switch (food.FoodType)
                    {
                        case FoodType.Movable:
                            {
                                energy += snake.Attribute.AddMovableFood.Result(energy);
                                if (snake.IsMain)
                                {
                                    staticstic.TotalMovableEnergyEat += energy;
                                }
                                // Removing the food from its type list stops it being stepped;
                                // storage deletion follows after the scan.
                                allMovableFoods.Remove(food as SpFoodMovable);
                                break;
                            }
                        case FoodType.AfterDead:
                            {
                                energy += snake.Attribute.AddEffectDeadFood.Result(energy);
                                if (snake.IsMain)
                                {
                                    staticstic.TotalDeadEnergyEat += energy;
                                }
                                allAfterDeadFoods.Remove(food as SpFood);
                                break;
                            }
                        case FoodType.Basic:
                            {
                                energy += snake.Attribute.AddNormalFood.Result(energy);
                                if (snake.IsMain)
                                {
                                    staticstic.TotalNormalEnergyEat += energy;
                                }
                                allNotMovableFoods.Remove(food as SpFood);
                                break;
                            }
                        case FoodType.AfterAcc:
                            {
                                if (snake.IsMain)
                                {
                                    staticstic.TotalAccEnergyEat += energy;
                                }
                                allAccFoods.Remove(food as SpFood);
                                break;
                            }
                        case FoodType.Growing:
                            {
                                if (snake.IsMain)
                                {
                                    staticstic.TotalGrowupEnergyEat += energy;
                                }
                                allNotMovableFoods.Remove(food as SpFood);
                                break;
                            }
                    }
                    snake.AddEnergy(energy);
                }
            }

            // Deletion waits until all of this snake's nearby foods are tested, so storage is not
            // changed during the scan; the eater is passed along.
            for (int j = 0, eatCount = eatenFoods.Count; j < eatCount; j++)
            {
                storage.DelFood(eatenFoods[j], snake);
            }
        }
    }

    /// <summary>
    /// Uses an axis-aligned square test around a point ahead of the head along MoveDir, offset by
    /// half the eat distance plus half the width. Example: width 10 and distance 4 put the point 7
    /// ahead. Basic food is eaten within 9 on both axes, and movable food of radius 3 within 12. An
    /// invisible snake with rate 0.5 widens 9 to 13.5, except for death-drop food.
    /// </summary>
    private bool IsFoodEaten(ISpFood food, SPSnake snake)
    {
        //吃到食物的距离
        float distance = FoodEatenDistance(food, snake);

        //吃到食物检测点中心
        Vector2 pos = snake.HeadPos + snake.MoveDir.normalized * (distance / 2 + snake.Width / 2);

        //食物中心位置
        Vector2 foodPos = food.Position;

        //碰撞距离
        float eatRange = 0;
        if (food.FoodType == FoodType.Movable)
        {
            eatRange = food.Radius + snake.Width / 2 + distance;
        }
        else
        {
            eatRange = snake.Width / 2 + distance;
        }

        //隐身技能显示食物的范围加大
        if (food.FoodType != FoodType.AfterDead && snake.Attribute.IsInvisible)
        {
            eatRange += eatRange * snakeConf.SkillInvisibleFoodCollAreaRate;
        }

        bool result = pos.x > foodPos.x - eatRange && pos.x < foodPos.x + eatRange && pos.y > foodPos.y - eatRange && pos.y < foodPos.y + eatRange;

        return result;
    }

    /// <summary>
    /// Prunes timers of dead snakes, then adds frame time while a snake accelerates and drops one
    /// food each time SpeedFoodGenInterval is passed, keeping the remainder. Not accelerating
    /// resets the timer to zero. Example: interval 0.5 and frames of 0.2 give 0.2, 0.4, 0.6, then a
    /// drop, leaving 0.1. There is at most one drop per snake per call.
    /// </summary>
    protected void CheckIfAccFoodDroped(float deltaTime)
    {
        foreach (var item in snakeAccTimerDict)
        {
            if ((item.Key as SPSnake).Dead)
            {
                lstDelete.Add(item.Key);
            }
        }
        for (int i = 0; i < lstDelete.Count; i++)
        {
            snakeAccTimerDict.Remove(lstDelete[i]);
        }
        if (lstDelete.Count > 0) lstDelete.Clear();

        List<SPSnake> snakeList = snakeMgr.AllSnakes;
        for (int i = 0, snakeCount = snakeList.Count; i < snakeCount; i++)
        {
            SPSnake snake = snakeList[i];
            if (snake == null || snake.Dead)
            {
                continue;
            }

            bool isAcc = snake.IsAcc;
            if (!snakeAccTimerDict.ContainsKey(snake))
            {
                snakeAccTimerDict.Add(snake, 0);
            }

            if (isAcc)
            {
                snakeAccTimerDict[snake] += deltaTime;
                if (snakeAccTimerDict[snake] > foodConf.SpeedFoodGenInterval)
                {
                    snakeAccTimerDict[snake] -= foodConf.SpeedFoodGenInterval;
                    GenerateAccFood(snake);
                }
            }
            else
            {
                snakeAccTimerDict[snake] = 0;
            }
        }
    }

    protected void OnSnakeDie(Zalvolio.Event evt)
    {
        //蛇碰撞死亡
        var snakeDie = evt.args[0] as ISPSnake;
        // The killer may be null, in which case food is still dropped; a killer carrying the
        // victim's own ID drops nothing.
        var snakeKiller = evt.args[1] as ISPSnake;
        if (snakeKiller != null && snakeDie.ID == snakeKiller.ID)//死于碰撞
        {
            return;
        }

        //创建死亡掉落食物 
        //插值计算分布
        float foodGap = snakeDie.Width * foodConf.FoodGapRate;
        // Points are spaced half of Width times FoodGapRate apart along the body. Fewer than two
        // nodes gives null, and an empty list gives no food because the loop does not run.
        List<Vector2> pnts = GetInterpolatePnts(snakeDie.GetNodes(), foodGap / 2f);
        if (pnts == null)
        {
            return;
        }

        // Default total is body energy times FoodDeprecate, shared evenly. Example: 1000 × 0.5 =
        // 500, and with 50 points each food carries 10.
        float energyA = snakeDie.Energy * foodConf.FoodDeprecate;

        // In PVP, a player snake's drop comes from EffectMgr, falling back to the default when
        // that value is zero or less.
        if (SPGame.Mode == SPGame.SpMode.PVP && !snakeDie.isAI)
        {
            energyA = SPGame.TheGame.EffectMgr.GetDeadEnergyFromGrowUp(snakeDie.Energy);
            if (energyA <= 0)
            {
                energyA = snakeDie.Energy * foodConf.FoodDeprecate;
            }
        }

        float energy = energyA / pnts.Count;

        for (int i = 0, pntCount = pnts.Count; i < pntCount; i++)
        {
            Vector2 pnt = pnts[i];

            //各食物的生成的偏差
            int offsetX = UnityEngine.Random.Range(-foodConf.DeadFoodPosOffset, foodConf.DeadFoodPosOffset);
            // Offsets use the int overload of Random.Range, so each lies from -DeadFoodPosOffset
            // up to DeadFoodPosOffset - 1.
            int offsetY = UnityEngine.Random.Range(-foodConf.DeadFoodPosOffset, foodConf.DeadFoodPosOffset);
            pnt += new Vector2(offsetX, offsetY);

            int color = RandomColor();

            float radius = 1;
            // Radius scales with the dead snake's width by a random factor between FoodSizeLower
            // and FoodSizeUpper.
            radius = snakeDie.Width * UnityEngine.Random.Range(foodConf.FoodSizeLower, foodConf.FoodSizeUpper);

            var foodX = new SpFood();
            // Foods carry the killer's FoodSkinId, or 0 when there is no killer.
            foodX.Reset(foodIdx++, FoodType.AfterDead, energy, pnt, radius, color, snakeKiller==null?0: snakeKiller.FoodSkinId);
            storage.AddFood(foodX);

            allAfterDeadFoods.Add(foodX);
        }
    }

    /// <summary>
    /// Walks the node chain and emits a point each time the walked length passes segLen, starting
    /// with the first node. The point at the latest cut waits in pnt until more length passes, so
    /// the tail may get none. Example: nodes (0,0) and (10,0) with segLen 4 yield (0,0) and (4,0);
    /// (8,0) is computed but not added.
    /// </summary>
    private List<Vector2> GetInterpolatePnts(LinkedList<Vector2> src, float segLen)
    {
        if (src.Count < 2)
        {
            return null;
        }

        List<Vector2> result = new List<Vector2>();
        LinkedListNode<Vector2> curNode = src.First;
        LinkedListNode<Vector2> nextNode = curNode.Next;
        Vector2 pnt = curNode.Value;
        float distance = 0;
        for (int i = 0, count = src.Count - 1; i < count; i++)
        {
            float nodeDis = Vector2.Distance(nextNode.Value, curNode.Value);
            while (distance + nodeDis > segLen)
            {
                result.Add(pnt);
                nodeDis = nodeDis - (segLen - distance);
                distance = 0;
                pnt = nextNode.Value + (curNode.Value - nextNode.Value).normalized * nodeDis;
            }
            distance += nodeDis;
            curNode = curNode.Next;
            nextNode = nextNode.Next;
        }

        return result;
    }

    /// <summary>
    /// Same query without the invisibility flag.
    /// </summary>
    public void GetNearbyFoods(Vector2 pos, ref List<ISpFood> refFoods)
    {
        storage.GetNearbyFoods(pos, ref refFoods, false);
    }

    /// <summary>
    /// Returns the live internal list, not a copy, so callers see later changes and can alter the
    /// manager's own tracking.
    /// </summary>
    public List<SpFood> GetAferDeadFoods()
    {
        return allAfterDeadFoods;
    }

    /// <summary>
    /// A snake's eat reach is its EatFoodDistance plus a per-type extra from config.
    /// </summary>
    private float FoodEatenDistance(ISpFood food, SPSnake snake)
    {
        float extraDra = spConf.GetFoodExtraDistance(food.FoodType, snake);
        return extraDra + snake.EatFoodDistance;
    }

    public void OnDrawGizmos()
    { }
}
