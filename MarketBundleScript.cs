/*
 * Holds two components for market bundle previews that scale particle start sizes along with their
 * model. One is for a static building, and the other builds a dino model from its id.
 */
using UnityEngine;

public class MarketBundleBuilding : MonoBehaviour
{
	public void Awake()
	{
		float scale = this.transform.localScale.x;
		
		ParticleSystem[] systems = this.gameObject.GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem system in systems)
		{
			// Uses only the x scale, so a scale of 0.5 halves each start size.
			system.startSize *= scale;
		}
	}
}

public class MarketBundleDino : MonoBehaviour
{
	private GameObject dinoObj;
	public int id;
	public float scale;
	public string animation = "";
	
	public void Init()
	{
		// Reset children
		foreach (Transform child in transform)
			Destroy(child.gameObject);
		
		dinoObj = GameUtils.GetDinoById(id).GetObject();
		dinoObj.transform.parent = transform;
		dinoObj.transform.localScale = new Vector3(scale, scale, scale);
		dinoObj.transform.localPosition = new Vector3(0, 0, 0);
		dinoObj.transform.localRotation = Quaternion.identity;
		
		ParticleSystem[] systems = dinoObj.GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem system in systems)
		{
			system.startSize *= scale;
		}
		
		if (!animation.Equals(""))
			Utils.PlayDinoAnimationRandomTime(dinoObj, animation);
	}
}
