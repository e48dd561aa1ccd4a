/*
 * Wraps string.Format so that a bad template or argument list logs a message and returns the
 * template unformatted instead of throwing. The main Format overload first scans the template with
 * GetMaxPlaceHolderValue. It calls string.Format only when the highest numeric placeholder index
 * is below args.Length. The message-id overloads look up the template text through the data
 * loader, and the provider overload relies only on the exception handler. Two UTF-8 Base64 helpers
 * return an empty string on failure.
 */
using System;
using System.Runtime.CompilerServices;

public static class StringFormat
{
    // only check digits
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsNumberic(string szSource)
    {
        // True only for a non-empty string where every character passes Char.IsNumber, which also
        // accepts non-ASCII numerals: "12" is true, "-1" and "" are false.
        bool bResult = false;
        if (!string.IsNullOrEmpty(szSource))
        {
            int iLen = szSource.Length;
            for (int i = 0; i < iLen; ++i)
            {
                if (!Char.IsNumber(szSource[i]))
                {
                    bResult = false;
                    return bResult;
                }
            }
            bResult = true;
        }

        return bResult;
    }

    /// <summary>
    /// 获取字符串模板中最大占位符值, 对错误输入均返回-1
    /// </summary>
    /// <param name="szFormat">待格式化的目标字符串</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int GetMaxPlaceHolderValue(string szFormat)
    {
        // -1 means no numeric placeholder was found.
        int iMaxValue = -1;
        if (null == szFormat || string.IsNullOrEmpty(szFormat))
        {
            return -1;
        }

        // 截掉{n}部分的n
        int len = szFormat.Length;
        // Each pass looks for the next '{' and the next '}' from iCurIndex; the scan stops when
        // either is missing or the '}' comes first. Example: "{0} and {2:N1}" gives "0" then "2",
        // so the result is 2.
        for (int iCurIndex = 0; iCurIndex < len;)
        {
            int iLeftIndex = -1;
            int iRightIndex = -1;
            // 查找左大括号
            iLeftIndex = szFormat.IndexOf('{', iCurIndex);
            // 查找右大括号
            iRightIndex = szFormat.IndexOf('}', iCurIndex);

            if (iLeftIndex != -1 && iRightIndex != -1 && iLeftIndex < iRightIndex)
            {
                string szPlaceHolder = szFormat.Substring(iLeftIndex + 1, iRightIndex - iLeftIndex - 1);
				int iIndexOfComma = szPlaceHolder.IndexOf(',');
				int iIndexOfColon = szPlaceHolder.IndexOf(':');
				// Without a comma, anything after a colon is a format string: "{3:D2}" yields "3".
				if (iIndexOfComma == -1)
				{
					if (iIndexOfColon != -1)
					{
						szPlaceHolder = szPlaceHolder.Substring(0, iIndexOfColon);
					}
				}
				else
				{
					// With a comma the text before the first comma or colon is kept, so "{1,5}"
					// and "{1,5:F2}" both yield "1".
					szPlaceHolder = szPlaceHolder.Substring(0, (iIndexOfColon != -1 && iIndexOfColon < iIndexOfComma) ? iIndexOfColon : iIndexOfComma);
				}

                // 多个部分进行max
                int iSingleValue = 0;
                bool isDigit = IsNumberic(szPlaceHolder);
                if (isDigit)
                {
                    // The TryParse result is ignored, so a digit run too long for int, such as
                    // "99999999999", counts as 0.
                    int.TryParse(szPlaceHolder, out iSingleValue);
                    if (iSingleValue > iMaxValue)
                    {
                        iMaxValue = iSingleValue;
                    }
                }
                // Resumes after the closing brace, so the next pass sees the following
                // placeholder.
                iCurIndex = iRightIndex + 1;
            }
            else
            {
                break;
            }
        }

        return iMaxValue;
    }


    /// <summary>
    /// 对字符串做格式化
    /// </summary>
    /// <param name="szFormat">格式化字符串</param>
    /// <param name="args">格式化的参数</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Format(string szFormat, params object[] args)
    {
        try
        {
            if (string.IsNullOrEmpty(szFormat))
            {
                ClientLog.Instance.LogWarning("String format: szFormat Is Null Or Empty!");
                return szFormat;
            }
            // Example: "{0} of {1}" gives 1, so two args are formatted while one arg logs a
            // warning and returns the template. A template with no numeric placeholder is returned
            // as-is without calling string.Format.
            int iMaxValue = GetMaxPlaceHolderValue(szFormat);
            if (iMaxValue >= 0)
            {
                if (null == args)
                {
                    ClientLog.Instance.LogWarning("String format: Args Is Null!");
                    return szFormat;
                }
                else if (iMaxValue >= args.Length)
                {
                    ClientLog.Instance.LogWarning("String format: PlaceHolderMaxValue Not Less Than Params Length!");
                    return szFormat;
                }
            }
            else
            {
                return szFormat;
            }
            // string.Format can still throw on malformed braces; the handler below logs this and
            // falls through to return the template.
            return string.Format(szFormat, args);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("String format is exception, error code : " + ex.ToString());
        }

        return szFormat;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Format(MESSAGE_ID msgId, params object[] args)
    {
        return Format((int)msgId, args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Format(int msgId, params object[] args)
    {
        // If the looked-up text is null or empty, Format logs a warning and returns it unchanged.
        return Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(msgId), args);
    }

    /// <summary>
    /// 对字符串做格式化
    /// </summary>
    /// <param name="szFormat">格式化字符串</param>
    /// <param name="args">格式化参数</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Format(IFormatProvider provider, string szFormat, params object[] args)
    {
        try
        {
            if (string.IsNullOrEmpty(szFormat))
            {
                ClientLog.Instance.LogWarning("String format: szFormat is null or Empty!");
                return szFormat;
            }

            // Placeholder indices are not checked here, so an index past the arguments throws
            // FormatException, which is caught below.
            return string.Format(provider, szFormat, args);
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("String format is exception, error code : " + ex.ToString());
        }

        return szFormat;
    }

    /// <summary>
    /// 将字符串进行base64编码
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string StringToBase64(string str)
    {
        try
        {
            // A null str throws inside GetBytes and ends in the empty-string return.
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str));
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("StringToBase64, error code : " + ex.ToString());
        }

        return string.Empty;
    }

    /// <summary>
    /// 将base64编码字符串进行解码
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Base64ToString(string str)
    {
        try
        {
            // Input that is not valid Base64 throws FormatException and yields string.Empty, the
            // same result as decoding an empty string.
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str));
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError("Base64ToString, error code : " + ex.ToString());
        }

        return string.Empty;
    }
}
