/// <summary>
/// Sent once the game data and its GUI are loaded, for the GUI to set itself up.
/// </summary>
public class GameInitEvent : IEvent
{
	public string GetName() {
		return "GameInitEvent";
	}
}
