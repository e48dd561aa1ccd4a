using UnityEngine;

/// <summary>
/// An entry of the mode select list (GUIModeSelect), for its mode. PlaySound is the list's shared
/// state: set when a drag of the list ends, so that the next mode change plays its sound.
/// </summary>
public class ModeSelectEvevt : MonoBehaviour
{
	public static bool PlaySound = false;

	public EDanceMode mMode;

	// A click on the entry opens the song screen in its mode, as the room's song button does.
	void OnSelectMode()
	{
		SelectMuscMgr.Instance.OpenSelectMusicUI(MatchRoom.Instance.MusicID, mMode, SelectMuscMgr.Instance.MusicDifficulty);
	}
}
