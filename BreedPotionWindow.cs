/*
 * Fills the choose-offspring window from a window event that carries the candidate dino ids and
 * both parents' map ids. refresh sorts the ids so dinos missing from the collection come first,
 * with lower rarity ids first inside each group. It then creates one BreedPotionItemScript per id
 * and passes both parents on to it. Closing the window resets the item container.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BreedPotionWindow : MonoBehaviour {
	
	public tk2dTextMesh headerText;
	public tk2dTextMesh topText;
	public GUICenteredContent dinoCont;

	public GameObject itemObj;


	private void OnWindowInit(WindowEvent evt) {
		refresh(evt.list, evt.dino1, evt.dino2);
	}
	
	private void OnWindowClose() {
		dinoCont.ResetItems();
	}
	
	private void refresh(List<int> dinoList, int leftDino, int rightDino) {
		// fill "Choose offspring" window (when used breeding potion)
		headerText.Text = T._("Choose Offspring");
		topText.Text = T._("Use gems to select which dino will hatch!");
		// The list from the event is sorted in place, so its owner sees the new order as well.
		dinoList.Sort((leftId, rightId) => {
			bool leftInCollection = GameManager.Instance.IsDinoInCollection(leftId);
			bool rightInCollection = GameManager.Instance.IsDinoInCollection(rightId);
			if (!leftInCollection && rightInCollection) {
				return -1;	
			}
			if (leftInCollection && !rightInCollection) {
				return 1;
			}
			CDinoInfo left = GameUtils.GetDinoById(leftId);
			CDinoInfo right = GameUtils.GetDinoById(rightId);
			// Equal rarities return 0; the sort is unstable, so their relative order is not guaranteed.
			return left.rarity.id < right.rarity.id ? -1 : (left.rarity.id > right.rarity.id ? 1 : 0);
		});
		dinoCont.ResetItems();
		foreach (int id in dinoList) {
			GameObject item = Instantiate(this.itemObj) as GameObject;
			BreedPotionItemScript itemScript = item.GetComponent<BreedPotionItemScript>();
			itemScript.Init(id, leftDino, rightDino);
			dinoCont.AddItem(item);
		}		
	}
}
