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
	/// Haversine great-circle distance in meters; inputs are degrees, converted to radians by
	/// multiplying by pi/180.
	/// </summary>
	public static float CalculateDistance(double lat1, double lng1, double lat2, double lng2)
	{
		lat1 = 0.01745329238474369 * lat1;
		double num = 0.01745329238474369 * lat2;
		double num2 = lat1 - num;
		double num3 = 0.01745329238474369 * lng1 - 0.01745329238474369 * lng2;
		// Trig runs in float precision via Mathf, so very short distances lose accuracy.
		double num4 = 2.0 * (double)Mathf.Asin(Mathf.Sqrt(Mathf.Pow(Mathf.Sin((float)num2 / 2f), 2f) + Mathf.Cos((float)lat1) * Mathf.Cos((float)num) * Mathf.Pow(Mathf.Sin((float)num3 / 2f), 2f)));
		num4 *= 6378.137;
		// Rounds the kilometer value to 4 decimals (0.1 m) before scaling to meters, e.g. 1.23456
		// km gives 1234.6 m.
		num4 = (double)(Mathf.Round((float)num4 * 10000f) / 10000f * 1000f);
		return (float)num4;
	}

	public static string CalculateDistanceString(IxbeLix.SimpleBusinessCardInfo otherInfo)
	{
		if (otherInfo == null)
		{
			return string.Empty;
		}
		return MathUtility.CalculateDistanceString(otherInfo.CharId, otherInfo.Open, otherInfo.Location, otherInfo.Latitude, otherInfo.Longitude);
	}

	public static string CalculateDistanceString(IxbeLix.BusinessCardInfo otherInfo)
	{
		if (otherInfo == null)
		{
			return string.Empty;
		}
		return MathUtility.CalculateDistanceString(otherInfo.CharId, otherInfo.Open, otherInfo.Location, otherInfo.Latitude, otherInfo.Longitude);
	}

	/// <summary>
	/// Returns empty when the local card is missing, the other card is not open, it is the player's
	/// own card, or either location is unusable.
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
		// A latitude of zero or below counts as no location, so southern-hemisphere positions are
		// treated as unknown.
		if (!selfBusinessCardInfo.isValidLocation || otherLatitude <= 0.0 || string.IsNullOrEmpty(szLocation))
		{
			return result;
		}
		int num = (int)MathUtility.CalculateDistance(selfBusinessCardInfo.Latitude, selfBusinessCardInfo.Longitude, otherLatitude, otherLongitude);
		// Half the earth's circumference in meters; a real surface distance can't reach it, so
		// larger or negative values get the joke message.
		int num2 = 20037850;
		if (num < 0 || num >= num2)
		{
			return GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.COME_FROM_MARS);
		}
		// Above 900 m, rounds up to whole kilometers: 950 m becomes 1 km, 2500 m becomes 3 km.
		if (num > 900)
		{
			num = num / 1000 + 1;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_KILOMETER);
			result = StringFormat.Format(result, new object[]
			{
				num
			});
		}
		else if (num > 90)
		{
			// 91 to 900 m rounds up to the next 100: 150 becomes 200, and an exact 200 also
			// becomes 300.
			num = num / 100 + 1;
			num *= 100;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_METER);
			result = StringFormat.Format(result, new object[]
			{
				num
			});
		}
		else
		{
			// Up to 90 m rounds up to the next 10, so 0 m shows as 10.
			num = num / 10 + 1;
			num *= 10;
			result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DISTANCE_LESS_THAN_METER);
			result = StringFormat.Format(result, new object[]
			{
				num
			});
		}
		return result;
	}

	/// <summary>
	/// Takes a timestamp in seconds and scales it to milliseconds before adding it to the epoch.
	/// </summary>
	public static DateTime TransSrvTimeStampToLocalTime(int dateTime)
	{
		long num = MathUtility.TimeToLong(dateTime);
		// The epoch is shifted to local time first, then the result is shifted again, so the
		// offset may be applied twice; callers depend on this exact result.
		DateTime dateTime2 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		return TimeZone.CurrentTimeZone.ToLocalTime(dateTime2.AddMilliseconds(num));
	}

	public static DateTime TransSrvTimeStampToLocalTime(long dateTime)
	{
		long num = dateTime;
		DateTime dateTime2 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		return TimeZone.CurrentTimeZone.ToLocalTime(dateTime2.AddMilliseconds(num));
	}

	/// <summary>
	/// Returns seconds since 1970; the input is not converted to UTC first.
	/// </summary>
	public static int TransLocalTimeToSrvTimeStamp(DateTime dateTime)
	{
		DateTime d = new DateTime(1970, 1, 1);
		TimeSpan value = dateTime - d;
		long num = (long)value.TotalMilliseconds;
		return MathUtility.TimeToInt(num);
	}

	public static int GetTimeStamp()
	{
		DateTime d = new DateTime(1970, 1, 1, 0, 0, 0, 0);
		TimeSpan timeSpan = DateTime.UtcNow - d;
		// Seconds since the Unix epoch in UTC; the int overflows in 2038.
		return (int)Convert.ToInt64(timeSpan.TotalSeconds);
	}

	public static int TimeToInt(long timeStamp)
	{
		// Drops the sub-second part by integer division, e.g. 1999 ms gives 1 s.
		int result = (int)(timeStamp / 1000L);
		return result;
	}

	public static long TimeToLong(int timeStamp)
	{
		long num = timeStamp;
		return num * 1000L;
	}

	/// <summary>
	/// Gives only the largest whole unit elapsed; anything under a minute, or negative, shows "1
	/// min".
	/// </summary>
	public static string TimePastSinceTime(int timeStamp)
	{
		DateTime dateTime = MathUtility.TransSrvTimeStampToLocalTime(timeStamp);
		DateTime dateTime2 = GlobalValue.ServerSysDateTime;
		string result = string.Empty;
		TimeSpan timeSpan = new TimeSpan(dateTime.Ticks);
		TimeSpan t = new TimeSpan(dateTime2.Ticks);
		TimeSpan timeSpan2 = t.Subtract(timeSpan);
		if (timeSpan2.Days > 0)
		{
			result = StringFormat.Format("{0} day", new object[]
			{
				timeSpan2.Days
			});
		}
		else if (timeSpan2.Hours > 0)
		{
			result = StringFormat.Format("{0} hour", new object[]
			{
				timeSpan2.Hours
			});
		}
		else if (timeSpan2.Minutes > 0)
		{
			result = StringFormat.Format("{0} min", new object[]
			{
				timeSpan2.Minutes
			});
		}
		else
		{
			result = StringFormat.Format("1 min", new object[0]);
		}
		return result;
	}

	public static DateTime ParseDateTimeString(string dateTime)
	{
		DateTime result = default(DateTime);
		IFormatProvider provider = CultureInfo.CurrentCulture;
		// On a parse failure the result stays default(DateTime), with no error reported.
		DateTime.TryParseExact(dateTime, "yyyyMMddHHmmss", provider, DateTimeStyles.None, out result);
		return result;
	}

	/// <summary>
	/// Swaps width and height for odd multiples of 90 degrees, then scales so one side matches the
	/// target box.
	/// </summary>
	public static Vector2 GetShowPhotoMinSizeByAspect(Texture2D tex, int nRotate, float width, float height)
	{
		int num = Mathf.Abs(nRotate);
		int num2 = num / 90;
		bool flag = 0 != num2 % 2;
		int num3 = (!flag) ? tex.width : tex.height;
		int num4 = (!flag) ? tex.height : tex.width;
		float num5 = width / height;
		float num6 = num3 / (float)num4;
		float num7 = num3;
		float num8 = num4;
		if (num3 <= num4)
		{
			// Head uploads fit the opposite side from other uploads, so the avatar fills the box
			// instead of fitting inside it.
			if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
			{
				num8 = num8 * width / num7;
				num7 = width;
			}
			else
			{
				num7 *= height / num8;
				num8 = height;
			}
		}
		else if (num6 >= num5)
		{
			if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
			{
				num7 *= height / num8;
				num8 = height;
			}
			else
			{
				num8 = num8 * width / num7;
				num7 = width;
			}
		}
		else if (PhotoPickerMgr.Instance != null && PhotoPickerMgr.Instance.uploadType == EUploadPicType.HeadIcon)
		{
			num8 = num8 * width / num7;
			num7 = width;
		}
		else
		{
			num7 *= height / num8;
			num8 = height;
		}
		return new Vector2(num7, num8);
	}

	public static float GetPhotoSizeToAspectScale(Vector2 vTexSize, int nRotate, float width, float height)
	{
		float x = vTexSize.x;
		float y = vTexSize.y;
		float num = width / height;
		float num2 = x / y;
		float result;
		if (num2 > num)
		{
			// Gives the same side choice as GetShowPhotoMinSizeByAspect, expressed as a scale
			// factor.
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
	/// Fisher-Yates shuffle on a copy; the input list is not changed.
	/// </summary>
	public static List<T> Shuffle<T>(List<T> list)
	{
		List<T> shuffled = new List<T>(list);
		RNGCryptoServiceProvider rngcryptoServiceProvider = new RNGCryptoServiceProvider();
		int i = shuffled.Count;
		while (i > 1)
		{
			byte[] array = new byte[4];
			uint num;
			do
			{
				rngcryptoServiceProvider.GetBytes(array);
				num = BitConverter.ToUInt32(array, 0);
			}
			while (num >= (uint)i * (uint.MaxValue / (uint)i));
			int index = (int)(num % (uint)i);
			i--;
			T value = shuffled[index];
			shuffled[index] = shuffled[i];
			shuffled[i] = value;
		}
		rngcryptoServiceProvider.Dispose();
		return shuffled;
	}

	public static void PrintStackFrame()
	{
		string text = string.Empty;
		StackFrame[] frames = new StackTrace().GetFrames();
		for (int i = 0; i < frames.Length; i++)
		{
			StackFrame stackFrame = frames[i];
			text += StringFormat.Format("{0} {1} {2} {3}\r\n", new object[]
			{
				stackFrame.GetFileName(),
				stackFrame.GetFileLineNumber(),
				stackFrame.GetFileColumnNumber(),
				stackFrame.GetMethod().ToString()
			});
		}
		ClientLog.Instance.LogError("\n\n================>> " + text + "\n\n");
	}

	/// <summary>
	/// Value is in seconds. Hours carry over past 24 unless showDay is set; e.g. 90061 with showDay
	/// gives 01:01:01:01.
	/// </summary>
	public static string Countdown(int value, bool showHour = false, bool showDay = false)
	{
		int num = 3600;
		int num2 = value / 86400;
		int num3 = value / num;
		if (showDay)
		{
			num3 = value / num % 24;
		}
		int num4 = value / 60 % 60;
		int num5 = value % 60;
		if (showDay)
		{
			return StringFormat.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", new object[]
			{
				num2,
				num3,
				num4,
				num5
			});
		}
		if (showHour)
		{
			return StringFormat.Format("{0:D2}:{1:D2}:{2:D2}", new object[]
			{
				num3,
				num4,
				num5
			});
		}
		return StringFormat.Format("{0:D2}:{1:D2}", new object[]
		{
			num4,
			num5
		});
	}

	private void CountDown()
	{
	}

	public const double EARTH_RADIUS = 6378.137;

	public const double EARTH_GIRTH = 40075.7;

	public const double EARTH_GIRTH_METER = 40075700.0;

	public const int ONE_MIN = 60;

	public const int ONE_HOUR = 3600;

	public const int ONE_DAY = 86400;
}
