/*
 * Wraps one cloned friend-gift row built from a template. The constructor clones the template
 * under the parent and binds its widgets. UpdateInfo stores the gift data and shows the Facebook
 * name, and TabPlayerInfo switches the label between the Facebook name and the in-app player name.
 * DestoryGo tears the row down and leaves the wrapper without an object.
 */
using UnityEngine;

public class FBGiftItem
{
    private presItem_UIData m_uiData;
    /// <summary>
    /// 好友们itemObj.
    /// </summary>
    private GameObject m_itemGo;

    public GameObject itemGO
    {
        get
        {
            return m_itemGo;
        }
    }

    private bool isFBInfo;

    public FBGiftInfo info;

    private FBHeadIconPanel headIconPanel;

    private UserHeadIconWidget m_HeadWidget;

    public FBGiftItem(GameObject itemCopyGo, Transform parent)
    {
        m_itemGo = NGUITools.AddCloneChild(parent.gameObject, itemCopyGo, true);
        m_uiData = new presItem_UIData();
        m_uiData.Init(m_itemGo);
    }

    private bool m_isGet = false;
    public bool m_isGetAward
    {
        get
        {
            return m_isGet;
        }
    }

    private bool m_isCanSend = false;
    public bool m_isCanSendAward
    {
        get
        {
            return m_isCanSend;
        }
    }
    /// <summary>
    /// 设置好友名.
    /// </summary>
    /// <param name="name">Name.</param>
    public void SetFriendName(string name)
    {
        if (m_uiData.m_preFBName != null)
        {
            m_uiData.m_preFBName.text = name;
        }
    }

    /// <summary>
    /// 设置是否获取.
    /// </summary>
    /// <param name="isGet">If set to <c>true</c> is get.</param>
    public void SetIsGet(bool isGet)
    {
        // The flag latches: once it is true, later calls cannot clear it.
        if (m_isGet)
        {
            return;
        }
        m_isGet = isGet;
    }

    /// <summary>
    /// 是否可以赠予.
    /// </summary>
    /// <param name="canSend">If set to <c>true</c> can send.</param>
    public void SetCanSend(bool canSend)
    {
        m_isCanSend = canSend;

        // The button is shown only while sending is not allowed, so passing true hides it.
        m_uiData.m_presItemBtn_Active = !canSend;
    }

    public void UpdateInfo(FBGiftInfo info)
    {
        this.info = info;
        SetFriendName(info.userInfo.ralvilor_fb_name);
    }

    public void TabPlayerInfo()
    {
        // isFBInfo starts false, so the first call takes the else branch and shows the Facebook
        // name. The next call shows the app name only when PlayerAppInfo exists. Otherwise the
        // label stays on the Facebook name.
        if (isFBInfo && info.PlayerAppInfo != null)
        {
            SetFriendName(info.PlayerAppInfo.PlayerBaseInfo.Name);
            SetHeadIcon(info.PlayerAppInfo.PlayerBaseInfo.HeadIcon);
            isFBInfo = false;
        }
        else
        {
            SetFriendName(info.userInfo.ralvilor_fb_name);
            isFBInfo = true;
        }
    }

    public void SetHeadIcon(string name)
    {

    }

    /// <summary>
    /// 销毁.
    /// </summary>
    public void DestoryGo()
    {
        if (m_itemGo != null)
        {
            m_itemGo.SetActive(false);
            // Detaching takes the row out of its parent at once, because Destroy only removes the
            // object at the end of the frame.
            m_itemGo.transform.parent = null;
            if (headIconPanel != null)
            {
                headIconPanel.ReleaseResources();
            }
            GameObject.Destroy(m_itemGo);
        }
        // Clearing the reference makes repeated calls do nothing, and itemGO returns null
        // afterwards.
        m_itemGo = null;
    }
}
