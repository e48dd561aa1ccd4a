/*
 * Wraps UI references held by BusinessCardUIData in accessor properties that check each reference
 * for null before touching it, so callers can toggle, enable, retexture or relabel parts of the
 * card without checking the references themselves. Each property reads or writes one member of one
 * referenced object: activeSelf or SetActive on a GameObject (directly or through a component's
 * gameObject), the enabled flag, a texture slot, or label text and MsgId. A missing reference
 * makes getters return a default (false, null, string.Empty or 0) and makes setters do nothing,
 * and no member reports that a write was dropped. The members share no state beyond the referenced
 * fields, and they need no call order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class BusinessCardUIData
{
    /// <summary>
    /// NoInlining, applied to this method and to every accessor below, stops the JIT from folding
    /// the body into its caller, so each accessor stays a distinct method at run time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void NumberPanelGrid_Reposition()
    {
        // When the grid reference is missing, the call is skipped silently, and a caller that
        // relies on the layout being refreshed gets no signal that it was not.
        if(null != NumberPanelGrid)
        {
            NumberPanelGrid.Reposition();
        }
    }

    /// <summary>
    /// Reports and sets the active flag of the GameObject that carries the grid component, which
    /// affects every component on that object, not just the grid.
    /// </summary>
    public bool NumberPanelGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // activeSelf reads only the object's own flag, so this returns true even while a
            // parent is inactive and the grid is not shown. The && short-circuit keeps gameObject
            // from being read on a missing reference.
            return null != NumberPanelGrid && NumberPanelGrid.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // With no grid assigned, the write is dropped, so a later get still returns false
            // whatever value was written.
            if(null != NumberPanelGrid)
            {
                NumberPanelGrid.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Unlike NumberPanelGrid_Active, this toggles only the grid component, and the GameObject and
    /// its other components stay as they are.
    /// </summary>
    public bool NumberPanelGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // enabled can read true while the object is inactive, so on its own it says nothing
            // about visibility. Pair it with NumberPanelGrid_Active for that.
            return null != NumberPanelGrid && NumberPanelGrid.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberPanelGrid)
            {
                NumberPanelGrid.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same pattern for the tab control: Active works on the whole GameObject, while
    /// NumberPanelTabCtrl_enabled below touches only the component.
    /// </summary>
    public bool NumberPanelTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelTabCtrl && NumberPanelTabCtrl.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberPanelTabCtrl)
            {
                NumberPanelTabCtrl.gameObject.SetActive(value);
            }
        }
    }

    public bool NumberPanelTabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberPanelTabCtrl && NumberPanelTabCtrl.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberPanelTabCtrl)
            {
                NumberPanelTabCtrl.enabled = value;
            }
        }
    }

    /// <summary>
    /// NumberPkgRoot is used as a GameObject itself, so it has no component-level enabled
    /// counterpart, and deactivating it also deactivates every child beneath it.
    /// </summary>
    public bool NumberPkgRoot_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // For a GameObject field, Unity's overloaded equality makes a destroyed object compare
            // equal to null, so this getter returns false instead of reading a destroyed object.
            return null != NumberPkgRoot && NumberPkgRoot.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberPkgRoot)
            {
                NumberPkgRoot.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggling this and toggling NumberSpritePanelObj are independent writes, so showing one panel
    /// object does not hide the other.
    /// </summary>
    public bool NumberSpecialPanelObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberSpecialPanelObj && NumberSpecialPanelObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberSpecialPanelObj)
            {
                NumberSpecialPanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Same GameObject-level toggle as the other panel objects. A missing reference reads as
    /// inactive.
    /// </summary>
    public bool NumberSpritePanelObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NumberSpritePanelObj && NumberSpritePanelObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != NumberSpritePanelObj)
            {
                NumberSpritePanelObj.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The accessor only reads or sets the own active flag of the pageCopy_J GameObject.
    /// </summary>
    public bool pageCopy_J_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != pageCopy_J && pageCopy_J.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != pageCopy_J)
            {
                pageCopy_J.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The getter reflects only the background object's own flag, not whether an ancestor keeps it
    /// hidden.
    /// </summary>
    public bool panelBG_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != panelBG && panelBG.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != panelBG)
            {
                panelBG.SetActive(value);
            }
        }
    }

    /// <summary>
    /// photo_UITexture is a component reference, so Active deactivates its whole GameObject, while
    /// photo_UITexture_enabled below only switches the component.
    /// </summary>
    public bool photo_UITexture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo_UITexture && photo_UITexture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo_UITexture)
            {
                photo_UITexture.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// A disabled component keeps its GameObject, transform and children active, and only this
    /// component is switched off.
    /// </summary>
    public bool photo_UITexture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo_UITexture && photo_UITexture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo_UITexture)
            {
                photo_UITexture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Reading returns null both for an empty slot and for a missing reference, so a null result
    /// cannot tell the two apart. Assigning null clears the slot when the reference exists.
    /// </summary>
    public UnityEngine.Texture photo_UITexture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo_UITexture ? photo_UITexture.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // Example: with photo_UITexture unassigned, setting this to some texture and then
            // reading it back yields null, because the write never reached an object.
            if(null != photo_UITexture)
            {
                photo_UITexture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Passes the texture straight through to the component's mainTextureAlpha slot, with the same
    /// null handling as photo_UITexture_mainTexture.
    /// </summary>
    public UnityEngine.Texture photo_UITexture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo_UITexture ? photo_UITexture.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo_UITexture)
            {
                photo_UITexture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// The photo1, photo2 and photo3 accessors below repeat one layout per slot: award tips and
    /// background objects, an event component, and a texture component with two texture slots.
    /// </summary>
    public bool photo1AwardTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1AwardTips && photo1AwardTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1AwardTips)
            {
                photo1AwardTips.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the first photo's background object, and the texture and event component for
    /// the same slot keep their own states.
    /// </summary>
    public bool photo1Bg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1Bg && photo1Bg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1Bg)
            {
                photo1Bg.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Deactivating the GameObject of photo1MonoEvt also deactivates every other component on that
    /// object, so photo1Texture is hidden too if it lives on the same GameObject.
    /// </summary>
    public bool photo1MonoEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1MonoEvt && photo1MonoEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1MonoEvt)
            {
                photo1MonoEvt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switching only the component leaves the object active. Use this rather than
    /// photo1MonoEvt_Active when the object must stay shown.
    /// </summary>
    public bool photo1MonoEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1MonoEvt && photo1MonoEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1MonoEvt)
            {
                photo1MonoEvt.enabled = value;
            }
        }
    }

    /// <summary>
    /// The GameObject flag and photo1Texture_enabled are independent. The component runs only while
    /// its object is active in the hierarchy and its own enabled flag is true.
    /// </summary>
    public bool photo1Texture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1Texture && photo1Texture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1Texture)
            {
                photo1Texture.gameObject.SetActive(value);
            }
        }
    }

    public bool photo1Texture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1Texture && photo1Texture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1Texture)
            {
                photo1Texture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Writes go to photo1Texture only. The photo2 and photo3 slots below are separate references
    /// and must each be set on their own.
    /// </summary>
    public UnityEngine.Texture photo1Texture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1Texture ? photo1Texture.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1Texture)
            {
                photo1Texture.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Same pass-through for the first photo's alpha slot: a missing reference returns null and
    /// drops writes.
    /// </summary>
    public UnityEngine.Texture photo1Texture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo1Texture ? photo1Texture.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo1Texture)
            {
                photo1Texture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// The second photo slot mirrors the photo1 accessors member for member, each with its own null
    /// check, so one slot can be missing while the others still respond.
    /// </summary>
    public bool photo2AwardTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2AwardTips && photo2AwardTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2AwardTips)
            {
                photo2AwardTips.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Background object for the second photo, which reads as inactive when unassigned.
    /// </summary>
    public bool photo2Bg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2Bg && photo2Bg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2Bg)
            {
                photo2Bg.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Acts on the whole GameObject of the second photo's event component.
    /// </summary>
    public bool photo2MonoEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2MonoEvt && photo2MonoEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2MonoEvt)
            {
                photo2MonoEvt.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the second photo's event component, leaving its GameObject active.
    /// </summary>
    public bool photo2MonoEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2MonoEvt && photo2MonoEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2MonoEvt)
            {
                photo2MonoEvt.enabled = value;
            }
        }
    }

    /// <summary>
    /// GameObject-level toggle for the second photo's texture, separate from photo2Texture_enabled.
    /// </summary>
    public bool photo2Texture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2Texture && photo2Texture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2Texture)
            {
                photo2Texture.gameObject.SetActive(value);
            }
        }
    }

    public bool photo2Texture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2Texture && photo2Texture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2Texture)
            {
                photo2Texture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Texture slot of the second photo, which reads null when the reference is missing.
    /// </summary>
    public UnityEngine.Texture photo2Texture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2Texture ? photo2Texture.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2Texture)
            {
                photo2Texture.mainTexture = value;
            }
        }
    }

    public UnityEngine.Texture photo2Texture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo2Texture ? photo2Texture.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo2Texture)
            {
                photo2Texture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// The third photo slot has the same members as the first two, guarded the same way.
    /// </summary>
    public bool photo3AwardTips_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3AwardTips && photo3AwardTips.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3AwardTips)
            {
                photo3AwardTips.SetActive(value);
            }
        }
    }

    public bool photo3Bg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3Bg && photo3Bg.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3Bg)
            {
                photo3Bg.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Affects the whole GameObject of the third photo's event component, including any other
    /// component on it.
    /// </summary>
    public bool photo3MonoEvt_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3MonoEvt && photo3MonoEvt.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3MonoEvt)
            {
                photo3MonoEvt.gameObject.SetActive(value);
            }
        }
    }

    public bool photo3MonoEvt_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3MonoEvt && photo3MonoEvt.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3MonoEvt)
            {
                photo3MonoEvt.enabled = value;
            }
        }
    }

    public bool photo3Texture_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3Texture && photo3Texture.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3Texture)
            {
                photo3Texture.gameObject.SetActive(value);
            }
        }
    }

    public bool photo3Texture_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3Texture && photo3Texture.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3Texture)
            {
                photo3Texture.enabled = value;
            }
        }
    }

    /// <summary>
    /// Setting null here empties the third photo's texture, and the getter cannot distinguish that
    /// from a missing reference.
    /// </summary>
    public UnityEngine.Texture photo3Texture_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3Texture ? photo3Texture.mainTexture : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3Texture)
            {
                photo3Texture.mainTexture = value;
            }
        }
    }

    public UnityEngine.Texture photo3Texture_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photo3Texture ? photo3Texture.mainTextureAlpha : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photo3Texture)
            {
                photo3Texture.mainTextureAlpha = value;
            }
        }
    }

    /// <summary>
    /// photoGroupTitleLabel is a component reference: Active hides its whole object, while
    /// photoGroupTitleLabel_enabled switches only the component.
    /// </summary>
    public bool photoGroupTitleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoGroupTitleLabel && photoGroupTitleLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupTitleLabel)
            {
                photoGroupTitleLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool photoGroupTitleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoGroupTitleLabel && photoGroupTitleLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupTitleLabel)
            {
                photoGroupTitleLabel.enabled = value;
            }
        }
    }

    /// <summary>
    /// Text and MsgId are written independently here, and writing one does not change the other
    /// through this code.
    /// </summary>
    public string photoGroupTitleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Returns string.Empty rather than null when the label is missing, so callers can use
            // the result without a null check. A label whose text is empty reads the same.
            return null != photoGroupTitleLabel ? photoGroupTitleLabel.text : string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupTitleLabel)
            {
                photoGroupTitleLabel.text = value;
            }
        }
    }

    /// <summary>
    /// MsgId is a plain int pass-through with no range check in this code.
    /// </summary>
    public int photoGroupTitleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // 0 is returned for a missing label, so a label whose MsgId is 0 cannot be told apart
            // from an absent one.
            return null != photoGroupTitleLabel ? photoGroupTitleLabel.MsgId : 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupTitleLabel)
            {
                photoGroupTitleLabel.MsgId = value;
            }
        }
    }

    /// <summary>
    /// photoGroupWidget and photoGroupWidgetGO are separate fields. If they point at the same
    /// object, setting either Active property changes what both getters report.
    /// </summary>
    public bool photoGroupWidget_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoGroupWidget && photoGroupWidget.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupWidget)
            {
                photoGroupWidget.gameObject.SetActive(value);
            }
        }
    }

    public bool photoGroupWidget_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoGroupWidget && photoGroupWidget.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupWidget)
            {
                photoGroupWidget.enabled = value;
            }
        }
    }

    /// <summary>
    /// photoGroupWidgetGO is used as a GameObject directly, so this toggles it without going
    /// through a component.
    /// </summary>
    public bool photoGroupWidgetGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoGroupWidgetGO && photoGroupWidgetGO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoGroupWidgetGO)
            {
                photoGroupWidgetGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// The like button is a GameObject reference, so hiding it also deactivates its children.
    /// </summary>
    public bool photoLikeBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoLikeBtn && photoLikeBtn.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoLikeBtn)
            {
                photoLikeBtn.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Shows or hides the like count label's whole object, independently of photoLikeBtn_Active.
    /// </summary>
    public bool photoLikeCountLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoLikeCountLabel && photoLikeCountLabel.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoLikeCountLabel)
            {
                photoLikeCountLabel.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Disabling only the label component keeps its GameObject and children active.
    /// </summary>
    public bool photoLikeCountLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != photoLikeCountLabel && photoLikeCountLabel.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if(null != photoLikeCountLabel)
            {
                photoLikeCountLabel.enabled = value;
            }
        }
    }

}
