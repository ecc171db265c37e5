/*
 * Moves one spawned item of the flying-dinos minigame along an arc each frame and returns it to
 * the pool once it falls below its start height. Init finds the first animation that has clips and
 * stores the spawning MinigameFlyingDinosBgScript, whose streak is zeroed when a dino falls out.
 */
using UnityEngine;

public class MinigameFlyingDinosObjectScript : MinigameBase
{
	public const int TYPE_NORMAL = 0;
	public const int TYPE_DANGER = 1;
	public const int TYPE_TREASURE = 2;
	public const int TYPE_SPECIAL = 3;
	public const int TYPE_NORMAL_FAST = 4;

	public MinigameFlyingDinosBgScript bgScript;
	private Animation anim;

	public float acc;
	public float gravity;
	public float deltaX;

	public int type;

	public void Init(MinigameFlyingDinosBgScript bg)
	{
		Animation[] anims =  GetComponentsInChildren<Animation>();

		foreach(Animation a in anims)
		{
			if (a.GetClipCount() > 0)
			{
				anim = a;
				break;
			}
		}

		bgScript = bg;

		if (anim != null)
		{
			anim.Play("Jump");
		}
	}

	void LateUpdate()
	{
		if (anim != null)
		{
			if (!gameIsRunning)
			{
				anim["Jump"].speed = 0;
			}
			else
			{
				anim["Jump"].speed = 1f;
			}
		}

		if (!gameIsRunning)
		{
			return;
		}

		// acc acts as vertical speed: it lifts the object, then gravity lowers it each frame, so
		// it rises, slows and falls.
		transform.localPosition += new Vector3(deltaX * Time.deltaTime, acc * Time.deltaTime, 0);

		if (transform.localPosition.y < 0)
		{
			ObjectPool.Instance.Reclaim(gameObject);

			if (type == TYPE_NORMAL || type == TYPE_NORMAL_FAST || type == TYPE_SPECIAL)
			{
				bgScript.timeBonusCount = 0;
			}
		}

		acc -= gravity * Time.deltaTime;
	}
}
