// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseNameofExpression
// ReSharper disable UnusedMember.Local
// ReSharper disable RedundantCast

public class DetailPanelItemCopy_UIData
{

	/// <summary>
	/// Init compares this string with each export entry's VariableName, so it has to match the name
	/// stored in the exported data.
	/// </summary>
	private string awardItemCopy_Name = "UIModule_ItemContent";
	private UIItemContent _awardItemCopy;
	/// <summary>
	/// Until Init binds a component, the getter stores and returns a default object from
	/// DefaultUIData, so callers get that object in place of null whenever GetDefaultObject
	/// supplies one.
	/// </summary>
	public UIItemContent awardItemCopy
	{
		get
		{ 
			if (null == _awardItemCopy)
			{
				_awardItemCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _awardItemCopy;
		}
	}

	private string awardItemMono_Name = "awardItemMono";
	private MonoToScriptParam1Event _awardItemMono;
	public MonoToScriptParam1Event awardItemMono
	{
		get
		{ 
			if (null == _awardItemMono)
			{
				_awardItemMono = DefaultUIData.GetDefaultObject<MonoToScriptParam1Event>();
			}
			return _awardItemMono;
		}
	}

	/// <summary>
	/// Activates the root and scans every UIProgramData beneath it, including inactive children, to
	/// bind fields by variable name; later matches overwrite earlier ones, and a null root or no
	/// components leaves the fields as they were.
	/// </summary>
	public void Init(UnityEngine.GameObject InRoot)
	{
		if (null == InRoot)
		{
			return;
		}
		InRoot.SetActive(true);
		var prgs = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (prgs == null)
			return;
		if(prgs.Length < 1)
			return;
		for (int i = 0; i < prgs.Length; i++)
		{
			var prg = prgs[i];
			if (prg.ExportData != null && prg.ExportData.Length > 0)
			{
				for (int j = 0; j < prg.ExportData.Length; j++)
				{
					var ed = prg.ExportData[j];
					if( ed == null)
						continue;
					if(awardItemCopy_Name == ed.VariableName)
					{
						// The as cast gives null when the component is of another type, and the
						// getter then falls back to a default object.
						_awardItemCopy = ed.UIComponent as UIItemContent;
					}
					else if(awardItemMono_Name == ed.VariableName)
					{
						_awardItemMono = ed.UIComponent as MonoToScriptParam1Event;
					}
				}
			}
		}
	}


	/// <summary>
	/// Reads through the lazy getter, so the null check matters only when no default object is
	/// returned either.
	/// </summary>
	public bool awardItemCopy_Active
	{
		get
		{
			return null != awardItemCopy && awardItemCopy.gameObject.activeSelf;
		}
		set
		{
			if (null != awardItemCopy)
				awardItemCopy.gameObject.SetActive(value);
		}
	}

	public bool awardItemCopy_enabled
	{
		get
		{
			return null != awardItemCopy && awardItemCopy.enabled;
		}
		set
		{
			if (null != awardItemCopy)
				awardItemCopy.enabled = value;
		}
	}
	public bool awardItemMono_Active
	{
		get
		{
			return null != awardItemMono && awardItemMono.gameObject.activeSelf;
		}
		set
		{
			if (null != awardItemMono)
				awardItemMono.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Toggles only the component, leaving its GameObject's active state unchanged.
	/// </summary>
	public bool awardItemMono_enabled
	{
		get
		{
			return null != awardItemMono && awardItemMono.enabled;
		}
		set
		{
			if (null != awardItemMono)
				awardItemMono.enabled = value;
		}
	}


}
