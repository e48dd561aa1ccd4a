/*
 * Drives a preview window for one prize chosen through PreviewMgr. OnInitMainUI reads the id,
 * prize type, time type and suit list from PreviewMgr, then branches on the prize type to dress
 * the preview avatar, apply a badge, or show a fashion effect or a separately loaded sample asset.
 * SetupItemDetail fills the description, time label and gift/evolve flags for the shown id, and
 * SetupSuitGroup adds one selectable entry per suit piece when the suit has two or more. The
 * script-bound handlers react to later UI events using the fields OnInitMainUI set, and
 * OnDestroyUI releases the suit entries and any loaded fashion asset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;

public class GUIPreview : GUIBase
{
	// Methods
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static GUICat GetInstance()
	{
		// Creates the static instance on the first call and returns that same object on every
		// later call.
		if (m_Instance == null)
		{
			m_Instance = new GUICat();
		}
		return m_Instance;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIPreview.OnSelectSuit")]
	private void OnSelectSuit(MonoToScriptBase MonoParam)
	{
		if (MonoParam == null || m_listSuitItem == null)
		{
			return;
		}
		object param = MonoParam.GetProgramParam1();
		if (param == null)
		{
			return;
		}
		// The parameter is the index that SetupSuitGroup stored on each entry. The entry at that
		// position gets its highlight and every other entry loses it; for example, choosing 1 in a
		// three-piece suit lights entry 1 and hides the highlight on 0 and 2.
		int selected = (int)param;
		for (int i = 0; i < m_listSuitItem.Count; i++)
		{
			if (m_listSuitItem[i].goSelectBack == null)
			{
				continue;
			}
			if (i == selected)
			{
				m_listSuitItem[i].goSelectBack.SetActive(true);
				// The detail panel switches to the chosen piece as an item prize, keeping the
				// window's time type; the bound check skips it when the index is past the suit
				// list.
				if (i < m_listBaseAvatart.Count && m_listBaseAvatart[i] != null)
				{
					SetupItemDetail(m_listBaseAvatart[i].NId, IxbeLix.PrizeTypeBase.ITEMPRIZE, m_timeType);
				}
			}
			else
			{
				m_listSuitItem[i].goSelectBack.SetActive(false);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIPreview.OnShowEvo")]
	private void OnShowEvo(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.LogEx("OnShowEvo");
		// The preview model goes back to the player's own look first, so suit pieces are layered
		// onto a clean model rather than onto a previous preview.
		ResetAvatar();
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(m_id);
		// The evolved suit is only put on when the previewed id resolves to a base avatar.
		if (avatar == null)
		{
			return;
		}
		PutonSuit(true);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIPreview.OnShowNormal")]
	private void OnShowNormal(MonoToScriptBase MonoParam)
	{
		ClientLog.Instance.LogEx("OnShowNormal");
		ResetAvatar();
		PutonSuit(false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PutonSuit(Boolean needEvo)
	{
		if (m_UIData == null || m_UIData.playerAvtCtrl == null || m_UIData.playerAvtCtrl.AvatarPlayer == null)
		{
			return;
		}
		if (m_listBaseAvatart == null)
		{
			return;
		}
		ClientLog.Instance.LogEx("m_listBaseAvatart.count:" + m_listBaseAvatart.Count);
		for (int i = 0; i < m_listBaseAvatart.Count; i++)
		{
			BaseAvatar avatar = m_listBaseAvatart[i];
			IxbeLix.AvatarDiyEquipSpecialEffects effects = null;
			if (avatar == null)
			{
				continue;
			}
			// In evolve mode every piece gets an effects object whose EffectId is the highest
			// evolution found for its SpecilEvoID. When none is found the error is logged and the
			// piece is still worn with default effects. In normal mode effects stays null.
			if (needEvo)
			{
				NewEvolve evolve = EvolutionMgr.GetInstance().GetMaxEvoLv(avatar, avatar.SpecilEvoID);
				effects = new IxbeLix.AvatarDiyEquipSpecialEffects();
				if (evolve != null)
				{
					effects.EffectId = evolve.ID;
				}
				else
				{
					ClientLog.Instance.LogErrorEx(string.Concat(new object[] { "can not found evo,avatar:", avatar.NId, ",evoId:", avatar.SpecilEvoID }));
				}
			}
			ClientLog.Instance.LogEx("avatarIndex.NId:" + avatar.NId);
			PlayerControl.GetInstance().PutOnAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, avatar.NId, null, effects);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetAvatar()
	{
		// Copies the live player's sex, model, shown avatars, stature, VIP avatars and badges onto
		// the preview model; nothing changes when there is no controlled player.
		ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
		if (player == null)
		{
			return;
		}
		if (m_UIData == null || m_UIData.playerAvtCtrl == null)
		{
			return;
		}
		m_UIData.playerAvtCtrl.RefreshAvatar(player.PlayerSex, player.ModelId, 0, player.GetShowAvatarInfoList(true), player.StatureStage, player.GetVipAvatarInfoList(), player.CharId, player.badgeList, null);
		// Applies the ride/wing display type configured for the preview UI, queried with argument
		// 1.
		m_UIData.playerAvtCtrl.SetPlayerShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.PreviewUI, 1));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUI()
	{
		// Drops entries from an earlier opening so SetupSuitGroup does not append to stale ones.
		m_listSuitItem.Clear();
		ClientLog.Instance.LogEx("OnInitMainUI");
		// The UI data must be bound to the window object before any of its flags below are
		// written.
		m_UIData.Init(m_UIObject);
		m_UIData.tabCtrl_Active = false;
		m_UIData.itemCopy_Active = false;
		m_id = PreviewMgr.GetInstance().GetId();
		m_type = PreviewMgr.GetInstance().GetItemType();
		m_timeType = PreviewMgr.GetInstance().GetTimeType();
		m_listBaseAvatart = PreviewMgr.GetInstance().GetSuitList();
		ClientLog.Instance.LogEx("m_listBaseAvatart.cout:" + m_listBaseAvatart.Count);
		// Only item, fashion and badge prizes change the model; any other type still gets its
		// details filled below.
		switch (m_type)
		{
			case IxbeLix.PrizeTypeBase.ITEMPRIZE:
				ShowBaseAvatar();
				break;
			case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
				ShowFashion();
				break;
			case IxbeLix.PrizeTypeBase.BADGEPRIZE:
				ShowBadge();
				break;
		}
		SetupItemDetail(m_id, m_type, m_timeType);
		SetupSuitGroup();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetupSuitGroup()
	{
		if (m_UIData == null)
		{
			return;
		}
		if (m_UIData.goSuitGroup == null || null == m_UIData.gridRoot || null == m_UIData.itemCopy)
		{
			return;
		}
		// A suit of fewer than two pieces needs no selector, so the group is hidden.
		if (m_listBaseAvatart == null || m_listBaseAvatart.Count < 2)
		{
			m_UIData.goSuitGroup_Active = false;
			return;
		}
		m_UIData.goSuitGroup_Active = true;
		int count = m_listBaseAvatart.Count;
		for (int i = 0; i < count; i++)
		{
			BaseAvatar avatar = m_listBaseAvatart[i];
			if (avatar == null)
			{
				continue;
			}
			// Each entry is a clone of the itemCopy template placed under gridRoot.
			GameObject item = NGUITools.AddCloneChild(m_UIData.gridRoot.gameObject, m_UIData.itemCopy.gameObject, false);
			if (item == null)
			{
				continue;
			}
			PreviewSuitItem_UIData itemData = new PreviewSuitItem_UIData();
			itemData.Init(item);
			UIItemContent content = item.GetComponent<UIItemContent>();
			if (content == null)
			{
				continue;
			}
			content.Init(avatar.NId, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
			item.SetActive(true);
			// Only the first entry starts highlighted.
			itemData.goSelectBack_Active = i == 0;
			if (itemData.monoEvent != null)
			{
				// This index comes back to OnSelectSuit as the selected position.
				itemData.monoEvent.SetProgramParam1(i);
			}
			m_listSuitItem.Add(itemData);
		}
		// The grid is laid out once, after all clones have been added.
		m_UIData.gridRoot.Reposition();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void SetupItemDetail(Int32 id, IxbeLix.PrizeTypeBase type, IxbeLix.EValidTimeType time)
	{
		if (m_UIData == null)
		{
			return;
		}
		// Element 2 of the returned array is used as the description text.
		string[] awardInfo = CommonAwardManager.GetAwardNameAndIconName(id, type);
		string desc = awardInfo[2];
		object template = null;
		// MAX means no time limit and gives an empty label; any other value is passed to
		// GetTimeLimitStr as its integer value.
		string timeStr = time == IxbeLix.EValidTimeType.MAX ? string.Empty : GlobalFunction.GetTimeLimitStr((int)time);
		// Both flags are cleared first, so a previously shown avatar cannot leave them on for a
		// later non-avatar prize.
		m_UIData.goCanEvo_Active = false;
		m_UIData.goCanGift_Active = false;
		switch (type)
		{
			case IxbeLix.PrizeTypeBase.BADGEPRIZE:
				template = DataLoader.GetInstance().GetBadge(id);
				break;
			case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
				template = DataLoader.GetInstance().GetFashionCenter(id);
				break;
			case IxbeLix.PrizeTypeBase.NUMBERPRIZE:
			case IxbeLix.PrizeTypeBase.ITEMPRIZE:
				template = Item.GetRealItem(id);
				// Only an object whose exact runtime type is BaseAvatar sets the flags: gift from
				// CanGift, evolve when EvoLevelMax is above zero.
				if (template != null && typeof(BaseAvatar) == template.GetType())
				{
					m_UIData.goCanGift_Active = ((BaseAvatar)template).CanGift;
					m_UIData.goCanEvo_Active = ((BaseAvatar)template).EvoLevelMax > 0;
				}
				break;
		}
		m_UIData.lblDesc_Text = desc;
		m_UIData.lblTime_Text = timeStr;
		// The time row shows only for the window's own id, so a selected suit piece with another
		// id hides it.
		m_UIData.goTime_Active = m_id == id;
		// With no template the labels are already updated but the item icon keeps its previous
		// content.
		if (template == null)
		{
			return;
		}
		if (m_UIData.uiItemContent != null)
		{
			m_UIData.uiItemContent.Init(id, timeStr, type);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowBadge()
	{
		ResetAvatar();
		Badge badge = DataLoader.GetInstance().GetBadge(m_id);
		if (badge == null)
		{
			ClientLog.Instance.LogErrorEx("============>> bd == null m_id: " + m_id);
			return;
		}
		// A throwaway BadgeInfo marked not new, not worn and with ValidTime -1 is enough to draw
		// the badge on the preview model.
		IxbeLix.BadgeInfo info = new IxbeLix.BadgeInfo();
		info.BadgeId = badge.BadgeID;
		info.Position = (byte)badge.Position;
		info.IsNew = false;
		info.HasPutOn = false;
		info.ValidTime = -1L;
		if (m_UIData.playerAvtCtrl != null && m_UIData.playerAvtCtrl.AvatarPlayer != null)
		{
			BadgeMgr.GetInstance().ChangeThePlayerBadge(m_UIData.playerAvtCtrl.AvatarPlayer, info);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowFashion()
	{
		FashionCenter template = DataLoader.GetInstance().GetFashionCenter(m_id);
		if (template == null)
		{
			return;
		}
		// Styles accepted by BShowPriview are drawn on the avatar; any other style hides the
		// avatar and shows its sample resource as a UI asset instead.
		bool showOnAvatar = BShowPriview((IxbeLix.FashionSubType)template.Style);
		m_UIData.avtParent_Active = showOnAvatar;
		if (!showOnAvatar)
		{
			// The previous asset is unloaded while its name is still stored, before the name is
			// replaced.
			ClearFashionAsset();
			m_previewUISzname = template.SampleResource;
			// When the load request is refused, the preview container is hidden; otherwise
			// ShowFashionPreview runs as the load callback.
			if (!UIAssetManager.GetInstance().LoadExtUIAsset(m_previewUISzname, new AssetLoadCallback(ShowFashionPreview), new AssetDownloadProgress(LoadFashionProgress), ParamData.Empty))
			{
				m_UIData.FashionCenterPreview_Active = false;
			}
			return;
		}
		ResetAvatar();
		ShowItemEffect(template);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearFashionAsset()
	{
		if (!string.IsNullOrEmpty(m_previewUISzname))
		{
			UIAssetManager.GetInstance().DeleteAsset(m_previewUISzname, true);
			m_previewUISzname = string.Empty;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void LoadFashionProgress(String szName, Single fProgress, bool bBeginDown)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowFashionPreview(AssetInfo pInfo, ParamData Param)
	{
		if (pInfo == null || null == pInfo.ResObject)
		{
			return;
		}
		// Only one preview instance is kept; the earlier one is destroyed before the new one is
		// created.
		if (null != m_previewUIObject)
		{
			UnityEngine.Object.Destroy(m_previewUIObject);
		}
		m_UIData.FashionCenterPreview_Active = true;
		m_previewUIObject = UnityEngine.Object.Instantiate(pInfo.ResObject) as GameObject;
		// Local scale and position are saved and restored because assigning transform.parent keeps
		// the world transform, which would otherwise change these local values.
		Vector3 scale = m_previewUIObject.transform.localScale;
		Vector3 position = m_previewUIObject.transform.localPosition;
		m_previewUIObject.transform.parent = m_UIData.FashionCenterPreview.transform;
		m_previewUIObject.transform.localPosition = position;
		m_previewUIObject.transform.localScale = scale;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private Boolean BShowPriview(IxbeLix.FashionSubType stype)
	{
		// True for exactly seven subtypes, the ones ShowItemEffect can draw on or around the
		// avatar.
		return stype == IxbeLix.FashionSubType.BUSINESS_CARD_ROLE
			|| stype == IxbeLix.FashionSubType.DANCE_ENTER_EFFECT
			|| stype == IxbeLix.FashionSubType.DANCE_ENTER_ACTION
			|| stype == IxbeLix.FashionSubType.DANCE_HAND_EFFECT
			|| stype == IxbeLix.FashionSubType.DANCE_FOOT_EFFECT
			|| stype == IxbeLix.FashionSubType.BUSINESS_CARD_BG
			|| stype == IxbeLix.FashionSubType.DJ_DESK;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowItemEffect(FashionCenter template)
	{
		if (template == null)
		{
			return;
		}
		if (m_UIData.playerAvtCtrl == null || m_UIData.playerAvtCtrl.AvatarPlayer == null || m_UIData.avtParent == null || m_UIData.mBgEffectPriview == null)
		{
			return;
		}
		// Rotation is reset on each call so the foot-effect tilt below does not carry over to
		// other styles.
		m_UIData.playerAvtCtrl.AvatarPlayer.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		int templateId = template.ID;
		switch ((IxbeLix.FashionSubType)template.Style)
		{
			case IxbeLix.FashionSubType.BUSINESS_CARD_BG:
				FashionCenterMgr.GetInstance().ShowBusinessCardBgEffect(m_UIData.mBgEffectPriview.transform, templateId, false, 10f);
				break;
			case IxbeLix.FashionSubType.BUSINESS_CARD_ROLE:
			case IxbeLix.FashionSubType.DANCE_ENTER_EFFECT:
				// The old role effect is removed first so repeated calls do not stack effects on
				// avatar parent.
				FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_UIData.avtParent.transform);
				FashionCenterMgr.GetInstance().ShowBusinessRoleEffect(m_UIData.avtParent.transform, templateId, false, 10, ELayer.UI2D);
				break;
			case IxbeLix.FashionSubType.DANCE_ENTER_ACTION:
				// For enter actions SampleResource holds a number, parsed here as the action id.
				FashionCenterMgr.GetInstance().ShowPlayerEnterAct(m_UIData.playerAvtCtrl.AvatarPlayer, GlobalFunction.ParseInt(template.SampleResource));
				break;
			case IxbeLix.FashionSubType.DANCE_FOOT_EFFECT:
				// The model is tilted 350 degrees around x before the foot effect is shown.
				m_UIData.playerAvtCtrl.AvatarPlayer.transform.localRotation = Quaternion.Euler(350f, 0f, 0f);
				FashionCenterMgr.GetInstance().ShowPlayerFootEffect(m_UIData.playerAvtCtrl.AvatarPlayer, template.SampleResource, ELayer.UI2D, true);
				break;
			case IxbeLix.FashionSubType.DANCE_HAND_EFFECT:
				FashionCenterMgr.GetInstance().ShowPlayerHandEffect(m_UIData.playerAvtCtrl.AvatarPlayer, template.SampleResource, ELayer.UI2D);
				break;
			case IxbeLix.FashionSubType.DJ_DESK:
				// Resource parsed to 0 takes the DJ desk part off; any other value is put on as
				// the desk avatar id.
				int deskId = GlobalFunction.ParseInt(template.Resource);
				if (deskId == 0)
				{
					m_PlayerControl.TakeOffAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, EAvatarParts.DJ_Desk);
				}
				else
				{
					m_PlayerControl.PutOnAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, deskId, null, null);
				}
				break;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowBaseAvatar()
	{
		BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(m_id);
		// A positive SpecilEvoID selects the evolved look and shows the tab control for switching
		// between the evolved and normal looks; the handlers are called with null since neither
		// reads its parameter.
		if (avatar != null && avatar.SpecilEvoID > 0)
		{
			OnShowEvo(null);
			m_UIData.tabCtrl_Active = true;
		}
		else
		{
			OnShowNormal(null);
			m_UIData.tabCtrl_Active = false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnInitMainUIResources()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDestroyUI()
	{
		m_listSuitItem.Clear();
		ClearFashionAsset();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[MonoToScriptFunAttribute("GUIPreview.OnCloseActivity")]
	private void OnCloseActivity(MonoToScriptBase pMonoParam)
	{
		ClientLog.Instance.LogEx("OnCloseActivity");
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.PreviewUI);
	}

	// Fields
    private GUIPreviewData m_UIData = new GUIPreviewData();
    private static GUICat m_Instance;
    private Int32 m_id;
    private IxbeLix.PrizeTypeBase m_type;
    private IxbeLix.EValidTimeType m_timeType;
    private List<BaseAvatar> m_listBaseAvatart;
    /// <summary>
    /// Name of the currently loaded sample UI asset; ClearFashionAsset sets it to empty after
    /// unloading.
    /// </summary>
    private String m_previewUISzname;
    /// <summary>
    /// Instance of the loaded sample asset, parented under FashionCenterPreview.
    /// </summary>
    private GameObject m_previewUIObject;
    /// <summary>
    /// Suit selector entries in creation order; OnSelectSuit matches its index against positions in
    /// this list.
    /// </summary>
    private List<PreviewSuitItem_UIData> m_listSuitItem = new List<PreviewSuitItem_UIData>();
}
