/*
 * Fills one reward slot with an icon, a text and an optional label, and keeps the GameObject built
 * for the reward in image. Init and InitGift build that object through Utils, while InitSprite
 * only points rewardSprite at a named sprite. Every Init variant and Clear first hands the
 * previous image back to ObjectPool.Instance, so the slot can be reused. Once the label is
 * destroyed it is gone for this instance, and SetRewardLabel then does nothing.
 */
using UnityEngine;

public class RewardItemScript : MonoBehaviour
{
	public tk2dSprite backgroundSprite;
	public Rect         rewardArea;
	public GUIIndentedText rewardText;
	public tk2dSprite   rewardSprite;
	public tk2dTextMesh rewardLabel;

	private GameObject image = null;

	/// <summary>
	/// Same as the four-argument Init with animated set to false.
	/// </summary>
	public GameObject Init(int rewardType, int rewardParam, bool showRewardLabel)
	{
		return Init(rewardType, rewardParam, showRewardLabel, false);
	}

	public GameObject Init(int rewardType, int rewardParam, bool showRewardLabel, bool animated)
	{
		// Returns the object from an earlier call to the pool before a new one is made; without
		// this, each re-init would leave the old reward object in the scene.
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
			image = null;
		}

		// When the label is not wanted it is destroyed and nulled rather than hidden, so a later
		// call with showRewardLabel true cannot bring it back.
		if (showRewardLabel && rewardLabel != null) {
			rewardLabel.Text = T._("Reward");
		} else if (rewardLabel != null) {
			Destroy(rewardLabel.gameObject);
			rewardLabel = null;
		}

		// The background is hidden only for Achievements.REWARD_NONE and shown for every other
		// type.
		backgroundSprite.Enabled = (rewardType != Achievements.REWARD_NONE);
		image = Utils.InitReward(rewardType, rewardParam, null, rewardText, rewardSprite, rewardArea, gameObject, animated);

		return image;
	}

	public void InitSprite(string spriteName, string text)
	{
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
			image = null;
		}

		if (rewardLabel != null) {
			Destroy(rewardLabel.gameObject);
			rewardLabel = null;
		}

		// No pooled object is made here, so image stays null after this call.
		rewardSprite.spriteId = rewardSprite.GetSpriteIdByName(spriteName);
		rewardText.Text = text;
	}

	public void InitGift(int type, int param)
	{
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
			image = null;
		}

		if (rewardLabel != null) {
			Destroy(rewardLabel.gameObject);
			rewardLabel = null;
		}

		image = Utils.InitGift(type, param, rewardText, rewardSprite, rewardArea, gameObject);
	}

	public void SetRewardLabel(string text)
	{
		if (rewardLabel != null) {
			rewardLabel.Text = text;
		}
	}

	public void SetRewardText(string text)
	{
		if (rewardText != null) {
			rewardText.Enabled = true;
			rewardText.Text = text;
		}
	}

	/// <summary>
	/// Applies one uniform scale on all three axes; 0.5 halves the text mesh. It also turns the
	/// text on, as SetRewardText does.
	/// </summary>
	public void SetRewardSize(float scale)
	{
		if (rewardText != null) {
			rewardText.Enabled = true;
			rewardText.TextMeshObj.scale = new Vector3(scale, scale, scale);
		}
	}

	public void Clear()
	{
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
			image = null;
		}
	}

}
