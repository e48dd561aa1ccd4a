/*
 * Wraps the widget fields of the partial class AthleticsUIData in null-guarded properties and
 * methods, so other code can show, hide, read and write each widget without first checking whether
 * the reference was assigned. Each property touches one member of one field: object activity,
 * component enable state, label text and message id, sprite name, fill amount, slider value or
 * textures. Each method forwards a tween or animation call. When a field is null, setters and
 * methods do nothing and getters return a default (false, null, empty string, 0 or 0f), so a
 * missing widget reads the same as an empty or hidden one. Every accessor is marked NoInlining, so
 * the JIT keeps it as a real call instead of inlining it at the call site.
 */
using System.Runtime.CompilerServices;
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 108
#pragma warning disable 114

public partial class AthleticsUIData
{
	/// <summary>
	/// mLeftUpConrner is used directly as the object whose activeSelf and SetActive are called,
	/// unlike most fields below, which go through .gameObject. activeSelf reports only the object's
	/// own flag, so it can read true while an inactive parent keeps the object off screen.
	/// </summary>
	public bool mLeftUpConrner_Active
	{
		// The && short-circuits, so activeSelf is never read on a null field, and a missing object
		// reads as false, exactly like one switched off.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mLeftUpConrner && mLeftUpConrner.activeSelf; }
		// A write while the field is null is silently dropped, so setting true and reading back
		// can still give false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mLeftUpConrner) { mLeftUpConrner.SetActive(value); } }
	}

	/// <summary>
	/// Switches the GameObject the icon sits on, which also deactivates its children.
	/// mMusicInfoAnnounceIcon_enabled below only switches the icon component and leaves the object
	/// and its other components running.
	/// </summary>
	public bool mMusicInfoAnnounceIcon_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceIcon && mMusicInfoAnnounceIcon.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceIcon) { mMusicInfoAnnounceIcon.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// enabled and _Active are separate flags: enabled set to true with _Active false still leaves
	/// the icon unseen, and reactivating the object brings back whatever enabled held.
	/// </summary>
	public bool mMusicInfoAnnounceIcon_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceIcon && mMusicInfoAnnounceIcon.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceIcon) { mMusicInfoAnnounceIcon.enabled = value; } }
	}

	/// <summary>
	/// Returns null, not a fallback texture, when the icon field is missing, so a caller passing
	/// the result on must handle null.
	/// </summary>
	public UnityEngine.Texture mMusicInfoAnnounceIcon_mainTexture
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceIcon ? mMusicInfoAnnounceIcon.mainTexture : null; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceIcon) { mMusicInfoAnnounceIcon.mainTexture = value; } }
	}

	/// <summary>
	/// mainTextureAlpha is a slot separate from mainTexture on the same icon, and each setter
	/// writes only its own slot. Swapping the image therefore takes two writes when both slots are
	/// in use.
	/// </summary>
	public UnityEngine.Texture mMusicInfoAnnounceIcon_mainTextureAlpha
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceIcon ? mMusicInfoAnnounceIcon.mainTextureAlpha : null; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceIcon) { mMusicInfoAnnounceIcon.mainTextureAlpha = value; } }
	}

	/// <summary>
	/// Like mLeftUpConrner, mMusicInfoAnnounceGroup and mMusicInfoAnnounceInfo are called without
	/// .gameObject, and each has only an _Active wrapper here, with no enable or content accessors.
	/// </summary>
	public bool mMusicInfoAnnounceGroup_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceGroup && mMusicInfoAnnounceGroup.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceGroup) { mMusicInfoAnnounceGroup.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceInfo_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceInfo && mMusicInfoAnnounceInfo.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceInfo) { mMusicInfoAnnounceInfo.SetActive(value); } }
	}

	/// <summary>
	/// The name label gets four wrappers: object activity, component enable, text and MsgId. The
	/// occupation, level, BPM and difficulty labels below repeat the same pattern with their own
	/// fields.
	/// </summary>
	public bool mMusicInfoAnnounceName_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceName && mMusicInfoAnnounceName.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceName) { mMusicInfoAnnounceName.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceName_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceName && mMusicInfoAnnounceName.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceName) { mMusicInfoAnnounceName.enabled = value; } }
	}

	/// <summary>
	/// A missing label reads as string.Empty rather than null, so this value alone can't tell an
	/// absent label from one with empty text. A null written here is passed straight to the label.
	/// </summary>
	public string mMusicInfoAnnounceName_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceName ? mMusicInfoAnnounceName.text : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceName) { mMusicInfoAnnounceName.text = value; } }
	}

	/// <summary>
	/// MsgId is written independently of _Text, and nothing here keeps the two in step; a missing
	/// label reads as 0, the same as a label whose id is 0.
	/// </summary>
	public int mMusicInfoAnnounceName_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceName ? mMusicInfoAnnounceName.MsgId : 0; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceName) { mMusicInfoAnnounceName.MsgId = value; } }
	}

	public bool mMusicInfoAnnounceOccupationLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceOccupationLabel && mMusicInfoAnnounceOccupationLabel.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceOccupationLabel) { mMusicInfoAnnounceOccupationLabel.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceOccupationLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceOccupationLabel && mMusicInfoAnnounceOccupationLabel.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceOccupationLabel) { mMusicInfoAnnounceOccupationLabel.enabled = value; } }
	}

	/// <summary>
	/// Same text fallback as the name label: string.Empty when mMusicInfoAnnounceOccupationLabel is
	/// null, with writes dropped.
	/// </summary>
	public string mMusicInfoAnnounceOccupationLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceOccupationLabel ? mMusicInfoAnnounceOccupationLabel.text : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceOccupationLabel) { mMusicInfoAnnounceOccupationLabel.text = value; } }
	}

	public int mMusicInfoAnnounceOccupationLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceOccupationLabel ? mMusicInfoAnnounceOccupationLabel.MsgId : 0; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceOccupationLabel) { mMusicInfoAnnounceOccupationLabel.MsgId = value; } }
	}

	public bool mMusicInfoAnnounceLevelLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceLevelLabel && mMusicInfoAnnounceLevelLabel.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceLevelLabel) { mMusicInfoAnnounceLevelLabel.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceLevelLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceLevelLabel && mMusicInfoAnnounceLevelLabel.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceLevelLabel) { mMusicInfoAnnounceLevelLabel.enabled = value; } }
	}

	/// <summary>
	/// Example: with mMusicInfoAnnounceLevelLabel null, setting "10" does nothing and a following
	/// read returns string.Empty, not "10".
	/// </summary>
	public string mMusicInfoAnnounceLevelLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceLevelLabel ? mMusicInfoAnnounceLevelLabel.text : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceLevelLabel) { mMusicInfoAnnounceLevelLabel.text = value; } }
	}

	public int mMusicInfoAnnounceLevelLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceLevelLabel ? mMusicInfoAnnounceLevelLabel.MsgId : 0; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceLevelLabel) { mMusicInfoAnnounceLevelLabel.MsgId = value; } }
	}

	public bool mMusicInfoAnnounceDifficultyForeground_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyForeground && mMusicInfoAnnounceDifficultyForeground.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyForeground) { mMusicInfoAnnounceDifficultyForeground.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceDifficultyForeground_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyForeground && mMusicInfoAnnounceDifficultyForeground.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyForeground) { mMusicInfoAnnounceDifficultyForeground.enabled = value; } }
	}

	/// <summary>
	/// spriteName falls back to string.Empty when the foreground field is null, matching the label
	/// text wrappers.
	/// </summary>
	public string mMusicInfoAnnounceDifficultyForeground_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyForeground ? mMusicInfoAnnounceDifficultyForeground.spriteName : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyForeground) { mMusicInfoAnnounceDifficultyForeground.spriteName = value; } }
	}

	/// <summary>
	/// Example: setting 0.5f while the field is null is dropped and a later read gives 0f; with the
	/// field assigned, 0.5f is written unchanged, as no clamping or range check happens in this
	/// wrapper.
	/// </summary>
	public float mMusicInfoAnnounceDifficultyForeground_fillAmount
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyForeground ? mMusicInfoAnnounceDifficultyForeground.fillAmount : 0f; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyForeground) { mMusicInfoAnnounceDifficultyForeground.fillAmount = value; } }
	}

	public bool mMusicInfoAnnounceDifficultyProgress_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyProgress && mMusicInfoAnnounceDifficultyProgress.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyProgress) { mMusicInfoAnnounceDifficultyProgress.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceDifficultyProgress_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyProgress && mMusicInfoAnnounceDifficultyProgress.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyProgress) { mMusicInfoAnnounceDifficultyProgress.enabled = value; } }
	}

	/// <summary>
	/// sliderValue is passed through as given in both directions, with 0f returned when
	/// mMusicInfoAnnounceDifficultyProgress is null, so a read of 0f may mean an empty bar or no
	/// bar.
	/// </summary>
	public float mMusicInfoAnnounceDifficultyProgress_sliderValue
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceDifficultyProgress ? mMusicInfoAnnounceDifficultyProgress.sliderValue : 0f; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceDifficultyProgress) { mMusicInfoAnnounceDifficultyProgress.sliderValue = value; } }
	}

	/// <summary>
	/// Deactivating the tween's GameObject with this property is separate from the tween's own
	/// enabled flag in the next property; each only changes its own flag.
	/// </summary>
	public bool mMusicInfoAnnounceTweenPosition_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceTweenPosition && mMusicInfoAnnounceTweenPosition.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceTweenPosition) { mMusicInfoAnnounceTweenPosition.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoAnnounceTweenPosition_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoAnnounceTweenPosition && mMusicInfoAnnounceTweenPosition.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoAnnounceTweenPosition) { mMusicInfoAnnounceTweenPosition.enabled = value; } }
	}

	/// <summary>
	/// Forwards forward unchanged to PlayAndReset; with the tween null the call returns without
	/// doing anything and raises no error.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mMusicInfoAnnounceTweenPosition_PlayAndReset(bool forward)
	{
		if (null != mMusicInfoAnnounceTweenPosition) { mMusicInfoAnnounceTweenPosition.PlayAndReset(forward); }
	}

	/// <summary>
	/// Passes forward through but always sends false as ResetToInit's second argument, so this
	/// wrapper gives no way to pass true there; that needs a direct call on the tween.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mMusicInfoAnnounceTweenPosition_ResetToInit(bool forward)
	{
		if (null != mMusicInfoAnnounceTweenPosition) { mMusicInfoAnnounceTweenPosition.ResetToInit(forward, false); }
	}

	/// <summary>
	/// Flips only the animation component's enabled flag; starting playback goes through the Play
	/// and PlaySprite wrappers below.
	/// </summary>
	public bool mLeftGroupAnim_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mLeftGroupAnim && mLeftGroupAnim.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mLeftGroupAnim) { mLeftGroupAnim.enabled = value; } }
	}

	/// <summary>
	/// All four playback wrappers share the same null check and forward their arguments in the same
	/// order. Play takes one, three or four arguments, and PlaySprite is a separate call taking
	/// only the direction.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftGroupAnim_Play(bool bForward)
	{
		if (null != mLeftGroupAnim) { mLeftGroupAnim.Play(bForward); }
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftGroupAnim_PlaySprite(bool bForward)
	{
		if (null != mLeftGroupAnim) { mLeftGroupAnim.PlaySprite(bForward); }
	}

	/// <summary>
	/// bFinishNotActive and fTempDelay go through untouched; no default or range check on the delay
	/// is applied here.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftGroupAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay)
	{
		if (null != mLeftGroupAnim) { mLeftGroupAnim.Play(bForward, bFinishNotActive, fTempDelay); }
	}

	/// <summary>
	/// bInitFromTo sits between bFinishNotActive and fTempDelay in both this signature and the
	/// forwarded call, so the argument order matches the three-argument overload with one flag
	/// inserted.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void mLeftGroupAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay)
	{
		if (null != mLeftGroupAnim) { mLeftGroupAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	}

	/// <summary>
	/// The BPM label follows the four-wrapper label pattern: object activity, component enable,
	/// text and MsgId.
	/// </summary>
	public bool mMusicInfoBPM_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoBPM && mMusicInfoBPM.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoBPM) { mMusicInfoBPM.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoBPM_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoBPM && mMusicInfoBPM.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoBPM) { mMusicInfoBPM.enabled = value; } }
	}

	/// <summary>
	/// Example: with mMusicInfoBPM assigned, setting "120" writes "120" to its text and reading
	/// returns "120"; with it null, the write is dropped and the read gives string.Empty.
	/// </summary>
	public string mMusicInfoBPM_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoBPM ? mMusicInfoBPM.text : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoBPM) { mMusicInfoBPM.text = value; } }
	}

	/// <summary>
	/// The 0 fallback matches a real id of 0, so reading 0 does not prove the label exists.
	/// </summary>
	public int mMusicInfoBPM_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoBPM ? mMusicInfoBPM.MsgId : 0; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoBPM) { mMusicInfoBPM.MsgId = value; } }
	}

	/// <summary>
	/// The difficulty label repeats the label pattern, with its own object activity flag separate
	/// from the announce level and occupation labels.
	/// </summary>
	public bool mMusicInfoDifficultyLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyLabel && mMusicInfoDifficultyLabel.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyLabel) { mMusicInfoDifficultyLabel.gameObject.SetActive(value); } }
	}

	public bool mMusicInfoDifficultyLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyLabel && mMusicInfoDifficultyLabel.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyLabel) { mMusicInfoDifficultyLabel.enabled = value; } }
	}

	public string mMusicInfoDifficultyLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyLabel ? mMusicInfoDifficultyLabel.text : string.Empty; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyLabel) { mMusicInfoDifficultyLabel.text = value; } }
	}

	/// <summary>
	/// As with the other labels, MsgId and _Text are separate writes on mMusicInfoDifficultyLabel,
	/// each dropped when the field is null.
	/// </summary>
	public int mMusicInfoDifficultyLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyLabel ? mMusicInfoDifficultyLabel.MsgId : 0; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyLabel) { mMusicInfoDifficultyLabel.MsgId = value; } }
	}

	/// <summary>
	/// mMusicInfoDifficultyProgress gets only _Active and _enabled here and no value accessor,
	/// unlike mMusicInfoAnnounceDifficultyProgress, which also wraps sliderValue.
	/// </summary>
	public bool mMusicInfoDifficultyProgress_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyProgress && mMusicInfoDifficultyProgress.gameObject.activeSelf; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyProgress) { mMusicInfoDifficultyProgress.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Reads false both when the field is null and when its component is disabled, so a caller that
	/// needs to tell these apart must check the field itself.
	/// </summary>
	public bool mMusicInfoDifficultyProgress_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return null != mMusicInfoDifficultyProgress && mMusicInfoDifficultyProgress.enabled; }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set { if (null != mMusicInfoDifficultyProgress) { mMusicInfoDifficultyProgress.enabled = value; } }
	}
}
