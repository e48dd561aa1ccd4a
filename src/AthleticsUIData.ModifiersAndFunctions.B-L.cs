/*
 * Wraps the UI widget fields of the partial AthleticsUIData class in properties and methods that
 * check for null, so callers can read or change a widget without first checking that it exists.
 * When the backing field is null, every getter returns a fixed default (false, 0f, 0, string.Empty
 * or null), and every setter or play call does nothing. For each widget there is usually a group
 * of members: one for the visibility of its GameObject, one for the component's enabled flag, and
 * one or two for content values. No member stores state of its own, so every read goes straight to
 * the widget field and every write goes straight to it.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class AthleticsUIData
{
    /// <summary>
    /// This property toggles only the component's enabled flag and leaves its GameObject alone. A
    /// read returns false both when the field is null and when the component is disabled, so the
    /// result cannot tell the two cases apart. Each accessor in this class is marked NoInlining, so
    /// the JIT keeps it as a separate method instead of copying its body into the caller.
    /// </summary>
    public bool BurstHeartBarSlider_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartBarSlider_2 && BurstHeartBarSlider_2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartBarSlider_2) BurstHeartBarSlider_2.enabled = value; }
    }

    /// <summary>
    /// A read returns 0f when the field is null, which is also a value an existing slider can hold,
    /// so a 0f result does not prove the slider exists. Nothing here clamps or checks the range of
    /// a written value. A write to a null field is dropped without any error.
    /// </summary>
    public float BurstHeartBarSlider_2_sliderValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartBarSlider_2 ? BurstHeartBarSlider_2.sliderValue : 0f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartBarSlider_2) BurstHeartBarSlider_2.sliderValue = value; }
    }

    /// <summary>
    /// The _Active members act on the whole GameObject through activeSelf and SetActive. In Unity,
    /// this also shows or hides the object's children. activeSelf is the object's own flag, so it
    /// can read true while an inactive parent keeps the widget off screen.
    /// </summary>
    public bool BurstHeartFilled_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_1 && BurstHeartFilled_1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_1) BurstHeartFilled_1.gameObject.SetActive(value); }
    }

    /// <summary>
    /// Setting enabled to false stops only this component. The GameObject and its children stay
    /// active, unlike a write of false to BurstHeartFilled_1_Active.
    /// </summary>
    public bool BurstHeartFilled_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_1 && BurstHeartFilled_1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_1) BurstHeartFilled_1.enabled = value; }
    }

    /// <summary>
    /// A read returns string.Empty rather than null when the field is absent, so callers can
    /// compare the result or join it with other text without a null check.
    /// </summary>
    public string BurstHeartFilled_1_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_1 ? BurstHeartFilled_1.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_1) BurstHeartFilled_1.spriteName = value; }
    }

    /// <summary>
    /// Nothing is stored in this class. For example, writing 0.5f while the field is null is
    /// dropped, and a later read returns 0f, not 0.5f.
    /// </summary>
    public float BurstHeartFilled_1_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_1 ? BurstHeartFilled_1.fillAmount : 0f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_1) BurstHeartFilled_1.fillAmount = value; }
    }

    /// <summary>
    /// The second heart has its own field and its own checks, so one heart can be present while the
    /// other is null. Setting one heart never changes the other.
    /// </summary>
    public bool BurstHeartFilled_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_2 && BurstHeartFilled_2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_2) BurstHeartFilled_2.gameObject.SetActive(value); }
    }

    public bool BurstHeartFilled_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_2 && BurstHeartFilled_2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_2) BurstHeartFilled_2.enabled = value; }
    }

    /// <summary>
    /// The value is passed to the widget unchanged, including null. The only check here is on the
    /// field.
    /// </summary>
    public string BurstHeartFilled_2_spriteName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_2 ? BurstHeartFilled_2.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_2) BurstHeartFilled_2.spriteName = value; }
    }

    /// <summary>
    /// If a caller updates both hearts' fill amounts, each write checks only its own field. If one
    /// field is null, only the other heart changes, and no error signals the difference.
    /// </summary>
    public float BurstHeartFilled_2_fillAmount
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != BurstHeartFilled_2 ? BurstHeartFilled_2.fillAmount : 0f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != BurstHeartFilled_2) BurstHeartFilled_2.fillAmount = value; }
    }

    /// <summary>
    /// Writing false here deactivates the countdown's GameObject together with its children.
    /// LabAutoCountDown_enabled below turns off only the component.
    /// </summary>
    public bool LabAutoCountDown_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabAutoCountDown && LabAutoCountDown.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabAutoCountDown) LabAutoCountDown.gameObject.SetActive(value); }
    }

    public bool LabAutoCountDown_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabAutoCountDown && LabAutoCountDown.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabAutoCountDown) LabAutoCountDown.enabled = value; }
    }

    public bool LabLoverModeTipsValue_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabLoverModeTipsValue && LabLoverModeTipsValue.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabLoverModeTipsValue) LabLoverModeTipsValue.gameObject.SetActive(value); }
    }

    public bool LabLoverModeTipsValue_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabLoverModeTipsValue && LabLoverModeTipsValue.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabLoverModeTipsValue) LabLoverModeTipsValue.enabled = value; }
    }

    /// <summary>
    /// Text and MsgId are separate properties, and each writes straight to the widget. This class
    /// does nothing to keep the two values consistent, so only the property the caller sets
    /// changes.
    /// </summary>
    public string LabLoverModeTipsValue_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabLoverModeTipsValue ? LabLoverModeTipsValue.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabLoverModeTipsValue) LabLoverModeTipsValue.text = value; }
    }

    /// <summary>
    /// A read returns 0 when the field is null, so a caller cannot tell a missing widget from an
    /// existing one whose MsgId is 0.
    /// </summary>
    public int LabLoverModeTipsValue_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LabLoverModeTipsValue ? LabLoverModeTipsValue.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LabLoverModeTipsValue) LabLoverModeTipsValue.MsgId = value; }
    }

    /// <summary>
    /// The two rank backgrounds are independent fields. Changing both takes two calls, and if one
    /// field is null, only the other background changes.
    /// </summary>
    public bool LoverInfoRankBG_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverInfoRankBG_1 && LoverInfoRankBG_1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverInfoRankBG_1) LoverInfoRankBG_1.gameObject.SetActive(value); }
    }

    public bool LoverInfoRankBG_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverInfoRankBG_1 && LoverInfoRankBG_1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverInfoRankBG_1) LoverInfoRankBG_1.enabled = value; }
    }

    public bool LoverInfoRankBG_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverInfoRankBG_2 && LoverInfoRankBG_2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverInfoRankBG_2) LoverInfoRankBG_2.gameObject.SetActive(value); }
    }

    public bool LoverInfoRankBG_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverInfoRankBG_2 && LoverInfoRankBG_2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverInfoRankBG_2) LoverInfoRankBG_2.enabled = value; }
    }

    /// <summary>
    /// The LoverListAni wrappers cover visibility, the enabled flag and the play calls. Each one
    /// checks the field before it touches the animator.
    /// </summary>
    public bool LoverListAni_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListAni && LoverListAni.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListAni) LoverListAni.gameObject.SetActive(value); }
    }

    public bool LoverListAni_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListAni && LoverListAni.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListAni) LoverListAni.enabled = value; }
    }

    /// <summary>
    /// This call forwards only the direction flag to Play. When the field is null the call is
    /// skipped, and because the method returns void, the caller gets no sign that nothing played.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverListAni_Play(bool bForward)
    {
        if (null != LoverListAni) LoverListAni.Play(bForward);
    }

    /// <summary>
    /// This method sends the same direction flag to the animator's separate PlaySprite method, not
    /// to Play.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverListAni_PlaySprite(bool bForward)
    {
        if (null != LoverListAni) LoverListAni.PlaySprite(bForward);
    }

    /// <summary>
    /// bFinishNotActive and fTempDelay are passed through unchanged. No check is made here on the
    /// delay, so a zero or negative value reaches the animator as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverListAni_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
    {
        if (null != LoverListAni) LoverListAni.Play(bForward, bFinishNotActive, fTempDelay);
    }

    /// <summary>
    /// The compiler chooses this overload only when three bools come before the float. A call such
    /// as (true, false, 0.2f) binds to the three-argument version instead, and that version sets no
    /// bInitFromTo value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoverListAni_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
    {
        if (null != LoverListAni) LoverListAni.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay);
    }

    /// <summary>
    /// The four icon widgets (Team1_1, Team1_2, Team2_1, Team2_2) are separate fields, each with
    /// the same four accessors. Code that refreshes every icon must set each one, and a null field
    /// skips only that icon.
    /// </summary>
    public bool LoverListInfoIconTeam1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_1 && LoverListInfoIconTeam1_1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_1) LoverListInfoIconTeam1_1.gameObject.SetActive(value); }
    }

    public bool LoverListInfoIconTeam1_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_1 && LoverListInfoIconTeam1_1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_1) LoverListInfoIconTeam1_1.enabled = value; }
    }

    /// <summary>
    /// A read returns null both when the field is null and when the widget has no texture, so a
    /// null result does not prove the widget is missing.
    /// </summary>
    public Texture LoverListInfoIconTeam1_1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_1 ? LoverListInfoIconTeam1_1.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_1) LoverListInfoIconTeam1_1.mainTexture = value; }
    }

    /// <summary>
    /// Writing mainTextureAlpha does not touch mainTexture, and writing mainTexture does not touch
    /// mainTextureAlpha. Each write changes only its own property, so swapping an icon's image may
    /// take both writes.
    /// </summary>
    public Texture LoverListInfoIconTeam1_1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_1 ? LoverListInfoIconTeam1_1.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_1) LoverListInfoIconTeam1_1.mainTextureAlpha = value; }
    }

    public bool LoverListInfoIconTeam1_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_2 && LoverListInfoIconTeam1_2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_2) LoverListInfoIconTeam1_2.gameObject.SetActive(value); }
    }

    public bool LoverListInfoIconTeam1_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_2 && LoverListInfoIconTeam1_2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_2) LoverListInfoIconTeam1_2.enabled = value; }
    }

    /// <summary>
    /// This accessor follows the same null-then-default pattern as the Team1_1 texture. Its field
    /// is checked on its own, so the Team1_1 icon does not affect it.
    /// </summary>
    public Texture LoverListInfoIconTeam1_2_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_2 ? LoverListInfoIconTeam1_2.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_2) LoverListInfoIconTeam1_2.mainTexture = value; }
    }

    public Texture LoverListInfoIconTeam1_2_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam1_2 ? LoverListInfoIconTeam1_2.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam1_2) LoverListInfoIconTeam1_2.mainTextureAlpha = value; }
    }

    public bool LoverListInfoIconTeam2_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_1 && LoverListInfoIconTeam2_1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_1) LoverListInfoIconTeam2_1.gameObject.SetActive(value); }
    }

    public bool LoverListInfoIconTeam2_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_1 && LoverListInfoIconTeam2_1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_1) LoverListInfoIconTeam2_1.enabled = value; }
    }

    /// <summary>
    /// For the second team's first icon, a read returns null when the field is null. A write to a
    /// null field is dropped.
    /// </summary>
    public Texture LoverListInfoIconTeam2_1_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_1 ? LoverListInfoIconTeam2_1.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_1) LoverListInfoIconTeam2_1.mainTexture = value; }
    }

    public Texture LoverListInfoIconTeam2_1_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_1 ? LoverListInfoIconTeam2_1.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_1) LoverListInfoIconTeam2_1.mainTextureAlpha = value; }
    }

    public bool LoverListInfoIconTeam2_2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_2 && LoverListInfoIconTeam2_2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_2) LoverListInfoIconTeam2_2.gameObject.SetActive(value); }
    }

    public bool LoverListInfoIconTeam2_2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_2 && LoverListInfoIconTeam2_2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_2) LoverListInfoIconTeam2_2.enabled = value; }
    }

    /// <summary>
    /// For the Team2_2 icon, a read returns null when the field is null or when no texture is
    /// assigned.
    /// </summary>
    public Texture LoverListInfoIconTeam2_2_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_2 ? LoverListInfoIconTeam2_2.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_2) LoverListInfoIconTeam2_2.mainTexture = value; }
    }

    /// <summary>
    /// As with the other icons, writes to this alpha texture and to mainTexture are independent of
    /// each other.
    /// </summary>
    public Texture LoverListInfoIconTeam2_2_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoIconTeam2_2 ? LoverListInfoIconTeam2_2.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoIconTeam2_2) LoverListInfoIconTeam2_2.mainTextureAlpha = value; }
    }

    /// <summary>
    /// This name widget gets the same _Active and _enabled pair as the other widgets. Deactivating
    /// its GameObject also hides any children under it.
    /// </summary>
    public bool LoverListInfoNameTeam1_1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoNameTeam1_1 && LoverListInfoNameTeam1_1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoNameTeam1_1) LoverListInfoNameTeam1_1.gameObject.SetActive(value); }
    }

    public bool LoverListInfoNameTeam1_1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoNameTeam1_1 && LoverListInfoNameTeam1_1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoNameTeam1_1) LoverListInfoNameTeam1_1.enabled = value; }
    }

    /// <summary>
    /// A read returns string.Empty when the field is null. A write passes the value to the widget
    /// unchanged, so a null written here reaches the widget's text as null.
    /// </summary>
    public string LoverListInfoNameTeam1_1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != LoverListInfoNameTeam1_1 ? LoverListInfoNameTeam1_1.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != LoverListInfoNameTeam1_1) LoverListInfoNameTeam1_1.text = value; }
    }
}
