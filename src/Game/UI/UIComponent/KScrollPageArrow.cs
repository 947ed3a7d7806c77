/*
 * Shows or hides the previous and next page arrow images for a zero-based page index.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    class KScrollPageArrow : KContainer
    {
        private StateImage _nextImage;
        private StateImage _prevImage;

        protected override void Awake()
        {
            base.Awake();

            _nextImage = this.GetChildComponent<StateImage>("Image_arrowNext");
            _prevImage = this.GetChildComponent<StateImage>("Image_arrowPrev");
        }

        /// <summary>
        /// With totalPage 3, page 0 shows only next and page 2 shows only prev; totalPage 1 hides
        /// both.
        /// </summary>
        public void Refresh(int page,int totalPage)
        {
            _nextImage.Visible = page < totalPage - 1;
            _prevImage.Visible = page > 0;
        }
    }
}
