/*
 * Steers and moves the dino container. Init finds the pet's animation and places the dino. Update
 * turns keyboard or pointer input into a lane speed, eases lane speed, lean and forward speed, and
 * then positionDino writes the position, bob, roll and shadow. Trigger contacts with lane items
 * play effects and raise score or reward events; on a mushroom, the dino slows and asks the
 * background script to remove fruit. noMovementTime, reset whenever the player steers, is read by
 * the background script to close lanes.
 */
using System;
using UnityEngine;

public class MinigameDinoLanesPlayerScript : MinigameBase
{
	public Camera dinoCamera;
	
	public GameObject shadow;

	// constants
	private const float X_SPEED_TARGET = 3.5f;
	/// <summary>
	/// Forward speed eases toward xSpeedTarget, which grows during the game; a mushroom drops
	/// xSpeed to xSpeedMin.
	/// </summary>
	private float xSpeed = X_SPEED_TARGET;
	private float xSpeedMin = 1f;
	private float xSpeedUpdate = 1.0f;
	private float xSpeedTarget = X_SPEED_TARGET;

	/// <summary>
	/// targetSpeed comes from input, and speed eases toward it at rate updateSpeed.
	/// </summary>
	private float MAX_Z_SPEED = 2.2f;
	private float speed = 2.0f;
	private float targetSpeed = 3.0f;
	private float updateSpeed = 5.0f;
	
	private float MIN_Z = -3.0f;
	private float MAX_Z = 3.0f;
	private float BASE_Y = 1.2f;
	
	/// <summary>
	/// Added to xSpeedTarget per second, so over MINIGAME_LENGTH seconds the target rises by 4.
	/// </summary>
	private float SPEEDUP = (4.0f) / Constants.MINIGAME_LENGTH;
	
	// normal gliding
	private float TARGET_LEANING_ANGLE = 20.0f;
	private float LEANING_UPDATE_SPEED = 2.5f;
	
	private float NORMAL_ROTATION_MAX = 5.0f;
	private float NORMAL_HEIGHT_SWAY_MAX = 0.1f;
	
	private float ACC_MIN = 0.05f;
	private float ACC_MAX = 0.15f;
	
	// dynamic data
	private float leaningAngle = 0;
	private float positionZ = 0;
	private Animation anim;
	private float elapsedTime = 0;
	/// <summary>
	/// Whether the player has steered since the last mushroom; it decides how many fruits a hit
	/// removes.
	/// </summary>
	private bool movedSinceLastObstacle = false;

	private MinigameDinoLanesBgScript bgScript;
	
	public float noMovementTime;

	/// <summary>
	/// The pointer must be more than 8 pixels left or right of the dino on screen to count as
	/// steering.
	/// </summary>
	private int minDist = 8;

	/// <summary>
	/// Uses the first child Animation that has clips. shadow must be set before this call, because
	/// positionDino moves it.
	/// </summary>
	public void Init(MinigameDinoLanesBgScript bg)
	{
		foreach (Animation temp in this.GetComponentsInChildren<Animation>())
		{
			if (temp.GetClipCount() > 0)
			{
				this.anim = temp;
				break;
			}
		}
		
		if (this.anim != null)
		{
			this.anim.Play("LayDownIdle");
		}
		
		this.positionZ = 0;
		this.noMovementTime = 0;
		this.bgScript = bg;

		this.positionDino();
	}

	/// <summary>
	/// On UpdateText, forwards the message as a stat change at the dino's screen position.
	/// </summary>
	protected override void eventHandler(MinigameEvent evt)
	{
		if (evt.action.Equals("UpdateText"))
		{
			EventManager.instance.TriggerEvent(new StatChangedEvent(evt.message, Utils.WorldToScreenCoords(this.transform.position, this.dinoCamera)));
		}
	}
	
	/* dino control */
		
	private void Update()
	{
		// While the game is not running, each frame stops the animation and engine sound and skips
		// movement.
		if (!this.gameIsRunning)
		{
			if (this.anim != null)
			{
				this.anim.Stop();
			}
			AudioManager.Instance.StopRepeatedSound("minigame_engine");
			return;
		}
		
		if (this.anim != null)
		{
			this.anim.Play("LayDownIdle");
		}
		AudioManager.Instance.PlayRepeatedSound("minigame_engine");
		
		this.noMovementTime += Time.deltaTime;
		// Drives the bob and sway phase at three radians per second.
		this.elapsedTime += (Time.deltaTime * 3.0f);
		
		// user input
		float input = Input.GetAxis("Horizontal");
		float limiter = 1.0f;
				
		// Pointer input applies only when there is no keyboard input: pressing left of the dino on
		// screen gives -1 and right gives +1. Keyboard values beyond 0.1 snap to ±1.
		if (Mathf.Abs(input) < 0.001f && Input.GetMouseButton(0))
		{
			// button touched
			Vector3 screenPos = this.dinoCamera.WorldToScreenPoint(this.transform.position);
			Vector3 touchPos = Input.mousePosition;
			
			float diff = screenPos.x - touchPos.x;
			if (Mathf.Abs(diff) > minDist)
			{
				input = diff > 0 ? -1 : 1;
			}
		}
		else if (Mathf.Abs(input) > 0.1f)
		{
			input = input > 0 ? 1 : -1;
		}
		
		float tempLeaningAngle = 0;
		
		// Input -1 moves toward +z and +1 toward -z. Lane speed scales with xSpeed/3.5, so
		// steering slows after a mushroom; for example, xSpeed 1 gives 2.2/3.5 ≈ 0.63.
		if (input < -0.9f)
		{
			this.targetSpeed = this.MAX_Z_SPEED * limiter * (xSpeed / X_SPEED_TARGET);
			tempLeaningAngle = this.TARGET_LEANING_ANGLE * limiter;
			
			// Any steering resets the idle timer that the background script reads.
			this.noMovementTime = 0;
			this.movedSinceLastObstacle = true;
		}
		else if (input > 0.9f)
		{
			this.targetSpeed = - this.MAX_Z_SPEED * limiter * (xSpeed / X_SPEED_TARGET);
			tempLeaningAngle = - this.TARGET_LEANING_ANGLE * limiter;

			this.noMovementTime = 0;
			this.movedSinceLastObstacle = true;
		}
		else
		{
			this.targetSpeed = 0;
		}
		
		// animations for leaning
		this.leaningAngle = Mathf.Lerp(this.leaningAngle, tempLeaningAngle, Time.deltaTime * this.LEANING_UPDATE_SPEED);
		
		// set positions
		this.speed = Mathf.Lerp(this.speed, this.targetSpeed, Time.deltaTime * this.updateSpeed);
		
		// Clamped to -3..3 before positionDino adds a sway of up to 0.1.
		this.positionZ += this.speed * Time.deltaTime;
		if (this.positionZ < this.MIN_Z)
		{
			this.positionZ = this.MIN_Z;
		}
		if (this.positionZ > this.MAX_Z)
		{
			this.positionZ = this.MAX_Z;
		}
		
		this.xSpeedTarget += Time.deltaTime * SPEEDUP;
		this.xSpeed = Mathf.Lerp(this.xSpeed, this.xSpeedTarget, Time.deltaTime * this.xSpeedUpdate);
		
		this.positionDino();
	}

	/// <summary>
	/// x advances by xSpeed per second, y bobs at 1.2±0.1, z sways ±0.1 around positionZ, and the x
	/// rotation combines a ±5° wobble with the lean.
	/// </summary>
	private void positionDino()
	{
		this.transform.localPosition = new Vector3(
			this.transform.localPosition.x + (this.xSpeed * Time.deltaTime),
			this.BASE_Y + Mathf.Cos(this.elapsedTime) * this.NORMAL_HEIGHT_SWAY_MAX,
			this.positionZ + Mathf.Sin(this.elapsedTime) * this.NORMAL_HEIGHT_SWAY_MAX
			);
		this.transform.localRotation = Quaternion.Euler(Mathf.Sin(this.elapsedTime) * this.NORMAL_ROTATION_MAX + this.leaningAngle, 0, 0);
		
		// Moves the shadow down by the dino's height less 0.05, so it stays near the ground as the
		// dino bobs.
		this.shadow.transform.localPosition = new Vector3(0, -this.transform.localPosition.y + 0.05f, 0);
	}

	
	/* collisions */
	
	private void OnTriggerEnter(Collider other)
	{
		// Only objects carrying the lane item script count. Destroying that script below makes
		// later contacts with the same object return here.
		MinigameDinoLanesObjectScript script = other.gameObject.GetComponent<MinigameDinoLanesObjectScript>();
		if (script == null)
		{
			// not a game object
			return;
		}
		
		AudioManager.Instance.PlaySound("minigame_eat_fruit");
		
		// Every item plays the eat sound and shrinks away; a mushroom also spawns a crate effect
		// at its position.
		ShrinkObject.Create(other.gameObject, 0.2f, new Vector3(0, 0.25f, 0));
		
		if (script.type == MinigameDinoLanesObjectScript.TYPE_DANGER)
		{
			UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), other.transform.position, Quaternion.identity);
		}

		// Unity defers Destroy to the end of the frame, so script.type can still be read below.
		UnityEngine.Object.Destroy(script);

		if (script.type == MinigameDinoLanesObjectScript.TYPE_TREASURE)
		{
			EventManager.instance.TriggerEvent(new MinigameEvent("RewardFound"));
		}
		else if (script.type == MinigameDinoLanesObjectScript.TYPE_NORMAL)
		{
			EventManager.instance.TriggerEvent(new MinigameEvent("AddMinigameScore"));
			EventManager.instance.TriggerEvent(new MinigameEvent("AddScore"));
            this.bgScript.FruitDestroyed(other.gameObject);
		}
		else if (script.type == MinigameDinoLanesObjectScript.TYPE_DANGER)
		{
            // A mushroom drops forward speed to the minimum and removes one fruit ahead, or four
            // if the player has not steered since the last mushroom.
            this.xSpeed = xSpeedMin;
            this.bgScript.RemoveFruits(this.movedSinceLastObstacle ? 1 : 4);
            this.movedSinceLastObstacle = false;
        }
	}
}
