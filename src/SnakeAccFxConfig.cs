/*
 * Serializable settings for one boost effect: a halo, small and large effect lists, an optional
 * colour override, and scroll speed and tiling for the main, blend and second additive textures.
 * The path properties build resource paths under SkinBasePath_ACCFX from AccName, so AccName has
 * to match both the folder name and the file prefix.
 */
using UnityEngine;

[System.Serializable]
public class SnakeAccFxConfig
{
    public string AccName;
    public HaloData Halo = new HaloData();
    public SnakeAccFX[] Small = new SnakeAccFX[0];
    public SnakeAccFX[] Large = new SnakeAccFX[0];
    public bool IsOverwriteAccColor;
    public Color OverwriteAccColor;
    /// <summary>
    /// 流动速度
    /// </summary>
    public Vector2 FlowSpeed;
    public Vector2 FlowSpeed_Blend;
    public Vector2 FlowSpeed_Add2;
    /// <summary>
    /// 加速时比正常状态多出来的中间部分的偏移
    /// </summary>
    public float AccExtraExpand = 1.0f;
    /// <summary>
    /// 贴图平铺
    /// </summary>
    public Vector2 Tiling = Vector2.one;
    public Vector2 Tiling_Blend = Vector2.one;
    public Vector2 Tiling_Add2 = Vector2.one;

    /// <summary>
    /// 默认加速特效配置
    /// </summary>
    public static SnakeAccFxConfig DefaultConfig
    {
        // Builds a fresh instance on every get, so callers may change it freely. Fields not set
        // here keep their initializers, e.g. Tiling_Blend stays one and FlowSpeed_Blend stays
        // zero.
        get
        {
            SnakeAccFxConfig config = new SnakeAccFxConfig();
            config.AccName = "Default";
            config.AccExtraExpand = 1.4367347f;
            config.IsOverwriteAccColor = false;
            config.FlowSpeed = new Vector2(0, -60f);
            config.Tiling = new Vector2(1.0f, 0.2f);
            return config;
        }
    }

    public string AccFxAddTexPath
    {
        get
        {
            // AccName fills both the folder and the file prefix, e.g. "Default" gives
            // "<base>/Default/Default_Add".
            return string.Format("{0}/{1}/{1}_Add", SnakeSkinPaths.SkinBasePath_ACCFX, AccName);
        }
    }
    public string AccFxAdd2TexPath
    {
        get
        {
            return string.Format("{0}/{1}/{1}_Add2", SnakeSkinPaths.SkinBasePath_ACCFX, AccName);
        }
    }
    public string AccFxBlendTexPath
    {
        get
        {
            return string.Format("{0}/{1}/{1}_Blend", SnakeSkinPaths.SkinBasePath_ACCFX, AccName);
        }
    }
    public string AccFxPrefabPath
    {
        get
        {
            return string.Format("{0}/{1}/{1}_AccPrefab", SnakeSkinPaths.SkinBasePath_ACCFX, AccName);
        }
    }

}
