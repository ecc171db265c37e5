using UnityEngine;

public class SplashScreen : MonoBehaviour
{
	AsyncOperation asyncPreload = null;
	float initialTime;
		
	// Use this for initialization
	void Start ()
	{
		initialTime = Time.realtimeSinceStartup;
		asyncPreload = Application.LoadLevelAdditiveAsync("gui_mobile_preload");
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The splash stays up for at least 2 real seconds and until the preload scene has loaded.
		if(asyncPreload != null && asyncPreload.isDone && Time.realtimeSinceStartup - initialTime >= 2)
		{
			Utils.DebugLog("Splash Done");
			Destroy(this);
			Destroy(gameObject);
		}
	}

}
