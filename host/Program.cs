using System;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Host
{
    /// <summary>
    /// Does the engine's part and no more: makes the scene's root objects (an EventSystem, the rate popup's
    /// GameRate, the analytics manager GameGoliath, the newsfeed board GameNewsfeed and a GameObject carrying
    /// OblaRex.Startup) and runs the engine stand-in's frame loop until Application.Quit or the frame count given as the first argument
    /// (default: run until Quit), handing each line typed on its standard input to the engine's GUI.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = args.Length > 0 ? int.Parse(args[0]) : int.MaxValue;

            MakeScene();
            // The keyboard: each line typed on stdin goes to the engine's GUI, read aside so the frames never wait for it.
            new Thread(() => { string line; while ((line = Console.ReadLine()) != null) EngineLoop.TypeLine(line); }) { IsBackground = true }.Start();

            int ran = EngineLoop.Run(frames);
            Console.WriteLine("host: ran " + ran + " frames, time " + Time.time.ToString("F2") + " s" + (EngineLoop.HasQuit ? ", Application.Quit" : ""));
            return 0;
        }

        /// <summary>The scene's root objects; the start begins when the frame loop next runs. Tests start the game with it too.</summary>
        public static void MakeScene()
        {
            new GameObject("EventSystem", typeof(EventSystem));
            new GameObject("GameRate", typeof(GameRate));
            new GameObject("GameGoliath", typeof(GameGoliath));
            new GameObject("GameNewsfeed", typeof(GameNewsfeed));
            new GameObject("Startup", typeof(OblaRex.Startup));
        }
    }
}
