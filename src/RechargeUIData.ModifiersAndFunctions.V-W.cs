/*
 * Adds null-guarded pass-through members for several RechargeUIData widgets: sprite-name,
 * active-flag and enabled-flag properties plus a WeekGrid reposition call. Each getter returns a
 * neutral value (empty string or false) when its widget is null. Each setter or call then does
 * nothing, so callers need no null checks of their own.
 */
#region

using System.Runtime.CompilerServices;
using UnityEngine;

#endregion

// ReSharper disable InconsistentNaming

/// <summary>
/// RechargeUI 可调用的 GameObject GetComponent 变量的类文件
/// </summary>
public partial class RechargeUIData
{
    /// <summary>
    /// Returns string.Empty rather than null when VipShowPreLv is null; the setter drops the value
    /// in that case.
    /// </summary>
    public string VipShowPreLv_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != VipShowPreLv)
            {
                return VipShowPreLv.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VipShowPreLv)
            {
                VipShowPreLv.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Active reads and sets the widget GameObject's own flag through activeSelf, ignoring whether
    /// parents are active. The _enabled property below toggles only the component.
    /// </summary>
    public bool VipShowRightLv_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != VipShowRightLv)
            {
                return VipShowRightLv.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VipShowRightLv)
            {
                VipShowRightLv.gameObject.SetActive(value);
            }
        }
    }
    public bool VipShowRightLv_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != VipShowRightLv)
            {
                return VipShowRightLv.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VipShowRightLv)
            {
                VipShowRightLv.enabled = value;
            }
        }
    }


    public string VipShowRightLv_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != VipShowRightLv)
            {
                return VipShowRightLv.spriteName;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != VipShowRightLv)
            {
                VipShowRightLv.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Hiding the grid's GameObject deactivates everything on that object, including the grid
    /// component itself, whereas WeekGrid_enabled leaves the object visible.
    /// </summary>
    public bool WeekGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeekGrid)
            {
                return WeekGrid.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeekGrid)
            {
                WeekGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool WeekGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeekGrid)
            {
                return WeekGrid.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeekGrid)
            {
                WeekGrid.enabled = value;
            }
        }
    }


    /// <summary>
    /// Calls the grid's own Reposition only when the grid exists; with a null grid the call has no
    /// effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeekGrid_Reposition()
    {
        if (null != WeekGrid)
        {
            WeekGrid.Reposition();
        }
    }

    /// <summary>
    /// WeekSelAnim is read and toggled directly through activeSelf and SetActive, with no
    /// .gameObject step, unlike the component slots around it.
    /// </summary>
    public bool WeekSelAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeekSelAnim)
            {
                return WeekSelAnim.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeekSelAnim)
            {
                WeekSelAnim.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same Active and enabled pair as WeekGrid, applied to WeekTab; a null tab reads as inactive
    /// and disabled.
    /// </summary>
    public bool WeekTab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeekTab)
            {
                return WeekTab.gameObject.activeSelf;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeekTab)
            {
                WeekTab.gameObject.SetActive(value);
            }
        }
    }
    public bool WeekTab_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != WeekTab)
            {
                return WeekTab.enabled;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WeekTab)
            {
                WeekTab.enabled = value;
            }
        }
    }
}
