/*
 * Grades a dance result from SSS down to C by comparing perfect and miss rates against thresholds
 * from the loaded ScoreOption. Dynamic-style and traditional-style modes each use their own six
 * threshold tiers, checked from the highest rank down, so the first tier met wins. Missing
 * options, zero inputs, other modes and results that meet no tier all fall back to C.
 */
using UnityEngine;
using System.IO;            //FileStream

public class ScoreRank
{
    public static EScoreRank GetScoreRank(EDanceMode eMode, int iPerfectTotal, int iMissTotal, int iInputTotal)
    {
        ScoreOption stScoreOption = DataLoader.GetInstance().GetScoreOption();


        if (null == stScoreOption)
        {
            return EScoreRank.EScoreRank_C;
        }

        // Guards the division below, because with zero inputs the float rates would become
        // infinity or NaN.
        if (0 == iInputTotal)
        {
            return EScoreRank.EScoreRank_C;
        }
        
        // Rates are fractions of all inputs; for example, 90 perfects and 5 misses out of 100
        // inputs give 0.9 and 0.05.
        float fPerfectRate = (float)iPerfectTotal / iInputTotal;
        float fMissRate = (float)iMissTotal / iInputTotal;

        if (MusicDanceMain.IsDynamicStyleMode(eMode))
        {
            // A tier needs both a high enough perfect rate and a low enough miss rate. With 0.9
            // and 0.05, SSS needs a perfect threshold at or below 0.9 and a miss threshold at or
            // above 0.05.
            if (fPerfectRate >= stScoreOption.DYNRank_0_PerfectRate
                && fMissRate <= stScoreOption.DYNRank_0_MissRate)
            {
                return EScoreRank.EScoreRank_SSS;
            }
            // The nested ifs test the same two conditions as the combined checks around them.
            if (fPerfectRate >= stScoreOption.DYNRank_1_PerfectRate)
            {
                if (fMissRate <= stScoreOption.DYNRank_1_MissRate)
                {
                    return EScoreRank.EScoreRank_SS;
                }
            }
            if (fPerfectRate >= stScoreOption.DYNRank_2_PerfectRate
                && fMissRate <= stScoreOption.DYNRank_2_MissRate)
            {
                return EScoreRank.EScoreRank_S;
            }
            if (fPerfectRate >= stScoreOption.DYNRank_3_PerfectRate
                && fMissRate <= stScoreOption.DYNRank_3_MissRate)
            {
                return EScoreRank.EScoreRank_A;
            }
            if (fPerfectRate >= stScoreOption.DYNRank_4_PerfectRate
                && fMissRate <= stScoreOption.DYNRank_4_MissRate)
            {
                return EScoreRank.EScoreRank_B;
            }
            if (fPerfectRate >= stScoreOption.DYNRank_5_PerfectRate
                && fMissRate <= stScoreOption.DYNRank_5_MissRate)
            {
                return EScoreRank.EScoreRank_C;
            }
        }
        else if (MusicDanceMain.IsTraditionalStyleMode(eMode))
        {
            if (fPerfectRate >= stScoreOption.TRA2Rank_0_PerfectRate)
            {
                if (fMissRate <= stScoreOption.TRA2Rank_0_MissRate)
                {
                    return EScoreRank.EScoreRank_SSS;
                }
            }
            if (fPerfectRate >= stScoreOption.TRA2Rank_1_PerfectRate)
            {
                if (fMissRate <= stScoreOption.TRA2Rank_1_MissRate)
                {
                    return EScoreRank.EScoreRank_SS;
                }
            }
            if (fPerfectRate >= stScoreOption.TRA2Rank_2_PerfectRate
                && fMissRate <= stScoreOption.TRA2Rank_2_MissRate)
            {
                return EScoreRank.EScoreRank_S;
            }
            if (fPerfectRate >= stScoreOption.TRA2Rank_3_PerfectRate
                && fMissRate <= stScoreOption.TRA2Rank_3_MissRate)
            {
                return EScoreRank.EScoreRank_A;
            }
            if (fPerfectRate >= stScoreOption.TRA2Rank_4_PerfectRate
                && fMissRate <= stScoreOption.TRA2Rank_4_MissRate)
            {
                return EScoreRank.EScoreRank_B;
            }
            if (fPerfectRate >= stScoreOption.TRA2Rank_5_PerfectRate)
            {
                if (fMissRate <= stScoreOption.TRA2Rank_5_MissRate)
                {
                    return EScoreRank.EScoreRank_C;
                }
            }
        }

        // Reached when the mode is neither style or no tier matches, including results below the
        // tier 5 thresholds.
        return EScoreRank.EScoreRank_C;
    }
}
