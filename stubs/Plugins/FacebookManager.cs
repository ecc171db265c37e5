// Stand-in for the social sign-in plug-in's event manager: the events its answers arrive through.
using System;
using Prime31;

public static class FacebookManager
{
	// Never raised here: nobody is ever signed in, so no session opens and no dialog completes.
#pragma warning disable 0067, 0414
	public static event Action sessionOpenedEvent;
	public static event Action<string> dialogCompletedWithUrlEvent;
#pragma warning restore 0067, 0414
	public static event Action<P31Error> loginFailedEvent;
	public static event Action<P31Error> dialogFailedEvent;

	public static void ClearAllEventListeners()
	{
		sessionOpenedEvent = null;
		loginFailedEvent = null;
		dialogCompletedWithUrlEvent = null;
		dialogFailedEvent = null;
	}

	internal static void raiseLoginFailed(P31Error error)
	{
		if (loginFailedEvent != null) {
			loginFailedEvent(error);
		}
	}

	internal static void raiseDialogFailed(P31Error error)
	{
		if (dialogFailedEvent != null) {
			dialogFailedEvent(error);
		}
	}
}
