/*
 * Drives a panel where the player picks a nickname for a close friend. InitView binds the panel
 * object, registers the event and UI callbacks, and hides it. An event or caller sets
 * curFriendInfo, then Show fills the cost, level and input text and builds one item per configured
 * level. Picking a level item sends it, after a confirm box if a custom nickname exists;
 * submitting text asks for confirmation with the configured cost and then sends the custom name.
 * Both paths close the panel, destroying the items, and Destroy undoes the registrations made in
 * InitView.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IxbeLix;
using UnityEngine;

public class CloseFriendNickNamePanel
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddEvent()
	{
		// RemoveEvent undoes these five registrations by the same event types and string keys, so
		// the names used here and there must match.
		EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UseCustomNickName, this.OnUseCustomNickName);
		EventMgr.Instance.RegisterEvent(EEventType.CloseFriend_UseLevelNickName, this.OnUseLevelNickName);
		MonoToScript.GetInstance().RegisterFunction("CloseFriendNickNamePanel.OnClickUseBtn", this.OnClickUseBtn);
		MonoToScript.GetInstance().RegisterFunction("CloseFriendNickNamePanel.OnClickChangeBtn", this.OnClickChangeBtn);
		MonoToScript.GetInstance().RegisterFunction("CloseFriendNickNamePanel.OnClosePanel", this.OnClosePanel);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RemoveEvent()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UseCustomNickName, this.OnUseCustomNickName);
		EventMgr.Instance.UnRegisterEvent(EEventType.CloseFriend_UseLevelNickName, this.OnUseLevelNickName);
		MonoToScript.GetInstance().UnregisterFunction("CloseFriendNickNamePanel.OnClickUseBtn");
		MonoToScript.GetInstance().UnregisterFunction("CloseFriendNickNamePanel.OnClickChangeBtn");
		MonoToScript.GetInstance().UnregisterFunction("CloseFriendNickNamePanel.OnClosePanel");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickUseBtn(MonoToScriptBase MonoParam)
	{
		if (this.curFriendInfo != null)
		{
			// The clicked button's parent is the item's root object; UseLevelNickName matches it
			// against each item's itemGO to learn which level was picked.
			GameObject btnParent = MonoParam.gameObject.transform.parent.gameObject;
			// A non-empty RelationshipSelf means a custom nickname is set, so choosing a level
			// nickname first asks for confirmation, with btnParent carried as the callback param.
			if (!string.IsNullOrEmpty(this.curFriendInfo.RelationshipSelf))
			{
				MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.FRIEND_NO_USE_CUSTOM_NICKNAME_CONFIRM, new MessageBox.MsgBoxCallback(this.UseLevelNickNameConfirm), btnParent, new object[]
				{
					string.Empty
				});
			}
			else
			{
				this.UseLevelNickName(btnParent);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UseLevelNickNameConfirm(bool ok, object param)
	{
		if (ok)
		{
			this.UseLevelNickName(param);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UseLevelNickName(object param)
	{
		GameObject btnParent = (GameObject)param;
		// If no item's root matches, nothing is sent, but the panel still closes below.
		NickNameItem nickNameItem = this.m_itemList.Find((NickNameItem item) => item.itemGO == btnParent);
		if (nickNameItem != null)
		{
			// The level is cast to byte, so only levels 0 to 255 keep their value.
			LoverLogicMain.Instance.Send_CSUseRelationshipMsg((byte)nickNameItem.itemDataLv, this.curFriendInfo.PlayerBaseInfo.CharId);
		}
		this.OnClosePanel(null);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnUseCustomNickName(object param)
	{
		// Events that arrive before InitView has bound a panel are ignored.
		if (this.m_panelGO == null)
		{
			return;
		}
		CloseFriendInfo closeFriendInfo = (CloseFriendInfo)param;
		if (closeFriendInfo == null)
		{
			return;
		}
		// The cost label shows the friend's current custom nickname here; Show later overwrites it
		// with BestFriendNameCost.
		this.m_uiData.nickNameCost_cf_Text = closeFriendInfo.RelationshipSelf;
		this.curFriendInfo = closeFriendInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnUseLevelNickName(object param)
	{
		// Unlike the custom path, this stores the friend even before InitView; a null stored here
		// makes Show return early.
		CloseFriendInfo curFriendInfo = (CloseFriendInfo)param;
		this.curFriendInfo = curFriendInfo;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClickChangeBtn(MonoToScriptBase MonoParam)
	{
		// The Change button reuses the submit path with the field's current text, so an empty
		// field does nothing.
		this.OnChangeNickName(this.m_uiData.nickNameInput_cf.text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnClosePanel(MonoToScriptBase MonoParam)
	{
		// Items are destroyed on every close; Show builds a new set on the next open.
		this.ClearList();
		this.visible = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InitView(GameObject panelGO)
	{
		if (panelGO != null)
		{
			this.AddEvent();
			this.m_panelGO = panelGO;
			this.m_uiData.Init(this.m_panelGO);
			// When the config or its BestFriendCfg is missing, type 0 is what gets passed to
			// GetMoneyIcon.
			int currencyType = 0;
			NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
			if (newBaseCfg != null && newBaseCfg.BestFriendCfg != null)
			{
				currencyType = newBaseCfg.BestFriendCfg.BestFriendNameCurrencyType;
			}
			this.m_uiData.cf_nicknameCostIcon_spriteName = GlobalFunction.GetMoneyIcon(currencyType);
			this.m_uiData.closeFriendNickNameItemGO_Active = false;
			this.m_uiData.nickNameCost_cf_Text = string.Empty;
			if (this.m_uiData.nickNameInput_cf != null)
			{
				this.m_uiData.nickNameInput_cf.onSubmit = new UIInput.OnSubmit(this.OnChangeNickName);
			}
			if (this.m_uiData.nickNameDragPanel_cf != null)
			{
				this.m_uiData.nickNameDragPanel_cf.onSpringFinished = new UIDraggablePanel.OnDragFinished(this.OnSpringFinished);
			}
			// The panel starts hidden, and only Show makes it visible.
			this.visible = false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnSpringFinished()
	{
		// Runs after each springback, and only a panel that is not set to move vertically gets the
		// extra restriction call.
		if (this.m_uiData.nickNameDragPanel_cf != null && !this.m_uiData.nickNameDragPanel_cf.shouldMoveVertically)
		{
			this.m_uiData.nickNameDragPanel_cf.RestrictWithoutBoundsV(false, true);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChangeNickName(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		int cost = 0;
		int currencyType = 0;
		NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if (newBaseCfg != null && newBaseCfg.BestFriendCfg != null)
		{
			cost = newBaseCfg.BestFriendCfg.BestFriendNameCost;
			currencyType = newBaseCfg.BestFriendCfg.BestFriendNameCurrencyType;
		}
		// A currency type of 0 picks the _NO_CURRENCY message variants, while the cost is passed
		// as the message argument either way.
		bool hasCurrency = (currencyType != 0);
		if (this.curFriendInfo != null)
		{
			MESSAGE_ID confirmId;
			// A first change picks the USE messages and later ones pick the CHANGE messages; for
			// example, not first time with currency type 2 gives FRIEND_NICK_NAME_CHANGE_CONFIRM.
			if (!this.curFriendInfo.IsFirstTimeChangeNick)
			{
				confirmId = (hasCurrency ? MESSAGE_ID.FRIEND_NICK_NAME_CHANGE_CONFIRM : MESSAGE_ID.FRIEND_NICK_NAME_CHANGE_CONFIRM_NO_CURRENCY);
			}
			else
			{
				confirmId = (hasCurrency ? MESSAGE_ID.FRIEND_NICK_NAME_USE_CONFIRM : MESSAGE_ID.FRIEND_NICK_NAME_USE_CONFIRM_NO_CURRENCY);
			}
			MESSAGE_ID messageId = confirmId;
			// The typed text travels as the callback param, so OnChangeNickNameConfirm gets
			// exactly what was submitted; with no friend set, no box appears.
			MessageBox.Instance.CreateMessageIdBox(messageId, new MessageBox.MsgBoxCallback(this.OnChangeNickNameConfirm), text, new object[]
			{
				cost
			});
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnChangeNickNameConfirm(bool ok, object param)
	{
		if (ok)
		{
			string relationshipSelf = (string)param;
			if (this.curFriendInfo != null)
			{
				CloseFriendLogicMain.Instance.Send_CSSaveRelationshipMsg(this.curFriendInfo.PlayerBaseInfo.CharId, relationshipSelf);
			}
			// Cancel keeps the panel open, while confirm closes it whether or not a friend was
			// set.
			this.OnClosePanel(null);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Show()
	{
		// A friend must be set first, either through the field or one of the two events; otherwise
		// the panel stays as it was.
		if (this.curFriendInfo == null)
		{
			return;
		}
		this.visible = true;
		NewBaseCfg newBaseCfg = DataLoader.GetInstance().GetNewBaseCfg();
		if (newBaseCfg != null && newBaseCfg.BestFriendCfg != null)
		{
			CloseFriendNickNamePanel_UIData uiData = this.m_uiData;
			int bestFriendNameCost = newBaseCfg.BestFriendCfg.BestFriendNameCost;
			// This overwrites whatever OnUseCustomNickName put in the cost label.
			uiData.nickNameCost_cf_Text = bestFriendNameCost.ToString();
		}
		this.m_uiData.nowLevel_cf_Text = this.closeLevel.ToString();
		bool hasCustomNickName = !string.IsNullOrEmpty(this.curFriendInfo.RelationshipSelf);
		if (hasCustomNickName)
		{
			this.m_uiData.nickNameInput_cf_Text = this.curFriendInfo.RelationshipSelf;
		}
		else
		{
			this.m_uiData.nickNameInput_cf_Text = string.Empty;
			if (this.m_uiData.nickNameInput_cf != null)
			{
				this.m_uiData.nickNameInput_cf.defaultText = string.Empty;
			}
		}
		// The item list is rebuilt from the level map in the dictionary's enumeration order, and
		// the grid reposition afterwards lays the new items out.
		this.m_itemList = new List<NickNameItem>();
		Dictionary<int, BestFriend> vBestFriend = DataLoader.GetInstance().mCloseFriendLevelMap.VBestFriend;
		if (vBestFriend != null)
		{
			foreach (int level in vBestFriend.Keys)
			{
				BestFriend bestFriend = vBestFriend[level];
				if (bestFriend == null)
				{
					continue;
				}
				NickNameInfo nickNameInfo = new NickNameInfo();
				// Each item gets the current close level, the level in use, its own level and
				// whether a custom name is set; all of these go to NickNameItem.Update.
				nickNameInfo.curLevel = this.closeLevel;
				nickNameInfo.curUseLevel = this.curFriendInfo.UseLvlRelationShipSelf;
				nickNameInfo.curDataLevel = bestFriend.Level;
				nickNameInfo.isCustomNickName = hasCustomNickName;
				// Sex 0 takes NamePlayerA, and any other value takes NamePlayerB.
				nickNameInfo.nickName = ((this.curFriendInfo.PlayerBaseInfo.Sex == 0) ? bestFriend.NamePlayerA : bestFriend.NamePlayerB);
				NickNameItem nickNameItem = new NickNameItem();
				nickNameItem.InitUI(this.m_uiData.closeFriendNickNameItemGO, this.m_uiData.nickNamePanelGrid_cf.gameObject, true);
				nickNameItem.InitUIByType(ERelationType.CloseFriend);
				nickNameItem.Update(nickNameInfo);
				this.m_itemList.Add(nickNameItem);
			}
			this.m_uiData.nickNamePanelGrid_cf_Reposition();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearList()
	{
		if (this.m_itemList != null)
		{
			int count = this.m_itemList.Count;
			for (int i = 0; i < count; i++)
			{
				this.m_itemList[i].Destroy();
			}
			this.m_itemList.Clear();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Destroy()
	{
		this.RemoveEvent();
		this.ClearList();
		// With the list nulled, a later ClearList skips it, and with no panel bound, visible no
		// longer touches any object.
		this.m_itemList = null;
		if (this.m_panelGO != null)
		{
			this.m_panelGO = null;
		}
	}

	public bool visible
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return this.m_visible;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The flag is stored even when no panel is bound, but the object is activated only
			// after InitView has set it.
			this.m_visible = value;
			if (this.m_panelGO != null)
			{
				this.m_panelGO.SetActive(value);
			}
		}
	}

	private CloseFriendNickNamePanel_UIData m_uiData = new CloseFriendNickNamePanel_UIData();

	private List<NickNameItem> m_itemList;

	public int closeLevel;

	public CloseFriendInfo curFriendInfo;

	private GameObject m_panelGO;

	private bool m_visible;
}
