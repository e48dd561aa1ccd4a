/// <summary>
/// The stage of the tour cheer bar whose effect GUIAthleticsPublic shows: empty, under the warning
/// line, normal, or past the S, SS and SSS lines.
/// </summary>
public enum TourPhase
{
	AlreadyDead,
	WillDead,
	Normal,
	S,
	SS,
	SSS
}
