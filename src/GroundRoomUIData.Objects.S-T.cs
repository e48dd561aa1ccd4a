public partial class GroundRoomUIData
{
    /// <summary>
    /// Reads use a lazy cache: the backing field is returned when it holds an object, otherwise
    /// DefaultUIData.GetDefaultObject() supplies a fallback that is stored in the field and
    /// returned.
    /// </summary>
    public UnityEngine.GameObject StageFunctionGroup
    {
        // NoInlining keeps the JIT from merging this getter into its callers; each getter in this
        // class carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            // Because the field is a GameObject, this comparison uses UnityEngine.Object's
            // overloaded inequality, so a destroyed object counts as null and is replaced by the
            // fallback.
            if (null != this._StageFunctionGroup)
            {
                UnityEngine.GameObject cached = this._StageFunctionGroup;
                result = cached;
            }
            else
            {
                // The assignment writes the fallback into the field before it is returned, so the
                // next read takes the cached branch; if GetDefaultObject() returns null, nothing
                // is kept and every later read calls it again.
                result = (this._StageFunctionGroup = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// Same cache-or-fallback rule, but the fallback comes from the generic
    /// GetDefaultObject&lt;UILabel&gt;(), so callers get a UILabel.
    /// </summary>
    public UILabel SweetTimeLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UILabel result;
            if (null != this._SweetTimeLabel)
            {
                UILabel cached = this._SweetTimeLabel;
                result = cached;
            }
            else
            {
                // Once stored, the fallback label is the object every later caller gets, so text
                // written to it by one caller is seen by the next, as long as the field keeps
                // holding it.
                result = (this._SweetTimeLabel = DefaultUIData.GetDefaultObject<UILabel>());
            }
            return result;
        }
    }
    /// <summary>
    /// Returns the GameObject itself, while SweetValueLabel holds a UILabel; the two are cached in
    /// separate fields.
    /// </summary>
    public UnityEngine.GameObject SweetValue
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._SweetValue)
            {
                UnityEngine.GameObject cached = this._SweetValue;
                result = cached;
            }
            else
            {
                result = (this._SweetValue = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// The same lazy pattern, cached in its own field, so filling SweetValue's field does not fill
    /// this one.
    /// </summary>
    public UnityEngine.GameObject sweetValueBonusTag
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._sweetValueBonusTag)
            {
                UnityEngine.GameObject cached = this._sweetValueBonusTag;
                result = cached;
            }
            else
            {
                result = (this._sweetValueBonusTag = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// Takes the same route as SweetTimeLabel but caches into its own field, so each label is
    /// looked up and kept separately.
    /// </summary>
    public UILabel SweetValueLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UILabel result;
            if (null != this._SweetValueLabel)
            {
                UILabel cached = this._SweetValueLabel;
                result = cached;
            }
            else
            {
                result = (this._SweetValueLabel = DefaultUIData.GetDefaultObject<UILabel>());
            }
            return result;
        }
    }
    /// <summary>
    /// A GameObject fallback is cached here just as for StageFunctionGroup.
    /// </summary>
    public UnityEngine.GameObject SysSettingRedTips
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._SysSettingRedTips)
            {
                UnityEngine.GameObject cached = this._SysSettingRedTips;
                result = cached;
            }
            else
            {
                result = (this._SysSettingRedTips = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// A fallback is stored on the first read that finds the field empty or destroyed.
    /// </summary>
    public UnityEngine.GameObject systemSettingBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._systemSettingBtn)
            {
                UnityEngine.GameObject cached = this._systemSettingBtn;
                result = cached;
            }
            else
            {
                result = (this._systemSettingBtn = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// The first read with an empty field runs GetDefaultObject(); later reads return the field.
    /// </summary>
    public UnityEngine.GameObject TaskBtn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._TaskBtn)
            {
                UnityEngine.GameObject cached = this._TaskBtn;
                result = cached;
            }
            else
            {
                result = (this._TaskBtn = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
    /// <summary>
    /// This property caches into its own field, like the others in this class.
    /// </summary>
    public UnityEngine.GameObject TopSystemInfo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            UnityEngine.GameObject result;
            if (null != this._TopSystemInfo)
            {
                UnityEngine.GameObject cached = this._TopSystemInfo;
                result = cached;
            }
            else
            {
                result = (this._TopSystemInfo = DefaultUIData.GetDefaultObject());
            }
            return result;
        }
    }
}
