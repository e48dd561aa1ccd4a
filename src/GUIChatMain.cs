using UnityEngine;

/// <summary>
/// The chat screen. It binds ChatUIData and drives a PlayerChatPanel (message lists, input, horn
/// lanes, pop-up menus); on its own it keeps the channel tabs and their red tips, the unread tip,
/// the speaker counter and horn buttons, the hold-to-open state in dances and the chat's open
/// level. PlayerChat and the panel call it through DynamicUI.ChatUI.
/// </summary>
public class GUIChatMain : GUIBase
{
	/// <summary>
	/// The contact (friend) list of the chat screen.
	/// </summary>
	public class ContactPanel
	{
		private UIGrid m_Grid;
		private UIDraggablePanel m_DragPanel;

		public ContactPanel(UIGrid grid, UIDraggablePanel dragPanel)
		{
			m_Grid = grid;
			m_DragPanel = dragPanel;
		}

		// Lays the rows out again after contacts came or went, and keeps the list in its bounds.
		public void RepositionFriendList()
		{
			if (null != m_Grid)
			{
				m_Grid.Reposition();
			}
			if (null != m_DragPanel)
			{
				m_DragPanel.RestrictWithinBounds(true);
			}
		}
	}

	private ChatUIData m_UIData = null;
	private PlayerChatPanel m_ChatPanel = null;
	private ContactPanel m_ContactPanel = null;
	private bool m_bAutoSpeakerEnable = false;

	public ContactPanel contactPanel
	{
		get { return m_ContactPanel; }
	}

	// A speaker line arrived: the auto-speaker controls may be used.
	public bool IsAutoSpeakerEnable
	{
		set
		{
			m_bAutoSpeakerEnable = value;
			SpeakerGroupCtrl();
		}
	}

	public PlayerChatPanel GetPlayerChatPanel()
	{
		return m_ChatPanel;
	}

	public UIAtlas GetGameMainUIResAtlas()
	{
		if (null == m_UIData || null == m_UIData.GameMainUIResAtlas)
		{
			return null;
		}
		return m_UIData.GameMainUIResAtlas.atlas;
	}

	public override void OnInitMainUI()
	{
		m_UIData = new ChatUIData();
		m_UIData.Init(m_UIObject);
		m_ContactPanel = new ContactPanel(m_UIData.FriendListGrid, m_UIData.FriendListDragPanel);
		m_ChatPanel = new PlayerChatPanel();
		m_ChatPanel.InitCtrl(m_UIData);
		Frame.Instance.RegisterEvent<EventRefreshChatRedTips>(OnRefreshChatRedTips);
		PlayerChat.Instance.OnInitChatMainUI();
		// Shown as the lobby shows an already created chat (PlayerChat.CreateChatUI): its initial bar.
		PlayerChat.Instance.EnableChat(true);
	}

	public override void OnDestroyUI()
	{
		Frame.Instance.RemoveEventCallBack<EventRefreshChatRedTips>(OnRefreshChatRedTips);
		if (null != m_ChatPanel)
		{
			m_ChatPanel.Destroy();
		}
		m_ChatPanel = null;
		m_ContactPanel = null;
		m_UIData = null;
	}

	public override void Update()
	{
		if (null != m_ChatPanel)
		{
			m_ChatPanel.Update();
		}
	}

	// The return key closes the full chat panel back to its initial bar.
	public override bool OnSystemKeyReturn()
	{
		if (null == m_ChatPanel || m_ChatPanel.GetShowChatState() != PlayerChatPanel.ShowChatState.Main)
		{
			return false;
		}
		m_ChatPanel.ToggleChatPanel(PlayerChatPanel.ShowChatState.Init);
		return true;
	}

	public static void ResetToInitShow()
	{
		GUIChatMain chatUI = DynamicUI.GetInstance().ChatUI;
		if (null != chatUI && null != chatUI.m_ChatPanel)
		{
			chatUI.m_ChatPanel.ResetToInitShow();
		}
	}

	public void ToggleChatPanel()
	{
		if (null != m_ChatPanel)
		{
			m_ChatPanel.ToggleChatPanel();
		}
	}

	// All screens are being cleared: the chat goes back to its initial bar.
	public void OnClearAllUI()
	{
		if (null != m_ChatPanel && m_ChatPanel.GetShowChatState() == PlayerChatPanel.ShowChatState.Main)
		{
			m_ChatPanel.ToggleChatPanel(PlayerChatPanel.ShowChatState.Init);
		}
	}

	// In a dance the chat opens by a long press; elsewhere by a click.
	public void SetOpenChatState(bool bDanceChat)
	{
		if (null != m_ChatPanel)
		{
			m_ChatPanel.SetIsHoldOpenChat(bDanceChat);
		}
	}

	public void SetOpenChatType(PlayerChatPanel.OpenChatType eType)
	{
		if (null != m_ChatPanel)
		{
			m_ChatPanel.SetIsHoldOpenChat(eType == PlayerChatPanel.OpenChatType.OnHold);
		}
	}

	// The chat is hidden while a dance's show time runs.
	public void ShowTimeCtrl(bool bShowTime)
	{
		if (null != m_UIData && null != m_UIData.ObjectRoot)
		{
			m_UIData.ObjectRoot.SetActive(!bShowTime);
		}
	}

	public void ShowTips(string szTips)
	{
		if (null == m_UIData)
		{
			return;
		}
		m_UIData.GamingTipsLabel_Text = szTips;
		m_UIData.GamingTipsAnimation_Active = true;
		m_UIData.GamingTipsAnimation_Play(true);
	}

	// The chat opens at the level the building table gives for its screen.
	public bool IsOpenlevel(bool bShowTip)
	{
		ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
		if (null == player || null == m_UIObject)
		{
			return false;
		}
		bool bOpen = player.Level >= DataLoader.GetInstance().GetOpenLevel(m_UIObject.name);
		if (!bOpen && bShowTip)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CHAT_COST_OPEN_LEVEL_TIP, 2f);
		}
		return bOpen;
	}

	public void InitCurrChannel()
	{
		SetCurrChannel(PlayerChat.Instance.ChatChannel);
	}

	// Marks the tab of the channel shown, without clicking it again.
	public void SetCurrChannel(ECHAT_CHANNEL eChannel)
	{
		if (null == m_UIData || null == m_UIData.ChannelRadioBtnTab)
		{
			return;
		}
		GameObject objTab = GetChannelTab(eChannel);
		if (null != objTab)
		{
			m_UIData.ChannelRadioBtnTab.PerformClickByObject(objTab, false);
		}
	}

	private GameObject GetChannelTab(ECHAT_CHANNEL eChannel)
	{
		switch (eChannel)
		{
			case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER: return m_UIData.ChannelPrivateBtn;
			case ECHAT_CHANNEL.CHAT_CHANNEL_WORLD: return m_UIData.ChannelWorldBtn;
			case ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER: return m_UIData.ChannelHornBtn;
			case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM: return m_UIData.ChannelRoomBtn;
			case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD: return m_UIData.ChannelDanceBtn;
			case ECHAT_CHANNEL.CHAT_CHANNEL_SYSTEM: return m_UIData.ChannelSystemBtn;
		}
		return null;
	}

	// The channel's messages changed: the panel shows the current list again.
	public void IsUpdateMsg()
	{
		if (null != m_ChatPanel)
		{
			m_ChatPanel.SetIsUpdateChannel();
		}
	}

	// Nothing can be written in the system channel.
	public void BottomInputCtrl(bool bEnable)
	{
		if (null == m_UIData)
		{
			return;
		}
		m_UIData.InputEnableObj_Active = bEnable;
	}

	public void UnReadTipCtrl(int iUnRead)
	{
		if (null == m_UIData)
		{
			return;
		}
		m_UIData.ChatBtLeftNewTip_Active = iUnRead > 0;
	}

	public void SetWhisperNewTipActive(bool bActive)
	{
		if (null != m_UIData)
		{
			m_UIData.ChannelPrivateNewTip_Active = bActive;
			UpdateOutRedTips();
		}
	}

	public void SetCompanyNewTipActive(bool bActive)
	{
		if (null != m_UIData)
		{
			m_UIData.ChannelCompanyNewTip_Active = bActive;
			UpdateOutRedTips();
		}
	}

	public void SetRoomNewTipActive(bool bActive)
	{
		if (null != m_UIData)
		{
			m_UIData.ChannelRoomNewTip_Active = bActive;
			UpdateOutRedTips();
		}
	}

	private void OnRefreshChatRedTips(EventRefreshChatRedTips evt)
	{
		if (null == evt)
		{
			return;
		}
		switch (evt.type)
		{
			case ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER: SetWhisperNewTipActive(evt.isShow); break;
			case ECHAT_CHANNEL.CHAT_CHANNEL_GUILD: SetCompanyNewTipActive(evt.isShow); break;
			case ECHAT_CHANNEL.CHAT_CHANNEL_ROOM: SetRoomNewTipActive(evt.isShow); break;
		}
	}

	// The red dot on the closed chat shows while any channel has a new tip.
	private void UpdateOutRedTips()
	{
		m_UIData.ChatOutRedTips_Active = m_UIData.ChannelPrivateNewTip_Active || m_UIData.ChannelCompanyNewTip_Active || m_UIData.ChannelRoomNewTip_Active;
	}

	// The number of speaker lines not read yet, on the auto-speaker counter.
	public void UpdateSpeakerNumber()
	{
		if (null == m_UIData)
		{
			return;
		}
		int iCount = PlayerChat.Instance.GetunReadNumber(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER);
		m_UIData.AutoSpeakerNumLabel_Text = iCount > 0 ? iCount.ToString() : string.Empty;
		m_UIData.AutoSpeakerNumLabel_Active = iCount > 0;
	}

	public void ClearSpeakerNumber()
	{
		if (null == m_UIData)
		{
			return;
		}
		m_UIData.AutoSpeakerNumLabel_Text = string.Empty;
		m_UIData.AutoSpeakerNumLabel_Active = false;
	}

	// The horn buttons: hide while a lane shows a speaker line, show when lines can be shown.
	public void SpeakerGroupCtrl()
	{
		if (null == m_UIData)
		{
			return;
		}
		bool bHornShowing = m_UIData.HornCtrl1_Active || m_UIData.HornCtrl2_Active;
		m_UIData.HornHideBtn_Active = bHornShowing;
		m_UIData.HornShowBtn_Active = !bHornShowing && m_bAutoSpeakerEnable;
	}
}
