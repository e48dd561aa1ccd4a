using System;
using IxbeLix;

/// <summary>
/// Date helpers: the star sign of a date.
/// </summary>
public class DateFunc
{
	// Day of each month on which the month's second sign begins: Aquarius on 20 Jan, Pisces on 19 Feb ...
	private static readonly int[] s_SignStartDay = { 20, 19, 21, 20, 21, 22, 23, 23, 23, 24, 23, 22 };

	public static Constellation ConverConstellation(DateTime date)
	{
		// Signs in calendar order from January: Capricorn until the start day, then Aquarius.
		Constellation[] signs =
		{
			Constellation.CAPRICORN, Constellation.AQUARIUS, Constellation.PISCES, Constellation.ARIES,
			Constellation.TAURUS, Constellation.GEMINI, Constellation.CANCER, Constellation.LEO,
			Constellation.VIRGO, Constellation.LIBRA, Constellation.SCORPIO, Constellation.SAGITTARIUS,
			Constellation.CAPRICORN,
		};
		int month = date.Month - 1;
		return date.Day < s_SignStartDay[month] ? signs[month] : signs[month + 1];
	}
}
