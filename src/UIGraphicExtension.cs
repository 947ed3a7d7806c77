/*
 * Gives a UI Graphic a cached material variant with the requested gray and soft-clip settings
 * instead of editing its current material. Variants are cloned from a base material and cached
 * under a name built from the base name plus "_Gray" and "_SoftClip_" with the size. The base is
 * keyed by the texture name when the current material's name starts with "atlas_"; otherwise it is
 * a default material built from a named shader. SetGray and SetSoftClip each change one setting
 * and keep the other as read from the current material, and ChangeAtlasMaterial carries both onto
 * a newly assigned material. ClearMaterialCache empties the cache and either destroys the
 * materials or tracks them weakly.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

public static class UIGraphicExtension
{
    /// <summary>
    /// clone出來的名子後會加上「(Clone)」但自製的後綴只能這樣以週知
    /// </summary>
    private const string ClonePostfix = "(Clone)";
    private const string DefaultShaderName = "Zalvolio/UI/Default";
    private const string DefaultMatName = "Zalvolio-UI-Default";

    /// <summary>
    /// 快取材質
    /// </summary>
    static Dictionary<string, Material> matDict = new Dictionary<string, Material>();
    /// <summary>
    /// 遺失材質列表
    /// </summary>
    static List<System.WeakReference> lossMatLst = new List<System.WeakReference>();

    /// <summary>
    /// 取得(或產生)正確效果的材質
    /// </summary>
    /// <param name="baseName">若材質參數相同，由此名子下去作修改來源</param>
    /// <param name="isGray">是否灰階效果</param>
    /// <param name="isSoftClip">是否柔邊遮罩</param>
    /// <param name="softClipSize">柔邊遮罩區間</param>
    /// <returns></returns>
    static Material GetMat(string baseName, bool isGray, bool isSoftClip, Vector4 softClipSize)
    {
        //優化MatCache數量
        //最多來源*4種組合
        StringBuilder targetMatName = new StringBuilder(baseName);
        // The size is added as the Vector4's string form, so sizes that differ only beyond the
        // precision of that form share one cache entry.
        if (isGray) targetMatName.Append("_Gray");
        if (isSoftClip) targetMatName.Append(string.Format("_SoftClip_{0}", softClipSize));

        string targetMatNameString = targetMatName.ToString();
        Material resultMat = null;
        if (matDict.TryGetValue(targetMatNameString, out resultMat))
        {
            return resultMat;
        }
        else
        {
            Material origMat = null;
            //沒資料無法修改
            if (!matDict.TryGetValue(baseName, out origMat))
            {
                //預設材質特例
                if (baseName == DefaultMatName)
                {
                    resultMat = new Material(Shader.Find(DefaultShaderName));
                    resultMat.name = DefaultMatName;
                    matDict[DefaultMatName] = resultMat;
                }
                // Trace: a gray request for an uncached base "Foo" recurses to the default name.
                // If the default is not cached yet, it is created from the shader, and the next
                // call clones it and caches it as the default name plus "_Gray".
                return GetMat(DefaultMatName, isGray, isSoftClip, softClipSize);
            }
            else
            {
                // The cached base is cloned, so the base itself keeps both effects off.
                resultMat = new Material(origMat);
                resultMat.SetGray(isGray);
                resultMat.SetSoftClip(isSoftClip, softClipSize);
                resultMat.name = targetMatNameString;
                matDict[targetMatNameString] = resultMat;
                return resultMat;
            }
        }
    }

    /// <summary>
    /// 清除材質快取
    /// </summary>
    /// <param name="isDestroyMat">是否銷毀</param>
    public static void ClearMaterialCache(bool isDestroyMat)
    {
        // Destroying also removes materials from earlier non-destroying clears that are still
        // alive. Not destroying keeps only weak references, so graphics still using those
        // materials keep them.
        if (isDestroyMat)
        {
            foreach (var mat in matDict.Values)
            {
                GameObject.DestroyImmediate(mat);
            }
            foreach (var matWeak in lossMatLst)
            {
                GameObject.DestroyImmediate(matWeak.Target as Material);
            }
            lossMatLst.Clear();
        }
        else
        {
            foreach (var mat in matDict.Values)
            {
                lossMatLst.Add(new System.WeakReference(mat));
            }
        }
        matDict.Clear();
    }

    /// <summary>
    /// 更換材質
    /// </summary>
    /// <param name="g"></param>
    /// <param name="gray">負值則沿用原始設定</param>
    /// <param name="softClip">負值則沿用原始設定</param>
    /// <param name="softClipSize">softClip為負值時沿用原始設定</param>
    static void ReplaceMat(Graphic g, int gray, int softClip, Vector4 softClipSize)
    {
        if (g == null) return;
        // With both arguments negative nothing is requested, and the material stays as it is.
        if (gray < 0 && softClip < 0) return;
        Material currMat = g.material;
        bool isCurrGray = currMat.IsGray();
        bool isCurrSoftClip = currMat.IsSoftClip();
        Vector4 currSoftClipSize = currMat.GetSoftClipSize();

        bool realIsGray = false;
        if (gray < 0)
        {
            realIsGray = isCurrGray;
        }
        else
        {
            realIsGray = (gray == 1) ? true : false;
        }
        bool isNewGray = (realIsGray != isCurrGray);

        bool realIsSoftClip = false;
        if (softClip < 0)
        {
            realIsSoftClip = isCurrSoftClip;
            // When soft clip is kept, its current size is kept too and the size passed in is
            // ignored, so SetGray never alters clipping.
            softClipSize = currSoftClipSize;
        }
        else
        {
            realIsSoftClip = (softClip == 1) ? true : false;
        }

        // A change is needed when soft clip is switched on or off, or when it stays on with a
        // different size. A new size while clipping stays off is not a change.
        bool isNewSoftClip = (realIsSoftClip != isCurrSoftClip) || (realIsSoftClip && currSoftClipSize != softClipSize);

        if (!isNewGray && !isNewSoftClip) return;

        string matBaseName = DefaultMatName;
        // Only materials named "atlas_..." that have a main texture get a base of their own. Every
        // other material is replaced by a variant of the default material.
        if (currMat.name.StartsWith("atlas_") && currMat.mainTexture != null)
        {
            matBaseName = currMat.mainTexture.name;
            //材質有由原圖而來，但還沒有第一筆資料
            if (!matDict.ContainsKey(matBaseName))
            {
                // The first base for a texture is a copy of the current material with both effects
                // off, so later variants start from a neutral copy.
                Material newMat = new Material(currMat);
                newMat.SetGray(false);
                newMat.SetSoftClip(false, new Vector4());
                newMat.name = matBaseName;

                matDict[matBaseName] = newMat;
            }
        }

        g.material = GetMat(matBaseName, realIsGray, realIsSoftClip, softClipSize);
    }

    /// <summary>
    /// 變更完整的材質
    /// </summary>
    /// <param name="g"></param>
    /// <param name="newMat"></param>
    public static void ChangeAtlasMaterial(this Graphic g, Material newMat)
    {
        if (g == null || newMat == null)
        {
            return;
        }

        bool isGray = false;
        bool isSoftClip = false;
        Vector4 softClipSize = Vector4.zero;
        Material currMat = g.material;
        if (currMat != null)
        {
            isGray = currMat.IsGray();
            isSoftClip = currMat.IsSoftClip();
            softClipSize = currMat.GetSoftClipSize();
        }

        // assign new mat
        g.material = newMat;
        // Previous settings are reapplied through SetGray and SetSoftClip. Each one swaps
        // g.material again only if newMat's own settings differ, so the graphic may end up with a
        // cached variant rather than newMat itself.
        SetGray(g, isGray);
        SetSoftClip(g, isSoftClip, softClipSize);
    }

    #region setting public api

    /// <summary>
    /// 設定成灰色
    /// </summary>
    /// <param name="g"></param>
    /// <param name="isGray"></param>
    public static void SetGray(this Graphic g, bool isGray)
    {
        if (g == null) return;

        ReplaceMat(g, isGray ? 1 : 0, -1, Vector4.zero);
    }

    /// <summary>
    /// 設定遮罩軟邊狀態
    /// </summary>
    /// <param name="g"></param>
    /// <param name="isSoftClip"></param>
    public static void SetSoftClip(this Graphic g, bool isSoftClip, Vector4 softClipSize = new Vector4())
    {
        if (g == null) return;

        ReplaceMat(g, -1, isSoftClip ? 1 : 0, softClipSize);
    }
    #endregion
}
