/*
 * Wraps each UI reference held by AnnounceUIData in null-guarded properties and methods, so other
 * code can show or hide panels, set label text and message ids, toggle components, replay the left
 * and right UI animations and re-lay out grids without checking the references first. Every getter
 * returns a neutral value (false, an empty string or 0) when its reference is missing. Every
 * setter or forwarding method returns without doing anything in that case. The wrappers share no
 * state beyond the referenced objects and need no particular call order.
 */
using UnityEngine;

public partial class AnnounceUIData
{
    /// <summary>
    /// Works on the object's own active flag: SetActive on a GameObject also hides its children and
    /// stops all of its components, not just one script.
    /// </summary>
    public bool mMainPanel_Active
    {
        get
        {
            // activeSelf reads only this object's own flag, so this can return true while a parent
            // is inactive and the panel is not visible on screen.
            return null != mMainPanel && mMainPanel.activeSelf;
        }
        set
        {
            // A missing panel makes the assignment a silent no-op, so a later read returns false
            // whatever value was written.
            if (null == mMainPanel)
            {
                return;
            }
            mMainPanel.SetActive(value);
        }
    }

    /// <summary>
    /// Unlike mPlayerAvatarBodyCtrl_enabled below, this switches the component's whole GameObject,
    /// including any other components and children on it.
    /// </summary>
    public bool mPlayerAvatarBodyCtrl_Active
    {
        get
        {
            return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null == mPlayerAvatarBodyCtrl)
            {
                return;
            }
            mPlayerAvatarBodyCtrl.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only this component's enabled flag and leaves its GameObject and siblings active;
    /// disabling a Behaviour stops its Unity callbacks such as Update.
    /// </summary>
    public bool mPlayerAvatarBodyCtrl_enabled
    {
        get
        {
            return null != mPlayerAvatarBodyCtrl && mPlayerAvatarBodyCtrl.enabled;
        }
        set
        {
            if (null == mPlayerAvatarBodyCtrl)
            {
                return;
            }
            mPlayerAvatarBodyCtrl.enabled = value;
        }
    }

    /// <summary>
    /// Same pattern as the other _Active wrappers: the slider event's host GameObject is shown or
    /// hidden, and the write is dropped when the reference is missing.
    /// </summary>
    public bool mPlayerRotationSliderEvent_Active
    {
        get
        {
            return null != mPlayerRotationSliderEvent && mPlayerRotationSliderEvent.gameObject.activeSelf;
        }
        set
        {
            if (null == mPlayerRotationSliderEvent)
            {
                return;
            }
            mPlayerRotationSliderEvent.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Disabling the component keeps its GameObject visible, so the slider can stay on screen while
    /// this event component is switched off.
    /// </summary>
    public bool mPlayerRotationSliderEvent_enabled
    {
        get
        {
            return null != mPlayerRotationSliderEvent && mPlayerRotationSliderEvent.enabled;
        }
        set
        {
            if (null == mPlayerRotationSliderEvent)
            {
                return;
            }
            mPlayerRotationSliderEvent.enabled = value;
        }
    }

    /// <summary>
    /// Text wrapper for the gold label; a missing label reads as an empty string instead of null.
    /// </summary>
    public string mGoldLabel_Text
    {
        get
        {
            // Uses the label's implicit truth test rather than an explicit null comparison, so an
            // empty string comes back both when the reference is unset and when the label holds no
            // text.
            return !mGoldLabel ? string.Empty : mGoldLabel.text;
        }
        set
        {
            if (null == mGoldLabel)
            {
                return;
            }
            mGoldLabel.text = value;
        }
    }

    /// <summary>
    /// Switches only the label component, so its GameObject stays active while the text stops being
    /// drawn.
    /// </summary>
    public bool mGoldLabel_enabled
    {
        get
        {
            return null != mGoldLabel && mGoldLabel.enabled;
        }
        set
        {
            if (null == mGoldLabel)
            {
                return;
            }
            mGoldLabel.enabled = value;
        }
    }

    /// <summary>
    /// A missing label reads as 0, so a caller cannot tell a missing label from one whose MsgId
    /// really is 0.
    /// </summary>
    public int mGoldLabel_MsgId
    {
        get
        {
            // The 0 fallback only applies to reads; writing a MsgId to a missing label is ignored
            // by the setter below.
            return !mGoldLabel ? 0 : mGoldLabel.MsgId;
        }
        set
        {
            if (null == mGoldLabel)
            {
                return;
            }
            mGoldLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Shows or hides the instruction template object; whether copies are made from it happens
    /// elsewhere.
    /// </summary>
    public bool mInstructionInfoCopy_Active
    {
        get
        {
            return null != mInstructionInfoCopy && mInstructionInfoCopy.activeSelf;
        }
        set
        {
            if (null == mInstructionInfoCopy)
            {
                return;
            }
            mInstructionInfoCopy.SetActive(value);
        }
    }

    /// <summary>
    /// Works like mMainPanel_Active, and reading it reports only the panel's own flag.
    /// </summary>
    public bool mInstructionPanel_Active
    {
        get
        {
            return null != mInstructionPanel && mInstructionPanel.activeSelf;
        }
        set
        {
            if (null == mInstructionPanel)
            {
                return;
            }
            mInstructionPanel.SetActive(value);
        }
    }

    /// <summary>
    /// Works on the item template GameObject directly, as mInstructionInfoCopy_Active does.
    /// </summary>
    public bool mItemCopy_Active
    {
        get
        {
            return null != mItemCopy && mItemCopy.activeSelf;
        }
        set
        {
            if (null == mItemCopy)
            {
                return;
            }
            mItemCopy.SetActive(value);
        }
    }

    /// <summary>
    /// Shows or hides the item page as a whole; its grid and tab control also have their own
    /// wrappers further down.
    /// </summary>
    public bool mItemPage_Active
    {
        get
        {
            return null != mItemPage && mItemPage.activeSelf;
        }
        set
        {
            if (null == mItemPage)
            {
                return;
            }
            mItemPage.SetActive(value);
        }
    }

    /// <summary>
    /// Hides or shows the left animation's host object; a hidden host will not display the
    /// animation even when one of the Play wrappers below is called.
    /// </summary>
    public bool mMainLeftUIAnim_Active
    {
        get
        {
            return null != mMainLeftUIAnim && mMainLeftUIAnim.gameObject.activeSelf;
        }
        set
        {
            if (null == mMainLeftUIAnim)
            {
                return;
            }
            mMainLeftUIAnim.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the animation component, leaving its GameObject in its current active state.
    /// </summary>
    public bool mMainLeftUIAnim_enabled
    {
        get
        {
            return null != mMainLeftUIAnim && mMainLeftUIAnim.enabled;
        }
        set
        {
            if (null == mMainLeftUIAnim)
            {
                return;
            }
            mMainLeftUIAnim.enabled = value;
        }
    }

    /// <summary>
    /// Passes bForward straight to the animation's one-argument Play; nothing is returned, so a
    /// caller cannot tell whether anything played.
    /// </summary>
    public void mMainLeftUIAnim_Play(bool bForward)
    {
        if (null == mMainLeftUIAnim)
        {
            return;
        }
        mMainLeftUIAnim.Play(bForward);
    }

    /// <summary>
    /// Same guard as the Play wrappers, but forwards to the sprite variant PlaySprite.
    /// </summary>
    public void mMainLeftUIAnim_PlaySprite(bool bForward)
    {
        if (null == mMainLeftUIAnim)
        {
            return;
        }
        mMainLeftUIAnim.PlaySprite(bForward);
    }

    /// <summary>
    /// Three-argument overload: all arguments reach the animation unchanged and in the same order,
    /// with no checks on the delay value.
    /// </summary>
    public void mMainLeftUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null == mMainLeftUIAnim)
        {
            return;
        }
        mMainLeftUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// Four-argument overload, adding bInitFromTo between bFinishNotActive and the delay, exactly
    /// as the underlying Play takes them.
    /// </summary>
    public void mMainLeftUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null == mMainLeftUIAnim)
        {
            return;
        }
        mMainLeftUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// Right-side version of mMainLeftUIAnim_Active; the left and right wrappers are independent,
    /// so hiding one leaves the other alone.
    /// </summary>
    public bool mMainRightUIAnim_Active
    {
        get
        {
            return null != mMainRightUIAnim && mMainRightUIAnim.gameObject.activeSelf;
        }
        set
        {
            if (null == mMainRightUIAnim)
            {
                return;
            }
            mMainRightUIAnim.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the right animation component, leaving its host GameObject active.
    /// </summary>
    public bool mMainRightUIAnim_enabled
    {
        get
        {
            return null != mMainRightUIAnim && mMainRightUIAnim.enabled;
        }
        set
        {
            if (null == mMainRightUIAnim)
            {
                return;
            }
            mMainRightUIAnim.enabled = value;
        }
    }

    /// <summary>
    /// Mirrors mMainLeftUIAnim_Play; to move both sides at once a caller makes both calls.
    /// </summary>
    public void mMainRightUIAnim_Play(bool bForward)
    {
        if (null == mMainRightUIAnim)
        {
            return;
        }
        mMainRightUIAnim.Play(bForward);
    }

    /// <summary>
    /// Sprite-playing counterpart for the right animation, with the same guard.
    /// </summary>
    public void mMainRightUIAnim_PlaySprite(bool bForward)
    {
        if (null == mMainRightUIAnim)
        {
            return;
        }
        mMainRightUIAnim.PlaySprite(bForward);
    }

    /// <summary>
    /// Three-argument Play for the right side; the arguments are forwarded unchanged.
    /// </summary>
    public void mMainRightUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null == mMainRightUIAnim)
        {
            return;
        }
        mMainRightUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// Four-argument Play for the right side, with the same argument order as the left-side
    /// overload.
    /// </summary>
    public void mMainRightUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null == mMainRightUIAnim)
        {
            return;
        }
        mMainRightUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// Text wrapper for the residue-degree label; a missing label reads as an empty string.
    /// </summary>
    public string mResidueDegreeLabel_Text
    {
        get
        {
            return !mResidueDegreeLabel ? string.Empty : mResidueDegreeLabel.text;
        }
        set
        {
            if (null == mResidueDegreeLabel)
            {
                return;
            }
            mResidueDegreeLabel.text = value;
        }
    }

    /// <summary>
    /// Hides the label's whole GameObject, unlike mResidueDegreeLabel_enabled, which only stops the
    /// label component.
    /// </summary>
    public bool mResidueDegreeLabel_Active
    {
        get
        {
            return null != mResidueDegreeLabel && mResidueDegreeLabel.gameObject.activeSelf;
        }
        set
        {
            if (null == mResidueDegreeLabel)
            {
                return;
            }
            mResidueDegreeLabel.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Disabling keeps the object active but stops the label component, so its GameObject stays in
    /// the hierarchy.
    /// </summary>
    public bool mResidueDegreeLabel_enabled
    {
        get
        {
            return null != mResidueDegreeLabel && mResidueDegreeLabel.enabled;
        }
        set
        {
            if (null == mResidueDegreeLabel)
            {
                return;
            }
            mResidueDegreeLabel.enabled = value;
        }
    }

    /// <summary>
    /// Reads as 0 when the label is missing, with the same ambiguity as mGoldLabel_MsgId.
    /// </summary>
    public int mResidueDegreeLabel_MsgId
    {
        get
        {
            return !mResidueDegreeLabel ? 0 : mResidueDegreeLabel.MsgId;
        }
        set
        {
            if (null == mResidueDegreeLabel)
            {
                return;
            }
            mResidueDegreeLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Shows or hides the grid's GameObject together with its children.
    /// </summary>
    public bool mItemPageGrid_Active
    {
        get
        {
            return null != mItemPageGrid && mItemPageGrid.gameObject.activeSelf;
        }
        set
        {
            if (null == mItemPageGrid)
            {
                return;
            }
            mItemPageGrid.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Switches only the grid component, so its child objects stay visible.
    /// </summary>
    public bool mItemPageGrid_enabled
    {
        get
        {
            return null != mItemPageGrid && mItemPageGrid.enabled;
        }
        set
        {
            if (null == mItemPageGrid)
            {
                return;
            }
            mItemPageGrid.enabled = value;
        }
    }

    /// <summary>
    /// Forwards to the grid's Reposition; a missing grid leaves the call with no effect and no
    /// error.
    /// </summary>
    public void mItemPageGrid_Reposition()
    {
        if (null == mItemPageGrid)
        {
            return;
        }
        mItemPageGrid.Reposition();
    }

    /// <summary>
    /// Works like mItemPageGrid_Active, for the instruction grid.
    /// </summary>
    public bool mInstructionGrid_Active
    {
        get
        {
            return null != mInstructionGrid && mInstructionGrid.gameObject.activeSelf;
        }
        set
        {
            if (null == mInstructionGrid)
            {
                return;
            }
            mInstructionGrid.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the instruction grid component.
    /// </summary>
    public bool mInstructionGrid_enabled
    {
        get
        {
            return null != mInstructionGrid && mInstructionGrid.enabled;
        }
        set
        {
            if (null == mInstructionGrid)
            {
                return;
            }
            mInstructionGrid.enabled = value;
        }
    }

    /// <summary>
    /// Forwards to the instruction grid's Reposition under the same null guard as
    /// mItemPageGrid_Reposition.
    /// </summary>
    public void mInstructionGrid_Reposition()
    {
        if (null == mInstructionGrid)
        {
            return;
        }
        mInstructionGrid.Reposition();
    }

    /// <summary>
    /// The buy button is held as a GameObject, so only its active flag is wrapped and there is no
    /// _enabled counterpart.
    /// </summary>
    public bool mShopItemBuyBtn_Active
    {
        get
        {
            return null != mShopItemBuyBtn && mShopItemBuyBtn.activeSelf;
        }
        set
        {
            if (null == mShopItemBuyBtn)
            {
                return;
            }
            mShopItemBuyBtn.SetActive(value);
        }
    }

    /// <summary>
    /// Shows or hides the tab control's whole GameObject.
    /// </summary>
    public bool mItemPageTabCtrl_Active
    {
        get
        {
            return null != mItemPageTabCtrl && mItemPageTabCtrl.gameObject.activeSelf;
        }
        set
        {
            if (null == mItemPageTabCtrl)
            {
                return;
            }
            mItemPageTabCtrl.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Disabling the tab control component keeps its GameObject and any child objects active.
    /// </summary>
    public bool mItemPageTabCtrl_enabled
    {
        get
        {
            return null != mItemPageTabCtrl && mItemPageTabCtrl.enabled;
        }
        set
        {
            if (null == mItemPageTabCtrl)
            {
                return;
            }
            mItemPageTabCtrl.enabled = value;
        }
    }

    /// <summary>
    /// Shows or hides the buy event's host GameObject.
    /// </summary>
    public bool mShopBuyEvent_Active
    {
        get
        {
            return null != mShopBuyEvent && mShopBuyEvent.gameObject.activeSelf;
        }
        set
        {
            if (null == mShopBuyEvent)
            {
                return;
            }
            mShopBuyEvent.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Switches only the buy event component, leaving its GameObject active.
    /// </summary>
    public bool mShopBuyEvent_enabled
    {
        get
        {
            return null != mShopBuyEvent && mShopBuyEvent.enabled;
        }
        set
        {
            if (null == mShopBuyEvent)
            {
                return;
            }
            mShopBuyEvent.enabled = value;
        }
    }

    /// <summary>
    /// Price text wrapper; a missing label reads as an empty string, and writes to it are dropped.
    /// </summary>
    public string mShopItemPriceLabel_Text
    {
        get
        {
            return !mShopItemPriceLabel ? string.Empty : mShopItemPriceLabel.text;
        }
        set
        {
            if (null == mShopItemPriceLabel)
            {
                return;
            }
            mShopItemPriceLabel.text = value;
        }
    }

    /// <summary>
    /// Hides the price label's GameObject, unlike the _enabled wrapper, which only affects the
    /// label component.
    /// </summary>
    public bool mShopItemPriceLabel_Active
    {
        get
        {
            return null != mShopItemPriceLabel && mShopItemPriceLabel.gameObject.activeSelf;
        }
        set
        {
            if (null == mShopItemPriceLabel)
            {
                return;
            }
            mShopItemPriceLabel.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the price label component.
    /// </summary>
    public bool mShopItemPriceLabel_enabled
    {
        get
        {
            return null != mShopItemPriceLabel && mShopItemPriceLabel.enabled;
        }
        set
        {
            if (null == mShopItemPriceLabel)
            {
                return;
            }
            mShopItemPriceLabel.enabled = value;
        }
    }

    /// <summary>
    /// Reads 0 when the price label is missing, so 0 cannot be told apart from a real id of 0.
    /// </summary>
    public int mShopItemPriceLabel_MsgId
    {
        get
        {
            return !mShopItemPriceLabel ? 0 : mShopItemPriceLabel.MsgId;
        }
        set
        {
            if (null == mShopItemPriceLabel)
            {
                return;
            }
            mShopItemPriceLabel.MsgId = value;
        }
    }

    /// <summary>
    /// Shop-side counterpart of mMainLeftUIAnim_Active, with the same guard and the same activeSelf
    /// read.
    /// </summary>
    public bool mShopLeftUIAnim_Active
    {
        get
        {
            return null != mShopLeftUIAnim && mShopLeftUIAnim.gameObject.activeSelf;
        }
        set
        {
            if (null == mShopLeftUIAnim)
            {
                return;
            }
            mShopLeftUIAnim.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Toggles only the shop animation component.
    /// </summary>
    public bool mShopLeftUIAnim_enabled
    {
        get
        {
            return null != mShopLeftUIAnim && mShopLeftUIAnim.enabled;
        }
        set
        {
            if (null == mShopLeftUIAnim)
            {
                return;
            }
            mShopLeftUIAnim.enabled = value;
        }
    }

    /// <summary>
    /// Forwards the one-argument Play to the shop's left animation.
    /// </summary>
    public void mShopLeftUIAnim_Play(bool bForward)
    {
        if (null == mShopLeftUIAnim)
        {
            return;
        }
        mShopLeftUIAnim.Play(bForward);
    }

    /// <summary>
    /// Forwards to the shop animation's PlaySprite.
    /// </summary>
    public void mShopLeftUIAnim_PlaySprite(bool bForward)
    {
        if (null == mShopLeftUIAnim)
        {
            return;
        }
        mShopLeftUIAnim.PlaySprite(bForward);
    }

    /// <summary>
    /// Three-argument shop Play; the arguments are passed through without checks.
    /// </summary>
    public void mShopLeftUIAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null == mShopLeftUIAnim)
        {
            return;
        }
        mShopLeftUIAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// Four-argument shop Play, with the same argument order as the main-screen overloads.
    /// </summary>
    public void mShopLeftUIAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null == mShopLeftUIAnim)
        {
            return;
        }
        mShopLeftUIAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// Shows or hides the mask's GameObject; the sprite wrapper below changes what it draws without
    /// touching visibility.
    /// </summary>
    public bool mShopItemBlackMask_Active
    {
        get
        {
            return null != mShopItemBlackMask && mShopItemBlackMask.gameObject.activeSelf;
        }
        set
        {
            if (null == mShopItemBlackMask)
            {
                return;
            }
            mShopItemBlackMask.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Setting a sprite name on a missing mask is ignored, and reading one returns an empty string.
    /// </summary>
    public string mShopItemBlackMask_spriteName
    {
        get
        {
            return !mShopItemBlackMask ? string.Empty : mShopItemBlackMask.spriteName;
        }
        set
        {
            if (null == mShopItemBlackMask)
            {
                return;
            }
            mShopItemBlackMask.spriteName = value;
        }
    }

    /// <summary>
    /// Toggles only the mask component, so its GameObject stays active.
    /// </summary>
    public bool mShopItemBlackMask_enabled
    {
        get
        {
            return null != mShopItemBlackMask && mShopItemBlackMask.enabled;
        }
        set
        {
            if (null == mShopItemBlackMask)
            {
                return;
            }
            mShopItemBlackMask.enabled = value;
        }
    }
}
