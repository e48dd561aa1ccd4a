/*
 * Shows a detail popup for a single reward. Update looks up the name, icon and description through
 * CommonAwardManager, builds a count or validity caption by prize type, and shows the panel only
 * when the matching badge, fashion or item record exists. It then enables the big-icon or
 * small-icon group chosen by ItemDescStyle and fills that group's UIItemContent. Init binds the
 * PublicUIData and hides both groups; the constructor registers the close handler by name.
 */
using UnityEngine;

public class PublicItemDescPanel
{
    /// <summary>
    /// Update handles only BigIconItem and SmallIconItem; any other value shows the panel with both
    /// icon groups hidden.
    /// </summary>
    public enum ItemDescStyle
    { 
        None                =0,
        BigIconItem         =1,
        SmallIconItem       =2,
        BigAtlasItem        =3,
        SmallAtlasItem      =4,
    }

    PublicUIData                m_uiData;

    bool                        m_visible = false;

    public bool visible { get { return m_visible; } set { m_visible = value; if (m_uiData != null) m_uiData.itemDescPanelGO_Active = value; } }

    /// <summary>
    /// Registered at construction, so the close handler works before Init; the visible setter skips
    /// the UI while m_uiData is null.
    /// </summary>
    public PublicItemDescPanel()
    {
        //注册C#函数
        MonoToScript.GetInstance().RegisterFunction("PublicItemDescPanel:OnClickCloseBtn", OnClickCloseBtn);
    }

    public void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        visible = false;
    }

	#region InitUI

	public void Init(string szPath, PublicUIData uiData)
    {
        GameObject itemDescPanel_GO = GameObject.Find(szPath);

        if (null == itemDescPanel_GO)
        {
            return;
        }

        if (uiData == null)
        {
            return;
        }

        m_uiData = uiData;

        InitIconState();

        visible = false;
    }

    /// <summary>
    /// Hides both icon groups and clears their remaining-time rows; Update calls this again before
    /// filling, so a group used by an earlier call does not stay visible.
    /// </summary>
    void InitIconState()
    {
        m_uiData.smallIconDescGroup_Active = m_uiData.bigIconDescGroup_Active = false;

        m_uiData.bigIcon_remainTimeLabel_Text = m_uiData.smallIcon_remainTimeLabel_Text = string.Empty;
        m_uiData.smallIcon_remainTimeGO_Active = m_uiData.bigIcon_remainTimeGO_Active = false;
    }
	#endregion

    /// <summary>
    /// prizeType defaults to ITEMPRIZE when the caller omits it.
    /// </summary>
    public void Update(int itemId, int itemCount, IxbeLix.EValidTimeType limitType, int remainTime, ItemDescStyle descStyle, IxbeLix.PrizeTypeBase prizeType = IxbeLix.PrizeTypeBase.ITEMPRIZE)
    {        
        if (null == m_uiData)
        {
            return;
        }

        string iconName;
        string nameStr;
        string descStr;

        // The returned array is read by position: 0 name, 1 icon name, 2 description.
        string[] nameIconDesc = CommonAwardManager.GetAwardNameAndIconName(itemId, prizeType);
        nameStr = nameIconDesc[0];
        iconName = nameIconDesc[1];
        descStr = nameIconDesc[2];

        // Counts of zero or less give an empty caption; the branches below may replace it.
        string countStr = itemCount <= 0 ? string.Empty : itemCount.ToString();
        string remainTimeStr = string.Empty;

        System.DateTime time;
        object item = null;
        switch (prizeType)
        {
            case IxbeLix.PrizeTypeBase.BADGEPRIZE:
                {
                    item = DataLoader.GetInstance().GetBadge(itemId);

                    // Here remainTime is a server timestamp, converted to local time and formatted
                    // into the VALIED_DATA message as month, day and hour. E.g. a stamp that maps
                    // to 5 March 14:00 passes 3, 5 and 14.
                    if (remainTime > 0)
                    {
                        countStr = string.Empty;
                        
                        string validTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VALIED_DATA);
                        time = MathUtility.TransSrvTimeStampToLocalTime(remainTime);
                        remainTimeStr = StringFormat.Format(validTime, time.Month, time.Day, time.Hour);
                    }
                    else
                    {
                        // Without a remaining time the caption falls back to the time-limit text,
                        // or nothing when the limit type is MAX.
                        countStr = limitType == IxbeLix.EValidTimeType.MAX ? string.Empty : GlobalFunction.GetTimeLimitStr((int)limitType);
                    }
                    break;
                }
            case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
                {
                    // Same rules as badges, but the record comes from the fashion data.
                    item = DataLoader.GetInstance().GetFashionCenter(itemId);

                    if (remainTime > 0)
                    {
                        countStr = string.Empty;

                        string validTime = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VALIED_DATA);
                        time = MathUtility.TransSrvTimeStampToLocalTime(remainTime);
                        remainTimeStr = StringFormat.Format(validTime, time.Month, time.Day, time.Hour);
                    }
                    else
                    {
                        countStr = limitType == IxbeLix.EValidTimeType.MAX ? string.Empty : GlobalFunction.GetTimeLimitStr((int)limitType);
                    }
                    break;
                }
            case IxbeLix.PrizeTypeBase.NUMBERPRIZE:
            case IxbeLix.PrizeTypeBase.ITEMPRIZE:
                {
                    item = Item.GetRealItem(itemId);
                    // Avatars format their remaining time with the base-avatar bag type instead of
                    // a date. Plain items show "x" and the count, e.g. 2 gives "x2". An id that is
                    // neither keeps the bare count from above.
                    if (Item.IsAvatar(itemId))
                    {
                        if (remainTime > 0)
                        {
                            countStr = string.Empty;
                            remainTimeStr = GlobalFunction.GetItemRemainTimeInfo(itemId, EBagItemType.EBagItemType_BaseAvatar, remainTime);
                        }
                        else
                            countStr = (limitType == IxbeLix.EValidTimeType.MAX) ? string.Empty : GlobalFunction.GetTimeLimitStr((int)limitType);
                    }
                    else if (Item.IsItem(itemId))
                    {
                        countStr = (itemCount > 0) ? "x" + itemCount : string.Empty;
                    }
                    break;
                }
        }

        // Unknown ids, and prize types not handled above, return here and leave the panel's
        // visibility as it was.
        if (null == item)
        {
            return;
        }

        visible = true;

        InitIconState();

        UIItemContent itemContent = null;
        switch (descStyle)
        {
            case ItemDescStyle.BigIconItem:
                {
                    m_uiData.bigIconDescGroup_Active = true;
                    itemContent = m_uiData.bigIcon_UIItemContent;
                    m_uiData.bigIconDesc_Label_Text = descStr;

                    // The remaining-time row is shown only when there is text for it.
                    if(!string.IsNullOrEmpty(remainTimeStr))
                    {
                        m_uiData.bigIcon_remainTimeGO_Active = true;
                        m_uiData.bigIcon_remainTimeLabel_Text = remainTimeStr;
                    }
                    break;
                }
            case ItemDescStyle.SmallIconItem:
                {
                    m_uiData.smallIconDescGroup_Active = true;
                    itemContent = m_uiData.smallIcon_UIItemContent;
                    m_uiData.smallIconDesc_Label_Text = descStr;

                    if(!string.IsNullOrEmpty(remainTimeStr))
                    {
                        m_uiData.smallIcon_remainTimeGO_Active = true;
                        m_uiData.smallIcon_remainTimeLabel_Text = remainTimeStr;
                    }
                    break;
                }
        }

        if (null != itemContent)
        {
            itemContent.Init(itemId, countStr, prizeType);
        }
    }

	public void Destroy()
	{        
		// Afterwards Update returns early, and the visible setter only stores the flag.
		m_uiData = null;
	}
}
