/*
 * Keeps the client-side set of food items for a match and moves each one through its life. Network
 * messages create or update entries, move them, or start their eaten animation, while Step and
 * DoUpdate tick them each frame and hand flagged ones back to WFoodPool. Foods maps id to food and
 * foodIds holds the same ids in insertion order; every add and remove here touches both, and the
 * per-frame loops walk foodIds by index and look each food up in Foods. Init must run before
 * Instance is used and InitPool before any food is created, and OnDestroy returns every food to
 * the pool and clears Instance.
 */
using Zalvolio;
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using System.Collections;
using System.Collections.Generic;

public class FoodManager
{
	/// <summary>
	/// Set by Init and cleared by OnDestroy; Instance returns null outside that window.
	/// </summary>
	static FoodManager inst;
	Zalvolio.AssetsManager _assetsMgr = null;
	OblaRex.ProfileMgr _profileMgr = null;
	ZennemexMgr _zennemexMgr = null;

    AudioManager_WwiseImpl _audioMgr = null;

    /// <summary>
    /// Time of the last combo eat sound, in seconds since startup, and the combo step that picks
    /// the next sound name; both are used only by OnUpdateDeleteInfo.
    /// </summary>
    float lastEatTime = 0.0f;
    int eatDeadFoodCount = 0;


    /// <summary>
    /// Keyed by FoodInfo.iFoodId; foodIds mirrors its keys in insertion order so the per-frame
    /// loops can index a list.
    /// </summary>
    public Dictionary<int, WFood> Foods = new Dictionary<int, WFood> ();
	List<int> foodIds = new List<int> ();

    // update中每次刷新会new 一个list， 此处改为常量
    List<WFood> lstDelete = new List<WFood>();

    /// <summary>
    /// 创建实例
    /// </summary>
    public static void Init()
	{
		inst = new FoodManager();
	}

	public static FoodManager Instance { get { return inst; } }

	/// <summary>
	/// Looked up on first access and then cached; the other manager properties below follow the
	/// same pattern.
	/// </summary>
	public Zalvolio.AssetsManager assetsMgr
	{
		get {
			if (_assetsMgr == null)
				_assetsMgr = Zalvolio.Manager.Get<Zalvolio.AssetsManager> ();
			return _assetsMgr;
		}
	}

	public OblaRex.ProfileMgr ProfileMgr
	{
		get {
			if (_profileMgr == null)
				_profileMgr = Zalvolio.Manager.Get<OblaRex.ProfileMgr> ();
			return _profileMgr;
		}
	}

	ZennemexMgr zennemexMgr
	{
		get {
			if (_zennemexMgr == null)
				_zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr> ();
			return _zennemexMgr;
		}
	}

    AudioManager_WwiseImpl audioMgr
    {
        get
        {
            if (_audioMgr == null)
                _audioMgr = Zalvolio.Manager.Get<AudioManager_WwiseImpl>();
            return _audioMgr;
        }
    }

    #region Pool

    /// <summary>
    /// 初始化豆子池
    /// </summary>
    public IEnumerator InitPool(System.Action finish)
    {

        // Runs before the pool fills. WFoodPool.Init then caches each food type in turn, yielding
        // a frame between types, and finish is invoked one frame after it ends.
        WFoodFactory.QueryFoodMode();

		yield return WFoodPool.Instance.Init ();

		yield return null;
		if (finish != null)
			finish ();
	}

    public void ClearPool()
	{
		// Destroys the pooled foods and empties the pool; foods still registered in Foods are not
		// reached.
		WFoodPool.Instance.Clear ();
	}

    #endregion


    public WFood WCreateFood(Protocol.FoodBaseInfoElem baseInfo)
	{
		// Takes a food of the given type from the factory; a null from the factory is passed back
		// as is and nothing is registered in Foods here, so callers must do that.
		WFood food = WFoodFactory.CreateFood((PbProtocol.FoodType)baseInfo.chFoodType);
        if (food != null)
        {
            // Info is set before OnCreated so that a reused instance starts with this food's data,
            // not with what it held before.
            food.FoodInfo = baseInfo;

            food.OnCreated();
        }
		return food;
	}

    public void WCreateFood(ISpFood spFood)
	{
		// Counterpart for foods described by ISpFood: creates and registers one under spFood.ID
		// when the id is unknown, otherwise overwrites the existing food's info. Both paths
		// convert through SPFood2BaseInfo.
		WFood wFood = FindFood ((int)spFood.ID);
		if (wFood == null) 
		{
			wFood = WCreateFood (SPFood2BaseInfo (spFood));
			// Registers only when creation succeeded; the key check keeps Foods and foodIds from
			// diverging on a duplicate id.
			if (wFood != null && !Foods.ContainsKey ((int)spFood.ID)) 
			{
				Foods.Add ((int)spFood.ID, wFood);
				foodIds.Add ((int)spFood.ID);
			}
		}
		else 
			wFood.FoodInfo = SPFood2BaseInfo (spFood);
	}
    
    /// <summary>
    /// 每帧更新 豆子位置
    /// </summary>
    /// <param name="deltaTime"></param>
    public void Step(float deltaTime)
    {
		// Movement tick: skips foods already flagged for deletion but leaves them registered,
		// since removal happens in DoUpdate.
		for(int i= 0; i < foodIds.Count; i++)
		{
			WFood food = Foods[foodIds[i]];
			if (!food.Delete)
				food.Tick (deltaTime);
		}
	}

    /// <summary>
    /// 每帧更新 豆子展示
    /// </summary>
    /// <param name="deltaTime"></param>
    public void DoUpdate(float deltaTime)
    {
		// Flagged foods are collected rather than removed here, because removing from foodIds
		// inside this index loop would shift later entries and skip one.
		for (int i= 0; i < foodIds.Count; i++)
        {
			WFood food = Foods[foodIds[i]];
			if (!food.Delete)
				food.Update (deltaTime);
			else 
				lstDelete.Add (food);
		}

        // 删除food
        if (lstDelete.Count > 0)
        {
		    for(int i = 0; i < lstDelete.Count; i++)
		    {
				WFood food = lstDelete[i];
                if (food != null)
                {
					WFoodPool.Instance.Recycle(food);
					// The id still reads correctly after Recycle, since WFood.OnRecycle leaves
					// FoodInfo untouched.
					Foods.Remove(food.FoodInfo.iFoodId);
					foodIds.Remove(food.FoodInfo.iFoodId);
				}
            }

		    lstDelete.Clear();
        }
    }

    /// <summary>
    /// 收到豆子基本信息
    /// </summary>
    /// <param name="baseInfo"></param>
    public void OnUpdateFoodBaseInfo(Protocol.FoodBaseInfoElem baseInfo)
    {
        // An unknown id creates and registers a food; a known id only takes the new info.
        WFood food = FindFood(baseInfo.iFoodId);
        if (food == null)
        {
			food = WCreateFood(baseInfo);
			if (food != null && !Foods.ContainsKey (baseInfo.iFoodId)) 
			{
				Foods.Add (baseInfo.iFoodId, food);
				foodIds.Add (baseInfo.iFoodId);
			}
        }
        else
        {
            food.FoodInfo = baseInfo;
        }
    }

    /// <summary>
    /// 收到 普豆的 位置信息
    /// </summary>
    /// <param name="posInfo"></param>
    public void OnUpdateNormalFoodPosInfo(Protocol.NormalFoodPositionInfoElemNew posInfo)
    {
        WFood food = FindFood(posInfo.iFoodId);
        if (food != null)
        {
            // PvE forces the position, and movable foods also push it to their view at once. Other
            // modes use UpdateFoodPosInfo. These messages carry no velocity, so zero is passed.
            if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_PVE)
            {
                food.ForceSyncFoodPosInfo(
                        new Vector2(posInfo.wPositionX, posInfo.wPositionY),
                        Vector2.zero);
            }
            else
            {
                food.UpdateFoodPosInfo(
                        new Vector2(posInfo.wPositionX, posInfo.wPositionY),
                        Vector2.zero);
            }
        }
    }

    /// <summary>
    /// 收到 豆子的位置信息
    /// </summary>
    /// <param name="posInfo"></param>
    public void OnUpdateFoodPosInfo(Protocol.FoodPositionInfoElem posInfo)
    {
        WFood food = FindFood(posInfo.iFoodId);
        if (food != null)
        {
            // Same split as above, with position and velocity converted from the message by
            // Util.FloatPoint2Vector2.
            if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_PVE)
            {
                food.ForceSyncFoodPosInfo(
                    Util.FloatPoint2Vector2(posInfo.stPosition),
                    Util.FloatPoint2Vector2(posInfo.stVelocity));
            }
            else
            {
                food.UpdateFoodPosInfo(
                    Util.FloatPoint2Vector2(posInfo.stPosition),
                    Util.FloatPoint2Vector2(posInfo.stVelocity));
            }
            
        }
    }

    /// <summary>
    /// 收到 豆子要消失的信息
    /// </summary>
    /// <param name="foodId"></param>
    /// <param name="uIn"></param>
    public void OnUpdateDeleteInfo(int foodId, ulong uIn)
    {
        WFood food = FindFood(foodId);
        if (food != null)
        {
            // A nonzero uIn is the id of the player who ate the food. Zero means it vanished with
            // no eater, and it is removed at once unless an eat tween is already running.
            if (uIn != 0)
            {
                // Default target is the food's own position, used when the eater is missing or
                // dead. For types other than after-dead food that distance is zero, so the tween
                // finishes and flags the food at once.
                Vector3 targetPos = food.Position;

                ZennemexUnit snake = FindFoodKiller(uIn);
                ZennemexUnitView snakeView = null;
                if(snake != null && !snake.IsDead())
                {
                    targetPos = snake.GetHeadPos();
                    snakeView = snake.View as ZennemexUnitView;
                    // With a view, the tween follows the snake's transform at the snake's speed;
                    // without one, it flies to the head position captured now.
                    if(snakeView != null)
                    {
                        food.Eaten(snakeView.transform, snake);
                    }
                    else
                    {
                        food.Eaten(targetPos);
                    }
                }
                else
                {
                    food.Eaten(targetPos);
                }

                // Sounds play only for the local player's own eats, and only when the eater's view
                // was found.
                if (zennemexMgr.GetMainPlayer() != null && uIn == zennemexMgr.GetMainPlayer().id)
                {
                    if (food.FoodInfo.chFoodType == Protocol.MACROS_KEYWORDS.FT_Movable)
                    {
                        if (snakeView != null)
                        {
                            audioMgr.PlaySound("Play_Eat_Moving", snakeView.gameObject);
                        }
                    }
                    else if (food.FoodInfo.chFoodType == Protocol.MACROS_KEYWORDS.FT_AfterDead)
                    {
                        // After-dead eats more than a second apart restart the combo at 1, and
                        // each eat within a second of the previous one plays the next numbered
                        // event. Example: three quick eats play Play_Eat_01, _02 and _03, and
                        // after a 2 s pause the next one plays Play_Eat_01 again. The count is
                        // clamped to 16, so a long streak keeps repeating Play_Eat_16.
                        float curTime = Time.realtimeSinceStartup;
                        if ((curTime - lastEatTime) > 1.0f)
                        {
                            eatDeadFoodCount = 1;
                            lastEatTime = curTime;
                        }

                        if ((curTime - lastEatTime) < 1.0f)
                        {
                            // D2 pads the count to two digits, so 7 becomes 07.
                            string eventName = string.Format("Play_Eat_{0:D2}", eatDeadFoodCount);
                            if (snakeView != null)
                            {
                                audioMgr.PlaySound(eventName, snakeView.gameObject);
                            }

                            eatDeadFoodCount++;
                            eatDeadFoodCount = Mathf.Clamp(eatDeadFoodCount, 1, 16);
                            lastEatTime = Time.realtimeSinceStartup;
                        }
                    }
                }
            }
            else if(!food.IsEating)
            {
                // Skipped while an eat tween is running, so that tween still decides when Delete
                // is set.
                food.AutoEaten();
            }
        }
    }

    /// <summary>
    /// 查找豆子
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public WFood FindFood(int id)
    {
        // Returns null for an unknown id.
        WFood food = null;
        Foods.TryGetValue(id, out food);
        return food;
    }

    ZennemexUnit FindFoodKiller(ulong uin)
    {
        // Returns null when the player is missing or dead.
        ZennemexUnit snake = zennemexMgr.FindPlayer(uin);
        if(snake != null && !snake.IsDead())
        {
            return snake;
        }
        return null;
    }

    /// <summary>
    /// 删除所有场上豆子
    /// </summary>
    public void RemoveAllFoodInScene()
    {
        // Only flags the foods; the next DoUpdate recycles and unregisters them.
        for (int i = 0; i < foodIds.Count; i++)
        {
            Foods[foodIds[i]].Delete = true;
        }
    }

    private Protocol.FoodBaseInfoElem SPFood2BaseInfo(ISpFood spFood)
    {
        // Type, color and radius are cast down to sbyte and short, and FoodSkinID is stored in
        // iDeadId.
        Protocol.FoodBaseInfoElem baseInfo = new Protocol.FoodBaseInfoElem();
        baseInfo.chFoodType = (sbyte)spFood.FoodType;
        baseInfo.fEnergy = spFood.Energy;
        baseInfo.iFoodId = (int)spFood.ID;
        baseInfo.nColor = (short)spFood.Color;
        baseInfo.nRadius = (short)spFood.Radius;
        baseInfo.iDeadId = spFood.FoodSkinID;
        return baseInfo;
    }

    public void OnDestroy()
    {
        // Returns every registered food to the pool instead of destroying it, so ClearPool is
        // still needed to release them. Afterwards Instance is null until Init runs again.
        foreach(KeyValuePair<int, WFood> kv in Foods)
        {
            WFoodPool.Instance.Recycle(kv.Value);
        }

        Foods.Clear();
        foodIds.Clear();
        lstDelete.Clear();

        inst = null;
    }
}
