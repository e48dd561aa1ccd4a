/*
 * Binds the grid objects of one page of the guild task ranking list and serves the page hooks of
 * CommonListPageCopy. Init scans the page's UIProgramData exports and stores PageGrid,
 * PageGridCopy and TaskPageGrid. Any of these left unbound falls back to
 * DefaultUIData.GetDefaultObject on its first read. OnSetPageObjectName renames the PageGridCopy
 * root and OnRepositionChild re-lays out PageGrid only, while the loading and delete hooks do
 * nothing.
 */
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;
public class GuildTaskRankPageCopy  : CommonListPageCopy
{
	#region Fields
 	/// <summary>
 	/// These names must match the exports' VariableName. PageGridCopy is matched to the exporting
 	/// GameObject, and the two grids to their UIGrid components.
 	/// </summary>
 	private string PageGrid_Name = "PageGrid";
	private UIGrid _PageGrid;
 	private string PageGridCopy_Name = "PageGridCopy";
	private GameObject _PageGridCopy;
 	private string TaskPageGrid_Name = "TaskPageGrid";
	private UIGrid _TaskPageGrid;

	#endregion
	#region Properties
	    public UIGrid PageGrid
    {
        get
        {
            if(null == _PageGrid)
            {
                _PageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _PageGrid;
        }
    }

    public GameObject PageGridCopy
    {
        get
        {
            if(null == _PageGridCopy)
            {
                _PageGridCopy = DefaultUIData.GetDefaultObject();
            }
            return _PageGridCopy;
        }
    }

    public UIGrid TaskPageGrid
    {
        get
        {
            if(null == _TaskPageGrid)
            {
                _TaskPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _TaskPageGrid;
        }
    }

	#endregion
	#region Methods
 	    /// <summary>
 	    /// Works like the row class's Init: the root is activated, inactive children are included,
 	    /// and a later export with the same name replaces an earlier one.
 	    /// </summary>
 	    public void Init(GameObject InRoot)
    {
        if(null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);

        UIProgramData[] datalist = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if(null == datalist || datalist.Length < 1)
        {
            return;
        }

        for(int i = 0; i < datalist.Length; ++i)
        {
            UIProgramData data = datalist[i];
            if(null == data.ExportData || data.ExportData.Length <= 0)
            {
                continue;
            }

            for(int j = 0; j < data.ExportData.Length; ++j)
            {
                UIExportData export = data.ExportData[j];
                if(null == export)
                {
                    continue;
                }

		 			if(PageGrid_Name == export.VariableName)
                		_PageGrid = export.UIComponent as UIGrid;
		 			else if(PageGridCopy_Name == export.VariableName)
                		_PageGridCopy = data.gameObject;
		 			else if(TaskPageGrid_Name == export.VariableName)
                		_TaskPageGrid = export.UIComponent as UIGrid;

			}
        }
    }
	#endregion

 	    /// <summary>
 	    /// Destroys the page root at once unless it resolved to DefaultUIData.GetDefaultObject().
 	    /// OnDelete below is empty and does not call this, so it runs only when called directly.
 	    /// </summary>
 	    public void Delete()
    {
        if(null != PageGridCopy && DefaultUIData.GetDefaultObject() != PageGridCopy)
        {
			UnityEngine.GameObject.DestroyImmediate(PageGridCopy);
        }
	}

 	    public bool PageGrid_Active
    {
        get
        {
            return null != PageGrid && PageGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != PageGrid)
            {
                PageGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool PageGrid_enabled
    {
        get
        {
            return null != PageGrid && PageGrid.enabled;
        }
        set
        {
            if(null != PageGrid)
            {
                PageGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Makes the UIGrid re-lay out its children. OnRepositionChild routes here, not to
    /// TaskPageGrid_Reposition.
    /// </summary>
    public void PageGrid_Reposition()
    {
        if(null != PageGrid)
        {
			PageGrid.Reposition();
        }
    }

 	    public bool PageGridCopy_Active
    {
        get
        {
            return null != PageGridCopy && PageGridCopy.activeSelf;
        }
        set
        {
            if(null != PageGridCopy)
            {
                PageGridCopy.SetActive(value);
            }
        }
    }

 	    public bool TaskPageGrid_Active
    {
        get
        {
            return null != TaskPageGrid && TaskPageGrid.gameObject.activeSelf;
        }
        set
        {
            if(null != TaskPageGrid)
            {
                TaskPageGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool TaskPageGrid_enabled
    {
        get
        {
            return null != TaskPageGrid && TaskPageGrid.enabled;
        }
        set
        {
            if(null != TaskPageGrid)
            {
                TaskPageGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Does the same null-guarded re-layout for TaskPageGrid, apart from PageGrid_Reposition.
    /// </summary>
    public void TaskPageGrid_Reposition()
    {
        if(null != TaskPageGrid)
        {
			TaskPageGrid.Reposition();
        }
    }

	/// <summary>
	/// Does nothing, so this page never shows or hides a loading indicator.
	/// </summary>
	public override void OnShowLoading (bool bShow)
	{
	}
	public override void OnDelete ()
	{
	}
	/// <summary>
	/// If Init bound no PageGridCopy, this renames the object returned by
	/// DefaultUIData.GetDefaultObject().
	/// </summary>
	public override void OnSetPageObjectName (string szName)
	{
		PageGridCopy.name = szName;
	}
	public override void OnRepositionChild ()
	{
		PageGrid_Reposition ();
	}
}
