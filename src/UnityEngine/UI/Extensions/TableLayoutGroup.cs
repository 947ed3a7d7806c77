namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Lays its children out as table cells, row by row, in columns of ColumnWidths. A row is as
    /// tall as its tallest cell (at least MinimumRowHeight); with FlexibleRowHeight off every row
    /// takes the tallest row's height. StartCorner says where the first cell goes.
    /// </summary>
    public class TableLayoutGroup : LayoutGroup
    {
        public enum Corner
        {
            UpperLeft = 0,
            UpperRight = 1,
            LowerLeft = 2,
            LowerRight = 3
        }

        public Corner StartCorner = Corner.UpperLeft;
        public float[] ColumnWidths = new float[] { 96f };
        public float MinimumRowHeight = 32f;
        public bool FlexibleRowHeight = true;
        public float ColumnSpacing = 0f;
        public float RowSpacing = 0f;

        private float[] preferredRowHeights;

        int Columns
        {
            get { return ColumnWidths != null && ColumnWidths.Length > 0 ? ColumnWidths.Length : 1; }
        }

        float ColumnWidth(int col)
        {
            return ColumnWidths != null && ColumnWidths.Length > 0 ? ColumnWidths[col] : 0f;
        }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            float width = padding.horizontal + ColumnSpacing * (Columns - 1);
            for (int i = 0; i < Columns; i++)
                width += ColumnWidth(i);
            SetLayoutInputForAxis(width, width, 0, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int rows = Mathf.CeilToInt(rectChildren.Count / (float)Columns);
            preferredRowHeights = new float[rows];
            float tallest = MinimumRowHeight;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                int row = i / Columns;
                float h = Mathf.Max(MinimumRowHeight, LayoutUtility.GetPreferredHeight(rectChildren[i]));
                preferredRowHeights[row] = Mathf.Max(preferredRowHeights[row], h);
                tallest = Mathf.Max(tallest, h);
            }
            float height = padding.vertical + RowSpacing * Mathf.Max(0, rows - 1);
            for (int r = 0; r < rows; r++)
            {
                if (!FlexibleRowHeight)
                    preferredRowHeights[r] = tallest;
                height += preferredRowHeights[r];
            }
            SetLayoutInputForAxis(height, height, 0, 1);
        }

        public override void SetLayoutHorizontal()
        {
            bool right = StartCorner == Corner.UpperRight || StartCorner == Corner.LowerRight;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                int col = i % Columns;
                if (right)
                    col = Columns - 1 - col;
                float x = padding.left;
                for (int c = 0; c < col; c++)
                    x += ColumnWidth(c) + ColumnSpacing;
                SetChildAlongAxis(rectChildren[i], 0, x, ColumnWidth(col));
            }
        }

        public override void SetLayoutVertical()
        {
            if (preferredRowHeights == null)
                CalculateLayoutInputVertical();
            bool lower = StartCorner == Corner.LowerLeft || StartCorner == Corner.LowerRight;
            int rows = preferredRowHeights.Length;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                int row = i / Columns;
                if (lower)
                    row = rows - 1 - row;
                float y = padding.top;
                for (int r = 0; r < row; r++)
                    y += preferredRowHeights[r] + RowSpacing;
                SetChildAlongAxis(rectChildren[i], 1, y, preferredRowHeights[row]);
            }
        }
    }
}
