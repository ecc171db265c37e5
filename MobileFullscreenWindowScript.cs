/*
 * Builds a fullscreen window with a large background that is created on first wake and shown or
 * hidden together with the window. Opening activates the object and plays a sound. It then calls
 * WinBaseOpen and disables the main camera when one fullscreen window is counted and no minigame
 * runs. Closing reverses these steps, moves the window far off to the right and deactivates it.
 * Both camera checks run after WinBaseOpen or WinBaseClose, so they see the open-window count as
 * those calls leave it.
 */
using UnityEngine;

public class MobileFullscreenWindowScript : GUIWindowScript
{
	private GameObject backgroundObj;
	
	private void Awake() {
		if(backgroundObj == null) {
			backgroundObj = Instantiate(Resources.Load("MobileFullscreenWindowBg")) as GameObject;
	        backgroundObj.transform.parent = transform;
			backgroundObj.transform.localPosition = new Vector3(0, 0, 10);
			
			// The background covers the taller of the two heights plus a margin; for example,
			// design 640 and virtual 720 give a scale of 770.
			float scale = Mathf.Max(GUIManager.Instance.designHeight, GUIManager.Instance.virtualHeight) + 50;
			backgroundObj.transform.localScale = new Vector3(scale, scale, scale);
	        backgroundObj.renderer.enabled = false;
		}
        // The background follows the window's shown state here, so it stays hidden until opened.
        backgroundObj.renderer.enabled = isShown;
	}
	
    public override void OpenWindow() {
        // Repeated opens do nothing, so the sound and the camera event fire once per opening.
        if(isShown)
            return;
            
        if(!gameObject.activeSelf)
            Utils.ObjectActive(gameObject, true);
            
        AudioManager.Instance.PlaySound("gui_window_open");
        WinBaseOpen();

        if(NUM_OPEN_FULLSCREEN_WINDOWS == 1 && !MinigameManager.MINIGAME_RUNNING) {
            EventManager.instance.TriggerEvent(new CameraEvent("MainCameraDisable"));
        }

        SendMessage("OnWindowOpen", null, SendMessageOptions.DontRequireReceiver);
        // Only x is reset to 0, which brings the window back from its off-screen close position; z
        // keeps its depth.
        transform.localPosition = new Vector3(0, 0, transform.localPosition.z);
        
        isShown = true;
        backgroundObj.renderer.enabled = true;
    }

    public override void CloseWindow() {
        if(!isShown)
            return;
        WinBaseClose();
            
        if(NUM_OPEN_FULLSCREEN_WINDOWS == 0 && !MinigameManager.MINIGAME_RUNNING) {
            EventManager.instance.TriggerEvent(new CameraEvent("MainCameraEnable"));
        }
            
        Utils.ClearMemory();
            
        SendMessage("OnWindowClose", null, SendMessageOptions.DontRequireReceiver);
        // Ten virtual widths to the right puts the window well outside the GUI camera's view.
        transform.localPosition = new Vector3(GUIManager.Instance.virtualWidth * 10, 0, transform.localPosition.z);
        
        isShown = false;
        backgroundObj.renderer.enabled = false;
		// Deactivation comes last, after the close message and the state flags have been handled.
		Utils.ObjectActive(gameObject, false);
    }

    // close callback from button
    public override void CloseCallback(string param) 
    {
        CloseWindow();
    }

}
