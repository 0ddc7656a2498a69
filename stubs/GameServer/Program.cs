// Stand-in for the game's login and game servers: starts GameServer with the ports and data folder of
// settings.json (beside the program, or the file given as the first argument).
using System;
using System.IO;
using System.Text.Json;
using System.Threading;

public static class Program
{
	private class Settings
	{
		public int LoginPort { get; set; }
		public int GamePort { get; set; }
		public string DataFolder { get; set; }
	}

	public static void Main(string[] args)
	{
		string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json");
		Settings settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(file));
		string data = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), settings.DataFolder);
		using (GameServer server = new GameServer(data, settings.LoginPort, settings.GamePort))
		{
			Console.WriteLine("server stand-in: login port " + server.LoginPort + ", game port " + server.GamePort + ", data " + data);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
