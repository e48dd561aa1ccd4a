/// <summary>
/// 模特等级
/// </summary>
public class FGSC_ModelLv : IFunctionGuideStartCondition
{
    public bool IsCanOpen(int manParam, int womanParam)
    {
        int leveLine;
        if (PlayerControl.GetInstance().ControlPlayer == null)
            return false;
        // PlayerSex 0 picks manParam; any other value picks womanParam.
        leveLine = PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0 ? manParam : womanParam;

        IxbeLix.TrainOccupationData jobData = TrainingMgr.GetInstance().GetJobData(ETrainOccupation.MODEL);
        // Strict less-than: level 4 with leveLine 5 opens, level 5 does not. Missing model data
        // never opens.
        if (jobData != null && jobData.Level < leveLine)
            return true;
        return false;
    }
}
