/*
 * Runs the Facebook connect window: it shows the connect text or an age notice, and on request
 * logs in with Facebook and then asks the game server whether another account already uses this
 * Facebook login. On a login event it removes its listeners, then sends the server check and, if
 * none are cached, requests the friend list. If the server reports another account, a yes/no
 * dialog chains a second server action that either switches to that account or attaches the login
 * to the current one. Every Facebook action is skipped while the age criteria are not met.
 */
using UnityEngine;
using System;
using System.Linq;
using Prime31;

public class ConnectFacebookWindowScript : MonoBehaviour {

	public GUIIndentedText titleText;
	public GUIButton button;

	/// <summary>
	/// Receives the message that GUIWindowScript sends when the window opens. The button is
	/// disabled and the text replaced when the age criteria fail.
	/// </summary>
	public void OnWindowInit(WindowEvent evt) {
		button.Enabled = MobilePrefs.Instance.IsAgeCriteriaMet;
		if(MobilePrefs.Instance.IsAgeCriteriaMet) {
			titleText.Text = T._("To share your achievements, exchange gifts with your friends, or play on any phone or tablet you own, please connect with Facebook!") + "\nYou can log out of Facebook at any time from the Settings menu.";
		} else {
			titleText.Text = "Sorry, you have not met the age requirements to connect to Facebook.";
		}
	}
	
	/// <summary>
	/// Receives the message that GUIWindowScript sends on a "Call" action. "CheckExistingUser"
	/// assumes a session already exists and skips the login step.
	/// </summary>
	public void OnWindowCall(WindowEvent evt) {
		if (!MobilePrefs.Instance.IsAgeCriteriaMet) {
			return;
		}
		if(evt.category.Equals("CheckExistingUser")) {
			checkExistingUserByFbuid();
			getFacebookFriends();
		} else if(evt.category.Equals("Connect")) {
			connectWithFacebook();
		}
	}
	
	/// <summary>
	/// Listeners are added just before login and removed in both outcome handlers, so each login
	/// attempt gets exactly one result callback.
	/// </summary>
	private void initListeners() {
		FacebookManager.sessionOpenedEvent += loginSucceededEvent;
		FacebookManager.loginFailedEvent += loginFailedEvent;
	}
	
	private void deinitListeners() {
		FacebookManager.sessionOpenedEvent -= loginSucceededEvent;
		FacebookManager.loginFailedEvent -= loginFailedEvent;
	}

	// callbacks
	private void ButtonCallback(string param) {
		if(param.Equals("No")) {
			SendMessage("CloseWindow");
		} else if(param.Equals("Yes")) {
			SendMessage("CloseWindow");
			connectWithFacebook();
		}
	}
	
	// FB methods
	private void connectWithFacebook() {
		Utils.DebugLog("Connecting with facebook");
		initListeners();
		FacebookAndroid.loginWithReadPermissions(Config.FACEBOOK_PERMISSIONS_READ);
	}
	
	private void loginSucceededEvent() {
		Utils.DebugLog("Login succeeded");
		deinitListeners();
		SocialManager.Instance.FeedShareFinish();
		checkExistingUserByFbuid();
		getFacebookFriends();
	}
	
	private void loginFailedEvent(P31Error obj) {
		Utils.DebugLog("Login failed");
		deinitListeners();
		SocialManager.Instance.CancelQueuedFeedShare();
		Utils.OKDialog(T._("Couldn't connect"), T._("There was an error connecting with Facebook. Please try again later."), T._("OK"), null);
	}
	
	/// <summary>
	/// The request goes out only when the cached Facebook friend list is empty; a filled cache is
	/// left as it is.
	/// </summary>
	private void getFacebookFriends() {
		if(GameManager.Instance.GetFacebookFriends().Count == 0) {
			Facebook.instance.graphRequest("/me/friends?fields=id,first_name,name,installed", getFriendList);
		}
	}
	
	/// <summary>
	/// An error is logged and the result dropped; a success is only logged here.
	/// </summary>
	private void getFriendList(string error, object result) {
		if (error != null) {
			Debug.LogError(error);
            return;
        }

        ResultLogger.logObject(result);
	}
	
	// server methods
	private void checkExistingUserByFbuid() {
		ActionData ad = new ActionData();
		ad.action = Constants.ACTION_CONNECT_WITH_FACEBOOK;
		ad.stringParam1 = FacebookAndroid.getAccessToken();
		ConnectionManager.Instance.SendAction(ad, getConnectInfoCallback);
	}
	
	/// <summary>
	/// A positive intParam1 means another account is tied to this login; its value is compared with
	/// the current level and shown as the level in the dialog. Otherwise a positive intParam2 marks
	/// a completed connection and refreshes with a success message.
	/// </summary>
	private void getConnectInfoCallback(ActionResponse response) {
		int existingUserId = response.intParam1;
		if(existingUserId > 0) {
			// we found an existing account, ask the user, which one to use
			if(GameManager.Instance.Level < existingUserId) {
				// we found a higher level account, recommend that
				Utils.YesNoDialog(T._("Existing Game Found"), Sprintf.s(
					T._("An existing game on level %d is already connected to this Facebook Account! Do you want to discard this game and go on playing the game on level %d?\nWe recommend you do so!"),
					existingUserId, existingUserId),
					T._("Discard This Game"), T._("Do Nothing"), discardThisGameCallback
				);
			} else {
				// we found a lower level account
				Utils.YesNoDialog(T._("Existing Game Found"), Sprintf.s(
					T._("An older game on level %d is already connected to this Facebook Account! Do you want to go on playing this game and discard the lower level one?\nWe recommend you do so!"),
					existingUserId),
					T._("Discard Old Game"), T._("Do Nothing"), discardExistingCallback
				);
			}
		} else {
			int hasBeenConnected = response.intParam2;
			if(hasBeenConnected > 0) {
				Utils.RefreshDialog(T._("You've successfully connected to Facebook!"));
			}
		}
	}
	
	/// <summary>
	/// Only a "yes" answer asks the server for the stored account of this login.
	/// </summary>
	private void discardThisGameCallback(int result) {
		if(result == Constants.DIALOG_YES) {
			// call switch method
			ActionData ad = new ActionData();
			ad.action = Constants.ACTION_GET_USER_INFO_BY_FBUID;
			ad.stringParam1 = FacebookAndroid.getAccessToken();
			ConnectionManager.Instance.SendAction(ad, replaceWithExistingCallback);
		}
	}
	
	private void replaceWithExistingCallback(ActionResponse response) {
		// The user id and auth hash are replaced only when the server returns a non-zero id and a
		// 32-character hash; any other answer leaves the current account untouched.
		if(response.intParam1 != 0
		   && response.stringParam1.Length == 32) {
			MobilePrefs.Instance.UserId = response.intParam1;
			MobilePrefs.Instance.AuthHash = response.stringParam1;
			Utils.RefreshDialog(T._("You've switched to your existing game!"));
		}
	}
	
	/// <summary>
	/// Only a "yes" answer tells the server to attach this login to the current account.
	/// </summary>
	private void discardExistingCallback(int result) {
		if(result == Constants.DIALOG_YES) {
			// call add and discard method
			ActionData ad = new ActionData();
			ad.action = Constants.ACTION_ADD_FBUID_TO_CURRENT_USER;
			ad.stringParam1 = FacebookAndroid.getAccessToken();
			ConnectionManager.Instance.SendAction(ad, discardOldGameCallback);
		}
	}
	
	private void discardOldGameCallback(ActionResponse response) {
		GameManager.Instance.Fbuid = response.stringParam1;
	}
}
