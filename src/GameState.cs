/// <summary>
/// Game states named against the root UI state; None is no root UI yet.
/// </summary>
public static class GameState
{
	public const GUIDefines.ERootUIState None = GUIDefines.ERootUIState.NULL;
}
