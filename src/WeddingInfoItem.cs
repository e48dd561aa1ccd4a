/*
 * Binds the widgets of one wedding room row to fields and fills them from a WeddingRoomInfo
 * record. Init walks the UIProgramData components under a root, compares each exported
 * VariableName with the *_Name strings, and caches the matching component, or for three entries
 * the owning GameObject. Each widget getter falls back to DefaultUIData's default object when
 * nothing was bound, so writes made before Init go to that object and not to this row's widgets.
 * OnSetCellData shows the row, writes the room, couple and guest-slot data, picks the background
 * from a room card and hands the room and row to the click event. OnSetInitShow resets part of the
 * row, OnHideList hides it and OnDelete destroys its template object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using IxbeLix;


/// <summary>
/// A list row for one wedding room, built on CommonListItemCopy. Each widget is kept as a name
/// string, used only as the lookup key in Init, plus a cached reference that Init fills and the
/// matching getter reads.
/// </summary>
public  class WeddingInfoItem : CommonListItemCopy
{
	/// <summary>
	/// Each *_Name string must equal the VariableName on the widget's UIExportData, because Init
	/// compares them with == (ordinal string equality). Renaming only one side leaves the field
	/// unbound.
	/// </summary>
	private string Empty0_Name = "Empty0";
	/// <summary>
	/// Stays null until Init binds it. Empty0 to Empty7 are the eight guest slots that
	/// OnSetCellData shows or hides and marks male or female.
	/// </summary>
	private UISprite _Empty0;
	private string Empty1_Name = "Empty1";
	private UISprite _Empty1;
	private string Empty2_Name = "Empty2";
	private UISprite _Empty2;
	private string Empty3_Name = "Empty3";
	private UISprite _Empty3;
	private string Empty4_Name = "Empty4";
	private UISprite _Empty4;
	private string Empty5_Name = "Empty5";
	private UISprite _Empty5;
	private string Empty6_Name = "Empty6";
	private UISprite _Empty6;
	private string Empty7_Name = "Empty7";
	private UISprite _Empty7;
	/// <summary>
	/// OnSetCellData passes this label to FashionCenterMgr together with BrideNameFashion.
	/// </summary>
	private string femaleNameLabel_Name = "femaleNameLabel";
	private UILabel _femaleNameLabel;
	/// <summary>
	/// Filled by ResetInfo with the bride's name, sex, VIP level and tag id.
	/// </summary>
	private string FemalePlayerTitle_Name = "FemalePlayerTitle";
	private UIPlayerTitle _FemalePlayerTitle;
	private string maleNameLabel_Name = "maleNameLabel";
	private UILabel _maleNameLabel;
	private string MalePlayerTitle_Name = "MalePlayerTitle";
	private UIPlayerTitle _MalePlayerTitle;
	private string RoomIDLabel_Name = "RoomIDLabel";
	private UILabel _RoomIDLabel;
	private string RoomNameLabel_Name = "RoomNameLabel";
	private UILabel _RoomNameLabel;
	/// <summary>
	/// Bound to the GameObject that carries the matching UIProgramData, not to a component.
	/// OnSetCellData and OnSetInitShow both hide it.
	/// </summary>
	private string RoomTop_Name = "RoomTop";
	private UnityEngine.GameObject _RoomTop;
	private string WeddingInfoItemBG_Name = "WeddingInfoItemBG";
	private UISlicedSprite _WeddingInfoItemBG;
	/// <summary>
	/// Also a GameObject, bound the same way as RoomTop.
	/// </summary>
	private string WeddingInfoItemBtn_Name = "WeddingInfoItemBtn";
	private UnityEngine.GameObject _WeddingInfoItemBtn;
	/// <summary>
	/// Click event component. OnSetCellData stores the room record and this row in it as its two
	/// program params.
	/// </summary>
	private string WeddingInfoItemBtnEvt_Name = "WeddingInfoItemBtnEvt";
	private MonoToScriptParam2Event _WeddingInfoItemBtnEvt;
	private string WeddingInfoItemBtnSelected_Name = "WeddingInfoItemBtnSelected";
	private UIStateContents _WeddingInfoItemBtnSelected;
	/// <summary>
	/// Root object of the row: OnSetCellData shows it, OnHideList hides it and Delete destroys it.
	/// </summary>
	private string WeddingInfoItemTemplate_Name = "WeddingInfoItemTemplate";
	private UnityEngine.GameObject _WeddingInfoItemTemplate;
	/// <summary>
	/// Tab control that UnSelectWedding returns to its normal state.
	/// </summary>
	private string WeddingItemTabCtrl_Name = "WeddingItemTabCtrl";
	private UITabcrtlContents _WeddingItemTabCtrl;
	
	public UISprite Empty0
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			// When Init found no matching export, or the cast failed, the field is null. The
			// getter then stores DefaultUIData's default UISprite in the field and returns it, so
			// later calls reuse that same object.
			if ( null == _Empty0 )
			{
				// Storing the default object here does not block binding, because Init assigns the
				// field directly and never goes through this getter.
				_Empty0 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty0;
		}
	}
	
	public UISprite Empty1
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty1 )
			{
				// Same lazy fallback as Empty0. Any sprite name or active-state write made on this
				// slot before Init lands on the default object.
				_Empty1 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty1;
		}
	}
	
	public UISprite Empty2
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty2 )
			{
				_Empty2 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty2;
		}
	}
	
	public UISprite Empty3
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty3 )
			{
				_Empty3 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty3;
		}
	}
	
	public UISprite Empty4
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty4 )
			{
				_Empty4 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty4;
		}
	}
	
	public UISprite Empty5
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty5 )
			{
				_Empty5 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty5;
		}
	}
	
	public UISprite Empty6
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty6 )
			{
				_Empty6 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty6;
		}
	}
	
	public UISprite Empty7
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _Empty7 )
			{
				_Empty7 = DefaultUIData.GetDefaultObject<UISprite> ();
			}
			return _Empty7;
		}
	}
	
	public UILabel femaleNameLabel
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _femaleNameLabel )
			{
				_femaleNameLabel = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _femaleNameLabel;
		}
	}
	
	public UIPlayerTitle FemalePlayerTitle
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _FemalePlayerTitle )
			{
				_FemalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle> ();
			}
			return _FemalePlayerTitle;
		}
	}
	
	public UILabel maleNameLabel
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _maleNameLabel )
			{
				_maleNameLabel = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _maleNameLabel;
		}
	}
	
	public UIPlayerTitle MalePlayerTitle
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _MalePlayerTitle )
			{
				_MalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle> ();
			}
			return _MalePlayerTitle;
		}
	}
	
	public UILabel RoomIDLabel
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _RoomIDLabel )
			{
				_RoomIDLabel = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _RoomIDLabel;
		}
	}
	
	public UILabel RoomNameLabel
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _RoomNameLabel )
			{
				_RoomNameLabel = DefaultUIData.GetDefaultObject<UILabel> ();
			}
			return _RoomNameLabel;
		}
	}
	
	public UnityEngine.GameObject RoomTop
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			// RoomTop is a GameObject, so this test uses Unity's overloaded equality and also
			// treats a destroyed object as missing. The non-generic GetDefaultObject supplies the
			// fallback GameObject.
			if ( null == _RoomTop )
			{
				_RoomTop = DefaultUIData.GetDefaultObject ();
			}
			return _RoomTop;
		}
	}
	
	public UISlicedSprite WeddingInfoItemBG
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingInfoItemBG )
			{
				_WeddingInfoItemBG = DefaultUIData.GetDefaultObject<UISlicedSprite> ();
			}
			return _WeddingInfoItemBG;
		}
	}
	
	public UnityEngine.GameObject WeddingInfoItemBtn
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingInfoItemBtn )
			{
				_WeddingInfoItemBtn = DefaultUIData.GetDefaultObject ();
			}
			return _WeddingInfoItemBtn;
		}
	}
	
	public MonoToScriptParam2Event WeddingInfoItemBtnEvt
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingInfoItemBtnEvt )
			{
				_WeddingInfoItemBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event> ();
			}
			return _WeddingInfoItemBtnEvt;
		}
	}
	
	public UIStateContents WeddingInfoItemBtnSelected
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingInfoItemBtnSelected )
			{
				_WeddingInfoItemBtnSelected = DefaultUIData.GetDefaultObject<UIStateContents> ();
			}
			return _WeddingInfoItemBtnSelected;
		}
	}
	
	public UnityEngine.GameObject WeddingInfoItemTemplate
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingInfoItemTemplate )
			{
				// Delete relies on this fallback. An unbound template resolves to the default
				// object, which Delete recognises and leaves alone.
				_WeddingInfoItemTemplate = DefaultUIData.GetDefaultObject ();
			}
			return _WeddingInfoItemTemplate;
		}
	}
	
	public UITabcrtlContents WeddingItemTabCtrl
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _WeddingItemTabCtrl )
			{
				_WeddingItemTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents> ();
			}
			return _WeddingItemTabCtrl;
		}
	}
	
	/// <summary>
	/// Binds the row's widgets from the hierarchy under InRoot. It must run before OnSetCellData
	/// for the data to reach this row's own widgets. Every UIProgramData below the root is
	/// searched, each one's ExportData list is read, and each entry is routed into a field by its
	/// VariableName.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public void Init (UnityEngine.GameObject InRoot)
	{
		// A null root binds nothing, so every getter keeps returning the default object.
		if ( null == InRoot )
		{
			return;
		}
		// The root is activated first and stays active even when no export data is found below it.
		InRoot.SetActive ( true );
		// Passing true includes inactive children, so widgets hidden in the prefab are still
		// bound. GetComponentsInChildren also checks the root object itself.
		UIProgramData[] UIProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData> (true);
		// With no results the method returns without changing any field, so references bound by an
		// earlier call stay in place.
		if ( null == UIProgramDataArray || UIProgramDataArray.Length < 1 )
		{
			return;
		}
		for ( int i = 0; i < UIProgramDataArray.Length; i++ )
		{
			UIProgramData pd = UIProgramDataArray[i];
			// A UIProgramData with no export entries is skipped. One object may export several
			// entries, and each is handled separately.
			if ( null == pd.ExportData || pd.ExportData.Length <= 0 )
			{
				continue;
			}
			for ( int j = 0; j < pd.ExportData.Length; j++ )
			{
				UIExportData ed = pd.ExportData[j];
				// A null entry is skipped and the scan goes on with the next one.
				if ( null == ed )
				{
					continue;
				}
				// Names are tested in field order and the chain stops at the first match. A name
				// that matches no field is ignored. When two entries share a name, the one met
				// last wins because it overwrites the field.
				if ( Empty0_Name == ed.VariableName )
				{
					// The as cast yields null when the exported component is of another type. The
					// field then stays null and the getter substitutes the default object.
					_Empty0 = ed.UIComponent as UISprite;
				}
				else if ( Empty1_Name == ed.VariableName )
				{
					_Empty1 = ed.UIComponent as UISprite;
				}
				else if ( Empty2_Name == ed.VariableName )
				{
					_Empty2 = ed.UIComponent as UISprite;
				}
				else if ( Empty3_Name == ed.VariableName )
				{
					_Empty3 = ed.UIComponent as UISprite;
				}
				else if ( Empty4_Name == ed.VariableName )
				{
					_Empty4 = ed.UIComponent as UISprite;
				}
				else if ( Empty5_Name == ed.VariableName )
				{
					_Empty5 = ed.UIComponent as UISprite;
				}
				else if ( Empty6_Name == ed.VariableName )
				{
					_Empty6 = ed.UIComponent as UISprite;
				}
				else if ( Empty7_Name == ed.VariableName )
				{
					_Empty7 = ed.UIComponent as UISprite;
				}
				else if ( femaleNameLabel_Name == ed.VariableName )
				{
					_femaleNameLabel = ed.UIComponent as UILabel;
				}
				else if ( FemalePlayerTitle_Name == ed.VariableName )
				{
					_FemalePlayerTitle = ed.UIComponent as UIPlayerTitle;
				}
				else if ( maleNameLabel_Name == ed.VariableName )
				{
					_maleNameLabel = ed.UIComponent as UILabel;
				}
				else if ( MalePlayerTitle_Name == ed.VariableName )
				{
					_MalePlayerTitle = ed.UIComponent as UIPlayerTitle;
				}
				else if ( RoomIDLabel_Name == ed.VariableName )
				{
					_RoomIDLabel = ed.UIComponent as UILabel;
				}
				else if ( RoomNameLabel_Name == ed.VariableName )
				{
					_RoomNameLabel = ed.UIComponent as UILabel;
				}
				else if ( RoomTop_Name == ed.VariableName )
				{
					// For the three GameObject fields the entry's UIComponent is not read. The
					// object that owns the UIProgramData is stored instead.
					_RoomTop = pd.gameObject;
				}
				else if ( WeddingInfoItemBG_Name == ed.VariableName )
				{
					_WeddingInfoItemBG = ed.UIComponent as UISlicedSprite;
				}
				else if ( WeddingInfoItemBtn_Name == ed.VariableName )
				{
					_WeddingInfoItemBtn = pd.gameObject;
				}
				else if ( WeddingInfoItemBtnEvt_Name == ed.VariableName )
				{
					_WeddingInfoItemBtnEvt = ed.UIComponent as MonoToScriptParam2Event;
				}
				else if ( WeddingInfoItemBtnSelected_Name == ed.VariableName )
				{
					_WeddingInfoItemBtnSelected = ed.UIComponent as UIStateContents;
				}
				else if ( WeddingInfoItemTemplate_Name == ed.VariableName )
				{
					_WeddingInfoItemTemplate = pd.gameObject;
				}
				else if ( WeddingItemTabCtrl_Name == ed.VariableName )
				{
					_WeddingItemTabCtrl = ed.UIComponent as UITabcrtlContents;
				}
			}
		}

	}
	
	/// <summary>
	/// Destroys the template GameObject at once with DestroyImmediate, except when the getter
	/// resolved to DefaultUIData's default object. That object is never destroyed through this row.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public void Delete ()
	{
		if ( null != WeddingInfoItemTemplate )
		{
			// Comparing with a fresh GetDefaultObject call separates an unbound template from a
			// bound one. Reading WeddingInfoItemTemplate has already replaced a null field with
			// the default object.
			if ( DefaultUIData.GetDefaultObject () != WeddingInfoItemTemplate )
			{
				// After this the field still refers to the destroyed object. Unity's equality
				// reports it as null, so the next getter call replaces it with the default object
				// and a second Delete does nothing.
				UnityEngine.Object.DestroyImmediate ( WeddingInfoItemTemplate );
			}
		}
	}
	
	/// <summary>
	/// Reads and writes the sprite GameObject's own active flag. activeSelf ignores parents, so it
	/// can be true while a hidden parent keeps the slot off screen.
	/// </summary>
	public bool Empty0_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			// The getter has already replaced an unbound field with the default object, so this
			// guard acts only when that object is null too. Reads then give false and writes are
			// dropped.
			if ( null != Empty0 )
			{
				return Empty0.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty0 )
			{
				Empty0.gameObject.SetActive ( value );
			}
		}
	}
	
	/// <summary>
	/// Unlike _Active, this switches only the UISprite component on or off and leaves its
	/// GameObject and other components as they are.
	/// </summary>
	public bool Empty0_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty0 )
			{
				return Empty0.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty0 )
			{
				Empty0.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Reads or sets the sprite name on the bound sprite. With no sprite the getter returns
	/// string.Empty and the setter does nothing.
	/// </summary>
	public string Empty0_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty0 )
			{
				return Empty0.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty0 )
			{
				Empty0.spriteName = value;
			}
		}
	}
	
	/// <summary>
	/// Empty1 to Empty7 repeat the Empty0 set of wrappers, and each one guards its own sprite the
	/// same way.
	/// </summary>
	public bool Empty1_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty1 )
			{
				return Empty1.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty1 )
			{
				Empty1.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty1_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty1 )
			{
				return Empty1.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty1 )
			{
				Empty1.enabled = value;
			}
		}
	}
	
	public string Empty1_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty1 )
			{
				return Empty1.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty1 )
			{
				Empty1.spriteName = value;
			}
		}
	}
	
	public bool Empty2_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty2 )
			{
				return Empty2.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty2 )
			{
				Empty2.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty2_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty2 )
			{
				return Empty2.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty2 )
			{
				Empty2.enabled = value;
			}
		}
	}
	
	public string Empty2_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty2 )
			{
				return Empty2.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty2 )
			{
				Empty2.spriteName = value;
			}
		}
	}
	
	public bool Empty3_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty3 )
			{
				return Empty3.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty3 )
			{
				Empty3.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty3_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty3 )
			{
				return Empty3.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty3 )
			{
				Empty3.enabled = value;
			}
		}
	}
	
	public string Empty3_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty3 )
			{
				return Empty3.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty3 )
			{
				Empty3.spriteName = value;
			}
		}
	}
	
	public bool Empty4_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty4 )
			{
				return Empty4.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty4 )
			{
				Empty4.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty4_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty4 )
			{
				return Empty4.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty4 )
			{
				Empty4.enabled = value;
			}
		}
	}
	
	public string Empty4_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty4 )
			{
				return Empty4.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty4 )
			{
				Empty4.spriteName = value;
			}
		}
	}
	
	public bool Empty5_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty5 )
			{
				return Empty5.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty5 )
			{
				Empty5.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty5_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty5 )
			{
				return Empty5.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty5 )
			{
				Empty5.enabled = value;
			}
		}
	}
	
	public string Empty5_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty5 )
			{
				return Empty5.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty5 )
			{
				Empty5.spriteName = value;
			}
		}
	}
	
	public bool Empty6_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty6 )
			{
				return Empty6.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty6 )
			{
				Empty6.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty6_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty6 )
			{
				return Empty6.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty6 )
			{
				Empty6.enabled = value;
			}
		}
	}
	
	public string Empty6_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty6 )
			{
				return Empty6.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty6 )
			{
				Empty6.spriteName = value;
			}
		}
	}
	
	public bool Empty7_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty7 )
			{
				return Empty7.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty7 )
			{
				Empty7.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool Empty7_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty7 )
			{
				return Empty7.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty7 )
			{
				Empty7.enabled = value;
			}
		}
	}
	
	public string Empty7_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != Empty7 )
			{
				return Empty7.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != Empty7 )
			{
				Empty7.spriteName = value;
			}
		}
	}
	
	public bool femaleNameLabel_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != femaleNameLabel )
			{
				return femaleNameLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != femaleNameLabel )
			{
				femaleNameLabel.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool femaleNameLabel_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != femaleNameLabel )
			{
				return femaleNameLabel.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != femaleNameLabel )
			{
				femaleNameLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Passes text straight to the label. A read with no label gives string.Empty.
	/// </summary>
	public string femaleNameLabel_Text
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != femaleNameLabel )
			{
				return femaleNameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != femaleNameLabel )
			{
				femaleNameLabel.text = value;
			}
		}
	}
			
	/// <summary>
	/// Passes MsgId through to the label. A read with no label returns 0 and a write is dropped.
	/// </summary>
	public int femaleNameLabel_MsgId
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != femaleNameLabel )
			{
				return femaleNameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != femaleNameLabel )
			{
				femaleNameLabel.MsgId = value;
			}
		}
	}
			
	/// <summary>
	/// Shows or hides the whole bride title object, not just its component.
	/// </summary>
	public bool FemalePlayerTitle_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != FemalePlayerTitle )
			{
				return FemalePlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != FemalePlayerTitle )
			{
				FemalePlayerTitle.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool FemalePlayerTitle_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != FemalePlayerTitle )
			{
				return FemalePlayerTitle.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != FemalePlayerTitle )
			{
				FemalePlayerTitle.enabled = value;
			}
		}
	}
	
	public bool maleNameLabel_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != maleNameLabel )
			{
				return maleNameLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != maleNameLabel )
			{
				maleNameLabel.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool maleNameLabel_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != maleNameLabel )
			{
				return maleNameLabel.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != maleNameLabel )
			{
				maleNameLabel.enabled = value;
			}
		}
	}
	
	public string maleNameLabel_Text
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != maleNameLabel )
			{
				return maleNameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != maleNameLabel )
			{
				maleNameLabel.text = value;
			}
		}
	}
			
	public int maleNameLabel_MsgId
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != maleNameLabel )
			{
				return maleNameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != maleNameLabel )
			{
				maleNameLabel.MsgId = value;
			}
		}
	}
			
	public bool MalePlayerTitle_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != MalePlayerTitle )
			{
				return MalePlayerTitle.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != MalePlayerTitle )
			{
				MalePlayerTitle.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool MalePlayerTitle_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != MalePlayerTitle )
			{
				return MalePlayerTitle.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != MalePlayerTitle )
			{
				MalePlayerTitle.enabled = value;
			}
		}
	}
	
	public bool RoomIDLabel_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomIDLabel )
			{
				return RoomIDLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomIDLabel )
			{
				RoomIDLabel.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool RoomIDLabel_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomIDLabel )
			{
				return RoomIDLabel.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomIDLabel )
			{
				RoomIDLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// OnSetCellData writes the decimal RoomId here and OnSetInitShow clears it to string.Empty.
	/// </summary>
	public string RoomIDLabel_Text
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomIDLabel )
			{
				return RoomIDLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomIDLabel )
			{
				RoomIDLabel.text = value;
			}
		}
	}
			
	public int RoomIDLabel_MsgId
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomIDLabel )
			{
				return RoomIDLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomIDLabel )
			{
				RoomIDLabel.MsgId = value;
			}
		}
	}
			
	public bool RoomNameLabel_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomNameLabel )
			{
				return RoomNameLabel.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomNameLabel )
			{
				RoomNameLabel.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool RoomNameLabel_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomNameLabel )
			{
				return RoomNameLabel.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomNameLabel )
			{
				RoomNameLabel.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Holds RoomInfo.RoomName after OnSetCellData. OnSetInitShow empties it.
	/// </summary>
	public string RoomNameLabel_Text
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomNameLabel )
			{
				return RoomNameLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomNameLabel )
			{
				RoomNameLabel.text = value;
			}
		}
	}
			
	public int RoomNameLabel_MsgId
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomNameLabel )
			{
				return RoomNameLabel.MsgId;
			}
			return 0;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomNameLabel )
			{
				RoomNameLabel.MsgId = value;
			}
		}
	}
			
	/// <summary>
	/// RoomTop is itself a GameObject, so this reads and sets its own flag directly, without going
	/// through .gameObject.
	/// </summary>
	public bool RoomTop_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != RoomTop )
			{
				return RoomTop.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != RoomTop )
			{
				RoomTop.SetActive ( value );
			}
		}
	}
	
	public bool WeddingInfoItemBG_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBG )
			{
				return WeddingInfoItemBG.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBG )
			{
				WeddingInfoItemBG.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool WeddingInfoItemBG_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBG )
			{
				return WeddingInfoItemBG.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBG )
			{
				WeddingInfoItemBG.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// OnSetCellData writes the room card's RoomUI here, or string.Empty when no card is found.
	/// </summary>
	public string WeddingInfoItemBG_spriteName
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBG )
			{
				return WeddingInfoItemBG.spriteName;
			}
			return string.Empty;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBG )
			{
				WeddingInfoItemBG.spriteName = value;
			}
		}
	}
			
	public bool WeddingInfoItemBtn_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBtn )
			{
				return WeddingInfoItemBtn.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBtn )
			{
				WeddingInfoItemBtn.SetActive ( value );
			}
		}
	}
	
	/// <summary>
	/// Hiding this object turns off the event component along with the rest of its GameObject.
	/// </summary>
	public bool WeddingInfoItemBtnEvt_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBtnEvt )
			{
				return WeddingInfoItemBtnEvt.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBtnEvt )
			{
				WeddingInfoItemBtnEvt.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool WeddingInfoItemBtnEvt_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBtnEvt )
			{
				return WeddingInfoItemBtnEvt.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBtnEvt )
			{
				WeddingInfoItemBtnEvt.enabled = value;
			}
		}
	}
	
	public bool WeddingInfoItemBtnSelected_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBtnSelected )
			{
				return WeddingInfoItemBtnSelected.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBtnSelected )
			{
				WeddingInfoItemBtnSelected.gameObject.SetActive ( value );
			}
		}
	}
	
	public bool WeddingInfoItemBtnSelected_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemBtnSelected )
			{
				return WeddingInfoItemBtnSelected.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemBtnSelected )
			{
				WeddingInfoItemBtnSelected.enabled = value;
			}
		}
	}
			
	/// <summary>
	/// Shows or hides the whole row. OnHideList and OnSetCellData both go through here.
	/// </summary>
	public bool WeddingInfoItemTemplate_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingInfoItemTemplate )
			{
				return WeddingInfoItemTemplate.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingInfoItemTemplate )
			{
				WeddingInfoItemTemplate.SetActive ( value );
			}
		}
	}
	
	public bool WeddingItemTabCtrl_Active
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingItemTabCtrl )
			{
				return WeddingItemTabCtrl.gameObject.activeSelf;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingItemTabCtrl )
			{
				WeddingItemTabCtrl.gameObject.SetActive ( value );
			}
		}
	}
	
	/// <summary>
	/// Switches only the tab control component. Its GameObject stays in whatever active state it
	/// had.
	/// </summary>
	public bool WeddingItemTabCtrl_enabled
	{
		[MethodImpl (MethodImplOptions.NoInlining)]
		get
		{
			if ( null != WeddingItemTabCtrl )
			{
				return WeddingItemTabCtrl.enabled;
			}
			return false;
		}
		[MethodImpl (MethodImplOptions.NoInlining)]
		set
		{
			if ( null != WeddingItemTabCtrl )
			{
				WeddingItemTabCtrl.enabled = value;
			}
		}
	}
	
	/// <summary>
	/// Base removal hook. It forwards to Delete, so removing the row destroys its template object.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public override void OnDelete ()
	{
		Delete ();
	}
	
	/// <summary>
	/// Hides the row by deactivating the template. No field is cleared, so showing the row again
	/// without OnSetCellData displays the previous room's data.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public override void OnHideList ()
	{
		WeddingInfoItemTemplate_Active = false;
	}
	
	/// <summary>
	/// Fills the row from one record. The code reads members straight after the as cast, so it
	/// expects pData to be a WeddingRoomInfo.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public override void OnSetCellData (Thrift.Protocol.TBase pData)
	{
		// Makes the row visible again after OnHideList.
		WeddingInfoItemTemplate_Active = true;
		WeddingRoomInfo RoomInfo = pData as WeddingRoomInfo;
		// RoomTop is hidden for every room this method fills.
		RoomTop_Active = false;
		RoomNameLabel_Text = RoomInfo.RoomName;
		int RoomId = RoomInfo.RoomId;
		// RoomId is written as plain decimal text. For example, 1024 becomes "1024".
		RoomIDLabel_Text = RoomId.ToString ();
		// Groom data goes to MalePlayerTitle and bride data to FemalePlayerTitle. Both calls pass
		// an empty string as the last argument.
		MalePlayerTitle.ResetInfo ( RoomInfo.BridegroomName, RoomInfo.BridegroomSex,  RoomInfo.BridegroomVipLvl, RoomInfo.BridegroomTagId, "" );
		FemalePlayerTitle.ResetInfo ( RoomInfo.BrideName, RoomInfo.BrideSex, RoomInfo.BrideVipLvl, RoomInfo.BrideTagId, "" );
		// Each name label is styled from that partner's name-fashion value, using the key "Name".
		FashionCenterMgr.GetInstance ().ShowPlayerNameColor ( maleNameLabel, RoomInfo.BridegroomNameFashion, "Name" );
		FashionCenterMgr.GetInstance ().ShowPlayerNameColor ( femaleNameLabel, RoomInfo.BrideNameFashion, "Name" );
		// MemberSexInfo is printed in base 2 padded to 16 digits, and each guest slot takes two
		// characters of that string, starting from the leftmost. For example 0xD000 gives
		// "1101000000000000": slot 0 reads '1','1' and slot 1 reads '0','1'.
		string str = System.Convert.ToString ( RoomInfo.MemberSexInfo, 2 ).PadLeft ( 16, '0' );
		// Slots are listed in index order, so Empty0 reads the leftmost two characters and Empty7
		// reads characters 14 and 15.
		UISprite[] UISpriteArry = new UISprite[]{ Empty0, Empty1, Empty2, Empty3, Empty4, Empty5, Empty6, Empty7 };
		for ( int i = 0; i < UISpriteArry.Length; i++ )
		{
			UISprite temp = UISpriteArry[i];
			if ( null != temp )
			{
				// Each slot is hidden before its pair is read, so a slot whose first character is
				// not '1' stays off and does not keep the state of the room the row showed before.
				temp.gameObject.SetActive ( false );
			}
			// A slot needs both of its characters; a slot past the string's end is skipped, which
			// leaves it hidden. A MemberSexInfo of 0 gives all zeros, so every slot stays hidden.
			if ( i * 2 + 2 > str.Length )
			{
				continue;
			}
			// The first character of a pair sets visibility and the second picks the sprite. "10"
			// shows a male icon and "11" a female one. A pair starting with '0' stays hidden but
			// still gets a sprite name. In the 0xD000 case, slot 0 shows the female icon.
			bool isVisible = str.Substring ( i * 2, 1 )=="1";
			// Only '0' in the second position means male. Any other character gives the female
			// sprite.
			bool isMale = str.Substring ( i* 2 + 1, 1 )=="0";
			if ( null != temp )
			{
				temp.gameObject.SetActive ( isVisible );
				if ( isMale )
				{
					temp.spriteName = "RoomList-UserMale";
				}
				else
				{
					temp.spriteName = "RoomList-UserFemale";
				}
			}
		}
		// When no card matches WeddingCardId, the background is cleared, so a reused row does
		// not keep the sprite of the room shown before.
		MarryRoomCard marryRoomCard = DataLoader.GetInstance ().GetMarryRoomCardInfoByItemId(RoomInfo.WeddingCardId);
		if(marryRoomCard != null)
		{
			// The card's RoomUI value is used as the background sprite name.
			WeddingInfoItemBG_spriteName = marryRoomCard.RoomUI;
		}
		else
		{
			WeddingInfoItemBG_spriteName = string.Empty;
		}
		
		if ( null != WeddingInfoItemBtnEvt )
		{
			// The click event stores the room record as its first param and this row as its
			// second, so a click delivers both.
			WeddingInfoItemBtnEvt.SetProgramParam1 ( RoomInfo );
			WeddingInfoItemBtnEvt.SetProgramParam2 ( this );
		}
		// SelectFirstWeddingItem receives each row as it is filled. It runs only while DynamicUI
		// holds a SweetChurchUI.
		if ( null != DynamicUI.GetInstance().SweetChurchUI )
		{
			DynamicUI.GetInstance ().SweetChurchUI.SelectFirstWeddingItem ( RoomInfo, this );
		}
	}
	
	/// <summary>
	/// Blanks part of the row: RoomTop is hidden, both room labels are emptied and the tab control
	/// returns to its normal state. Guest slots, name labels and background keep their last values.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public override void OnSetInitShow (bool bClearIcon)
	{
		RoomTop_Active = false;
		RoomNameLabel_Text = string.Empty;
		RoomIDLabel_Text = string.Empty;
		UnSelectWedding ();
	}
	
	/// <summary>
	/// Public entry to clear this row's selected look. OnNormalState is called only when the tab
	/// control getter yields an object.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	public void UnSelectWedding ()
	{
		if ( null != WeddingItemTabCtrl )
		{
			WeddingItemTabCtrl.OnNormalState ();
		}
	}
	
	
}
