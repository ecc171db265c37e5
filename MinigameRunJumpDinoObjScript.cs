/*
 * Tags a run-jump pickup or fence with its type and shadow; pickups spin 90 degrees per second
 * about the vertical axis while the game runs.
 */
using UnityEngine;

public class MinigameRunJumpDinoObjScript : MinigameBase
{
	public const int TYPE_NORMAL = 0;
	public const int TYPE_DANGER = 1;
	public const int TYPE_TREASURE = 2;

	public GameObject shadow;

	public int type;

	void Update()
	{
		if (type != TYPE_DANGER && gameIsRunning)
		{
			transform.localRotation = transform.localRotation * Quaternion.Euler(0f, 90f * Time.deltaTime, 0f);
		}
	}
}
