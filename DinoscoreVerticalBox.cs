using UnityEngine;

/// <summary>
/// The player's dinoscore, shown in the minigame result window whichever minigame was played.
/// </summary>
public class DinoscoreVerticalBox : MonoBehaviour
{
	public tk2dTextMesh dinoscoreText;

	public void Init(int minigameId)
	{
		dinoscoreText.Text = Constants.SIGN_DINOSCORE + Utils.FormatNumber(GameManager.Instance.Stats.sumDinoscore);
	}
}
