using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Talks to the game server through HttpManager: registers, logs in, loads the game data and sends
/// every action the player takes, in the order the game made them.
///
/// The protocol. Every request is a form POST (HttpManager's WWWForm) to Config.APP_URL plus a
/// command; every reply is one JSON object carrying "result" (Constants.RESULT_*) and "ts", the
/// server's unix time in seconds, which sets Utils.timestampDiff.
///   register  fields version (Constants.VERSION_SERVER), platform (Utils.GetPlatform()).
///             Reply: result, param1 (new user id), param2 (auth hash, 32 hex digits), sid (session
///             id), game_data (the object GameManager.GameData.Deserialize reads).
///   login     fields version, platform, uid, hash (MobilePrefs' UserId and AuthHash), fbtoken
///             (empty when there is none). Reply: result, sid, game_data; an unknown uid or a
///             wrong hash gives RESULT_NOT_REGISTERED.
///   gamedata  fields version, platform, sid (Config.SESSION_ID, given by the web page). Reply:
///             result, sid, game_data. With fid (a friend's user id, for a visit) the reply is that
///             friend's game_data, without sid.
///   action    fields version, platform, sid, uid, hash, seq, actions, state. seq numbers the batches
///             of a session from 1; a batch whose seq the server has already answered (a retry) gets
///             the same reply again and is not applied twice. actions is a JSON array, one object per
///             ActionData in the order queued: {"action", "ts" (Utils.GetUnixTimestamp() when
///             queued), "intParam1".."intParam6", "stringParam1".."stringParam3", "intList",
///             "strList"}. state is a JSON object of the counters the game keeps itself (level, xp,
///             coins, gems, gemsBought, happiness, energy, maxEnergy, energyTime, stats, as in game_data),
///             stored before the actions (the coins and energy an answer gives come on top). Reply:
///             result, and "responses", an array as long as actions, each {"result", "intParam1",
///             "intParam2", "intParam3", "stringParam1", "intList"}; one with RESULT_OK becomes the
///             ActionResponse handed to that action's callback, any other result (an action the
///             server refused, or one made more than Constants.MAX_NETWORK_DELAY seconds from the
///             server's clock) skips the callback and
///             shows the invalid-data error.
/// Any result other than RESULT_OK fails the whole request; RESULT_OLD_VERSION opens the new
/// version window. Config.SERVER_STATUS_URL answers plain text starting with "down" while the
/// server is down; ServerStatusManager polls it after a failed action request, and queued actions
/// wait until it reports up.
/// </summary>
public sealed class ConnectionManager : SafeDestroyScript
{
	public delegate void ActionCallback(ActionResponse response);
	public delegate void GameDataCallback(GameManager.GameData data);

	/// <summary>
	/// Seconds a request may take in all, and seconds before an unanswered one is sent again.
	/// NextActionFastTimeout shortens both for the next action request only.
	/// </summary>
	private static float TIMEOUT = 30f;
	private static float TIMEOUT_RETRY = 10f;
	private static float TIMEOUT_FAST = 5f;
	private static float TIMEOUT_FAST_RETRY = 2f;

	/// <summary>
	/// Queued actions wait this long for more to join their request, unless MAX_ACTIONS_QUEUE are
	/// waiting or SendAction asks for one at once.
	/// </summary>
	private static float QUEUE_DELAY = 1f;

	private class QueuedAction
	{
		public ActionData data;
		public ActionCallback callback;
		public int timestamp;
	}

	private List<QueuedAction> queue;
	private List<QueuedAction> sending;
	private float queueTime;
	private bool sendNow;
	private bool fastTimeout;
	private int seq;
	// The head of the queue that a failed request left, sent again alone under its own number.
	private int resend;

	private ConnectionManager()
	{
	}
	private static ConnectionManager _instance = null;
	public static ConnectionManager Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject manager = new GameObject("ConnectionManager");
				_instance = manager.AddComponent<ConnectionManager>();
				_instance.initParams();
			}
			return _instance;
		}
	}

	protected override void safeDestroy()
	{
		_instance = null;
	}

	private void initParams()
	{
		this.queue = new List<QueuedAction>();
		this.sending = null;
		this.seq = 0;
	}

	public void GetGameDataRegister(HttpManager.HttpRequestCallback callback)
	{
		send("register", baseParams(), callback, TIMEOUT, TIMEOUT_RETRY);
	}

	public void GetGameDataLogIn(HttpManager.HttpRequestCallback callback, int userId, string authHash, string fbToken)
	{
		List<WWWRequestParam> p = baseParams();
		p.Add(new WWWRequestParam("uid", userId.ToString()));
		p.Add(new WWWRequestParam("hash", authHash ?? string.Empty));
		p.Add(new WWWRequestParam("fbtoken", fbToken ?? string.Empty));
		send("login", p, callback, TIMEOUT, TIMEOUT_RETRY);
	}

	/// <summary>
	/// Loads the game data of the session the web page gave, or of the friend friendId for a visit;
	/// a failure shows the error dialog and does not call back.
	/// </summary>
	public void GetGameData(GameDataCallback callback, int friendId = 0)
	{
		List<WWWRequestParam> p = baseParams();
		p.Add(new WWWRequestParam("sid", Config.SESSION_ID));
		if (friendId > 0) p.Add(new WWWRequestParam("fid", friendId.ToString()));
		send("gamedata", p, delegate(HttpManager.HttpRequestResult result)
		{
			if (result.resultType != HttpManager.HttpRequestResultType.Callback)
			{
				Utils.ErrorDialog(T._("There was an error connecting to the internet.\nPlease make sure you're connected and refresh the game."));
				return;
			}
			try
			{
				Dictionary<string, object> reply = Json.Deserialize(result.text) as Dictionary<string, object>;
				if (!checkResult(reply))
				{
					return;
				}
				string newSid = Json.Deserializer.SafeString(reply, "sid", string.Empty);
				if (newSid.Length > 1)
				{
					Config.SESSION_ID = newSid;
				}
				GameManager.GameData gameData = GameManager.GameData.Deserialize(reply["game_data"]);
				if (!gameData.valid)
				{
					throw new Exception("Invalid data");
				}
				callback(gameData);
			}
			catch (Exception e)
			{
				Utils.DebugLog(e.Message);
				Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
			}
		}, TIMEOUT, TIMEOUT_RETRY);
	}

	public void QueueAction(ActionData data)
	{
		QueueAction(data, null);
	}

	/// <summary>
	/// Adds the action to the queue; it goes out with the next request, after every action queued
	/// before it.
	/// </summary>
	public void QueueAction(ActionData data, ActionCallback callback)
	{
		if (queue.Count == 0)
		{
			queueTime = 0f;
		}
		QueuedAction qa = new QueuedAction();
		qa.data = data;
		qa.callback = callback;
		qa.timestamp = Utils.GetUnixTimestamp();
		queue.Add(qa);
	}

	public void SendAction(ActionData data)
	{
		SendAction(data, null);
	}

	/// <summary>
	/// Like QueueAction, but the request leaves in this frame's Update, or as soon as the one
	/// under way is answered.
	/// </summary>
	public void SendAction(ActionData data, ActionCallback callback)
	{
		QueueAction(data, callback);
		sendNow = true;
	}

	public void NextActionFastTimeout()
	{
		fastTimeout = true;
	}

	void Update()
	{
		if (queue.Count == 0 || sending != null || !ServerStatusManager.Instance.IsUp)
		{
			return;
		}
		queueTime += Time.deltaTime;
		if (sendNow || queueTime >= QUEUE_DELAY || queue.Count >= Constants.MAX_ACTIONS_QUEUE)
		{
			sendQueue();
		}
	}

	private void sendQueue()
	{
		int count = resend > 0 ? resend : queue.Count;
		sending = queue.GetRange(0, count);
		queue.RemoveRange(0, count);
		resend = 0;
		sendNow = false;

		List<object> actions = new List<object>();
		foreach (QueuedAction qa in sending)
		{
			Dictionary<string, object> a = new Dictionary<string, object>();
			a["action"] = qa.data.action;
			a["ts"] = qa.timestamp;
			a["intParam1"] = qa.data.intParam1;
			a["intParam2"] = qa.data.intParam2;
			a["intParam3"] = qa.data.intParam3;
			a["intParam4"] = qa.data.intParam4;
			a["intParam5"] = qa.data.intParam5;
			a["intParam6"] = qa.data.intParam6;
			a["stringParam1"] = qa.data.stringParam1 ?? string.Empty;
			a["stringParam2"] = qa.data.stringParam2 ?? string.Empty;
			a["stringParam3"] = qa.data.stringParam3 ?? string.Empty;
			a["intList"] = qa.data.intList ?? new List<int>();
			a["strList"] = qa.data.strList ?? new List<string>();
			actions.Add(a);
		}

		List<WWWRequestParam> p = baseParams();
		p.Add(new WWWRequestParam("sid", Config.SESSION_ID));
		p.Add(new WWWRequestParam("uid", MobilePrefs.Instance.UserId.ToString()));
		p.Add(new WWWRequestParam("hash", MobilePrefs.Instance.AuthHash ?? string.Empty));
		p.Add(new WWWRequestParam("seq", (++seq).ToString()));
		p.Add(new WWWRequestParam("actions", Prime31.Json.jsonEncode(actions)));
		p.Add(new WWWRequestParam("state", Prime31.Json.jsonEncode(playerState())));

		float timeout = fastTimeout ? TIMEOUT_FAST : TIMEOUT;
		float retry = fastTimeout ? TIMEOUT_FAST_RETRY : TIMEOUT_RETRY;
		fastTimeout = false;
		send("action", p, actionCallback, timeout, retry);
	}

	/// <summary>
	/// Hands each action its response in order. A failed request puts its actions back at the head
	/// of the queue (sent again alone as the same batch number, held while ServerStatusManager
	/// reports the server down), asks ServerStatusManager to check the server and tells the player to refresh.
	/// </summary>
	private void actionCallback(HttpManager.HttpRequestResult result)
	{
		List<QueuedAction> sent = sending;
		sending = null;
		if (sent == null)
		{
			return;
		}

		if (result.resultType != HttpManager.HttpRequestResultType.Callback)
		{
			queue.InsertRange(0, sent);
			resend = sent.Count;
			queueTime = 0f;
			seq--;
			ServerStatusManager.Instance.CheckStatus();
			Utils.ErrorDialog(T._("There was an error connecting to the internet.\nPlease make sure you're connected and refresh the game."));
			return;
		}

		List<object> responses;
		try
		{
			Dictionary<string, object> reply = Json.Deserialize(result.text) as Dictionary<string, object>;
			if (!checkResult(reply))
			{
				return;
			}
			responses = reply["responses"] as List<object>;
			if (responses == null || responses.Count != sent.Count)
			{
				throw new Exception("Invalid data");
			}
		}
		catch (Exception e)
		{
			Utils.DebugLog(e.Message);
			Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
			return;
		}

		bool refused = false;
		for (int i = 0; i < sent.Count; ++i)
		{
			Dictionary<string, object> r = responses[i] as Dictionary<string, object>;
			if (Json.Deserializer.SafeInt(r, "result", -1) != Constants.RESULT_OK)
			{
				Utils.DebugLog("Action " + sent[i].data.action + " refused");
				refused = true;
			}
			else if (sent[i].callback != null)
			{
				// A failing callback is logged, so the later actions still get their responses.
				try
				{
					sent[i].callback(toResponse(r));
				}
				catch (Exception e)
				{
					Utils.DebugLog(e.ToString());
				}
			}
		}
		if (refused)
		{
			Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
		}
	}

	/// <summary>
	/// The counters the game keeps itself, sent with each batch so the server's game_data keeps up.
	/// </summary>
	private Dictionary<string, object> playerState()
	{
		GameManager gm = GameManager.Instance;
		int now = Utils.GetUnixTimestamp();
		int energy = gm.Energy;
		Dictionary<string, object> state = new Dictionary<string, object>();
		state["level"] = gm.Level;
		state["xp"] = gm.Xp;
		state["coins"] = gm.Coins;
		state["gems"] = gm.Gems;
		state["gemsBought"] = gm.GemsBought;
		state["happiness"] = gm.Happiness;
		state["energy"] = energy;
		state["maxEnergy"] = gm.MaxEnergy;
		state["energyTime"] = energy < gm.MaxEnergy ? now + gm.GetTimeToNextEnergy() - Constants.ENERGY_UPDATE_TIME : now;
		GameManager.StatsInfo s = gm.Stats;
		List<object> scores = new List<object>();
		foreach (KeyValuePair<int, int> kv in s.minigameScores) scores.Add(new Dictionary<string, object> { { "id", kv.Key }, { "score", kv.Value } });
		state["stats"] = new Dictionary<string, object> { { "sumDinoscore", s.sumDinoscore }, { "sumCoinsEarned", s.sumCoinsEarned }, { "sumDinosBred", s.sumDinosBred },
			{ "sumDinosTamed", s.sumDinosTamed }, { "sumDinosTrained", s.sumDinosTrained }, { "sumDinosReleased", s.sumDinosReleased }, { "weeklyDinoscore", s.weeklyDinoscore }, { "minigameScores", scores } };
		return state;
	}

	private ActionResponse toResponse(Dictionary<string, object> r)
	{
		ActionResponse response = new ActionResponse();
		response.intParam1 = Json.Deserializer.SafeInt(r, "intParam1", 0);
		response.intParam2 = Json.Deserializer.SafeInt(r, "intParam2", 0);
		response.intParam3 = Json.Deserializer.SafeInt(r, "intParam3", 0);
		response.stringParam1 = Json.Deserializer.SafeString(r, "stringParam1", string.Empty);
		List<object> list = r.ContainsKey("intList") ? r["intList"] as List<object> : null;
		if (list != null)
		{
			foreach (object o in list)
			{
				response.intList.Add(Convert.ToInt32(o));
			}
		}
		return response;
	}

	/// <summary>
	/// True for RESULT_OK; otherwise opens the new version window or the error dialog.
	/// </summary>
	private bool checkResult(Dictionary<string, object> reply)
	{
		int resultInt = Json.Deserializer.SafeInt(reply, "result", -1);
		if (resultInt == Constants.RESULT_OK)
		{
			return true;
		}
		if (resultInt == Constants.RESULT_OLD_VERSION)
		{
			EventManager.instance.QueueEvent(new WindowEvent("Open", "NewVersionWindow"));
		}
		else
		{
			Utils.ErrorDialog(T._("The server has returned invalid data.\nPlease refresh the game."));
		}
		return false;
	}

	private List<WWWRequestParam> baseParams()
	{
		List<WWWRequestParam> p = new List<WWWRequestParam>();
		p.Add(new WWWRequestParam("version", Constants.VERSION_SERVER.ToString()));
		p.Add(new WWWRequestParam("platform", Utils.GetPlatform().ToString()));
		return p;
	}

	/// <summary>
	/// Sends through HttpManager; a reply carrying the server time updates Utils.timestampDiff
	/// before the callback runs.
	/// </summary>
	private void send(string command, List<WWWRequestParam> p, HttpManager.HttpRequestCallback callback, float timeout, float timeoutRetry)
	{
		HttpManager.Instance.SendRequest(Config.APP_URL + command, delegate(HttpManager.HttpRequestResult result)
		{
			if (result.resultType == HttpManager.HttpRequestResultType.Callback)
			{
				try
				{
					Dictionary<string, object> reply = Json.Deserialize(result.text) as Dictionary<string, object>;
					if (reply != null && reply.ContainsKey("ts"))
					{
						Utils.timestampDiff = Utils.HelperGetRealUnixTimestamp() - Json.Deserializer.SafeInt(reply, "ts", 0);
						Utils.timestampDiffInitialized = true;
					}
				}
				catch (Exception)
				{
				}
			}
			callback(result);
		}, timeout, timeoutRetry, p);
	}
}
