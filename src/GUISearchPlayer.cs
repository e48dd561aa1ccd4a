/*
 * Drives a search screen for finding other players, where the user searches by name or ID, applies
 * area, sex, photo and online filters, or shakes the phone, and then inspects a result. UI clicks
 * and shake input are passed to the SearchPlayerMgr singleton, which holds the filter keys and
 * runs searches. Results come back through EventMgr events that rebuild the result list, redraw
 * the selected player's avatar and set which action buttons show. Events are registered in
 * OnInitMainUI and unregistered in OnDestroyUI, so those two must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;

public class GUISearchPlayer : GUIBase
{
	public SearchPlayer_UIData m_UIData = new SearchPlayer_UIData();

	/// <summary>
	/// Appearance of the player currently shown; RefreshAddFriendBtnState reads it again to
	/// re-evaluate the add-friend button.
	/// </summary>
	private IxbeLix.PlayerAppearanceInfo m_ShowAppearanceInfo;

	/// <summary>
	/// Result rows built by RefreshSearchFriendList; each must be destroyed through Destory before
	/// the list is cleared.
	/// </summary>
	private List<FriendSearchSummary> m_SearchItemPool = new List<FriendSearchSummary>();

	/// <summary>
	/// Cached shake threshold; zero means not yet loaded.
	/// </summary>
	private float m_maxForce;

	private Transform m_selectBackTransform;

	/// <summary>
	/// Shake detector living on its own GameObject, created in OnInitMainUI and destroyed in
	/// OnDestroyUI.
	/// </summary>
	private ShakePhoneInput m_Handle;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		// Result rows are destroyed and manager data cleared before events are unregistered.
		ClearAllSearchObj();
		m_ShowAppearanceInfo = null;
		SearchPlayerMgr.GetInstance().ClearData();
		if (m_Handle != null && m_Handle.gameObject != null)
		{
			// The component reference stays usable after its GameObject is destroyed, so the
			// unsubscribe below still runs.
			UnityEngine.Object.Destroy(m_Handle.gameObject);
		}
		if (m_Handle != null)
		{
			m_Handle.shakePhoneEvent -= ShakePhone;
		}
		m_Handle = null;
		// Each unregistration here matches one registration in OnInitMainUI; adding an event means
		// updating both.
		EventMgr.Instance.UnRegisterEvent(EEventType.NewSearch_RefreshAvatar, RefreshPlayerAvatar);
		EventMgr.Instance.UnRegisterEvent(EEventType.NewSearch_RefreshFriendList, RefreshSearchFriendList);
		EventMgr.Instance.UnRegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
		EventMgr.Instance.UnRegisterEvent(EEventType.NewSearch_EmptyPanelTips, ShowEmptyPanel);
		EventMgr.Instance.UnRegisterEvent(EEventType.NewSearch_RefreshAddFriendBtn, RefreshAddFriendBtnState);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private float GetMaxForce()
	{
		// Because zero is the "not loaded" marker, the config lookup repeats on each call until it
		// yields a nonzero value; 2 is passed as the fallback.
		if (m_maxForce == 0f)
		{
			m_maxForce = DataLoader.GetInstance().GetDefaultIniFloat("Search", "ShakeForce", 2f);
		}
		return m_maxForce;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearAllSearchObj()
	{
		if (m_SearchItemPool != null)
		{
			// Null entries are skipped, and Clear runs afterward so the pool never keeps destroyed
			// rows.
			for (int i = 0; i < m_SearchItemPool.Count; i++)
			{
				FriendSearchSummary friendSearchSummary = m_SearchItemPool[i];
				if (friendSearchSummary != null)
				{
					friendSearchSummary.Destory();
				}
			}
			m_SearchItemPool.Clear();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		// Init binds the UI data to the screen object and must run before any of its properties
		// are set.
		m_UIData.Init(m_UIObject);
		// Action buttons stay hidden until RefreshPlayerAvatar receives a player with base info.
		m_UIData.SearchSummary_Active = false;
		m_UIData.buyAllBtn_Active = false;
		m_UIData.followTargetBtn_Active = false;
		m_UIData.addFriendBtn_Active = false;
		m_UIData.businessCardBtn_Active = false;
		if (m_UIData.searchNameInput != null)
		{
			m_UIData.searchNameInput.defaultText = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.NEW_SEARCH_INPUTDEFAULTTXT);
		}
		if (m_UIData.templateSelectBack != null)
		{
			m_selectBackTransform = m_UIData.templateSelectBack.transform;
		}
		// Hands the result-row template and the grid parent to the manager.
		SearchPlayerMgr.GetInstance().SetCopy(m_UIData.SearchSummary);
		SearchPlayerMgr.GetInstance().SetCopyParent(m_UIData.itemGridGo);
		// A fresh GameObject carries the shake detector, whose shakePhoneEvent feeds ShakePhone.
		m_Handle = new GameObject().AddComponent<ShakePhoneInput>();
		if (m_Handle != null)
		{
			m_Handle.shakePhoneEvent += ShakePhone;
		}
		// Keys are reset first so the labels set just after reflect the defaults.
		ResetDefaultKey();
		RefreshfurefourKey();
		EventMgr.Instance.RegisterEvent(EEventType.NewSearch_RefreshAvatar, RefreshPlayerAvatar);
		EventMgr.Instance.RegisterEvent(EEventType.NewSearch_RefreshFriendList, RefreshSearchFriendList);
		EventMgr.Instance.RegisterEvent(EEventType.Mall_MallsInfo, OnRecvMallInfoMsg);
		EventMgr.Instance.RegisterEvent(EEventType.NewSearch_EmptyPanelTips, ShowEmptyPanel);
		EventMgr.Instance.RegisterEvent(EEventType.NewSearch_RefreshAddFriendBtn, RefreshAddFriendBtnState);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUIResources()
	{
		// Runs an initial search on open; false marks it as not triggered by a shake.
		SearchPlayerMgr.GetInstance().OnSearch(false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetDefaultKey()
	{
		SearchPlayerMgr.GetInstance().InitData();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickBusinessCard")]
	private void OnClickBusinessCard(MonoToScriptBase param)
	{
		SearchPlayerMgr.GetInstance().OnSeeBusinessCard();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickBuyAllAvatarBtn(MonoToScriptBase param)
	{
		SearchPlayerMgr.GetInstance().OnBuyAllavatar();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickFollowTarget")]
	private void OnClickFollowTarget(MonoToScriptBase param)
	{
		SearchPlayerMgr.GetInstance().OnFollowTarget();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickAddFriend")]
	private void OnClickAddFriend(MonoToScriptBase param)
	{
		SearchPlayerMgr.GetInstance().OnAddFriend();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnSearchByNameOrID")]
	private void OnSearchByNameOrID(MonoToScriptBase param)
	{
		string searchNameInput_Text = m_UIData.searchNameInput_Text;
		SearchPlayerMgr.GetInstance().OnSearchByNameOrID(searchNameInput_Text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnSearch(MonoToScriptBase param)
	{
		SearchPlayerMgr.GetInstance().OnSearch(false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickLocationKey")]
	private void OnClickLocationKey(MonoToScriptBase param)
	{
		// Toggles the area dropdown; RefreshfurefourKey closes it again after a choice.
		m_UIData.searchAreaOption_Active = !m_UIData.searchAreaOption_Active;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickSexKey")]
	private void OnClickSexKey(MonoToScriptBase param)
	{
		m_UIData.searchSexOption_Active = !m_UIData.searchSexOption_Active;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickLocationOption")]
	private void OnClickLocationOption(MonoToScriptBase param)
	{
		// Reads the chosen option's integer parameter, with 0 passed as the default.
		int locationKey = param.GetUIParam1Int(0);
		SearchPlayerMgr.GetInstance().LocationKey = locationKey;
		RefreshfurefourKey();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickSexOption")]
	private void OnClickSexOption(MonoToScriptBase param)
	{
		int sexKey = param.GetUIParam1Int(0);
		SearchPlayerMgr.GetInstance().SexKey = sexKey;
		RefreshfurefourKey();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickPhotoOption")]
	private void OnClickPhotoOption(MonoToScriptBase param)
	{
		// The checkbox state is mapped to 1 or 0, the encoding RefreshfurefourKey compares
		// against.
		int photoKey = m_UIData.PhotoCheckBox_isChecked ? 1 : 0;
		SearchPlayerMgr.GetInstance().PhotoKey = photoKey;
		RefreshfurefourKey();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnClickOnlineOption")]
	private void OnClickOnlineOption(MonoToScriptBase param)
	{
		int onlineKey = m_UIData.OnLineCheckbox_isChecked ? 1 : 0;
		SearchPlayerMgr.GetInstance().OnlineKey = onlineKey;
		RefreshfurefourKey();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUISearchPlayer.OnSelectListItem")]
	private void OnSelectListItem(MonoToScriptBase param)
	{
		if (param == null)
		{
			return;
		}
		// A zero character ID is treated as no selection and ignored.
		long charId = param.GetProgramParam1Long(0L);
		if (charId != 0)
		{
			SearchPlayerMgr.GetInstance().CheckoutFriendDetail(charId);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshPlayerAvatar(object param)
	{
		if (param == null)
		{
			return;
		}
		// The event carries the appearance info; anything missing base info hides every action
		// button.
		m_ShowAppearanceInfo = (IxbeLix.PlayerAppearanceInfo)param;
		if (m_ShowAppearanceInfo == null || m_ShowAppearanceInfo.PlayerBaseInfo == null)
		{
			m_UIData.buyAllBtn_Active = false;
			m_UIData.followTargetBtn_Active = false;
			m_UIData.addFriendBtn_Active = false;
			m_UIData.businessCardBtn_Active = false;
			return;
		}
		// The shown player is stored on the manager, which the follow, add-friend, business-card
		// and buy-all actions act on.
		SearchPlayerMgr.GetInstance().CurrentShowPlayerInfo = m_ShowAppearanceInfo;
		bool isSelf = m_ShowAppearanceInfo.PlayerBaseInfo.CharId == PlayerControl.GetInstance().ControlPlayer.CharId;
		bool isSameSex = m_ShowAppearanceInfo.PlayerBaseInfo.Sex == PlayerControl.GetInstance().ControlPlayer.PlayerSex;
		bool hasMissingAvatar = false;
		if (m_ShowAppearanceInfo.AvatarInfos != null)
		{
			for (int i = 0; i < m_ShowAppearanceInfo.AvatarInfos.Count; i++)
			{
				IxbeLix.AvatarInfo avatarInfo = m_ShowAppearanceInfo.AvatarInfos[i];
				// Flags the player as having at least one avatar item whose template is not found
				// in the bag.
				if (avatarInfo != null && Bag.Instance.GetAvatarFormAll(avatarInfo.TemplateId) == null)
				{
					hasMissingAvatar = true;
				}
			}
		}
		m_UIData.addFriendBtn_Active = FriendLogicMain.Instance.CanAddThisFriend(m_ShowAppearanceInfo.PlayerBaseInfo.CharId);
		// Buy-all shows only for another player of the same sex who wears something the user
		// lacks; for example, a same-sex stranger with one unowned item shows it, while the user's
		// own profile never does.
		m_UIData.buyAllBtn_Active = !isSelf && isSameSex && hasMissingAvatar;
		m_UIData.followTargetBtn_Active = true;
		m_UIData.businessCardBtn_Active = true;
		if (m_UIData.playerAvtBodyCtrl_Single != null)
		{
			// The rotation slider is passed in so the user can turn the rendered model.
			m_UIData.playerAvtBodyCtrl_Single.RefreshAvatar(m_ShowAppearanceInfo.PlayerBaseInfo.Sex, m_ShowAppearanceInfo.ModelId, 0, m_ShowAppearanceInfo.AvatarInfos, 0, null, m_ShowAppearanceInfo.PlayerBaseInfo.CharId, m_ShowAppearanceInfo.PutOnBadges, m_UIData.playerRotationSlider);
			m_UIData.playerAvtBodyCtrl_Single.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.SearchPlayerUI, 1));
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshAddFriendBtnState(object param)
	{
		if (m_ShowAppearanceInfo != null && m_ShowAppearanceInfo.PlayerBaseInfo != null)
		{
			m_UIData.addFriendBtn_Active = FriendLogicMain.Instance.CanAddThisFriend(m_ShowAppearanceInfo.PlayerBaseInfo.CharId);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshfurefourKey()
	{
		int msgId = 0;
		SearchPlayerMgr searchPlayerMgr = SearchPlayerMgr.GetInstance();
		int locationKey = searchPlayerMgr.LocationKey;
		// Location keys 0 and 1 pick label message IDs; any other value leaves msgId at 0.
		if (locationKey == 0)
		{
			msgId = m_UIData.searchArea0Label_MsgId;
		}
		else if (locationKey == 1)
		{
			msgId = m_UIData.searchArea1Label_MsgId;
		}
		m_UIData.searchAreaLabel_MsgId = msgId;
		int sexKey = searchPlayerMgr.SexKey;
		// For example, SexKey 2 picks searchSex2Label_MsgId; an unmatched key keeps whatever msgId
		// the area branch set.
		if (sexKey == 0)
		{
			msgId = m_UIData.searchSex0Label_MsgId;
		}
		else if (sexKey == 1)
		{
			msgId = m_UIData.searchSex1Label_MsgId;
		}
		else if (sexKey == 2)
		{
			msgId = m_UIData.searchSex2Label_MsgId;
		}
		m_UIData.searchSexLabel_MsgId = msgId;
		// Photo and online keys count as checked only when equal to 1.
		m_UIData.PhotoCheckBox_isChecked = searchPlayerMgr.PhotoKey == 1;
		m_UIData.OnLineCheckbox_isChecked = searchPlayerMgr.OnlineKey == 1;
		m_UIData.searchAreaOption_Active = false;
		m_UIData.searchSexOption_Active = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RefreshSearchFriendList(object param)
	{
		if (m_SearchItemPool == null)
		{
			return;
		}
		// Old rows are cleared even when the new list is empty, so an empty result leaves an empty
		// grid.
		ClearAllSearchObj();
		List<IxbeLix.SimpleBusinessCardInfo> list = (List<IxbeLix.SimpleBusinessCardInfo>)param;
		if (list == null || list.Count == 0)
		{
			return;
		}
		// The results are handed to the manager's cache before the rows are built.
		SearchPlayerMgr.GetInstance().AddSearchPlayersToCache(list);
		FriendSearchSummary friendSearchSummary = null;
		for (int i = 0; i < list.Count; i++)
		{
			IxbeLix.SimpleBusinessCardInfo simpleBusinessCardInfo = list[i];
			if (simpleBusinessCardInfo != null)
			{
				FriendSearchSummary friendSearchSummary2 = new FriendSearchSummary();
				// Each row is a copy of the template added under the grid object.
				GameObject gameObject = NGUITools.AddChild(m_UIData.itemGridGo, m_UIData.SearchSummary);
				friendSearchSummary2.Init(gameObject);
				friendSearchSummary2.setInfo(simpleBusinessCardInfo);
				m_SearchItemPool.Add(friendSearchSummary2);
				// Only a non-null first entry is remembered; if list[0] is null, no row is
				// selected automatically.
				if (i == 0)
				{
					friendSearchSummary = friendSearchSummary2;
				}
			}
		}
		// The grid is repositioned and the tab control refreshed before the simulated click, so
		// the new rows are laid out and known to the tab control.
		m_UIData.searchItemGrid_Reposition();
		if (m_UIData.tabCtrl != null)
		{
			m_UIData.tabCtrl.RefreshChild();
		}
		if (friendSearchSummary != null && friendSearchSummary.GetUIGo() != null && m_UIData.tabCtrl != null)
		{
			// Clicking the first row selects it, which in turn leads to its details being shown.
			m_UIData.tabCtrl.PerformClickByObject(friendSearchSummary.GetUIGo(), true, true);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowEmptyPanel(object param)
	{
		// The event parameter must be a boxed bool.
		bool isEmpty = (bool)param;
		m_UIData.empty_Tips_Active = isEmpty;
		if (isEmpty)
		{
			// An empty result also resets the detail area so no earlier player stays on screen.
			ResetEmptyPanel();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetEmptyPanel()
	{
		m_UIData.buyAllBtn_Active = false;
		m_UIData.followTargetBtn_Active = false;
		m_UIData.addFriendBtn_Active = false;
		m_UIData.businessCardBtn_Active = false;
		// Clearing the shown player stops the manager's actions from targeting the previous
		// result.
		SearchPlayerMgr.GetInstance().CurrentShowPlayerInfo = null;
		if (m_UIData.playerAvtBodyCtrl_Single != null)
		{
			m_UIData.playerAvtBodyCtrl_Single.DestroyPlayerDummy();
		}
		ClearAllSearchObj();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnRecvMallInfoMsg(object param)
	{
		IxbeLix.SCMallInfosMsg sCMallInfosMsg = (IxbeLix.SCMallInfosMsg)param;
		if (sCMallInfosMsg == null || sCMallInfosMsg.QueryByIdsResponse == null || sCMallInfosMsg.QueryByIdsResponse.MallItems == null)
		{
			return;
		}
		// Opens the shopping cart with the returned mall items, which is how the buy-all request
		// ends.
		ShoppingCart.Instance.OpenMenuWithOneKeyBuy(sCMallInfosMsg.QueryByIdsResponse.MallItems);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShakePhone(float force)
	{
		// A shake strong enough runs a search with true, which sets it apart from button-triggered
		// searches; for example, with the default threshold of 2, a force of 1.5 is ignored and
		// 2.0 searches.
		if (force >= GetMaxForce())
		{
			SearchPlayerMgr.GetInstance().OnSearch(true);
		}
	}
}
