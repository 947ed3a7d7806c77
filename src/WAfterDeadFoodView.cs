/*
 * Draws the food left when a snake dies. When iDeadId is above zero, layer 1 takes art from the
 * food config keyed by that id. If no sprite loads, layer 1 falls back to the point2 sprite and
 * layers 0 and 2 are shown. OnCreated settles the sprite, the rotation fields and a random orbit
 * angle, then calls FreshScale and FreshColor. Each Update then circles the object around
 * food.Position, pulses opacity through the base class and spins layer 1 when the config asks for
 * it. OnRecycle clears the layer 1 rotation so the next use starts upright.
 */
using UnityEngine;

/// <summary>
/// 不同类型的食物使用不同的美术资源（不能使用AtlasMultiLayerView，因为死后食物用单独的图片资源表示）
/// </summary>
public class WAfterDeadFoodView : WMultiLayerView
{
    /// <summary>
    /// Set from the config's self_rotate in OnCreated; UpdateRotation returns at once while this is
    /// false.
    /// </summary>
    private bool NeedSelfRotate = false;
    private Vector3 SelfEulerAngle = Vector3.zero;

    public WAfterDeadFoodView(WFood f) : base(f) { }

    public override void OnCreated()
    {
        base.OnCreated();

        NeedSelfRotate = false;
        SelfEulerAngle = Vector3.zero;
        // Gives each piece its own starting point on the orbit, and UpdatePosition decreases this
        // angle every frame.
        food.Angle = Random.Range(0, Mathf.PI * 2);

        SpriteRenderer mLayer_0 = sptLayers[0];
        SpriteRenderer mLayer_1 = sptLayers[1];
        SpriteRenderer mLayer_2 = sptLayers[2];

        // An iDeadId of zero or less means there is no skin art; the flag is also forced true
        // below when no sprite loads.
        bool hideFoodSprite = (food.FoodInfo.iDeadId <= 0);
        bool findSprite = false;

        if (mLayer_1 != null && !hideFoodSprite)
        {
            Profile.FoodConf foodConf = FoodManager.Instance.ProfileMgr.SnakeSkin.GetFoodConf(food.FoodInfo.iDeadId);
            if (foodConf != null)
            {
                // Random.Range on ints excludes the upper bound, so a res_num of 3 yields the
                // suffix 01, 02 or 03 after res_name.
                Sprite sprtなLayerRes = FoodManager.Instance.assetsMgr.Load<Sprite>("Sprites/Food/" + foodConf.res_name + "0" + Random.Range(1, foodConf.res_num + 1));
                if (sprtなLayerRes != null)
                {
                    mLayer_1.sprite = sprtなLayerRes;
                    findSprite = true;
                }

                if (foodConf.need_rotate)
                {
                    Vector3 rot = Vector3.zero;
                    // Random whole-degree start from 0 to 359, which is also the value
                    // UpdateRotation keeps decreasing.
                    SelfEulerAngle.z = Random.Range(0, 360);
                    mLayer_1.transform.localEulerAngles = SelfEulerAngle;
                }
                NeedSelfRotate = foodConf.self_rotate;
            }

        }

        if (!findSprite)
        {
            hideFoodSprite = true;
        }

        // Layers 0 and 2 are enabled exactly when the fallback is used, so skin art on layer 1 is
        // drawn without them.
        if (mLayer_0 != null && mLayer_0.enabled != hideFoodSprite)
            mLayer_0.enabled = hideFoodSprite;

        if (mLayer_2 != null && mLayer_2.enabled != hideFoodSprite)
            mLayer_2.enabled = hideFoodSprite;

        if (hideFoodSprite)
        {
            // Generic fallback sprite for layer 1.
            Sprite backupAfterDeadFoodRes = FoodManager.Instance.assetsMgr.Load<Sprite>("Sprites/Food/point2");
            if (backupAfterDeadFoodRes != null && mLayer_1.sprite != null)
                mLayer_1.sprite = backupAfterDeadFoodRes;
        }

        // Scale runs after the sprite is chosen because FreshScale sizes layer 1 from its sprite
        // width.
        FreshScale();
        FreshColor();
    }

    public override void Update(float deltaTime)
    {
        base.Update(deltaTime);

        if (gameObject == null)
            return;

        UpdateOpacity();
        UpdateRotation(deltaTime);
    }

    protected override void UpdatePosition(float deltaTime)
    {
        if (!food.IsEating)
        {
            // The angle falls by RotateSpeed radians per second, so the object circles
            // food.Position clockwise at RotateRadius; while eaten it sits on food.Position
            // instead.
            food.Angle -= deltaTime * WFoodFactory.RotateSpeed;

            // Adding 2π leaves cos and sin unchanged and keeps the angle within about one turn
            // below zero.
            if (food.Angle < -Mathf.PI * 2)
                food.Angle += Mathf.PI * 2;

            gameObject.transform.position = food.Position + new Vector2(WFoodFactory.RotateRadius * Mathf.Cos(food.Angle), WFoodFactory.RotateRadius * Mathf.Sin(food.Angle));
        }
        else
        {
            gameObject.transform.position = food.Position;
        }
    }

    private void UpdateRotation(float deltaTime)
    {
        if (!NeedSelfRotate)
            return;

        SpriteRenderer mLayer_1 = sptLayers[1];

        if (mLayer_1 == null)
            return;


        // Spin in degrees per second, in the same direction as the orbit; wrapping at -360 keeps
        // the value bounded.
        SelfEulerAngle.z -= deltaTime * WFoodFactory.SelfRotateSpeed;

        if (SelfEulerAngle.z < -360)
            SelfEulerAngle.z += 360;

        mLayer_1.transform.localEulerAngles = SelfEulerAngle;
    }

    public override void FreshScale()
    {
        if (gameObject == null)
            return;

        // Without skin art the shared multi-layer sizing applies.
        if (food.FoodInfo.iDeadId <= 0)
        {
            base.FreshScale();
            return;
        }

        SpriteRenderer mLayer_1 = sptLayers[1];
        if (mLayer_1 != null)
        {
            float iWidth = mLayer_1.sprite.rect.width;
            // Maps the sprite's pixel width onto the food diameter: radius 10 on a 40-pixel sprite
            // gives 0.5.
            float coefficient = food.FoodInfo.nRadius * 2 / iWidth;
            Profile.FoodConf foodConf = FoodManager.Instance.ProfileMgr.SnakeSkin.GetFoodConf(food.FoodInfo.iDeadId);
            if (foodConf != null)
            {
                //针对h109-6691:设计调整了部分食物在场景中的位置偏移问题
                if (foodConf.scale_min == foodConf.scale_max)
                {
                    // Config scales are percents: equal bounds of 80 give 0.5 × 0.8 = 0.4, while
                    // bounds of 80 and 120 pick a random factor from 0.8 to 1.2 on each call.
                    coefficient *= foodConf.scale_min / 100f;
                }
                else
                {
                    coefficient *= UnityEngine.Random.Range(foodConf.scale_min / 100f, foodConf.scale_max / 100f);
                }
            }
            mLayer_1.transform.localScale = new Vector3(coefficient, coefficient, 1);
        }
    }

    public override void OnRecycle()
    {
        base.OnRecycle();

        SpriteRenderer mLayer_1 = sptLayers[1];
        if (mLayer_1 != null)
        {
            // Clears the random or spinning rotation so a reused object starts upright.
            mLayer_1.transform.localEulerAngles = Vector3.zero;
        }
    }

    public override void OnSpawn()
    {
        // Only at low level of detail are the Layer_0 and Layer_2 children destroyed outright; the
        // null checks on sptLayers[0] and [2] elsewhere cover their absence.
        if (!WFoodFactory.LowLod)
        {
            return;
        }

        if (gameObject == null)
        {
            return;
        }

        if (FoodManager.Instance == null)
        {
            return;
        }

        Transform layer0 = gameObject.transform.Find("Layer_0");
        if (layer0 != null)
        {
            GameObject.Destroy(layer0.gameObject);
        }

        Transform layer2 = gameObject.transform.Find("Layer_2");
        if (layer2 != null)
        {
            GameObject.Destroy(layer2.gameObject);
        }
    }
}
