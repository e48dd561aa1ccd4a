/// <summary>
/// Binds four UILabel components found under a root GameObject and gives null-guarded access to
/// each one's active state, enabled flag, text and MsgId. Init must run first: it stores the root,
/// activates it, then scans every UIProgramData below it, including inactive children. Each
/// ExportData entry whose VariableName exactly equals one of four stored name strings is cast to
/// UILabel into the matching backing field. The label getters fill a still-null field from
/// DefaultUIData.GetDefaultObject&lt;UILabel&gt;() and cache it, so the wrapper properties act on
/// that fallback object whenever Init found no match. The wrapper setters skip the call only when
/// even that fallback is null.
/// </summary>
public class ModeListMainUIData
{
    /// <summary>
    /// Assigned by Init even when the argument is null; nothing else in this class reads it.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;
    
    /// <summary>
    /// Compared with VariableName using string equality, so the match is exact and case-sensitive;
    /// the other three name fields work the same way.
    /// </summary>
    private string LabModeName_Dyn_Name = "LabModeName_Dyn";
    /// <summary>
    /// Stays null until Init finds a matching export or the LabModeName_Dyn getter caches the
    /// fallback label.
    /// </summary>
    private UILabel _LabModeName_Dyn;
    
    private string LabModeName_DynLv_Name = "LabModeName_DynLv";
    private UILabel _LabModeName_DynLv;
    
    private string LabModeName_Trd_Name = "LabModeName_Trd";
    private UILabel _LabModeName_Trd;
    
    private string LabModeName_TrdLv_Name = "LabModeName_TrdLv";
    private UILabel _LabModeName_TrdLv;
    
    /// <summary>
    /// Lazy accessor: if Init never ran, matched nothing, or the cast produced null, the first read
    /// stores the default label in the backing field. A later Init that finds a real match
    /// overwrites it.
    /// </summary>
    public UILabel LabModeName_Dyn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null == _LabModeName_Dyn)
            {
                _LabModeName_Dyn = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _LabModeName_Dyn;
        }
    }
    
    
    /// <summary>
    /// Same lazy fallback as LabModeName_Dyn, for the DynLv label.
    /// </summary>
    public UILabel LabModeName_DynLv
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null == _LabModeName_DynLv)
            {
                _LabModeName_DynLv = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _LabModeName_DynLv;
        }
    }
    
    
    /// <summary>
    /// Same lazy fallback, for the Trd label.
    /// </summary>
    public UILabel LabModeName_Trd
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null == _LabModeName_Trd)
            {
                _LabModeName_Trd = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _LabModeName_Trd;
        }
    }
    
    
    /// <summary>
    /// Same lazy fallback, for the TrdLv label.
    /// </summary>
    public UILabel LabModeName_TrdLv
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null == _LabModeName_TrdLv)
            {
                _LabModeName_TrdLv = DefaultUIData.GetDefaultObject<UILabel>();
            }
            
            return _LabModeName_TrdLv;
        }
    }
    
    
    /// <summary>
    /// Call before using the wrappers. If no match is found, reads fall through to the default
    /// label rather than null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot )
    {
        #region gameObjectInit
        // The root is stored before the null check, so Init(null) clears ObjectRoot but leaves any
        // labels bound by an earlier call in place.
        this.ObjectRoot =  InRoot;
        if(null == InRoot)
        {
            return;
        }
        
        // The root is activated before the search, and stays active even if no exports are found.
        InRoot.SetActive(true);
        
        #endregion
        
        // Passing true includes components on inactive children, so labels under hidden
        // sub-objects are still bound.
        var program = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData found, the backing fields keep whatever they held before: null, a
        // cached default, or an earlier match.
        if(null == program || program.Length < 1)
        {
            return; // can't find any program information
        }
        for(int i = 0; i < program.Length; ++i)
        {
            var varrow = program[i];
            // Components without exports are skipped; a null or empty array contributes nothing.
            if(null == varrow.ExportData || 0 >= varrow.ExportData.Length)
            {
                continue;
            }
            for(int j = 0; j < varrow.ExportData.Length; ++j)
            {
                var uiExportData = varrow.ExportData[j];
                // Null slots in the export array are tolerated and skipped.
                if(null == uiExportData)
                {
                    continue;
                }
                else if (this.LabModeName_Dyn_Name == uiExportData.VariableName)
                {
                    // Later matches overwrite earlier ones, so with two exports named
                    // LabModeName_Dyn the last one in traversal order wins. If UIComponent is not
                    // a UILabel, the cast stores null, and the getter later substitutes the
                    // default.
                    _LabModeName_Dyn = uiExportData.UIComponent as UILabel;
                } 
                else if (this.LabModeName_DynLv_Name == uiExportData.VariableName)
                {
                    _LabModeName_DynLv = uiExportData.UIComponent as UILabel;
                } 
                else if (this.LabModeName_Trd_Name == uiExportData.VariableName)
                {
                    _LabModeName_Trd = uiExportData.UIComponent as UILabel;
                } 
                else if (this.LabModeName_TrdLv_Name == uiExportData.VariableName)
                {
                    _LabModeName_TrdLv = uiExportData.UIComponent as UILabel;
                }
            }
        }
    }
    
    
    /// <summary>
    /// Reads activeSelf, the label's own flag rather than whether its parents are active. For
    /// example, an active label under an inactive ObjectRoot still reports true here.
    /// </summary>
    public bool LabModeName_Dyn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            // The null test goes through the getter, so it can cache the default label as a side
            // effect.
            return null != LabModeName_Dyn && LabModeName_Dyn.gameObject.activeSelf;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_Dyn)
            {
                LabModeName_Dyn.gameObject.SetActive(value);
            }
        }
    }
    
    
    /// <summary>
    /// Toggles only the component, unlike LabModeName_Dyn_Active, which toggles the whole
    /// GameObject. The label's GameObject and any siblings on it stay active.
    /// </summary>
    public bool LabModeName_Dyn_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_Dyn && LabModeName_Dyn.enabled;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_Dyn)
            {
                LabModeName_Dyn.enabled = value;
            }
        }
    }
    
    
    /// <summary>
    /// An empty string is returned when no label is available, so callers cannot tell a missing
    /// label from an empty one.
    /// </summary>
    public string LabModeName_Dyn_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_Dyn)
            {
                return LabModeName_Dyn.text;
            }
            return string.Empty;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_Dyn)
            {
                LabModeName_Dyn.text = value;
            }        
        }
    }
    
    /// <summary>
    /// Returns 0 when no label is available, which is indistinguishable from a bound label whose
    /// MsgId is 0.
    /// </summary>
    public int LabModeName_Dyn_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_Dyn)
            {
                return LabModeName_Dyn.MsgId;
            }
            return 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_Dyn)
            {
                LabModeName_Dyn.MsgId = value;
            }        
        }
    }
        
    
    /// <summary>
    /// Same activeSelf semantics as LabModeName_Dyn_Active, applied to the DynLv label.
    /// </summary>
    public bool LabModeName_DynLv_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_DynLv && LabModeName_DynLv.gameObject.activeSelf;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_DynLv)
            {
                LabModeName_DynLv.gameObject.SetActive(value);
            }
        }
    }
    
    
    /// <summary>
    /// Component-only toggle for DynLv; its GameObject's active state is unchanged.
    /// </summary>
    public bool LabModeName_DynLv_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_DynLv && LabModeName_DynLv.enabled;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_DynLv)
            {
                LabModeName_DynLv.enabled = value;
            }
        }
    }
    
    
    /// <summary>
    /// Falls back to an empty string when the DynLv label cannot be obtained.
    /// </summary>
    public string LabModeName_DynLv_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_DynLv)
            {
                return LabModeName_DynLv.text;
            }
            return string.Empty;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_DynLv)
            {
                LabModeName_DynLv.text = value;
            }        
        }
    }
    
    /// <summary>
    /// Yields 0 without a DynLv label; setting it then does nothing.
    /// </summary>
    public int LabModeName_DynLv_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_DynLv)
            {
                return LabModeName_DynLv.MsgId;
            }
            return 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_DynLv)
            {
                LabModeName_DynLv.MsgId = value;
            }        
        }
    }
        
    
    /// <summary>
    /// Toggles the Trd label's whole GameObject; the getter reports only its own flag.
    /// </summary>
    public bool LabModeName_Trd_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_Trd && LabModeName_Trd.gameObject.activeSelf;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_Trd)
            {
                LabModeName_Trd.gameObject.SetActive(value);
            }
        }
    }
    
    
    /// <summary>
    /// Enables or disables just the Trd component.
    /// </summary>
    public bool LabModeName_Trd_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_Trd && LabModeName_Trd.enabled;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_Trd)
            {
                LabModeName_Trd.enabled = value;
            }
        }
    }
    
    
    /// <summary>
    /// Text wrapper for Trd with the same empty-string fallback.
    /// </summary>
    public string LabModeName_Trd_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_Trd)
            {
                return LabModeName_Trd.text;
            }
            return string.Empty;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_Trd)
            {
                LabModeName_Trd.text = value;
            }        
        }
    }
    
    /// <summary>
    /// MsgId wrapper for Trd; 0 when unavailable.
    /// </summary>
    public int LabModeName_Trd_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_Trd)
            {
                return LabModeName_Trd.MsgId;
            }
            return 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_Trd)
            {
                LabModeName_Trd.MsgId = value;
            }        
        }
    }
        
    
    /// <summary>
    /// Active wrapper for TrdLv, the last of the four label groups, with identical rules.
    /// </summary>
    public bool LabModeName_TrdLv_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_TrdLv && LabModeName_TrdLv.gameObject.activeSelf;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_TrdLv)
            {
                LabModeName_TrdLv.gameObject.SetActive(value);
            }
        }
    }
    
    
    /// <summary>
    /// Component-level enable for TrdLv.
    /// </summary>
    public bool LabModeName_TrdLv_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            return null != LabModeName_TrdLv && LabModeName_TrdLv.enabled;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set 
        {
            if(null != LabModeName_TrdLv)
            {
                LabModeName_TrdLv.enabled = value;
            }
        }
    }
    
    
    /// <summary>
    /// TrdLv text. Reads give an empty string and writes are dropped when no label exists.
    /// </summary>
    public string LabModeName_TrdLv_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_TrdLv)
            {
                return LabModeName_TrdLv.text;
            }
            return string.Empty;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_TrdLv)
            {
                LabModeName_TrdLv.text = value;
            }        
        }
    }
    
    /// <summary>
    /// TrdLv MsgId. Reads give 0 and writes are dropped when no label exists.
    /// </summary>
    public int LabModeName_TrdLv_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get 
        {
            if(null != LabModeName_TrdLv)
            {
                return LabModeName_TrdLv.MsgId;
            }
            return 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if(null != LabModeName_TrdLv)
            {
                LabModeName_TrdLv.MsgId = value;
            }        
        }
    }
        
    
    
    

}
