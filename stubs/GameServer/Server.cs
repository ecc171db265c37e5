// Stand-in for the game's server: HTTP on 127.0.0.1 under /dinos/, speaking ConnectionManager's protocol.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;

namespace GameServer
{
	/// <summary>
	/// The server: register, login, gamedata, action and status under /dinos/ (the protocol is
	/// described in ConnectionManager.cs). Players live in memory while it runs, and in DataFile when
	/// one is given, so a later run still knows them. Start(0) picks a free port, for tests.
	/// </summary>
	public class Server
	{
		private WebApplication app;
		private readonly object sync = new object();
		private readonly Dictionary<int, Player> players = new Dictionary<int, Player>();
		private readonly Dictionary<string, Player> sessions = new Dictionary<string, Player>();
		// User id FRIEND_HELPER is the game's own helper friend, never a player.
		private int nextUserId = Constants.FRIEND_HELPER + 1;
		// The helper friend's island, which every player may visit.
		private Player helper;

		public int Port { get; private set; }
		public string Url { get { return "http://127.0.0.1:" + Port + "/dinos/"; } }
		public string StatusUrl { get { return Url + "status"; } }

		/// <summary>While true the status URL answers "down" and nothing else is answered (maintenance).</summary>
		public bool Down { get; set; }

		public Action<string> Log = delegate { };

		/// <summary>Seconds the server's clock runs ahead of the real one (a test moves it to a new day or week).</summary>
		public int Ahead;

		/// <summary>The server's clock, unix seconds.</summary>
		public int Clock()
		{
			return Now() + Ahead;
		}

		/// <summary>A JSON file the players are read from at Start and written to after each change.</summary>
		public string DataFile;

		public void Start(int port)
		{
			load();
			helper = new Player { Id = Constants.FRIEND_HELPER, Data = NewGame.Helper(Now()) };
			WebApplicationBuilder builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { Args = new string[0] });
			builder.Logging.ClearProviders();
			builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
			app = builder.Build();
			app.Run(handle);
			app.StartAsync().GetAwaiter().GetResult();
			string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
			Port = new Uri(address).Port;
		}

		/// <summary>Blocks until Ctrl+C or SIGTERM.</summary>
		public void WaitForShutdown()
		{
			app.WaitForShutdownAsync().GetAwaiter().GetResult();
		}

		public void Stop()
		{
			if (app != null)
			{
				app.StopAsync().GetAwaiter().GetResult();
				((IDisposable)app).Dispose();
				app = null;
			}
		}

		private async Task handle(HttpContext ctx)
		{
			string path = ctx.Request.Path.Value ?? string.Empty;
			if (!path.StartsWith("/dinos/"))
			{
				ctx.Response.StatusCode = 404;
				return;
			}
			string command = path.Substring("/dinos/".Length).TrimEnd('/');
			if (command == "status")
			{
				await write(ctx, "text/plain", Down ? "down" : "up");
				return;
			}
			if (Down)
			{
				// In maintenance nothing else is answered.
				ctx.Response.StatusCode = 503;
				return;
			}
			Dictionary<string, string> form = await readForm(ctx.Request);
			JsonObject reply;
			lock (sync)
			{
				reply = answer(command, form);
				save();
			}
			if (reply == null)
			{
				ctx.Response.StatusCode = 404;
				return;
			}
			reply["ts"] = Clock();
			string text = reply.ToJsonString();
			Log(command + " -> " + (text.Length > 300 ? text.Substring(0, 300) + "..." : text));
			await write(ctx, "application/json", text);
		}

		private static async Task write(HttpContext ctx, string type, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			ctx.Response.ContentType = type;
			ctx.Response.ContentLength = bytes.Length;
			await ctx.Response.Body.WriteAsync(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Form fields from a urlencoded or multipart body, and from the query string.
		/// </summary>
		private static async Task<Dictionary<string, string>> readForm(HttpRequest request)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (KeyValuePair<string, StringValues> kv in request.Query)
			{
				form[kv.Key] = kv.Value.ToString();
			}
			if (request.HasFormContentType)
			{
				IFormCollection f = await request.ReadFormAsync();
				foreach (KeyValuePair<string, StringValues> kv in f)
				{
					form[kv.Key] = kv.Value.ToString();
				}
			}
			else if (request.ContentLength != 0 && (request.Method == "POST" || request.Method == "PUT"))
			{
				string body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
				foreach (KeyValuePair<string, StringValues> kv in QueryHelpers.ParseQuery(body))
				{
					form[kv.Key] = kv.Value.ToString();
				}
			}
			return form;
		}

		public static int Now()
		{
			return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		private static string field(Dictionary<string, string> form, string key)
		{
			string v;
			return form.TryGetValue(key, out v) ? v : string.Empty;
		}

		private static int intField(Dictionary<string, string> form, string key)
		{
			int v;
			return int.TryParse(field(form, key), out v) ? v : 0;
		}

		private static JsonObject result(int code)
		{
			return new JsonObject { ["result"] = code };
		}

		private static string newToken()
		{
			return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
		}

		private JsonObject answer(string command, Dictionary<string, string> form)
		{
			if (command != "register" && command != "login" && command != "gamedata" && command != "action")
			{
				return null;
			}
			if (intField(form, "version") != Constants.VERSION_SERVER)
			{
				return result(Constants.RESULT_OLD_VERSION);
			}
			if (command == "register")
			{
				return register(null);
			}
			if (command == "login")
			{
				Player p;
				if (!players.TryGetValue(intField(form, "uid"), out p) || p.Hash != field(form, "hash"))
				{
					return result(Constants.RESULT_NOT_REGISTERED);
				}
				return login(p);
			}
			if (command == "gamedata")
			{
				// The web page's session names the player; a session not seen before is a new
				// player of the page.
				Player p;
				string sid = field(form, "sid");
				if (sid.Length == 0)
				{
					return result(Constants.RESULT_NOT_LOGGED_IN);
				}
				// A visit: the session's player asks for a friend's (fid) game data.
				Player f = intField(form, "fid") == Constants.FRIEND_HELPER ? helper : null;
				if (intField(form, "fid") > 0)
				{
					if (!sessions.ContainsKey(sid) || (f == null && !players.TryGetValue(intField(form, "fid"), out f)))
					{
						return result(Constants.RESULT_INVALID_INPUT);
					}
					JsonObject visit = result(Constants.RESULT_OK);
					visit["game_data"] = f.Data.DeepClone();
					return visit;
				}
				if (!sessions.TryGetValue(sid, out p))
				{
					return register(sid);
				}
				return login(p, sid);
			}
			return action(form);
		}

		private JsonObject register(string sid)
		{
			Player p = new Player();
			p.Id = nextUserId++;
			p.Hash = newToken();
			p.Data = NewGame.Create(p.Id, Clock());
			players[p.Id] = p;
			Log("registered player " + p.Id);
			JsonObject reply = login(p, sid);
			reply["param1"] = p.Id;
			reply["param2"] = p.Hash;
			return reply;
		}

		/// <summary>
		/// Opens a new session for the player: its sid, and the stored game_data.
		/// </summary>
		private JsonObject login(Player p, string sid = null)
		{
			if (p.Sid != null)
			{
				sessions.Remove(p.Sid);
			}
			int now = Clock();
			NewGame.DailyStore(p.Data, now);
			NewGame.NextMission(p.Data, now);
			Days.LogIn(this, p.Data, now);
			p.Sid = sid ?? newToken();
			p.LastSeq = 0;
			p.LastReply = null;
			sessions[p.Sid] = p;
			p.Data["time"] = now;
			Actions.Offers(p.Data, now);
			// The mobile client reloads once refreshAt passes: the next day's store comes with it.
			p.Data["refreshAt"] = now + Constants.DINO_STORE_REFRESH_TIME;
			p.Data["requests"] = Actions.RequestList(p);
			p.Data["sentGifts"] = new JsonArray(J.Arr(p.Data, "sentGifts").Where(g => J.Int((JsonObject)g, "day") == now / Days.DAY).Select(g => g.DeepClone()).ToArray());
			JsonObject reply = result(Constants.RESULT_OK);
			reply["sid"] = p.Sid;
			reply["game_data"] = p.Data.DeepClone();
			return reply;
		}

		/// <summary>
		/// Applies a batch of actions in order. The player is the session's; uid and hash must match
		/// it. A repeated seq (HttpManager retrying) gets the stored reply.
		/// </summary>
		private JsonObject action(Dictionary<string, string> form)
		{
			Player p;
			if (!sessions.TryGetValue(field(form, "sid"), out p))
			{
				return result(Constants.RESULT_SESSION_EXPIRED);
			}
			if (form.ContainsKey("uid") && intField(form, "uid") != 0 && (intField(form, "uid") != p.Id || field(form, "hash") != p.Hash))
			{
				return result(Constants.RESULT_NOT_AUTHORIZED);
			}
			int seq = intField(form, "seq");
			if (seq == p.LastSeq && p.LastReply != null)
			{
				return (JsonObject)p.LastReply.DeepClone();
			}
			JsonArray actions;
			try
			{
				actions = JsonNode.Parse(field(form, "actions")) as JsonArray;
			}
			catch (Exception)
			{
				actions = null;
			}
			if (actions == null)
			{
				return result(Constants.RESULT_INVALID_INPUT);
			}
			// The state is the game's as the batch left; what the answers give is added after it.
			keepState(p, field(form, "state"));
			JsonArray responses = new JsonArray();
			foreach (JsonNode a in actions)
			{
				responses.Add(Actions.Apply(this, p, a as JsonObject));
			}
			JsonObject reply = result(Constants.RESULT_OK);
			reply["responses"] = responses;
			p.LastSeq = seq;
			p.LastReply = (JsonObject)reply.DeepClone();
			return reply;
		}

		private static readonly string[] STATE_KEYS = { "level", "xp", "coins", "gems", "gemsBought", "happiness", "energy", "maxEnergy", "energyTime" };

		/// <summary>
		/// Stores the counters the game sent with the batch; a state without a level (the game not
		/// loaded yet) is ignored.
		/// </summary>
		private static void keepState(Player p, string text)
		{
			JsonObject state;
			try
			{
				state = JsonNode.Parse(text) as JsonObject;
			}
			catch (Exception)
			{
				return;
			}
			if (state == null || J.Int(state, "level") < 1)
			{
				return;
			}
			// Each level reached grants its reward: GameManager.AddXp those passed on the way, NewLevelScript the last.
			for (int l = J.Int(p.Data, "level") + 1; l <= J.Int(state, "level"); l++)
			{
				CLevel level = GameUtils.GetLevel(l);
				Actions.Reward(p.Data, level.reward_type, level.reward_value);
			}
			foreach (string key in STATE_KEYS)
			{
				if (state.ContainsKey(key))
				{
					p.Data[key] = J.Int(state, key);
				}
			}
			// GameManager.StatsInfo's counters, as game_data's "stats" holds them.
			if (state["stats"] is JsonObject stats)
			{
				p.Data["stats"] = stats.DeepClone();
			}
		}

		private void load()
		{
			if (DataFile == null || !File.Exists(DataFile))
			{
				return;
			}
			foreach (JsonNode n in (JsonArray)JsonNode.Parse(File.ReadAllText(DataFile)))
			{
				Player p = new Player { Id = J.Int((JsonObject)n, "id"), Hash = (string)n["hash"], Data = (JsonObject)n["data"].DeepClone() };
				Actions.LoadRequests(p, n["requests"] as JsonArray);
				players[p.Id] = p;
				nextUserId = Math.Max(nextUserId, p.Id + 1);
			}
		}

		private void save()
		{
			if (DataFile == null)
			{
				return;
			}
			JsonArray list = new JsonArray();
			foreach (Player p in players.Values)
			{
				list.Add(new JsonObject { ["id"] = p.Id, ["hash"] = p.Hash, ["data"] = p.Data.DeepClone(), ["requests"] = Actions.RequestList(p) });
			}
			File.WriteAllText(DataFile, list.ToJsonString());
		}

		internal Player GetPlayer(int id)
		{
			Player p;
			return players.TryGetValue(id, out p) ? p : null;
		}
	}
}
