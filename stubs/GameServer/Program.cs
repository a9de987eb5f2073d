// Stand-in of the game's web server: the console start. Port from the first argument, else env GAME_SERVER_PORT,
// else 8642 (the engine stand-in's default GAME_SERVER is http://127.0.0.1:8642/). Runs until Ctrl+C.
using System;
using System.Threading;

namespace GameServer
{
	static class Program
	{
		static void Main(string[] args)
		{
			int port;
			if (args.Length == 0 || !int.TryParse(args[0], out port)) port = Server.Setting("GAME_SERVER_PORT", 8642);
			Server server = new Server(port).Start();
			Console.WriteLine("GameServer listening on http://127.0.0.1:" + port + "/");
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
			stop.WaitOne();
			server.Stop();
		}
	}
}
