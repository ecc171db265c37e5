/*
 * Wraps a tk2dTextMesh on the same GameObject and passes text through SetIndentedText, with
 * maxWidth and maxHeight as limits. Text can be set but not read.
 */
using UnityEngine;

public class GUIIndentedText : MonoBehaviour 
{
	public float maxWidth;
	public float maxHeight;

	private tk2dTextMesh textMesh;
	private string _text;

	public string Text
	{
		set 
		{
			_text = value;
			updateText();
		} 
	}

	public tk2dTextMesh TextMeshObj
	{
		get { return textMesh; }
	}

	private void Awake()
	{
		textMesh = GetComponent<tk2dTextMesh>();
	}
	
	/// <summary>
	/// Looks up the text mesh itself because Text may be set before Awake has run.
	/// </summary>
	private void updateText()
	{
		if(textMesh == null) {
			textMesh = GetComponent<tk2dTextMesh>();
		}
		
		textMesh.SetIndentedText(_text, maxWidth, maxHeight);
	}

	public bool Enabled
	{
		get 
		{
			if(textMesh == null) {
				textMesh = GetComponent<tk2dTextMesh>();
			}
			return textMesh.Enabled; 
		} 
		set 
		{
			if(textMesh == null) {
				textMesh = GetComponent<tk2dTextMesh>();
			}
			textMesh.Enabled = value;
		}
	}
}
