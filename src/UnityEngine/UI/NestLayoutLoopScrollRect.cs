using System.Collections.Generic;

namespace UnityEngine.UI
{
    /// <summary>
    /// Looping list of sections (BaseGroupCount) whose nests are grids of cells. Only the rows that
    /// meet the view exist: cells are cloned from the content's first child as the view reaches
    /// the content's ends, and dropped past the threshold; each new cell goes to the refresh
    /// callback with its (section, part, cell) indices. Items [itemTypeStart, itemTypeEnd) of
    /// the flattened cell list are shown.
    /// </summary>
    public abstract class NestLayoutLoopScrollRect : ScrollRect
    {
        struct CellIndex
        {
            public int section, part, sub;
        }

        public delegate void RefreshCellCallback(GameObject go, int sectionIndex, int sectionCellIndex, int subCellIndex);

        protected int totalCount;
        protected int itemTypeStart;
        protected int itemTypeEnd;
        protected float threshold = 100f;
        protected int directionSign;
        protected float contentSpacing;
        protected float contentConstraintHeadStart, contentConstraintTailStart;
        protected float contentConstraintHeadEnd, contentConstraintTailEnd;
        protected int refillCellFrame;
        protected int waitRefillFrameCount = 2;

        RefreshCellCallback refreshCell;
        GameObject template;
        int columns = 1;
        readonly List<CellIndex> cells = new List<CellIndex>();
        readonly List<RectTransform> shown = new List<RectTransform>();

        protected abstract float GetSize(RectTransform item, int nestIndex = -1, bool lastInNest = false);
        protected abstract void SetContentConstraintPaddingEnd(GridLayoutGroup grid);
        protected abstract void SetContentConstraintPaddingStart(GridLayoutGroup grid);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        protected virtual void Awake()
        {
            if (content == null)
                return;
            if (content.childCount > 0)
            {
                template = content.GetChild(0).gameObject;
                template.SetActive(false);
            }
            var grid = content.GetComponent<GridLayoutGroup>();
            if (grid != null)
            {
                columns = grid.constraintCount;
                contentSpacing = GetDimension(grid.spacing);
                SetContentConstraintPaddingStart(grid);
                SetContentConstraintPaddingEnd(grid);
            }
        }

        public void SetRefreshCellCallback(RefreshCellCallback callback)
        {
            refreshCell = callback;
        }

        public void ManualRefresh(BaseGroupCount[] groups)
        {
            cells.Clear();
            for (int s = 0; s < groups.Length; s++)
                for (int p = 0; p < groups[s].subCellCount.Length; p++)
                    for (int c = 0; c < groups[s].subCellCount[p]; c++)
                        cells.Add(new CellIndex { section = s, part = p, sub = c });
            totalCount = cells.Count;
            foreach (var rt in shown)
                Destroy(rt.gameObject);
            shown.Clear();
            itemTypeStart = itemTypeEnd = 0;
            refillCellFrame = Time.frameCount;
            SetContentSize(0);
            content.anchoredPosition = Vector2.zero;
            Refill();
        }

        protected float NestLayoutSpacing(int nestIndex)
        {
            return contentSpacing;
        }

        void LateUpdate()
        {
            Refill();
        }

        void Refill()
        {
            if (content == null || template == null)
                return;
            for (int guard = 0; guard < 1000 && UpdateItems(ViewBounds(), ContentBounds()); guard++)
            {
            }
        }

        Bounds ViewBounds()
        {
            Rect r = viewRect.rect;
            return new Bounds(new Vector3(r.width / 2, -r.height / 2), new Vector3(r.width, r.height));
        }

        Bounds ContentBounds()
        {
            Vector2 p = content.anchoredPosition;
            Vector2 s = content.sizeDelta;
            return new Bounds(new Vector3(p.x + s.x / 2, p.y - s.y / 2), new Vector3(s.x, s.y));
        }

        void SetContentSize(float size)
        {
            Vector2 s = content.sizeDelta;
            if (GetVector(1).y != 0)
                s.y = size;
            else
                s.x = size;
            content.sizeDelta = s;
        }

        float ContentSize
        {
            get { return GetVector(1).y != 0 ? content.sizeDelta.y : content.sizeDelta.x; }
        }

        // The cells of the row that starts at index (one cell outside a nest, up to a grid row inside one).
        int RowLength(int index, int dir)
        {
            CellIndex first = cells[index];
            if (first.part == 0)
                return 1;
            int n = 1;
            while (n < columns)
            {
                int next = index + dir * n;
                if (next < 0 || next >= totalCount || cells[next].section != first.section || cells[next].part != first.part)
                    break;
                if (dir > 0 ? cells[next].sub % columns == 0 : cells[next + 1].sub % columns == 0)
                    break;
                n++;
            }
            return n;
        }

        RectTransform NewCell(int index, bool atStart)
        {
            GameObject go = Instantiate(template);
            go.transform.SetParent(content, false);
            go.SetActive(true);
            if (atStart)
                go.transform.SetAsFirstSibling();
            else
                go.transform.SetAsLastSibling();
            if (refreshCell != null)
                refreshCell(go, cells[index].section, cells[index].part, cells[index].sub);
            return go.transform as RectTransform;
        }

        float RowSize(RectTransform item, int index, int lastIndex)
        {
            CellIndex c = cells[index];
            if (c.part == 0)
                return GetSize(item);
            bool lastInNest = lastIndex + 1 >= totalCount || cells[lastIndex + 1].part != c.part || cells[lastIndex + 1].section != c.section;
            return GetSize(item, c.part, lastInNest);
        }

        protected float NewItemAtEnd()
        {
            if (itemTypeEnd >= totalCount)
                return 0;
            int n = RowLength(itemTypeEnd, 1);
            RectTransform first = null;
            for (int i = 0; i < n; i++)
            {
                RectTransform rt = NewCell(itemTypeEnd + i, false);
                shown.Add(rt);
                if (first == null)
                    first = rt;
            }
            float size = RowSize(first, itemTypeEnd, itemTypeEnd + n - 1);
            itemTypeEnd += n;
            SetContentSize(ContentSize + size);
            return size;
        }

        protected float NewItemAtStart()
        {
            if (itemTypeStart <= 0)
                return 0;
            int n = RowLength(itemTypeStart - 1, -1);
            RectTransform first = null;
            for (int i = 1; i <= n; i++)
            {
                RectTransform rt = NewCell(itemTypeStart - i, true);
                shown.Insert(0, rt);
                first = rt;
            }
            itemTypeStart -= n;
            float size = RowSize(first, itemTypeStart, itemTypeStart + n - 1);
            SetContentSize(ContentSize + size);
            content.anchoredPosition -= GetVector(size) * directionSign;
            return size;
        }

        protected float DeleteItemAtEnd()
        {
            if (itemTypeEnd - itemTypeStart <= 0)
                return 0;
            int n = RowLength(itemTypeEnd - 1, -1);
            float size = RowSize(shown[shown.Count - n], itemTypeEnd - n, itemTypeEnd - 1);
            for (int i = 0; i < n; i++)
            {
                Destroy(shown[shown.Count - 1].gameObject);
                shown.RemoveAt(shown.Count - 1);
            }
            itemTypeEnd -= n;
            SetContentSize(ContentSize - size);
            return size;
        }

        protected float DeleteItemAtStart()
        {
            if (itemTypeEnd - itemTypeStart <= 0)
                return 0;
            int n = RowLength(itemTypeStart, 1);
            float size = RowSize(shown[0], itemTypeStart, itemTypeStart + n - 1);
            for (int i = 0; i < n; i++)
            {
                Destroy(shown[0].gameObject);
                shown.RemoveAt(0);
            }
            itemTypeStart += n;
            SetContentSize(ContentSize - size);
            content.anchoredPosition += GetVector(size) * directionSign;
            return size;
        }
    }
}
