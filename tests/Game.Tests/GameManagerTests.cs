/*
 * Tests the game manager's state as built from the server's game data: parsing, buying, levelling,
 * energy refill, a creature's growth, and the storage and collection counts. Each test gets its
 * state from Start, which turns a small dictionary into GameData, sets the content version from it
 * and calls Initialize on the shared GameManager.Instance. Game time is moved by setting
 * Utils.timestampDiff; a negative value puts the clock ahead. Dispose runs after each test and
 * sets the diff back to zero and the content version to 13, so no shift carries into the next
 * test.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class GameManagerTests : IDisposable
{
	public void Dispose()
	{
		Utils.timestampDiff = 0;
		Versions.SetContentVersion(13);
	}

	// A small game_data object as the server sends it, read the way the start scripts read it.
	static GameManager.GameData Data(Dictionary<string, object> extra = null)
	{
		// energyTime is the present moment, so the start values the tests read are 100 coins, 5
		// gems and 3 of 10 energy, unless a test passes an older time.
		var d = new Dictionary<string, object> {
			{ "valid", true }, { "userId", 42L }, { "contentVersion", 11L }, { "level", 1L },
			{ "coins", 100L }, { "gems", 5L }, { "energy", 3L }, { "maxEnergy", 10L },
			{ "energyTime", (long)Utils.GetUnixTimestamp() },
		};
		// A key in extra replaces the default, as level 128 does in the xp test.
		if (extra != null) foreach (var kv in extra) d[kv.Key] = kv.Value;
		return GameManager.GameData.Deserialize(d);
	}

	static GameManager Start(Dictionary<string, object> extra = null)
	{
		// This is cleared before Data reads the clock, so energyTime is taken from an unshifted
		// clock.
		Utils.timestampDiff = 0;
		var data = Data(extra);
		Versions.SetContentVersion(data.contentVersion);
		GameManager.Instance.Initialize(data, false);
		return GameManager.Instance;
	}

	// The first dino of the catalogue whose kind, marking and colours all resolve.
	static CDinoInfo AnyDino()
	{
		foreach (CDino d in Dinos.getDINOSList()) {
			CDinoInfo info = GameUtils.GetDinoById(d.id);
			// Only a dino whose info resolves and whose maturation_time is above 100 is taken.
			// Null comes back when none qualifies.
			if (info != null && info.maturation_time > 100) return info;
		}
		return null;
	}

	[Fact]
	public void GameDataGivesTheStateTheScriptsRead()
	{
		// settings is a bit mask with only the sounds bit set, so music reads as off. Building 7
		// is type 42 at (3, 4) with rotation 1.
		string json = "{\"valid\":true,\"userId\":42,\"contentVersion\":11,\"level\":3,\"coins\":100," +
			"\"settings\":" + (1 << Constants.SETTINGS_BSOUNDS) + "," +
			"\"buildings\":[{\"id\":7,\"type\":42,\"x\":3,\"y\":4,\"rotation\":1}," +
			"{\"id\":1,\"type\":" + Buildings.BUILDING_LOVE_NEST_35 + ",\"x\":125,\"y\":122}]," +
			"\"collection\":[11],\"islands\":[{\"id\":" + Map.ISLAND_NURSERY + ",\"unlock\":1}]}";
		var data = GameManager.GameData.Deserialize(Json.Deserialize(json));
		Assert.True(data.valid);
		Assert.Equal(42, data.userId);
		Assert.Equal(3, data.level);
		Assert.Equal(11, data.contentVersion);

		Utils.timestampDiff = 0;
		GameManager gm = GameManager.Instance;
		gm.Initialize(data, false);
		Assert.Equal(100, gm.Coins);
		Assert.Equal(3, gm.Level);
		Assert.Equal(3, gm.GetBuildingById(7).x);
		Assert.Equal(1, gm.GetBuildingById(7).rotation);
		Assert.True(gm.IsDinoInCollection(11));
		Assert.True(gm.GetBSettings(Constants.SETTINGS_BSOUNDS));
		Assert.False(gm.GetBSettings(Constants.SETTINGS_BMUSIC));
		Assert.Equal(new List<int> { 1 }, gm.GetUnlockedNestsByIslandId(Map.ISLAND_NURSERY));
		Assert.Equal(1, gm.GetNextFreeIslandNest(Map.ISLAND_NURSERY));
		Assert.NotNull(gm.GetQuestManager());
		// An array instead of an object gives data that is not valid.
		Assert.False(GameManager.GameData.Deserialize(Json.Deserialize("[]")).valid);
	}

	[Fact]
	public void BuyLowersTheCurrencyAndRefusesWhenShort()
	{
		var gm = Start();
		// 100 - 60 leaves 40. Then 41 is more than 40, so the purchase is refused and the coins
		// stay. A 6 gem price fails the same way against 5 gems, and so does taking 4 energy from
		// 3.
		Assert.True(gm.Buy(60, Constants.CURRENCY_COINS));
		Assert.Equal(40, gm.Coins);
		Assert.False(gm.Buy(41, Constants.CURRENCY_COINS));
		Assert.Equal(40, gm.Coins);
		Assert.False(gm.Buy(6, Constants.CURRENCY_GEMS));
		Assert.Equal(5, gm.Gems);
		Assert.False(gm.AddEnergy(-4));
		Assert.Equal(3, gm.Energy);
	}

	[Fact]
	public void XpPastTheLevelRaisesTheLevelAndGrantsItsReward()
	{
		var gm = Start();
		// needed is the xp that ends level 1. needed - 1 stays below it, and 3 more overshoots by
		// 2, which carries into level 2 as Xp 2.
		int needed = GameUtils.GetLevel(1).xp;
		gm.AddXp(needed - 1);
		Assert.Equal(1, gm.Level);
		gm.AddXp(3);
		Assert.Equal(2, gm.Level);
		Assert.Equal(2, gm.Xp);
		Assert.Equal(100 + GameUtils.GetLevel(2).coins, gm.Coins);
		Assert.Equal(3 + GameUtils.GetLevelEnergy(2), gm.Energy);
		// Past level 127 a level takes some thirty thousand xp, in content version 11 as in the others.
		gm = Start(new Dictionary<string, object> { { "level", 128L } });
		// 40000 is one level's worth but not two, so the level goes from 128 to 129.
		gm.AddXp(40000);
		Assert.Equal(129, gm.Level);
	}

	[Fact]
	public void EnergyRefillsOverTime()
	{
		// Energy 0, last refilled two periods and 10 s ago. Two units come back, and the third is
		// 10 s into its period, so ENERGY_UPDATE_TIME - 10 is left.
		var gm = Start(new Dictionary<string, object> {
			{ "energy", 0L }, { "energyTime", (long)(Utils.GetUnixTimestamp() - 2 * Constants.ENERGY_UPDATE_TIME - 10) } });
		Assert.Equal(2, gm.Energy);
		Assert.Equal(Constants.ENERGY_UPDATE_TIME - 10, gm.GetTimeToNextEnergy());
		// Moving the clock 100 periods ahead fills energy only to maxEnergy 10 and leaves no wait.
		Utils.timestampDiff = -100 * Constants.ENERGY_UPDATE_TIME;
		Assert.Equal(10, gm.Energy);
		Assert.Equal(0, gm.GetTimeToNextEnergy());
	}

	[Fact]
	public void ACreatureHatchesGrowsAndGetsHungry()
	{
		var gm = Start();
		CDinoInfo info = AnyDino();
		var dino = gm.GetMapDinoById(gm.AddMapDino(info.id, 1, false));
		Assert.Equal(1, gm.GetNumMapEggsDinos());
		Assert.True(dino.IsEgg());
		Assert.False(dino.IsHungry());

		// Minus the distance from the real time to the hatch time puts the game clock exactly at
		// hatching. The next two shifts do the same for maturity and hunger.
		Utils.timestampDiff = -(dino.HatchTimestamp() - Utils.HelperGetRealUnixTimestamp());
		Assert.False(dino.IsEgg());
		Assert.False(dino.IsMature());

		Utils.timestampDiff = -(dino.maturationTime - Utils.HelperGetRealUnixTimestamp());
		Assert.True(dino.IsMature());
		Assert.Equal(1f, dino.MaturityPercentage());

		Utils.timestampDiff = -(dino.lastFeedingTime + Constants.DINO_HUNGER_TIME - Utils.HelperGetRealUnixTimestamp());
		Assert.True(dino.IsHungry());
	}

	[Fact]
	public void StorageAndCollectionCountWhatIsAddedAndRemoved()
	{
		var gm = Start();
		Assert.True(gm.AddToStorage(Constants.OBJECT_BUILDING, 42));
		Assert.True(gm.AddToStorage(Constants.OBJECT_BUILDING, 42));
		Assert.Equal(2, gm.AmountInStorage(Constants.OBJECT_BUILDING, 42));
		Assert.True(gm.RemoveFromStorage(Constants.OBJECT_BUILDING, 42));
		Assert.Equal(1, gm.AmountInStorage(Constants.OBJECT_BUILDING, 42));
		gm.RemoveFromStorageAll(Constants.OBJECT_BUILDING, 42);
		Assert.False(gm.IsInStorage(Constants.OBJECT_BUILDING, 42));
		Assert.False(gm.RemoveFromStorage(Constants.OBJECT_BUILDING, 42));
		// After the removals storage is empty, so MAX_STORAGE distinct dinos fill it. A further
		// add fails unless the third argument is true.
		for (int i = 0; i < Constants.MAX_STORAGE; i++) gm.AddToStorage(Constants.OBJECT_DINO, 1000 + i);
		Assert.False(gm.AddToStorage(Constants.OBJECT_DINO, 1));
		Assert.True(gm.AddToStorage(Constants.OBJECT_DINO, 1, true));

		int dinoId = AnyDino().id;
		Assert.True(gm.AddDinoToCollection(dinoId) > 0);
		// Adding a dino already in the collection gives 0, and the size stays at 1.
		Assert.Equal(0, gm.AddDinoToCollection(dinoId));
		Assert.Equal(1, gm.GetCollectionSize());
	}
}
