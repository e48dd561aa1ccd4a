/*
 * Fires on a prize claim in activity 1 whose TargetId equals Parameter, and shows that TargetId in
 * the message.
 */
using System.Runtime.CompilerServices;

public class PushGrade_LoginDayCount : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCGetActivityTargetPrizeSucc msg = param as IxbeLix.SCGetActivityTargetPrizeSucc;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        // Claims from any other ActivityId are ignored.
        if (msg.ActivityId == 1 && msg.TargetId == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), msg.TargetId);
        }
        return null;
    }
}
