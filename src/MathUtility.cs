/*
 * Static helpers grouped by purpose. One group turns two latitude/longitude pairs into a
 * great-circle distance, then into a localized distance label that rounds up, for a business card.
 * Others convert between server stamps in seconds since 1970, milliseconds and DateTime, and build
 * elapsed-time and countdown text. The rest scale a possibly rotated photo to a display box (the
 * HeadIcon upload type swaps fitting for covering), shuffle without bias, and log the stack. The
 * card overloads pass the card's fields to the five-argument CalculateDistanceString, which reads
 * the local player's own card and calls CalculateDistance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using UnityEngine;

public class MathUtility
{
	public MathUtility()
	{
	}

	/// <summary>
	/// Haversine formula: converts both points from degrees to radians (0.0174533 is about π/180),
	/// takes the central angle, scales by EARTH_RADIUS in kilometres, then rounds to four decimals
	/// of a kilometre and multiplies by 1000, so the result is in metres; trigonometry runs in
	/// single precision through Mathf.
	/// </summary>
	public static float CalculateDistance(double lat1, double lng1, double lat2, double lng2)
	{
		lat1 = 0.01745329238474369 * lat1;
		double radLat2 = 0.01745329238474369 * lat2;
		double latDiff = lat1 - radLat2;
		double lngDiff = 0.01745329238474369 * lng1 - 0.01745329238474369 * lng2;
		double distance = 2.0 * (double)Mathf.Asin(Mathf.Sqrt(Mathf.Pow(Mathf.Sin((float)latDiff / 2f), 2f) + Mathf.Cos((float)lat1) * Mathf.Cos((float)radLat2) * Mathf.Pow(Mathf.Sin((float)lngDiff / 2f), 2f)));
		distance *= EARTH_RADIUS;
		// Example: 1.23456 km becomes 12345.6, rounds to 12346, back to 1.2346 km, returned as
		// 1234.6 m.
		distance = (double)(Mathf.Round((float)distance * 10000f) / 10000f * 1000f);
		return (float)distance;
	}

	/// <summary>
	/// A null card yields an empty string; otherwise the card's id, open flag, location text and
	/// coordinates are forwarded.
	/// </summary>
	public static string CalculateDistanceString(IxbeLix.SimpleBusinessCardInfo otherInfo)
	{
		if (otherInfo == null)
		{
			return string.Empty;
		}
		return MathUtility.CalculateDistanceString(otherInfo.CharId, otherInfo.Open, otherInfo.Location, otherInfo.Latitude, otherInfo.Longitude);
	}

	/// <summary>
	/// Same forwarding as the SimpleBusinessCardInfo overload.
	/// </summary>
	public static string CalculateDistanceString(IxbeLix.BusinessCardInfo otherInfo)
	{
		if (otherInfo == null)
		{
			return string.Empty;
		}
		return MathUtility.CalculateDistanceString(otherInfo.CharId, otherInfo.Open, otherInfo.Location, otherInfo.Latitude, otherInfo.Longitude);
	}

	/// <summary>
	/// Returns an empty string unless the local player's card exists, the other card is open and
	/// belongs to another character, the local location is valid, the other latitude is positive
	/// and the location text is non-empty.
	/// </summary>
	public static string CalculateDistanceString(long lCharId, bool bOpen, string szLocation, double otherLatitude, double otherLongitude)
	{
		string result = string.Empty;
		IxbeLix.BusinessCardInfo selfBusinessCardInfo = PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo;
		if (selfBusinessCardInfo == null)
		{
			return result;
		}
		if (!bOpen)
		{
			return result;
		}
		if (selfBusinessCardInfo.CharId == lCharId)
		{
			return string.Empty;
		}
		if (!selfBusinessCardInfo.isValidLocation || otherLatitude <= 0.0 || string.IsNullOrEmpty(szLocation))
		{
			return result;
		}
		int distance = (int)MathUtility.CalculateDistance(selfBusinessCardInfo.Latitude, selfBusinessCardInfo.Longitude, otherLatitude, otherLongitude);
		// Equals half of EARTH_GIRTH_METER, the longest surface distance; values at or past it,
		// and negative values, get the COME_FROM_MARS message.
		int maxDistance = 20037850;
		if (distance < 0 || distance >= maxDistance)
		{
			return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.COME_FROM_MARS);
		}
		// Each band rounds up and always adds one step, even on exact multiples: 1234 m gives
		// 1234/1000+1 = 2 km, and 1000 m also gives 2.
		if (distance > 900)
		{
			distance = distance / 1000 + 1;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_KILOMETER);
			result = StringFormat.Format(result, new object[]
			{
				distance
			});
		}
		else if (distance > 90)
		{
			// 91 to 900 m rounds up to the next hundred: 250 m gives (250/100+1)*100 = 300, shown
			// with the meter message.
			distance = distance / 100 + 1;
			distance *= 100;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_METER);
			result = StringFormat.Format(result, new object[]
			{
				distance
			});
		}
		else
		{
			// 0 to 90 m rounds up to the next ten: 45 m gives 50, and 0 m gives 10.
			distance = distance / 10 + 1;
			distance *= 10;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_METER);
			result = StringFormat.Format(result, new object[]
			{
				distance
			});
		}
		return result;
	}

	/// <summary>
	/// Server stamps are whole seconds; TimeToLong scales them to milliseconds before adding them
	/// to the 1970 epoch shifted into local time.
	/// </summary>
	public static DateTime TransSrvTimeStampToLocalTime(int dateTime)
	{
		long milliseconds = MathUtility.TimeToLong(dateTime);
		DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		return TimeZone.CurrentTimeZone.ToLocalTime(epoch.AddMilliseconds(milliseconds));
	}

	/// <summary>
	/// Same as the int overload, but the argument is already in milliseconds.
	/// </summary>
	public static DateTime TransSrvTimeStampToLocalTime(long dateTime)
	{
		long milliseconds = dateTime;
		DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		return TimeZone.CurrentTimeZone.ToLocalTime(epoch.AddMilliseconds(milliseconds));
	}

	/// <summary>
	/// Milliseconds since a 1970 epoch with no time-zone shift, truncated to whole seconds by
	/// TimeToInt, so sub-second parts are dropped.
	/// </summary>
	public static int TransLocalTimeToSrvTimeStamp(DateTime dateTime)
	{
		DateTime epoch = new DateTime(1970, 1, 1);
		TimeSpan elapsed = dateTime - epoch;
		long milliseconds = (long)elapsed.TotalMilliseconds;
		return MathUtility.TimeToInt(milliseconds);
	}

	/// <summary>
	/// Current UTC seconds since 1970, rounded to nearest by Convert.ToInt64 and narrowed to int.
	/// </summary>
	public static int GetTimeStamp()
	{
		DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
		TimeSpan elapsed = DateTime.UtcNow - epoch;
		return (int)Convert.ToInt64(elapsed.TotalSeconds);
	}

	public static int TimeToInt(long timeStamp)
	{
		// Integer division truncates toward zero: 1999 ms gives 1.
		int result = (int)(timeStamp / 1000L);
		return result;
	}

	public static long TimeToLong(int timeStamp)
	{
		// The long literal makes the multiply 64-bit, so stamps above about 2.1 million seconds do
		// not overflow int.
		return timeStamp * 1000L;
	}

	/// <summary>
	/// Measures up to GlobalValue.ServerSysDateTime and reports only the largest non-zero unit,
	/// truncated: 1 day 5 hours gives "1 day", 59 seconds gives "1 min", and a stamp in the future
	/// also falls through to "1 min".
	/// </summary>
	public static string TimePastSinceTime(int timeStamp)
	{
		DateTime then = MathUtility.TransSrvTimeStampToLocalTime(timeStamp);
		DateTime now = GlobalValue.ServerSysDateTime;
		string result = string.Empty;
		TimeSpan thenSpan = new TimeSpan(then.Ticks);
		TimeSpan nowSpan = new TimeSpan(now.Ticks);
		TimeSpan elapsed = nowSpan.Subtract(thenSpan);
		if (elapsed.Days > 0)
		{
			result = StringFormat.Format("{0} day", new object[]
			{
				elapsed.Days
			});
		}
		else if (elapsed.Hours > 0)
		{
			result = StringFormat.Format("{0} hour", new object[]
			{
				elapsed.Hours
			});
		}
		else if (elapsed.Minutes > 0)
		{
			result = StringFormat.Format("{0} min", new object[]
			{
				elapsed.Minutes
			});
		}
		else
		{
			result = StringFormat.Format("1 min", new object[0]);
		}
		return result;
	}

	/// <summary>
	/// Expects exactly 14 digits in year, month, day, hour, minute, second order; any other input,
	/// null included, yields default(DateTime), the value TryParseExact leaves on failure.
	/// </summary>
	public static DateTime ParseDateTimeString(string dateTime)
	{
		DateTime result = default(DateTime);
		IFormatProvider provider = CultureInfo.CurrentCulture;
		DateTime.TryParseExact(dateTime, "yyyyMMddHHmmss", provider, DateTimeStyles.None, out result);
		return result;
	}

	/// <summary>
	/// Rotation is taken by absolute value in whole quarter turns (45 counts as none), and an odd
	/// count swaps width and height. Portrait images, and landscape ones narrower than the box, fit
	/// the box height; wider ones fit its width; HeadIcon uploads swap each choice. Example:
	/// 400x300 rotated 90 shows as 300x400, portrait, so a 200-high box gives 150x200.
	/// </summary>
	public static Vector2 GetShowPhotoMinSizeByAspect(Texture2D tex, int nRotate, float width, float height)
	{
		int rotation = Mathf.Abs(nRotate);
		int quarterTurns = rotation / 90;
		bool isSideways = 0 != quarterTurns % 2;
		int shownWidth = (!isSideways) ? tex.width : tex.height;
		int shownHeight = (!isSideways) ? tex.height : tex.width;
		float boxAspect = width / height;
		float shownAspect = shownWidth / (float)shownHeight;
		float fitWidth = shownWidth;
		float fitHeight = shownHeight;
		if (shownWidth <= shownHeight)
		{
			if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
			{
				fitHeight = fitHeight * width / fitWidth;
				fitWidth = width;
			}
			else
			{
				fitWidth *= height / fitHeight;
				fitHeight = height;
			}
		}
		else if (shownAspect >= boxAspect)
		{
			if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
			{
				fitWidth *= height / fitHeight;
				fitHeight = height;
			}
			else
			{
				fitHeight = fitHeight * width / fitWidth;
				fitWidth = width;
			}
		}
		else if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
		{
			fitHeight = fitHeight * width / fitWidth;
			fitWidth = width;
		}
		else
		{
			fitWidth *= height / fitHeight;
			fitHeight = height;
		}
		return new Vector2(fitWidth, fitHeight);
	}

	/// <summary>
	/// One factor scales both axes: an image wider than the box fits its width (box width / image
	/// width), otherwise its height; HeadIcon uploads swap this so the image covers the box.
	/// Example: 400x200 into 100x100 gives 0.25, or 0.5 for HeadIcon.
	/// </summary>
	public static float GetPhotoSizeToAspectScale(Vector2 vTexSize, int nRotate, float width, float height)
	{
		float x = vTexSize.x;
		float y = vTexSize.y;
		float boxAspect = width / height;
		float texAspect = x / y;
		float result;
		if (texAspect > boxAspect)
		{
			if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
			{
				result = height / y;
			}
			else
			{
				result = width / x;
			}
		}
		else if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
		{
			result = width / x;
		}
		else
		{
			result = height / y;
		}
		return result;
	}

	/// <summary>
	/// Fisher-Yates on a copy, so the caller's list keeps its order; each step draws a
	/// cryptographic uint and reduces it to an index below i.
	/// </summary>
	public static List<T> Shuffle<T>(List<T> list)
	{
		List<T> shuffled = new List<T>(list);
		RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
		int i = shuffled.Count;
		while (i > 1)
		{
			byte[] bytes = new byte[4];
			uint random;
			do
			{
				rng.GetBytes(bytes);
				random = BitConverter.ToUInt32(bytes, 0);
			}
			while (random >= (uint)i * (uint.MaxValue / (uint)i));
			int index = (int)(random % (uint)i);
			// Decrementing first puts the picked element into the last unsettled slot, which then
			// stays fixed.
			i--;
			T picked = shuffled[index];
			shuffled[index] = shuffled[i];
			shuffled[i] = picked;
		}
		rng.Dispose();
		return shuffled;
	}

	/// <summary>
	/// Logs the current call stack as one error, one line per frame; file, line and column come out
	/// empty or zero when debug symbols are unavailable.
	/// </summary>
	public static void PrintStackFrame()
	{
		string trace = string.Empty;
		StackFrame[] frames = new StackTrace().GetFrames();
		for (int i = 0; i < frames.Length; i++)
		{
			StackFrame frame = frames[i];
			trace += StringFormat.Format("{0} {1} {2} {3}\r\n", new object[]
			{
				frame.GetFileName(),
				frame.GetFileLineNumber(),
				frame.GetFileColumnNumber(),
				frame.GetMethod().ToString()
			});
		}
		ClientLog.Instance.LogError("\n\n================>> " + trace + "\n\n");
	}

	/// <summary>
	/// value is in seconds. Without showDay hours do not wrap at 24; without showHour hours are
	/// dropped while minutes still wrap at 60. Example for 90061: showDay gives "01:01:01:01",
	/// showHour gives "25:01:01", neither gives "01:01".
	/// </summary>
	public static string Countdown(int value, bool showHour = false, bool showDay = false)
	{
		int days = value / ONE_DAY;
		int hours = value / ONE_HOUR;
		if (showDay)
		{
			hours = value / ONE_HOUR % 24;
		}
		int minutes = value / ONE_MIN % 60;
		int seconds = value % ONE_MIN;
		if (showDay)
		{
			return StringFormat.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", new object[]
			{
				days,
				hours,
				minutes,
				seconds
			});
		}
		if (showHour)
		{
			return StringFormat.Format("{0:D2}:{1:D2}:{2:D2}", new object[]
			{
				hours,
				minutes,
				seconds
			});
		}
		return StringFormat.Format("{0:D2}:{1:D2}", new object[]
		{
			minutes,
			seconds
		});
	}

	private void CountDown()
	{
	}

	/// <summary>
	/// Kilometres; CalculateDistance multiplies the central angle in radians by it.
	/// </summary>
	public const double EARTH_RADIUS = 6378.137;

	public const double EARTH_GIRTH = 40075.7;

	public const double EARTH_GIRTH_METER = 40075700.0;

	/// <summary>
	/// Seconds per minute, hour and day, used by Countdown.
	/// </summary>
	public const int ONE_MIN = 60;

	public const int ONE_HOUR = 3600;

	public const int ONE_DAY = 86400;
}
