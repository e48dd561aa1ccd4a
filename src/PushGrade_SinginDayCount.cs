/*
 * Fires on a sign-in success whose DayIndex equals Parameter exactly, and shows that day index in
 * the message.
 */
using System.Runtime.CompilerServices;

public class PushGrade_SinginDayCount : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCSignInSucc msg = param as IxbeLix.SCSignInSucc;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        if (msg.DayIndex == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), msg.DayIndex);
        }
        return null;
    }
}
