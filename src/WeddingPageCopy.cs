/*
 * Binds a wedding list page's grid and loading indicator from a UI hierarchy and exposes them to
 * the list-page hooks inherited from CommonListPageCopy. Init scans every UIProgramData under a
 * root and matches each export's VariableName against the stored names to fill the backing fields.
 * Getters fall back to DefaultUIData when a field is still null. The _Active, _enabled and
 * _Reposition wrappers do nothing when the object is null, and the overrides drive them.
 */
using UnityEngine;

public class WeddingPageCopy : CommonListPageCopy { 


	/// <summary>
	/// GameObject's Name : weddingGrid
	/// </summary>
	private string weddingGrid_Name = "weddingGrid"; 
	/// <summary>
	/// Filled by Init, or on first read of weddingGrid from DefaultUIData. Init assigns it
	/// directly, so a later Init replaces a default fetched earlier.
	/// </summary>
	private UIGrid _weddingGrid ;
	public UIGrid weddingGrid { 
		get{ 
			if(null == _weddingGrid)_weddingGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			return _weddingGrid ; 
		} 
	}
	
	/// <summary>
	/// GameObject's Name : weddingListItem
	/// </summary>
	public CommonWeddingItemCopy weddingListItem ; 

	/// <summary>
	/// GameObject's Name : weddingLoadingObj
	/// </summary>
	private string weddingLoadingObj_Name = "weddingLoadingObj"; 
	private GameObject _weddingLoadingObj ;
	public GameObject weddingLoadingObj { 
		get{ 
			if(null == _weddingLoadingObj)_weddingLoadingObj = DefaultUIData.GetDefaultObject();
			return _weddingLoadingObj ; 
		} 
	}
	
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
			return;
		InRoot.SetActive(true);
		// includeInactive is true, so exports under hidden children are found. If several exports
		// share a name, the last one scanned wins.
		UIProgramData[] ArrayPrograms = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(null == ArrayPrograms || ArrayPrograms.Length < 1)
			return ;
		for(int index = 0 ; index < ArrayPrograms.Length ; ++index)
		{
			UIProgramData XmlProgramData = ArrayPrograms[index] ; 
			if(null == XmlProgramData.ExportData || XmlProgramData.ExportData.Length <= 0)
				continue;
			for(int ExportIndex =  0 ; ExportIndex < XmlProgramData.ExportData.Length ; ++ExportIndex)
			{
				UIExportData Export = XmlProgramData.ExportData[ExportIndex] ; 
				if(null == Export)
					continue ;
				if(weddingGrid_Name == Export.VariableName)
				{
					_weddingGrid = Export.UIComponent as UIGrid; 
					continue;
				}
				if(weddingLoadingObj_Name == Export.VariableName)
				{
					// This takes the GameObject carrying the UIProgramData, not the export's
					// UIComponent.
					_weddingLoadingObj = XmlProgramData.gameObject; 
					continue;
				}
			}
		}
	}
	
	/// <summary>
	/// CSharp property of the GameObject which named weddingGrid 

	/// <summary>   
	public bool weddingGrid_Active {
		get {
			if(null != weddingGrid )
				return weddingGrid.gameObject.activeSelf ;
			return false ; 
		}
		set {
			if(null != weddingGrid)
				weddingGrid.gameObject.SetActive(value) ;
		}
	}
	
	public bool weddingGrid_enabled {
		get {
			if(null != weddingGrid )
				return weddingGrid.enabled ;
			return false ; 
		}
		set {
			if(null != weddingGrid)
				weddingGrid.enabled = value ;
		}
	}
	
	public void weddingGrid_Reposition()
	{
		if(null != weddingGrid ) 
			weddingGrid.Reposition();
	}


	/// <summary>
	/// CSharp property of the GameObject which named weddingLoadingObj 
	/// <summary>   
	public bool weddingLoadingObj_Active {
		get {
			if(null != weddingLoadingObj )
				return weddingLoadingObj.activeSelf ;
			return false ; 
		}
		set {
			if(null != weddingLoadingObj)
				weddingLoadingObj.SetActive(value) ;
		}
	}

	public override void OnShowLoading (bool bShow)
	{ 
		// Goes through the property, so a null loading object is ignored.
		weddingLoadingObj_Active = bShow;
	} 

	public override void OnDelete ()
	{
	}
	
	public override void OnSetPageObjectName (string szName)
	{
		// Reads the weddingGrid getter, so a default grid is fetched if Init bound nothing.
		weddingGrid.name = szName;	
	}
	
	public override void OnRepositionChild ()
	{
		weddingGrid_Reposition();
	}
}
