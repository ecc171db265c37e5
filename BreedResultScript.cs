/*
 * Shows one possible breeding result. Init first returns any earlier sprite to the object pool,
 * then places a new idle dino sprite in imageArea and writes the rarity name prefixed with its
 * colour index.
 */
using UnityEngine;

public class BreedResultScript : MonoBehaviour {
	
	public tk2dTextMesh rarityText;
	public GUIIndentedText inCollectionText;
	public Rect imageArea;
	public tk2dSprite[] infoIcons;
	public tk2dSprite tickSprite;
	private GameObject image;
	
	public void Init(int dinoId) {
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);	
		}
		CDinoInfo dino = GameUtils.GetDinoById(dinoId);
		GameObject obj = dino.GetObjectPriorityStatic();
		obj.transform.parent = this.gameObject.transform;
		Utils.ScaleAndPositionDino(obj, imageArea);
		image = obj;
		Utils.PlayDinoAnimationRandomTime(image, "Idle");
		rarityText.Text = Sprintf.s("^%d%s", dino.rarity.color_index, T._(dino.rarity.name));
		inCollectionText.Text = dino.GetInCollectionText();
		dino.InitInfoIcons(infoIcons);
		
		// A collected dino shows a tick and no collection text. For an uncollected dino, the text
		// set just above is replaced with the not-in-collection note.
		if (GameManager.Instance.IsDinoInCollection(dinoId)) {
			inCollectionText.gameObject.SetActive(false);
			tickSprite.Enabled = true;
		} else {
			inCollectionText.gameObject.SetActive(true);
			inCollectionText.Text = T._("Not in Collection!");
			tickSprite.Enabled = false;
		}
	}
}
