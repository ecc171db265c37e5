/*
 * A button whose look follows the base button's state. The sprite switches to its "_selected"
 * variant when selected. The object scales to selectedScale while highlighted and not grayed. The
 * sprite and the child text are tinted gray when grayed. initData finds the sprite and child text
 * once, so SetSpriteName works even before Awake has run. After any Set...Color call, colorChanged
 * stops UpdateState from replacing the custom colour.
 */
using UnityEngine;

public class FlashGUIPushButton : FlashGUIButton
{
    public float normalScale = 1;
    public float selectedScale = 1.1f;
    
    private tk2dSprite	sprite = null;

	private string		normalName = string.Empty;
	private string		selectedName = string.Empty;
	
	private Color		colorGrayed = new Color(0.5f, 0.5f, 0.5f);
	private Color		colorNormal = new Color(1f, 1f, 1f);
	
	private bool		colorChanged = false;
	
	private void initData()
	{
		if (sprite == null)
		{
			sprite = GetComponent<tk2dSprite>();
			// If several children have a text mesh, the last one found is kept. indentedText is
			// reassigned for every child, so it holds the last child's component, or null.
			foreach (Transform t in transform)
			{
				tk2dTextMesh tm = t.GetComponent<tk2dTextMesh>();
				if (tm != null)
				{
					textMesh = tm;
				}
				indentedText = t.GetComponent<GUIIndentedText>();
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
		colorChanged = true;
		
		if (textMesh != null)
		{
			textMesh.color = color;
			textMesh.Commit();
		}
		sprite.color = color;
	}
	
	public override void SetTextColor(Color color)
	{
		colorChanged = true;
		
		if (textMesh != null)
		{
			textMesh.color = color;
			textMesh.Commit();
		}
	}
	
	private void Awake()
	{
		initData();
	}

	protected override void UpdateState()
	{
		float sc = 1;
		bool isH = highlighted;
		// A grayed button never enlarges, even while highlighted.
		if (grayed)
		{
			isH = false;
		}
		
		if (isH)
		{
			sc = selectedScale;
		}
		else
		{
			sc = normalScale;
		}
		
		int sprId = sprite.GetSpriteIdByName(selected ? selectedName : normalName);
		if (sprId != sprite.spriteId)
		{
			sprite.spriteId = sprId;
		}
		
		transform.localScale = new Vector3(sc, sc, sc);
		
		if (!colorChanged)
		{
			Color col = grayed ? colorGrayed : colorNormal;
			if (textMesh != null)
			{
				textMesh.color = col;
				textMesh.Commit();
			}
			sprite.color = col;
		}
	}
}
