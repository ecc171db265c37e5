using UnityEngine;

/// <summary>
/// Marks a dino on the map that stands for a step of a quest (questId, progressId): a tap on it
/// makes the quest progress instead of selecting it. isBeingRemoved is set once it has been tapped,
/// while it waits to be removed.
/// </summary>
public class DelayedDinoScript : MonoBehaviour
{
	public int questId;
	public int progressId;
	public bool isBeingRemoved = false;
}
