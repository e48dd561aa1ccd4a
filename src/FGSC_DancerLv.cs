/*
 * Guide start condition that passes while the dancer level is still below the sex-specific
 * threshold, e.g. level 3 with param 5 opens. With no player or no dancer data it fails.
 */
using UnityEngine;

/// <summary>
/// 舞娘等级
/// </summary>
public class FGSC_DancerLv : IFunctionGuideStartCondition
{
    public bool IsCanOpen(int manParam, int womanParam)
    {
        int param;
        if (PlayerControl.GetInstance().ControlPlayer == null)
            return false;
        if (PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0)
            param = manParam;
        else
            param = womanParam;

        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(ETrainOccupation.DANCER);
        if (jobData != null && jobData.Level < param)
            return true;
        else
            return false;
    }
}
