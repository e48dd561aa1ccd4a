/*
 * Fires when an evolved item reaches at least level Parameter, naming the item from its BaseAvatar
 * entry.
 */
using System.Runtime.CompilerServices;

/// <summary>
/// Carrier that the caller fills with the item ID and new level and passes as param.
/// </summary>
public class ItemEvolveInfo
{
    public int itemID;
    public int itemLv;
}

public class PushGrade_ItemEvolve : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        ItemEvolveInfo info = param as ItemEvolveInfo;
        if (info == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        if (info.itemLv >= condition.Parameter)
        {
            BaseAvatar avatarData = DataLoader.GetInstance().GetBaseAvatar(info.itemID);
            // An item ID with no BaseAvatar entry yields no message, even when the level
            // qualifies.
            if (avatarData != null)
            {
                return StringFormat.Format(GetMessageString(condition), avatarData.SzName, info.itemLv);
            }
        }
        return null;
    }
}
