/*
 * A tutorial step that spawns movable food in a pattern read from a prefab ahead of the main
 * snake, and finishes once a set fraction of it is eaten. Begin takes a snapshot of the snake,
 * instantiates the prefab, spawns one food per leaf transform, then hides the prefab. Process
 * resets the snake if it strays out of range and checks how many movable foods remain. End
 * destroys the prefab instance.
 */
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;

public partial class TutorialGenerateMovableFood : BTDurationNode
{
    private const string prefab = "Snake/Prefab/PreBattle/PreBattleMovableFoodShape";
    private GameObject go;
    private int                     allNumber;
    /// <summary>
    /// Calculated only after spawning has counted allNumber, as the truncated fraction of it.
    /// </summary>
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
        // Expects three boxed floats: distance ahead, allowed range and fraction to eat.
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

        GenerateShapeFoods(factor);

        // Example: 0.6 of 23 foods is 13.8, truncated to 13, so success comes when 10 or fewer
        // movable foods remain.
        needEatNumber = (int)(needLen * allNumber);

        base.Begin(args);
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
        CheckDistance();
        // CheckLeftFoods does nothing while no food has been spawned, because allNumber is still
        // 0.
        CheckLeftFoods();
    }

    public override void End(params object[] args)
    {
        base.End(args);
        if (go != null)
        {
            // The instance is destroyed and go is set to null, so a later Begin loads a fresh one.
            GameObject.Destroy(go);
            go = null;
        }
    }

    public override void Clear()
    {
        base.Clear();
        original.Clear();
        // allNumber is zeroed so the next Begin counts from scratch. go, foodMgr and mainSnake are
        // left as they are.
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

        // go lives from Begin until End, so the prefab is loaded only when no instance exists.
        if (go == null)
        {
            var obj = Manager.Get<AssetsManager>().Load(prefab);
            if (obj != null)
            {
                go = GameObject.Instantiate(obj) as GameObject;
            }
            if (go == null)
            {
                return;
            }
            // With the prefab at the origin, each leaf's world position serves as an offset added
            // to the target point.
            go.transform.position = Vector3.zero;
        }

        if (go != null)
        {
            //按照目前蛇的位置以及设定已经中心考虑设定的偏移量
            //生成当前文字
            Vector2 target = mainSnake.HeadPos + mainSnake.MoveDir.normalized * dis;
            GenerateFood(go.transform, target);
            // Hidden after being read, since only its transforms are used.
            go.SetActive(false);
        }
    }

    private void GenerateFood(Transform tran, Vector2 pos)
    {
        // Recurses depth-first. Only childless transforms spawn food; parents just group them.
        foreach (Transform child in tran)
        {
            if (child.childCount == 0)
            {
                string str = child.name;
                // Leaf names hold three space-separated values: mass, angle and fly speed. Names
                // with fewer parts are skipped and not counted.
                string[] dataArray = str.Split(' ');
                if (dataArray.Length >= 3)
                {
                    int mass = 100;
                    float angle = Mathf.PI;
                    float flySpeed = 0.0f;
                    // TryParse sets the out value to 0 on failure, so an unparsable part becomes 0
                    // rather than the default written above.
                    int.TryParse(dataArray[0], out mass);
                    float.TryParse(dataArray[1], out angle);
                    float.TryParse(dataArray[2], out flySpeed);
                    foodMgr.GenerateMovableFood(new Vector2(pos.x + child.transform.position.x, pos.y + child.transform.position.y),
                        mass, angle, flySpeed);
                    allNumber++;
                }
            }
            else
            {
                GenerateFood(child, pos);
            }
        }
    }

    private void CheckLeftFoods()
    {
        if (foodMgr == null || allNumber == 0)
        {
            return;
        }

        // allNumber - needEatNumber is the count still allowed to remain when the step succeeds.
        if (foodMgr.LeftMovableFoodNumber <= allNumber - needEatNumber)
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
        // forces both directions back. Food already spawned is not regenerated.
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
