/*
 * Sets the same text on every tk2dTextMesh under this object.
 */
using UnityEngine;

public class BuildingTextScript : MonoBehaviour {
	public string Text { 
		set {
			tk2dTextMesh[] textMeshes = GetComponentsInChildren<tk2dTextMesh> ();
			foreach (tk2dTextMesh textMesh in textMeshes) {
				textMesh.Text = value;
			}
	} }
}
