/*
 * Shows a positive count as text with its sprite, and hides both for zero or negative values.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public class NumberBarScript : MonoBehaviour {
	public tk2dTextMesh textMesh;
	public tk2dSprite sprite;

	public void Init(int val) {
		if (val <= 0) {
			textMesh.Enabled = false;
			sprite.Enabled = false;
		} else {
			textMesh.Enabled = true;
			sprite.Enabled = true;
			textMesh.Text = val.ToString();
		}
	}
}
