/// <summary>
/// Binds the named parts of one prefab instance to typed fields and exposes them through accessors
/// that tolerate a missing part. Init scans every UIProgramData under a root and matches each
/// export entry's VariableName against the six name strings. A match stores either the exporting
/// object's GameObject or the entry's component. Until a field is bound, its property lazily caches
/// a fallback from DefaultUIData, so callers receive a placeholder rather than null. The _Active,
/// _enabled, text, sprite and MsgId wrappers read and write through those properties, and Delete
/// destroys the copy object unless it is that fallback.
/// </summary>
public class GroundUISingleActCopy
{
	/// <summary>
	/// Each *_Name string is the key Init compares with UIExportData.VariableName; the comparison
	/// is ordinal and case-sensitive, so renaming an exported variable in the prefab without
	/// changing the matching string here leaves the field unbound.
	/// </summary>
	private string SingleActCopyObject_Name = "SingleActCopyObject";
	/// <summary>
	/// Backing fields stay null until Init binds them or a property getter fills them with a
	/// DefaultUIData fallback.
	/// </summary>
	private UnityEngine.GameObject _SingleActCopyObject = null;
	private string SingleActIcon_Name = "SingleActIcon";
	private UISprite _SingleActIcon = null;
	private string SingleActLabelName_Name = "SingleActLabelName";
	private UILabel _SingleActLabelName = null;
	private string SingleActLock_Name = "SingleActLock";
	private UnityEngine.GameObject _SingleActLock = null;
	private string SingleActMonoEvent_Name = "SingleActMonoEvent";
	private MonoToScriptNoParamEvent _SingleActMonoEvent = null;
	private string SingleActMonoEvent2_Name = "SingleActMonoEvent2";
	private MonoToScriptNoParamEvent _SingleActMonoEvent2 = null;
	public UnityEngine.GameObject SingleActCopyObject
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// The field is a UnityEngine.Object, so this comparison also treats a destroyed object
			// as null; after destruction the getter swaps in the default object and caches it.
			if(null == _SingleActCopyObject)
			{
				// The fallback is cached in the field, so a later Init match still replaces it,
				// but without a match the placeholder is kept for the life of this instance.
				_SingleActCopyObject = DefaultUIData.GetDefaultObject();
			}
			return _SingleActCopyObject;
		}
	}
	public UISprite SingleActIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SingleActIcon)
			{
				_SingleActIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _SingleActIcon;
		}
	}
	public UILabel SingleActLabelName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SingleActLabelName)
			{
				_SingleActLabelName = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _SingleActLabelName;
		}
	}
	public UnityEngine.GameObject SingleActLock
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SingleActLock)
			{
				_SingleActLock = DefaultUIData.GetDefaultObject();
			}
			return _SingleActLock;
		}
	}
	public MonoToScriptNoParamEvent SingleActMonoEvent
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SingleActMonoEvent)
			{
				_SingleActMonoEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _SingleActMonoEvent;
		}
	}
	public MonoToScriptNoParamEvent SingleActMonoEvent2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _SingleActMonoEvent2)
			{
				_SingleActMonoEvent2 = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _SingleActMonoEvent2;
		}
	}

	// Init data script (should be call while Awake)
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(UnityEngine.GameObject InRoot)
	{
		// Get export program
		UIProgramData[] ExportProgramArray = null;
		
		if(null != InRoot)
		{
			// The root stays active after Init even if it was inactive before; the true argument
			// below makes the search include inactive descendants as well.
			InRoot.SetActive(true);
			ExportProgramArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		}
		else
		{
			// A null root leaves every field untouched, so all properties fall back to
			// DefaultUIData.
			return;
		}

		// Check data
		if(null == ExportProgramArray || ExportProgramArray.Length < 1)
		{
			return;
		}
		
		// Add component
		for(int i = 0; i < ExportProgramArray.Length; ++i)
		{
			UIProgramData ExportProgram = ExportProgramArray[i];
			// Programs with no export entries are skipped; one program may export several entries,
			// and each entry is checked on its own.
			if(null == ExportProgram.ExportData || ExportProgram.ExportData.Length <= 0)
			{
				continue;
			}
			
			for(int j = 0; j < ExportProgram.ExportData.Length; ++j)
			{
				UIExportData ExportData = ExportProgram.ExportData[j];
				if(null == ExportData)
				{
					continue;
				}
				
				// If two entries share a name, the later one in traversal order overwrites the
				// earlier binding.
				if(SingleActCopyObject_Name == ExportData.VariableName)
				{
					 // GameObject-typed names bind the object carrying the UIProgramData, not
					 // UIComponent.
					 _SingleActCopyObject = ExportProgram.gameObject;
					 continue;
				}
				else if(SingleActIcon_Name == ExportData.VariableName)
				{
					 // The as cast gives null when UIComponent is of another type; the getter then
					 // falls back to the default sprite instead of throwing.
					 _SingleActIcon = ExportData.UIComponent as UISprite;
					 continue;
				}
				else if(SingleActLabelName_Name == ExportData.VariableName)
				{
					 _SingleActLabelName = ExportData.UIComponent as UILabel;
					 continue;
				}
				else if(SingleActLock_Name == ExportData.VariableName)
				{
					 // Like the copy object, the lock binds the exporting GameObject itself, so
					 // SingleActLock_Active toggles that whole object.
					 _SingleActLock = ExportProgram.gameObject;
					 continue;
				}
				else if(SingleActMonoEvent_Name == ExportData.VariableName)
				{
					 // SingleActMonoEvent and SingleActMonoEvent2 are components of the same type;
					 // only the exported name decides which field receives which.
					 _SingleActMonoEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
					 continue;
				}
				else if(SingleActMonoEvent2_Name == ExportData.VariableName)
				{
					 _SingleActMonoEvent2 = ExportData.UIComponent as MonoToScriptNoParamEvent;
					 continue;
				}
			}
		}
	}

	// Delete function (should be call OnDestroy)
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading SingleActCopyObject here may itself cache the fallback when nothing was bound;
		// the inequality check then keeps the shared default object from being destroyed. Only the
		// copy object is destroyed; the other fields keep their references.
		if(null != SingleActCopyObject && DefaultUIData.GetDefaultObject() != SingleActCopyObject)
		{
			// DestroyImmediate removes the object at once rather than at the end of the frame;
			// afterwards Unity's null check in the getter reports the field as null and
			// substitutes the default.
			UnityEngine.GameObject.DestroyImmediate(SingleActCopyObject);
		}
	}
	
	public bool SingleActCopyObject_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 // activeSelf reports only the object's own flag, so this can be true while an
			 // inactive parent keeps the object out of the active hierarchy.
			 return (null != SingleActCopyObject) && SingleActCopyObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActCopyObject)
			{
				SingleActCopyObject.SetActive(value);
			}
		}
	}
	public bool SingleActIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 // Active toggles the sprite's whole GameObject, while SingleActIcon_enabled only
			 // toggles the component and leaves the object's children and other components
			 // running.
			 return (null != SingleActIcon) && SingleActIcon.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActIcon)
			{
				SingleActIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool SingleActIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActIcon) && SingleActIcon.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActIcon)
			{
				SingleActIcon.enabled = value;
			}
		}
	}
	public string SingleActIcon_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 if(null != SingleActIcon)
			 {
				// The string.Empty branch is reached only when the getter yields null, for example
				// if DefaultUIData returns no fallback.
				return SingleActIcon.spriteName;
			 }
			 return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActIcon)
			{
				SingleActIcon.spriteName = (value);
			}
		}
	}
	public bool SingleActLabelName_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActLabelName) && SingleActLabelName.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActLabelName)
			{
				SingleActLabelName.gameObject.SetActive(value);
			}
		}
	}
	public bool SingleActLabelName_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActLabelName) && SingleActLabelName.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActLabelName)
			{
				SingleActLabelName.enabled = value;
			}
		}
	}
	public string SingleActLabelName_Text
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 if(null != SingleActLabelName)
			 {
				return SingleActLabelName.text;
			 }
			 return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActLabelName)
			{
				// The value is forwarded to the label unchanged.
				SingleActLabelName.text = (value);
			}
		}
	}
	public int SingleActLabelName_MsgId
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 if(null != SingleActLabelName)
			 {
				return SingleActLabelName.MsgId;
			 }
			 // Returning 0 means callers cannot tell a missing label from one whose MsgId is 0.
			 return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActLabelName)
			{
				SingleActLabelName.MsgId = value;
			}
		}
	}
	public bool SingleActLock_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActLock) && SingleActLock.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActLock)
			{
				SingleActLock.SetActive(value);
			}
		}
	}
	public bool SingleActMonoEvent_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActMonoEvent) && SingleActMonoEvent.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActMonoEvent)
			{
				SingleActMonoEvent.gameObject.SetActive(value);
			}
		}
	}
	public bool SingleActMonoEvent_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActMonoEvent) && SingleActMonoEvent.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActMonoEvent)
			{
				// Disabling the component leaves its GameObject active; SingleActMonoEvent_Active
				// is the setter that deactivates the object.
				SingleActMonoEvent.enabled = value;
			}
		}
	}
	public bool SingleActMonoEvent2_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActMonoEvent2) && SingleActMonoEvent2.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActMonoEvent2)
			{
				SingleActMonoEvent2.gameObject.SetActive(value);
			}
		}
	}
	public bool SingleActMonoEvent2_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != SingleActMonoEvent2) && SingleActMonoEvent2.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != SingleActMonoEvent2)
			{
				// Same pattern as SingleActMonoEvent_enabled, applied to the second event
				// component.
				SingleActMonoEvent2.enabled = value;
			}
		}
	}
}
