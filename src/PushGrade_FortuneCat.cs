/*
 * Fires when the draw count in an SCDrawMoneyResultMsg equals the row's Parameter and puts that
 * count into the message.
 */
using System.Runtime.CompilerServices;

public class PushGrade_FortuneCat : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCDrawMoneyResultMsg msg = param as IxbeLix.SCDrawMoneyResultMsg;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        // A count that goes past Parameter does not fire.
        if (msg.DrawTimes == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), msg.DrawTimes);
        }
        return null;
    }
}
