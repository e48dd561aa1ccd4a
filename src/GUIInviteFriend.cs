/*
 * Shows the contacts of one relation type so the player can invite one of them, with online
 * contacts first. On init it greys out empty tabs, asks the server for the guild member list, and
 * listens for guild data, online-status replies and tab changes. Choosing a tab stores it in
 * lastType and either fills the list at once or first asks for online status, which
 * RefrshLastTypeData repaints on reply. curSelCharID remembers the clicked row so CheckSelectItem
 * can restore the highlight after the list is rebuilt. OnDestroyUI unregisters the events, resets
 * this state and clears the pooled item objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FirendInfoComp : IComparer<InvitePersonInfo>
{
    /// <summary>
    /// Puts online before offline. Entries with the same state compare equal, and because List.Sort
    /// is not stable their relative order may change.
    /// </summary>
    public int Compare(InvitePersonInfo x, InvitePersonInfo y)
    {
        if (x.onLine == y.onLine)
        {
            return 0;
        }
        else
        {
            return x.onLine ? -1 : 1;
        }
    }
}
public partial class GUIInviteFriend : GUIBase
{
    /// <summary>
    /// Holds the widgets bound by Init(m_UIObject) in OnInitMainUI; the other methods read them
    /// through this.
    /// </summary>
    InviteUIData uiData = new InviteUIData();
    ERelationType lastType;
    /// <summary>
    /// Max means no tab has been chosen yet; SelectFirstType sets it once, to the first non-empty
    /// tab.
    /// </summary>
    ERelationType firstCanClickType = ERelationType.Max;
    /// <summary>
    /// -1 means no row is selected.
    /// </summary>
    long curSelCharID = -1;

    #region  回调

    [MonoToScriptFunAttribute("GUIInviteFriend.OnClickClose")]
    private void OnClickClose(MonoToScriptBase MonoParam)
    {
        InvitePlayerMgr.Instance.CloseUI();
    }

    [MonoToScriptFunAttribute("GUIInviteFriend.OnClickInvite")]
    private void OnClickInvite(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
        {
            return;
        }

        // The first program parameter carries the invite structure and the second carries the
        // character id.
        InvitePlayerInfoStructure infoStruct = MonoParam.GetProgramParam1() as InvitePlayerInfoStructure;
        long charId = MonoParam.GetProgramParam2Long();

        InvitePlayerMgr.Instance.InvitePlayer(infoStruct, charId);
    }

    [MonoToScriptFunAttribute("GUIInviteFriend.OnClickItem")]
    private void OnClickItem(MonoToScriptBase MonoParam)
    {
        if (MonoParam == null)
        {
            return;
        }

        long charId = MonoParam.GetProgramParam1Long();
        curSelCharID = charId;
    }
    #endregion

    #region  基类接口

    public override void OnInitMainUI()
    {
        uiData.Init(m_UIObject);
        //every time open ui , we should update gulid data & update item
        EventMgr.Instance.RegisterEvent(EEventType.Invite_GuildDataBack, OnGuildDataBack);

        // The guild tab counts as empty until OnGuildDataBack runs this again with true. Because
        // firstCanClickType is set only once, that second pass changes the default only if the
        // first pass found no tab.
        DisableEmptyType(false);
        GuildLogicMain.Send_CSQueryGuildMemListMsg(0, 32767);            //request server data after register the event        
        EventMgr.Instance.RegisterEvent(EEventType.Invite_OnLineDataBack, RefrshLastTypeData);
        EventMgr.Instance.RegisterEvent(EEventType.UpdateItemSelectTarget, UpdateSelectType);
    }

    void OnGuildDataBack(object obj)
    {
        DisableEmptyType(true);
    }
    
    // Greys out the relation tabs with nobody in them and picks the first one that has someone.
    // The guild tab counts as empty until the guild member list is back (bGuildDataBack).
    void DisableEmptyType(bool bGuildDataBack)
    {
        Transform grid = uiData.typeGrid.transform;
        for (int i = 0; i < grid.childCount; ++i)
        {
            SelectTargetEventScript eventScript = grid.GetChild(i).GetComponent<SelectTargetEventScript>();
            if (null == eventScript)
            {
                continue;
            }
            bool bEmpty = false;
            if (eventScript.Type != ERelationType.Search)
            {
                List<ChatContactInfo> list = ChatContactInfoMgr.Instance.GetContactInfoList(eventScript.Type);
                // Search is never treated as empty; every other type is empty when its contact
                // list is null or has no entries.
                bEmpty = null == list || list.Count == 0 || (eventScript.Type == ERelationType.Company && !bGuildDataBack);
            }
            UITabcrtlContents tabCont = eventScript.GetComponent<UITabcrtlContents>();
            if (null != tabCont)
            {
                tabCont.OnDisableState(bEmpty);
            }
            if (!bEmpty)
            {
                SelectFirstType(eventScript, tabCont);
            }
        }
    }

    void SelectFirstType(SelectTargetEventScript eventScript, UITabcrtlContents tabCont)
    {
        if (firstCanClickType == ERelationType.Max)
        {
            firstCanClickType = eventScript.Type;
            if (tabCont != null)
            {
                tabCont.OnSelectedState();
            }
        }
    }


    public override void OnInitMainUIResources()
    {
        // Opens the tab chosen by DisableEmptyType, or passes Max if every tab was empty.
        this.UpdateSelectType(firstCanClickType);
    }

    public override void OnDestroyUI()
    {
        // Resetting to Max keeps the equality check in UpdateSelectType from skipping the first
        // tab chosen when the panel reopens.
        lastType = ERelationType.Max;
        EventMgr.Instance.UnRegisterEvent(EEventType.Invite_OnLineDataBack, RefrshLastTypeData);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateItemSelectTarget, UpdateSelectType);
        EventMgr.Instance.UnRegisterEvent(EEventType.Invite_GuildDataBack, OnGuildDataBack);
        curSelCharID = -1;
        InvitePlayerMgr.Instance.itemPool.DestoryAllObj();
        firstCanClickType = ERelationType.Max;
    }

    public override bool OnSystemKeyReturn()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.InviteFriend);
        return true;
    }
    #endregion

    //refresh online state
    void RefrshLastTypeData(object obj)
    {
        RefrshLeftItemList(lastType);        
    }


    public void UpdateSelectType(object obj)
    {
        if (obj == null) return;
        // obj must be a boxed ERelationType, or the cast throws.
        ERelationType eType = (ERelationType)obj;
        // Choosing the tab that is already shown does nothing and does not refresh it.
        if (lastType == eType) return;

        lastType = eType;
        curSelCharID = -1;
        uiData.tabCtrl.Reset(true);

        // These types fill the list at once, without asking for online status.
        if (eType == ERelationType.Search || eType == ERelationType.Friend || eType == ERelationType.CloseFriend || eType == ERelationType.Lover)
        {
            RefrshLeftItemList(eType);
            return;
        }

        List<long> charId = ChatContactInfoMgr.Instance.CollectContactId(eType);
        if (null == charId || charId.Count == 0)
        {
            this.RefrshLeftItemList(eType);
            return;
        }

        // The list is not filled here; RefrshLastTypeData repaints lastType whenever
        // Invite_OnLineDataBack fires.
        PlayerChat.Instance.QueryOnlineList(eType);
    }

    public void RefrshLeftItemList(ERelationType eType)
    {
        List<InvitePersonInfo> dataList = InvitePlayerMgr.Instance.GetInvitePersonInfoListByType(eType);
        if (null == dataList) { return;}
        // Search and Company keep the order the manager returns; other types are sorted online
        // first.
        if (eType != ERelationType.Search && eType != ERelationType.Company)
        {
            dataList.Sort(new FirendInfoComp());
        }
        //fill list
        uiData.OptListCtrlMono.UpdateItemList(dataList.ConvertAll<OptListCtrl.OptListItem>(d => d), true);

        if (null != uiData.draggablePanel)
        {
            uiData.draggablePanel.ResetPosition();
        }
    }

    public void UpdateListItem()
    {
        if (lastType == ERelationType.Search)
        {
            // Clearing lastType lets the same-type check pass, so the Search list is rebuilt.
            lastType = ERelationType.Max;
            UpdateSelectType(ERelationType.Search);
        }
    }
    /// <summary>
    /// update item selected state after delete
    /// </summary>
    public void CheckSelectItem(UITabcrtlContents infoStruct, long charID)
    {
        // The row holding the remembered character is clicked again to restore its highlight. Any
        // other row that still holds the tab selection is cleared, so a reused row does not stay
        // highlighted.
        if (curSelCharID == -1) return;
        if (charID == curSelCharID)
        {
            uiData.tabCtrl.PerformClickByObject(infoStruct.gameObject, true);
            return;
        }
        if (infoStruct == uiData.tabCtrl.CurSelected)
        {
            uiData.tabCtrl.Reset(true);            
        }
    }

    // for new player guide
    public GameObject GetUIItemForGuide(int iIndex)
    {
        if (uiData != null && uiData.OptListCtrlMono != null)
        {
            // Returns the list row at iIndex, or null if the list control is not bound.
            return uiData.OptListCtrlMono.GetSummaryObjectByIndex(iIndex);
        }

        return null;
    }
}
