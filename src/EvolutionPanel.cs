/*
 * Controls an item evolution screen: a scrolling list of avatar items, an effect picker or an
 * upgrade view for the chosen item, level preview buttons and hue, saturation and brightness
 * sliders, all previewed on a try-on avatar. InitView wires the UI callbacks, events and sliders
 * and builds eight recycled list slots; OnUpdateAvtList then fills the list and creates one
 * EvoEditData draft per item ID. Selecting an item, an effect or a preview level edits that draft
 * and redraws the preview effect through the dance player, which loads particle assets
 * asynchronously. EvolveSuccessHandler and EvolveResetSuccess commit or reset the draft, and
 * SetVisible(false) and Destroy tear the shared state down.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

public class EvolutionPanel
{
	/// <summary>
	/// Values match the integer channel parameter sent by the channel tabs: OnclickChannelTab maps
	/// 1 to the avatar list and 2 to the deco list.
	/// </summary>
	public enum EvolutionChannelType
	{
		Avatar = 1,
		Deco
	}

	/// <summary>
	/// Channel last shown, used to ignore repeated clicks on the current tab; reset to Avatar on
	/// hide and in Destroy.
	/// </summary>
	private EvolutionPanel.EvolutionChannelType m_curChannel;

	/// <summary>
	/// Set by InitView and cleared by Destroy; handlers such as OnUpdateAvtList and SetNextEvoData
	/// use it without a null check.
	/// </summary>
	private SynthSystem_UIData m_uiData;

	/// <summary>
	/// Dance player of the try-on avatar; every preview effect clear, load and colour call in this
	/// class goes through it.
	/// </summary>
	private DancePlayer m_dancePlayer;

	private AvatarTryOn m_avtTryOn;

	/// <summary>
	/// Gates OnPlayerAspectLoadOK so aspect updates are ignored while the panel is hidden.
	/// </summary>
	private bool m_visible;

	/// <summary>
	/// Write-only toggle that does nothing while m_uiData is null.
	/// </summary>
	public bool ActiveMainPanel
	{
		set
		{
			if (this.m_uiData != null)
			{
				this.m_uiData.evolutionMainGO_Active = value;
			}
		}
	}

	public bool ActiveReturnBtn
	{
		set
		{
			if (this.m_uiData != null)
			{
				this.m_uiData.returnBtn_Evo_Active = value;
			}
		}
	}

	private EvolutionDetailPanel m_detailPanel = new EvolutionDetailPanel();

	private EvolutionResetPanel m_resetPanel = new EvolutionResetPanel();

	/// <summary>
	/// Effect picker entries for the selected item, rebuilt by InitEvoEffectList and destroyed by
	/// ClearEffectItemList.
	/// </summary>
	private List<EvolutionEffectItem> m_effectItemList = new List<EvolutionEffectItem>();

	/// <summary>
	/// Fixed pool of m_maxVisibleItemCount slots that are rotated and refilled while scrolling;
	/// slot i shows data index m_curFirstVisibleIndex + i, so it only ever holds items currently in
	/// view.
	/// </summary>
	private List<EvolutionAvtItem> m_avtItemList = new List<EvolutionAvtItem>();

	/// <summary>
	/// Slot of the item being edited; null until a selection, and again after hide, a channel
	/// change or ResetAvt(true).
	/// </summary>
	private EvolutionAvtItem m_selectedEvolveItem;

	/// <summary>
	/// ID of the item last selected, 0 for none; OnSelectedEvolveItem ignores a click on this ID,
	/// and RepositionAvtList uses it to re-mark the selected slot after scrolling.
	/// </summary>
	private long m_lastSelectedId;

	private BaseIconDisplay m_nowEvoIcon = new BaseIconDisplay();

	private BaseIconDisplay m_nextEvoIcon = new BaseIconDisplay();

	/// <summary>
	/// Set by every slider callback; SetHSBValue clears it before writing slider values so it can
	/// tell whether those writes already pushed a colour.
	/// </summary>
	private bool m_isHSBValueChanged;

	/// <summary>
	/// Level preview buttons in level order, index 0 to 8, filled by InitView; an index in this
	/// list is a preview level.
	/// </summary>
	private List<GameObject> m_lvBtnsList = new List<GameObject>();

	/// <summary>
	/// Full item list from the last update event; the pooled slots show a window of it.
	/// </summary>
	private List<AvatarItem> m_evoAvtDataList = new List<AvatarItem>();

	private Transform m_dragPanelTrans;

	/// <summary>
	/// Drag panel x at InitView, the zero point for scroll distance in OnAvtListPanelMove.
	/// </summary>
	private float m_dragPanelInitX;

	private int m_maxVisibleItemCount = 8;

	/// <summary>
	/// Data index shown by the first slot; OnAvtListPanelMove keeps it between 0 and the item count
	/// minus m_maxVisibleItemCount.
	/// </summary>
	private int m_curFirstVisibleIndex;

	/// <summary>
	/// Draft edits per item instance ID; entries are added once per ID on list updates and kept
	/// through later updates, scrolling and channel switches, until SetVisible(false) clears them.
	/// </summary>
	private Dictionary<long, EvoEditData> m_editDataDic = new Dictionary<long, EvoEditData>();

	/// <summary>
	/// Item IDs whose preview OnPlayerAspectLoadOK has already refreshed; emptied on selection,
	/// evolve, reset and visibility change so the next aspect update refreshes them again.
	/// </summary>
	private List<long> m_loadAssetsIdList = new List<long>();

	/// <summary>
	/// Returns null for an ID that no list update has registered, or after the panel was hidden.
	/// </summary>
	public EvoEditData GetEvoEditData(long instanceId)
	{
		if (this.m_editDataDic != null && this.m_editDataDic.ContainsKey(instanceId))
		{
			return this.m_editDataDic[instanceId];
		}
		return null;
	}

	/// <summary>
	/// Maps slider 0..1 to hue -180..180 with 0.5 as the centre; e.g. 0.75 gives 0.25 * 360 = 90.
	/// </summary>
	private float GetSlider2HueValue(float sliderValue)
	{
		return (sliderValue - 0.5f) * 360f;
	}

	/// <summary>
	/// Maps slider 0..1 to -1..1 and serves both saturation and brightness; e.g. 0.25 gives -0.25 *
	/// 2 = -0.5.
	/// </summary>
	private float GetSlider2BrightnessValue(float sliderValue)
	{
		return (sliderValue - 0.5f) * 2f;
	}

	/// <summary>
	/// Inverse of GetSlider2HueValue: hue 90 gives 90 / 360 + 0.5 = 0.75.
	/// </summary>
	private float GetHue2SliderValue(float value)
	{
		return value / 360f + 0.5f;
	}

	/// <summary>
	/// Inverse of GetSlider2BrightnessValue, also used for saturation: -0.5 gives -0.25 + 0.5 =
	/// 0.25.
	/// </summary>
	private float GetBrightness2SliderValue(float value)
	{
		return value / 2f + 0.5f;
	}

	/// <summary>
	/// Searches only the pooled slots and matches ItemTableID rather than the instance ID, so an
	/// item scrolled out of view yields null; with several matches the first slot in pool order
	/// wins.
	/// </summary>
	public GameObject GetItemObjectByBaseId(int iItemId)
	{
		if (this.m_avtItemList != null)
		{
			for (int i = 0; i < this.m_avtItemList.Count; i++)
			{
				EvolutionAvtItem evolutionAvtItem = this.m_avtItemList[i];
				if (evolutionAvtItem != null)
				{
					if (evolutionAvtItem.avtItem != null && evolutionAvtItem.avtItem.ItemTableID == iItemId)
					{
						return evolutionAvtItem.itemGO;
					}
				}
			}
		}
		return null;
	}

	public bool GetVisible()
	{
		return this.m_visible;
	}

	public int GetEvoAvtDataCount()
	{
		return this.m_evoAvtDataList.Count;
	}

	/// <summary>
	/// Keeps both the try-on avatar and its dance player; a null argument leaves the previous pair
	/// in place.
	/// </summary>
	public void SetDancePlayer(AvatarTryOn tryOnAvt)
	{
		if (tryOnAvt == null)
		{
			return;
		}
		this.m_avtTryOn = tryOnAvt;
		this.m_dancePlayer = tryOnAvt.getDancePlayer();
	}

	/// <summary>
	/// RemoveEvent builds delegates on the same methods of this instance, which compare equal to
	/// the ones registered here.
	/// </summary>
	private void AddEvent()
	{
		EventMgr.Instance.RegisterEvent(EEventType.Synth_Update_EvolutionAvtList, new HandleEvent(this.OnUpdateAvtList));
		EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.OnPlayerAspectLoadOK));
	}

	private void RemoveEvent()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.Synth_Update_EvolutionAvtList, new HandleEvent(this.OnUpdateAvtList));
		EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, new HandleEvent(this.OnPlayerAspectLoadOK));
	}

	/// <summary>
	/// Runs on the UpdatePlayerAspect event while visible. It walks each part index from 0 to 51,
	/// finds the pooled slot showing the item worn there, and for each item ID not yet in
	/// m_loadAssetsIdList clears the old preview effect and draws the current one. Only items in
	/// view are found, since the search covers the slots alone.
	/// </summary>
	private void OnPlayerAspectLoadOK(object param)
	{
		if (!this.m_visible)
		{
			return;
		}
		if (this.m_avtTryOn == null)
		{
			return;
		}
		if (this.m_dancePlayer == null || this.m_selectedEvolveItem == null || this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		for (int i = 0; i < 52; i++)
		{
			AvatarItem equippedItem = this.m_avtTryOn.GetWardrobePlayerEquipByPart((EAvatarParts)i);
			if (equippedItem != null)
			{
				for (int j = 0; j < this.m_avtItemList.Count; j++)
				{
					EvolutionAvtItem evolutionAvtItem = this.m_avtItemList[j];
					if (evolutionAvtItem != null)
					{
						// The ID list makes each item refresh once per cycle, even if the event
						// fires again or several parts report the same item.
						if (evolutionAvtItem.avtItem != null && evolutionAvtItem.avtItem.ID == equippedItem.ID && !this.m_loadAssetsIdList.Contains(equippedItem.ID))
						{
							this.m_loadAssetsIdList.Add(equippedItem.ID);
							EvoEditData evoEditData = this.GetEvoEditData(equippedItem.ID);
							if (this.m_dancePlayer != null)
							{
								if (evolutionAvtItem.avtItem.AvatarBase != null && evoEditData != null)
								{
									PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, evolutionAvtItem.avtItem.AvatarBase, evoEditData.previewEffectId);
								}
							}
							this.SetPreviewEvoEffect(evolutionAvtItem);
							// Stops at the first matching slot for this part.
							break;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Handles the list update event. Null or empty input shows the no-items tip, hides the list,
	/// preview and buttons and centres the three sliders at 0.5, which maps to 0 on each scale.
	/// Otherwise it stores the list, adds a draft for each new ID, redraws the slots from the
	/// current scroll index, snaps the panel back and, if nothing is selected yet, clicks the first
	/// grid entry.
	/// </summary>
	private void OnUpdateAvtList(object obj)
	{
		List<AvatarItem> avatarItems = obj as List<AvatarItem>;
		if (avatarItems == null || avatarItems.Count <= 0)
		{
			this.m_uiData.noItemTips_Evo_Active = true;
			this.m_uiData.evoAvtListPanelGO_Active = false;
			this.m_uiData.evoLvPreviewGO_Active = false;
			this.m_uiData.evoGoBtn_Active = false;
			this.m_uiData.eovResetGoBtn_Active = false;
			this.m_uiData.evoHueSlider_sliderValue = 0.5f;
			this.m_uiData.evoSaturationSlider_sliderValue = 0.5f;
			this.m_uiData.evoBrightnessSlider_sliderValue = 0.5f;
		}
		else
		{
			this.m_uiData.evoGoBtn_Active = true;
			this.m_uiData.evoLvPreviewGO_Active = true;
			this.m_uiData.evoAvtListPanelGO_Active = true;
			this.m_uiData.noItemTips_Evo_Active = false;
			this.m_evoAvtDataList = avatarItems;
			for (int i = 0; i < this.m_evoAvtDataList.Count; i++)
			{
				AvatarItem avatarItem = this.m_evoAvtDataList[i];
				if (avatarItem != null)
				{
					// Existing drafts are kept, so edits on an item survive a list refresh.
					if (!this.m_editDataDic.ContainsKey(avatarItem.ID))
					{
						this.m_editDataDic[avatarItem.ID] = new EvoEditData(avatarItem);
					}
				}
			}
			this.RepositionAvtList();
			if (this.m_uiData.evoAvtList_DragPanel != null)
			{
				this.m_uiData.evoAvtList_DragPanel.ResetPositionToInit();
			}
			if (this.m_uiData.evoAvtListTabCtrl != null)
			{
				this.m_uiData.evoAvtListTabCtrl.RefreshChild();
				// An existing selection is left alone; only a list with no selection auto-selects
				// its first entry.
				if (this.m_selectedEvolveItem == null)
				{
					if (this.m_uiData.evoAvtListGrid != null && this.m_uiData.evoAvtListGrid.TransList != null && this.m_uiData.evoAvtListGrid.TransList.Count > 0)
					{
						this.m_uiData.evoAvtListTabCtrl.PerformClickByObject(this.m_uiData.evoAvtListGrid.TransList[0].gameObject, true, false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Switches between the avatar and deco channels. A click on the current channel does nothing;
	/// otherwise effect entries and slot data are cleared, selection and scroll reset, and
	/// EvolutionMgr is asked to refresh for channel 1 or 2. Other values change m_curChannel but
	/// request nothing. Drafts in m_editDataDic are not cleared here.
	/// </summary>
	private void OnclickChannelTab(MonoToScriptBase MonoParam)
	{
		int channelParam = MonoParam.GetUIParam1Int(0);
		EvolutionPanel.EvolutionChannelType channel = (EvolutionPanel.EvolutionChannelType)channelParam;
		if (channel == this.m_curChannel)
		{
			return;
		}
		this.m_curChannel = channel;
		this.ClearEffectItemList();
		if (this.m_avtItemList != null)
		{
			foreach (EvolutionAvtItem item in this.m_avtItemList)
			{
				item.ClearData();
			}
		}
		this.m_uiData.evoMaxLvTips_Active = false;
		this.m_selectedEvolveItem = null;
		this.m_curFirstVisibleIndex = 0;
		this.m_lastSelectedId = 0L;
		if (channelParam == 1)
		{
			EvolutionMgr.GetInstance().UpdateEvolutionPanel(EvolutionMgr.SubTabType.Avatar);
		}
		else if (channelParam == 2)
		{
			EvolutionMgr.GetInstance().UpdateEvolutionPanel(EvolutionMgr.SubTabType.Deco);
		}
	}

	/// <summary>
	/// Handles a click on a list slot. The ID is looked up among the pooled slots; an unknown ID or
	/// the ID already selected does nothing. An item with EvoLv above 0 gets the upgrade view, any
	/// other the effect picker. Level buttons and the preview level are set up only when the item
	/// has evoDiyData, and the try-on avatar is dressed in the item last.
	/// </summary>
	private void OnSelectedEvolveItem(MonoToScriptBase MonoParam)
	{
		long itemId = MonoParam.GetProgramParam1Long(0L);
		EvolutionAvtItem evolutionAvtItem = null;
		for (int i = 0; i < this.m_avtItemList.Count; i++)
		{
			EvolutionAvtItem item = this.m_avtItemList[i];
			if (item != null)
			{
				if (item.avtItem != null)
				{
					if (item.avtItem.ID == itemId)
					{
						evolutionAvtItem = item;
						break;
					}
				}
			}
		}
		if (evolutionAvtItem != null)
		{
			if (itemId != this.m_lastSelectedId)
			{
				this.m_selectedEvolveItem = evolutionAvtItem;
				IxbeLix.AvatarDiyEquipSpecialEffects evoDiyData = evolutionAvtItem.avtItem.evoDiyData;
				// A null evoDiyData also leads to the effect picker.
				if (evoDiyData != null && evoDiyData.EvoLv > 0)
				{
					this.SetEvoUpgradeInfo();
				}
				else
				{
					this.SetEvoEffectListInfo();
				}
				// m_lastSelectedId is only recorded inside this block, so an item without
				// evoDiyData can be clicked again and runs the whole path again.
				if (this.m_selectedEvolveItem.avtItem.evoDiyData != null)
				{
					this.m_selectedEvolveItem.Selected = true;
					this.m_lastSelectedId = this.m_selectedEvolveItem.avtItem.ID;
					EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
					if (evoEditData == null)
					{
						return;
					}
					this.SetPreviewLvBtnGroup(this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv);
					this.SetPreviewLvBtnSelected(evoEditData.previewLv, false);
				}
				// Emptied before dressing the avatar so the next OnPlayerAspectLoadOK refreshes
				// this item's preview again.
				this.m_loadAssetsIdList.Clear();
				if (this.m_avtTryOn != null)
				{
					this.m_avtTryOn.TryOnAvtInstance(evolutionAvtItem.avtItem);
				}
			}
		}
	}

	/// <summary>
	/// Upgrade view for an item already evolved: hides the effect picker, shows the reset button
	/// and prepares the next-level draft.
	/// </summary>
	private void SetEvoUpgradeInfo()
	{
		this.m_uiData.evoEffectListGO_Active = false;
		this.m_uiData.evoEffectUpgradeGO_Active = true;
		this.m_uiData.eovResetGoBtn_Active = true;
		this.SetNextEvoData();
	}

	/// <summary>
	/// Fills the current level from the config for (base, EffectId, EvoLv) and the next from EvoLv
	/// + 1. At or above the real maximum it hides the upgrade controls and shows the max-level tip;
	/// otherwise it shows them and, when a next config exists, writes that config's ID and level
	/// into the draft, which ShowDetailPanel later passes on. E.g. EvoLv 2 with real max 5 puts
	/// level 3's config into the draft.
	/// </summary>
	private void SetNextEvoData()
	{
		if (this.m_selectedEvolveItem == null || this.m_selectedEvolveItem.avtItem == null || this.m_selectedEvolveItem.avtItem.evoDiyData == null)
		{
			return;
		}
		AvatarDiyEquipSpecialEffects evoDiyData = this.m_selectedEvolveItem.avtItem.evoDiyData;
		NewEvolve evoLvConf = EvolutionMgr.GetInstance().GetAvtEvoLvConf(this.m_selectedEvolveItem.avtItem.AvatarBase, this.m_selectedEvolveItem.avtItem.evoDiyData.EffectId, evoDiyData.EvoLv);
		NewEvolve nextEvoLvConf = EvolutionMgr.GetInstance().GetAvtEvoLvConf(this.m_selectedEvolveItem.avtItem.AvatarBase, this.m_selectedEvolveItem.avtItem.evoDiyData.EffectId, evoDiyData.EvoLv + 1);
		if (evoLvConf != null)
		{
			if (this.m_nowEvoIcon != null)
			{
				this.m_nowEvoIcon.SetIcon(evoLvConf.EffectsIcon);
			}
			this.m_uiData.nowEvoName_Text = evoLvConf.EffectsName;
			this.m_uiData.nowEvoLv_Text = evoLvConf.Level.ToString();
		}
		int evoRealMaxLv = this.GetEvoRealMaxLv();
		// The max check runs before the null check on nextEvoLvConf, so a maxed item shows the tip
		// whether or not a next config exists.
		if (this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv >= evoRealMaxLv)
		{
			this.m_uiData.evoGoBtn_Active = false;
			this.m_uiData.evoUpgradeListGO_Active = false;
			this.m_uiData.evoArrowGO_Active = false;
			this.m_uiData.evoMaxLvTips_Active = true;
			string tips = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.Synth_Evo_Max_Lv_Tips);
			tips = StringFormat.Format(tips, new object[]
			{
				this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv
			});
			this.m_uiData.evoMaxLvTips_Text = tips;
			return;
		}
		this.m_uiData.evoGoBtn_Active = true;
		this.m_uiData.evoUpgradeListGO_Active = true;
		this.m_uiData.evoArrowGO_Active = true;
		this.m_uiData.evoMaxLvTips_Active = false;
		// With no next config the controls stay shown and the next-level texts keep their previous
		// values.
		if (nextEvoLvConf == null)
		{
			return;
		}
		if (this.m_nextEvoIcon != null)
		{
			this.m_nextEvoIcon.SetIcon(nextEvoLvConf.EffectsIcon);
		}
		this.m_uiData.nextEvoName_Text = nextEvoLvConf.EffectsName;
		this.m_uiData.nextEvoLv_Text = nextEvoLvConf.Level.ToString();
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		evoEditData.evoDIYData.EffectId = nextEvoLvConf.ID;
		evoEditData.evoDIYData.EvoLv = (byte)nextEvoLvConf.Level;
	}

	/// <summary>
	/// Hides every level button, then shows indices 0 through the real maximum inclusive and moves
	/// the current-level tag onto button nowEvoLv. E.g. real max 3 shows buttons 0 to 3; preview
	/// level 0 only reapplies colours. Returns the real maximum, or 0 when selection, base or draft
	/// is missing, in which case the buttons are left untouched.
	/// </summary>
	private int SetPreviewLvBtnGroup(int nowEvoLv)
	{
		if (this.m_selectedEvolveItem == null)
		{
			return 0;
		}
		if (this.m_selectedEvolveItem.avtItem == null || this.m_selectedEvolveItem.avtItem.AvatarBase == null)
		{
			return 0;
		}
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return 0;
		}
		this.HideEvoLvBtns();
		int evoRealMaxLv = this.GetEvoRealMaxLv();
		for (int i = 0; i < this.m_lvBtnsList.Count; i++)
		{
			GameObject lvBtn = this.m_lvBtnsList[i];
			// Buttons past the end of the list are never shown, so a real maximum above 8 still
			// shows only the nine buttons.
			if (lvBtn != null && i <= evoRealMaxLv)
			{
				lvBtn.SetActive(true);
			}
			if (i == nowEvoLv)
			{
				Vector3 localPosition = lvBtn.transform.localPosition;
				if (this.m_uiData.nowEvoTag != null)
				{
					this.m_uiData.nowEvoTag.transform.localPosition = localPosition;
				}
			}
		}
		return evoRealMaxLv;
	}

	/// <summary>
	/// Real maximum level: the base item's EvoLevelMax capped by how many level configs exist for
	/// the draft's previewEffectId. E.g. EvoLevelMax 8 with 5 configs gives 5. Returns 0 when
	/// selection, base, draft or config list is missing.
	/// </summary>
	private int GetEvoRealMaxLv()
	{
		if (this.m_selectedEvolveItem == null)
		{
			return 0;
		}
		if (this.m_selectedEvolveItem.avtItem == null || this.m_selectedEvolveItem.avtItem.AvatarBase == null)
		{
			return 0;
		}
		int evoLevelMax = this.m_selectedEvolveItem.avtItem.AvatarBase.EvoLevelMax;
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return 0;
		}
		List<NewEvolve> avtPartEvoConfList = EvolutionMgr.GetInstance().GetAvtPartEvoConfList(this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId, false);
		if (avtPartEvoConfList == null)
		{
			return 0;
		}
		if (avtPartEvoConfList.Count < evoLevelMax)
		{
			evoLevelMax = avtPartEvoConfList.Count;
		}
		return evoLevelMax;
	}

	/// <summary>
	/// Effect picker view for an item not yet evolved. It rebuilds the effect entries, sets the
	/// draft level to 1 and picks an entry: the first grid entry when the draft has no preview
	/// effect, else the entry whose config shares GroupID, LegType, SuitType and SpecilType with
	/// the current preview effect. Matching on those fields rather than on ID is needed because
	/// LoadPreviewEvoEffectAssets replaces previewEffectId with a per-level config ID.
	/// </summary>
	private void SetEvoEffectListInfo()
	{
		this.m_uiData.evoGoBtn_Active = true;
		this.m_uiData.evoEffectListGO_Active = true;
		this.m_uiData.evoEffectUpgradeGO_Active = false;
		this.m_uiData.eovResetGoBtn_Active = false;
		this.InitEvoEffectList();
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		evoEditData.evoDIYData.EvoLv = 1;
		if (this.m_uiData.evoEffectListTabCtrl != null && this.m_uiData.evoEffectListGrid != null && this.m_uiData.evoEffectListGrid.TransList.Count > 0)
		{
			GameObject effectItemObject = null;
			// The first entry's effect ID is read from its click component and becomes both the
			// draft effect and the preview effect.
			if (evoEditData.previewEffectId <= 0)
			{
				effectItemObject = this.m_uiData.evoEffectListGrid.TransList[0].gameObject;
				if (effectItemObject != null)
				{
					MonoToScriptNoParamEvent clickEvent = effectItemObject.GetComponent<MonoToScriptNoParamEvent>();
					if (clickEvent != null)
					{
						int effectId = clickEvent.GetProgramParam1Int(0);
						evoEditData.evoDIYData.EffectId = effectId;
						evoEditData.previewEffectId = effectId;
					}
				}
			}
			else
			{
				int previewEffectId = evoEditData.previewEffectId;
				NewEvolve evoConf = DataLoader.GetInstance().GetEvoConf(previewEffectId);
				// An unknown preview effect leaves the picker without a selection.
				if (evoConf == null)
				{
					return;
				}
				for (int i = 0; i < this.m_effectItemList.Count; i++)
				{
					EvolutionEffectItem evolutionEffectItem = this.m_effectItemList[i];
					if (evolutionEffectItem != null)
					{
						if (evolutionEffectItem.evoConf != null)
						{
							if (evoConf.GroupID == evolutionEffectItem.evoConf.GroupID && evoConf.LegType == evolutionEffectItem.evoConf.LegType && evoConf.SuitType == evolutionEffectItem.evoConf.SuitType && evoConf.SpecilType == evolutionEffectItem.evoConf.SpecilType)
							{
								effectItemObject = evolutionEffectItem.itemGO;
								break;
							}
						}
					}
				}
			}
			// effectItemObject stays null when no effect item matches the previous choice.
			this.m_uiData.evoEffectListTabCtrl.PerformClickByObject(effectItemObject, false, false);
		}
	}

	/// <summary>
	/// Handles an effect entry click. The old preview effect is cleared with the old
	/// previewEffectId before the draft switches to the new effect at level 1. The preview level is
	/// then capped at the new effect's real maximum, e.g. preview level 4 drops to 2 when the
	/// effect has 2 levels, and that level button is selected with isClick true.
	/// </summary>
	private void OnSelectedEffectItem(MonoToScriptBase MonoParam)
	{
		int effectId = MonoParam.GetProgramParam1Int(0);
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		if (this.m_dancePlayer != null)
		{
			if (this.m_selectedEvolveItem.avtItem.AvatarBase != null)
			{
				PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId);
			}
		}
		evoEditData.evoDIYData.EffectId = effectId;
		evoEditData.evoDIYData.EvoLv = 1;
		evoEditData.previewEffectId = effectId;
		// Stays 0 without evoDiyData, which forces the preview level to 0.
		int realMaxLv = 0;
		if (this.m_selectedEvolveItem.avtItem.evoDiyData != null)
		{
			realMaxLv = this.SetPreviewLvBtnGroup(this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv);
		}
		if (evoEditData.previewLv > realMaxLv)
		{
			evoEditData.previewLv = (byte)realMaxLv;
		}
		this.SetPreviewLvBtnSelected(evoEditData.previewLv, true);
	}

	/// <summary>
	/// Levels below 0 or beyond the button list are ignored.
	/// </summary>
	private void SetPreviewLvBtnSelected(int previewLv, bool isClick)
	{
		if (previewLv >= 0 && previewLv < this.m_lvBtnsList.Count && this.m_uiData.evoLvPreviewTabCtrl != null)
		{
			this.m_uiData.evoLvPreviewTabCtrl.PerformClickByObject(this.m_lvBtnsList[previewLv], isClick, false);
		}
	}

	/// <summary>
	/// Handles a level button click: clears the current preview effect, stores the clicked level
	/// and redraws. The clear must come first because it uses previewEffectId, which the redraw may
	/// replace.
	/// </summary>
	private void OnClickLvPreviewBtn(MonoToScriptBase MonoParam)
	{
		int previewLv = MonoParam.GetUIParam1Int(0);
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		if (this.m_dancePlayer != null)
		{
			if (this.m_selectedEvolveItem.avtItem.AvatarBase != null)
			{
				PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId);
			}
		}
		evoEditData.previewLv = (byte)previewLv;
		this.SetPreviewEvoEffect(this.m_selectedEvolveItem);
	}

	/// <summary>
	/// Level 0 or below only reapplies colours to what is already shown; higher levels load that
	/// level's effect assets, and colour follows in the load callback.
	/// </summary>
	private void SetPreviewEvoEffect(EvolutionAvtItem selectedAvtItem)
	{
		if (this.m_dancePlayer == null)
		{
			return;
		}
		if (selectedAvtItem == null)
		{
			return;
		}
		if (selectedAvtItem.avtItem == null)
		{
			return;
		}
		EvoEditData evoEditData = this.GetEvoEditData(selectedAvtItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		if (evoEditData.previewLv <= 0)
		{
			this.SetHSBValue(selectedAvtItem);
		}
		else
		{
			this.LoadPreviewEvoEffectAssets(selectedAvtItem);
		}
	}

	/// <summary>
	/// Looks up the config for (base, previewEffectId, previewLv) and stores its ID as the new
	/// previewEffectId, so the next clear removes exactly this level's effect. Each effect avatar
	/// in the config, and each of its EffectGroup entries with a non-zero EffectID, resolves to a
	/// package name that is loaded asynchronously; the parameters carry the base avatar's nId and
	/// the dance player's UpdateEquipEffect as the done callback. Missing avatars or effect lists
	/// are skipped.
	/// </summary>
	private void LoadPreviewEvoEffectAssets(EvolutionAvtItem selectedAvtItem)
	{
		if (this.m_dancePlayer == null)
		{
			return;
		}
		if (selectedAvtItem == null)
		{
			return;
		}
		if (selectedAvtItem.avtItem == null)
		{
			return;
		}
		BaseAvatar baseAvatar = selectedAvtItem.avtItem.AvatarBase;
		EvoEditData evoEditData = this.GetEvoEditData(selectedAvtItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		NewEvolve avtEvoLvConf = EvolutionMgr.GetInstance().GetAvtEvoLvConf(baseAvatar, evoEditData.previewEffectId, evoEditData.previewLv);
		if (avtEvoLvConf == null || avtEvoLvConf.EffectAvatar == null)
		{
			return;
		}
		DataLoader dataLoader = DataLoader.GetInstance();
		evoEditData.previewEffectId = avtEvoLvConf.ID;
		for (int i = 0; i < avtEvoLvConf.EffectAvatar.Count; i++)
		{
			BaseAvatar effectAvatar = dataLoader.GetBaseAvatar(avtEvoLvConf.EffectAvatar[i]);
			if (effectAvatar == null)
			{
				continue;
			}
			if (effectAvatar.EffectGroup != null)
			{
				if (effectAvatar.EffectGroup.Count > 0)
				{
					for (int j = 0; j < effectAvatar.EffectGroup.Count; j++)
					{
						SAvatarEffect sAvatarEffect = effectAvatar.EffectGroup[j];
						if (sAvatarEffect.EffectID != 0)
						{
							EffectList effectList = DataLoader.GetInstance().GetEffectList(sAvatarEffect.EffectID);
							if (effectList != null)
							{
								LoadingPlayerParamEx loadParam = new LoadingPlayerParamEx(this.m_dancePlayer, null, new LoadingPlayerParamEx.OnLoadDoneCallback(this.m_dancePlayer.UpdateEquipEffect), sAvatarEffect);
								ParamData param = new ParamData(baseAvatar.nId, effectList.M_szPKGName, loadParam);
								ParticleAssetMgr.LoadAsset(effectList.M_szPKGName, new AssetLoadCallback(this.OnLoadEvoEffectAssetsCall), param);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Runs per loaded package. With a loaded resource it hands the asset to the done callback
	/// carried in the parameters, then applies the draft colours to the slot whose ItemTableID
	/// equals param.iParam. A load without a resource does nothing, so no colour is applied for it.
	/// </summary>
	private void OnLoadEvoEffectAssetsCall(AssetInfo pInfo, ParamData param)
	{
		if (pInfo != null)
		{
			if (null != pInfo.ResObject)
			{
				LoadingPlayerParamEx loadingPlayerParamEx = param.LoadParam as LoadingPlayerParamEx;
				if (loadingPlayerParamEx != null && loadingPlayerParamEx.LoadDoneFunc != null)
				{
					loadingPlayerParamEx.LoadDoneFunc(pInfo, param);
					for (int i = 0; i < this.m_avtItemList.Count; i++)
					{
						EvolutionAvtItem evolutionAvtItem = this.m_avtItemList[i];
						if (evolutionAvtItem != null)
						{
							if (evolutionAvtItem.avtItem != null)
							{
								if (evolutionAvtItem.avtItem.ItemTableID == param.iParam)
								{
									this.SetHSBValue(evolutionAvtItem);
									break;
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Pushes the draft colours to the dance player. For the selected item it also moves the three
	/// sliders to match, e.g. hue 90 puts the hue slider at 0.75; any other item only gets the
	/// colour call.
	/// </summary>
	private void SetHSBValue(EvolutionAvtItem selectedItem)
	{
		if (this.m_dancePlayer == null)
		{
			return;
		}
		if (selectedItem == null || selectedItem.avtItem == null)
		{
			return;
		}
		EvoEditData evoEditData = this.GetEvoEditData(selectedItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		AvatarDiyEquipSpecialEffects evoDIYData = evoEditData.evoDIYData;
		if (this.m_selectedEvolveItem != null && this.m_selectedEvolveItem.avtItem != null && this.m_selectedEvolveItem.avtItem.ID == selectedItem.avtItem.ID)
		{
			// If writing a slider value runs a slider callback, that callback sets
			// m_isHSBValueChanged and sends its own colour, so the combined call below is skipped;
			// if none runs, the flag stays false and all three values are sent at once.
			this.m_isHSBValueChanged = false;
			this.m_uiData.evoHueSlider_sliderValue = this.GetHue2SliderValue((float)evoDIYData.Hue);
			this.m_uiData.evoSaturationSlider_sliderValue = this.GetBrightness2SliderValue((float)evoDIYData.Saturation);
			this.m_uiData.evoBrightnessSlider_sliderValue = this.GetBrightness2SliderValue((float)evoDIYData.Brightness);
			if (!this.m_isHSBValueChanged)
			{
				this.m_dancePlayer.SetEvoEffectColor(selectedItem.avtItem.ItemTableID, (float)evoDIYData.Hue, (float)evoDIYData.Saturation, (float)evoDIYData.Brightness);
			}
		}
		else
		{
			this.m_dancePlayer.SetEvoEffectColor(selectedItem.avtItem.ItemTableID, (float)evoDIYData.Hue, (float)evoDIYData.Saturation, (float)evoDIYData.Brightness);
		}
	}

	/// <summary>
	/// Moves the hue slider by 0.1 per step; e.g. steps -1 takes 0.5 to 0.4, which the hue mapping
	/// reads as -36.
	/// </summary>
	private void OnClickHValueBtn(MonoToScriptBase MonoParam)
	{
		int steps = MonoParam.GetUIParam1Int(0);
		float delta = steps * 0.1f;
		this.m_uiData.evoHueSlider_sliderValue = this.m_uiData.evoHueSlider_sliderValue + delta;
	}

	/// <summary>
	/// One step of 0.1 on the slider is 0.2 on the -1..1 saturation scale.
	/// </summary>
	private void OnClickSValueBtn(MonoToScriptBase MonoParam)
	{
		int steps = MonoParam.GetUIParam1Int(0);
		float delta = steps * 0.1f;
		this.m_uiData.evoSaturationSlider_sliderValue = this.m_uiData.evoSaturationSlider_sliderValue + delta;
	}

	/// <summary>
	/// One step of 0.1 on the slider is 0.2 on the -1..1 brightness scale.
	/// </summary>
	private void OnClickBValueBtn(MonoToScriptBase MonoParam)
	{
		int steps = MonoParam.GetUIParam1Int(0);
		float delta = steps * 0.1f;
		this.m_uiData.evoBrightnessSlider_sliderValue = this.m_uiData.evoBrightnessSlider_sliderValue + delta;
	}

	/// <summary>
	/// Opens the detail view with the draft data, which in the upgrade view already holds the next
	/// level written by SetNextEvoData.
	/// </summary>
	private void ShowDetailPanel(MonoToScriptBase MonoParam)
	{
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
				if (evoEditData == null)
				{
					return;
				}
				this.m_detailPanel.UpdateEvolutionDetail(this.m_selectedEvolveItem.avtItem, evoEditData.evoDIYData);
			}
		}
	}

	private void OnStartEvolve(MonoToScriptBase MonoParam)
	{
		this.m_detailPanel.OnStartEvolve();
	}

	/// <summary>
	/// Does nothing unless the selected item has a base avatar, whose name is shown in the reset
	/// view.
	/// </summary>
	private void ShowResetPanel(MonoToScriptBase MonoParam)
	{
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				if (this.m_selectedEvolveItem.avtItem.AvatarBase != null)
				{
					this.m_resetPanel.Show(this.m_selectedEvolveItem.avtItem.ID, this.m_selectedEvolveItem.avtItem.AvatarBase.szName);
				}
			}
		}
	}

	/// <summary>
	/// Sends the reset request for the selected instance ID; the panel itself changes only when
	/// EvolveResetSuccess is called.
	/// </summary>
	private void OnStartReset(MonoToScriptBase MonoParam)
	{
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				EvolutionMgr.GetInstance().Send_CSReqEvolveReset(this.m_selectedEvolveItem.avtItem.ID);
			}
		}
	}

	/// <summary>
	/// Binds the panel to its UI data and must run before other use. It registers the events and
	/// the named UI callbacks that Destroy removes by the same strings, hides the copy templates
	/// and views, collects the nine level buttons, records the drag panel's start x and hooks its
	/// callbacks, builds the slot pool, hooks the three sliders and ends hidden through
	/// SetVisible(false). A null argument does nothing.
	/// </summary>
	public void InitView(SynthSystem_UIData uiData)
	{
		if (uiData == null)
		{
			return;
		}
		this.AddEvent();
		this.m_uiData = uiData;
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnclickChannelTab", this.OnclickChannelTab);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnSelectedEvolveItem", this.OnSelectedEvolveItem);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnSelectedEffectItem", this.OnSelectedEffectItem);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnClickLvPreviewBtn", this.OnClickLvPreviewBtn);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnClickHValueBtn", this.OnClickHValueBtn);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnClickSValueBtn", this.OnClickSValueBtn);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnClickBValueBtn", this.OnClickBValueBtn);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.ShowDetailPanel", this.ShowDetailPanel);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnStartEvolve", this.OnStartEvolve);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.ShowResetPanel", this.ShowResetPanel);
		MonoToScript.GetInstance().RegisterFunction("EvolutionPanel.OnStartReset", this.OnStartReset);
		this.m_uiData.evoEffectItemCopy_Active = false;
		this.m_uiData.evoAvtItemCopyGO_Active = false;
		this.m_uiData.nowEvoTag_Active = false;
		this.m_uiData.evoLvPreviewGO_Active = false;
		this.m_uiData.evoEffectListGO_Active = false;
		this.m_uiData.evoEffectUpgradeGO_Active = false;
		this.m_uiData.eovResetGoBtn_Active = false;
		this.m_uiData.evoMaxLvTips_Text = string.Empty;
		this.m_nowEvoIcon.Init(this.m_uiData.nowEvoIcon);
		this.m_nextEvoIcon.Init(this.m_uiData.nextEvoIcon);
		this.m_uiData.evoEffectUpgradeGO_Active = false;
		// The order here defines level order: list index n is preview level n.
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn0);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn1);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn2);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn3);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn4);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn5);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn6);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn7);
		this.m_lvBtnsList.Add(this.m_uiData.evoLvPreviewBtn8);
		if (this.m_uiData.evoAvtList_DragPanel != null)
		{
			this.m_dragPanelTrans = this.m_uiData.evoAvtList_DragPanel.transform;
			this.m_dragPanelInitX = this.m_dragPanelTrans.localPosition.x;
			this.m_uiData.evoAvtList_DragPanel.onPanelMove = new UIDraggablePanel.OnPanelMove(this.OnAvtListPanelMove);
			this.m_uiData.evoAvtList_DragPanel.onDragFinished = new UIDraggablePanel.OnDragFinished(this.OnAvtListPanelDragFinish);
		}
		this.InitEvoAvtList();
		if (this.m_uiData.evoHueSlider != null)
		{
			this.m_uiData.evoHueSlider.onValueChange = new UISlider.OnValueChange(this.OnHueSliderChanged);
		}
		if (this.m_uiData.evoSaturationSlider != null)
		{
			this.m_uiData.evoSaturationSlider.onValueChange = new UISlider.OnValueChange(this.OnSaturationSliderChanged);
		}
		if (this.m_uiData.evoBrightnessSlider != null)
		{
			this.m_uiData.evoBrightnessSlider.onValueChange = new UISlider.OnValueChange(this.OnBrightnessSliderChanged);
		}
		this.m_detailPanel.InitView(this.m_uiData);
		this.m_resetPanel.InitView(this.m_uiData);
		// Leaves the panel hidden with all per-session state reset.
		this.SetVisible(false);
	}

	/// <summary>
	/// Destroys any earlier slots, then builds m_maxVisibleItemCount slots from the copy template
	/// under the grid, named 0001 upward.
	/// </summary>
	private void InitEvoAvtList()
	{
		this.ClearAvtItemList();
		for (int i = 0; i < this.m_maxVisibleItemCount; i++)
		{
			EvolutionAvtItem evolutionAvtItem = new EvolutionAvtItem();
			evolutionAvtItem.InitUI(this.m_uiData.evoAvtItemCopyGO, this.m_uiData.evoAvtListGrid.gameObject, true);
			string objName = StringFormat.Format("{0:0000}", new object[]
			{
				i + 1
			});
			evolutionAvtItem.SetItemObjName(objName);
			this.m_avtItemList.Add(evolutionAvtItem);
		}
	}

	/// <summary>
	/// Recycles the slots as the list scrolls. The panel x is clamped to the scroll range, the
	/// distance from the start x divided by cell width gives the first visible data index, and the
	/// change from the previous index rotates the pool: forward moves front slots to the back,
	/// backward the reverse. E.g. 12 items, cell width 100, x 250 left of start: range (12 - 8) *
	/// 100 = 400, first index 2, so from index 0 two slots rotate. A jump of 8 or more skips
	/// rotation and every slot is refilled.
	/// </summary>
	private void OnAvtListPanelMove(ref Vector3 offset, int nFlag)
	{
		if (null == this.m_dragPanelTrans)
		{
			return;
		}
		if (this.m_uiData.evoAvtListGrid == null)
		{
			return;
		}
		Vector3 localPosition = this.m_dragPanelTrans.localPosition;
		float x = localPosition.x;
		int evoAvtDataCount = this.GetEvoAvtDataCount();
		// No scroll range when all items fit into the visible slots.
		float maxScroll = (evoAvtDataCount <= this.m_maxVisibleItemCount) ? 0f : ((evoAvtDataCount - this.m_maxVisibleItemCount) * this.m_uiData.evoAvtListGrid.cellWidth);
		x = Mathf.Clamp(x, this.m_dragPanelInitX - maxScroll, this.m_dragPanelInitX);
		float scrolledDistance = Mathf.Abs(x - this.m_dragPanelInitX);
		int firstIndex = (int)(scrolledDistance / this.m_uiData.evoAvtListGrid.cellWidth);
		int indexShift = firstIndex - this.m_curFirstVisibleIndex;
		this.m_curFirstVisibleIndex = firstIndex;
		int maxFirstIndex = (evoAvtDataCount <= this.m_maxVisibleItemCount) ? 0 : (evoAvtDataCount - this.m_maxVisibleItemCount);
		if (this.m_curFirstVisibleIndex > maxFirstIndex)
		{
			this.m_curFirstVisibleIndex = maxFirstIndex;
		}
		if (this.m_curFirstVisibleIndex < 0)
		{
			this.m_curFirstVisibleIndex = 0;
		}
		// Nothing to redraw while the first index is unchanged.
		if (indexShift == 0)
		{
			return;
		}
		if (this.m_avtItemList.Count <= 0)
		{
			return;
		}
		bool forward = indexShift > 0;
		int shiftCount = Mathf.Abs(indexShift);
		if (shiftCount < this.m_maxVisibleItemCount)
		{
			if (forward)
			{
				for (int i = 0; i < shiftCount; i++)
				{
					EvolutionAvtItem item = this.m_avtItemList[0];
					this.m_avtItemList.RemoveAt(0);
					this.m_avtItemList.Add(item);
				}
			}
			else
			{
				for (int j = 0; j < shiftCount; j++)
				{
					EvolutionAvtItem evolutionAvtItem = this.m_avtItemList[this.m_avtItemList.Count - 1];
					this.m_avtItemList.RemoveAt(this.m_avtItemList.Count - 1);
					this.m_avtItemList.Insert(0, evolutionAvtItem);
				}
			}
		}
		this.RepositionAvtList();
	}

	/// <summary>
	/// Gives each slot its data index (first index plus slot position), a zero-padded name such as
	/// 0003 for index 2 so string order follows data order, visibility by whether that index has
	/// data, the item and its selected flag. The grid's first x is then set to first index times
	/// cell width so the slots line up with the scrolled window.
	/// </summary>
	private void RepositionAvtList()
	{
		for (int i = 0; i < this.m_avtItemList.Count; i++)
		{
			EvolutionAvtItem evolutionAvtItem = this.m_avtItemList[i];
			if (evolutionAvtItem != null)
			{
				int dataIndex = this.m_curFirstVisibleIndex + i;
				string objName = StringFormat.Format("{0:0000}", new object[]
				{
					dataIndex + 1
				});
				evolutionAvtItem.SetItemObjName(objName);
				bool hasData = dataIndex < this.GetEvoAvtDataCount();
				evolutionAvtItem.SetVisible(hasData);
				if (hasData)
				{
					AvatarItem avatarItem = this.m_evoAvtDataList[dataIndex];
					if (avatarItem == null)
					{
						return;
					}
					evolutionAvtItem.Update(avatarItem);
					evolutionAvtItem.Selected = avatarItem.ID == this.m_lastSelectedId;
				}
			}
		}
		if (this.m_uiData.evoAvtListGrid != null)
		{
			this.m_uiData.evoAvtListGrid.mDefalutFirstX = this.m_curFirstVisibleIndex * this.m_uiData.evoAvtListGrid.cellWidth;
			this.m_uiData.evoAvtListGrid.sorted = true;
			this.m_uiData.evoAvtListGrid_Reposition();
		}
	}

	/// <summary>
	/// Drag end needs no work; all recycling happens in OnAvtListPanelMove.
	/// </summary>
	private void OnAvtListPanelDragFinish()
	{
	}

	/// <summary>
	/// Rebuilds the effect entries from the selected item's base avatar, one per non-null config,
	/// then repositions the grid, refreshes its tab control and restricts the drag panel. With no
	/// selection the old entries stay; a null config list leaves the picker empty.
	/// </summary>
	private void InitEvoEffectList()
	{
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem != null)
		{
			this.ClearEffectItemList();
			List<NewEvolve> evoShowIconList = EvolutionMgr.GetInstance().GetEvoShowIconList(this.m_selectedEvolveItem.avtItem.AvatarBase);
			if (evoShowIconList == null)
			{
				return;
			}
			for (int i = 0; i < evoShowIconList.Count; i++)
			{
				NewEvolve newEvolve = evoShowIconList[i];
				if (newEvolve != null)
				{
					EvolutionEffectItem evolutionEffectItem = new EvolutionEffectItem();
					evolutionEffectItem.InitUI(this.m_uiData.evoEffectItemCopy, this.m_uiData.evoEffectListGrid.gameObject, true);
					evolutionEffectItem.Update(newEvolve);
					this.m_effectItemList.Add(evolutionEffectItem);
				}
			}
			this.m_uiData.evoEffectListGrid_Reposition();
			if (this.m_uiData.evoEffectListTabCtrl != null)
			{
				this.m_uiData.evoEffectListTabCtrl.RefreshChild();
			}
			if (this.m_uiData.evoEffectList_DragPanel != null)
			{
				this.m_uiData.evoEffectList_DragPanel.RestrictWithoutBoundsH(true, true);
			}
		}
	}

	/// <summary>
	/// Each slider callback writes its mapped value into the draft and sends only that channel's
	/// new value, with 1000f in the other two colour arguments. The flag is set even when no draft
	/// exists.
	/// </summary>
	private void OnHueSliderChanged(float val)
	{
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		this.m_isHSBValueChanged = true;
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		float hue = this.GetSlider2HueValue(val);
		evoEditData.evoDIYData.Hue = hue;
		if (this.m_dancePlayer != null)
		{
			this.m_dancePlayer.SetEvoEffectColor(this.m_selectedEvolveItem.avtItem.ItemTableID, hue, 1000f, 1000f);
		}
	}

	/// <summary>
	/// Uses the same -1..1 mapping as brightness; e.g. slider 0.6 gives 0.2.
	/// </summary>
	private void OnSaturationSliderChanged(float val)
	{
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		this.m_isHSBValueChanged = true;
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		float saturation = this.GetSlider2BrightnessValue(val);
		evoEditData.evoDIYData.Saturation = saturation;
		if (this.m_dancePlayer != null)
		{
			this.m_dancePlayer.SetEvoEffectColor(this.m_selectedEvolveItem.avtItem.ItemTableID, 1000f, saturation, 1000f);
		}
	}

	private void OnBrightnessSliderChanged(float val)
	{
		if (this.m_selectedEvolveItem == null)
		{
			return;
		}
		if (this.m_selectedEvolveItem.avtItem == null)
		{
			return;
		}
		this.m_isHSBValueChanged = true;
		EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
		if (evoEditData == null)
		{
			return;
		}
		float brightness = this.GetSlider2BrightnessValue(val);
		evoEditData.evoDIYData.Brightness = brightness;
		if (this.m_dancePlayer != null)
		{
			this.m_dancePlayer.SetEvoEffectColor(this.m_selectedEvolveItem.avtItem.ItemTableID, 1000f, 1000f, brightness);
		}
	}

	/// <summary>
	/// Finishes an evolve: closes the detail panel, marks an unbound item bound, clears the preview
	/// effect, commits the draft with SaveEvoData, moves the current-level tag, reselects the
	/// preview button and rebuilds the upgrade view, which writes the following level into the
	/// draft. A push grade check gets the item table ID and level. The level-up notice is queued
	/// even when nothing is selected.
	/// </summary>
	public void EvolveSuccessHandler()
	{
		this.m_detailPanel.Close();
		this.m_loadAssetsIdList.Clear();
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				if (this.m_selectedEvolveItem.avtItem.evoDiyData != null)
				{
					EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
					if (evoEditData == null)
					{
						return;
					}
					if (this.m_selectedEvolveItem.avtItem.BindState == 0)
					{
						this.m_selectedEvolveItem.avtItem.BindState = 1;
					}
					if (this.m_dancePlayer != null)
					{
						if (this.m_selectedEvolveItem.avtItem.AvatarBase != null)
						{
							PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId);
						}
					}
					evoEditData.SaveEvoData();
					this.SetPreviewLvBtnNowTagPos(this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv);
					this.SetPreviewLvBtnSelected(evoEditData.previewLv, false);
					this.SetEvoUpgradeInfo();
					ItemEvolveInfo itemEvolveInfo = new ItemEvolveInfo();
					itemEvolveInfo.itemID = this.m_selectedEvolveItem.avtItem.ItemTableID;
					itemEvolveInfo.itemLv = this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv;
					PushGradeManager.GetInstance.CheckForPushGrade<ItemEvolveInfo>(PushGradeType.ItemEvolve, itemEvolveInfo);
				}
			}
		}
		LevUpMgr.Instance.AddItem(ELevKind.EvolotionSuccess, null);
	}

	/// <summary>
	/// Moves the current-level tag onto that level's button; levels outside the button list leave
	/// it where it is.
	/// </summary>
	private void SetPreviewLvBtnNowTagPos(int evoLv)
	{
		if (evoLv >= 0 && evoLv < this.m_lvBtnsList.Count)
		{
			GameObject lvBtn = this.m_lvBtnsList[evoLv];
			if (lvBtn != null)
			{
				Vector3 localPosition = lvBtn.transform.localPosition;
				if (this.m_uiData.nowEvoTag != null)
				{
					this.m_uiData.nowEvoTag.transform.localPosition = localPosition;
				}
			}
		}
	}

	/// <summary>
	/// Finishes a reset: closes the reset panel, clears the preview effect, gives the item a new
	/// evoDiyData, reinitialises the draft and returns to the effect picker.
	/// </summary>
	public void EvolveResetSuccess()
	{
		this.m_resetPanel.Close();
		this.m_loadAssetsIdList.Clear();
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
				if (evoEditData == null)
				{
					return;
				}
				if (this.m_dancePlayer != null)
				{
					if (this.m_selectedEvolveItem.avtItem.AvatarBase != null)
					{
						PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId);
					}
				}
				// The new object replaces the old one, so the tag below moves to the level it
				// holds by default.
				this.m_selectedEvolveItem.avtItem.evoDiyData = new AvatarDiyEquipSpecialEffects();
				evoEditData.InitEvoDiyData();
				this.SetPreviewLvBtnNowTagPos(this.m_selectedEvolveItem.avtItem.evoDiyData.EvoLv);
				this.SetPreviewLvBtnSelected(evoEditData.previewLv, false);
				this.SetEvoEffectListInfo();
			}
		}
	}

	/// <summary>
	/// m_curChannel is set to Avatar before the click, so OnclickChannelTab ignores any Avatar
	/// click that results.
	/// </summary>
	public void SetDefaultSubtabPos()
	{
		if (this.m_uiData != null)
		{
			if (this.m_uiData.evoChannelTabCtrl != null)
			{
				this.m_curChannel = EvolutionPanel.EvolutionChannelType.Avatar;
				this.m_uiData.evoChannelTabCtrl.PerformClickByObject(this.m_uiData.evoChannelTab1, false, false);
			}
		}
	}

	/// <summary>
	/// Showing only toggles UI. Hiding also resets the level tab control, closes the detail panel,
	/// hides level buttons, strips evolution effects from each worn part, destroys effect entries
	/// and drops the drafts, selection, scroll and channel state. The load list is emptied either
	/// way.
	/// </summary>
	public void SetVisible(bool isVisible)
	{
		this.m_visible = isVisible;
		if (this.m_uiData != null)
		{
			this.m_uiData.evoLvPreviewGO_Active = isVisible;
			this.m_uiData.nowEvoTag_Active = isVisible;
		}
		this.ActiveReturnBtn = isVisible;
		this.ActiveMainPanel = isVisible;
		this.m_loadAssetsIdList.Clear();
		if (!isVisible)
		{
			if (this.m_uiData != null)
			{
				if (this.m_uiData.evoLvPreviewTabCtrl != null)
				{
					this.m_uiData.evoLvPreviewTabCtrl.Reset(true);
				}
			}
			this.m_detailPanel.Close();
			this.HideEvoLvBtns();
			this.RemoveAllEvoEffects();
			this.ClearEffectItemList();
			this.m_curFirstVisibleIndex = 0;
			this.m_lastSelectedId = 0L;
			// Unsaved draft edits are lost here.
			this.m_editDataDic.Clear();
			this.m_selectedEvolveItem = null;
			this.m_curChannel = EvolutionPanel.EvolutionChannelType.Avatar;
		}
	}

	private void HideEvoLvBtns()
	{
		for (int i = 0; i < this.m_lvBtnsList.Count; i++)
		{
			GameObject lvBtn = this.m_lvBtnsList[i];
			if (lvBtn != null)
			{
				lvBtn.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Restores the try-on avatar and resets the level and effect tab controls. With a selected
	/// item, a dance player and a draft it clears the preview effect and reinitialises the draft;
	/// then clearSelected drops the selection, otherwise the same slot is clicked again to rebuild
	/// its views.
	/// </summary>
	public void ResetAvt(bool clearSelected = false)
	{
		if (this.m_uiData == null)
		{
			return;
		}
		if (this.m_avtTryOn != null)
		{
			this.m_avtTryOn.ResetTryOnAvtInstance();
		}
		if (this.m_uiData.evoLvPreviewTabCtrl != null)
		{
			this.m_uiData.evoLvPreviewTabCtrl.Reset(true);
		}
		if (this.m_uiData.evoEffectListTabCtrl != null)
		{
			this.m_uiData.evoEffectListTabCtrl.Reset(true);
		}
		if (this.m_selectedEvolveItem != null)
		{
			if (this.m_selectedEvolveItem.avtItem != null)
			{
				if (this.m_dancePlayer != null)
				{
					EvoEditData evoEditData = this.GetEvoEditData(this.m_selectedEvolveItem.avtItem.ID);
					if (evoEditData == null)
					{
						return;
					}
					PlayerControl.GetInstance().ClearAvtPartEvoEffect(this.m_dancePlayer, this.m_selectedEvolveItem.avtItem.AvatarBase, evoEditData.previewEffectId);
					evoEditData.InitEvoDiyData();
					if (clearSelected)
					{
						this.m_selectedEvolveItem = null;
					}
					else if (this.m_uiData.evoAvtListTabCtrl != null)
					{
						// The slot object is kept and the selection and m_lastSelectedId cleared
						// before the click. Otherwise OnSelectedEvolveItem would take the re-click
						// for the item already selected and ignore it.
						GameObject itemObject = this.m_selectedEvolveItem.itemGO;
						this.m_selectedEvolveItem = null;
						this.m_lastSelectedId = 0L;
						this.m_uiData.evoAvtListTabCtrl.PerformClickByObject(itemObject, true, false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Restricts the drag panel, destroys every pooled slot and resets the scroll index.
	/// </summary>
	private void ClearAvtItemList()
	{
		if (this.m_uiData.evoAvtList_DragPanel != null)
		{
			this.m_uiData.evoAvtList_DragPanel.RestrictWithoutBoundsH(true, true);
		}
		if (this.m_avtItemList != null)
		{
			foreach (EvolutionAvtItem item in this.m_avtItemList)
			{
				item.Destroy();
			}
			this.m_avtItemList.Clear();
		}
		this.m_curFirstVisibleIndex = 0;
	}

	/// <summary>
	/// Destroys every effect entry; the list object itself is reused.
	/// </summary>
	private void ClearEffectItemList()
	{
		if (this.m_effectItemList != null)
		{
			foreach (EvolutionEffectItem effectItem in this.m_effectItemList)
			{
				effectItem.Destroy();
			}
			this.m_effectItemList.Clear();
		}
	}

	/// <summary>
	/// For the item worn on each part index from 0 to 51, clears its stored evolution effect,
	/// evoDiyData.EffectId, rather than any preview effect.
	/// </summary>
	private void RemoveAllEvoEffects()
	{
		if (this.m_dancePlayer == null)
		{
			return;
		}
		PlayerControl playerControl = PlayerControl.GetInstance();
		for (int i = 0; i < 52; i++)
		{
			AvatarItem equippedItem = this.m_avtTryOn.GetWardrobePlayerEquipByPart((EAvatarParts)i);
			if (equippedItem != null)
			{
				if (equippedItem.evoDiyData != null)
				{
					playerControl.ClearAvtPartEvoEffect(this.m_dancePlayer, equippedItem.AvatarBase, equippedItem.evoDiyData.EffectId);
				}
			}
		}
	}

	/// <summary>
	/// Unregisters the events and the named callbacks from InitView, deletes both icons and the
	/// detail panel, then hides through SetVisible(false). That call comes before m_uiData and
	/// m_dancePlayer are nulled, because its UI reset and effect removal need both.
	/// </summary>
	public void Destroy()
	{
		this.RemoveEvent();
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnclickChannelTab");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnSelectedEvolveItem");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnSelectedEffectItem");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnClickLvPreviewBtn");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnClickHValueBtn");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnClickSValueBtn");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnClickBValueBtn");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.ShowDetailPanel");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnStartEvolve");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.ShowResetPanel");
		MonoToScript.GetInstance().UnregisterFunction("EvolutionPanel.OnStartReset");
		if (this.m_nowEvoIcon != null)
		{
			this.m_nowEvoIcon.Delete();
		}
		if (this.m_nextEvoIcon != null)
		{
			this.m_nextEvoIcon.Delete();
		}
		this.m_detailPanel.Destroy();
		this.SetVisible(false);
		this.m_lvBtnsList.Clear();
		this.m_evoAvtDataList.Clear();
		this.m_uiData = null;
		this.m_dancePlayer = null;
		this.m_curChannel = EvolutionPanel.EvolutionChannelType.Avatar;
	}
}
