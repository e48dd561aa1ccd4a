/*
 * Exposes the UI elements held in RedPacketUIData's fields as plain properties. Each _Active
 * property switches the element's whole GameObject, each _enabled property switches only the
 * component, and each _Text and _MsgId property reads or writes the label's text or MsgId. Every
 * accessor checks its field for null first, so callers can drive the panel before an element is
 * assigned, or without it. In that case reads fall back to false, an empty string or 0, and writes
 * are dropped. No state is kept here beyond the fields themselves, so the properties can be called
 * in any order.
 */
using UnityEngine;
using System.Runtime.CompilerServices;


public partial class RedPacketUIData
{
    /// <summary>
    /// Reads and writes the label's text directly, with no caching. A value set while
    /// SorryPanelTitleLabel is null is lost, so once the field is assigned the label shows whatever
    /// text it already held, not the earlier value.
    /// </summary>
    public string SorryPanelTitleLabel_Text
    {
        // NoInlining keeps this getter a call of its own rather than code folded into the caller.
        // It changes no value that is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The guard turns a missing label into a string.Empty result instead of a
            // NullReferenceException. As a result, an empty string cannot tell a missing label
            // apart from one whose text is empty.
            if (null != SorryPanelTitleLabel)
            {
                return SorryPanelTitleLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // With no label the write is dropped silently; nothing is thrown, logged or stored for
            // later.
            if (null != SorryPanelTitleLabel)
            {
                SorryPanelTitleLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Passes MsgId straight through to the label. The fallback of 0 means a caller cannot tell a
    /// missing label from one whose MsgId really is 0.
    /// </summary>
    public int SorryPanelTitleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != SorryPanelTitleLabel)
            {
                return SorryPanelTitleLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // This setter assigns only MsgId; it does not write the text itself, so the Text and
            // MsgId wrappers are independent calls on the same label.
            if (null != SorryPanelTitleLabel)
            {
                SorryPanelTitleLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Maps to the GameObject, not to the component. SetActive(false) hides the whole object
    /// together with every component on it, while TargetEvt0_enabled switches only this one
    /// component.
    /// </summary>
    public bool TargetEvt0_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so gameObject is never read when TargetEvt0 is null, and the
            // result is false. activeSelf reports only the object's own flag, so this can be true
            // while a parent is inactive and nothing is shown.
            return null != TargetEvt0 && TargetEvt0.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt0)
            {
                // Deactivating here affects every component on that GameObject, not just
                // TargetEvt0, so siblings sharing the object are hidden as well.
                TargetEvt0.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the component. With enabled set to false the GameObject stays active, so
    /// TargetEvt0_Active can still read true. The two flags are separate, and a component runs only
    /// when both allow it.
    /// </summary>
    public bool TargetEvt0_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // False comes back both when the field is null and when the component is disabled, so
            // false alone does not prove the component exists.
            return null != TargetEvt0 && TargetEvt0.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt0)
            {
                TargetEvt0.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same pattern for the next numbered event field. There is no indexer over TargetEvt0 to
    /// TargetEvt3, so code working by index has to pick the matching property by name.
    /// </summary>
    public bool TargetEvt1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt1 && TargetEvt1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt1)
            {
                TargetEvt1.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetEvt1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt1 && TargetEvt1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A disabled component is not destroyed, so setting this back to true restores it with
            // its state intact.
            if (null != TargetEvt1)
            {
                TargetEvt1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Worked case: with TargetEvt2 null, TargetEvt2_Active = true does nothing and the next read
    /// returns false. A set-then-read check therefore cannot confirm that the write took effect.
    /// </summary>
    public bool TargetEvt2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt2 && TargetEvt2.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt2)
            {
                TargetEvt2.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetEvt2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt2 && TargetEvt2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt2)
            {
                // Writing enabled leaves the GameObject's active flag untouched. If
                // TargetEvt2_Active is false, enabling here still shows nothing until the object
                // is activated.
                TargetEvt2.enabled = value;
            }
        }
    }

    public bool TargetEvt3_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt3 && TargetEvt3.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt3)
            {
                TargetEvt3.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// As with the other _enabled wrappers, a getter result of false is ambiguous between a null
    /// TargetEvt3 and a disabled one.
    /// </summary>
    public bool TargetEvt3_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetEvt3 && TargetEvt3.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetEvt3)
            {
                TargetEvt3.enabled = value;
            }
        }
    }

    /// <summary>
    /// TargetLabel0 through TargetLabel3 each get four wrappers in this file: Active and enabled
    /// control visibility, and Text and MsgId control content.
    /// </summary>
    public bool TargetLabel0_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel0 && TargetLabel0.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel0)
            {
                // Hiding the label through its GameObject keeps its text and MsgId as they are, so
                // showing it again redisplays the same content without rewriting it.
                TargetLabel0.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetLabel0_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel0 && TargetLabel0.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel0)
            {
                TargetLabel0.enabled = value;
            }
        }
    }

    /// <summary>
    /// Example: TargetLabel0_Text = "12" puts "12" on the label at once. If TargetLabel0 is null,
    /// the write vanishes and the next read returns "" instead of "12".
    /// </summary>
    public string TargetLabel0_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel0)
            {
                return TargetLabel0.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Writing text does not depend on Active or enabled, so a label can be filled while
            // hidden and then revealed through TargetLabel0_Active.
            if (null != TargetLabel0)
            {
                TargetLabel0.text = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 when TargetLabel0 is absent, the same value a label with MsgId 0 would give.
    /// </summary>
    public int TargetLabel0_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel0)
            {
                return TargetLabel0.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel0)
            {
                TargetLabel0.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Same four-wrapper set for the second numbered label, backed only by TargetLabel1; none of
    /// these touch TargetLabel0.
    /// </summary>
    public bool TargetLabel1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel1 && TargetLabel1.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel1)
            {
                TargetLabel1.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetLabel1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel1 && TargetLabel1.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel1)
            {
                TargetLabel1.enabled = value;
            }
        }
    }

    public string TargetLabel1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Each read goes to the label itself, so the result reflects any change made to the
            // label outside these wrappers.
            if (null != TargetLabel1)
            {
                return TargetLabel1.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel1)
            {
                TargetLabel1.text = value;
            }
        }
    }

    public int TargetLabel1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel1)
            {
                return TargetLabel1.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel1)
            {
                TargetLabel1.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for TargetLabel2. Numbered labels share no state, so updating one index never
    /// alters another.
    /// </summary>
    public bool TargetLabel2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel2 && TargetLabel2.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel2)
            {
                TargetLabel2.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetLabel2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel2 && TargetLabel2.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel2)
            {
                TargetLabel2.enabled = value;
            }
        }
    }

    public string TargetLabel2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel2)
            {
                return TargetLabel2.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The incoming value is handed to the label as it is, with no check for null or empty
            // here.
            if (null != TargetLabel2)
            {
                TargetLabel2.text = value;
            }
        }
    }

    public int TargetLabel2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel2)
            {
                return TargetLabel2.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel2)
            {
                TargetLabel2.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for TargetLabel3, following the same null-guard rules as the lower indices.
    /// </summary>
    public bool TargetLabel3_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel3 && TargetLabel3.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel3)
            {
                TargetLabel3.gameObject.SetActive(value);
            }
        }
    }

    public bool TargetLabel3_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TargetLabel3 && TargetLabel3.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel3)
            {
                TargetLabel3.enabled = value;
            }
        }
    }

    public string TargetLabel3_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel3)
            {
                return TargetLabel3.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel3)
            {
                TargetLabel3.text = value;
            }
        }
    }

    /// <summary>
    /// As with every MsgId getter here, 0 doubles as the missing-label result.
    /// </summary>
    public int TargetLabel3_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != TargetLabel3)
            {
                return TargetLabel3.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TargetLabel3)
            {
                TargetLabel3.MsgId = value;
            }
        }
    }
    /// <summary>
    /// tiemLabel and timeLabel are two separate fields, each with its own four wrappers. Writing
    /// through one never changes the other.
    /// </summary>
    public bool tiemLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tiemLabel && tiemLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tiemLabel)
            {
                tiemLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool tiemLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != tiemLabel && tiemLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tiemLabel)
            {
                tiemLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reads fall back to string.Empty when tiemLabel is null, the same fallback every _Text getter
    /// uses.
    /// </summary>
    public string tiemLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != tiemLabel)
            {
                return tiemLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tiemLabel)
            {
                tiemLabel.text = value;
            }
        }
    }

    public int tiemLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != tiemLabel)
            {
                return tiemLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != tiemLabel)
            {
                tiemLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for timeLabel. Active and enabled are separate switches, so a label turned off one
    /// way stays hidden even after the other is turned back on.
    /// </summary>
    public bool timeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != timeLabel && timeLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeLabel)
            {
                timeLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool timeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != timeLabel && timeLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeLabel)
            {
                timeLabel.enabled = value;
            }
        }
    }

    public string timeLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeLabel)
            {
                return timeLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Assigning to a null timeLabel is a no-op, so setting text before the field is wired
            // has no lasting effect.
            if (null != timeLabel)
            {
                timeLabel.text = value;
            }
        }
    }

    public int timeLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeLabel)
            {
                return timeLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeLabel)
            {
                timeLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for timeRecvLabel, each reading or writing the component directly on every call.
    /// </summary>
    public bool timeRecvLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != timeRecvLabel && timeRecvLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool timeRecvLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != timeRecvLabel && timeRecvLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Only the component's flag changes; its GameObject, and anything else on that
            // GameObject, keeps running.
            if (null != timeRecvLabel)
            {
                timeRecvLabel.enabled = value;
            }
        }
    }

    public string timeRecvLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.text = value;
            }
        }
    }

    public int timeRecvLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != timeRecvLabel)
            {
                return timeRecvLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != timeRecvLabel)
            {
                timeRecvLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// titleLabel gets Active, enabled and Text wrappers here, and each one falls back the same way
    /// when the field is null.
    /// </summary>
    public bool titleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != titleLabel && titleLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != titleLabel)
            {
                titleLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool titleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != titleLabel && titleLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != titleLabel)
            {
                titleLabel.enabled = value;
            }
        }
    }

    public string titleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != titleLabel)
            {
                // The label's own text is returned as it stands; the string.Empty fallback below
                // applies only when titleLabel is null.
                return titleLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != titleLabel)
            {
                titleLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for totalDiamondLabel. The text passes through unchanged, so any number formatting
    /// has to be done before assignment.
    /// </summary>
    public bool totalDiamondLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != totalDiamondLabel && totalDiamondLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalDiamondLabel)
            {
                totalDiamondLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool totalDiamondLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != totalDiamondLabel && totalDiamondLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalDiamondLabel)
            {
                totalDiamondLabel.enabled = value;
            }
        }
    }

    public string totalDiamondLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != totalDiamondLabel)
            {
                return totalDiamondLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalDiamondLabel)
            {
                // Example: totalDiamondLabel_Text = "300" shows "300" exactly as given. Nothing
                // here parses or validates it as a number.
                totalDiamondLabel.text = value;
            }
        }
    }

    public int totalDiamondLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != totalDiamondLabel)
            {
                return totalDiamondLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalDiamondLabel)
            {
                totalDiamondLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Wrappers for totalMoneyLabel, with the same null-guarded reads and dropped writes as the
    /// other labels.
    /// </summary>
    public bool totalMoneyLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != totalMoneyLabel && totalMoneyLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalMoneyLabel)
            {
                totalMoneyLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool totalMoneyLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != totalMoneyLabel && totalMoneyLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalMoneyLabel)
            {
                totalMoneyLabel.enabled = value;
            }
        }
    }

    public string totalMoneyLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != totalMoneyLabel)
            {
                return totalMoneyLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalMoneyLabel)
            {
                // As with totalDiamondLabel, the text goes to the label as given, with no
                // conversion or formatting.
                totalMoneyLabel.text = value;
            }
        }
    }

    /// <summary>
    /// Reading MsgId from a null totalMoneyLabel yields 0 rather than throwing, matching every
    /// other MsgId wrapper in this class.
    /// </summary>
    public int totalMoneyLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != totalMoneyLabel)
            {
                return totalMoneyLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != totalMoneyLabel)
            {
                totalMoneyLabel.MsgId = value;
            }
        }
    }
}
