/*
 * Tags a lane item with its type and shadow for collision handling; while the game runs, fruit and
 * treasure spin 90° per second about y.
 */
using UnityEngine;

public class MinigameDinoLanesObjectScript : MinigameBase
{
	public const int TYPE_NORMAL = 0;
	public const int TYPE_DANGER = 1;
	public const int TYPE_TREASURE = 2;

	public GameObject shadow;
	public int type;

	private void Update()
	{
		if (this.gameIsRunning)
		{
			if (this.type == TYPE_NORMAL || this.type == TYPE_TREASURE)
			{
				this.transform.localRotation *= Quaternion.Euler(0, 90.0f * Time.deltaTime, 0);
			}
		}
	}
}
