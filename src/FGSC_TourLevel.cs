/*
 * Guide start condition that passes only when the current tour raid's RaidId exactly equals the
 * sex-specific param, so a later raid does not count. With no player or no current raid detail it
 * returns false.
 */
using UnityEngine;

/// <summary>
/// 巡回进度
/// </summary>
public class FGSC_TourLevel : IFunctionGuideStartCondition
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
        
        if (TourRaidMgr.GetInstance().currentTourRaidDetail != null)
        {
            if (TourRaidMgr.GetInstance().currentTourRaidDetail.RaidId == param)
                return true;
            else
                return false;
        }
        else
            return false;
    }
}
