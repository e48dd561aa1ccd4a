/*
 * Fires when a tour chapter update shows the chapter's second-to-last raid cleared for the first
 * time, for the chapter given by the row's Parameter.
 */
using System.Runtime.CompilerServices;

public class PushGrade_Career : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCUpdateTourRaidMsg msg = param as IxbeLix.SCUpdateTourRaidMsg;
        if (msg == null)
        {
            return null;
        }

        if (msg.UpdateActiveRaidInfos == null)
        {
            return null;
        }

        if (msg.ChapterId != condition.Parameter)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        TourChapter data = DataLoader.GetInstance().GetTourChapter(msg.ChapterId);

        if (data != null && data.VTourList != null && data.VTourList.Count >= 2)
        {
            // With VTourList [101, 102, 103] this picks 102; at least two entries are needed.
            int id = data.VTourList[data.VTourList.Count - 2];

            foreach (IxbeLix.TourChapterRaidInfo someRaid in msg.UpdateActiveRaidInfos)
            {
                if (someRaid == null)
                {
                    continue;
                }

                if (someRaid.RaidId == id)
                {
                    // Both the isset flag and the value must be true. The first entry with the
                    // matching RaidId decides, and the loop stops there.
                    if (someRaid.__isset.isFirst && someRaid.IsFirst)
                    {
                         return StringFormat.Format(GetMessageString(condition), msg.ChapterId);
                    }
                    break;
                }
            }
        }
        return null;
    }
}
