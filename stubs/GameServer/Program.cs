// Stand-in for the game's servers (outside code): runs the game and chat connections on 127.0.0.1 until
// the process ends, with the battle listeners beside them: state-sync battles on gamePort + 2 (of the mode the room
// request asks), lockstep battles on gamePort + 3, each battle lasting battleSeconds (default 60).
// Usage: dotnet run --project stubs/GameServer [gamePort [chatPort [battleSeconds]]]
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int gamePort = args.Length > 0 ? int.Parse(args[0]) : StandInServer.DefaultGamePort;
            int chatPort = args.Length > 1 ? int.Parse(args[1]) : gamePort + 1;
            int battleSeconds = args.Length > 2 ? int.Parse(args[2]) : 60;
            using (StandInServer server = new StandInServer(gamePort, chatPort))
            using (BattleService battle = new BattleService(gamePort + 2, true))
            using (BattleService lockStep = new BattleService(gamePort + 3))
            {
                battle.Log = lockStep.Log = Console.WriteLine;
                battle.BattleSeconds = lockStep.BattleSeconds = battleSeconds;
                battle.Start();
                lockStep.Start();
                server.Game.Battle = battle;
                server.Log = Console.WriteLine;
                server.Start();
                Console.WriteLine("GameServer: game on 127.0.0.1:" + server.GamePort + ", chat on 127.0.0.1:" + server.ChatPort
                    + ", battles on 127.0.0.1:" + battle.Port + " (state-sync) and " + lockStep.Port + " (lockstep)");
                ManualResetEvent quit = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
                quit.WaitOne();
            }
            return 0;
        }
    }
}
