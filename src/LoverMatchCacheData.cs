/*
 * Caches the client's view of a lover dance match round. SetData rebuilds the matched groups and
 * the single players from a SCUpdateDanceLoverMatch message. ClearCacheData resets the match
 * lists, the lucky flag, the agree and stand-up result lists, and the round number.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using System.Runtime.CompilerServices;

public class LoverMatchCacheData
{
    public int Round;
    public bool isLuckySucceed;

    public List<Int64> ResultAniAgreePlayers = new List<Int64>();
    public List<Int64> ResultAniDisagreePlayers;
    public List<Int64> ResultAniStandUpPlayers = new List<Int64>();

    public List<LoverMatchCacheStagePoint> TempMatchCharIDs;
    public List<Int64> TempSingleCharIDs;

    public List<LoverMatchCacheStagePoint> MatchCharIDs = new List<LoverMatchCacheStagePoint>();
    public List<Int64> SingleCharIDs = new List<Int64>();

    public class LoverMatchCacheStagePoint
    {
        public bool IsToWayMatch;
        public List<Int64> KneelCharIDs = new List<long>();
        public Int64 StandCharID;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoverMatchCacheStagePoint()
        {

        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetData(SCUpdateDanceLoverMatch msg)
    {
        // A null message or a null MatchInfo returns before anything is touched, so the previous
        // Round and lists stay as they were.
        if (msg == null) return;
        if (msg.MatchInfo == null) return;
        Round = msg.Round;
        Int64 characterID = PlayerControl.GetInstance().ControlPlayer.CharId;

        // Both lists are cleared before the round check. A round outside ROUND1 to ROUND4
        // therefore still updates Round but leaves both lists empty.
        MatchCharIDs.Clear();
        SingleCharIDs.Clear();
        if (msg.Round == (int)LoverDanceMatchRound.LOVER_DANCE_MATCH_ROUND1 ||
            msg.Round == (int)LoverDanceMatchRound.LOVER_DANCE_MATCH_ROUND2 || 
            msg.Round == (int)LoverDanceMatchRound.LOVER_DANCE_MATCH_ROUND3 || 
            msg.Round == (int)LoverDanceMatchRound.LOVER_DANCE_MATCH_ROUND4)
        {
            for (int i = 0; i < msg.MatchInfo.Count; i++)
            {
                var temp = msg.MatchInfo[i];
                // Only a null KneelCharIds sends the stand ID to SingleCharIDs. An empty but
                // non-null list still produces a stage point with no kneeling characters.
                if (temp.KneelCharIds == null)
                {
                    SingleCharIDs.Add(temp.StandCharId);
                    continue;
                }
                var data = new LoverMatchCacheStagePoint();
                data.StandCharID = temp.StandCharId;
                // The kneel IDs are copied one by one into a fresh list, so the cache does not
                // share the message's list instance.
                data.KneelCharIDs = new List<Int64>();
                data.IsToWayMatch = temp.IsToWayMatch;
                for (int j = 0; j < temp.KneelCharIds.Count; j++)
                {
                    data.KneelCharIDs.Add(temp.KneelCharIds[j]);
                }
                MatchCharIDs.Add(data);
            }
        }

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearCacheData()
    {
        MatchCharIDs.Clear();
        SingleCharIDs.Clear();
        isLuckySucceed = false;
        ResultAniAgreePlayers.Clear();
        ResultAniStandUpPlayers.Clear();
        Round = 0;
    }

}
