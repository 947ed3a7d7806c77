/*
 * A tutorial step that lays out basic food in the shape of a prefab's leaf transforms ahead of the
 * main snake, and finishes once a set fraction has been eaten. Begin takes a snapshot of the head
 * position, direction and body, spawns one food per leaf, and hides the prefab. Process resets the
 * snake when it leaves the range and compares the remaining normal food with the target. End
 * destroys the prefab instance.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class TutorialGenerateShapeFood : BTDurationNode
{
    private const string            prefab = "Snake/Prefab/PreBattle/PreBattleShape";
    private GameObject go;
    private int                     allNumber;
    private int                     needEatNumber;
    private LinkedList<Vector2>     original = new LinkedList<Vector2>();
    private Vector2                 originalPos;
    private Vector2                 originalDir;

    //上次生成食物距离蛇的平方
    private float                   sqrtArea;

    private PreFoodManager          foodMgr;
    private SPSnake                 mainSnake;

    public override void Begin(params object[] args)
    {
        // Expects three boxed floats: distance ahead, range and fraction to eat. With fewer, no
        // food is spawned and no snapshot is taken.
        if (args == null || args.Length < 3)
        {
            return;
        }

        foodMgr = SPGame.TheGame.FoodMgr as PreFoodManager;
        mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (foodMgr == null)
        {
            return;
        }

        float factor = (float)args[0];
        float range = (float)args[1];
        float needLen = (float)args[2];

        //生成食物的区域，超过此区域将会重新开始
        sqrtArea = range * range;
        originalPos = mainSnake.HeadPos;
        originalDir = mainSnake.MoveDir;
        foreach (Vector2 var in mainSnake.GetNodes())
        {
            original.AddFirst(var);
        }

        // Must run before needEatNumber is calculated, because it is what sets allNumber.
        GenerateShapeFoods(factor);

        // Example: a fraction of 0.5 with 31 leaves gives 15 to eat, so success fires at 16 or
        // fewer normal foods left.
        needEatNumber = (int)(needLen * allNumber);

        base.Begin(args);
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
        // Mirrors Begin's guard, so nothing is checked when too few arguments were given.
        if (args == null || args.Length < 3)
        {
            return;
        }
        CheckDistance();
        CheckLeftFoods();
    }

    public override void End(params object[] args)
    {
        base.End(args);
        if (go != null)
        {
            GameObject.Destroy(go);
            go = null;
        }
    }

    public override void Clear()
    {
        base.Clear();
        original.Clear();
        // Clears the snapshot and the count. go is left for End to destroy.
        allNumber = 0;
    }

    private void GenerateShapeFoods(float dis)
    {
        if (mainSnake == null)
        {
            return;
        }

        if (foodMgr == null)
        {
            return;
        }

        if (go == null)
        {
            // If loading or instantiation fails, no food spawns and allNumber stays 0, which
            // disables the success check.
            var obj = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load(prefab);
            if (obj != null)
            {
                go = GameObject.Instantiate(obj) as GameObject;
            }
            if (go == null)
            {
                return;
            }
            // At the origin, each leaf's world position is its offset within the pattern, and it
            // is added to the target point.
            go.transform.position = Vector3.zero;
        }
        if (go != null)
        {
            //按照目前蛇的位置以及设定已经中心考虑设定的偏移量
            //生成当前文字
            Vector2 target = mainSnake.HeadPos + mainSnake.MoveDir.normalized * dis;
            GenerateFood(go.transform, target);
            // Hidden because only the transform positions are needed.
            go.SetActive(false);
        }
    }

    private void GenerateFood(Transform tran, Vector2 pos)
    {
        // Depth-first: a transform with children is recursed into, and each childless one spawns
        // one food and is counted.
        foreach (Transform child in tran)
        {
            if (child.childCount == 0)
            {
                foodMgr.GenerateBasicFood(new Vector2(pos.x + child.transform.position.x, pos.y + child.transform.position.y));
                allNumber++;
            }
            else
            {
                GenerateFood(child, pos);
            }
        }
    }

    private void CheckLeftFoods()
    {
        if (foodMgr == null)
        {
            return;
        }

        if (allNumber == 0)
        {
            return;
        }

        // Succeeds once the remaining count is at most allNumber minus the number that must be
        // eaten.
        if (foodMgr.LeftNormalFoodNumber <= allNumber - needEatNumber)
        {
            ret = behaviac.EBTStatus.BT_SUCCESS;
        }
    }

    private void CheckDistance()
    {
        if (mainSnake == null)
        {
            return;
        }

        // Leaving the range masks the view, restores the snapshot body in its original order and
        // forces both directions back.
        if (Vector2.SqrMagnitude(mainSnake.HeadPos - originalPos) > sqrtArea)
        {
            (SPGame.TheGame as PreGame).ViewHandler.Mask();
            LinkedList<Vector2> nodes = mainSnake.GetNodes();
            nodes.Clear();
            foreach (Vector2 var in original)
            {
                nodes.AddFirst(var);
            }
            mainSnake.SetTargetDir(originalDir);
            mainSnake.SetMoveDirForce(originalDir);
        }
    }
}
