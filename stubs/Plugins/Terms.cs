// Stand-in for the age-gate terms plug-in: the session answers by a message to the registered object, with criteria not met.
using System.Collections.Generic;
using UnityEngine;

public static class Terms
{
	public enum AgeVerificationCallbackIdentifier
	{
		CriteriaMet,
		CriteriaNotMet,
		AgeVerificationPendingDialogDisplay
	}

	public enum ComplianceLevel
	{
		Enabled
	}

	private class Receiver
	{
		public string objectName;
		public string method;
	}

	private static readonly Dictionary<AgeVerificationCallbackIdentifier, Receiver> receivers = new Dictionary<AgeVerificationCallbackIdentifier, Receiver>();

	/// <summary>
	/// The answer named by identifier will be sent as a message to method on the object found by
	/// objectName.
	/// </summary>
	public static void registerForTermsNotification(AgeVerificationCallbackIdentifier identifier, string objectName, string method)
	{
		Receiver receiver = new Receiver();
		receiver.objectName = objectName;
		receiver.method = method;
		receivers[identifier] = receiver;
	}

	/// <summary>
	/// Nobody on this machine can prove their age, so the session answers criteria not met.
	/// </summary>
	public static void initialiseTermsSession(bool showOnFirstLaunch, bool testMode, ComplianceLevel level)
	{
		Debug.Log("Terms: session started, compliance " + level);
		answer(AgeVerificationCallbackIdentifier.CriteriaNotMet, "age criteria not met");
	}

	public static void showTermsUI()
	{
		Debug.Log("Terms: terms shown, age not verified");
		answer(AgeVerificationCallbackIdentifier.CriteriaNotMet, "age criteria not met");
	}

	private static void answer(AgeVerificationCallbackIdentifier identifier, string message)
	{
		Receiver receiver;
		if (!receivers.TryGetValue(identifier, out receiver)) {
			return;
		}
		PluginAnswers.Post(() => {
			GameObject obj = GameObject.Find(receiver.objectName);
			if (obj != null) {
				obj.SendMessage(receiver.method, message);
			}
		});
	}
}
