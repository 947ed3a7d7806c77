/*
 * Drives the fill amount of the active ImageWrapper components under this object from a size or
 * scale value, using the fill method of the first ImageWrapper found at Awake. It can also shift
 * children so that right-origin or bottom-origin fills stay anchored. Because of
 * ExecuteInEditMode, Awake and these setters also run in the editor.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    [DisallowMultipleComponent]
    [ExecuteInEditMode]
    public class FilledImageOperator : MonoBehaviour
    {
        /// <summary>
        /// Size captured at Awake; the Size ratios and the Align offsets are measured against it.
        /// </summary>
        private Vector2 _originalSize;

        private Vector2 _size;
        private Vector3 _scale;

        private Image.FillMethod _fillMethod;

        private void Awake()
        {
            _originalSize = (transform as RectTransform).sizeDelta;
            _size = _originalSize;
            var image = GetComponentInChildren<ImageWrapper>();
            _fillMethod = image.fillMethod;
        }

        /// <summary>
        /// Fill is the new size over the original size: a width of 200 with Size.x 50 gives
        /// fillAmount 0.25; radial fill methods leave fillAmount unchanged.
        /// </summary>
        public Vector2 Size { get { return _size; } set { _size = value;
                var fillImages = GetComponentsInChildren<ImageWrapper>();
                foreach (var fillImage in fillImages)
                {
                    if (_fillMethod == Image.FillMethod.Horizontal)
                        fillImage.fillAmount = _size.x / _originalSize.x;
                    else if (_fillMethod == Image.FillMethod.Vertical)
                        fillImage.fillAmount = _size.y / _originalSize.y;
                } } }
        public Vector3 Scale { get { return _scale; } set { _scale = value; 
                var fillImages = GetComponentsInChildren<ImageWrapper>();
                foreach (var fillImage in fillImages)
                {
                    // Scale components are used directly as the fill fraction, so 0.5 means half
                    // filled.
                    if(_fillMethod == Image.FillMethod.Horizontal)
                        fillImage.fillAmount = _scale.x ;
                    else if(_fillMethod == Image.FillMethod.Vertical)
                        fillImage.fillAmount = _scale.y;
                } } }


        public void Align()
        {
            var rectTransforms = GetComponentsInChildren<RectTransform>();
            foreach (var rectTransform in rectTransforms)
            {
                var image = rectTransform.GetComponent<ImageWrapper>();
                Vector2 pos = rectTransform.anchoredPosition;
                // Right origin example: with width 200 and scale.x 0.25, pos.x becomes -200 * 0.75
                // = -150.
                if (image.fillOrigin == (int)Image.OriginHorizontal.Right)
                {
                    pos.x = -_originalSize.x * (1 - _scale.x);
                }
                if(image.fillOrigin == (int)Image.OriginVertical.Bottom)
                {
                    pos.y = _originalSize.y * (1 - _scale.y);
                }
                rectTransform.anchoredPosition = pos;
            }
        }
    }
}
