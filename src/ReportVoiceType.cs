/// <summary>
/// Explicit values 0 and 1 keep Text and Voice fixed even if the members are reordered.
/// </summary>
public enum ReportVoiceType
{
	Text = 0,
	Voice = 1,
}
