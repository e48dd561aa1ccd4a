/*
 * Binds named elements under a panel root to typed fields and offers null-guarded accessors for
 * them. Init walks every UIProgramData in the root's hierarchy, inactive ones included, and
 * matches each export's VariableName against the stored name strings. A match stores either the
 * exported component, cast to the field's type, or the GameObject that carries the UIProgramData.
 * Each public getter replaces a null field with an object from DefaultUIData.GetDefaultObject and
 * caches it there, so the accessors can use it without further checks. The accessor region wraps
 * activation, enabling, text, message id, grid layout and animation playback, and Delete releases
 * the icon display and destroys the detail panel object unless it is the default.
 */
using UnityEngine;

public class AnnounceDetailPanel_UIData
{
	#region UI组件
	/// <summary>
	/// Created with the instance and given the icon texture at the end of Init; Delete tears it
	/// down, so its use is bracketed by those two calls.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
	/// <summary>
	/// Like every getter in this region, a null field is filled with the object from
	/// DefaultUIData.GetDefaultObject, and that object is cached. Later reads return it without
	/// asking again. Reading a getter before Init therefore stores the default, and Init replaces
	/// it only when a matching export is found.
	/// </summary>
	public UILabel announceAwardPerLabel
	{
		get
		{
			if(null == _announceAwardPerLabel)
			{
				_announceAwardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._announceAwardPerLabel;
		}
	}
	public UIStateContents announceAwardPerState
	{
		get
		{
			if(null == _announceAwardPerState)
			{
				_announceAwardPerState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return this._announceAwardPerState;
		}
	}
	public UIFilledTexture announceIcon
	{
		get
		{
			if(null == _announceIcon)
			{
				_announceIcon = DefaultUIData.GetDefaultObject<UIFilledTexture>();
			}
			return this._announceIcon;
		}
	}
	public UILabel announceNameLabel
	{
		get
		{
			if(null == _announceNameLabel)
			{
				_announceNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._announceNameLabel;
		}
	}
	public UILabel announceSymbolLabel
	{
		get
		{
			if(null == _announceSymbolLabel)
			{
				_announceSymbolLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._announceSymbolLabel;
		}
	}
	public UIStateContents announceSymbolState
	{
		get
		{
			if(null == _announceSymbolState)
			{
				_announceSymbolState = DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return this._announceSymbolState;
		}
	}
	public UIItemContent awardItemContent
	{
		get
		{
			if(null == _awardItemContent)
			{
				_awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return this._awardItemContent;
		}
	}
	/// <summary>
	/// GameObject-valued getters call the non-generic GetDefaultObject, while component-valued ones
	/// request a typed default. Init fills these from the GameObject holding the matching
	/// UIProgramData rather than from the exported component.
	/// </summary>
	public GameObject awardItemCopy
	{
		get
		{
			if(null == _awardItemCopy)
			{
				_awardItemCopy = DefaultUIData.GetDefaultObject();
			}
			return this._awardItemCopy;
		}
	}
	public UIGrid awardsGrid
	{
		get
		{
			if(null == _awardsGrid)
			{
				_awardsGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._awardsGrid;
		}
	}
	/// <summary>
	/// Filled by Init from the object that holds the BossSkillDesc export, like the other
	/// GameObject-valued getters.
	/// </summary>
	public GameObject BossSkillDesc
	{
		get
		{
			if(null == _BossSkillDesc)
			{
				_BossSkillDesc = DefaultUIData.GetDefaultObject();
			}
			return this._BossSkillDesc;
		}
	}
	public GameObject BossSkillPanel
	{
		get
		{
			if(null == _BossSkillPanel)
			{
				_BossSkillPanel = DefaultUIData.GetDefaultObject();
			}
			return this._BossSkillPanel;
		}
	}
	public UILabel descLabel
	{
		get
		{
			if(null == _descLabel)
			{
				_descLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._descLabel;
		}
	}
	/// <summary>
	/// Delete destroys whatever this getter returns, unless it is the default object, so this field
	/// must point at an object this instance owns.
	/// </summary>
	public GameObject detailPanelGO
	{
		get
		{
			// GameObject overrides ==, so a destroyed object compares equal to null here. After
			// Delete destroys the panel, the next read substitutes the default instead of
			// returning the dead reference.
			if(null == _detailPanelGO)
			{
				_detailPanelGO = DefaultUIData.GetDefaultObject();
			}
			return this._detailPanelGO;
		}
	}
	public UILabel detailTitleLabel
	{
		get
		{
			if(null == _detailTitleLabel)
			{
				_detailTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._detailTitleLabel;
		}
	}
	public UIDraggablePanel dragPanel_detailPanel
	{
		get
		{
			if(null == _dragPanel_detailPanel)
			{
				_dragPanel_detailPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			}
			return this._dragPanel_detailPanel;
		}
	}
	public UILabel FreeCountsCreateRoom
	{
		get
		{
			if(null == _FreeCountsCreateRoom)
			{
				_FreeCountsCreateRoom = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._FreeCountsCreateRoom;
		}
	}
	public GameObject goBtn
	{
		get
		{
			if(null == _goBtn)
			{
				_goBtn = DefaultUIData.GetDefaultObject();
			}
			return this._goBtn;
		}
	}
	public UILabel levelAwardPerLabel
	{
		get
		{
			if(null == _levelAwardPerLabel)
			{
				_levelAwardPerLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._levelAwardPerLabel;
		}
	}
	public UILabel limitLabel
	{
		get
		{
			if(null == _limitLabel)
			{
				_limitLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._limitLabel;
		}
	}
	public GameObject PanelBossTog
	{
		get
		{
			if(null == _PanelBossTog)
			{
				_PanelBossTog = DefaultUIData.GetDefaultObject();
			}
			return this._PanelBossTog;
		}
	}
	public GameObject quickPlayBtn
	{
		get
		{
			if(null == _quickPlayBtn)
			{
				_quickPlayBtn = DefaultUIData.GetDefaultObject();
			}
			return this._quickPlayBtn;
		}
	}
	public UILabel starLightValue
	{
		get
		{
			if(null == _starLightValue)
			{
				_starLightValue = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return this._starLightValue;
		}
	}
	public UIAnimation starLightValueEnoughAnim
	{
		get
		{
			if(null == _starLightValueEnoughAnim)
			{
				_starLightValueEnoughAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return this._starLightValueEnoughAnim;
		}
	}
	public UIAnimation starLightValueWarningAnim
	{
		get
		{
			if(null == _starLightValueWarningAnim)
			{
				_starLightValueWarningAnim = DefaultUIData.GetDefaultObject<UIAnimation>();
			}
			return this._starLightValueWarningAnim;
		}
	}
	#endregion
	#region UI组件名称
	/// <summary>
	/// Each _Name string is compared with UIExportData.VariableName in Init using string ==, which
	/// is ordinal and case-sensitive. If an exported variable is renamed without changing the
	/// matching string here, the field is left on its default.
	/// </summary>
	private string announceAwardPerLabel_Name = "announceAwardPerLabel";
	/// <summary>
	/// Backing fields stay null until Init matches an export or a getter substitutes the default.
	/// </summary>
	private UILabel _announceAwardPerLabel;
	private string announceAwardPerState_Name = "announceAwardPerState";
	private UIStateContents _announceAwardPerState;
	private string announceIcon_Name = "announceIcon";
	private UIFilledTexture _announceIcon;
	private string announceNameLabel_Name = "announceNameLabel";
	private UILabel _announceNameLabel;
	private string announceSymbolLabel_Name = "announceSymbolLabel";
	private UILabel _announceSymbolLabel;
	private string announceSymbolState_Name = "announceSymbolState";
	private UIStateContents _announceSymbolState;
	private string awardItemContent_Name = "awardItemContent";
	private UIItemContent _awardItemContent;
	private string awardItemCopy_Name = "awardItemCopy";
	private GameObject _awardItemCopy;
	private string awardsGrid_Name = "awardsGrid";
	private UIGrid _awardsGrid;
	private string BossSkillDesc_Name = "BossSkillDesc";
	private GameObject _BossSkillDesc;
	private string BossSkillPanel_Name = "BossSkillPanel";
	private GameObject _BossSkillPanel;
	private string descLabel_Name = "descLabel";
	private UILabel _descLabel;
	private string detailPanelGO_Name = "detailPanelGO";
	private GameObject _detailPanelGO;
	private string detailTitleLabel_Name = "detailTitleLabel";
	private UILabel _detailTitleLabel;
	private string dragPanel_detailPanel_Name = "dragPanel_detailPanel";
	private UIDraggablePanel _dragPanel_detailPanel;
	private string FreeCountsCreateRoom_Name = "FreeCountsCreateRoom";
	private UILabel _FreeCountsCreateRoom;
	private string goBtn_Name = "goBtn";
	private GameObject _goBtn;
	private string levelAwardPerLabel_Name = "levelAwardPerLabel";
	private UILabel _levelAwardPerLabel;
	private string limitLabel_Name = "limitLabel";
	private UILabel _limitLabel;
	private string PanelBossTog_Name = "PanelBossTog";
	private GameObject _PanelBossTog;
	private string quickPlayBtn_Name = "quickPlayBtn";
	private GameObject _quickPlayBtn;
	private string starLightValue_Name = "starLightValue";
	private UILabel _starLightValue;
	private string starLightValueEnoughAnim_Name = "starLightValueEnoughAnim";
	private UIAnimation _starLightValueEnoughAnim;
	private string starLightValueWarningAnim_Name = "starLightValueWarningAnim";
	private UIAnimation _starLightValueWarningAnim;
	#endregion
	#region 组件导出
	/// <summary>
	/// Must run before the accessors reflect the real panel. Calling it again re-scans the
	/// hierarchy and overwrites every field whose name is found again; fields that are not found
	/// keep their previous value.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// A null root returns before IconDisplay.Init, so the icon display is left uninitialised
		// in that case.
		if(null == InRoot)
		{
			return ;
		}
		// The root is activated and stays active after Init. GetComponentsInChildren is also
		// passed true, so inactive descendants are scanned either way.
		InRoot.SetActive(true);
		// The result also includes a UIProgramData on the root object itself, not only on its
		// descendants.
		UIProgramData[] Ary = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// When no UIProgramData is found, Init returns early and, as in the null-root case, skips
		// IconDisplay.Init.
		if(null == Ary || Ary.Length < 1)
		{
			return;
		}
		for(int i=0; i< Ary.Length; i++)
		{
			UIProgramData uipd = Ary[i];
			// A UIProgramData with a null or empty ExportData array contributes nothing; null
			// entries inside the array are skipped below.
			if(null == uipd.ExportData || uipd.ExportData.Length <= 0)
			{
				continue;
			}
			for(int j=0; j < uipd.ExportData.Length; j++)
			{
				// If several entries in the hierarchy share a VariableName, the last one visited
				// wins, because each match simply overwrites the field.
				UIExportData ued = uipd.ExportData[j];
				if(ued == null)continue;
				// 数据导出
				if(this.announceAwardPerLabel_Name == ued.VariableName)
				{
					// The as cast yields null when the exported component has a different type.
					// The field is then set to null, and the getter falls back to the default on
					// its next read.
					_announceAwardPerLabel = ued.UIComponent as UILabel;
				}
				else if(this.announceAwardPerState_Name == ued.VariableName)
				{
					_announceAwardPerState = ued.UIComponent as UIStateContents;
				}
				else if(this.announceIcon_Name == ued.VariableName)
				{
					_announceIcon = ued.UIComponent as UIFilledTexture;
				}
				else if(this.announceNameLabel_Name == ued.VariableName)
				{
					_announceNameLabel = ued.UIComponent as UILabel;
				}
				else if(this.announceSymbolLabel_Name == ued.VariableName)
				{
					_announceSymbolLabel = ued.UIComponent as UILabel;
				}
				else if(this.announceSymbolState_Name == ued.VariableName)
				{
					_announceSymbolState = ued.UIComponent as UIStateContents;
				}
				else if(this.awardItemContent_Name == ued.VariableName)
				{
					_awardItemContent = ued.UIComponent as UIItemContent;
				}
				else if(this.awardItemCopy_Name == ued.VariableName)
				{
					// Names backed by a GameObject take uipd.gameObject, the object holding the
					// export array, and ignore ued.UIComponent entirely.
					_awardItemCopy = uipd.gameObject;
				}
				else if(this.awardsGrid_Name == ued.VariableName)
				{
					_awardsGrid = ued.UIComponent as UIGrid;
				}
				else if(this.BossSkillDesc_Name == ued.VariableName)
				{
					_BossSkillDesc = uipd.gameObject;
				}
				else if(this.BossSkillPanel_Name == ued.VariableName)
				{
					_BossSkillPanel = uipd.gameObject;
				}
				else if(this.descLabel_Name == ued.VariableName)
				{
					_descLabel = ued.UIComponent as UILabel;
				}
				else if(this.detailPanelGO_Name == ued.VariableName)
				{
					// The object stored here is the one Delete later destroys, so the
					// detailPanelGO export must sit on an object that may safely be removed.
					_detailPanelGO = uipd.gameObject;
				}
				else if(this.detailTitleLabel_Name == ued.VariableName)
				{
					_detailTitleLabel = ued.UIComponent as UILabel;
				}
				else if(this.dragPanel_detailPanel_Name == ued.VariableName)
				{
					_dragPanel_detailPanel = ued.UIComponent as UIDraggablePanel;
				}
				else if(this.FreeCountsCreateRoom_Name == ued.VariableName)
				{
					_FreeCountsCreateRoom = ued.UIComponent as UILabel;
				}
				else if(this.goBtn_Name == ued.VariableName)
				{
					_goBtn = uipd.gameObject;
				}
				else if(this.levelAwardPerLabel_Name == ued.VariableName)
				{
					_levelAwardPerLabel = ued.UIComponent as UILabel;
				}
				else if(this.limitLabel_Name == ued.VariableName)
				{
					_limitLabel = ued.UIComponent as UILabel;
				}
				else if(this.PanelBossTog_Name == ued.VariableName)
				{
					_PanelBossTog = uipd.gameObject;
				}
				else if(this.quickPlayBtn_Name == ued.VariableName)
				{
					_quickPlayBtn = uipd.gameObject;
				}
				else if(this.starLightValue_Name == ued.VariableName)
				{
					_starLightValue = ued.UIComponent as UILabel;
				}
				else if(this.starLightValueEnoughAnim_Name == ued.VariableName)
				{
					_starLightValueEnoughAnim = ued.UIComponent as UIAnimation;
				}
				else if(this.starLightValueWarningAnim_Name == ued.VariableName)
				{
					_starLightValueWarningAnim = ued.UIComponent as UIAnimation;
				}
			}
		}
		// This goes through the announceIcon getter, so IconDisplay receives the fallback texture
		// when no icon was exported.
		IconDisplay.Init(announceIcon);
	}
	/// <summary>
	/// Tears down the icon display and then the detail panel object.
	/// </summary>
	public void Delete()
	{
		// Runs even when Init returned before reaching IconDisplay.Init.
		IconDisplay.Delete();
		// Reading detailPanelGO goes through the getter, so an unset field is filled with the
		// default first. The comparison against what GetDefaultObject returns then keeps that
		// default from being destroyed. For example, if Init found no detailPanelGO export,
		// nothing is destroyed.
		if( null!=detailPanelGO && DefaultUIData.GetDefaultObject()!=detailPanelGO)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame. The
			// field is not cleared, but GameObject's null comparison makes later reads treat it as
			// missing and substitute the default.
			GameObject.DestroyImmediate(detailPanelGO);
		}
	}
	#endregion
	#region 组件属性访问
	/// <summary>
	/// Reads activeSelf, the object's own flag, so this can be true while a parent is inactive.
	/// Every _Active pair in this region follows the same rule, and each setter does nothing when
	/// the getter yields null.
	/// </summary>
	public bool announceAwardPerLabel_Active
	{
		get
		{
			return (null!=announceAwardPerLabel && announceAwardPerLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceAwardPerLabel)
			{
				announceAwardPerLabel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Toggles only the component's enabled flag; its GameObject stays active and in the hierarchy.
	/// </summary>
	public bool announceAwardPerLabel_enabled
	{
		get
		{
			return (null!=announceAwardPerLabel && announceAwardPerLabel.enabled);
		}
		set
		{
			if (null!=announceAwardPerLabel)
			{
				announceAwardPerLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Returns string.Empty rather than null when the label is missing, so callers can use the
	/// result directly.
	/// </summary>
	public string announceAwardPerLabel_Text
	{
		get
		{
			if(null!=announceAwardPerLabel)
			{
				return announceAwardPerLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=announceAwardPerLabel)
			{
				announceAwardPerLabel.text = value;
			}
		}
	}
	/// <summary>
	/// A result of 0 does not distinguish a missing label from a label whose MsgId is 0.
	/// </summary>
	public int announceAwardPerLabel_MsgId
	{
		get
		{
			if(null!=announceAwardPerLabel)
			{
				return announceAwardPerLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=announceAwardPerLabel)
			{
				announceAwardPerLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// UIStateContents is exposed here only through active and enabled flags; anything else must go
	/// through the announceAwardPerState getter.
	/// </summary>
	public bool announceAwardPerState_Active
	{
		get
		{
			return (null!=announceAwardPerState && announceAwardPerState.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceAwardPerState)
			{
				announceAwardPerState.gameObject.SetActive(value);
			}
		}
	}
	public bool announceAwardPerState_enabled
	{
		get
		{
			return (null!=announceAwardPerState && announceAwardPerState.enabled);
		}
		set
		{
			if (null!=announceAwardPerState)
			{
				announceAwardPerState.enabled = value;
			}
		}
	}
	/// <summary>
	/// Toggling the icon's active state or enabled flag does not call into IconDisplay.
	/// </summary>
	public bool announceIcon_Active
	{
		get
		{
			return (null!=announceIcon && announceIcon.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceIcon)
			{
				announceIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool announceIcon_enabled
	{
		get
		{
			return (null!=announceIcon && announceIcon.enabled);
		}
		set
		{
			if (null!=announceIcon)
			{
				announceIcon.enabled = value;
			}
		}
	}
	public bool announceNameLabel_Active
	{
		get
		{
			return (null!=announceNameLabel && announceNameLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceNameLabel)
			{
				announceNameLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool announceNameLabel_enabled
	{
		get
		{
			return (null!=announceNameLabel && announceNameLabel.enabled);
		}
		set
		{
			if (null!=announceNameLabel)
			{
				announceNameLabel.enabled = value;
			}
		}
	}

	/// <summary>
	/// Same pattern as the other label text accessors: reads return string.Empty and writes are
	/// dropped when the label is missing.
	/// </summary>
	public string announceNameLabel_Text
	{
		get
		{
			if(null!=announceNameLabel)
			{
				return announceNameLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=announceNameLabel)
			{
				announceNameLabel.text = value;
			}
		}
	}
	public int announceNameLabel_MsgId
	{
		get
		{
			if(null!=announceNameLabel)
			{
				return announceNameLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=announceNameLabel)
			{
				announceNameLabel.MsgId = value;
			}
		}
	}
	public bool announceSymbolLabel_Active
	{
		get
		{
			return (null!=announceSymbolLabel && announceSymbolLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceSymbolLabel)
			{
				announceSymbolLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool announceSymbolLabel_enabled
	{
		get
		{
			return (null!=announceSymbolLabel && announceSymbolLabel.enabled);
		}
		set
		{
			if (null!=announceSymbolLabel)
			{
				announceSymbolLabel.enabled = value;
			}
		}
	}
	public string announceSymbolLabel_Text
	{
		get
		{
			if(null!=announceSymbolLabel)
			{
				return announceSymbolLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=announceSymbolLabel)
			{
				announceSymbolLabel.text = value;
			}
		}
	}
	public int announceSymbolLabel_MsgId
	{
		get
		{
			if(null!=announceSymbolLabel)
			{
				return announceSymbolLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=announceSymbolLabel)
			{
				announceSymbolLabel.MsgId = value;
			}
		}
	}
	public bool announceSymbolState_Active
	{
		get
		{
			return (null!=announceSymbolState && announceSymbolState.gameObject.activeSelf);
		}
		set
		{
			if (null!=announceSymbolState)
			{
				announceSymbolState.gameObject.SetActive(value);
			}
		}
	}
	public bool announceSymbolState_enabled
	{
		get
		{
			return (null!=announceSymbolState && announceSymbolState.enabled);
		}
		set
		{
			if (null!=announceSymbolState)
			{
				announceSymbolState.enabled = value;
			}
		}
	}
	public bool awardItemContent_Active
	{
		get
		{
			return (null!=awardItemContent && awardItemContent.gameObject.activeSelf);
		}
		set
		{
			if (null!=awardItemContent)
			{
				awardItemContent.gameObject.SetActive(value);
			}
		}
	}
	public bool awardItemContent_enabled
	{
		get
		{
			return (null!=awardItemContent && awardItemContent.enabled);
		}
		set
		{
			if (null!=awardItemContent)
			{
				awardItemContent.enabled = value;
			}
		}
	}
	/// <summary>
	/// The field is itself a GameObject, so SetActive is called on it directly rather than through
	/// a component's gameObject.
	/// </summary>
	public bool awardItemCopy_Active
	{
		get
		{
			return (null!=awardItemCopy && awardItemCopy.activeSelf);
		}
		set
		{
			if (null!=awardItemCopy)
			{
				awardItemCopy.SetActive(value);
			}
		}
	}
	public bool awardsGrid_Active
	{
		get
		{
			return (null!=awardsGrid && awardsGrid.gameObject.activeSelf);
		}
		set
		{
			if (null!=awardsGrid)
			{
				awardsGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool awardsGrid_enabled
	{
		get
		{
			return (null!=awardsGrid && awardsGrid.enabled);
		}
		set
		{
			if (null!=awardsGrid)
			{
				awardsGrid.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards to UIGrid.Reposition when a grid is available; otherwise the call does nothing.
	/// </summary>
	public void awardsGrid_Reposition()
	{
		if (null!=awardsGrid)
		{
			awardsGrid.Reposition();
		}
	}
	public bool BossSkillDesc_Active
	{
		get
		{
			return (null!=BossSkillDesc && BossSkillDesc.activeSelf);
		}
		set
		{
			if (null!=BossSkillDesc)
			{
				BossSkillDesc.SetActive(value);
			}
		}
	}
	public bool BossSkillPanel_Active
	{
		get
		{
			return (null!=BossSkillPanel && BossSkillPanel.activeSelf);
		}
		set
		{
			if (null!=BossSkillPanel)
			{
				BossSkillPanel.SetActive(value);
			}
		}
	}
	public bool descLabel_Active
	{
		get
		{
			return (null!=descLabel && descLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=descLabel)
			{
				descLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool descLabel_enabled
	{
		get
		{
			return (null!=descLabel && descLabel.enabled);
		}
		set
		{
			if (null!=descLabel)
			{
				descLabel.enabled = value;
			}
		}
	}
	public string descLabel_Text
	{
		get
		{
			if(null!=descLabel)
			{
				return descLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=descLabel)
			{
				descLabel.text = value;
			}
		}
	}
	public int descLabel_MsgId
	{
		get
		{
			if(null!=descLabel)
			{
				return descLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=descLabel)
			{
				descLabel.MsgId = value;
			}
		}
	}
	/// <summary>
	/// Hides or shows the panel without destroying it; in this class, Delete is the only path that
	/// destroys it.
	/// </summary>
	public bool detailPanelGO_Active
	{
		get
		{
			return (null!=detailPanelGO && detailPanelGO.activeSelf);
		}
		set
		{
			if (null!=detailPanelGO)
			{
				detailPanelGO.SetActive(value);
			}
		}
	}
	public bool detailTitleLabel_Active
	{
		get
		{
			return (null!=detailTitleLabel && detailTitleLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=detailTitleLabel)
			{
				detailTitleLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool detailTitleLabel_enabled
	{
		get
		{
			return (null!=detailTitleLabel && detailTitleLabel.enabled);
		}
		set
		{
			if (null!=detailTitleLabel)
			{
				detailTitleLabel.enabled = value;
			}
		}
	}
	public string detailTitleLabel_Text
	{
		get
		{
			if(null!=detailTitleLabel)
			{
				return detailTitleLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=detailTitleLabel)
			{
				detailTitleLabel.text = value;
			}
		}
	}
	public int detailTitleLabel_MsgId
	{
		get
		{
			if(null!=detailTitleLabel)
			{
				return detailTitleLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=detailTitleLabel)
			{
				detailTitleLabel.MsgId = value;
			}
		}
	}
	public bool dragPanel_detailPanel_Active
	{
		get
		{
			return (null!=dragPanel_detailPanel && dragPanel_detailPanel.gameObject.activeSelf);
		}
		set
		{
			if (null!=dragPanel_detailPanel)
			{
				dragPanel_detailPanel.gameObject.SetActive(value);
			}
		}
	}
	/// <summary>
	/// Disabling the UIDraggablePanel component leaves its GameObject and children active.
	/// </summary>
	public bool dragPanel_detailPanel_enabled
	{
		get
		{
			return (null!=dragPanel_detailPanel && dragPanel_detailPanel.enabled);
		}
		set
		{
			if (null!=dragPanel_detailPanel)
			{
				dragPanel_detailPanel.enabled = value;
			}
		}
	}
	public bool FreeCountsCreateRoom_Active
	{
		get
		{
			return (null!=FreeCountsCreateRoom && FreeCountsCreateRoom.gameObject.activeSelf);
		}
		set
		{
			if (null!=FreeCountsCreateRoom)
			{
				FreeCountsCreateRoom.gameObject.SetActive(value);
			}
		}
	}
	public bool FreeCountsCreateRoom_enabled
	{
		get
		{
			return (null!=FreeCountsCreateRoom && FreeCountsCreateRoom.enabled);
		}
		set
		{
			if (null!=FreeCountsCreateRoom)
			{
				FreeCountsCreateRoom.enabled = value;
			}
		}
	}
	public string FreeCountsCreateRoom_Text
	{
		get
		{
			if(null!=FreeCountsCreateRoom)
			{
				return FreeCountsCreateRoom.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=FreeCountsCreateRoom)
			{
				FreeCountsCreateRoom.text = value;
			}
		}
	}
	public int FreeCountsCreateRoom_MsgId
	{
		get
		{
			if(null!=FreeCountsCreateRoom)
			{
				return FreeCountsCreateRoom.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=FreeCountsCreateRoom)
			{
				FreeCountsCreateRoom.MsgId = value;
			}
		}
	}
	/// <summary>
	/// goBtn and quickPlayBtn are stored as GameObjects, so only activation is exposed for them.
	/// </summary>
	public bool goBtn_Active
	{
		get
		{
			return (null!=goBtn && goBtn.activeSelf);
		}
		set
		{
			if (null!=goBtn)
			{
				goBtn.SetActive(value);
			}
		}
	}
	public bool levelAwardPerLabel_Active
	{
		get
		{
			return (null!=levelAwardPerLabel && levelAwardPerLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=levelAwardPerLabel)
			{
				levelAwardPerLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool levelAwardPerLabel_enabled
	{
		get
		{
			return (null!=levelAwardPerLabel && levelAwardPerLabel.enabled);
		}
		set
		{
			if (null!=levelAwardPerLabel)
			{
				levelAwardPerLabel.enabled = value;
			}
		}
	}
	public string levelAwardPerLabel_Text
	{
		get
		{
			if(null!=levelAwardPerLabel)
			{
				return levelAwardPerLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=levelAwardPerLabel)
			{
				levelAwardPerLabel.text = value;
			}
		}
	}
	public int levelAwardPerLabel_MsgId
	{
		get
		{
			if(null!=levelAwardPerLabel)
			{
				return levelAwardPerLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=levelAwardPerLabel)
			{
				levelAwardPerLabel.MsgId = value;
			}
		}
	}
	public bool limitLabel_Active
	{
		get
		{
			return (null!=limitLabel && limitLabel.gameObject.activeSelf);
		}
		set
		{
			if (null!=limitLabel)
			{
				limitLabel.gameObject.SetActive(value);
			}
		}
	}
	public bool limitLabel_enabled
	{
		get
		{
			return (null!=limitLabel && limitLabel.enabled);
		}
		set
		{
			if (null!=limitLabel)
			{
				limitLabel.enabled = value;
			}
		}
	}
	public string limitLabel_Text
	{
		get
		{
			if(null!=limitLabel)
			{
				return limitLabel.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=limitLabel)
			{
				limitLabel.text = value;
			}
		}
	}
	public int limitLabel_MsgId
	{
		get
		{
			if(null!=limitLabel)
			{
				return limitLabel.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=limitLabel)
			{
				limitLabel.MsgId = value;
			}
		}
	}
	public bool PanelBossTog_Active
	{
		get
		{
			return (null!=PanelBossTog && PanelBossTog.activeSelf);
		}
		set
		{
			if (null!=PanelBossTog)
			{
				PanelBossTog.SetActive(value);
			}
		}
	}
	public bool quickPlayBtn_Active
	{
		get
		{
			return (null!=quickPlayBtn && quickPlayBtn.activeSelf);
		}
		set
		{
			if (null!=quickPlayBtn)
			{
				quickPlayBtn.SetActive(value);
			}
		}
	}
	/// <summary>
	/// activeSelf is read here as well, so a label under an inactive parent can still report true.
	/// </summary>
	public bool starLightValue_Active
	{
		get
		{
			return (null!=starLightValue && starLightValue.gameObject.activeSelf);
		}
		set
		{
			if (null!=starLightValue)
			{
				starLightValue.gameObject.SetActive(value);
			}
		}
	}
	public bool starLightValue_enabled
	{
		get
		{
			return (null!=starLightValue && starLightValue.enabled);
		}
		set
		{
			if (null!=starLightValue)
			{
				starLightValue.enabled = value;
			}
		}
	}
	public string starLightValue_Text
	{
		get
		{
			if(null!=starLightValue)
			{
				return starLightValue.text;
			}
			return string.Empty;
		}
		set
		{
			if(null!=starLightValue)
			{
				starLightValue.text = value;
			}
		}
	}
	public int starLightValue_MsgId
	{
		get
		{
			if(null!=starLightValue)
			{
				return starLightValue.MsgId;
			}
			return 0;
		}
		set
		{
			if(null!=starLightValue)
			{
				starLightValue.MsgId = value;
			}
		}
	}
	public bool starLightValueEnoughAnim_Active
	{
		get
		{
			return (null!=starLightValueEnoughAnim && starLightValueEnoughAnim.gameObject.activeSelf);
		}
		set
		{
			if (null!=starLightValueEnoughAnim)
			{
				starLightValueEnoughAnim.gameObject.SetActive(value);
			}
		}
	}
	public bool starLightValueEnoughAnim_enabled
	{
		get
		{
			return (null!=starLightValueEnoughAnim && starLightValueEnoughAnim.enabled);
		}
		set
		{
			if (null!=starLightValueEnoughAnim)
			{
				starLightValueEnoughAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// Forwards bForward unchanged to UIAnimation.Play. When the component is missing, the call is
	/// dropped and nothing signals it.
	/// </summary>
	public void starLightValueEnoughAnim_Play(bool bForward)
	{
		if (null!=starLightValueEnoughAnim)
		{
			starLightValueEnoughAnim.Play(bForward);
		}
	}
	/// <summary>
	/// Routes to UIAnimation.PlaySprite rather than Play, with the same silent no-op when the
	/// component is missing.
	/// </summary>
	public void starLightValueEnoughAnim_PlaySprite(bool bForward)
	{
		if (null!=starLightValueEnoughAnim)
		{
			starLightValueEnoughAnim.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// bFinishNotActive and fTempDelay pass through unchanged, and their effect is determined by
	/// UIAnimation.
	/// </summary>
	public void starLightValueEnoughAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null!=starLightValueEnoughAnim)
		{
			starLightValueEnoughAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// The four-argument overload adds bInitFromTo and otherwise behaves like the three-argument
	/// one.
	/// </summary>
	public void starLightValueEnoughAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null!=starLightValueEnoughAnim)
		{
			starLightValueEnoughAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	/// <summary>
	/// Mirrors the enough-animation accessors for a separate UIAnimation field. Calling one set
	/// does not touch the other, so callers must manage both if they should not play together.
	/// </summary>
	public bool starLightValueWarningAnim_Active
	{
		get
		{
			return (null!=starLightValueWarningAnim && starLightValueWarningAnim.gameObject.activeSelf);
		}
		set
		{
			if (null!=starLightValueWarningAnim)
			{
				starLightValueWarningAnim.gameObject.SetActive(value);
			}
		}
	}
	public bool starLightValueWarningAnim_enabled
	{
		get
		{
			return (null!=starLightValueWarningAnim && starLightValueWarningAnim.enabled);
		}
		set
		{
			if (null!=starLightValueWarningAnim)
			{
				starLightValueWarningAnim.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same forwarding as the enough-animation Play, applied to the warning animation field.
	/// </summary>
	public void starLightValueWarningAnim_Play(bool bForward)
	{
		if (null!=starLightValueWarningAnim)
		{
			starLightValueWarningAnim.Play(bForward);
		}
	}
	/// <summary>
	/// Calls PlaySprite on the warning animation; nothing happens if that component is missing.
	/// </summary>
	public void starLightValueWarningAnim_PlaySprite(bool bForward)
	{
		if (null!=starLightValueWarningAnim)
		{
			starLightValueWarningAnim.PlaySprite(bForward);
		}
	}
	/// <summary>
	/// Passes bFinishNotActive and fTempDelay straight through to the warning animation.
	/// </summary>
	public void starLightValueWarningAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null!=starLightValueWarningAnim)
		{
			starLightValueWarningAnim.Play(bForward, bFinishNotActive, fTempDelay);
		}
	}
	/// <summary>
	/// The four-argument overload forwards bInitFromTo as well; like every wrapper here, it returns
	/// nothing and gives no sign of a missing component.
	/// </summary>
	public void starLightValueWarningAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null!=starLightValueWarningAnim)
		{
			starLightValueWarningAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
		}
	}
	#endregion
}
