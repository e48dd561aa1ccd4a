/// <summary>
/// Input kinds from EAIT_NONE 0 to EAIT_ConsecutiveHits 6; EAIT_MAX is 7.
/// </summary>
public enum EActiveInputType
{
	EAIT_NONE,
	EAIT_Click,
	EAIT_Press,
	EAIT_Slide,
	EAIT_LongSlide,
	EAIT_DJ,
	EAIT_ConsecutiveHits,
	EAIT_MAX
}
