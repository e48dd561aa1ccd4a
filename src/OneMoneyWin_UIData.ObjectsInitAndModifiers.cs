/*
 * Binds the named elements of one UI screen to typed fields and exposes them as read-only
 * properties with small helper wrappers. Init walks every UIProgramData under a root object,
 * inactive ones included. For each export entry whose VariableName equals one of the class's
 * *_Name constants, it stores either the carrier's GameObject or the exported component cast to
 * the field's type. The property getters read those fields and, while a field is still null, fill
 * it once from DefaultUIData. The _Active, _enabled, _Text and _MsgId wrappers read or write state
 * on those elements and skip the write when the element is null.
 */
using UnityEngine;

public partial class OneMoneyWin_UIData
{
	#region Field
		/// <summary>
	/// resultItemInfo_Name = Script Variable
	/// </summary>
	public UIItemContent resultItemInfo
	{
		// NoInlining stops the JIT from inlining this accessor; every property accessor and Init
		// in the file carries the same attribute.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// A null field here means either Init has not matched resultItemInfo_Name, or it
			// matched an entry whose UIComponent was not a UIItemContent, because the as cast in
			// Init then stores null.
			if(null == _resultItemInfo)
			{		
				// The default is written back into the field, so DefaultUIData is asked only on
				// the first read; a later Init that matches this name replaces the default with
				// the exported component.
				_resultItemInfo = DefaultUIData.GetDefaultObject<UIItemContent> ();			
			}
			return _resultItemInfo;
		}		
	}
		/// <summary>
	/// ResultItemPanel_Name = Script Variable
	/// </summary>
	public UIPanel ResultItemPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// Same lazy pattern: the null test runs on every read, but DefaultUIData is consulted
			// only while the field stays null.
			if(null == _ResultItemPanel)
			{		
				_ResultItemPanel = DefaultUIData.GetDefaultObject<UIPanel> ();			
			}
			return _ResultItemPanel;
		}		
	}
		/// <summary>
	/// ResultItemTemplate_Name = Script Variable
	/// </summary>
	public GameObject ResultItemTemplate
	{
		// GameObject-typed properties such as this one call the non-generic GetDefaultObject(),
		// while component-typed ones pass the component type as the type argument.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// Init fills this field with the gameObject of the UIProgramData that carries the
			// entry, not with its exported component, so after Init it stays null only when no
			// entry named ResultItemTemplate_Name exists under the root or Init got no root.
			if(null == _ResultItemTemplate)
			{		
				_ResultItemTemplate = DefaultUIData.GetDefaultObject ();			
			}
			return _ResultItemTemplate;
		}		
	}
		/// <summary>
	/// ResultitemTxt_Name = Script Variable
	/// </summary>
	public UILabel ResultitemTxt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// Reading this property never clears the cached value, so once a default is stored it
			// stays until an Init run matches ResultitemTxt_Name again.
			if(null == _ResultitemTxt)
			{		
				_ResultitemTxt = DefaultUIData.GetDefaultObject<UILabel> ();			
			}
			return _ResultitemTxt;
		}		
	}
		/// <summary>
	/// ResultListGrid_Name = Script Variable
	/// </summary>
	public UIGrid ResultListGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// ResultListGrid, RoomListGrid, RoomPageGrid and tipTagGrid are separate fields of the
			// same UIGrid type; Init matches each by its own name, so the component type alone
			// never decides which field an element lands in.
			if(null == _ResultListGrid)
			{		
				_ResultListGrid = DefaultUIData.GetDefaultObject<UIGrid> ();			
			}
			return _ResultListGrid;
		}		
	}
		/// <summary>
	/// ResultPanel_Name = Script Variable
	/// </summary>
	public GameObject ResultPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// ResultPanel is one of the GameObject-valued entries, so Init points it at the whole
			// object that carries the UIProgramData.
			if(null == _ResultPanel)
			{		
				_ResultPanel = DefaultUIData.GetDefaultObject ();			
			}
			return _ResultPanel;
		}		
	}
		/// <summary>
	/// ResultPanelTitle_Name = Script Variable
	/// </summary>
	public UILabel ResultPanelTitle
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _ResultPanelTitle)
			{		
				_ResultPanelTitle = DefaultUIData.GetDefaultObject<UILabel> ();			
			}
			return _ResultPanelTitle;
		}		
	}
		/// <summary>
	/// resultSuccessGO_Name = Script Variable
	/// </summary>
	public GameObject resultSuccessGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _resultSuccessGO)
			{		
				_resultSuccessGO = DefaultUIData.GetDefaultObject ();			
			}
			return _resultSuccessGO;
		}		
	}
		/// <summary>
	/// resultSuccGroup_Name = Script Variable
	/// </summary>
	public GameObject resultSuccGroup
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _resultSuccGroup)
			{		
				_resultSuccGroup = DefaultUIData.GetDefaultObject ();			
			}
			return _resultSuccGroup;
		}		
	}
		/// <summary>
	/// RoomListCenter_Name = Script Variable
	/// </summary>
	public UICenterOnChild RoomListCenter
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// If the exported component for RoomListCenter_Name is of any type other than
			// UICenterOnChild, Init stores null and this check then substitutes a default
			// UICenterOnChild.
			if(null == _RoomListCenter)
			{		
				_RoomListCenter = DefaultUIData.GetDefaultObject<UICenterOnChild> ();			
			}
			return _RoomListCenter;
		}		
	}
		/// <summary>
	/// RoomListGrid_Name = Script Variable
	/// </summary>
	public UIGrid RoomListGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _RoomListGrid)
			{		
				_RoomListGrid = DefaultUIData.GetDefaultObject<UIGrid> ();			
			}
			return _RoomListGrid;
		}		
	}
		/// <summary>
	/// RoomPageCopy_Name = Script Variable
	/// </summary>
	public GameObject RoomPageCopy
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _RoomPageCopy)
			{		
				_RoomPageCopy = DefaultUIData.GetDefaultObject ();			
			}
			return _RoomPageCopy;
		}		
	}
		/// <summary>
	/// RoomPageDragPanel_Name = Script Variable
	/// </summary>
	public UIDraggablePanel RoomPageDragPanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// The fallback is typed to UIDraggablePanel, the same type Init casts to for
			// RoomPageDragPanel_Name, so field and default always agree on type.
			if(null == _RoomPageDragPanel)
			{		
				_RoomPageDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel> ();			
			}
			return _RoomPageDragPanel;
		}		
	}
		/// <summary>
	/// RoomPageGrid_Name = Script Variable
	/// </summary>
	public UIGrid RoomPageGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _RoomPageGrid)
			{		
				_RoomPageGrid = DefaultUIData.GetDefaultObject<UIGrid> ();			
			}
			return _RoomPageGrid;
		}		
	}
		/// <summary>
	/// RoomPagePanel_Name = Script Variable
	/// </summary>
	public UIPanel RoomPagePanel
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _RoomPagePanel)
			{		
				_RoomPagePanel = DefaultUIData.GetDefaultObject<UIPanel> ();			
			}
			return _RoomPagePanel;
		}		
	}
		/// <summary>
	/// scrollTxt_Name = Script Variable
	/// </summary>
	public ScrollTextCtrl scrollTxt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// scrollTxt follows the component path: Init casts the exported UIComponent to
			// ScrollTextCtrl, and this getter supplies a default when that cast failed or no entry
			// matched.
			if(null == _scrollTxt)
			{		
				_scrollTxt = DefaultUIData.GetDefaultObject<ScrollTextCtrl> ();			
			}
			return _scrollTxt;
		}		
	}
		/// <summary>
	/// tipEvolutionGO_Name = Script Variable
	/// </summary>
	public GameObject tipEvolutionGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _tipEvolutionGO)
			{		
				_tipEvolutionGO = DefaultUIData.GetDefaultObject ();			
			}
			return _tipEvolutionGO;
		}		
	}
		/// <summary>
	/// tipGiftTagGo_Name = Script Variable
	/// </summary>
	public GameObject tipGiftTagGo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _tipGiftTagGo)
			{		
				_tipGiftTagGo = DefaultUIData.GetDefaultObject ();			
			}
			return _tipGiftTagGo;
		}		
	}
		/// <summary>
	/// TipInstructionTxt_Name = Script Variable
	/// </summary>
	public UILabel TipInstructionTxt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _TipInstructionTxt)
			{		
				_TipInstructionTxt = DefaultUIData.GetDefaultObject<UILabel> ();			
			}
			return _TipInstructionTxt;
		}		
	}
		/// <summary>
	/// tipItemTemplate_Name = Script Variable
	/// </summary>
	public GameObject tipItemTemplate
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _tipItemTemplate)
			{		
				_tipItemTemplate = DefaultUIData.GetDefaultObject ();			
			}
			return _tipItemTemplate;
		}		
	}
		/// <summary>
	/// tipTagGrid_Name = Script Variable
	/// </summary>
	public UIGrid tipTagGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _tipTagGrid)
			{		
				_tipTagGrid = DefaultUIData.GetDefaultObject<UIGrid> ();			
			}
			return _tipTagGrid;
		}		
	}
		/// <summary>
	/// totalAwardTxt_Name = Script Variable
	/// </summary>
	public UILabel totalAwardTxt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			if(null == _totalAwardTxt)
			{		
				_totalAwardTxt = DefaultUIData.GetDefaultObject<UILabel> ();			
			}
			return _totalAwardTxt;
		}		
	}
		/// <summary>
	/// vipHead_Name = Script Variable
	/// </summary>
	public VipHeadIcon vipHead
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// vipHead is cast to VipHeadIcon in Init; with no matching entry this getter returns
			// the DefaultUIData object for that type.
			if(null == _vipHead)
			{		
				_vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon> ();			
			}
			return _vipHead;
		}		
	}
		/// <summary>
	/// waitingGroup_Name = Script Variable
	/// </summary>
	public UIPanel waitingGroup
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{
			// waitingGroup holds the exported UIPanel component itself, unlike the
			// GameObject-valued entries, so callers get the panel and reach its object through
			// that component.
			if(null == _waitingGroup)
			{		
				_waitingGroup = DefaultUIData.GetDefaultObject<UIPanel> ();			
			}
			return _waitingGroup;
		}		
	}
		#endregion
			#region uiexporter
	/// <summary>
	/// Init may be called more than once; it never resets the element fields, so a reference found
	/// under an earlier root survives for every name the new root does not export.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// ObjectRoot is assigned before the null test, so passing null still replaces the stored
		// root while leaving every cached element as it was.
		ObjectRoot = InRoot;
		if (null == InRoot)
		{
			return;
		}
		
		// The root is left active as a side effect of Init; finding inactive children relies on
		// the includeInactive argument of the next call.
		InRoot.SetActive(true);
		// GetComponentsInChildren includes the root itself and descends through the whole
		// hierarchy, so UIProgramData components at any depth are collected, active or not.
		UIProgramData[] UIProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result ends Init early, and like the other early exit it touches no element
		// field.
		if (null == UIProgramDatas
		    || 1 > UIProgramDatas.Length)
		{
			return;
		}
		// Array order settles duplicates: when two entries share a VariableName, the one later in
		// the array is written last and wins.
		for (int UIProgramDataCount = 0; UIProgramDataCount < UIProgramDatas.Length; ++UIProgramDataCount)
		{
			UIProgramData _UIProgramData = UIProgramDatas[UIProgramDataCount];
			// One UIProgramData can export several variables; a carrier with a null or empty
			// ExportData is skipped and the outer loop moves on.
			if (_UIProgramData.ExportData == null
			    || _UIProgramData.ExportData.Length <= 0)
			{
				continue;
			}
			for (int __pDataCount = 0; __pDataCount < _UIProgramData.ExportData.Length; ++__pDataCount)
			{
				UIExportData _exportData = _UIProgramData.ExportData[__pDataCount];
				// A null slot is skipped with continue, so the remaining entries of the same
				// carrier are still read.
				if (null == _exportData)
				{
					continue;
				}
				
				// The chain compares VariableName with each *_Name constant in turn and stops at
				// the first match; an entry whose name matches no constant changes nothing.
				if (addFriendGo_Name == _exportData.VariableName)
				{
					// For GameObject fields the exported UIComponent is not used; the field points
					// at the GameObject that holds the UIProgramData.
					_addFriendGo = _UIProgramData.gameObject;
				}
				else if (awardDiamondTxt_Name == _exportData.VariableName)
				{
					// For component fields the as cast gives null when UIComponent is of another
					// type, and that null still overwrites any value an earlier entry with the
					// same name stored.
					_awardDiamondTxt = _exportData.UIComponent as UILabel;
				}
				else if (awardItem_Name == _exportData.VariableName)
				{
					_awardItem = _exportData.UIComponent as UIItemContent;
				}
				else if (AwardItemTemplate_Name == _exportData.VariableName)
				{
					_AwardItemTemplate = _UIProgramData.gameObject;
				}
				else if (awardNowGO_Name == _exportData.VariableName)
				{
					_awardNowGO = _UIProgramData.gameObject;
				}
				else if (awardProgressSprite_Name == _exportData.VariableName)
				{
					_awardProgressSprite = _exportData.UIComponent as UIFilledSprite;
				}
				else if (awardTipGo_Name == _exportData.VariableName)
				{
					_awardTipGo = _UIProgramData.gameObject;
				}
				else if (awardTotalGO_Name == _exportData.VariableName)
				{
					_awardTotalGO = _UIProgramData.gameObject;
				}
				else if (betDetailDesc_Name == _exportData.VariableName)
				{
					_betDetailDesc = _exportData.UIComponent as UILabel;
				}
				else if (BetnowTxt_Name == _exportData.VariableName)
				{
					_BetnowTxt = _exportData.UIComponent as UILabel;
				}
				else if (BetnumTxt_Name == _exportData.VariableName)
				{
					_BetnumTxt = _exportData.UIComponent as UILabel;
				}
				else if (BettotalTxt_Name == _exportData.VariableName)
				{
					_BettotalTxt = _exportData.UIComponent as UILabel;
				}
				else if (buyPanelItem_Name == _exportData.VariableName)
				{
					_buyPanelItem = _exportData.UIComponent as UIItemContent;
				}
				else if (buyPriceLabel_Name == _exportData.VariableName)
				{
					_buyPriceLabel = _exportData.UIComponent as UILabel;
				}
				else if (dateLabel_Name == _exportData.VariableName)
				{
					_dateLabel = _exportData.UIComponent as UILabel;
				}
				else if (detailItemTemplate_Name == _exportData.VariableName)
				{
					_detailItemTemplate = _UIProgramData.gameObject;
				}
				else if (detailPanel_Name == _exportData.VariableName)
				{
					_detailPanel = _UIProgramData.gameObject;
				}
				else if (diamondStatusTxt_Name == _exportData.VariableName)
				{
					_diamondStatusTxt = _exportData.UIComponent as UILabel;
				}
				else if (diamondTxt_Name == _exportData.VariableName)
				{
					_diamondTxt = _exportData.UIComponent as UILabel;
				}
				else if (dragPanel_helpBook_Name == _exportData.VariableName)
				{
					_dragPanel_helpBook = _exportData.UIComponent as UIDraggablePanel;
				}
				else if (dragPanelRank_Name == _exportData.VariableName)
				{
					_dragPanelRank = _exportData.UIComponent as UIDraggablePanel;
				}
				else if (finishGroup_Name == _exportData.VariableName)
				{
					_finishGroup = _UIProgramData.gameObject;
				}
				else if (grid_helpBook_Name == _exportData.VariableName)
				{
					_grid_helpBook = _exportData.UIComponent as UIGrid;
				}
				else if (infoTxt_Name == _exportData.VariableName)
				{
					_infoTxt = _exportData.UIComponent as UILabel;
				}
				else if (inputTxt_Name == _exportData.VariableName)
				{
					_inputTxt = _exportData.UIComponent as UIInput;
				}
				else if (itemContentInfo_Name == _exportData.VariableName)
				{
					_itemContentInfo = _exportData.UIComponent as UIItemContent;
				}
				else if (itemDetailTip_Name == _exportData.VariableName)
				{
					_itemDetailTip = _exportData.UIComponent as UIItemContent;
				}
				else if (itemInfoTxt_Name == _exportData.VariableName)
				{
					_itemInfoTxt = _exportData.UIComponent as UILabel;
				}
				else if (itemName_Name == _exportData.VariableName)
				{
					_itemName = _exportData.UIComponent as UILabel;
				}
				else if (itemRankName_Name == _exportData.VariableName)
				{
					_itemRankName = _exportData.UIComponent as UILabel;
				}
				else if (itemTxt_Name == _exportData.VariableName)
				{
					_itemTxt = _exportData.UIComponent as UILabel;
				}
				else if (leftTimeTxt_Name == _exportData.VariableName)
				{
					_leftTimeTxt = _exportData.UIComponent as UILabel;
				}
				else if (LoadingObject_Name == _exportData.VariableName)
				{
					_LoadingObject = _UIProgramData.gameObject;
				}
				else if (mainDragPanel_Name == _exportData.VariableName)
				{
					_mainDragPanel = _exportData.UIComponent as UIDraggablePanel;
				}
				else if (mainGrid_Name == _exportData.VariableName)
				{
					_mainGrid = _exportData.UIComponent as UIGrid;
				}
				else if (mainPanel_Name == _exportData.VariableName)
				{
					_mainPanel = _UIProgramData.gameObject;
				}
				else if (MonoAddFriendEvent_Name == _exportData.VariableName)
				{
					// Each Mono…Event name has its own MonoToScriptNoParamEvent field, and an
					// entry matches only when its VariableName equals the constant exactly as
					// stored.
					_MonoAddFriendEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoBuyBtnEvent_Name == _exportData.VariableName)
				{
					_MonoBuyBtnEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoClickAwardEvent_Name == _exportData.VariableName)
				{
					_MonoClickAwardEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoclickTIpEvent_Name == _exportData.VariableName)
				{
					_MonoclickTIpEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoHideAwardEvent_Name == _exportData.VariableName)
				{
					_MonoHideAwardEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoSHowAwardEvent_Name == _exportData.VariableName)
				{
					_MonoSHowAwardEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (MonoShowPlayerInfoEvent_Name == _exportData.VariableName)
				{
					_MonoShowPlayerInfoEvent = _exportData.UIComponent as MonoToScriptNoParamEvent;
				}
				else if (myDiamondTxt_Name == _exportData.VariableName)
				{
					_myDiamondTxt = _exportData.UIComponent as UILabel;
				}
				else if (nowAwardTxt_Name == _exportData.VariableName)
				{
					_nowAwardTxt = _exportData.UIComponent as UILabel;
				}
				else if (nowDateTxt_Name == _exportData.VariableName)
				{
					_nowDateTxt = _exportData.UIComponent as UILabel;
				}
				else if (numberStep_Name == _exportData.VariableName)
				{
					_numberStep = _UIProgramData.gameObject;
				}
				else if (OneMoneyBuyPanel_Name == _exportData.VariableName)
				{
					_OneMoneyBuyPanel = _UIProgramData.gameObject;
				}
				else if (OneMoneyRankGrid_Name == _exportData.VariableName)
				{
					_OneMoneyRankGrid = _exportData.UIComponent as UIGrid;
				}
				else if (OneMoneyRankItemTemplate_Name == _exportData.VariableName)
				{
					_OneMoneyRankItemTemplate = _UIProgramData.gameObject;
				}
				else if (OneMoneyRankPanel_Name == _exportData.VariableName)
				{
					_OneMoneyRankPanel = _UIProgramData.gameObject;
				}
				else if (OneMoneyTipPanel_Name == _exportData.VariableName)
				{
					_OneMoneyTipPanel = _UIProgramData.gameObject;
				}
				else if (pageCountLabel_Name == _exportData.VariableName)
				{
					_pageCountLabel = _exportData.UIComponent as UILabel;
				}
				else if (photo_UITexture_Name == _exportData.VariableName)
				{
					_photo_UITexture = _exportData.UIComponent as UITexture;
				}
				else if (playInfo_Name == _exportData.VariableName)
				{
					_playInfo = _exportData.UIComponent as UIPlayerTitle;
				}
				else if (progressSprite_Name == _exportData.VariableName)
				{
					_progressSprite = _exportData.UIComponent as UIFilledSprite;
				}
				else if (ResultDragPanel_Name == _exportData.VariableName)
				{
					_ResultDragPanel = _exportData.UIComponent as UIDraggablePanel;
				}
				else if (resultFailGO_Name == _exportData.VariableName)
				{
					_resultFailGO = _UIProgramData.gameObject;
				}
				else if (resultFailGroup_Name == _exportData.VariableName)
				{
					_resultFailGroup = _UIProgramData.gameObject;
				}
				else if (resultItemInfo_Name == _exportData.VariableName)
				{
					// The properties shown above read exactly the fields assigned in branches such
					// as this one, so after a match the property returns the exported component
					// instead of a default.
					_resultItemInfo = _exportData.UIComponent as UIItemContent;
				}
				else if (ResultItemPanel_Name == _exportData.VariableName)
				{
					_ResultItemPanel = _exportData.UIComponent as UIPanel;
				}
				else if (ResultItemTemplate_Name == _exportData.VariableName)
				{
					_ResultItemTemplate = _UIProgramData.gameObject;
				}
				else if (ResultitemTxt_Name == _exportData.VariableName)
				{
					_ResultitemTxt = _exportData.UIComponent as UILabel;
				}
				else if (ResultListGrid_Name == _exportData.VariableName)
				{
					_ResultListGrid = _exportData.UIComponent as UIGrid;
				}
				else if (ResultPanel_Name == _exportData.VariableName)
				{
					_ResultPanel = _UIProgramData.gameObject;
				}
				else if (ResultPanelTitle_Name == _exportData.VariableName)
				{
					_ResultPanelTitle = _exportData.UIComponent as UILabel;
				}
				else if (resultSuccessGO_Name == _exportData.VariableName)
				{
					_resultSuccessGO = _UIProgramData.gameObject;
				}
				else if (resultSuccGroup_Name == _exportData.VariableName)
				{
					_resultSuccGroup = _UIProgramData.gameObject;
				}
				else if (RoomListCenter_Name == _exportData.VariableName)
				{
					_RoomListCenter = _exportData.UIComponent as UICenterOnChild;
				}
				else if (RoomListGrid_Name == _exportData.VariableName)
				{
					_RoomListGrid = _exportData.UIComponent as UIGrid;
				}
				else if (RoomPageCopy_Name == _exportData.VariableName)
				{
					_RoomPageCopy = _UIProgramData.gameObject;
				}
				else if (RoomPageDragPanel_Name == _exportData.VariableName)
				{
					_RoomPageDragPanel = _exportData.UIComponent as UIDraggablePanel;
				}
				else if (RoomPageGrid_Name == _exportData.VariableName)
				{
					_RoomPageGrid = _exportData.UIComponent as UIGrid;
				}
				else if (RoomPagePanel_Name == _exportData.VariableName)
				{
					_RoomPagePanel = _exportData.UIComponent as UIPanel;
				}
				else if (scrollTxt_Name == _exportData.VariableName)
				{
					_scrollTxt = _exportData.UIComponent as ScrollTextCtrl;
				}
				else if (tipEvolutionGO_Name == _exportData.VariableName)
				{
					_tipEvolutionGO = _UIProgramData.gameObject;
				}
				else if (tipGiftTagGo_Name == _exportData.VariableName)
				{
					_tipGiftTagGo = _UIProgramData.gameObject;
				}
				else if (TipInstructionTxt_Name == _exportData.VariableName)
				{
					_TipInstructionTxt = _exportData.UIComponent as UILabel;
				}
				else if (tipItemTemplate_Name == _exportData.VariableName)
				{
					_tipItemTemplate = _UIProgramData.gameObject;
				}
				else if (tipTagGrid_Name == _exportData.VariableName)
				{
					_tipTagGrid = _exportData.UIComponent as UIGrid;
				}
				else if (totalAwardTxt_Name == _exportData.VariableName)
				{
					_totalAwardTxt = _exportData.UIComponent as UILabel;
				}
				else if (vipHead_Name == _exportData.VariableName)
				{
					_vipHead = _exportData.UIComponent as VipHeadIcon;
				}
				else if (waitingGroup_Name == _exportData.VariableName)
				{
					// This is the last branch; an entry that reaches here without matching simply
					// ends its iteration.
					_waitingGroup = _exportData.UIComponent as UIPanel;
				}
			}
		}
	}
			#endregion
	
	#region OtherUIExtending
	/// <summary>
	/// addFriendGo_Name = GameObject
	/// </summary>
	public bool addFriendGo_Active
	{
		// Reports activeSelf, the object's own flag, so it can read true while a parent is
		// inactive and the object is not shown; a null addFriendGo reads as false.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return 
				null != addFriendGo
				&& addFriendGo.activeSelf;}
		// When addFriendGo is null the setter does nothing, so writing true cannot create or
		// locate a missing object.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != addFriendGo)addFriendGo.SetActive(value);}
	}
	/// <summary>
	/// awardDiamondTxt is a component, so this _Active pair acts on its gameObject and switches
	/// every component on that object together.
	/// </summary>
	public bool awardDiamondTxt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return 
				null != awardDiamondTxt
				&& awardDiamondTxt.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardDiamondTxt)awardDiamondTxt.gameObject.SetActive(value);}
	}
	/// <summary>
	/// _enabled toggles only the label component, leaving its GameObject active; this flag and
	/// awardDiamondTxt_Active are independent of each other.
	/// </summary>
	public bool awardDiamondTxt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return 
				null != awardDiamondTxt
				&& awardDiamondTxt.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardDiamondTxt)awardDiamondTxt.enabled = value;}
	}
	/// <summary>
	/// A missing label reads as string.Empty rather than null, so callers can compare or
	/// concatenate without a null check; writes to a missing label are dropped.
	/// </summary>
	public string awardDiamondTxt_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return null != awardDiamondTxt ?
				awardDiamondTxt.text : string.Empty;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardDiamondTxt)awardDiamondTxt.text = value;}
	}
	/// <summary>
	/// A missing label reads as 0, so a result of 0 does not tell a missing label apart from one
	/// whose MsgId is 0.
	/// </summary>
	public int awardDiamondTxt_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return null != awardDiamondTxt ?
				awardDiamondTxt.MsgId : 0;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardDiamondTxt)awardDiamondTxt.MsgId = value;}
	}
	/// <summary>
	/// awardItem is a UIItemContent; like the label wrappers, this pair acts on the component's
	/// gameObject rather than on the component.
	/// </summary>
	public bool awardItem_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return 
				null != awardItem
				&& awardItem.gameObject.activeSelf;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardItem)awardItem.gameObject.SetActive(value);}
	}
	/// <summary>
	/// Changing the component's enabled flag leaves its GameObject active; a null awardItem reads
	/// as false and the write is ignored.
	/// </summary>
	public bool awardItem_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get{return 
				null != awardItem
				&& awardItem.enabled;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set{if(null != awardItem)awardItem.enabled = value;}
	}
	#endregion
}
