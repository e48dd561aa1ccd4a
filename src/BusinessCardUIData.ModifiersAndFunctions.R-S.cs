/*
 * Exposes null-guarded accessors for the UI widget fields of BusinessCardUIData, so callers can
 * read and change visibility, enabled state, sprite names, textures, text, message ids and tween
 * playback without checking each field first. Every getter compares its field with null and
 * returns a fixed fallback (false, string.Empty, null or 0) when the field is missing. Every
 * setter and play method does nothing in that case. Each accessor touches only its own field, so
 * there is no shared state and no required call order. Every accessor is marked NoInlining, which
 * stops the JIT from inlining it, so each access stays a separate call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class BusinessCardUIData
{
    /// <summary>
    /// Reads and writes the component's own enabled flag, not its GameObject's active state.
    /// Turning it off leaves the object, and any other components on it, active. A missing field
    /// reads as false, the same as a disabled one.
    /// </summary>
    public bool relationIcon_R_enabled
    {
        // If the field's type derives from UnityEngine.Object, Unity's overloaded != treats a
        // destroyed object as null too, so the getter returns false instead of throwing.
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationIcon_R && relationIcon_R.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationIcon_R) relationIcon_R.enabled = value; }
    }
    /// <summary>
    /// A missing icon reads as string.Empty, so an empty result does not tell a missing widget
    /// apart from one with no sprite name set. A write to a missing icon is dropped without any
    /// error.
    /// </summary>
    public string relationIcon_R_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationIcon_R ? relationIcon_R.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationIcon_R) relationIcon_R.spriteName = value; }
    }
    /// <summary>
    /// Works on the GameObject that holds the component, so setting false deactivates that whole
    /// object and everything under it, not just this component. The getter uses activeSelf, which
    /// reports the object's own flag. It can be true while an inactive parent still keeps the
    /// object hidden.
    /// </summary>
    public bool relationIcon_UIParam_R_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationIcon_UIParam_R && relationIcon_UIParam_R.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationIcon_UIParam_R) relationIcon_UIParam_R.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Pairs with relationIcon_UIParam_R_Active: an object can be active with this component
    /// disabled, or the reverse. Making the widget show may therefore need both set to true.
    /// </summary>
    public bool relationIcon_UIParam_R_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationIcon_UIParam_R && relationIcon_UIParam_R.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationIcon_UIParam_R) relationIcon_UIParam_R.enabled = value; }
    }
    /// <summary>
    /// relationItemGO is used directly as a GameObject, so this toggles the object itself rather
    /// than going through a component's gameObject.
    /// </summary>
    public bool relationItemGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationItemGO && relationItemGO.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationItemGO) relationItemGO.SetActive(value); }
    }
    /// <summary>
    /// Same GameObject pattern as relationItemGO_Active. Reading false means either the object's
    /// own flag is off or the field is null.
    /// </summary>
    public bool relationList_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationList && relationList.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationList) relationList.SetActive(value); }
    }
    public bool relationMoreBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationMoreBtn && relationMoreBtn.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationMoreBtn) relationMoreBtn.SetActive(value); }
    }
    public bool relationPanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPanelGO && relationPanelGO.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPanelGO) relationPanelGO.SetActive(value); }
    }
    /// <summary>
    /// relationPhotoIcon1, 2 and 3 each have the same four accessors. A caller filling the photo
    /// row sets them slot by slot, and nothing here keeps the three slots in step.
    /// </summary>
    public bool relationPhotoIcon1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon1 && relationPhotoIcon1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon1) relationPhotoIcon1.gameObject.SetActive(value); }
    }
    public bool relationPhotoIcon1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon1 && relationPhotoIcon1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationPhotoIcon1) relationPhotoIcon1.enabled = value; }
    }
    /// <summary>
    /// Returns null both when the icon is missing and when it has no texture assigned. Setting it
    /// leaves mainTextureAlpha as it was, because the two textures are assigned through separate
    /// properties.
    /// </summary>
    public UnityEngine.Texture relationPhotoIcon1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon1 ? relationPhotoIcon1.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon1) relationPhotoIcon1.mainTexture = value; }
    }
    /// <summary>
    /// Separate from mainTexture: writing one leaves the other unchanged. Replacing a photo's image
    /// may therefore need both written, or the old alpha texture stays in place.
    /// </summary>
    public UnityEngine.Texture relationPhotoIcon1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon1 ? relationPhotoIcon1.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon1) relationPhotoIcon1.mainTextureAlpha = value; }
    }
    /// <summary>
    /// Slot 2 mirrors slot 1, including the false, null and string.Empty fallbacks when
    /// relationPhotoIcon2 is null.
    /// </summary>
    public bool relationPhotoIcon2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon2 && relationPhotoIcon2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon2) relationPhotoIcon2.gameObject.SetActive(value); }
    }
    public bool relationPhotoIcon2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon2 && relationPhotoIcon2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationPhotoIcon2) relationPhotoIcon2.enabled = value; }
    }
    public UnityEngine.Texture relationPhotoIcon2_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon2 ? relationPhotoIcon2.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon2) relationPhotoIcon2.mainTexture = value; }
    }
    public UnityEngine.Texture relationPhotoIcon2_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon2 ? relationPhotoIcon2.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon2) relationPhotoIcon2.mainTextureAlpha = value; }
    }
    /// <summary>
    /// Slot 3 mirrors slots 1 and 2. Hiding it through _Active deactivates its GameObject, while
    /// _enabled only switches the component off.
    /// </summary>
    public bool relationPhotoIcon3_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon3 && relationPhotoIcon3.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon3) relationPhotoIcon3.gameObject.SetActive(value); }
    }
    public bool relationPhotoIcon3_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon3 && relationPhotoIcon3.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationPhotoIcon3) relationPhotoIcon3.enabled = value; }
    }
    public UnityEngine.Texture relationPhotoIcon3_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon3 ? relationPhotoIcon3.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon3) relationPhotoIcon3.mainTexture = value; }
    }
    public UnityEngine.Texture relationPhotoIcon3_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPhotoIcon3 ? relationPhotoIcon3.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPhotoIcon3) relationPhotoIcon3.mainTextureAlpha = value; }
    }
    /// <summary>
    /// relationPlayerInfoGO is a GameObject, so this toggles it directly and reads its own
    /// activeSelf flag.
    /// </summary>
    public bool relationPlayerInfoGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationPlayerInfoGO && relationPlayerInfoGO.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationPlayerInfoGO) relationPlayerInfoGO.SetActive(value); }
    }
    /// <summary>
    /// As with the other components, _Active hides the whole GameObject of relationTabCtrl, while
    /// relationTabCtrl_enabled below only switches this component off.
    /// </summary>
    public bool relationTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTabCtrl && relationTabCtrl.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTabCtrl) relationTabCtrl.gameObject.SetActive(value); }
    }
    public bool relationTabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTabCtrl && relationTabCtrl.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationTabCtrl) relationTabCtrl.enabled = value; }
    }
    public bool relationTitle_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTitle && relationTitle.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTitle) relationTitle.gameObject.SetActive(value); }
    }
    public bool relationTitle_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTitle && relationTitle.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationTitle) relationTitle.enabled = value; }
    }
    /// <summary>
    /// A missing title reads as string.Empty and writes are ignored. Text and MsgId are set through
    /// separate properties, and this class does not order or combine them.
    /// </summary>
    public string relationTitle_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTitle ? relationTitle.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTitle) relationTitle.text = value; }
    }
    /// <summary>
    /// Falls back to 0 when relationTitle is null, so a caller reading 0 cannot tell a missing
    /// title from one whose MsgId is 0.
    /// </summary>
    public int relationTitle_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTitle ? relationTitle.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTitle) relationTitle.MsgId = value; }
    }
    /// <summary>
    /// relationTypeIcon1 to 3 follow the same pattern as the photo icons but carry a sprite name
    /// instead of textures. A missing icon reads as inactive, disabled and string.Empty.
    /// </summary>
    public bool relationTypeIcon1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon1 && relationTypeIcon1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon1) relationTypeIcon1.gameObject.SetActive(value); }
    }
    public bool relationTypeIcon1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon1 && relationTypeIcon1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationTypeIcon1) relationTypeIcon1.enabled = value; }
    }
    public string relationTypeIcon1_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon1 ? relationTypeIcon1.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon1) relationTypeIcon1.spriteName = value; }
    }
    public bool relationTypeIcon2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon2 && relationTypeIcon2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon2) relationTypeIcon2.gameObject.SetActive(value); }
    }
    public bool relationTypeIcon2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon2 && relationTypeIcon2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationTypeIcon2) relationTypeIcon2.enabled = value; }
    }
    public string relationTypeIcon2_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon2 ? relationTypeIcon2.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon2) relationTypeIcon2.spriteName = value; }
    }
    public bool relationTypeIcon3_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon3 && relationTypeIcon3.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon3) relationTypeIcon3.gameObject.SetActive(value); }
    }
    public bool relationTypeIcon3_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon3 && relationTypeIcon3.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != relationTypeIcon3) relationTypeIcon3.enabled = value; }
    }
    public string relationTypeIcon3_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != relationTypeIcon3 ? relationTypeIcon3.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != relationTypeIcon3) relationTypeIcon3.spriteName = value; }
    }
    /// <summary>
    /// reportBtn and returnBtn are held as GameObjects. Setting false deactivates the whole button
    /// object rather than a single component on it.
    /// </summary>
    public bool reportBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != reportBtn && reportBtn.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != reportBtn) reportBtn.SetActive(value); }
    }
    public bool returnBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != returnBtn && returnBtn.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != returnBtn) returnBtn.SetActive(value); }
    }
    /// <summary>
    /// The getter reads activeSelf of the GameObject that carries rightBtnGroupAnim. The play
    /// methods below also do nothing when the field is null, whatever this flag is.
    /// </summary>
    public bool rightBtnGroupAnim_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != rightBtnGroupAnim && rightBtnGroupAnim.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != rightBtnGroupAnim) rightBtnGroupAnim.gameObject.SetActive(value); }
    }
    public bool rightBtnGroupAnim_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != rightBtnGroupAnim && rightBtnGroupAnim.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != rightBtnGroupAnim) rightBtnGroupAnim.enabled = value; }
    }
    /// <summary>
    /// Forwards to the component's Play with only the direction flag. If rightBtnGroupAnim is null
    /// the call is skipped, so nothing plays and the caller gets no error.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void rightBtnGroupAnim_Play(bool bForward)
    {
        if (null != rightBtnGroupAnim)
            rightBtnGroupAnim.Play(bForward);
    }
    /// <summary>
    /// Calls PlaySprite rather than Play on the same component, behind the same null guard.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void rightBtnGroupAnim_PlaySprite(bool bForward)
    {
        if (null != rightBtnGroupAnim)
            rightBtnGroupAnim.PlaySprite(bForward);
    }
    /// <summary>
    /// Passes bFinishNotActive and fTempDelay through unchanged. Whatever they do is decided by the
    /// component's own three-argument Play overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void rightBtnGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != rightBtnGroupAnim)
            rightBtnGroupAnim.Play(bForward, bFinishNotActive, fTempDelay);
    }
    /// <summary>
    /// Adds bInitFromTo before the delay. The four arguments are forwarded in the same order to the
    /// component's four-argument Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void rightBtnGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != rightBtnGroupAnim)
            rightBtnGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }
    /// <summary>
    /// ringIcon has the same Active, enabled, mainTexture and mainTextureAlpha accessors as the
    /// photo icons, with the same fallbacks when it is null.
    /// </summary>
    public bool ringIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != ringIcon && ringIcon.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != ringIcon) ringIcon.gameObject.SetActive(value); }
    }
    public bool ringIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != ringIcon && ringIcon.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)] set{ if (null != ringIcon) ringIcon.enabled = value; }
    }
    public UnityEngine.Texture ringIcon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != ringIcon ? ringIcon.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != ringIcon) ringIcon.mainTexture = value; }
    }
    public UnityEngine.Texture ringIcon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != ringIcon ? ringIcon.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != ringIcon) ringIcon.mainTextureAlpha = value; }
    }
    /// <summary>
    /// Only the Active accessor for sexIcon appears here. Setting it deactivates the icon's whole
    /// GameObject, and reading it returns false when sexIcon is null.
    /// </summary>
    public bool sexIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)] get { return null != sexIcon && sexIcon.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != sexIcon) sexIcon.gameObject.SetActive(value); }
    }

}
