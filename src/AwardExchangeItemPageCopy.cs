/// <summary>
/// Binds named UI pieces found under a root object to typed fields, then exposes null-guarded
/// toggles for them. Init walks every UIProgramData below the root, inactive ones included, and
/// stores each export whose variable name matches a field. Any field still unset is filled lazily
/// from DefaultUIData when it is first read. The wrapper properties and Delete all read through
/// those lazy getters, so they can be called before Init or when Init finds nothing.
/// </summary>
public class AwardExchangeItemPageCopy {
	string changeListGrid_Name = "changeListGrid";
	UIGrid _changeListGrid;
	string itemPage_Name;
	UnityEngine.GameObject _itemPage;
	string loading_Name;
	LoadingWaitEvent _loading;
	public UIGrid changeListGrid { 
		get { 
			if(null == _changeListGrid)
				_changeListGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			return _changeListGrid;
		}
	}
	public UnityEngine.GameObject itemPage { 
		get { 
			if(null == _itemPage)
				_itemPage = DefaultUIData.GetDefaultObject();
			return _itemPage;
		}
	}
	public LoadingWaitEvent loading { 
		get { 
			if(null == _loading)
				_loading = DefaultUIData.GetDefaultObject<LoadingWaitEvent>();
			return _loading;
		}
	}
	
	public void 
	Init(UnityEngine.GameObject InRoot){
		if(null == InRoot)
			return;
		
		InRoot.SetActive(true);
		
		// Passing true includes inactive children, so exports on hidden objects are still bound.
		UIProgramData[] pd = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(pd == null || pd.Length < 1)
			return;
		
		for(int i=0; i<pd.Length; i++){
			UIProgramData tpd = pd[i];
			if(tpd.ExportData == null || tpd.ExportData.Length <= 0)
				continue;
			for(int j=0; j<tpd.ExportData.Length; j++){
				UIExportData ED = tpd.ExportData[j];
				if(ED == null)
					continue;
				if(ED.VariableName == changeListGrid_Name)
					_changeListGrid = ED.UIComponent as UIGrid;
				else if(ED.VariableName == itemPage_Name)
					_itemPage = tpd.gameObject;
				else if(ED.VariableName == loading_Name)
					_loading = ED.UIComponent as LoadingWaitEvent;
			}
		}
	}
	
	public void 
	Delete(){
		// Reading itemPage can itself assign the default object, so this comparison keeps Delete
		// from destroying that default.
		if(null != itemPage && DefaultUIData.GetDefaultObject () != itemPage){
			UnityEngine.Object.DestroyImmediate(itemPage);
		}
	}

	public bool changeListGrid_Active{
		// Each wrapper checks the getter for null first, so a missing element reads as false and
		// writes to it are ignored.
		get{return (null != changeListGrid) && changeListGrid.gameObject.activeSelf;}
		set{ if(null != changeListGrid) changeListGrid.gameObject.SetActive(value);}
	}

	public bool changeListGrid_enabled{
		get{return (null != changeListGrid) && changeListGrid.enabled;}
		set{ if(null != changeListGrid) changeListGrid.enabled = value;}
	}
	public void changeListGrid_Reposition(){
		if(null != changeListGrid)
			changeListGrid.Reposition();
	}
	public bool itemPage_Active{
		get{return (null != itemPage) && itemPage.activeSelf;}
		set{ if(null != itemPage) itemPage.SetActive(value);}
	}

	public bool loading_Active{
		get{return (null != loading) && loading.gameObject.activeSelf;}
		set{ if(null != loading) loading.gameObject.SetActive(value);}
	}

	public bool loading_enabled{
		get{return (null != loading) && loading.enabled;}
		set{ if(null != loading) loading.enabled = value;}
	}
}
