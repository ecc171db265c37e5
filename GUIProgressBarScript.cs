/*
 * Draws a fill bar by moving vertices 1 and 3 of a tk2dSprite out from vertex 0 and shifting the
 * matching UVs by the same fraction. Sprite measures are read once and cached. AnimateTo tweens
 * Progress through updateProgress, and the label can be set to appear only while the mouse is over
 * the bar.
 */
using System;
using UnityEngine;

public class GUIProgressBarScript : MonoBehaviour 
{
	public tk2dTextMesh label;
	public bool alwaysShowLabel = true;
	
	private float prog;
	
	private bool _hasMeasures;
	private float _width;
	private float _uvWidth;
	private tk2dSprite _sprite;
	private bool horizontal;
	
	public void Awake()
	{
		// Adds a collider when missing so that mouse enter and exit events reach this object;
		// Awake then hides the label through OnMouseExit.
		if(collider == null) {
			BoxCollider box = gameObject.AddComponent<BoxCollider>();
			Vector3 extents = box.extents;
			extents.z = 0.2f;
			box.extents = extents;
		}
		
		_sprite = GetComponent<tk2dSprite>();
		OnMouseExit();
	}
	
	public void AnimateTo(float toVal, float time) {
		pTween.Stop(gameObject);
		// updateProgress is named here by string, so renaming the method means changing this
		// string too.
		Utils.AnimateFloat(gameObject, "updateProgress", Progress, toVal, time);
	}

	private void updateProgress(float val) {
		Progress = val;
	}

	public tk2dSprite Sprite {
		get {
			return GetComponent<tk2dSprite>();
		}
		set {
		}
	}

	public float Progress
	{
		get { return prog; }
		set 
		{
			prog = value;
			
			// NaN is turned into 0 before clamping to [0,1], because every comparison with NaN is
			// false.
			if (float.IsNaN(prog)) {
				prog = 0f;
			}
			
			if (prog < 0f) {
				prog = 0f;
			} else if (prog > 1f) {
				prog = 1f;
			}
			
			checkMeasures();
			Vector3[] vertices = _sprite.GetVertexBuffer();
			Vector2[] uvs = _sprite.GetUvBuffer();
			
			// Positions are rebuilt from vertex 0 and uvs[0] on each set, so repeated sets do not
			// add up. With _width 200 and prog 0.25, the right edge lands 50 units from vertex 0.
			float width = _width * prog;
			float uvChange;
			if (horizontal) {
				uvChange = uvs[0].x + _uvWidth*prog;
			} else {
				uvChange = uvs[0].y + _uvWidth*prog;
			}
			
			vertices[1].x = vertices[0].x + width;
			vertices[3].x = vertices[0].x + width;
			
			if (horizontal) {
				uvs[1].x = uvChange;
				uvs[3].x = uvChange;
			} else {
				uvs[1].y = uvChange;
				uvs[3].y = uvChange;
			}
			
			_sprite.SetVertexBuffer(vertices);
			_sprite.SetUvBuffer(uvs);
		}
	}
	
	private void checkMeasures() {
		if(!_hasMeasures) {
			float width, height, depth;
			_sprite.GetMeasures(out width, out height, out depth);
			_width = width;
			// Whichever of the second and third measures is larger in magnitude decides the UV
			// axis and becomes the UV span.
			horizontal = Mathf.Abs(height) > Mathf.Abs(depth);
			if (horizontal) {
				_uvWidth = height;
			} else {
				_uvWidth = depth;
			}
			_hasMeasures = true;
		}
	}
	
	public string Text
	{
		get { return label != null ? label.text : string.Empty; }
		set 
		{
			if(label != null) {
				label.Text = value;
			}
		}
	}
	
	private void OnMouseEnter()
	{
		if(label != null && !alwaysShowLabel) {
			label.Enabled = true;
		}
	}
	
	private void OnMouseExit()
	{
		if(label != null && !alwaysShowLabel) {
			label.Enabled = false;
		}
	}
}
