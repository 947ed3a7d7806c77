/*
 * Builds food objects: CreateFood maps a protocol food type to an internal type id and tries
 * WFoodPool first; otherwise CreateFoodRaw instantiates a prefab together with its matching logic
 * class. QueryFoodMode recomputes the festival and zombie flags from client switch data, and those
 * flags pick the movable-food variant and the sprites returned by the helpers. Show controls
 * whether a visual prefab is created at all.
 */
using System;
using UnityEngine;
using Zalvolio;

public class WFoodFactory
{
    /// <summary>
    /// When false, CreateFoodRaw builds the logic object without instantiating or attaching a view.
    /// </summary>
    public static bool Show = true;

    public static float RotateRadius = 10.0f;
    public static float RotateSpeed = 1.0f;

    public static float SelfRotateSpeed = 10.0f;

    public static string[] BasicFoodSprite = new string[] { "Sprites/Food/food_1", "Sprites/Food/food_2", "Sprites/Food/food_3", "Sprites/Food/food_4" };
    public static string[] FestivalMoveFoodSprite = new string[] { "Sprites/Food/01", "Sprites/Food/03", "Sprites/Food/04", "Sprites/Food/05" };

    public static string ZombieMoveFoodSprite = "Sprites/Food/02";

    public static bool IsFestivalOpen = false;
    public static bool IsZombieSpecialOpen = false;

    public static bool UseSpecialMovableFood
    {
        get
        {
            return IsFestivalOpen || IsZombieSpecialOpen;
        }
    }

    //是否采用低耐度 低食物复杂度
    public static bool LowLod
    {
        // True only at the Low device quality level.
        get
        {
            return DeviceSetting.level == DeviceSetting.Quality.Low;
        }
    }

    //创建食物的接口
    public static WFood CreateFood(PbProtocol.FoodType type)
    {
        int ftype = (int)type;

        //特殊的movable类型传100
        if (type == PbProtocol.FoodType.FT_Movable)
        {
            // With either special mode on, FT_Movable becomes the NewFood.Movable id, which
            // selects the WActFood prefab in CreateFoodRaw; otherwise the protocol value is kept.
            ftype = UseSpecialMovableFood ? (int)NewFood.Movable : (int)type;
        }

        WFood food = WFoodPool.Instance.Get(ftype);

        if (food == null)
        {
            // A pool miss builds a fresh object parented under the pool object's transform.
            food = CreateFoodRaw(ftype, WFoodPool.Instance.gameObject.transform);
        }

        if (food != null)
        {
            // Whether reused or new, the food is marked not held before it is handed out.
            food.IsHold = false;
        }

        return food;
    }

    public static WFood CreateFoodRaw(int type, Transform parent)
    {
        WFood food = null;
        UnityEngine.Object prefab = null;

        switch (type)
        {
            // NewFood.Normal and FT_Basic share the basic prefab and class; NewFood.Growing reuses
            // the same prefab with WGrowingFood.
            case (int)NewFood.Normal:
            case (int)PbProtocol.FoodType.FT_Basic:
                prefab = Manager.Get<AssetsManager>().Load("Food/WBaseFood");
                food = new WFood();
                break;
            case (int)PbProtocol.FoodType.FT_Movable:
                prefab = Manager.Get<AssetsManager>().Load("Food/WMovableFood");
                food = new WMovableFood();
                break;
            case (int)PbProtocol.FoodType.FT_AfterDead:
                prefab = Manager.Get<AssetsManager>().Load("Food/WAfterDeadFood");
                food = new WAfterDeadFood();
                break;
            case (int)NewFood.Growing:
                prefab = Manager.Get<AssetsManager>().Load("Food/WBaseFood");
                food = new WGrowingFood();
                break;
            case (int)PbProtocol.FoodType.FT_TracingSkill:
                prefab = Manager.Get<AssetsManager>().Load("Food/WSkillFoodBianFu");
                food = new WSkillFoodBat();
                break;
            case (int)NewFood.Movable:
                prefab = Manager.Get<AssetsManager>().Load("Food/WActFood");
                food = new WMovableFood();
                break;
        }

        // Any type id not listed in the switch yields null.
        if (food == null)
        {
            return food;
        }

        if (Show && prefab != null)
        {
            //食物渲染
            GameObject foodInstance = UnityEngine.Object.Instantiate(prefab) as GameObject;

            if (foodInstance != null)
            {
                foodInstance.transform.SetParent(parent);
                foodInstance.transform.localPosition = Vector3.zero;
                foodInstance.transform.localScale = Vector3.one;
                foodInstance.transform.localRotation = Quaternion.identity;
            }

            // The view is attached only in this branch, so with Show off or no prefab the food
            // gets no view object here.
            food.View.gameObject = foodInstance;
            food.View.OnSpawn();
        }

        return food;
    }

    /// <summary>
    /// 查询特殊食物开关
    /// </summary>
    public static void QueryFoodMode()
    {
        // Both flags are cleared first, so each call fully recomputes them from the current data.
        IsFestivalOpen = false;
        IsZombieSpecialOpen = false;

        // The zombie flag is considered only in zombie battle mode.
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_Zombie)
        {
            ClientSwitchManager.SwitchInfo data = ClientSwitchManager.Instance.GetSwitchInfo((int)ClientSwitchManager.ESwitchType.EST_IfShowSnakeFood);

            if (data != null && data.allParams.Count > 1)
            {
                int id = -1;
                int switchFlag = -1;

                // The switch entry needs at least two parameters: an id equal to
                // ESI_ZombieSnakeFood and a flag that parses to 1. Anything else leaves the zombie
                // flag off.
                if (int.TryParse(data.allParams[0], out id) && int.TryParse(data.allParams[1], out switchFlag) && id == (int)ClientSwitchManager.ESwitchId.ESI_ZombieSnakeFood && switchFlag == 1)
                {
                    IsZombieSpecialOpen = true;
                }
            }
        }

        IsFestivalOpen = ClientSwitchManager.Instance.IsFestivalOpen(FestivalType.MoonFestival);
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so the index runs from 0 to Length-1.
    /// </summary>
    public static string GetBasicFoodSprite()
    {
        //random id
        return BasicFoodSprite[UnityEngine.Random.Range(0, BasicFoodSprite.Length)];
    }

    public static string GetMoveFoodSprite()
    {
        // The zombie sprite takes precedence over the festival sprites; with neither flag set the
        // result is an empty string.
        if (IsZombieSpecialOpen)
        {
            return ZombieMoveFoodSprite;
        }

        if (IsFestivalOpen)
        {
            return FestivalMoveFoodSprite[UnityEngine.Random.Range(0, FestivalMoveFoodSprite.Length)];
        }

        return string.Empty;
    }

    public static void SetNormlMoveFoodSprite(SpriteRenderer spriteRenderer)
    {
        if (spriteRenderer == null)
        {
            return;
        }

        // Random.Range(1, 5) gives 1 to 4, so the path is one of Sprites/Food/01 to
        // Sprites/Food/04.
        string path = string.Format("Sprites/Food/0{0}", UnityEngine.Random.Range(1, 5));

        Sprite sprite = Manager.Get<AssetsManager>().Load<Sprite>(path);

        if (sprite == null)
        {
            return;
        }

        spriteRenderer.sprite = sprite;
        spriteRenderer.material = Util.GetMaterialForSpriteRenderer(sprite);
    }
}
