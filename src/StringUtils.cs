/*
 * Static string helpers: a sort code from a character's first byte or byte pair, an ASCII-digit
 * check, a float parse that reports failure instead of throwing, a repeated replace, and
 * simplified-to-traditional Chinese conversion through DataLoader's per-character lookup.
 */
using System;
using System.Text;

public class StringUtils
{
	public StringUtils()
	{
	}

	/// <summary>
	/// Encodes the character with the platform default code page. One byte is returned as is,
	/// uppercased for a to z; two bytes are joined high byte first and matched against the
	/// ascending areacode ranges, returning 200 plus the range index, or 0 outside all of them.
	/// </summary>
	public static int GetCHSFirstCharCode(char onechar)
	{
		string arg = onechar.ToString();
		byte[] array = Encoding.Default.GetBytes(arg);
		if (array.Length <= 1)
		{
			// Converts lowercase letters (bytes 97 to 122) to uppercase codes by subtracting 32.
			if (array[0] > 96 && array[0] < 123)
			{
				return array[0] - 32;
			}
			return array[0];
		}
		else
		{
			int highByte = array[0];
			int num = array[1];
			int num2 = (highByte << 8) + num;
			for (int i = 0; i < 26; i++)
			{
				// Range i runs from areacode[i] up to but not including the next entry, and the
				// last ends at 55290; equal neighbouring entries make a range empty, so those
				// indices are never returned.
				int num3 = (i != 25) ? StringUtils.areacode[i + 1] : 55290;
				if (StringUtils.areacode[i] <= num2 && num2 < num3)
				{
					return i + 200;
				}
			}
			return 0;
		}
	}

	/// <summary>
	/// Only ASCII digits pass, so signs, spaces, decimal points and empty or null strings return
	/// false.
	/// </summary>
	public static bool StringIsInt(string value)
	{
		if (!string.IsNullOrEmpty(value))
		{
			int i = 0;
			while (i < value.Length)
			{
				if (value[i] < '0' || value[i] > '9')
				{
					return false;
				}
				i++;
			}
			return true;
		}
		return false;
	}

	public static bool StringIsFloat(string value, out float result)
	{
		bool result2;
		try
		{
			// Parses with the current culture and narrows to float; any exception, such as null or
			// malformed input, gives false and 0.
			result = (float)double.Parse(value);
			result2 = true;
		}
		catch
		{
			result2 = false;
			result = 0f;
		}
		return result2;
	}

	public static string ReplaceAll(string tInput, string tOld, string tNew)
	{
		// A null or empty search or replacement string leaves the input unchanged, so this cannot
		// delete text.
		if (!string.IsNullOrEmpty(tOld))
		{
			if (!string.IsNullOrEmpty(tNew))
			{
				// Repeats until no match is left; if tNew contains tOld, replaces only once.
				while (tInput.IndexOf(tOld) != -1)
				{
					tInput = tInput.Replace(tOld, tNew);
					if (tNew.IndexOf(tOld) != -1)
					{
						break;
					}
				}
			}
		}
		return tInput;
	}

	public static string ConvertTraditionalChinese(string szSimpleChinese)
	{
		if (string.IsNullOrEmpty(szSimpleChinese))
		{
			return szSimpleChinese;
		}
		StringBuilder stringBuilder = new StringBuilder(szSimpleChinese.Length);
		DataLoader instance = DataLoader.GetInstance();
		for (int i = 0; i < szSimpleChinese.Length; i++)
		{
			// Appends exactly one mapped character per input character, so output length matches
			// input length.
			stringBuilder.Append(instance.GetTraditionalChineseFromSimple(szSimpleChinese[i]), 1);
		}
		return stringBuilder.ToString();
	}

	private static int[] areacode = new int[]
	{
		45217,
		45253,
		45761,
		46318,
		46826,
		47010,
		47297,
		47614,
		48119,
		48119,
		49062,
		49324,
		49896,
		50371,
		50614,
		50622,
		50906,
		51387,
		51446,
		52218,
		52698,
		52698,
		52698,
		52980,
		53689,
		54481
	};
}
