/*
 * Binds the announcement UI's fields to the components in a scene hierarchy, and exposes accessors
 * over a few of those components that check for null first. Init records the root object and
 * activates it. It then walks every UIProgramData beneath the root, inactive ones included, and
 * matches each exported entry's VariableName against the *_Name values. For each match it stores
 * either the exported component, cast to the field's type, or the GameObject that carries the
 * UIProgramData. The properties and functions below act through members such as
 * announceAwardPerLabel and AnnounceShopDetailPanel. When that member is null, getters fall back
 * to false, empty text or zero, and setters do nothing.
 */
using UnityEngine;
public partial class AnnounceUIData
{
	/// <summary>
	/// 初始化UI变量，绑定数据
	/// </summary>
	/// <param name="InRoot">根节点GameObject</param>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)     
	{
		// ObjectRoot is assigned before the null check. Passing null therefore clears any root
		// stored by an earlier call, while every field bound earlier keeps its value.
		ObjectRoot = InRoot;
		// A null root ends the call with nothing bound and without throwing.
		if(null==InRoot)
		{
			return;
		}
		
		// The root is switched on before any lookup. It ends up active even when no UIProgramData
		// is found below it and the method returns early.
		InRoot.SetActive(true);
		
		// Passing true makes Unity include inactive children, and the search also covers the root
		// object itself, so panels that start hidden still get bound.
		UIProgramData[] MsgDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData present there is nothing to match, and every field keeps whatever
		// value it already had.
		if (MsgDatas == null || MsgDatas.Length < 1)
		{
			return;
		}
		
		// Components are visited in the order Unity returns them. If two entries anywhere in the
		// hierarchy share a VariableName, the later one overwrites the field set by the earlier.
		for(int i = 0; i < MsgDatas.Length; ++i)
		{
			UIProgramData MsgData = MsgDatas[i];
			// A component with a null or empty ExportData array adds nothing and is skipped
			// without stopping the scan of the others.
			if (MsgData.ExportData == null || MsgData.ExportData.Length <= 0)
			{
				continue;
			}
			
			// One UIProgramData may export several variables, and each is matched on its own
			// against the chain below.
			for (int SubIndex = 0; SubIndex < MsgData.ExportData.Length; ++SubIndex)
			{
				UIExportData ExportParams = MsgData.ExportData[SubIndex];
				// Null slots in the exported array are skipped.
				if (null == ExportParams)
				{
					continue;
				}
				
				// Each test compares the entry's name with one *_Name value and ends with
				// continue, so an entry binds at most one field. If two *_Name values were equal,
				// only the first test in this chain would ever fire. A new binding goes in as
				// another if-block ending in continue.
				if(announceAwardPerLabel_Name == ExportParams.VariableName)
				{
					// The as cast yields null when the exported component is not a UILabel, so a
					// mismatched export leaves this field null instead of throwing. For example,
					// an entry whose name equals announceAwardPerLabel_Name but which exports a
					// UISprite sets _announceAwardPerLabel to null.
					_announceAwardPerLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(announceAwardPerState_Name == ExportParams.VariableName)
				{
					_announceAwardPerState = ExportParams.UIComponent as UIStateContents;
					continue;
				}
				if(announceIcon_Name == ExportParams.VariableName)
				{
					_announceIcon = ExportParams.UIComponent as UIFilledTexture;
					continue;
				}
				if(announceNameLabel_Name == ExportParams.VariableName)
				{
					_announceNameLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(AnnounceShopDetailPanel_Name == ExportParams.VariableName)
				{
					_AnnounceShopDetailPanel = ExportParams.UIComponent as TweenScale;
					continue;
				}
				if(AnnounceShopDetailPanelAni_Name == ExportParams.VariableName)
				{
					_AnnounceShopDetailPanelAni = ExportParams.UIComponent as TweenScale;
					continue;
				}
				if(AnnounceShopItemDetailInfoContent_Name == ExportParams.VariableName)
				{
					_AnnounceShopItemDetailInfoContent = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(AnnounceShopItemDetailInfoTemplate_Name == ExportParams.VariableName)
				{
					// Entries of this kind store MsgData.gameObject, the object holding the
					// UIProgramData, and ignore ExportParams.UIComponent. Every field below that
					// receives a GameObject follows the same pattern.
					_AnnounceShopItemDetailInfoTemplate = MsgData.gameObject;
					continue;
				}
				if(announceSymbolLabel_Name == ExportParams.VariableName)
				{
					_announceSymbolLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(announceSymbolState_Name == ExportParams.VariableName)
				{
					_announceSymbolState = ExportParams.UIComponent as UIStateContents;
					continue;
				}
				if(AnnounceTips_Name == ExportParams.VariableName)
				{
					_AnnounceTips = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(AnouncePreviewItemGrid_Name == ExportParams.VariableName)
				{
					_AnouncePreviewItemGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(awardItemContent_Name == ExportParams.VariableName)
				{
					// UIItemContent exports are bound here by reference only. Init does not fill
					// or clear their content.
					_awardItemContent = ExportParams.UIComponent as UIItemContent;
					continue;
				}
				if(awardItemCopy_Name == ExportParams.VariableName)
				{
					_awardItemCopy = MsgData.gameObject;
					continue;
				}
				if(awardPerLabel_Name == ExportParams.VariableName)
				{
					_awardPerLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(awardPerState_Name == ExportParams.VariableName)
				{
					_awardPerState = ExportParams.UIComponent as UIStateContents;
					continue;
				}
				if(awardsGrid_Name == ExportParams.VariableName)
				{
					_awardsGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(bonusTag_Name == ExportParams.VariableName)
				{
					_bonusTag = MsgData.gameObject;
					continue;
				}
				if(BossSkillDesc_Name == ExportParams.VariableName)
				{
					_BossSkillDesc = MsgData.gameObject;
					continue;
				}
				if(BossSkillPanel_Name == ExportParams.VariableName)
				{
					_BossSkillPanel = MsgData.gameObject;
					continue;
				}
				if(CDTag_Name == ExportParams.VariableName)
				{
					_CDTag = MsgData.gameObject;
					continue;
				}
				if(cdTimeLabel_Name == ExportParams.VariableName)
				{
					_cdTimeLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(CurrentBossSkill_Name == ExportParams.VariableName)
				{
					_CurrentBossSkill = MsgData.gameObject;
					continue;
				}
				if(CurrentSkill0_Name == ExportParams.VariableName)
				{
					_CurrentSkill0 = MsgData.gameObject;
					continue;
				}
				if(CurrentSkill1_Name == ExportParams.VariableName)
				{
					_CurrentSkill1 = MsgData.gameObject;
					continue;
				}
				if(CurrentSkill2_Name == ExportParams.VariableName)
				{
					_CurrentSkill2 = MsgData.gameObject;
					continue;
				}
				if(CurrentSkillName0_Name == ExportParams.VariableName)
				{
					_CurrentSkillName0 = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(CurrentSkillName1_Name == ExportParams.VariableName)
				{
					_CurrentSkillName1 = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(CurrentSkillName2_Name == ExportParams.VariableName)
				{
					_CurrentSkillName2 = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(descLabel_Name == ExportParams.VariableName)
				{
					_descLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(detailPanelGO_Name == ExportParams.VariableName)
				{
					_detailPanelGO = MsgData.gameObject;
					continue;
				}
				if(detailTitleLabel_Name == ExportParams.VariableName)
				{
					_detailTitleLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(dragPanel_detailPanel_Name == ExportParams.VariableName)
				{
					_dragPanel_detailPanel = ExportParams.UIComponent as UIDraggablePanel;
					continue;
				}
				if(FreeCountsCreateRoom_Name == ExportParams.VariableName)
				{
					_FreeCountsCreateRoom = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(goBtn_Name == ExportParams.VariableName)
				{
					_goBtn = MsgData.gameObject;
					continue;
				}
				if(itemBg_Name == ExportParams.VariableName)
				{
					_itemBg = MsgData.gameObject;
					continue;
				}
				if(itemBgTabCtrl_Name == ExportParams.VariableName)
				{
					// This cast uses UITabcrtlContents, while _mItemPageTabCtrl further down uses
					// UITabCrtl. Each cast must match the component actually exported, or that
					// field becomes null.
					_itemBgTabCtrl = ExportParams.UIComponent as UITabcrtlContents;
					continue;
				}
				if(levelAwardPerLabel_Name == ExportParams.VariableName)
				{
					_levelAwardPerLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(limitLabel_Name == ExportParams.VariableName)
				{
					_limitLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mAddSprite_Name == ExportParams.VariableName)
				{
					_mAddSprite = MsgData.gameObject;
					continue;
				}
				if(mAnnounceGoldMoneyLabel_Name == ExportParams.VariableName)
				{
					_mAnnounceGoldMoneyLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mAnnounceShopMoneyLabel_Name == ExportParams.VariableName)
				{
					_mAnnounceShopMoneyLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mDetailTVObject_Name == ExportParams.VariableName)
				{
					_mDetailTVObject = MsgData.gameObject;
					continue;
				}
				if(mGoldLabel_Name == ExportParams.VariableName)
				{
					_mGoldLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mInstructionGrid_Name == ExportParams.VariableName)
				{
					_mInstructionGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(mInstructionInfoCopy_Name == ExportParams.VariableName)
				{
					_mInstructionInfoCopy = MsgData.gameObject;
					continue;
				}
				if(mInstructionPanel_Name == ExportParams.VariableName)
				{
					_mInstructionPanel = MsgData.gameObject;
					continue;
				}
				if(mItemCopy_Name == ExportParams.VariableName)
				{
					_mItemCopy = MsgData.gameObject;
					continue;
				}
				if(mItemPage_Name == ExportParams.VariableName)
				{
					_mItemPage = MsgData.gameObject;
					continue;
				}
				if(mItemPageGrid_Name == ExportParams.VariableName)
				{
					_mItemPageGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(mItemPageTabCtrl_Name == ExportParams.VariableName)
				{
					_mItemPageTabCtrl = ExportParams.UIComponent as UITabCrtl;
					continue;
				}
				if(mMainLeftUIAnim_Name == ExportParams.VariableName)
				{
					_mMainLeftUIAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(mMainPanel_Name == ExportParams.VariableName)
				{
					_mMainPanel = MsgData.gameObject;
					continue;
				}
				if(mMainRightUIAnim_Name == ExportParams.VariableName)
				{
					_mMainRightUIAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(mPlayerAvatarBodyCtrl_Name == ExportParams.VariableName)
				{
					// Behaviours outside the UI widgets are bound the same way. The cast succeeds
					// only when the exported component is PlayerAvatarBodyCtrl or derives from it.
					_mPlayerAvatarBodyCtrl = ExportParams.UIComponent as PlayerAvatarBodyCtrl;
					continue;
				}
				if(mPlayerRotationSliderEvent_Name == ExportParams.VariableName)
				{
					_mPlayerRotationSliderEvent = ExportParams.UIComponent as PlayerRotationSliderEvent;
					continue;
				}
				if(mResidueDegreeLabel_Name == ExportParams.VariableName)
				{
					_mResidueDegreeLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mShopBuyEvent_Name == ExportParams.VariableName)
				{
					// Event components are stored as references only. Init attaches no listener or
					// handler to them.
					_mShopBuyEvent = ExportParams.UIComponent as MonoToScriptParam1Event;
					continue;
				}
				if(mShopItemBlackMask_Name == ExportParams.VariableName)
				{
					_mShopItemBlackMask = ExportParams.UIComponent as UISlicedSprite;
					continue;
				}
				if(mShopItemBuyBtn_Name == ExportParams.VariableName)
				{
					_mShopItemBuyBtn = MsgData.gameObject;
					continue;
				}
				if(mShopItemPriceLabel_Name == ExportParams.VariableName)
				{
					_mShopItemPriceLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mShopLeftUIAnim_Name == ExportParams.VariableName)
				{
					_mShopLeftUIAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(mShopPageIndexLabel_Name == ExportParams.VariableName)
				{
					_mShopPageIndexLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mShopPanel_Name == ExportParams.VariableName)
				{
					_mShopPanel = MsgData.gameObject;
					continue;
				}
				if(mShopPanelGrid_Name == ExportParams.VariableName)
				{
					_mShopPanelGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(mShopRightUIAnim_Name == ExportParams.VariableName)
				{
					_mShopRightUIAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(mShopUIParams_Name == ExportParams.VariableName)
				{
					_mShopUIParams = ExportParams.UIComponent as UIParams;
					continue;
				}
				if(mShopUpdateCostIcon_Name == ExportParams.VariableName)
				{
					_mShopUpdateCostIcon = MsgData.gameObject;
					continue;
				}
				if(mShopUpdateCostLabel_Name == ExportParams.VariableName)
				{
					_mShopUpdateCostLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(mShopUpdateTimeLabel_Name == ExportParams.VariableName)
				{
					_mShopUpdateTimeLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(nameLabel_Name == ExportParams.VariableName)
				{
					_nameLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(PanelBossTog_Name == ExportParams.VariableName)
				{
					_PanelBossTog = MsgData.gameObject;
					continue;
				}
				if(playingTag_Name == ExportParams.VariableName)
				{
					_playingTag = MsgData.gameObject;
					continue;
				}
				if(PreviewDetialPanelItem_Name == ExportParams.VariableName)
				{
					_PreviewDetialPanelItem = ExportParams.UIComponent as UIItemContent;
					continue;
				}
				if(PreviewDetialPanelItemDes_Name == ExportParams.VariableName)
				{
					_PreviewDetialPanelItemDes = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(PreviewItemGrid_Name == ExportParams.VariableName)
				{
					_PreviewItemGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(PreviewItemName_Name == ExportParams.VariableName)
				{
					_PreviewItemName = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(PreviewItemObj_Name == ExportParams.VariableName)
				{
					_PreviewItemObj = MsgData.gameObject;
					continue;
				}
				if(PreviewPanel_Name == ExportParams.VariableName)
				{
					// _PreviewPanel receives a UIAnimation, while _PreviewPanelDetail below
					// receives a TweenScale, so these two preview entries must export different
					// component types.
					_PreviewPanel = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(PreviewPanelDetail_Name == ExportParams.VariableName)
				{
					_PreviewPanelDetail = ExportParams.UIComponent as TweenScale;
					continue;
				}
				if(quickPlayBtn_Name == ExportParams.VariableName)
				{
					_quickPlayBtn = MsgData.gameObject;
					continue;
				}
				if(RefreshFreeObj_Name == ExportParams.VariableName)
				{
					_RefreshFreeObj = MsgData.gameObject;
					continue;
				}
				if(RefreshManualObj_Name == ExportParams.VariableName)
				{
					_RefreshManualObj = MsgData.gameObject;
					continue;
				}
				if(refreshTimeLabel_Name == ExportParams.VariableName)
				{
					_refreshTimeLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(RewardItemEvent_Name == ExportParams.VariableName)
				{
					_RewardItemEvent = ExportParams.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
				if(RewardItemObj_Name == ExportParams.VariableName)
				{
					_RewardItemObj = MsgData.gameObject;
					continue;
				}
				if(ShopGuildMoneyLabel_Name == ExportParams.VariableName)
				{
					_ShopGuildMoneyLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(shopItemContent_Name == ExportParams.VariableName)
				{
					_shopItemContent = ExportParams.UIComponent as UIItemContent;
					continue;
				}
				if(shopItemDetailInfo_ItemContent_Name == ExportParams.VariableName)
				{
					_shopItemDetailInfo_ItemContent = ExportParams.UIComponent as UIItemContent;
					continue;
				}
				if(SkillDetaiIcon_Name == ExportParams.VariableName)
				{
					_SkillDetaiIcon = ExportParams.UIComponent as UISprite;
					continue;
				}
				if(SkillDetailContent_Name == ExportParams.VariableName)
				{
					_SkillDetailContent = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(SkillDetailName_Name == ExportParams.VariableName)
				{
					_SkillDetailName = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(skillIcon_0_Name == ExportParams.VariableName)
				{
					_skillIcon_0 = ExportParams.UIComponent as UISlicedSprite;
					continue;
				}
				if(skillIcon_1_Name == ExportParams.VariableName)
				{
					_skillIcon_1 = ExportParams.UIComponent as UISlicedSprite;
					continue;
				}
				if(skillIcon_2_Name == ExportParams.VariableName)
				{
					_skillIcon_2 = ExportParams.UIComponent as UISlicedSprite;
					continue;
				}
				if(starLightValue_Name == ExportParams.VariableName)
				{
					_starLightValue = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(starLightValueEnoughAnim_Name == ExportParams.VariableName)
				{
					_starLightValueEnoughAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(starLightValueWarningAnim_Name == ExportParams.VariableName)
				{
					_starLightValueWarningAnim = ExportParams.UIComponent as UIAnimation;
					continue;
				}
				if(symbolLabel_Name == ExportParams.VariableName)
				{
					_symbolLabel = ExportParams.UIComponent as UILabel;
					continue;
				}
				if(symbolState_Name == ExportParams.VariableName)
				{
					_symbolState = ExportParams.UIComponent as UIStateContents;
					continue;
				}
				if(TVBossTog_Name == ExportParams.VariableName)
				{
					_TVBossTog = MsgData.gameObject;
					continue;
				}
				if(TVIcon_Name == ExportParams.VariableName)
				{
					_TVIcon = ExportParams.UIComponent as UIFilledTexture;
					continue;
				}
				if(TVItemCopy_Name == ExportParams.VariableName)
				{
					_TVItemCopy = MsgData.gameObject;
					continue;
				}
				if(TVListGrid_Name == ExportParams.VariableName)
				{
					_TVListGrid = ExportParams.UIComponent as UIGrid;
					continue;
				}
				if(TVMonoEvt_Name == ExportParams.VariableName)
				{
					// This is the last test. An entry whose name matches none of the *_Name values
					// falls through the whole chain and is ignored.
					_TVMonoEvt = ExportParams.UIComponent as MonoToScriptNoParamEvent;
					continue;
				}
			}
		}
	}
	
	#region Properties
	
	/// <summary>
	/// Reads and writes the active flag of the label's own GameObject through the
	/// announceAwardPerLabel member. The getter uses activeSelf, so it can report true while a
	/// parent is inactive and the label is not on screen.
	/// </summary>
	public bool announceAwardPerLabel_Active
	{
		// NoInlining keeps this accessor a real call at runtime, as with every accessor and
		// function in this file.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The null test short-circuits, so gameObject is read only when the member is present,
			// and a missing label reads as inactive.
			return (null != announceAwardPerLabel) && announceAwardPerLabel.gameObject.activeSelf;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// A value set while the member is null is dropped without any error.
			if (null != announceAwardPerLabel)
			{
				announceAwardPerLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Unlike the _Active property, this turns only the label component on or off. Its GameObject
	/// and any other components on it stay as they are.
	/// </summary>
	public bool announceAwardPerLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceAwardPerLabel) && announceAwardPerLabel.enabled;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceAwardPerLabel)
			{
				announceAwardPerLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty instead of null when the member is missing, so callers can compare or
	/// concatenate the result without their own null check.
	/// </summary>
	public string announceAwardPerLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != announceAwardPerLabel)
			{
				return announceAwardPerLabel.text;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Assigning text while the label is missing has no effect and is not queued for later.
			if (null != announceAwardPerLabel)
			{
				announceAwardPerLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// Passes MsgId straight through in both directions. The getter returns 0 when the member is
	/// missing, so a missing label and a label whose MsgId is 0 read the same.
	/// </summary>
	public int announceAwardPerLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != announceAwardPerLabel)
			{
				return announceAwardPerLabel.MsgId;
			}
			return 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceAwardPerLabel)
			{
				announceAwardPerLabel.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// Same active-flag pattern, applied through announceAwardPerState. No Text or MsgId accessors
	/// exist for this member.
	/// </summary>
	public bool announceAwardPerState_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceAwardPerState) && announceAwardPerState.gameObject.activeSelf;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceAwardPerState)
			{
				announceAwardPerState.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Switches only the component reached through announceAwardPerState, leaving its GameObject's
	/// active flag untouched.
	/// </summary>
	public bool announceAwardPerState_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceAwardPerState) && announceAwardPerState.enabled;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceAwardPerState)
			{
				announceAwardPerState.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// The icon follows the same rules: activeSelf on read, SetActive on write, and no effect while
	/// the member is null.
	/// </summary>
	public bool announceIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceIcon) && announceIcon.gameObject.activeSelf;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceIcon)
			{
				announceIcon.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Turning the icon component off leaves its GameObject active, so the object still counts as
	/// active in announceIcon_Active.
	/// </summary>
	public bool announceIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceIcon) && announceIcon.enabled;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceIcon)
			{
				announceIcon.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Mirrors the announceAwardPerLabel accessors for announceNameLabel. A read returns false when
	/// the member is missing or the object's own flag is off.
	/// </summary>
	public bool announceNameLabel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceNameLabel) && announceNameLabel.gameObject.activeSelf;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceNameLabel)
			{
				announceNameLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Only the name label's component is switched here, so announceNameLabel_Active is unaffected.
	/// </summary>
	public bool announceNameLabel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != announceNameLabel) && announceNameLabel.enabled;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceNameLabel)
			{
				announceNameLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// As with the other label, a missing member reads as string.Empty and writes are ignored.
	/// </summary>
	public string announceNameLabel_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != announceNameLabel)
			{
				return announceNameLabel.text;
			}
			return string.Empty;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceNameLabel)
			{
				announceNameLabel.text = value;
			}
		}
	}
	
	/// <summary>
	/// A missing name label reads as 0, the same value as a label whose MsgId is 0.
	/// </summary>
	public int announceNameLabel_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null != announceNameLabel)
			{
				return announceNameLabel.MsgId;
			}
			return 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != announceNameLabel)
			{
				announceNameLabel.MsgId = value;
			}
		}
	}
	
	/// <summary>
	/// Hiding the GameObject reached through AnnounceShopDetailPanel hides everything under it, the
	/// tween included. AnnounceShopDetailPanel_enabled below switches only the tween component.
	/// </summary>
	public bool AnnounceShopDetailPanel_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != AnnounceShopDetailPanel) && AnnounceShopDetailPanel.gameObject.activeSelf;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != AnnounceShopDetailPanel)
			{
				AnnounceShopDetailPanel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Switches only the component reached through AnnounceShopDetailPanel. Its GameObject stays
	/// active or inactive as it was.
	/// </summary>
	public bool AnnounceShopDetailPanel_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return (null != AnnounceShopDetailPanel) && AnnounceShopDetailPanel.enabled;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != AnnounceShopDetailPanel)
			{
				AnnounceShopDetailPanel.enabled = value;
			}
		}
	}
	
	#endregion
	
	#region Function
	/// <summary>
	/// Forwards the caller's direction to PlayAndReset on the component reached through
	/// AnnounceShopDetailPanel. A missing panel makes this call do nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AnnounceShopDetailPanel_PlayAndReset(bool forward)
	{
		if(null != AnnounceShopDetailPanel)
		{
			AnnounceShopDetailPanel.PlayAndReset(forward);
		}
	}
	/// <summary>
	/// Does nothing while AnnounceShopDetailPanel is null, like the function above.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void AnnounceShopDetailPanel_ResetToInit(bool forward)
	{
		if(null != AnnounceShopDetailPanel)
		{
			// The second argument is always false, so callers can choose only the direction passed
			// to ResetToInit.
			AnnounceShopDetailPanel.ResetToInit(forward, false);
		}
	}
	
	#endregion
}
