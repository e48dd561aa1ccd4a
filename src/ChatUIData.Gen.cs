/*
 * Wraps the references bound from the chat HUD prefab in null-guarded accessors, so callers can
 * show, hide, enable and restyle parts of the UI without checking each binding themselves. The
 * bound fields are declared in another part of this partial class; this part only reads and writes
 * through them and keeps no state of its own. Some fields are GameObjects and are toggled
 * directly; others are components and reach their object through gameObject. Every accessor checks
 * its binding first: reads fall back to false, an empty string or null, and writes do nothing. The
 * Reposition and PlayAndReset methods forward one call each to a grid or tween component.
 */
using UnityEngine;
/// <summary>
/// Data component of UI Prefab Using The file in path `Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab`.
///
/// Listing All BindDataRoot
///
/// ChatBtLeftNewTip
/// ChatButtonMessage
/// ChatFriendCopy
/// ChatFriendImageBtn
/// ChatOutRedTips
/// ChatTypeBtnGroup
/// ChatTypeBtnTab
/// DanceChatHorn
/// EmotionFrameAnimGrid
/// EmotionFrameAnimItem
/// EmotionFrameAnimPanel
/// EmotionGroup
/// EmotionLabelGrid
/// EmotionLabelItem
/// EmotionLabelPanel
/// EmotionTabAnim
/// FriendCircleSprite
/// FriendHugeDummyBG
/// FriendListClipPanel
/// FriendListDragPanel
/// FriendListGrid
/// FriendListObj
/// FriendListOffset
/// FriendMaskSprite
/// FriendPhotoClickBtn
/// FriendPhotoClickObject
/// FriendPhotoTexture
/// FriendPhotoTween
/// </summary>
public partial class ChatUIData// Client\Assets\$\Resources\UI\HUD\Parts\ChatUI.prefab
{
    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/#227
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/#227
    /// </summary>
    public bool ChatBtLeftNewTip_Active {
        // NoInlining stops the JIT from folding this accessor into its caller, so every read or
        // write stays a real method call; the same attribute sits on every accessor and method
        // below.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Returns false in two cases: the field is unbound, or the object's own active flag is
            // off. activeSelf ignores parents, so this can be true while an inactive ancestor
            // keeps the tip off screen.
            return null != ChatBtLeftNewTip && ChatBtLeftNewTip.activeSelf;
        }
        // Writes follow the same guard as reads, so the pair stays consistent for a missing
        // binding.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            // An unbound field makes the write a silent no-op rather than an exception. For
            // example, setting true here and then reading the getter still gives false, because
            // the getter hits the same null check.
            if (null != ChatBtLeftNewTip)
            {
                // The field exposes SetActive itself, so it is the GameObject and not a component
                // on it; turning it off also hides all of its children.
                ChatBtLeftNewTip.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBttom/ChatButton
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBttom/ChatButton
    /// </summary>
    public bool ChatButtonMessage_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // This field is a component, so its object's active flag is read through gameObject;
            // the result reflects the whole object, not the component's enabled flag.
            return null != ChatButtonMessage && ChatButtonMessage.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatButtonMessage)
            {
                // Deactivating the object also stops every other component on it and hides its
                // children, which is wider than the _enabled setter below.
                ChatButtonMessage.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBttom/ChatButton
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBttom/ChatButton
    /// </summary>
    public bool ChatButtonMessage_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads only the component's own enabled flag. This is independent of activity: it can
            // stay true while the object is inactive and nothing shows.
            return null != ChatButtonMessage &&  ChatButtonMessage.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatButtonMessage)
            {
                // Turning this off leaves the GameObject and its children active and stops only
                // this component; use the _Active setter to hide the whole object.
                ChatButtonMessage.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/#107
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/#107
    /// </summary>
    public bool ChatFriendCopy_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads the local flag only. The summary places this object under EmotionGroup, so
            // hiding EmotionGroup leaves this getter true even though the copy is no longer
            // visible.
            return null != ChatFriendCopy && ChatFriendCopy.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatFriendCopy)
            {
                // Writes the object's own flag; if an ancestor is inactive, setting true here
                // changes nothing on screen until that ancestor is shown again.
                ChatFriendCopy.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtnGroup/FriendPhotoClickBtn
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtnGroup/FriendPhotoClickBtn
    /// </summary>
    public bool ChatFriendImageBtn_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // A component binding, so activity is read through its gameObject; false covers both a
            // missing binding and an inactive object.
            return null != ChatFriendImageBtn && ChatFriendImageBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatFriendImageBtn)
            {
                // Hides or shows the button's whole object, taking every component on it along.
                ChatFriendImageBtn.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtnGroup/FriendPhotoClickBtn
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtnGroup/FriendPhotoClickBtn
    /// </summary>
    public bool ChatFriendImageBtn_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reports whether this component is switched on, whatever the object's activity; an
            // unbound field reads as false.
            return null != ChatFriendImageBtn &&  ChatFriendImageBtn.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatFriendImageBtn)
            {
                // Toggles only this component; the button object stays visible with it off.
                ChatFriendImageBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/BackGround/#217
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/BackGround/#217
    /// </summary>
    public bool ChatOutRedTips_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // A GameObject binding, read directly; a missing binding and a hidden tip both read as
            // false, so callers cannot tell them apart from this value.
            return null != ChatOutRedTips && ChatOutRedTips.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatOutRedTips)
            {
                // Skipped entirely when unbound, so showing the red tip has no effect if the
                // binding was never filled.
                ChatOutRedTips.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBottomTab
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBottomTab
    /// </summary>
    public bool ChatTypeBtnGroup_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Unlike ChatTypeBtnTab below, this field is a GameObject, so activity is read from it
            // without going through gameObject.
            return null != ChatTypeBtnGroup && ChatTypeBtnGroup.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatTypeBtnGroup)
            {
                // Hiding this object also hides everything parented under it in the prefab.
                ChatTypeBtnGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtTab
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtTab
    /// </summary>
    public bool ChatTypeBtnTab_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // ChatTypeBtnTab is a component at a different path from ChatTypeBtnGroup; its
            // object's local flag is reported here.
            return null != ChatTypeBtnTab && ChatTypeBtnTab.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatTypeBtnTab)
            {
                // Changes the tab's whole object, not just the component; pair it with the
                // _enabled setter only when both must change.
                ChatTypeBtnTab.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtTab
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/ChatBtTab
    /// </summary>
    public bool ChatTypeBtnTab_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // A true result means the component is on, not that it is visible; the object may
            // still be inactive.
            return null != ChatTypeBtnTab &&  ChatTypeBtnTab.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != ChatTypeBtnTab)
            {
                // Leaves the object's active state alone, so a disabled tab component can still
                // sit in a shown hierarchy.
                ChatTypeBtnTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/RightAnchor/HornBorder
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/RightAnchor/HornBorder
    /// </summary>
    public bool DanceChatHorn_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads the horn object's local flag; the summary places it under
            // EmotionGroup/RightAnchor, so an inactive EmotionGroup hides it without changing this
            // value.
            return null != DanceChatHorn && DanceChatHorn.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != DanceChatHorn)
            {
                // No-op when unbound, matching every other setter here.
                DanceChatHorn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#308
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#308
    /// </summary>
    public bool EmotionFrameAnimGrid_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The grid is a component; this reads its object's flag, which stays independent of
            // the grid component's enabled state below.
            return null != EmotionFrameAnimGrid && EmotionFrameAnimGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionFrameAnimGrid)
            {
                // Deactivating the grid object does not change its children's own activeSelf
                // flags; they keep their values for when the grid is shown again.
                EmotionFrameAnimGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#308
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#308
    /// </summary>
    public bool EmotionFrameAnimGrid_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads whether the grid component itself is on; the grid object can be active with
            // the component off.
            return null != EmotionFrameAnimGrid &&  EmotionFrameAnimGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionFrameAnimGrid)
            {
                // Switching off the grid component leaves its children where they are; the object
                // and its items stay visible.
                EmotionFrameAnimGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Method From UIGrid Use This After Active Value Change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    public void EmotionFrameAnimGrid_Reposition()
    {
        // Unbound grid means the call is dropped, so item positions stay as they were.
        if (null != EmotionFrameAnimGrid)
        {
            // Forwards to the grid's own Reposition with no arguments and returns nothing, so any
            // layout result is only visible on the grid's children.
            EmotionFrameAnimGrid.Reposition();
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/EmotionFrameAnimItem
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/EmotionFrameAnimItem
    /// </summary>
    public bool EmotionFrameAnimItem_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The summary places this item directly under EmoticonPanel, next to the grid rather
            // than inside it; its flag is read on its own.
            return null != EmotionFrameAnimItem && EmotionFrameAnimItem.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionFrameAnimItem)
            {
                // Toggles this one item object only; it does not call Reposition on either grid.
                EmotionFrameAnimItem.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel
    /// </summary>
    public bool EmotionFrameAnimPanel_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The summary gives the same prefab path as EmotionLabelPanel. If both fields hold
            // that one object, setting either changes what both getters report.
            return null != EmotionFrameAnimPanel && EmotionFrameAnimPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionFrameAnimPanel)
            {
                // Writes the panel's local flag; children under it keep their own flags and only
                // their visibility follows.
                EmotionFrameAnimPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup
    /// </summary>
    public bool EmotionGroup_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Per the summaries, many other bindings sit under EmotionGroup. Its getter reports
            // only this object's own flag, not theirs.
            return null != EmotionGroup && EmotionGroup.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionGroup)
            {
                // Hiding this object hides everything under it on screen, but the _Active getters
                // of those children still return their own flags, usually true.
                EmotionGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#309
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#309
    /// </summary>
    public bool EmotionLabelGrid_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Object-level flag of the label grid, reached through gameObject because the field is
            // a component.
            return null != EmotionLabelGrid && EmotionLabelGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionLabelGrid)
            {
                // Shows or hides the label grid's whole object; the grid component's enabled flag
                // is not touched.
                EmotionLabelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#309
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/#309
    /// </summary>
    public bool EmotionLabelGrid_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Only the grid component's flag; a true value here says nothing about whether the
            // grid object is active.
            return null != EmotionLabelGrid &&  EmotionLabelGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionLabelGrid)
            {
                // Turns off the grid component while the object and its items stay shown where
                // they last were.
                EmotionLabelGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Method From UIGrid Use This After Active Value Change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    public void EmotionLabelGrid_Reposition()
    {
        // Does nothing when the label grid is unbound.
        if (null != EmotionLabelGrid)
        {
            // Same forwarding as the frame-anim grid's method, but for the label grid; calling one
            // does not reposition the other.
            EmotionLabelGrid.Reposition();
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/EmotionLabelItem
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel/EmotionLabelItem
    /// </summary>
    public bool EmotionLabelItem_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Local flag of the label item object; per the summary it sits beside the label grid
            // under EmoticonPanel.
            return null != EmotionLabelItem && EmotionLabelItem.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionLabelItem)
            {
                // Changes this item's object only, with no layout pass on any grid.
                EmotionLabelItem.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/EmoticonPanel
    /// </summary>
    public bool EmotionLabelPanel_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Shares its summary path with EmotionFrameAnimPanel; see the note there on what that
            // means for reads after a write through either field.
            return null != EmotionLabelPanel && EmotionLabelPanel.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionLabelPanel)
            {
                // Writes through this field only; the guard checks this field alone, not
                // EmotionFrameAnimPanel.
                EmotionLabelPanel.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/#166/EmotionTabAnim
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/#166/EmotionTabAnim
    /// </summary>
    public bool EmotionTabAnim_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The summary places this object two levels under EmotionGroup, so an inactive
            // EmotionGroup hides it while this still reads true.
            return null != EmotionTabAnim && EmotionTabAnim.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != EmotionTabAnim)
            {
                // Activating it while an ancestor is inactive sets the flag but shows nothing
                // until the ancestor is shown.
                EmotionTabAnim.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    /// </summary>
    public bool FriendCircleSprite_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The sprite field is a component; its object's local flag is returned.
            return null != FriendCircleSprite && FriendCircleSprite.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendCircleSprite)
            {
                // Hides the sprite's whole object together with any children and other components
                // on it.
                FriendCircleSprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    /// </summary>
    public bool FriendCircleSprite_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads the sprite component's enabled flag, separate from object activity.
            return null != FriendCircleSprite &&  FriendCircleSprite.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendCircleSprite)
            {
                // Switches the sprite component alone; the object stays active.
                FriendCircleSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendCircleSprite
    /// </summary>
    public string FriendCircleSprite_spriteName {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Name reads go through the same null guard as the flags.
            if (null != FriendCircleSprite)
            {
                // Returns whatever the sprite component holds; this wrapper adds no conversion or
                // default.
                return FriendCircleSprite.spriteName ;
            }
            // A missing binding reads as string.Empty rather than null, so callers can use string
            // methods on the result without a null check for that case.
            return  string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            // Writes are dropped when unbound, so a later read returns string.Empty instead of the
            // name just written.
            if (null != FriendCircleSprite)
            {
                // The name is passed on unchanged; nothing here checks it against the sprite's
                // atlas.
                FriendCircleSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipListBorder/#8
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipListBorder/#8
    /// </summary>
    public bool FriendHugeDummyBG_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // GameObject binding read directly; the summary places it under FriendTipListBorder.
            return null != FriendHugeDummyBG && FriendHugeDummyBG.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendHugeDummyBG)
            {
                // Hiding this background also hides any children it has in the prefab.
                FriendHugeDummyBG.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList
    /// </summary>
    public bool FriendListClipPanel_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The clip panel is a component; its object's local flag is returned. Per the
            // summaries it sits under FriendListDragPanel's object.
            return null != FriendListClipPanel && FriendListClipPanel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListClipPanel)
            {
                // Setting true has no visible effect while the drag panel's object is inactive,
                // because that object is an ancestor here.
                FriendListClipPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList
    /// </summary>
    public bool FriendListClipPanel_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Component-level flag of the clip panel, independent of its object's activity.
            return null != FriendListClipPanel &&  FriendListClipPanel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListClipPanel)
            {
                // Disabling the clip panel component leaves its object and children active.
                FriendListClipPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView
    /// </summary>
    public bool FriendListDragPanel_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads the drag panel object's local flag; turning it off hides the clip panel below
            // it while FriendListClipPanel_Active still reads true.
            return null != FriendListDragPanel && FriendListDragPanel.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListDragPanel)
            {
                // Hides or shows the whole scroll view object and everything under it, including
                // the clip panel and FriendListOffset.
                FriendListDragPanel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView
    /// </summary>
    public bool FriendListDragPanel_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Only the drag panel component's own flag.
            return null != FriendListDragPanel &&  FriendListDragPanel.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListDragPanel)
            {
                // With the component off, its object and the list under it stay visible.
                FriendListDragPanel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/FriendListClippingPanel/FriendList
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/FriendListClippingPanel/FriendList
    /// </summary>
    public bool FriendListGrid_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The summary places this grid under FriendTipList, a different branch from the scroll
            // view panels above.
            return null != FriendListGrid && FriendListGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListGrid)
            {
                // Changes the grid's object; its children keep their own active flags.
                FriendListGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/FriendListClippingPanel/FriendList
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/FriendListClippingPanel/FriendList
    /// </summary>
    public bool FriendListGrid_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Grid component's own flag, separate from the object's activity.
            return null != FriendListGrid &&  FriendListGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListGrid)
            {
                // Leaves the grid's items shown while the grid component is off.
                FriendListGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Method From UIGrid Use This After Active Value Change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    public void FriendListGrid_Reposition()
    {
        // Dropped when unbound, like the other two grid methods.
        if (null != FriendListGrid)
        {
            // Forwards to this grid only; the emotion grids are not repositioned by this call.
            FriendListGrid.Reposition();
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList
    /// </summary>
    public bool FriendListObj_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Per the summaries this object is the ancestor of FriendListGrid and
            // FriendPhotoClickObject, yet its getter reports only its own flag.
            return null != FriendListObj && FriendListObj.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListObj)
            {
                // Hiding it hides the friend grid and click object on screen without changing
                // their own _Active readings.
                FriendListObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList/FriendListOffset
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendListScrollView/FriendList/FriendListOffset
    /// </summary>
    public bool FriendListOffset_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reads the offset object's local flag; it sits under FriendListClipPanel's object, so
            // it can read true while that object or the drag panel is hidden.
            return null != FriendListOffset && FriendListOffset.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendListOffset)
            {
                // A GameObject binding, so SetActive is called on it directly.
                FriendListOffset.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    /// </summary>
    public bool FriendMaskSprite_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Mask sprite component; its object's local flag is returned.
            return null != FriendMaskSprite && FriendMaskSprite.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendMaskSprite)
            {
                // Hides the mask sprite's whole object, not just the sprite component.
                FriendMaskSprite.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    /// </summary>
    public bool FriendMaskSprite_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Sprite component's enabled flag, independent of activity.
            return null != FriendMaskSprite &&  FriendMaskSprite.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendMaskSprite)
            {
                // Only the sprite component changes; the object stays active.
                FriendMaskSprite.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipMieBorder/FriendMaskSprite
    /// </summary>
    public string FriendMaskSprite_spriteName {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Same fallback pattern as FriendCircleSprite_spriteName, applied to the mask sprite.
            if (null != FriendMaskSprite)
            {
                // Returns the component's value as it stands.
                return FriendMaskSprite.spriteName ;
            }
            // An unbound mask sprite reads as string.Empty, not null.
            return  string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            // Dropped when unbound, so a read after a write can still give string.Empty.
            if (null != FriendMaskSprite)
            {
                // Forwarded without validation; the sprite component decides what an unknown name
                // does.
                FriendMaskSprite.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/FriendPhotoClickBtn
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/FriendPhotoClickBtn
    /// </summary>
    public bool FriendPhotoClickBtn_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // This field differs from ChatFriendImageBtn; the summaries put them under
            // EmotionGroup and ChatBtnGroup respectively.
            return null != FriendPhotoClickBtn && FriendPhotoClickBtn.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoClickBtn)
            {
                // Hides or shows the button's whole object.
                FriendPhotoClickBtn.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/FriendPhotoClickBtn
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/FriendPhotoClickBtn
    /// </summary>
    public bool FriendPhotoClickBtn_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Reports the button component's own flag only.
            return null != FriendPhotoClickBtn &&  FriendPhotoClickBtn.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoClickBtn)
            {
                // Disabling the component leaves the button object on screen.
                FriendPhotoClickBtn.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/#89
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/FriendTipList/#89
    /// </summary>
    public bool FriendPhotoClickObject_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // A GameObject binding under FriendTipList per its summary, so FriendListObj_Active
            // false hides it while this stays true.
            return null != FriendPhotoClickObject && FriendPhotoClickObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoClickObject)
            {
                // SetActive is called on the object directly.
                FriendPhotoClickObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    /// </summary>
    public bool FriendPhotoTexture_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The texture is a component; this returns its object's local flag.
            return null != FriendPhotoTexture && FriendPhotoTexture.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoTexture)
            {
                // Shows or hides the head texture's whole object.
                FriendPhotoTexture.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    /// </summary>
    public bool FriendPhotoTexture_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The texture component's own flag, separate from activity.
            return null != FriendPhotoTexture &&  FriendPhotoTexture.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoTexture)
            {
                // Turns off only the texture component; the object and its parent border stay
                // active.
                FriendPhotoTexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    /// </summary>
    public UnityEngine.Texture FriendPhotoTexture_mainTexture {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Texture reads use the same guard as the flags.
            if (null != FriendPhotoTexture)
            {
                // Returns the component's current texture as it stands.
                return FriendPhotoTexture.mainTexture ;
            }
            // An unbound field reads as null, which is the same result as a bound widget holding
            // no texture.
            return  null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            // Dropped when unbound; otherwise the texture is handed to the component as is.
            if (null != FriendPhotoTexture)
            {
                // Assigns only mainTexture; mainTextureAlpha is a separate property and is not set
                // by this write.
                FriendPhotoTexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder/FriendHead
    /// </summary>
    public UnityEngine.Texture FriendPhotoTexture_mainTextureAlpha {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // Guarded like mainTexture, but reads the separate alpha texture property.
            if (null != FriendPhotoTexture)
            {
                // Returns the component's alpha texture unchanged.
                return FriendPhotoTexture.mainTextureAlpha ;
            }
            // Null for an unbound field, matching the mainTexture getter.
            return  null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            // No-op when unbound.
            if (null != FriendPhotoTexture)
            {
                // Writes only the alpha texture; callers that change both must set each property.
                FriendPhotoTexture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder
    /// </summary>
    public bool FriendPhotoTween_Active {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The tween is a component on the HeadTextureBorder object per its summary; this reads
            // that object's local flag.
            return null != FriendPhotoTween && FriendPhotoTween.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoTween)
            {
                // Hiding this object also hides FriendPhotoTexture, which the summary places under
                // it, without changing that texture's _Active reading.
                FriendPhotoTween.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Checking Binding Is Not Null Bind From : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder
    ///
    /// Full Path : Assets/$/Resources/UI/HUD/Parts/ChatUI.prefab/EmotionGroup/BubbleWord/HeadTextureBorder
    /// </summary>
    public bool FriendPhotoTween_enabled {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        get {
            // The tween component's own enabled flag.
            return null != FriendPhotoTween &&  FriendPhotoTween.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
        set {
            if (null != FriendPhotoTween)
            {
                // Turning the component off leaves its object visible.
                FriendPhotoTween.enabled = value;
            }
        }
    }
    /// <summary>
    /// Method From TweenPosition Use This After Active Value Change.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
    public void FriendPhotoTween_PlayAndReset(bool forward)
    {
        // Dropped when the tween is unbound, so no motion or reset happens.
        if (null != FriendPhotoTween)
        {
            // Passes the forward flag through unchanged; how direction and reset behave is left to
            // the tween component.
            FriendPhotoTween.PlayAndReset(forward);
        }
    }

}
