/*
 * Top-one summary variant that adds a public sex field, default 2.
 */
using UnityEngine;

[AddComponentMenu("welroro/Ranking/RankingTopOneBySexSummary")]
public class RankingTopOneBySexSummary : RankingTopOneSummary
{
    public int mSex = 2;
}
