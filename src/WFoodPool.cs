/*
 * Keeps reusable WFood instances in one queue per food type, so that food shown during a match
 * reuses objects. Init pre-creates a fixed number per type through WFoodFactory.CreateFoodRaw,
 * yielding a frame between types. Get hands out a queued food or null, Recycle resets a food and
 * queues it, and Clear destroys everything still queued. Queued foods have their GameObject named
 * "hold" and handed-out ones "used".
 */
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;

/// <summary>
/// Object Pool (gameObject recyclable)
/// </summary>
public class WFoodPool
{
    /// <summary>
    /// Pool key for the special movable food, kept apart from the protocol food type constants.
    /// </summary>
    public const int SpecialMovableFoodType = 100;

    private static WFoodPool instance = null;
    public static WFoodPool Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new WFoodPool();
            }
            return instance;
        }
    }

    public static Vector3 FarAway = new Vector3(100000, 100000, 100000);

    private GameObject _gameObject = null;
    /// <summary>
    /// Created on first access as "FoodPool" under the scene object named "Pool", which must exist
    /// by then.
    /// </summary>
    public GameObject gameObject
    {
        get
        {
            if (_gameObject == null)
            {
                _gameObject = new GameObject("FoodPool");
                _gameObject.transform.SetParent(GameObject.Find("Pool").transform);
            }
            return _gameObject;
        }
    }

    /// <summary>
    /// Key is the food type, or SpecialMovableFoodType.
    /// </summary>
    public Dictionary<int, Queue<WFood>> pool = new Dictionary<int, Queue<WFood>>();

    private WFoodPool()
    { }

    public IEnumerator Init()
    {
        Transform parent = this.gameObject.transform;

        // Counts per type: 70 FT_Basic, 40 FT_AfterAcc, 5 FT_Movable, 5 FT_Growing, 50
        // FT_AfterDead, 1 FT_TracingSkill in zombie mode, and 3 special movable when that switch
        // is on.
        Cache(Protocol.MACROS_KEYWORDS.FT_Basic, parent, 70);
        yield return null;

        Cache(Protocol.MACROS_KEYWORDS.FT_AfterAcc, parent, 40);
        yield return null;

        Cache(Protocol.MACROS_KEYWORDS.FT_Movable, parent, 5);
        yield return null;

        Cache(Protocol.MACROS_KEYWORDS.FT_Growing, parent, 5);

        yield return null;

        Cache(Protocol.MACROS_KEYWORDS.FT_AfterDead, parent, 50);
        yield return null;

        if(GameData.Instance.CurGameMode == Protocol.BattleMode.BM_Zombie)
        {
            Cache(Protocol.MACROS_KEYWORDS.FT_TracingSkill, parent, 1);

            yield return null;
        }

        if (WFoodFactory.UseSpecialMovableFood)
        {
            Cache(SpecialMovableFoodType, parent, 3);             // SpecialMovableFood
        }
    }

    public WFood Get (int type)
    {
        Queue<WFood> queue = null;
        // Returns null when the type has no queue or its queue is empty; a returned food was
        // already reset by OnRecycle when it was queued.
        if (pool.TryGetValue(type, out queue) && queue.Count > 0)
        {
            WFood food = queue.Dequeue();
            if(food.View.gameObject != null)
            {
                food.View.gameObject.name = "used";
            }

            return food;
        }
        
        return null;
    }
    /// <summary>
    /// Accepts any type, creating its queue on first recycle, so pools grow with whatever was in
    /// play. Movable food goes back under the key WFoodFactory.CreateFood took it by: the special
    /// one while the festival or zombie food switch is on.
    /// </summary>
    public void Recycle(WFood food)
    {
        // A null food is ignored.
        if (food == null)
            return;

        int type = food.FoodInfo.chFoodType;
        if (type == Protocol.MACROS_KEYWORDS.FT_Movable && WFoodFactory.UseSpecialMovableFood)
            type = SpecialMovableFoodType;
        Queue<WFood> queue = null;
        if(!pool.TryGetValue(type, out queue))
        {
            queue = new Queue<WFood>();
            pool.Add(type, queue);
        }

        // Reset happens before queuing, so no food sits in a queue with live state.
        food.OnRecycle();       // 禁用

        if(food.View.gameObject != null)
        {
            food.View.gameObject.name = "hold";
        }
        queue.Enqueue(food);
    }

    private void Cache(int type, Transform parent, int count)
    {
        // A count of zero or less creates nothing.
        if (count <= 0)
        {
            return;
        }

        Queue<WFood> queue = null;
        if (!pool.TryGetValue(type, out queue))
        {
            queue = new Queue<WFood>();
            pool.Add(type, queue);
        }

        // Starts from the queue's current size, so calling Cache again only tops the queue up to count
        // instead of adding count more.
        for (int i = queue.Count; i < count; i++)
        {
            WFood food = WFoodFactory.CreateFoodRaw(type, parent);
            if (food == null)
            {
                // A factory failure is skipped, leaving the queue one short of count.
                continue;
            }

            food.OnRecycle();
            if (food.View.gameObject != null)
            {
                food.View.gameObject.name = "hold";
            }
            queue.Enqueue(food);
        }
    }

    public void Clear()
    {
        // Calls OnDestroy on each queued food and then drops all queues; foods currently handed
        // out are not reached.
        foreach (KeyValuePair<int, Queue<WFood>> kv in pool)
        {
            Queue<WFood> queue = kv.Value;
            while (queue != null && queue.Count > 0)
            {
                WFood food = queue.Dequeue();
                food.OnDestroy();
            }
        }

        pool.Clear();
    }

    public void Print()
    {
        foreach (KeyValuePair<int, Queue<WFood>> kv in pool)
        {
            Queue<WFood> queue = kv.Value;

            // Logs each pool key with its queue size.
            Debug.LogFormat("Food({0}): {1}", kv.Key, kv.Value.Count);
        }
    }
}
