/*
 * Draws moving food. OnCreated picks the layer 1 sprite and material for festival, zombie or
 * normal scenes and fixes a random alpha for layer 2. Update replaces the base movement with
 * velocity extrapolation pulled toward the food's position. It then reapplies that fixed alpha and
 * rescales the layers every frame. OnSpawn is overridden as empty, so the base sprite load on a
 * Layer child never runs.
 */
using UnityEngine;
using Zalvolio;

public class WMovableFoodView : WMultiLayerView
{
    /// <summary>
    /// Alpha from 0 to 1 chosen once in OnCreated; UpdateOpacity writes it to layer 2 each frame in
    /// place of the base pulse.
    /// </summary>
    protected float mLayer_0Alpha = 1.0f;

    public WMovableFoodView(WFood f) : base(f) { }

    bool IsSpecial
    {
        get { return WFoodFactory.IsFestivalOpen || WFoodFactory.IsZombieSpecialOpen; }
    }

    public override void OnCreated()
    {
        base.OnCreated();

        SpriteRenderer mLayer_1 = sptLayers[1];

        if (mLayer_1 == null)
            return;

        string foodSprite = WFoodFactory.GetMoveFoodSprite();

        if (WFoodFactory.UseSpecialMovableFood)
        {
            // 兼容僵尸场景跟节日场景
            Sprite sp = null;
            // Festival sprites are used only while the zombie mode is off; a null result also
            // falls through to the zombie branch.
            if (!WFoodFactory.IsZombieSpecialOpen && WFoodFactory.IsFestivalOpen)
            {
                // The food id picks the sprite by remainder, so a given id maps to the same slot
                // of the sheet.
                sp = Manager.Get<FoodSpriteMgr>().GetFestivalSpriteByFoodUid((ulong)food.FoodInfo.iFoodId);
            }

            if (sp != null)
            {
                mLayer_1.sprite = sp;

                // Festival sprites are cut from their own texture, so they are paired with a
                // default sprite material instead of the atlas material.
                mLayer_1.material =
                                FoodManager.Instance.assetsMgr.Load<Material>(
                                    "Material/Sprites-Default");

            }
            else        // 兼容僵尸场景
            {
                mLayer_1.sprite = FoodManager.Instance.assetsMgr.Load<Sprite>(foodSprite);

                mLayer_1.material =
                                (Material)
                                    FoodManager.Instance.assetsMgr.Load(
                                        "Atlas/atlas_[sn][rgb+a]ingamefood/atlas_[sn][rgb+a]ingamefood-0",
                                        typeof (Material));

            }
        }
        else
            WFoodFactory.SetNormlMoveFoodSprite(mLayer_1);

        // The float Range includes both ends, so 125 to 255 divided by 255 gives about 0.49 to 1.
        mLayer_0Alpha = (Random.Range(MinOpacity, MaxOpacity) / 255);

        FreshColor();
    }

    public override void Update(float deltaTime)
    {
        if (gameObject == null)
            return;

        if (!food.IsEating)
        {
            // Moves by velocity, then closes 10% of the gap to food.Position: at (0,0) with the
            // target at (10,0) the result is (1,0). Lerp on Vector2 also sets z to 0.
            Vector2 displacement = food.Velocity * deltaTime;
            gameObject.transform.position += new Vector3(displacement.x, displacement.y, 0);
            gameObject.transform.position = Vector2.Lerp(gameObject.transform.position, food.Position, 0.1f);
        }
        else
        {
            gameObject.transform.position = food.Position;
            gameObject.transform.localScale = Vector3.one * food.Scale;
        }


        UpdateOpacity();
        // FreshScale runs every frame here, since the layer sizes follow nRadius.
        FreshScale();
    }

    public override void FreshScale()
    {
        if (gameObject == null)
            return;

        SpriteRenderer mLayer_0 = sptLayers[0];
        SpriteRenderer mLayer_1 = sptLayers[1];
        SpriteRenderer mLayer_2 = sptLayers[2];

        if (mLayer_0 != null)
        {
            // The glow layer spans 1.5 times the diameter: radius 10 on a 40-pixel sprite gives
            // 0.75.
            float scale = 1.5f * (food.FoodInfo.nRadius * 2) /
                          (mLayer_0.sprite.rect.width);

                          mLayer_0.transform.localScale = new Vector3(scale, scale, 1);
        }

        if (mLayer_1 != null)
        {
            float scale = food.FoodInfo.nRadius * 2 /
                          (mLayer_1.sprite.rect.width);
              
            // The food sprite is drawn at 2.4 times the diameter.
            scale *= 2.4f;
            mLayer_1.transform.localScale = new Vector3(scale, scale, 1);
        }

        
        if (mLayer_2 != null)
        {
            // Layer 2 keeps its native size.
            mLayer_2.transform.localScale = Vector3.one;
        }
    }

    public override void UpdateOpacity()
    {
        float opacity = mLayer_0Alpha;

        SpriteRenderer mLayer_2 = sptLayers[2];

        if (mLayer_2 != null)
        {
            Color color = mLayer_2.color;
            color.a = opacity;
            mLayer_2.color = color;
        }
    }

    public override void OnRecycle()
    {
        base.OnRecycle();
    }

    public override void OnSpawn()
    {

    }
}
