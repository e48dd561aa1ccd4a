/*
 * Wraps the panel's widget references in null-guarded accessors, so callers can show, hide,
 * enable, relabel or re-lay-out parts of the view without checking each reference first. Every
 * property here follows one pattern. The getter returns the widget's live value, or a neutral
 * default (false, string.Empty, 0 or null) when the reference is null. The setter forwards its
 * value only when the reference is non-null and otherwise drops it silently. The _Active accessors
 * work on the game object's own active flag, while the _enabled accessors switch only the
 * component, so the two flags are independent of each other.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class RechargeUIData
{
    /// <summary>
    /// The NoInlining attribute on this and every accessor below keeps each one a real method call
    /// instead of letting the JIT fold its body into callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FashionCenterGrid_Reposition()
    {
        // When the field's type derives from UnityEngine.Object, this comparison uses Unity's
        // overloaded equality, so a destroyed grid also counts as null and is skipped instead of
        // throwing.
        if (null != FashionCenterGrid)
        {
            // Nothing is returned, so a caller cannot tell whether the re-layout ran or was
            // skipped because the reference was missing.
            FashionCenterGrid.Reposition();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void firstAwardGrid_Reposition()
    {
        // Same guard as the grid method above: a null reference makes this call a silent no-op.
        if (null != firstAwardGrid)
        {
            firstAwardGrid.Reposition();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LvAwardGrid_Reposition()
    {
        // The three grid methods share no state, so each grid has to be re-laid-out by its own
        // call.
        if (null != LvAwardGrid)
        {
            LvAwardGrid.Reposition();
        }
    }
    
    public bool CurSelVIPLv_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reports only this object's own flag, so the result can be true while an
            // inactive parent keeps the widget off screen.
            return null != CurSelVIPLv && CurSelVIPLv.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurSelVIPLv)
            {
                // SetActive switches the whole game object, including its children and every
                // component on it, not just the CurSelVIPLv component.
                CurSelVIPLv.gameObject.SetActive(value);
            }
        }
    }

    public bool CurSelVIPLv_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // This is independent of the _Active pair: for example, Active true with enabled false
            // keeps the object in the scene while this one component is switched off.
            return null != CurSelVIPLv && CurSelVIPLv.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurSelVIPLv)
            {
                CurSelVIPLv.enabled = value;
            }
        }
    }

    public string CurSelVIPLv_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != CurSelVIPLv)
            {
                return CurSelVIPLv.spriteName;
            }
            // An empty string is returned both for a missing widget and for a widget whose sprite
            // name is empty, so callers cannot tell the two apart.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != CurSelVIPLv)
            {
                // When CurSelVIPLv is null the value is discarded: setting a name and then reading
                // it back yields string.Empty.
                CurSelVIPLv.spriteName = value;
            }
        }
    }

    public bool Discount_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Trace: with Discount null, setting Discount_Active = true does nothing, and a later
            // read still returns false.
            return null != Discount && Discount.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Discount)
            {
                Discount.gameObject.SetActive(value);
            }
        }
    }

    public bool Discount_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The value is read on every call rather than cached, so it reflects changes made
            // directly on the component elsewhere.
            return null != Discount && Discount.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Discount)
            {
                Discount.enabled = value;
            }
        }
    }

    public string Discount_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Discount)
            {
                // The text is read from the widget each time, so a change made to the label
                // through another path shows up here too.
                return Discount.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Discount)
            {
                // The setter checks only the widget, not the value, so a null string is passed
                // straight to the label when it exists.
                Discount.text = value;
            }
        }
    }

    public int Discount_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Discount)
            {
                return Discount.MsgId;
            }
            // A zero returned here may mean either that no Discount widget exists or that its
            // MsgId really is 0.
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Discount)
            {
                // MsgId and text are written through separate properties; setting one here does
                // not touch the other within this code.
                Discount.MsgId = value;
            }
        }
    }

    public bool FashionCenterGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads the flag through the component's game object, matching the guard used by
            // FashionCenterGrid_Reposition.
            return null != FashionCenterGrid && FashionCenterGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FashionCenterGrid)
            {
                FashionCenterGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool FashionCenterGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Turning this off leaves the grid object active; only the component stops running.
            return null != FashionCenterGrid && FashionCenterGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FashionCenterGrid)
            {
                FashionCenterGrid.enabled = value;
            }
        }
    }

    public bool fashionIconMonoScript_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Both fashionIconMonoScript accessors fall back to false when the reference is
            // missing.
            return null != fashionIconMonoScript && fashionIconMonoScript.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != fashionIconMonoScript)
            {
                fashionIconMonoScript.gameObject.SetActive(value);
            }
        }
    }

    public bool fashionIconMonoScript_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports the component's own enabled flag, independent of whether its object is
            // active.
            return null != fashionIconMonoScript && fashionIconMonoScript.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != fashionIconMonoScript)
            {
                fashionIconMonoScript.enabled = value;
            }
        }
    }

    public bool FinishTag_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // FinishTag carries activeSelf and SetActive itself, so unlike most properties here
            // there is no .gameObject step, and it has no _enabled counterpart.
            return null != FinishTag && FinishTag.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != FinishTag)
            {
                FinishTag.SetActive(value);
            }
        }
    }

    public bool firstAwardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Hiding this grid with the setter below does not re-lay it out; that still requires
            // firstAwardGrid_Reposition.
            return null != firstAwardGrid && firstAwardGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != firstAwardGrid)
            {
                firstAwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool firstAwardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The getter is false both when the component is disabled and when the reference is
            // missing.
            return null != firstAwardGrid && firstAwardGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != firstAwardGrid)
            {
                firstAwardGrid.enabled = value;
            }
        }
    }

    public bool firstAwardMono_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The firstAwardMono pair follows the same null-guarded pattern as the grid pair
            // above.
            return null != firstAwardMono && firstAwardMono.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != firstAwardMono)
            {
                firstAwardMono.gameObject.SetActive(value);
            }
        }
    }

    public bool firstAwardMono_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false without touching the object when firstAwardMono is null.
            return null != firstAwardMono && firstAwardMono.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != firstAwardMono)
            {
                firstAwardMono.enabled = value;
            }
        }
    }

    public bool GetAwardBtnMono_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Deactivating the object hides the button and all its children at once.
            return null != GetAwardBtnMono && GetAwardBtnMono.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GetAwardBtnMono)
            {
                GetAwardBtnMono.gameObject.SetActive(value);
            }
        }
    }

    public bool GetAwardBtnMono_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Switching this off disables only the component while the button object stays
            // visible.
            return null != GetAwardBtnMono && GetAwardBtnMono.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GetAwardBtnMono)
            {
                GetAwardBtnMono.enabled = value;
            }
        }
    }

    public bool GoBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // GoBtn is toggled directly, like FinishTag, and has no _enabled accessor.
            return null != GoBtn && GoBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != GoBtn)
            {
                GoBtn.SetActive(value);
            }
        }
    }

    public bool iconTexture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Hiding the object this way leaves its assigned textures in place for when it is
            // shown again.
            return null != iconTexture && iconTexture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != iconTexture)
            {
                iconTexture.gameObject.SetActive(value);
            }
        }
    }

    public bool iconTexture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Disabling the component keeps its object active but stops the component itself.
            return null != iconTexture && iconTexture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != iconTexture)
            {
                iconTexture.enabled = value;
            }
        }
    }

    public Texture iconTexture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != iconTexture)
            {
                // The setter below checks only the widget, not the value, so assigning null clears
                // the texture on an existing widget. A null from this getter can therefore mean
                // either no widget or no texture.
                return iconTexture.mainTexture;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != iconTexture)
            {
                iconTexture.mainTexture = value;
            }
        }
    }

    public Texture iconTexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != iconTexture)
            {
                // Kept separate from mainTexture: each property reads and writes its own member,
                // and neither setter changes the other.
                return iconTexture.mainTextureAlpha;
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != iconTexture)
            {
                // A value assigned while iconTexture is null is dropped and is not applied once
                // the widget exists.
                iconTexture.mainTextureAlpha = value;
            }
        }
    }

    public bool IntroduceLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The label's visibility and its enabled flag are tracked separately by the two
            // properties below.
            return null != IntroduceLabel && IntroduceLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IntroduceLabel)
            {
                IntroduceLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool IntroduceLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false when IntroduceLabel is missing, the same as for a disabled label.
            return null != IntroduceLabel && IntroduceLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IntroduceLabel)
            {
                IntroduceLabel.enabled = value;
            }
        }
    }

    public string IntroduceLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IntroduceLabel)
            {
                // Returns string.Empty for a missing label, which looks the same as a label with
                // no text.
                return IntroduceLabel.text;
            }
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IntroduceLabel)
            {
                IntroduceLabel.text = value;
            }
        }
    }

    public int IntroduceLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != IntroduceLabel)
            {
                // A result of 0 is also the default for a missing label, so it cannot show that
                // the widget exists.
                return IntroduceLabel.MsgId;
            }
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != IntroduceLabel)
            {
                IntroduceLabel.MsgId = value;
            }
        }
    }

    public bool ItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Activating the content object also activates its children that have their own active
            // flags set.
            return null != ItemContent && ItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemContent)
            {
                ItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool ItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reports only the component flag; the object may be active even when this is false.
            return null != ItemContent && ItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != ItemContent)
            {
                ItemContent.enabled = value;
            }
        }
    }

    public bool itemCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // itemCopy exposes activeSelf and SetActive directly, so there is no .gameObject step
            // and no _enabled accessor.
            return null != itemCopy && itemCopy.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemCopy)
            {
                itemCopy.SetActive(value);
            }
        }
    }

    public bool itemRootObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reached through .gameObject like the component-backed properties, unlike itemCopy
            // above.
            return null != itemRootObj && itemRootObj.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemRootObj)
            {
                itemRootObj.gameObject.SetActive(value);
            }
        }
    }

    public bool itemRootObj_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // False here can mean a missing reference as well as a disabled component.
            return null != itemRootObj && itemRootObj.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemRootObj)
            {
                itemRootObj.enabled = value;
            }
        }
    }

    public bool LimitVIPLvSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The sprite's visibility, enabled flag and sprite name each have their own guarded
            // accessor below.
            return null != LimitVIPLvSprite && LimitVIPLvSprite.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                LimitVIPLvSprite.gameObject.SetActive(value);
            }
        }
    }

    public bool LimitVIPLvSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Disabling the component keeps the object active and only switches this component
            // off.
            return null != LimitVIPLvSprite && LimitVIPLvSprite.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                LimitVIPLvSprite.enabled = value;
            }
        }
    }

    public string LimitVIPLvSprite_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != LimitVIPLvSprite)
            {
                return LimitVIPLvSprite.spriteName;
            }
            // An empty string is the fallback when LimitVIPLvSprite is null.
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LimitVIPLvSprite)
            {
                // A name set while the sprite reference is missing is lost, and nothing reports
                // that it was dropped.
                LimitVIPLvSprite.spriteName = value;
            }
        }
    }

    public bool LvAwardGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Hiding this grid does not reposition it; LvAwardGrid_Reposition does that
            // separately.
            return null != LvAwardGrid && LvAwardGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LvAwardGrid)
            {
                LvAwardGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool LvAwardGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false both for a missing LvAwardGrid and for a disabled one.
            return null != LvAwardGrid && LvAwardGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LvAwardGrid)
            {
                LvAwardGrid.enabled = value;
            }
        }
    }

    public bool LvAwardItemCopy_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Works on the object of LvAwardItemCopy, so its children are shown or hidden together
            // with it.
            return null != LvAwardItemCopy && LvAwardItemCopy.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LvAwardItemCopy)
            {
                LvAwardItemCopy.gameObject.SetActive(value);
            }
        }
    }

    public bool LvAwardItemCopy_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Only the component's flag is read; the object's active state is unaffected.
            return null != LvAwardItemCopy && LvAwardItemCopy.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != LvAwardItemCopy)
            {
                LvAwardItemCopy.enabled = value;
            }
        }
    }

    public bool m_vipItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Same guarded active-flag pattern, reaching the object through the component.
            return null != m_vipItemContent && m_vipItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_vipItemContent)
            {
                m_vipItemContent.gameObject.SetActive(value);
            }
        }
    }

    public bool m_vipItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Enabled and active are independent here too, so both may need setting to fully show
            // the content.
            return null != m_vipItemContent && m_vipItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_vipItemContent)
            {
                m_vipItemContent.enabled = value;
            }
        }
    }

    public bool monotoScript_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns false without touching anything when monotoScript is null.
            return null != monotoScript && monotoScript.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != monotoScript)
            {
                monotoScript.gameObject.SetActive(value);
            }
        }
    }

    public bool monotoScript_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // The component flag alone; its object may still be active or inactive.
            return null != monotoScript && monotoScript.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != monotoScript)
            {
                monotoScript.enabled = value;
            }
        }
    }

    public bool mVipInfoNextGroup_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // mVipInfoNextGroup exposes activeSelf and SetActive directly, so it is toggled as an
            // object with no _enabled accessor.
            return null != mVipInfoNextGroup && mVipInfoNextGroup.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mVipInfoNextGroup)
            {
                mVipInfoNextGroup.SetActive(value);
            }
        }
    }

    public bool NeedOnLineTimeLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf ignores parent objects, so true here does not guarantee the label is
            // visible on screen.
            return null != NeedOnLineTimeLabel && NeedOnLineTimeLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool NeedOnLineTimeLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Last of the guarded pairs: disabling the label component leaves its object active,
            // and a missing label reads as false.
            return null != NeedOnLineTimeLabel && NeedOnLineTimeLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NeedOnLineTimeLabel)
            {
                NeedOnLineTimeLabel.enabled = value;
            }
        }
    }
}
