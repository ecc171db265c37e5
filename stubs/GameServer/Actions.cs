// Stand-in for the game's server: what each action does to the stored player and what it answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	/// <summary>
	/// Each action is applied to the stored game_data (the places, creatures, storage, islands,
	/// quests, achievements and acknowledged events the player changed), so a later log-in gets them
	/// back, and answered with the fields its sender reads. Currencies, xp, level and energy, which
	/// the game counts itself, come with each batch (Server.keepState) before its actions; coins and
	/// energy an answer gives, which the game credits later, are added here.
	/// </summary>
	internal static class Actions
	{
		private static readonly Random random = new Random();

		public static JsonObject Apply(Server server, Player p, JsonObject a)
		{
			JsonObject r = new JsonObject
			{
				["result"] = Constants.RESULT_OK,
				["intParam1"] = 0,
				["intParam2"] = 0,
				["intParam3"] = 0,
				["stringParam1"] = string.Empty,
				["intList"] = new JsonArray(),
			};
			if (a == null)
			{
				r["result"] = Constants.RESULT_INVALID_INPUT;
				return r;
			}
			// An action made more than MAX_NETWORK_DELAY seconds away from the server's clock is
			// refused.
			int now = server.Clock();
			if (Math.Abs(now - J.Int(a, "ts")) > Constants.MAX_NETWORK_DELAY)
			{
				r["result"] = Constants.RESULT_INVALID_ACTION;
				return r;
			}
			try
			{
				apply(server, p, a, r, now);
			}
			catch (Exception e)
			{
				server.Log("action " + J.Int(a, "action") + " failed: " + e.Message);
				r["result"] = Constants.RESULT_INVALID_INPUT;
			}
			p.Data["lastAction"] = now;
			return r;
		}

		private static void apply(Server server, Player p, JsonObject a, JsonObject r, int now)
		{
			JsonObject d = p.Data;
			int action = J.Int(a, "action");
			int i1 = J.Int(a, "intParam1"), i2 = J.Int(a, "intParam2"), i3 = J.Int(a, "intParam3");
			int i4 = J.Int(a, "intParam4"), i5 = J.Int(a, "intParam5"), i6 = J.Int(a, "intParam6");
			string s1 = J.Str(a, "stringParam1");
			JsonArray buildings = J.Arr(d, "buildings");
			JsonArray dinos = J.Arr(d, "dinos");

			if (action == Constants.ACTION_BUILDING_BUY)
			{
				addBuilding(buildings, i1, i2, i3, i6);
			}
			else if (action == Constants.ACTION_BUILDING_GET_FROM_STORAGE)
			{
				takeFromStorage(d, Constants.OBJECT_BUILDING, i1);
				addBuilding(buildings, i1, i2, i3, i6);
			}
			else if (action == Constants.ACTION_BUILDING_MOVE)
			{
				JsonObject b = J.Find(buildings, "id", i1);
				if (b != null)
				{
					b["x"] = i4;
					b["y"] = i5;
					b["rotation"] = i6;
				}
			}
			else if (action == Constants.ACTION_BUILDING_SELL || action == Constants.ACTION_BUILDING_STORAGE)
			{
				JsonObject b = J.Find(buildings, "id", i1);
				if (b != null)
				{
					buildings.Remove(b);
					if (action == Constants.ACTION_BUILDING_STORAGE)
					{
						putInStorage(d, Constants.OBJECT_BUILDING, J.Int(b, "type"));
					}
				}
			}
			else if (action == Constants.ACTION_BUILDING_UNLOCK)
			{
				J.AddInt(J.Arr(d, "unlockedBuildings"), i1);
			}
			else if (action == Constants.ACTION_DINO_BREED)
			{
				// intParam1/2 are the parents' map ids, intParam3 the nest, intParam4 the offspring
				// chosen with a potion.
				JsonObject left = J.Find(dinos, "id", i1), right = J.Find(dinos, "id", i2);
				if (left == null || right == null)
				{
					r["result"] = Constants.RESULT_INVALID_INPUT;
					return;
				}
				List<int> offspring = Offspring(J.Int(left, "dinoId"), J.Int(right, "dinoId"), i4 > 0, now);
				int dinoId;
				if (i4 > 0)
				{
					if (!offspring.Contains(i4))
					{
						r["result"] = Constants.RESULT_INVALID_INPUT;
						return;
					}
					dinoId = i4;
				}
				else
				{
					dinoId = offspring[random.Next(offspring.Count)];
				}
				addDino(d, dinoId, i3, now, false);
				Days.Bred(d, dinoId);
				r["intParam1"] = dinoId;
				r["intParam2"] = i3;
			}
			else if (action == Constants.ACTION_UNLOCK_COLLECTION_DINO || action == Constants.ACTION_GET_DINO_FROM_COLLECTION
				|| action == Constants.ACTION_UNLOCK_LIMITED_DINO_FINAL)
			{
				addDino(d, i1, i2, now, true);
				J.AddInt(J.Arr(d, "collection"), i1);
				if (action == Constants.ACTION_UNLOCK_LIMITED_DINO_FINAL)
				{
					d["limitedDinoIdFinal"] = 0;
				}
			}
			else if (action == Constants.ACTION_BUY_DINO_STORE_DINO)
			{
				// MarketScript keeps the bought creature on offer.
				addDino(d, i1, i2, now, true);
			}
			else if (action == Constants.ACTION_GET_DINO_FROM_STORAGE)
			{
				// StorageScript puts it on the map hatched.
				takeFromStorage(d, Constants.OBJECT_DINO, i1);
				addDino(d, i1, i2, now, true);
			}
			else if (action == Constants.ACTION_REMOVE_ITEM_FROM_STORAGE)
			{
				// A discard drops the whole stack, as StorageScript does.
				JsonArray storage = J.Arr(d, "storage");
				JsonObject stack = storage.OfType<JsonObject>().FirstOrDefault(x => J.Int(x, "type") == i2 && J.Int(x, "id") == i1);
				if (stack != null) storage.Remove(stack);
			}
			else if (action == Constants.ACTION_DINO_MOVE)
			{
				JsonObject m = J.Find(dinos, "id", i1);
				if (m != null) m["nestId"] = i2;
			}
			else if (action == Constants.ACTION_DINO_RELEASE)
			{
				JsonObject m = J.Find(dinos, "id", i1);
				if (m != null) dinos.Remove(m);
			}
			else if (action == Constants.ACTION_DINO_GROW_UP)
			{
				// As MapScript hurries it when the action is queued: an egg hatches and matures 14 s
				// later, a young creature keeps its share of 10 s (4 and 3 s before the maturing quest).
				JsonObject m = J.Find(dinos, "id", i1);
				if (m == null) return;
				int ts = J.Int(a, "ts"), birth = J.Int(m, "birthTime"), span = J.Int(m, "maturationTime") - birth;
				bool early = !J.Ints(J.Arr(d, "questsDone")).Contains(Quests.QUEST_MATURE_YOUR_DINO_4);
				if (ts < birth + (int)Math.Round(span * Constants.EGG_TIME_COEF, MidpointRounding.ToEven))
				{
					m["birthTime"] = ts - 1;
					m["maturationTime"] = ts + (early ? 4 : 14);
				}
				else
				{
					float share = span <= 0 ? 1f : Math.Clamp((float)(ts - birth) / (float)span, 0f, 1f);
					m["birthTime"] = ts - (int)Math.Floor(share * (early ? 3 : 10)) - 1;
					m["maturationTime"] = J.Int(m, "birthTime") + (early ? 3 : 10);
				}
			}
			else if (action == Constants.ACTION_DINO_TAME || action == Constants.ACTION_DINO_TRAIN)
			{
				JsonObject m = J.Find(dinos, "id", i1);
				// Taming or training for gems trains the creature fully (MapScript.trainDino); a tame collects it.
				if (m != null) m["level"] = Constants.DINO_MAX_LEVEL;
				if (m != null && action == Constants.ACTION_DINO_TAME) J.AddInt(J.Arr(d, "collection"), J.Int(m, "dinoId"));
			}
			else if (action == Constants.ACTION_DINO_FEED_ISLAND)
			{
				foreach (int id in J.Ints(a["intList"] as JsonArray))
				{
					JsonObject m = J.Find(dinos, "id", id);
					if (m != null) m["lastFeedingTime"] = now;
				}
			}
			else if (action == Constants.ACTION_GENERATE_MINIGAME)
			{
				// A game of minigame intParam1 starts: it plays the head of the queue, one more game
				// is generated behind it, and the game is counted.
				JsonArray minigames = J.Arr(d, "minigames");
				if (minigames.Count > 0) minigames.RemoveAt(0);
				JsonObject generated = NewMinigame(d);
				minigames.Add(generated);
				JsonArray played = J.Arr(d, "minigamesPlayed");
				JsonObject count = J.Find(played, "id", i1);
				if (count == null) played.Add(new JsonObject { ["id"] = i1, ["count"] = 1 });
				else count["count"] = J.Int(count, "count") + 1;
				r["intParam1"] = J.Int(generated, "rewardType");
				r["intParam2"] = J.Int(generated, "rewardParam");
			}
			else if (action == Constants.ACTION_MINIGAME_RESULTS)
			{
				// Sent after a game with creature intParam1; intParam2 is the xp it earned since the
				// last report, which levels it as the game does (tame_xp to tame it, DINO_TAME_XP_COEF
				// times that for each trick, no xp at the top level); intParam4 tells that it got tamed.
				JsonObject m = J.Find(dinos, "id", i1);
				if (m != null && Dinos.getDINOS().ContainsKey(J.Int(m, "dinoId")))
				{
					int tameXp = Dinos.getDINOS()[J.Int(m, "dinoId")].tame_xp;
					int level = J.Int(m, "level"), xp = J.Int(m, "xp") + i2;
					while (level < Constants.DINO_MAX_LEVEL && xp >= (level < Constants.DINO_LEVEL_TAMED ? tameXp : tameXp * Constants.DINO_TAME_XP_COEF))
					{
						xp -= level < Constants.DINO_LEVEL_TAMED ? tameXp : tameXp * Constants.DINO_TAME_XP_COEF;
						level++;
					}
					m["level"] = level;
					m["xp"] = level >= Constants.DINO_MAX_LEVEL ? 0 : xp;
				}
				if (i4 > 0 && m != null && J.Int(m, "level") < Constants.DINO_LEVEL_TAMED)
				{
					m["level"] = Constants.DINO_LEVEL_TAMED;
				}
				if (i4 > 0 && m != null) J.AddInt(J.Arr(d, "collection"), J.Int(m, "dinoId"));
				// intParam5 is the minigame and intParam6 its score; intParam3 tells the game's treasure was taken.
				Days.MinigameResults(d, i3, i5, i6);
			}
			else if (action == Constants.ACTION_LEVEL_UP_BUY)
			{
				putInStorage(d, i1, i2);
			}
			else if (action == Constants.ACTION_MYSTERY_BOX || action == Constants.ACTION_VIDEO_REWARD)
			{
				// The box opened (intParam1 1) or the video reward completed gives its creature or
				// building into storage; either way the offer is used up.
				JsonObject offer = J.Obj(d, action == Constants.ACTION_MYSTERY_BOX ? "mysteryBox" : "videoReward");
				if (action == Constants.ACTION_VIDEO_REWARD || i1 == 1)
				{
					int type = J.Int(offer, "rewardType");
					if (type == Achievements.REWARD_DINO) putInStorage(d, Constants.OBJECT_DINO, J.Int(offer, "rewardId"));
					else if (type == Achievements.REWARD_BUILDING) putInStorage(d, Constants.OBJECT_BUILDING, J.Int(offer, "rewardId"));
				}
				offer["rewardType"] = Achievements.REWARD_NONE;
				if (action == Constants.ACTION_VIDEO_REWARD) offer["points"] = 0;
			}
			else if (action == Constants.ACTION_ISLAND_EXPAND)
			{
				JsonObject island = J.Find(J.Arr(d, "islands"), "id", i1);
				if (island != null) island["unlock"] = J.Int(island, "unlock") + 1;
				// The next expansion starts with an empty crew, as on the client.
				for (int k = 1; island != null && k <= 4; k++) island["friend" + k] = Constants.FRIEND_NONE;
			}
			else if (action == Constants.ACTION_ISLAND_FILL_POSITION)
			{
				// intParam2 is the crew slot (1-4) the helper fills.
				JsonObject island = J.Find(J.Arr(d, "islands"), "id", i1);
				if (island != null && i2 >= 1 && i2 <= 4) island["friend" + i2] = Constants.FRIEND_HELPER;
			}
			else if (action == Constants.ACTION_QUEST_PROGRESS)
			{
				JsonArray progress = J.Arr(d, "questsProgress");
				JsonObject q = J.Find(progress, "id", i1);
				if (q == null)
				{
					q = new JsonObject { ["id"] = i1 };
					progress.Add(q);
				}
				q["progress"] = i2;
				q["progress2"] = i3;
				q["miscParam"] = i4;
			}
			else if (action == Constants.ACTION_QUEST_DONE)
			{
				J.AddInt(J.Arr(d, "questsDone"), i1);
				JsonArray progress = J.Arr(d, "questsProgress");
				JsonObject q = J.Find(progress, "id", i1);
				if (q != null) progress.Remove(q);
			}
			else if (action == Constants.ACTION_MARK_QUEST_VISITED)
			{
				J.AddInt(J.Arr(d, "questsVisited"), i1);
			}
			else if (action == Constants.ACTION_ACHIEVEMENT_COMPLETED)
			{
				J.AddInt(J.Arr(d, "achievements"), i1);
				// AchievementsDoneScript grants the reward as it shows the achievement.
				CAchievement done = GameUtils.GetAchievementById(i1);
				if (done != null) Reward(d, done.reward_type, done.reward_value);
			}
			else if (action == Constants.ACTION_FRIEND_COLLECT)
			{
				// The chest just opened used the first treasure; a new one is drawn at the end.
				JsonArray treasures = J.Arr(d, "friendTreasures");
				if (treasures.Count > 0) treasures.RemoveAt(0);
				JsonObject next = DrawTreasures(d);
				JsonObject friend = J.Find(J.Arr(d, "friends"), "id", i1);
				if (friend != null) friend["energy"] = Math.Max(0, J.Int(friend, "energy") - 1);
				r["intParam1"] = J.Int(next, "type");
				r["intParam2"] = J.Int(next, "param");
			}
			else if (action == Constants.ACTION_FRIEND_QUEST_ACTION)
			{
				// A quest item on a friend's island costs that friend's energy, as a chest does.
				JsonObject friend = J.Find(J.Arr(d, "friends"), "id", i1);
				if (friend != null) friend["energy"] = Math.Max(0, J.Int(friend, "energy") - 1);
			}
			else if (action == Constants.ACTION_REQUEST_SEND)
			{
				// intList holds the receiving players' ids; intParam6 the day's "already sent" mark
				// SendGiftScript sets for each of them, who are counted as sent to today.
				string mark = i6 == Gifts.FRIEND_GIFT_BIT ? "gift" : i6 == Gifts.FRIEND_ENERGY_BIT ? "energy"
					: i6 == Gifts.FRIEND_NEIGHBOR_BIT ? "neighbor" : i6 == Gifts.FRIEND_EXPAND_BIT ? "expand" : null;
				foreach (int friendId in J.Ints(a["intList"] as JsonArray))
				{
					JsonObject sent = J.Find(J.Arr(d, "sentGifts"), "friendId", friendId);
					if (sent == null) J.Arr(d, "sentGifts").Add(sent = new JsonObject { ["friendId"] = friendId, ["day"] = now / Days.DAY });
					if (mark != null) sent[mark] = true;
					sent["sent"] = J.Int(sent, "sent") + 1;
					Player to = server.GetPlayer(friendId);
					if (to == null) continue;
					to.Requests.Add(new JsonObject
					{
						["requestId"] = nextRequestId++,
						["type"] = i1,
						["senderId"] = p.Id,
						["senderFbuid"] = J.Str(d, "fbUid"),
						["fromName"] = J.Str(d, "firstName"),
						["message"] = s1,
						["param1"] = i2,
						["param2"] = i3,
						["param3"] = i4,
						["responseValue"] = i5,
					});
				}
			}
			else if (action == Constants.ACTION_REQUEST_PROCESS)
			{
				int requestId;
				if (int.TryParse(s1, out requestId))
				{
					// An accepted gift of a creature or building goes to storage, as RequestItemScript puts it.
					JsonObject gift = p.Requests.FirstOrDefault(x => J.Int(x, "requestId") == requestId);
					if (gift != null && i1 == 1 && J.Int(gift, "type") == Gifts.REQUEST_GIFT_SENT)
					{
						int kind = J.Int(gift, "param1"), p2 = J.Int(gift, "param2"), p3 = J.Int(gift, "param3");
						if (kind == Gifts.GIFT_DINO || (kind == Gifts.GIFT_MYSTERY && p2 == Gifts.MYSTERY_GIFT_DINO))
							putInStorage(d, Constants.OBJECT_DINO, kind == Gifts.GIFT_DINO ? p2 : p3);
						else if (kind == Gifts.GIFT_BUILDING || (kind == Gifts.GIFT_MYSTERY && p2 == Gifts.MYSTERY_GIFT_BUILDING))
							putInStorage(d, Constants.OBJECT_BUILDING, kind == Gifts.GIFT_BUILDING ? p2 : p3);
					}
					p.Requests.RemoveAll(q => J.Int(q, "requestId") == requestId);
				}
			}
			else if (action == Constants.ACTION_GET_REQUESTS)
			{
				r["stringParam1"] = RequestList(p).ToJsonString();
			}
			else if (action == Constants.ACTION_MISSION_COMPLETE)
			{
				// The creatures the mission takes leave the map: for each slot not filled with gems, a
				// grown, fully trained creature of that kind, as MissionItemScript counted it.
				JsonObject mission = J.Obj(d, "mission");
				List<int> filled = J.Ints(mission["complete"] as JsonArray);
				List<int> wanted = J.Ints(mission["dinos"] as JsonArray);
				JsonArray back = new JsonArray();
				HashSet<int> used = new HashSet<int>();
				for (int k = 0; k < wanted.Count; k++)
				{
					if (filled.Contains(k)) continue;
					foreach (JsonNode n in dinos)
					{
						JsonObject m = (JsonObject)n;
						int id = J.Int(m, "id");
						if (J.Int(m, "dinoId") == wanted[k] && !used.Contains(id) && J.Int(m, "maturationTime") <= now && J.Int(m, "level") >= Constants.DINO_MAX_LEVEL)
						{
							used.Add(id);
							back.Add(id);
							break;
						}
					}
				}
				r["intList"] = back;
				foreach (int id in used) dinos.Remove(J.Find(dinos, "id", id));
				// MissionFinale grants the reward with its window.
				Reward(d, J.Int(mission, "rewardType"), J.Int(mission, "rewardParam"));
				mission["complete"] = new JsonArray();
				mission["validFrom"] = 0;
				mission["validUntil"] = 0;
				// The next one may come after the wait MissionFinale counts too.
				bool questDone = J.Ints(J.Arr(d, "questsDone")).Contains(Quests.QUEST_ARNIES_MISSIONS_26);
				mission["nextFrom"] = now + (questDone ? Constants.MISSION_COMPLETED_WAIT_TIME : Constants.MISSION_COMPLETED_WAIT_TIME_INITIAL);
			}
			else if (action == Constants.ACTION_MISSION_FILL_DINO)
			{
				J.AddInt(J.Arr(J.Obj(d, "mission"), "complete"), i1);
			}
			else if (action == Constants.ACTION_EVENT_ACKNOWLEDGED)
			{
				if (i1 == Constants.EVENT_NEW_VERSION) d["showPopupVersion"] = false;
				else if (i1 == Constants.EVENT_NEW_DEALS) d["showPopupDeal"] = false;
				else if (i1 == Constants.EVENT_NEW_DEALS_GEMS) d["showPopupDealGems"] = false;
				else if (i1 == Constants.EVENT_INITIAL_DINO_STORE) d["showPopupDinostore"] = false;
				else if (i1 == Constants.EVENT_LIMITED_DINO) d["limitedDinoId"] = 0;
				else if (i1 == Constants.EVENT_LIMITED_DINO_FINAL) d["limitedDinoIdFinal"] = 0;
				else if (i1 == Constants.EVENT_WEEKLY_RESULTS) J.Obj(d, "weeklyResults")["valid"] = false;
				else if (i1 == Constants.EVENT_MISSION_VIEWED) J.Obj(d, "mission")["wasViewed"] = true;
			}
			else if (action == Constants.ACTION_SAVE_SETTINGS)
			{
				d["settings"] = i1;
			}
			else if (action == Constants.ACTION_LOST_DINO_REMOVE)
			{
				d["lostDinoId"] = 0;
			}
			else if (action == Constants.ACTION_ADD_RELEASED_DINO_SHARED)
			{
				d["releasedDinosShared"] = J.Int(d, "releasedDinosShared") + 1;
			}
			else if (action == Constants.ACTION_LOG_OUT_FACEBOOK)
			{
				d["fbUid"] = string.Empty;
				d["facebookValid"] = false;
			}
			else if (action == Constants.ACTION_CONNECT_WITH_FACEBOOK || action == Constants.ACTION_GET_USER_INFO_BY_FBUID
				|| action == Constants.ACTION_ADD_FBUID_TO_CURRENT_USER)
			{
				// No social network answers here, so no token names an account: no other game is
				// found, nothing gets connected, no id is given.
				r["intParam1"] = 0;
				r["intParam2"] = 0;
				r["stringParam1"] = string.Empty;
			}
			else if (action == Constants.ACTION_BUY_GEMS_GOOGLE_PLAY || action == Constants.ACTION_BUY_GEMS_AMAZON)
			{
				// No store can confirm a receipt here: the purchase is refused, no gems. The
				// transaction id goes back so the client can drop its record.
				r["intParam1"] = Constants.RESULT_NOT_AUTHORIZED;
				r["intParam2"] = 0;
				r["stringParam1"] = s1;
			}
			else if (action == Constants.ACTION_BUY_BUNDLE)
			{
				r["intParam1"] = i1;
				r["intParam2"] = bundleCoins(d, i1);
				// The bundles whose window waits for this answer credit its coins after the state went.
				if (i1 == Bundles.BUNDLE_DINOS || i1 == Bundles.BUNDLE_BUILDINGS) d["coins"] = J.Int(d, "coins") + bundleCoins(d, i1);
				JsonArray items = new JsonArray();
				List<int> ids = i1 == Bundles.BUNDLE_DINOS ? bundleDinos(now) : i1 == Bundles.BUNDLE_BUILDINGS ? bundleBuildings() : new List<int>();
				foreach (int id in ids)
				{
					items.Add(id);
					putInStorage(d, i1 == Bundles.BUNDLE_DINOS ? Constants.OBJECT_DINO : Constants.OBJECT_BUILDING, id);
				}
				r["intList"] = items;
				foreach (int[] item in catalogueBundle(i1, i2))
				{
					putInStorage(d, item[0], item[1]);
				}
			}
			else if (action == Constants.ACTION_GAMBLING_WHEEL)
			{
				// The game spends a free spin first whenever it has one.
				if (J.Int(d, "freeGambling") > 0) d["freeGambling"] = J.Int(d, "freeGambling") - 1;
				gamblingWheel(d, i1 == 0, r, now);
			}
		}

		/// <summary>
		/// A treasure hidden in a minigame: none, coins by the player's wealth, or gems.
		/// </summary>
		public static JsonObject NewMinigame(JsonObject d)
		{
			int roll = random.Next(10);
			int type = roll < 4 ? Constants.MINIGAME_REWARD_TYPE_NONE : roll < 9 ? Constants.MINIGAME_REWARD_TYPE_COINS : Constants.MINIGAME_REWARD_TYPE_GEMS;
			int param = 0;
			if (type == Constants.MINIGAME_REWARD_TYPE_COINS)
			{
				param = Math.Max(Constants.MINIGAME_REWARD_TYPE_COINS_MIN, (int)(J.Int(d, "coins") * Constants.MINIGAME_REWARD_TYPE_COINS_COEF));
			}
			else if (type == Constants.MINIGAME_REWARD_TYPE_GEMS)
			{
				param = random.Next(Constants.MINIGAME_REWARD_TYPE_GEMS_FROM, Constants.MINIGAME_REWARD_TYPE_GEMS_TO + 1);
			}
			return new JsonObject { ["rewardType"] = type, ["rewardParam"] = param };
		}

		/// <summary>
		/// The offers a log-in brings once due: an item deal as long as a catalogue deal week, of
		/// Deals.MIN_DEAL_ITEMS creatures and buildings at discounts within Deals' ranges; and every
		/// MYSTERY_BOX_INTERVAL a mystery box, its reward one of its items.
		/// </summary>
		public static void Offers(JsonObject d, int now)
		{
			JsonObject deal = J.Obj(d, "deal");
			if (J.Int(deal, "validTo") <= now)
			{
				CDeal week = Deals.getDEALSList()[0];
				JsonArray items = new JsonArray();
				for (int k = 0; k < Deals.MIN_DEAL_ITEMS; k++)
				{
					bool dino = k % 2 == 0;
					int id = dino ? randomDino(Dinos.getRARITIES().Keys.ElementAt(k / 2 % Dinos.getRARITIES().Count), now)
						: randomBuilding(k % 4 == 1 ? Buildings.BTYPE_NATURE : Buildings.BTYPE_DECORATIONS, k / 2 % 2 == 1);
					int discount = dino ? random.Next(Deals.DEAL_DISCOUNT_FROM_DINO, Deals.DEAL_DISCOUNT_TO_DINO + 1)
						: random.Next(Deals.DEAL_DISCOUNT_FROM_BUILDING, Deals.DEAL_DISCOUNT_TO_BUILDING + 1);
					if (id > 0) items.Add(new JsonObject { ["type"] = dino ? Achievements.REWARD_DINO : Achievements.REWARD_BUILDING, ["id"] = id, ["discount"] = discount });
				}
				deal["validTo"] = now + week.valid_to - week.valid_from + 1;
				deal["items"] = items;
				d["showPopupDeal"] = true;
			}
			JsonObject box = J.Obj(d, "mysteryBox");
			if (J.Int(box, "rewardType") == Achievements.REWARD_NONE && J.Int(d, "mysteryBoxNext") <= now)
			{
				JsonArray items = new JsonArray();
				foreach (int rarity in new[] { Dinos.RARITY_RARE, Dinos.RARITY_ENDANGERED, Dinos.RARITY_LEGENDARY })
				{
					int id = randomDino(rarity, now);
					if (id > 0) items.Add(new JsonObject { ["type"] = Achievements.REWARD_DINO, ["id"] = id, ["discount"] = 0 });
				}
				foreach (int type in new[] { Buildings.BTYPE_NATURE, Buildings.BTYPE_DECORATIONS })
				{
					int id = randomBuilding(type, true);
					if (id > 0) items.Add(new JsonObject { ["type"] = Achievements.REWARD_BUILDING, ["id"] = id, ["discount"] = 0 });
				}
				JsonObject reward = (JsonObject)items[random.Next(items.Count)];
				box["rewardType"] = J.Int(reward, "type");
				box["rewardId"] = J.Int(reward, "id");
				box["items"] = items;
				d["mysteryBoxNext"] = now + Constants.MYSTERY_BOX_INTERVAL;
			}
		}

		private static int nextRequestId = 1;

		/// <summary>The requests waiting for the player, as game_data's "requests" list.</summary>
		public static JsonArray RequestList(Player p)
		{
			JsonArray list = new JsonArray();
			foreach (JsonObject q in p.Requests)
			{
				list.Add(q.DeepClone());
			}
			return list;
		}

		/// <summary>
		/// Draws treasure chest rewards until MAX_FRIEND_ENERGY wait, as many as a friend's energy lets
		/// the player open in one visit: the level's friend coins, one in ten gems. Answers the last.
		/// </summary>
		public static JsonObject DrawTreasures(JsonObject d)
		{
			JsonArray treasures = J.Arr(d, "friendTreasures");
			while (treasures.Count < Constants.MAX_FRIEND_ENERGY)
			{
				bool gems = random.Next(10) == 0;
				treasures.Add(new JsonObject
				{
					["type"] = gems ? Achievements.REWARD_GEMS : Achievements.REWARD_COINS,
					["param"] = gems ? random.Next(Constants.FRIEND_COLLECT_GEMS_FROM, Constants.FRIEND_COLLECT_GEMS_TO + 1) : LevelInfo(d).friend_coins,
				});
			}
			return (JsonObject)treasures[treasures.Count - 1];
		}

		/// <summary>The player's level in the catalogue (its last level past the table).</summary>
		public static CLevel LevelInfo(JsonObject d)
		{
			Dictionary<int, CLevel> levels = Levels.getLEVELS();
			int level = Math.Max(1, J.Int(d, "level"));
			return levels.ContainsKey(level) ? levels[level] : levels[levels.Keys.Max()];
		}

		private static void addBuilding(JsonArray buildings, int type, int x, int y, int rotation)
		{
			buildings.Add(new JsonObject
			{
				["id"] = J.NextId(buildings),
				["type"] = type,
				["x"] = x,
				["y"] = y,
				["rotation"] = rotation,
			});
		}

		/// <summary>
		/// A new creature on the map: an egg laid now, grown after the creature's maturation time;
		/// a hatched one (bought or taken from the collection) as if its egg time had passed.
		/// </summary>
		private static void addDino(JsonObject d, int dinoId, int nestId, int now, bool hatched)
		{
			JsonArray dinos = J.Arr(d, "dinos");
			int span = Dinos.getDINOS()[dinoId].maturation_time;
			int eggTime = hatched ? (int)Math.Round(span * Constants.EGG_TIME_COEF, MidpointRounding.ToEven) : 0;
			dinos.Add(new JsonObject
			{
				["id"] = J.NextId(dinos),
				["dinoId"] = dinoId,
				["nestId"] = nestId,
				["birthTime"] = now - eggTime,
				["maturationTime"] = now + span - eggTime,
				["lastFeedingTime"] = now,
				["level"] = Constants.DINO_LEVEL_UNTAMED,
				["xp"] = 0,
			});
		}

		/// <summary>A reward the game grants by itself (GameManager.AddReward): a creature or building goes to storage.</summary>
		public static void Reward(JsonObject d, int type, int id)
		{
			if (type == Achievements.REWARD_DINO && Dinos.getDINOS().ContainsKey(id)) putInStorage(d, Constants.OBJECT_DINO, id);
			else if (type == Achievements.REWARD_BUILDING) putInStorage(d, Constants.OBJECT_BUILDING, id);
		}

		/// <summary>The stored requests of a player read back, request ids going on after theirs.</summary>
		public static void LoadRequests(Player p, JsonArray list)
		{
			foreach (JsonObject q in (list ?? new JsonArray()).OfType<JsonObject>())
			{
				p.Requests.Add((JsonObject)q.DeepClone());
				nextRequestId = Math.Max(nextRequestId, J.Int(q, "requestId") + 1);
			}
		}

		private static void putInStorage(JsonObject d, int type, int id)
		{
			JsonArray storage = J.Arr(d, "storage");
			foreach (JsonNode n in storage)
			{
				JsonObject s = (JsonObject)n;
				if (J.Int(s, "type") == type && J.Int(s, "id") == id)
				{
					s["count"] = J.Int(s, "count") + 1;
					return;
				}
			}
			storage.Add(new JsonObject { ["type"] = type, ["id"] = id, ["count"] = 1 });
		}

		private static void takeFromStorage(JsonObject d, int type, int id)
		{
			JsonArray storage = J.Arr(d, "storage");
			foreach (JsonNode n in storage)
			{
				JsonObject s = (JsonObject)n;
				if (J.Int(s, "type") == type && J.Int(s, "id") == id)
				{
					int count = J.Int(s, "count") - 1;
					if (count > 0) s["count"] = count;
					else storage.Remove(s);
					return;
				}
			}
		}

		private static bool cannotBeBredEnabled(CDino dino, int now)
		{
			return dino.enabled_from <= now && now < dino.enabled_to;
		}

		/// <summary>
		/// The creatures two parents can have, as the breeding window lists them: marking, marking
		/// colour and skin colour each from one of the parents; one that cannot be bred only while
		/// its time window runs, or with a potion once the window has opened.
		/// </summary>
		public static List<int> Offspring(int leftId, int rightId, bool potion, int now)
		{
			CDino left = Dinos.getDINOS()[leftId], right = Dinos.getDINOS()[rightId];
			List<int> list = new List<int>();
			foreach (CDino dino in Dinos.getDINOSList())
			{
				if ((dino.marking == left.marking || dino.marking == right.marking)
					&& (dino.marking_color == left.marking_color || dino.marking_color == right.marking_color)
					&& (dino.skin_color == left.skin_color || dino.skin_color == right.skin_color)
					&& (!dino.cannot_be_bred || cannotBeBredEnabled(dino, now) || (potion && dino.enabled_from <= now)))
				{
					list.Add(dino.id);
				}
			}
			return list;
		}

		/// <summary>A creature of the rarity that can be had now (not a limited one) and whose kind the
		/// catalogue holds, or 0.</summary>
		private static int randomDino(int rarity, int now)
		{
			List<int> ids = Dinos.getDINOSList().Where(x => x.rarity == rarity && !x.cannot_be_bred && Dinos.getKINDS().ContainsKey(x.kind)).Select(x => x.id).ToList();
			return ids.Count == 0 ? 0 : ids[random.Next(ids.Count)];
		}

		/// <summary>A building of the type for sale, for gems when premium, for coins otherwise.</summary>
		private static int randomBuilding(int type, bool premium)
		{
			List<int> ids = Buildings.getBUILDINGSList()
				.Where(x => x.type == type && x.can_be_bought && (x.currency == Constants.CURRENCY_GEMS) == premium)
				.Select(x => x.id).ToList();
			return ids.Count == 0 ? 0 : ids[random.Next(ids.Count)];
		}

		/// <summary>The bundle's coins: its percentage of the level's base coins, to the hundred as the card shows them.</summary>
		private static int bundleCoins(JsonObject d, int bundleId)
		{
			Dictionary<int, CBundleItem> items = Bundles.getBUNDLE_ITEMS();
			if (!items.ContainsKey(bundleId)) return 0;
			return Utils.PreciseRoundToSpaces((float)items[bundleId].coins / 100f * (float)LevelInfo(d).base_coins, 2);
		}

		/// <summary>Five creatures: one legendary, the others rare or endangered.</summary>
		private static List<int> bundleDinos(int now)
		{
			List<int> ids = new List<int> { randomDino(Dinos.RARITY_LEGENDARY, now) };
			while (ids.Count < 5)
			{
				ids.Add(randomDino(random.Next(2) == 0 ? Dinos.RARITY_RARE : Dinos.RARITY_ENDANGERED, now));
			}
			return ids.Where(x => x > 0).ToList();
		}

		/// <summary>
		/// The contents of the bundles that BundleWindowScript lays out from the catalogue, as {object
		/// type, id}: the nests, the statues of the kind param, the starter pack's lighthouse and
		/// creatures.
		/// </summary>
		private static List<int[]> catalogueBundle(int bundleId, int param)
		{
			List<int[]> items = new List<int[]>();
			if (bundleId == Bundles.BUNDLE_NESTS)
			{
				items.Add(new int[] { Constants.OBJECT_BUILDING, Buildings.BUILDING_LOVE_NEST_35 });
				for (int k = 0; k < 4; k++) items.Add(new int[] { Constants.OBJECT_BUILDING, Buildings.BUILDING_NEST_21 });
			}
			else if (bundleId == Bundles.BUNDLE_STATUES && Bundles.getBUNDLE_STATUES_ITEMS().ContainsKey(param))
			{
				foreach (int id in Bundles.getBUNDLE_STATUES_ITEMS()[param].buildings) items.Add(new int[] { Constants.OBJECT_BUILDING, id });
			}
			else if (bundleId == Bundles.BUNDLE_STARTER)
			{
				items.Add(new int[] { Constants.OBJECT_BUILDING, Buildings.BUILDING_GATED_RED_LIGHTHOUSE_86 });
				foreach (int id in Bundles.getBUNDLE_ITEMS()[bundleId].parameters.Where(x => Dinos.getDINOS().ContainsKey(x))) items.Add(new int[] { Constants.OBJECT_DINO, id });
			}
			return items;
		}

		/// <summary>Five premium nature and decoration buildings.</summary>
		private static List<int> bundleBuildings()
		{
			List<int> ids = new List<int>();
			for (int k = 0; k < 5; k++)
			{
				ids.Add(randomBuilding(k % 2 == 0 ? Buildings.BTYPE_NATURE : Buildings.BTYPE_DECORATIONS, true));
			}
			return ids.Where(x => x > 0).ToList();
		}

		/// <summary>
		/// The wheels' slices in GamblingWheelScript's order: {type, param}. A slot is drawn at
		/// random; its reward is computed from it.
		/// </summary>
		private static int[][] wheelSlots(bool lucky)
		{
			int dino = Constants.GAMBLING_WHEEL_DINO;
			if (lucky)
			{
				return new int[][]
				{
					new int[] { Constants.GAMBLING_WHEEL_ENERGY, 0 }, new int[] { dino, Dinos.RARITY_UNCOMMON },
					new int[] { dino, Dinos.RARITY_COMMON }, new int[] { Constants.GAMBLING_WHEEL_COINS, 0 },
					new int[] { dino, Dinos.RARITY_UNCOMMON }, new int[] { Constants.GAMBLING_WHEEL_DECOR, 0 },
					new int[] { dino, Dinos.RARITY_RARE }, new int[] { Constants.GAMBLING_WHEEL_NATURE, 0 },
				};
			}
			return new int[][]
			{
				new int[] { dino, Dinos.RARITY_ENDANGERED }, new int[] { dino, Dinos.RARITY_RARE },
				new int[] { dino, Dinos.RARITY_RARE }, new int[] { dino, Dinos.RARITY_RARE },
				new int[] { dino, Dinos.RARITY_ENDANGERED }, new int[] { Constants.GAMBLING_WHEEL_DECOR, 1 },
				new int[] { dino, Dinos.RARITY_LEGENDARY }, new int[] { Constants.GAMBLING_WHEEL_NATURE, 1 },
			};
		}

		private static void gamblingWheel(JsonObject d, bool lucky, JsonObject r, int now)
		{
			int[][] wheel = wheelSlots(lucky);
			int slot = random.Next(wheel.Length);
			int type = wheel[slot][0], param = wheel[slot][1];
			int rewardType = 0, rewardParam = 0;
			if (type == Constants.GAMBLING_WHEEL_DINO)
			{
				rewardType = Achievements.REWARD_DINO;
				rewardParam = randomDino(param, now);
				putInStorage(d, Constants.OBJECT_DINO, rewardParam);
			}
			else if (type == Constants.GAMBLING_WHEEL_NATURE || type == Constants.GAMBLING_WHEEL_DECOR)
			{
				rewardType = Achievements.REWARD_BUILDING;
				rewardParam = randomBuilding(type == Constants.GAMBLING_WHEEL_NATURE ? Buildings.BTYPE_NATURE : Buildings.BTYPE_DECORATIONS, param > 0);
				putInStorage(d, Constants.OBJECT_BUILDING, rewardParam);
			}
			else if (type == Constants.GAMBLING_WHEEL_COINS)
			{
				rewardType = Achievements.REWARD_COINS;
				rewardParam = LevelInfo(d).base_coins;
				d["coins"] = J.Int(d, "coins") + rewardParam;
			}
			else if (type == Constants.GAMBLING_WHEEL_ENERGY)
			{
				rewardType = Achievements.REWARD_ENERGY;
				rewardParam = J.Int(d, "maxEnergy");
				d["energy"] = J.Int(d, "energy") + rewardParam;
				d["energyTime"] = now;
			}
			r["intParam1"] = rewardType;
			r["intParam2"] = rewardParam;
			r["intParam3"] = slot;
		}
	}
}
