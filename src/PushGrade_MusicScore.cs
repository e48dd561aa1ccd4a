/*
 * Fires when the controlled player's grade in a dance result equals the row's Parameter. The
 * message is built from the current music name and the grade's letters.
 */
using System.Runtime.CompilerServices;

public class PushGrade_MusicScore : AbsPushGrade
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetConditionIsMeet<T>(T param, EvaluationPush condition)
    {
        IxbeLix.SCDanceMarkResultMsg msg = param as IxbeLix.SCDanceMarkResultMsg;
        if (msg == null)
        {
            return null;
        }

        if (msg.Marks == null)
        {
            return null;
        }

        if (PushGradeManager.GetInstance.GetGradeIDIsPushed(condition))
        {
            return null;
        }

        // Entries that are null, lack base info or belong to another character are skipped. The
        // first entry for the controlled player decides, and the loop breaks if its grade does not
        // match.
        foreach (IxbeLix.DanceMarkInfo info in msg.Marks)
        {
            if (info == null)
            {
                continue;
            }

            if (info.PlayerBaseInfo == null)
            {
                continue;
            }

            if (PlayerControl.GetInstance().ControlPlayer == null)
            {
                continue;
            }

            if (info.PlayerBaseInfo.CharId != PlayerControl.GetInstance().ControlPlayer.CharId)
            {
                continue;
            }

            if (info.Grade == condition.Parameter)
            {
                // Parameter holds the numeric grade; it is cast to EScoreRank only to get its
                // letters.
                EScoreRank tempEScoreRankType = (EScoreRank)info.Grade;
                return StringFormat.Format(GetMessageString(condition), MusicDanceMain.GetInstance().GetMusiceName(), GetStringByType(tempEScoreRankType));
            }
            break;
        }
        return null;
    }

    /// <summary>
    /// Maps each rank to its letters. A value without a case gives an empty string, which still
    /// goes into the message.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetStringByType(EScoreRank rankType)
    {
        string GameRankStr = string.Empty;

        switch (rankType)
        {
            case EScoreRank.EScoreRank_SSS:
                GameRankStr = "SSS";
                break;
            case EScoreRank.EScoreRank_SS:
                GameRankStr = "SS";
                break;
            case EScoreRank.EScoreRank_S:
                GameRankStr = "S";
                break;
            case EScoreRank.EScoreRank_A:
                GameRankStr = "A";
                break;
            case EScoreRank.EScoreRank_B:
                GameRankStr = "B";
                break;
            case EScoreRank.EScoreRank_C:
                GameRankStr = "C";
                break;
        }

        return GameRankStr;
    }
}
