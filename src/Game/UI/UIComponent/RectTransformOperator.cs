/*
 * Applies size, scale and Z rotation to this RectTransform and its active descendants, while the
 * getters read only this object's own values. Size is copied to each active RectTransform in the
 * subtree. Scale and rotation go to the root alone, and active descendants are reset to one and
 * identity.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    [DisallowMultipleComponent]
    [ExecuteInEditMode]
    public class RectTransformOperator : MonoBehaviour
    {
        private Vector2 _originalSize;

        private void Awake()
        {
            _originalSize = (transform as RectTransform).sizeDelta;
        }

        public Vector2 Size { get { RectTransform rectTransform = GetComponent<RectTransform>(); return rectTransform.sizeDelta; }
            // GetComponentsInChildren includes this object, so the root's size changes along with
            // each active descendant's.
            set { var rectTransforms = GetComponentsInChildren<RectTransform>(); foreach (var rectTransform in rectTransforms) { rectTransform.sizeDelta = value; } } }

        public Vector3 Scale {
            get
            {
                RectTransform rectTransform = GetComponent<RectTransform>();
                return rectTransform.localScale;
            }
            set
            {
                var rectTransforms = GetComponentsInChildren<RectTransform>();
                foreach (var rectTransform in rectTransforms)
                {
                    // Descendants are forced back to unit scale, which discards any scale they
                    // had.
                    rectTransform.localScale = rectTransform == transform ? value : Vector3.one;
                }
            }
        }

        public float RotationZ {
            get
            {
                RectTransform rectTransform = GetComponent<RectTransform>();
                return rectTransform.localRotation.eulerAngles.z;
            }
            set
            {
                var rectTransforms = GetComponentsInChildren<RectTransform>();
                foreach (var rectTransform in rectTransforms)
                {
                    // The angle is in degrees about the local Z axis.
                    rectTransform.localRotation = rectTransform == transform ? Quaternion.AngleAxis(value, Vector3.forward) : Quaternion.identity;
                }
            }
        }

        public void Align()
        {
        }
    }
}
