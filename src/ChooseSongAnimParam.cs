/// <summary>
/// Load request of the plaza jukebox: once the song's chart is loaded, the dance animations of
/// the song are set on the player that dances it.
/// </summary>
public class ChooseSongAnimParam : BaseLoadParam
{
	private DancePlayer m_DancePlayer;

	private bool m_bInitSectionData;

	public ChooseSongAnimParam(DancePlayer dancePlayer, bool initSectionData)
	{
		m_DancePlayer = dancePlayer;
		m_bInitSectionData = initSectionData;
	}

	public override void Handle()
	{
		GroundRoom.GetInstance().SetPlayerChooseSongDanceAnim(m_DancePlayer, m_bInitSectionData);
	}
}
