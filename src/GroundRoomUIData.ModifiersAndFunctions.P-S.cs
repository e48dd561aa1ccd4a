/*
 * Wraps a set of the class's UI fields in null-guarded properties and methods, so callers can
 * show, hide, enable, relabel, reposition or animate a widget without first checking that it is
 * assigned. Every member follows one pattern: it tests the field against null, then reads or
 * writes a flag, text or id on it, or forwards a call with the caller's arguments unchanged. When
 * the field is null, getters return false, an empty string or zero, and setters and methods do
 * nothing. No state is held beyond the fields themselves, and no member needs another to be called
 * first.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class GroundRoomUIData
{
    /// <summary>
    /// Gets or sets whether the PlayerGrid component itself is enabled, leaving its GameObject's
    /// active state untouched; an unassigned grid reads as false and ignores writes.
    /// </summary>
    public bool PlayerGrid_enabled
    {
        // NoInlining keeps each accessor a separate method call rather than letting the JIT fold
        // it into the caller; every accessor and method in this file carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The && short-circuits, so .enabled is read only after the null test passes; swapping
            // the operands would throw when the grid is not assigned.
            return ((null != PlayerGrid) && PlayerGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // A write with no grid is silently dropped, so a later read still returns false rather
            // than the value just set.
            if (null != PlayerGrid)
            {
                PlayerGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Forwards to the grid's own Reposition; with no grid it returns without effect, and the
    /// caller gets no signal that nothing was laid out.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerGrid_Reposition()
    {
        if (null != PlayerGrid)
        {
            PlayerGrid.Reposition();
        }
    }

    /// <summary>
    /// Reads and toggles the GameObject holding PlayerGridTab, which shows or hides it together
    /// with its children, unlike PlayerGridTab_enabled, which switches only the component.
    /// </summary>
    public bool PlayerGridTab_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf is the object's own flag, so this can return true while a parent is
            // inactive and the tab is still not visible in the scene.
            return ((null != PlayerGridTab) && PlayerGridTab.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerGridTab)
            {
                // SetActive switches the whole object, so the flag read by PlayerGridTab_enabled
                // keeps its value but has no effect while the object is inactive.
                PlayerGridTab.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Component-level switch for PlayerGridTab; a true result only means the component is enabled,
    /// not that its object is active.
    /// </summary>
    public bool PlayerGridTab_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerGridTab) && PlayerGridTab.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerGridTab)
            {
                PlayerGridTab.enabled = value;
            }
        }
    }

    /// <summary>
    /// Active flag for the object carrying PlayerListArrowAnim; deactivating it affects the whole
    /// object, whereas PlayerListArrowAnim_enabled turns off only this one component.
    /// </summary>
    public bool PlayerListArrowAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerListArrowAnim) && PlayerListArrowAnim.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerListArrowAnim)
            {
                PlayerListArrowAnim.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Same component-level pattern as the other _enabled properties; false may mean either
    /// disabled or unassigned, and callers cannot tell which.
    /// </summary>
    public bool PlayerListArrowAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerListArrowAnim) && PlayerListArrowAnim.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerListArrowAnim)
            {
                PlayerListArrowAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// Single-argument play: bForward is handed straight to the animation's Play(bool), and nothing
    /// plays when the field is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListArrowAnim_Play(bool bForward)
    {
        if (null != PlayerListArrowAnim)
        {
            PlayerListArrowAnim.Play(bForward);
        }
    }
    /// <summary>
    /// Separate entry point for the component's PlaySprite, with the same null guard and the
    /// direction flag passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListArrowAnim_PlaySprite(bool bForward)
    {
        if (null != PlayerListArrowAnim)
        {
            PlayerListArrowAnim.PlaySprite(bForward);
        }
    }
    /// <summary>
    /// Three-argument overload that forwards bFinishNotActive and fTempDelay as given; no range
    /// check is made on the delay here, so any value, negative included, reaches the animation.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListArrowAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != PlayerListArrowAnim)
        {
            PlayerListArrowAnim.Play(bForward, bFinishNotActive, fTempDelay);
        }
    }
    /// <summary>
    /// Four-argument overload adding bInitFromTo; argument order matches the component's Play, so
    /// bFinishNotActive comes before bInitFromTo and the float is last.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListArrowAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != PlayerListArrowAnim)
        {
            PlayerListArrowAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
        }
    }

    /// <summary>
    /// Whole-object toggle for playerListGroupTweener; despite the similar name, this is a
    /// different field from PlayerListTweener below, with its own wrappers.
    /// </summary>
    public bool playerListGroupTweener_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != playerListGroupTweener) && playerListGroupTweener.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != playerListGroupTweener)
            {
                playerListGroupTweener.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Enables or disables only the tweener component; its GameObject keeps whatever active state
    /// it had.
    /// </summary>
    public bool playerListGroupTweener_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != playerListGroupTweener) && playerListGroupTweener.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != playerListGroupTweener)
            {
                playerListGroupTweener.enabled = value;
            }
        }
    }
    /// <summary>
    /// Passes the direction to the tweener's PlayAndReset; with no tweener assigned, the call is
    /// skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void playerListGroupTweener_PlayAndReset(bool forward)
    {
        if (null != playerListGroupTweener)
        {
            playerListGroupTweener.PlayAndReset(forward);
        }
    }
    /// <summary>
    /// forward defaults to true here, so a call with no argument resets toward the forward
    /// direction; PlayerListTweener_ResetToInit has no such default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void playerListGroupTweener_ResetToInit(bool forward = true)
    {
        if (null != playerListGroupTweener)
        {
            // The second argument to ResetToInit is fixed at false, so callers of this wrapper
            // cannot pass any other value for it.
            playerListGroupTweener.ResetToInit(forward, false);
        }
    }

    /// <summary>
    /// Active flag for the GameObject of PlayerListTweener, independent of
    /// playerListGroupTweener_Active.
    /// </summary>
    public bool PlayerListTweener_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerListTweener) && PlayerListTweener.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerListTweener)
            {
                PlayerListTweener.gameObject.SetActive(value);
            }
        }
    }
    public bool PlayerListTweener_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerListTweener) && PlayerListTweener.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerListTweener)
            {
                PlayerListTweener.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same forwarding as playerListGroupTweener_PlayAndReset, but on the PlayerListTweener field.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListTweener_PlayAndReset(bool forward)
    {
        if (null != PlayerListTweener)
        {
            PlayerListTweener.PlayAndReset(forward);
        }
    }
    /// <summary>
    /// Requires an explicit forward value; like the group version, it pins the second ResetToInit
    /// argument to false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayerListTweener_ResetToInit(bool forward)
    {
        if (null != PlayerListTweener)
        {
            PlayerListTweener.ResetToInit(forward, false);
        }
    }

    /// <summary>
    /// Shows or hides the PlayerState object; PlayerState_spriteName does not check this flag, so
    /// the sprite name can still be read and changed while the object is inactive.
    /// </summary>
    public bool PlayerState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerState) && PlayerState.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerState)
            {
                PlayerState.gameObject.SetActive(value);
            }
        }
    }
    public bool PlayerState_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerState) && PlayerState.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerState)
            {
                PlayerState.enabled = value;
            }
        }
    }
    /// <summary>
    /// The sprite name passes straight through in both directions; the wrapper does not check a
    /// value before handing it to the sprite.
    /// </summary>
    public string PlayerState_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != PlayerState)
            {
                return PlayerState.spriteName;
            }

            // An empty string stands for no sprite widget, so it cannot be told apart from a
            // widget whose name really is empty.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerState)
            {
                PlayerState.spriteName = value;
            }
        }
    }

    /// <summary>
    /// Unlike the label wrappers further down, PlayerTitle gets only active and enabled wrappers
    /// here, with no text or message-id access.
    /// </summary>
    public bool PlayerTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerTitle) && PlayerTitle.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerTitle)
            {
                PlayerTitle.gameObject.SetActive(value);
            }
        }
    }
    public bool PlayerTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PlayerTitle) && PlayerTitle.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PlayerTitle)
            {
                PlayerTitle.enabled = value;
            }
        }
    }

    /// <summary>
    /// playingTag is used directly as a GameObject, with activeSelf and SetActive called on it, so
    /// there is no _enabled counterpart for it.
    /// </summary>
    public bool playingTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != playingTag) && playingTag.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != playingTag)
            {
                playingTag.SetActive(value);
            }
        }
    }

    /// <summary>
    /// PresentBtn is likewise handled as a GameObject; hiding it hides its children too.
    /// </summary>
    public bool PresentBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PresentBtn) && PresentBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PresentBtn)
            {
                PresentBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// PresentLabelState pairs this object-level toggle with the component-level one below.
    /// </summary>
    public bool PresentLabelState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PresentLabelState) && PresentLabelState.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PresentLabelState)
            {
                PresentLabelState.gameObject.SetActive(value);
            }
        }
    }
    public bool PresentLabelState_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != PresentLabelState) && PresentLabelState.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != PresentLabelState)
            {
                PresentLabelState.enabled = value;
            }
        }
    }

    /// <summary>
    /// priceLabel has four wrappers: object active, component enabled, text and message id; each
    /// guards on its own, so with no label all four fall back to defaults or do nothing.
    /// </summary>
    public bool priceLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != priceLabel) && priceLabel.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != priceLabel)
            {
                priceLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool priceLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != priceLabel) && priceLabel.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != priceLabel)
            {
                priceLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// Text reads and writes the label's text directly, with no formatting added here.
    /// </summary>
    public string priceLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != priceLabel)
            {
                return priceLabel.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != priceLabel)
            {
                priceLabel.text = value;
            }
        }
    }
    /// <summary>
    /// MsgId is read and written as a plain int and passed through without interpretation.
    /// </summary>
    public int priceLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != priceLabel)
            {
                return priceLabel.MsgId;
            }

            // Zero is returned for an unassigned label, which a caller cannot distinguish from a
            // label whose MsgId really is 0.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != priceLabel)
            {
                priceLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// RedBtnObj is a GameObject toggled as a whole.
    /// </summary>
    public bool RedBtnObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RedBtnObj) && RedBtnObj.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RedBtnObj)
            {
                RedBtnObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// RideBtn follows the same GameObject-only pattern as PresentBtn.
    /// </summary>
    public bool RideBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RideBtn) && RideBtn.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RideBtn)
            {
                RideBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// RideLabelState mirrors PresentLabelState: the object active flag is here, and the component
    /// flag is in RideLabelState_enabled.
    /// </summary>
    public bool RideLabelState_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RideLabelState) && RideLabelState.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RideLabelState)
            {
                RideLabelState.gameObject.SetActive(value);
            }
        }
    }
    public bool RideLabelState_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RideLabelState) && RideLabelState.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RideLabelState)
            {
                RideLabelState.enabled = value;
            }
        }
    }

    /// <summary>
    /// Shows or hides the whole rightBtnGroupGrid object, its children included.
    /// </summary>
    public bool rightBtnGroupGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != rightBtnGroupGrid) && rightBtnGroupGrid.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != rightBtnGroupGrid)
            {
                rightBtnGroupGrid.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Component flag only; rightBtnGroupGrid_Reposition still forwards while the component is
    /// disabled, because it checks only for null.
    /// </summary>
    public bool rightBtnGroupGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != rightBtnGroupGrid) && rightBtnGroupGrid.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != rightBtnGroupGrid)
            {
                rightBtnGroupGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same null-only guard as PlayerGrid_Reposition; neither the active nor the enabled state is
    /// checked before forwarding.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void rightBtnGroupGrid_Reposition()
    {
        if (null != rightBtnGroupGrid)
        {
            rightBtnGroupGrid.Reposition();
        }
    }

    /// <summary>
    /// RoomName gets the full label set: active, enabled, text and message id.
    /// </summary>
    public bool RoomName_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RoomName) && RoomName.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomName)
            {
                RoomName.gameObject.SetActive(value);
            }
        }
    }
    public bool RoomName_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RoomName) && RoomName.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomName)
            {
                RoomName.enabled = value;
            }
        }
    }
    /// <summary>
    /// Setting Text and setting MsgId are separate writes with no coordination here; the wrapper
    /// does not clear one when the other is set.
    /// </summary>
    public string RoomName_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomName)
            {
                return RoomName.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomName)
            {
                RoomName.text = value;
            }
        }
    }
    public int RoomName_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomName)
            {
                return RoomName.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomName)
            {
                RoomName.MsgId = value;
            }
        }
    }

    /// <summary>
    /// Same four-wrapper label pattern as RoomName, applied to RoomPlayerCount.
    /// </summary>
    public bool RoomPlayerCount_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RoomPlayerCount) && RoomPlayerCount.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPlayerCount)
            {
                RoomPlayerCount.gameObject.SetActive(value);
            }
        }
    }
    public bool RoomPlayerCount_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != RoomPlayerCount) && RoomPlayerCount.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPlayerCount)
            {
                RoomPlayerCount.enabled = value;
            }
        }
    }
    /// <summary>
    /// The text is stored exactly as given; any formatting of the count is left to the caller, so
    /// passing "3/8" puts exactly that string on the label.
    /// </summary>
    public string RoomPlayerCount_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomPlayerCount)
            {
                return RoomPlayerCount.text;
            }

            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPlayerCount)
            {
                RoomPlayerCount.text = value;
            }
        }
    }
    public int RoomPlayerCount_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != RoomPlayerCount)
            {
                return RoomPlayerCount.MsgId;
            }

            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RoomPlayerCount)
            {
                RoomPlayerCount.MsgId = value;
            }
        }
    }

    /// <summary>
    /// ScaleBtnMover gets only the active and enabled flags here; no movement call is wrapped.
    /// </summary>
    public bool ScaleBtnMover_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != ScaleBtnMover) && ScaleBtnMover.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ScaleBtnMover)
            {
                ScaleBtnMover.gameObject.SetActive(value);
            }
        }
    }
    public bool ScaleBtnMover_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != ScaleBtnMover) && ScaleBtnMover.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ScaleBtnMover)
            {
                ScaleBtnMover.enabled = value;
            }
        }
    }

    /// <summary>
    /// ScaleBtnTipsGroup is a GameObject, while ScaleBtnTipsGroupAnim below is a component on its
    /// own object; toggling one toggles the other only if one is a child of the other in the scene.
    /// </summary>
    public bool ScaleBtnTipsGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != ScaleBtnTipsGroup) && ScaleBtnTipsGroup.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ScaleBtnTipsGroup)
            {
                ScaleBtnTipsGroup.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Whole-object switch for the tips animation, separate from its component-level enabled flag.
    /// </summary>
    public bool ScaleBtnTipsGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != ScaleBtnTipsGroupAnim) && ScaleBtnTipsGroupAnim.gameObject.activeSelf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ScaleBtnTipsGroupAnim)
            {
                ScaleBtnTipsGroupAnim.gameObject.SetActive(value);
            }
        }
    }
    public bool ScaleBtnTipsGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ((null != ScaleBtnTipsGroupAnim) && ScaleBtnTipsGroupAnim.enabled);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ScaleBtnTipsGroupAnim)
            {
                ScaleBtnTipsGroupAnim.enabled = value;
            }
        }
    }
    /// <summary>
    /// Same wrapper as PlayerListArrowAnim_Play(bool), but for the tips animation only this
    /// single-argument overload and PlaySprite are wrapped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_Play(bool bForward)
    {
        if (null != ScaleBtnTipsGroupAnim)
        {
            ScaleBtnTipsGroupAnim.Play(bForward);
        }
    }
    /// <summary>
    /// Forwards bForward to PlaySprite when the animation is assigned, and does nothing otherwise.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleBtnTipsGroupAnim_PlaySprite(bool bForward)
    {
        if (null != ScaleBtnTipsGroupAnim)
        {
            ScaleBtnTipsGroupAnim.PlaySprite(bForward);
        }
    }
}
