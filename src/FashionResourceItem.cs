/*
 * Binds one item view's UI widgets, found under a root GameObject, to typed properties, and
 * exposes visibility, enabled state, text, sprite and texture accessors for them. Init walks every
 * UIProgramData under the root, matches each export entry's VariableName against the *_Name fields
 * and stores either the exported component or the exporter's GameObject. Every widget getter falls
 * back to a shared object from DefaultUIData when nothing was bound, so the accessors below act on
 * that object rather than throw. Call Init before using the accessors so IconDisplay gets the real
 * icon texture, and call Delete when discarding the item.
 */
using UnityEngine;
public class FashionResourceItem
{
	/// <summary>
	/// Icon helper bound to FashionResourceItemIcon in Init and released in Delete; Init skips
	/// binding it when the root is null or has no UIProgramData.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
	
	/// <summary>
	/// Each *_Name string is compared with UIExportData.VariableName in Init to pick which backing
	/// field an export entry fills; the paired underscore field holds the bound widget.
	/// </summary>
	private string delBtn_Name;
	private GameObject _delBtn;
	private string FashionResourceItemBtnState_Name = "FashionResourceItemBtnState";
	private UIStateContents _FashionResourceItemBtnState;
	private string FashionResourceItemDate_Name = "FashionResourceItemDate";
	private UILabel _FashionResourceItemDate;
	private string FashionResourceItemHot_Name;
	private UISlicedSprite _FashionResourceItemHot;
	private string FashionResourceItemIcon_Name;
	private UITexture _FashionResourceItemIcon;
	private string FashionResourceItemName_Name = "FashionResourceItemName";
	private UILabel _FashionResourceItemName;
	private string FashionResourceItemNew_Name;
	private UISlicedSprite _FashionResourceItemNew;
	private string FashionResourceItemRebuyBack_Name;
	private GameObject _FashionResourceItemRebuyBack;
	private string FashionResourceItemSelected_Name;
	private UIStateContents _FashionResourceItemSelected;
	private string FashionResourceItemTemplate_Name = "FashionResourceItemTemplate";
	private GameObject _FashionResourceItemTemplate;
	private string mFashionLockGroup_Name;
	private GameObject _mFashionLockGroup;
	private string newTag_Name;
	private GameObject _newTag;
	private string rebuyBtn_Name = "rebuyBtn";
	private GameObject _rebuyBtn;
	private string rebuyTag_Name;
	private GameObject _rebuyTag;
	private string usingTag_Name;
	private GameObject _usingTag;
	
	public GameObject delBtn
	{
		// Lazy fallback: when Init bound nothing, or Unity reports the object as destroyed (its ==
		// null override is true), the getter stores and returns DefaultUIData's shared object.
		// Later reads keep that object even if a real widget appears, unless Init runs again.
		get
		{
			if (null == _delBtn)
			{
				_delBtn = global::DefaultUIData.GetDefaultObject();
			}
			return _delBtn;
		}
	}
	
	public UIStateContents FashionResourceItemBtnState
	{
		get
		{
			if (null == _FashionResourceItemBtnState)
			{
				_FashionResourceItemBtnState = global::DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _FashionResourceItemBtnState;
		}
	}
	
	public UILabel FashionResourceItemDate
	{
		get
		{
			if (null == _FashionResourceItemDate)
			{
				_FashionResourceItemDate = global::DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FashionResourceItemDate;
		}
	}
	
	public UISlicedSprite FashionResourceItemHot
	{
		get
		{
			if (null == _FashionResourceItemHot)
			{
				_FashionResourceItemHot = global::DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FashionResourceItemHot;
		}
	}
	
	public UITexture FashionResourceItemIcon
	{
		get
		{
			if (null == _FashionResourceItemIcon)
			{
				_FashionResourceItemIcon = global::DefaultUIData.GetDefaultObject<UITexture>();
			}
			return _FashionResourceItemIcon;
		}
	}
	
	public UILabel FashionResourceItemName
	{
		get
		{
			if (null == _FashionResourceItemName)
			{
				_FashionResourceItemName = global::DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _FashionResourceItemName;
		}
	}
	
	public UISlicedSprite FashionResourceItemNew
	{
		get
		{
			if (null == _FashionResourceItemNew)
			{
				_FashionResourceItemNew = global::DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _FashionResourceItemNew;
		}
	}
	
	public GameObject FashionResourceItemRebuyBack
	{
		get
		{
			if (null == _FashionResourceItemRebuyBack)
			{
				_FashionResourceItemRebuyBack = global::DefaultUIData.GetDefaultObject();
			}
			return _FashionResourceItemRebuyBack;
		}
	}
	
	public UIStateContents FashionResourceItemSelected
	{
		get
		{
			if (null == _FashionResourceItemSelected)
			{
				_FashionResourceItemSelected = global::DefaultUIData.GetDefaultObject<UIStateContents>();
			}
			return _FashionResourceItemSelected;
		}
	}
	
	public GameObject FashionResourceItemTemplate
	{
		get
		{
			if (null == _FashionResourceItemTemplate)
			{
				_FashionResourceItemTemplate = global::DefaultUIData.GetDefaultObject();
			}
			return _FashionResourceItemTemplate;
		}
	}
	
	public GameObject mFashionLockGroup
	{
		get
		{
			if (null == _mFashionLockGroup)
			{
				_mFashionLockGroup = global::DefaultUIData.GetDefaultObject();
			}
			return _mFashionLockGroup;
		}
	}
	
	public GameObject newTag
	{
		get
		{
			if (null == _newTag)
			{
				_newTag = global::DefaultUIData.GetDefaultObject();
			}
			return _newTag;
		}
	}
	
	public GameObject rebuyBtn
	{
		get
		{
			if (null == _rebuyBtn)
			{
				_rebuyBtn = global::DefaultUIData.GetDefaultObject();
			}
			return _rebuyBtn;
		}
	}
	
	public GameObject rebuyTag
	{
		get
		{
			if (null == _rebuyTag)
			{
				_rebuyTag = global::DefaultUIData.GetDefaultObject();
			}
			return _rebuyTag;
		}
	}
	
	public GameObject usingTag
	{
		get
		{
			if (null == _usingTag)
			{
				_usingTag = global::DefaultUIData.GetDefaultObject();
			}
			return _usingTag;
		}
	}
	
	/// <summary>
	/// Rebinds widgets from InRoot. Entries are checked in child-search order, and a later entry
	/// with the same name overwrites an earlier binding, so the last match wins.
	/// </summary>
	public void Init( GameObject InRoot )
	{
		if( null == InRoot )
		{
			return;
		}
		// The root stays active after Init returns, even if it was inactive before; children are
		// still searched when inactive because of the true argument below.
		InRoot.SetActive(true);
		UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// With no UIProgramData found, Init returns before IconDisplay.Init, so the icon helper
		// stays unbound and all getters fall back to default objects.
		if( null == programDatas || 1> programDatas.Length )
		{
			return;
		}
		for( int i=0; i<programDatas.Length; ++i )
		{
			UIProgramData _program = programDatas[i];
			// Programs with a null or empty ExportData list add nothing and are skipped.
			if( null != _program.ExportData && 0<_program.ExportData.Length )
			{	
				for( int j=0; j<_program.ExportData.Length; ++j )
				{
					UIExportData _UIExportData = _program.ExportData[j];
					if( null == _UIExportData )
					{
						continue;
					}
					// The else-if chain means an entry fills at most one field, the first whose
					// name equals its VariableName.
					if( delBtn_Name == _UIExportData.VariableName )
					{
						// GameObject-typed fields take the GameObject that carries the
						// UIProgramData, not the entry's UIComponent.
						_delBtn = _program.gameObject;
					}
					else if( FashionResourceItemBtnState_Name == _UIExportData.VariableName )
					{
						// The as cast yields null when UIComponent is not a UIStateContents; the
						// getter then swaps in the default object instead of throwing.
						_FashionResourceItemBtnState = _UIExportData.UIComponent as UIStateContents;
					}
					else if( FashionResourceItemDate_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemDate = _UIExportData.UIComponent as UILabel;
					}
					else if( FashionResourceItemHot_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemHot = _UIExportData.UIComponent as UISlicedSprite;
					}
					else if( FashionResourceItemIcon_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemIcon = _UIExportData.UIComponent as UITexture;
					}
					else if( FashionResourceItemName_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemName = _UIExportData.UIComponent as UILabel;
					}
					else if( FashionResourceItemNew_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemNew = _UIExportData.UIComponent as UISlicedSprite;
					}
					else if( FashionResourceItemRebuyBack_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemRebuyBack = _program.gameObject;
					}
					else if( FashionResourceItemSelected_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemSelected = _UIExportData.UIComponent as UIStateContents;
					}
					else if( FashionResourceItemTemplate_Name == _UIExportData.VariableName )
					{
						_FashionResourceItemTemplate = _program.gameObject;
					}
					else if( mFashionLockGroup_Name == _UIExportData.VariableName )
					{
						_mFashionLockGroup = _program.gameObject;
					}
					else if( newTag_Name == _UIExportData.VariableName )
					{
						_newTag = _program.gameObject;
						continue;
					}
					else if( rebuyBtn_Name == _UIExportData.VariableName )
					{
						_rebuyBtn = _program.gameObject;
					}
					else if( rebuyTag_Name == _UIExportData.VariableName )
					{
						_rebuyTag = _program.gameObject;
					}
					else if( usingTag_Name == _UIExportData.VariableName )
					{
						_usingTag = _program.gameObject;
					}
				}
			}
		}
		// Passes the property rather than the field, so IconDisplay receives the default UITexture
		// when no icon entry matched.
		IconDisplay.Init( FashionResourceItemIcon );
	}
	
	/// <summary>
	/// Releases the icon helper, then destroys the bound template object.
	/// </summary>
	public void Delete()
	{
		IconDisplay.Delete();
		// Reading the getter stores the default object if no template was bound; the inequality
		// check then stops the shared default from being destroyed.
		if( null != FashionResourceItemTemplate && global::DefaultUIData.GetDefaultObject() != FashionResourceItemTemplate )
		{
			// DestroyImmediate removes the object at once rather than at frame end, so later reads
			// see it as null and get the default object.
			GameObject.DestroyImmediate( FashionResourceItemTemplate );
		}
	}
	
	// Active
	public bool delBtn_Active
	{
		// activeSelf reports only this object's own flag; it can be true while a parent is
		// inactive and the widget is hidden.
		get
		{
			return null!=delBtn && delBtn.activeSelf;
		}
		set
		{
			if( null != delBtn )
			{
				delBtn.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemBtnState_Active
	{
		get
		{
			// _Active shows or hides the whole GameObject, while the matching _enabled property
			// below toggles only the component and leaves its GameObject and siblings active.
			return null != FashionResourceItemBtnState && FashionResourceItemBtnState.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemBtnState )
			{
				FashionResourceItemBtnState.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemBtnState_enabled
	{
		get
		{
			return null != FashionResourceItemBtnState && FashionResourceItemBtnState.enabled;
		}
		set
		{
			if( null != FashionResourceItemBtnState )
			{
				FashionResourceItemBtnState.enabled = value;
			}
		}
	}
	
	public bool FashionResourceItemDate_Active
	{
		get
		{
			return null != FashionResourceItemDate && FashionResourceItemDate.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemDate_enabled
	{
		get
		{
			return null != FashionResourceItemDate && FashionResourceItemDate.enabled;
		}
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns string.Empty rather than null when no label is available; setting text is silently
	/// ignored in that case.
	/// </summary>
	public string FashionResourceItemDate_Text
	{
		get
		{
			if( null != FashionResourceItemDate  )
			{
				return FashionResourceItemDate.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.text = value;
			}
		}
	}
	
	/// <summary>
	/// Reads 0 when no label is available; the setter does nothing then.
	/// </summary>
	public int FashionResourceItemDate_MsgId
	{
		get
		{
			if( null != FashionResourceItemDate  )
			{
				return FashionResourceItemDate.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != FashionResourceItemDate )
			{
				FashionResourceItemDate.MsgId = value;
			}
		}
	}
	
	public bool FashionResourceItemHot_Active
	{
		get
		{
			return null != FashionResourceItemHot && FashionResourceItemHot.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemHot_enabled
	{
		get
		{
			return null != FashionResourceItemHot && FashionResourceItemHot.enabled;
		}
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Empty string stands for a missing sprite on read; writes are dropped when the sprite is
	/// null.
	/// </summary>
	public string FashionResourceItemHot_spriteName
	{
		get
		{
			if( null != FashionResourceItemHot  )
			{
				return FashionResourceItemHot.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != FashionResourceItemHot )
			{
				FashionResourceItemHot.spriteName = value;
			}
		}
	}
	
	public bool FashionResourceItemIcon_Active
	{
		get
		{
			return null != FashionResourceItemIcon && FashionResourceItemIcon.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemIcon_enabled
	{
		get
		{
			return null != FashionResourceItemIcon && FashionResourceItemIcon.enabled;
		}
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Returns null when no texture widget exists, the same value as an unset texture, so callers
	/// cannot tell the two apart.
	/// </summary>
	public Texture FashionResourceItemIcon_mainTexture
	{
		get
		{
			if( null != FashionResourceItemIcon  )
			{
				return FashionResourceItemIcon.mainTexture;
			}
			return null;
		}
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.mainTexture = value;
			}
		}
	}
	
	/// <summary>
	/// Same fallback as mainTexture: null on read, writes ignored when the widget is null.
	/// </summary>
	public Texture FashionResourceItemIcon_mainTextureAlpha
	{
		get
		{
			if( null != FashionResourceItemIcon  )
			{
				return FashionResourceItemIcon.mainTextureAlpha;
			}
			return null;
		}
		set
		{
			if( null != FashionResourceItemIcon )
			{
				FashionResourceItemIcon.mainTextureAlpha = value;
			}
		}
	}
	
	public bool FashionResourceItemName_Active
	{
		get
		{
			return null != FashionResourceItemName && FashionResourceItemName.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemName_enabled
	{
		get
		{
			return null != FashionResourceItemName && FashionResourceItemName.enabled;
		}
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.enabled = value;
			}
		}
	}
	
	public string FashionResourceItemName_Text
	{
		get
		{
			if( null != FashionResourceItemName  )
			{
				return FashionResourceItemName.text;
			}
			return string.Empty;
		}
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.text = value;
			}
		}
	}
	
	/// <summary>
	/// Mirrors FashionResourceItemDate_MsgId: 0 on read and ignored writes when the name label is
	/// null.
	/// </summary>
	public int FashionResourceItemName_MsgId
	{
		get
		{
			if( null != FashionResourceItemName  )
			{
				return FashionResourceItemName.MsgId;
			}
			return 0;
		}
		set
		{
			if( null != FashionResourceItemName )
			{
				FashionResourceItemName.MsgId = value;
			}
		}
	}
	
	public bool FashionResourceItemNew_Active
	{
		get
		{
			return null != FashionResourceItemNew && FashionResourceItemNew.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemNew_enabled
	{
		get
		{
			return null != FashionResourceItemNew && FashionResourceItemNew.enabled;
		}
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Empty string on read and ignored writes when the sprite is null, as in
	/// FashionResourceItemHot_spriteName.
	/// </summary>
	public string FashionResourceItemNew_spriteName
	{
		get
		{
			if( null != FashionResourceItemNew  )
			{
				return FashionResourceItemNew.spriteName;
			}
			return string.Empty;
		}
		set
		{
			if( null != FashionResourceItemNew )
			{
				FashionResourceItemNew.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Acts on a GameObject directly, so there is no _enabled counterpart for this widget.
	/// </summary>
	public bool FashionResourceItemRebuyBack_Active
	{
		get
		{
			return null != FashionResourceItemRebuyBack && FashionResourceItemRebuyBack.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemRebuyBack )
			{
				FashionResourceItemRebuyBack.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemSelected_Active
	{
		get
		{
			return null != FashionResourceItemSelected && FashionResourceItemSelected.gameObject.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemSelected )
			{
				FashionResourceItemSelected.gameObject.SetActive(value);
			}
		}
	}
	
	public bool FashionResourceItemSelected_enabled
	{
		get
		{
			return null != FashionResourceItemSelected && FashionResourceItemSelected.enabled;
		}
		set
		{
			if( null != FashionResourceItemSelected )
			{
				FashionResourceItemSelected.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Toggling the template also toggles every child under it, including widgets bound from it in
	/// Init.
	/// </summary>
	public bool FashionResourceItemTemplate_Active
	{
		get
		{
			return null != FashionResourceItemTemplate && FashionResourceItemTemplate.activeSelf;
		}
		set
		{
			if( null != FashionResourceItemTemplate )
			{
				FashionResourceItemTemplate.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Like the other GameObject-backed properties, this hides the group and all its children in
	/// one call.
	/// </summary>
	public bool mFashionLockGroup_Active
	{
		get
		{
			return null != mFashionLockGroup && mFashionLockGroup.activeSelf;
		}
		set
		{
			if( null != mFashionLockGroup )
			{
				mFashionLockGroup.SetActive(value);
			}
		}
	}
	
	public bool newTag_Active
	{
		get
		{
			return null!=newTag && newTag.activeSelf;
		}
		set
		{
			if( null != newTag )
			{
				newTag.SetActive(value);
			}
		}
	}
	
	public bool rebuyBtn_Active
	{
		get
		{
			return null!=rebuyBtn && rebuyBtn.activeSelf;
		}
		set
		{
			if( null != rebuyBtn )
			{
				rebuyBtn.SetActive(value);
			}
		}
	}
	
	public bool rebuyTag_Active
	{
		get
		{
			return null!=rebuyTag && rebuyTag.activeSelf;
		}
		set
		{
			if( null != rebuyTag )
			{
				rebuyTag.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// After Delete or a failed Init this acts on DefaultUIData's shared object, so a change here
	/// also shows up in any other item that fell back to it.
	/// </summary>
	public bool usingTag_Active
	{
		get
		{
			return null!=usingTag && usingTag.activeSelf;
		}
		set
		{
			if( null != usingTag )
			{
				usingTag.SetActive(value);
			}
		}
	}
}
