/*
 * Binds a social action panel's UI to three exported slots: a UIGrid, an item GameObject and the
 * panel's root GameObject. Init walks every UIProgramData under a root and assigns each export to
 * a slot by comparing its VariableName with the name fields. Getters substitute a cached
 * DefaultUIData object for unfilled slots, and the toggle, reposition and Delete members all go
 * through those getters. Delete destroys only the panel object.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SocialActionPanel_UIData
{
    /// <summary>
    /// These name fields are the keys Init matches against export VariableNames, one per slot.
    /// </summary>
    private String actionGrid_Name = "actionGrid";
    private UIGrid _actionGrid;
    private String actionItemGO_Name = "actionItemGO";
    private UnityEngine.GameObject _actionItemGO;
    private String socialActionPanelGO_Name;
    private UnityEngine.GameObject _socialActionPanelGO;
#region Properties
    public UIGrid actionGrid
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
		get 
        { 
            // The default UIGrid is cached in the field, so every later read without an Init match
            // returns the same fallback instance.
            if( null == _actionGrid ) {
                _actionGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _actionGrid; 
        }
    }

    public UnityEngine.GameObject actionItemGO
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
		get 
        { 
            if( null == _actionItemGO ) {
                _actionItemGO = DefaultUIData.GetDefaultObject();
            }
            return _actionItemGO; 
        }
    }

    public UnityEngine.GameObject socialActionPanelGO
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
		get 
        { 
            if( null == _socialActionPanelGO ) {
                _socialActionPanelGO = DefaultUIData.GetDefaultObject();
            }
            return _socialActionPanelGO; 
        }
    }
#endregion Properties
#region Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init( UnityEngine.GameObject InRoot )
    {
        if ( null == InRoot ) {
            return ;
        }

        // The root is activated first, which leaves the panel visible once binding completes.
        InRoot.SetActive( true );
        // Including inactive children means hidden rows or templates are bound too.
        UIProgramData[] arrUIProgramData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if ( arrUIProgramData == null || arrUIProgramData.Length < 1 ) {
            return ;
        }
        for (int i = 0; i < arrUIProgramData.Length; ++i) {
            UIProgramData objUIProgramData = arrUIProgramData[i];
            if (objUIProgramData.ExportData == null || objUIProgramData.ExportData.Length <= 0 ) {
                continue;
            }
            for (int j = 0; j < objUIProgramData.ExportData.Length; ++j) {
                UIExportData objUIExportData = objUIProgramData.ExportData[j];
                if ( objUIExportData == null ) {
                    continue;
                }

                // The else-if chain gives each export at most one slot, checked in the order grid,
                // item, panel.
                if (actionGrid_Name == objUIExportData.VariableName) {
                    _actionGrid = objUIExportData.UIComponent as UIGrid;
                }
                else if (actionItemGO_Name == objUIExportData.VariableName) {
                    // The slot holds the GameObject carrying the UIProgramData, not the exported
                    // component itself.
                    _actionItemGO = objUIProgramData.gameObject;
                }
                else if (socialActionPanelGO_Name == objUIExportData.VariableName) {
                    _socialActionPanelGO = objUIProgramData.gameObject;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Skipping the default object protects the shared fallback, and reading through the getter
        // means an unbound panel only ever reaches the default here.
        if ( null != socialActionPanelGO && DefaultUIData.GetDefaultObject() != socialActionPanelGO ) {
            GameObject.DestroyImmediate(socialActionPanelGO);
        }
    }
#endregion Methods
#region Properties
    public bool actionGrid_Active
    {
        // Reports the grid object's own active flag, which stays true even when a parent is
        // hidden.
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionGrid && actionGrid.gameObject.activeSelf); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionGrid ) actionGrid.gameObject.SetActive( value );}
    }

    public bool actionGrid_enabled
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionGrid && actionGrid.enabled); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionGrid ) actionGrid.enabled = value;}
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public void actionGrid_Reposition()
    {
        if( null != actionGrid ) actionGrid.Reposition();
    }

    public bool actionItemGO_Active
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionItemGO && actionItemGO.activeSelf); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionItemGO ) actionItemGO.SetActive( value );}
    }

    public bool socialActionPanelGO_Active
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != socialActionPanelGO && socialActionPanelGO.activeSelf); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != socialActionPanelGO ) socialActionPanelGO.SetActive( value );}
    }
    #endregion Properties
}
