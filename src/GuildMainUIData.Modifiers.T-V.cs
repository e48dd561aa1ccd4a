/*
 * Wraps a set of bound UI fields in null-guarded properties, so callers can show, hide, enable,
 * relabel or set the MsgId of each element without checking first whether it was bound. Each
 * property reads or writes one member of one field. When that field is null, a getter returns
 * false, string.Empty or 0 and a setter does nothing. The _Active properties switch the whole
 * GameObject on or off. The _enabled properties switch only the component, and the two flags are
 * independent.
 */
using UnityEngine;

public partial class GuildMainUIData
{
    /// <summary>
    /// Toggles only the component's enabled flag and leaves the GameObject's active state as it is.
    /// Reads false when TaskStartTime is null, so callers see a disabled element and a missing one
    /// the same way.
    /// </summary>
    public bool TaskStartTime_enabled
    {
        // NoInlining keeps each accessor a distinct method call rather than letting the JIT fold
        // it into the caller; every accessor in this file carries the same attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskStartTime)
            {
                return TaskStartTime.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskStartTime)
            {
                TaskStartTime.enabled = value;
            }
        }
    }

    /// <summary>
    /// Returns string.Empty rather than null when TaskStartTime is missing, so callers can compare
    /// or concatenate the result without a null check. A value set in that case is silently
    /// dropped.
    /// </summary>
    public string TaskStartTime_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskStartTime)
            {
                return TaskStartTime.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskStartTime)
            {
                TaskStartTime.text = value;
            }
        }
    }

    /// <summary>
    /// Passes MsgId straight through to TaskStartTime; 0 comes back both when the field is missing
    /// and when the stored id is 0, so the result alone cannot tell the two apart.
    /// </summary>
    public int TaskStartTime_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskStartTime)
            {
                return TaskStartTime.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskStartTime)
            {
                TaskStartTime.MsgId = value;
            }
        }
    }

    /// <summary>
    /// TaskTimes is used directly through activeSelf and SetActive rather than through .gameObject.
    /// activeSelf reports only the object's own flag, so this can read true while an inactive
    /// parent keeps it hidden.
    /// </summary>
    public bool TaskTimes_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskTimes)
            {
                return TaskTimes.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskTimes)
            {
                // Deactivating takes the whole subtree under TaskTimes out of the active
                // hierarchy, not just TaskTimes itself.
                TaskTimes.SetActive(value);
            }
        }
    }

    public bool TaskTipsObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TaskTipsObj)
            {
                return TaskTipsObj.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TaskTipsObj)
            {
                TaskTipsObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same show/hide pattern as TaskTimes. With todaySoldOut unassigned, the getter yields false
    /// and the setter does nothing, so a request to show it has no visible effect and raises no
    /// error.
    /// </summary>
    public bool todaySoldOut_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != todaySoldOut)
            {
                return todaySoldOut.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != todaySoldOut)
            {
                todaySoldOut.SetActive(value);
            }
        }
    }

    public bool TodayStatGroupObj_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TodayStatGroupObj)
            {
                return TodayStatGroupObj.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TodayStatGroupObj)
            {
                TodayStatGroupObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// TotalFinishLabel is a component, so visibility goes through its gameObject. Hiding it here
    /// also stops every other component on that object, which TotalFinishLabel_enabled would leave
    /// untouched.
    /// </summary>
    public bool TotalFinishLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TotalFinishLabel)
            {
                return TotalFinishLabel.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TotalFinishLabel)
            {
                TotalFinishLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Example: with TotalFinishLabel_Active true and this set to false, the object stays active
    /// but the label component is disabled. Setting one flag never changes the other, so each has
    /// to be set on its own.
    /// </summary>
    public bool TotalFinishLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TotalFinishLabel)
            {
                return TotalFinishLabel.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TotalFinishLabel)
            {
                TotalFinishLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same fallback as the other text accessors: an unbound label reads as string.Empty, and
    /// writes to it are lost without warning.
    /// </summary>
    public string TotalFinishLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TotalFinishLabel)
            {
                return TotalFinishLabel.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TotalFinishLabel)
            {
                TotalFinishLabel.text = value;
            }
        }
    }

    public int TotalFinishLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != TotalFinishLabel)
            {
                return TotalFinishLabel.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != TotalFinishLabel)
            {
                TotalFinishLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Value has the same four accessors as TotalFinishLabel (Active, enabled, Text, MsgId), and
    /// each guards against a null Value in the same way.
    /// </summary>
    public bool Value_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != Value)
            {
                return Value.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != Value)
            {
                Value.gameObject.SetActive(value);
            }
        }
    }

    public bool Value_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != Value)
            {
                return Value.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != Value)
            {
                Value.enabled = value;
            }
        }
    }

    public string Value_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != Value)
            {
                return Value.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != Value)
            {
                Value.text = value;
            }
        }
    }

    /// <summary>
    /// The MsgId is stored as given, with no range check; 0 also comes back when Value is missing.
    /// </summary>
    public int Value_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != Value)
            {
                return Value.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != Value)
            {
                Value.MsgId = value;
            }
        }
    }

    /// <summary>
    /// VipHeadIcon has only Active and enabled accessors, with no Text or MsgId. The this.
    /// qualifier does not change which field is read.
    /// </summary>
    public bool VipHeadIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.VipHeadIcon)
            {
                return this.VipHeadIcon.gameObject.activeSelf;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.VipHeadIcon)
            {
                this.VipHeadIcon.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the VipHeadIcon component; to hide the icon's whole GameObject, use
    /// VipHeadIcon_Active instead.
    /// </summary>
    public bool VipHeadIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != this.VipHeadIcon)
            {
                return this.VipHeadIcon.enabled;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != this.VipHeadIcon)
            {
                this.VipHeadIcon.enabled = value;
            }
        }
    }
}
