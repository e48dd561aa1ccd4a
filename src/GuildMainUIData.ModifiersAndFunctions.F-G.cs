/*
 * Wraps the class's widget fields in properties, plus one method, that tolerate a missing
 * reference. Every getter returns a default (false, string.Empty, 0 or null) when its field is
 * null, and every setter or call then does nothing. Properties ending in _Active read activeSelf
 * and call SetActive, either on the field itself or on the object reached through its gameObject.
 * The _enabled, _Text, _MsgId and texture properties pass straight through to the member of the
 * same name. No state is kept beyond the fields themselves, and no call order is required.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class GuildMainUIData
{
    /// <summary>
    /// Reads or switches only the enabled flag of FinishTaskStartTime. A missing widget reads as
    /// false, so a false result cannot tell a disabled widget from an unassigned field.
    /// </summary>
    public bool FinishTaskStartTime_enabled
    {
        // NoInlining asks the runtime never to inline this accessor into its callers, so each use
        // stays a distinct method call; every accessor and the single method below carry the same
        // attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           // Testing against null first means an unassigned field yields the default instead of
           // throwing; if the field holds a Unity object, Unity's overloaded equality also makes a
           // destroyed one compare equal to null.
           if (null != FinishTaskStartTime)
           {
               return FinishTaskStartTime.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           // With no widget the write is dropped silently and nothing records the value, so a
           // later read still returns false rather than what was set.
           if (null != FinishTaskStartTime)
           {
               FinishTaskStartTime.enabled = value;
           }
        }
    }    public string FinishTaskStartTime_Text
    {
        // Text round-trips only while FinishTaskStartTime exists. For example, setting "Start" on
        // a missing widget and reading back gives string.Empty, and the missing case never yields
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != FinishTaskStartTime)
           {
               return FinishTaskStartTime.text;
           }
           return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != FinishTaskStartTime)
           {
               FinishTaskStartTime.text = value;
           }
        }
    }    public int FinishTaskStartTime_MsgId
    {
        // MsgId is a plain int pass-through on the same widget that Text uses. The getter returns
        // 0 when the widget is missing, so callers cannot tell a missing widget from one whose
        // MsgId really is 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != FinishTaskStartTime)
           {
               return FinishTaskStartTime.MsgId;
           }
           return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           // As with Text, a MsgId written while the field is null is lost, and nothing reports
           // it.
           if (null != FinishTaskStartTime)
           {
               FinishTaskStartTime.MsgId = value;
           }
        }
    }    public bool GoingGroupObj_Active
    {
        // GoingGroupObj is toggled directly through activeSelf and SetActive. activeSelf is the
        // object's own flag, so this can read true while an inactive parent still keeps the object
        // out of the running scene.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GoingGroupObj)
           {
               return GoingGroupObj.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           // SetActive(false) deactivates the object and, with it, every child beneath it in the
           // hierarchy.
           if (null != GoingGroupObj)
           {
               GoingGroupObj.SetActive(value);
           }
        }
    }    public bool GuildApplyBtn_Active
    {
        // Same pattern as GoingGroupObj_Active. Because activeSelf is read, the getter reports
        // what was last set on this object, not whether it is actually visible under its parents.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildApplyBtn)
           {
               return GuildApplyBtn.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildApplyBtn)
           {
               GuildApplyBtn.SetActive(value);
           }
        }
    }    public bool GuildAwardCopy_Active
    {
        // GuildAwardCopy follows the same guarded SetActive pattern; reading false means either
        // inactive or unassigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildAwardCopy)
           {
               return GuildAwardCopy.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildAwardCopy)
           {
               GuildAwardCopy.SetActive(value);
           }
        }
    }    public bool GuildAwardGrid_Active
    {
        // Unlike the fields toggled directly above, GuildAwardGrid is reached through its
        // gameObject. This switches the whole object the grid sits on, along with every other
        // component and child on it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildAwardGrid)
           {
               return GuildAwardGrid.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildAwardGrid)
           {
               GuildAwardGrid.gameObject.SetActive(value);
           }
        }
    }    public bool GuildAwardGrid_enabled
    {
        // enabled affects only this one component while its object stays active. For example,
        // Active true with enabled false keeps the object in the scene with this component alone
        // switched off. Active false with enabled true leaves the flag set, but the component
        // cannot run while its object is inactive.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildAwardGrid)
           {
               return GuildAwardGrid.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildAwardGrid)
           {
               GuildAwardGrid.enabled = value;
           }
        }
    }    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GuildAwardGrid_Reposition()
    {
        // Forwards to Reposition whenever the field is set, regardless of what
        // GuildAwardGrid_Active or GuildAwardGrid_enabled currently report. With no grid the call
        // does nothing and gives no sign that it was skipped.
        if (null != GuildAwardGrid)
        {
            GuildAwardGrid.Reposition();
        }
    }    public bool GuildBaseAwardDouble_Active
    {
        // GuildBaseAwardDouble is toggled directly; its getter reflects only its own activeSelf
        // flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildBaseAwardDouble)
           {
               return GuildBaseAwardDouble.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildBaseAwardDouble)
           {
               GuildBaseAwardDouble.SetActive(value);
           }
        }
    }    public bool GuildCreateBtn_Active
    {
        // GuildCreateBtn uses the same guarded toggle, and a write to a missing button is silently
        // ignored.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildCreateBtn)
           {
               return GuildCreateBtn.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildCreateBtn)
           {
               GuildCreateBtn.SetActive(value);
           }
        }
    }    public bool guildFund_shop_Active
    {
        // guildFund_shop keeps its lower-case name in all four wrappers, which reference the field
        // directly, so renaming the field means updating each of them. This one toggles the object
        // behind the component, not the component itself.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != guildFund_shop)
           {
               return guildFund_shop.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != guildFund_shop)
           {
               guildFund_shop.gameObject.SetActive(value);
           }
        }
    }    public bool guildFund_shop_enabled
    {
        // Only the component's enabled flag changes here; compare guildFund_shop_Active for hiding
        // the whole object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != guildFund_shop)
           {
               return guildFund_shop.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != guildFund_shop)
           {
               guildFund_shop.enabled = value;
           }
        }
    }    public string guildFund_shop_Text
    {
        // Returns string.Empty when guildFund_shop is missing, so an empty result does not prove
        // the widget exists and is blank.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != guildFund_shop)
           {
               return guildFund_shop.text;
           }
           return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != guildFund_shop)
           {
               guildFund_shop.text = value;
           }
        }
    }    public int guildFund_shop_MsgId
    {
        // A result of 0 is ambiguous: either the widget is missing or its MsgId is 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != guildFund_shop)
           {
               return guildFund_shop.MsgId;
           }
           return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != guildFund_shop)
           {
               guildFund_shop.MsgId = value;
           }
        }
    }    public bool GuildHelpItemContent_Active
    {
        // GuildHelpItemContent is a component, so _Active goes through gameObject and affects
        // every component and child on that object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHelpItemContent)
           {
               return GuildHelpItemContent.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHelpItemContent)
           {
               GuildHelpItemContent.gameObject.SetActive(value);
           }
        }
    }    public bool GuildHelpItemContent_enabled
    {
        // Switches only this component's enabled flag, leaving the object's active state
        // untouched.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHelpItemContent)
           {
               return GuildHelpItemContent.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHelpItemContent)
           {
               GuildHelpItemContent.enabled = value;
           }
        }
    }    public string GuildHelpItemContent_Text
    {
        // Text is read and written on the component itself; a missing component yields
        // string.Empty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHelpItemContent)
           {
               return GuildHelpItemContent.text;
           }
           return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHelpItemContent)
           {
               GuildHelpItemContent.text = value;
           }
        }
    }    public int GuildHelpItemContent_MsgId
    {
        // Same int pass-through as the other _MsgId wrappers, with 0 as the missing-widget result.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHelpItemContent)
           {
               return GuildHelpItemContent.MsgId;
           }
           return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHelpItemContent)
           {
               GuildHelpItemContent.MsgId = value;
           }
        }
    }    public bool GuildHelpItemTemplate_Active
    {
        // GuildHelpItemTemplate is toggled directly with SetActive; a read of false covers both
        // inactive and unassigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHelpItemTemplate)
           {
               return GuildHelpItemTemplate.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHelpItemTemplate)
           {
               GuildHelpItemTemplate.SetActive(value);
           }
        }
    }    public bool GuildHonorItemIcon_Active
    {
        // Toggles the object that GuildHonorItemIcon sits on, not just the icon component.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHonorItemIcon)
           {
               return GuildHonorItemIcon.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHonorItemIcon)
           {
               GuildHonorItemIcon.gameObject.SetActive(value);
           }
        }
    }    public bool GuildHonorItemIcon_enabled
    {
        // enabled switches only the icon component, so the object and its children stay active.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHonorItemIcon)
           {
               return GuildHonorItemIcon.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHonorItemIcon)
           {
               GuildHonorItemIcon.enabled = value;
           }
        }
    }    public UnityEngine.Texture GuildHonorItemIcon_mainTexture
    {
        // Returns null both when the icon is missing and when it simply has no texture assigned,
        // so a null result does not prove the field is unassigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHonorItemIcon)
           {
               return GuildHonorItemIcon.mainTexture;
           }
           return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHonorItemIcon)
           {
               GuildHonorItemIcon.mainTexture = value;
           }
        }
    }    public UnityEngine.Texture GuildHonorItemIcon_mainTextureAlpha
    {
        // Forwards only to mainTextureAlpha. Any link the icon keeps between this and mainTexture
        // is decided by the icon's own type, so a caller changing the image sets each property
        // separately.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHonorItemIcon)
           {
               return GuildHonorItemIcon.mainTextureAlpha;
           }
           return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHonorItemIcon)
           {
               GuildHonorItemIcon.mainTextureAlpha = value;
           }
        }
    }    public bool GuildHonorItemTemplate_Active
    {
        // GuildHonorItemTemplate is toggled directly with the same null-guarded SetActive pattern.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildHonorItemTemplate)
           {
               return GuildHonorItemTemplate.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildHonorItemTemplate)
           {
               GuildHonorItemTemplate.SetActive(value);
           }
        }
    }    public bool GuildInfoItemTemplate_Active
    {
        // GuildInfoItemTemplate follows the same pattern, and its getter reports only the object's
        // own flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildInfoItemTemplate)
           {
               return GuildInfoItemTemplate.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildInfoItemTemplate)
           {
               GuildInfoItemTemplate.SetActive(value);
           }
        }
    }    public bool GuildInfoSelectionAreaTabCtrl_Active
    {
        // Deactivating the tab control's gameObject also deactivates every child under it, not
        // only the control component.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildInfoSelectionAreaTabCtrl)
           {
               return GuildInfoSelectionAreaTabCtrl.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildInfoSelectionAreaTabCtrl)
           {
               GuildInfoSelectionAreaTabCtrl.gameObject.SetActive(value);
           }
        }
    }    public bool GuildInfoSelectionAreaTabCtrl_enabled
    {
        // Turns the tab control component on or off while leaving its object and children active.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildInfoSelectionAreaTabCtrl)
           {
               return GuildInfoSelectionAreaTabCtrl.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildInfoSelectionAreaTabCtrl)
           {
               GuildInfoSelectionAreaTabCtrl.enabled = value;
           }
        }
    }    public bool GuildItemApplyBtn_Active
    {
        // GuildItemApplyBtn is toggled directly; a missing button makes both get and set no-ops
        // returning false.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemApplyBtn)
           {
               return GuildItemApplyBtn.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemApplyBtn)
           {
               GuildItemApplyBtn.SetActive(value);
           }
        }
    }    public bool GuildItemApplyTag_Active
    {
        // GuildItemApplyTag uses the same guarded SetActive; the getter does not consider parent
        // activity.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemApplyTag)
           {
               return GuildItemApplyTag.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemApplyTag)
           {
               GuildItemApplyTag.SetActive(value);
           }
        }
    }    public bool GuildItemCancelBtn_Active
    {
        // GuildItemCancelBtn follows the same pattern as GuildItemApplyBtn, each toggled on its
        // own with nothing tying the two together.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemCancelBtn)
           {
               return GuildItemCancelBtn.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemCancelBtn)
           {
               GuildItemCancelBtn.SetActive(value);
           }
        }
    }    public bool GuildItemClickEvent_Active
    {
        // GuildItemClickEvent is a component, so this hides or shows its entire object rather than
        // only this component.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemClickEvent)
           {
               return GuildItemClickEvent.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemClickEvent)
           {
               GuildItemClickEvent.gameObject.SetActive(value);
           }
        }
    }    public bool GuildItemClickEvent_enabled
    {
        // Switches only the component; the object stays in the scene with its other components
        // still active.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemClickEvent)
           {
               return GuildItemClickEvent.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemClickEvent)
           {
               GuildItemClickEvent.enabled = value;
           }
        }
    }    public bool GuildItemCopyObject_Active
    {
        // GuildItemCopyObject is toggled directly, and a false read covers both inactive and
        // unassigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemCopyObject)
           {
               return GuildItemCopyObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemCopyObject)
           {
               GuildItemCopyObject.SetActive(value);
           }
        }
    }    public bool GuildItemGroupName_Active
    {
        // Toggles the object carrying GuildItemGroupName, which also affects any children under
        // it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemGroupName)
           {
               return GuildItemGroupName.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemGroupName)
           {
               GuildItemGroupName.gameObject.SetActive(value);
           }
        }
    }    public bool GuildItemGroupName_enabled
    {
        // Only the label component's enabled flag changes; the object stays active.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemGroupName)
           {
               return GuildItemGroupName.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemGroupName)
           {
               GuildItemGroupName.enabled = value;
           }
        }
    }    public string GuildItemGroupName_Text
    {
        // Passes text straight through; string.Empty comes back only when GuildItemGroupName is
        // missing.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemGroupName)
           {
               return GuildItemGroupName.text;
           }
           return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemGroupName)
           {
               GuildItemGroupName.text = value;
           }
        }
    }    public int GuildItemGroupName_MsgId
    {
        // Returns 0 when the field is null, which callers cannot tell apart from a real MsgId of
        // 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemGroupName)
           {
               return GuildItemGroupName.MsgId;
           }
           return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemGroupName)
           {
               GuildItemGroupName.MsgId = value;
           }
        }
    }    public bool GuildItemHonor_Active
    {
        // GuildItemHonor is reached through its gameObject, unlike GuildItemHonorObject, which is
        // toggled directly.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemHonor)
           {
               return GuildItemHonor.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemHonor)
           {
               GuildItemHonor.gameObject.SetActive(value);
           }
        }
    }    public bool GuildItemHonor_enabled
    {
        // Switches only the GuildItemHonor component, leaving its object's active flag alone.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemHonor)
           {
               return GuildItemHonor.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemHonor)
           {
               GuildItemHonor.enabled = value;
           }
        }
    }    public string GuildItemHonor_Text
    {
        // Reads and writes text on GuildItemHonor; a missing field yields string.Empty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemHonor)
           {
               return GuildItemHonor.text;
           }
           return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemHonor)
           {
               GuildItemHonor.text = value;
           }
        }
    }    public int GuildItemHonor_MsgId
    {
        // The same int pass-through as the other _MsgId wrappers, with 0 on a missing field.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemHonor)
           {
               return GuildItemHonor.MsgId;
           }
           return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemHonor)
           {
               GuildItemHonor.MsgId = value;
           }
        }
    }    public bool GuildItemHonorObject_Active
    {
        // GuildItemHonorObject is toggled directly with SetActive and read through activeSelf.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemHonorObject)
           {
               return GuildItemHonorObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemHonorObject)
           {
               GuildItemHonorObject.SetActive(value);
           }
        }
    }    public bool GuildItemIcon_Active
    {
        // Toggles the object carrying GuildItemIcon, affecting all its components and children.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemIcon)
           {
               return GuildItemIcon.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemIcon)
           {
               GuildItemIcon.gameObject.SetActive(value);
           }
        }
    }    public bool GuildItemIcon_enabled
    {
        // Switches the icon component alone; the object remains active.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemIcon)
           {
               return GuildItemIcon.enabled;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemIcon)
           {
               GuildItemIcon.enabled = value;
           }
        }
    }    public UnityEngine.Texture GuildItemIcon_mainTexture
    {
        // A null result means either no icon or no texture, the same ambiguity as
        // GuildHonorItemIcon_mainTexture.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemIcon)
           {
               return GuildItemIcon.mainTexture;
           }
           return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemIcon)
           {
               GuildItemIcon.mainTexture = value;
           }
        }
    }    public UnityEngine.Texture GuildItemIcon_mainTextureAlpha
    {
        // Forwards only to mainTextureAlpha; setting mainTexture does not pass through this
        // wrapper.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemIcon)
           {
               return GuildItemIcon.mainTextureAlpha;
           }
           return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemIcon)
           {
               GuildItemIcon.mainTextureAlpha = value;
           }
        }
    }    public bool GuildItemLevel_Active
    {
        // GuildItemLevel has only an _Active wrapper here, which toggles its gameObject and reads
        // that object's own activeSelf flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
           if (null != GuildItemLevel)
           {
               return GuildItemLevel.gameObject.activeSelf;
           }
           return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
           if (null != GuildItemLevel)
           {
               GuildItemLevel.gameObject.SetActive(value);
           }
        }
    }
}
