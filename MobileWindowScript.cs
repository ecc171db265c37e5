/*
 * Drives a GUI window that slides in from the left and out to the right over half a second with
 * pTween, offset to centre it within the virtual resolution, and gives it a large background
 * collider instantiated from the "MobileWindowBackground" resource as a child. OpenWindow
 * activates the object, runs the base open, starts the slide and sends OnWindowOpen. CloseWindow
 * clears isShown before sliding out, so closeComplete, reached from the tween or called directly
 * when animate is false, sends OnWindowClose and deactivates the object.
 */
using System.Linq;

using UnityEngine;


	public class MobileWindowScript : GUIWindowScript
	{
		public bool addBackground;

		public bool animate = true;

		private GameObject backgroundObj;

		private void Awake()
		{
			if (backgroundObj == null)
			{
				// The collider is twice the larger of design or virtual size on each axis; for
				// example, design 1024 and virtual 1280 wide gives 2560.
				backgroundObj = Instantiate(Resources.Load("MobileWindowBackground")) as GameObject;
				backgroundObj.transform.parent = transform;
				backgroundObj.transform.localPosition = new Vector3(0, 0, 10);
				(backgroundObj.collider as BoxCollider).size = new Vector3(Mathf.Max(GUIManager.Instance.designWidth, GUIManager.Instance.virtualWidth) * 2, 
				                                                           Mathf.Max(GUIManager.Instance.designHeight, GUIManager.Instance.virtualHeight) * 2, 1);
				backgroundObj.collider.enabled = false;
			}
			backgroundObj.collider.enabled = true;
		}

		public override void OpenWindow ()
		{
			// Repeated opens while shown are ignored.
			if (isShown) return;

			if (!gameObject.activeSelf) Utils.ObjectActive(gameObject, true);

			WinBaseOpen();

			moveWindow(true);
			
			SendMessage("OnWindowOpen", null, SendMessageOptions.DontRequireReceiver);			

			isShown = true;

			// enable background collider
			backgroundObj.collider.enabled = true;
		}
		
		public override void CloseWindow ()
		{
			if (!isShown) return;

			WinBaseClose();

			// Cleared before moveWindow, because closeComplete may run at once and only hides the
			// object while this is false; reopening during an animated close sets it true again,
			// so the object stays active.
			isShown = false;

			moveWindow(false);

			backgroundObj.collider.enabled = true;
		}

		public override void CloseCallback (string param) { CloseWindow(); }

		private void moveWindow(bool isIn)
		{
			if (isIn) AudioManager.Instance.PlaySound("gui_window_open");

			// Centres a design-sized window in virtual space: virtual 1280x800 with design
			// 1024x768 gives x 128 and y -16.
			Vector3 pos = new Vector3(Mathf.Round( (GUIManager.Instance.virtualWidth - GUIManager.Instance.designWidth)/2f ),
			                          -Mathf.Round( (GUIManager.Instance.virtualHeight - GUIManager.Instance.designHeight)/2f ), 0);

			if (animate)
			{
				pTweenParams param = new pTweenParams();

				if (isIn)
				{
					// Opening slides from two virtual widths left to the centred position; closing
					// goes from there to two virtual widths right.
					param.pFrom     = new Vector3(-2 * GUIManager.Instance.virtualWidth, pos.y, transform.localPosition.z);
					param.pTo       = new Vector3(pos.x, pos.y, transform.localPosition.z);
					param.pEase     = pTween.EaseType.easeOutQuint; 
					param.pComplete = "openComplete";
				}
				else
				{
					param.pFrom     = new Vector3(pos.x, pos.y, transform.localPosition.z);
					param.pTo       = new Vector3( 2 * GUIManager.Instance.virtualWidth, pos.y, transform.localPosition.z); 
					param.pEase     = pTween.EaseType.easeInQuint; 
					param.pComplete = "closeComplete";
				}

				param.pTime   = 0.5f;
				// Method names are passed as strings, so they must match setPosition, openComplete
				// and closeComplete below.
				param.pUpdate = "setPosition";
					
				pTween.AddTween(gameObject, param);
			}
			else
			{
				if (isIn) 
				{
					transform.localPosition = new Vector3(pos.x, pos.y, transform.localPosition.z); 
					openComplete();
				}
				else 
				{
					transform.localPosition = new Vector3(2 * GUIManager.Instance.virtualWidth, pos.y, transform.localPosition.z); 
					closeComplete();
				}
			}
		}

		private void openComplete() {}

		private void closeComplete() 
		{
			if (!isShown)
			{
				//hide all stuff
				SendMessage("OnWindowClose", null, SendMessageOptions.DontRequireReceiver);						

				Utils.ObjectActive(gameObject, false);
			}
		}

		/// <summary>
		/// Applies each position the tween supplies.
		/// </summary>
		private void setPosition(Vector3 pos) { transform.localPosition = pos; }
	}
