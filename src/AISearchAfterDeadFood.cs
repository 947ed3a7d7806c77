/*
 * Steers an AI snake toward the nearest after-death food inside a radius based on screen width.
 * The constructor decides once whether this node sprints toward such food, using the difficulty
 * entry for the main snake's current energy, so the main snake must exist when the node is built.
 * Run fails for a missing or dead snake and stops rushing when nothing is in range. Otherwise it
 * sets the target direction and the rush flag.
 */
using System.Collections.Generic;
using PbProtocol;
using Zalvolio;
using UnityEngine;

public partial class AISearchAfterDeadFood : BTNode
{
    public SPSnake      snake;
    private SpFoodMgr   foodMgr;
    private SpConfig    spConfig;
    private AIConf      aiConf;
    private EventManager evtMgr;
    private SPSnakeMgr  zennemexMgr;
    /// <summary>
    /// Rolled once in the constructor and reused by every Run.
    /// </summary>
    private bool        isAccAfterDeadFood = false;

    //死亡食物的搜索半径平方
    private float   sqrtAfterDeadFoodSearchRadius;

    public AISearchAfterDeadFood()
    {
        foodMgr = SPGame.TheGame.FoodMgr;
        zennemexMgr = SPGame.TheGame.SnakeMgr;
        evtMgr = Manager.Get<EventManager>();
        spConfig = Manager.Get<SpConfig>();
        aiConf = spConfig.AIConf;
        // The lookup uses the main snake's energy at creation time, so later growth does not
        // change the rush decision.
        var hardLevelConf = spConfig.GetInfo(zennemexMgr.MainSnake.Energy);

        //计算AI是否会执行加速吃死亡食物
        isAccAfterDeadFood = UnityEngine.Random.Range(1, 101) <= hardLevelConf.AcceFlagAfterDeath;

        // This is the squared radius. A screen 1080 wide with a rate of 0.5 gives a radius of 540
        // and a stored value of 291600, which is compared against squared distances so no square
        // root is needed.
        sqrtAfterDeadFoodSearchRadius = Screen.width * aiConf.AIFindDeadFoodVisionRate * (Screen.width * aiConf.AIFindDeadFoodVisionRate);
    }

    public override behaviac.EBTStatus Run(params object[] args)
    {
        if (snake == null || snake.Dead)
        {
            return behaviac.EBTStatus.BT_FAILURE;
        }

        ISpFood food = SearchAfterDeadFood();

        if (food == null)
        {
            snake.SetRush(false);
        }
        else
        {
            snake.SetTargetDir(food.Position - snake.HeadPos);
            bool acce = false;
            // Rushing applies only when the chosen food's type is AfterDead. Any other type is
            // approached without sprinting.
            if (food.FoodType == FoodType.AfterDead)
            {
                acce = isAccAfterDeadFood;
            }
            snake.SetRush(acce);
        }

        return behaviac.EBTStatus.BT_SUCCESS;
    }

    ///////////////////////////////////////////////////////
    //搜索死亡后食物
    private ISpFood SearchAfterDeadFood()
    {
        Vector2         snakeHeadPos = snake.HeadPos;
        List<SpFood>    afterDeadFoods = foodMgr.GetAferDeadFoods();
        ISpFood         server = null;

        float           dis;
        float           minDis = float.MaxValue;
        // A linear scan that keeps the closest food. Food lying exactly on the radius still
        // counts. With equal distances the earlier entry wins, because the comparison is strict.
        for (int i = 0; i < afterDeadFoods.Count; ++i)
        {
            SpFood    food = afterDeadFoods[i];

            dis = (food.Position - snakeHeadPos).sqrMagnitude;

            //超出半径，不追
            if (dis > sqrtAfterDeadFoodSearchRadius)
            {
                continue;
            }

            if (dis < minDis)
            {
                server = food;
                minDis = dis;
            }
        }

        // Null when the list is empty or every food lies outside the radius.
        return server;
    }
}
