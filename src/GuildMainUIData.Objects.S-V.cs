public partial class GuildMainUIData {
    /// <summary>
    /// Reading this property never yields null from this getter: when the backing field holds
    /// nothing, a fallback label from DefaultUIData is stored in it and returned, so callers can
    /// set text or visibility without a null check. Later reads return the stored fallback without
    /// calling DefaultUIData again.
    /// </summary>
    public UILabel shopRefreshTimeLabel {
        // NoInlining makes the JIT keep this getter as a real call, so the null test and fallback
        // assignment stay inside the getter instead of being copied into each caller.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _shopRefreshTimeLabel) {
                _shopRefreshTimeLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _shopRefreshTimeLabel;
        }
    }
    /// <summary>
    /// Follows the same lazy fallback rule, using the generic overload so the stored default has
    /// the UIItemContent type that the backing field needs.
    /// </summary>
    public UIItemContent SignContribution {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _SignContribution) {
                _SignContribution = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _SignContribution;
        }
    }
    /// <summary>
    /// Here the non-generic GetDefaultObject supplies the fallback, and its result is stored in a
    /// GameObject field. Because UnityEngine.Object overloads ==, a GameObject that has been
    /// destroyed also passes the null test, so this getter replaces it with the default object.
    /// </summary>
    public UnityEngine.GameObject SignInGroupObj {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _SignInGroupObj) {
                _SignInGroupObj = DefaultUIData.GetDefaultObject();
            }
            return _SignInGroupObj;
        }
    }
    /// <summary>
    /// Separate from SignContribution: each property owns its backing field, so a fallback stored
    /// here does not fill any other property.
    /// </summary>
    public UIItemContent SignMoney {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _SignMoney) {
                _SignMoney = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _SignMoney;
        }
    }
    /// <summary>
    /// The fallback is stored only when the field is null at the moment of the read; a label
    /// assigned to the field later replaces it for all following reads.
    /// </summary>
    public UILabel SignTitleLabel {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _SignTitleLabel) {
                _SignTitleLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _SignTitleLabel;
        }
    }
    /// <summary>
    /// The same GameObject fallback path as SignInGroupObj. Callers that toggle this panel on or
    /// off act on the shared default object whenever no real panel was assigned.
    /// </summary>
    public UnityEngine.GameObject TaskAwardPanelObj {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskAwardPanelObj) {
                _TaskAwardPanelObj = DefaultUIData.GetDefaultObject();
            }
            return _TaskAwardPanelObj;
        }
    }
    /// <summary>
    /// Keep the property name exactly as spelled, since other members bind to this name.
    /// </summary>
    public UILabel TaskNeedPepoleCount {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskNeedPepoleCount) {
                _TaskNeedPepoleCount = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TaskNeedPepoleCount;
        }
    }
    /// <summary>
    /// The UIGrid fallback comes from the generic overload, so the type argument must match the
    /// backing field's type for the assignment to compile.
    /// </summary>
    public UIGrid TaskPageGrid {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskPageGrid) {
                _TaskPageGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _TaskPageGrid;
        }
    }
    public UILabel TaskProgressItemTitle {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskProgressItemTitle) {
                _TaskProgressItemTitle = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TaskProgressItemTitle;
        }
    }
    /// <summary>
    /// The title and value labels each cache their own fallback, so updating one never changes the
    /// other.
    /// </summary>
    public UILabel TaskProgressItemValue {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskProgressItemValue) {
                _TaskProgressItemValue = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TaskProgressItemValue;
        }
    }
    public UILabel TaskReadyLabel {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskReadyLabel) {
                _TaskReadyLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TaskReadyLabel;
        }
    }
    /// <summary>
    /// Each UILabel property in this class goes through the same lazy check, so the first read of
    /// any unset label calls into DefaultUIData.
    /// </summary>
    public UILabel TaskStartTime {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskStartTime) {
                _TaskStartTime = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TaskStartTime;
        }
    }
    /// <summary>
    /// The GameObject fallback rule applies here too: a destroyed object counts as null and is
    /// replaced on the next read.
    /// </summary>
    public UnityEngine.GameObject TaskTimes {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskTimes) {
                _TaskTimes = DefaultUIData.GetDefaultObject();
            }
            return _TaskTimes;
        }
    }
    public UnityEngine.GameObject TaskTipsObj {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TaskTipsObj) {
                _TaskTipsObj = DefaultUIData.GetDefaultObject();
            }
            return _TaskTipsObj;
        }
    }
    /// <summary>
    /// Lowercase naming is kept as declared; renaming would break every reference to todaySoldOut.
    /// </summary>
    public UnityEngine.GameObject todaySoldOut {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _todaySoldOut) {
                _todaySoldOut = DefaultUIData.GetDefaultObject();
            }
            return _todaySoldOut;
        }
    }
    public UnityEngine.GameObject TodayStatGroupObj {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TodayStatGroupObj) {
                _TodayStatGroupObj = DefaultUIData.GetDefaultObject();
            }
            return _TodayStatGroupObj;
        }
    }
    public UILabel TotalFinishLabel {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _TotalFinishLabel) {
                _TotalFinishLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _TotalFinishLabel;
        }
    }
    /// <summary>
    /// The generic name Value is what callers use to reach this label, so treat it as a distinct
    /// member from the task progress labels above.
    /// </summary>
    public UILabel Value {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _Value) {
                _Value = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Value;
        }
    }
    /// <summary>
    /// The property shares its name with its type VipHeadIcon. Inside this class the bare name
    /// therefore refers to this property, which is why the fallback call spells out the type
    /// argument explicitly.
    /// </summary>
    public VipHeadIcon VipHeadIcon {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            if (null == _VipHeadIcon) {
                _VipHeadIcon = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _VipHeadIcon;
        }
    }
}
