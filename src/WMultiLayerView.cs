/*
 * Shared base for food drawn as up to three SpriteRenderers on the children Layer_0, Layer_1 and
 * Layer_2, which OnCreated caches in sptLayers. A missing child leaves a null slot that the
 * methods here check. FreshScale sizes each layer from nRadius and the sprite's pixel width,
 * FreshColor tints layers 0 and 2 from the profile colour table, and UpdateOpacity pulses alpha
 * between MinOpacity and MaxOpacity. The pulse keeps no counter of its own: GetOpacity reads layer
 * 2's current alpha as its state, and the full alpha that FreshColor writes restarts it from the
 * top.
 */
using UnityEngine;
using OblaRex;

public class WMultiLayerView : WFoodView
{

    /// <summary>
    /// Opacity bounds on a 0 to 255 scale; GetOpacity divides by 255 before returning.
    /// </summary>
    protected float MinOpacity = 125;
    protected float MaxOpacity = 255;
    protected float mFoodScaleCoe = 1f;
    /// <summary>
    /// Direction of the pulse, +1 rising or -1 falling, which GetOpacity flips at the bounds.
    /// </summary>
    protected float mOpacityCoefficient = 1;

    protected SpriteRenderer[] sptLayers = new SpriteRenderer[3];

    public WMultiLayerView(WFood f) : base(f) { }

    /// <summary>
    /// Change per call in 0 to 255 units; GetOpacity steps by it once per call, so the pulse speed
    /// depends on how often UpdateOpacity runs.
    /// </summary>
    protected float mOpacityIncrement
    {
        get;
        set;
    }

    public override void OnCreated()
    {
        if (gameObject == null)
            return;

        // Does not call the base OnCreated, so the random single-child activation is skipped and
        // all layers stay as authored.
        for (int i = 0; i < 3; ++i)
        {
            Transform t = gameObject.transform.Find("Layer_" + i);
            if (t != null)
            {
                sptLayers[i] = t.GetComponent<SpriteRenderer>();
            }
            else
            {
                sptLayers[i] = null;
            }
        }
    }

    protected bool IsOpenEffect()
    {
        // Halo layers apply only to non-MINUS food with a radius above 9; otherwise layer 2 stays
        // opaque and keeps its current scale.
        if (food.FoodInfo.chFoodType == FoodEntityType.EET_MINUS)
            return false;

        if (food.FoodInfo.nRadius <= 9)
            return false;

        return true;
    }

    public virtual void FreshScale()
    {
        if (gameObject == null)
            return;

        float scale;

        SpriteRenderer mLayer_0 = sptLayers[0];
        SpriteRenderer mLayer_1 = sptLayers[1];
        SpriteRenderer mLayer_2 = sptLayers[2];

        if (mLayer_0 != null)
        {
            float nWidth = mLayer_0.sprite.rect.width;
            // Diameter over pixel width: radius 10 on a 20-pixel sprite gives 1.0, or 1.3 for
            // circle and minus food.
            scale = (food.FoodInfo.nRadius * 2) / (nWidth);

            //★--圆形食物图片比较大，需要乘1.3修正--超稀有食物也需要放大
            if (food.FoodInfo.chFoodType == FoodEntityType.EET_CIRCLE
                || food.FoodInfo.chFoodType == FoodEntityType.EET_MINUS)                              
                scale *= 1.3f;

            mLayer_0.transform.localScale = new Vector3(scale, scale, 1);
        }

        #region 光圈食物缩放
        if (IsOpenEffect())
        {
            if (mLayer_1 != null)
            {
                float iWidth = mLayer_1.sprite.rect.width;
                scale = (food.FoodInfo.nRadius * 2) / (iWidth);

                // Luck food without skin art draws layer 1 at 1.8 times, luck food with art at
                // 1.0, and all other types at 1.3.
                if (food.FoodInfo.chFoodType == FoodEntityType.EET_LUCK)
                {
                    if (food.FoodInfo.iDeadId <= 0)
                    {
                        scale *= 1.8f;
                    }
                    else
                    {
                        scale *= 1.0f;
                    }
                }
                else
                {
                    scale *= 1.3f;
                }
                mLayer_1.transform.localScale = new Vector3(scale, scale, 1);
            }

            if (mLayer_2 != null)
            {
                float iWidth = mLayer_2.sprite.rect.width;
                scale = (food.FoodInfo.nRadius * 2) / (iWidth);

                // The outer halo spans 2.5 times the diameter.
                scale *= 2.5f;

                mLayer_2.transform.localScale = new Vector3(scale, scale, 1);
            }
        }
        #endregion

    }

    public virtual void FreshColor()
    {
        if (gameObject == null)
            return;

        if (FoodManager.Instance == null)
            return;

        if (FoodManager.Instance.ProfileMgr == null)
            return;

        // nColor picks the entry; layers 0 and 2 both take its layer_1 value, while layer 1 keeps
        // its own colour.
        FoodColorInfo foodColor = FoodManager.Instance.ProfileMgr.FoodColors.GetColor(food.FoodInfo.nColor);

        SpriteRenderer mLayer_0 = sptLayers[0];

        SpriteRenderer mLayer_2 = sptLayers[2];

        Color c = ConvertToColor(foodColor.layer_1);

        if (mLayer_0 != null)
            mLayer_0.color = c;

        if (mLayer_2 != null)
            mLayer_2.color = c;
    }

    public virtual void UpdateOpacity()
    {
        float opacity = GetOpacity();

        SpriteRenderer mLayer_1 = sptLayers[1];
        SpriteRenderer mLayer_2 = sptLayers[2];

        // Luck food keeps layer 1 opaque, and food without the effect keeps layer 2 opaque, which
        // also holds GetOpacity at its top bound.
        float layer1 = food.FoodInfo.chFoodType == FoodEntityType.EET_LUCK ? 1.0f : opacity;
        float layer2 = !IsOpenEffect() ? 1.0f : opacity;

        if (mLayer_1 != null)
        {
            Color color = mLayer_1.color;
            color.a = layer1;
            mLayer_1.color = color;
        }

        if (mLayer_2 != null)
        {
            Color color = mLayer_2.color;
            color.a = layer2;
            mLayer_2.color = color;
        }
    }

    /// <summary>
    /// 获得当前不透明度
    /// </summary>
    /// <returns></returns>
    /// 用mLayer_2做判断，不透明度在 125 到 255 之间往返
    protected float GetOpacity()
    {
        SpriteRenderer mLayer_2 = sptLayers[2];
        if (mLayer_2 == null) return 1;

        // With MaxOpacity 255 and an increment of 5, an alpha of 1.0 reads as 255, flips the
        // direction to -1, becomes 250 and returns about 0.98; at 125 the direction flips back to
        // +1.
        float iCurrentOpacity = mLayer_2.color.a;
        iCurrentOpacity *= 255;
        if (iCurrentOpacity >= MaxOpacity)
        {
            mOpacityCoefficient = -1;
        }

        if (iCurrentOpacity <= MinOpacity)
        {
            mOpacityCoefficient = 1;
        }

        iCurrentOpacity += mOpacityIncrement * mOpacityCoefficient;

        // The clamp keeps overshoot from a large increment inside the bounds, so the flip checks
        // fire on the next call.
        iCurrentOpacity = Mathf.Clamp(iCurrentOpacity, MinOpacity, MaxOpacity);

        iCurrentOpacity /= 255;

        return iCurrentOpacity;
    }

    protected Color ConvertToColor(int colorValue)
    {
        Color des = Color.white;

        // Reads the low 24 bits as 0xRRGGBB, so 0x336699 gives 0.2, 0.4 and 0.6; higher bits are
        // ignored and alpha stays 1 from Color.white.
        int red = (colorValue >> 16) & 255;
        int green = (colorValue >> 8) & 255;
        int blue = (colorValue) & 255;

        des.r = red / 255.0f;
        des.g = green / 255.0f;
        des.b = blue / 255.0f;

        return des;
    }
}
