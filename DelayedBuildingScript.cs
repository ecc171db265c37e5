using UnityEngine;

/// <summary>
/// Marks a building on the map that stands for a step of a quest (questId, progressId): a tap on it
/// makes the quest progress instead of selecting it.
/// </summary>
public class DelayedBuildingScript : MonoBehaviour
{
	public int questId;
	public int progressId;
}
