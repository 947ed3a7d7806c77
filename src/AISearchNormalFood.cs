/*
 * Picks food near the AI snake's head by type priority, then by distance, and steers toward it.
 * Lower numbers win: MovableLarge first, then Matrix, Cluster, Normal and AfterDead. SetTarget
 * counts how many runs in a row lock onto the same food ID. After three, that ID joins a list of
 * at most five that Run skips.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public partial class AISearchNormalFood : BTNode
{
    public SPSnake  snake;
    private SpFoodMgr foodMgr;
    /// <summary>
    /// Indexed by the integer value of FoodType. Any index not assigned in the constructor stays 0,
    /// which is the top priority.
    /// </summary>
    private int[]   pioritys;

    ////////////////////////////////////////////////////////////////
    //简单解决AI追食物过于频繁问题，用于记录最近追踪过的食物ID
    //如果最近追踪过，那么将追踪食物权值降低

    //最近一次追踪目标的ID
    private ulong lastSeekTargetId;
    //上一次追踪目标的连续追踪次数
    //当连续追踪次数超过限制数，会将该ID的记录移动到目前得记录ID表内
    private int continuousLockCount;
    /// <summary>
    /// Holds the skipped IDs, oldest first, with at most five entries.
    /// </summary>
    private List<ulong> lstSeekTargetId = new List<ulong>();
    //以下列表用于缓存搜索到的范围内的食物，此处用于避免GC所以将个对象保存在类内，
    //实际含义是：在某一帧内缓存搜索到的范围内的食物
    private List<ISpFood> nearbyFoods = new List<ISpFood>();

    public AISearchNormalFood()
    {
        foodMgr = SPGame.TheGame.FoodMgr;

        // The array length is the number of enum values. Casting a FoodType to int indexes it
        // correctly only if the values run from 0 without gaps.
        int foodTypeCounts = Enum.GetValues(typeof(FoodType)).Length;
        pioritys = new int[foodTypeCounts];
        pioritys[(int)FoodType.MovableLarge] = 0;
        pioritys[(int)FoodType.Matrix] = 1;
        pioritys[(int)FoodType.Cluster] = 2;
        pioritys[(int)FoodType.Normal] = 3;
        pioritys[(int)FoodType.AfterDead] = 4;
    }

    //当蛇闲置时搜索视野半径范围内的食物
    public override behaviac.EBTStatus Run(params object[] args)
    {
        ISpFood target = null;

        Vector2         snakeHeadPos = snake.HeadPos;
        // Cleared and refilled each run so the same list object is reused.
        nearbyFoods.Clear();
        foodMgr.GetNearbyFoods(snakeHeadPos, ref nearbyFoods);

        float           minDis = float.MaxValue;
        int             tarPriority = int.MaxValue;
        int             count = nearbyFoods.Count;
        for (int i = 0; i < count; ++i)
        {
            ISpFood food = nearbyFoods[i];

            //不追踪最近记录的目标
            if (lstSeekTargetId.Contains(food.ID))
            {
                continue;
            }

            int itemPriority = pioritys[(int)food.FoodType];

            // 如果食物优先级低于优先级(数值越大优先级越低)，无需比较。
            if (itemPriority > tarPriority)
            {
                continue;
            }

            if (itemPriority == tarPriority)
            {
                Vector2     dir = food.Position - snakeHeadPos;

                float       dis = dir.sqrMagnitude;

                if (dis < minDis)
                {
                    target = food;
                    minDis = dis;
                    tarPriority = itemPriority;
                }
            }
            else //牺牲一点计算量能够带来业务上的好处
            {
                // A strictly better priority resets the distance baseline to this food, so later
                // foods of the same priority compete against it.
                float       dis = (food.Position - snakeHeadPos).sqrMagnitude;
                minDis = dis;
                target = food;
                tarPriority = itemPriority;
            }
        }

        // A null target leaves the direction and the lock counter unchanged.
        SetTarget(target);

        return behaviac.EBTStatus.BT_SUCCESS;
    }

    /// <summary>
    /// 确定追踪的目标
    /// </summary>
    /// <returns></returns>
    private void SetTarget(ISpFood target)
    {
        if (target != null)
        {
            snake.SetTargetDir(target.Position - snake.HeadPos);

            // The same ID picked on three runs in a row moves the count 1, 2, 3. At 3 the ID is
            // added to the skip list and the count resets to 0, so the fourth run ignores that
            // food.
            if (target.ID == lastSeekTargetId)
            {
                continuousLockCount++;

                if (continuousLockCount >= 3)
                {
                    lstSeekTargetId.Add(lastSeekTargetId);
                    continuousLockCount = 0;

                    // A sixth ID drops the oldest one, so a skipped food becomes eligible again
                    // after five newer IDs are added.
                    if (lstSeekTargetId.Count > 5)
                    {
                        lstSeekTargetId.RemoveAt(0);
                    }
                }
            }
            else
            {
                lastSeekTargetId = target.ID;
                continuousLockCount = 1;
            }
        }
    }
}
