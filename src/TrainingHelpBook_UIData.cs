/// <summary>
/// Resolves four named parts of a help-book UI (a draggable panel, a grid and two GameObjects) and
/// wraps them in guarded accessors. Init activates the given root and walks every UIProgramData
/// below it, inactive ones included. It stores each part whose export entry's VariableName equals
/// one of the literal _Name strings. Getters fall back to DefaultUIData objects when nothing was
/// stored, FindObjectByName looks parts up by the same strings, and Delete destroys helpBookGO
/// unless it is the fallback. Unlike TraditionModeKeyUIData, Init here does not keep the root.
/// </summary>
public class TrainingHelpBook_UIData
{
	
	
	/// <summary>
	/// These literals are the keys that both Init and FindObjectByName compare against. Changing
	/// one without renaming the exported VariableName breaks both lookups.
	/// </summary>
	private string dragPanel_helpBook_Name = "dragPanel_helpBook";
	
	private UIDraggablePanel _dragPanel_helpBook;
	
	public UIDraggablePanel dragPanel_helpBook
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _dragPanel_helpBook) _dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
			return _dragPanel_helpBook;
		}
	}
	
	
	private string grid_helpBook_Name = "grid_helpBook";
	
	private UIGrid _grid_helpBook;
	
	public UIGrid grid_helpBook
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _grid_helpBook) _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
			return _grid_helpBook;
		}
	}
	
	
	private string helpBookGO_Name = "helpBookGO";
	
	private UnityEngine.GameObject _helpBookGO;
	
	public UnityEngine.GameObject helpBookGO
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _helpBookGO) _helpBookGO = DefaultUIData.GetDefaultObject();
			return _helpBookGO;
		}
	}
	
	
	private string itemGO_helpBook_Name = "itemGO_helpBook";
	
	private UnityEngine.GameObject _itemGO_helpBook;
	
	public UnityEngine.GameObject itemGO_helpBook
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		
		get
		{
			if (null == _itemGO_helpBook) _itemGO_helpBook = DefaultUIData.GetDefaultObject();
			return _itemGO_helpBook;
		}
	}
	
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	
	public void Init(UnityEngine.GameObject InRoot)
	{
		// A null root returns before anything is touched, so references from an earlier Init
		// survive.
		if (null == InRoot) return;
		
		InRoot.SetActive(true);
		UIProgramData[] uipds = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (null == uipds || uipds.Length < 1) return;
		for (int i = 0; i < uipds.Length; i++)
        {
            UIProgramData uipd = uipds[i];
            if(uipd.ExportData == null || uipd.ExportData.Length <= 0) continue;
			for (int j = 0; j < uipd.ExportData.Length; j++)
			{
				UIExportData uied = uipd.ExportData[j];
				if (null == uied) continue;
				if (dragPanel_helpBook_Name == uied.VariableName)
				{
					// A component of another type makes the as cast produce null, which the getter
					// later replaces with the DefaultUIData fallback.
					_dragPanel_helpBook = uied.UIComponent as UIDraggablePanel;
					continue;
				}
				if (grid_helpBook_Name == uied.VariableName)
				{
					_grid_helpBook = uied.UIComponent as UIGrid;
					continue;
				}
				if (helpBookGO_Name == uied.VariableName)
				{
					// GameObject parts store the object that carries the UIProgramData. A later
					// entry named helpBookGO overwrites this one.
					_helpBookGO = uipd.gameObject;
					continue;
				}
				if (itemGO_helpBook_Name == uied.VariableName)
				{
					_itemGO_helpBook = uipd.gameObject;
					continue;
				}
			}
        }
	}
	
	
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	
	public object FindObjectByName(string szVarName)
	{
		// Each lookup goes through the lazy getters, so a known name yields the found part or the
		// fallback, never the raw field. An unknown or null name returns null; for example,
		// "grid_helpBook" returns the UIGrid typed as object.
		if (dragPanel_helpBook_Name == szVarName) return dragPanel_helpBook;
		if (grid_helpBook_Name == szVarName) return grid_helpBook;
		if (helpBookGO_Name == szVarName) return helpBookGO;
		if (itemGO_helpBook_Name == szVarName) return itemGO_helpBook;
		return null;
	}
	
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	
	public void Delete()
	{
		// Reading helpBookGO runs its getter, so if Init never matched it, the fallback is cached
		// first. The second check then skips destruction whenever helpBookGO is the object
		// GetDefaultObject() returns. DestroyImmediate removes the object at once, after which
		// Unity's overloaded == treats the field as null and the next read caches the fallback.
		if (null != helpBookGO && DefaultUIData.GetDefaultObject() != helpBookGO) UnityEngine.Object.DestroyImmediate(helpBookGO); 
	}
	public bool dragPanel_helpBook_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != dragPanel_helpBook && dragPanel_helpBook.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != dragPanel_helpBook) dragPanel_helpBook.gameObject.SetActive(value);
		}
	}
	public bool dragPanel_helpBook_enabled
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Flips only the panel component's enabled flag; dragPanel_helpBook_Active controls
			// its GameObject instead.
			return null != dragPanel_helpBook && dragPanel_helpBook.enabled;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != dragPanel_helpBook) dragPanel_helpBook.enabled = value;
		}
	}
	public bool grid_helpBook_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != grid_helpBook && grid_helpBook.gameObject.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != grid_helpBook) grid_helpBook.gameObject.SetActive(value);
		}
	}
	public bool grid_helpBook_enabled
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != grid_helpBook && grid_helpBook.enabled;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null != grid_helpBook) grid_helpBook.enabled = value;
		}
	}
	[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	
	public void grid_helpBook_Reposition()
	{
		// UIGrid.Reposition lays out the grid's child transforms again. The call is skipped only
		// when the getter yields null.
		if (null != grid_helpBook) grid_helpBook.Reposition();
	}
	public bool helpBookGO_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != helpBookGO && helpBookGO.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Toggles activeSelf on the object Delete would destroy; after Delete it acts on the
			// fallback instead.
			if (null != helpBookGO) helpBookGO.SetActive(value);
		}
	}
	public bool itemGO_helpBook_Active
	{

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null != itemGO_helpBook && itemGO_helpBook.activeSelf;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// Both getter and setter go through itemGO_helpBook, so when Init matched no item,
			// they read and set the fallback object.
			if (null != itemGO_helpBook) itemGO_helpBook.SetActive(value);
		}
	}
}
