namespace UnityEngine.UI
{
    /// <summary>
    /// One section of a nested list: subCellCount[k] cells in the section's k-th part (part 0 is
    /// the section's header, the others are nests laid out in the content's grid).
    /// </summary>
    public class BaseGroupCount
    {
        public int[] subCellCount;

        public BaseGroupCount(int count)
        {
            subCellCount = new int[count];
        }
    }
}
