/*
 * Serializable settings for one clothing set: texture name, halo, body wrap mode, boost colours
 * indexed by ClothColor, and per-skin head values keyed by skin name. The getters fall back to
 * black or 0 when an entry is missing. The texture path is built from ClothName and the colour's
 * enum member name.
 */
using UnityEngine;
using System;

/// <summary>
/// 一个衣服套装的配置
/// </summary>
[System.Serializable]
public class SnakeClothConfig
{
    /// <summary>
    /// 衣服的贴图名
    /// </summary>
    public string ClothName;
    public bool ClothFlag;
    public HaloData Halo = new HaloData();
    /// <summary>
    /// 身体展开模式
    /// </summary>
    public SnakeSkinData.BodyWrapMode BodyWrapMode;

    /// <summary>
    /// 加速时所有颜色的overwrite
    /// </summary>
    [SerializeField]
    Color[] overwriteAccColors;

    /// <summary>
    /// 是否要求不一样，使用dictionary（皮肤名，hdw）记录
    /// </summary>
    [SerializeField]
    SerializableDictionaryString2Float overwriteHeadHdWDict = new SerializableDictionaryString2Float();

    public SnakeClothConfig()
    {
        // Sized to the enum count so every ClothColor value has a slot.
        overwriteAccColors = new Color[EnumUtil.EnumCount<SnakeSkinData.ClothColor>()];
    }

    /// <summary>
    /// 获得给clothColor的overwrite颜色数据
    /// </summary>
    public Color GetOverwriteAccColor(SnakeSkinData.ClothColor clothColor)
    {
        int index = (int)clothColor;
        // Guards against a null array and against indices past the end, e.g. data saved when the
        // enum had fewer members.
        if (overwriteAccColors != null && index >= 0 && index < overwriteAccColors.Length)
            return overwriteAccColors[index];
        else
            return Color.black;
    }
    /// <summary>
    /// 设置给cilthColor的overwrite颜色数据
    /// </summary>
    public void SetOverwriteAccColor(SnakeSkinData.ClothColor clothColor, Color value)
    {
        int index = (int)clothColor;
        // A negative index or a null array is ignored. A short array is regrown to the current
        // enum count with the old colours copied over before the write.
        if (overwriteAccColors != null && index >= 0)
        {
            if (index < overwriteAccColors.Length)
            {
                overwriteAccColors[index] = value;
            }
            else
            {
                //适配不同颜色数量
                var oldC = overwriteAccColors;
                overwriteAccColors = new Color[EnumUtil.EnumCount<SnakeSkinData.ClothColor>()];
                for (int i = 0, iMax = oldC.Length; i < iMax; ++i)
                {
                    overwriteAccColors[i] = oldC[i];
                }
                if (index < overwriteAccColors.Length)
                {
                    overwriteAccColors[index] = value;
                }
            }
        }

    }

    /// <summary>
    /// 获得特定皮肤的衣服的hdW
    /// </summary>
    public float GetOverwriteHeadHdW(string skinName)
    {
        float result = 0.0f;
        // TryGetValue leaves result at 0 on a miss, so either branch returns the stored value or
        // 0.
        if (overwriteHeadHdWDict.TryGetValue(skinName, out result))
        {
            return result;
        }
        else
        {
            return default(float);
        }
    }
    /// <summary>
    /// 设置特定皮肤的衣服的hdW
    /// </summary>
    public void SetOverwriteHeadHdW(string skinName, float value)
    {
        // Null or empty skin names are not stored.
        if (!string.IsNullOrEmpty(skinName))
        {
            overwriteHeadHdWDict[skinName] = value;
        }
    }

    public string GetClothTexPath(SnakeSkinData.ClothColor clothColor)
    {
        // Uses the enum member name as the suffix, so renaming a ClothColor member changes the
        // path.
        return string.Format("{0}/{1}/{1}_{2}", SnakeSkinPaths.SkinBasePath_CLOTH, ClothName, clothColor.ToString());
    }
}
