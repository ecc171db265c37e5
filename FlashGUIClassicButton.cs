/*
 * Switches the button sprite between its starting sprite and the same name with "_over" or
 * "_selected" appended, whenever the base button asks for a state update.
 */
using UnityEngine;

public class FlashGUIClassicButton : FlashGUIButton
{
	private tk2dSprite	sprite = null;
	private string		normalName = string.Empty;
	private string		overName = string.Empty;
	private string		selectedName = string.Empty;

	private void Awake()
	{
		sprite = GetComponent<tk2dSprite>();
		
		normalName = sprite.GetSpriteNameById(sprite.spriteId);
		overName = normalName + "_over";
		selectedName = normalName + "_selected";
	}
		
	protected override void UpdateState()
	{
		string sprName = string.Empty;
		// Selected takes priority over highlighted, so a selected button keeps its selected art
		// under the cursor.
		if (selected)
		{
			sprName = selectedName;
		}
		else if (highlighted)
		{
			sprName = overName;
		}
		else
		{
			sprName = normalName;
		}
		
		int sprId = sprite.GetSpriteIdByName(sprName);
		// The id is assigned only when it changes, so an unchanged state leaves the sprite alone.
		if (sprId != sprite.spriteId)
		{
			sprite.spriteId = sprId;
		}
	}
}
