/*
 * Binds a jigsaw help-book UI hierarchy to typed accessors. Init activates the given root, scans
 * every UIProgramData beneath it (inactive ones included), and matches each export's VariableName
 * against four stored name strings, keeping either the exported component or the GameObject
 * holding that UIProgramData. Getters fall back to DefaultUIData placeholder objects when nothing
 * was bound, so the Active, enabled and Reposition wrappers act on a placeholder instead of
 * failing. Delete destroys the bound help-book root unless it is the default placeholder.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class jigsawHelpBook_UIData
{
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root binds nothing, and every getter later falls back to its default object.
		if (null == InRoot)
        {
            return;
        }

        // The root stays active after Init, even when no UIProgramData is found below it.
        InRoot.SetActive(true);

        UIProgramData[] dataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == dataList || dataList.Length < 1)
        {
            return;
        }

        for (var i=0; i<dataList.Length; ++i)
        {
            var data = dataList[i];
            // Holders with no exports are skipped, so a hierarchy without matches leaves all four
            // fields null.
            if (null == data || null == data.ExportData || data.ExportData.Length <= 0)
            {
                continue;
            }
            
            // Names are compared by exact string equality; if two exports share a name, the later
            // one in traversal order overwrites the earlier binding.
            for (var j=0; j<data.ExportData.Length; ++j)
            {
                var export = data.ExportData[j];
                if (null == export)
                {
                    continue;
                }
                if (dragPanel_helpBook_Name == export.VariableName)
                {
					// The as cast yields null when the exported component is another type, and the
					// getter then substitutes the default panel.
					_dragPanel_helpBook = export.UIComponent as UIDraggablePanel;
                    continue;
                }
                if (grid_helpBook_Name == export.VariableName)
                {
					_grid_helpBook = export.UIComponent as UIGrid;
                    continue;
                }
                if (itemGO_helpBook_Name == export.VariableName)
                {
					// This stores the GameObject carrying the UIProgramData, not the exported
					// component, so the binding is the holder's own object.
					_itemGO_helpBook = data.gameObject;
                    continue;
                }
                if (jigsawHelpBookGO_Name == export.VariableName)
                {
					_jigsawHelpBookGO = data.gameObject;
                    continue;
                }
            }
        }
	}
    [MethodImpl(MethodImplOptions.NoInlining)]
	public void Delete()
	{
		// Reading the property here caches the default object when nothing was bound; the
		// comparison then keeps that placeholder from being destroyed.
		if (null != jigsawHelpBookGO)
        {
            if (DefaultUIData.GetDefaultObject() != jigsawHelpBookGO)
            {
		        GameObject.DestroyImmediate(jigsawHelpBookGO);
            }
        }
	}
    private string dragPanel_helpBook_Name = "dragPanel_helpBook";	/// 可拖动面板
    private UIDraggablePanel _dragPanel_helpBook = null;
	public UIDraggablePanel dragPanel_helpBook
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The default is fetched once and cached, so later reads return the same placeholder
            // until Init assigns a real panel.
            if (null == _dragPanel_helpBook)
            {
                _dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _dragPanel_helpBook;
        }
    }

    public bool dragPanel_helpBook_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reports only this object's own flag, so it can be true while a parent is
            // inactive and the panel is hidden.
            return null != dragPanel_helpBook && dragPanel_helpBook.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != dragPanel_helpBook)
            {
                dragPanel_helpBook.gameObject.SetActive(value);
            }
        }
    }

    public bool dragPanel_helpBook_enabled
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != dragPanel_helpBook && dragPanel_helpBook.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Toggling enabled affects only the component's behaviour; the GameObject stays active
            // or inactive as before.
            if (null != dragPanel_helpBook)
            {
                dragPanel_helpBook.enabled = value;
            }
        }
    }
    private string grid_helpBook_Name = "grid_helpBook";	/// 列表间隔
    private UIGrid _grid_helpBook = null;
	public UIGrid grid_helpBook
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _grid_helpBook)
            {
                // As with the panel, an unbound grid is replaced by a cached default UIGrid, so
                // the wrappers below never see null unless DefaultUIData returns null.
                _grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _grid_helpBook;
        }
    }

    public bool grid_helpBook_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != grid_helpBook && grid_helpBook.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.gameObject.SetActive(value);
            }
        }
    }

    public bool grid_helpBook_enabled
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != grid_helpBook && grid_helpBook.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != grid_helpBook)
            {
                grid_helpBook.enabled = value;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void grid_helpBook_Reposition()
	{
        // Reposition is forwarded to the grid, which may be the default placeholder when nothing
        // named grid_helpBook was bound.
        if (null != grid_helpBook)
        {
            grid_helpBook.Reposition();
        }
    }
    private string itemGO_helpBook_Name = "itemGO_helpBook";	/// 物品信息
    private GameObject _itemGO_helpBook = null;
	public GameObject itemGO_helpBook
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _itemGO_helpBook)
            {
                // The untyped default object is used here, the same kind of placeholder that
                // Delete checks against.
                _itemGO_helpBook = DefaultUIData.GetDefaultObject();
            }
            return _itemGO_helpBook;
        }
    }

    public bool itemGO_helpBook_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != itemGO_helpBook && itemGO_helpBook.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemGO_helpBook)
            {
                itemGO_helpBook.SetActive(value);
            }
        }
    }
    private string jigsawHelpBookGO_Name = "jigsawHelpBookGO";	/// 拼图帮助界面
    private GameObject _jigsawHelpBookGO = null;
	public GameObject jigsawHelpBookGO
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _jigsawHelpBookGO)
            {
                // Delete relies on this fallback: an unbound root resolves to the default object,
                // which Delete then leaves intact.
                _jigsawHelpBookGO = DefaultUIData.GetDefaultObject();
            }
            return _jigsawHelpBookGO;
        }
    }

    public bool jigsawHelpBookGO_Active
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != jigsawHelpBookGO && jigsawHelpBookGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != jigsawHelpBookGO)
            {
                jigsawHelpBookGO.SetActive(value);
            }
        }
    }
};
