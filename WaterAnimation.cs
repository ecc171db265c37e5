using UnityEngine;

public class WaterAnimation : MonoBehaviour {
	
	private Vector2 uv = new Vector2(0, 0);
	private Vector2 speed = new Vector2(0, 0.5f);
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		uv += speed * Time.deltaTime;
		// speed.x is 0, so the x offset stays 0. The y offset swings within ±0.1 and repeats about
		// every 12.6 s (2π / 0.5).
		renderer.sharedMaterial.mainTextureOffset = new Vector2(Mathf.Sin(uv.x) * 0.2f, Mathf.Sin(uv.y) * 0.1f);
	}
}
