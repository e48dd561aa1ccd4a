/*
 * Guide start condition that passes only when the current task with the sex-specific id (manParam
 * for PlayerSex 0, womanParam otherwise) exists and is Active; with no controlled player it fails.
 */
using UnityEngine;

/// <summary>
/// 当前是否有正在进行的任务（男女）
/// </summary>
public class FGSC_CurUnderwayTask : IFunctionGuideStartCondition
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
        
        if (TaskManager.getInstance().GetCurTaskById(param) != null && TaskManager.getInstance().GetCurTaskById(param).State == IxbeLix.CourseTaskState.Active)
            return true;
        else
            return false;
    }
}
