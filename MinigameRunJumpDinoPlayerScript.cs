/*
 * Drives the player in a side-scrolling run-and-jump minigame. Init must run first, since it picks
 * the animation and keeps the background script that Update and OnTriggerEnter use. Each running
 * frame, Update ramps up the target speed, starts jumps on click or space, applies gravity, eases
 * the actual speed toward the target, and plays footstep sounds. Trigger contacts either slow the
 * player on obstacles and take fruits away through the background script, or collect fruit and
 * rewards by raising minigame events.
 */
using UnityEngine;
using System;

public class MinigameRunJumpDinoPlayerScript : MinigameBase {

	public UnityEngine.Camera dinoCamera;
	public int cratesDestroyed;
	private bool movedSinceLastObstacle;

	private Animation anim;

	private float acc;
	private bool isJumping;
	private float nextStepIn;

	private MinigameRunJumpDinoBgScript bgScript;

	private float defaultAnimationSpeed = 3f;
	
	private float speed = 2.2f;
	private float targetSpeed = 2.2f;
	private float initialTargetSpeed = 2.2f;

	private float updateSpeed = 1.3f;
	private float MAX_UPDATE_SPEED = 0.8f;

	/// <summary>
	/// Over Constants.MINIGAME_LENGTH of accumulated frame time, targetSpeed grows by 1.6 in total.
	/// </summary>
	private float SPEEDUP = 1.6f/Constants.MINIGAME_LENGTH;
	private float startAcc = 6.5f;
	private float gravity = 13.0f;

	private bool stepsEnabled = true;
	private bool nextStepFirst = true;
	private float STEP_DELAY =  0.4f;
	private float INITIAL_STEP_DELAY =  -0.1f;

	public void Init(MinigameRunJumpDinoBgScript bg) {
		// Uses the first child Animation that has any clips.
		foreach(var anim in GetComponentsInChildren<Animation>()) {
			if(anim.GetClipCount() > 0) {
				this.anim = anim;
				break;
			}
		}

		this.anim.Play("Idle");
		// Starting below zero makes the first footstep sound on the first running frame.
		this.nextStepIn = INITIAL_STEP_DELAY;
		

		this.cratesDestroyed = 0;
		this.bgScript = bg;
	}

	protected override void eventHandler(MinigameEvent evt) {

		if(evt.action.Equals("UpdateText")) {
			// Converts the player's world position to screen coordinates with dinoCamera, so the
			// stat text appears over the player.
			EventManager.instance.TriggerEvent(new StatChangedEvent(evt.message, Utils.WorldToScreenCoords(this.transform.position, dinoCamera)));
		}
		
	}

	void Update () {
		if (!this.gameIsRunning) {
			this.anim ["Run"].speed = this.anim ["Jump"].speed = 0;
			return;
		}
		this.anim ["Jump"].speed = 1;
		this.targetSpeed += Time.deltaTime * SPEEDUP;

		if (Input.GetMouseButtonDown (0) || Input.GetKeyDown ("space")) {
			if (!this.isJumping) {
				this.movedSinceLastObstacle = true;
				this.isJumping = true;
				// Jumps are lower at higher speeds. At targetSpeed 3 the factor is 1, giving 6.5;
				// at 6 it is 0.75, giving 4.875.
				this.acc = this.startAcc * ((this.defaultAnimationSpeed / this.targetSpeed) * 0.5f + 0.5f);
				this.stepsEnabled = false;
				AudioManager.Instance.PlaySound ("minigame_bounce3");
			}
		}

		if (this.isJumping) {
			this.transform.localPosition += new Vector3 (0, this.acc * Time.deltaTime, 0);
			// Landing is checked before gravity is applied, so the frame that lands also resets
			// the footstep timer.
			if(this.transform.localPosition.y < 0) {
				this.transform.localPosition = new Vector3(this.transform.localPosition.x, 0, 0);
				this.isJumping = false;
				this.stepsEnabled = true;
				this.nextStepIn = INITIAL_STEP_DELAY;
				this.nextStepFirst = true;
			}
			this.acc -= this.gravity * Time.deltaTime;

			this.anim.CrossFade("Jump", 0.3f);
		} else {
			this.anim.CrossFade ("Run", 0.3f);
		}

		this.speed = Mathf.Lerp(this.speed, this.targetSpeed, Time.deltaTime * this.updateSpeed);

		this.transform.localPosition += new Vector3(Time.deltaTime*this.speed, 0, 0);
		this.anim ["Run"].speed = this.speed / this.defaultAnimationSpeed;

		if(this.stepsEnabled) {
			// Scaling by speed/targetSpeed slows the footsteps while the player is still
			// recovering after a hit.
			this.nextStepIn -= Time.deltaTime * this.speed / this.targetSpeed;
			if(this.nextStepIn <= 0) {
				this.nextStepIn += this.STEP_DELAY;
				AudioManager.Instance.PlaySound("minigame_step3");
				this.nextStepFirst = !this.nextStepFirst;
			}
		}
	}

	void OnTriggerEnter(Collider other) {
		MinigameRunJumpDinoObjScript obj = other.gameObject.GetComponent<MinigameRunJumpDinoObjScript>();
		if(obj == null)
			return;

		if(obj.type == (int)MinigameRunJumpDinoController.OBJ_TYPES.OBSTACLE)
			speed /= 15;

		if(obj.type == (int)MinigameRunJumpDinoController.OBJ_TYPES.OBSTACLE) { // Obstacles
			AudioManager.Instance.PlaySound ("minigame_bounce2");

			ShrinkObject.Create(other.gameObject, 0.12f, new Vector3(0, 0.25f, 0));

			Instantiate(Resources.Load("CrateEffect"), other.transform.position, Quaternion.identity);
			// Each hit makes recovery slower, down to a floor: 1.3, then 1.0, then 0.8.
			this.updateSpeed -= 0.3f;
			if(this.updateSpeed < this.MAX_UPDATE_SPEED)
				this.updateSpeed = this.MAX_UPDATE_SPEED;
			this.speed = 0.1f;

			// Hitting an obstacle without jumping since the previous hit removes 4 fruits instead
			// of 1.
			this.bgScript.RemoveFruits(this.movedSinceLastObstacle ? 1 : 4);

			this.movedSinceLastObstacle = false;
		} else { // Special Objects
			AudioManager.Instance.PlaySound ("minigame_eat_fruit");

			ObjectPool.Instance.Reclaim(obj.shadow);

			// The component is only removed at the end of the frame, so obj.type can still be read
			// below.
			GameObject.Destroy(obj);
			ShrinkObject.Create(other.gameObject, 0.2f, new Vector3(0, 0.25f, 0));
			if(obj.type == (int)MinigameRunJumpDinoController.OBJ_TYPES.FRUIT) { // Special fruits
				EventManager.instance.TriggerEvent(new MinigameEvent("AddMinigameScore"));
				EventManager.instance.TriggerEvent(new MinigameEvent("AddScore"));
				this.bgScript.FruitDestroyed(other.gameObject);
			} else { // Reward
				EventManager.instance.TriggerEvent(new MinigameEvent("RewardFound"));
			}
		}
	}

}
