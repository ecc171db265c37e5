/*
 * Builds the local notification schedule from game state: egg hatch and maturation times, gem
 * deals, the next mission, upcoming limited quest chains and dinos, and fixed return reminders.
 * InitNotificationsFromSettings collects entries in notificationList through addNotification,
 * mostly via addNotificationDayOnly, which moves night-time delivery to 09:00 local.
 * commitNotifications then clears what is already scheduled, sorts the list by delay and hands
 * each entry to NotificationsAndroid. Every time is a delay in seconds from now, derived from
 * Utils.GetUnixTimestamp. The single instance is reached through the lazy Instance property.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Rebuilds the whole set of local notifications from settings; every build clears all scheduled
/// ones first.
/// </summary>
public sealed class NotificationManager : SafeDestroyScript
{
	private static NotificationManager _instance;
	
	/// <summary>
	/// Lazily creates a hosting GameObject on first access; safeDestroy clears the reference so the
	/// next access recreates it.
	/// </summary>
	public static NotificationManager Instance
	{
		get {
			if (_instance == null) {
				GameObject gameObject = new GameObject("NotificationManager");
				_instance = gameObject.AddComponent<NotificationManager>();
				_instance.initParams();
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// One day in seconds; deal-end reminders fire this long before a deal's valid_to.
	/// </summary>
	private static int DEAL_END_INTERVAL = 86400;
	/// <summary>
	/// One and three days in seconds, subtracted from the first-purchase deal's end to place its
	/// two reminders.
	/// </summary>
	private static int INITIAL_DEALS_INTERVAL_SHORT = 1 * 24 * 60 * 60;
	private static int INITIAL_DEALS_INTERVAL_LONG = 3 * 24 * 60 * 60;
	
	/// <summary>
	/// Pending entries for the current build; filled by addNotification and scheduled in one pass
	/// by commitNotifications.
	/// </summary>
	private List<NotificationInfo> notificationList = new List<NotificationInfo>();
	
	private NotificationManager()
	{
	}
	
	protected override void safeDestroy()
	{
		_instance = null;
	}
	
	private void initParams()
	{
		
	}
	
	public void InitNotificationsFromSettings()
	{
		// A fresh list makes a rebuild replace earlier entries instead of appending duplicates to
		// them.
		notificationList = new List<NotificationInfo>();
		
		// Ids group notifications: all hatch ones share id 1 and all mature ones share id 2; later
		// ones get one id each.
		int notificationId = 1;
		
		// Dino hatched
		if (GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_HATCHED)) {
			List<GameManager.DinoInfoMap> eggs = new List<GameManager.DinoInfoMap>();
			foreach (GameManager.DinoInfoMap info in GameManager.Instance.GetMapDinos()) {
				if (info.IsEgg()) {
					eggs.Add(info);
				}
			}
			// Eggs are ordered by ascending hatch time, so the first entry hatches soonest and the
			// last hatches when every egg is done.
			eggs.Sort(delegate(GameManager.DinoInfoMap left, GameManager.DinoInfoMap right) {
				return left.HatchTimestamp() < right.HatchTimestamp() ? -1 : 1;
			});
			
			int i = 0;
			foreach (GameManager.DinoInfoMap info in eggs) {
				++i;
				// Only the first and last egg by hatch time get a reminder: the first names the
				// kind, the last counts all; with one egg only the single-kind message is sent.
				if (!(i == 1 || i == eggs.Count)) {
					continue;
				}
				
				// Delay in seconds from now until this egg hatches.
				int notificationTime = info.HatchTimestamp() - Utils.GetUnixTimestamp();
				string message = string.Empty;
				if (i == 1) {
					string dinoName = T._(info.GetInfo().kind.name);
					message = Utils.GetRandomItem(new List<string>() {
						Sprintf.s(T._("A %s has just hatched! It's cute as a button!"), dinoName),
						Sprintf.s(T._("A %s has just hatched! Tap to watch the first steps!"), dinoName),
						Sprintf.s(T._("A baby %s has just hatched! Will you have a look?"), dinoName),
					});
				} else {
					// Here i equals eggs.Count, so the message counts every egg; with 5 eggs it
					// says "5 dinos have hatched" at the last egg's hatch time.
					message = Utils.GetRandomItem(new List<string>() {
						Sprintf.s(T._("%d dinos have hatched! They're already toddling around!"), i),
						Sprintf.s(T._("%d dinos have hatched! Tap to watch their first steps!"), i),
						Sprintf.s(T._("%d baby dinos have hatched! Will you have a look?"), i),
					});
				}
				// Hatch reminders use addNotification directly, so they keep their exact time even
				// at night.
				addNotification(notificationTime, message, T._("Play"), notificationId);
			}
		}
		
		// Moves to id 2 so all maturation reminders share one id, apart from the hatch ones.
		++notificationId;
		
		// Dino matured
		if (GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_DINO_MATURED)) {
			List<GameManager.DinoInfoMap> babies = new List<GameManager.DinoInfoMap>();
			foreach (GameManager.DinoInfoMap info in GameManager.Instance.GetMapDinos()) {
				if (!info.IsMature()) {
					babies.Add(info);
				}
			}
			// Same pattern as the eggs: non-mature dinos ordered by maturationTime, reminding only
			// for the first and the last.
			babies.Sort(delegate(GameManager.DinoInfoMap left, GameManager.DinoInfoMap right) {
				return left.maturationTime < right.maturationTime ? -1 : 1;
			});
			
			int i = 0;
			foreach (GameManager.DinoInfoMap info in babies) {
				++i;
				if (!(i == 1 || i == babies.Count)) {
					continue;
				}
				
				int notificationTime = info.maturationTime - Utils.GetUnixTimestamp();
				string message = string.Empty;
				if (i == 1) {
					string dinoName = T._(info.GetInfo().kind.name);
					message = Utils.GetRandomItem(new List<string>() {
						Sprintf.s(T._("A %s has just matured and it's ready to play!"), dinoName),
						Sprintf.s(T._("A %s has just matured! Tap to train it!"), dinoName),
						Sprintf.s(T._("A %s has just matured! It's training time!"), dinoName),
					});
				} else {
					message = Utils.GetRandomItem(new List<string>() {
						Sprintf.s(T._("%d dinos have matured and they're ready to play!"), i),
						Sprintf.s(T._("%d dinos have matured! Tap to train them!"), i),
						Sprintf.s(T._("%d dinos have matured! It's training time!"), i),
					});
				}
				addNotification(notificationTime, message, T._("Play"), notificationId);
			}
		}
		
		// From id 3 on, each remaining notification takes its own id through notificationId++.
		++notificationId;
		
		// News for next deals
		if (GameManager.Instance.GetBSettings(Constants.SETTINGS_BNOTIFICATION_NEWS)) {
			// Captured once for the mission and quest chain checks below; the deal checks read the
			// clock again.
			int unixTimestamp = Utils.GetUnixTimestamp();

			CDealGems initialDealGems = GameManager.Instance.GetActiveDealGems();
			// Before the first-purchase deal ends, and only if no gems were bought, reminders fire
			// 1 and 3 days before its end when those moments are still ahead; otherwise the
			// regular deals are used.
			if (Utils.GetUnixTimestamp() < GameManager.Instance.InitialDealGems && initialDealGems != null) {
				if (GameManager.Instance.GemsBought <= 0) {
					// Each reminder is added only while its moment is still ahead; e.g. with
					// InitialDealGems 5 days away both are added, with 2 days away only the 1-day
					// one.
					if (GameManager.Instance.InitialDealGems - INITIAL_DEALS_INTERVAL_SHORT >= Utils.GetUnixTimestamp()) {
						addInitialDealGemsNotification(initialDealGems, notificationId++, true);
					}
					if (GameManager.Instance.InitialDealGems - INITIAL_DEALS_INTERVAL_LONG >= Utils.GetUnixTimestamp()) {
						addInitialDealGemsNotification(initialDealGems, notificationId++, false);
					}
				}
			} else {
				// Up to two deals by start and up to two by their last day; one deal can appear in
				// both lists.
				foreach (CDealGems info in getNextDeals(2, true)) {
					addDealGemsNotification(info, notificationId++, true);
				}
				foreach (CDealGems info in getNextDeals(2, false)) {
					addDealGemsNotification(info, notificationId++, false);
				}
			}
			
			GameManager.MissionInfo mission = GameManager.Instance.GetMission();
			if (mission != null) {
				// A mission not yet open is announced at validFrom; otherwise nextFrom is used,
				// which is the branch taken after MissionFinale zeroes validFrom and sets
				// nextFrom.
				if (mission.validFrom > unixTimestamp) {
					addNextMissionNotification(mission.validFrom, notificationId++);
				} else if (mission.nextFrom > unixTimestamp) {
					addNextMissionNotification(mission.nextFrom, notificationId++);
				}
			}
			
			// At most four upcoming limited quest chains are announced.
			int count = 4;	// Max TLQ notifications
			// Chains are taken in list order, not sorted by start; count drops only when a chain
			// is added.
			foreach (CQuestChain info in Quests.getQUEST_CHAINSList()) {
				if (info.valid_from > unixTimestamp) {
					addTLQNotification(info, notificationId++);
					if (--count <= 0) {
						break;
					}
				}
			}
			
			
			// Return reminders at fixed day offsets from now, up to about a year.
			foreach (int day in new List<int>() { 2, 4, 6, 8, 10, 14, 17, 21, 24, 28, 2 * 30, 3 * 30, 4 * 30, 5 * 30, 6 * 30, 12 * 30 }) {
				string message = Utils.GetRandomItem(new List<string>() {
					T._("Your dinos are waiting for you! Tap to play with them!"),
					T._("Your dinos are lonely! Tap to cheer them up!"),
					T._("Oh no, it looks like your dinos are getting hungry! Tap to feed them!"),
				});
				// Offset in seconds; e.g. day 14 gives 1209600 s, then moved out of night hours.
				addNotificationDayOnly(day * 24 * 60 * 60, message, T._("Play"), notificationId++);
			}
		}

		bool DISABLE_NOTIFICATIONS_LIMITED = false;
		
		// New dino news
		if (!DISABLE_NOTIFICATIONS_LIMITED) {
			// Announces each dino listed under a kind's dinos_cannot_be_bred that exists in the
			// dino table and is enabled later than now.
			foreach (CKind kind in Dinos.getLastKINDSList()) {
				foreach (int id in kind.dinos_cannot_be_bred) {
					if (Dinos.getLastDINOS().ContainsKey(id)) {
						CDino dino = Dinos.getLastDINOS()[id];
						if (dino.enabled_from > Utils.GetUnixTimestamp()) {
							int notificationTime = dino.enabled_from - Utils.GetUnixTimestamp();
							
							string message = Utils.GetRandomItem(new List<string>() {
								T._("A brand new limited dino \"%s\" is waiting to be hatched this month!"),
								T._("The new dino \"%s\" is available for this month only! Breed or buy one today!"),
								T._("NEW: %s available this month only! Breed or buy your very own specimen today!"),
							});
							// The template is picked first and formatted afterwards, so every
							// variant takes the same single name argument.
							message = Sprintf.s(message, dino.name);
							
							addNotificationDayOnly(notificationTime, message, T._("Play"), notificationId++);
						}
					}
				}
			}
		}
		
		// Nothing is scheduled until this point; all sections above only add entries to
		// notificationList.
		commitNotifications();
	}

	/// <summary>
	/// Walks the deal list in reverse and takes up to num deals whose start, or whose point one day
	/// before end, is still ahead.
	/// </summary>
	private List<CDealGems> getNextDeals(int num, bool fromStart)
	{
		List<CDealGems> result = new List<CDealGems>();
		
		List<CDealGems> infoList = new List<CDealGems>();
		foreach (CDealGems info in Deals.getDEALS_GEMSList()) {
			// Inserting at the front reverses the list, so the walk starts from the last
			// configured deal.
			infoList.Insert(0, info);
		}
		
		foreach (CDealGems info in infoList) {
			if (fromStart) {
				if (info.valid_from >= Utils.GetUnixTimestamp()) {
					result.Add(info);
					--num;
				}
			} else {
				// Accepts a deal only while its one-day-before-end moment is still ahead, which
				// keeps the end reminder's delay from going negative.
				if (info.valid_to - DEAL_END_INTERVAL >= Utils.GetUnixTimestamp()) {
					result.Add(info);
					--num;
				}
			}
			// num counts down only on added deals, so at most num matches are returned when num
			// starts above zero.
			if (num <= 0) {
				break;
			}
		}
		
		return result;
	}
	
	private void addDealNotification(int validFrom, int notifId)
	{
		int notificationTime = validFrom - Utils.GetUnixTimestamp();
		
		string message = Utils.GetRandomItem(new List<string>() {
			T._("50% OFF! Tap to check out new hot deals on dinos and buildings!"),
			T._("Insane discounts! Check out this week's sale - up to 50% OFF on buildings and dinos!"),
		});
		
		addNotificationDayOnly(notificationTime, message, T._("Play"), notifId);
	}
	
	private void addNextMissionNotification(int validFrom, int notifId)
	{
		// Delay in seconds until the given timestamp.
		int notificationTime = validFrom - Utils.GetUnixTimestamp();
		
		string message = Utils.GetRandomItem(new List<string>() {
			T._("A mission is starting right now! Check it out!"),
			T._("Arnie's arrived and has a brand new mission ready for you!"),
		});
		
		addNotificationDayOnly(notificationTime, message, T._("Play"), notifId);
	}
	
	private void addDealGemsNotification(CDealGems deal, int notifId, bool fromStart)
	{
		int gemsIndex = 6;
		// Bonus is taken from the deal item and gem pack at index 6; e.g. free 0.5 on a 1000-gem
		// pack gives 500 gems and 50%.
		int gemsBonus = Mathf.RoundToInt(deal.items[gemsIndex].free * GameUtils.GetRawGemsAmount(Gifts.getCURRENCY_BUY_GEMS()[gemsIndex]));
		// Same free ratio as a percentage; e.g. 0.5 gives 50, printed as "50%" through the %d%%
		// format.
		int gemsPercent = Mathf.RoundToInt(deal.items[gemsIndex].free * 100.0f);
		
		int notificationTime = 0;
		string message = string.Empty;
		
		if (fromStart) {
			notificationTime = deal.valid_from - Utils.GetUnixTimestamp();
			message = Utils.GetRandomItem(new List<string>() {
				Sprintf.s(T._("%d FREE Gems! Check out our huge sale on Gems!"), gemsBonus),
				Sprintf.s(T._("%d%% more FREE Gems! Tap to check out our huge sale on Gems!"), gemsPercent),
			});
		} else {
			// Fires one day before valid_to, matching the filter in getNextDeals.
			notificationTime = deal.valid_to - DEAL_END_INTERVAL - Utils.GetUnixTimestamp();
			message = Utils.GetRandomItem(new List<string>() {
				Sprintf.s(T._("Our huge sale on Gems ends in 1 day! Last chance to get %d FREE Gems!"), gemsBonus),
				Sprintf.s(T._("Only 1 day left to get %d%% more FREE Gems! Check out our huge sale of Gems before it ends!"), gemsPercent),
			});
		}
		
		addNotificationDayOnly(notificationTime, message, T._("Play"), notifId);
	}
	
	private void addInitialDealGemsNotification(CDealGems deal, int notifId, bool isShort)
	{
		int gemsIndex = 6;
		// Same bonus as for regular deals: free ratio of the deal item times the raw gems of the
		// pack at index 6, which both lists must contain.
		int gemsBonus = Mathf.RoundToInt(deal.items[gemsIndex].free * GameUtils.GetRawGemsAmount(Gifts.getCURRENCY_BUY_GEMS()[gemsIndex]));
		
		int notificationTime = 0;
		string message = string.Empty;
		
		if (isShort) {
			// Placed relative to the deal's valid_to, one or three days before it.
			notificationTime = deal.valid_to - INITIAL_DEALS_INTERVAL_SHORT - Utils.GetUnixTimestamp();
			message = Sprintf.s(T._("Only 1 day left to get up to %d FREE Gems with your first purchase!"), gemsBonus);
		} else {
			notificationTime = deal.valid_to - INITIAL_DEALS_INTERVAL_LONG - Utils.GetUnixTimestamp();
			message = Sprintf.s(T._("Only 3 days left to get up to %d FREE Gems with your first purchase!"), gemsBonus);
		}
		
		addNotificationDayOnly(notificationTime, message, T._("Play"), notifId);
	}
	
	private void addTLQNotification(CQuestChain chain, int notifId)
	{
		int notificationTime = chain.valid_from - Utils.GetUnixTimestamp();
		// The chain name goes through T._ before it is inserted into the translated template.
		string message = Sprintf.s(T._("A new limited quest chain is available - %s!"), T._(chain.name));
		
		addNotificationDayOnly(notificationTime, message, T._("Play"), notifId);
	}
	
	public void ClearAllNotifications()
	{
		NotificationsAndroid.ClearAllNotifications();
	}
	
	private class NotificationInfo
	{
		/// <summary>
		/// Delay in seconds from the moment of the build, not an absolute timestamp.
		/// </summary>
		public int time;
		public string body;
		public string action;
		public int id;
	};
	
	private void addNotification(int time, string body, string action, int id)
	{
		NotificationInfo info = new NotificationInfo();
		info.time = time;
		info.body = body;
		info.action = action;
		info.id = id;
		notificationList.Add(info);
	}
	
	/// <summary>
	/// Moves times in 23:00–09:00 local to 09:00. Times from 23:00 are pushed two hours so they
	/// land on the next day before 09:00 is set; e.g. 23:30 becomes 01:30 next day, then 09:00.
	/// </summary>
	private void addNotificationDayOnly(int time, string body, string action, int id)
	{
		// nowTime is the base for the recomputed delay, so the shifted 09:00 target is measured
		// from one fixed moment.
		System.DateTime nowTime = System.DateTime.Now;
		System.DateTime notificationTime = System.DateTime.Now.AddSeconds(time);
		// Night covers 23:00 to 08:59; e.g. 02:00 becomes 09:00 the same day, while 15:00 is kept
		// unchanged.
		if (notificationTime.Hour >= 23 || notificationTime.Hour < 9) {
			if (notificationTime.Hour >= 23) {
				notificationTime = notificationTime.AddHours(2);
			}
			// Keeps the date and Kind of the shifted time and sets the clock to 09:00:00.
			System.DateTime daytimeNotificationTime = new System.DateTime(notificationTime.Year, notificationTime.Month, notificationTime.Day, 9, 0, 0, notificationTime.Kind);
			// Seconds from nowTime to that 09:00, replacing the original delay.
			addNotification((int) (daytimeNotificationTime - nowTime).TotalSeconds, body, action, id);
		} else {
			addNotification(time, body, action, id);
		}
	}
	
	private void commitNotifications()
	{
		// Clearing first drops notifications from earlier builds before this list is scheduled.
		ClearAllNotifications();
		// Sorted by time so badge numbers rise in firing order.
		notificationList.Sort(delegate(NotificationInfo left, NotificationInfo right) {
			return left.time < right.time ? -1 : 1;
		});
		
		int badge = 1;
		foreach (NotificationInfo info in notificationList) {
			fireNotification(info.time, info.body, info.action, info.id, badge++);
		}
	}
	
	private void fireNotification(int time, string body, string action, int id, int badge)
	{
		// Every notification gets the same translated title, with the entry's body, delay in
		// seconds and id.
		NotificationsAndroid.ScheduleLocalNotification(time, T._("Happy Dinos"), body, id);
	}
}
