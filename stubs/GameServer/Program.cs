// Stand-in for the game's servers (outside code): runs the game and chat connections on 127.0.0.1 until
// the process ends. Usage: dotnet run --project stubs/GameServer [gamePort [chatPort]]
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
            using (StandInServer server = new StandInServer(gamePort, chatPort))
            {
                server.Log = Console.WriteLine;
                server.Start();
                Console.WriteLine("GameServer: game on 127.0.0.1:" + server.GamePort + ", chat on 127.0.0.1:" + server.ChatPort);
                ManualResetEvent quit = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
                quit.WaitOne();
            }
            return 0;
        }
    }
}
