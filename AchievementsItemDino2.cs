/*
 * A dino tile for the achievements window, with a static dino image, a count or "Done" label, a
 * state icon and a background sprite that marks completion. Init stores the settings and
 * refreshes, and "Achievements" value updates refresh again. When playEffect is set, Update runs a
 * short timer: the tile is first drawn as incomplete, then after 0.8 seconds a particle effect is
 * spawned and the real state is shown, and after 2 more seconds the effect is destroyed. Clicking
 * selects a matching dino on the map or opens the collection.
 */
using System;
using UnityEngine;

public class AchievementsItemDino2 : SafeDestroyScript, IEventListener
{
	public GUIButton backgroundButton;

	public tk2dTextMesh countText;

	public tk2dSprite stateIcon;

	public Rect imageArea;

	private bool _isOnIslands;

	private int _dinoId;

	private int _count;

	private bool _imageOnly;

	private bool _isDone;

	private bool _isClickable;

	private GameObject image;

	private int STATE_WAITING = 1;

	private int STATE_WAITING_FOR_PS = 3;

	private int STATE_NOP;

	/// <summary>
	/// Holds one of STATE_NOP (0), STATE_WAITING or STATE_WAITING_FOR_PS, which Update steps
	/// through in that order.
	/// </summary>
	private int state;

	private float timeLeft;

	private GameObject _particleSystem;

	void IEventListener.HandleEvent(IEvent e)
	{
		ValueUpdateEvent valueUpdateEvent = (ValueUpdateEvent)e;
		if (valueUpdateEvent.type.Equals("Achievements"))
		{
			refresh();
		}
	}

	public void Init(int dinoId, int cnt, bool isOnIsland, bool imageOnly, bool isDone, bool initListener, bool isClickable, bool playEffect)
	{
		_dinoId = dinoId;
		_count = cnt;
		_isOnIslands = isOnIsland;
		_imageOnly = imageOnly;
		_isDone = isDone;
		_isClickable = isClickable;
		state = ((!playEffect) ? STATE_NOP : STATE_WAITING);
		timeLeft = 0.8f;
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
		// The image is created and placed inside imageArea only on the first refresh; later
		// refreshes reuse it.
		if (image == null)
		{
			image = dinoById.GetStaticObject();
			image.transform.parent = base.gameObject.transform;
			Utils.ScaleAndPositionDino(image, imageArea);
		}
		bool flag = GameManager.Instance.IsDinoInCollection(_dinoId);
		// While waiting for the effect, the tile pretends the dino is not collected, so completion
		// only appears when the particles start.
		if (state == STATE_WAITING)
		{
			flag = false;
		}
		bool flag2 = false;
		if (_isOnIslands)
		{
			int num = GameManager.Instance.GetNumTamedMapDinosByDinoId(_dinoId);
			// A finished achievement shows the full count, for example "3/3", whatever the current
			// tamed number is.
			if (_isDone)
			{
				num = _count;
			}
			if (state == STATE_WAITING)
			{
				num = 0;
			}
			string text = Sprintf.s("%d/%d", num, _count);
			// Reaching the target, such as 3 tamed against _count 3, highlights the text and
			// selects the done background.
			if (num >= _count)
			{
				text = Sprintf.s("^%d%s", Constants.TEXT_COLOR_HIGHLIGHT, text);
				flag2 = true;
			}
			// A negative count means no count is shown and the tile is not marked done.
			if (_count < 0)
			{
				text = string.Empty;
				flag2 = false;
			}
			countText.Text = text;
		}
		else
		{
			countText.Text = ((!flag) ? string.Empty : Sprintf.s("^%d" + T._("Done"), Constants.TEXT_COLOR_HEADER));
			if (flag)
			{
				flag2 = true;
			}
		}
		if (_imageOnly)
		{
			stateIcon.Enabled = false;
			countText.Text = string.Empty;
			flag2 = false;
		}
		if (state == STATE_WAITING)
		{
			flag2 = false;
		}
		backgroundButton.SetSpriteName((!flag2) ? "achievement_item_dino" : "achievement_item_dino_done");
		stateIcon.Enabled = flag;
	}

	private void Update()
	{
		if (state == STATE_NOP)
		{
			return;
		}
		timeLeft -= Time.deltaTime;
		if (state == STATE_WAITING && timeLeft < 0f)
		{
			state = STATE_WAITING_FOR_PS;
			timeLeft = 2f;
			// The mobile build loads a different particle prefab, placed in front of the tile.
			_particleSystem = UnityEngine.Object.Instantiate(Resources.Load((!GUIManager.Instance.isMobile) ? "AchievementDinoPS" : "MobileAchievementDinoPS")) as GameObject;
			_particleSystem.transform.parent = base.transform;
			_particleSystem.transform.localPosition = new Vector3(0f, 0f, -950f);
			// Refreshing after leaving STATE_WAITING shows the true collected and done state.
			refresh();
		}
		else if (state == STATE_WAITING_FOR_PS && timeLeft < 0f)
		{
			UnityEngine.Object.Destroy(_particleSystem);
			state = STATE_NOP;
		}
	}

	public void ButtonCallback(string param)
	{
		if (!_isClickable)
		{
			return;
		}
		// Selects the first non-egg map dino with this id and closes the achievements window.
		foreach (GameManager.DinoInfoMap mapDino in GameManager.Instance.GetMapDinos())
		{
			if (mapDino.dinoId == _dinoId && !mapDino.IsEgg())
			{
				EventManager.instance.QueueEvent(new MapEvent("SelectDinoById", mapDino.id));
				EventManager.instance.QueueEvent(new WindowEvent("Close", "Achievements"));
				return;
			}
		}
		EventManager.instance.QueueEvent(new WindowEvent("Open", "Collection", CollectionScript.LEVEL_MARKING_COLOR, _dinoId));
	}
}
