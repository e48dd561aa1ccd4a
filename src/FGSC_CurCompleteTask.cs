/*
 * Passes only when a controlled player exists and that player's current task, chosen by sex from
 * the two parameters, is in the Complete state.
 */
using UnityEngine;


public class FGSC_CurCompleteTask : IFunctionGuideStartCondition
{
    public bool IsCanOpen(int manParam, int womanParam)
    {      
        if (PlayerControl.GetInstance().ControlPlayer == null)
        {
            return false;
        }

        // Sex 0 picks manParam; any other value picks womanParam.
        int taskId = (PlayerControl.GetInstance().ControlPlayer.PlayerSex == 0 ? manParam : womanParam);
       
        if (TaskManager.getInstance().GetCurTaskById(taskId) != null && TaskManager.getInstance().GetCurTaskById(taskId).State ==  IxbeLix.CourseTaskState.Complete ) 
        {
            return true;
        }
              
        return false;
    }
}
