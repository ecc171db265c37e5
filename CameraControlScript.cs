/*
 * Keeps a camera aimed at a 2D target on the ground plane from a fixed diagonal offset (dx, dy,
 * dz), scaled by zoomCoef so the distance shrinks as it zooms in. The target is clamped to
 * boundary each frame. Off mobile, zoom moves between three saved levels and zoomCoef eases toward
 * the chosen one; on mobile AddZoom sets zoomCoef directly within [minZoom, maxZoom]. CameraEvents
 * switch the camera on and off and step the zoom level.
 */
using UnityEngine;

public class CameraControlScript : MonoBehaviour, IEventListener {
	public float dx = 15;
	public float dy = 18;
	public float dz = 15;

	int zoomState = 0;
	float ZOOM_UPDATE_SPEED = 2.5f;
	int NUM_ZOOM_STATES = 3;
	float[] zoomStates = new float[] {.7f, .55f, .4f};

	public float zoomCoef = .5f;
	float minZoom = .3f;
	float maxZoom = .75f;
	float zoomRange = 1;

	Rect boundary = new Rect();
	public Vector2 target = new Vector2();

	public static float ELAPSED_TIME = 0;

	#region IEventListener implementation

	void IEventListener.HandleEvent (IEvent e)
	{
		// Every event on the "CameraEvent" channel is assumed to be a CameraEvent.
		CameraEvent eEvent = (CameraEvent) e;
		if (eEvent.action.Equals("MainCameraEnable")) {
			camera.enabled = true;
		} else if (eEvent.action.Equals("MainCameraDisable")) {
			camera.enabled = false;
		} else if (eEvent.action.Equals("AddZoom")) {
			// Save data here to reduce load time
			int oldZoomState = zoomState;

			// Update
			zoomState += eEvent.param;
			updateZoom();

			// Save data
			if (oldZoomState != zoomState) {
				GameManager.Instance.SetIntSettings(Constants.SETTINGS_IZOOM_START, Constants.SETTINGS_IZOOM_LENGTH, zoomState);
				GameManager.Instance.CommitSettings();
			}
		}
	}
	#endregion

	void Awake() {
		ELAPSED_TIME = Time.realtimeSinceStartup;
	}

	void Start() {
		Utils.LogToFile ("awake->start: " + (Time.realtimeSinceStartup - ELAPSED_TIME));
		ELAPSED_TIME = Time.realtimeSinceStartup;

		EventManager.instance.AddListener(this, "CameraEvent");
		zoomRange = maxZoom - minZoom;

		if (!GUIManager.Instance.isMobile) {
			// The stored level is clamped by updateZoom before it indexes zoomStates, and zoomCoef
			// starts there without easing in.
			zoomState = GameManager.Instance.GetIntSettings(
				Constants.SETTINGS_IZOOM_START, Constants.SETTINGS_IZOOM_LENGTH);
			updateZoom();
			zoomCoef = zoomStates[zoomState];
		}
	}

	void Update () {
		// Check bounds
		if (target.x < boundary.xMin) {
			target.x = boundary.xMin;
		}
		if (target.y < boundary.yMin) {
			target.y = boundary.yMin;
		}
		if (target.x > boundary.xMax) {
			target.x = boundary.xMax;
		}
		if (target.y > boundary.yMax) {
			target.y = boundary.yMax;
		}

		// zoom
		if (!GUIManager.Instance.isMobile) {
			// Moves a fraction of the remaining gap each frame, easing toward the target level.
			zoomCoef = Mathf.Lerp(zoomCoef, zoomStates[zoomState], Time.deltaTime * ZOOM_UPDATE_SPEED);
		}

		// At zoomCoef 0.5 and target (10, 20): position (2.5, 9, 12.5).
		transform.position = new Vector3(target.x - dx * zoomCoef, dy * zoomCoef, target.y - dz * zoomCoef);
		transform.localRotation = Quaternion.LookRotation(new Vector3(dx, -dy, dz), Vector3.up);
	}

	public void SetPosition(Vector2 pos) {
		target = pos;
	}

	public void SetBoundaries(Rect bounds) {
		boundary = bounds;
	}

	void updateZoom() {
		if (zoomState < 0)
			zoomState = 0;
		if (zoomState >= NUM_ZOOM_STATES)
			zoomState = NUM_ZOOM_STATES - 1;
	}

	public void AddZoom(float diff) {
		// diff is a fraction of the whole zoom range: 0.1 adds 0.045 before clamping to [0.3,
		// 0.75].
		zoomCoef += diff * zoomRange;
		if (zoomCoef < minZoom) {
			zoomCoef = minZoom;
		}
		if (zoomCoef > maxZoom) {
			zoomCoef = maxZoom;
		}
	}
}
