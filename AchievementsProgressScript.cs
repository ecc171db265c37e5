/*
 * Shows a one-row popup for an achievement whose progress changed, taking the achievement id from
 * evt.param and the dino id from evt.param2. Any earlier row is replaced, and the new row is
 * initialized with no listener, not clickable, and that dino flagged.
 */
using UnityEngine;

public class AchievementsProgressScript : MonoBehaviour
{
	public tk2dTextMesh progressText;
	public GameObject itemObj;
	public Vector3 itemPosition;
	
	GameObject achiItem;
	void OnWindowInit(WindowEvent evt)
	{
		progressText.Text = T._("Achievement Progress!");
		
		int achiId = evt.param;
		if(achiItem != null)
			ObjectPool.Instance.Reclaim(achiItem);
		achiItem = Instantiate(itemObj) as GameObject;
		achiItem.transform.parent = transform;
		achiItem.transform.localPosition = itemPosition;
		AchievementsItemScript achiScript = achiItem.GetComponent<AchievementsItemScript>();
		float percent = achiScript.Init(achiId, false, false, evt.param2);
		
	}
}
