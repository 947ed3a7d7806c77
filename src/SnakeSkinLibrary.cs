/*
 * Loads and caches the assets that make up a snake's look. Textures, sprites, sprite materials,
 * prefabs and shaders are cached by resource path, while accessory, cloth, decoration, skin and
 * trail configs are parsed from JSON text assets and cached by part name. GetSkinData turns the
 * numeric ids of a skin into part names through the resource map, and callers then pass those
 * names to the Get methods. PreLoadRes is a coroutine that walks the resource map lists ahead of
 * time and calls the same Get methods, so later requests hit the caches; it ends by loading
 * shaders and invoking onFinish. ReleaseRes empties only the texture cache.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using Protocol;
using OblaRex;

public class SnakeSkinLibrary : ISnakeSkinResProvider
{
    /// <summary>
    /// Both managers are resolved once in the constructor; PreLoadRes and GetSkinData fetch their
    /// profile through Manager.Get again instead of reading this field.
    /// </summary>
    AssetsManager assetMgr;
    ProfileMgr profileMgr;
    bool resLoaded = false;

    /// <summary>
    /// Asset caches keyed by the full resource path given to the Get methods; a load that returns
    /// null is stored too, so later calls with that path get the cached null without loading again.
    /// </summary>
    Dictionary<string, Texture2D> texDict = new Dictionary<string, Texture2D>();
    Dictionary<string, Sprite> spriteDict = new Dictionary<string, Sprite>();
    Dictionary<string, Material> spriteMatDict = new Dictionary<string, Material>();
    Dictionary<string, GameObject> prefabDict = new Dictionary<string, GameObject>();
    Dictionary<string, Shader> shaderDict = new Dictionary<string, Shader>();

    /// <summary>
    /// Config and trail pool caches keyed by part name. Accessory, cloth and decoration lookups
    /// that find no file are not stored here, so the file is looked up again on every later call
    /// for that name.
    /// </summary>
    Dictionary<string, SnakeTrailFx> trailFxDict = new Dictionary<string, SnakeTrailFx>();
    Dictionary<string, SnakeAccFxConfig> accFxConfigDict = new Dictionary<string, SnakeAccFxConfig>();
    Dictionary<string, SnakeClothConfig> clothConfigDict = new Dictionary<string, SnakeClothConfig>();
    Dictionary<string, SnakeDecorationConfig> decoConfigDict = new Dictionary<string, SnakeDecorationConfig>();
    Dictionary<string, SnakeSkinConfig> skinConfigDict = new Dictionary<string, SnakeSkinConfig>();
    Dictionary<string, SnakeTrailConfig> trailConfigDict = new Dictionary<string, SnakeTrailConfig>();

    public SnakeSkinLibrary()
    {
        assetMgr = Manager.Get<AssetsManager>();
        profileMgr = Manager.Get<ProfileMgr>();
    }

    TextAsset LoadAccFxConfig(string accFxName)
    {
        // Each part folder holds a config named after the folder, e.g. accFxName "Wing" gives
        // AccResRoot + "/Wing/Wing_Config", since format argument {1} is used twice.
        string cfgName = string.Format("{0}/{1}/{1}_Config", SnakeSkinMgr.AccResRoot, accFxName);
        TextAsset cfgAsset = assetMgr.Load<TextAsset>(cfgName);
        return cfgAsset;
    }

    /// <summary>
    /// An empty name returns null. A cached entry is returned as is; on a miss the JSON text is
    /// parsed once and stored. A missing file returns SnakeAccFxConfig.DefaultConfig without
    /// caching it, so PreLoadRes can read Small, Large and Halo from the result.
    /// </summary>
    public SnakeAccFxConfig GetAccFxConfig(string accFxName)
    {
        if (string.IsNullOrEmpty(accFxName))
            return null;
        SnakeAccFxConfig cfg = null;
        accFxConfigDict.TryGetValue(accFxName, out cfg);
        if (cfg == null)
        {
            TextAsset cfgAsset = LoadAccFxConfig(accFxName);
            if (cfgAsset == null)
                return SnakeAccFxConfig.DefaultConfig;
            cfg = JsonUtility.FromJson<SnakeAccFxConfig>(cfgAsset.text);
            accFxConfigDict[accFxName] = cfg;
        }
        return cfg;
    }

    TextAsset LoadClothConfig(string clothName)
    {
        string cfgName = string.Format("{0}/{1}/{1}_Config", SnakeSkinMgr.ClothResRoot, clothName);
        TextAsset cfgAsset = assetMgr.Load<TextAsset>(cfgName);
        return cfgAsset;
    }

    /// <summary>
    /// Same flow as GetAccFxConfig, except that a missing file yields null, which PreLoadRes checks
    /// before reading ClothFlag.
    /// </summary>
    public SnakeClothConfig GetClothConfig(string clothName)
    {
        if (string.IsNullOrEmpty(clothName))
            return null;
        SnakeClothConfig cfg = null;
        clothConfigDict.TryGetValue(clothName, out cfg);
        if (cfg == null)
        {
            TextAsset cfgAsset = LoadClothConfig(clothName);
            if (cfgAsset == null)
                return null;
            cfg = JsonUtility.FromJson<SnakeClothConfig>(cfgAsset.text);
            clothConfigDict[clothName] = cfg;
        }
        return cfg;
    }

    TextAsset LoadDecorationConfig(string decorationName)
    {
        string cfgName = SnakeDecorationConfig.GetConfigPath(decorationName);
        TextAsset cfgAsset = assetMgr.Load<TextAsset>(cfgName);
        return cfgAsset;
    }

    public SnakeDecorationConfig GetDecorationConfig(string decorationName)
    {
        if (string.IsNullOrEmpty(decorationName))
            return null;
        SnakeDecorationConfig cfg = null;
        decoConfigDict.TryGetValue(decorationName, out cfg);
        if (cfg == null)
        {
            TextAsset cfgAsset = LoadDecorationConfig(decorationName);
            // A missing decoration config returns null uncached. PreLoadRes checks this result for
            // null before reading Halo.
            if (cfgAsset == null)
                return null;
            cfg = JsonUtility.FromJson<SnakeDecorationConfig>(cfgAsset.text);
            decoConfigDict[decorationName] = cfg;
        }
        return cfg;
    }

    /// <summary>
    /// Trail configs have no file: on first request a config holding only the name is created and
    /// cached, so any non-empty name yields a non-null config whose PrefabPath is built from that
    /// name.
    /// </summary>
    public SnakeTrailConfig GetTrailConfig(string trailName)
    {
        if (string.IsNullOrEmpty(trailName))
            return null;
        SnakeTrailConfig cfg = null;
        trailConfigDict.TryGetValue(trailName, out cfg);
        if (cfg == null)
        {
            cfg = new SnakeTrailConfig(trailName);
            trailConfigDict[trailName] = cfg;
        }
        return cfg;
    }

    /// <summary>
    /// Add cannot meet a duplicate key here because TryGetValue just found none; the same pattern
    /// is used by GetSprite, GetTexture and GetShader.
    /// </summary>
    public GameObject GetPrefab(string path)
    {
        GameObject go = null;
        if (!prefabDict.TryGetValue(path, out go))
        {
            go = assetMgr.Load<GameObject>(path);
            prefabDict.Add(path, go);
        }
        return go;
    }

    TextAsset LoadSkinConfig(string skinName)
    {
        string cfgName = string.Format("{0}/{1}/{1}_Config", SnakeSkinMgr.SkinResRoot, skinName);
        TextAsset cfgAsset = assetMgr.Load<TextAsset>(cfgName);
        return cfgAsset;
    }

    public SnakeSkinConfig GetSkinConfig(string skinName)
    {
        if (string.IsNullOrEmpty(skinName))
            return null;
        SnakeSkinConfig cfg = null;
        skinConfigDict.TryGetValue(skinName, out cfg);
        // Unlike the other config getters, a missing skin file still produces a config built from
        // the name alone, and it is cached, so the file is looked up only once per name.
        if (cfg == null)
        {
            TextAsset cfgAsset = LoadSkinConfig(skinName);
            if (cfgAsset == null)
            {
                cfg = new SnakeSkinConfig(skinName);
            }
            else
            {
                cfg = JsonUtility.FromJson<SnakeSkinConfig>(cfgAsset.text);
            }
            skinConfigDict[skinName] = cfg;
        }
        return cfg;
    }

    public Sprite GetSprite(string path)
    {
        Sprite sprite = null;
        if (!spriteDict.TryGetValue(path, out sprite))
        {
            sprite = assetMgr.Load<Sprite>(path);
            spriteDict.Add(path, sprite);
        }
        return sprite;
    }

    /// <summary>
    /// The material is cached per sprite path; the sprite is fetched through GetSprite, so it also
    /// lands in spriteDict.
    /// </summary>
    public Material GetSpriteMaterial(string spritePath)
    {
        Material mat = null;
        if (!spriteMatDict.TryGetValue(spritePath, out mat))
        {
            Sprite sprite = GetSprite(spritePath);
            mat = Util.GetMaterialForSpriteRenderer(sprite);
            spriteMatDict.Add(spritePath, mat);
        }
        return mat;
    }

    public Texture2D GetTexture(string path)
    {
        Texture2D tex = null;
        if (!texDict.TryGetValue(path, out tex))
        {
            tex = assetMgr.Load<Texture2D>(path);
            texDict.Add(path, tex);
        }
        return tex;
    }

    /// <summary>
    /// A cache hit calls back before this method returns; a miss calls back once the asset manager
    /// finishes loading. The result is stored with the indexer because two requests for the same
    /// path can both start a load before either finishes, and Add would throw on the second
    /// completion. If the loaded asset is not a Texture2D, null is cached and passed to the
    /// callback.
    /// </summary>
    public void GetTextureAsync(string path, System.Action<UnityEngine.Object> callBack)
    {
        Texture2D tex = null;
        if (texDict.TryGetValue(path, out tex))
        {
            if(callBack != null)
            {
                callBack(tex);
            }
        }
        else
        {
            assetMgr.LoadAsyncByType((UnityEngine.Object asset)=>{
                Texture2D newTex = asset as Texture2D;
                texDict[path] = newTex;
                if (callBack != null)
                {
                    callBack(newTex);
                }
            }, path, typeof(Texture2D));
        }
    }

    public Shader GetShader(string path)
    {
        Shader shader = null;
        if (!shaderDict.TryGetValue(path, out shader))
        {
            shader = assetMgr.Load<Shader>(path);
            shaderDict.Add(path, shader);
        }
        return shader;
    }

    /// <summary>
    /// Builds a trail pool on first use: the trail config supplies the prefab path, SnakeTrailFx is
    /// added to the prefab if absent, and CreatePool runs before the pool is cached. The key
    /// cfg.Name equals name because GetTrailConfig creates each config with the name it is keyed
    /// by.
    /// </summary>
    public SnakeTrailFx GetTrailFx(string name)
    {
        if (string.IsNullOrEmpty(name))
            return null;

        SnakeTrailFx objPool = null;
        trailFxDict.TryGetValue(name, out objPool);

        if (objPool == null)
        {
            SnakeTrailConfig cfg = GetTrailConfig(name);
            if (cfg != null)
            {
                GameObject asset = GetPrefab(cfg.PrefabPath);
                SnakeTrailFx assetTrail = asset.AddMissingComponent<SnakeTrailFx>();
                assetTrail.CreatePool();
                trailFxDict[cfg.Name] = assetTrail;

                objPool = assetTrail;
            }
        }

        return objPool;
    }

    /// <summary>
    /// Id 0 means no part and returns the fallback directly; otherwise the resource map entry for
    /// this part type and id supplies param1, and an id with no entry also gets the fallback.
    /// </summary>
    string GetPartName(AttrType part, int id, string defaultPath)
    {
        if (id == 0)
            return defaultPath;

        Profile.ResourceMapConfig cfg = profileMgr.ResourceMap.GetResMapCfg((int)part, (ulong)id);
        if (cfg != null)
            return cfg.param1;

        return defaultPath;
    }

    /// <summary>
    /// Like GetPartName but fixed to AT_Skin, and the name comes from GetParam(level), so one map
    /// entry can give a different name per skin level.
    /// </summary>
    string GetSkinName(int id, int level, string defaultName)
    {
        if (id == 0)
            return defaultName;

        Profile.ResourceMapConfig cfg = profileMgr.ResourceMap.GetResMapCfg((int)AttrType.AT_Skin, (ulong)id);
        if (cfg != null)
            return cfg.GetParam(level);

        return defaultName;
    }

    public SnakeSkinData GetSkinData(int skinId, int skinLv, int colorId, int accFxId, int clothId, int clothColorId, int[] decorationIDs, int trailId)
    {
        var profile = Manager.Get<OblaRex.ProfileMgr>().SnakeSkin;
        // A skin id of 0 falls back to the color id as the resource key; if both are 0,
        // GetSkinName returns "Cong".
        int resId = skinId == 0 ? colorId : skinId;

        // Level 0 is treated as level 1 before it selects the name parameter.
        if (skinLv == 0)
            skinLv = 1;
        string skinName = GetSkinName(resId, skinLv, "Cong");

        string accFxName = GetPartName(AttrType.AT_Adorn, accFxId, "Default");

        // Cloth names come from the SnakeSkin profile's cloth table rather than the resource map;
        // an unknown cloth id leaves the name empty.
        string clothName = string.Empty;
        var clothConf = profile.GetClothConf(clothId);
        if (clothConf != null)
            clothName = clothConf.res_name;

        // Ids 1 to 4, 6, 7 and 8 map to colors; any other id, e.g. 0 or 5, keeps the Red default.
        SnakeSkinData.ClothColor clothColor = SnakeSkinData.ClothColor.Red;
        switch (clothColorId)
        {
            case 1:
                clothColor = SnakeSkinData.ClothColor.Red;
                break;
            case 2:
                clothColor = SnakeSkinData.ClothColor.Yellow;
                break;
            case 3:
                clothColor = SnakeSkinData.ClothColor.Green;
                break;
            case 4:
                clothColor = SnakeSkinData.ClothColor.Purple;
                break;
            case 7:
                clothColor = SnakeSkinData.ClothColor.Blue;
                break;
            case 8:
                clothColor = SnakeSkinData.ClothColor.White;
                break;
            case 6:
                clothColor = SnakeSkinData.ClothColor.SuperWhite;
                break;
        }

        // The empty fallback means trailId 0 or an unmapped id gives an empty trail name.
        string trailFxName = GetPartName(AttrType.AT_Adorn, trailId, string.Empty);

        // Zero or unmapped decoration ids give empty names and are dropped, so the result can be
        // shorter than decorationIDs; e.g. {12, 0} with 12 mapped yields one name.
        List<string> decorationNames = new List<string>();
        if (decorationIDs != null)
        {
            for (int i = 0, count = decorationIDs.Length; i < count; ++i)
            {
                int decoId = decorationIDs[i];
                var decoName = GetPartName(AttrType.AT_Adorn, decoId, string.Empty);
                if (!string.IsNullOrEmpty(decoName))
                {
                    decorationNames.Add(decoName);
                }
            }
        }

        return new SnakeSkinData(skinName, 
                                accFxName, 
                                clothName, 
                                clothColor, 
                                decorationNames.ToArray(),
                                trailFxName, 
                                null);
    }

    /// <summary>
    /// Both shaders are stored with the indexer, replacing any entry GetShader cached earlier for
    /// those paths, before Shader.WarmupAllShaders runs.
    /// </summary>
    public void PreLoadShaders()
    {
        string snakeNormalPath1 = "SnakeSkin/Shader/Snake_Normal";
        shaderDict[snakeNormalPath1] = assetMgr.Load<Shader>(snakeNormalPath1);

        string snakeAddPath1 = "SnakeSkin/Shader/Snake_Acc_Add";
        shaderDict[snakeAddPath1] = assetMgr.Load<Shader>(snakeAddPath1);

        Shader.WarmupAllShaders();
    }

    /// <summary>
    /// Must run as a coroutine; it yields one frame after each map entry that requested anything,
    /// spreading the loads across frames. The returned objects are discarded: each call matters for
    /// the cache entry it leaves behind. When SnakePartResPath.SlowLoading is true every per-entry
    /// step and its yield are skipped, and only the shaders load. onFinish is invoked directly at
    /// the end, so it must not be null.
    /// </summary>
    public IEnumerator PreLoadRes(System.Action onFinish)
    {
        ProfileMgr profile = Manager.Get<ProfileMgr>();

        // 皮肤
        var listResMapCfg = profile.ResourceMap.GetResMapList((int)Protocol.AttrType.AT_Skin);
        foreach (var resCfg in listResMapCfg)
        {
            // skinLv stays 0 in every pass, so only level-0 resource paths are built here.
            int skinLv = 0;

            // SlowLoading is read again before each step rather than once per pass.
            bool loadRes = !SnakePartResPath.SlowLoading;
            if (loadRes)
            {
                // param1 holds the skin name; a missing skin file still leaves a name-only config
                // in the cache.
                SnakeSkinConfig skinCfg = GetSkinConfig(resCfg.param1);

                // 光晕素材配置
                HaloData haloData = skinCfg.Halo;
                // The halo sprite is requested only when the config names an alpha texture, and it
                // is kept in spriteDict under its full path.
                if (haloData.AlphaTex != null && haloData.AlphaTex != string.Empty)
                {
                    string alphaPath = SnakePartResPath.GetFullResPath(SnakePartType.Halo, skinCfg.SkinName, "AlphaTex", 0, haloData.AlphaTex);
                    Sprite alphaSprite = GetSprite(alphaPath);
                    
                }

            }

            bool loadColor = !SnakePartResPath.SlowLoading;
            // 颜色
            if(loadColor)
            {
                for (int i = (int)SnakeSkinData.ClothColor.Red; i <= (int)SnakeSkinData.ClothColor.SuperWhite; ++i)
                {
                    SnakeSkinData.ClothColor clothColor = (SnakeSkinData.ClothColor)i;

                    string ringPath = SnakePartResPath.GetFullResPath(SnakePartType.Ring, resCfg.param1, SnakeSkinData.ClothColor.Red.ToString(), skinLv);
                    GameObject ringAsset = GetPrefab(ringPath);
                }
            }

            // Yielding null resumes on the next frame; with both steps off no frame is spent on
            // this entry.
            if(loadRes || loadColor)
                yield return null;
        }

        // 宠物翅膀
        var listResMapCfgAccFx = profile.ResourceMap.GetResMapList((int)Protocol.AttrType.AT_Adorn);
        // AT_Adorn entries are walked twice: this pass preloads accessory effects, and a later
        // pass over the same list preloads decorations and trails.
        foreach (var resCfg in listResMapCfgAccFx)
        {
            int skinLv = 0;

            bool loadRes = !SnakePartResPath.SlowLoading;
            if (loadRes)
            {
                string accFxName = PartResName.DefaultMod;
                // When no entry exists or param3 is empty the default name is used. accFxCfg comes from
                // GetAccFxConfig and is never null here because a missing file gives the default.
                if (resCfg != null && !string.IsNullOrEmpty(resCfg.param3))
                    accFxName = resCfg.param3;

                SnakeAccFxConfig accFxCfg = GetAccFxConfig(accFxName);

                // Small and Large variants are combined so one loop requests every accessory
                // prefab.
                List<SnakeAccFX> accFxList = new List<SnakeAccFX>();
                accFxList.AddRange(accFxCfg.Small);
                accFxList.AddRange(accFxCfg.Large);

                // 光晕素材配置
                HaloData haloData = accFxCfg.Halo;
                if (haloData.AlphaTex != null && haloData.AlphaTex != string.Empty)
                {
                    string alphaPath = SnakePartResPath.GetFullResPath(SnakePartType.Halo, accFxCfg.AccName, "AlphaTex", 0, haloData.AlphaTex);
                    Sprite alphaSprite = GetSprite(alphaPath);
                }

                // 翅膀
                for (int j = 0, jCount = accFxList.Count; j < jCount; ++j)
                {
                    SnakeAccFX currAcc = accFxList[j];

                    string accPath = SnakePartResPath.GetFullResPath(SnakePartType.Acc, accFxCfg.AccName, currAcc.ResSuffix, skinLv);
                    GameObject accAsset = GetPrefab(accPath);
                }

            }

            if(loadRes)
                yield return null;
        }

        // 衣服
        var listResMapCfgCloth = profile.ResourceMap.GetResMapList((int)Protocol.AttrType.AT_Slice);
        foreach (var resCfg in listResMapCfgCloth)
        {
            int skinLv = 0;

            bool loadRes = !SnakePartResPath.SlowLoading;
            if (loadRes)
            {
                // Entries named PartResName.Default are skipped entirely, including the color step
                // and the frame yield.
                string clothName = resCfg.param1;
                if(clothName == PartResName.Default)
                {
                    continue;
                }

                // 衣服配置读取
                SnakeClothConfig clothCfg = GetClothConfig(clothName);
                // Only configs with ClothFlag set have their halo sprite requested; a missing
                // cloth file gives null and is skipped.
                if (clothCfg != null && clothCfg.ClothFlag)
                {
                    // 光晕素材配置
                    HaloData haloData = clothCfg.Halo;
                    if (haloData.AlphaTex != null && haloData.AlphaTex != string.Empty)
                    {
                        string alphaPath = SnakePartResPath.GetFullResPath(SnakePartType.Halo, clothCfg.ClothName, "AlphaTex", 0, haloData.AlphaTex);
                        Sprite alphaSprite = GetSprite(alphaPath);
                    }
                }
            }

            bool loadColor = !SnakePartResPath.SlowLoading;
            if(loadColor)
            {
                int colorId;
                // A non-numeric or empty param3 leaves colorId at 0, which matches no case and
                // keeps Red; the mapping is the same as in GetSkinData.
                int.TryParse(resCfg.param3, out colorId);
                SnakeSkinData.ClothColor clothColor = SnakeSkinData.ClothColor.Red;
                switch (colorId)
                {
                    case 1:
                        clothColor = SnakeSkinData.ClothColor.Red;
                        break;
                    case 2:
                        clothColor = SnakeSkinData.ClothColor.Yellow;
                        break;
                    case 3:
                        clothColor = SnakeSkinData.ClothColor.Green;
                        break;
                    case 4:
                        clothColor = SnakeSkinData.ClothColor.Purple;
                        break;
                    case 7:
                        clothColor = SnakeSkinData.ClothColor.Blue;
                        break;
                    case 8:
                        clothColor = SnakeSkinData.ClothColor.White;
                        break;
                    case 6:
                        clothColor = SnakeSkinData.ClothColor.SuperWhite;
                        break;
                }

                // The cloth prefab path joins param1 with the color's enum name, e.g. Yellow for
                // colorId 2.
                string clothPath = SnakePartResPath.GetFullResPath(SnakePartType.Cloth, resCfg.param1, clothColor.ToString(), skinLv);
                GameObject clothAsset = GetPrefab(clothPath);

                // A missing prefab skips this entry's frame yield and moves straight to the next
                // entry.
                if (clothAsset == null)
                    continue;

            }

            if(loadRes || loadColor)
                yield return null;
        }

        // 宠物装饰，包括尾巴
        var listResMapCfgDeco = profile.ResourceMap.GetResMapList((int)Protocol.AttrType.AT_Adorn);
        foreach (var resCfg in listResMapCfgDeco)
        {
            int skinLv = 0;

            string param3 = resCfg.param3;
            string param4 = resCfg.param4;

            // Entries with neither param3 nor param4 set load nothing in this pass and spend no
            // frame.
            if(!string.IsNullOrEmpty(param3) || !string.IsNullOrEmpty(param4))
            {
                string decoName = resCfg.param1;

                bool loadRes = !SnakePartResPath.SlowLoading;
                if(loadRes)
                {
                    SnakeDecorationConfig decoCfg = GetDecorationConfig(decoName);

                    // 光晕素材配置
                    HaloData haloData = decoCfg != null ? decoCfg.Halo : default(HaloData);
                    if (decoCfg != null && haloData.AlphaTex != null && haloData.AlphaTex != string.Empty)
                    {
                        string alphaPath = SnakePartResPath.GetFullResPath(SnakePartType.Halo, decoCfg.Name, "AlphaTex", 0, haloData.AlphaTex);
                        Sprite alphaSprite = GetSprite(alphaPath);
                    }
                }

                bool loadModel = !SnakePartResPath.SlowLoading;
                if(loadModel)
                {
                    string decoPath1 = SnakePartResPath.GetFullResPath(SnakePartType.Deco, decoName, decoName, skinLv);
                    GameObject decoAsset1 = GetPrefab(decoPath1);

                }

                if(loadRes || loadModel)
                    yield return null;
            }

            // 尾巴
            if(!string.IsNullOrEmpty(param4))
            {
                string trailName = resCfg.param1;

                bool loadTrail = !SnakePartResPath.SlowLoading;
                if(loadTrail)
                {
                    string trailPath = SnakePartResPath.GetFullResPath(SnakePartType.Tail, trailName, trailName, skinLv);
                    GameObject trailAsset = GetPrefab(trailPath);
                    if (trailAsset != null)
                    {
                        // The SnakeTrailFx component and its pool are set up on the loaded prefab
                        // now, but trailFxDict is left untouched; GetTrailFx registers a pool when
                        // first asked.
                        SnakeTrailFx assetTrail = trailAsset.AddMissingComponent<SnakeTrailFx>();
                        assetTrail.CreatePool();
                    }
                }

                bool loadTrailCfg = !SnakePartResPath.SlowLoading;
                if(loadTrailCfg)
                {
                    // Called only to leave the name-only trail config in trailConfigDict.
                    SnakeTrailConfig trailCfg = GetTrailConfig(trailName);
                }

                if(loadTrail || loadTrailCfg)
                    yield return null;
            }
        }

        // shader
        PreLoadShaders();
        // One more frame passes after the shader warmup before onFinish runs.
        yield return null;

        onFinish();
    }

    /// <summary>
    /// Only the texture cache is cleared; sprites, sprite materials, prefabs, shaders, configs and
    /// trail pools stay cached, and a GetTextureAsync load still in progress refills its entry when
    /// it completes.
    /// </summary>
    public void ReleaseRes()
    {
        texDict.Clear();
    }
}
