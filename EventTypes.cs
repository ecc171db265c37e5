#region Imports

#endregion


/// <summary>
/// Encapsulates an Event
/// </summary>
public interface IEvent
{
	/// <summary>
	/// Name that identifies which event this is.
	/// </summary>
	string GetName();
}

/// <summary>
/// Defines an interface of an object that listens for certain events to happen
/// </summary>
public interface IEventListener
{
	/// <summary>
	/// Called for each event passed to this listener.
	/// </summary>
	void HandleEvent(IEvent evt);
}
