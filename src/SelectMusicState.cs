/// <summary>
/// How the song-selection screen reached its current song: nothing chosen yet, a song picked by
/// the player, or a random pick.
/// </summary>
public enum SelectMusicState
{
	Default,
	SelectTarget,
	Random
}
