/*
 * Ignores param, so any event value triggers the check. Fires when the current friend count from
 * ChatContactInfoMgr equals Parameter exactly.
 */
using System.Runtime.CompilerServices;

public class PushGrade_FriendCount : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        int friedCount = ChatContactInfoMgr.Instance.GetContactCount(ERelationType.Friend);
        if (friedCount == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), friedCount);
        }
        return null;
    }
}
