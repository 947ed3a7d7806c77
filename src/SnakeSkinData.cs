/*
 * Gathers what one snake needs to render: skin head sprites, materials and body textures, acc-fx
 * textures, a cloth texture picked by color, named decorations, a trail config and prefab, and two
 * shaders. Every lookup goes through an ISnakeSkinResProvider, and the full constructor sets that
 * provider before any other Set call uses it. Body and effect textures sit in TexRes holders,
 * which load asynchronously and hand the texture to a callback, dropping results from superseded
 * loads. OnRecycled resets those holders when the object goes back to a pool, and OnSpawned clears
 * the recycled flag.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Zalvolio;

/// <summary>
/// 渲染类型
/// </summary>
public partial class SnakeSkinData
{
    public enum BodyWrapMode
    {
        Repeat,
        Clamp
    }

    public enum ClothColor
    {
        Red = 0,
        Yellow,
        Blue,
        White,
        SuperWhite,
        Purple,
        Green,
        Hero,
        Champion,
    }

    public enum DecorationHookType
    {
        Head = 0,
        Eye,
        Neck,
        Wing,
    }

    /// <summary>
    /// Values are explicit and not sequential, so casting to int gives these numbers, not
    /// declaration order.
    /// </summary>
    public enum DecorationDepthType
    {
        Unknown = 0,
        WingBehide = -1,
        Wing = 1,
        Neck = 4,
        Mouth = 5,
        Eye = 6,
        Head = 7,
    }

    public enum DecorationBlendType
    {
        Transparent = 0,
        Additive = 1,
    }
}

public partial class SnakeSkinData
{
    /// <summary>
    /// Wraps one asynchronously loaded texture. It is either loaded (IsLoaded true, Res possibly
    /// null), loading (isLoading true), or idle after Reset, in which case callbacks are neither
    /// run nor kept.
    /// </summary>
    public class TexRes
    {
        public Texture2D Res
        {
            get;
            private set;
        }

        public bool IsLoaded
        {
            get;
            private set;
        }

        bool isLoading = false;
        Action<Texture2D> OnLoaded;

        public TexRes()
        {
            Reset();
        }

        /// <summary>
        /// A null or empty path counts as loaded at once with Res null, so later GetRes callbacks
        /// run immediately with null.
        /// </summary>
        public void Init(string resPath, ISnakeSkinResProvider resProvider)
        {
            Reset();
            if (string.IsNullOrEmpty(resPath))
            {
                IsLoaded = true;
            }
            else
            {
                IsLoaded = false;
                // The request number captured in the closure lets OnAsyncLoadFinish drop stale
                // completions. If Init for A takes 1 and Init for B takes 2, A's completion
                // arrives with 1 != 2 and is ignored.
                uint resIdx = ++curResIdx;
                isLoading = true;
                resProvider.GetTextureAsync(resPath, (x) =>
                {
                    OnAsyncLoadFinish(x, resIdx);
                });
            }
        }

        /// <summary>
        /// Leaves curResIdx unchanged, so a load started before Reset can still finish and set Res
        /// unless another Init follows.
        /// </summary>
        public void Reset()
        {
            Res = null;
            IsLoaded = false;
            OnLoaded = null;
            isLoading = false;
        }

        /// <summary>
        /// Only one pending callback is kept, so a second call while loading replaces the first.
        /// </summary>
        public void GetRes(Action<Texture2D> callBack)
        {
            if (callBack == null)
                return;

            if (IsLoaded)
            {
                callBack(Res);
            }
            else
            {
                if (isLoading)
                {
                    OnLoaded = callBack;
                }
            }
        }

        uint curResIdx;
        void OnAsyncLoadFinish(UnityEngine.Object asset, uint resIdx)
        {
            if (resIdx != curResIdx)
            {
                return;
            }
            // The "as" cast yields null for an asset that is not a Texture2D; the holder is still
            // marked loaded.
            Res = asset as Texture2D;
            IsLoaded = true;
            isLoading = false;
            if (OnLoaded != null)
            {
                OnLoaded(Res);
            }
            // Cleared after the call so each callback runs once.
            OnLoaded = null;
        }
    }
}

public partial class SnakeSkinData
{
    class DecoWrap
    {
        public SnakeDecorationConfig Config;
        public Sprite NormalSprite;
        public Sprite AccSprite;
        public Material MatNormalSprite;
        public Material MatAccSprite;
    }

    /// <summary>
    /// Creates the TexRes holders so that the Reset and Init calls never meet null; the provider
    /// and shaders stay unset.
    /// </summary>
    public SnakeSkinData()
    {
        InitSkinTexRes();
        InitAccFxTexRes();
        InitClothTexRes();
    }

    //默认参数
    public SnakeSkinData(string skinName, string accFxName, string clothName, ClothColor clothColor, string[] decorationNames, string trailName, ISnakeSkinResProvider provider = null) : this()
    {
        // The provider must come first because every following call uses it. SetClothColor runs
        // while ClothConfig is still null and so inits ClothTex with a null path. SetClothConfig
        // then calls SetClothColor again with the stored color to load the real texture.
        SetResProvider(provider);
        SetSkinConfig(skinName);
        SetAccFxConfig(accFxName);
        SetClothColor(clothColor);
        SetClothConfig(clothName);
        SetDecorationConfigs(decorationNames);
        SetTrailConfig(trailName);

        SetShader();
    }

    public void SetResProvider(ISnakeSkinResProvider provider)
    {
        resProvider = provider;
        if (resProvider == null)
        {
            // With no provider given, the shared SkinLibrary of SnakeSkinMgr is used.
            resProvider = Manager.Get<SnakeSkinMgr>().SkinLibrary;
        }
    }

    ISnakeSkinResProvider resProvider;
    /// <summary>
    /// Keyed by each decoration config's Name.
    /// </summary>
    Dictionary<string, DecoWrap> decoDict = new Dictionary<string, DecoWrap>();

    bool isRecycled;

    public void OnSpawned()
    {
        isRecycled = false;
    }

    public void OnRecycled()
    {
        // Only the texture holders are reset; configs, head sprites, decorations and the trail
        // stay in place.
        isRecycled = true;
        ResetSkin();
        ResetAccFx();
        ResetCloth();
    }
}

public partial class SnakeSkinData
{
    public Shader NormalShader
    {
        get;
        private set;
    }

    public Shader AccShader
    {
        get;
        private set;
    }

    private void SetShader()
    {
        // Fixed shader paths. Only the full constructor calls this, so an instance built with the
        // parameterless constructor has null shaders.
        NormalShader = resProvider.GetShader("SnakeSkin/Shader/Snake_Normal");
        AccShader = resProvider.GetShader("SnakeSkin/Shader/Snake_Acc_Add");
    }
}

public partial class SnakeSkinData
{
    public SnakeSkinConfig SkinConfig
    {
        get;
        private set;
    }

    public Sprite NormalHead
    {
        get;
        private set;
    }

    public Material NormalHeadMat
    {
        get;
        private set;
    }

    public Sprite Acchead
    {
        get;
        private set;
    }

    public Material AccheadMat
    {
        get;
        private set;
    }

    public TexRes NormalBodyTex
    {
        get;
        private set;
    }

    public TexRes AccBodyTex
    {
        get;
        private set;
    }

    void InitSkinTexRes()
    {
        NormalBodyTex = new TexRes();
        AccBodyTex = new TexRes();
    }

    public void SetSkinConfig(string skinName)
    {
        // Body textures are reset first. If the config lookup returns null, the head sprites and
        // materials keep their previous values, while both body holders stay idle and drop GetRes
        // callbacks.
        ResetSkin();
        
        SkinConfig = resProvider.GetSkinConfig(skinName);
        if (SkinConfig != null)
        {
            NormalHead = resProvider.GetSprite(SkinConfig.NormalHeadPath);
            NormalHeadMat = resProvider.GetSpriteMaterial(SkinConfig.NormalHeadPath);
            Acchead = resProvider.GetSprite(SkinConfig.AccHeadPath);
            AccheadMat = resProvider.GetSpriteMaterial(SkinConfig.AccHeadPath);
            NormalBodyTex.Init(SkinConfig.NormalBodyPath, resProvider);
            AccBodyTex.Init(SkinConfig.AccBodyPath, resProvider);
        }
    }

    void ResetSkin()
    {
        NormalBodyTex.Reset();
        AccBodyTex.Reset();
    }
}

public partial class SnakeSkinData
{
    public SnakeAccFxConfig AccConfig
    {
        get;
        private set;
    }

    public TexRes AccFxAddTex
    {
        get;
        private set;
    }

    public TexRes AccFxAdd2Tex
    {
        get;
        private set;
    }

    public TexRes AccFxBlendTex
    {
        get;
        private set;
    }

    void InitAccFxTexRes()
    {
        AccFxAddTex = new TexRes();
        AccFxAdd2Tex = new TexRes();
        AccFxBlendTex = new TexRes();
    }

    public void SetAccFxConfig(string accFxName)
    {
        // Unlike SetSkinConfig there is no reset first; a null config only logs, and the previous
        // textures and AccConfig value remain as they were (AccConfig becomes null).
        AccConfig = resProvider.GetAccFxConfig(accFxName);
        if (AccConfig != null)
        {
            AccFxAddTex.Init(AccConfig.AccFxAddTexPath, resProvider);
            AccFxAdd2Tex.Init(AccConfig.AccFxAdd2TexPath, resProvider);
            AccFxBlendTex.Init(AccConfig.AccFxBlendTexPath, resProvider);
        }
        else
        {
            Debug.LogError("renvonor accFxName not found: " + accFxName);
        }
    }

    void ResetAccFx()
    {
        AccFxAddTex.Reset();
        AccFxAdd2Tex.Reset();
        AccFxBlendTex.Reset();
    }
}

public partial class SnakeSkinData
{
    public SnakeClothConfig ClothConfig
    {
        get;
        private set;
    }

    public TexRes ClothTex
    {
        get;
        private set;
    }

    public ClothColor clothColor
    {
        get;
        private set;
    }

    void InitClothTexRes()
    {
        ClothTex = new TexRes();
    }

    public void SetClothConfig(string clothName)
    {
        ClothConfig = resProvider.GetClothConfig(clothName);
        // Re-applies the current color so that ClothTex follows the new config's path.
        SetClothColor(clothColor);
    }

    public void SetClothColor(ClothColor clothColor)
    {
        this.clothColor = clothColor;
        string clothTexPath = null;
        if (ClothConfig != null)
        {
            clothTexPath = ClothConfig.GetClothTexPath(clothColor);
        }
        // Without a cloth config the path is null, so ClothTex reports loaded with a null texture.
        ClothTex.Init(clothTexPath, resProvider);
    }

    //服装会修正主题配置中的加光曲线颜色
    public Color OverwriteAccColorByCloth
    {
        get
        {
            if (ClothConfig != null)
            {
                return ClothConfig.GetOverwriteAccColor(clothColor);
            }
            else
            {
                // With no cloth config the getter returns transparent black (0, 0, 0, 0), and the
                // setter does nothing.
                return default(Color);
            }
        }
        set
        {
            if (ClothConfig != null)
            {
                ClothConfig.SetOverwriteAccColor(clothColor, value);
            }
        }
    }

    //服装会修正主题配置中的头部长度系数
    public float OverwriteHeadHdWByCloth
    {
        get
        {
            if (ClothConfig != null && SkinConfig != null)
            {
                return ClothConfig.GetOverwriteHeadHdW(SkinConfig.SkinName);
            }
            else
            {
                // Returns 1 unless both configs exist; the setter stores the value in the cloth
                // config under the current skin name.
                return 1f;
            }
        }
        set
        {
            if (ClothConfig != null && SkinConfig != null)
            {
                ClothConfig.SetOverwriteHeadHdW(SkinConfig.SkinName, value);
            }
        }
    }

    void ResetCloth()
    {
        ClothTex.Reset();
    }
}

public partial class SnakeSkinData
{
    public bool ContainsDeco(string decoName)
    {
        return decoDict.ContainsKey(decoName);
    }

    public Sprite GetDecoNormalSprite(string decoName)
    {
        DecoWrap result;
        decoDict.TryGetValue(decoName, out result);
        if (result != null)
            return result.NormalSprite;
        return null;
    }

    public Material GetDecoNormalSpriteMat(string decoName)
    {
        DecoWrap result;
        decoDict.TryGetValue(decoName, out result);
        if (result != null)
            return result.MatNormalSprite;
        return null;
    }

    public Sprite GetDecoAccSprite(string decoName)
    {
        DecoWrap result;
        decoDict.TryGetValue(decoName, out result);
        // Falls back to the normal sprite when there is no acc sprite.
        if (result != null)
            return result.AccSprite != null ? result.AccSprite : result.NormalSprite;
        return null;
    }

    public Material GetDecoAccSpriteMat(string decoName)
    {
        DecoWrap result;
        decoDict.TryGetValue(decoName, out result);
        // The material choice follows which sprite is present, not which material is, so the
        // returned sprite and material always belong together.
        if (result != null)
            return result.AccSprite != null ? result.MatAccSprite : result.MatNormalSprite;
        return null;
    }

    public SnakeDecorationConfig GetDecoConfig(string decoName)
    {
        DecoWrap result;
        decoDict.TryGetValue(decoName, out result);
        if (result != null)
            return result.Config;
        return null;
    }

    public void SetDecoConfig(SnakeDecorationConfig config)
    {
        // A null config is ignored. An existing entry with the same name is reused, and all of its
        // fields are overwritten.
        if (config == null)
            return;
        string decoName = config.Name;
        DecoWrap decoWrap;
        decoDict.TryGetValue(decoName, out decoWrap);
        if (decoWrap == null)
            decoWrap = new DecoWrap();
        decoWrap.Config = config;
        decoWrap.NormalSprite = resProvider.GetSprite(decoWrap.Config.NormalSpritePath);
        decoWrap.MatNormalSprite = resProvider.GetSpriteMaterial(decoWrap.Config.NormalSpritePath);
        decoWrap.AccSprite = resProvider.GetSprite(decoWrap.Config.AccSpritePath);
        decoWrap.MatAccSprite = resProvider.GetSpriteMaterial(decoWrap.Config.AccSpritePath);
        decoDict[decoName] = decoWrap;
    }

    public void RemoveDecoConfig(string decoName)
    {
        decoDict.Remove(decoName);
    }

    public SnakeDecorationConfig[] GetAllDecoConfigs()
    {
        // Entries come out in the dictionary's enumeration order.
        SnakeDecorationConfig[] configs = new SnakeDecorationConfig[decoDict.Count];
        int i = 0;
        foreach (DecoWrap decoWrap in decoDict.Values)
        {
            configs[i++] = decoWrap.Config;
        }
        return configs;
    }

    public void SetDecorationConfigs(string[] decorationNames)
    {
        // Clearing first makes the list replace the old set. Empty names are skipped, names whose
        // config is not found are dropped by SetDecoConfig's null check, and duplicate names
        // collapse into one entry.
        decoDict.Clear();
        if (decorationNames != null && decorationNames.Length > 0)
        {
            for (int i = 0, n = decorationNames.Length; i < n; i++)
            {
                string name = decorationNames[i];
                if (string.IsNullOrEmpty(name))
                    continue;
                SnakeDecorationConfig config = resProvider.GetDecorationConfig(decorationNames[i]);
                SetDecoConfig(config);
            }
        }
    }
}

public partial class SnakeSkinData
{
    public SnakeTrailConfig TrailConfig
    {
        get;
        private set;
    }

    public SnakeTrailFx TrailPrefab
    {
        get;
        private set;
    }

    public void SetTrailConfig(string trailName)
    {
        // Both are cleared first. An empty name leaves both null, and the prefab is looked up only
        // when a config was found.
        TrailConfig = null;
        TrailPrefab = null;
        if (!string.IsNullOrEmpty(trailName))
            TrailConfig = resProvider.GetTrailConfig(trailName);

        if (TrailConfig != null)
            TrailPrefab = resProvider.GetTrailFx(trailName);
    }
}
