/*
 * Binds the help-book panel's UI objects by name under a given root and exposes them with
 * null-guarded shortcuts. Init scans every UIProgramData under the root and copies each matching
 * export into a private backing field. Each public getter returns that field, or caches
 * DefaultUIData's fallback object when nothing was bound. The flag, enabled and reposition members
 * read and write through those getters. Delete destroys the bound root object unless it is the
 * fallback object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class signInHelpBook_UIData
{
    /// <summary>
    /// Each *_Name string is the key that Init compares against UIExportData.VariableName. Editing
    /// the text unbinds that field, and its getter then falls back to the DefaultUIData object.
    /// </summary>
    private string dragPanel_helpBook_Name = "dragPanel_helpBook";
    /// <summary>
    /// Returns the panel bound by Init. If none was bound, or the bound one has been destroyed
    /// (Unity's == reports destroyed objects as null), it caches DefaultUIData's object in the
    /// field and returns that instead.
    /// </summary>
    public UIDraggablePanel dragPanel_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._dragPanel_helpBook)
            {
                this._dragPanel_helpBook = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return this._dragPanel_helpBook;
        }
    }

    /// <summary>
    /// Stays null until Init binds it or the getter stores the fallback object.
    /// </summary>
    private UIDraggablePanel _dragPanel_helpBook = null;

    private string grid_helpBook_Name = "grid_helpBook";
    public UIGrid grid_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._grid_helpBook)
            {
                this._grid_helpBook = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return this._grid_helpBook;
        }
    }

    private UIGrid _grid_helpBook = null;

    private string itemGO_helpBook_Name = "itemGO_helpBook";
    /// <summary>
    /// Unlike the component fields, this is the GameObject that carries the matching UIProgramData,
    /// not the exported UIComponent.
    /// </summary>
    public UnityEngine.GameObject itemGO_helpBook
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._itemGO_helpBook)
            {
                this._itemGO_helpBook = DefaultUIData.GetDefaultObject();
            }
            return this._itemGO_helpBook;
        }
    }

    private UnityEngine.GameObject _itemGO_helpBook = null;

    private string signInHelpBookGO_Name = "signInHelpBookGO";
    /// <summary>
    /// Also a GameObject taken from the UIProgramData holder. Delete destroys this object.
    /// </summary>
    public UnityEngine.GameObject signInHelpBookGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null == this._signInHelpBookGO)
            {
                this._signInHelpBookGO = DefaultUIData.GetDefaultObject();
            }
            return this._signInHelpBookGO;
        }
    }

    private UnityEngine.GameObject _signInHelpBookGO = null;

    /// <summary>
    /// Must run before the getters are used to get real objects, since a getter that runs first
    /// caches the fallback. Running it again rebinds any names it finds and keeps the earlier
    /// values for names it does not find.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot)
    {
        if (null == InRoot)
            return;
        // The root is switched on as a side effect. Passing true to GetComponentsInChildren also
        // collects components on inactive descendants.
        InRoot.SetActive(true);
        UIProgramData[] componentsInChildren = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData under the root, every field keeps its earlier value, so the
        // getters fall back unless something was already bound.
        if (componentsInChildren == null || componentsInChildren.Length < 1)
            return;
        for (int index = 0; index < componentsInChildren.Length; ++index)
        {
            UIProgramData uiProgramData = componentsInChildren[index];
            // Components with a null or empty ExportData array add nothing.
            if (uiProgramData.ExportData != null && uiProgramData.ExportData.Length > 0)
            {
                for (int exportIndex = 0; exportIndex < uiProgramData.ExportData.Length; ++exportIndex)
                {
                    UIExportData exportData = uiProgramData.ExportData[exportIndex];
                    if (exportData != null)
                    {
                        // Each entry sets at most one field, the first name it equals. If two
                        // entries share a name, the one visited later overwrites the first. The as
                        // cast gives null on a type mismatch, which leaves the getter to fall
                        // back.
                        if (this.dragPanel_helpBook_Name == exportData.VariableName)
                            this._dragPanel_helpBook = exportData.UIComponent as UIDraggablePanel;
                        else if (this.grid_helpBook_Name == exportData.VariableName)
                            this._grid_helpBook = exportData.UIComponent as UIGrid;
                        else if (this.itemGO_helpBook_Name == exportData.VariableName)
                            this._itemGO_helpBook = uiProgramData.gameObject;
                        else if (this.signInHelpBookGO_Name == exportData.VariableName)
                            this._signInHelpBookGO = uiProgramData.gameObject;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Destroys the bound signInHelpBookGO at once with DestroyImmediate, not at the end of the
    /// frame. After that the field compares equal to null, so the next read returns the fallback.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Skips the destroy when the object is null or is the same object DefaultUIData returns,
        // so the fallback is never destroyed.
        if (!(null != this.signInHelpBookGO) || !(DefaultUIData.GetDefaultObject() != this.signInHelpBookGO))
            return;
        UnityEngine.Object.DestroyImmediate(this.signInHelpBookGO);
    }

    /// <summary>
    /// activeSelf is the object's own flag, so this can read true while a parent is inactive. The
    /// setter switches the whole GameObject, while dragPanel_helpBook_enabled switches only the
    /// component. When the getter yields null, reads give false and writes are ignored.
    /// </summary>
    public bool dragPanel_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.dragPanel_helpBook)
                return this.dragPanel_helpBook.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.dragPanel_helpBook))
                return;
            this.dragPanel_helpBook.gameObject.SetActive(value);
        }
    }

    public bool dragPanel_helpBook_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.dragPanel_helpBook)
                return this.dragPanel_helpBook.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.dragPanel_helpBook))
                return;
            this.dragPanel_helpBook.enabled = value;
        }
    }

    public bool grid_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.grid_helpBook)
                return this.grid_helpBook.gameObject.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.grid_helpBook))
                return;
            this.grid_helpBook.gameObject.SetActive(value);
        }
    }

    public bool grid_helpBook_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.grid_helpBook)
                return this.grid_helpBook.enabled;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.grid_helpBook))
                return;
            this.grid_helpBook.enabled = value;
        }
    }

    /// <summary>
    /// Asks the grid to lay out its children again. Does nothing when the getter yields null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void grid_helpBook_Reposition()
    {
        if (!(null != this.grid_helpBook))
            return;
        this.grid_helpBook.Reposition();
    }

    /// <summary>
    /// Reads and writes the holder GameObject's own flag directly, because this field is a
    /// GameObject and not a component.
    /// </summary>
    public bool itemGO_helpBook_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.itemGO_helpBook)
                return this.itemGO_helpBook.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.itemGO_helpBook))
                return;
            this.itemGO_helpBook.SetActive(value);
        }
    }

    /// <summary>
    /// Switches the root object that Delete would destroy, which hides it without destroying it.
    /// </summary>
    public bool signInHelpBookGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get
        {
            if (null != this.signInHelpBookGO)
                return this.signInHelpBookGO.activeSelf;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] set
        {
            if (!(null != this.signInHelpBookGO))
                return;
            this.signInHelpBookGO.SetActive(value);
        }
    }
}
