using System.Collections.Generic;

/// <summary>
/// Opens, closes, shows, hides or calls the window (or bar) whose windowName is name. The fields
/// after action and name carry what the receiving window reads; the strings start empty and the
/// lists start as empty lists so that senders can add to them.
/// </summary>
public class WindowEvent : IEvent
{
	public string action;
	public string name;

	public int id;
	public int param;
	public int param2;
	public string category = string.Empty;
	public WindowCallback callback;
	public bool forceState;

	// dialogs
	public string title = string.Empty;
	public string message = string.Empty;
	public string yesButton = string.Empty;
	public string noButton = string.Empty;
	public int rewardType;
	public int rewardParam;
	public bool animated;
	public bool acknowledge;
	public bool isOut;
	public bool showDinoscore;
	public int userId;

	// dinos
	public Agent agent;
	public GameManager.DinoInfoMap dino;
	public int dino1;
	public int dino2;

	// lists, gifts and requests
	public List<int> list = new List<int>();
	public bool filterFriends;
	public bool hideDinoFriends;
	public int response;
	public int limitRecipients;
	public List<int> recipients = new List<int>();
	public List<string> recipientFbuids = new List<string>();
	public List<int> excludeUids = new List<int>();

	public WindowEvent(string action, string name) {
		this.action = action;
		this.name = name;
	}

	public WindowEvent(string action, string name, int param) : this(action, name) {
		this.param = param;
	}

	public WindowEvent(string action, string name, int param, int param2) : this(action, name) {
		this.param = param;
		this.param2 = param2;
	}

	public WindowEvent(string action, string name, string category) : this(action, name) {
		this.category = category;
	}

	public WindowEvent(string action, string name, WindowCallback callback) : this(action, name) {
		this.callback = callback;
	}

	public string GetName() {
		return "WindowEvent";
	}
}
