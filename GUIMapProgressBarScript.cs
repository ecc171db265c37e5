/*
 * Progress bar shown on the map. Its sprites start hidden unless Enable ran before Start, and
 * SetProgress forwards to the inner bar.
 */
using UnityEngine;

public class GUIMapProgressBarScript : MonoBehaviour 
{
	public tk2dSprite bgSprite;
	public tk2dSprite fgSprite;
	public GUIProgressBarScript progressBar;
	
	private bool shown;
	
	private void Start()
	{
		if (!shown)
			bgSprite.Enabled = fgSprite.Enabled = false;
	}
	
	public void Enable()
	{
		shown = true;
		bgSprite.Enabled = fgSprite.Enabled = true;
		fgSprite.GetComponent<BillboardParentScript>().UpdateRotation();
	}
	
	public void SetProgress(float prog)
	{
		progressBar.Progress = prog;
	}
}
