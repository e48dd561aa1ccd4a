/*
 * Binds a social action item's UI to its exported slots: one GameObject and one UISprite icon.
 * Init scans the UIProgramData components under a root and stores the matches in private fields.
 * The lazy getters fall back to a DefaultUIData object when a slot is unset. All the wrapper
 * properties and Delete read through those getters, so they work on whichever object is current.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SocialActionItemCopy_UIData
{
    private String actionItemGO_Name;
    private UnityEngine.GameObject _actionItemGO;
    /// <summary>
    /// Init compares this against each export's VariableName to decide which export fills the icon
    /// slot.
    /// </summary>
    private String actionItemIcon_Name = "actionItemIcon";
    private UISprite _actionItemIcon;
#region Properties
    public UnityEngine.GameObject actionItemGO
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
		get 
        { 
            // An unfilled slot is replaced on first read by the shared default object and cached,
            // so a later Init match simply overwrites it.
            if( null == _actionItemGO ) {
                _actionItemGO = DefaultUIData.GetDefaultObject();
            }
            return _actionItemGO; 
        }
    }

    public UISprite actionItemIcon
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
		get 
        { 
            if( null == _actionItemIcon ) {
                _actionItemIcon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _actionItemIcon; 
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

        // The root is activated before the scan, so the bound objects start out live.
        InRoot.SetActive( true );
        // Passing true includes inactive descendants, so exports under hidden children are still
        // bound.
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

                // Matches overwrite earlier ones, so if several exports share a name, the last one
                // found in traversal order wins.
                if (actionItemGO_Name == objUIExportData.VariableName) {
                    _actionItemGO = objUIProgramData.gameObject;
                }
                else if (actionItemIcon_Name == objUIExportData.VariableName) {
                    // The as cast yields null for a non-UISprite component, for example a UILabel
                    // exported under this name, and the getter then falls back to the default
                    // UISprite.
                    _actionItemIcon = objUIExportData.UIComponent as UISprite;
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // The comparison keeps the shared default object from being destroyed; after destruction,
        // Unity's overloaded null check makes the getter hand out the default again.
        if ( null != actionItemGO && DefaultUIData.GetDefaultObject() != actionItemGO ) {
            GameObject.DestroyImmediate(actionItemGO);
        }
    }
#endregion Methods
#region Properties
    public bool actionItemGO_Active
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionItemGO && actionItemGO.activeSelf); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionItemGO ) actionItemGO.SetActive( value );}
    }

    public bool actionItemIcon_Active
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionItemIcon && actionItemIcon.gameObject.activeSelf); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionItemIcon ) actionItemIcon.gameObject.SetActive( value );}
    }

    public bool actionItemIcon_enabled
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return (null != actionItemIcon && actionItemIcon.enabled); }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionItemIcon ) actionItemIcon.enabled = value;}
    }

    public string actionItemIcon_spriteName
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        get{ return null != actionItemIcon ? actionItemIcon.spriteName : string.Empty; }
        [MethodImpl( MethodImplOptions.NoInlining )]
        set{ if( null != actionItemIcon ) actionItemIcon.spriteName = value;}
    }
    #endregion Properties
}
