using System;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Does the engine's part and no more: makes the scene's root objects (an EventSystem and a GameObject carrying
    /// OblaRex.Startup) and runs the engine stand-in's frame loop until Application.Quit or the frame count given
    /// as the first argument (default: run until Quit).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = args.Length > 0 ? int.Parse(args[0]) : int.MaxValue;

            Type eventSystem = Type.GetType("UnityEngine.EventSystems.EventSystem, Game");
            if (eventSystem != null)
            {
                new GameObject("EventSystem", eventSystem);
            }
            else
            {
                // TODO: drop this branch once UnityEngine.EventSystems.EventSystem is in the build
                Console.WriteLine("host: UnityEngine.EventSystems.EventSystem is not in the build yet");
            }

            Type startup = Type.GetType("OblaRex.Startup, Game");
            GameObject root = new GameObject("Startup");
            if (startup != null)
            {
                root.AddComponent(startup);
            }
            else
            {
                Console.WriteLine("host: OblaRex.Startup is not in the build yet");
            }

            // The scene's service objects the code reaches through their static Instance and never makes:
            // the analytics manager (GameGoliath) and the rate popup (GameRate).
            new GameObject("GameGoliath", typeof(GameGoliath));
            new GameObject("GameRate", typeof(GameRate));

            int ran = EngineLoop.Run(frames);
            Console.WriteLine("host: ran " + ran + " frames, time " + Time.time.ToString("F2") + " s" + (EngineLoop.HasQuit ? ", Application.Quit" : ""));
            return 0;
        }
    }
}
