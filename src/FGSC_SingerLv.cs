/*
 * Guide start condition that passes while the singer level is below the sex-specific threshold,
 * e.g. level 2 with param 4 opens, level 4 does not. With no player or no singer data it fails.
 */
using UnityEngine;

/// <summary>
/// 演唱者等级
/// </summary>
public class FGSC_SingerLv : IFunctionGuideStartCondition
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

        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(ETrainOccupation.SINGER);
        if (jobData != null && jobData.Level < param)
            return true;
        else
            return false;
    }
}
