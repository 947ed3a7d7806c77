/*
 * Draws one snake from several parts: a procedural body mesh supplied by an ISnakeMesh, a head
 * sprite, pooled decoration sprites, a pooled trail, and effect objects for the accelerate,
 * invisible and halt states. Init creates the mesh. SetSkinData then builds the material, starts
 * the texture loads whose callbacks fill material slots, and places decorations and the trail.
 * Gameplay code sets IsAcc, IsInvisible, IsHalt and IsHaltAcc; each setter only records that the
 * value changed. Refresh applies those changes, reads the mesh's head and tail after updating it,
 * and clears the change flags. OnSpawned and OnRecycled reset the shared state so a pooled snake
 * can be reused.
 */
using UnityEngine;
using Zalvolio;
using System.IO;
using Ionic.Zlib;
using System.Collections.Generic;

public class SnakeRenderer : MonoBehaviour
{

    /// <summary>
    /// Created by InitSnakeMesh. SetLogicPoints, RefreshHead, RefreshTail and OnRecycled use it
    /// without a null check, so InitSnakeMesh has to run before any of them.
    /// </summary>
    public ISnakeMesh SnakeMesh { get; private set; }
    /// <summary>
    /// Passes the points and count straight to the current mesh, which decides how they become
    /// geometry on its next Refresh.
    /// </summary>
    public void SetLogicPoints(Vector2[] verts, int count)
    {
        SnakeMesh.SetLogicPoints(verts, count);
    }
    /// <summary>
    /// One value scales the head hook, the tail hook and the acc effect, and is also passed to the
    /// mesh when it rebuilds.
    /// </summary>
    public float SnakeWidth { get; set; }
    const float invisibleAlpha = 0.5f;
    /// <summary>
    /// The invisible animation starts this many seconds before InvisibleDuration runs out. With a
    /// duration of 5, it begins once 3 seconds have passed.
    /// </summary>
    const float InvisibleAnimDuration = 2f;
    Shader NormalShader;
    Shader AccShader;
    /// <summary>
    /// Holds the shader last given to the material, so material.shader is only assigned when the
    /// target shader actually changes.
    /// </summary>
    Shader currShader;
    [SerializeField]
    GameObject objAccFx;
    Transform transAccFx;
    [SerializeField]
    SpriteRenderer spHalt;
    [SerializeField]
    Transform decorationRoot;
    public SnakeDecoration prefabDecoration;
    [SerializeField]
    GameObject prefabDieFx;
    GameObject objDieFx;
    Transform tranDieFxParticle;

    bool isAccChanged;
    bool isAcc;
    /// <summary>
    /// The setter raises isAccChanged only when the value really changes, so writing the same value
    /// every frame triggers no rework. RefreshAcc consumes the flag. The other three state
    /// properties follow the same pattern.
    /// </summary>
    public bool IsAcc
    {
        get { return isAcc; }
        set
        {
            if (value != isAcc)
            {
                isAccChanged = true;
            }
            isAcc = value;
        }
    }

    bool isInvisibleChanged;
    bool isInvisible;
    public bool IsInvisible
    {
        get { return isInvisible; }
        set
        {
            if (value != isInvisible)
            {
                isInvisibleChanged = true;
            }
            isInvisible = value;
        }
    }
    /// <summary>
    /// Set from Time.time when invisibility turns on. RefreshInvisible compares the elapsed time
    /// against InvisibleDuration.
    /// </summary>
    float invisibleStartTime;
    /// <summary>
    /// Measured in seconds against Time.time. It is taken from the invisible skill's configuration
    /// in SetSkinData.
    /// </summary>
    public float InvisibleDuration { get; set; }

    bool isHaltChanged;
    bool isHalt;
    public bool IsHalt
    {
        get { return isHalt; }
        set
        {
            if (value != isHalt)
            {
                isHaltChanged = true;
            }
            isHalt = value;
        }
    }

    [SerializeField]
    GameObject prefabHaltChargeFx;
    GameObject objHaltChargeFx;
    [SerializeField]
    GameObject prefabHaltAccOutFx;
    GameObject objHaltAccOutFx;

    /// <summary>
    /// The pooled trail currently attached to tailHook. Its GameObject name is set to the trail
    /// config name, and SetSkinData compares that name to decide whether the trail can be reused.
    /// </summary>
    SnakeTrailFx trailFx;

    bool isHaltAccChanged;
    bool isHaltAcc;
    public bool IsHaltAcc
    {
        get { return isHaltAcc; }
        set
        {
            if (value != isHaltAcc)
            {
                isHaltAccChanged = true;
            }
            isHaltAcc = value;
        }
    }
    [SerializeField]
    Transform meshTrans;
    MeshFilter meshFilter;
    MeshRenderer meshRenderer;
    Material material;
    /// <summary>
    /// These shader property IDs are filled in OnAwake and used in place of string names when
    /// setting textures, colours and floats.
    /// </summary>
    int nameID_NormalBodyTex;
    int nameID_AccBodyTex;
    int nameID_ClothTex;
    int nameID_AccCol;
    int nameID_AccFxAddTex;
    int nameID_AccFxAdd2Tex;
    int nameID_AccFxBlendTex;
    int nameID_AccExtraExpand;
    int nameID_WidthExpandFactor;
    int nameID_ZWrite;
    int nameID_MeshHalfWidth;
    /// <summary>
    /// The _ZWrite float is written with these values cast to float: 1 while invisible and 0
    /// otherwise.
    /// </summary>
    enum ZWrite
    {
        Off = 0,
        On = 1,
    }
    Sprite spNormalHead;
    Sprite spAccHead;
    [SerializeField]
    Transform headHook;
    [SerializeField]
    Transform tailHook;
    [SerializeField]
    Transform dieFxHook;
    [SerializeField]
    SpriteRenderer headSpriteRenderer;
    public SnakeSkinData SkinData { get; private set; }
    Animation anim;
    [SerializeField]
    SpriteRenderAlphaController spriteRendererAlphaController;
    /// <summary>
    /// Maps each decoration config name to its spawned sprite. Recycling, re-skinning on an acc
    /// change and SetRenderOrder all iterate this map.
    /// </summary>
    Dictionary<string, SnakeDecoration> decoSpriteRendererDict = new Dictionary<string, SnakeDecoration>();

    /// <summary>
    /// InitSnakeMesh calls this directly; Unity does not. It puts the body, head and halt renderers
    /// on the "MeshSnake" sorting layer, creates the optional effect objects hidden under their
    /// hooks, and caches the property IDs.
    /// </summary>
    void OnAwake()
    {
        meshRenderer = meshTrans.GetComponent<MeshRenderer>();
        meshRenderer.sortingLayerName = "MeshSnake";
        headSpriteRenderer.sortingLayerName = "MeshSnake";
        if (spHalt)
        {
            spHalt.sortingLayerName = "MeshSnake";
            spHalt.enabled = false;
        }

        anim = GetComponent<Animation>();

        if (prefabHaltChargeFx)
        {
            objHaltChargeFx = Instantiate(prefabHaltChargeFx);
            headHook.AppendChild(objHaltChargeFx.transform);
            objHaltChargeFx.SetActive(false);
        }
        if (prefabHaltAccOutFx)
        {
            objHaltAccOutFx = Instantiate(prefabHaltAccOutFx);
            headHook.AppendChild(objHaltAccOutFx.transform);
            objHaltAccOutFx.SetActive(false);
        }

        if (objAccFx != null)
        {
            transAccFx = objAccFx.transform;
        }

        if (prefabDieFx)
        {
            objDieFx = Instantiate(prefabDieFx);
            transform.AppendChild(objDieFx.transform);
            // The die particle child is looked up by this exact name. PlayDieFx scales it together
            // with the effect root.
            tranDieFxParticle = objDieFx.transform.Find("Particle System");
            objDieFx.SetActive(false);
        }

        nameID_NormalBodyTex = Shader.PropertyToID("_NormalBodyTex");
        nameID_AccBodyTex = Shader.PropertyToID("_AccBodyTex");
        nameID_AccCol = Shader.PropertyToID("_AccCol");
        nameID_AccFxAddTex = Shader.PropertyToID("_AccFxAddTex");
        nameID_AccFxAdd2Tex = Shader.PropertyToID("_AccFxAdd2Tex");
        nameID_AccFxBlendTex = Shader.PropertyToID("_AccFxBlendTex");
        nameID_AccExtraExpand = Shader.PropertyToID("_AccExtraExpand");
        nameID_ClothTex = Shader.PropertyToID("_ClothTex");
        nameID_WidthExpandFactor = Shader.PropertyToID("_WidthExpandFactor");
        nameID_ZWrite = Shader.PropertyToID("_ZWrite");
        nameID_MeshHalfWidth = Shader.PropertyToID("_MeshHalfWidth");
    }

    /// <summary>
    /// Uses the custom-logic-point mesh, which is the mesh SetLogicPoints feeds.
    /// </summary>
    public void Init()
    {
        InitSnakeMesh<SnakeMesh_CustomLogicPnt>();
    }

    /// <summary>
    /// Replaces the mesh only when there is none or it is of a different type, destroying the old
    /// one first. Calling this again with the same type keeps the existing mesh and its data. The
    /// new mesh is bound through sharedMesh.
    /// </summary>
    public void InitSnakeMesh<T>() where T : ISnakeMesh, new()
    {
        OnAwake();
        if (SnakeMesh == null || !(SnakeMesh is T))
        {
            if (SnakeMesh != null)
            {
                SnakeMesh.OnDestroy();
            }
            SnakeMesh = new T();
            SnakeMesh.Init();
            meshFilter = meshTrans.GetComponent<MeshFilter>();
            meshFilter.sharedMesh = SnakeMesh.Mesh;
        }
    }

    /// <summary>
    /// Prepares a pooled snake for reuse. The effect objects exist only when their prefab was
    /// assigned, so each one is checked through its prefab field before it is hidden.
    /// </summary>
    public void OnSpawned()
    {
        if (SkinData != null)
        {
            SkinData.OnSpawned();
        }
        if (spHalt)
        {
            spHalt.enabled = false;
        }
        if (prefabHaltChargeFx)
        {
            objHaltChargeFx.SetActive(false);
        }
        if (prefabHaltAccOutFx)
        {
            objHaltAccOutFx.SetActive(false);
        }
        if (objDieFx)
        {
            objDieFx.SetActive(false);
        }

        StopAnimation();
    }

    /// <summary>
    /// Does nothing until SetSkinData has created the material.
    /// </summary>
    public void ResetSkinTex()
    {
        if (material == null)
        {
            return;
        }
        material.SetTexture(nameID_NormalBodyTex, null);
        material.SetTexture(nameID_AccBodyTex, null);
    }

    public void ResetAccFxTex()
    {
        if (material == null)
        {
            return;
        }
        material.SetTexture(nameID_AccFxAddTex, null);
        material.SetTexture(nameID_AccFxAdd2Tex, null);
        material.SetTexture(nameID_AccFxBlendTex, null);
    }

    /// <summary>
    /// Returns the material to its non-invisible state, clears every texture slot, and recycles the
    /// decorations and trail. The material itself is kept, so the next SetSkinData reuses it
    /// instead of creating another.
    /// </summary>
    public void OnRecycled()
    {
        if (material)
        {
            material.DisableKeyword("IS_USE_EXTRA_ALPHA");
            material.SetFloat(nameID_ZWrite, (float)ZWrite.Off);
            ResetSkinTex();
            material.SetTexture(nameID_ClothTex, null);
            ResetAccFxTex();
        }
        if (SkinData != null)
        {
            SkinData.OnRecycled();
        }
        if (anim)
        {
            anim.enabled = false;
        }
        if (spriteRendererAlphaController)
        {
            spriteRendererAlphaController.Alpha = 1f;
        }
        SnakeMesh.OnRecycled();

        RecycleAllDecorations();
        DeleteTrail();
        tailHook.localPosition = Vector3.zero;
    }

    /// <summary>
    /// The normal texture is also copied into the acc slot until a real acc texture exists, so the
    /// acc shader never samples an empty slot. If normal arrives first, both slots hold it until
    /// the acc callback overwrites the acc slot. If acc already arrived non-null, this leaves it
    /// untouched.
    /// </summary>
    void OnNormalBodyTexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        material.SetTexture(nameID_NormalBodyTex, tex);
        if (!SkinData.AccBodyTex.IsLoaded || SkinData.AccBodyTex.Res == null)
        {
            material.SetTexture(nameID_AccBodyTex, tex);
        }
    }
    /// <summary>
    /// A null acc texture is ignored, so the acc slot keeps the normal copy that
    /// OnNormalBodyTexLoaded wrote.
    /// </summary>
    void OnAccBodyTexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        if (tex == null)
        {
            return;
        }
        material.SetTexture(nameID_AccBodyTex, tex);
    }

    /// <summary>
    /// Tiling and flow speed are stored as the texture's scale and offset, using the property name
    /// rather than the cached ID. They are applied only when a texture actually loaded.
    /// </summary>
    void OnAccFxAddTexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        material.SetTexture(nameID_AccFxAddTex, tex);
        if (SkinData.AccConfig != null && tex)
        {
            material.SetTextureScale("_AccFxAddTex", SkinData.AccConfig.Tiling);
            material.SetTextureOffset("_AccFxAddTex", SkinData.AccConfig.FlowSpeed);
        }
    }
    void OnAccFxAdd2TexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        material.SetTexture(nameID_AccFxAdd2Tex, tex);
        if (SkinData.AccConfig != null && tex)
        {
            material.SetTextureScale("_AccFxAdd2Tex", SkinData.AccConfig.Tiling_Add2);
            material.SetTextureOffset("_AccFxAdd2Tex", SkinData.AccConfig.FlowSpeed_Add2);
        }
    }
    void OnAccFxBlendTexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        material.SetTexture(nameID_AccFxBlendTex, tex);
        if (SkinData.AccConfig != null && tex)
        {
            material.SetTextureScale("_AccFxBlendTex", SkinData.AccConfig.Tiling_Blend);
            material.SetTextureOffset("_AccFxBlendTex", SkinData.AccConfig.FlowSpeed_Blend);
        }
    }
    void OnClothTexLoaded(Texture2D tex)
    {
        if (SkinData == null || material == null)
        {
            return;
        }
        material.SetTexture(nameID_ClothTex, tex);
    }

    /// <summary>
    /// True only when skin data is set and all six loads have reported. A finished load can still
    /// carry a null texture, so this says nothing about whether the slots are filled.
    /// </summary>
    public bool IsAllResLoaded
    {
        get
        {
            if (SkinData == null)
            {
                return false;
            }
            return SkinData.NormalBodyTex.IsLoaded
                && SkinData.AccBodyTex.IsLoaded
                && SkinData.AccFxAddTex.IsLoaded
                && SkinData.AccFxAdd2Tex.IsLoaded
                && SkinData.AccFxBlendTex.IsLoaded
                && SkinData.ClothTex.IsLoaded
                ;
        }
    }

    /// <summary>
    /// Only the first call creates the material, using NormalShader; later calls reuse it, and
    /// RefreshShader switches between the normal and acc shaders.
    /// </summary>
    public void SetSkinData(SnakeSkinData skinData)
    {
        SkinData = skinData;

        NormalShader = skinData.NormalShader;
        AccShader = skinData.AccShader;

        if (material == null)
        {
            material = new Material(NormalShader);
            material.name = "SnakeRendererMat";
            if (meshRenderer)
            {
                meshRenderer.material = material;
            }
        }

        int skillId = 0;
        int skilllevel = 0;
        // If the lookup succeeds, the level value is divided by 1000 to give seconds: 8000 becomes
        // 8. If it fails, InvisibleDuration keeps its previous value.
        if (w.snake.lockstep.NativeSnake.GetSkillConf(SkillUsageCmd.INVISIBLE, ref skillId, ref skilllevel))
        {
            InvisibleDuration = skilllevel / 1000f;
        }
        spNormalHead = skinData.NormalHead;
        spAccHead = skinData.Acchead;
        // Each callback guards against missing skin data or material, so it works whether the load
        // finishes immediately or later.
        SkinData.NormalBodyTex.GetRes(OnNormalBodyTexLoaded);
        SkinData.AccBodyTex.GetRes(OnAccBodyTexLoaded);
        SkinData.AccFxAddTex.GetRes(OnAccFxAddTexLoaded);
        SkinData.AccFxAdd2Tex.GetRes(OnAccFxAdd2TexLoaded);
        SkinData.AccFxBlendTex.GetRes(OnAccFxBlendTexLoaded);
        SkinData.ClothTex.GetRes(OnClothTexLoaded);

        SnakeMesh.SetParams(skinData);

        // The acc colour is written up to three times and the last write wins: the skin colour
        // first, then the acc override if its flag is set, then the cloth colour whenever a cloth
        // config exists.
        if (skinData.SkinConfig != null)
        {
            material.SetColor(nameID_AccCol, skinData.SkinConfig.AccCol);
            material.SetFloat(nameID_WidthExpandFactor, skinData.SkinConfig.WidthExtendFactor);
        }
        if (skinData.AccConfig != null)
        {
            material.SetFloat(nameID_AccExtraExpand, skinData.AccConfig.AccExtraExpand);
            if (skinData.AccConfig.IsOverwriteAccColor)
            {
                material.SetColor(nameID_AccCol, skinData.AccConfig.OverwriteAccColor);
            }
        }
        if (skinData.ClothConfig != null)
        {
            material.SetColor(nameID_AccCol, skinData.OverwriteAccColorByCloth);
            material.EnableKeyword("IS_USE_CLOTH");
        }
        else
        {
            material.DisableKeyword("IS_USE_CLOTH");
        }

        //装饰
        SetAllDecorations(decorationRoot);

        //拖尾
        if (skinData.TrailConfig != null)
        {
            // A trail whose name matches the new config is kept. Otherwise the old one is recycled
            // and a new one is spawned under tailHook.
            if (trailFx == null || (trailFx != null && trailFx.gameObject.name != skinData.TrailConfig.Name))
            {
                DeleteTrail();
                trailFx = skinData.TrailPrefab.Spawn<SnakeTrailFx>();
                trailFx.gameObject.name = skinData.TrailConfig.Name;
                tailHook.AppendChild(trailFx.transform);
            }
            // Offset and scale are reapplied even when the trail is reused, because a new skin can
            // share the trail but place it differently.
            if (skinData.SkinConfig != null)
            {
                trailFx.transform.localPosition = (Vector3)SkinData.SkinConfig.TrailOffset;
                trailFx.transform.localScale = (Vector3)SkinData.SkinConfig.TrailScale;
            }
        }
        else
        {
            DeleteTrail();
        }
    }

    /// <summary>
    /// Reuses the child of decoRoot that carries the config's name, or spawns one from a pool
    /// created on first need. The sprite and material follow the current acc state. The transform
    /// comes from an acc-specific spec, then a normal spec, then the skin's hook position for that
    /// decoration.
    /// </summary>
    public void SetDecoration(Transform decoRoot, SnakeDecorationConfig decoConfig)
    {
        if (decoRoot == null || decoConfig == null || SkinData == null || SkinData.SkinConfig == null)
        {
            return;
        }
        string skinName = SkinData.SkinConfig.SkinName;
        string decoName = decoConfig.Name;
        Transform decoTrans = decoRoot.Find(decoName);
        SnakeDecoration decoSprite = null;
        if (decoTrans == null)
        {
            if (prefabDecoration.GetPoolCount<SnakeDecoration>() == 0)
            {
                prefabDecoration.CreatePool<SnakeDecoration>();
            }
            decoSprite = prefabDecoration.Spawn<SnakeDecoration>();
            decoTrans = decoSprite.transform;
            decoTrans.name = decoName;
            decoRoot.AppendChild(decoTrans);

        }
        else
        {
            decoSprite = decoTrans.GetComponent<SnakeDecoration>();
        }
        decoSpriteRendererDict[decoConfig.Name] = decoSprite;

        decoSprite.sprite = IsAcc ? SkinData.GetDecoAccSprite(decoName) : SkinData.GetDecoNormalSprite(decoName);
        decoSprite.sharedMaterial = IsAcc ? SkinData.GetDecoAccSpriteMat(decoName) : SkinData.GetDecoNormalSpriteMat(decoName);
        // When IsAcc is set but no acc spec exists, the normal spec is tried before falling back
        // to the hook position.
        if (IsAcc && decoConfig.IsSpec(skinName, true))
        {
            decoConfig.OutputTransform(skinName, decoTrans, true);
        }
        else if (decoConfig.IsSpec(skinName, false))
        {
            decoConfig.OutputTransform(skinName, decoTrans, false);
        }
        else
        {
            SkinData.SkinConfig.OutputDecoHookTransform(decoTrans, decoConfig.HookType);
        }
        int curr_order = 0;
        if (meshRenderer != null)
        {
            curr_order = meshRenderer.sortingOrder;
        }
        // The decoration sits above the body by its depth. With a body order of 20 and a depth of
        // 1, it gets 21.
        decoSprite.sortingOrder = curr_order + (int)decoConfig.DepthType;
    }
    /// <summary>
    /// Recycles the previous skin's decorations first, so none from an old skin remain. The alpha
    /// controller is reinitialised after the new ones are in place and reset to full alpha.
    /// </summary>
    public void SetAllDecorations(Transform decoRoot)
    {
        if (SkinData == null || decoRoot == null)
        {
            return;
        }
        RecycleAllDecorations();
        var decos = SkinData.GetAllDecoConfigs();
        for (int i = 0, imax = decos.Length; i < imax; i++)
        {
            SetDecoration(decoRoot, decos[i]);
        }
        if (spriteRendererAlphaController)
        {
            spriteRendererAlphaController.Init();
            spriteRendererAlphaController.Alpha = 1f;
        }
    }

    void RecycleAllDecorations()
    {
        foreach (var deco in decoSpriteRendererDict.Values)
        {
            // Unity's overloaded bool check skips entries whose objects were already destroyed.
            if (deco)
            {
                deco.Recycle<SnakeDecoration>();
            }
        }
        decoSpriteRendererDict.Clear();
    }

    void DeleteTrail()
    {
        if (trailFx != null)
        {
            trailFx.Recycle<SnakeTrailFx>();
            trailFx = null;
        }
    }

    /// <summary>
    /// The sprite and material are swapped only when the acc state changes the sprite. Rotation and
    /// scale are updated on every call.
    /// </summary>
    void RefreshHead()
    {
        var spr = isAcc ? spAccHead : spNormalHead;
        if (headSpriteRenderer.sprite != spr)
        {
            headSpriteRenderer.sprite = spr;

            if (SkinData != null)
            {
                var mat = isAcc ? SkinData.AccheadMat : SkinData.NormalHeadMat;
                if (headSpriteRenderer.sharedMaterial != mat)
                {
                    headSpriteRenderer.sharedMaterial = mat;
                }
            }
        }
        var headDir = SnakeMesh.HeadDir;
        // LookRotation with forward as its first argument turns the head hook's up axis toward
        // HeadDir within the 2D plane.
        headHook.rotation = Quaternion.LookRotation(Vector3.forward, headDir);
        headHook.localScale = Vector3.one * SnakeWidth;
    }

    /// <summary>
    /// On a change, invisibility enables extra alpha and ZWrite, freezes the invisible clip on its
    /// first frame, records the start time and starts the sound. Turning it off undoes each of
    /// these. The halt charge effect is shown for the same period.
    /// </summary>
    void RefreshInvisible()
    {
        if (isInvisibleChanged)
        {
            if (IsInvisible)
            {
                material.EnableKeyword("IS_USE_EXTRA_ALPHA");
                material.SetFloat(nameID_ZWrite, (float)ZWrite.On);

                //分身会用到anim，而invisible没有动画，为好区分，invisible用Display1stFrame
                anim.Display1stFrame("snake_invisible");
                invisibleStartTime = Time.time;
                Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_Ghost_active");
            }
            else
            {
                material.DisableKeyword("IS_USE_EXTRA_ALPHA");
                material.SetFloat(nameID_ZWrite, (float)ZWrite.Off);
                anim.enabled = false;
                spriteRendererAlphaController.Alpha = 1f;
                Manager.Get<AudioManager_WwiseImpl>().PlaySound("Stop_Ghost_active");
            }
            if (objHaltChargeFx)
            {
                objHaltChargeFx.SetActive(IsInvisible);
            }
            isInvisibleChanged = false;
        }
        // Near the end, the clip restarts each time it finishes. If InvisibleDuration is below 2,
        // for example 1.5, the threshold is -0.5 and the clip plays right away.
        if (IsInvisible && Time.time - invisibleStartTime > InvisibleDuration - InvisibleAnimDuration)
        {
            if (!anim.isPlaying)
            {
                PlayAnimation("snake_invisible");
            }
        }
    }

    /// <summary>
    /// Each change flag is consumed only here, so the sprite and sounds switch once per real change
    /// rather than every frame.
    /// </summary>
    void RefreshHalt()
    {
        if (isHaltChanged)
        {
            if (spHalt)
            {
                spHalt.enabled = IsHalt;
            }
            if (isHalt)
            {
                Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_jiasu_xuli");
            }
            else
            {
                Manager.Get<AudioManager_WwiseImpl>().StopSound("Play_jiasu_xuli");
            }
            isHaltChanged = false;
        }
        if (isHaltAccChanged)
        {
            SetHaltAccFx(isHaltAcc);
            isHaltAccChanged = false;
        }
    }


    void SetHaltAccFx(bool isActive)
    {
        if (isActive)
        {
            Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_jiasu_chongchu");
        }
        else
        {
            Manager.Get<AudioManager_WwiseImpl>().StopSound("Play_jiasu_chongchu");
        }
    }

    /// <summary>
    /// The acc effect's visibility and scale are set on every call, following width changes.
    /// Decorations are re-skinned only when acc actually changed.
    /// </summary>
    void RefreshAcc()
    {
        if (objAccFx != null)
        {
            objAccFx.SetActive(isAcc);
            if (isAcc)
            {
                transAccFx.localScale = Vector3.one * SnakeWidth;
            }
        }

        if (isAccChanged)
        {
            foreach (var kv in decoSpriteRendererDict)
            {
                if (kv.Value)
                {
                    kv.Value.sprite = IsAcc ? SkinData.GetDecoAccSprite(kv.Key) : SkinData.GetDecoNormalSprite(kv.Key);
                    kv.Value.sharedMaterial = IsAcc ? SkinData.GetDecoAccSpriteMat(kv.Key) : SkinData.GetDecoNormalSpriteMat(kv.Key);
                }
            }
            isAccChanged = false;
        }
    }

    /// <summary>
    /// Starts at zero, so on the first call the smoothed direction is half of the real one, scaled
    /// by the frame-rate factor.
    /// </summary>
    Vector2 lastTailDir;
    float lastK;
    public float TailTwistCoe = -8f;

    void RefreshTail()
    {
        tailHook.position = SnakeMesh.TailPos;
        var tailDir = -SnakeMesh.TailDir;
        tailDir = tailDir.normalized;

        //不同帧率引起的影响，帧率越低，可用10~1
        const int validFr = 30;
        // The factor normalises smoothing to 30 frames per second. At a target of 60 it is 0.5,
        // giving lerp weights of 0.25 for direction and 0.125 for twist; at 30 the weights are 0.5
        // and 0.25.
        float factor = validFr * 1f / UnityEngine.Application.targetFrameRate;

        var lastDirLerp = Vector2.Lerp(lastTailDir, tailDir, 0.5f * factor);
        tailHook.rotation = Quaternion.LookRotation(Vector3.forward, lastDirLerp);
        tailHook.localScale = Vector3.one * SnakeWidth;
        // The 2D cross product of the smoothed and actual directions; its sign shows which way the
        // tail lags. A cross of 0.05 times -8 gives -0.4, and results are clamped to the range -1
        // to 1.
        float k = lastDirLerp.x * tailDir.y - lastDirLerp.y * tailDir.x;
        k *= TailTwistCoe;
        k = Mathf.Clamp(k, -1, 1);
        k = Mathf.Lerp(lastK, k, 0.25f * factor);
        // The smoothed twist value is stored in the tail hook's z coordinate.
        tailHook.position = new Vector3(tailHook.position.x, tailHook.position.y, k);
        lastTailDir = lastDirLerp;
        lastK = k;
    }

    void RefreshShader(bool _isAcc)
    {
        var targetShader = _isAcc ? AccShader : NormalShader;
        if (targetShader != currShader)
        {
            material.shader = targetShader;
            currShader = targetShader;
        }
    }

    /// <summary>
    /// When the mesh reports itself invalid, the mesh transform is moved far away rather than
    /// disabled. The shader always receives half the current width.
    /// </summary>
    void RefreshMesh(bool _isAcc)
    {
        if (material == null || SnakeMesh == null
            || meshTrans == null)
            return;
        bool isMeshValid = SnakeMesh.Refresh(_isAcc, SnakeWidth, zOffset);
        material.SetFloat(nameID_MeshHalfWidth, SnakeMesh.Width / 2f);
        if (isMeshValid)
        {
            meshTrans.position = Vector3.zero;
        }
        else
        {
            meshTrans.position = Vector3.one * -99999;
        }
    }

    /// <summary>
    /// Stays at 1000 until SetRenderOrder sets it to (order+1)*50. For order 3 that is 200.
    /// </summary>
    float zOffset = 1000f;

    /// <summary>
    /// Nothing happens before SetSkinData has created the material. The mesh refreshes before the
    /// head and tail, so they read this frame's HeadDir, TailPos and TailDir.
    /// </summary>
    public void Refresh()
    {
        if (material == null) return;

        RefreshShader(isAcc);

        RefreshMesh(isAcc);

        RefreshHead();

        RefreshAcc();

        RefreshInvisible();

        RefreshHalt();

        RefreshTail();

        //隐身下开加速或者halt下chargeAccOut
        if (objHaltAccOutFx)
        {
            // Shown while invisible and accelerating, or while haltAcc is set.
            objHaltAccOutFx.SetActive(isInvisible && isAcc || isHaltAcc);
        }
    }

    /// <summary>
    /// Writes the content to a file under the persistent data path and discards any exception the
    /// write throws.
    /// </summary>
    void PushToLog(string filename, string content)
    {
        try
        {
            var path = System.IO.Path.Combine(Application.persistentDataPath, filename);
            File.WriteAllText(path, content);
        }
        catch (System.Exception)
        {
        }
    }

    /// <summary>
    /// The material was created here with new Material, so this component destroys it. The mesh is
    /// detached from the filter before the ISnakeMesh is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if (meshFilter != null)
        {
            meshFilter.sharedMesh = null;
        }
        if (material != null)
        {
            UnityEngine.Object.Destroy(material);
        }
        material = null;
        if (SnakeMesh != null)
        {
            SnakeMesh.OnDestroy();
        }

        NormalShader = null;
        AccShader = null;
        objAccFx = null;
        transAccFx = null;
        spHalt = null;
        prefabHaltChargeFx = null;
        objHaltChargeFx = null;
        prefabHaltAccOutFx = null;
        objHaltAccOutFx = null;
        meshTrans = null;
        meshFilter = null;
        meshRenderer = null;
        spNormalHead = null;
        spAccHead = null;
        headHook = null;
        headSpriteRenderer = null;
        anim = null;
    }

    //order为蛇的渲染层级（btw，int8溢出）
    //同一order内，deco<acc<body etc
    public void SetRenderOrder(int order)
    {
        // Each order reserves 10 slots: body at +0, head at +2, halt at +3, and decorations at
        // their depth. Order 4 gives body 40, head 42 and halt 43, and sets zOffset to 250.
        const int layerSpacing = 10;
        const int bodyLayer = 0;
        const int headLayer = 2;
        const int haltLayer = 3;

        int spaceBase = order * layerSpacing;
        int bodyOrder = spaceBase + bodyLayer;
        if (meshRenderer)
        {
            meshRenderer.sortingOrder = bodyOrder;
        }

        //头
        int headOrder = spaceBase + headLayer;
        if (headSpriteRenderer)
        {
            headSpriteRenderer.sortingOrder = headOrder;
        }
        int haltOrder = spaceBase + haltLayer;
        if (spHalt)
        {
            spHalt.sortingOrder = haltOrder;
        }

        //装饰层级
        foreach (var deco in decoSpriteRendererDict.Values)
        {
            if (deco != null)
            {
                // The GameObject name equals the config name, which SetDecoration assigns when
                // spawning and uses when finding an existing child.
                string decoName = deco.name;
                var config = SkinData.GetDecoConfig(decoName);
                if (config != null)
                {
                    deco.sortingOrder = spaceBase + (int)config.DepthType;
                }

            }
        }

        //渲染层级越高，z值应越小
        zOffset = (order + 1) * 50;
    }

    /// <summary>
    /// Returns 0 when there is no Animation component or the named clip is missing.
    /// </summary>
    public float GetAnimLength(string animName)
    {
        if (anim)
        {
            var animState = anim[animName];
            if (animState != null)
            {
                return animState.length;
            }
        }
        return 0f;
    }

    /// <summary>
    /// Rewinding first means a clip that is already playing restarts from its beginning.
    /// </summary>
    public void PlayAnimation(string animName)
    {
        if (anim == null)
        {
            return;
        }
        anim.enabled = true;
        anim.Rewind();
        anim.Play(animName);
    }

    public void StopAnimation()
    {
        if (anim == null)
        {
            return;
        }
        anim.Stop();
        anim.enabled = false;
    }

    public bool IsShowCollideRange = false;

    /// <summary>
    /// Shows the body with extra alpha, plays the death clip, and places the die effect at
    /// dieFxHook at the head's scale. The tail hook is moved far away; OnRecycled resets its local
    /// position to zero.
    /// </summary>
    public void PlayDieFx()
    {
        if (material)
        {
            material.EnableKeyword("IS_USE_EXTRA_ALPHA");
        }
        PlayAnimation("SnakeDie"); 
        tailHook.position = -999999 * Vector3.one;
        if (objDieFx)
        {
            objDieFx.SetActive(true);
            objDieFx.transform.localScale = headHook.localScale;
            objDieFx.transform.position = dieFxHook.position;
            tranDieFxParticle.localScale = headHook.localScale;
        }
    }
}

// 蛇拖尾特效
public class SnakeTrailFx : MonoBehaviour, IRecylable
{
    /// <summary>
    /// These pool callbacks only switch the trail's GameObject on and off.
    /// </summary>
    public void OnSpawned()
    {
        this.gameObject.SetActive(true);
    }

    public void OnRecycled()
    {
        this.gameObject.SetActive(false);
    }
}
