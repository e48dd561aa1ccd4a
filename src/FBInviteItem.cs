/*
 * Wraps one row of the invite list around a clone of a template, with checkbox changes routed to
 * ChangeState. UpdateInfo binds the row to an FBInviteDataItem and shows its name, head icon and
 * check state. Checkbox changes are written back into that data item, so the selection lives in
 * the data and not in the row.
 */
using UnityEngine;
/// <summary>
/// fb邀请列表Item对象
/// </summary>
public class FBInviteItem
{
    fbInvite_UIData m_uiData;
    GameObject m_itemGo;
    FBHeadIconPanel headIconPanel;
    FBInviteDataItem inviteInfo;

    public FBInviteItem(GameObject itemCopyGo, Transform parent)
    {
        m_itemGo = NGUITools.AddCloneChild(parent.gameObject, itemCopyGo, true);
        m_uiData = new fbInvite_UIData();
        m_uiData.Init(m_itemGo);
        headIconPanel = new FBHeadIconPanel();
        if (m_uiData.m_uiCheckBox != null)
        {
            m_uiData.m_uiCheckBox.onStateChange = ChangeState;
        }
    }

    /// <summary>
    /// 设置选中状态
    /// </summary>
    /// <param name="state"></param>
    public void SetCheckState(bool state)
    {    
        if (m_uiData.m_uiCheckBox != null)
        {
            m_uiData.m_uiCheckBox.SetCheckState(state);       
        }     
    }
    /// <summary>
    /// 设置FB名字
    /// </summary>
    /// <param name="name"></param>
    public void SetFriendName(string name)
    {
        if (m_uiData.m_inviteFBName != null)
        {
            m_uiData.m_inviteFBName.text = name;
        }

    }
    /// <summary>
    /// 改变状态
    /// </summary>
    /// <param name="isChcked"></param>
    private void ChangeState(bool isChcked)
    {
        if (inviteInfo != null)
        {
            inviteInfo.isChecked = isChcked;
        }
        // Unchecking one row also calls CancelSelectAll on the invite window; checking a row does
        // not touch it.
        if ( isChcked == false)
        {
            GUIFBInvite FBUI = DynamicUI.GetInstance().FBInviteUI;
            if (FBUI != null)
            {
                FBUI.CancelSelectAll();
            }
        }
    }
    /// <summary>
    /// 被其他页面直接改变状态
    /// </summary>
    /// <param name="isChecked"></param>
    private void ChangeStateByOther(bool isChecked)
    {
        if (inviteInfo != null)
        {
            inviteInfo.isChecked = isChecked;
        }
    }
    /// <summary>
    /// 更新信息
    /// </summary>
    /// <param name="info"></param>
    public void UpdateInfo(FBInviteDataItem info)
    {
        // A null item or one without friend data returns early, leaving the row's previous data
        // item and display as they were.
        if (info == null)
        {
            return;
        }
        RalvilorFacebookFriendInfo eInfo = info.friendInfo;
        if (eInfo == null)
        {
            return;
        }

        // The data item is stored before SetCheckState, so any state-change callback from the
        // checkbox writes into this item and not the previous one.
        inviteInfo = info;

        SetFriendName(eInfo.ralvilor_fb_name);
        headIconPanel.SetHeadIcon(m_uiData.m_inviteHeadIcon, eInfo.ralvilor_fb_icon_uri, eInfo.ralvilor_fbid);
        SetCheckState(info.isChecked);
    }
    /// <summary>
    /// Destory
    /// </summary>
    public void DestoryGo()
    {
        if (m_itemGo != null)
        {
            // Deactivating and unparenting first removes the row from its parent at once, since
            // Destroy only takes effect at the end of the frame.
            m_itemGo.SetActive(false);
            m_itemGo.transform.parent = null;
            if (headIconPanel != null)
            {
                headIconPanel.ReleaseResources();
            }
            GameObject.Destroy(m_itemGo);
            m_itemGo = null;
        }
        // The data item link is cleared even when the clone was already destroyed.
        inviteInfo = null;
    }
}
