/// <summary>
/// Binds the three exported parts of a spring action item, an event component, an icon sprite and
/// the item's GameObject, by name from the UIProgramData found under a root. Each property returns
/// the bound object or lazily caches a DefaultUIData fallback, and the _Active, _enabled and
/// spriteName wrappers act through those properties with null checks. Delete destroys only the item
/// GameObject and skips it when it is the shared fallback.
/// </summary>
public class SpringActionItem_UIData
{
	/// <summary>
	/// Keys compared case-sensitively with UIExportData.VariableName in Init; a mismatch leaves the
	/// matching field on its fallback.
	/// </summary>
	private string paramEvt_Name = "paramEvt";
	private MonoToScriptNoParamEvent _paramEvt = null;
	private string springActionIcon_Name = "springActionIcon";
	private UISprite _springActionIcon = null;
	private string springActionItemGO_Name = "springActionItemGO";
	private UnityEngine.GameObject _springActionItemGO = null;
	public MonoToScriptNoParamEvent paramEvt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _paramEvt)
			{
				_paramEvt = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
			}
			return _paramEvt;
		}
	}
	public UISprite springActionIcon
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if(null == _springActionIcon)
			{
				_springActionIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _springActionIcon;
		}
	}
	public UnityEngine.GameObject springActionItemGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Unity's overloaded null test also catches a destroyed GameObject, which is then
			// replaced by the cached fallback.
			if(null == _springActionItemGO)
			{
				_springActionItemGO = DefaultUIData.GetDefaultObject();
			}
			return _springActionItemGO;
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
			// The root is left active after Init; the true argument lets the search reach inactive
			// children too.
			InRoot.SetActive(true);
			ExportProgramArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
		}
		else
		{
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
			// Programs without export entries contribute nothing.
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
				
				if(paramEvt_Name == ExportData.VariableName)
				{
					 // An entry whose component is not a MonoToScriptNoParamEvent binds null, and
					 // the getter later returns the fallback instead.
					 _paramEvt = ExportData.UIComponent as MonoToScriptNoParamEvent;
					 continue;
				}
				else if(springActionIcon_Name == ExportData.VariableName)
				{
					 _springActionIcon = ExportData.UIComponent as UISprite;
					 continue;
				}
				else if(springActionItemGO_Name == ExportData.VariableName)
				{
					 // The item binds the GameObject that owns the UIProgramData, so destroying it
					 // in Delete removes that whole object together with its children.
					 _springActionItemGO = ExportProgram.gameObject;
					 continue;
				}
			}
		}
	}

	// Delete function (should be call OnDestroy)
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// The getter call can cache the fallback when nothing was bound; comparing with
		// GetDefaultObject keeps that shared object from being destroyed.
		if(null != springActionItemGO && DefaultUIData.GetDefaultObject() != springActionItemGO)
		{
			UnityEngine.GameObject.DestroyImmediate(springActionItemGO);
		}
	}
	
	public bool paramEvt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 // False either when no event component is available or when its own GameObject is
			 // inactive; activeSelf ignores the state of parents.
			 return (null != paramEvt) && paramEvt.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != paramEvt)
			{
				paramEvt.gameObject.SetActive(value);
			}
		}
	}
	public bool paramEvt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != paramEvt) && paramEvt.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != paramEvt)
			{
				// Toggling enabled affects only this component, not its GameObject.
				paramEvt.enabled = value;
			}
		}
	}
	public bool springActionIcon_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != springActionIcon) && springActionIcon.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != springActionIcon)
			{
				springActionIcon.gameObject.SetActive(value);
			}
		}
	}
	public bool springActionIcon_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != springActionIcon) && springActionIcon.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != springActionIcon)
			{
				springActionIcon.enabled = value;
			}
		}
	}
	public string springActionIcon_spriteName
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 if(null != springActionIcon)
			 {
				return springActionIcon.spriteName;
			 }
			 // Callers cannot tell a missing icon from one whose sprite name is empty.
			 return string.Empty;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != springActionIcon)
			{
				springActionIcon.spriteName = (value);
			}
		}
	}
	public bool springActionItemGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			 return (null != springActionItemGO) && springActionItemGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if(null != springActionItemGO)
			{
				// Shows or hides the whole item object, which also affects the icon if it sits
				// beneath that object in the hierarchy.
				springActionItemGO.SetActive(value);
			}
		}
	}
}
