/// <summary>着色器混合模式</summary>
public enum ShaderBlendMode
{
    Opaque = 0,
    AlphaBlend = 1,
    AlphaTest = 2,
    Additive = 3,
    /// <summary>
    /// Invalid is -1, outside the 0 to 3 range used by real modes.
    /// </summary>
    Invalid = -1,
}
