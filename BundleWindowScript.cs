/*
 * Grants a purchased bundle when its window is initialized. The coins from the event are added at
 * once; then a reward list is built for the bundle type and handed to initRewards. initRewards
 * fills one slot container and stores each building or dino. Dino bundles are sorted rarest first,
 * while nest and starter bundles use fixed buildings. A bundle id that matches no branch grants
 * only the coins and shows no slots. Afterwards a Celebration window is queued.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Shows a purchased bundle and grants it: coins are added immediately, items are stored, as many
/// shown as there are reward slots.
/// </summary>
public class BundleWindowScript : MonoBehaviour {
	
	public tk2dTextMesh headerText;
	public tk2dTextMesh footerText;
	public GameObject rewards7Cont;
	public RewardItemScript[] rewards7;
	public GameObject rewards5Cont;
	public RewardItemScript[] rewards5;
	public GameObject rewards2Cont;
	public RewardItemScript[] rewards2;
	
	public void OnWindowInit(WindowEvent evt) {
		headerText.Text = T._("The bundle is yours!");
		footerText.Text = T._("Added to storage!");
		int bundleId = evt.id;
		int coins = evt.rewardParam;
		List<int> items = evt.list;
		// The coins are credited here, so the coin entry added to each list is only for display;
		// initRewards stores buildings and dinos only.
		GameManager.Instance.Coins += coins;
		
		Utils.ObjectActive(rewards7Cont, false);
		Utils.ObjectActive(rewards5Cont, false);
		Utils.ObjectActive(rewards2Cont, false);
		
		if (bundleId == Bundles.BUNDLE_DINOS) {
			// Sorted by descending rarity so the rarest dinos fill the first visible slots. Dinos
			// of equal rarity may come out in any order.
			items.Sort((x, y) => {
				CDino dx = Dinos.getDINOS()[x];
				CDino dy = Dinos.getDINOS()[y];
				if (dx.rarity == dy.rarity) {
					return 0;
				} else if (dx.rarity > dy.rarity) {
					return -1;
				} else {
					return 1;
				}
			});
			Utils.ObjectActive(rewards5Cont, true);
			List<Point> rewards = new List<Point>();
			for (int i = 0; i < items.Count; i ++) {
				rewards.Add(new Point(Achievements.REWARD_DINO, items[i]));
			}
			rewards.Add(new Point(Achievements.REWARD_COINS, coins));
			initRewards(rewards, rewards5);	
		} else if (bundleId == Bundles.BUNDLE_BUILDINGS) {
			Utils.ObjectActive(rewards5Cont, true);
			List<Point> rewards = new List<Point>();
			for (int i = 0; i < items.Count; i ++) {
				rewards.Add(new Point(Achievements.REWARD_BUILDING, items[i]));
			}
			rewards.Add(new Point(Achievements.REWARD_COINS, coins));
			initRewards(rewards, rewards5);	
		} else if (bundleId == Bundles.BUNDLE_NESTS) {
			Utils.ObjectActive(rewards5Cont, true);
			List<Point> rewards = new List<Point>();
			rewards.Add(new Point(Achievements.REWARD_BUILDING, Buildings.BUILDING_LOVE_NEST_35));
			// This branch ignores the event's item list: it always grants one love nest and four
			// plain nests.
			for (int i = 0; i < 4; i ++) {
				rewards.Add(new Point(Achievements.REWARD_BUILDING, Buildings.BUILDING_NEST_21));
			}
			rewards.Add(new Point(Achievements.REWARD_COINS, coins));
			initRewards(rewards, rewards5);	
		} else if (bundleId == Bundles.BUNDLE_STATUES) {
			Utils.ObjectActive(rewards2Cont, true);
			List<Point> rewards = new List<Point>();
			for (int i = 0; i < items.Count; i ++) {
				rewards.Add(new Point(Achievements.REWARD_BUILDING, items[i]));
			}
			rewards.Add(new Point(Achievements.REWARD_COINS, coins));
			initRewards(rewards, rewards2);	
		} else if (bundleId == Bundles.BUNDLE_STARTER) {
			Utils.ObjectActive(rewards7Cont, true);
			List<Point> rewards = new List<Point>();
			rewards.Add(new Point(Achievements.REWARD_BUILDING, Buildings.BUILDING_GATED_RED_LIGHTHOUSE_86));
			// Only parameters that are known dino ids are added; any other id is skipped.
			foreach (int id in GameUtils.GetBundleItemById(bundleId).parameters) {
				if (Dinos.getDINOS().ContainsKey(id)) {
					rewards.Add (new Point(Achievements.REWARD_DINO, id));
				}
			}
			// The coin entry is added only if there are fewer than 8 entries. The lighthouse plus
			// seven dinos leaves it out, though the coins were still credited earlier.
			if (rewards.Count < 8) {
				rewards.Add(new Point(Achievements.REWARD_COINS, coins));
			}
			initRewards(rewards, rewards7);	
		}
		
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Celebration"));
	}
	
	private void initRewards(List<Point> items, RewardItemScript[] rewards) {
		// Every item is added to storage; only the first num, as many as there are slots, are shown.
		int num = Mathf.Min(rewards.Length, items.Count);
		for (int i = 0; i < items.Count; i ++) {
			Point p = items[i];
			if (i < num) {
				Utils.ObjectActive(rewards[i].gameObject, true);
				rewards[i].Init(p.x, p.y, false, true);
			}
			// Building rewards also get their name as the slot text, but only in visible slots.
			if (i < num && p.x == Achievements.REWARD_BUILDING) {
				rewards[i].SetRewardText(Utils.GetRewardName(p.x, p.y));
			}
			if (p.x == Achievements.REWARD_BUILDING) {
				GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, p.y, true);
			} else if (p.x == Achievements.REWARD_DINO) {
				GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, p.y, true);
			}
		}
		// Unused slots are hidden; with 5 slots and 3 items, slots 3 and 4 are turned off.
		for (int i = num; i < rewards.Length; i ++) {
			Utils.ObjectActive(rewards[i].gameObject, false);
		}
	}
	
	private void OnWindowClose() {
		foreach (RewardItemScript rewardItem in rewards5) {
			rewardItem.Clear();
		}
		foreach (RewardItemScript rewardItem in rewards2) {
			rewardItem.Clear();
		}
	}
}
