using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the client in-process as stubs/Player does (a GameObject carrying Globals, frames stepped by the
/// engine stand-in) against the server stand-in on free loopback ports, with a copy of the shipped data
/// folder that a test may change.
/// </summary>
public class GameClient : IDisposable
{
	public readonly GameServer Server;
	public readonly string DataFolder;

	// The first use of each precompiled serializer compiles its large switch methods. Done here once, so that a
	// cold start's first replies do not come after the client's own reply timeout (a few seconds of game time,
	// which fast test frames run through quickly).
	static GameClient()
	{
		foreach (PacketOpcode opcode in Enum.GetValues(typeof(PacketOpcode)))
		{
			Type reply = Singleton<PacketManager>.Instance.GetReplyType(opcode);
			Type model = reply == null ? null : Singleton<PacketManager>.Instance.GetSerializerType(reply);
			if (model != null)
			{
				MemoryStream body = new MemoryStream();
				((ProtoBuf.Meta.TypeModel)Activator.CreateInstance(model)).Serialize(body, Activator.CreateInstance(reply));
				body.Position = 0;
				Packet.Parse(opcode, body);
			}
		}
	}

	public GameClient()
	{
		DataFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(DataFolder);
		foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
		{
			File.Copy(file, Path.Combine(DataFolder, Path.GetFileName(file)));
		}
		Server = new GameServer(DataFolder, 0, 0);
		string servers = Path.Combine(DataFolder, "LS2C_Login_Get_Server_Res.json");
		File.WriteAllText(servers, File.ReadAllText(servers).Replace("7001", Server.GamePort.ToString()));
		string settings = Path.Combine(DataFolder, "GameSettings.txt");
		File.WriteAllText(settings, "LoginServerHost=127.0.0.1\nLoginServerPort=" + Server.LoginPort + "\n");
		Environment.SetEnvironmentVariable("GAME_SETTINGS", settings);
		// The client's log goes to the file GAME_TEST_LOG names, if any.
		Application.logWriter = Environment.GetEnvironmentVariable("GAME_TEST_LOG") != null ? new StreamWriter(Environment.GetEnvironmentVariable("GAME_TEST_LOG"), true) { AutoFlush = true } : TextWriter.Null;
		PlayerLoop.Reset();
		new GameObject("Globals").AddComponent<Globals>();
	}

	// Writes the server's data for one reply type: <data folder>/<ReplyType>.json, the answer to every request of it.
	public void SetData(string replyType, string json)
	{
		foreach (string own in Directory.GetFiles(DataFolder, replyType + ".*=*.json"))
		{
			File.Delete(own);
		}
		File.WriteAllText(Path.Combine(DataFolder, replyType + ".json"), json);
	}

	// Each frame takes at least a few milliseconds of real time, so that the client's timeouts, counted in
	// game time, leave the network and the server stand-in time to answer even on a loaded machine.
	public bool RunUntil(Func<bool> done, int maxFrames = 900)
	{
		for (int i = 0; i < maxFrames && !done(); i++)
		{
			PlayerLoop.Step();
			Thread.Sleep(4);
		}
		return done();
	}

	public void Run(int frames)
	{
		RunUntil(() => false, frames);
	}

	public T Window<T>() where T : GUIWindow
	{
		return Globals.Instance.MGUIManager.GetGUIWindow<T>();
	}

	public T WaitWindow<T>(int maxFrames = 900) where T : GUIWindow
	{
		Assert.True(RunUntil(() => Window<T>() != null && Window<T>().gameObject.activeInHierarchy, maxFrames), typeof(T).Name + " did not open");
		return Window<T>();
	}

	public void Click(Component widget)
	{
		Assert.True(UICamera.Click(widget.gameObject), widget.name + " cannot be clicked");
	}

	// The centre tips on screen now.
	public List<string> Tips()
	{
		return UnityEngine.Object.FindObjectsOfType<UILabel>().Where(l => l.name == "SimpleCenterTips").Select(l => l.text).ToList();
	}

	public string Word(int id)
	{
		return Globals.Instance.MDataTableManager.GetWordText(id);
	}

	// From the start to the main screen, the way a player logs in as a guest.
	public GUIMain LoginAsGuest()
	{
		// A cold start (the first login of a run) takes longer than a window's reply.
		Click(WaitWindow<GUIPreLogin>(6000)._mGuestBtn);
		GUIMain main = WaitWindow<GUIMain>(6000);
		// The pushes that follow entering the game (girls, bags, ...) have come once the last, the gift pack's, has.
		RunUntil(() => Globals.Instance.MGameDataManager.PreferentialData.packageId != 0);
		return main;
	}

	public void Dispose()
	{
		// Closed connections end the server's reading threads, which would otherwise starve the pool.
		Globals.Instance.MLSNetManager.Disconnect();
		Globals.Instance.MGSNetManager.Disconnect();
		// The send queue is static: what is left in it would go out on the next test's connection.
		Globals.Instance.MLSNetManager.clearPendingQueue();
		// What Globals.Restart clears, and the item bags, which also outlive the scene.
		Singleton<GameStatusManager>.Instance = null;
		Singleton<ItemDataManager>.Instance = null;
		// A new install has had no announcements yet.
		GUIBBS.gBBSList.Clear();
		PlayerLoop.Reset();
		Server.Dispose();
		Directory.Delete(DataFolder, true);
	}
}
