/// <summary>
/// Implicit values run from 0 (ChatUI) to 3 (RhythmPlay), so reordering members changes their
/// numbers.
/// </summary>
public enum ReportUIPosType
{
	ChatUI,
	SpaceUI,
	SignatureUI,
	RhythmPlay,
}
