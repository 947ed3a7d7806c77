/*
 * Runs tutorial food on top of SpFoodMgr. While isTeaching is true, each Step only moves the food
 * already present, re-buckets it into the grid and checks eating, skipping the base class's
 * update. TeachFinish ends that phase and seeds normal food, after which Step defers to the base.
 * Init pulls the game's shared managers and configs, subscribes to snake deaths and sizes the
 * storage grid from the map config. GenerateBasicFood and GenerateMovableFood let the tutorial
 * place single foods by hand, registering each in both the storage grid and the list that the
 * counters read.
 */
using UnityEngine;
using Zalvolio;


public class PreFoodManager : SpFoodMgr {
    public bool isTeaching = true;

    public PreFoodManager()
    {

    }

    /// <summary>
    /// Reads the list size rather than the storage grid's per-type count, so it covers only foods
    /// held in allNotMovableFoods.
    /// </summary>
    public int LeftNormalFoodNumber
    {
        get
        {
            return allNotMovableFoods.Count;
        }
    }

    public int LeftMovableFoodNumber
    {
        get
        {
            return allMovableFoods.Count;
        }
    }

    /// <summary>
    /// Must run before Step or either Generate call, since storage.Init builds the grid those calls
    /// insert into; FoodBlockNum becomes the grid's row count and FoodArea its half-width.
    /// </summary>
    public override void Init()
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
        evtMgr.AddListen((uint)EventID.SPGame_OnSnakeDie, OnSnakeDie, this);
        int blockNum = mapConf.FoodBlockNum;
        foodSpawnRadius = mapConf.FoodArea;
        moveFoodSpawnRadius = mapConf.MoveFoodArea;
        storage.Init(blockNum, foodSpawnRadius);
    }

    public void TeachFinish() {
        isTeaching = false;
        // A zero-time step rebuilds the grid from the current lists before new food is added,
        // without advancing any food.
        StepMovingWorld(0);
        // Seeds the start amount capped by MaxNormalFood; for example, a start of 300 with a max
        // of 200 yields 200.
        GenerateNormalFood(Mathf.Min(foodConf.StartNormalFood, foodConf.MaxNormalFood), false);
    }

    public override void Step(float deltaTime) {
        if(isTeaching) {
            StepMovingWorld(deltaTime);
            return;
        }

        base.Step(deltaTime);
    }

    private void StepMovingWorld(float deltaTime) { 
        CheckIfAccFoodDroped(deltaTime);

        // The grid is emptied and every food re-added each step, so positions changed by food.Step
        // land in the right cell before eating is checked.
        storage.PreBattleClear();

        for (int i = 0, len = allAfterDeadFoods.Count; i < len; i++) {
            SpFood food = allAfterDeadFoods[i];
            food.Step(deltaTime);
            storage.AddFood(food);
        }

        for (int i = 0, len = allMovableFoods.Count; i < len; i++) {
            SpFoodMovable food = allMovableFoods[i];
            food.Step(deltaTime);
            storage.AddFood(food);
        }

        for (int i = 0, len = allAccFoods.Count; i < len; i++) {
            SpFood food = allAccFoods[i];
            food.Step(deltaTime);
            storage.AddFood(food);
        }

        for (int i = 0, len = allNotMovableFoods.Count; i < len; i++) {
            SpFood food = allNotMovableFoods[i];
            food.Step(deltaTime);
            storage.AddFood(food);
        }

        CheckIfFoodIsEaten();
    }

    public void GenerateBasicFood(Vector2 pos)
    {
        PbProtocol.FoodGenerate genFoodConf = spConf.GetRandomFoodConf();
        int colorIdx = RandomColor();

        SpFood food = new SpFood();
        // Energy is half the randomly chosen config's value; for example, a config energy of 4
        // gives 2.
        food.Reset(foodIdx++, FoodType.Basic, genFoodConf.Energy / 2.0f, pos, genFoodConf.Radius, colorIdx, 0);

        storage.AddFood(food);
        allNotMovableFoods.Add(food);
    }

    public void GenerateMovableFood(Vector2 pos, float r, float speed, float initAngle)
    {
        PreFoodMovable food = new PreFoodMovable();
        // Energy is a third of the configured movable energy; r, speed and initAngle go to
        // SetArgs, while the configured speed goes to Reset.
        food.Reset(foodIdx++, FoodType.Movable, foodConf.MoveFoodEnergy / 3.0f, pos, foodConf.MoveFoodRadius, RandomColor(), foodConf.MoveFoodSpeed, storage);
        food.SetArgs(pos, r, initAngle, speed);

        storage.AddFood(food);
        allMovableFoods.Add(food);
    }
}
