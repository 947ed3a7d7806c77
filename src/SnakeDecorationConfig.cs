/*
 * Serializable settings for one decoration: sprite name, halo, depth type, blend and hook type,
 * plus per-skin hook transforms kept separately for the normal and boost states. A skin counts as
 * special for a state when that state's dictionary holds an entry for it. SetSpec adds a default
 * entry or removes one, RecordTransfomData copies a Transform into an entry, and OutputTransform
 * writes an entry back onto a Transform, using defaults when none exists. Sprite and config paths
 * are built from Name under SkinBasePath_DECO.
 */
using UnityEngine;

/// <summary>
/// 小饰品横纵坐标，旋转角度配置
/// </summary>
[System.Serializable]
public class SnakeDecorationConfig
{
    /// <summary>
    /// 用于记录小饰品在一个皮肤中的变换
    /// </summary>
    [System.Serializable]
    class DecoConfigPerSkin
    {
        /// <summary>
        /// Defaults are the identity hook: no rotation, zero position, unit scale. Only the Z
        /// rotation and the X and Y of position and scale are kept.
        /// </summary>
        public float RotateAngle = 0f;
        public Vector2 Position = Vector2.zero;
        public Vector2 Scale = Vector2.one;
    }

    [System.Serializable]
    class SerializableDictionaryString2DecoConfigPerSkin : SerializableDictionaryBase<string, DecoConfigPerSkin> { }

    //名字，必须和Sprite的名字一致
    public string Name;
    public HaloData Halo = new HaloData();
    //深度类型
    [SerializeField]
    string depthTypeStr;
    // 混合方式
    public SnakeSkinData.DecorationBlendType BlendType;
    /// <summary>
    /// 小饰品的挂钩类型
    /// </summary>
    public SnakeSkinData.DecorationHookType HookType;

    /// <summary>
    /// 各皮肤正常状态挂钩的配置
    /// </summary>
    [SerializeField]
    SerializableDictionaryString2DecoConfigPerSkin configDict = new SerializableDictionaryString2DecoConfigPerSkin();
    /// <summary>
    /// 各个皮肤加速状态挂钩的配置
    /// </summary>
    [SerializeField]
    SerializableDictionaryString2DecoConfigPerSkin configDict_Acc = new SerializableDictionaryString2DecoConfigPerSkin();

    public SnakeDecorationConfig(string name)
    {
        this.Name = name;
    }

    public SnakeSkinData.DecorationDepthType DepthType
    {
        get
        {
            SnakeSkinData.DecorationDepthType outType;
            // An empty or unparseable string reads as Unknown. The setter stores ToString(), so
            // data saved under a renamed member comes back as Unknown.
            if (EnumUtil.ParseEnum(depthTypeStr, out outType))
            {
                return outType;
            }
            else
            {
                return SnakeSkinData.DecorationDepthType.Unknown;
            }
        }
        set
        {
            depthTypeStr = value.ToString();
        }
    }
    /// <summary>
    /// 是否为皮肤专属特效
    /// </summary>
    /// <returns><c>true</c>, if spec was ised, <c>false</c> otherwise.</returns>
    /// <param name="skinName">Skin name.</param>
    public bool IsSpec(string skinName, bool isAcc)
    {
        // isAcc picks the boost dictionary, otherwise the normal one.
        var d = isAcc ? configDict_Acc : configDict;

        return d.ContainsKey(skinName);

    }

    public bool HasSpec(string skinName)
    {
        // True if either state has an entry for the skin.
        return configDict.ContainsKey(skinName) || configDict_Acc.ContainsKey(skinName);
    }

    public void SetSpec(bool isSpec, string skinName, bool isAcc)
    {
        var d = isAcc ? configDict_Acc : configDict;

        // Adding an existing skin or removing an absent one does nothing, so an existing entry
        // keeps its recorded transform.
        if (isSpec)
        {
            if (!d.ContainsKey(skinName))
            {
                var conf = new DecoConfigPerSkin();
                d.Add(skinName, conf);
            }
        }
        else
        {
            if (d.ContainsKey(skinName))
            {
                d.Remove(skinName);
            }
        }
    }

    /// <summary>
    /// 吐出皮肤对应的小饰品的挂钩的变换数据
    /// </summary>
    public void OutputTransform(string skinName, Transform output, bool isAcc)
    {
        DecoConfigPerSkin tmpConf = null;
        var d = isAcc ? configDict_Acc : configDict;

        // With no entry the output is reset to the default identity hook rather than left as it
        // was.
        if (!d.TryGetValue(skinName, out tmpConf))
        {
            tmpConf = new DecoConfigPerSkin();
        }

        output.localPosition = tmpConf.Position;
        // Only the Z angle is applied, since decorations lie in the XY plane.
        output.localRotation = Quaternion.Euler(0, 0, tmpConf.RotateAngle);
        output.localScale = tmpConf.Scale;
    }

    public void RecordTransfomData(string skinName, Transform src, bool isAcc)
    {
        DecoConfigPerSkin tmpConf = null;
        var d = isAcc ? configDict_Acc : configDict;

        // Updates the entry in place or adds one; either way the skin counts as special for that
        // state afterwards.
        if (d.TryGetValue(skinName, out tmpConf))
        {
            tmpConf.Position = src.localPosition;
            // eulerAngles.z comes back in the 0–360 range, so negative angles are stored as their
            // positive equivalent.
            tmpConf.RotateAngle = src.localRotation.eulerAngles.z;
            tmpConf.Scale = src.localScale;
        }
        else
        {
            tmpConf = new DecoConfigPerSkin();
            tmpConf.Position = src.localPosition;
            tmpConf.RotateAngle = src.localRotation.eulerAngles.z;
            tmpConf.Scale = src.localScale;
            d.Add(skinName, tmpConf);
        }
    }

    public string NormalSpritePath
    {
        get
        {
            // Normal sprite sits at "<base>/<Name>/<Name>"; the boost sprite adds "_Acc".
            return string.Format(@"{0}/{1}/{1}", SnakeSkinPaths.SkinBasePath_DECO, Name);
        }
    }
    public string AccSpritePath
    {
        get
        {
            return string.Format(@"{0}/{1}/{1}_Acc", SnakeSkinPaths.SkinBasePath_DECO, Name);
        }
    }
    public string ConfigPath
    {
        get
        {
            return GetConfigPath(Name);
        }
    }
    /// <summary>
    /// Static, so a config path can be built from a name before any instance exists.
    /// </summary>
    public static string GetConfigPath(string name)
    {
        return string.Format(@"{0}/{1}/{1}_Config", SnakeSkinPaths.SkinBasePath_DECO, name);
    }
}
