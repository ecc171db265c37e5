using UnityEngine;

/// <summary>
/// The run and jump minigame. OBJ_TYPES names the kinds of objects on its track, with the values of
/// MinigameRunJumpDinoObjScript.type.
/// </summary>
public class MinigameRunJumpDinoController : MonoBehaviour
{
	public enum OBJ_TYPES
	{
		FRUIT = MinigameRunJumpDinoObjScript.TYPE_NORMAL,
		OBSTACLE = MinigameRunJumpDinoObjScript.TYPE_DANGER
	}
}
