/*
 * Wraps the rank, search, refresh, gift, recall-icon and tab UI fields of FBInviteUI_UIData in
 * null-guarded properties and methods, so callers can show, hide, enable or fill them without
 * first checking that each reference is assigned. Every member tests its field against null before
 * touching it. When the field is missing, setters and forwarding methods do nothing, and getters
 * fall back to false, string.Empty, null or 0. The _Active members go through the object's own
 * active flag, while the _enabled members flip only the component. No state lives here beyond the
 * fields themselves, and no call order is required.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class FBInviteUI_UIData
{
    /// <summary>
    /// Reads activeSelf, the object's own flag, so this returns true even while a parent is
    /// inactive and the input is not visible. Setting it to true will not show the input under an
    /// inactive parent.
    /// </summary>
    public bool m_RankSearchNameInput_Active
    {
        // NoInlining makes the JIT keep this accessor, and every other wrapper in this class, as a
        // separate call instead of folding it into the caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankSearchNameInput && m_RankSearchNameInput.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankSearchNameInput) m_RankSearchNameInput.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Toggles only the component's enabled flag; its GameObject stays active and keeps its place
    /// in the hierarchy, unlike m_RankSearchNameInput_Active.
    /// </summary>
    public bool m_RankSearchNameInput_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankSearchNameInput && m_RankSearchNameInput.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankSearchNameInput) m_RankSearchNameInput.enabled = value; }
    }
    public string m_RankSearchNameInput_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankSearchNameInput ? m_RankSearchNameInput.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankSearchNameInput) m_RankSearchNameInput.text = value; }
    }
    /// <summary>
    /// Same pattern as the input above: a missing sprite reads as inactive, and writes to it are
    /// ignored.
    /// </summary>
    public bool m_rankSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankSprite && m_rankSprite.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankSprite) m_rankSprite.gameObject.SetActive(value); }
    }
    public bool m_rankSprite_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankSprite && m_rankSprite.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankSprite) m_rankSprite.enabled = value; }
    }
    public string m_rankSprite_spriteName
    {
        // An unassigned sprite reports string.Empty as its name, which a caller comparing sprite
        // names cannot tell apart from a sprite with no name set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankSprite ? m_rankSprite.spriteName : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankSprite) m_rankSprite.spriteName = value; }
    }
    /// <summary>
    /// The tab control gets only the two on/off wrappers; any further tab calls have to go to
    /// m_rankTabCTRL directly and need their own null check.
    /// </summary>
    public bool m_rankTabCTRL_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankTabCTRL && m_rankTabCTRL.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankTabCTRL) m_rankTabCTRL.gameObject.SetActive(value); }
    }
    public bool m_rankTabCTRL_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankTabCTRL && m_rankTabCTRL.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankTabCTRL) m_rankTabCTRL.enabled = value; }
    }
    /// <summary>
    /// The grid can be hidden through _Active or just have its component switched off through
    /// _enabled. These are independent flags, so both must be true for the grid to be active and
    /// enabled.
    /// </summary>
    public bool m_rankTabGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankTabGrid && m_rankTabGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankTabGrid) m_rankTabGrid.gameObject.SetActive(value); }
    }
    public bool m_rankTabGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankTabGrid && m_rankTabGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankTabGrid) m_rankTabGrid.enabled = value; }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_rankTabGrid_Reposition()
    {
        // The call is forwarded only when the grid is assigned; with a null grid no repositioning
        // happens and the caller gets no signal.
        if (null != m_rankTabGrid) m_rankTabGrid.Reposition();
    }
    public bool m_rankUICenter_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankUICenter && m_rankUICenter.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankUICenter) m_rankUICenter.gameObject.SetActive(value); }
    }
    public bool m_rankUICenter_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankUICenter && m_rankUICenter.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankUICenter) m_rankUICenter.enabled = value; }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_rankUICenter_MovePageTop()
    {
        // MovePageTop and MovePageBottom below are forwarded without arguments and become silent
        // no-ops when m_rankUICenter is null.
        if (null != m_rankUICenter) m_rankUICenter.MovePageTop();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_rankUICenter_MovePageBottom()
    {
        if (null != m_rankUICenter) m_rankUICenter.MovePageBottom();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_rankUICenter_MoveIndex(int iIndex)
    {
        // iIndex is passed through unchanged with no range check here, so negative or too-large
        // values are left to MoveIndex itself.
        if (null != m_rankUICenter) m_rankUICenter.MoveIndex(iIndex);
    }
    public bool m_RankUIGo_Active
    {
        // activeSelf and SetActive are used on the field itself, not through .gameObject, because
        // m_RankUIGo carries the active flag directly.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankUIGo && m_RankUIGo.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankUIGo) m_RankUIGo.SetActive(value); }
    }
    /// <summary>
    /// Unlike m_RankUIGo above, m_RankUIGoParams is reached through .gameObject for the active flag
    /// and also exposes a component enabled flag.
    /// </summary>
    public bool m_RankUIGoParams_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankUIGoParams && m_RankUIGoParams.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankUIGoParams) m_RankUIGoParams.gameObject.SetActive(value); }
    }
    public bool m_RankUIGoParams_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_RankUIGoParams && m_RankUIGoParams.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_RankUIGoParams) m_RankUIGoParams.enabled = value; }
    }
    /// <summary>
    /// As with the grid, the panel's visibility (_Active) and its component state (_enabled) are
    /// separate, and each wrapper changes only one of them.
    /// </summary>
    public bool m_rankUIPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankUIPanel && m_rankUIPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankUIPanel) m_rankUIPanel.gameObject.SetActive(value); }
    }
    public bool m_rankUIPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_rankUIPanel && m_rankUIPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_rankUIPanel) m_rankUIPanel.enabled = value; }
    }
    public bool m_recallHeadIcon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_recallHeadIcon && m_recallHeadIcon.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.gameObject.SetActive(value); }
    }
    public bool m_recallHeadIcon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_recallHeadIcon && m_recallHeadIcon.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.enabled = value; }
    }
    public Texture m_recallHeadIcon_mainTexture
    {
        // Returns null both when the icon is missing and when it has no texture, so test
        // m_recallHeadIcon_Active or the field itself if the difference matters.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_recallHeadIcon ? m_recallHeadIcon.mainTexture : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.mainTexture = value; }
    }
    public Texture m_recallHeadIcon_mainTextureAlpha
    {
        // Has the same null fallback as mainTexture. These two wrappers do not touch each other,
        // so setting one leaves the other as it was.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_recallHeadIcon ? m_recallHeadIcon.mainTextureAlpha : null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.mainTextureAlpha = value; }
    }
    public bool m_refreshTime_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_refreshTime && m_refreshTime.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_refreshTime) m_refreshTime.gameObject.SetActive(value); }
    }
    public bool m_refreshTime_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_refreshTime && m_refreshTime.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_refreshTime) m_refreshTime.enabled = value; }
    }
    public string m_refreshTime_Text
    {
        // A missing m_refreshTime reads as an empty string, and the setter below drops the new
        // text in that case.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_refreshTime ? m_refreshTime.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_refreshTime) m_refreshTime.text = value; }
    }
    public int m_refreshTime_MsgId
    {
        // Returns 0 for a missing field, so a 0 here may mean either an unassigned label or a
        // stored MsgId of 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_refreshTime ? m_refreshTime.MsgId : 0; }
        // MsgId and Text are written through separate wrappers, and nothing here keeps them in
        // step. What Text reads after a MsgId write depends on m_refreshTime itself.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_refreshTime) m_refreshTime.MsgId = value; }
    }
    public bool m_remainGift_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_remainGift && m_remainGift.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_remainGift) m_remainGift.gameObject.SetActive(value); }
    }
    public bool m_remainGift_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_remainGift && m_remainGift.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_remainGift) m_remainGift.enabled = value; }
    }
    /// <summary>
    /// Same fallbacks as m_refreshTime: string.Empty when the field is missing, and the write is
    /// ignored.
    /// </summary>
    public string m_remainGift_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_remainGift ? m_remainGift.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_remainGift) m_remainGift.text = value; }
    }
    public int m_remainGift_MsgId
    {
        // As with m_refreshTime_MsgId, 0 is returned for a null field and cannot be told apart
        // from a stored 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_remainGift ? m_remainGift.MsgId : 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_remainGift) m_remainGift.MsgId = value; }
    }
    /// <summary>
    /// The search panel wrappers below repeat the rank set one for one, so any change made to one
    /// group usually has to be mirrored in the other.
    /// </summary>
    public bool m_searchDragPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchDragPanel && m_searchDragPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchDragPanel) m_searchDragPanel.gameObject.SetActive(value); }
    }
    public bool m_searchDragPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchDragPanel && m_searchDragPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchDragPanel) m_searchDragPanel.enabled = value; }
    }
    public bool m_searchGrid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchGrid && m_searchGrid.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchGrid) m_searchGrid.gameObject.SetActive(value); }
    }
    public bool m_searchGrid_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchGrid && m_searchGrid.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchGrid) m_searchGrid.enabled = value; }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_searchGrid_Reposition()
    {
        // Does nothing when m_searchGrid is null. A caller that fills the grid and then calls this
        // gets no layout pass and no error.
        if (null != m_searchGrid) m_searchGrid.Reposition();
    }
    public bool m_searchUICenter_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchUICenter && m_searchUICenter.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchUICenter) m_searchUICenter.gameObject.SetActive(value); }
    }
    public bool m_searchUICenter_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchUICenter && m_searchUICenter.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchUICenter) m_searchUICenter.enabled = value; }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_searchUICenter_MovePageTop()
    {
        // The page moves are forwarded only when m_searchUICenter is assigned, matching the
        // m_rankUICenter versions above.
        if (null != m_searchUICenter) m_searchUICenter.MovePageTop();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_searchUICenter_MovePageBottom()
    {
        if (null != m_searchUICenter) m_searchUICenter.MovePageBottom();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void m_searchUICenter_MoveIndex(int iIndex)
    {
        // iIndex is forwarded unchecked, so bounds handling rests entirely with
        // m_searchUICenter.MoveIndex.
        if (null != m_searchUICenter) m_searchUICenter.MoveIndex(iIndex);
    }
    public bool m_searchUIPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchUIPanel && m_searchUIPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchUIPanel) m_searchUIPanel.gameObject.SetActive(value); }
    }
    /// <summary>
    /// Turning this off disables only the panel component; the panel's GameObject keeps the state
    /// set through m_searchUIPanel_Active.
    /// </summary>
    public bool m_searchUIPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_searchUIPanel && m_searchUIPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_searchUIPanel) m_searchUIPanel.enabled = value; }
    }
    /// <summary>
    /// Tab controls get only on/off wrappers; no tab selection is exposed in this class.
    /// </summary>
    public bool m_TipsTabCTRL_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_TipsTabCTRL && m_TipsTabCTRL.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_TipsTabCTRL) m_TipsTabCTRL.gameObject.SetActive(value); }
    }
    public bool m_TipsTabCTRL_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_TipsTabCTRL && m_TipsTabCTRL.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_TipsTabCTRL) m_TipsTabCTRL.enabled = value; }
    }
    public bool m_topTabCTRL_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_topTabCTRL && m_topTabCTRL.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_topTabCTRL) m_topTabCTRL.gameObject.SetActive(value); }
    }
    public bool m_topTabCTRL_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_topTabCTRL && m_topTabCTRL.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_topTabCTRL) m_topTabCTRL.enabled = value; }
    }
    public bool m_TopTip1_Active
    {
        // Like m_RankUIGo, m_TopTip1 is toggled through its own activeSelf and SetActive, and a
        // null field reads as false.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_TopTip1 && m_TopTip1.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_TopTip1) m_TopTip1.SetActive(value); }
    }
    public bool m_TopTip2_Active
    {
        // Each tip has its own independent wrapper, so hiding one tip does not affect the other;
        // showing exactly one needs both setters called.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return null != m_TopTip2 && m_TopTip2.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (null != m_TopTip2) m_TopTip2.SetActive(value); }
    }
}
