/*
 * Room settings panel where the player picks a dance stage and sets a lock password for the room.
 * OnInitMainUI subscribes five event handlers, looks up the widgets, fills the stage list from the
 * dance stage config and loads the room's current password, lock state and stage; OnDestroyUI
 * resets the state and unsubscribes the same five handlers. The lock state is stored only as the
 * lock sprite's name and the password only as the input's text. OK sends the selected stage and
 * then destroys the RoomStageSelect UI.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIRoomSetting : GUIBase {

    private UIInput m_PwdInput;
    private UISprite m_LockSwitchSprite;
    private OptListCtrl m_optList;
    private List<OptListCtrl.OptListItem> m_lstStage = new List<OptListCtrl.OptListItem>();
    /// <summary>
    /// Stage ID sent by OK; it is seeded from the room at init, replaced by Select events and reset
    /// to 0 on destroy.
    /// </summary>
    private long m_nSelectStage = 0;
    public override void OnInitMainUI()
    {
        EventMgr.Instance.RegisterEvent(EEventType.RoomSetting_Select, Select);
        EventMgr.Instance.RegisterEvent(EEventType.RoomSetting_OK, OK);
        EventMgr.Instance.RegisterEvent(EEventType.RoomSetting_Rand, RandPwd);
        EventMgr.Instance.RegisterEvent(EEventType.RoomSetting_Switch, OnSwitchPwd);
        EventMgr.Instance.RegisterEvent(EEventType.UserIconLoadOK, Loaded);

        m_optList = GetComponent<OptListCtrl>(m_strUIRoot + "/Main/SceneGroup");
        m_PwdInput = GetComponent<UIInput>(m_strUIRoot + "/Main/LockInstall/Input");
        m_LockSwitchSprite = GetComponent<UISprite>(m_strUIRoot + "/Main/LockInstall/LockSwitch/Background");

        // This runs after the widget lookups because the property setters do nothing while their
        // widgets are null.
        RoomPwd = MatchRoom.Instance.GetRoomPassword();
        LockSwitch = MatchRoom.Instance.IsLock == 1;
        List<StageCfg> lstStageCfg = GlobalScriptInstanceMgr.Instance._DataLoader.GetStageCfg(EStageType.Dance);
        if (null != m_optList && null != lstStageCfg)
        {
            for (int i = 0; i < lstStageCfg.Count; i++)
            {
                m_lstStage.Add(new UIRoomStageData(lstStageCfg[i]));
            }
            m_optList.UpdateItemList(m_lstStage, false);
        }

        // The stored stage is read after the list is built, but no item is marked as selected
        // here.
        m_nSelectStage = MatchRoom.Instance.GetAthliceStageID();
    }
    public override void OnDestroyUI()
    {
        m_nSelectStage = 0;
        m_lstStage.Clear();
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomSetting_Select, Select);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomSetting_OK, OK);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomSetting_Rand, RandPwd);
        EventMgr.Instance.UnRegisterEvent(EEventType.RoomSetting_Switch, OnSwitchPwd);
        EventMgr.Instance.UnRegisterEvent(EEventType.UserIconLoadOK, Loaded);
    }
    public override void OnFocus(object obj)
    {

    }
    /// <summary>
    /// Passes the icon-load payload to every summary item; the foreach casts each item to
    /// UIRoomStageItem.
    /// </summary>
    private void Loaded(object obj)
    {
        if (null == m_optList)
            return;
        if (null == m_optList.SummaryList)
            return;
        Debug.LogError("=====" + obj.ToString());
        foreach (UIRoomStageItem item  in m_optList.SummaryList)
        {
            item.Loaded(obj);
        }

    }
    string RoomPwd
    {
        get
        {
            if (null == m_PwdInput)
                return string.Empty;
            return m_PwdInput.text;
        }
        set
        {
            if (null == m_PwdInput)
                return;
            m_PwdInput.text = value;
        }
    }
    bool LockSwitch
    {
        get
        {
            if (null == m_LockSwitchSprite)
                return false;
            // Locked means the lock icon is shown; any other sprite name, including the unlock
            // icon, reads as unlocked.
            return m_LockSwitchSprite.spriteName == "Common-LockIcon";
        }
        set
        {
            if (null == m_LockSwitchSprite)
                return;
            m_LockSwitchSprite.spriteName = value == true ? "Common-LockIcon" : "Common-UnlockIcon";
        }
    }
    void Select(object obj)
    {
        if (null == m_optList)
            return;

        // The payload must be a boxed long; any other boxed type makes the unboxing cast throw.
        m_nSelectStage = (long)obj;
        m_optList.SelectItemSummary(m_nSelectStage,true);
    }
    void OK(object obj)
    {
        // The chosen stage is sent with the room's current music, level and mode.
        MatchRoom.Instance.SendMusicID(MatchRoom.Instance.MusicID, MatchRoom.Instance.MusicLev, MatchRoom.Instance.DanceMode, (int)m_nSelectStage);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RoomStageSelect);
    }
    void RandPwd(object  obj)
    {
        // Unity's integer Random.Range excludes the maximum, so the value falls in 1000 to 9998
        // and always has four digits.
        int Val = Random.Range(1000, 9999);
        LockSwitch = true;

        RoomPwd = Val.ToString();
    }
    void OnSwitchPwd(object obj)
    {
        // Locking with an empty password generates one, and unlocking clears it. For example,
        // toggling while unlocked with an empty input leaves the room locked with a random
        // four-digit password.
        LockSwitch = !LockSwitch;
        if (LockSwitch)
        {
            if (string.IsNullOrEmpty(RoomPwd))
            {
                // RandPwd also sets LockSwitch to true, which already holds on this branch.
                RandPwd(null);
            }
        }
        else
        {
            RoomPwd = string.Empty;
        }
    }
}
