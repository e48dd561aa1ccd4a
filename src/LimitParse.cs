/*
 * Turns one configured limit entry into a LimitParseData, filling the course-counter details and a
 * display text built from its message template. Unknown limit IDs are logged and give an object
 * with no details. Missing input, a missing data loader or any exception gives null.
 */
using System;
using System.Runtime.CompilerServices;

public class LimitParse
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LimitParse()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static LimitParseData ParseLimit(LimitData limitData)
    {
        LimitParseData limitParseData;
        try
        {
            if (limitData == null || null == GlobalScriptInstanceMgr.Instance._DataLoader)
            {
                limitParseData = null;
            }
            else
            {
                LimitParseData limitParseData2 = new LimitParseData();
                string format = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(limitData.MessageID);
                LIMIT_EXEC limit_EXEC = (LIMIT_EXEC)limitData.LimitId;
                if (limit_EXEC != LIMIT_EXEC.HANDLE_LIMIT_EXEC_COURSE_COUNTER)
                {
                    ClientLog.Instance.LogError((object)"Limit id hadn't parse method!");
                }
                else
                {
                    // VParam is read by position: 0 course type, 1 index and 2 value. Fewer than
                    // three values throws, and the catch returns null.
                    limitParseData2._CourseCounterData = new LIMIT_EXEC_COURSE_COUNTER();
                    limitParseData2._CourseCounterData._eType = (ECourseType)limitData.VParam[0].NParam;
                    limitParseData2._CourseCounterData._iIndex = limitData.VParam[1].NParam;
                    limitParseData2._CourseCounterData._iValue = limitData.VParam[2].NParam;
                    // The text is set only when the message template is non-empty, and the counter
                    // value is filled into it.
                    if (!string.IsNullOrEmpty(format))
                    {
                        limitParseData2._szTxt =
                            StringFormat.Format(format, new object[] { limitParseData2._CourseCounterData._iValue });
                    }
                }

                limitParseData = limitParseData2;
            }
        }
        catch (Exception ex)
        {
            ClientLog.Instance.LogError((object)ex.ToString());
            return null;
        }

        return limitParseData;
    }
}
