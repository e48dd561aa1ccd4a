/*
 * Binds named UI elements under a root GameObject to typed fields, then exposes them through
 * null-checked wrappers for visibility, enabled state, text and message ids. Init scans every
 * UIProgramData under the root and matches each export entry's VariableName against the name
 * strings set in the constructor. A match stores either the GameObject holding the UIProgramData
 * or the entry's UIComponent cast to the field's type. Each public getter falls back to an object
 * from DefaultUIData while its field is null, and every wrapper member reads through those
 * getters. Delete destroys the suitItemCopy object unless it is that default.
 */
using UnityEngine;

public class SuitItem_UIData
{
	/// <summary>
	/// The *_Name strings hold the VariableName that Init compares against. They are set only in
	/// the constructor, so each must equal the name used in the exported data, or that field never
	/// binds.
	/// </summary>
	private string lockTag_Name;
	private GameObject _lockTag;
	/// <summary>
	/// The fallback is cached in the field. After the first read before binding, the field holds
	/// the default object rather than null, so later reads return that same object until Init
	/// overwrites the field.
	/// </summary>
	public GameObject lockTag
	{
		get
		{
			if( null == _lockTag )
			{
				_lockTag = DefaultUIData.GetDefaultObject();
			}
			return _lockTag;
		}
	}

	private string suitAvtItemCopy_Name;
	private GameObject _suitAvtItemCopy;
	public GameObject suitAvtItemCopy
	{
		get
		{
			if( null == _suitAvtItemCopy )
			{
				_suitAvtItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _suitAvtItemCopy;
		}
	}

	private string suitAvtListGrid_Name;
	private UIGrid _suitAvtListGrid;
	public UIGrid suitAvtListGrid
	{
		get
		{
			if( null == _suitAvtListGrid )
			{
				// Component fields use the generic overload of the default lookup. GameObject
				// fields use the non-generic one.
				_suitAvtListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _suitAvtListGrid;
		}
	}

	private string suitIndexLabel_Name;
	private UILabel _suitIndexLabel;
	public UILabel suitIndexLabel
	{
		get
		{
			if( null == _suitIndexLabel )
			{
				_suitIndexLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _suitIndexLabel;
		}
	}

	private string suitItemCopy_Name;
	private GameObject _suitItemCopy;
	public GameObject suitItemCopy
	{
		get
		{
			if( null == _suitItemCopy )
			{
				_suitItemCopy = DefaultUIData.GetDefaultObject();
			}
			return _suitItemCopy;
		}
	}

	private string suitItemMonoEvt_Name;
	private MonoToScriptNoParamEvent _suitItemMonoEvt;
	public MonoToScriptNoParamEvent suitItemMonoEvt
	{
		get
		{
			if( null == _suitItemMonoEvt )
			{
				_suitItemMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _suitItemMonoEvt;
		}
	}

	private string suitItemUIDragPanel_Name;
	private UIDraggablePanel _suitItemUIDragPanel;
	public UIDraggablePanel suitItemUIDragPanel
	{
		get
		{
			if( null == _suitItemUIDragPanel )
			{
				_suitItemUIDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return _suitItemUIDragPanel;
		}
	}

	private string suitPreviewBtn_Name;
	private GameObject _suitPreviewBtn;
	public GameObject suitPreviewBtn
	{
		get
		{
			if( null == _suitPreviewBtn )
			{
				_suitPreviewBtn = DefaultUIData.GetDefaultObject();
			}
			return _suitPreviewBtn;
		}
	}

	private string suitPreviewBtnMonoEvt_Name;
	private MonoToScriptNoParamEvent _suitPreviewBtnMonoEvt;
	public MonoToScriptNoParamEvent suitPreviewBtnMonoEvt
	{
		get
		{
			if( null == _suitPreviewBtnMonoEvt )
			{
				_suitPreviewBtnMonoEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _suitPreviewBtnMonoEvt;
		}
	}

	private string suitSelectedBg_UITabCtrlContent_Name;
	private UITabcrtlContents _suitSelectedBg_UITabCtrlContent;
	public UITabcrtlContents suitSelectedBg_UITabCtrlContent
	{
		get
		{
			if( null == _suitSelectedBg_UITabCtrlContent )
			{
				_suitSelectedBg_UITabCtrlContent = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			}
			return _suitSelectedBg_UITabCtrlContent;
		}
	}

	private string unlockTips_Name;
	private UILabel _unlockTips;
	public UILabel unlockTips
	{
		get
		{
			if( null == _unlockTips )
			{
				_unlockTips = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _unlockTips;
		}
	}

	private string usingTag_Name;
	private GameObject _usingTag;
	public GameObject usingTag
	{
		get
		{
			if( null == _usingTag )
			{
				_usingTag = DefaultUIData.GetDefaultObject();
			}
			return _usingTag;
		}
	}

	/// <summary>
	/// Call this before relying on the getters. Until then, or for any name that finds no match,
	/// the getters return defaults instead of the real UI elements.
	/// </summary>
	public void Init( GameObject InRoot )
	{
		// A null root leaves every field untouched.
		if( null == InRoot )
			return;

		// The root is switched on before scanning and stays active afterwards, even when no data
		// is found.
		InRoot.SetActive( true );

		// Passing true also collects components on inactive descendants.
		UIProgramData[] allProgramData = InRoot.GetComponentsInChildren<UIProgramData>( true );
		// When nothing is found, the fields keep their current values, and any still null fall
		// back to defaults on access.
		if( null == allProgramData || allProgramData.Length < 1 )
			return;

		for( int index = 0; index < allProgramData.Length; index++ )
		{
			UIProgramData programData = allProgramData[ index ];
			// Program data with a null or empty ExportData array is skipped.
			if( null != programData.ExportData && programData.ExportData.Length > 0 )
			{
				for( int exportIndex = 0; exportIndex < programData.ExportData.Length; exportIndex++ )
				{
					UIExportData exportData = programData.ExportData[ exportIndex ];
					// Null entries inside ExportData are ignored.
					if( null == exportData ) continue;

					// Each entry sets at most one field, because the first matching name ends the
					// chain. If two entries share a name, the one scanned later wins. For example,
					// two "usingTag" entries leave _usingTag pointing at the second one's
					// GameObject.
					if( lockTag_Name == exportData.VariableName )
					{
						// Tag and copy fields take the GameObject that carries the UIProgramData,
						// not the entry's UIComponent.
						_lockTag = programData.gameObject;
					}
					else if( suitAvtItemCopy_Name == exportData.VariableName )
					{
						_suitAvtItemCopy = programData.gameObject;
					}
					else if( suitAvtListGrid_Name == exportData.VariableName )
					{
						// The as-cast gives null when UIComponent is not a UIGrid. The field then
						// stays null, so the getter later returns the default grid.
						_suitAvtListGrid = exportData.UIComponent as UIGrid;
					}
					else if( suitIndexLabel_Name == exportData.VariableName )
					{
						_suitIndexLabel = exportData.UIComponent as UILabel;
					}
					else if( suitItemCopy_Name == exportData.VariableName )
					{
						_suitItemCopy = programData.gameObject;
					}
					else if( suitItemMonoEvt_Name == exportData.VariableName )
					{
						_suitItemMonoEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
					}
					else if( suitItemUIDragPanel_Name == exportData.VariableName )
					{
						_suitItemUIDragPanel = exportData.UIComponent as UIDraggablePanel;
					}
					else if( suitPreviewBtn_Name == exportData.VariableName )
					{
						_suitPreviewBtn = programData.gameObject;
					}
					else if( suitPreviewBtnMonoEvt_Name == exportData.VariableName )
					{
						_suitPreviewBtnMonoEvt = exportData.UIComponent as MonoToScriptNoParamEvent;
					}
					else if( suitSelectedBg_UITabCtrlContent_Name == exportData.VariableName )
					{
						_suitSelectedBg_UITabCtrlContent = exportData.UIComponent as UITabcrtlContents;
					}
					else if( unlockTips_Name == exportData.VariableName )
					{
						_unlockTips = exportData.UIComponent as UILabel;
					}
					else if( usingTag_Name == exportData.VariableName )
					{
						_usingTag = programData.gameObject;
					}
				}
			}
		}
	}

	/// <summary>
	/// This goes through the suitItemCopy getter. If the copy was never bound, the getter returns
	/// the default object, and the comparison below keeps that shared default from being destroyed.
	/// </summary>
	public void Delete()
	{
		if( null != suitItemCopy )
		{
			if( DefaultUIData.GetDefaultObject() != suitItemCopy )
			{
				// The object is destroyed at once. Unity's overloaded equality then reports the
				// field as null, so the next suitItemCopy read caches and returns the default
				// object instead.
				Object.DestroyImmediate( suitItemCopy );
			}
		}
	}

	/// <summary>
	/// The *_Active getters read activeSelf, which reflects only this object's own flag, not
	/// whether a parent is hidden. The setters do nothing when the getter yields null.
	/// </summary>
	public bool lockTag_Active
	{
		get{return null != lockTag && lockTag.activeSelf;}
		set{ if( null != lockTag ) lockTag.SetActive( value ); }
	}

	public bool suitAvtItemCopy_Active
	{
		get{return null != suitAvtItemCopy && suitAvtItemCopy.activeSelf;}
		set{ if( null != suitAvtItemCopy ) suitAvtItemCopy.SetActive( value ); }
	}

	/// <summary>
	/// For component fields, *_Active toggles the component's whole GameObject. The matching
	/// *_enabled property toggles only the component.
	/// </summary>
	public bool suitAvtListGrid_Active
	{
		get{return null != suitAvtListGrid && suitAvtListGrid.gameObject.activeSelf;}
		set{ if( null != suitAvtListGrid ) suitAvtListGrid.gameObject.SetActive( value ); }
	}

	/// <summary>
	/// Turning the grid component off leaves its GameObject and children visible.
	/// </summary>
	public bool suitAvtListGrid_enabled
	{
		get{return null != suitAvtListGrid && suitAvtListGrid.enabled;}
		set{ if( null != suitAvtListGrid ) suitAvtListGrid.enabled = value; }
	}
	/// <summary>
	/// Reposition re-lays out the grid's children. Call it after adding or activating items under
	/// the grid.
	/// </summary>
	public void suitAvtListGrid_Reposition()
	{
		if( null != suitAvtListGrid )
			suitAvtListGrid.Reposition();
	}

	public bool suitIndexLabel_Active
	{
		get{return null != suitIndexLabel && suitIndexLabel.gameObject.activeSelf;}
		set{ if( null != suitIndexLabel ) suitIndexLabel.gameObject.SetActive( value ); }
	}

	public bool suitIndexLabel_enabled
	{
		get{return null != suitIndexLabel && suitIndexLabel.enabled;}
		set{ if( null != suitIndexLabel ) suitIndexLabel.enabled = value; }
	}

	public string suitIndexLabel_Text
	{
		// Reads on a missing label return string.Empty instead of null.
		get{return null != suitIndexLabel ? suitIndexLabel.text : string.Empty;}
		set{ if( null != suitIndexLabel ) suitIndexLabel.text = value; }
	}

	public int suitIndexLabel_MsgId
	{
		// A missing label reads as message id 0.
		get{return null != suitIndexLabel ? suitIndexLabel.MsgId : 0;}
		set{ if( null != suitIndexLabel ) suitIndexLabel.MsgId = value; }
	}

	/// <summary>
	/// This targets the same object that Delete destroys. After Delete, it acts on the default
	/// object.
	/// </summary>
	public bool suitItemCopy_Active
	{
		get{return null != suitItemCopy && suitItemCopy.activeSelf;}
		set{ if( null != suitItemCopy ) suitItemCopy.SetActive( value ); }
	}

	public bool suitItemMonoEvt_Active
	{
		get{return null != suitItemMonoEvt && suitItemMonoEvt.gameObject.activeSelf;}
		set{ if( null != suitItemMonoEvt ) suitItemMonoEvt.gameObject.SetActive( value ); }
	}

	public bool suitItemMonoEvt_enabled
	{
		get{return null != suitItemMonoEvt && suitItemMonoEvt.enabled;}
		set{ if( null != suitItemMonoEvt ) suitItemMonoEvt.enabled = value; }
	}

	public bool suitItemUIDragPanel_Active
	{
		get{return null != suitItemUIDragPanel && suitItemUIDragPanel.gameObject.activeSelf;}
		set{ if( null != suitItemUIDragPanel ) suitItemUIDragPanel.gameObject.SetActive( value ); }
	}

	public bool suitItemUIDragPanel_enabled
	{
		get{return null != suitItemUIDragPanel && suitItemUIDragPanel.enabled;}
		set{ if( null != suitItemUIDragPanel ) suitItemUIDragPanel.enabled = value; }
	}

	public bool suitPreviewBtn_Active
	{
		get{return null != suitPreviewBtn && suitPreviewBtn.activeSelf;}
		set{ if( null != suitPreviewBtn ) suitPreviewBtn.SetActive( value ); }
	}

	public bool suitPreviewBtnMonoEvt_Active
	{
		get{return null != suitPreviewBtnMonoEvt && suitPreviewBtnMonoEvt.gameObject.activeSelf;}
		set{ if( null != suitPreviewBtnMonoEvt ) suitPreviewBtnMonoEvt.gameObject.SetActive( value ); }
	}

	public bool suitPreviewBtnMonoEvt_enabled
	{
		get{return null != suitPreviewBtnMonoEvt && suitPreviewBtnMonoEvt.enabled;}
		set{ if( null != suitPreviewBtnMonoEvt ) suitPreviewBtnMonoEvt.enabled = value; }
	}

	public bool suitSelectedBg_UITabCtrlContent_Active
	{
		get{return null != suitSelectedBg_UITabCtrlContent && suitSelectedBg_UITabCtrlContent.gameObject.activeSelf;}
		set{ if( null != suitSelectedBg_UITabCtrlContent ) suitSelectedBg_UITabCtrlContent.gameObject.SetActive( value ); }
	}

	public bool suitSelectedBg_UITabCtrlContent_enabled
	{
		get{return null != suitSelectedBg_UITabCtrlContent && suitSelectedBg_UITabCtrlContent.enabled;}
		set{ if( null != suitSelectedBg_UITabCtrlContent ) suitSelectedBg_UITabCtrlContent.enabled = value; }
	}

	public bool unlockTips_Active
	{
		get{return null != unlockTips && unlockTips.gameObject.activeSelf;}
		set{ if( null != unlockTips ) unlockTips.gameObject.SetActive( value ); }
	}

	public bool unlockTips_enabled
	{
		get{return null != unlockTips && unlockTips.enabled;}
		set{ if( null != unlockTips ) unlockTips.enabled = value; }
	}

	public string unlockTips_Text
	{
		// Same string.Empty fallback as suitIndexLabel_Text.
		get{return null != unlockTips ? unlockTips.text : string.Empty;}
		set{ if( null != unlockTips ) unlockTips.text = value; }
	}

	public int unlockTips_MsgId
	{
		// Same 0 fallback as suitIndexLabel_MsgId.
		get{return null != unlockTips ? unlockTips.MsgId : 0;}
		set{ if( null != unlockTips ) unlockTips.MsgId = value; }
	}

	public bool usingTag_Active
	{
		get{return null != usingTag && usingTag.activeSelf;}
		set{ if( null != usingTag ) usingTag.SetActive( value ); }
	}

	/// <summary>
	/// Each match name equals its property name. Renaming a property without updating the matching
	/// string here, or the exported data, silently leaves that field on its default.
	/// </summary>
	public SuitItem_UIData()
	{
		lockTag_Name = "lockTag";
		suitAvtItemCopy_Name = "suitAvtItemCopy";
		suitAvtListGrid_Name = "suitAvtListGrid";
		suitIndexLabel_Name = "suitIndexLabel";
		suitItemCopy_Name = "suitItemCopy";
		suitItemMonoEvt_Name = "suitItemMonoEvt";
		suitItemUIDragPanel_Name = "suitItemUIDragPanel";
		suitPreviewBtn_Name = "suitPreviewBtn";
		suitPreviewBtnMonoEvt_Name = "suitPreviewBtnMonoEvt";
		suitSelectedBg_UITabCtrlContent_Name = "suitSelectedBg_UITabCtrlContent";
		unlockTips_Name = "unlockTips";
		usingTag_Name = "usingTag";
	}
}
