using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine and game state are global, so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh engine world with the server stand-in on a free loopback port and a new player
/// registered and loaded into GameManager by MobileInitScript's own reply handler, as the start does.
/// </summary>
public sealed class GameWorld : IDisposable
{
	public readonly GameServer.Server Server = new GameServer.Server();

	public GameWorld(bool register = true)
	{
		EngineLoop.Reset();
		EngineLoop.PersistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Server.Start(0);
		Config.APP_URL = Server.Url;
		Config.SERVER_STATUS_URL = Server.StatusUrl;
		Config.SESSION_ID = "1";
		if (register)
		{
			HttpManager.HttpRequestResult reply = null;
			ConnectionManager.Instance.GetGameDataRegister(r => reply = r);
			RunUntil(() => reply != null);
			MobileInit("RegisterCallbackDelayed", reply);
			// The no-op action that MobileInitScript sends after the game data.
			Frames(30);
		}
	}

	public void Dispose()
	{
		EngineLoop.Reset();
		Server.Stop();
	}

	/// <summary>Runs frames of a sixtieth of a second.</summary>
	public static void Frames(int count = 1)
	{
		for (int i = 0; i < count; i++)
		{
			EngineLoop.RunFrame(1f / 60f);
		}
	}

	/// <summary>Runs frames until done holds, for at most ten seconds.</summary>
	public static void RunUntil(Func<bool> done)
	{
		DateTime end = DateTime.UtcNow.AddSeconds(10);
		while (!done() && DateTime.UtcNow < end)
		{
			EngineLoop.RunFrame(1f / 60f);
			Thread.Sleep(2);
		}
		Assert.True(done());
	}

	/// <summary>True once ConnectionManager has no action queued or waiting for its reply.</summary>
	public static bool ActionsSettled()
	{
		foreach (string list in new string[] { "queue", "sending" })
		{
			var actions = (System.Collections.ICollection)typeof(ConnectionManager).GetField(list, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ConnectionManager.Instance);
			if (actions != null && actions.Count > 0) return false;
		}
		return true;
	}

	/// <summary>A script as its scene holds it, with blank placeholders in its public fields.</summary>
	public static T Add<T>() where T : Component
	{
		return (T)HostProgram.SceneObject(typeof(T), typeof(T).Name);
	}

	/// <summary>
	/// Hands a reply to one of MobileInitScript's private reply handlers, on a script object that
	/// the engine has not started.
	/// </summary>
	public static void MobileInit(string handler, HttpManager.HttpRequestResult result)
	{
		MobileInitScript script = (MobileInitScript)RuntimeHelpers.GetUninitializedObject(typeof(MobileInitScript));
		typeof(MobileInitScript).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, new object[] { result });
	}
}
