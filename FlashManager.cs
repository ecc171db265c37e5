using UnityEngine;
using System.Collections;

/// <summary>
/// Management of the communication between the unity flash build and the host page
/// </summary>
public sealed class FlashManager : MonoBehaviour
{
	private FlashManager()
	{
	}
	
	private static FlashManager instance = null;
	
	/// <summary>
	/// Resolved lazily from the root object named "FlashManager"; returns null while that object is
	/// absent, and retries on the next access.
	/// </summary>
	public static FlashManager Instance
	{
		get
		{
			if(instance == null)
			{
				GameObject go = GameObject.Find("/FlashManager");
				if(go != null)
				{
					instance = go.GetComponent<FlashManager>();
					// Keeps the bridge alive across scene loads so later lookups return the same
					// component.
					DontDestroyOnLoad(go);
				}
			}
			return instance;
		}
	}
	
	private object responder;
	public string GAME_DATA = "";
	public string DRIVER_INFO = "";
	public bool paramsInitialized = false;
	
	private int lastResolution = 0;
	
	Vector3 lastMousePos;
	
	float lastActivitySent = 0;
	
	// Use this for initialization
	void Awake () {
		lastResolution = Screen.height;
	}

	// Called from JS when swf ready
	public void init()
	{
	}
	
	public void MouseWheel(object param)
	{
		// The page's wheel turn: its sign zooms the map, or turns the building being placed.
		EventManager.instance.QueueEvent(new MapEvent("MouseWheel", System.Math.Sign(System.Convert.ToDouble(param, System.Globalization.CultureInfo.InvariantCulture))));
	}
	
	public bool ExternalCall(string functionName, string parameters)
	{
		Application.ExternalCall(functionName, parameters);
		return true;
	}

	// Called from JS, when makeScreenshot is completed
	public bool ScreenshotCallback()
	{
		return true;
	}
	
	// Called from JS, when makeScreenshotTakeScreenshot is completed
	public bool TakeScreenshotCallback()
	{
		return true;
	}
	
	// send request result notification dispatch payload
	public void SendRequestCallback(object param)
	{
	}
	
	// Callback function on FeedShare dialog close
	public void FeedShareCallback(object param)
	{
	}
	
	// Callback function on item purchase success
	public void BuyItemSuccessfulCallback(object param)
	{
	}
	
	public void LocalCurrencyCallback(object param)
	{
	}

	public void SetParams(object param)
	{
		Utils.DebugLog("SetParams");
		// The page sends its parameters as JSON text: game_data (itself JSON text) and driver_info.
		System.Collections.Generic.Dictionary<string, object> p = Json.Deserialize(param as string) as System.Collections.Generic.Dictionary<string, object>;
		GAME_DATA = Json.Deserializer.SafeString(p, "game_data", string.Empty);
		DRIVER_INFO = Json.Deserializer.SafeString(p, "driver_info", string.Empty);
		paramsInitialized = true;
		
		Utils.DebugLog(DRIVER_INFO);
	}
	
	// Called from JS to switch left side menu
	public void MenuAction(object param)
	{
	}
	
	// Called from JS to take new screenshot
	public void MakeScreenshot(object param)
	{
		StartCoroutine(MakeScreenshotDelayed());
	}
	
	// Blurs the provided image horizontally in place
	void blurTexture(Texture2D tex, int range) {
		Color32[] pixels = tex.GetPixels32();
		boxBlurHorizontal(pixels, range, tex.width, tex.height);
		tex.SetPixels32(pixels);
	}
	
	/// <summary>
	/// Running box blur per row: the window sum drops the pixel leaving on the left and adds the
	/// one entering on the right, so each row costs O(w) whatever the range.
	/// </summary>
	void boxBlurHorizontal(Color32[] pixels, int range, int w, int h) 
	{
		
		int halfRange = range / 2;
		int index = 0;
		Color32[] newColors = new Color32[w];
		for(int y = 0; y < h; y++) 
		{
			int hits = 0;
			int r = 0;
			int g = 0;
			int b = 0;
			// Starting at -halfRange fills the window before the first output pixel is written.
			for(int x = -halfRange; x < w; x++) 
			{
				// With range 4, halfRange is 2; at x = 5 the pixel at 2 leaves and the pixel at 7
				// enters.
				int oldPixel = x - halfRange - 1;
				if(oldPixel >= 0) 
				{
					Color32 col = pixels[index + oldPixel];
					r -= col.r;
					g -= col.g;
					b -= col.b;
					hits--;
				}
				
				int newPixel = x + halfRange;
				if(newPixel < w) 
				{
					Color32 col = pixels[index + newPixel];
					r += col.r;
					g += col.g;
					b += col.b;
					hits++;
				}
				
				if(x >= 0) 
				{
					// Dividing by hits rather than range keeps edge pixels at the average of the
					// pixels actually inside the window; alpha is forced opaque.
					newColors[x] = new Color32((byte)(r / hits), (byte)(g / hits), (byte)(b / hits), 255);
				}
			}
			
			// Written back only after the row is finished, so later outputs still read unblurred
			// neighbours.
			for(int x = 0; x < w; x++) 
			{
				pixels[index + x] = newColors[x];
			}
			
			index += w;
		}
	}
	
	IEnumerator MakeScreenshotDelayed()
	{
		// Waiting for end of frame lets rendering finish before the callback runs.
		yield return new WaitForEndOfFrame();
		ScreenshotCallback();
	}
	
	public void TakeScreenshot(){
		StartCoroutine(TakeScreenshotDelayed());
	}
	
	IEnumerator TakeScreenshotDelayed()
	{
		yield return new WaitForEndOfFrame();
		TakeScreenshotCallback();
	}
	
	
	void LateUpdate() 
	{
		// Any key or mouse movement counts as activity; the host is told at most once per second
		// of real time.
		if(Input.anyKey || Input.mousePosition != lastMousePos)
		{
			if(Time.realtimeSinceStartup - lastActivitySent > 1f)
			{
				ExternalCall("ClientActivity","1");
				lastActivitySent = Time.realtimeSinceStartup;
			}
			lastMousePos = Input.mousePosition;
		}
	}
}
