// Stand-in for the game's server: one player as the server keeps it in memory.
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace GameServer
{
	public class Player
	{
		public int Id;
		public string Hash;
		public string Sid;

		/// <summary>The player's game_data, as GameManager.GameData.Deserialize reads it.</summary>
		public JsonObject Data;

		/// <summary>The last action batch answered, to answer a retry of it the same.</summary>
		public int LastSeq;
		public JsonObject LastReply;

		/// <summary>Requests and gifts sent to this player by others, until processed.</summary>
		public List<JsonObject> Requests = new List<JsonObject>();
	}
}
