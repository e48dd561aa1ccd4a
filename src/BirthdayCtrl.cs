using System;
using UnityEngine;

/// <summary>
/// The birthday box of the business card editor: year, month and day inputs. CheckBirthday puts
/// the typed values back into a valid date, GetBirthday gives that date and GetConstellation its
/// zodiac sign (IxbeLix.Constellation, Aries = 0).
/// </summary>
public class BirthdayCtrl : MonoBehaviour
{
	public UIInput inputYear;
	public UIInput inputMonth;
	public UIInput inputDay;

	DateTime mBirthday = new DateTime(2000, 1, 1);

	// For month i + 1: the sign that starts in it (s_SignOfMonth) and the day it starts on.
	static readonly int[] s_SignStartDay = { 20, 19, 21, 20, 21, 22, 23, 23, 23, 24, 22, 22 };
	static readonly int[] s_SignOfMonth = { 10, 11, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

	public void InitBirthday(string szBirthday)
	{
		DateTime birth;
		if (!string.IsNullOrEmpty(szBirthday) && DateTime.TryParse(szBirthday, out birth))
			mBirthday = birth.Date;
		Show();
	}

	public void CheckBirthday()
	{
		int year = Read(inputYear, mBirthday.Year);
		int month = Read(inputMonth, mBirthday.Month);
		int day = Read(inputDay, mBirthday.Day);
		year = Mathf.Clamp(year, 1900, DateTime.Now.Year);
		month = Mathf.Clamp(month, 1, 12);
		day = Mathf.Clamp(day, 1, DateTime.DaysInMonth(year, month));
		mBirthday = new DateTime(year, month, day);
		Show();
	}

	public DateTime GetBirthday()
	{
		return mBirthday;
	}

	public int GetConstellation()
	{
		int m = mBirthday.Month - 1;
		int sign = s_SignOfMonth[m];
		if (mBirthday.Day < s_SignStartDay[m]) sign = (sign + 11) % 12;
		return sign;
	}

	static int Read(UIInput input, int defaultValue)
	{
		int value;
		if (input != null && int.TryParse(input.text, out value)) return value;
		return defaultValue;
	}

	void Show()
	{
		if (inputYear != null) inputYear.text = mBirthday.Year.ToString();
		if (inputMonth != null) inputMonth.text = mBirthday.Month.ToString();
		if (inputDay != null) inputDay.text = mBirthday.Day.ToString();
	}
}
