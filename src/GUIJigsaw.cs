/*
 * Runs a puzzle activity screen with three parts: a left-hand list of puzzles, the chosen puzzle's
 * board loaded as a UI asset with a countdown, and side panels for help, piece detail and rewards.
 * OnInitMainUI binds the widgets and registers event handlers and a per-frame timer.
 * OnInitMainUIResources asks the server for all puzzle info, and the list is built when
 * Jigsaw_RecvJigsawList fires. m_iCurJigsawID is the shared selection: list building and tab
 * clicks set it, while detail loading, the timer and the reward requests read it. OnDestroyUI
 * deletes the built entries and unregisters every handler added at init.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IxbeLix;
using System;

public class GUIJigsaw : GUIBase
{
    private CJigsawUIData m_UIData = new CJigsawUIData();
    private CJigsawMain m_JigsawMain = new CJigsawMain();
    private JigsawHelpBook m_helpBook = new JigsawHelpBook();
    private JigsawDetailPanel m_itemDetail = new JigsawDetailPanel();
    private JigsawAwardPanel m_awardPanel = new JigsawAwardPanel();
    /// <summary>
    /// Left-list entries keyed by puzzle Id, used to refresh red dots and to find the entry to
    /// select after a rebuild.
    /// </summary>
    private Dictionary<int, CJigsawIndex> m_JigsawIndexDic = new Dictionary<int, CJigsawIndex>();
    /// <summary>
    /// -1 means no puzzle is chosen, and the exchange and view clicks return early on it.
    /// </summary>
    private int m_iCurJigsawID = -1;

    private static GUIJigsaw m_Instance = null;
    /// <summary>
    /// Created on the first call, and the same instance is returned afterwards.
    /// </summary>
    public static GUIJigsaw GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new GUIJigsaw();
        }
        return m_Instance;
    }

    public override void OnInitMainUI()
    {
        // Must run first, because the help book, detail panel and award panel below are given
        // objects taken from m_UIData.
        m_UIData.Init(m_UIObject);
        m_helpBook.InitView(m_UIData.jigsawHelpBookGO);
        m_itemDetail.Init(m_UIData.mDetailInfo);
        m_awardPanel.InitView(m_UIData.jigsawAwardGO);

        EventMgr.Instance.RegisterEvent(EEventType.Jigsaw_RecvJigsawList, UpdateLeftJigsawList);
        EventMgr.Instance.RegisterEvent(EEventType.Item_Add, UpdateItem);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemCount, UpdateItem);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateDeleteItem, UpdateItem);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
        // TimeUpdater then runs every frame until OnDestroyUI removes it.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.High, TimeUpdater);

        m_UIData.mJigsawTemplate_Active = false;

        // The three icon copies are templates that GetJigsawIndexType picks from when cloning list
        // entries.
        m_UIData.mIndexIconCopy1_Active = false;
        m_UIData.mIndexIconCopy2_Active = false;
        m_UIData.mIndexIconCopy3_Active = false;

        m_UIData.mMainTime_Text = string.Empty;
    }

    public override void OnInitMainUIResources()
    {
        // The list is built in UpdateLeftJigsawList once Jigsaw_RecvJigsawList is raised.
        JigsawMgr.GetInstance().Send_CSGetAllPuzzleInfoMsg();
    }

    public override void OnDestroyUI()
    {
        // Each entry is deleted while walking the keys, and the dictionary is cleared only after
        // the loop, so it is never changed during iteration.
        if (m_JigsawIndexDic != null)
        {
            foreach (var index in m_JigsawIndexDic.Keys)
            {
                CJigsawIndex jigsawIndex = m_JigsawIndexDic[index];
                if (jigsawIndex != null)
                {
                    jigsawIndex.Delete();
                }
            }
            m_JigsawIndexDic.Clear();
        }

        // Main
        if (m_JigsawMain != null)
        {
            m_JigsawMain.DeleteJigsawMain();
        }

        m_helpBook.Destroy();
        m_itemDetail.Destory();
        m_awardPanel.Destroy();

        // LeftTree
        EventMgr.Instance.UnRegisterEvent(EEventType.Jigsaw_RecvJigsawList, UpdateLeftJigsawList);
        EventMgr.Instance.UnRegisterEvent(EEventType.Item_Add, UpdateItem);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateItemCount, UpdateItem);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateDeleteItem, UpdateItem);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateActivityBtn, CheckActivityBtn);
        MainLoopScript.DelUpdateHandler(TimeUpdater);
    }

    void TimeUpdater(float fDelta)
    {
        PuzzleInfo pInfo = JigsawMgr.GetInstance().GetJigsawInfo(m_iCurJigsawID);
        if (pInfo != null)
        {
            // A negative value means the puzzle has ended and the text keeps its last value; e.g.
            // EndTime 1000 with now 1200 gives -200, so no update happens.
            long iRemainTime = pInfo.EndTime - MathUtility.TimeToLong(MathUtility.GetTimeStamp());
            if (iRemainTime >= 0)
            {
                DateTime endTime = MathUtility.TransSrvTimeStampToLocalTime(pInfo.EndTime);
                // The shown span is the local end time minus the server clock; e.g. 2 days 3 hours
                // 15 minutes passes 2, 3, 15 to the format.
                TimeSpan ts = endTime - GlobalValue.ServerSysDateTime;

                // 倒计时文本
                m_UIData.mMainTime_Text = StringFormat.Format(MESSAGE_ID.AWARD_EXCHANGE_TIME_FORMAT_STRING, ts.Days, ts.Hours, ts.Minutes);
            }
        }
    }

    /// <summary>
    /// Any item add, count change or delete refreshes every entry's red dot and reloads the current
    /// puzzle's detail, which reloads its board asset.
    /// </summary>
    void UpdateItem(object obj)
    {
        if (m_JigsawIndexDic != null)
        {
            foreach (var typeID in m_JigsawIndexDic.Keys)
            {
                CJigsawIndex jigsawIndex = m_JigsawIndexDic[typeID];
                if (jigsawIndex != null && jigsawIndex.mRedNotice != null)
                {
                    jigsawIndex.mRedNotice.SetActive(JigsawMgr.GetInstance().CheckJigsawTypeHasPrize(typeID));
                }
            }
        }

        UpdateJigsawDetailInfo();
    }

    void CheckSystemSwitch(object pObj)
    {
        // The switch defaults to false when absent, so a missing switch also closes the screen.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ActivityPicture, false))
        {
            OnCloseJigsaw(null);
        }
    }

    void CheckActivityBtn(object pObj)
    {
        SCActivityButtonStateMsg pMsg = (SCActivityButtonStateMsg)pObj;
        if (pMsg == null)
        {
            return;
        }
        ActivityButtonState state = null;

        // Finds the first PUZZLE entry; state is reset to null after each non-match, so it is null
        // after the loop unless one was found.
        for (int i = 0; i < pMsg.ActivityButtonStateList.Count; ++i)
        {
            state = pMsg.ActivityButtonStateList[i];
            if (state != null && state.ButtonType == EActivityButtonType.PUZZLE)
            {
                break;
            }
            state = null;
        }

        // Closes only when the switch is on but the puzzle button is closed; the switch-off case
        // is handled by CheckSystemSwitch.
        if (state != null && ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.ActivityPicture, false) && !state.IsOpen)
        {
            OnCloseJigsaw(null);
        }
    }

    void UpdateLeftJigsawList(object pObj)
    {
        List<PuzzleInfo> jigsawList = JigsawMgr.GetInstance().GetJigsawTypeList();
        if (jigsawList == null)
        {
            return;
        }

        PuzzleInfo pInfo = null;
        int iCurIndex = 0;
        // Each non-null puzzle gets a new entry; when the event fires again, an existing entry
        // with the same Id is deleted and replaced.
        for (iCurIndex = 0; iCurIndex < jigsawList.Count; iCurIndex++)
        {
            pInfo = jigsawList[iCurIndex];
            if (pInfo == null)
            {
                continue;
            }

            CJigsawIndex pIndex = new CJigsawIndex();
            GameObject pObject = NGUITools.AddChild(m_UIData.mLeftGrid.gameObject, GetJigsawIndexType(iCurIndex));
            pIndex.Init(pObject);

            if (pObject != null)
            {
                // Three-digit padding keeps text order equal to creation order, e.g. Index002
                // before Index010.
                pObject.name = "Index" + iCurIndex.ToString("D3");
            }
            if (pIndex.mTypeName != null)
            {
                pIndex.mTypeName.text = pInfo.PuzzleName;
            }
            if (pIndex.mRedNotice != null)
            {
                pIndex.mRedNotice.SetActive(JigsawMgr.GetInstance().CheckJigsawTypeHasPrize(pInfo.Id));
            }
            if (null != pIndex.mParamEvent)
            {
                // Stores the puzzle Id on the entry, and OnClickMainJigsaw reads it back with
                // GetProgramParam1Int.
                pIndex.mParamEvent.SetProgramParam1(pInfo.Id);
            }

            if (m_JigsawIndexDic != null)
            {
                if (m_JigsawIndexDic.ContainsKey(pInfo.Id))
                {
                    CJigsawIndex jigsawIndex = m_JigsawIndexDic[pInfo.Id];
                    if (jigsawIndex != null)
                    {
                        jigsawIndex.Delete();
                        m_JigsawIndexDic.Remove(pInfo.Id);
                    }
                }
                m_JigsawIndexDic.Add(pInfo.Id, pIndex);
            }
        }

        m_UIData.mLeftGrid_Reposition();
        m_UIData.mLeftGridTabCtrl.RefreshChild();

        // 第一个显示的界面
        PuzzleInfo pFirstShow = JigsawMgr.GetInstance().GetFirstShowJigsawInfo();
        if (pFirstShow != null)
        {
            m_iCurJigsawID = pFirstShow.Id;
            UpdateJigsawDetailInfo();

            if (m_JigsawIndexDic.ContainsKey(pFirstShow.Id))
            {
                CJigsawIndex jigsawIndex = m_JigsawIndexDic[pFirstShow.Id];
                if (jigsawIndex != null)
                {
                    m_UIData.mLeftGridTabCtrl.PerformClickByObject(jigsawIndex.SelfGo, false, false);
                }
            }
        }
    }

    /// <summary>
    /// Index 0 uses copy 1, odd indices use copy 2 and the other even ones use copy 3; e.g. indices
    /// 0 to 4 give copies 1, 2, 3, 2, 3.
    /// </summary>
    GameObject GetJigsawIndexType(int index)
    {
        // 第一个是第一种属性
        if (index == 0)
        {
            return m_UIData.mIndexIconCopy1.gameObject;
        }
        // 奇数是第二种属性
        else if (index % 2 == 1)
        {
            return m_UIData.mIndexIconCopy2.gameObject;
        }
        // 偶数是第三种属性
        else
        {
            return m_UIData.mIndexIconCopy3.gameObject;
        }
    }

    void UpdateJigsawDetailInfo()
    {
        // The board asset loads asynchronously and carries the current Id, so
        // LoadDetailInfoCallback can drop loads that finish after the selection changed.
        PuzzleInfo pInfo = JigsawMgr.GetInstance().GetJigsawInfo(m_iCurJigsawID);
        if (pInfo != null && !String.IsNullOrEmpty(pInfo.UiName))
        {
            UIAssetManager.GetInstance().LoadExtUIAsset(pInfo.UiName, LoadDetailInfoCallback, null, new ParamData(m_iCurJigsawID));
        }
        // The exchange button is enabled only while the chosen puzzle has a prize available.
        m_UIData.mExchangeBtn_enabled = JigsawMgr.GetInstance().CheckJigsawTypeHasPrize(m_iCurJigsawID);
    }

    void LoadDetailInfoCallback(AssetInfo pInfo, ParamData pParam)
    {
        if (pInfo == null)
        {
            return;
        }

        if (pInfo.ResObject == null)
        {
            return;
        }

        // A board loaded for a puzzle that is no longer chosen is left out.
        if (pParam == null || pParam.iParam != m_iCurJigsawID)
        {
            return;
        }

        // The previous board is removed before the new one is attached, so only one board exists
        // at a time.
        m_JigsawMain.DeleteJigsawMain();
        GameObject pObject = NGUITools.AddChild(m_UIData.JigsawMainObject, pInfo.ResObject);
        if (pObject != null)
        {
            m_JigsawMain.Init(pObject);
            // The new board takes the hidden template's position in place of its own.
            pObject.transform.localPosition = m_UIData.mJigsawTemplate.transform.localPosition;

            m_JigsawMain.SetAssetName(pParam.szAssetName);
            m_JigsawMain.UpdateDetailInfo(m_iCurJigsawID);
        }
    }

    [MonoToScriptFunAttribute("GUIJigsaw.OnCloseJigsaw")]
    void OnCloseJigsaw(MonoToScriptBase pMonoParam)
    {
        DynamicUI.GetInstance().ReturnToRootUI();
    }


    [MonoToScriptFunAttribute("GUIJigsaw.OnClickMainJigsaw")]
    void OnClickMainJigsaw(MonoToScriptBase pMonoParam)
    {
        if (null == pMonoParam)
        {
            return;
        }
        int jigsawID = pMonoParam.GetProgramParam1Int();
        // Clicking the tab that is already selected does not reload the board.
        if (m_iCurJigsawID != jigsawID)
        {
            m_iCurJigsawID = jigsawID;
            UpdateJigsawDetailInfo();
        }
    }

    [MonoToScriptFunAttribute("GUIJigsaw.OnClickExchangeBtn")]
    void OnClickExchangeBtn(MonoToScriptBase pMonoParam)
    {
        // Requests need a chosen puzzle.
        if (m_iCurJigsawID == -1)
        {
            return;
        }

        // 发包来兑换
        JigsawMgr.GetInstance().Send_CSGetPuzzleRewardMsg(m_iCurJigsawID);
    }

    [MonoToScriptFunAttribute("GUIJigsaw.OnClickViewBtn")]
    void OnClickViewBtn(MonoToScriptBase pMonoParam)
    {
        // Same guard as the exchange button.
        if (m_iCurJigsawID == -1)
        {
            return;
        }

        // 查看奖励的发包
        JigsawMgr.GetInstance().Send_CSPuzzleRewardInfoMsg(m_iCurJigsawID);
    }

    [MonoToScriptFunAttribute("GUIJigsaw.OnClickHelpBtn")]
    void OnClickHelpBtn(MonoToScriptBase pMonoParam)
    {
        if (m_helpBook != null)
        {
            m_helpBook.Show();
        }
    }

    //-----------------------木块详情------------------------
    [MonoToScriptFunAttribute("GUIJigsaw.OnClickJigsawPiece")]
    void OnClickJigsawPiece(MonoToScriptBase pMonoParam)
    {
        if (null == pMonoParam)
        {
            return;
        }
        int itemID = pMonoParam.GetProgramParam1Int();
        ShowItemDetail(true, itemID);
    }

    [MonoToScriptFunAttribute("GUIJigsaw.OnClickDetialBG")]
    void OnClickDetialBG(MonoToScriptBase pMonoParam)
    {
        ShowItemDetail(false);
    }

    /// <summary>
    /// The panel's current active state picks the direction, not bShow: an open panel shrinks to
    /// zero, and a closed one is activated, grown and filled with itemID's data.
    /// </summary>
    void ShowItemDetail(bool bShow, int itemID = -1)
    {
        bool isShow = m_UIData.mDetailInfo.activeSelf;
        // 已经打开了
        if (isShow)
        {
            TweenScale.Begin(m_UIData.mDetailInfo, 0.2f, Vector3.zero, OnShowItemDetailFinished, false, false);
        }
        else
        {
            m_UIData.mDetailInfo_Active = true;
            TweenScale.Begin(m_UIData.mDetailInfo, 0.2f, Vector3.one, OnShowItemDetailFinished, true, false);
            UpdateItemDetail(itemID);
        }
    }

    public void OnShowItemDetailFinished(UITweener tween)
    {
        if (null == tween || null == tween.mUserParam || null == m_UIData.mDetailInfo)
        {
            return;
        }

        // When mUserParam is true, the panel keeps full scale and stays active; when false, it is
        // deactivated after the shrink ends.
        bool bShow = (bool)tween.mUserParam;
        if (bShow)
        {
            m_UIData.mDetailInfo.transform.localScale = Vector3.one;
        }
        m_UIData.mDetailInfo_Active = bShow;
    }

    void UpdateItemDetail(int itemID)
    {
        if (m_itemDetail != null)
        {
            // Looks up the item by Id in the base item table; an unknown Id leaves the panel's
            // previous content.
            Hashtable baseItemTable = DataLoader.GetInstance().GetBaseItemTable();
            if (baseItemTable != null && baseItemTable.ContainsKey(itemID))
            {
                BaseItem baseItem = baseItemTable[itemID] as BaseItem;
                m_itemDetail.SetDetailInfo(baseItem);
            }
        }
    }



    /// <summary>
    /// 展示领取奖励的界面
    /// </summary>
    /// <param name="pInfo"></param>
    public void ShowAwardPanel(PrizeInfo pInfo)
    {
        // Called with the prize data so the award panel can list the rewards received.
        if (m_awardPanel != null)
        {
            m_awardPanel.SetRewards(pInfo);
        }
    }
}
