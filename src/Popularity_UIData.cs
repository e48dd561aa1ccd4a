/*
 * Binds a prefab's exported NGUI widgets to typed fields and wraps each one in small null-guarded
 * accessors. Init scans every UIProgramData under the given root, inactive ones included, and
 * matches each export entry's VariableName against the name strings declared below. Depending on
 * the slot's type, it stores either the exported component or the GameObject that carries the
 * UIProgramData. The public getters return the stored reference, or fill an empty slot from
 * DefaultUIData.GetDefaultObject the first time it is read. The _Active, _enabled, _Text, _MsgId,
 * _spriteName and _fillAmount properties all route through those getters, and do nothing or return
 * a neutral value when the reference is null.
 */
using UnityEngine;

public class Popularity_UIData 
{
	/// <summary>
	/// Set by Init to whatever root it receives, null included. Nothing else in this class reads
	/// it: the widget accessors rely only on the private slots filled during the scan.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each *_Name string is the key Init compares, with case-sensitive ordinal string equality,
	/// against ExportData.VariableName. If a string here is renamed without renaming the exported
	/// variable in the prefab, its slot stays unmatched and falls back to the default object.
	/// </summary>
	private string chengHaoLabel_Name = "chengHaoLabel";
	private UILabel _chengHaoLabel;
	private string finishIcon_Name = "finishIcon";
	/// <summary>
	/// GameObject-typed slots like this one receive the GameObject that holds the UIProgramData,
	/// not the exported component.
	/// </summary>
	private GameObject _finishIcon;
	private string getAwardBtn_Name = "getAwardBtn";
	private GameObject _getAwardBtn;
	private string listGrid_Name = "listGrid";
	private UIGrid _listGrid;
	private string lvLabel_Name = "lvLabel";
	private UILabel _lvLabel;
	private string lvTitle_Name = "lvTitle";
	private UILabel _lvTitle;
	private string nowChengHaoLabel_Name = "nowChengHaoLabel";
	private UILabel _nowChengHaoLabel;
	private string nowPopLvLabel_Name = "nowPopLvLabel";
	private UILabel _nowPopLvLabel;
	private string popEvent_Name = "popEvent";
	private PopularityEvent _popEvent;
	private string popItemGO_Name = "popItemGO";
	private GameObject _popItemGO;
	private string popularityItemIcon_Name = "popularityItemIcon";
	private UISprite _popularityItemIcon;
	private string popValueLabel_Name = "popValueLabel";
	private UILabel _popValueLabel;
	private string progressBarGO_Name = "progressBarGO";
	private GameObject _progressBarGO;
	private string RecvAwardAnim_Name = "RecvAwardAnim";
	private GameObject _RecvAwardAnim;
	private string RecvAwardAnimIcon_Name = "RecvAwardAnimIcon";
	private UISlicedSprite _RecvAwardAnimIcon;
	private string slider_pro_Name = "slider_pro";
	private UIFilledSprite _slider_pro;
	private string txtValueGO_Name = "txtValueGO";
	private GameObject _txtValueGO;
	private string uiBgColor_Name = "uiBgColor";
	private UIListBackColor _uiBgColor;
	private string value_pro_Name = "value_pro";
	private UILabel _value_pro;
	private string value_txtValue_Name = "value_txtValue";
	private UILabel _value_txtValue;

	
	/// <summary>
	/// Lazy getter. A slot bound by Init is returned as stored; a null slot is replaced once by
	/// DefaultUIData.GetDefaultObject&lt;UILabel&gt;(), and that result is kept for later reads.
	/// Every getter below follows this pattern with its own type.
	/// </summary>
	public UILabel chengHaoLabel{get{if(null == _chengHaoLabel){_chengHaoLabel = DefaultUIData.GetDefaultObject<UILabel>();}return _chengHaoLabel;}}
	/// <summary>
	/// GameObject slots use the non-generic GetDefaultObject overload instead of the generic one.
	/// </summary>
	public GameObject finishIcon{get{if(null == _finishIcon){_finishIcon = DefaultUIData.GetDefaultObject();}return _finishIcon;}}
	public GameObject getAwardBtn{get{if(null == _getAwardBtn){_getAwardBtn = DefaultUIData.GetDefaultObject();}return _getAwardBtn;}}
	public UIGrid listGrid{get{if(null == _listGrid){_listGrid = DefaultUIData.GetDefaultObject<UIGrid>();}return _listGrid;}}
	public UILabel lvLabel{get{if(null == _lvLabel){_lvLabel = DefaultUIData.GetDefaultObject<UILabel>();}return _lvLabel;}}
	public UILabel lvTitle{get{if(null == _lvTitle){_lvTitle = DefaultUIData.GetDefaultObject<UILabel>();}return _lvTitle;}}
	public UILabel nowChengHaoLabel{get{if(null == _nowChengHaoLabel){_nowChengHaoLabel = DefaultUIData.GetDefaultObject<UILabel>();}return _nowChengHaoLabel;}}
	public UILabel nowPopLvLabel{get{if(null == _nowPopLvLabel){_nowPopLvLabel = DefaultUIData.GetDefaultObject<UILabel>();}return _nowPopLvLabel;}}
	public PopularityEvent popEvent{get{if(null == _popEvent){_popEvent = DefaultUIData.GetDefaultObject<PopularityEvent>();}return _popEvent;}}
	public GameObject popItemGO{get{if(null == _popItemGO){_popItemGO = DefaultUIData.GetDefaultObject();}return _popItemGO;}}
	public UISprite popularityItemIcon{get{if(null == _popularityItemIcon){_popularityItemIcon = DefaultUIData.GetDefaultObject<UISprite>();}return _popularityItemIcon;}}
	public UILabel popValueLabel{get{if(null == _popValueLabel){_popValueLabel = DefaultUIData.GetDefaultObject<UILabel>();}return _popValueLabel;}}
	public GameObject progressBarGO{get{if(null == _progressBarGO){_progressBarGO = DefaultUIData.GetDefaultObject();}return _progressBarGO;}}
	public GameObject RecvAwardAnim{get{if(null == _RecvAwardAnim){_RecvAwardAnim = DefaultUIData.GetDefaultObject();}return _RecvAwardAnim;}}
	public UISlicedSprite RecvAwardAnimIcon{get{if(null == _RecvAwardAnimIcon){_RecvAwardAnimIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();}return _RecvAwardAnimIcon;}}
	public UIFilledSprite slider_pro{get{if(null == _slider_pro){_slider_pro = DefaultUIData.GetDefaultObject<UIFilledSprite>();}return _slider_pro;}}
	public GameObject txtValueGO{get{if(null == _txtValueGO){_txtValueGO = DefaultUIData.GetDefaultObject();}return _txtValueGO;}}
	public UIListBackColor uiBgColor{get{if(null == _uiBgColor){_uiBgColor = DefaultUIData.GetDefaultObject<UIListBackColor>();}return _uiBgColor;}}
	public UILabel value_pro{get{if(null == _value_pro){_value_pro = DefaultUIData.GetDefaultObject<UILabel>();}return _value_pro;}}
	public UILabel value_txtValue{get{if(null == _value_txtValue){_value_txtValue = DefaultUIData.GetDefaultObject<UILabel>();}return _value_txtValue;}}
	
	/// <summary>
	/// Must run before the accessors can reach the real widgets; until then, every getter hands
	/// back its default object. Calling it again with another root rebinds only the names found
	/// under that root.
	/// </summary>
	public void Init(GameObject InRoot)
	{
		// Assigned before the null check, so Init(null) sets ObjectRoot to null but leaves every
		// previously bound slot untouched.
		ObjectRoot = InRoot;
		
		if( null != InRoot )
		{
			// Switches the root on as a side effect of binding. The scan below passes
			// includeInactive true, so inactive descendants are found either way.
			InRoot.SetActive( true );
			// Includes a UIProgramData on InRoot itself as well as one on every descendant, active
			// or not.
			UIProgramData[] InProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
			
			// Unity returns an empty array rather than null when nothing is found, so the Length
			// test is what actually skips the scan.
			if( null != InProgramDatas && InProgramDatas.Length >= 1 )
			{
				foreach( var _InProgramData in InProgramDatas) 
				{
					// A UIProgramData whose ExportData is null or empty binds nothing.
					if(null != _InProgramData.ExportData && _InProgramData.ExportData.Length > 0 )
					{
						foreach( var _ExportData in _InProgramData.ExportData )
						{
							if( null != _ExportData )
							{
								// The else-if chain lets one entry set at most one slot. When two
								// entries under the root share a VariableName, the one visited
								// last wins, because each match overwrites the slot. Slots with no
								// matching entry keep the value they had before this call.
								if( chengHaoLabel_Name == _ExportData.VariableName )
								{
									// The as-cast yields null when the exported component is not a
									// UILabel. That null overwrites any earlier match, and the
									// getter then falls back to the default object on first read.
									_chengHaoLabel = _ExportData.UIComponent as UILabel;
								}
								else if( finishIcon_Name == _ExportData.VariableName )
								{
									// Ignores UIComponent and takes the carrier's GameObject, so
									// an entry named finishIcon binds whichever object its
									// UIProgramData sits on.
									_finishIcon = _InProgramData.gameObject;
								}
								else if( getAwardBtn_Name == _ExportData.VariableName )
								{
									_getAwardBtn = _InProgramData.gameObject;
								}
								else if( listGrid_Name == _ExportData.VariableName )
								{
									_listGrid = _ExportData.UIComponent as UIGrid;
								}
								else if( lvLabel_Name == _ExportData.VariableName )
								{
									_lvLabel = _ExportData.UIComponent as UILabel;
								}
								else if( lvTitle_Name == _ExportData.VariableName )
								{
									_lvTitle = _ExportData.UIComponent as UILabel;
								}
								else if( nowChengHaoLabel_Name == _ExportData.VariableName )
								{
									_nowChengHaoLabel = _ExportData.UIComponent as UILabel;
								}
								else if( nowPopLvLabel_Name == _ExportData.VariableName )
								{
									_nowPopLvLabel = _ExportData.UIComponent as UILabel;
								}
								else if( popEvent_Name == _ExportData.VariableName )
								{
									// A component of any other type leaves this slot null, the
									// same as a missing entry.
									_popEvent = _ExportData.UIComponent as PopularityEvent;
								}
								else if( popItemGO_Name == _ExportData.VariableName )
								{
									_popItemGO = _InProgramData.gameObject;
								}
								else if( popularityItemIcon_Name == _ExportData.VariableName )
								{
									_popularityItemIcon = _ExportData.UIComponent as UISprite;
								}
								else if( popValueLabel_Name == _ExportData.VariableName )
								{
									_popValueLabel = _ExportData.UIComponent as UILabel;
								}
								else if( progressBarGO_Name == _ExportData.VariableName )
								{
									_progressBarGO = _InProgramData.gameObject;
								}
								else if( RecvAwardAnim_Name == _ExportData.VariableName )
								{
									_RecvAwardAnim = _InProgramData.gameObject;
								}
								else if( RecvAwardAnimIcon_Name == _ExportData.VariableName )
								{
									_RecvAwardAnimIcon = _ExportData.UIComponent as UISlicedSprite;
								}
								else if( slider_pro_Name == _ExportData.VariableName )
								{
									// Needs a UIFilledSprite specifically. A plain sprite exported
									// under slider_pro casts to null here, and
									// slider_pro_fillAmount would then act on the fallback object.
									_slider_pro = _ExportData.UIComponent as UIFilledSprite;
								}
								else if( txtValueGO_Name == _ExportData.VariableName )
								{
									_txtValueGO = _InProgramData.gameObject;
								}
								else if( uiBgColor_Name == _ExportData.VariableName )
								{
									_uiBgColor = _ExportData.UIComponent as UIListBackColor;
								}
								else if( value_pro_Name == _ExportData.VariableName )
								{
									_value_pro = _ExportData.UIComponent as UILabel;
								}
								else if( value_txtValue_Name == _ExportData.VariableName )
								{
									_value_txtValue = _ExportData.UIComponent as UILabel;
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// _Active toggles the widget's whole GameObject, which hides its children and every component
	/// on it. _enabled flips only this one component.
	/// </summary>
	public bool chengHaoLabel_Active
	{
		set
		{
			// Reading chengHaoLabel goes through the lazy getter, so an unbound slot is filled
			// from the default object before this check. The null branch matters only if that
			// fallback itself yields null.
			if( null != chengHaoLabel )
			{
				chengHaoLabel.gameObject.SetActive( value );
			}
		}
		get
		{
			// Reads activeSelf, so it reports true while the widget's own flag is on, even if an
			// inactive parent keeps it off screen.
			return ( null != chengHaoLabel && chengHaoLabel.gameObject.activeSelf );
		}
	}
	
	/// <summary>
	/// Toggles only the label component. The GameObject and any other components on it stay active.
	/// </summary>
	public bool chengHaoLabel_enabled
	{
		set
		{
			if( null != chengHaoLabel )
			{
				chengHaoLabel.enabled = value;
			}
		}
		get
		{
			return ( null != chengHaoLabel && chengHaoLabel.enabled );
		}
	}
	
	public string chengHaoLabel_Text
	{
		set
		{
			if( null != chengHaoLabel )
			{
				chengHaoLabel.text = value;
			}
		}
		get
		{
			if( null != chengHaoLabel )
			{
				return chengHaoLabel.text;
			}
			
			// When the label is absent, this returns string.Empty, the same value as a real label
			// with no text.
			return string.Empty;
		}
	}
	
	/// <summary>
	/// When the label is absent, this returns 0, which cannot be told apart from a label whose
	/// MsgId really is 0.
	/// </summary>
	public int chengHaoLabel_MsgId
	{
		set
		{
			if( null != chengHaoLabel )
			{
				chengHaoLabel.MsgId = value;
			}
		}
		get
		{
			if( null != chengHaoLabel )
			{
				return chengHaoLabel.MsgId;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// finishIcon is stored as a GameObject, so SetActive is called on it directly, without going
	/// through a component.
	/// </summary>
	public bool finishIcon_Active
	{
		set
		{
			if( null != finishIcon )
			{
				finishIcon.SetActive( value );
			}
		}
		get
		{
			return ( null != finishIcon && finishIcon.activeSelf );
		}
	}
	
	/// <summary>
	/// Like finishIcon, this toggles the object that carried the UIProgramData, not any button
	/// component on it.
	/// </summary>
	public bool getAwardBtn_Active
	{
		set
		{
			if( null != getAwardBtn )
			{
				getAwardBtn.SetActive( value );
			}
		}
		get
		{
			return ( null != getAwardBtn && getAwardBtn.activeSelf );
		}
	}
	
	public bool listGrid_Active
	{
		set
		{
			if( null != listGrid )
			{
				listGrid.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != listGrid && listGrid.gameObject.activeSelf );
		}
	}
	
	public bool listGrid_enabled
	{
		set
		{
			if( null != listGrid )
			{
				listGrid.enabled = value;
			}
		}
		get
		{
			return ( null != listGrid && listGrid.enabled );
		}
	}
	
	/// <summary>
	/// UIGrid.Reposition lays the grid's children out again. Call it after adding, removing or
	/// toggling items; otherwise the grid keeps the old spacing.
	/// </summary>
	public void listGrid_Reposition()
	{
		if( null != listGrid )
		{
			listGrid.Reposition();
		}
	}
	
	public bool lvLabel_Active
	{
		set
		{
			if( null != lvLabel )
			{
				lvLabel.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != lvLabel && lvLabel.gameObject.activeSelf );
		}
	}
	
	public bool lvLabel_enabled
	{
		set
		{
			if( null != lvLabel )
			{
				lvLabel.enabled = value;
			}
		}
		get
		{
			return ( null != lvLabel && lvLabel.enabled );
		}
	}
	
	/// <summary>
	/// Setting text while the label's GameObject is inactive still stores the value, and it shows
	/// when the object is activated.
	/// </summary>
	public string lvLabel_Text
	{
		set
		{
			if( null != lvLabel )
			{
				lvLabel.text = value;
			}
		}
		get
		{
			if( null != lvLabel )
			{
				return lvLabel.text;
			}
			
			return string.Empty;
		}
	}
	
	public int lvLabel_MsgId
	{
		set
		{
			if( null != lvLabel )
			{
				lvLabel.MsgId = value;
			}
		}
		get
		{
			if( null != lvLabel )
			{
				return lvLabel.MsgId;
			}
			return 0;
		}
	}
	
	public bool lvTitle_Active
	{
		set
		{
			if( null != lvTitle )
			{
				lvTitle.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != lvTitle && lvTitle.gameObject.activeSelf );
		}
	}
	
	public bool lvTitle_enabled
	{
		set
		{
			if( null != lvTitle )
			{
				lvTitle.enabled = value;
			}
		}
		get
		{
			return ( null != lvTitle && lvTitle.enabled );
		}
	}
	
	public string lvTitle_Text
	{
		set
		{
			if( null != lvTitle )
			{
				lvTitle.text = value;
			}
		}
		get
		{
			if( null != lvTitle )
			{
				return lvTitle.text;
			}
			
			return string.Empty;
		}
	}
	
	public int lvTitle_MsgId
	{
		set
		{
			if( null != lvTitle )
			{
				lvTitle.MsgId = value;
			}
		}
		get
		{
			if( null != lvTitle )
			{
				return lvTitle.MsgId;
			}
			return 0;
		}
	}
	
	public bool nowChengHaoLabel_Active
	{
		set
		{
			if( null != nowChengHaoLabel )
			{
				nowChengHaoLabel.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != nowChengHaoLabel && nowChengHaoLabel.gameObject.activeSelf );
		}
	}
	
	public bool nowChengHaoLabel_enabled
	{
		set
		{
			if( null != nowChengHaoLabel )
			{
				nowChengHaoLabel.enabled = value;
			}
		}
		get
		{
			return ( null != nowChengHaoLabel && nowChengHaoLabel.enabled );
		}
	}
	
	public string nowChengHaoLabel_Text
	{
		set
		{
			if( null != nowChengHaoLabel )
			{
				nowChengHaoLabel.text = value;
			}
		}
		get
		{
			if( null != nowChengHaoLabel )
			{
				return nowChengHaoLabel.text;
			}
			
			return string.Empty;
		}
	}
	
	public int nowChengHaoLabel_MsgId
	{
		set
		{
			if( null != nowChengHaoLabel )
			{
				nowChengHaoLabel.MsgId = value;
			}
		}
		get
		{
			if( null != nowChengHaoLabel )
			{
				return nowChengHaoLabel.MsgId;
			}
			return 0;
		}
	}
	
	public bool nowPopLvLabel_Active
	{
		set
		{
			if( null != nowPopLvLabel )
			{
				nowPopLvLabel.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != nowPopLvLabel && nowPopLvLabel.gameObject.activeSelf );
		}
	}
	
	public bool nowPopLvLabel_enabled
	{
		set
		{
			if( null != nowPopLvLabel )
			{
				nowPopLvLabel.enabled = value;
			}
		}
		get
		{
			return ( null != nowPopLvLabel && nowPopLvLabel.enabled );
		}
	}
	
	public string nowPopLvLabel_Text
	{
		set
		{
			if( null != nowPopLvLabel )
			{
				nowPopLvLabel.text = value;
			}
		}
		get
		{
			if( null != nowPopLvLabel )
			{
				return nowPopLvLabel.text;
			}
			
			return string.Empty;
		}
	}
	
	public int nowPopLvLabel_MsgId
	{
		set
		{
			if( null != nowPopLvLabel )
			{
				nowPopLvLabel.MsgId = value;
			}
		}
		get
		{
			if( null != nowPopLvLabel )
			{
				return nowPopLvLabel.MsgId;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Activating or deactivating this GameObject also affects every other component on it, not
	/// only PopularityEvent.
	/// </summary>
	public bool popEvent_Active
	{
		set
		{
			if( null != popEvent )
			{
				popEvent.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != popEvent && popEvent.gameObject.activeSelf );
		}
	}
	
	/// <summary>
	/// Flips only the PopularityEvent component; the GameObject stays as it is.
	/// </summary>
	public bool popEvent_enabled
	{
		set
		{
			if( null != popEvent )
			{
				popEvent.enabled = value;
			}
		}
		get
		{
			return ( null != popEvent && popEvent.enabled );
		}
	}
	
	/// <summary>
	/// Toggles the carrier GameObject bound from the popItemGO entry.
	/// </summary>
	public bool popItemGO_Active
	{
		set
		{
			if( null != popItemGO )
			{
				popItemGO.SetActive( value );
			}
		}
		get
		{
			return ( null != popItemGO && popItemGO.activeSelf );
		}
	}
	
	public bool popularityItemIcon_Active
	{
		set
		{
			if( null != popularityItemIcon )
			{
				popularityItemIcon.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != popularityItemIcon && popularityItemIcon.gameObject.activeSelf );
		}
	}
	
	public bool popularityItemIcon_enabled
	{
		set
		{
			if( null != popularityItemIcon )
			{
				popularityItemIcon.enabled = value;
			}
		}
		get
		{
			return ( null != popularityItemIcon && popularityItemIcon.enabled );
		}
	}
	
	/// <summary>
	/// Yields string.Empty when the sprite is absent, the same value an unset sprite name would
	/// give.
	/// </summary>
	public string popularityItemIcon_spriteName
	{
		set
		{
			if( null != popularityItemIcon )
			{
				popularityItemIcon.spriteName = value;
			}
		}
		get
		{
			if( null != popularityItemIcon )
			{
				return popularityItemIcon.spriteName;
			}
			
			return string.Empty;
		}
	}
	
	public bool popValueLabel_Active
	{
		set
		{
			if( null != popValueLabel )
			{
				popValueLabel.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != popValueLabel && popValueLabel.gameObject.activeSelf );
		}
	}
	
	public bool popValueLabel_enabled
	{
		set
		{
			if( null != popValueLabel )
			{
				popValueLabel.enabled = value;
			}
		}
		get
		{
			return ( null != popValueLabel && popValueLabel.enabled );
		}
	}
	
	public string popValueLabel_Text
	{
		set
		{
			if( null != popValueLabel )
			{
				popValueLabel.text = value;
			}
		}
		get
		{
			if( null != popValueLabel )
			{
				return popValueLabel.text;
			}
			
			return string.Empty;
		}
	}
	
	public int popValueLabel_MsgId
	{
		set
		{
			if( null != popValueLabel )
			{
				popValueLabel.MsgId = value;
			}
		}
		get
		{
			if( null != popValueLabel )
			{
				return popValueLabel.MsgId;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Toggles the carrier GameObject as a whole, so every widget beneath it, slider_pro included
	/// if it sits there, follows its state.
	/// </summary>
	public bool progressBarGO_Active
	{
		set
		{
			if( null != progressBarGO )
			{
				progressBarGO.SetActive( value );
			}
		}
		get
		{
			return ( null != progressBarGO && progressBarGO.activeSelf );
		}
	}
	
	/// <summary>
	/// Stored as a GameObject, so it is toggled directly; the icon sprite has its own accessors
	/// below.
	/// </summary>
	public bool RecvAwardAnim_Active
	{
		set
		{
			if( null != RecvAwardAnim )
			{
				RecvAwardAnim.SetActive( value );
			}
		}
		get
		{
			return ( null != RecvAwardAnim && RecvAwardAnim.activeSelf );
		}
	}
	
	public bool RecvAwardAnimIcon_Active
	{
		set
		{
			if( null != RecvAwardAnimIcon )
			{
				RecvAwardAnimIcon.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != RecvAwardAnimIcon && RecvAwardAnimIcon.gameObject.activeSelf );
		}
	}
	
	public bool RecvAwardAnimIcon_enabled
	{
		set
		{
			if( null != RecvAwardAnimIcon )
			{
				RecvAwardAnimIcon.enabled = value;
			}
		}
		get
		{
			return ( null != RecvAwardAnimIcon && RecvAwardAnimIcon.enabled );
		}
	}
	
	/// <summary>
	/// Changes the sprite shown by the sliced icon. An unbound slot sets the name on the default
	/// object instead.
	/// </summary>
	public string RecvAwardAnimIcon_spriteName
	{
		set
		{
			if( null != RecvAwardAnimIcon )
			{
				RecvAwardAnimIcon.spriteName = value;
			}
		}
		get
		{
			if( null != RecvAwardAnimIcon )
			{
				return RecvAwardAnimIcon.spriteName;
			}
			
			return string.Empty;
		}
	}
	
	public bool slider_pro_Active
	{
		set
		{
			if( null != slider_pro )
			{
				slider_pro.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != slider_pro && slider_pro.gameObject.activeSelf );
		}
	}
	
	public bool slider_pro_enabled
	{
		set
		{
			if( null != slider_pro )
			{
				slider_pro.enabled = value;
			}
		}
		get
		{
			return ( null != slider_pro && slider_pro.enabled );
		}
	}
	
	public string slider_pro_spriteName
	{
		set
		{
			if( null != slider_pro )
			{
				slider_pro.spriteName = value;
			}
		}
		get
		{
			if( null != slider_pro )
			{
				return slider_pro.spriteName;
			}
			
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Forwarded unchanged to UIFilledSprite.fillAmount. When the sprite is absent, the getter
	/// returns 0f, which reads the same as an empty bar.
	/// </summary>
	public float slider_pro_fillAmount
	{
		set
		{
			if( null != slider_pro )
			{
				slider_pro.fillAmount = value;
			}
		}
		get
		{
			if( null != slider_pro )
			{
				return slider_pro.fillAmount;
			}
			return 0f;
		}
	}
	
	/// <summary>
	/// txtValueGO is a GameObject slot bound from its carrier, while value_txtValue further down is
	/// a separate UILabel slot with its own Active flag.
	/// </summary>
	public bool txtValueGO_Active
	{
		set
		{
			if( null != txtValueGO )
			{
				txtValueGO.SetActive( value );
			}
		}
		get
		{
			return ( null != txtValueGO && txtValueGO.activeSelf );
		}
	}
	
	/// <summary>
	/// Toggles the GameObject carrying the UIListBackColor component, along with everything else on
	/// it.
	/// </summary>
	public bool uiBgColor_Active
	{
		set
		{
			if( null != uiBgColor )
			{
				uiBgColor.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != uiBgColor && uiBgColor.gameObject.activeSelf );
		}
	}
	
	public bool uiBgColor_enabled
	{
		set
		{
			if( null != uiBgColor )
			{
				uiBgColor.enabled = value;
			}
		}
		get
		{
			return ( null != uiBgColor && uiBgColor.enabled );
		}
	}
	
	/// <summary>
	/// value_pro is a separate label from the slider_pro sprite. Updating the bar does not change
	/// this text, so both need setting.
	/// </summary>
	public bool value_pro_Active
	{
		set
		{
			if( null != value_pro )
			{
				value_pro.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != value_pro && value_pro.gameObject.activeSelf );
		}
	}
	
	public bool value_pro_enabled
	{
		set
		{
			if( null != value_pro )
			{
				value_pro.enabled = value;
			}
		}
		get
		{
			return ( null != value_pro && value_pro.enabled );
		}
	}
	
	public string value_pro_Text
	{
		set
		{
			if( null != value_pro )
			{
				value_pro.text = value;
			}
		}
		get
		{
			if( null != value_pro )
			{
				return value_pro.text;
			}
			
			return string.Empty;
		}
	}
	
	public int value_pro_MsgId
	{
		set
		{
			if( null != value_pro )
			{
				value_pro.MsgId = value;
			}
		}
		get
		{
			if( null != value_pro )
			{
				return value_pro.MsgId;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Reads and writes value_txtValue's own GameObject flag, independent of txtValueGO_Active
	/// above.
	/// </summary>
	public bool value_txtValue_Active
	{
		set
		{
			if( null != value_txtValue )
			{
				value_txtValue.gameObject.SetActive( value );
			}
		}
		get
		{
			return ( null != value_txtValue && value_txtValue.gameObject.activeSelf );
		}
	}
	
	public bool value_txtValue_enabled
	{
		set
		{
			if( null != value_txtValue )
			{
				value_txtValue.enabled = value;
			}
		}
		get
		{
			return ( null != value_txtValue && value_txtValue.enabled );
		}
	}
	
	/// <summary>
	/// Returns string.Empty when the label is absent, so callers need no null check.
	/// </summary>
	public string value_txtValue_Text
	{
		set
		{
			if( null != value_txtValue )
			{
				value_txtValue.text = value;
			}
		}
		get
		{
			if( null != value_txtValue )
			{
				return value_txtValue.text;
			}
			
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Returns 0 when the label is absent, the same as a label whose MsgId was never set.
	/// </summary>
	public int value_txtValue_MsgId
	{
		set
		{
			if( null != value_txtValue )
			{
				value_txtValue.MsgId = value;
			}
		}
		get
		{
			if( null != value_txtValue )
			{
				return value_txtValue.MsgId;
			}
			return 0;
		}
	}
}
