/*
 * Binds the help-book panel's draggable panel, grid and two container objects from a prefab, then
 * wraps them in null-guarded accessors. Init activates the root, scans every UIProgramData under
 * it, inactive ones included, and matches each export entry's VariableName against the stored
 * names. The draggable panel and grid come from the entry's UIComponent. The two GameObject fields
 * take the object carrying the UIProgramData. Unbound fields fall back to DefaultUIData defaults
 * through lazy getters, and Delete destroys helpBookGO unless it is that default.
 */
using UnityEngine;
/// <summary>
/// 文 件 名:  RedPacketHelpBook_UIData.cs
/// 版    本:  1.0
/// 日    期:  2018-8-7
/// 打包时间:  2018.08.08 17:19:19
/// 接口列表:
/// Init
/// Delete
/// 
/// 
/// 类列表：
/// RedPacketHelpBook_UIData
///
/// </summary>

public class RedPacketHelpBook_UIData
{
    #region  数据

	/// <summary>
	/// These names must equal export VariableNames exactly; matching uses case-sensitive ordinal
	/// equality.
	/// </summary>
	private string dragPanel_helpBook_Name = "dragPanel_helpBook";
    private UIDraggablePanel _dragPanel_helpBook;

	private string grid_helpBook_Name = "grid_helpBook";
    private UIGrid _grid_helpBook;

	private string helpBookGO_Name = "helpBookGO";
    private GameObject _helpBookGO;

	private string itemGO_helpBook_Name = "itemGO_helpBook";
    private GameObject _itemGO_helpBook;

    public UIDraggablePanel dragPanel_helpBook
    {
        get
        {
            if (null == _dragPanel_helpBook)
            {
                // A failed `as` cast in Init also leaves the field null, so a component of the
                // wrong type ends up replaced by the default UIDraggablePanel here.
                _dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _dragPanel_helpBook;
        }
    }


    public UIGrid grid_helpBook
    {
        get
        {
            if (null == _grid_helpBook)
            {
                _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _grid_helpBook;
        }
    }


    public GameObject helpBookGO
    {
        get
        {
            if (null == _helpBookGO)
            {
                _helpBookGO = DefaultUIData.GetDefaultObject();
            }
            return _helpBookGO;
        }
    }


    public GameObject itemGO_helpBook
    {
        get
        {
            if (null == _itemGO_helpBook)
            {
                _itemGO_helpBook = DefaultUIData.GetDefaultObject();
            }
            return _itemGO_helpBook;
        }
    }


	#endregion

	#region  接口封装

	public void Init( GameObject InRoot )
	{
        if (null == InRoot)
        {
            return;
        }
        // The root stays active after Init, and a null root leaves every field on its default
        // fallback.
        InRoot.SetActive( true );
        UIProgramData[] UIProgramDatas =  InRoot.GetComponentsInChildren<UIProgramData>( true );
        if (null != UIProgramDatas && UIProgramDatas.Length >= 1)
        {
            for (int n = 0; n < UIProgramDatas.Length; ++n)
            {
                UIProgramData tmpUIProgramData = UIProgramDatas[n];
                if (null != tmpUIProgramData.ExportData && tmpUIProgramData.ExportData.Length > 0)
                {
                    for (int tmpidx = 0; tmpidx < tmpUIProgramData.ExportData.Length; ++tmpidx)
                    {
                        UIExportData tmpExportData = tmpUIProgramData.ExportData[tmpidx];
                        // Null export entries are skipped. For duplicate names, the entry met last
                        // during the child traversal wins.
                        if (null == tmpExportData)
                        {
                            continue;
                        }
                        else if ( dragPanel_helpBook_Name == tmpExportData.VariableName)
                        {
                            _dragPanel_helpBook = tmpExportData.UIComponent as UIDraggablePanel;
                        }
                        else if ( grid_helpBook_Name == tmpExportData.VariableName)
                        {
                            _grid_helpBook = tmpExportData.UIComponent as UIGrid;
                        }
                        else if ( helpBookGO_Name == tmpExportData.VariableName)
                        {
                            // helpBookGO and itemGO_helpBook store the UIProgramData's own
                            // GameObject, ignoring the entry's UIComponent.
                            _helpBookGO = tmpUIProgramData.gameObject;
                        }
                        else if ( itemGO_helpBook_Name == tmpExportData.VariableName)
                        {
                            _itemGO_helpBook = tmpUIProgramData.gameObject;
                        }
                    }
                }
            }
        }
    }

	public void Delete()
	{
        // Going through the getter means an unbound field yields the default object, which the
        // comparison below refuses to destroy. Only helpBookGO is destroyed here, and it goes
        // immediately, not at frame end.
        if ( null != helpBookGO )
        {
	        if ( DefaultUIData.GetDefaultObject() != helpBookGO )
                GameObject.DestroyImmediate( helpBookGO ); 
        }
    }


    public bool dragPanel_helpBook_Active
    {
        get
        {
            // activeSelf ignores parents, so this can be true while the panel is hidden by an
            // inactive ancestor.
            return null != dragPanel_helpBook && dragPanel_helpBook.gameObject.activeSelf;
        }
        set
        {
            if( null != dragPanel_helpBook )
                dragPanel_helpBook.gameObject.SetActive( value );
        }
    }
    public bool dragPanel_helpBook_enabled
    {
        get
        {
            return null != dragPanel_helpBook && dragPanel_helpBook.enabled;
        }
        set
        {
            if( null != dragPanel_helpBook )
                dragPanel_helpBook.enabled = value;
        }
    }
    public bool grid_helpBook_Active
    {
        get
        {
            return null != grid_helpBook && grid_helpBook.gameObject.activeSelf;
        }
        set
        {
            if( null != grid_helpBook )
                grid_helpBook.gameObject.SetActive( value );
        }
    }
    public bool grid_helpBook_enabled
    {
        get
        {
            return null != grid_helpBook && grid_helpBook.enabled;
        }
        set
        {
            if( null != grid_helpBook )
                grid_helpBook.enabled = value;
        }
    }
    /// <summary>
    /// UIGrid.Reposition re-lays out the grid's child transforms. When unbound it runs on the
    /// default grid instead, so nothing on the real panel moves.
    /// </summary>
    public void grid_helpBook_Reposition()
    {
        if( null != grid_helpBook )
            grid_helpBook.Reposition( );
    }
    public bool helpBookGO_Active
    {
        get
        {
            return null != helpBookGO && helpBookGO.activeSelf;
        }
        set
        {
            if( null != helpBookGO )
                helpBookGO.SetActive( value );
        }
    }
    public bool itemGO_helpBook_Active
    {
        get
        {
            // Before Init, or without a matching entry, this reads and writes the shared default
            // object rather than the item container.
            return null != itemGO_helpBook && itemGO_helpBook.activeSelf;
        }
        set
        {
            if( null != itemGO_helpBook )
                itemGO_helpBook.SetActive( value );
        }
    }

    #endregion
}
