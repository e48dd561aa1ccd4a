/*
 * Binds named elements of one UI panel to typed fields and wraps them in accessors that check for
 * null. Init walks every UIProgramData under a root GameObject and compares each exported entry's
 * VariableName with the strings in the *_Name fields. On a match it stores either the entry's
 * component or the GameObject that hosts it. Each element property returns its bound field; while
 * that field is null, it caches whatever DefaultUIData.GetDefaultObject returns. The _Active,
 * _enabled, _Text, _MsgId and grid_Reposition wrappers act through those properties and do
 * nothing, or return false, empty or 0, when the result is still null. InitList copies the five
 * number sprites into m_listSS, so it must run after Init to capture the bound ones.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

public class LuckyCatUIData
{
    /// <summary>
    /// Holds num0 through num4 in that order, so index i corresponds to numi. It is public and
    /// mutable, so callers can alter it. Only InitList fills it, clearing it first, so it has
    /// exactly five entries after each InitList call.
    /// </summary>
    public List<UISpinSprite> m_listSS = new List<UISpinSprite>();

    #region ExportData
        /// <summary>
        /// Init sets this to the root it was given, even when that root is null. Nothing in this
        /// class reads it back.
        /// </summary>
        public GameObject ObjectRoot;
        /// <summary>
        /// Init compares each *_Name string with UIExportData.VariableName by exact, case-sensitive
        /// equality. If a string here no longer matches the exported variable name, the field stays
        /// unbound and its property falls back to DefaultUIData.
        /// </summary>
        private string grid_Name = "grid";
        /// <summary>
        /// Each backing field starts null and is written only by Init or, lazily, by its own
        /// property. Init never clears a field, so a binding or cached fallback survives a later
        /// Init that does not find the same name.
        /// </summary>
        private UIGrid _grid = null;
        /// <summary>
        /// A match on this name stores the GameObject carrying the UIProgramData, not the exported
        /// component, unlike the component-typed names above.
        /// </summary>
        private string gridItem_Name = "gridItem";
        private GameObject _gridItem = null;
        private string lblCallCnt_Name = "lblCallCnt";
        private UILabel _lblCallCnt = null;
        private string lblCallSumCnt_Name = "lblCallSumCnt";
        private UILabel _lblCallSumCnt = null;
        private string lblCost_Name = "lblCost";
        private UILabel _lblCost = null;
        private string lblDiamond_Name = "lblDiamond";
        private UILabel _lblDiamond = null;
        private string lblGetRange_Name = "lblGetRange";
        private UILabel _lblGetRange = null;
        private string lblLog_Name = "lblLog";
        private UILabel _lblLog = null;
        private string lblTimeLeft_Name = "lblTimeLeft";
        private UILabel _lblTimeLeft = null;
        private string lblTipVip_Name = "lblTipVip";
        private UILabel _lblTipVip = null;
        private string num0_Name = "num0";
        private UISpinSprite _num0 = null;
        private string num1_Name = "num1";
        private UISpinSprite _num1 = null;
        private string num2_Name = "num2";
        private UISpinSprite _num2 = null;
        private string num3_Name = "num3";
        private UISpinSprite _num3 = null;
        private string num4_Name = "num4";
        private UISpinSprite _num4 = null;
        /// <summary>
        /// Bound like gridItem: Init stores the GameObject that hosts the matching UIProgramData,
        /// not a component.
        /// </summary>
        private string numberGroup_Name = "numberGroup";
        private GameObject _numberGroup = null;
        /// <summary>
        /// Reads num0 to num4 through their properties, so any sprite still unbound is replaced by
        /// DefaultUIData's object and cached in its field. Called before Init, the list keeps those
        /// fallback references even after Init rebinds the fields, because the list stores the
        /// objects, not the properties. Calling it twice gives five entries, not ten, because of
        /// the Clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitList()
        {
            m_listSS.Clear();
            m_listSS.Add(num0);
            m_listSS.Add(num1);
            m_listSS.Add(num2);
            m_listSS.Add(num3);
            m_listSS.Add(num4);
        }
    
        #region grid
        /// <summary>
        /// On a read with _grid unset, this stores DefaultUIData.GetDefaultObject&lt;UIGrid&gt;()
        /// in _grid. Later reads return that same object until Init overwrites the field.
        /// </summary>
        public UIGrid grid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        // The null test runs on every read, so if DefaultUIData returned null, the fallback is
        // requested again next time.
        if(null == _grid)
                _grid=DefaultUIData.GetDefaultObject<UIGrid>();
            
              
                return _grid;
            }  
      
        }
        #endregion
        #region gridItem
        /// <summary>
        /// Uses the non-generic GetDefaultObject because this element is bound to a GameObject
        /// rather than to a component.
        /// </summary>
        public GameObject gridItem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        // GameObject is a UnityEngine.Object, whose == reports a destroyed object as null. A
        // destroyed bound item is therefore replaced by the fallback on the next read.
        if(null == _gridItem)
                _gridItem=DefaultUIData.GetDefaultObject() ;
            
              
                return _gridItem;
            }  
      
        }
        #endregion
        #region lblCallCnt
        /// <summary>
        /// Same lazy pattern for a UILabel. The lblCallCnt_Text and lblCallCnt_MsgId wrappers read
        /// through here, so even reading the text can cache a fallback label in _lblCallCnt.
        /// </summary>
        public UILabel lblCallCnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblCallCnt)
                _lblCallCnt=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblCallCnt;
            }  
      
        }
        #endregion
        #region lblCallSumCnt
        /// <summary>
        /// Reading this before Init fills _lblCallSumCnt with the fallback. It stays there unless
        /// Init later finds an entry named lblCallSumCnt.
        /// </summary>
        public UILabel lblCallSumCnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblCallSumCnt)
                _lblCallSumCnt=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblCallSumCnt;
            }  
      
        }
        #endregion
        #region lblCost
        /// <summary>
        /// Lazy UILabel property behind every lblCost_* wrapper; it returns the bound label or the
        /// cached fallback.
        /// </summary>
        public UILabel lblCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblCost)
                _lblCost=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblCost;
            }  
      
        }
        #endregion
        #region lblDiamond
        /// <summary>
        /// Lazy UILabel property behind the lblDiamond_* wrappers. A type mismatch during Init
        /// leaves the field null, so this falls back.
        /// </summary>
        public UILabel lblDiamond
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblDiamond)
                _lblDiamond=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblDiamond;
            }  
      
        }
        #endregion
        #region lblGetRange
        /// <summary>
        /// Lazy UILabel property for lblGetRange, following the same null-then-fallback rule as the
        /// other labels.
        /// </summary>
        public UILabel lblGetRange
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblGetRange)
                _lblGetRange=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblGetRange;
            }  
      
        }
        #endregion
        #region lblLog
        /// <summary>
        /// Lazy UILabel property for lblLog; the first read with no binding caches DefaultUIData's
        /// label.
        /// </summary>
        public UILabel lblLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblLog)
                _lblLog=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblLog;
            }  
      
        }
        #endregion
        #region lblTimeLeft
        /// <summary>
        /// Lazy UILabel property for lblTimeLeft; it returns the bound label once Init has found
        /// one.
        /// </summary>
        public UILabel lblTimeLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblTimeLeft)
                _lblTimeLeft=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblTimeLeft;
            }  
      
        }
        #endregion
        #region lblTipVip
        /// <summary>
        /// Lazy UILabel property for lblTipVip, used by its four wrappers.
        /// </summary>
        public UILabel lblTipVip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _lblTipVip)
                _lblTipVip=DefaultUIData.GetDefaultObject<UILabel>();
            
              
                return _lblTipVip;
            }  
      
        }
        #endregion
        #region num0
        /// <summary>
        /// num0 to num4 all follow this pattern for UISpinSprite. Their wrappers stop at _Active
        /// and _enabled, and InitList is the only shown code that collects them.
        /// </summary>
        public UISpinSprite num0
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _num0)
                _num0=DefaultUIData.GetDefaultObject<UISpinSprite>();
            
              
                return _num0;
            }  
      
        }
        #endregion
        #region num1
        /// <summary>
        /// Lazy UISpinSprite property; InitList places it at index 1 of m_listSS.
        /// </summary>
        public UISpinSprite num1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _num1)
                _num1=DefaultUIData.GetDefaultObject<UISpinSprite>();
            
              
                return _num1;
            }  
      
        }
        #endregion
        #region num2
        /// <summary>
        /// Lazy UISpinSprite property; InitList places it at index 2 of m_listSS.
        /// </summary>
        public UISpinSprite num2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _num2)
                _num2=DefaultUIData.GetDefaultObject<UISpinSprite>();
            
              
                return _num2;
            }  
      
        }
        #endregion
        #region num3
        /// <summary>
        /// Lazy UISpinSprite property; InitList places it at index 3 of m_listSS.
        /// </summary>
        public UISpinSprite num3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _num3)
                _num3=DefaultUIData.GetDefaultObject<UISpinSprite>();
            
              
                return _num3;
            }  
      
        }
        #endregion
        #region num4
        /// <summary>
        /// Lazy UISpinSprite property; InitList places it last, at index 4 of m_listSS.
        /// </summary>
        public UISpinSprite num4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _num4)
                _num4=DefaultUIData.GetDefaultObject<UISpinSprite>();
            
              
                return _num4;
            }  
      
        }
        #endregion
        #region numberGroup
        /// <summary>
        /// Like gridItem, this property returns a GameObject and falls back to the non-generic
        /// DefaultUIData object, including after the bound object has been destroyed.
        /// </summary>
        public GameObject numberGroup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
        if(null == _numberGroup)
                _numberGroup=DefaultUIData.GetDefaultObject() ;
            
              
                return _numberGroup;
            }  
      
        }
        #endregion
 /// <summary>
 /// Binds fields from the hierarchy under InRoot. It records the root and activates it. Then, for
 /// every UIProgramData found, inactive ones included, it scans the ExportData entries and assigns
 /// the field whose name matches. Fields with no match keep their previous value, whether that is
 /// an earlier binding or a cached fallback; there is no reset step.
 /// </summary>
 [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // Assigned before the null check, so Init(null) sets ObjectRoot to null but leaves every
        // bound field as it was.
        ObjectRoot=InRoot;
        if(null == InRoot)
            return;
        
        // The root is left active after Init, whatever its state was before.
        InRoot.SetActive(true);
        // The true argument includes components on inactive descendants, so elements hidden in the
        // prefab are still bound. The result also includes a UIProgramData on the root itself, and
        // follows hierarchy order.
        UIProgramData[] UIProgramDataList = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // When no UIProgramData exists anywhere under the root, every field keeps its current
        // value.
        if(null == UIProgramDataList || UIProgramDataList.Length<1)
            return;
        
        int dataIndex=0;
        UIProgramData UIProgramData;
        int childIndex=0;
        UIExportData childComponent ;
        
             // One UIProgramData may export several entries, and several may export the same
             // VariableName. In that case the match visited last overwrites the earlier ones.
             for (; dataIndex < UIProgramDataList.Length; ++dataIndex)    
             {
                UIProgramData = UIProgramDataList[dataIndex];
                // Skips components that export nothing; with a null ExportData, reading Length
                // would throw.
                if(null == UIProgramData.ExportData||UIProgramData.ExportData.Length<=0)
                    continue;
                
                // childIndex restarts at 0 for each UIProgramData because it is declared outside
                // both loops.
                for (childIndex=0; childIndex < UIProgramData.ExportData.Length; ++childIndex)
                {
                    childComponent = UIProgramData.ExportData[childIndex];
                    // A null slot in ExportData is skipped, and the scan continues with the next
                    // slot.
                    if( null == childComponent)
                        continue;
        // Each entry sets at most one field, the first name that matches in this chain; an
        // unmatched name is ignored. The as casts yield null for a component of another type. For
        // example, an entry named lblCost that carries something other than a UILabel sets
        // _lblCost to null, replacing any earlier binding, so lblCost then falls back to
        // DefaultUIData. For gridItem and numberGroup, the entry's component is ignored and
        // UIProgramData.gameObject is stored.
        if(grid_Name==childComponent.VariableName )
            _grid = childComponent.UIComponent as UIGrid;
        else if(gridItem_Name==childComponent.VariableName )
            _gridItem = UIProgramData.gameObject;
        else if(lblCallCnt_Name==childComponent.VariableName )
            _lblCallCnt = childComponent.UIComponent as UILabel;
        else if(lblCallSumCnt_Name==childComponent.VariableName )
            _lblCallSumCnt = childComponent.UIComponent as UILabel;
        else if(lblCost_Name==childComponent.VariableName )
            _lblCost = childComponent.UIComponent as UILabel;
        else if(lblDiamond_Name==childComponent.VariableName )
            _lblDiamond = childComponent.UIComponent as UILabel;
        else if(lblGetRange_Name==childComponent.VariableName )
            _lblGetRange = childComponent.UIComponent as UILabel;
        else if(lblLog_Name==childComponent.VariableName )
            _lblLog = childComponent.UIComponent as UILabel;
        else if(lblTimeLeft_Name==childComponent.VariableName )
            _lblTimeLeft = childComponent.UIComponent as UILabel;
        else if(lblTipVip_Name==childComponent.VariableName )
            _lblTipVip = childComponent.UIComponent as UILabel;
        else if(num0_Name==childComponent.VariableName )
            _num0 = childComponent.UIComponent as UISpinSprite;
        else if(num1_Name==childComponent.VariableName )
            _num1 = childComponent.UIComponent as UISpinSprite;
        else if(num2_Name==childComponent.VariableName )
            _num2 = childComponent.UIComponent as UISpinSprite;
        else if(num3_Name==childComponent.VariableName )
            _num3 = childComponent.UIComponent as UISpinSprite;
        else if(num4_Name==childComponent.VariableName )
            _num4 = childComponent.UIComponent as UISpinSprite;
        else if(numberGroup_Name==childComponent.VariableName )
            _numberGroup = UIProgramData.gameObject;
                }
            } 
    }
        #region grid  End
      /// <summary>
      /// Reads activeSelf, the object's own flag, so it can be true while an inactive parent keeps
      /// the grid hidden. The setter toggles the GameObject that carries the grid component.
      /// </summary>
      public bool grid_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads through the grid property, so this test fails only when DefaultUIData also
                // supplied null.
                if(null != grid)
                {
                    return grid.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != grid)
                 {
                     grid.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Toggles only the UIGrid component; the GameObject's active state is untouched, unlike
        /// grid_Active.
        /// </summary>
        public bool grid_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != grid)
                {
                    return grid.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != grid)
                 {
                     grid.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Calls UIGrid.Reposition on the bound grid or its fallback. It does nothing when both are
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void grid_Reposition( )
        {
            if(null != grid)
            {
                grid.Reposition();
            }
        }
    #endregion
    #region gridItem  End
      /// <summary>
      /// Acts directly on the GameObject, because gridItem is bound to a GameObject rather than a
      /// component. For the same reason there are no gridItem_enabled, _Text or _MsgId wrappers.
      /// </summary>
      public bool gridItem_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != gridItem)
                {
                    return gridItem.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != gridItem)
                 {
                     gridItem.SetActive(value);
                 }
            }
        }
    #endregion
    #region lblCallCnt  End
      /// <summary>
      /// Shows or hides the whole label GameObject, including its children, by setting its own
      /// active flag.
      /// </summary>
      public bool lblCallCnt_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallCnt)
                {
                    return lblCallCnt.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallCnt)
                 {
                     lblCallCnt.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Toggles only the UILabel component, leaving the GameObject and any siblings on it
        /// active.
        /// </summary>
        public bool lblCallCnt_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallCnt)
                {
                    return lblCallCnt.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallCnt)
                 {
                     lblCallCnt.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Returns string.Empty rather than null when no label is available, so callers can compare
        /// or concatenate without checking. The setter drops the value in that case.
        /// </summary>
        public string lblCallCnt_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallCnt)
                {
                    return lblCallCnt.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallCnt)
                 {
                     lblCallCnt.text=value;
                 }
            }
        }
        /// <summary>
        /// Returns 0 when no label is available, so that case cannot be told apart from a label
        /// whose MsgId is 0. The setter drops the value in the same case.
        /// </summary>
        public int lblCallCnt_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallCnt)
                {
                    return lblCallCnt.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallCnt)
                 {
                     lblCallCnt.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblCallSumCnt  End
      /// <summary>
      /// Same shape as lblCallCnt_Active: false when no label exists, and the setter does nothing
      /// then.
      /// </summary>
      public bool lblCallSumCnt_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallSumCnt)
                {
                    return lblCallSumCnt.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallSumCnt)
                 {
                     lblCallSumCnt.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component-level toggle for lblCallSumCnt; the GameObject stays as it is.
        /// </summary>
        public bool lblCallSumCnt_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallSumCnt)
                {
                    return lblCallSumCnt.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallSumCnt)
                 {
                     lblCallSumCnt.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Passes the value straight to UILabel.text; it returns string.Empty only when the
        /// property yields null.
        /// </summary>
        public string lblCallSumCnt_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallSumCnt)
                {
                    return lblCallSumCnt.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallSumCnt)
                 {
                     lblCallSumCnt.text=value;
                 }
            }
        }
        /// <summary>
        /// Reads and writes MsgId on the label; 0 also stands for no label being available.
        /// </summary>
        public int lblCallSumCnt_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCallSumCnt)
                {
                    return lblCallSumCnt.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCallSumCnt)
                 {
                     lblCallSumCnt.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblCost  End
      /// <summary>
      /// GameObject-level visibility for the cost label; the getter reports only activeSelf, not
      /// whether a parent is active.
      /// </summary>
      public bool lblCost_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCost)
                {
                    return lblCost.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCost)
                 {
                     lblCost.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Enables or disables just the lblCost component, independently of lblCost_Active.
        /// </summary>
        public bool lblCost_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCost)
                {
                    return lblCost.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCost)
                 {
                     lblCost.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text of the cost label, or string.Empty when no label exists; a write is lost in that
        /// case.
        /// </summary>
        public string lblCost_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCost)
                {
                    return lblCost.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCost)
                 {
                     lblCost.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId of the cost label; with no label, reads give 0 and writes are dropped.
        /// </summary>
        public int lblCost_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblCost)
                {
                    return lblCost.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblCost)
                 {
                     lblCost.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblDiamond  End
      /// <summary>
      /// Active flag of the diamond label's GameObject; false when the property yields null.
      /// </summary>
      public bool lblDiamond_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblDiamond)
                {
                    return lblDiamond.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblDiamond)
                 {
                     lblDiamond.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for lblDiamond; writes do nothing without a label.
        /// </summary>
        public bool lblDiamond_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblDiamond)
                {
                    return lblDiamond.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblDiamond)
                 {
                     lblDiamond.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text wrapper for lblDiamond with the same empty-string default as the other labels.
        /// </summary>
        public string lblDiamond_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblDiamond)
                {
                    return lblDiamond.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblDiamond)
                 {
                     lblDiamond.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId wrapper for lblDiamond; 0 covers both a real 0 and no label.
        /// </summary>
        public int lblDiamond_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblDiamond)
                {
                    return lblDiamond.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblDiamond)
                 {
                     lblDiamond.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblGetRange  End
      /// <summary>
      /// Active flag of lblGetRange's GameObject, read through the lazy property.
      /// </summary>
      public bool lblGetRange_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblGetRange)
                {
                    return lblGetRange.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblGetRange)
                 {
                     lblGetRange.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for lblGetRange, separate from its GameObject's active state.
        /// </summary>
        public bool lblGetRange_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblGetRange)
                {
                    return lblGetRange.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblGetRange)
                 {
                     lblGetRange.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text of lblGetRange; string.Empty when the label is unavailable.
        /// </summary>
        public string lblGetRange_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblGetRange)
                {
                    return lblGetRange.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblGetRange)
                 {
                     lblGetRange.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId of lblGetRange, returning 0 when the label is unavailable.
        /// </summary>
        public int lblGetRange_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblGetRange)
                {
                    return lblGetRange.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblGetRange)
                 {
                     lblGetRange.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblLog  End
      /// <summary>
      /// Active flag of lblLog's GameObject; the setter affects the whole object, not only the
      /// label.
      /// </summary>
      public bool lblLog_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblLog)
                {
                    return lblLog.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblLog)
                 {
                     lblLog.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for lblLog.
        /// </summary>
        public bool lblLog_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblLog)
                {
                    return lblLog.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblLog)
                 {
                     lblLog.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text of lblLog, read and written as a whole string with no appending here; an earlier
        /// value is replaced.
        /// </summary>
        public string lblLog_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblLog)
                {
                    return lblLog.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblLog)
                 {
                     lblLog.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId of lblLog, with the usual 0 default and dropped writes.
        /// </summary>
        public int lblLog_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblLog)
                {
                    return lblLog.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblLog)
                 {
                     lblLog.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblTimeLeft  End
      /// <summary>
      /// Active flag of lblTimeLeft's GameObject.
      /// </summary>
      public bool lblTimeLeft_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTimeLeft)
                {
                    return lblTimeLeft.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTimeLeft)
                 {
                     lblTimeLeft.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for lblTimeLeft; writes go nowhere without a label.
        /// </summary>
        public bool lblTimeLeft_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTimeLeft)
                {
                    return lblTimeLeft.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTimeLeft)
                 {
                     lblTimeLeft.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text of lblTimeLeft; callers pass a finished string, because this wrapper does no
        /// formatting.
        /// </summary>
        public string lblTimeLeft_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTimeLeft)
                {
                    return lblTimeLeft.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTimeLeft)
                 {
                     lblTimeLeft.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId of lblTimeLeft, or 0 when no label is available.
        /// </summary>
        public int lblTimeLeft_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTimeLeft)
                {
                    return lblTimeLeft.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTimeLeft)
                 {
                     lblTimeLeft.MsgId=value;
                 }
            }
        }
    #endregion
    #region lblTipVip  End
      /// <summary>
      /// Active flag of lblTipVip's GameObject.
      /// </summary>
      public bool lblTipVip_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTipVip)
                {
                    return lblTipVip.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTipVip)
                 {
                     lblTipVip.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for lblTipVip.
        /// </summary>
        public bool lblTipVip_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTipVip)
                {
                    return lblTipVip.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTipVip)
                 {
                     lblTipVip.enabled=value;
                 }
            }
        }
        /// <summary>
        /// Text of lblTipVip, with string.Empty as the default.
        /// </summary>
        public string lblTipVip_Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTipVip)
                {
                    return lblTipVip.text; 
                }
                return string.Empty ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTipVip)
                 {
                     lblTipVip.text=value;
                 }
            }
        }
        /// <summary>
        /// MsgId of lblTipVip; writes are dropped and reads return 0 when there is no label.
        /// </summary>
        public int lblTipVip_MsgId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != lblTipVip)
                {
                    return lblTipVip.MsgId; 
                }
                return 0 ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != lblTipVip)
                 {
                     lblTipVip.MsgId=value;
                 }
            }
        }
    #endregion
    #region num0  End
      /// <summary>
      /// Shows or hides num0's GameObject. This field and m_listSS[0] are the same object only when
      /// InitList ran after the last Init.
      /// </summary>
      public bool num0_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num0)
                {
                    return num0.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num0)
                 {
                     num0.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Toggles just the UISpinSprite component of num0, leaving its GameObject active.
        /// </summary>
        public bool num0_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num0)
                {
                    return num0.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num0)
                 {
                     num0.enabled=value;
                 }
            }
        }
    #endregion
    #region num1  End
      /// <summary>
      /// Active flag of num1's GameObject; false when the property yields null.
      /// </summary>
      public bool num1_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num1)
                {
                    return num1.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num1)
                 {
                     num1.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for num1.
        /// </summary>
        public bool num1_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num1)
                {
                    return num1.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num1)
                 {
                     num1.enabled=value;
                 }
            }
        }
    #endregion
    #region num2  End
      /// <summary>
      /// Active flag of num2's GameObject.
      /// </summary>
      public bool num2_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num2)
                {
                    return num2.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num2)
                 {
                     num2.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for num2.
        /// </summary>
        public bool num2_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num2)
                {
                    return num2.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num2)
                 {
                     num2.enabled=value;
                 }
            }
        }
    #endregion
    #region num3  End
      /// <summary>
      /// Active flag of num3's GameObject.
      /// </summary>
      public bool num3_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num3)
                {
                    return num3.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num3)
                 {
                     num3.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for num3.
        /// </summary>
        public bool num3_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num3)
                {
                    return num3.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num3)
                 {
                     num3.enabled=value;
                 }
            }
        }
    #endregion
    #region num4  End
      /// <summary>
      /// Active flag of num4's GameObject.
      /// </summary>
      public bool num4_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num4)
                {
                    return num4.gameObject.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num4)
                 {
                     num4.gameObject.SetActive(value);
                 }
            }
        }
        /// <summary>
        /// Component enabled flag for num4; like the other sprites, nothing happens when the
        /// property yields null.
        /// </summary>
        public bool num4_enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != num4)
                {
                    return num4.enabled; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != num4)
                 {
                     num4.enabled=value;
                 }
            }
        }
    #endregion
    #region numberGroup  End
      /// <summary>
      /// Sets the numberGroup GameObject's own active flag. Hiding it also hides any descendants,
      /// which may include the number sprites if they sit under it.
      /// </summary>
      public bool numberGroup_Active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if(null != numberGroup)
                {
                    return numberGroup.activeSelf; 
                }
                return false ;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                 if(null != numberGroup)
                 {
                     numberGroup.SetActive(value);
                 }
            }
        }
    #endregion
    #endregion ExportData
}
