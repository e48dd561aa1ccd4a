/*
 * Fires on a level-up message whose CurrentLevel equals Parameter exactly; a level-up that skips
 * past that level does not fire the row.
 */
using System.Runtime.CompilerServices;

public class PushGrade_PlayerLevel : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCLevelUpMsg msg = param as IxbeLix.SCLevelUpMsg;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        if (msg.CurrentLevel == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), msg.CurrentLevel);
        }
        return null;
    }
}
