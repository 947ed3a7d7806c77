/*
 * Copies state from the SP-layer snakes and food into the logic layer's ZennemexMgr and
 * FoodManager. It fills protocol message objects and passes them to that manager's handlers. Snake
 * base, move and body data go through three static buffers created in Init and released in Clear,
 * so every call overwrites the same objects and Init must run first. Each method returns silently
 * when its input or the target manager is missing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// SPGame层的数据到逻辑层的转换
/// SP层较逻辑层没有的数据暂没有加进来
/// </summary>
public class SpSimulator
{
#region Snake
    /// <summary>
    /// Reused on every SimulateSnakeBaseInfo call; null before Init and after Clear.
    /// </summary>
    private static Protocol.SnakeBaseInfoElem snakeBaseInfo;
    private static Protocol.SnakeBodyInfoElemNew snakeBodyInfo;
    private static Protocol.SnakeMoveStatusInfoElem moveStatus;

    private static ZennemexMgr _zennemexMgr;
    /// <summary>
    /// Looked up on first use and cached; while the lookup returns null it is retried on every
    /// access.
    /// </summary>
    private static ZennemexMgr zennemexMgr
    {
        get
        {
            if (_zennemexMgr == null)
            {
                _zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
            }
            return _zennemexMgr;
        }
    }

    public static void Init()
    {
        snakeBaseInfo = new Protocol.SnakeBaseInfoElem();
        snakeBodyInfo = new Protocol.SnakeBodyInfoElemNew();
        moveStatus = new Protocol.SnakeMoveStatusInfoElem();
    }

    public static void SimulateSnakeBaseInfo(SPSnake snake, float snakeBornGodTime)
    {
        if (snake == null) { return; }
        if (zennemexMgr == null) { return; }

        // Cleared first so flags from the previous snake do not carry over. For example, a snake
        // that is accelerating and invincible ends with both bits set, while one that is neither
        // ends with 0.
        snakeBaseInfo.chStatusFlag = 0;                         //GM用到
        if (snake.IsAcc)
        {
            snakeBaseInfo.chStatusFlag |= (int)Protocol.SnakeStatusFlag.ED_ACCELERATE_STATUS;   //判断是否为加速状态
        }
        if (snake.IsInvincible)
        {
            snakeBaseInfo.chStatusFlag |= (int)Protocol.SnakeStatusFlag.ED_INVINCIBLE_STATUS;   //判断是否为无敌状态
        }

        snakeBaseInfo.szNickname = snake.Name;
        // Seconds to milliseconds, rounded: a 2.5 s spawn protection becomes 2500.
        snakeBaseInfo.ullProtectedEndTime = (ulong)Mathf.RoundToInt(snakeBornGodTime * 1000f);
        snakeBaseInfo.wColorId = (ushort)snake.ColorId;
        snakeBaseInfo.iSkinResId = snake.SkinId;
        snakeBaseInfo.iSkinLevel = snake.SkinLv;
        snakeBaseInfo.iSwingId = snake.WingId;
        snakeBaseInfo.iNeckId = snake.NecklaceId;
        snakeBaseInfo.iTailId = snake.TrailId;
        snakeBaseInfo.ullUid = snake.ID;
        // iIndex is the ID truncated to int, while ullUid keeps the full value; FindPlayerByIndex
        // below looks the snake up by this truncated index.
        snakeBaseInfo.iIndex = (int)snake.ID;
        snakeBaseInfo.iNewAccEffectId = snake.AccEffectId;
        snakeBaseInfo.iTeam = 1;
        // Direction as an angle in radians from the move vector; (0,1) gives about 1.571.
        snakeBaseInfo.fDirAngle = Mathf.Atan2(snake.MoveDir.y, snake.MoveDir.x);

        zennemexMgr.HandleSnakeBaseInfo(snakeBaseInfo);

        moveStatus.fEnergy = snake.Energy;
        // Speeds and width are cast to ushort, dropping fractions: 12.7 becomes 12.
        moveStatus.wAccMoveSpeed = (ushort)snake.Attribute.CurAccSpeed;
        moveStatus.wMoveSpeed = (ushort)snake.Attribute.CurNormalSpeed;
        moveStatus.wAccRotateSpeed = (ushort)snake.Attribute.CurAccRotSpeed;
        moveStatus.wRotateSpeed = (ushort)snake.Attribute.CurNormalRotSpeed;
        moveStatus.iLength = (int)snake.length;
        moveStatus.iIndex = (int)snake.ID;
        moveStatus.wWidth = (ushort)snake.Width;

        zennemexMgr.HandleSnakeMoveStatus(moveStatus);
        
        //蛇大小更新（蛇吃食物增长宽度）
        ZennemexUnit player = zennemexMgr.FindPlayerByIndex(moveStatus.iIndex);
        // Growth is updated only if the logic layer already has a unit for this index.
        if (player != null)
            player.nodeController.UpdateGrowupInfoPVE(snake.Energy, snake.isAI);
    }
    
    /// <summary>
    /// Sends the body as a point array ordered from the linked list's first node to its last. A new
    /// array is allocated on each call; an empty node list gives a count of zero and an empty
    /// array.
    /// </summary>
    public static void SimulateSnakeBodyInfo(SPSnake snake)
    {
        if (snake == null) { return; }
        if (zennemexMgr == null) { return; }

        snakeBodyInfo.iIndex = (int)snake.ID;

        LinkedList<Vector2> nodeLinkedList = snake.GetNodes();
        int snakeBodyNum = nodeLinkedList.Count;
        snakeBodyInfo.iSnakePointCount = snakeBodyNum;
        snakeBodyInfo.astPosition = new Protocol.FloatPoint[snakeBodyNum];

        LinkedListNode<Vector2> iter = nodeLinkedList.First;

        for (int i = 0; i < snakeBodyNum; i++)
        {
            snakeBodyInfo.astPosition[i] = new Protocol.FloatPoint();
            snakeBodyInfo.astPosition[i].fPosX = iter.Value.x;
            snakeBodyInfo.astPosition[i].fPosY = iter.Value.y;
            iter = iter.Next;
        }
        // For the main snake, lengths up to 300 use the overload that also takes the length:
        // length 250 passes 250, length 301 does not. Every other snake uses the single-argument
        // call.
        if (zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(snake.ID))
        {
            if (snake.length <= 300)
            {
                //主玩家位置不能往上加，这样会导致body与测试点不一致
                zennemexMgr.HandleSnakeBodyInfo(snakeBodyInfo, snake.length);
            }
            else
            {
                zennemexMgr.HandleSnakeBodyInfo(snakeBodyInfo);
            }
        }
        else
        {
            zennemexMgr.HandleSnakeBodyInfo(snakeBodyInfo);
        }
    }
    
    /// <summary>
    /// 逻辑层中由HeadDir到SpDir的转换
    /// </summary>
    /// <param name="snake"></param>
    public static void SimulateSnakeHeadDir(SPSnake snake)
    {
        if (snake == null) { return; }
        if (zennemexMgr == null) { return; }
        ZennemexUnit player = zennemexMgr.FindPlayer(snake.ID);
        if (player == null) { return; }
    }

    /// <summary>
    /// Copies movement flags and the move direction onto the logic unit. The main snake is checked
    /// first and used directly; other snakes are looked up by ID, and nothing happens if none is
    /// found.
    /// </summary>
    public static void SimulateSnakeMoveElemInfo(SPSnake snake)
    {
        if (snake == null) { return; }
        if (zennemexMgr == null) { return; }

        ZennemexUnit unit = null;
        if (zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(snake.ID))
        {
            unit = zennemexMgr.MainSnake;
        }
        else
        {
            unit = zennemexMgr.FindPlayer(snake.ID);
        }
        if (unit != null)
        {
            unit.isAcc = snake.IsAcc;
            unit.isHalt = snake.Attribute.IsHalt;
            unit.isHaltAcc = snake.Attribute.IsHaltAcc;
            unit.isInvisible = snake.Attribute.IsInvisible;
            
            unit.headMotionState.direction = snake.MoveDir;
            unit.headMotionStateReal.direction = snake.MoveDir;
            unit.headMotionStateReal.direction = snake.MoveDir;
            unit.headMotionStateLogic.direction = snake.MoveDir;
        }
    }

    /// <summary>
    /// 蛇死亡数据传入逻辑层
    /// </summary>
    /// <param name="snake">死亡Killer蛇</param>
    public static void SimulateSnakeDieInfo(SPSnake snake, ulong killerId, ulong victimId)
    {
        if (snake == null) { return; }
        if (zennemexMgr == null) { return; }
        // The snake argument is only checked for null; the deletion is driven by the two IDs.
        zennemexMgr.HandleSnakeDelInfo(killerId, victimId);
    }

    /// <summary>
    /// 食物数据传入逻辑层
    /// 由于逻辑模块GameData中食物的能量是整形，SPGame中是浮点数，例如多段食物、死亡泥土的能量数字<１，会引起Bug
    /// </summary>
    /// <param name="food"></param>
    public static void SimulateFoodBaseInfo(ISpFood food)
    {
        if (food == null) { return; }
        if (FoodManager.Instance == null) { return; }

        // Passes the SP food object itself rather than a converted protocol message.
        FoodManager.Instance.WCreateFood(food);
    }

    public static void SimulateFoodPosInfo(ulong foodId, Vector2 pos, Vector2 velocity)
    {
        if (FoodManager.Instance == null) { return; }
        // The ID is narrowed to int for the logic-layer lookup; positions for food the logic layer
        // does not know are ignored.
        WFood logicFood = FoodManager.Instance.FindFood((int)foodId);
        if (logicFood == null) { return; }
        
        logicFood.ForceSyncFoodPosInfo(pos, velocity);
    }

    public static void SimulateFoodDeleteInfo(ulong foodId, ulong eater)
    {
        if (FoodManager.Instance == null) { return; }
        // Forwarded without checking that the food exists; the eater ID is passed on as is.
        FoodManager.Instance.OnUpdateDeleteInfo((int)foodId, eater);
    }

    private static Protocol.FoodBaseInfoElem SPFood2BaseInfo(ISpFood spFood)
    {
        Protocol.FoodBaseInfoElem elem = new Protocol.FoodBaseInfoElem();
        elem.chFoodType = (sbyte)spFood.FoodType;
        elem.fEnergy = spFood.Energy;
        elem.iFoodId = (int)spFood.ID;
        elem.nColor = (short)spFood.Color;
        elem.nRadius = (short)spFood.Radius;
        return elem;
    }
    #endregion

    /// <summary>
    /// Releases each buffer and nulls it. Init must run again before the next snake data is sent,
    /// since SimulateSnakeBaseInfo and SimulateSnakeBodyInfo write into these fields without null
    /// checks.
    /// </summary>
    public static void Clear()
    {
        if (snakeBaseInfo != null)
        {
            snakeBaseInfo.release();
            snakeBaseInfo = null;
        }
        if (snakeBodyInfo != null)
        {
            snakeBodyInfo.release();
            snakeBodyInfo = null;
        }
        if (moveStatus != null)
        {
            moveStatus.release();
            moveStatus = null;
        }
    }
}
