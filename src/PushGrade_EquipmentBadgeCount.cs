/*
 * Fires when a list of badge slots holds at least Parameter badges, counting each non-null entry
 * whose BadgeId is not zero.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

public class PushGrade_EquipmentBadgeCount : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        List<IxbeLix.BadgeInfo> msg = param as List<IxbeLix.BadgeInfo>;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        int SameLevelBadgeCount = 0;
        foreach (IxbeLix.BadgeInfo badge in msg)
        {
            if (badge == null)
            {
                continue;
            }

            if (badge.BadgeId == 0)
            {
                continue;
            }
            SameLevelBadgeCount++;
        }

        // With Parameter 3 and BadgeIds 5, 0, 7, 9 the count is 3, so the row fires and 3 goes
        // into the message.
        if (SameLevelBadgeCount >= condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), SameLevelBadgeCount);
        }
        return null;
    }
}
