/*
 * A row showing one dino's achievement status: a yes or no sprite for whether the dino is in the
 * collection, and its name coloured by whether enough have been tamed on the map. Init stores the
 * id and required count, optionally subscribes to value updates, and refreshes; an "Achievements"
 * update refreshes again, and destruction unsubscribes.
 */
using System;
using UnityEngine;

public class AchievementsItemDino : SafeDestroyScript, IEventListener
{
	public tk2dTextMesh dinoName;

	public tk2dSprite yesNoSprite;

	public GUIButton collectionButton;

	private int _dinoId;

	private int _count;

	void IEventListener.HandleEvent(IEvent e)
	{
		ValueUpdateEvent valueUpdateEvent = (ValueUpdateEvent)e;
		if (valueUpdateEvent.type.Equals("Achievements"))
		{
			refresh();
		}
	}

	public void Init(int dinoId, int cnt, bool initListener)
	{
		_dinoId = dinoId;
		_count = cnt;
		if (initListener)
		{
			EventManager.instance.AddListener(this, "ValueUpdateEvent");
		}
		refresh();
	}

	protected override void safeDestroy()
	{
		EventManager.instance.DetachListener(this, "ValueUpdateEvent");
	}

	private void refresh()
	{
		CDinoInfo dinoById = GameUtils.GetDinoById(_dinoId);
		bool flag = GameManager.Instance.IsDinoInCollection(_dinoId);
		if (flag)
		{
			yesNoSprite.spriteId = yesNoSprite.GetSpriteIdByName("achievements_yes");
		}
		else
		{
			yesNoSprite.spriteId = yesNoSprite.GetSpriteIdByName("achievements_no");
		}
		// The name gets a "^1" prefix once the tamed count reaches _count and "^0" before that.
		bool flag2 = GameManager.Instance.GetNumTamedMapDinosByDinoId(_dinoId) >= _count;
		string text = Sprintf.s("^%d%s", flag2 ? 1 : 0, dinoById.GetName());
		// A count above one is shown in front, so _count 3 gives "^13x^0 " followed by the
		// coloured name.
		if (_count > 1)
		{
			text = Sprintf.s("^1%dx^0 ", _count) + text;
		}
		dinoName.Text = text;
	}

	public void ButtonCallback(string param)
	{
		// Opens the collection window at this dino.
		if (param.Equals("Collection"))
		{
			EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, _dinoId));
		}
	}
}
