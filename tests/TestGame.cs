using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using Zalvolio;

// What the test classes share of the program's start.
static class TestGame
{
    /// <summary>A fresh persistent folder (GAME_PERSISTENT_DATA_PATH) for the starts that follow, named after the test
    /// class; its path (not yet made). The analytics posts of those starts go to this machine (GOLIATH_ENDPOINT).</summary>
    public static string FreshPersistentFolder(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), name + "-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", dir);
        Environment.SetEnvironmentVariable("GOLIATH_ENDPOINT", "http://127.0.0.1:8711/");
        return dir;
    }

    /// <summary>The start as host/Program.cs makes it, on a fresh persistent folder: its scene, then 300 frames.</summary>
    public static void Start(string name)
    {
        FreshPersistentFolder(name);
        EngineLoop.Reset();
        Host.Program.MakeScene();
        EngineLoop.Run(300);
    }

    /// <summary>Without a start: a manager container holding the ZennemexMgr (GameData's rank notice reads it).</summary>
    public static void ZennemexMgrAlone()
    {
        if (Manager.GetMgrContainer() == null)
        {
            new GameObject("Managers").AddComponent<SimpleMgrContainer>();
        }
        if (!Manager.Contains<ZennemexMgr>())
        {
            Manager.RegisterManager<ZennemexMgr>();
        }
    }

    /// <summary>The game server switched to the stand-in's game side on the port, the way a jump notice does.</summary>
    public static void SwitchGameServer(int port)
    {
        Manager.Get<OblaRex.ProfileMgr>().Servers.SetAndSwitchJumpServer(new Profile.ServerInfo
        {
            name = "jumpServer",
            host = "127.0.0.1",
            guest_host = "127.0.0.1",
            guest_android_port = port,
            battle_host = "127.0.0.1",
        });
    }

    /// <summary>Frames, as fast as they run, until done or the count runs out.</summary>
    public static void Until(Func<bool> done, int frames)
    {
        for (int i = 0; i < frames && !done(); i++)
        {
            EngineLoop.Step();
        }
    }

    /// <summary>A click on the object, as the event system sends it.</summary>
    public static void Click(GameObject button)
    {
        ExecuteEvents.Execute(button, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
    }

    /// <summary>The text a message window (TipsWindow, HintWindow, ...) shows in its view, or null while none is shown.</summary>
    public static string ShownText(string window)
    {
        GameObject view = Manager.Get<UIManager>().GetWindow(window)?.gameObject;
        return view == null ? null : view.transform.Find("Text").GetComponent<UnityEngine.UI.Text>().text;
    }
}
