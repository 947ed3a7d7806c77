using System;
using System.IO;
using UnityEngine;

// What the test classes share of the program's start.
static class TestGame
{
    /// <summary>A fresh persistent folder (GAME_PERSISTENT_DATA_PATH) for the starts that follow, named after the test
    /// class; its path (not yet made).</summary>
    public static string FreshPersistentFolder(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), name + "-tests-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", dir);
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

    /// <summary>Frames, as fast as they run, until done or the count runs out.</summary>
    public static void Until(Func<bool> done, int frames)
    {
        for (int i = 0; i < frames && !done(); i++)
        {
            EngineLoop.Step();
        }
    }
}
