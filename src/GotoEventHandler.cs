/*
 * Routes a numeric goto id, which shares its values with UI_ASSET_ID, to the screen or action it
 * opens. A lazily created singleton keeps two maps: one from target UI id to the Level config that
 * gates it, filled by ParseLvOpenConf, and one of per-id parameters that callers store with
 * SetGotoParameter before GoTo reads them. GoTo first compares the player's level with the gating
 * Level, then dispatches on the id. GetGotoButtonText supplies the label for a goto button.
 */
using System.Collections.Generic;
using UnityEngine;
using GUIDefines;
using IxbeLix;

public class GotoEventHandler
{
    /// <summary>
    /// Single shared instance, created on the first GetInstance call.
    /// </summary>
    private static GotoEventHandler m_instance;
    /// <summary>
    /// Maps a target UI id to the Level whose OpenSys list names it; GetLvConf and ParseLvOpenConf
    /// both treat a null map as having no level gates.
    /// </summary>
    private Dictionary<int, Level> m_lvOpenDic;
    /// <summary>
    /// Extra arguments per goto id; entries stay until overwritten, so a later GoTo with the same
    /// id reuses the last value.
    /// </summary>
    private Dictionary<int, object> m_gotoParamters = new Dictionary<int, object>();

    /// <summary>
    /// Parsing runs once, right after construction; later changes to level data need another
    /// explicit ParseLvOpenConf call.
    /// </summary>
    public static GotoEventHandler GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new GotoEventHandler();
            m_instance.ParseLvOpenConf();
        }
        return m_instance;
    }

    /// <summary>
    /// Returns null for unknown ids or when the map is null, which GoTo treats as having no level
    /// requirement.
    /// </summary>
    public Level GetLvConf(int TargetUIID)
    {
        return (m_lvOpenDic != null && m_lvOpenDic.ContainsKey(TargetUIID))?m_lvOpenDic[TargetUIID]:null;
    }

    /// <summary>
    /// Rebuilds the map by walking every level's OpenSys list; when two levels name the same
    /// TargetUIID the later one wins, e.g. levels A then B both listing 12 leave 12 mapped to B.
    /// Returns with the map unchanged if the level list or the map is null.
    /// </summary>
    public void ParseLvOpenConf()
    {
        var _lvList = DataLoader.GetInstance().GetLevel();
        if (_lvList == null || m_lvOpenDic == null)
            return;

        m_lvOpenDic.Clear();

        Level lv = null;
        for (int i = 0, _lvCount = _lvList.Count; i < _lvCount; i++)
        {
            lv = _lvList[i];
            // Levels without an OpenSys list cannot gate anything, so they are skipped.
            if (lv == null || lv.OpenSys == null) continue;
            OpenSysInfo _sysInfo = null;
            for (int j = 0, _jCount = lv.OpenSys.Count; j < _jCount; j++)
            {
                _sysInfo = lv.OpenSys[j];
                // Ids of zero or below never become keys, so such ids skip the level check in
                // GoTo.
                if (_sysInfo != null && _sysInfo.TargetUIID > 0)
                    m_lvOpenDic[_sysInfo.TargetUIID] = lv;
            }
        }
    }

	/// <summary>
	/// Ids with no matching case pass the level check and then do nothing.
	/// </summary>
	public void GoTo(int goId)
	{
		Level _level = GetLvConf(goId);
        if (_level != null && _level.OpenSys != null)
        {
            int _playLevel = PlayerControl.GetInstance().ControlPlayer.Level;
            for (int j = 0, _jCount = _level.OpenSys.Count; j < _jCount; j++)
            {
                OpenSysInfo _sysInfo = _level.OpenSys[j];
                if (_sysInfo != null && _sysInfo.TargetUIID > 0)
                {
                    // The check does not depend on j: the first valid OpenSys entry decides, so a
                    // level 9 player facing NLevel 10 is stopped there and the method returns.
                    if (_playLevel < _level.NLevel)
                    {
						// Without a configured lock text, message id 149 is shown instead; both
						// branches leave before any UI opens.
						if (string.IsNullOrEmpty(_level.LockMessage))
						{
							MessageBox.Instance.CreateMessageIdBoxOnlyOk(149, null, null);
							return;
						}
						else
						{
							MessageBox.Instance.CreateMsgBoxOnlyBtn(_level.LockMessage, null, null);
							return;
						}
                    }
                }
            }
        }
        // The id is reinterpreted as a UI_ASSET_ID, so callers must pass values from that enum.
        switch ((UI_ASSET_ID)goId)
		{
		case UI_ASSET_ID.BadgeUI:
			{
				BadgeMgr.GetInstance().ShowUI();
				break;
			}
		case UI_ASSET_ID.Trainning:
			{
				TrainingMgr.GetInstance().ShowUI();
				break;
			}
		case UI_ASSET_ID.RankingMain:
			{
				RankingsLogic.Instance.OpenMainUI(0);
				break;
			}
		case UI_ASSET_ID.FashionCenter:
			{
				FashionCenterMgr.GetInstance().OpenFashionCenter(FashionSubType.DANCE_ENTER_EFFECT);
				break;
			}
		case UI_ASSET_ID.SweetChurch:
			{
				SweetChurchMgr.instance.OpenSweetChurch();
				break;
			}
		case UI_ASSET_ID.HotSpringList:
			{
				// Entering while in an invite room or ground room is refused with a tip shown for
				// 2 seconds; the announce, room list and tour raid cases repeat this guard.
				if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_GOTO_BECAUSE_INROOM, 2f);
					return;
				}

				// All open UI is destroyed first so the hot spring list opens as the only main
				// screen.
				DynamicUI.GetInstance().DestroyAllUI();
				DynamicUI.GetInstance().CreateUI(UI_ASSET_ID.HotSpringList, GUIBase.EUIShowType.Main);
				break;
			}
		case UI_ASSET_ID.CHAT:
			{
				// The task UI closes before the chat panel toggles; if no chat UI exists only the
				// close happens.
				TaskManager.getInstance().CloseUI();
				GUIChatMain _chatMain = DynamicUI.GetInstance().ChatUI;

				if (_chatMain != null)
				_chatMain.ToggleChatPanel();
				break;
			}
		case UI_ASSET_ID.AnnounceUI:
			{
				if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_GOTO_BECAUSE_INROOM, 2f);
					return;
				}
				AnnounceManager.getInstance().open();
				break;
			}
		
		case UI_ASSET_ID.AchievementUI:
			{
				AchievementMgr.GetInstance().ShowAchievementUI();
				break;
			}

		case UI_ASSET_ID.Active_SignIn:
			{
				SignInMgr.GetInstance().ShowUI();
				break;
			}
		case UI_ASSET_ID.ROOMLIST:
			{
				if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
				{
					MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_GOTO_BECAUSE_INROOM, 2f);
					return;
				}
				RoomListMgrNew.Instance.OpenInviteMatchUI();
				break;
			}

		case UI_ASSET_ID.BusinessCard:
			{
				BusinessCardMgr.Instance.ShowBusinessCard(PlayerControl.GetInstance().GetControlPlayerCharId());
				break;
			}

		case UI_ASSET_ID.FriendListUI:
			{
				FriendLogicMain.Instance.OpenFriendUI(ERelationType.Friend);
				break;
			}

		case UI_ASSET_ID.LotteryUI:
			{
				LotteryMgr.Instance.RamdonItemOpenLotteryUI();
				break;
			}

		case UI_ASSET_ID.ESHOP:
			{
				// As with the hot spring list and the wardrobe below, existing UI is torn down
				// before the mall opens.
				DynamicUI.GetInstance().DestroyAllUI();
				Mall.Instance.OpenMallUI();
				break;
			}

		case UI_ASSET_ID.WARDROBE_MENU_NEW:
			{
				DynamicUI.GetInstance().DestroyAllUI();
				Wardrobe.Instance.open();
				break;
			}

		case UI_ASSET_ID.GuildMainUI:
			{
				GuildLogicMain.Instance.OpenGuildMainUI();
				break;
			}

		case UI_ASSET_ID.Compose:
			{
				SynthMgr.GetInstance().ShowUI();
				break;
			}
		case UI_ASSET_ID.TOURRAID:
		{
			if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
			{
				MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.CANNOT_GOTO_BECAUSE_INROOM, 2f);
				return;
			}
			GUITourRaid.OpenTourRaidUI();
            break;
		}
        case UI_ASSET_ID.HelpSpHelpFairyBtntn:
        {
            // Reads the value stored by SetGotoParameter for this id; it is null when nothing was
            // stored or the stored object is not a string.
            string pic = GetGotoParameter(goId) as string;
            ZenvaLorChannelLogic.Instance.Send_CSTokenMsg(true, pic);
            CSClickCustomerServiceButtonMsg msg = new CSClickCustomerServiceButtonMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            break;
        }
		
		default:
		{
			break;
		}
		}
	}

	/// <summary>
	/// Ids of zero or below get an empty string; the help id gets its own message text and every
	/// other id the default text.
	/// </summary>
	public string GetGotoButtonText(int gotoId)
	{
		if (gotoId <= 0)
			return string.Empty;
		MessageTxt goToText = null;
		UI_ASSET_ID openId = (UI_ASSET_ID)gotoId;
		switch (openId)
		{
		case UI_ASSET_ID.HelpSpHelpFairyBtntn:
			{
				goToText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.GOTO_EVENT_HANDLER_SPRIRT_BUTTON_TEXT);
				break;
			}
		
		default:
			{
				goToText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.GOTO_EVENT_HANDLER_DEFAULT_BUTTON_TEXT);
				break;
			}
		}
		// A missing message entry also yields an empty label.
		if (goToText == null)
			return string.Empty;
		return goToText.SzMessage;
	}

    /// <summary>
    /// Replaces any earlier value stored for the id.
    /// </summary>
    public void SetGotoParameter(int gotoId, object param)
    {
        m_gotoParamters[gotoId] = param;
    }

    /// <summary>
    /// Returns null when no parameter was stored for the id.
    /// </summary>
    public object GetGotoParameter(int gotoId)
    {
        object param = null;
        m_gotoParamters.TryGetValue(gotoId, out param);
        return param;
    }
}
