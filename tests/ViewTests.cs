using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvolio;

// Views: a battle snake's view (the SnakeUnit prefab ZennemexMgrView spawns) drawing its body, skinned from
// SnakeSkinMgr, along its logic points; the body mesh's caps and growth (SnakeMesh_CustomLogicPnt, the mesh
// SnakeRenderer.Init makes); the battle HUD (hud) showing the length GameData takes from the rank notice the
// offline game's SPSnakeMgr sends every second.
// The start (as host/Program.cs makes it) attaching the debug console and the GM trigger, and the GM window's
// switch of the main snake's invincibility.
// The nested looping list (NestLayoutLoopVerticalScrollRect, filled through the project's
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

    [Fact]
    public void SnakeBodyMeshCapsItsEndsAndGrowsWithThePoints()
    {
        ISnakeMesh mesh = new SnakeMesh_CustomLogicPnt();
        mesh.Init();
        Vector2[] points = { new Vector2(30, 0), new Vector2(20, 0), new Vector2(10, 0), new Vector2(0, 0) };
        mesh.SetLogicPoints(points, points.Length);

        Assert.True(mesh.Refresh(false, 10f, 5f));
        Vector3[] v = mesh.Mesh.vertices;
        // Width 10 x 1.5: the head cap lies half a width ahead of the head point, the tail cap half a width behind
        // the last point, and the unused vertices fold onto the tail cap.
        Assert.Equal(new Vector3(37.5f, 7.5f, 5), v[0]);
        Assert.Equal(new Vector3(-7.5f, -7.5f, 5), v[v.Length - 1]);
        Assert.Equal(2 * (1000 + 10), mesh.Mesh.vertexCount);

        // More points than the buffer holds: the buffer doubles and the mesh with it.
        Vector2[] longBody = new Vector2[1500];
        for (int i = 0; i < longBody.Length; i++)
        {
            longBody[i] = new Vector2(100 - i, 50);
        }
        mesh.SetLogicPoints(longBody, longBody.Length);
        Assert.True(mesh.Refresh(true, 10f, 5f));
        Assert.Equal(2 * (2000 + 10), mesh.Mesh.vertexCount);
        Assert.Equal(6 * (2010 - 1), mesh.Mesh.triangles.Length);
        Assert.Equal(new Vector3(100, 57.5f, 5), mesh.Mesh.vertices[2]);

        mesh.SetLogicPoints(longBody, 1);
        Assert.False(mesh.Refresh(false, 10f, 5f));
    }

    [Fact]
    public void HudLengthFollowsTheRankNoticeScore()
    {
        TestGame.ZennemexMgrAlone();
        GameObject root = new GameObject("InGameRoot");
        hud view = root.AddComponent<hud>();
        view.mLengthLabel = new GameObject("Length", typeof(RectTransform), typeof(Text)).GetComponent<Text>();
        GameData.Instance.GameMode = (int)Protocol.BattleMode.BM_Normal;
        try
        {
            GameData.Instance.UpdateBattleRankInfoNew(RankNotice(7, 123.6f));
            Assert.Equal("123", view.mLengthLabel.text);
            GameData.Instance.UpdateBattleRankInfoNew(RankNotice(7, 250f));
            Assert.Equal("250", view.mLengthLabel.text);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(root);
        }
    }

    private static Protocol.SnakeBattleRankInfoNtf RankNotice(ulong self, float energy)
    {
        Protocol.SnakeBattleRankInfoNtf ntf = new Protocol.SnakeBattleRankInfoNtf();
        ntf.iCountRank = 1;
        ntf.astSnakeBattleRankInfo[0] = new Protocol.SnakeBattleRankInfo { ullUin = self, szNickname = "me", fEnergy = energy };
        ntf.stSelfInfo.ullUin = self;
        ntf.stSelfInfo.fEnergy = energy;
        ntf.stEnemyInfo = null;
        return ntf;
    }

    [Fact]
    public void StartAttachesTheConsoleAndTheGmWindowSwitchesTheMainSnakeInvincible()
    {
        TestGame.Start("view");
        GameObject start = OblaRex.Startup.instance.gameObject;
        Assert.NotNull(start.GetComponent<DebugConsole>());
        Assert.NotNull(start.GetComponent<GMTrigger>());

        Window gm = Manager.Get<UIManager>().CreateWindow("GMCmd", true);
        EngineLoop.Run(3);
        GameObject button = gm.gameObject.transform.Find("Panel/BtnPVENB").gameObject;
        bool before = SpGameData.MainSnakeNB;
        TestGame.Click(button);
        Assert.Equal(!before, SpGameData.MainSnakeNB);
        TestGame.Click(button);
        Assert.Equal(before, SpGameData.MainSnakeNB);
    }

    [Fact]
    public void SnakeViewDrawsItsSkinnedBodyAlongTheLogicPoints()
    {
        TestGame.Start("view");
        ZennemexUnitView view = UnityEngine.Object.Instantiate(Manager.Get<AssetsManager>().Load<ZennemexUnitView>("SnakeUnit"));
        SnakeRenderer body = view.snakeRenderer;
        body.SetSkinData(Manager.Get<SnakeSkinMgr>().SkinLibrary.GetSkinData(1, 1, 0, 0, 0, 0, null, 0));
        Vector2[] points = { new Vector2(30, 0), new Vector2(20, 0), new Vector2(10, 0), new Vector2(0, 0) };
        body.SetLogicPoints(points, points.Length);
        body.SnakeWidth = 10;
        body.Refresh();

        Mesh mesh = body.transform.Find("Mesh").GetComponent<MeshFilter>().sharedMesh;
        Assert.Same(body.SnakeMesh.Mesh, mesh);
        Assert.Equal(new Vector3(30, 0, 1000), (mesh.vertices[2] + mesh.vertices[3]) / 2);
        Assert.Equal(new Vector2(0, 0), (Vector2)body.transform.Find("Tail").position);
        Assert.Equal(Vector3.one * 10, body.transform.Find("Head").localScale);
    }
}
