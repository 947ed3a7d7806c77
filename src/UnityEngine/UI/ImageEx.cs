/*
 * An Image that, whenever its layout is dirtied, switches to a material pairing its atlas texture
 * with a separate alpha texture loaded from Resources. Materials are cached by atlas name in a
 * static dictionary that all instances share, so each atlas gets one material.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

namespace UnityEngine.UI
{
    public class ImageEx : Image
    {
        private static Dictionary<string, Material> s_mats = new Dictionary<string, Material>();

        /// <summary>
        /// Registers only if the layout callback is empty, so it is added at most once per
        /// instance.
        /// </summary>
        void AddDirtyLayoutCallback()
        {
            if (m_OnDirtyLayoutCallback == null)
                m_OnDirtyLayoutCallback += OnDirtyLayoutCallback;
        }

        protected override void Awake()
        {
            AddDirtyLayoutCallback();
        }
        
        void OnDirtyLayoutCallback()
        {
            // Uses the texture of overrideSprite when it differs from sprite, otherwise the
            // texture of sprite; a null choice does nothing.
            if (sprite == overrideSprite)
            {
                if (sprite != null)
                    SetMaterial(sprite.texture);
            }
            else
            {
                if (overrideSprite != null)
                    SetMaterial(overrideSprite.texture);
            }
        }

        void OnDirtyMaterialCallback()
        {
            
        }

        void OnDirtyVertsCallback()
        {
        }

        void SetMaterial(Texture2D atlas)
        {
            string atlasName = atlas.name;
            // Only textures whose name contains "atlas_" get the paired material; for others, a
            // previously assigned atlas material is dropped.
            if (atlasName.Contains("atlas_"))
            {
                
                if (atlasName != this.material.name)
                {
                    if (!s_mats.ContainsKey(atlasName))
                    {
                        Texture alphaAtlas = GetAlphaAtlas(atlas);
                        // If no alpha texture exists, nothing is cached and the image keeps its
                        // current material; the lookup repeats on later layout changes.
                        if (alphaAtlas != null)
                        {
                            Shader shader = Shader.Find("YYF/test");
                            Material material = new Material(shader);
                            material.mainTexture = atlas;
                            material.SetTexture("_AlphaTex", alphaAtlas);
                            material.name = atlas.name;
                            s_mats.Add(material.name, material);
                        }
                    }
                    Material cachedMat;
                    if (s_mats.TryGetValue(atlasName, out cachedMat))
                        this.material = cachedMat;
                }
            }
            else
            {
                if(this.material.name.Contains("atlas_"))
                    this.material = null;
            }
        }

        Texture GetAlphaAtlas(Texture rgb)
        {
            // Example: an atlas named "atlas_ui" loads Resources path "Atlas/atlas_ui_alpha".
            string alphaResName = rgb.name + "_alpha";
            string resPath = "Atlas/" + alphaResName;
            Texture tex = Resources.Load(resPath, typeof(Texture)) as Texture;
            return tex;
        }


        
    }
}
