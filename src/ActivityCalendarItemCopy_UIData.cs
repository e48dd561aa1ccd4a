/*
 * Binds the UI widgets exported under one root object to typed fields, and wraps each widget in
 * accessors that check for null first. Init walks every UIProgramData beneath the root, including
 * inactive ones. It stores each UIExportData whose VariableName equals one of the eleven name
 * strings. The GameObject entry takes the owning UIProgramData's own gameObject instead of its
 * component. Every widget getter falls back to an object from DefaultUIData while its field is
 * still null, so the flag, text, sprite and texture wrappers still act on an unbound or partly
 * bound instance. IconDisplay is handed the icon widget at the end of Init, and Delete releases it
 * before destroying the bound GameObject.
 */
using UnityEngine;

public class ActivityCalendarItemCopy_UIData
{

	/// <summary>
	/// Created with the instance but only given a widget by the last step of Init; Delete releases
	/// it first. If Init returns early, it never receives the icon.
	/// </summary>
	public BaseIconDisplay IconDisplay = new BaseIconDisplay();
	/// <summary>
	/// Each *_Name string is the key Init compares, exactly and case-sensitively, against
	/// UIExportData.VariableName. If a string and the exported variable name differ, that widget
	/// stays on its DefaultUIData fallback.
	/// </summary>
	string activityItemBtn_Name="activityItemBtn";
	/// <summary>
	/// Backing field written only by Init or by the getter's fallback; it stays null until one of
	/// them runs.
	/// </summary>
	MonoToScriptParam1Event _activityItemBtn;
	/// <summary>first attachment:activityItemBtn</summary>
	public MonoToScriptParam1Event activityItemBtn
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Reading before Init, or after Init found no match or a wrongly typed component,
			// caches the fallback here. A later Init still overwrites it, because Init assigns the
			// field directly rather than through this getter.
			if ( null == _activityItemBtn )
			{
				// The cached fallback is what the null checks in the wrapper properties see, so
				// those checks only fail if this call itself yields null.
				_activityItemBtn = DefaultUIData.GetDefaultObject< MonoToScriptParam1Event >();
			}
			return _activityItemBtn;
		}
	}

	string activityItemClock_Name="activityItemClock";
	UISlicedSprite _activityItemClock;
	/// <summary>second attachment:activityItemClock</summary>
	public UISlicedSprite activityItemClock
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemClock )
			{
				// Same lazy fallback as the button; the clock, hot tag and recommend tag sprites
				// each cache their own returned object.
				_activityItemClock = DefaultUIData.GetDefaultObject< UISlicedSprite >();
			}
			return _activityItemClock;
		}
	}

	string activityItemCount_Name="activityItemCount";
	UILabel _activityItemCount;
	/// <summary>third attachment:activityItemCount</summary>
	public UILabel activityItemCount
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemCount )
			{
				// Count, state and time labels all use this fallback, so their Text and MsgId
				// wrappers read the fallback label when unbound.
				_activityItemCount = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _activityItemCount;
		}
	}

	string activityItemGO_Name="activityItemGO";
	GameObject _activityItemGO;
	/// <summary>fourth attachment:activityItemGO</summary>
	public GameObject activityItemGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// GameObject uses Unity's overloaded equality, so after Delete destroys the bound
			// object this test is true and the next read caches the fallback instead.
			if ( null == _activityItemGO )
			{
				// The non-generic overload is also what Delete compares against by identity, so
				// the object returned here is never destroyed by Delete.
				_activityItemGO = DefaultUIData.GetDefaultObject( );
			}
			return _activityItemGO;
		}
	}

	string activityItemHotTag_Name="activityItemHotTag";
	UISlicedSprite _activityItemHotTag;
	/// <summary>fifth attachment:activityItemHotTag</summary>
	public UISlicedSprite activityItemHotTag
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemHotTag )
			{
				_activityItemHotTag = DefaultUIData.GetDefaultObject< UISlicedSprite >();
			}
			return _activityItemHotTag;
		}
	}

	string activityItemIcon_Name="activityItemIcon";
	UITexture _activityItemIcon;
	/// <summary>sixth attachment:activityItemIcon</summary>
	public UITexture activityItemIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemIcon )
			{
				// Init passes this getter's result to IconDisplay. An icon with no matching export
				// therefore hands IconDisplay the fallback texture widget rather than null.
				_activityItemIcon = DefaultUIData.GetDefaultObject< UITexture >();
			}
			return _activityItemIcon;
		}
	}

	string activityItemMono_Name="activityItemMono";
	MonoToScriptParam1Event _activityItemMono;
	/// <summary>seventh attachment:activityItemMono</summary>
	public MonoToScriptParam1Event activityItemMono
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemMono )
			{
				_activityItemMono = DefaultUIData.GetDefaultObject< MonoToScriptParam1Event >();
			}
			return _activityItemMono;
		}
	}

	string activityItemRecommondTag_Name="activityItemRecommondTag";
	UISlicedSprite _activityItemRecommondTag;
	/// <summary>eighth attachment:activityItemRecommondTag</summary>
	public UISlicedSprite activityItemRecommondTag
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemRecommondTag )
			{
				_activityItemRecommondTag = DefaultUIData.GetDefaultObject< UISlicedSprite >();
			}
			return _activityItemRecommondTag;
		}
	}

	string activityItemState_Name="activityItemState";
	UILabel _activityItemState;
	/// <summary>ninth attachment:activityItemState</summary>
	public UILabel activityItemState
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemState )
			{
				_activityItemState = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _activityItemState;
		}
	}

	string activityItemTab_Name="activityItemTab";
	UITabcrtlContents _activityItemTab;
	/// <summary>10th attachment:activityItemTab</summary>
	public UITabcrtlContents activityItemTab
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemTab )
			{
				// The tab contents widget follows the same rule; a mismatched component type
				// leaves it on the fallback.
				_activityItemTab = DefaultUIData.GetDefaultObject< UITabcrtlContents >();
			}
			return _activityItemTab;
		}
	}

	string activityItemTime_Name="activityItemTime";
	UILabel _activityItemTime;
	/// <summary>11th attachment:activityItemTime</summary>
	public UILabel activityItemTime
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == _activityItemTime )
			{
				_activityItemTime = DefaultUIData.GetDefaultObject< UILabel >();
			}
			return _activityItemTime;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init( GameObject InRoot )
	{
		// A null root returns at once. Nothing is activated, fields keep whatever they held
		// before, and IconDisplay.Init is not called.
		if ( null == InRoot ) return;
		// The root is left active after Init whether or not any widgets are found.
		InRoot.SetActive( true );
		// Passing true includes components on inactive children. Matches are applied in the order
		// Unity returns them, and that order decides which entry wins when a name repeats.
		UIProgramData[] InProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>( true );
		// Finding no UIProgramData also returns before IconDisplay.Init, so the icon display stays
		// unbound in that case too.
		if ( null == InProgramDatas || InProgramDatas.Length < 1 ) return;
		for( int ProgramDataIndex=0;ProgramDataIndex < InProgramDatas.Length;ProgramDataIndex++)
		{
			UIProgramData TempProgrameData = InProgramDatas[ ProgramDataIndex ];
			// A UIProgramData with null or empty ExportData contributes nothing, not even its
			// gameObject for the activityItemGO entry.
			if ( null == TempProgrameData.ExportData || TempProgrameData.ExportData.Length <= 0 ) continue;
			for( int ExportDataIndex=0;ExportDataIndex < TempProgrameData.ExportData.Length;ExportDataIndex++ )
			{
				UIExportData TempData = TempProgrameData.ExportData[ ExportDataIndex ];
				// Null slots in the array are skipped; only a non-null entry's VariableName is
				// compared.
				if ( null == TempData ) continue;
				// The chain lets one entry set at most one field. When two entries share a name
				// the later one overwrites the earlier: with two activityItemTime labels, the
				// second one found is kept. Names that match nothing are ignored.
				if ( activityItemBtn_Name == TempData.VariableName )
				{
					// The as-cast yields null when UIComponent is null or of another type. That
					// null overwrites any earlier match, and the getter then falls back to the
					// DefaultUIData object.
					_activityItemBtn = TempData.UIComponent as MonoToScriptParam1Event;
				}
				else if ( activityItemClock_Name == TempData.VariableName )
				{
					// Sprite fields use the same as-cast, so a label exported under a sprite name
					// ends up null here rather than throwing.
					_activityItemClock = TempData.UIComponent as UISlicedSprite;
				}
				else if ( activityItemCount_Name == TempData.VariableName )
				{
					_activityItemCount = TempData.UIComponent as UILabel;
				}
				else if ( activityItemGO_Name == TempData.VariableName )
				{
					// Only this entry ignores UIComponent. It binds the GameObject that carries
					// the matching UIProgramData, which may be the root itself or any descendant.
					_activityItemGO = TempProgrameData.gameObject;
				}
				else if ( activityItemHotTag_Name == TempData.VariableName )
				{
					_activityItemHotTag = TempData.UIComponent as UISlicedSprite;
				}
				else if ( activityItemIcon_Name == TempData.VariableName )
				{
					// Bound here but only passed to IconDisplay after the whole loop, so a later
					// duplicate icon entry still wins before IconDisplay sees it.
					_activityItemIcon = TempData.UIComponent as UITexture;
				}
				else if ( activityItemMono_Name == TempData.VariableName )
				{
					// A second MonoToScriptParam1Event slot, resolved independently of
					// activityItemBtn even though both share a type.
					_activityItemMono = TempData.UIComponent as MonoToScriptParam1Event;
				}
				else if ( activityItemRecommondTag_Name == TempData.VariableName )
				{
					_activityItemRecommondTag = TempData.UIComponent as UISlicedSprite;
				}
				else if ( activityItemState_Name == TempData.VariableName )
				{
					_activityItemState = TempData.UIComponent as UILabel;
				}
				else if ( activityItemTab_Name == TempData.VariableName )
				{
					// The tab contents widget is bound the same way; nothing else in Init depends
					// on it.
					_activityItemTab = TempData.UIComponent as UITabcrtlContents;
				}
				else if ( activityItemTime_Name == TempData.VariableName )
				{
					_activityItemTime = TempData.UIComponent as UILabel;
				}
			}
		}
		// This runs after the loop so the icon field holds its final match. It goes through the
		// getter, so an unmatched icon yields the fallback rather than null.
		IconDisplay.Init(activityItemIcon);
	}    

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// IconDisplay is released while the GameObject and its widgets still exist, before the
		// destroy below removes them.
		IconDisplay.Delete();
		// Because the getter substitutes the DefaultUIData object when unbound, this identity
		// check keeps Delete from destroying that object; the null test only matters if the
		// fallback lookup yields null.
		if ( null != activityItemGO && DefaultUIData.GetDefaultObject() != activityItemGO )
		{
			// DestroyImmediate removes the object and its children at once rather than at the end
			// of the frame. The field is not cleared, but Unity's null semantics make later reads
			// return the fallback.
			UnityEngine.GameObject.DestroyImmediate( activityItemGO );
		}
	}
	/// <summary>first attachment:activityItemBtn</summary>
	public bool activityItemBtn_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Because of the getter's fallback, this check only returns false when DefaultUIData
			// also yields null.
			if ( null == activityItemBtn ) return false;
			// activeSelf reports the object's own flag, so a button under an inactive parent can
			// still read true.
			return activityItemBtn.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemBtn ) return;
			// SetActive switches the whole GameObject and its children, unlike the enabled
			// property below, which touches only this component.
			activityItemBtn.gameObject.SetActive(value);
		}
	}

	public bool activityItemBtn_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemBtn ) return false;
			// enabled switches just this component; its GameObject stays active and other
			// components on it keep running.
			return activityItemBtn.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemBtn ) return;
			activityItemBtn.enabled = value;
		}
	}
	/// <summary>second attachment:activityItemClock</summary>
	public bool activityItemClock_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemClock ) return false;
			return activityItemClock.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemClock ) return;
			activityItemClock.gameObject.SetActive(value);
		}
	}

	public bool activityItemClock_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemClock ) return false;
			// Disabling the sprite component leaves the GameObject and its activeSelf flag
			// unchanged.
			return activityItemClock.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemClock ) return;
			activityItemClock.enabled = value;
		}
	}

	public string activityItemClock_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// A missing sprite reads as an empty string, and the setter below silently drops the
			// value.
			if ( null == activityItemClock ) return string.Empty;
			return activityItemClock.spriteName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemClock ) return;
			// Writes through to the bound sprite, or to the fallback sprite when unbound, since
			// the getter never leaves the field null if a fallback exists.
			activityItemClock.spriteName = value;
		}
	}
	/// <summary>third attachment:activityItemCount</summary>
	public bool activityItemCount_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemCount ) return false;
			return activityItemCount.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemCount ) return;
			activityItemCount.gameObject.SetActive(value);
		}
	}

	public bool activityItemCount_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemCount ) return false;
			return activityItemCount.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemCount ) return;
			activityItemCount.enabled = value;
		}
	}

	public string activityItemCount_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemCount ) return string.Empty;
			// Text reads empty when the label is missing. Text and MsgId are separate wrappers,
			// and this code does not relate them.
			return activityItemCount.text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemCount ) return;
			activityItemCount.text = value;
		}
	}

	public int activityItemCount_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemCount ) return 0;
			// Returns 0 when the label is missing; the setter ignores values in that case.
			return activityItemCount.MsgId;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemCount ) return;
			activityItemCount.MsgId = value;
		}
	}
	/// <summary>fourth attachment:activityItemGO</summary>
	public bool activityItemGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemGO ) return false;
			// Acts on the bound object itself with no .gameObject hop. Deactivating it leaves the
			// activeSelf flags of its descendants unchanged.
			return activityItemGO.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemGO ) return;
			activityItemGO.SetActive(value);
		}
	}
	/// <summary>fifth attachment:activityItemHotTag</summary>
	public bool activityItemHotTag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemHotTag ) return false;
			return activityItemHotTag.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemHotTag ) return;
			activityItemHotTag.gameObject.SetActive(value);
		}
	}

	public bool activityItemHotTag_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemHotTag ) return false;
			// The hot tag has Active, enabled and spriteName wrappers, matching the clock sprite.
			return activityItemHotTag.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemHotTag ) return;
			activityItemHotTag.enabled = value;
		}
	}

	public string activityItemHotTag_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemHotTag ) return string.Empty;
			return activityItemHotTag.spriteName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemHotTag ) return;
			activityItemHotTag.spriteName = value;
		}
	}
	/// <summary>sixth attachment:activityItemIcon</summary>
	public bool activityItemIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemIcon ) return false;
			return activityItemIcon.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemIcon ) return;
			activityItemIcon.gameObject.SetActive(value);
		}
	}

	public bool activityItemIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemIcon ) return false;
			return activityItemIcon.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemIcon ) return;
			activityItemIcon.enabled = value;
		}
	}

	public UnityEngine.Texture activityItemIcon_mainTexture
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemIcon ) return null;
			// Returns null when the icon is missing. This is the same widget IconDisplay was
			// handed in Init, so a texture set here lands on the widget IconDisplay holds.
			return activityItemIcon.mainTexture;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemIcon ) return;
			activityItemIcon.mainTexture = value;
		}
	}

	public UnityEngine.Texture activityItemIcon_mainTextureAlpha
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemIcon ) return null;
			// The separate alpha texture uses the same null guard and the same shared widget as
			// mainTexture.
			return activityItemIcon.mainTextureAlpha;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemIcon ) return;
			activityItemIcon.mainTextureAlpha = value;
		}
	}
	/// <summary>seventh attachment:activityItemMono</summary>
	public bool activityItemMono_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemMono ) return false;
			return activityItemMono.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemMono ) return;
			activityItemMono.gameObject.SetActive(value);
		}
	}

	public bool activityItemMono_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemMono ) return false;
			// Toggles only the component's enabled flag; its GameObject's activeSelf is
			// unaffected.
			return activityItemMono.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemMono ) return;
			activityItemMono.enabled = value;
		}
	}
	/// <summary>eighth attachment:activityItemRecommondTag</summary>
	public bool activityItemRecommondTag_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemRecommondTag ) return false;
			return activityItemRecommondTag.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemRecommondTag ) return;
			activityItemRecommondTag.gameObject.SetActive(value);
		}
	}

	public bool activityItemRecommondTag_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemRecommondTag ) return false;
			return activityItemRecommondTag.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemRecommondTag ) return;
			activityItemRecommondTag.enabled = value;
		}
	}

	public string activityItemRecommondTag_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemRecommondTag ) return string.Empty;
			// Empty string when the recommend tag is missing; its writes go to the fallback sprite
			// when the tag is unbound.
			return activityItemRecommondTag.spriteName;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemRecommondTag ) return;
			activityItemRecommondTag.spriteName = value;
		}
	}
	/// <summary>ninth attachment:activityItemState</summary>
	public bool activityItemState_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemState ) return false;
			return activityItemState.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemState ) return;
			activityItemState.gameObject.SetActive(value);
		}
	}

	public bool activityItemState_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemState ) return false;
			return activityItemState.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemState ) return;
			activityItemState.enabled = value;
		}
	}

	public string activityItemState_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemState ) return string.Empty;
			// Same guard as the count label: empty text when missing, ignored write otherwise.
			return activityItemState.text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemState ) return;
			activityItemState.text = value;
		}
	}

	public int activityItemState_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemState ) return 0;
			// Returns 0 when the state label is missing.
			return activityItemState.MsgId;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemState ) return;
			activityItemState.MsgId = value;
		}
	}
	/// <summary>10th attachment:activityItemTab</summary>
	public bool activityItemTab_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTab ) return false;
			return activityItemTab.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTab ) return;
			// Deactivating the tab object also hides its children; its enabled flag is separate
			// and stays as it was.
			activityItemTab.gameObject.SetActive(value);
		}
	}

	public bool activityItemTab_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTab ) return false;
			return activityItemTab.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTab ) return;
			activityItemTab.enabled = value;
		}
	}
	/// <summary>11th attachment:activityItemTime</summary>
	public bool activityItemTime_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTime ) return false;
			return activityItemTime.gameObject.activeSelf;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTime ) return;
			activityItemTime.gameObject.SetActive(value);
		}
	}

	public bool activityItemTime_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTime ) return false;
			return activityItemTime.enabled;
		}		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTime ) return;
			activityItemTime.enabled = value;
		}
	}

	public string activityItemTime_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTime ) return string.Empty;
			// Same empty-string read and ignored write as the other label wrappers.
			return activityItemTime.text;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTime ) return;
			activityItemTime.text = value;
		}
	}

	public int activityItemTime_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if ( null == activityItemTime ) return 0;
			// Returns 0 when the time label is missing, matching the count and state labels.
			return activityItemTime.MsgId;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if ( null == activityItemTime ) return;
			activityItemTime.MsgId = value;
		}
	}
}
