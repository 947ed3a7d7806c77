/*
 * A UI Image that fills in its material and sprite from string keys through two static lookup
 * delegates, which other code must assign. Each time the image is enabled, it resolves the
 * material first and then the sprite. Each lookup runs only when the field is still empty, the key
 * is non-empty and the delegate is set, and both run before the base enable logic. Alpha clamps
 * its input and writes color only when the alpha actually changes. Gray only stores a flag.
 */
using System;
using UnityEngine;

namespace Game.UI
{
    /// <summary>
    /// ksprite 必须指定material
    /// </summary>
    public class ImageWrapper : UnityEngine.UI.Image
    {
        private bool _gray;
        public string spriteKey;
        public string materialKey;

        /// <summary>
        /// Both delegates are static and shared by every instance. While either one is null, its
        /// key is never resolved.
        /// </summary>
        public static Func<string, UnityEngine.Object> GetSprite;
        public static Func<string, UnityEngine.Object> GetMaterial;

        protected override void OnEnable()
        {           
            InternalGetMaterial();
            InternalGetSprite();

            base.OnEnable();
        }

        private void InternalGetSprite()
        {
            if (sprite == null && !string.IsNullOrEmpty(spriteKey) && GetSprite != null)
                sprite = GetSprite(spriteKey) as Sprite;
        }

        private void InternalGetMaterial()
        {
            if (m_Material == null && !string.IsNullOrEmpty(materialKey) && GetMaterial != null)
                m_Material = GetMaterial(materialKey) as Material;
        }

        public float Alpha
        {
            get
            {
                return this.color.a;
            }
            set
            {
                // For example, 1.4 becomes 1 and -0.2 becomes 0. If the current alpha already
                // equals the clamped value, color is not reassigned.
                float alpha = Mathf.Clamp01(value);
                UnityEngine.Color old = this.color;
                if (old.a != alpha)
                {
                    this.color = new UnityEngine.Color(this.color.r, this.color.g, this.color.b, alpha);
                }
            }
        }



        public bool Gray
        {
            get
            {
                return _gray;
            }
            set
            {
                _gray = value;
            }
        }

        protected override void OnDestroy()
        {
            // Drops the sprite reference before the base teardown runs.
            sprite = null; base.OnDestroy();
        }
    }
}
