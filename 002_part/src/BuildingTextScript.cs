using UnityEngine;

/// <summary>
/// Sets the same text on every tk2d text mesh under this object.
/// </summary>
public class BuildingTextScript : MonoBehaviour {
	public string Text { 
		set {
			tk2dTextMesh[] tkSprites = GetComponentsInChildren<tk2dTextMesh> ();
			foreach (tk2dTextMesh tk2dButton in tkSprites) {
				tk2dButton.Text = value;
			}
	} }
}
