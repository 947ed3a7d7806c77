/*
 * Holds one snake skin's serialized settings: a skin name, from which four resource paths under
 * "SnakeSkin/Skin" are built, plus trail, extend and HdW factors and one DecoHook per
 * DecorationHookType. OutputDecoHookTransform copies a stored hook onto a Transform, and
 * RecordDecoHook copies a Transform back into the hook. Both first call InitDecoHook, so a missing
 * or empty hook array is filled with defaults before it is indexed.
 */
using UnityEngine;

[System.Serializable]
public class SnakeSkinConfig
{
    [System.Serializable]
    class DecoHook
    {
        /// <summary>
        /// Angle in degrees about the z axis only. It is applied with Quaternion.Euler(0, 0, angle)
        /// and read back from eulerAngles.z, which Unity reports in the 0–360 range.
        /// </summary>
        public float RotateAngle;
        public Vector2 Position = Vector2.zero;
        public Vector2 Scale = Vector2.one;
    }

    public string SkinName;
    public HaloData Halo = new HaloData();

    /// <summary>
    /// 加法混合
    /// </summary>
    public Color AccCol;
    public SnakeSkinData.BodyWrapMode BodyWrapMode;
    public Vector2 TrailOffset = Vector2.zero;
    public Vector2 TrailScale = Vector2.one;

    [SerializeField]
    DecoHook[] DecoHooks;

    public float HeadExtendFactor = 0.5f;
    public float TailExtendFactor = 0.5f;
    public float WidthExtendFactor = 1.3061f;

    public float HeadHdW = 1f;
    public float BodyHdW = 2f;
    public float TailHdW = 1f;

    public SnakeSkinConfig(string skinName)
    {
        SkinName = skinName;
        InitDecoHook();
    }

    void InitDecoHook()
    {
        // An array that already has entries is kept as it is, so serialized hook data survives;
        // only a null or empty array is rebuilt, even if it is shorter than the enum.
        if (this.DecoHooks != null && this.DecoHooks.Length > 0)
            return;

        int decoHookCount = EnumUtil.EnumCount<SnakeSkinData.DecorationHookType>();
        this.DecoHooks = new DecoHook[decoHookCount];
        for (int i = 0; i < decoHookCount; i++)
            this.DecoHooks[i] = new DecoHook();
        // Indexes 0–3 match Head, Eye, Neck and Wing in the enum, so the enum needs at least four
        // members. Head sits at y 50, Eye at y 10, Neck at y -65 and Wing at the origin; each
        // Vector3 converts implicitly to a Vector2.
        this.DecoHooks[0].Position = Vector3.up * 50;
        this.DecoHooks[1].Position = Vector3.up * 10;
        this.DecoHooks[2].Position = Vector3.down * 65;
        this.DecoHooks[3].Position = Vector3.down * 0;
    }

    /// <summary>
    /// Placeholder {1} appears twice, so for SkinName "Viper" this gives
    /// "SnakeSkin/Skin/Viper/Viper_NormalHead".
    /// </summary>
    public string NormalHeadPath { get { return ShareStringBuilder.Format("{0}/{1}/{1}_NormalHead", "SnakeSkin/Skin", SkinName); } }
    public string AccHeadPath { get { return ShareStringBuilder.Format("{0}/{1}/{1}_AccHead", "SnakeSkin/Skin", SkinName); } }
    public string NormalBodyPath { get { return ShareStringBuilder.Format("{0}/{1}/{1}_Normal", "SnakeSkin/Skin", SkinName); } }
    public string AccBodyPath { get { return ShareStringBuilder.Format("{0}/{1}/{1}_Acc", "SnakeSkin/Skin", SkinName); } }

    public void OutputDecoHookTransform(Transform output, SnakeSkinData.DecorationHookType hookType)
    {
        if (output == null)
            return;

        int hookIdx = (int)hookType;
        DecoHook decoHook = null;
        //兼容脚本更新的情况
        InitDecoHook();
        // An index outside the stored array falls back to an unstored default hook with zero
        // position, zero angle and unit scale.
        if (hookIdx >= 0 && hookIdx < this.DecoHooks.Length)
        {
            decoHook = this.DecoHooks[hookIdx];
        }
        else
        {
            decoHook = new DecoHook();
        }
        output.localPosition = decoHook.Position;
        output.localRotation = Quaternion.Euler(0, 0, decoHook.RotateAngle);
        output.localScale = decoHook.Scale;
    }

    public void RecordDecoHook(Transform src, SnakeSkinData.DecorationHookType hookType)
    {
        if (src == null)
            return;

        int hookIdx = (int)hookType;
        //兼容脚本更新的情况
        InitDecoHook();
        // There is no range check here, so hookIdx must fall inside DecoHooks.
        DecoHook decoHook = this.DecoHooks[hookIdx];
        decoHook.Position = src.localPosition;
        decoHook.RotateAngle = src.localRotation.eulerAngles.z;
        decoHook.Scale = src.localScale;
    }
}
