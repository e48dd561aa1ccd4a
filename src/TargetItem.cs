/*
 * List row for a chat contact inside OptListCtrl. Awake caches child widgets by path. OnLoadData
 * casts the list item to ChatContactInfo and calls Init, which fills the relationship tags,
 * offline mask, title, VIP head, photo and selection highlight. Init also stores the contact's
 * name, ID and guild in m_targetInfo, which the click event receives. OnDestroy and Desory release
 * the icon display, and Desory also destroys the row object.
 */
using UnityEngine;

public class TargetItem : OptListCtrl.OptListSummary 
{
	GameObject m_Object;		

	GameObject m_LoverTag;	//伴侣标签
	GameObject m_CloseFriendTag;		//闺蜜标签

	long m_iCharId;	//玩家ID

	/// <summary>
	/// One instance is reused across Init calls, and the click event holds this same reference.
	/// Re-initialising the row therefore changes what a later click delivers.
	/// </summary>
	SelectTargetPlayerInfo m_targetInfo = new SelectTargetPlayerInfo();

	UIPlayerTitle m_PlayerTitle;
	UITexture m_HeadTex;
	/// <summary>
	/// Created lazily in Init the first time a photo texture exists, then reused when the row is
	/// loaded with another contact.
	/// </summary>
	BaseIconDisplay m_IconDisplay;
	VipHeadIcon m_VipHead;
	UITabcrtlContents m_TabContents;
    GameObject m_OfflineMask;
    MonoToScriptNoParamEvent m_clickEvent;

    TabSelectedBack m_selectBack;
    UIStateContents m_selectBackUIStateContents;

    public static long SelectedID = 0;
	
	public long GetCharId()
	{
		return m_iCharId;
	}
	
	public GameObject GetRootObject()
	{
		return m_Object;
	}

	public SelectTargetPlayerInfo GetTargetInfo()
	{
		return m_targetInfo;
	}

	void Awake()
	{
		m_Object = gameObject;
		m_PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>( m_Object, "Player");
        // The click event, tab contents and state contents all come from the same FrameBack child.
        m_clickEvent = NGUITools.FindChildComponent<MonoToScriptNoParamEvent>(m_Object, "FrameBack");
		m_LoverTag = NGUITools.FindChild( m_Object, "LoverTag" );
		m_CloseFriendTag = NGUITools.FindChild( m_Object, "CloseFriendTag" );
		m_HeadTex = NGUITools.FindChildComponent<UITexture>( m_Object, "Photo/Photo");
		m_VipHead = NGUITools.FindChildComponent<VipHeadIcon>( m_Object, "Photo/VipHead");
		m_TabContents = NGUITools.FindChildComponent<UITabcrtlContents>( m_Object, "FrameBack");
		if( null!= m_TabContents)
		{
			m_TabContents.RefreshChild();
		}
		m_OfflineMask = NGUITools.FindChild( m_Object, "OfflineBack" );
        m_selectBack = NGUITools.FindChildComponent<TabSelectedBack>(m_Object, "SelectedBack");
        m_selectBackUIStateContents = NGUITools.FindChildComponent<UIStateContents>(m_Object, "FrameBack");
	}

    /// <summary>
    /// 自析构方法
    /// </summary>
    public void OnDestroy()
    {
        if (m_IconDisplay != null)
            m_IconDisplay.Delete();
    }

	public void Init(ChatContactInfo info)
	{
        if (null == info)
            return;

        // This ID backs UniqueId and the selection comparison below; it stays 0 until Init runs.
        m_iCharId = info.charId;
        m_targetInfo.name = info.name;
        m_targetInfo.charID = info.charId;
        m_targetInfo.guildID = info.guildID;

        if(null != m_clickEvent)
            m_clickEvent.SetProgramParam1(m_targetInfo);

		// Tag visibility is set on every Init, so a reused row drops a tag the new contact does
		// not have.
		if (null != m_LoverTag)	//伴侣标签
		{
			if ( LoverLogicMain.Instance.IsLover(info.charId) )	//是否是伴侣
			{
				m_LoverTag.SetActive(true);
			}
			else
			{
				m_LoverTag.SetActive(false);
			}
		}

		if (null!=m_CloseFriendTag)	//闺蜜标签
		{
			if (CloseFriendLogicMain.Instance.HaveThisCloseFriend( info.charId) )	//是否是闺蜜
			{
				m_CloseFriendTag.SetActive(true);
			}
			else
			{
				m_CloseFriendTag.SetActive(false);
			}
		}

		if (null!=m_TabContents)
		{
			m_TabContents.RefreshChild();
		}
        // The mask is shown for offline contacts.
        if(null != m_OfflineMask)
		    m_OfflineMask.SetActive( !info.online );

        if (null!=m_PlayerTitle)
		{
			m_PlayerTitle.ResetInfo( info.name, info.sex, info.iVipLevel, info.iTagId, info.szGuildName, info.nameColorID );
		}

        if (null != m_VipHead)
        {
            m_VipHead.Reset(info.iVipHead);
        }

        if (null!= m_HeadTex)
        {
            if (null == m_IconDisplay)
            {
                m_IconDisplay = new BaseIconDisplay();
                m_IconDisplay.Init(m_HeadTex);
            }
            m_IconDisplay.SetIcon(info.photo);
        }

        if (null != m_selectBack)
        {
            // If the select-target UI is not open, Init ends here and the highlight keeps its
            // previous state. This is the last step, so nothing else is skipped.
            GUISelectTarget selTargetUI = DynamicUI.GetInstance().SelectTargetUI;
            if (null == selTargetUI)
                return;

            // The row is highlighted when its contact is the one currently selected in the
            // select-target UI.
            bool isSelect = m_iCharId == selTargetUI.SelectPlayerCharId;
            m_selectBack.SetBackState(isSelect);
            if(isSelect)
                m_selectBackUIStateContents.OnSelectedState();
            else
                m_selectBackUIStateContents.OnNormalState();
        }
	}

    public void Desory()
    {
        if (m_IconDisplay != null)
        {
            m_IconDisplay.Delete();
        }

        if (null != m_Object)
        {
            // Destroys the row object within the current frame, not at the end of the frame.
            DestroyImmediate(m_Object);
        }
    }

    #region OptListCtrl框架相关

    public override long UniqueId { get { return this.m_iCharId; } } 

    public override void OnSelectItem(bool select)
    {
    }
    public override void OnClick()
    {
    }

    /// <summary>
    /// Items that are not ChatContactInfo are ignored, and the row keeps its previous contact.
    /// </summary>
    public override void OnLoadData(OptListCtrl.OptListItem item)
    {
        ChatContactInfo user = item as ChatContactInfo;
        if (user == null)
            return;

        Init(user);
    } 

    #endregion
}
