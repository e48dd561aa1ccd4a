/// <summary>
/// The limitNum cases of TourRaidMgr.GetDetailLimitDesc that the tour detail shows: the plain
/// prize's pass conditions (one S) and the extra (float) prize's.
/// </summary>
public static class EShowPrizeMethodType
{
	public const int NotFloatAward = 1;
	public const int FloatAward = 4;
}
