using System;
using System.IO;
using Ionic.Zip;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvolio;

[Collection("Engine")]
public class RestTests
{
    private static string MakeZip(string dir, params string[] names)
    {
        string path = Path.Combine(dir, "in.zip");
        using (ZipFile zip = new ZipFile())
        {
            foreach (string name in names)
            {
                zip.AddEntry(name, "data of " + name);
            }
            zip.Save(path);
        }
        return path;
    }

    private static bool Run(ZipCoroutine job, string zip, string outDir)
    {
        bool failed = false;
        job.ExceptionHandler += () => failed = true;
        var it = job.Start(zip, outDir);
        DateTime end = DateTime.Now.AddSeconds(10);
        while (it.MoveNext() && !failed && DateTime.Now < end)
        {
            System.Threading.Thread.Sleep(5);
        }
        return failed;
    }

    [Fact]
    public void ZipCoroutineExtractsEveryEntryAndReportsDone()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        var job = new ZipCoroutine();
        Assert.False(Run(job, MakeZip(dir, "a.txt", "sub/b.txt"), Path.Combine(dir, "out")));
        Assert.True(job.IsDone);
        Assert.Equal(1f, job.Progress);
        Assert.Equal("data of sub/b.txt", File.ReadAllText(Path.Combine(dir, "out", "sub", "b.txt")));
    }

    [Fact]
    public void ZipCoroutineRefusesAnArchiveWithAnEntryOutsideTheOutputDir()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        var job = new ZipCoroutine();
        Assert.True(Run(job, MakeZip(dir, "a.txt", "../evil.txt"), Path.Combine(dir, "out")));
        Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
        Assert.False(File.Exists(Path.Combine(dir, "out", "a.txt")));
    }

    [Fact]
    public void ZipCoroutineFinishesOnAnArchiveWithoutEntries()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        var job = new ZipCoroutine();
        Assert.False(Run(job, MakeZip(dir), Path.Combine(dir, "out")));
        Assert.True(job.IsDone);
    }

    // GameData in a team battle (GameMode 1): the rank notice's members fill their teams sorted by energy (the
    // first is the team lead), the team scores come from the team rank and the leading team is the 1-based
    // position of the highest score.
    [Fact]
    public void GameDataTeamNoticeSetsScoresLeaderAndTeamLead()
    {
        TestGame.ZennemexMgrAlone();
        var ntf = new Protocol.SnakeBattleRankInfoNtf();
        ntf.iCountRank = 3;
        ntf.astSnakeBattleRankInfo[0] = new Protocol.SnakeBattleRankInfo { ullUin = 11, iTeamId = 2, fEnergy = 50 };
        ntf.astSnakeBattleRankInfo[1] = new Protocol.SnakeBattleRankInfo { ullUin = 12, iTeamId = 2, fEnergy = 80 };
        ntf.astSnakeBattleRankInfo[2] = new Protocol.SnakeBattleRankInfo { ullUin = 21, iTeamId = 1, fEnergy = 10 };
        var teams = ntf.stBattleTargetNotify.stTeamRank;
        teams.iCount = 3;
        teams.astTeamRankElem[0] = new Protocol.TeamRankElem { iTeamLength = 300 };
        teams.astTeamRankElem[1] = new Protocol.TeamRankElem { iTeamLength = 900 };
        teams.astTeamRankElem[2] = new Protocol.TeamRankElem { iTeamLength = 900 };
        ntf.stBattleTargetNotify.iTeamLength = 5000;

        GameData data = GameData.Instance;
        data.GameMode = (int)Protocol.BattleMode.BM_Team;
        try
        {
            data.UpdateBattleRankInfoNew(ntf);
        }
        finally
        {
            data.GameMode = (int)Protocol.BattleMode.BM_Normal;
        }

        Assert.Equal(new[] { 300, 900, 900 }, data.TeamScores);
        Assert.Equal(2, data.HighScoreTeamId);
        Assert.Equal(5000, data.BattleEndScore);
        Assert.Equal(2, data.GetTeamMemberCount(2));
        Assert.True(data.IsTeamLead(2, 12));
        Assert.False(data.IsTeamLead(2, 11));
    }

    // GSCSVReader: the header row names the columns and fixes every row's width (short rows padded with "");
    // a cell is found by column name and row key.
    [Fact]
    public void CsvReaderFindsCellsByColumnAndRowKey()
    {
        CSVData data = new GSCSVReader().ReadCSVByString("id,price,name\r\nsword,10,Blade\r\n\r\nshield,5\r\n");
        Assert.Equal("10", new GSCSVReader().GetByDoubleKey(data, "price", "sword"));
        Assert.Equal("", new GSCSVReader().GetByDoubleKey(data, "name", "shield"));
        Assert.Equal(2, data.m_Column.Count);
        Assert.Equal("Blade", data.m_Column[0]["name"]);
    }

    public class CsvPart
    {
        public int count;
        public string name;
    }

    public class CsvRecord
    {
        public string id;
        public System.Collections.Generic.List<int> scores;
        public System.Collections.Generic.List<CsvPart> parts;
    }

    // GSCSVObjMapper: a table saved with SaveToCSVNew reads back with GetCSVNew as saved, an empty list as empty.
    [Fact]
    public void CsvMapperReadsBackEmptyListsAsSaved()
    {
        string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "records.csv");
        var saved = new System.Collections.Generic.List<CsvRecord>
        {
            new CsvRecord { id = "a", scores = new() { }, parts = new() { } },
            new CsvRecord { id = "b", scores = new() { 3, 4 }, parts = new() { new CsvPart { count = 2, name = "tail" } } },
        };
        GSCSVObjMapper.Instance.SaveToCSVNew(saved, path);
        var read = GSCSVObjMapper.Instance.GetCSVNew<CsvRecord>(path);
        Assert.Equal(new[] { "a", "b" }, read.ConvertAll(r => r.id));
        Assert.Empty(read[0].scores);
        Assert.Empty(read[0].parts);
        Assert.Equal(new[] { 3, 4 }, read[1].scores);
        Assert.Equal("tail", Assert.Single(read[1].parts).name);
    }

    // The behaviour tree's decorators end once their child fails: the succeeder with Completed, the failer with
    // Failed, the inverter with Completed.
    [Fact]
    public void DecoratorsEndWhenTheirChildFails()
    {
        foreach ((Func<WTask, WTask> make, WTask.Status expected) in new (Func<WTask, WTask>, WTask.Status)[]
        {
            (child => new WSucceederTask(child), WTask.Status.Completed),
            (child => new WFailerTask(child), WTask.Status.Failed),
            (child => new WNotTask(child), WTask.Status.Completed),
        })
        {
            WTask child = new WTask();
            WTask node = make(child);
            node.DoUpdate(0.1f);
            child.CurrStatus = WTask.Status.Failed;
            node.DoUpdate(0.1f);
            Assert.Equal(expected, node.CurrStatus);
        }
    }

    // KickOffBehave, on the server's kick-off notice: one that leaves the game running shows nothing; one that quits
    // shows the server's tip in a message box whose OK quits the game. Its box with the server's own buttons (the
    // login's version alert) is the pre-launch message box, in the game's window list too.
    [Fact]
    public void KickOffToQuitShowsTheTipAndItsOkQuits()
    {
        TestGame.Start("rest");
        UIManager ui = Manager.Get<UIManager>();
        KickOffBehave.ShowMsgBox("New version", "Later", PbProtocol.ClientBehave.BEHAVE_NULL);
        Assert.Equal("New version", ui.GetWindow("PreMessageBox").gameObject.transform.Find("TextContent").GetComponent<Text>().text);

        KickOffBehave.KickOffInGame(new PbProtocol.GSKickOffNtf { ErrorAction = (int)PbProtocol.ClientBehave.BEHAVE_RECONNECT }, "Kicked");
        Assert.Null(ui.GetWindow("MessageBox"));

        KickOffBehave.KickOffInGame(new PbProtocol.GSKickOffNtf { ErrorAction = (int)PbProtocol.ClientBehave.BEHAVE_QUITGAME }, "Kicked");
        Transform box = ui.GetWindow("MessageBox").gameObject.transform;
        Assert.True(KickOffBehave.ShowKickOffMsgBox);
        Assert.Equal("Kicked", box.Find("CanvasFollowCancel/ScrollView/Viewport/Content/View/Text").GetComponent<Text>().text);
        Assert.Equal("Notice", box.Find("CanvasFollowCancel/CanvasTitle/Text").GetComponent<Text>().text);
        Assert.False(EngineLoop.HasQuit);

        TestGame.Click(box.Find("CanvasFollowCancel/BtnFollowCancelOK").gameObject);
        Assert.False(KickOffBehave.ShowKickOffMsgBox);
        EngineLoop.Step();
        Assert.True(EngineLoop.HasQuit);
    }
}
