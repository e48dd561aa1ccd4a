/*
 * Wraps a set of UI element fields in properties and methods that act on a field only when it
 * holds an object, so callers can toggle visibility, component enablement, text, message ids,
 * textures, sprite names and animation playback without their own null checks. Each accessor
 * touches exactly one field and keeps no state of its own. Reads on an absent element fall back to
 * false, null, string.Empty or 0, and writes or play calls on it do nothing. No call order is
 * required, because every property and method reads or writes only the field it names.
 */
using UnityEngine;
public partial class GuildMainUIData
{
    /// <summary>
    /// Reports the GameObject's own activeSelf flag, not activeInHierarchy, so this can return true
    /// while an inactive parent still keeps HeadIcon hidden. When HeadIcon is null, the &amp;&amp;
    /// short-circuits and .gameObject is never touched, so the result is false instead of an
    /// exception.
    /// </summary>
    public bool HeadIcon_Active
    {
        // NoInlining makes the JIT or AOT compiler keep this accessor as a real call instead of
        // copying its body into callers. Every accessor and method in this class carries the same
        // attribute, so a new accessor added beside them matches the rest only if it carries it
        // too.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != HeadIcon && HeadIcon.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            // A write to a missing HeadIcon is dropped without error. For example, assigning true
            // and then reading HeadIcon_Active still gives false, because the getter takes the
            // same null branch.
            if(null != HeadIcon)
            {
                // SetActive on the GameObject switches the whole object, with every component on
                // it and its children. HeadIcon_enabled flips only the single component.
                HeadIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Returns the component's own enabled flag. It is stored apart from the GameObject's active
    /// flag and not combined with it here, so this can be true while HeadIcon_Active is false.
    /// </summary>
    public bool HeadIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != HeadIcon && HeadIcon.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != HeadIcon)
            {
                // Only the component flag changes. If the GameObject is inactive, setting true
                // stores the flag, but under Unity's rules the component stays idle until
                // HeadIcon_Active is also set to true.
                HeadIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// A null result is ambiguous: either HeadIcon is missing or it exists with no texture
    /// assigned. A caller that needs to tell these apart has to test HeadIcon itself.
    /// </summary>
    public Texture HeadIcon_mainTexture
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != HeadIcon)
            {
                return HeadIcon.mainTexture;
            }
            // This null fallback is the same value a present HeadIcon with no main texture would
            // return.
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != HeadIcon)
            {
                // Only the target is checked, not the value, so assigning null passes straight
                // through and clears HeadIcon's main texture when the icon exists.
                HeadIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Guards mainTextureAlpha the same way as HeadIcon_mainTexture, but the two are separate
    /// properties. Setting one leaves the other as it was, so replacing both takes two assignments.
    /// </summary>
    public Texture HeadIcon_mainTextureAlpha
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != HeadIcon)
            {
                return HeadIcon.mainTextureAlpha;
            }
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != HeadIcon)
            {
                // Any Texture, including null, is handed on unchanged; nothing here checks that it
                // fits the main texture.
                HeadIcon.mainTextureAlpha = value;
            }
        }
    }
    /// <summary>
    /// Gives InfoLab's own active flag, or false when the field is null. Like every _Active getter
    /// here, it ignores whether a parent object is inactive.
    /// </summary>
    public bool InfoLab_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != InfoLab && InfoLab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != InfoLab)
            {
                // Deactivating InfoLab's GameObject also hides its children. InfoLab_Text and
                // InfoLab_MsgId still read and write the label while it is hidden, because they
                // check only for null, not for activity.
                InfoLab.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Returns false both for a missing InfoLab and for one whose component is disabled. A caller
    /// needing to tell these cases apart has to check the field directly.
    /// </summary>
    public bool InfoLab_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != InfoLab && InfoLab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != InfoLab)
            {
                InfoLab.enabled = value;
            }
        }
    }
    /// <summary>
    /// A missing label yields string.Empty rather than null. For a present label, its text is
    /// returned exactly as the label holds it.
    /// </summary>
    public string InfoLab_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != InfoLab)
            {
                return InfoLab.text;
            }
            // Example: with InfoLab null, setting InfoLab_Text to "Hello" is ignored and reading
            // it back gives "", not "Hello".
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != InfoLab)
            {
                // This setter writes only text and leaves MsgId alone. Any link between the two
                // lives inside InfoLab's own properties.
                InfoLab.text = value;
            }
        }
    }
    /// <summary>
    /// The 0 fallback can't be told apart from a present label whose MsgId really is 0. A caller
    /// that must know whether the label exists needs InfoLab_Active or the field itself.
    /// </summary>
    public int InfoLab_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != InfoLab)
            {
                return InfoLab.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != InfoLab)
            {
                // The value goes to the label unchanged, whether zero, negative or any other int;
                // no range is checked here.
                InfoLab.MsgId = value;
            }
        }
    }
    /// <summary>
    /// This field gets only an _Active and an _enabled wrapper. Any other member of itemBuyParamEvt
    /// has to be reached through the field directly, with the caller doing its own null check.
    /// </summary>
    public bool itemBuyParamEvt_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemBuyParamEvt && itemBuyParamEvt.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemBuyParamEvt)
            {
                // Deactivating the GameObject switches off every component on it, not only
                // itemBuyParamEvt. itemBuyParamEvt_enabled affects just this one component.
                itemBuyParamEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Reads false when itemBuyParamEvt is null, so a false result does not prove the component
    /// exists in a disabled state.
    /// </summary>
    public bool itemBuyParamEvt_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemBuyParamEvt && itemBuyParamEvt.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemBuyParamEvt)
            {
                itemBuyParamEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Uses the same activeSelf pattern as the other _Active getters, applied to
    /// itemClickParamEvt's GameObject; a null field reads as inactive.
    /// </summary>
    public bool itemClickParamEvt_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemClickParamEvt && itemClickParamEvt.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemClickParamEvt)
            {
                itemClickParamEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the itemClickParamEvt component. Its GameObject stays in whatever active state
    /// itemClickParamEvt_Active last set.
    /// </summary>
    public bool itemClickParamEvt_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemClickParamEvt && itemClickParamEvt.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemClickParamEvt)
            {
                itemClickParamEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// activeSelf and SetActive are called on the field itself rather than through .gameObject, so
    /// itemCountGroup is used as a GameObject. That is why it has no _enabled wrapper, unlike the
    /// component fields around it.
    /// </summary>
    public bool itemCountGroup_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemCountGroup && itemCountGroup.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemCountGroup)
            {
                // A null itemCountGroup makes this a no-op. Reading itemCountGroup_Active
                // afterwards returns false whatever value was set.
                itemCountGroup.SetActive(value);
            }
        }
    }
    /// <summary>
    /// itemCountGroupAnim is a separate field from itemCountGroup. This getter checks only
    /// itemCountGroupAnim's GameObject, and toggling itemCountGroup_Active does not change this
    /// flag.
    /// </summary>
    public bool itemCountGroupAnim_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemCountGroupAnim && itemCountGroupAnim.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemCountGroupAnim)
            {
                itemCountGroupAnim.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Reads the component's enabled flag. The play methods below forward to itemCountGroupAnim
    /// whatever this flag or the _Active flag holds, since they check only for null.
    /// </summary>
    public bool itemCountGroupAnim_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemCountGroupAnim && itemCountGroupAnim.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemCountGroupAnim)
            {
                itemCountGroupAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// Passes bForward straight on. When itemCountGroupAnim is null, nothing plays and nothing is
    /// returned, so the caller can't tell whether playback started. A call such as
    /// itemCountGroupAnim_Play(true) binds to this one-argument overload.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void itemCountGroupAnim_Play(bool bForward)
    {
        if(null != itemCountGroupAnim)
        {
            itemCountGroupAnim.Play(bForward);
        }
    }
    /// <summary>
    /// Calls PlaySprite rather than Play on the same field, forwarding bForward unchanged. Like
    /// Play, it is skipped silently when the field is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void itemCountGroupAnim_PlaySprite(bool bForward)
    {
        if(null != itemCountGroupAnim)
        {
            itemCountGroupAnim.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// The three arguments are forwarded in the same order to the matching Play overload. For
    /// example, itemCountGroupAnim_Play(true, false, 0.5f) reaches itemCountGroupAnim.Play(true,
    /// false, 0.5f).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void itemCountGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if(null != itemCountGroupAnim)
        {
            itemCountGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// bInitFromTo sits third, between bFinishNotActive and fTempDelay, and the three bools are
    /// adjacent. Swapping any of them still compiles, so only argument position tells them apart. A
    /// four-argument call with a float last binds here, and a three-argument one binds to the
    /// overload above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void itemCountGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if(null != itemCountGroupAnim)
        {
            itemCountGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }
    /// <summary>
    /// Same activeSelf read as the other label wrappers, applied to ItemDetailInfoDateTitle's
    /// GameObject; it returns false when the field is null.
    /// </summary>
    public bool ItemDetailInfoDateTitle_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != ItemDetailInfoDateTitle && ItemDetailInfoDateTitle.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != ItemDetailInfoDateTitle)
            {
                ItemDetailInfoDateTitle.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The enabled and _Active flags for this label are independent. Both must be true for the
    /// component to run under Unity's rules, and this getter reports only the component flag.
    /// </summary>
    public bool ItemDetailInfoDateTitle_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != ItemDetailInfoDateTitle && ItemDetailInfoDateTitle.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != ItemDetailInfoDateTitle)
            {
                ItemDetailInfoDateTitle.enabled = value;
            }
        }
    }
    /// <summary>
    /// Gives string.Empty for a missing ItemDetailInfoDateTitle, otherwise its text as stored. No
    /// formatting is applied here.
    /// </summary>
    public string ItemDetailInfoDateTitle_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != ItemDetailInfoDateTitle)
            {
                return ItemDetailInfoDateTitle.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != ItemDetailInfoDateTitle)
            {
                // Any string, including null, is passed to the label unchanged; only the target is
                // checked.
                ItemDetailInfoDateTitle.text = value;
            }
        }
    }
    /// <summary>
    /// A result of 0 means either no ItemDetailInfoDateTitle or a MsgId of 0. Writing to a missing
    /// title is dropped in the same way as the other setters.
    /// </summary>
    public int ItemDetailInfoDateTitle_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != ItemDetailInfoDateTitle)
            {
                return ItemDetailInfoDateTitle.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != ItemDetailInfoDateTitle)
            {
                ItemDetailInfoDateTitle.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Reports itemInfoContentLabel's own active flag. A hidden parent can still keep the label off
    /// screen while this returns true.
    /// </summary>
    public bool itemInfoContentLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemInfoContentLabel && itemInfoContentLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoContentLabel)
            {
                itemInfoContentLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Covers the component flag only. The label's GameObject is controlled separately through
    /// itemInfoContentLabel_Active.
    /// </summary>
    public bool itemInfoContentLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemInfoContentLabel && itemInfoContentLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoContentLabel)
            {
                itemInfoContentLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// With no itemInfoContentLabel, the getter returns string.Empty and the setter discards the
    /// value, so a write followed by a read does not round-trip in that case.
    /// </summary>
    public string itemInfoContentLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != itemInfoContentLabel)
            {
                return itemInfoContentLabel.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoContentLabel)
            {
                itemInfoContentLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Mirrors the other _MsgId wrappers: 0 when the label is missing, and the setter forwards the
    /// int unchanged when it exists.
    /// </summary>
    public int itemInfoContentLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != itemInfoContentLabel)
            {
                return itemInfoContentLabel.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoContentLabel)
            {
                itemInfoContentLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Uses the same activeSelf check on itemInfoLimitTimeLabel's GameObject; a null field reads as
    /// false.
    /// </summary>
    public bool itemInfoLimitTimeLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemInfoLimitTimeLabel && itemInfoLimitTimeLabel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoLimitTimeLabel)
            {
                itemInfoLimitTimeLabel.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Component-only flag for itemInfoLimitTimeLabel. A false result may come from a missing field
    /// or a disabled component.
    /// </summary>
    public bool itemInfoLimitTimeLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemInfoLimitTimeLabel && itemInfoLimitTimeLabel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoLimitTimeLabel)
            {
                itemInfoLimitTimeLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns the label's text, or string.Empty when itemInfoLimitTimeLabel is null. Nothing here
    /// checks whether the label is active before reading.
    /// </summary>
    public string itemInfoLimitTimeLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != itemInfoLimitTimeLabel)
            {
                return itemInfoLimitTimeLabel.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoLimitTimeLabel)
            {
                itemInfoLimitTimeLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Writes MsgId only and leaves text untouched here. The getter's 0 fallback overlaps a real
    /// MsgId of 0.
    /// </summary>
    public int itemInfoLimitTimeLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != itemInfoLimitTimeLabel)
            {
                return itemInfoLimitTimeLabel.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemInfoLimitTimeLabel)
            {
                itemInfoLimitTimeLabel.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Gives itemMoneyIcon's own active flag, or false when the field is null.
    /// </summary>
    public bool itemMoneyIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemMoneyIcon && itemMoneyIcon.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemMoneyIcon)
            {
                itemMoneyIcon.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles the itemMoneyIcon component alone, leaving its GameObject and the sprite name
    /// unchanged.
    /// </summary>
    public bool itemMoneyIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemMoneyIcon && itemMoneyIcon.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemMoneyIcon)
            {
                itemMoneyIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns string.Empty when itemMoneyIcon is null, so an empty result does not prove the icon
    /// exists with no sprite set.
    /// </summary>
    public string itemMoneyIcon_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != itemMoneyIcon)
            {
                return itemMoneyIcon.spriteName;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemMoneyIcon)
            {
                // The name is forwarded unchanged. Nothing here checks that a sprite with that
                // name exists.
                itemMoneyIcon.spriteName = value;
            }
        }
    }
    /// <summary>
    /// Same GameObject activeSelf wrapper as the other event fields, applied to itemPressParamEvt;
    /// a null field reads as inactive.
    /// </summary>
    public bool itemPressParamEvt_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemPressParamEvt && itemPressParamEvt.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemPressParamEvt)
            {
                itemPressParamEvt.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Only the component flag changes. Like the buy and click event fields, itemPressParamEvt has
    /// no wrappers beyond _Active and _enabled.
    /// </summary>
    public bool itemPressParamEvt_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != itemPressParamEvt && itemPressParamEvt.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != itemPressParamEvt)
            {
                itemPressParamEvt.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reads Lab_GuildExp's own active flag, so it ignores parents, and returns false when the
    /// field is null.
    /// </summary>
    public bool Lab_GuildExp_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_GuildExp && Lab_GuildExp.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildExp)
            {
                Lab_GuildExp.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Component flag for Lab_GuildExp, independent of Lab_GuildExp_Active. A write to a missing
    /// label is dropped.
    /// </summary>
    public bool Lab_GuildExp_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_GuildExp && Lab_GuildExp.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildExp)
            {
                Lab_GuildExp.enabled = value;
            }
        }
    }
    /// <summary>
    /// Gives string.Empty when Lab_GuildExp is missing. Any string written to a present label is
    /// stored as given, including null.
    /// </summary>
    public string Lab_GuildExp_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_GuildExp)
            {
                return Lab_GuildExp.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildExp)
            {
                Lab_GuildExp.text = value;
            }
        }
    }
    /// <summary>
    /// 0 is returned both when Lab_GuildExp is missing and when its MsgId is 0, so existence has to
    /// be checked separately if it matters.
    /// </summary>
    public int Lab_GuildExp_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_GuildExp)
            {
                return Lab_GuildExp.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildExp)
            {
                Lab_GuildExp.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Same activeSelf pattern for Lab_GuildMoney. Setting it on a missing label changes nothing,
    /// and a later read still gives false.
    /// </summary>
    public bool Lab_GuildMoney_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_GuildMoney && Lab_GuildMoney.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildMoney)
            {
                Lab_GuildMoney.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Toggles only the Lab_GuildMoney component. The GameObject's active state is left to
    /// Lab_GuildMoney_Active.
    /// </summary>
    public bool Lab_GuildMoney_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_GuildMoney && Lab_GuildMoney.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildMoney)
            {
                Lab_GuildMoney.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns the label's text unchanged, or string.Empty when Lab_GuildMoney is null. The setter
    /// is skipped in the null case.
    /// </summary>
    public string Lab_GuildMoney_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_GuildMoney)
            {
                return Lab_GuildMoney.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildMoney)
            {
                Lab_GuildMoney.text = value;
            }
        }
    }
    /// <summary>
    /// Like every _MsgId wrapper here, this passes the int straight through on write and falls back
    /// to 0 on read when the label is absent.
    /// </summary>
    public int Lab_GuildMoney_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_GuildMoney)
            {
                return Lab_GuildMoney.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_GuildMoney)
            {
                Lab_GuildMoney.MsgId = value;
            }
        }
    }
    /// <summary>
    /// Reports Lab_SelfAward's own active flag; the short-circuit returns false for a null field
    /// without touching .gameObject.
    /// </summary>
    public bool Lab_SelfAward_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_SelfAward && Lab_SelfAward.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_SelfAward)
            {
                Lab_SelfAward.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Component-only flag for Lab_SelfAward. It can read true while the label's GameObject is
    /// inactive.
    /// </summary>
    public bool Lab_SelfAward_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            return null != Lab_SelfAward && Lab_SelfAward.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_SelfAward)
            {
                Lab_SelfAward.enabled = value;
            }
        }
    }
    /// <summary>
    /// Gives string.Empty for a missing Lab_SelfAward, so callers can use the result without a null
    /// test in that case.
    /// </summary>
    public string Lab_SelfAward_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_SelfAward)
            {
                return Lab_SelfAward.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_SelfAward)
            {
                Lab_SelfAward.text = value;
            }
        }
    }
    /// <summary>
    /// 0 on read when Lab_SelfAward is missing, and writes are ignored then. For example, setting 5
    /// and reading back gives 0 if the field is null.
    /// </summary>
    public int Lab_SelfAward_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get{
            if(null != Lab_SelfAward)
            {
                return Lab_SelfAward.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set{
            if(null != Lab_SelfAward)
            {
                Lab_SelfAward.MsgId = value;
            }
        }
    }
}
