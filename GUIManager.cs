/*
 * Lazily created singleton that holds screen metrics and cursor state. Most getters call init,
 * which picks a virtual resolution from screen size and DPI. init marks itself done only once
 * Time.frameCount is above 0, so during the first frame every call recomputes. The cursor is
 * staged by the setter during a frame and committed by GetCursor.
 */
using UnityEngine;

class GUIManager
{
	private static GUIManager	s_Instance;
	private bool				initialized = false;

	public static int			CURSOR_ARROW = 1;
	public static int			CURSOR_HAND = 2;
	/// <summary>
	/// Left at 0; GetCursor returns it when the cursor did not change.
	/// </summary>
	public static int			CURSOR_NO_CHANGE;

	private int					_cursor = CURSOR_ARROW;
	private int					_cursorThisFrame = CURSOR_ARROW;

	private float				_virtualWidth;
	private float				_virtualHeight;
	private float				_designWidth;
	private float				_designHeight;
	private bool				_isMobile;
	private bool				_isTablet;
	private Camera				_guiCamera;
	private Camera				_mapCamera;
	public Point				viewportMapMin = new Point();
	public Point				viewportMapMax = new Point();
	public Vector2[] 			viewportMapCorners;
	private bool				_shouldConserveMemory = false;
	private bool				_shouldConserveMemoryInitialized = false;
	
	public static GUIManager Instance 
	{
		get 
		{
			if (s_Instance == null)	{
				s_Instance = new GUIManager();
				s_Instance.init();
			}
            return s_Instance;
		}
	}
	
	/// <summary>
	/// Drops the singleton, and the Instance getter then builds a fresh one.
	/// </summary>
	public static void Clear()
	{	
		s_Instance = null;
		Instance.init();
	}

	/// <summary>
	/// Setting only stages a request for this frame; the getter returns the value last committed by
	/// GetCursor.
	/// </summary>
	public int cursor
	{
		set
		{
			_cursorThisFrame = value;
		}
		
		get
		{
			return _cursor;
		}
	}

	public Camera guiCamera
	{
		get 
		{
			return _guiCamera;
		}
		set 
		{
			_guiCamera = value;
		}
	}
	
	public Camera mapCamera
	{
		get 
		{
			return _mapCamera;
		}
		set 
		{
			_mapCamera = value;
		}
	}

	public float virtualWidth
	{ 
		get { init(); return _virtualWidth; }
	}
	
	public float virtualHeight
	{
		get { init(); return _virtualHeight; }
	}
	
	public float designWidth
	{ 
		get { init(); return _designWidth; }
	}
	
	public float designHeight
	{
		get { init(); return _designHeight; }
	}
	
	public bool isMobile 
	{
		get { init(); return _isMobile; }
	}
	
	public bool isTablet
	{
		get { init(); return _isTablet; }
	}
	
	public bool shouldConserveMemory
	{
		get 
		{ 
			// Always ends up true; the flag only marks that the first read has set it.
			if(!_shouldConserveMemoryInitialized) {
				_shouldConserveMemoryInitialized = true;
				_shouldConserveMemory = true;
			}
			return _shouldConserveMemory;
		}
	}
	
	public bool shouldBuildingsAlwaysVisible
	{
		get { return false; }
	}
	
	public bool shouldScrollFast
	{
		get { return false; }
	}
	
	public QuestArrowGUIScript GetQuestArrow()
	{
		GameObject obj;
		if(isMobile) {
			obj = Object.Instantiate(Resources.Load("QuestArrowGUIMobile")) as GameObject;
		} else {
			obj = Object.Instantiate(Resources.Load("QuestArrowGUI")) as GameObject;
		}
		
		return obj.GetComponent<QuestArrowGUIScript>();
	}
	
	private void init() {
		if(initialized) return;
		
		// Mobile is fixed to true, so the desktop branch below never runs.
		_isMobile = true;
		
		float longEdge = Screen.width > Screen.height ? Screen.width : Screen.height;
		float shortEdge = Screen.width > Screen.height ? Screen.height : Screen.width;
		// Screen.dpi / 2.54 gives dots per centimetre, so width is the long edge in centimetres. A
		// screen reporting 0 DPI gets width 0 and is never a tablet.
		float dpi = Screen.dpi / 2.54f;
		float width = dpi > 0.01f ? longEdge / dpi : 0f;
		
		_isTablet = width > 16 && _isMobile;
		
		if(_isMobile) {
			_designWidth = 1920;
			_designHeight = 1280;
			
			// The design aspect is 1920/1280 = 1.5. Wider screens keep height 1280 and widen:
			// 1920x1080 (1.778) gives about 2276x1280. Narrower screens keep width 1920: 2048x1536
			// (1.333) gives 1920x1440.
			float screenRatio = longEdge / shortEdge;
			if(screenRatio > 1.505f) {
				_virtualHeight = _designHeight;
				_virtualWidth = _designHeight * screenRatio;
			} else if(screenRatio < 1.495) {
				_virtualWidth = _designWidth;
				_virtualHeight = _designWidth / screenRatio;
			} else {
				_virtualWidth = _designWidth;
				_virtualHeight = _designHeight;
			}
		} else {
			_designWidth = 760;
			_designHeight = 600;
			
			_virtualWidth = longEdge;
			_virtualHeight = shortEdge;
		}

		if(Time.frameCount > 0) {
			initialized = true;
		}
	}

	/// <summary>
	/// Call once per frame. It commits the staged cursor, resets the stage to arrow, and returns
	/// the new cursor, or CURSOR_NO_CHANGE if it matches the previous one.
	/// </summary>
	public int GetCursor()
	{
		int oldCursor = _cursor;
		_cursor = _cursorThisFrame;
		_cursorThisFrame = CURSOR_ARROW;
		if(_cursor == oldCursor) {
			return CURSOR_NO_CHANGE;
		} else {
			return _cursor;
		}
	}

	public void SetHandCursor()
	{
		cursor = CURSOR_HAND;
	}
}
