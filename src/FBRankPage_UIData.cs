/*
 * Binds a page's UI objects, found by export names under a root object, and exposes them through
 * null-guarded accessors that fall back to objects from DefaultUIData. Init activates the root,
 * scans every UIProgramData beneath it, including inactive ones, and caches the matching grid and
 * page object. The accessors and overrides then work on those cached objects, or on the fallback
 * when Init bound nothing. Delete destroys the page object unless it is the default object.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class FBRankPage_UIData : CommonListPageCopy
{
	/// <summary>
	/// Matched against ExportData.VariableName in Init. The grid is taken from that entry's
	/// UIComponent cast to UIGrid, so a non-grid component leaves the field null.
	/// </summary>
	private string ItemPageGridObj_Name = "ItemPageGridObj";
	private UIGrid _ItemPageGridObj;
	/// <summary>
	/// For this name the page object is the GameObject that carries the UIProgramData, not the
	/// entry's component.
	/// </summary>
	private string ItemPageObj_Name = "ItemPageObj";
	private GameObject _ItemPageObj;

	[MethodImpl(MethodImplOptions.NoInlining)]
	override public void OnShowLoading(bool bShow)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnDelete()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnSetPageObjectName(string szName)
	{
		// When Init bound no page object, this renames the default fallback object instead.
		if (null != ItemPageObj)
		{
			ItemPageObj.name = szName;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void OnRepositionChild()
	{
		ItemPageGridObj_Reposition();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init( GameObject InRoot )
	{
		UIProgramData[] ProgramData = null;

		if (null == InRoot)
		{
			return;
		}
		else
		{
			InRoot.SetActive( true );
			ProgramData = InRoot.GetComponentsInChildren<UIProgramData>( true );
		}

		if ((null == ProgramData) || (ProgramData.Length < 1))
		{
			return;
		}

		for (int MonoScriptsIndex = 0; MonoScriptsIndex < ProgramData.Length; ++MonoScriptsIndex)
		{
			UIProgramData ProgramDataElement = ProgramData[MonoScriptsIndex];
			if( ( null == ProgramDataElement.ExportData ) || ( ProgramDataElement.ExportData.Length <= 0 ) )
			{
				continue;
			}

			for (int ExportDataIndex = 0; ExportDataIndex < ProgramDataElement.ExportData.Length; ++ExportDataIndex)
			{
				var ExportData = ProgramDataElement.ExportData[ExportDataIndex];
				if( null == ExportData )
				{
					continue;
				}

				// Each match overwrites the field, so if several entries share a name the last one
				// scanned wins.
				if( ItemPageGridObj_Name == ExportData.VariableName )
				{
					_ItemPageGridObj = ExportData.UIComponent as UIGrid;
					continue;
				}

				if( ItemPageObj_Name == ExportData.VariableName )
				{
					_ItemPageObj = ProgramDataElement.gameObject;
					continue;
				}

			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		if (null != ItemPageObj)
		{
			// ItemPageObj may have resolved to the shared default object; this check keeps that
			// object from being destroyed.
			if (DefaultUIData.GetDefaultObject() != ItemPageObj)
			{
				Object.DestroyImmediate( ItemPageObj );
			}
		}
	}

	public UIGrid ItemPageGridObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// Caches the default grid on first use, so later calls return the same fallback
			// without asking DefaultUIData again.
			if (null == _ItemPageGridObj)
			{
				_ItemPageGridObj = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _ItemPageGridObj;
		}
	}

	public bool ItemPageGridObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	
		{
			// Uses activeSelf, so this reports true even while an inactive parent hides the grid.
			return (null != ItemPageGridObj) && ItemPageGridObj.gameObject.activeSelf; 
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set	
		{ 
			if (null != ItemPageGridObj)
			{
				ItemPageGridObj.gameObject.SetActive( value );
			}
		}
	}

	public bool ItemPageGridObj_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	
		{
			return (null != ItemPageGridObj) && ItemPageGridObj.enabled; 
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set	
		{ 
			if (null != ItemPageGridObj)
			{
				ItemPageGridObj.enabled = value; 
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ItemPageGridObj_Reposition()
	{
		if (null != ItemPageGridObj)
		{
			ItemPageGridObj.Reposition();
		}
	}

	public GameObject ItemPageObj
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			if (null == _ItemPageObj)
			{
				_ItemPageObj = DefaultUIData.GetDefaultObject();
			}
			return _ItemPageObj;
		}
	}

	public bool ItemPageObj_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get	
		{
			return (null != ItemPageObj) && ItemPageObj.activeSelf; 
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		set	
		{ 
			if (null != ItemPageObj)
			{
				ItemPageObj.SetActive( value );
			}
		}
	}
}
