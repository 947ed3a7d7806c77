using System;
using System.IO;
using UnityEngine;
using Xunit;
using Zalvolio;

// The start's settings step (AppLauncher.PrepareLauncherEnv): the init files read with
// InitFileHandler and put into GameSettings, where a PlayerPrefs value of the same key wins.
[Collection("Engine")]
public class StartTests
{
    [Fact]
    public void InitFileKeyIsOverriddenByPlayerPrefs()
    {
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N")));
        PlayerPrefs.DeleteKey("useApolloIIPS");
        Assert.True(LoadSettings().Get<bool>("useApolloIIPS"));

        PlayerPrefs.SetString("useApolloIIPS", "false");
        try
        {
            Assert.False(LoadSettings().Get<bool>("useApolloIIPS"));
        }
        finally
        {
            PlayerPrefs.DeleteKey("useApolloIIPS");
        }
    }

    private static GameSettings LoadSettings()
    {
        GameSettings settings = new GameSettings();
        settings.Init();
        foreach (var item in InitFileHandler.Load("system_init"))
        {
            settings.Set(item.Key, item.Value);
        }
        return settings;
    }
}
