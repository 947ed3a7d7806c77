using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Views: the nested looping list (NestLayoutLoopVerticalScrollRect, filled through the project's
// TestNestScrollRect) clones only the rows that meet its view, each labelled from its section.
[Collection("Engine")]
public class ViewTests
{
    [Fact]
    public void NestedListShowsOnlyTheRowsInViewLabelledBySection()
    {
        GameObject list = new GameObject("List", typeof(RectTransform));
        list.SetActive(false);
        ((RectTransform)list.transform).sizeDelta = new Vector2(300, 250);
        GameObject content = new GameObject("Content", typeof(RectTransform));
        content.transform.SetParent(list.transform, false);
        GridLayoutGroup grid = content.AddComponent<GridLayoutGroup>();
        grid.constraint = GridLayoutGroup.Constraint.FixedColumnCount;
        grid.constraintCount = 3;
        GameObject cell = new GameObject("Cell", typeof(RectTransform), typeof(LayoutElement));
        cell.GetComponent<LayoutElement>().preferredHeight = 50;
        cell.transform.SetParent(content.transform, false);
        new GameObject("Text", typeof(RectTransform), typeof(Text)).transform.SetParent(cell.transform, false);
        NestLayoutLoopVerticalScrollRect scroll = list.AddComponent<NestLayoutLoopVerticalScrollRect>();
        scroll.content = (RectTransform)content.transform;
        TestNestScrollRect test = list.AddComponent<TestNestScrollRect>();
        list.SetActive(true);
        EngineLoop.Step();

        test.ManualRefresh();

        // 250 high: section 1's header, its 9 cells in 3 rows, section 2's header and one row of 3.
        Assert.Equal(1 + 14, content.transform.childCount);
        Assert.Equal("#Section1", content.transform.GetChild(1).Find("Text").GetComponent<Text>().text);
        Assert.Equal("#1-1", content.transform.GetChild(2).Find("Text").GetComponent<Text>().text);
        Assert.Equal("#Section2", content.transform.GetChild(11).Find("Text").GetComponent<Text>().text);
    }
}
