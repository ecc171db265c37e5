/*
 * Spawns decorative clouds in a fixed number of horizontal lanes and drifts them left to right
 * inside cloudCont along a cosine arc. Each lane keeps its own elapsed time in lastClouds and its
 * own random wait in lastWaitTimes. When the elapsed time passes the wait, updateAll spawns one
 * cloud with a random sprite and size and moves all clouds. Init must run first because it
 * allocates the lane arrays.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
					
public class MinigameBackgroundScript : MinigameBase {
	
	public GameObject cloudCont;
	class CloudInfo {
		public GameObject obj;
		public float speed;
		public float baseY;
	}
	
	private float[] lastClouds;
	private float[] lastWaitTimes;
	
	private float cloudSizeCoef = 1f;
	
	private List<CloudInfo> clouds = new List<CloudInfo>();
	
	private int NUM_CLOUD_SPRITES = 3;
	private float WAIT_TIME_FROM = 25f;
	private float WAIT_TIME_TO = 30f;
	private float SPEED = 5f;
	private float SIZE_COEF_FROM = 0.6f;
	private float SIZE_COEF_TO = 0.8f;
	private float Z_AXIS_COEF = -5000f;
	private float LANES_X_OFFSET = 700f;
	private float LANES_Y_CURVATURE = 40f;
	private float LANES_X_CURVATURE_COEF = 0.0025f;
	private float ROTATION_COEF = 27f;
	private float LANES_OFFSET = -125f;
	private float LANE_SIZE = 75f;
	private float LANE_SPREAD = 30f;
	private int NUM_CLOUD_LANES = 3;
	
	// Use this for initialization
	void Start () {
		Init(1f);
	}
	
	public void Init(float cloudSize) {
		cloudSizeCoef = cloudSize;
		
		lastClouds = new float[NUM_CLOUD_LANES];
		lastWaitTimes = new float[NUM_CLOUD_LANES];
		for (int i = 0; i < NUM_CLOUD_LANES; ++i) {
			// A random starting elapsed time staggers the lanes so they don't all spawn together.
			lastClouds[i] = UnityEngine.Random.Range(0, WAIT_TIME_TO);
			
			lastWaitTimes[i] = UnityEngine.Random.Range(WAIT_TIME_FROM, WAIT_TIME_TO);
		}
		//simulate large lapse for app 1st loading
		for (int i = 0; i < 400; ++i)
			updateAll(1);
	}
	
	// Update is called once per frame
	void Update () {
		if (gameIsRunning) {
			updateAll(Time.deltaTime);
		}
	}
	
	private void updateAll(float deltaTime) {
		for (int i = 0; i < NUM_CLOUD_LANES; ++i) {
			lastClouds[i] += deltaTime;
			if (lastClouds[i] > lastWaitTimes[i]) {
				float cloudSizeCoefAdd = UnityEngine.Random.Range(SIZE_COEF_FROM, SIZE_COEF_TO) * cloudSizeCoef;
				
				// Subtracts rather than resetting so leftover time carries over, and at most one
				// cloud per lane spawns per call.
				lastClouds[i] -= lastWaitTimes[i];
				
				lastWaitTimes[i] = UnityEngine.Random.Range(WAIT_TIME_FROM, WAIT_TIME_TO) * cloudSizeCoef;
				
				GameObject cloudObj = Instantiate(Resources.Load(Sprintf.s("minigame_bg_cloud%s", UnityEngine.Random.Range(0, NUM_CLOUD_SPRITES) + 1))) as GameObject;
				cloudObj.transform.parent = cloudCont.transform;
				
				// For lane 1 this is -125 + 75 = -50, jittered to between -80 and -20.
				float cloudBaseY = LANES_OFFSET + LANE_SIZE * i + UnityEngine.Random.Range(-LANE_SPREAD, LANE_SPREAD);
				
				cloudObj.transform.localPosition = new Vector3(-LANES_X_OFFSET, cloudBaseY, Z_AXIS_COEF * cloudSizeCoefAdd);
				
				tk2dSprite cloudSprite = cloudObj.GetComponent<tk2dSprite>();
				
				cloudSprite.scale *= cloudSizeCoefAdd;
				
				CloudInfo cloud = new CloudInfo();
				cloud.obj = cloudObj;
				// Larger clouds move faster: a size factor of 0.7 gives 5 + 3.5 = 8.5 units per
				// second.
				cloud.speed = SPEED + SPEED * cloudSizeCoefAdd;
				cloud.baseY = cloudBaseY;
				
				clouds.Add(cloud);
			}
		}
		
		//update each cloud
		for (int i = 0; i < clouds.Count; ++i) {
			CloudInfo cloud = clouds[i];
			if (cloud.obj.transform.localPosition.x > LANES_X_OFFSET) {
				UnityEngine.Object.Destroy(cloud.obj);
				clouds.RemoveAt(i);
				// Steps back so the element shifted into slot i is not skipped.
				--i;
				continue;
			}
			
			float curveY = Mathf.Cos(cloud.obj.transform.localPosition.x * LANES_X_CURVATURE_COEF);
			
			cloud.obj.transform.localPosition = new Vector3(cloud.obj.transform.localPosition.x + cloud.speed * deltaTime, cloud.baseY + curveY * LANES_Y_CURVATURE, cloud.obj.transform.localPosition.z);
			
			// At x = 0 the cosine is 1, so the cloud sits 40 above baseY with no tilt. At x = ±700
			// it is about -0.18, so the cloud is about 7 below baseY and tilted about 32 degrees,
			// positive on the left half and negative on the right.
			cloud.obj.transform.localRotation = Quaternion.Euler(0, 0, (cloud.obj.transform.localPosition.x < 0 ? 1 : -1) * (1f - curveY) * ROTATION_COEF);
		}
	}
}
