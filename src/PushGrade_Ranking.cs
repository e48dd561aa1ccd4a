/*
 * Fires when the player's own rank in a rank list is within the row's cutoff, naming the list from
 * its RankingTitle.
 */
using System.Runtime.CompilerServices;

public class PushGrade_Ranking : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCRankListMsg msg = param as IxbeLix.SCRankListMsg;
        if (msg == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        // A SelfRank of 0 is treated as not ranked.
        if (msg.SelfRank == 0)
        {
            return null;
        }


        // Smaller ranks are better: with Parameter 10, rank 3 fires and rank 11 does not.
        if (msg.SelfRank <= condition.Parameter)
        {
            RankingTitle data = DataLoader.GetInstance().GetRankingTitle((ERankingType)msg.RankType);
            if (data != null)
            {
                return StringFormat.Format(GetMessageString(condition), data.Describe, msg.SelfRank);
            }
        }

        return null;
    }
}
