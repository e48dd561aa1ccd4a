/*
 * Binds an item page UI hierarchy to typed handles by scanning exported UI data under a root, then
 * offers null-guarded helpers for showing, enabling and laying out its parts. Init fills the
 * cached fields from export entries whose variable names match the stored name strings. Any handle
 * still unfilled falls back to DefaultUIData's default object on first read. Delete destroys the
 * page only when it differs from that default.
 */
using UnityEngine;

public class ItemPageClass
{
    private string mItemPage_Name="mItemPage";
    
    private GameObject _mItemPage;
    
    public GameObject mItemPage
	{
		get
		{
			// Fallback for when Init found no match; the default is cached here, though a later
			// Init can still overwrite the field directly.
			if(null == _mItemPage)
			{
				_mItemPage = DefaultUIData.GetDefaultObject();
			}
			return _mItemPage;
		}
	}
    
    private string mItemPageGrid_Name="mItemPageGrid";
    
    private UIGrid _mItemPageGrid;
    
    public UIGrid mItemPageGrid
	{
		get
		{
			if(null == _mItemPageGrid)
			{
				_mItemPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
			}
			return _mItemPageGrid;
		}
	}
    
    private string mItemPageTabCtrl_Name="mItemPageTabCtrl";
    
    private UITabCrtl _mItemPageTabCtrl;
    
    public UITabCrtl mItemPageTabCtrl
	{
		get
		{
			if(null == _mItemPageTabCtrl)
			{
				_mItemPageTabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>();
			}
			return _mItemPageTabCtrl;
		}
	}
	
	public void Init(GameObject InRoot)
	{
		if(null == InRoot)
			return;
			
		InRoot.SetActive(true);
		// Passing true also collects UIProgramData on inactive descendants.
		UIProgramData[] mArrays = InRoot.GetComponentsInChildren<UIProgramData>(true);
		if(mArrays == null || mArrays.Length < 1)
			return;
			
		for(int i = 0; i < mArrays.Length; i++)
		{
			UIProgramData mProgram = mArrays[i];
			if(mProgram.ExportData == null || mProgram.ExportData.Length <= 0)
				continue;
			for(int j = 0; j < mProgram.ExportData.Length; j++)
			{
				UIExportData mExporter = mProgram.ExportData[j];
				if(mExporter == null)
					continue;
				// Exact string match; if several entries share a name, the last one scanned wins.
				// The page takes the owning GameObject, while grid and tab control take the
				// exported component cast with as, which gives null on a type mismatch.
				if(mItemPage_Name == mExporter.VariableName)
				{
					_mItemPage = mProgram.gameObject;
				}
				else if(mItemPageGrid_Name == mExporter.VariableName)
				{
					_mItemPageGrid = mExporter.UIComponent as UIGrid;
				}
				else if(mItemPageTabCtrl_Name == mExporter.VariableName)
				{
					_mItemPageTabCtrl = mExporter.UIComponent as UITabCrtl;
				}
			}
		}
	}
	
	public void Delete()
	{
		if(null != mItemPage)
		{
			// Skips the shared default object so it is never destroyed.
			if(DefaultUIData.GetDefaultObject() != mItemPage)
			{
				GameObject.DestroyImmediate(mItemPage);
			}
		}
	}
	
	public bool mItemPage_Active
	{
		get
		{
			// Reads activeSelf, the object's own flag, ignoring whether its parents are active.
			return null != mItemPage && mItemPage.activeSelf;
		}
		set
		{
			if(null != mItemPage)
			{
				mItemPage.SetActive(value);
			}
		}
	}
	
	public bool mItemPageGrid_Active
	{
		get
		{
			return null != mItemPageGrid && mItemPageGrid.gameObject.activeSelf;
		}
		set
		{
			if(null != mItemPageGrid)
			{
				mItemPageGrid.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mItemPageGrid_enabled
	{
		get
		{
			return null != mItemPageGrid && mItemPageGrid.enabled;
		}
		set
		{
			if(null != mItemPageGrid)
			{
				mItemPageGrid.enabled = value;
			}
		}
	}
	
	public void mItemPageGrid_Reposition()
	{
		if(null != mItemPageGrid)
		{
			mItemPageGrid.Reposition();
		}
	}
	
	public bool mItemPageTabCtrl_Active
	{
		get
		{
			return null != mItemPageTabCtrl && mItemPageTabCtrl.gameObject.activeSelf;
		}
		set
		{
			if(null != mItemPageTabCtrl)
			{
				mItemPageTabCtrl.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mItemPageTabCtrl_enabled
	{
		get
		{
			return null != mItemPageTabCtrl && mItemPageTabCtrl.enabled;
		}
		set
		{
			if(null != mItemPageTabCtrl)
			{
				mItemPageTabCtrl.enabled = value;
			}
		}
	}
}
