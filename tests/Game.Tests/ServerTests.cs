/*
 * Runs the game's register, login, action and timeout paths end to end against a server started in
 * this process on a loopback port. The constructor points Config's URLs at that server and resets
 * the session id, and Dispose stops it, so each test instance gets its own server. Replies arrive
 * only as engine frames run, so every request is followed by runUntil. register and logIn then
 * pass the reply to MobileInitScript's handler, which writes the MobilePrefs and Config.SESSION_ID
 * values that later steps and assertions read.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

/// <summary>
/// The game's connection code (MobileInitScript's reply handlers, ConnectionManager, HttpManager)
/// against the server stand-in started in this process on a free loopback port.
/// </summary>
[Collection("Engine")]
public class ServerTests : IDisposable
{
	private readonly GameServer.Server server = new GameServer.Server();

	public ServerTests()
	{
		UnityEngine.EngineLoop.PersistentDataPath = Path.Combine(Path.GetTempPath(), "game-server-tests");
		// Port 0 lets the OS choose a free port, so Start must run before the URLs are read from
		// the server.
		server.Start(0);
		Config.APP_URL = server.Url;
		Config.SERVER_STATUS_URL = server.StatusUrl;
		// A one-character session id means a 32-character id seen later can only have come from a
		// reply handler.
		Config.SESSION_ID = "1";
	}

	public void Dispose()
	{
		server.Stop();
	}

	/// <summary>Runs engine frames until done holds, for at most ten seconds.</summary>
	private static void runUntil(Func<bool> done)
	{
		DateTime end = DateTime.UtcNow.AddSeconds(10);
		while (!done() && DateTime.UtcNow < end)
		{
			UnityEngine.EngineLoop.RunFrame();
			Thread.Sleep(5);
		}
		// The assertion after the loop makes a ten-second stall fail the test instead of ending it
		// silently.
		Assert.True(done());
	}

	/// <summary>
	/// Hands a reply to one of MobileInitScript's private reply handlers, on a script object that
	/// the engine has not started (its scene fields are not needed to read a reply).
	/// </summary>
	private static void mobileInit(string handler, HttpManager.HttpRequestResult result)
	{
		// GetUninitializedObject runs no constructor or field initializer, so the handler sees
		// only the reply it is given.
		MobileInitScript script = (MobileInitScript)RuntimeHelpers.GetUninitializedObject(typeof(MobileInitScript));
		typeof(MobileInitScript).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, new object[] { result });
	}

	private static HttpManager.HttpRequestResult register()
	{
		HttpManager.HttpRequestResult reply = null;
		ConnectionManager.Instance.GetGameDataRegister(r => reply = r);
		runUntil(() => reply != null);
		mobileInit("RegisterCallbackDelayed", reply);
		return reply;
	}

	private static HttpManager.HttpRequestResult logIn()
	{
		HttpManager.HttpRequestResult reply = null;
		// Sends the id and hash that register or the test stored in MobilePrefs, so those must be
		// set first.
		ConnectionManager.Instance.GetGameDataLogIn(r => reply = r, MobilePrefs.Instance.UserId, MobilePrefs.Instance.AuthHash, null);
		runUntil(() => reply != null);
		mobileInit("LogInCallbackDelayed", reply);
		return reply;
	}

	[Fact]
	public void NewPlayerRegistersThenLogsInWithTheStoredIdAndHash()
	{
		MobilePrefs.Instance.IsUserRegistered = false;
		Assert.Equal(HttpManager.HttpRequestResultType.Callback, register().resultType);
		Assert.True(MobilePrefs.Instance.IsUserRegistered);
		Assert.True(MobilePrefs.Instance.UserId > 0);
		Assert.Equal(32, MobilePrefs.Instance.AuthHash.Length);
		string registerSid = Config.SESSION_ID;
		Assert.Equal(32, registerSid.Length);

		logIn();
		Assert.True(MobilePrefs.Instance.IsUserRegistered);
		Assert.Equal(32, Config.SESSION_ID.Length);
		Assert.NotEqual(registerSid, Config.SESSION_ID);
	}

	[Fact]
	public void UnknownPlayerIsToldToRegister()
	{
		MobilePrefs.Instance.UserId = 987654;
		// The test expects the server not to know this id and hash, so the login handler should
		// clear IsUserRegistered.
		MobilePrefs.Instance.AuthHash = new string('0', 32);
		MobilePrefs.Instance.IsUserRegistered = true;

		logIn();
		Assert.False(MobilePrefs.Instance.IsUserRegistered);
	}

	[Fact]
	public void SentActionComesBackToItsCallback()
	{
		register();
		ActionResponse response = null;
		ActionData wheel = new ActionData();
		wheel.action = Constants.ACTION_GAMBLING_WHEEL;
		wheel.intParam1 = 0;
		ConnectionManager.Instance.SendAction(wheel, r => response = r);
		runUntil(() => response != null);
		Assert.InRange(response.intParam3, 0, 7);
		Assert.True(response.intParam1 > 0 && response.intParam2 > 0);
	}

	[Fact]
	public void RequestPastItsTimeoutReachesItsCallbackAsTimeout()
	{
		// This listener never accepts or answers, so the request can end only by its 0.5-second
		// timeout, well inside runUntil's ten seconds.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		try
		{
			HttpManager.HttpRequestResult reply = null;
			string url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/dinos/login";
			HttpManager.Instance.SendRequest(url, r => reply = r, 0.5f);
			runUntil(() => reply != null);
			Assert.Equal(HttpManager.HttpRequestResultType.Timeout, reply.resultType);
		}
		finally
		{
			// Stopping in finally frees the port even when the assertion fails.
			silent.Stop();
		}
	}
}
