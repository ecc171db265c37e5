/*
 * Turns a single touch, or the left mouse button in the Windows and macOS editors and players,
 * into tap events on GUI-layer objects found by raycasting from this object's camera. A touch that
 * begins over an object sends it OnTapDown. While the finger moves, leaving that object sends
 * OnTapExit and reaching another sends OnTapEnter. Releasing over the current object sends
 * OnTapUp. lastObject and isActive carry this state across frames, and a frame with zero or
 * several touches ends it with OnTapExit.
 */
using UnityEngine;

public class MobileGUIManager : MonoBehaviour 
{
	class Touch
	{
		public int			fingerId;
		public Vector2		position;
		public Vector2		deltaPosition;
		public float		deltaTime;
		public int			tapCount;
		public TouchPhase	phase;
		/// <summary>
		/// Copies the fields of Unity's touch struct into this class, so real touches and the
		/// mouse-built touch below share one type.
		/// </summary>
		public static implicit operator Touch(UnityEngine.Touch t)
		{
			return new Touch {
				fingerId = t.fingerId,
				position = t.position,
				deltaTime = t.deltaTime,
				deltaPosition = t.deltaPosition,
				tapCount = t.tapCount,
				phase = t.phase
			};
		}
	}
	
	private GameObject lastObject;
	private bool isActive = false;
	
	void Start()
	{
		lastObject = null;
	}
	
	void Update() 
	{
		Touch[] touchesTranslated = new Touch[Input.touches.Length];
		for (int i = 0; i < Input.touches.Length; i++)
		{
			touchesTranslated[i] = Input.touches[i];
		}
		
		if( Application.platform == RuntimePlatform.WindowsEditor || 
		    Application.platform == RuntimePlatform.WindowsPlayer || 
		    Application.platform == RuntimePlatform.OSXEditor ||
		    Application.platform == RuntimePlatform.OSXPlayer)
		{
			// While a tap is tracked, a released button still yields one touch with phase Ended,
			// so the release frame reaches the OnTapUp branch; this mouse touch replaces any real
			// touches.
			if(Input.GetMouseButton(0) || lastObject != null)
			{
				Touch t = new Touch();
				if(Input.GetMouseButtonDown(0))
					t.phase = TouchPhase.Began;
				else if(Input.GetMouseButton(0))
					t.phase = TouchPhase.Moved;
				else
					t.phase = TouchPhase.Ended;
				
				t.position = Input.mousePosition;
				touchesTranslated = new Touch[]{t};
			}
		}
		
		if (touchesTranslated.Length == 1) 
		{
			Touch theTouch = touchesTranslated[0];
			if (theTouch.phase == TouchPhase.Began)
			{
				isActive = true;
				RaycastHit hit;
				Ray ray = camera.ScreenPointToRay(theTouch.position);
				// Only hits on the GUI layer count; a miss leaves lastObject as it was.
				if (Physics.Raycast(ray, out hit, 1000000, 1 << Constants.LAYER_GUI)) 
				{
					lastObject = hit.transform.gameObject;
					MobileGUIEvents theEvents = lastObject.GetComponent<MobileGUIEvents>();
					if(theEvents != null)
					{
						theEvents.OnTapDown(theTouch.position);
					}
				}
			}
			else if (theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Canceled || theTouch.phase == TouchPhase.Moved || theTouch.phase == TouchPhase.Stationary)
			{
				if(isActive == false)	// Can happen when a drag starts off a button
					return;
				
				RaycastHit hit;
				Ray ray = camera.ScreenPointToRay(theTouch.position);
				
				if (Physics.Raycast(ray, out hit, 1000000, 1 << Constants.LAYER_GUI)) 
				{
					GameObject obj = hit.transform.gameObject;
					if(obj == lastObject)
					{
						// No action needed
					}
					else
					{
						if(lastObject != null)
						{
							MobileGUIEvents theEvents = lastObject.GetComponent<MobileGUIEvents>();
							if(theEvents != null)
							{
								theEvents.OnTapExit();
							}
							
						}
						
						MobileGUIEvents otherEvents = obj.GetComponent<MobileGUIEvents>();
						if(otherEvents != null)
						{
							otherEvents.OnTapEnter(theTouch.position);
						}
						lastObject = obj;
					}
				}
				else
				{
					if(lastObject != null)
					{
						MobileGUIEvents theEvents = lastObject.GetComponent<MobileGUIEvents>();
						if(theEvents != null)
						{
							theEvents.OnTapExit();
						}
						lastObject = null;
					}
				}
				
				// This runs after the enter/exit step, so OnTapUp goes to the object under the
				// finger at release; if the finger ended over nothing, lastObject is already null
				// and no OnTapUp is sent.
				if (theTouch.phase == TouchPhase.Ended || theTouch.phase == TouchPhase.Canceled) 
				{
					if(lastObject != null)
					{
						MobileGUIEvents theEvents = lastObject.GetComponent<MobileGUIEvents>();
						if(theEvents != null)
						{
							theEvents.OnTapUp(theTouch.position);
						}
						lastObject = null;
					}
					isActive = false;
				}
			}
		}
		else 
		{
			// Zero touches, or two or more, cancel a tracked tap with OnTapExit and no OnTapUp.
			if (lastObject != null && isActive) 
			{
				MobileGUIEvents theEvents = lastObject.GetComponent<MobileGUIEvents>();
				if(theEvents != null)
				{
					theEvents.OnTapExit();
				}
				lastObject = null;
			}
			isActive = false;
		}
	}
}
