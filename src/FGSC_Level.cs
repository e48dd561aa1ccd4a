/*
 * Start condition that passes when the controlled player's level reaches a threshold chosen by
 * sex.
 */
using UnityEngine;

/// <summary>
/// 玩家等级达到指定值为开始条件
/// </summary>
public class FGSC_Level : IFunctionGuideStartCondition
{
    public FGSC_Level()
    {


    }

    public bool IsCanOpen(int manParam, int womanParam)
    {
        if(PlayerControl.GetInstance().ControlPlayer !=null)
        {
            // PlayerSex 0 uses manParam, and any other value uses womanParam.
            int needLevel = PlayerControl.GetInstance().ControlPlayer.PlayerSex != 0 ? womanParam : manParam;

            if (PlayerControl.GetInstance().ControlPlayer.Level >= needLevel)
            {
                return true;
            }

        }

        // With no controlled player, this is also false.
        return false;
    }
}
