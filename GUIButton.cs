/*
 * Base button whose state properties are plain auto-properties and whose sprite and text colour
 * setters do nothing, so subclasses override them to change visuals. callbackObject,
 * callbackMethod and callbackParam name the target of a click.
 */
using UnityEngine;

public class GUIButton : MonoBehaviour 
{
	public GameObject callbackObject = null;
	public string callbackMethod = "ButtonCallback";
	public string callbackParam = "";

	virtual public bool Enabled
	{
		get; set;
	}

	virtual public bool Selected
	{
		get; set;
	}

	virtual public bool Grayed
	{
		get; set;
	}

	virtual public string Text
	{
		get; set;
	}

	virtual public void SetSpriteName(string name)
	{
	}

	virtual public void SetSpriteColor(Color color)
	{
	}

	virtual public void SetTextColor(Color color)
	{
	}
}
