/*
 * Routes the game's social actions (feed shares, friend requests, Open Graph posts and store
 * links) to the Facebook Android plugin and, through mobileExternalCall, to native dialogs chosen
 * by function name. FeedShare stores every argument in fields before it checks the session. So
 * when it has to open the connect window first, FeedShareFinish can replay the same share later,
 * and CancelQueuedFeedShare can drop it. Posting paths need MobilePrefs' age criteria and a valid
 * session, and they call ReauthorizePublishing before showing a dialog. The singleton is created
 * on first access and cleared by safeDestroy.
 */
using UnityEngine;
using Prime31;
using System.Collections.Generic;

public sealed class SocialManager : SafeDestroyScript
{
	////////////////////////////////////////////////////
	
	private string feedTo;
	private string feedName;
	private string feedCaption;
	private string feedDescription;
	private string feedAction;
	private int feedMedia;
	private int feedMediaParam;
	/// <summary>
	/// True only while a share waits for the user to connect; FeedShareFinish replays it then.
	/// </summary>
	private bool isShareProgress = false;
	
	// -- BUNDLED INFO
	private int feedType;
	private int feedRewardType;
	private int feedRewardParam;
	private int feedParam1;
	private int feedParam2;
	private int feedParam3;
	
	////////////////////////////////////////////////////
	
	private static SocialManager _instance = null;
	public static SocialManager Instance
	{
		get
		{
			if(_instance == null) {
				GameObject go = new GameObject("SocialManager");
				_instance = go.AddComponent<SocialManager>();
			}
			
			return _instance;
		}
	}
	
	private SocialManager () {}

	protected override void safeDestroy() {
		// Clearing the static lets the next Instance access build a fresh component.
		_instance = null;
	}

	////////////////////////////////////////////////////
	//-- NATIVE EXTERNAL CALLS -- 
	
	public void OpenPage() {
		sendExternalCallInline("OpenPage", string.Empty);
	}

	public void OpenRating() {
		sendExternalCallInline("OpenRating", string.Empty);
	}
	
	public void OpenPhoneAppPage() {
		sendExternalCallInline("OpenPhoneAppPage", string.Empty);
	}

	public void GetLocalCurrency() {
		sendExternalCallInline("GetLocalCurrency", string.Empty);
	}
	
	public void ReauthorizePublishing()
	{
		// reauthorize publishing
		List<object> permissions = FacebookAndroid.getSessionPermissions();
		// The match ignores case; a non-string entry gives a null str, whose ToLower throws and is
		// swallowed by the catch, so that entry is skipped.
		foreach (object permission in permissions) {
			try {
				string str = permission as string;
				if (str.ToLower().Equals("publish_actions")) {
					return; // we already have permissions, dont do anything
				}
			}
			catch {}
		}
		
		// Only reached when no publish_actions entry exists; it asks again for publish rights with
		// a friends audience.
		FacebookAndroid.reauthorizeWithPublishPermissions (Config.FACEBOOK_PERMISSIONS_PUBLISH, FacebookSessionDefaultAudience.FRIENDS);
	}
	
	////////////////////////////////////////////////////
	
	public void SendOpenGraphAction(string action, string obj, int param)
	{
		// The number is sent as text, so id 7 becomes "7" in the object URL.
		SendOpenGraphAction(action, obj, param.ToString());
	}
	
	////////////////////////////////////////////////////
	
	public void SendOpenGraphAction(string action, string obj, string param)
	{
		// generate URL
		string fbAction = "/me/" + Config.FB_CANVAS_NAME + ":" + action;
		// For action "build", obj "house" and param "7", the path is /me/ plus FB_CANVAS_NAME plus
		// ":build", the URL ends in og/house.php?id=7, and it is posted under the key "house".
		string url = Config.APP_URL + "og/" + obj + ".php?id=" + param;

		// Without age approval or a valid session, nothing is posted and no error is raised.
		if(MobilePrefs.Instance.IsAgeCriteriaMet)
		{
			if(FacebookAndroid.isSessionValid())
			{
				// send open graph request
				Dictionary<string, object> postParams = new Dictionary<string, object>();
				postParams[obj] = url;
				
				Facebook.instance.graphRequest (fbAction, Prime31.HTTPVerb.POST, postParams, openGraphCompletion);
			}
		}
	}
	
	private void openGraphCompletion(string str, object obj)
	{
	}
	
	////////////////////////////////////////////////////
	
	public void SendRequest(List<string> targets, string message, string param, int objectId)
	{
		if(!MobilePrefs.Instance.IsAgeCriteriaMet)
		{
			return;
		}
		
		if (!FacebookAndroid.isSessionValid ()) {
			
			// Unlike FeedShare, a request is not stored for replay after connecting; the caller
			// must send it again.
			EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
			return;
		}
		
		ReauthorizePublishing ();
		
		// -- call request
		List<string> prams = new List<string>();
		prams.Add(message);
		prams.Add(param);
		prams.Add(objectId.ToString());
			
		foreach(string target in targets) {
			prams.Add(target);
		}
		
		sendExternalCall("SocialSendRequest",prams.ToArray());
	}
	
	public void SendRequestCallback(string param)
	{
		// Shows the translated notice at the centre of the virtual GUI area.
		EventManager.instance.TriggerEvent(
			new StatChangedEvent(T._("Request Sent!"),
				new Vector2(GUIManager.Instance.virtualWidth/2f,
				GUIManager.Instance.virtualHeight/2f))
			);
	}

	public void CancelQueuedFeedShare()
	{
		isShareProgress = false;
	}

	public void FeedShareFinish()
	{
		// -- FIRST WE FIRE THE SHARE THAT WAS STOPPED
		if(isShareProgress) {
			// Passing an empty analytics name keeps the replay from logging the dialog a second
			// time.
			FeedShare(feedTo, feedMedia, feedMediaParam, string.Empty, feedName, feedCaption, feedDescription, feedAction, feedType, feedRewardType, feedRewardParam, feedParam1, feedParam2, feedParam3);
		}
	}

	public void FeedShare(string to, int media, int mediaParam, string analyticsName, string name, string caption, string description, string action, int type, int rewardType, int rewardParam, int param1 = 0, int param2 = 0, int param3 = 0)
	{
		feedTo = to;
		feedName = name;
		feedCaption = caption;
		feedDescription = description;
		feedAction = action;
		feedMedia = media;
		feedMediaParam = mediaParam;
		feedType = type;
		feedRewardType = rewardType;
		feedRewardParam = rewardParam;
		feedParam1 = param1;
		feedParam2 = param2;
		feedParam3 = param3;

		if (!analyticsName.Equals (string.Empty)) {
			
			AnalyticsManager.Instance.EventShareDialogShown(analyticsName, GameManager.Instance.Level);
		}
		
		if(!MobilePrefs.Instance.IsAgeCriteriaMet)
		{
			return;
		}
		
		if (!FacebookAndroid.isSessionValid ())
		{
			Utils.DebugLog( "Session invalid; trying to connect" );
			// The share is already stored in the fields above, so it can be replayed once the user
			// connects.
			isShareProgress = true;
			EventManager.instance.TriggerEvent(new WindowEvent("Call", "ConnectFacebookWindow", "Connect"));
			return;
		}
		
		isShareProgress = false;
		ReauthorizePublishing ();
		
		EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
		
		// write story
		string storyid = HashGenerator.Generate();
		
		// The story id goes both to the server's generate-story action and into the link's storyid
		// query, tying the posted link to that story.
		ActionData data = new ActionData();
		data.action = Constants.ACTION_GENERATE_STORY;
		data.stringParam1 = to;
		data.stringParam2 = storyid;
		data.intParam1 = type;
		data.intParam2 = rewardType;
		data.intParam3 = rewardParam;
		data.intParam4 = param1;
		data.intParam5 = param2;
		data.intParam6 = param3;
		ConnectionManager.Instance.SendAction(data);
		
		string link = Sprintf.s("%s?ref=feed&src=%s&storyid=%s",
		                        Config.FB_CANVAS_URL, GameManager.Instance.Fbuid, storyid);
		
		string picture = string.Empty;
		string swf = string.Empty;
		
		// Feed media is looked up by index; with hasParam, its picture and flash entries are
		// format strings filled with feedMediaParam through Sprintf.
		CFeedMedia mediaInfo = Gifts.getFEED_MEDIA()[feedMedia];
		
		if(mediaInfo.hasParam) {
			picture = Sprintf.s(mediaInfo.picture, feedMediaParam);
		}
		else {
			picture = mediaInfo.picture;
		}
		
		if(mediaInfo.hasFlash)
		{
			if(mediaInfo.hasParam)
			{
				swf = Sprintf.s(mediaInfo.flash, feedMediaParam);
			}
			else
			{
				swf = mediaInfo.flash;
			}
		}
		if (!sendExternalCallInline("SocialFeedShare", feedTo, feedName, feedCaption, feedDescription, feedAction, storyid, link, picture, swf))
		{
			EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		}
	}

	public void AnalyticsEvent(string name, string data) {
		Utils.DebugLog("Logging event " + name + ": " + data);
		sendExternalCallInline("AnalyticsEvent", name, data);
	}

	public void FeedShareCallback(string param)
	{
		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
	}
	
	public static string PackData(string[] parameters)
	{
		string returnString = string.Empty;
		
		// encode each param and seperate by |
		foreach(string param in parameters)
		{
			// Each encoded value gets a leading separator, and the first one is cut off below, so
			// [a, b] gives enc(a)|enc(b) and an empty array gives an empty string.
			returnString += "|" + Base64Utils.Encode(param);
		}
		
		// trim first |
		return returnString.Length > 0 ? returnString.Substring(1) : returnString;
	}
	
	public static List<string> UnpackData(string parameters)
	{
		List<string> returnList = new List<string>();
		// An empty input still splits into one empty piece, so the result holds one decoded empty
		// string.
		string[] param = parameters.Split('|');
		
		foreach (string s in param)
		{
			returnList.Add(Base64Utils.Decode(s));
		}
		
		return returnList;
	}

	// -- INLINE EXTERNAL CALLS

	private bool sendExternalCallInline(string functionName, params string[] parameters) {
		return sendExternalCall(functionName, parameters);
	}

	private bool sendExternalCall(string functionName, string[] parameters) {

		return mobileExternalCall(functionName, parameters);
	}

	private bool mobileExternalCall(string functionName, string[] parameters) {

		// Dispatches on the function name; names not matched here, such as OpenPage or
		// AnalyticsEvent, do nothing on this path, and every path returns true.
		if(functionName.Equals("SocialSendRequest")) {

			string ids = string.Empty;
			
			// convert targets (ids) to single string seperated by comma
			for(int i=3; i < parameters.Length; i++) {
				ids += parameters[i] + ",";
			}

			if(ids.Length > 0) {
				ids = ids.Substring(0, ids.Length -1);
			}

			var dict = new Dictionary<string, string>();
			dict["message"] = parameters[0];
			dict["to"] = ids;
			dict["data"] = parameters[1];
			FacebookAndroid.showDialog("apprequests", dict );
		}
		else if (functionName.Equals("SocialFeedShare")) {
			
			// feedTo, feedName, feedCaption, feedDescription, feedAction, storyid, link, picture, swf
			string feedName = parameters[1];
			string feedCaption = parameters[2];
			string feedDescription = parameters[3];
			string feedAction = parameters[4];
			string link = parameters[6];
			string picture = parameters[7];
			
			// Handlers are added for each share and removed in deinitFeedListeners once the dialog
			// completes or fails, so they do not pile up across shares.
			FacebookManager.dialogCompletedWithUrlEvent += feedCompletedEvent;
			FacebookManager.dialogFailedEvent += feedFailedEvent;

			var dict = new Dictionary<string, string>();
			dict["link"] = link;
			// The picture value is a name, turned into a .jpg path under the CDN's feed90jpg
			// folder.
			dict["picture"] = Config.CDN_URL + "images/feed90jpg/" + picture + ".jpg";
			dict["name"] = feedName;
			dict["caption"] = feedCaption;
			dict["description"] = feedDescription;
			dict["action"] = feedAction;
			FacebookAndroid.showDialog ( "feed", dict );

			// For some reason the FB Android SDK doesn't call the above completion handler so we will just call FeedShareCallback now
			EventManager.instance.TriggerEvent(new WindowEvent("Open", "LoadingWindow"));
			FeedShareCallback(string.Empty);
		}
		else if (functionName.Equals("OpenPhoneAppPage")) {
			Utils.OpenAppStore ();
		}
		else if (functionName.Equals("OpenRating")) {
			Utils.OpenAppStore ();
		}
		
		return true;
	}

	private void feedCompletedEvent(string url) {

		Utils.DebugLog("FB Dialog returned: " + url);
		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		deinitFeedListeners();
	}

	private void feedFailedEvent(P31Error param) {

		Utils.DebugLog("FB Dialog FAILED: " + param.message);
		EventManager.instance.TriggerEvent(new WindowEvent("Close", "LoadingWindow"));
		deinitFeedListeners();
	}

	private void deinitFeedListeners() {

		FacebookManager.dialogCompletedWithUrlEvent -= feedCompletedEvent;
		FacebookManager.dialogFailedEvent -= feedFailedEvent;
	}

}
