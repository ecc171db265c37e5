/*
 * Shows a native quit confirmation on Android and quits only when the answer is exactly "yes". A
 * static flag keeps a second dialog from opening while one is showing, and Start clears that flag.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

public class AndroidNativeManager : MonoBehaviour {

	static bool isShowingDialog = false;
	
	void Start() {
		AndroidNativeManager.isShowingDialog = false;
	}

	public static void OpenQuitDialog(){
		if(isShowingDialog) return;
		// No dialog opens during a minigame or while any game window is open, unless the error
		// window is showing.
		if((MinigameManager.MINIGAME_RUNNING || GUIWindowScript.NUM_OPEN_WINDOWS != 0) && !ErrorWindowScript.IS_SHOWN) return;
		
		AndroidUtils.YesNoDialog(T._("Are you sure you want to quit?"), T._("Yes"), T._("No"));		
		AndroidNativeManager.isShowingDialog = true;
	}

	public void YesNoDialogResult(string result) {
		AndroidNativeManager.isShowingDialog = false;
		if(result.Equals("yes")) {
			Application.Quit();
		}
	}
	
}
