using System;
using System.IO;
using Ionic.Zip;
using Xunit;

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
}
