/*
 * Binds named UI elements found under a root object to typed fields, then exposes them through
 * accessors that tolerate missing elements. Init walks every UIProgramData under the root and
 * checks each of its export entries against a chain of name constants. On a match it stores either
 * the holder's GameObject or the entry's UIComponent cast to the expected widget type. The
 * properties and helper methods below act only on bound fields: each checks its reference first,
 * so an unbound element yields false, an empty string or 0, and writes to it do nothing. Init must
 * therefore run with a non-null root before these accessors reflect the real UI.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public partial class RechargeUIData
{
	//
	// 方法
	//
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// The root is recorded before the null check, so passing null clears a root kept from an
		// earlier call. The element fields bound by that earlier call keep their old values.
		this.ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		// The root is switched on whenever Init gets past the null check. The search below finds
		// inactive descendants on its own, so this activation is not what makes them visible to
		// the search.
		InRoot.SetActive(true);
		// The true argument includes inactive objects in the result. The array also contains a
		// UIProgramData on the root itself if one is attached there.
		UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found there is nothing to bind, and every element field keeps
		// whatever it held before.
		if (componentsInChildren == null || componentsInChildren.Length < 1)
		{
			return;
		}
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			UIProgramData uIProgramData = componentsInChildren[i];
			// One UIProgramData may export several entries. A null or empty ExportData skips that
			// holder without touching any field.
			if (uIProgramData.ExportData != null && uIProgramData.ExportData.Length > 0)
			{
				for (int j = 0; j < uIProgramData.ExportData.Length; j++)
				{
					UIExportData uIExportData = uIProgramData.ExportData[j];
					// Null slots inside the export list are skipped, so one bad entry does not
					// stop the entries after it from binding.
					if (uIExportData != null)
					{
						// VariableName is compared with ordinal, case-sensitive string equality,
						// and only the first matching branch runs. An entry that matches no
						// constant is ignored. If two entries carry the same name, the one visited
						// later overwrites the field. The final binding then depends on the order
						// in which GetComponentsInChildren returned the holders.
						if (UITabGroup_Name == uIExportData.VariableName)
						{
							// Branches that store uIProgramData.gameObject bind the object that
							// carries the export list, not the exported component. The other
							// branches keep the exported component itself.
							this._UITabGroup = uIProgramData.gameObject;
						}
						else if (UITabBtnRecharge_Name == uIExportData.VariableName)
						{
							this._UITabBtnRecharge = uIProgramData.gameObject;
						}
						else if (UITabBtnVip_Name == uIExportData.VariableName)
						{
							this._UITabBtnVip = uIProgramData.gameObject;
						}
						else if (UITabBtnVipAward_Name == uIExportData.VariableName)
						{
							this._UITabBtnVipAward = uIProgramData.gameObject;
						}
						else if (UITabBtnRecord_Name == uIExportData.VariableName)
						{
							this._UITabBtnRecord = uIProgramData.gameObject;
						}
						else if (VIPInfoPanel_Name == uIExportData.VariableName)
						{
							this._VIPInfoPanel = uIProgramData.gameObject;
						}
						else if (VIPLevelIcon_Name == uIExportData.VariableName)
						{
							// The as cast yields null when UIComponent is not a UISprite. A
							// mismatched export therefore overwrites this field with null instead
							// of throwing, and the same holds for every cast branch below.
							this._VIPLevelIcon = (uIExportData.UIComponent as UISprite);
						}
						else if (CurSelVIPLv_Name == uIExportData.VariableName)
						{
							this._CurSelVIPLv = (uIExportData.UIComponent as UISlicedSprite);
						}
						else if (Discount_Name == uIExportData.VariableName)
						{
							this._Discount = (uIExportData.UIComponent as UILabel);
						}
						else if (NextVipLv_Name == uIExportData.VariableName)
						{
							this._NextVipLv = (uIExportData.UIComponent as UISlicedSprite);
						}
						else if (NextViplvNeedDiamond_Name == uIExportData.VariableName)
						{
							this._NextViplvNeedDiamond = (uIExportData.UIComponent as UILabel);
						}
						else if (VipNowLv_Name == uIExportData.VariableName)
						{
							this._VipNowLv = (uIExportData.UIComponent as UISlicedSprite);
						}
						else if (VipNowLvLabel_Name == uIExportData.VariableName)
						{
							this._VipNowLvLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (VipShowLeftLv_Name == uIExportData.VariableName)
						{
							this._VipShowLeftLv = (uIExportData.UIComponent as UISprite);
						}
						else if (VipShowNextLv_Name == uIExportData.VariableName)
						{
							this._VipShowNextLv = (uIExportData.UIComponent as UISprite);
						}
						else if (VipShowPreLv_Name == uIExportData.VariableName)
						{
							this._VipShowPreLv = (uIExportData.UIComponent as UISprite);
						}
						else if (VipShowRightLv_Name == uIExportData.VariableName)
						{
							this._VipShowRightLv = (uIExportData.UIComponent as UISprite);
						}
						else if (VipNowShowLv_Name == uIExportData.VariableName)
						{
							this._VipNowShowLv = (uIExportData.UIComponent as UISprite);
						}
						else if (VipPrivilegeGrid_Name == uIExportData.VariableName)
						{
							this._VipPrivilegeGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (VipPrivilegeItemTemplate_Name == uIExportData.VariableName)
						{
							// Template objects such as this one are bound like any other
							// GameObject. Init neither clones nor hides them, so their visibility
							// stays as the prefab left it.
							this._VipPrivilegeItemTemplate = uIProgramData.gameObject;
						}
						else if (VipPanel_Name == uIExportData.VariableName)
						{
							this._VipPanel = uIProgramData.gameObject;
						}
						else if (AlreadyBuy_Name == uIExportData.VariableName)
						{
							this._AlreadyBuy = uIProgramData.gameObject;
						}
						else if (BuyBtn_Name == uIExportData.VariableName)
						{
							this._BuyBtn = uIProgramData.gameObject;
						}
						else if (FinishTag_Name == uIExportData.VariableName)
						{
							this._FinishTag = uIProgramData.gameObject;
						}
						else if (AdvDoneLabel_Name == uIExportData.VariableName)
						{
							this._AdvDoneLabel = uIProgramData.gameObject;
						}
						else if (AdvTipsLabel_Name == uIExportData.VariableName)
						{
							this._AdvTipsLabel = uIProgramData.gameObject;
						}
						else if (itemCopy_Name == uIExportData.VariableName)
						{
							this._itemCopy = uIProgramData.gameObject;
						}
						else if (awardGrid_Name == uIExportData.VariableName)
						{
							// awardGrid and AwardGrid are distinct fields with distinct name
							// constants. Because the chain stops at the first match, an entry
							// matching both constants would bind only awardGrid.
							this._awardGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (AwardGrid_Name == uIExportData.VariableName)
						{
							this._AwardGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (awardItemContent_Name == uIExportData.VariableName)
						{
							this._awardItemContent = (uIExportData.UIComponent as UIItemContent);
						}
						else if (awardItemCopy_Name == uIExportData.VariableName)
						{
							this._awardItemCopy = uIProgramData.gameObject;
						}
						else if (AwardPanel_AwardPanel_Name == uIExportData.VariableName)
						{
							this._AwardPanel_AwardPanel = (uIExportData.UIComponent as UIPanel);
						}
						else if (BtnVipUITabCon_Name == uIExportData.VariableName)
						{
							this._BtnVipUITabCon = (uIExportData.UIComponent as UITabcrtlContents);
						}
						else if (CountDownLabel_Name == uIExportData.VariableName)
						{
							this._CountDownLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (FashionCenterGrid_Name == uIExportData.VariableName)
						{
							this._FashionCenterGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (fashionIconMonoScript_Name == uIExportData.VariableName)
						{
							// Several fields take MonoToScriptNoParamEvent components. Each one is
							// filled only from the entry whose name matches its own constant, so
							// they can point at different objects.
							this._fashionIconMonoScript = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (firstAwardMono_Name == uIExportData.VariableName)
						{
							this._firstAwardMono = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (firstAwardGrid_Name == uIExportData.VariableName)
						{
							this._firstAwardGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (GetAwardBtnMono_Name == uIExportData.VariableName)
						{
							this._GetAwardBtnMono = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (itemRootObj_Name == uIExportData.VariableName)
						{
							this._itemRootObj = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (rechargePanel_Name == uIExportData.VariableName)
						{
							// rechargePanel holds a UIPanel component, while RechargePanel further
							// down holds a GameObject. The two are bound independently from their
							// own export names.
							this._rechargePanel = (uIExportData.UIComponent as UIPanel);
						}
						else if (mVipInfoNextGroup_Name == uIExportData.VariableName)
						{
							this._mVipInfoNextGroup = uIProgramData.gameObject;
						}
						else if (monotoScript_Name == uIExportData.VariableName)
						{
							this._monotoScript = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (GoBtn_Name == uIExportData.VariableName)
						{
							this._GoBtn = uIProgramData.gameObject;
						}
						else if (iconTexture_Name == uIExportData.VariableName)
						{
							this._iconTexture = (uIExportData.UIComponent as UITexture);
						}
						else if (ItemContent_Name == uIExportData.VariableName)
						{
							this._ItemContent = (uIExportData.UIComponent as UIItemContent);
						}
						else if (m_vipItemContent_Name == uIExportData.VariableName)
						{
							this._m_vipItemContent = (uIExportData.UIComponent as UIItemContent);
						}
						else if (IntroduceLabel_Name == uIExportData.VariableName)
						{
							this._IntroduceLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (LimitVIPLvSprite_Name == uIExportData.VariableName)
						{
							this._LimitVIPLvSprite = (uIExportData.UIComponent as UISlicedSprite);
						}
						else if (LvAwardGrid_Name == uIExportData.VariableName)
						{
							this._LvAwardGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (LvAwardItemCopy_Name == uIExportData.VariableName)
						{
							this._LvAwardItemCopy = (uIExportData.UIComponent as UIItemContent);
						}
						else if (TitleVIPLevel_Name == uIExportData.VariableName)
						{
							this._TitleVIPLevel = (uIExportData.UIComponent as UISlicedSprite);
						}
						else if (UIGetGifBtnLabel_Name == uIExportData.VariableName)
						{
							this._UIGetGifBtnLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (UIGetGifBtnTabContent_Name == uIExportData.VariableName)
						{
							this._UIGetGifBtnTabContent = (uIExportData.UIComponent as UITabcrtlContents);
						}
						else if (UIPrivilegeDragePanel_Name == uIExportData.VariableName)
						{
							this._UIPrivilegeDragePanel = uIProgramData.gameObject;
						}
						else if (UIVipPrivilegeGiftLabel_Name == uIExportData.VariableName)
						{
							this._UIVipPrivilegeGiftLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (UIVipTotalInfoLabel_Name == uIExportData.VariableName)
						{
							this._UIVipTotalInfoLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (VipAwardPanel_Name == uIExportData.VariableName)
						{
							this._VipAwardPanel = uIProgramData.gameObject;
						}
						else if (VIPCoolDown_Name == uIExportData.VariableName)
						{
							this._VIPCoolDown = uIProgramData.gameObject;
						}
						else if (VIPLevelLimit_Name == uIExportData.VariableName)
						{
							this._VIPLevelLimit = uIProgramData.gameObject;
						}
						else if (NeedOnLineTimeLabel_Name == uIExportData.VariableName)
						{
							this._NeedOnLineTimeLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (NewPrice_Name == uIExportData.VariableName)
						{
							this._NewPrice = (uIExportData.UIComponent as UILabel);
						}
						else if (OldPrice_Name == uIExportData.VariableName)
						{
							this._OldPrice = (uIExportData.UIComponent as UILabel);
						}
						else if (PrivilegeLabel_Name == uIExportData.VariableName)
						{
							this._PrivilegeLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (RechageGrid_Name == uIExportData.VariableName)
						{
							this._RechageGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (RechargeBtnUITabCon_Name == uIExportData.VariableName)
						{
							this._RechargeBtnUITabCon = (uIExportData.UIComponent as UITabcrtlContents);
						}
						else if (rechargeItemContent_Name == uIExportData.VariableName)
						{
							this._rechargeItemContent = (uIExportData.UIComponent as UIItemContent);
						}
						else if (RechargeItemDesc_Name == uIExportData.VariableName)
						{
							this._RechargeItemDesc = (uIExportData.UIComponent as UILabel);
						}
						else if (RechargeItemDiamondCount_Name == uIExportData.VariableName)
						{
							this._RechargeItemDiamondCount = (uIExportData.UIComponent as UILabel);
						}
						else if (RechargeItemIcon_Name == uIExportData.VariableName)
						{
							this._RechargeItemIcon = (uIExportData.UIComponent as UISprite);
						}
						else if (RechargeItemMoney_Name == uIExportData.VariableName)
						{
							this._RechargeItemMoney = (uIExportData.UIComponent as UILabel);
						}
						else if (RechargeItemName_Name == uIExportData.VariableName)
						{
							this._RechargeItemName = (uIExportData.UIComponent as UILabel);
						}
						else if (RechargeItemTag_Name == uIExportData.VariableName)
						{
							this._RechargeItemTag = uIProgramData.gameObject;
						}
						else if (RechargeItemTagLabel_Name == uIExportData.VariableName)
						{
							this._RechargeItemTagLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (RechargeItemTemplate_Name == uIExportData.VariableName)
						{
							this._RechargeItemTemplate = uIProgramData.gameObject;
						}
						else if (RechargePanel_Name == uIExportData.VariableName)
						{
							this._RechargePanel = uIProgramData.gameObject;
						}
						else if (RecordGrid_Name == uIExportData.VariableName)
						{
							this._RecordGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (RecordItemBtn_Name == uIExportData.VariableName)
						{
							this._RecordItemBtn = uIProgramData.gameObject;
						}
						else if (RecordItemBtnLabel_Name == uIExportData.VariableName)
						{
							this._RecordItemBtnLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (RecordItemCopyBtn_Name == uIExportData.VariableName)
						{
							this._RecordItemCopyBtn = uIProgramData.gameObject;
						}
						else if (RecordItemMoney_Name == uIExportData.VariableName)
						{
							this._RecordItemMoney = (uIExportData.UIComponent as UILabel);
						}
						else if (RecordItemOrder_Name == uIExportData.VariableName)
						{
							this._RecordItemOrder = (uIExportData.UIComponent as UILabel);
						}
						else if (RecordItemState_Name == uIExportData.VariableName)
						{
							this._RecordItemState = (uIExportData.UIComponent as UILabel);
						}
						else if (RecordItemTemplate_Name == uIExportData.VariableName)
						{
							this._RecordItemTemplate = uIProgramData.gameObject;
						}
						else if (RecordItemTime_Name == uIExportData.VariableName)
						{
							this._RecordItemTime = (uIExportData.UIComponent as UILabel);
						}
						else if (RecordPanel_Name == uIExportData.VariableName)
						{
							this._RecordPanel = uIProgramData.gameObject;
						}
						else if (RootObj_Name == uIExportData.VariableName)
						{
							this._RootObj = (uIExportData.UIComponent as MonoToScriptNoParamEvent);
						}
						else if (TimeLabel_Name == uIExportData.VariableName)
						{
							this._TimeLabel = (uIExportData.UIComponent as UILabel);
						}
						else if (timeObj_Name == uIExportData.VariableName)
						{
							this._timeObj = uIProgramData.gameObject;
						}
						else if (TodayTag_Name == uIExportData.VariableName)
						{
							this._TodayTag = uIProgramData.gameObject;
						}
						else if (WeekGrid_Name == uIExportData.VariableName)
						{
							this._WeekGrid = (uIExportData.UIComponent as UIGrid);
						}
						else if (WeekSelAnim_Name == uIExportData.VariableName)
						{
							this._WeekSelAnim = uIProgramData.gameObject;
						}
						else if (WeekTab_Name == uIExportData.VariableName)
						{
							// This is the last branch of the chain. An entry that reaches here
							// without matching falls through and changes nothing.
							this._WeekTab = (uIExportData.UIComponent as UITabCrtl);
						}
					}
				}
			}
		}
	}
	//
	// 属性
	//
	public bool AdvDoneLabel_Active
	{
		// Returns false both when the element is unbound and when it is bound but its own active
		// flag is off. activeSelf ignores parents, so this can read true while an inactive
		// ancestor keeps the element hidden.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AdvDoneLabel && this.AdvDoneLabel.activeSelf;
		}
		// Setting the value on an unbound element is silently ignored. A later read still returns
		// false even right after assigning true.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AdvDoneLabel)
			{
				this.AdvDoneLabel.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool AdvTipsLabel_Active
	{
		// Follows the AdvDoneLabel_Active pattern: false when unbound, otherwise the object's own
		// active flag regardless of its parents.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AdvTipsLabel && this.AdvTipsLabel.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// No effect until Init has bound AdvTipsLabel, so this must not be relied on before
			// Init runs.
			if (null != this.AdvTipsLabel)
			{
				this.AdvTipsLabel.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool AlreadyBuy_Active
	{
		// AlreadyBuy is bound as a holder GameObject, so its flag is read directly without going
		// through a component.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AlreadyBuy && this.AlreadyBuy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AlreadyBuy)
			{
				this.AlreadyBuy.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool awardGrid_Active
	{
		// For component-typed fields the active flag lives on the component's GameObject. Toggling
		// it shows or hides that whole object, including any other components on it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.awardGrid && this.awardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.awardGrid)
			{
				this.awardGrid.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool awardGrid_enabled
	{
		// Unlike awardGrid_Active, this reads the component's enabled flag. A disabled grid can
		// sit on an active object, so the two properties can disagree, for example Active true and
		// enabled false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.awardGrid && this.awardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.awardGrid)
			{
				this.awardGrid.enabled = value;
			}
		}
	}
	//
	// 方法
	//
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void awardGrid_Reposition()
	{
		// Forwards to the grid's Reposition only when the grid is bound. It returns nothing, so
		// the caller cannot tell whether the call happened.
		if (null != this.awardGrid)
		{
			this.awardGrid.Reposition();
		}
	}
	//
	// 属性
	//
	public bool AwardGrid_Active
	{
		// Works on AwardGrid, the capitalised field, not on awardGrid above. Toggling one has no
		// effect on the other.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AwardGrid && this.AwardGrid.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AwardGrid)
			{
				this.AwardGrid.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool AwardGrid_enabled
	{
		// Reads AwardGrid's component flag. When the field is unbound it returns false, the same
		// as a bound grid that is disabled.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AwardGrid && this.AwardGrid.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AwardGrid)
			{
				this.AwardGrid.enabled = value;
			}
		}
	}
	//
	// 方法
	//
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AwardGrid_Reposition()
	{
		// Acts on AwardGrid only, so awardGrid needs its own awardGrid_Reposition call.
		if (null != this.AwardGrid)
		{
			this.AwardGrid.Reposition();
		}
	}
	//
	// 属性
	//
	public bool awardItemContent_Active
	{
		// awardItemContent is a UIItemContent component, so its activity is read from the
		// GameObject it sits on.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.awardItemContent && this.awardItemContent.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.awardItemContent)
			{
				this.awardItemContent.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool awardItemContent_enabled
	{
		// Toggling enabled leaves the GameObject active; only the UIItemContent component itself
		// is switched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.awardItemContent && this.awardItemContent.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.awardItemContent)
			{
				this.awardItemContent.enabled = value;
			}
		}
	}
	//
	// 属性
	//
	public bool awardItemCopy_Active
	{
		// awardItemCopy is stored as the holder GameObject, so SetActive acts on that object
		// directly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.awardItemCopy && this.awardItemCopy.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.awardItemCopy)
			{
				this.awardItemCopy.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool AwardPanel_AwardPanel_Active
	{
		// The panel's GameObject is what gets activated. Its own enabled flag is handled
		// separately by AwardPanel_AwardPanel_enabled below.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AwardPanel_AwardPanel && this.AwardPanel_AwardPanel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AwardPanel_AwardPanel)
			{
				this.AwardPanel_AwardPanel.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool AwardPanel_AwardPanel_enabled
	{
		// Flips only the UIPanel component. Its GameObject and children stay active even when this
		// is set to false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.AwardPanel_AwardPanel && this.AwardPanel_AwardPanel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.AwardPanel_AwardPanel)
			{
				this.AwardPanel_AwardPanel.enabled = value;
			}
		}
	}
	//
	// 属性
	//
	public bool BtnVipUITabCon_Active
	{
		// BtnVipUITabCon is a UITabcrtlContents component, so visibility is taken from its
		// GameObject.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.BtnVipUITabCon && this.BtnVipUITabCon.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.BtnVipUITabCon)
			{
				this.BtnVipUITabCon.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool BtnVipUITabCon_enabled
	{
		// Reports the tab-contents component flag, which can be false while BtnVipUITabCon_Active
		// is true.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.BtnVipUITabCon && this.BtnVipUITabCon.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.BtnVipUITabCon)
			{
				this.BtnVipUITabCon.enabled = value;
			}
		}
	}
	//
	// 属性
	//
	public bool BuyBtn_Active
	{
		// BuyBtn is bound as a holder GameObject. Unbound, it reads false and ignores writes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.BuyBtn && this.BuyBtn.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.BuyBtn)
			{
				this.BuyBtn.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool CountDownLabel_Active
	{
		// Shows or hides the whole label object. A hidden label can still have its text and MsgId
		// changed through the properties below.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.CountDownLabel && this.CountDownLabel.gameObject.activeSelf;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.CountDownLabel)
			{
				this.CountDownLabel.gameObject.SetActive(value);
			}
		}
	}
	//
	// 属性
	//
	public bool CountDownLabel_enabled
	{
		// Toggles just the UILabel component, so the object stays active even when the label
		// component is disabled.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return null != this.CountDownLabel && this.CountDownLabel.enabled;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.CountDownLabel)
			{
				this.CountDownLabel.enabled = value;
			}
		}
	}
	//
	// 属性
	//
	public string CountDownLabel_Text
	{
		// An unbound label reads as string.Empty, never null. Callers therefore cannot tell a
		// missing label from one that shows no text.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.CountDownLabel)
			{
				return this.CountDownLabel.text;
			}
			return string.Empty;
		}
		// Writes are dropped when the label is unbound, and the value is not kept for a later
		// Init.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.CountDownLabel)
			{
				this.CountDownLabel.text = value;
			}
		}
	}
	//
	// 属性
	//
	public int CountDownLabel_MsgId
	{
		// Returns 0 when the label is unbound, so an unbound label looks the same as one whose
		// MsgId really is 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null != this.CountDownLabel)
			{
				return this.CountDownLabel.MsgId;
			}
			return 0;
		}
		// Assigns the label's MsgId only when the label is bound. This setter does not set the
		// text directly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != this.CountDownLabel)
			{
				this.CountDownLabel.MsgId = value;
			}
		}
	}
}
