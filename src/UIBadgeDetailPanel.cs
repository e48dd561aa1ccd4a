/*
 * Drives a badge detail tooltip through a bound Badge_UIData holder. InitView binds the holder and
 * its icon texture, blanks title and description and hides the tip. Show looks up the badge by id
 * and fills the icon, title, description and a time-limit line. Close hides the tip, and Destroy
 * releases the icon and drops the holder. Show does nothing until InitView has bound non-null
 * data.
 */
using UnityEngine;

using System;


public class UIBadgeDetailPanel
{
    private Badge_UIData m_uiData;
    private bool m_visible;
    /// <summary>
    /// Created with the panel but bound to a texture only when InitView finds badgeTipsIcon.
    /// </summary>
    private BaseIconDisplay m_iconDisPlay = new BaseIconDisplay();

    /// <summary>
    /// 是否可视
    /// </summary>
    public bool visible
    {
        get
        {
            return m_visible;
        }
        set
        {
            m_visible = value;
            // The flag is stored even before InitView, so the getter stays consistent; the tip
            // object is toggled only once data is bound.
            if (null != m_uiData)
            {
                m_uiData.tipsInfoGO_Active = value;
            }
        }
    }

    /// <summary>
    /// 初始化界面，数值
    /// </summary>
    public void InitView(Badge_UIData uiData)
    {
        if (null != uiData)
        {
            m_uiData = uiData;
            if (null != m_uiData.badgeTipsIcon)
            {
                m_iconDisPlay.Init(uiData.badgeTipsIcon);
            }
            m_uiData.badgeTipsTitle_Text = string.Empty;
            m_uiData.badgeTipsDesc_Text = string.Empty;
            // Goes through the property so the tip object is hidden as well as the flag.
            visible = false;
        }
    }
    /// <summary>
    ///  展示信息面板
    /// </summary>
    public void Show(IxbeLix.BadgeInfo info)
    {
        if (info == null || m_uiData == null)
        {
            return;
        }

        visible = true;

        if (info != null)
        {
            // If the id is unknown, the panel still becomes visible but keeps whatever texts it
            // showed before.
            Badge badge = DataLoader.GetInstance().GetBadge(info.BadgeId);
            if (badge != null)
            {
                m_iconDisPlay.SetIcon(badge.BadgeIcon);
                m_uiData.badgeTipsTitle_Text = badge.Name;//称号名字
                m_uiData.badgeTipsDesc_Text = badge.SzDescription;
                // The GetTimeLimitStr(4) text is kept when ValidTime is zero or negative. A
                // positive ValidTime is read as a server timestamp, converted to local time, and
                // its month, day and hour are placed into the VALIED_DATA message template.
                string strVaildTime = GlobalFunction.GetTimeLimitStr(4);
                if (info.ValidTime > 0)
                {
                    string strTimeCount = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VALIED_DATA);
                    DateTime VaildTime = MathUtility.TransSrvTimeStampToLocalTime(info.ValidTime);
                    strVaildTime = StringFormat.Format(strTimeCount, VaildTime.Month, VaildTime.Day, VaildTime.Hour);
                }
                m_uiData.badgeTipsTimeLimit_Text = strVaildTime;
            }
        }
    }

    /// <summary>
    /// ui关闭
    /// </summary>
    public void Close()
    {
        visible = false;
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        if (null != m_iconDisPlay)
        {
            m_iconDisPlay.Delete();//销毁称号图标
        }
        // After this, Show returns early and the visible setter only updates the flag.
        m_uiData = null;
    }
}
