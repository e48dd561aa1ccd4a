/*
 * Singleton that tracks the guide shown on screen and reacts to UI events. OnClick asks the
 * current step's end condition whether it may close and, if so, stores the step ID through
 * FunctionDataSave. OnDestoryUI drops the current guide when its UI is destroyed, and
 * OpenNoviceGuideUI reshows or creates the guide UI.
 */
using UnityEngine;

/// <summary>
/// 功能引导管理器
/// </summary>
public class FunctionGuideMgr 
{

    /// <summary>
    /// A private constructor leaves the static instance below as the only one.
    /// </summary>
    private FunctionGuideMgr()
    {
    }

    public FunctionData curShowData
    {
        get { return curData; }
        // This setter keeps isRuning in step: it is true exactly when a guide is assigned.
        set
        {
            if(value!=null)
                isRuning = true;
            else
                isRuning = false;
            curData = value;
        }
    }

    private FunctionData curData;

    public bool isRuning;

    private static FunctionGuideMgr instance = new FunctionGuideMgr();



    public static FunctionGuideMgr Instance
    {
        get { return instance; }
    }

    public void OnDestoryUI(int UIID)
    {
        // At most one pass clears a value: after it is set to null, the next check breaks.
        while (true)
        {
            if (curShowData == null)
                break;

            if (curShowData.uiID == UIID)
                curShowData = null;
            else
                break;
        }
    }

    /// <summary>
    /// 玩家点击
    /// </summary>
    public void OnClick()
    {
        if (curShowData == null)
            return;

        if (curShowData.m_CurDirectStep == null)
            return;

        IFunctionGuideEndCondition checkType =
                Sington<FunctionGuideConditionFactory>.Instance.GetEndConditionByType(curShowData.m_CurDirectStep.EndType);

        // The step ID is saved here, while curShowData stays as it is.
        if (checkType.IsCanClose(curShowData.m_CurDirectStep))
        {
            Sington<FunctionDataSave>.Instance.SavaDataToLocal(curShowData.m_CurDirectStep.DirectSetpID);
        }
    }

    /// <summary>
    /// 新手引导界面
    /// </summary>
    public void OpenNoviceGuideUI()
    {
        // An existing guide UI is made visible again rather than created a second time.
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.FunctionDirect))
        {
            if (DynamicUI.GetInstance().FunctionGuideUI != null)
                DynamicUI.GetInstance().FunctionGuideUI.VisableAllUIWidget(true);
        }
        else
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.FunctionDirect, GUIBase.EUIShowType.Child);
        }


    }

    /// <summary>
    /// 新手引导结束
    /// </summary>
    private void CloseNoviceGuideUI()
    {

    }


}
