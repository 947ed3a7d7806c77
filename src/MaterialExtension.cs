/*
 * Extension methods that switch shader features on a Material for grayscale, soft clipping, blend
 * mode and atlas mode. Each feature group caches its `Shader.PropertyToID` ids in static fields
 * behind a bool flag, filled on the first call that needs them. The setters keep a shader keyword
 * and the matching material property in step, so both keyword-based variants and property reads
 * see the same state.
 */
using UnityEngine;
using UnityEngine.Rendering;
using System.Runtime.InteropServices;

public static class MaterialExtension
{
    #region Gray

    //mat shader keyword
    private const string GrayKeyword = "_GRAY";

    //NameID cache
    private static int nameID_Gray;
    /// <summary>
    /// Set once the id is cached, so PropertyToID runs at most once per property group.
    /// </summary>
    private static bool hasNameID_Gray;

    public static bool IsGray(this Material mat)
    {
        if (mat == null)
        {
            return false;
        }

        // Only the keyword is checked, not the `_Gray` float that SetGray also writes.
        return mat.IsKeywordEnabled(GrayKeyword);
    }

    private static void SetNameIDGray()
    {
        if (hasNameID_Gray)
        {
            return;
        }

        nameID_Gray = Shader.PropertyToID("_Gray");
        hasNameID_Gray = true;
    }

    /// <summary>
    /// A null material is ignored. The float is written together with the keyword, 1 for gray and 0
    /// for normal, so the two never disagree after this call.
    /// </summary>
    public static void SetGray(this Material mat, bool isGray)
    {
        if (mat == null)
        {
            return;
        }

        SetNameIDGray();

        if (isGray)
        {
            mat.EnableKeyword(GrayKeyword);
            mat.SetFloat(nameID_Gray, 1.0f);
        }
        else
        {
            mat.DisableKeyword(GrayKeyword);
            mat.SetFloat(nameID_Gray, 0.0f);
        }
    }

    #endregion

    #region Soft Clip

    //mat shader keyword
    private const string SoftClipKeyword = "_SOFTCLIP";

    //NameID cache
    private static int nameID_SoftClipSize;
    private static bool hasNameID_SoftClipSize;

    public static bool IsSoftClip(this Material mat)
    {
        if (mat == null)
        {
            return false;
        }

        return mat.IsKeywordEnabled(SoftClipKeyword);
    }

    /// <summary>
    /// When `softness` is omitted it defaults to `Vector4.zero`. The vector is written only if the
    /// shader declares `_SoftClipSize`, and turning the clip off leaves the stored vector as it
    /// was.
    /// </summary>
    public static void SetSoftClip(this Material mat, bool isSoftClip, [Optional] Vector4 softness)
    {
        SetNameIDSoftClipSize();

        if (mat == null)
        {
            return;
        }

        if (isSoftClip)
        {
            mat.EnableKeyword(SoftClipKeyword);

            if (mat.HasProperty(nameID_SoftClipSize))
            {
                mat.SetVector(nameID_SoftClipSize, softness);
            }
        }
        else
        {
            mat.DisableKeyword(SoftClipKeyword);
        }
    }

    private static void SetNameIDSoftClipSize()
    {
        if (hasNameID_SoftClipSize)
        {
            return;
        }

        nameID_SoftClipSize = Shader.PropertyToID("_SoftClipSize");
        hasNameID_SoftClipSize = true;
    }

    /// <summary>
    /// Returns zero both for a null material and for a shader without the property, so a zero
    /// result cannot tell these cases apart from a real zero size.
    /// </summary>
    public static Vector4 GetSoftClipSize(this Material mat)
    {
        SetNameIDSoftClipSize();

        if (mat == null)
        {
            return Vector4.zero;
        }

        if (!mat.HasProperty(nameID_SoftClipSize))
        {
            return Vector4.zero;
        }

        return mat.GetVector(nameID_SoftClipSize);
    }

    #endregion

    #region Blend Mode

    //NameID cache
    private static int nameID_BlendMode;
    private static int nameID_SrcBlend;
    private static int nameID_DstBlend;
    private static bool hasNameID_BlendMode;

    private static void SetNameID_BlendMode()
    {
        if (hasNameID_BlendMode)
        {
            return;
        }

        nameID_BlendMode = Shader.PropertyToID("_BlendMode");
        nameID_SrcBlend = Shader.PropertyToID("_SrcBlend");
        nameID_DstBlend = Shader.PropertyToID("_DstBlend");
        hasNameID_BlendMode = true;
    }

    public static ShaderBlendMode GetBlendMode(this Material mat)
    {
        SetNameID_BlendMode();

        if (mat == null)
        {
            return ShaderBlendMode.Invalid;
        }

        // The stored float is cast straight to the enum, so it must hold one of the enum's values.
        return (ShaderBlendMode)mat.GetFloat(nameID_BlendMode);
    }

    /// <summary>
    /// Stores the mode and, for the four listed modes, sets the render queue, the alpha-test
    /// keyword and the blend factors. Example with AlphaBlend: the output is src·a + dst·(1−a), so
    /// alpha 0.25 gives 25% source and 75% destination. Additive gives src·a + dst. Any other mode
    /// value writes only `_BlendMode`.
    /// </summary>
    public static void SetBlendMode(this Material mat, ShaderBlendMode blendMode)
    {
        SetNameID_BlendMode();

        if (mat == null)
        {
            return;
        }

        mat.SetFloat(nameID_BlendMode, (float)(blendMode));

        switch (blendMode)
        {
            case ShaderBlendMode.Opaque:
                {
                    mat.renderQueue = (int)RenderQueue.Geometry;
                    mat.DisableKeyword("_ALPHATEST_ON");
                    mat.SetFloat(nameID_SrcBlend, (float)UnityEngine.Rendering.BlendMode.One);
                    mat.SetFloat(nameID_DstBlend, (float)UnityEngine.Rendering.BlendMode.Zero);
                }
                break;
            case ShaderBlendMode.AlphaBlend:
                {
                    mat.renderQueue = (int)RenderQueue.Transparent;
                    mat.DisableKeyword("_ALPHATEST_ON");
                    mat.SetFloat(nameID_SrcBlend, (float)UnityEngine.Rendering.BlendMode.SrcAlpha);
                    mat.SetFloat(nameID_DstBlend, (float)UnityEngine.Rendering.BlendMode.OneMinusSrcAlpha);
                }
                break;
            case ShaderBlendMode.AlphaTest:
                {
                    mat.renderQueue = (int)RenderQueue.AlphaTest;
                    mat.EnableKeyword("_ALPHATEST_ON");
                    // Passing the property names as strings sets the same properties as the cached
                    // ids used in the other cases.
                    mat.SetFloat("_SrcBlend", (float)UnityEngine.Rendering.BlendMode.One);
                    mat.SetFloat("_DstBlend", (float)UnityEngine.Rendering.BlendMode.Zero);
                }
                break;
            case ShaderBlendMode.Additive:
                {
                    mat.renderQueue = (int)RenderQueue.Transparent;
                    mat.DisableKeyword("_ALPHATEST_ON");
                    mat.SetFloat(nameID_SrcBlend, (float)UnityEngine.Rendering.BlendMode.SrcAlpha);
                    mat.SetFloat(nameID_DstBlend, (float)UnityEngine.Rendering.BlendMode.One);
                }
                break;
        }
    }

    #endregion

    #region Atlas Mode

    //mat shader keyword
    private const string AtlasModeRGBAKeyword = "_ATLASMODE_RGBA";
    private const string AtlasModeAlphaKeyword = "_ATLASMODE_ALPHA";
    private const string AtlasModeMaskKeyword = "_ATLASMODE_MASK";

    //NameID cache
    private static int nameID_AtlasMode;
    private static int nameID_AlphaTex;
    private static bool hasNameID_AtlasMode;

    private static void SetNameIDAtlasMode()
    {
        if (hasNameID_AtlasMode)
        {
            return;
        }

        nameID_AtlasMode = Shader.PropertyToID("_AtlasMode");
        nameID_AlphaTex = Shader.PropertyToID("_AlphaTex");
        hasNameID_AtlasMode = true;
    }

    /// <summary>
    /// Mirrors each of the three atlas keywords exactly, enabling or disabling it, then copies the
    /// alpha texture reference. Neither material is null-checked, so both must be non-null.
    /// </summary>
    public static void CopyAtlasModeFrom(this Material mat, Material src)
    {
        SetNameIDAtlasMode();

        if (src.IsKeywordEnabled(AtlasModeRGBAKeyword))
        {
            mat.EnableKeyword(AtlasModeRGBAKeyword);
        }
        else
        {
            mat.DisableKeyword(AtlasModeRGBAKeyword);
        }

        if (src.IsKeywordEnabled(AtlasModeAlphaKeyword))
        {
            mat.EnableKeyword(AtlasModeAlphaKeyword);
        }
        else
        {
            mat.DisableKeyword(AtlasModeAlphaKeyword);
        }

        if (src.IsKeywordEnabled(AtlasModeMaskKeyword))
        {
            mat.EnableKeyword(AtlasModeMaskKeyword);
        }
        else
        {
            mat.DisableKeyword(AtlasModeMaskKeyword);
        }

        mat.SetTexture(nameID_AlphaTex, src.GetTexture(nameID_AlphaTex));
    }

    #endregion
}
