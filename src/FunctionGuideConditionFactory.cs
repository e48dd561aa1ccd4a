/*
 * Maps integer type codes from guide data to condition objects. FunctionGuideMgr asks for end
 * conditions when the player clicks, and the ungratified end condition asks for start conditions
 * to test its limits. Each call builds a fresh instance, and codes without a case return null.
 */
using UnityEngine;

public class FunctionGuideConditionFactory : Sington<FunctionGuideConditionFactory>
{
    public FunctionGuideConditionFactory()
    {

    }

    /// <summary>
    /// 获得一个结束条件实例
    /// </summary>
    public IFunctionGuideEndCondition GetEndConditionByType(int type)
    {
        // This stays null unless a case below matches.
        IFunctionGuideEndCondition result = null;

        // Code 0 closes only when the limits no longer pass, and code 1 closes on any click.
        switch (type)
        {

            // 通过有限制（是否解除限制）
            case 0:

                result = new FGEC_ConditionUngratified();
                break;

            case 1:

                result = new FGEC_ClickDisappear();
                break;

        }

        return result;
    }

    /// <summary>
    /// 获得一个开始条件实例
    /// </summary>
    public IFunctionGuideStartCondition GetStartConditionByType(int type)
    {
        // This stays null for codes outside the cases below.
        IFunctionGuideStartCondition result = null;

        // Codes 0 through 7 each map to one start condition class, which covers level, task,
        // wardrobe, role level and tour checks.
        switch (type)
        {

            // 玩家等级
            case 0:

                result = new FGSC_Level();
                break;

            // 正执行任务
            case 1:

                result = new FGSC_CurUnderwayTask();
                break;

            // 完成指定任务
            case 2:
                result = new FGSC_CurCompleteTask();

                break;

            // 拥有指定服装
            case 3:
                result = new FGSC_WardrobeHasSpecifiedItem();
                break;

            // 舞者等级
            case 4:

                result = new FGSC_DancerLv();
                break;


            //歌手等级
            case 5:

                result = new FGSC_SingerLv();
                break;

            //模特等级
            case 6:

                result = new FGSC_ModelLv();
                break;

            //参加巡回演出次数
            case 7:

                result = new FGSC_TourLevel();
                break;
        }

        return result;
    }
}
