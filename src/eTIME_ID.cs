/// <summary>
/// Start indexes that a stage load (LoadStageParam) takes for its start camera. The plaza opens at
/// the water-drop start; StageMgr places the plaza's camera by its shared CameraPos node whatever
/// the index, so it is the default start, 0.
/// </summary>
public static class eTIME_ID
{
	public const int TIME_ID_SHUIDI = 0;
}
