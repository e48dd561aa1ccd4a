/*
 * Runs the activity window: it binds widgets, registers handlers for activity events, then asks
 * ActivityMgr for the activity list. When the list arrives, one tab entry is cloned per activity
 * and stored in m_ActivityIndexDic under its activity ID, and a default tab is selected. Detail
 * info for an activity loads a UI asset chosen by its UI type, and the load callback attaches the
 * created panel to that activity's entry. m_iCurActivityID records which activity's panel is
 * shown; award, goto and tab clicks act on it. OnDestroyUI deletes every entry and must unregister
 * exactly the handlers registered in OnInitMainUI.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIActivity : GUIBase
{
    /// <summary>
    /// Widget bindings filled by Init(m_UIObject) in OnInitMainUI; handlers null-check its fields
    /// because events can arrive when the widgets are gone.
    /// </summary>
    private CActivityUIData m_UIData = new CActivityUIData();
    /// <summary>
    /// Activity ID to left-list entry; each entry also owns the detail panel attached in
    /// LoadDetailInfoCallback. Handlers ignore activity IDs not present here.
    /// </summary>
    private Dictionary<int, CActivityIndex> m_ActivityIndexDic = new Dictionary<int, CActivityIndex>();
    /// <summary>
    /// Set when the first detail arrives in UpdateLeftActivityList and when a panel finishes
    /// loading; OnClickMainActivity ignores clicks on this ID, and the award and goto handlers send
    /// requests for it.
    /// </summary>
    private int m_iCurActivityID;
    /// <summary>
    /// A pending tab request: when not -1, UpdateLeftActivityList selects that activity after
    /// building the list, and ClickTabById resets it to -1 so the request is applied once.
    /// </summary>
    public static int m_switchId = -1;

    #region 初始化、释放
    static private GUIActivity m_Instance = null;
    /// <summary>
    /// Lazy singleton created on first call, with no locking.
    /// </summary>
    static public GUIActivity GetInstance()
    {
        if (null == m_Instance)
        {
            m_Instance = new GUIActivity();
        }
        return m_Instance;
    }

  

    public override void OnInitMainUI()
    {
        // Must run before the handlers below can fire, since they read m_UIData widgets.
        m_UIData.Init(m_UIObject);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RecvActivityList, UpdateLeftActivityList);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RecvActivityDetailInfo, UpdateActivityDetailInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_UpdateProcessInfo, UpdateProcessInfo);
        EventMgr.Instance.RegisterEvent(EEventType.Activity_GetActivityTargetPrizeSucc, UpdateAfterGetTargetPrizeSucc);
        ///活动模板界面初始建议先隐藏
        m_UIData.mActivityMainIconCopy_Active = false;
        m_UIData.mActivityTemplate_Active = false;

        // Every RegisterEvent here is paired with an UnRegisterEvent in OnDestroyUI; a new handler
        // needs both.
        EventMgr.Instance.RegisterEvent(EEventType.Activity_RefreshActivityListPrizeStatus, RefreshActivityListPrizeStatus);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);

        if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.ACTIVITY_ENTER);
        }
    }

    public override void OnInitMainUIResources()
    {
        // Only sends the request; the list comes back through Activity_RecvActivityList to
        // UpdateLeftActivityList.
        ActivityMgr.GetInstance().Send_CSGetActivityListMsg();
    }

    public override void OnDestroyUI()
    {
        if (null != m_ActivityIndexDic)
        {
            // The loop only reads; entries are cleared after it, since removing keys during the
            // foreach would break the enumeration.
            foreach (int iKey in m_ActivityIndexDic.Keys)
            {
                CActivityIndex pActivityIndex = m_ActivityIndexDic[iKey];
                if (null != pActivityIndex)
                {
                    // The entry's detail panel is deleted before the entry itself.
                    pActivityIndex.DeleteActivityMain();

                    pActivityIndex.Delete();
                }
            }
            m_ActivityIndexDic.Clear();
        }

        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RecvActivityList, UpdateLeftActivityList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RecvActivityDetailInfo, UpdateActivityDetailInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_UpdateProcessInfo, UpdateProcessInfo);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_GetActivityTargetPrizeSucc, UpdateAfterGetTargetPrizeSucc);
        EventMgr.Instance.UnRegisterEvent(EEventType.Activity_RefreshActivityListPrizeStatus, RefreshActivityListPrizeStatus);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
    }

    public override bool OnSystemKeyReturn()
    {
        // The back key closes the window the same way the close button does.
        OnCloseActivity(null);
        return true;
    }
    #endregion

    #region 左侧活动列表处理
    private void UpdateLeftActivityList(object pObj)
    {
        //检查UI资源是否已经销毁
        if (null == m_UIData.mActivityMainIconCopy)
            return;
        if (null == m_UIData.mLeftGrid)
            return;


        List<IxbeLix.ActivityTypeInfo> ActivityTypeInfos = ActivityMgr.GetInstance().GetActivityTypeInfos();
        if (null == ActivityTypeInfos)
            return;
        // Each non-null type info gets a fresh clone of the icon prototype under the left grid.
        for (int i = 0; i < ActivityTypeInfos.Count; i++)
        {
            IxbeLix.ActivityTypeInfo pAType = ActivityTypeInfos[i];
            if (null == pAType)
                continue;

            CActivityIndex pActivityIndex = new CActivityIndex();

            GameObject pIndexObj = NGUITools.AddCloneChild(m_UIData.mLeftGrid.gameObject, m_UIData.mActivityMainIconCopy, false);

            pActivityIndex.Init(pIndexObj);
            if (null != pIndexObj)
            {
                // Zero-padded position, e.g. i = 7 gives "Index007".
                pIndexObj.name = "Index" + i.ToString("D3");
            }

            pActivityIndex.mActivityMainIcon_spriteName = pAType.ActivityIcon;
            pActivityIndex.mActivityMainNewNotice_Active = pAType.HasActivityPrize;
            // Badges are exclusive: a pending prize shows only the notice; otherwise state 1 shows
            // the new tag, state 2 the hot tag, and any other state none. E.g. no prize and state
            // 2 shows only hot.
            pActivityIndex.mActivityMainNewTag_Active = (!pAType.HasActivityPrize) && (pAType.ActivityState == 1);
            pActivityIndex.mActivityMainHotTag_Active = (!pAType.HasActivityPrize) && (pAType.ActivityState == 2);

            if (null != pActivityIndex.mActivityMainEvent)
            {
                // OnClickMainActivity reads this ID back with GetProgramParam1Int.
                pActivityIndex.mActivityMainEvent.SetProgramParam1(pAType.ActivityId);
            }

            // When the list is received again, the old entry for the same ID is deleted and
            // removed so the Add below finds no duplicate key.
            if (null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(pAType.ActivityId))
            {
                CActivityIndex pSelfActivityIndex = m_ActivityIndexDic[pAType.ActivityId];
                if (null != pSelfActivityIndex)
                {
                    pSelfActivityIndex.DeleteActivityMain();

                    pSelfActivityIndex.Delete();

                    m_ActivityIndexDic.Remove(pAType.ActivityId);
                }
            }

            m_ActivityIndexDic.Add(pAType.ActivityId, pActivityIndex);
        }
        // Laid out once, after all clones are added.
        m_UIData.mLeftGrid.Reposition();

        //update first activity detail info
        IxbeLix.ActivityDetailInfo details = ActivityMgr.GetInstance().GetFirstActivityDetailInfo();
        if (null != details)
        {
            // Set before showing the detail, so a click on this same tab is ignored by
            // OnClickMainActivity.
            m_iCurActivityID = details.ActivityId;
            UpdateActivityDetailInfo(details);

            if (null != m_UIData.mLeftGridTabCtrl)
            {
                m_UIData.mLeftGridTabCtrl.RefreshChild();

                if (null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(details.ActivityId))
                {
                    CActivityIndex pActivityIndex = m_ActivityIndexDic[details.ActivityId];
                    if (null != pActivityIndex && null != pActivityIndex.mActivityMainIcon && null != pActivityIndex.mActivityMainIcon.gameObject)
                    {
                        m_UIData.mLeftGridTabCtrl.PerformClickByObject(pActivityIndex.mActivityMainIcon.gameObject, false);
                    }
                }
            }
        }
        else
        {
            // Without cached detail, the tab of the first shown activity is clicked with the last
            // argument true instead of false.
            int iFirstShowedActivityID = ActivityMgr.GetInstance().GetFirstShowedActivityID();
            if (null != m_UIData.mLeftGridTabCtrl)
            {
                m_UIData.mLeftGridTabCtrl.RefreshChild();

                if (null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(iFirstShowedActivityID))
                {
                    CActivityIndex pActivityIndex = m_ActivityIndexDic[iFirstShowedActivityID];
                    if (null != pActivityIndex && null != pActivityIndex.mActivityMainIcon)
                    {
                        m_UIData.mLeftGridTabCtrl.PerformClickByObject(pActivityIndex.mActivityMainIcon.gameObject, true);
                    }
                }
            }
        }

		// A pending switch request overrides the default selection made above.
		if(-1 != m_switchId)
		{
			ClickTabById(m_switchId);
		}

    }
    #endregion

    #region 客户端从配置表里面生成活动模板
    private void UpdateActivityDetailInfo(object pObj)
    {
        // Direct cast: a wrong type throws, while null falls through to the check below.
        IxbeLix.ActivityDetailInfo pInfo = (IxbeLix.ActivityDetailInfo)pObj;
        if(null != pInfo && (null == m_ActivityIndexDic || m_ActivityIndexDic.ContainsKey(pInfo.ActivityId)))
        {
            // Old panels are removed at once, because the asset loads asynchronously.
            DestroyAllActivityPanel();
            
            string strAssetName = GetAssetName(pInfo.UiType);
            if (!string.IsNullOrEmpty(strAssetName))
            {
                // The activity ID travels in ParamData and is read back as iParam in the callback.
                UIAssetManager.GetInstance().LoadExtUIAsset(strAssetName, LoadDetailInfoCallback, null, new ParamData(pInfo.ActivityId));
            }
        }
    }

    void ClickTabById(int activityId)
    {
        if (null != m_UIData.mLeftGridTabCtrl)
        {
            m_UIData.mLeftGridTabCtrl.RefreshChild();

            if (null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(activityId))
            {
                CActivityIndex pActivityIndex = m_ActivityIndexDic[activityId];
                if (null != pActivityIndex && null != pActivityIndex.mActivityMainIcon)
                {
                    m_UIData.mLeftGridTabCtrl.PerformClickByObject(pActivityIndex.mActivityMainIcon.gameObject, true);
                }
            }
        }

        // Cleared whether or not the tab was found.
        m_switchId = -1;
    }

    private string GetAssetName(int iUIType)
    {
        // E.g. UI type 5 gives "activitystyle_005_uipkg".
        return "activitystyle_" + iUIType.ToString("D3") + "_uipkg";
    }

    private void LoadDetailInfoCallback(AssetInfo pInfo, ParamData pParam)
    {
        if (null == pInfo || null == pInfo.ResObject)
            return;

        // Destroys again here, so a panel from any load that completed after the request was sent
        // is removed too.
        DestroyAllActivityPanel();

        int iActivityID = pParam.iParam;

        CActivityMain pActivityMain = new CActivityMain();
        // The panel is instantiated under ActivityMainObject and positioned where the hidden
        // template sits.
        GameObject pTemplateObj = NGUITools.AddChild(m_UIData.ActivityMainObject, pInfo.ResObject);
        if (null == pTemplateObj)
            return;
        
        pActivityMain.Init(pTemplateObj);
        
        if (null != m_UIData.mActivityTemplate) {
            pTemplateObj.transform.localPosition = m_UIData.mActivityTemplate.transform.localPosition;
        }
        
        // The entry gets the panel and is then filled by UpdateDetailInfo; m_iCurActivityID
        // changes only when the entry exists.
        if(m_ActivityIndexDic.ContainsKey(iActivityID))
        {
            CActivityIndex pActivityIndex = m_ActivityIndexDic[iActivityID];
            if(null != pActivityIndex)
            {
                pActivityIndex.SetAssetName(pParam.szAssetName);
                pActivityIndex.SetActivityMain(pActivityMain);  
                pActivityIndex.SetSelfActivityID(iActivityID);
                pActivityIndex.UpdateDetailInfo(iActivityID);

                m_iCurActivityID = iActivityID;
            }
        }
    }

    private void DestroyAllActivityPanel()
    {
        // Only the detail panels are deleted; the list entries stay.
        foreach(CActivityIndex pActivityIndex in m_ActivityIndexDic.Values)
        {
            if (null == pActivityIndex)
                continue;

            pActivityIndex.DeleteActivityMain();
        }
    }
    #endregion

    #region 更新活动信息
    
    /// <summary>
    /// 更新活动进度信息
    /// </summary>
    private void UpdateProcessInfo(object pObj)
    {
        // The activity ID is carried in iParam and the target ID in iParam2.
        ParamData pParam = (ParamData)pObj;
        if (null == pParam)
            return;

        int iActivityID = pParam.iParam;
        int iTargetID = pParam.iParam2;

        if(null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(iActivityID))
        {
            CActivityIndex pActivityIndex = m_ActivityIndexDic[iActivityID];
            if(null != pActivityIndex)
            {
                pActivityIndex.UpdateProcessInfo(iActivityID, iTargetID);
            }
        }
    }

    /**
        * 领取奖励成功事件
        */
    void UpdateAfterGetTargetPrizeSucc(System.Object pObj)
    {
        //刷新奖励界面
	    IxbeLix.SCGetActivityTargetPrizeSucc pMsg = (IxbeLix.SCGetActivityTargetPrizeSucc)pObj;
        if(null == pMsg)
            return;

        int iActivityID = pMsg.ActivityId;
	    int iTargetID = pMsg.TargetId;
        // Order matters: the entry view is updated first, then the target is marked prized in the
        // manager, so the prize check that follows no longer counts it.
        if (null != m_ActivityIndexDic && m_ActivityIndexDic.ContainsKey(iActivityID))
        {
            CActivityIndex pActivityIndex = m_ActivityIndexDic[iActivityID];
            if (null != pActivityIndex)
            {
                pActivityIndex.UpdateGetPrizeSucc(iTargetID);
            }
        }

	    ActivityMgr.GetInstance().SetTargetStatus(iActivityID, iTargetID, IxbeLix.ActivityTargetStatus.STATUS_PRIZED);

	    //检查活动是否还有可领取的奖励
	    ActivityMgr.GetInstance().CheckHasPrizeInActivityID(iActivityID);

        // Shows the awards popup for the claimed target.
        ShowPrizeInfo(iActivityID, iTargetID, pMsg.Award);
    }

    ///
    /// 奖励提示
    ///
    void ShowPrizeInfo(int iActivityID,int iTargetID, IxbeLix.PrizeInfo _award)
    {
        IxbeLix.ActivityDetailInfo pInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(iActivityID);
        if (null == pInfo || null == pInfo.TargetInfos)
        {
            return;
        }

        if(pInfo.TargetInfos.Count <= 0)
            return;

        int iIndex = ActivityMgr.GetInstance().GetTargetIndexByTargetID(pInfo.TargetInfos, iTargetID);
        // Any index outside the target list, including a negative not-found result, shows nothing.
        if (0 > iIndex || iIndex >= pInfo.TargetInfos.Count)
            return;

        IxbeLix.ActivityTargetInfo pTInfo = pInfo.TargetInfos[iIndex];
        if (null != pTInfo && null != pTInfo.PrizeInfos)
        {
            // Awards in the server message are preferred; without them, the target's configured
            // prizes are shown.
            if (_award != null)
            {
                PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, _award.NumberPrizes, _award.mergeItemPrize, false, MESSAGE_ID.Activity_GetPrize);
            }
            else
            {
                PublicUIMgr.Instance.UpdateAwardsByPrizeList(PublicAwardPanel.AwardsType.None, pTInfo.PrizeInfos.NumberPrizes, pTInfo.PrizeInfos.mergeItemPrize, false, MESSAGE_ID.Activity_GetPrize);
            }
        }
    }
    #endregion

    #region 处理刷新活动按钮 是否有 有奖必领 的活动 红点
    private void RefreshActivityListPrizeStatus(object pObj)
    {
        // Unboxing cast: the event payload must be a boxed int, or it throws.
        int iActivityID = (int)pObj;
        IxbeLix.ActivityTypeInfo pAType = ActivityMgr.GetInstance().GetActivityTypeInfoByActivityID(iActivityID);
        if (pAType == null || null == m_ActivityIndexDic || !m_ActivityIndexDic.ContainsKey(iActivityID))
        {
            return;
        }

        CActivityIndex pActivityIndex = m_ActivityIndexDic[iActivityID];
        // Same badge rules as when the list is built.
        if (null != pActivityIndex && null != pActivityIndex.mActivityMainNewNotice)
        {
            pActivityIndex.mActivityMainNewNotice_Active = pAType.HasActivityPrize;
            pActivityIndex.mActivityMainNewTag_Active = (!pAType.HasActivityPrize) && (pAType.ActivityState == 1);
            pActivityIndex.mActivityMainHotTag_Active = (!pAType.HasActivityPrize) && (pAType.ActivityState == 2);
        }
    }
    #endregion

    #region 系统开关
    /// <summary>
    /// 检测系统开关是否开启
    /// </summary>
    private void CheckSystemSwitch(object objParam)
    {
        // Closes the window as soon as the activity system switch reads off.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Activity))
        {
            OnCloseActivity(null);
        }
    }
    #endregion

    #region 点击事件处理
    [MonoToScriptFunAttribute("GUIActivity.OnCloseActivity")]
    void OnCloseActivity(MonoToScriptBase pMonoParam)
    {
        // Returns to the root UI, then refreshes the main-screen activity button's prize state,
        // then lets the next auto-shown UI open.
        DynamicUI.GetInstance().ReturnToRootUI();
        ActivityMgr.GetInstance().CheckMainUIActivityBtnHasPrize(true);

        AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
    }

    [MonoToScriptFunAttribute("GUIActivity.OnClickMainActivity")]
    void OnClickMainActivity(MonoToScriptBase pMonoParam)
    {
        if (null == pMonoParam)
            return;

        // The ID stored on the icon's event in UpdateLeftActivityList.
        int activityID = pMonoParam.GetProgramParam1Int(0);
        // Clicks on the current tab or on an ID that has no entry do nothing.
        if (m_iCurActivityID == activityID || null == m_ActivityIndexDic || !m_ActivityIndexDic.ContainsKey(activityID))
            return;

        IxbeLix.ActivityDetailInfo pInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(activityID);        //先更新旧UI的信息
        if (null != pInfo)
        {
            UpdateActivityDetailInfo(pInfo);                                                            //然后后台请求活动详细信息
        }
        // The reply arrives as Activity_RecvActivityDetailInfo and reloads the panel through
        // UpdateActivityDetailInfo.
        ActivityMgr.GetInstance().Send_CSGetActivityDetailMsg(activityID);

    }

    [MonoToScriptFunAttribute("GUIActivity.OnClickAwardBtn")]
    void OnClickAwardBtn(MonoToScriptBase pMonoParam)
    {
        int iTargetID = pMonoParam.GetProgramParam1Int(0);

        // The target comes from the button, and the activity is always the one whose panel is
        // shown.
        ActivityMgr.GetInstance().Send_CSGetActivityTargetPrizeMsg(m_iCurActivityID, iTargetID);
    }

    [MonoToScriptFunAttribute("GUIActivity.OnClickRecharge")]
    void OnClickRecharge(MonoToScriptBase pMonoParam)
    {
        RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond);
    }

    [MonoToScriptFunAttribute("GUIActivity.OnClickGotoBtn")]
    void OnClickGotoBtn(MonoToScriptBase pMonoParam)
    {
        IxbeLix.ActivityDetailInfo pInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(m_iCurActivityID);
        if (null == pInfo)
            return;

        // Navigates to the UI that the current activity's detail names in SwitchUIID.
        GotoEventHandler.GetInstance().GoTo(pInfo.SwitchUIID);
    }

    [MonoToScriptFunAttribute("GUIActivity.OnClickAwardIcon")]
    void OnClickAwardIcon(MonoToScriptBase pMonoParam)
    {
        if (null == pMonoParam)
            return;

        int iTargetID = pMonoParam.GetProgramParam1Int(0);
        int iIndex = pMonoParam.GetProgramParam2Int(0);   //在奖品队列里的索引值
        int iPrizeType = pMonoParam.GetProgramParam3Int(0);   //1 表示道具奖品, 2表示数字奖品

        IxbeLix.ActivityDetailInfo pInfo = ActivityMgr.GetInstance().GetActivityDetailInfo(m_iCurActivityID);
        if (null == pInfo || null == pInfo.TargetInfos)
            return;

        int iTargetIndex = ActivityMgr.GetInstance().GetTargetIndexByTargetID(pInfo.TargetInfos, iTargetID);
        if (0 > iTargetIndex || iTargetIndex >= pInfo.TargetInfos.Count)
            return;

        IxbeLix.ActivityTargetInfo pTarInfo = pInfo.TargetInfos[iTargetIndex];
        // Type 1 indexes mergeItemPrize and type 2 indexes NumberPrizes; any other type does
        // nothing.
        if (iPrizeType == 1)
        {//道具
            // Rejects any index outside the item prize list before it is read.
            if (null == pTarInfo || null == pTarInfo.PrizeInfos || null == pTarInfo.PrizeInfos.mergeItemPrize || 0 > iIndex || iIndex >= pTarInfo.PrizeInfos.mergeItemPrize.Count)
            {
                return;
            }

            IxbeLix.ItemPrize prize = pTarInfo.PrizeInfos.mergeItemPrize[iIndex];
            if (prize == null)
            {
                return;
            }

            PublicUIMgr.Instance.ShowItemDescPanel(prize);
        }
        else if (iPrizeType == 2)
        {//数字
            if (null != pMonoParam && 0 <= iIndex)
            {
                // The lower bound was checked above, so only the upper bound remains.
                if (null == pTarInfo || null == pTarInfo.PrizeInfos || null == pTarInfo.PrizeInfos.NumberPrizes || iIndex >= pTarInfo.PrizeInfos.NumberPrizes.Count)
                    return;

                IxbeLix.NumberPrize pNumberPrize = pTarInfo.PrizeInfos.NumberPrizes[iIndex];
                if (null == pNumberPrize)
                    return;

                PublicUIMgr.Instance.ShowItemDescPanel(pNumberPrize);
            }
        }

    }
    #endregion

}
