/*
 * Binds the named parts of a shop page to typed fields by scanning the UIProgramData exports under
 * a root object. Init wires them up. Until then, and for any name it does not find, each getter
 * falls back to an object from DefaultUIData and caches it. The _Active and _enabled properties
 * read and write activation through those getters. Delete destroys the page object only when it
 * differs from that default.
 */
using UnityEngine;
using System;
public class GuildShopPage_UIdata
{
	/// <summary>
	/// Each name string is compared with UIExportData.VariableName in Init, so renaming one here or
	/// in the exported data stops that field from binding.
	/// </summary>
	private string loading_Name="loading";

	private GameObject _loading;
	private string pageLoadingWaitEvt_Name="pageLoadingWaitEvt";

	private LoadingWaitEvent _pageLoadingWaitEvt;
	private string shopItemListGrid_Name="shopItemListGrid";

	private UIGrid _shopItemListGrid;
	private string shopPageGO_Name="shopPageGO";

	private GameObject _shopPageGO;
	public GameObject loading
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// A field that Init left unbound gets the default object here. A later Init call still
			// overwrites it, because Init assigns on every match.
			if (null==this._loading)
			{
				this._loading=DefaultUIData.GetDefaultObject();
			}
			return this._loading;
		}
	}
	public LoadingWaitEvent pageLoadingWaitEvt
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null==this._pageLoadingWaitEvt)
			{
				this._pageLoadingWaitEvt=DefaultUIData.GetDefaultObject<LoadingWaitEvent>();
			}
			return this._pageLoadingWaitEvt;
		}
	}
	public UIGrid shopItemListGrid
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null==this._shopItemListGrid)
			{
				this._shopItemListGrid=DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return this._shopItemListGrid;
		}
	}
	public GameObject shopPageGO
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			if (null==this._shopPageGO)
			{
				this._shopPageGO=DefaultUIData.GetDefaultObject();
			}
			return this._shopPageGO;
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		if (null==InRoot)
		{
			return;
		}
		// The root is switched on before scanning and is left active after Init returns.
		InRoot.SetActive(true);
		// Passing true also collects components on inactive children.
		UIProgramData[] prgData=InRoot.GetComponentsInChildren<UIProgramData>(true);
		if (prgData==null)
		{
			return;
		}
		for (int iPrg=0; iPrg<prgData.Length; iPrg++)
		{
			UIProgramData pd=prgData[iPrg];
			// Components with a null or empty export array contribute nothing.
			if (pd.ExportData==null||pd.ExportData.Length<=0)
			{
				continue;
			}
			for (int iExp=0; iExp<pd.ExportData.Length; iExp++)
			{
				UIExportData ed=pd.ExportData[iExp];
				if (ed==null)
				{
					continue;
				}
				// Each export matches at most one name. If two exports share a name, the one
				// visited later overwrites the earlier binding.
				if (this.loading_Name==ed.VariableName)
				{
					// For loading and shopPageGO the binding is the GameObject that carries the
					// UIProgramData, not the exported component.
					this._loading=pd.gameObject;
				}
				else if (this.pageLoadingWaitEvt_Name==ed.VariableName)
				{
					// If the exported component is another type, the as cast yields null. The
					// field then stays null, and the getter substitutes the default.
					this._pageLoadingWaitEvt = (ed.UIComponent as LoadingWaitEvent);
				}
				else if (this.shopItemListGrid_Name==ed.VariableName)
				{
					this._shopItemListGrid = (ed.UIComponent as UIGrid);
				}
				else if (this.shopPageGO_Name==ed.VariableName)
				{
					this._shopPageGO=pd.gameObject;
				}
			}
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading shopPageGO resolves an unbound page to the default object. This comparison then
		// excludes it, so the shared default is never destroyed here.
		if (null!=this.shopPageGO&&DefaultUIData.GetDefaultObject()!=this.shopPageGO)
		{
			UnityEngine.Object.DestroyImmediate(this.shopPageGO);
		}
	}
	public bool loading_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null!=this.loading&&this.loading.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null!=this.loading)
			{
				this.loading.SetActive(value);
			}
		}
	}
	public bool pageLoadingWaitEvt_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// Only the object's own activeSelf flag is reported; inactive parents are not
			// considered.
			return null!=this.pageLoadingWaitEvt&&this.pageLoadingWaitEvt.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null!=this.pageLoadingWaitEvt)
			{
				this.pageLoadingWaitEvt.gameObject.SetActive(value);
			}
		}
	}
	public bool pageLoadingWaitEvt_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			// This reads the component's enabled flag, which is separate from the GameObject's
			// active state above.
			return null!=this.pageLoadingWaitEvt&&this.pageLoadingWaitEvt.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null!=this.pageLoadingWaitEvt)
			{
				this.pageLoadingWaitEvt.enabled=value;
			}
		}
	}
	public bool shopItemListGrid_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null!=this.shopItemListGrid&&this.shopItemListGrid.gameObject.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null!=this.shopItemListGrid)
			{
				this.shopItemListGrid.gameObject.SetActive(value);
			}
		}
	}
	public bool shopItemListGrid_enabled
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null!=this.shopItemListGrid&&this.shopItemListGrid.enabled;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			if (null!=this.shopItemListGrid)
			{
				this.shopItemListGrid.enabled=value;
			}
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void shopItemListGrid_Reposition()
	{
		// Repositioning is skipped quietly when no grid is available.
		if (null!=this.shopItemListGrid)
		{
			this.shopItemListGrid.Reposition();
		}
	}
	public bool shopPageGO_Active
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return null!=this.shopPageGO&&this.shopPageGO.activeSelf;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set
		{
			// When no object is available, the assignment is ignored.
			if (null!=this.shopPageGO)
			{
				this.shopPageGO.SetActive(value);
			}
		}
	}
}
