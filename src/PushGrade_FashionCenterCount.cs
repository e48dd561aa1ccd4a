/*
 * Uses the SCAddFashionInfo message only as a trigger and counts the unlocked, non-default items
 * held by FashionCenterMgr.
 */
using System.Runtime.CompilerServices;

public class PushGrade_FashionCenterCount : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCAddFashionInfo msg = param as IxbeLix.SCAddFashionInfo;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        int unlockedFashionCount = 0;

        foreach (FashionItemData itemData in FashionCenterMgr.GetInstance().FashionItemDataDic.Values)
        {
            if (itemData == null)
            {
                continue;
            }

            if (!itemData.IsLock && !itemData.getDefault())
            {
                unlockedFashionCount += 1;
            }
        }

        // Equality, not a threshold: with Parameter 10, a count that moves from 9 straight to 11
        // never fires this row.
        if (unlockedFashionCount == condition.Parameter)
        {
            return StringFormat.Format(GetMessageString(condition), unlockedFashionCount);
        }
        return null;
    }
}
