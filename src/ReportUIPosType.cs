public enum ReportUIPosType
{
	ChatUI,
	RhythmPlay,
	SignatureUI,
	SpaceUI,
}
