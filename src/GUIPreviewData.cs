/*
 * Binds named UI pieces found under one root object to typed members. It also exposes null-guarded
 * shortcuts for showing, enabling and setting text, message ids and textures on them. Init scans
 * every UIProgramData under the root, including inactive ones. For each export entry whose
 * VariableName equals one of the private name keys, it stores either the holder's GameObject or
 * the entry's UIComponent cast to the member's type. Each public member getter returns the stored
 * value, or, while that is still null, fetches and caches a fallback from DefaultUIData. The
 * fast-access properties all read through those getters, so they run the same way whether or not
 * Init found the piece.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class GUIPreviewData
{
#region 
	/// <summary>
	/// Set by Init to the root it was given, even when that root is null; nothing else in this
	/// class reads it.
	/// </summary>
	public GameObject ObjectRoot;
	/// <summary>
	/// Each _Name string is the key Init compares against UIExportData.VariableName with C# string
	/// equality, which is exact and case-sensitive. If a key and the exported name differ, that
	/// member is never bound and quietly falls back to the DefaultUIData object.
	/// </summary>
	private string	avtParent_Name = "avtParent";
	/// <summary>
	/// Backing fields start null and get their value from Init or from the first read of the
	/// matching public getter, whichever comes first; Init overwrites a cached fallback when it
	/// finds a match.
	/// </summary>
	private GameObject	_avtParent;
	private string	FashionCenterPreview_Name = "FashionCenterPreview";
	private GameObject	_FashionCenterPreview;
	private string	goCanEvo_Name = "goCanEvo";
	private GameObject	_goCanEvo;
	private string	goCanGift_Name = "goCanGift";
	private GameObject	_goCanGift;
	private string	goSelectBack_Name = "goSelectBack";
	private GameObject	_goSelectBack;
	private string	goSuitGroup_Name = "goSuitGroup";
	private GameObject	_goSuitGroup;
	private string	goTime_Name = "goTime";
	private GameObject	_goTime;
	private string	gridRoot_Name = "gridRoot";
	/// <summary>
	/// Component-typed fields such as this one are filled from the export entry's UIComponent, not
	/// from the GameObject that holds the UIProgramData.
	/// </summary>
	private UIGrid	_gridRoot;
	private string	itemCopy_Name = "itemCopy";
	private GameObject	_itemCopy;
	private string	lblDesc_Name = "lblDesc";
	private UILabel	_lblDesc;
	private string	lblName_Name = "lblName";
	private UILabel	_lblName;
	private string	lblTime_Name = "lblTime";
	private UILabel	_lblTime;
	private string	mBgEffectPriview_Name = "mBgEffectPriview";
	private GameObject	_mBgEffectPriview;
	private string	monoEvent_Name = "monoEvent";
	private MonoToScriptNoParamEvent	_monoEvent;
	private string	playerAvtCtrl_Name = "playerAvtCtrl";
	private PlayerAvatarBodyCtrl	_playerAvtCtrl;
	private string	tabCtrl_Name = "tabCtrl";
	private UITabCrtl	_tabCtrl;
	private string	texIcon_Name = "texIcon";
	private UITexture	_texIcon;
	private string	uiItemContent_Name = "uiItemContent";
	private UIItemContent	_uiItemContent;

	/// <summary>
	/// Lazy accessor: returns the bound object, or on first use with nothing bound stores
	/// DefaultUIData.GetDefaultObject() and returns that from then on.
	/// </summary>
	public GameObject avtParent
	{
        // NoInlining keeps this accessor as a real method call instead of letting the JIT fold it
        // into callers.
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The field is typed GameObject, so this uses Unity's overloaded equality, under which
			// a destroyed object also counts as null; a destroyed binding is therefore replaced by
			// the fallback on the next read.
			if(null == _avtParent)
			{
				_avtParent = DefaultUIData.GetDefaultObject ();
			}
			// If the fallback itself is null, nothing is cached and the next read asks
			// DefaultUIData again.
			return _avtParent;
		}
	}
	public GameObject FashionCenterPreview
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _FashionCenterPreview)
			{
				_FashionCenterPreview = DefaultUIData.GetDefaultObject ();
			}
			return _FashionCenterPreview;
		}
	}
	public GameObject goCanEvo
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _goCanEvo)
			{
				_goCanEvo = DefaultUIData.GetDefaultObject ();
			}
			return _goCanEvo;
		}
	}
	public GameObject goCanGift
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _goCanGift)
			{
				_goCanGift = DefaultUIData.GetDefaultObject ();
			}
			return _goCanGift;
		}
	}
	public GameObject goSelectBack
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _goSelectBack)
			{
				_goSelectBack = DefaultUIData.GetDefaultObject ();
			}
			return _goSelectBack;
		}
	}
	public GameObject goSuitGroup
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _goSuitGroup)
			{
				_goSuitGroup = DefaultUIData.GetDefaultObject ();
			}
			return _goSuitGroup;
		}
	}
	public GameObject goTime
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _goTime)
			{
				_goTime = DefaultUIData.GetDefaultObject ();
			}
			return _goTime;
		}
	}
	/// <summary>
	/// Same lazy pattern as the GameObject members, but the fallback is requested through the
	/// generic overload so it has the UIGrid type the callers expect.
	/// </summary>
	public UIGrid gridRoot
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _gridRoot)
			{
				// Callers such as gridRoot_Reposition rely on this fallback to get a non-null
				// value when Init never bound a grid.
				_gridRoot = DefaultUIData.GetDefaultObject<UIGrid> ();
			}
			return _gridRoot;
		}
	}
	public GameObject itemCopy
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _itemCopy)
			{
				_itemCopy = DefaultUIData.GetDefaultObject ();
			}
			return _itemCopy;
		}
	}
	public UILabel lblDesc
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _lblDesc)
			{
				_lblDesc = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _lblDesc;
		}
	}
	public UILabel lblName
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _lblName)
			{
				_lblName = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _lblName;
		}
	}
	public UILabel lblTime
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _lblTime)
			{
				_lblTime = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _lblTime;
		}
	}
	public GameObject mBgEffectPriview
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _mBgEffectPriview)
			{
				_mBgEffectPriview = DefaultUIData.GetDefaultObject ();
			}
			return _mBgEffectPriview;
		}
	}
	/// <summary>
	/// Fallback for the event component follows the same cache-on-first-null rule as the other
	/// members.
	/// </summary>
	public MonoToScriptNoParamEvent monoEvent
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _monoEvent)
			{
				_monoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent> ();
			}
			return _monoEvent;
		}
	}
	/// <summary>
	/// As with every other member, reading this before Init caches the fallback; a later Init that
	/// finds playerAvtCtrl replaces it.
	/// </summary>
	public PlayerAvatarBodyCtrl playerAvtCtrl
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _playerAvtCtrl)
			{
				_playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl> ();
			}
			return _playerAvtCtrl;
		}
	}
	public UITabCrtl tabCtrl
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _tabCtrl)
			{
				_tabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl> ();
			}
			return _tabCtrl;
		}
	}
	public UITexture texIcon
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _texIcon)
			{
				_texIcon = DefaultUIData.GetDefaultObject<UITexture> ();
			}
			return _texIcon;
		}
	}
	public UIItemContent uiItemContent
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == _uiItemContent)
			{
				_uiItemContent = DefaultUIData.GetDefaultObject<UIItemContent> ();
			}
			return _uiItemContent;
		}
	}
#endregion

	/// <summary>
	/// 初始化绑定UI 成员数据
	/// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// Assigned before the null check, so Init(null) clears ObjectRoot but leaves every bound
		// field as it was.
		this.ObjectRoot = InRoot;
		if(null == InRoot)		return;
		// The root is switched on and stays active after Init returns, even when no exported
		// pieces are found below it.
		InRoot.SetActive(true);
		// Passing true makes the search include inactive children, so pieces hidden in the prefab
		// are still bound; components on the root itself are included too.
		UIProgramData[]	arrUIPD = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == arrUIPD)		return;
		// With no UIProgramData found, Init returns here and changes no member field.
		if(0 >= arrUIPD.Length)		return;

		// Fields are never reset before the scan, so calling Init again on a different root keeps
		// earlier bindings for any name the new root does not export.
		for(int i=0; i<arrUIPD.Length; ++i)
		{
			UIProgramData	UIPD = arrUIPD[i];
			// The cast to object forces a plain reference comparison, skipping any overloaded
			// equality on the array's type.
			if(null == (object)UIPD.ExportData)				continue;
			for(int j=0; j<UIPD.ExportData.Length; ++j)
			{
				// One UIProgramData can export several entries, so a single holder object may feed
				// several members at once.
				UIExportData	data = UIPD.ExportData[j];
				// A null slot in the export array is skipped rather than stopping the scan of the
				// remaining entries.
				if(null == (object)data)					continue;

				// Only the first matching key in this chain is used for an entry. A VariableName
				// that matches no key is ignored, and when two entries share a name, the one met
				// later in scan order wins.
				if(avtParent_Name == data.VariableName)
				{
					// GameObject members always take the holder's own object; the entry's
					// UIComponent is not looked at for these names.
					this._avtParent = UIPD.gameObject;
				}
				else if(FashionCenterPreview_Name == data.VariableName)
				{
					this._FashionCenterPreview = UIPD.gameObject;
				}
				else if(goCanEvo_Name == data.VariableName)
				{
					this._goCanEvo = UIPD.gameObject;
				}
				else if(goCanGift_Name == data.VariableName)
				{
					this._goCanGift = UIPD.gameObject;
				}
				else if(goSelectBack_Name == data.VariableName)
				{
					this._goSelectBack = UIPD.gameObject;
				}
				else if(goSuitGroup_Name == data.VariableName)
				{
					this._goSuitGroup = UIPD.gameObject;
				}
				else if(goTime_Name == data.VariableName)
				{
					this._goTime = UIPD.gameObject;
				}
				else if(gridRoot_Name == data.VariableName)
				{
					// The as cast yields null when UIComponent is some other type. The assignment
					// still happens, so a wrongly typed entry leaves the field null and also
					// erases an earlier valid binding of the same name; the getter then
					// substitutes the fallback.
					this._gridRoot = data.UIComponent as UIGrid;
				}
				else if(itemCopy_Name == data.VariableName)
				{
					this._itemCopy = UIPD.gameObject;
				}
				else if(lblDesc_Name == data.VariableName)
				{
					this._lblDesc = data.UIComponent as UILabel;
				}
				else if(lblName_Name == data.VariableName)
				{
					this._lblName = data.UIComponent as UILabel;
				}
				else if(lblTime_Name == data.VariableName)
				{
					this._lblTime = data.UIComponent as UILabel;
				}
				else if(mBgEffectPriview_Name == data.VariableName)
				{
					this._mBgEffectPriview = UIPD.gameObject;
				}
				else if(monoEvent_Name == data.VariableName)
				{
					// Same rule as the other component members: a type mismatch stores null here,
					// and the monoEvent getter later substitutes the fallback.
					this._monoEvent = data.UIComponent as MonoToScriptNoParamEvent;
				}
				else if(playerAvtCtrl_Name == data.VariableName)
				{
					this._playerAvtCtrl = data.UIComponent as PlayerAvatarBodyCtrl;
				}
				else if(tabCtrl_Name == data.VariableName)
				{
					this._tabCtrl = data.UIComponent as UITabCrtl;
				}
				else if(texIcon_Name == data.VariableName)
				{
					this._texIcon = data.UIComponent as UITexture;
				}
				else if(uiItemContent_Name == data.VariableName)
				{
					this._uiItemContent = data.UIComponent as UIItemContent;
				}
			}
		}
	}

#region Fast access.
		/// <summary>
		/// avtParent 的 激活状态
		/// </summary>
	public bool avtParent_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Goes through the lazy getter, so this null branch is reached only when DefaultUIData
			// also supplies nothing; a read before Init caches the fallback object.
			if(null == this.avtParent)
			{
				return false;
			}
			// activeSelf is the object's own flag, so this can be true while a parent is inactive
			// and the piece is not actually visible.
			return this.avtParent.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.avtParent)
			{
				return;
			}
			// SetActive affects this object and its children only; an inactive parent still keeps
			// it hidden.
			this.avtParent.SetActive(value);
		}
	}
		/// <summary>
		/// FashionCenterPreview 的 激活状态
		/// </summary>
	public bool FashionCenterPreview_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.FashionCenterPreview)
			{
				return false;
			}
			// Example: if FashionCenterPreview was never exported and the fallback exists, this
			// reports the fallback's own flag, not false.
			return this.FashionCenterPreview.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.FashionCenterPreview)
			{
				return;
			}
			// A set with nothing bound and no fallback is silently ignored; the caller gets no
			// signal that nothing changed.
			this.FashionCenterPreview.SetActive(value);
		}
	}
		/// <summary>
		/// goCanEvo 的 激活状态
		/// </summary>
	public bool goCanEvo_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.goCanEvo)
			{
				return false;
			}
			return this.goCanEvo.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.goCanEvo)
			{
				return;
			}
			this.goCanEvo.SetActive(value);
		}
	}
		/// <summary>
		/// goCanGift 的 激活状态
		/// </summary>
	public bool goCanGift_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.goCanGift)
			{
				return false;
			}
			return this.goCanGift.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.goCanGift)
			{
				return;
			}
			this.goCanGift.SetActive(value);
		}
	}
		/// <summary>
		/// goSelectBack 的 激活状态
		/// </summary>
	public bool goSelectBack_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.goSelectBack)
			{
				return false;
			}
			return this.goSelectBack.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.goSelectBack)
			{
				return;
			}
			this.goSelectBack.SetActive(value);
		}
	}
		/// <summary>
		/// goSuitGroup 的 激活状态
		/// </summary>
	public bool goSuitGroup_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.goSuitGroup)
			{
				return false;
			}
			return this.goSuitGroup.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.goSuitGroup)
			{
				return;
			}
			this.goSuitGroup.SetActive(value);
		}
	}
		/// <summary>
		/// goTime 的 激活状态
		/// </summary>
	public bool goTime_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.goTime)
			{
				return false;
			}
			return this.goTime.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.goTime)
			{
				return;
			}
			this.goTime.SetActive(value);
		}
	}
		/// <summary>
		/// gridRoot 的 激活状态
		/// </summary>
	public bool gridRoot_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.gridRoot)
			{
				return false;
			}
			// For component members, Active works on the component's GameObject, which turns off
			// every component and child on that object.
			return this.gridRoot.gameObject.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.gridRoot)
			{
				return;
			}
			this.gridRoot.gameObject.SetActive(value);
		}
	}
    /// <summary>
    /// Unlike gridRoot_Active, this switches only the UIGrid behaviour; its object and children
    /// stay active and visible.
    /// </summary>
    public bool gridRoot_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.gridRoot)
            {
                return false;
            }
            return this.gridRoot.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.gridRoot)
            {
                return;
            }
            // Disabling the grid does not move existing children; they keep their current
            // positions.
            this.gridRoot.enabled = value;
        }
    }
    /// <summary>
    /// Convenience wrapper that asks the bound grid to lay out its children again; with no grid and
    /// no fallback it does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void gridRoot_Reposition()
    {
        if (null == this.gridRoot)
        {
            return;
        }
        this.gridRoot.Reposition();
    }
		/// <summary>
		/// itemCopy 的 激活状态
		/// </summary>
	public bool itemCopy_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.itemCopy)
			{
				return false;
			}
			return this.itemCopy.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.itemCopy)
			{
				return;
			}
			this.itemCopy.SetActive(value);
		}
	}
		/// <summary>
		/// lblDesc 的 激活状态
		/// </summary>
    public bool lblDesc_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblDesc)
            {
                return false;
            }
            // Reports the label object's own active flag; see lblDesc_enabled for switching just
            // the label component.
            return this.lblDesc.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblDesc)
            {
                return;
            }
            this.lblDesc.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// lblDesc 的 启用状态
		/// </summary>
    public bool lblDesc_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblDesc)
            {
                return false;
            }
            // Only the UILabel behaviour is toggled; the GameObject stays active, so other
            // components on it keep running.
            return this.lblDesc.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblDesc)
            {
                return;
            }
            this.lblDesc.enabled = value;
        }
    }
		/// <summary>
		/// lblDesc's text
		/// </summary>
	public string	lblDesc_Text
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblDesc)
			{
				// Returns an empty string, not null, when no label is available, so callers can
				// use the result without a null check.
				return string.Empty;
			}
			return lblDesc.text;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblDesc)
			{
				return;
			}
			// Writes straight to the label's text; with no label the value is dropped without
			// notice.
			lblDesc.text = value;
		}
	}
		/// <summary>
		/// lblDesc's MsgId
		/// </summary>
	public int	lblDesc_MsgId
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblDesc)
			{
				// Zero is returned when no label is available, so a caller cannot tell a missing
				// label from one whose MsgId is 0.
				return 0;
			}
			return lblDesc.MsgId;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblDesc)
			{
				return;
			}
			// Passes the value through unchanged; this class applies no range check to the id.
			lblDesc.MsgId = value;
		}
	}
		/// <summary>
		/// lblName 的 激活状态
		/// </summary>
    public bool lblName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblName)
            {
                return false;
            }
            // Same pattern as lblDesc_Active, applied to the name label's GameObject.
            return this.lblName.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblName)
            {
                return;
            }
            this.lblName.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// lblName 的 启用状态
		/// </summary>
    public bool lblName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblName)
            {
                return false;
            }
            return this.lblName.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblName)
            {
                return;
            }
            this.lblName.enabled = value;
        }
    }
		/// <summary>
		/// lblName's text
		/// </summary>
	public string	lblName_Text
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblName)
			{
				return string.Empty;
			}
			return lblName.text;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblName)
			{
				return;
			}
			// Like lblDesc_Text, a set with no label is ignored, and a get returns string.Empty.
			lblName.text = value;
		}
	}
		/// <summary>
		/// lblName's MsgId
		/// </summary>
	public int	lblName_MsgId
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblName)
			{
				return 0;
			}
			return lblName.MsgId;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblName)
			{
				return;
			}
			// Writes through to lblName's MsgId; with no label the value is discarded and a later
			// get returns 0.
			lblName.MsgId = value;
		}
	}
		/// <summary>
		/// lblTime 的 激活状态
		/// </summary>
    public bool lblTime_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblTime)
            {
                return false;
            }
            return this.lblTime.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblTime)
            {
                return;
            }
            this.lblTime.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// lblTime 的 启用状态
		/// </summary>
    public bool lblTime_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.lblTime)
            {
                return false;
            }
            return this.lblTime.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.lblTime)
            {
                return;
            }
            this.lblTime.enabled = value;
        }
    }
		/// <summary>
		/// lblTime's text
		/// </summary>
	public string	lblTime_Text
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblTime)
			{
				return string.Empty;
			}
			// Returns the current text of the time label, or string.Empty when neither a bound
			// label nor a fallback exists.
			return lblTime.text;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblTime)
			{
				return;
			}
			lblTime.text = value;
		}
	}
		/// <summary>
		/// lblTime's MsgId
		/// </summary>
	public int	lblTime_MsgId
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == lblTime)
			{
				return 0;
			}
			return lblTime.MsgId;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == lblTime)
			{
				return;
			}
			lblTime.MsgId = value;
		}
	}
		/// <summary>
		/// mBgEffectPriview 的 激活状态
		/// </summary>
	public bool mBgEffectPriview_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == this.mBgEffectPriview)
			{
				return false;
			}
			// Reads the effect object's own flag only, not whether it is visible through its
			// parents.
			return this.mBgEffectPriview.activeSelf;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == this.mBgEffectPriview)
			{
				return;
			}
			this.mBgEffectPriview.SetActive(value);
		}
	}
		/// <summary>
		/// monoEvent 的 激活状态
		/// </summary>
    public bool monoEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.monoEvent)
            {
                return false;
            }
            // Active here controls the GameObject carrying the event component, so hiding it also
            // stops any other components on that object.
            return this.monoEvent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.monoEvent)
            {
                return;
            }
            this.monoEvent.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// monoEvent 的 启用状态
		/// </summary>
    public bool monoEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.monoEvent)
            {
                return false;
            }
            // Checks only the component's enabled flag; the object may still be inactive, in which
            // case the component does not run even when this is true.
            return this.monoEvent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.monoEvent)
            {
                return;
            }
            this.monoEvent.enabled = value;
        }
    }
		/// <summary>
		/// playerAvtCtrl 的 激活状态
		/// </summary>
    public bool playerAvtCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.playerAvtCtrl)
            {
                return false;
            }
            return this.playerAvtCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.playerAvtCtrl)
            {
                return;
            }
            this.playerAvtCtrl.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// playerAvtCtrl 的 启用状态
		/// </summary>
    public bool playerAvtCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.playerAvtCtrl)
            {
                return false;
            }
            // With no bound controller, this reads the fallback's flag, so a true result does not
            // prove Init found playerAvtCtrl.
            return this.playerAvtCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.playerAvtCtrl)
            {
                return;
            }
            this.playerAvtCtrl.enabled = value;
        }
    }
		/// <summary>
		/// tabCtrl 的 激活状态
		/// </summary>
    public bool tabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.tabCtrl)
            {
                return false;
            }
            return this.tabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.tabCtrl)
            {
                return;
            }
            // Deactivating the tab control's object hides the whole tab strip; tabCtrl_enabled
            // only switches the UITabCrtl behaviour.
            this.tabCtrl.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// tabCtrl 的 启用状态
		/// </summary>
    public bool tabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.tabCtrl)
            {
                return false;
            }
            return this.tabCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.tabCtrl)
            {
                return;
            }
            this.tabCtrl.enabled = value;
        }
    }
		/// <summary>
		/// texIcon 的 激活状态
		/// </summary>
    public bool texIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.texIcon)
            {
                return false;
            }
            // Reports the texture widget's GameObject flag; use texIcon_enabled to switch the
            // widget component alone.
            return this.texIcon.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.texIcon)
            {
                return;
            }
            this.texIcon.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// texIcon 的 启用状态
		/// </summary>
    public bool texIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.texIcon)
            {
                return false;
            }
            return this.texIcon.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.texIcon)
            {
                return;
            }
            this.texIcon.enabled = value;
        }
    }
		/// <summary>
		/// texIcon's mainTexture
		/// </summary>
	public Texture	texIcon_mainTexture
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == texIcon)
			{
				// Null here means no texture widget was available at all, or the widget simply has
				// no main texture assigned.
				return null;
			}
			return texIcon.mainTexture;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == texIcon)
			{
				return;
			}
			// The texture is handed to the bound widget as is; with no widget the assignment is
			// dropped.
			texIcon.mainTexture = value;
		}
	}
		/// <summary>
		/// texIcon's mainTextureAlpha
		/// </summary>
	public Texture	texIcon_mainTextureAlpha
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if(null == texIcon)
			{
				return null;
			}
			// Read in the same null-guarded way as texIcon_mainTexture, with null returned when no
			// widget is available.
			return texIcon.mainTextureAlpha;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if(null == texIcon)
			{
				return;
			}
			texIcon.mainTextureAlpha = value;
		}
	}
		/// <summary>
		/// uiItemContent 的 激活状态
		/// </summary>
    public bool uiItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.uiItemContent)
            {
                return false;
            }
            // The content component's GameObject flag; a later Init that binds uiItemContent
            // changes which object this reports on.
            return this.uiItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.uiItemContent)
            {
                return;
            }
            this.uiItemContent.gameObject.SetActive(value);
        }
    }
		/// <summary>
		/// uiItemContent 的 启用状态
		/// </summary>
    public bool uiItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == this.uiItemContent)
            {
                return false;
            }
            // Returns the enabled flag of the bound content component, or of the DefaultUIData
            // fallback when none was bound; false only when both are missing.
            return this.uiItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null == this.uiItemContent)
            {
                return;
            }
            // Setting this leaves the GameObject's active state untouched, so the content stays in
            // the hierarchy even while the component is disabled.
            this.uiItemContent.enabled = value;
        }
    }
#endregion	//end Fast access
}
