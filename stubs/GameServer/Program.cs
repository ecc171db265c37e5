// Stand-in for the game's server: the console start of the stand-in.
using System;
using System.IO;

namespace GameServer
{
	public static class Program
	{
		// dotnet run --project stubs/GameServer [port [folder]]; serves http://127.0.0.1:<port>/dinos/
		// until Ctrl+C, keeping its players in folder/server-players.json when a folder is given.
		public static int Main(string[] args)
		{
			int port = 8080;
			if (args.Length > 0 && !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: GameServer [port [folder]]");
				return 2;
			}
			Server server = new Server();
			server.Log = Console.WriteLine;
			if (args.Length > 1)
			{
				Directory.CreateDirectory(args[1]);
				server.DataFile = Path.Combine(args[1], "server-players.json");
			}
			server.Start(port);
			Console.WriteLine("Game server stand-in on " + server.Url);

			server.WaitForShutdown();
			server.Stop();
			return 0;
		}
	}
}
