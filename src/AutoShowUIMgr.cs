/*
 * Keeps a queue of UI screens waiting to be shown on their own, ordered by a fixed priority table,
 * and pops them one at a time. AddAutoShowFlag queues an ID once, only if GetAutoShowUIPriority
 * knows it, and re-sorts the list. CheckAutoShowNextUI takes the entry with the lowest priority
 * number, destroys all open UI and creates that screen. HasAutoShowUIVisible reports whether any
 * of the five known screens is loading or already created.
 */
using System;
using System.Collections.Generic;

public class AutoShowUIInfo
{
    public GUIDefines.UI_ASSET_ID m_eUIAssetID;     //可自行展示的界面资源Id
    /// <summary>
    /// Lower values sort first and are therefore shown first.
    /// </summary>
    public int m_iPriority;                        //自行展示优先级
}

public class AutoShowUIMgr
{
    //单例对象
    private static AutoShowUIMgr s_Instance = null;

    /// <summary>
    /// 可自行自动展示界面的标记列表
    /// </summary>
    private List<AutoShowUIInfo> m_AutoShowUIFlagList = new List<AutoShowUIInfo>();

    /// <summary>
    /// 获得单例
    /// </summary>
    public static AutoShowUIMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new AutoShowUIMgr();
        }
        return s_Instance;
    }

    /// <summary>
    /// 增加可自行展示的界面
    /// </summary>
    public void AddAutoShowFlag(GUIDefines.UI_ASSET_ID eUIAssetID)
    {
        //如果已经增加过标记，则不需要重复增加
        for (int iIndex = 0; iIndex < m_AutoShowUIFlagList.Count; iIndex++)
        {
            if (m_AutoShowUIFlagList[iIndex].m_eUIAssetID == eUIAssetID)
            {
                // A duplicate ID returns here, so each screen appears in the list at most once.
                return;
            }
        }

        //找到描述优先级
        AutoShowUIInfo pInfo = new AutoShowUIInfo();
        pInfo.m_eUIAssetID = eUIAssetID;
        int iPriority = GetAutoShowUIPriority(eUIAssetID);
        // IDs missing from the priority table get -1 and are never queued.
        if (iPriority == -1)
        {
            return;
        }
        pInfo.m_iPriority = iPriority;

        //优先级排序策略
        m_AutoShowUIFlagList.Add(pInfo);
        // Sorting keeps index 0 as the next screen; for example, adding FirstRechargeUI (4) and
        // then ActiveMenu (3) leaves ActiveMenu first.
        m_AutoShowUIFlagList.Sort(SortByPriority);
    }

    /// <summary>
    /// 移除可自行展示的界面
    /// </summary>
    public void RemoveAutoShowFlag(GUIDefines.UI_ASSET_ID eUIAssetID)
    {
        //移除标记
        int iIndex = -1;
        // An ID that is not queued is ignored.
        if ((iIndex = m_AutoShowUIFlagList.FindIndex(p => p.m_eUIAssetID == eUIAssetID)) == -1)
        {
            return;
        }
        m_AutoShowUIFlagList.RemoveAt(iIndex);

        //优先级排序策略
        m_AutoShowUIFlagList.Sort(SortByPriority);
    }

    /// <summary>
    /// 按优先级排序
    /// </summary>
    private int SortByPriority(AutoShowUIInfo pInfo1, AutoShowUIInfo pInfo2)
    { 
        // Ascending order: a negative result puts pInfo1 first.
        return pInfo1.m_iPriority - pInfo2.m_iPriority;
    }

    /// <summary>
    /// 根据界面编号找出描述优先级
    /// </summary>
    private int GetAutoShowUIPriority(GUIDefines.UI_ASSET_ID eUIAssetID)
    {
        int iPriority = -1;
        // Each known screen has a distinct value, so the sort never has to order ties;
        // ActivityPreview_UI at 1 is shown before everything else.
        switch (eUIAssetID)
        {
            case GUIDefines.UI_ASSET_ID.FirstRechargeUI:
            {
                iPriority = 4;
            }
            break;
            case GUIDefines.UI_ASSET_ID.LimitRechargeUI:
            {
                iPriority = 5;
            }
            break;
            case GUIDefines.UI_ASSET_ID.ActiveMenu:
            {
                iPriority = 3;
            }
            break;
            case GUIDefines.UI_ASSET_ID.Active_SignIn:
			{
				iPriority = 2;
            }
            break;
            case GUIDefines.UI_ASSET_ID.ActivityPreview_UI:
            {
                iPriority = 1;
            }
            break;
        }

        return iPriority;
    }

    /// <summary>
    /// 判断是否有自动展示界面的可见
    /// </summary>
    public bool HasAutoShowUIVisible()
    {
        DynamicUI pDynamicUI = DynamicUI.GetInstance();
        // Covers the same five screens as the priority table; a screen counts as visible while its
        // asset is still loading as well as once it is created.
        if (pDynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.ActivityPreview_UI)
            || pDynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.ActivityPreview_UI))
        {
            return true;
        }
        else if (pDynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.Active_SignIn))
        {
            return true;
        }
        else if (pDynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.Active_SignIn))
        {
            return true;
        }
        if (pDynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.ActiveMenu) 
            || pDynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.ActiveMenu))
        {
            return true;
        }
        if (pDynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.FirstRechargeUI) 
            || pDynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.FirstRechargeUI))
        {
            return true;
        }
        if (pDynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.LimitRechargeUI))
        {
            return true;
        }
        else if (pDynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.LimitRechargeUI))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 根据优先级检查并弹出下一个自动展示界面
    /// </summary>
    /// <returns>返回true说明还有界面，false说明已经弹出完了，或者再无界面显示</returns>
    public bool CheckAutoShowNextUI()
    {
        //如果正在引导，则需要忽略
        if (NoviceGuideMgr.instance.IsPlayingGuide() == true)
        {
            // Returns without touching the queue, so pending screens remain for a later call.
            return false;
        }

        //根据优先级弹出下一个额界面
        int iCount = m_AutoShowUIFlagList.Count;
        if (iCount > 0)
        {
            AutoShowUIInfo pInfo = m_AutoShowUIFlagList[0];
            // The entry is removed before the screen is created, so repeated calls walk down the
            // queue.
            m_AutoShowUIFlagList.RemoveAt(0);

            // Every open UI is destroyed before the next screen is created with the Main show
            // type.
            DynamicUI.GetInstance().DestroyAllUI();
            DynamicUI.GetInstance().CreateUI(pInfo.m_eUIAssetID, GUIBase.EUIShowType.Main);

            return true;
        }

        return false;
    }

    /// <summary>
    /// 清除所有的可自动展示信息
    /// </summary>
    public void ClearAllAutoShowUIInfo()
    {
        // Drops all pending screens without showing any.
        m_AutoShowUIFlagList.Clear();
    }
}
