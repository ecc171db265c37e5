/*
 * Drives a tk2d button's look from the base class's highlighted, grayed and selected flags.
 * Selected swaps to the sprite with the base name plus "_selected". Highlighted scales the button
 * up unless it is grayed. Grayed tints sprite and text gray until a caller sets a color
 * explicitly.
 */
using UnityEngine;

public class MobileGUIPushButton : MobileGUIButton
{
	private tk2dSprite sprite;
	private bool colorChanged = false;
	
	public float normalScale = 1;
	public float selectedScale = 1.1f;
	
	private string normalName = string.Empty;
	private string selectedName = string.Empty;
	
	private Color colorGrayed = new Color(.5f, .5f, .5f, 1);
	private Color colorNormal = new Color(1, 1, 1, 1);
	
	/// <summary>
	/// Looks up the sprite and child text only on the first call, so SetSpriteName works even
	/// before Awake; each child overwrites indentedText, leaving the last child's component or
	/// null.
	/// </summary>
	void initData()
	{
		if(sprite == null)
		{
			sprite = GetComponent<tk2dSprite>();
			foreach (Transform theChild in transform)
			{
				tk2dTextMesh tm = theChild.GetComponent<tk2dTextMesh>();
				if(tm != null)
				{
					textMesh = tm;
				}
				
				indentedText = theChild.GetComponent<GUIIndentedText>();
			}
			normalName = sprite.GetSpriteNameById(sprite.spriteId);
			selectedName = normalName + "_selected";
		}		
	}
	
	public override void SetSpriteName(string name)
	{
		initData();
		normalName = name;
		selectedName = normalName + "_selected";
		UpdateState();
	}
	
	public override void SetSpriteColor(Color color)
	{
		// Nothing here clears this flag, so after any explicit color UpdateState no longer applies
		// the gray or white tint.
		colorChanged = true;
		sprite.color = color;
	}
	
	public override void SetTextColor(Color color)
	{
		colorChanged = true;
		if(textMesh != null)
		{
			textMesh.color = color;
			textMesh.Commit();
		}
	}

	void Awake () 
	{
		initData();
	}

	override protected void UpdateState () 
	{	
		float toScale = 1;
		bool shouldScale = highlighted;
		if(grayed)
			shouldScale = false;
			
		if(shouldScale)
		{
			toScale = selectedScale;
		}
		else
		{
			toScale = normalScale;
		}
	
		int spriteId = sprite.GetSpriteIdByName(selected ? selectedName : normalName);
		
		if(spriteId != sprite.spriteId)
		{
			sprite.spriteId = spriteId;
		}
		
		transform.localScale = new Vector3(toScale, toScale, toScale);
		
		if(!colorChanged)
		{
			Color toColor = grayed ? colorGrayed : colorNormal;
			
			if(textMesh != null)
			{
				textMesh.color = toColor;
				textMesh.Commit();
			}
			sprite.color = toColor;
		}
	}
}
