/*
 * Fires on a training result whose StarLvl equals the row's Parameter, and shows that star level
 * in the message.
 */
using System.Runtime.CompilerServices;

public class PushGrade_StarLevel : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCTrainResultMsg msg = param as IxbeLix.SCTrainResultMsg;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        // A message without the starLvl isset flag never fires, whatever StarLvl holds.
        if (msg.__isset.starLvl && msg.StarLvl == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), msg.StarLvl);
        }
        return null;
    }
}
