/// <summary>
/// Shared state of the mode select list: set when a drag of the list ends, so that the next
/// mode change plays its sound.
/// </summary>
public static class ModeSelectEvevt
{
	public static bool PlaySound = false;
}
