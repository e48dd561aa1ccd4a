/*
 * Collects typed references to the named widgets of a settings panel and wraps each one in
 * accessors that check for null. Init takes a root GameObject and activates it. It then scans
 * every UIProgramData at or below the root, inactive ones included, and fills the private fields
 * by matching each export entry's VariableName against a fixed name string. Each public widget
 * property returns its field; while that field is null it falls back to
 * DefaultUIData.GetDefaultObject and caches the result. The _Active, _enabled, _Text, _MsgId,
 * _sliderValue and _Reposition members all go through those properties. Init should therefore run
 * first; otherwise they act on whatever the fallback supplies, or do nothing when it yields null.
 */
using UnityEngine;

public class SysSettingsUIData
{
    /// <summary>
    /// Init sets this to the passed root, even when that root is null. No other member of this
    /// class reads it.
    /// </summary>
    public UnityEngine.GameObject ObjectRoot;

    /// <summary>
    /// Each *_Name string is the key that Init compares with UIExportData.VariableName using string
    /// ==, which is ordinal and case-sensitive. An exported name that differs only in letter case
    /// is never bound.
    /// </summary>
    private string BaHaDisBtn_Name = "BaHaDisBtn";
    public UnityEngine.GameObject BaHaDisBtn
    {
        get
        {
            // Unity's overloaded equality also treats a destroyed GameObject as null. If the bound
            // object is destroyed, the next read replaces it with the fallback.
            if (null == _BaHaDisBtn)
            {
                // The fallback is stored in the field, so later reads return the same object. If
                // this getter runs before Init, a later Init replaces the stored fallback only
                // when it finds a matching export entry.
                _BaHaDisBtn = DefaultUIData.GetDefaultObject();
            }
            return _BaHaDisBtn;
        }

    }
    private UnityEngine.GameObject _BaHaDisBtn;

    private string BaseSetting_Name = "BaseSetting";
    public UnityEngine.GameObject BaseSetting
    {
        get
        {
            if (null == _BaseSetting)
            {
                _BaseSetting = DefaultUIData.GetDefaultObject();
            }
            return _BaseSetting;
        }

    }
    private UnityEngine.GameObject _BaseSetting;

    private string BtnGrid_Name = "BtnGrid";
    public UIGrid BtnGrid
    {
        get
        {
            if (null == _BtnGrid)
            {
                // Component-typed widgets use the generic overload, so the cached fallback has the
                // widget's own component type rather than being a bare GameObject.
                _BtnGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _BtnGrid;
        }

    }
    private UIGrid _BtnGrid;

    private string CustomServiceBtn_Name = "CustomServiceBtn";
    public UnityEngine.GameObject CustomServiceBtn
    {
        get
        {
            if (null == _CustomServiceBtn)
            {
                _CustomServiceBtn = DefaultUIData.GetDefaultObject();
            }
            return _CustomServiceBtn;
        }

    }
    private UnityEngine.GameObject _CustomServiceBtn;

    private string FBPage_Btn_Name = "FBPage_Btn";
    public UnityEngine.GameObject FBPage_Btn
    {
        get
        {
            if (null == _FBPage_Btn)
            {
                _FBPage_Btn = DefaultUIData.GetDefaultObject();
            }
            return _FBPage_Btn;
        }

    }
    private UnityEngine.GameObject _FBPage_Btn;

    private string GroundPlayerCount_Name = "GroundPlayerCount";
    public UILabel GroundPlayerCount
    {
        get
        {
            if (null == _GroundPlayerCount)
            {
                // Label widgets follow the same lazy pattern; the label accessors below fall back
                // to string.Empty and 0 only when this getter still yields null.
                _GroundPlayerCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _GroundPlayerCount;
        }

    }
    private UILabel _GroundPlayerCount;

    private string GroundPlayerSil_Name = "GroundPlayerSil";
    public UISlider GroundPlayerSil
    {
        get
        {
            if (null == _GroundPlayerSil)
            {
                // The slider fallback is typed as UISlider, so GroundPlayerSil_sliderValue reads
                // whatever value the fallback object holds when no slider was bound.
                _GroundPlayerSil = DefaultUIData.GetDefaultObject<UISlider>();
            }
            return _GroundPlayerSil;
        }

    }
    private UISlider _GroundPlayerSil;

    private string HighLvSettingTips_Name = "HighLvSettingTips";
    public UnityEngine.GameObject HighLvSettingTips
    {
        get
        {
            if (null == _HighLvSettingTips)
            {
                _HighLvSettingTips = DefaultUIData.GetDefaultObject();
            }
            return _HighLvSettingTips;
        }

    }
    private UnityEngine.GameObject _HighLvSettingTips;

    private string HighLvSwitchGrid_Name = "HighLvSwitchGrid";
    public UIGrid HighLvSwitchGrid
    {
        get
        {
            if (null == _HighLvSwitchGrid)
            {
                _HighLvSwitchGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _HighLvSwitchGrid;
        }

    }
    private UIGrid _HighLvSwitchGrid;

    private string HomePageBtn_Name = "HomePageBtn";
    public UnityEngine.GameObject HomePageBtn
    {
        get
        {
            if (null == _HomePageBtn)
            {
                _HomePageBtn = DefaultUIData.GetDefaultObject();
            }
            return _HomePageBtn;
        }

    }
    private UnityEngine.GameObject _HomePageBtn;

    private string MainObj_Name = "MainObj";
    public UnityEngine.GameObject MainObj
    {
        get
        {
            if (null == _MainObj)
            {
                _MainObj = DefaultUIData.GetDefaultObject();
            }
            return _MainObj;
        }

    }
    private UnityEngine.GameObject _MainObj;

    private string mUserManagerTip_Name = "mUserManagerTip";
    public UnityEngine.GameObject mUserManagerTip
    {
        get
        {
            if (null == _mUserManagerTip)
            {
                _mUserManagerTip = DefaultUIData.GetDefaultObject();
            }
            return _mUserManagerTip;
        }

    }
    private UnityEngine.GameObject _mUserManagerTip;

    private string mUserMgrBtn_Name = "mUserMgrBtn";
    public UnityEngine.GameObject mUserMgrBtn
    {
        get
        {
            if (null == _mUserMgrBtn)
            {
                _mUserMgrBtn = DefaultUIData.GetDefaultObject();
            }
            return _mUserMgrBtn;
        }

    }
    private UnityEngine.GameObject _mUserMgrBtn;

    private string QuitBtn_Name = "QuitBtn";
    public UnityEngine.GameObject QuitBtn
    {
        get
        {
            if (null == _QuitBtn)
            {
                _QuitBtn = DefaultUIData.GetDefaultObject();
            }
            return _QuitBtn;
        }

    }
    private UnityEngine.GameObject _QuitBtn;

    private string SerialNoBtn_Name = "SerialNoBtn";
    public UnityEngine.GameObject SerialNoBtn
    {
        get
        {
            if (null == _SerialNoBtn)
            {
                _SerialNoBtn = DefaultUIData.GetDefaultObject();
            }
            return _SerialNoBtn;
        }

    }
    private UnityEngine.GameObject _SerialNoBtn;

    private string SwitchSetting_Name = "SwitchSetting";
    public UnityEngine.GameObject SwitchSetting
    {
        get
        {
            if (null == _SwitchSetting)
            {
                _SwitchSetting = DefaultUIData.GetDefaultObject();
            }
            return _SwitchSetting;
        }

    }
    private UnityEngine.GameObject _SwitchSetting;

    private string TopTipMessageLab_Name = "TopTipMessageLab";
    public UILabel TopTipMessageLab
    {
        get
        {
            if (null == _TopTipMessageLab)
            {
                _TopTipMessageLab = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TopTipMessageLab;
        }

    }
    private UILabel _TopTipMessageLab;


    /// <summary>
    /// Binds widgets from the hierarchy under InRoot. Fields whose names are not found keep their
    /// previous contents, including any fallback cached by an earlier getter call or a reference
    /// left by an earlier Init with another root.
    /// </summary>
    public void Init(UnityEngine.GameObject InRoot)
    {
        // ObjectRoot is assigned before the null test, so passing null clears it and leaves every
        // widget field unchanged.
        ObjectRoot = InRoot;
        if (null != InRoot)
        {
            // Activates the root itself. Descendants whose own active flag is off stay off; the
            // search below still finds them.
            InRoot.SetActive(true);
            // Passing true makes GetComponentsInChildren include inactive objects. The search also
            // covers components on InRoot itself, not only its descendants.
            UIProgramData[] uiDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if (uiDatas != null && uiDatas.Length >= 1)
            {
                for (int i = 0; i < uiDatas.Length; i++)
                {
                    UIProgramData uiProgramData = uiDatas[i];
                    // A component with a null or empty ExportData array contributes nothing.
                    if (uiProgramData.ExportData != null &&
                        uiProgramData.ExportData.Length > 0)
                    {
                        for (int j = 0; j < uiProgramData.ExportData.Length; j++)
                        {
                            UIExportData mExData = uiProgramData.ExportData[j];
                            // Null slots inside ExportData are skipped rather than dereferenced.
                            if (mExData == null) continue;
                            // The else-if chain assigns at most one field per entry, and an entry
                            // that matches no name is ignored. When several entries share a name,
                            // the one visited last wins: components in search order, then entries
                            // in array order.
                            if (BaHaDisBtn_Name == mExData.VariableName)
                            {
                                // GameObject-typed widgets bind to the GameObject that carries the
                                // UIProgramData and ignore UIComponent. Several names exported
                                // from one component therefore all point at the same object.
                                _BaHaDisBtn = uiProgramData.gameObject;
                            }
                            else
                             if (BaseSetting_Name == mExData.VariableName)
                            {
                                _BaseSetting = uiProgramData.gameObject;
                            }
                            else
                             if (BtnGrid_Name == mExData.VariableName)
                            {
                                // Component-typed widgets take UIComponent through an as cast. If
                                // UIComponent is null or of another type, the field becomes null
                                // and the getter later falls back to the default object. For
                                // example, an entry named BtnGrid whose UIComponent is a UILabel
                                // leaves _BtnGrid null.
                                _BtnGrid = mExData.UIComponent as UIGrid;
                            }
                            else
                             if (CustomServiceBtn_Name == mExData.VariableName)
                            {
                                _CustomServiceBtn = uiProgramData.gameObject;
                            }
                            else
                             if (FBPage_Btn_Name == mExData.VariableName)
                            {
                                _FBPage_Btn = uiProgramData.gameObject;
                            }
                            else
                             if (GroundPlayerCount_Name == mExData.VariableName)
                            {
                                _GroundPlayerCount = mExData.UIComponent as UILabel;
                            }
                            else
                             if (GroundPlayerSil_Name == mExData.VariableName)
                            {
                                // A slider entry binds through the same cast; a non-slider
                                // component under this name leaves _GroundPlayerSil null.
                                _GroundPlayerSil = mExData.UIComponent as UISlider;
                            }
                            else
                             if (HighLvSettingTips_Name == mExData.VariableName)
                            {
                                _HighLvSettingTips = uiProgramData.gameObject;
                            }
                            else
                             if (HighLvSwitchGrid_Name == mExData.VariableName)
                            {
                                _HighLvSwitchGrid = mExData.UIComponent as UIGrid;
                            }
                            else
                             if (HomePageBtn_Name == mExData.VariableName)
                            {
                                _HomePageBtn = uiProgramData.gameObject;
                            }
                            else
                             if (MainObj_Name == mExData.VariableName)
                            {
                                _MainObj = uiProgramData.gameObject;
                            }
                            else
                             if (mUserManagerTip_Name == mExData.VariableName)
                            {
                                _mUserManagerTip = uiProgramData.gameObject;
                            }
                            else
                             if (mUserMgrBtn_Name == mExData.VariableName)
                            {
                                _mUserMgrBtn = uiProgramData.gameObject;
                            }
                            else
                             if (QuitBtn_Name == mExData.VariableName)
                            {
                                _QuitBtn = uiProgramData.gameObject;
                            }
                            else
                             if (SerialNoBtn_Name == mExData.VariableName)
                            {
                                _SerialNoBtn = uiProgramData.gameObject;
                            }
                            else
                             if (SwitchSetting_Name == mExData.VariableName)
                            {
                                _SwitchSetting = uiProgramData.gameObject;
                            }
                            else
                             if (TopTipMessageLab_Name == mExData.VariableName)
                            {
                                // This is the last name tested. Adding a widget means adding a
                                // *_Name string, a field, a property and a branch here.
                                _TopTipMessageLab = mExData.UIComponent as UILabel;
                            }
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// activeSelf reports only this object's own flag, so it can be true while a parent or
    /// ObjectRoot is inactive. The read goes through the BaHaDisBtn property, so an unbound button
    /// reports the fallback's flag, and reports false only when the fallback is null too.
    /// </summary>
    public bool BaHaDisBtn_Active
    {
        get
        {
            return (null != BaHaDisBtn && BaHaDisBtn.activeSelf);
        }
        set
        {
            // The write is skipped silently when neither a bound object nor a fallback exists, so
            // callers get no signal that nothing changed.
            if (null != BaHaDisBtn)
            {
                BaHaDisBtn.SetActive(value);
            }
        }
    }

    public bool BaseSetting_Active
    {
        get
        {
            return (null != BaseSetting && BaseSetting.activeSelf);
        }
        set
        {
            if (null != BaseSetting)
            {
                BaseSetting.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For component-typed widgets, _Active switches the whole GameObject that carries the
    /// component, including its children.
    /// </summary>
    public bool BtnGrid_Active
    {
        get
        {
            return (null != BtnGrid && BtnGrid.gameObject.activeSelf);
        }
        set
        {
            if (null != BtnGrid)
            {
                BtnGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This switches only the grid component, while its GameObject and children keep their active
    /// state. It is independent of BtnGrid_Active: a disabled component on an active object reads
    /// false here and true there.
    /// </summary>
    public bool BtnGrid_enabled
    {
        get
        {
            return (null != BtnGrid  && BtnGrid.enabled);
        }
        set
        {
            if (null != BtnGrid)
            {
                BtnGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to the grid's own Reposition. It does nothing when neither a bound grid nor a
    /// fallback exists.
    /// </summary>
    public void BtnGrid_Reposition()
    {
        if (null != BtnGrid)
        {
            BtnGrid.Reposition();
        }
    }

    public bool CustomServiceBtn_Active
    {
        get
        {
            return (null != CustomServiceBtn && CustomServiceBtn.activeSelf);
        }
        set
        {
            if (null != CustomServiceBtn)
            {
                CustomServiceBtn.SetActive(value);
            }
        }
    }

    public bool FBPage_Btn_Active
    {
        get
        {
            return (null != FBPage_Btn && FBPage_Btn.activeSelf);
        }
        set
        {
            if (null != FBPage_Btn)
            {
                FBPage_Btn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the label's GameObject; GroundPlayerCount_enabled toggles only the label component.
    /// </summary>
    public bool GroundPlayerCount_Active
    {
        get
        {
            return (null != GroundPlayerCount && GroundPlayerCount.gameObject.activeSelf);
        }
        set
        {
            if (null != GroundPlayerCount)
            {
                GroundPlayerCount.gameObject.SetActive(value);
            }
        }
    }

    public bool GroundPlayerCount_enabled
    {
        get
        {
            return (null != GroundPlayerCount  && GroundPlayerCount.enabled);
        }
        set
        {
            if (null != GroundPlayerCount)
            {
                GroundPlayerCount.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when no label exists, so callers can compare or
    /// concatenate without a null check. The setter passes value through unchanged, null included.
    /// </summary>
    public string GroundPlayerCount_Text
    {
        get
        {
            if (null != GroundPlayerCount)
            {
                return GroundPlayerCount.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != GroundPlayerCount)
            {
                GroundPlayerCount.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when no label exists. A result of 0 therefore cannot tell an unbound label from a
    /// bound one whose MsgId is 0.
    /// </summary>
    public int GroundPlayerCount_MsgId
    {
        get
        {
            if (null != GroundPlayerCount)
            {
                return GroundPlayerCount.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != GroundPlayerCount)
            {
                GroundPlayerCount.MsgId = value;
            }
        }
    }

    /// <summary>
    /// The slider's GameObject is switched here; GroundPlayerSil_enabled affects only the
    /// component.
    /// </summary>
    public bool GroundPlayerSil_Active
    {
        get
        {
            return (null != GroundPlayerSil && GroundPlayerSil.gameObject.activeSelf);
        }
        set
        {
            if (null != GroundPlayerSil)
            {
                GroundPlayerSil.gameObject.SetActive(value);
            }
        }
    }

    public bool GroundPlayerSil_enabled
    {
        get
        {
            return (null != GroundPlayerSil  && GroundPlayerSil.enabled);
        }
        set
        {
            if (null != GroundPlayerSil)
            {
                GroundPlayerSil.enabled = value;
            }
        }
    }

    /// <summary>
    /// 0.0f stands in for a missing slider, so callers cannot tell a missing slider from one that
    /// reads 0. The setter forwards the value as given, with no clamping or range check in this
    /// class.
    /// </summary>
    public float GroundPlayerSil_sliderValue
    {
        get
        {
            if (null != GroundPlayerSil)
            {
                return GroundPlayerSil.sliderValue;
            }
            return 0.0f;
        }
        set
        {
            if (null != GroundPlayerSil)
            {
                GroundPlayerSil.sliderValue = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as the other GameObject widgets: the read is false only when no object exists
    /// or its own flag is off.
    /// </summary>
    public bool HighLvSettingTips_Active
    {
        get
        {
            return (null != HighLvSettingTips && HighLvSettingTips.activeSelf);
        }
        set
        {
            if (null != HighLvSettingTips)
            {
                HighLvSettingTips.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Hides or shows the grid's GameObject and all its children at once; HighLvSwitchGrid_enabled
    /// leaves visibility alone.
    /// </summary>
    public bool HighLvSwitchGrid_Active
    {
        get
        {
            return (null != HighLvSwitchGrid && HighLvSwitchGrid.gameObject.activeSelf);
        }
        set
        {
            if (null != HighLvSwitchGrid)
            {
                HighLvSwitchGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool HighLvSwitchGrid_enabled
    {
        get
        {
            return (null != HighLvSwitchGrid  && HighLvSwitchGrid.enabled);
        }
        set
        {
            if (null != HighLvSwitchGrid)
            {
                HighLvSwitchGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Forwards to Reposition on the second grid. It works like BtnGrid_Reposition but on the
    /// HighLvSwitchGrid reference bound by Init.
    /// </summary>
    public void HighLvSwitchGrid_Reposition()
    {
        if (null != HighLvSwitchGrid)
        {
            HighLvSwitchGrid.Reposition();
        }
    }

    public bool HomePageBtn_Active
    {
        get
        {
            return (null != HomePageBtn && HomePageBtn.activeSelf);
        }
        set
        {
            if (null != HomePageBtn)
            {
                HomePageBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// MainObj is bound like the buttons, to the GameObject carrying the UIProgramData that exports
    /// its name, not to a component.
    /// </summary>
    public bool MainObj_Active
    {
        get
        {
            return (null != MainObj && MainObj.activeSelf);
        }
        set
        {
            if (null != MainObj)
            {
                MainObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Reads and writes the GameObject bound under the name mUserManagerTip. When no entry carried
    /// that name, it acts on the fallback object.
    /// </summary>
    public bool mUserManagerTip_Active
    {
        get
        {
            return (null != mUserManagerTip && mUserManagerTip.activeSelf);
        }
        set
        {
            if (null != mUserManagerTip)
            {
                mUserManagerTip.SetActive(value);
            }
        }
    }

    public bool mUserMgrBtn_Active
    {
        get
        {
            return (null != mUserMgrBtn && mUserMgrBtn.activeSelf);
        }
        set
        {
            if (null != mUserMgrBtn)
            {
                mUserMgrBtn.SetActive(value);
            }
        }
    }

    public bool QuitBtn_Active
    {
        get
        {
            return (null != QuitBtn && QuitBtn.activeSelf);
        }
        set
        {
            if (null != QuitBtn)
            {
                QuitBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Follows the same rule as the other button flags: reading gives false only when no object
    /// exists at all or its own flag is off.
    /// </summary>
    public bool SerialNoBtn_Active
    {
        get
        {
            return (null != SerialNoBtn && SerialNoBtn.activeSelf);
        }
        set
        {
            if (null != SerialNoBtn)
            {
                SerialNoBtn.SetActive(value);
            }
        }
    }

    public bool SwitchSetting_Active
    {
        get
        {
            return (null != SwitchSetting && SwitchSetting.activeSelf);
        }
        set
        {
            if (null != SwitchSetting)
            {
                SwitchSetting.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles the GameObject that carries the top tip label. TopTipMessageLab_enabled switches
    /// only the label component.
    /// </summary>
    public bool TopTipMessageLab_Active
    {
        get
        {
            return (null != TopTipMessageLab && TopTipMessageLab.gameObject.activeSelf);
        }
        set
        {
            if (null != TopTipMessageLab)
            {
                TopTipMessageLab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// This reads the component's enabled flag, not activeSelf. It can be true while the label's
    /// GameObject is inactive.
    /// </summary>
    public bool TopTipMessageLab_enabled
    {
        get
        {
            return (null != TopTipMessageLab  && TopTipMessageLab.enabled);
        }
        set
        {
            if (null != TopTipMessageLab)
            {
                TopTipMessageLab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Mirrors GroundPlayerCount_Text: string.Empty when no label exists, and a write passes the
    /// value through unchanged.
    /// </summary>
    public string TopTipMessageLab_Text
    {
        get
        {
            if (null != TopTipMessageLab)
            {
                return TopTipMessageLab.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != TopTipMessageLab)
            {
                TopTipMessageLab.text = value;
            }
        }
    }

    /// <summary>
    /// As with GroundPlayerCount_MsgId, 0 means either no label exists or the label's MsgId is 0.
    /// Writes are dropped when no label exists.
    /// </summary>
    public int TopTipMessageLab_MsgId
    {
        get
        {
            if (null != TopTipMessageLab)
            {
                return TopTipMessageLab.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != TopTipMessageLab)
            {
                TopTipMessageLab.MsgId = value;
            }
        }
    }


}
