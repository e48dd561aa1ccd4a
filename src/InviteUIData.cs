/*
 * Binds named pieces of a UI hierarchy to typed fields and wraps each one in accessors that check
 * for null. Init walks every UIProgramData under a root and compares each export entry's
 * VariableName with the stored name strings. On a match it caches either the entry's UIComponent,
 * cast to the field's type, or, for plain GameObject entries, the GameObject carrying that
 * UIProgramData. Each public getter returns its cached value and, while that is null, asks
 * DefaultUIData.GetDefaultObject for one and keeps it. The _Active, _enabled and texture wrappers
 * all go through those getters, so anything not bound by Init is read and written on the fallback
 * object instead.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class InviteUIData
{

    /// <summary>
    /// Init sets this to its argument before any null check, so Init(null) clears it while leaving
    /// every cached field as it was; nothing else in the class reads it.
    /// </summary>
    public GameObject ObjectRoot;
#region -- MonoToScriptNoParamEvent ----

    /// <summary>
    /// Init compares this text with VariableName using exact string equality, so it has to match
    /// the exported name character for character or the field stays unbound and the getter falls
    /// back to the default object.
    /// </summary>
    private string backGroundMono_Name = "backGroundMono";
    private MonoToScriptNoParamEvent _backGroundMono;
    public MonoToScriptNoParamEvent backGroundMono
    {
        get
        {
            // The fallback is stored in the field, so later calls reuse it; if GetDefaultObject
            // returns null, the field stays null and the next access asks again.
            if( null == _backGroundMono ) { _backGroundMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); }
            return _backGroundMono;
        }
    }

    public bool backGroundMono_Active
    {
        // activeSelf is the object's own flag, so this can be true while a parent is inactive and
        // the object is not visible; it reads false when the getter yields null.
        get { return ( null != backGroundMono && backGroundMono.gameObject.activeSelf ); }
        // When the getter yields null the assignment is silently dropped rather than throwing.
        set{ if( null != backGroundMono ) backGroundMono.gameObject.SetActive( value );  } 
    }

    public bool backGroundMono_enabled
    {
        // This toggles only the component's own enabled flag; its GameObject stays active, unlike
        // backGroundMono_Active, which switches the whole object.
        get{ return ( null != backGroundMono && backGroundMono.enabled ); } 
        set{ if( null != backGroundMono ) backGroundMono.enabled = value; } 
    }
#endregion
#region -- UITabcrtlContents ----

    private string backGroundTabCtrl_Name = "backGroundTabCtrl";
    private UITabcrtlContents _backGroundTabCtrl;
    public UITabcrtlContents backGroundTabCtrl
    {
        get
        {
            if( null == _backGroundTabCtrl ) { _backGroundTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>(); }
            return _backGroundTabCtrl;
        }
    }

    public bool backGroundTabCtrl_Active
    {
        get { return ( null != backGroundTabCtrl && backGroundTabCtrl.gameObject.activeSelf ); }
        set{ if( null != backGroundTabCtrl ) backGroundTabCtrl.gameObject.SetActive( value );  } 
    }

    public bool backGroundTabCtrl_enabled
    {
        get{ return ( null != backGroundTabCtrl && backGroundTabCtrl.enabled ); } 
        set{ if( null != backGroundTabCtrl ) backGroundTabCtrl.enabled = value; } 
    }
#endregion
#region -- GameObject ----

    private string closeFriendTagObj_Name = "closeFriendTagObj";
    private GameObject _closeFriendTagObj;
    public GameObject closeFriendTagObj
    {
        get
        {
            // GameObject entries use the non-generic fallback; Unity's overloaded == also treats a
            // destroyed GameObject as null, so a destroyed cached object is swapped for the
            // default on the next access.
            if( null == _closeFriendTagObj ) { _closeFriendTagObj = DefaultUIData.GetDefaultObject(); }
            return _closeFriendTagObj;
        }
    }

    public bool closeFriendTagObj_Active
    {
        // GameObject entries get only an _Active wrapper because a GameObject has no enabled flag
        // of its own.
        get { return ( null != closeFriendTagObj && closeFriendTagObj.activeSelf ); }
        set{ if( null != closeFriendTagObj ) closeFriendTagObj.SetActive( value );  } 
    }
#endregion
#region -- UIDraggablePanel ----

    private string draggablePanel_Name = "draggablePanel";
    private UIDraggablePanel _draggablePanel;
    public UIDraggablePanel draggablePanel
    {
        get
        {
            // Like every other getter, this means a caller never has to test for null before the
            // _Active, _enabled or method wrappers, which do their own check.
            if( null == _draggablePanel ) { _draggablePanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); }
            return _draggablePanel;
        }
    }

    public bool draggablePanel_Active
    {
        get { return ( null != draggablePanel && draggablePanel.gameObject.activeSelf ); }
        set{ if( null != draggablePanel ) draggablePanel.gameObject.SetActive( value );  } 
    }

    public bool draggablePanel_enabled
    {
        get{ return ( null != draggablePanel && draggablePanel.enabled ); } 
        set{ if( null != draggablePanel ) draggablePanel.enabled = value; } 
    }
#endregion
#region -- GameObject ----

    private string friendTagObj_Name = "friendTagObj";
    private GameObject _friendTagObj;
    public GameObject friendTagObj
    {
        get
        {
            if( null == _friendTagObj ) { _friendTagObj = DefaultUIData.GetDefaultObject(); }
            return _friendTagObj;
        }
    }

    public bool friendTagObj_Active
    {
        get { return ( null != friendTagObj && friendTagObj.activeSelf ); }
        set{ if( null != friendTagObj ) friendTagObj.SetActive( value );  } 
    }
#endregion
#region -- UITexture ----

    private string headIcon_Name = "headIcon";
    private UITexture _headIcon;
    public UITexture headIcon
    {
        get
        {
            if( null == _headIcon ) { _headIcon = DefaultUIData.GetDefaultObject<UITexture>(); }
            return _headIcon;
        }
    }

    public bool headIcon_Active
    {
        get { return ( null != headIcon && headIcon.gameObject.activeSelf ); }
        set{ if( null != headIcon ) headIcon.gameObject.SetActive( value );  } 
    }

    public bool headIcon_enabled
    {
        get{ return ( null != headIcon && headIcon.enabled ); } 
        set{ if( null != headIcon ) headIcon.enabled = value; } 
    }

    public Texture headIcon_mainTexture
    {
        // Returns null instead of throwing when no headIcon is available, so callers must still
        // handle a null texture.
        get { if( null != headIcon ) { return headIcon.mainTexture; } return null; } 
        set{ if( null != headIcon ) headIcon.mainTexture = value; } 
    }

    public Texture headIcon_mainTextureAlpha
    {
        get { if( null != headIcon ) { return headIcon.mainTextureAlpha; } return null; } 
        // Writes through to headIcon's mainTextureAlpha under the same null guard as the
        // mainTexture wrapper.
        set{ if( null != headIcon ) headIcon.mainTextureAlpha = value; } 
    }
#endregion
#region -- UIGrid ----

    private string infoListGrid_Name = "infoListGrid";
    private UIGrid _infoListGrid;
    public UIGrid infoListGrid
    {
        get
        {
            if( null == _infoListGrid ) { _infoListGrid = DefaultUIData.GetDefaultObject<UIGrid>(); }
            return _infoListGrid;
        }
    }

    public bool infoListGrid_Active
    {
        get { return ( null != infoListGrid && infoListGrid.gameObject.activeSelf ); }
        set{ if( null != infoListGrid ) infoListGrid.gameObject.SetActive( value );  } 
    }

    public bool infoListGrid_enabled
    {
        get{ return ( null != infoListGrid && infoListGrid.enabled ); } 
        set{ if( null != infoListGrid ) infoListGrid.enabled = value; } 
    }

    /// <summary>
    /// NoInlining keeps this call as a separate method for the JIT; its behaviour is otherwise
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void infoListGrid_Reposition()
    { 
        // Reposition is forwarded only when a grid is available; otherwise the call does nothing.
        if( null != infoListGrid ) infoListGrid.Reposition();
    }
#endregion
#region -- GameObject ----

    private string infoStructureRootObj_Name = "infoStructureRootObj";
    private GameObject _infoStructureRootObj;
    public GameObject infoStructureRootObj
    {
        get
        {
            if( null == _infoStructureRootObj ) { _infoStructureRootObj = DefaultUIData.GetDefaultObject(); }
            // Follows the same lazy pattern: the first access before Init, or after Init found no
            // match, caches the default object.
            return _infoStructureRootObj;
        }
    }

    public bool infoStructureRootObj_Active
    {
        get { return ( null != infoStructureRootObj && infoStructureRootObj.activeSelf ); }
        set{ if( null != infoStructureRootObj ) infoStructureRootObj.SetActive( value );  } 
    }
#endregion
#region -- MonoToScriptNoParamEvent ----

    private string inviteBtnMono_Name = "inviteBtnMono";
    private MonoToScriptNoParamEvent _inviteBtnMono;
    public MonoToScriptNoParamEvent inviteBtnMono
    {
        get
        {
            if( null == _inviteBtnMono ) { _inviteBtnMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>(); }
            return _inviteBtnMono;
        }
    }

    public bool inviteBtnMono_Active
    {
        get { return ( null != inviteBtnMono && inviteBtnMono.gameObject.activeSelf ); }
        set{ if( null != inviteBtnMono ) inviteBtnMono.gameObject.SetActive( value );  } 
    }

    public bool inviteBtnMono_enabled
    {
        get{ return ( null != inviteBtnMono && inviteBtnMono.enabled ); } 
        set{ if( null != inviteBtnMono ) inviteBtnMono.enabled = value; } 
    }
#endregion
#region -- GameObject ----

    private string loverTagObj_Name = "loverTagObj";
    private GameObject _loverTagObj;
    public GameObject loverTagObj
    {
        get
        {
            if( null == _loverTagObj ) { _loverTagObj = DefaultUIData.GetDefaultObject(); }
            return _loverTagObj;
        }
    }

    public bool loverTagObj_Active
    {
        get { return ( null != loverTagObj && loverTagObj.activeSelf ); }
        set{ if( null != loverTagObj ) loverTagObj.SetActive( value );  } 
    }
#endregion
#region -- GameObject ----

    private string offLineObj_Name = "offLineObj";
    private GameObject _offLineObj;
    public GameObject offLineObj
    {
        get
        {
            if( null == _offLineObj ) { _offLineObj = DefaultUIData.GetDefaultObject(); }
            return _offLineObj;
        }
    }

    public bool offLineObj_Active
    {
        get { return ( null != offLineObj && offLineObj.activeSelf ); }
        set{ if( null != offLineObj ) offLineObj.SetActive( value );  } 
    }
#endregion
#region -- OptListCtrl ----

    private string OptListCtrlMono_Name = "OptListCtrlMono";
    private OptListCtrl _OptListCtrlMono;
    public OptListCtrl OptListCtrlMono
    {
        get
        {
            if( null == _OptListCtrlMono ) { _OptListCtrlMono = DefaultUIData.GetDefaultObject<OptListCtrl>(); }
            return _OptListCtrlMono;
        }
    }

    public bool OptListCtrlMono_Active
    {
        get { return ( null != OptListCtrlMono && OptListCtrlMono.gameObject.activeSelf ); }
        // Shows or hides the entire GameObject carrying the OptListCtrl, not just the component.
        set{ if( null != OptListCtrlMono ) OptListCtrlMono.gameObject.SetActive( value );  } 
    }

    public bool OptListCtrlMono_enabled
    {
        get{ return ( null != OptListCtrlMono && OptListCtrlMono.enabled ); } 
        set{ if( null != OptListCtrlMono ) OptListCtrlMono.enabled = value; } 
    }
#endregion
#region -- UITabCrtl ----

    private string tabCtrl_Name = "tabCtrl";
    private UITabCrtl _tabCtrl;
    public UITabCrtl tabCtrl
    {
        get
        {
            // Note that tabCtrl is a UITabCrtl while backGroundTabCtrl is a UITabcrtlContents;
            // Init casts each export to its own field type.
            if( null == _tabCtrl ) { _tabCtrl = DefaultUIData.GetDefaultObject<UITabCrtl>(); }
            return _tabCtrl;
        }
    }

    public bool tabCtrl_Active
    {
        get { return ( null != tabCtrl && tabCtrl.gameObject.activeSelf ); }
        set{ if( null != tabCtrl ) tabCtrl.gameObject.SetActive( value );  } 
    }

    public bool tabCtrl_enabled
    {
        get{ return ( null != tabCtrl && tabCtrl.enabled ); } 
        set{ if( null != tabCtrl ) tabCtrl.enabled = value; } 
    }
#endregion
#region -- UIPlayerTitle ----

    private string titleInfo_Name = "titleInfo";
    private UIPlayerTitle _titleInfo;
    public UIPlayerTitle titleInfo
    {
        get
        {
            if( null == _titleInfo ) { _titleInfo = DefaultUIData.GetDefaultObject<UIPlayerTitle>(); }
            return _titleInfo;
        }
    }

    public bool titleInfo_Active
    {
        get { return ( null != titleInfo && titleInfo.gameObject.activeSelf ); }
        set{ if( null != titleInfo ) titleInfo.gameObject.SetActive( value );  } 
    }

    public bool titleInfo_enabled
    {
        get{ return ( null != titleInfo && titleInfo.enabled ); } 
        set{ if( null != titleInfo ) titleInfo.enabled = value; } 
    }
#endregion
#region -- GameObject ----

    private string typeGrid_Name = "typeGrid";
    private GameObject _typeGrid;
    public GameObject typeGrid
    {
        get
        {
            // typeGrid is held as a plain GameObject, so it has no Reposition wrapper like
            // infoListGrid does.
            if( null == _typeGrid ) { _typeGrid = DefaultUIData.GetDefaultObject(); }
            return _typeGrid;
        }
    }

    public bool typeGrid_Active
    {
        get { return ( null != typeGrid && typeGrid.activeSelf ); }
        set{ if( null != typeGrid ) typeGrid.SetActive( value );  } 
    }
#endregion
#region -- VipHeadIcon ----

    private string vipHead_Name = "vipHead";
    private VipHeadIcon _vipHead;
    public VipHeadIcon vipHead
    {
        get
        {
            // If Init bound a VipHeadIcon this returns it directly; GetDefaultObject is consulted
            // only while the field is null.
            if( null == _vipHead ) { _vipHead = DefaultUIData.GetDefaultObject<VipHeadIcon>(); }
            return _vipHead;
        }
    }

    public bool vipHead_Active
    {
        get { return ( null != vipHead && vipHead.gameObject.activeSelf ); }
        set{ if( null != vipHead ) vipHead.gameObject.SetActive( value );  } 
    }

    public bool vipHead_enabled
    {
        get{ return ( null != vipHead && vipHead.enabled ); } 
        set{ if( null != vipHead ) vipHead.enabled = value; } 
    }
#endregion
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Stored first so that ObjectRoot always reflects the most recent call, even a call that
        // returns immediately below.
        ObjectRoot = InRoot;
        if( null == InRoot ) { return ; }
        // The root is left active after Init returns; the lookup below passes true, so inactive
        // descendants are also found and bound.
        InRoot.SetActive(true);
        // Collects the UIProgramData on the root itself and on all of its descendants, in
        // hierarchy order.
        UIProgramData[] progamDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, nothing is bound and the getters keep using their current
        // or fallback values.
        if (null == progamDataList || progamDataList.Length < 1) {return; }
        bool variableFoundFlag;
        for(int i = 0, imax = progamDataList.Length; i < imax; ++i )
        {
            UIProgramData childNode = progamDataList[i];
            // Nodes with a null or empty ExportData array contribute nothing and are skipped.
            if( null == childNode || null == childNode.ExportData || childNode.ExportData.Length <= 0 ) { continue; }
            for(int j = 0, jmax = childNode.ExportData.Length; j < jmax; ++j )
            {            
                UIExportData variableData = childNode.ExportData[j];
                // A null entry in ExportData is skipped without stopping the remaining entries of
                // the same node.
                if( null == variableData ) { continue; }variableFoundFlag = false;
                // The checks run in a fixed order and each match ends with continue, so one entry
                // binds at most one field. If two entries anywhere share a name, the later one in
                // traversal order wins; e.g. two nodes both exporting backGroundMono leave the
                // second node's component cached.
                if( !variableFoundFlag && backGroundMono_Name == variableData.VariableName )
                {
                    // The as cast yields null when UIComponent is a different type, which
                    // overwrites any earlier value and makes the getter fall back to the default
                    // object on its next access.
                    _backGroundMono = variableData.UIComponent as MonoToScriptNoParamEvent;continue;
                }
                if( !variableFoundFlag && backGroundTabCtrl_Name == variableData.VariableName )
                {
                    _backGroundTabCtrl = variableData.UIComponent as UITabcrtlContents;continue;
                }
                if( !variableFoundFlag && closeFriendTagObj_Name == variableData.VariableName )
                {
                    // GameObject entries ignore UIComponent entirely and bind the GameObject that
                    // carries this UIProgramData, whatever component the entry itself points at.
                    _closeFriendTagObj = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && draggablePanel_Name == variableData.VariableName )
                {
                    // Assigning here replaces a fallback the getter may already have cached,
                    // because Init writes the field directly without going through the getter.
                    _draggablePanel = variableData.UIComponent as UIDraggablePanel;continue;
                }
                if( !variableFoundFlag && friendTagObj_Name == variableData.VariableName )
                {
                    _friendTagObj = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && headIcon_Name == variableData.VariableName )
                {
                    // headIcon_mainTexture and headIcon_mainTextureAlpha act on whatever UITexture
                    // ends up here, so a failed cast sends them to the fallback.
                    _headIcon = variableData.UIComponent as UITexture;continue;
                }
                if( !variableFoundFlag && infoListGrid_Name == variableData.VariableName )
                {
                    _infoListGrid = variableData.UIComponent as UIGrid;continue;
                }
                if( !variableFoundFlag && infoStructureRootObj_Name == variableData.VariableName )
                {
                    // Bound to the node's own GameObject, so toggling infoStructureRootObj_Active
                    // shows or hides that node and everything beneath it.
                    _infoStructureRootObj = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && inviteBtnMono_Name == variableData.VariableName )
                {
                    _inviteBtnMono = variableData.UIComponent as MonoToScriptNoParamEvent;continue;
                }
                if( !variableFoundFlag && loverTagObj_Name == variableData.VariableName )
                {
                    // loverTagObj, friendTagObj and closeFriendTagObj are each bound
                    // independently; nothing here keeps only one of them active.
                    _loverTagObj = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && offLineObj_Name == variableData.VariableName )
                {
                    _offLineObj = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && OptListCtrlMono_Name == variableData.VariableName )
                {
                    _OptListCtrlMono = variableData.UIComponent as OptListCtrl;continue;
                }
                if( !variableFoundFlag && tabCtrl_Name == variableData.VariableName )
                {
                    // Re-running Init on another root rebinds only names found there; fields with
                    // no match keep the values bound from the previous root.
                    _tabCtrl = variableData.UIComponent as UITabCrtl;continue;
                }
                if( !variableFoundFlag && titleInfo_Name == variableData.VariableName )
                {
                    _titleInfo = variableData.UIComponent as UIPlayerTitle;continue;
                }
                if( !variableFoundFlag && typeGrid_Name == variableData.VariableName )
                {
                    _typeGrid = childNode.gameObject;continue;
                }
                if( !variableFoundFlag && vipHead_Name == variableData.VariableName )
                {
                    // This is the last check, so an entry whose name matches none of the stored
                    // strings simply falls through to the next entry.
                    _vipHead = variableData.UIComponent as VipHeadIcon;continue;
                }
            }
        }
    }
}
