/*
 * Vertical version of NestLayoutLoopScrollRect: it maps the base class's axis hooks to y, reads
 * head and tail padding from a GridLayoutGroup's top and bottom padding, and each update adds or
 * removes an item at either end of the content. ReachEndViewHandler is raised when an item added
 * at the bottom makes itemTypeEnd equal totalCount. ReachTopHandler is raised with true or false
 * when adding or removing an item at the start leaves itemTypeStart at 1.
 */
namespace UnityEngine.UI
{
    public class NestLayoutLoopVerticalScrollRect : NestLayoutLoopScrollRect
    {

        public System.Action ReachEndViewHandler;

        public System.Action<bool> ReachTopHandler;

        /// <summary>
        /// A nestIndex of -1 is a plain item followed by contentSpacing; nested items get their
        /// nest's spacing, and the last item in a nest gets the tail padding instead. Example:
        /// preferred height 80 with contentSpacing 10 gives 90.
        /// </summary>
        protected override float GetSize (RectTransform item, int nestIndex = -1, bool lastInNest=false)
        {
            if (nestIndex == -1) {
                return LayoutUtility.GetPreferredHeight (item) + contentSpacing;
            } else {
                return LayoutUtility.GetPreferredHeight (item) + (lastInNest ? contentConstraintTailEnd : NestLayoutSpacing(nestIndex));
            }
        }

        protected override void SetContentConstraintPaddingEnd (GridLayoutGroup grid)
        {
            contentConstraintHeadEnd = grid.padding.top;
            contentConstraintTailEnd = grid.padding.bottom;
        }

        protected override void SetContentConstraintPaddingStart (GridLayoutGroup grid)
        {
            contentConstraintHeadStart = grid.padding.top;
            contentConstraintTailStart = grid.padding.bottom;
        }

        protected override float GetDimension (Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 GetVector (float value)
        {
            return new Vector2 (0, value);
        }

        protected override void Awake()
        {
            base.Awake();

            directionSign = -1;
            var grid = content.GetComponent<GridLayoutGroup>();
            // Only FixedColumnCount grids are expected; any other constraint is logged as an
            // error, but Awake still completes.
            if (grid != null && grid.constraint != GridLayoutGroup.Constraint.FixedColumnCount) {
                Debug.LogError("[NestLayoutLoopVerticalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }

        /// <summary>
        /// Adds an item when the view reaches within 1 unit of a content edge. It removes one only
        /// when the content extends beyond the view by more than threshold, so a single frame never
        /// both adds and removes at the same end. For example, with content min y 0, a view min y
        /// of 0.5 adds at the end, and with threshold 100 removal waits until view min y exceeds
        /// 100.
        /// </summary>
        protected override bool UpdateItems (Bounds viewBounds, Bounds contentBounds) {
            bool needRefresh = false;
            if (viewBounds.min.y < contentBounds.min.y + 1) {
                var size = NewItemAtEnd();
                if (size > 0) {
                    // threshold grows to 1.1 times the largest item added. An item of size s
                    // lowers the content edge by s, which leaves a gap below 1.1s, so the next
                    // check does not delete it.
                    if (threshold < size) {
                        threshold = size * 1.1f;
                    }
                    needRefresh = true;
                    if (itemTypeEnd == totalCount && ReachEndViewHandler != null) {
                        ReachEndViewHandler();
                    }
                }
            } else if (viewBounds.min.y > contentBounds.min.y + threshold) {
                var size = DeleteItemAtEnd();
                if (size > 0) {
                    needRefresh = true;
                }
            }

            if (viewBounds.max.y > contentBounds.max.y - 1) {
                // For waitRefillFrameCount frames after refillCellFrame, adding at the start is
                // held back. Changes already made at the bottom are still reported through the
                // return value.
                if (refillCellFrame != 0) {
                    if (Time.frameCount - refillCellFrame < waitRefillFrameCount) {
                        return needRefresh;
                    } else {
                        refillCellFrame = 0;
                    }
                }

                var size = NewItemAtStart();
                if (size > 0) {
                    if (threshold < size) {
                        threshold = size * 1.1f;
                    }
                    needRefresh = true;
                    if (itemTypeStart == 1 && ReachTopHandler != null) {
                        ReachTopHandler(true);
                    }
                }

            } else if (viewBounds.max.y < contentBounds.max.y - threshold) {
                var size = DeleteItemAtStart();
                if (size > 0) {
                    needRefresh = true;
                    // Reports that the first item has left the top once removal leaves
                    // itemTypeStart at 1.
                    if (itemTypeStart == 1 && ReachTopHandler != null) {
                        ReachTopHandler(false);
                    }
                }
                
            }
            return needRefresh;
        }
    }
}
