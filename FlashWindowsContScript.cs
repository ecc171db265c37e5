/*
 * Places the window container so the design-size area is centred horizontally, and only height
 * beyond 120 spare units shifts it down.
 */
using UnityEngine;

public class FlashWindowsContScript : MonoBehaviour
{
	private void Start()
	{
		init();
	}
	
	private void init()
	{
	    float extraH = 120;
		float spaceLeft = GUIManager.Instance.virtualHeight - GUIManager.Instance.designHeight;
		// Spare height under 120 is ignored, and above 120 only the excess counts. For example,
		// 900 virtual against 720 design gives 180, minus 120 is 60, so the container drops 30. At
		// exactly 120 neither branch applies, so all 120 counts.
		if (spaceLeft > 0 && spaceLeft < extraH)
		{
		    spaceLeft = 0;
		}
		else if (spaceLeft > extraH)
		{
		    spaceLeft -= extraH;
		}
		    
		transform.localPosition = new Vector3(Mathf.Round((GUIManager.Instance.virtualWidth - GUIManager.Instance.designWidth) / 2) - 0.5f,
		                                      -Mathf.Round(spaceLeft / 2) - 0.5f, 0);
	}
}
