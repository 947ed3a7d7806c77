/*
 * Drives a NestLayoutLoopVerticalScrollRect on the same object by labelling each refreshed cell
 * with its position. Each ManualRefresh switches between two sets of four section layouts and
 * between the prefixes "-" and "#", so every refresh is visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestNestScrollRect : MonoBehaviour
{
    NestLayoutLoopVerticalScrollRect nr;

    string tagStr = "-";

    // Use this for initialization
    void Start()
    {
        nr = transform.GetComponent<NestLayoutLoopVerticalScrollRect>();

        nr.SetRefreshCellCallback(Callback);
    }

    /// <summary>
    /// Cells with sectionCellIndex 0 are labelled as sections: in the "#" state, sectionIndex 1
    /// gives "#Section2". Other cells get section-subcell, so sectionIndex 2 and subCellIndex 4
    /// give "#3-5". The text is set only for those cells or for cells whose subCellIndex is
    /// non-negative, and only when a child named "Text" exists.
    /// </summary>
    void Callback(GameObject go, int sectionIndex, int sectionCellIndex, int subCellIndex)
    {
        string obj_name = (sectionCellIndex == 0 ? "Section" + (sectionIndex + 1) : (sectionIndex + 1) + "-" + (subCellIndex + 1));
        obj_name = tagStr + obj_name;

        if ((sectionCellIndex == 0 || subCellIndex >= 0) && go.transform.Find("Text") != null)
        {
            go.transform.Find("Text").GetComponent<Text>().text = obj_name;
        }
    }

    public void ManualRefresh()
    {
        BaseGroupCount[] groups = new BaseGroupCount[4];
        for (int i = 0; i < groups.Length; i++)
        {
            groups[i] = new BaseGroupCount(2);
        }

        // The prefix flips on each call, and each second count differs by one between the states
        // (9/8, 16/17, 12/11, 45/44), so every section changes length.
        if (tagStr.Equals("-"))
        {
            tagStr = "#";
            groups[0].subCellCount = new int[] { 1, 9};
            groups[1].subCellCount = new int[] { 1, 16};
            groups[2].subCellCount = new int[] { 1, 12};
            groups[3].subCellCount = new int[] { 1, 45};
        }
        else if (tagStr.Equals("#"))
        {
            tagStr = "-";
            groups[0].subCellCount = new int[] { 1, 8};
            groups[1].subCellCount = new int[] { 1, 17};
            groups[2].subCellCount = new int[] { 1, 11};
            groups[3].subCellCount = new int[] { 1, 44};
        }

        nr.ManualRefresh(groups);
    }
}
