/*
 * Sways the texture sideways: the phase grows 0.5 per second and the offset is 0.2·sin(phase),
 * staying within ±0.2.
 */
using UnityEngine;

public class FoamAnimation : MonoBehaviour {

		private Vector2 uv = new Vector2(0, 0);
		
		private float speed = 0.5f;
		
		// Update is called once per frame
		void Update () {
			uv += new Vector2(speed * Time.deltaTime, 0);
			renderer.material.mainTextureOffset = new Vector2(Mathf.Sin(uv.x)*0.2f, 0);
		}
		
}
