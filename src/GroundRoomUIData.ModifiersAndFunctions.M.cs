public partial class GroundRoomUIData {
	/// <summary>
	/// Shows or hides the object that holds MorraOtherTween through activeSelf and SetActive. The
	/// getter reads only that object's own flag, so it can report true while a parent is hidden.
	/// When MorraOtherTween is null, the getter gives false and the setter does nothing. Reading
	/// back right after setting true on a missing reference therefore returns false, not the value
	/// written.
	/// </summary>
	public bool MorraOtherTween_Active {
		// Every accessor and method in this part carries NoInlining, which tells the JIT to keep
		// it as a real call instead of folding its body into the caller. The null check and the
		// forwarded call behave the same either way.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraOtherTween && MorraOtherTween.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraOtherTween) { MorraOtherTween.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Switches only the MorraOtherTween component through its enabled flag and leaves its game
	/// object active, unlike MorraOtherTween_Active, which switches the whole object. A false from
	/// the getter can mean either a null reference or a disabled component, and the getter cannot
	/// tell these apart.
	/// </summary>
	public bool MorraOtherTween_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraOtherTween && MorraOtherTween.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraOtherTween) { MorraOtherTween.enabled = value; } }
	}

	/// <summary>
	/// Passes the direction flag unchanged to MorraOtherTween.PlayAndReset. With no tween assigned,
	/// the call is skipped silently and the caller gets no sign that nothing played.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraOtherTween_PlayAndReset(bool forward) {
		if (null != MorraOtherTween) { MorraOtherTween.PlayAndReset(forward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraOtherTween_ResetToInit(bool forward) {
		// The second argument to ResetToInit is fixed at false here, so callers of this wrapper
		// cannot choose it. Passing true needs a direct call on MorraOtherTween.
		if (null != MorraOtherTween) { MorraOtherTween.ResetToInit(forward, false); }
	}

	/// <summary>
	/// Applies the same pattern to MorraResultCloseAnim. The getter is false when the reference is
	/// null or its object's own active flag is off, and writing to a null reference is a silent
	/// no-op.
	/// </summary>
	public bool MorraResultCloseAnim_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraResultCloseAnim && MorraResultCloseAnim.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraResultCloseAnim) { MorraResultCloseAnim.gameObject.SetActive(value); } }
	}

	public bool MorraResultCloseAnim_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraResultCloseAnim && MorraResultCloseAnim.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraResultCloseAnim) { MorraResultCloseAnim.enabled = value; } }
	}

	/// <summary>
	/// The three Play overloads for MorraResultCloseAnim differ only in which arguments they pass
	/// through. Each passes its arguments in the order it receives them and adds no defaults of its
	/// own. Any handling of an omitted bFinishNotActive, bInitFromTo or fTempDelay therefore
	/// happens inside the animation component, not here.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraResultCloseAnim_Play(bool bForward) {
		if (null != MorraResultCloseAnim) { MorraResultCloseAnim.Play(bForward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraResultCloseAnim_PlaySprite(bool bForward) {
		if (null != MorraResultCloseAnim) { MorraResultCloseAnim.PlaySprite(bForward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraResultCloseAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) {
		if (null != MorraResultCloseAnim) { MorraResultCloseAnim.Play(bForward, bFinishNotActive, fTempDelay); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraResultCloseAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) {
		if (null != MorraResultCloseAnim) { MorraResultCloseAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	}

	/// <summary>
	/// MorraResultGroup is used directly through activeSelf and SetActive, with no gameObject step,
	/// unlike the component-backed properties above. The field itself is the object being shown or
	/// hidden.
	/// </summary>
	public bool MorraResultGroup_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraResultGroup && MorraResultGroup.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraResultGroup) { MorraResultGroup.SetActive(value); } }
	}

	/// <summary>
	/// Setting true on a null MorraSelectMask shows nothing and raises no error. Code that depends
	/// on the mask being visible can only confirm it by reading this getter back, which returns
	/// false when the mask is missing.
	/// </summary>
	public bool MorraSelectMask_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraSelectMask && MorraSelectMask.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelectMask) { MorraSelectMask.SetActive(value); } }
	}

	/// <summary>
	/// MorraSelfFingerSprite has three views in this part: _Active switches its whole object,
	/// _enabled switches only the sprite component, and _spriteName chooses which image it draws.
	/// Hiding the object through _Active leaves the enabled flag and sprite name as they were, so
	/// showing it again brings back the same image.
	/// </summary>
	public bool MorraSelfFingerSprite_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraSelfFingerSprite && MorraSelfFingerSprite.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelfFingerSprite) { MorraSelfFingerSprite.gameObject.SetActive(value); } }
	}

	public bool MorraSelfFingerSprite_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraSelfFingerSprite && MorraSelfFingerSprite.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelfFingerSprite) { MorraSelfFingerSprite.enabled = value; } }
	}

	/// <summary>
	/// Returns string.Empty, never null, when the sprite reference is missing, so comparing against
	/// an expected name gives a plain mismatch instead of a null. An empty result cannot tell a
	/// missing sprite from one whose name is empty. The setter passes any value through unchecked.
	/// </summary>
	public string MorraSelfFingerSprite_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MorraSelfFingerSprite) ? MorraSelfFingerSprite.spriteName : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelfFingerSprite) { MorraSelfFingerSprite.spriteName = value; } }
	}

	/// <summary>
	/// Mirrors the MorraOtherTween wrappers member for member for MorraSelfTween, including
	/// treating a null reference as false and a no-op. Setting one tween's flags never touches the
	/// other's, so both must be set when two sides are shown together.
	/// </summary>
	public bool MorraSelfTween_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraSelfTween && MorraSelfTween.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelfTween) { MorraSelfTween.gameObject.SetActive(value); } }
	}

	public bool MorraSelfTween_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraSelfTween && MorraSelfTween.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraSelfTween) { MorraSelfTween.enabled = value; } }
	}

	/// <summary>
	/// Forwards the direction unchanged to MorraSelfTween.PlayAndReset and is skipped silently when
	/// the tween is missing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraSelfTween_PlayAndReset(bool forward) {
		if (null != MorraSelfTween) { MorraSelfTween.PlayAndReset(forward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraSelfTween_ResetToInit(bool forward) {
		// As with the other tween, the second ResetToInit argument is fixed at false, so this
		// wrapper offers only the forward choice.
		if (null != MorraSelfTween) { MorraSelfTween.ResetToInit(forward, false); }
	}

	/// <summary>
	/// Switches the whole object carrying MorraStartAnim. Because the getter reads activeSelf, it
	/// stays true while an ancestor is inactive, even though nothing under that ancestor is then
	/// shown.
	/// </summary>
	public bool MorraStartAnim_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraStartAnim && MorraStartAnim.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraStartAnim) { MorraStartAnim.gameObject.SetActive(value); } }
	}

	public bool MorraStartAnim_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraStartAnim && MorraStartAnim.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraStartAnim) { MorraStartAnim.enabled = value; } }
	}

	/// <summary>
	/// Forwards only bForward. The longer overloads below reach the same component's Play with more
	/// arguments, and all of them do nothing when MorraStartAnim is null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraStartAnim_Play(bool bForward) {
		if (null != MorraStartAnim) { MorraStartAnim.Play(bForward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraStartAnim_PlaySprite(bool bForward) {
		if (null != MorraStartAnim) { MorraStartAnim.PlaySprite(bForward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraStartAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) {
		if (null != MorraStartAnim) { MorraStartAnim.Play(bForward, bFinishNotActive, fTempDelay); }
	}

	/// <summary>
	/// In the four-argument overload, bInitFromTo sits third, before fTempDelay. Both the second
	/// and third slots are bool, so a call site that swaps bFinishNotActive and bInitFromTo still
	/// compiles and silently changes behaviour.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraStartAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) {
		if (null != MorraStartAnim) { MorraStartAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	}

	/// <summary>
	/// MorraStartCountdown is switched directly like MorraResultGroup, with no component in
	/// between. A false read means the field is null or that object's own flag is off.
	/// </summary>
	public bool MorraStartCountdown_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraStartCountdown && MorraStartCountdown.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraStartCountdown) { MorraStartCountdown.SetActive(value); } }
	}

	/// <summary>
	/// MorraWin and MorraWinAnim are separate references. MorraWin_Active switches the MorraWin
	/// object, while MorraWinAnim_Active switches the object holding the animation component.
	/// Because both getters read activeSelf, setting one never changes what the other reports
	/// unless both point at the same object.
	/// </summary>
	public bool MorraWin_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraWin && MorraWin.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraWin) { MorraWin.SetActive(value); } }
	}

	public bool MorraWinAnim_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraWinAnim && MorraWinAnim.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraWinAnim) { MorraWinAnim.gameObject.SetActive(value); } }
	}

	public bool MorraWinAnim_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MorraWinAnim && MorraWinAnim.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MorraWinAnim) { MorraWinAnim.enabled = value; } }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraWinAnim_Play(bool bForward) {
		if (null != MorraWinAnim) { MorraWinAnim.Play(bForward); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraWinAnim_PlaySprite(bool bForward) {
		if (null != MorraWinAnim) { MorraWinAnim.PlaySprite(bForward); }
	}

	/// <summary>
	/// Passes bForward, bFinishNotActive and fTempDelay straight to MorraWinAnim.Play in that
	/// order. A null MorraWinAnim makes this a no-op with no return value to show it.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraWinAnim_Play(bool bForward, bool bFinishNotActive, float fTempDelay) {
		if (null != MorraWinAnim) { MorraWinAnim.Play(bForward, bFinishNotActive, fTempDelay); }
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void MorraWinAnim_Play(bool bForward, bool bFinishNotActive, bool bInitFromTo, float fTempDelay) {
		if (null != MorraWinAnim) { MorraWinAnim.Play(bForward, bFinishNotActive, bInitFromTo, fTempDelay); }
	}

	/// <summary>
	/// mTaskButtionWarningSign is switched directly through SetActive. The getter returns false
	/// both when the sign is hidden and when the field is null.
	/// </summary>
	public bool mTaskButtionWarningSign_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != mTaskButtionWarningSign && mTaskButtionWarningSign.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != mTaskButtionWarningSign) { mTaskButtionWarningSign.SetActive(value); } }
	}

	/// <summary>
	/// MusicCopyClickObject follows the same direct pattern: writes to a null field are dropped,
	/// and reads give false.
	/// </summary>
	public bool MusicCopyClickObject_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyClickObject && MusicCopyClickObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyClickObject) { MusicCopyClickObject.SetActive(value); } }
	}

	/// <summary>
	/// MusicCopyCover is backed by a component, so _Active reaches its game object while _enabled,
	/// _mainTexture and _mainTextureAlpha act on the component itself.
	/// </summary>
	public bool MusicCopyCover_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyCover && MusicCopyCover.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyCover) { MusicCopyCover.gameObject.SetActive(value); } }
	}

	public bool MusicCopyCover_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyCover && MusicCopyCover.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyCover) { MusicCopyCover.enabled = value; } }
	}

	/// <summary>
	/// Returns null when MusicCopyCover is missing, the same as when the cover simply has no
	/// texture, so a null result does not show which case applies. The setter only assigns the
	/// reference; this wrapper does not load or release anything itself.
	/// </summary>
	public UnityEngine.Texture MusicCopyCover_mainTexture {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyCover) ? MusicCopyCover.mainTexture : null; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyCover) { MusicCopyCover.mainTexture = value; } }
	}

	/// <summary>
	/// Writes only mainTextureAlpha. Changing the main texture through the property above leaves
	/// this one as it was, so both must be set when they should change together.
	/// </summary>
	public UnityEngine.Texture MusicCopyCover_mainTextureAlpha {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyCover) ? MusicCopyCover.mainTextureAlpha : null; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyCover) { MusicCopyCover.mainTextureAlpha = value; } }
	}

	/// <summary>
	/// MusicCopyDownGroup is a directly switched object, so hiding it through this setter goes
	/// through SetActive with the same null guard as the other groups.
	/// </summary>
	public bool MusicCopyDownGroup_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownGroup && MusicCopyDownGroup.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownGroup) { MusicCopyDownGroup.SetActive(value); } }
	}

	/// <summary>
	/// MusicCopyDownLabel is reached through its game object here, while _enabled, _Text and _MsgId
	/// below act on the label component.
	/// </summary>
	public bool MusicCopyDownLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownLabel && MusicCopyDownLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownLabel) { MusicCopyDownLabel.gameObject.SetActive(value); } }
	}

	public bool MusicCopyDownLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownLabel && MusicCopyDownLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownLabel) { MusicCopyDownLabel.enabled = value; } }
	}

	/// <summary>
	/// Returns string.Empty rather than null when the label is missing. Setting text on a missing
	/// label and reading it back therefore yields an empty string, not the value written.
	/// </summary>
	public string MusicCopyDownLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyDownLabel) ? MusicCopyDownLabel.text : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownLabel) { MusicCopyDownLabel.text = value; } }
	}

	/// <summary>
	/// Returns 0 when the label is missing, and 0 is also an ordinary id, so a read of 0 cannot
	/// tell the two apart. This setter writes only MsgId and leaves the label's text untouched, as
	/// _Text leaves MsgId untouched.
	/// </summary>
	public int MusicCopyDownLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyDownLabel) ? MusicCopyDownLabel.MsgId : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownLabel) { MusicCopyDownLabel.MsgId = value; } }
	}

	/// <summary>
	/// MusicCopyDownloadEvent is component-backed. _Active switches its whole object, while
	/// _enabled turns only this component off and leaves the object visible.
	/// </summary>
	public bool MusicCopyDownloadEvent_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownloadEvent) { MusicCopyDownloadEvent.gameObject.SetActive(value); } }
	}

	public bool MusicCopyDownloadEvent_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownloadEvent && MusicCopyDownloadEvent.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownloadEvent) { MusicCopyDownloadEvent.enabled = value; } }
	}

	/// <summary>
	/// MusicCopyDownProgress is component-backed. Hiding its object through this setter keeps its
	/// fill amount and sprite name for when it is shown again.
	/// </summary>
	public bool MusicCopyDownProgress_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownProgress && MusicCopyDownProgress.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownProgress) { MusicCopyDownProgress.gameObject.SetActive(value); } }
	}

	public bool MusicCopyDownProgress_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownProgress && MusicCopyDownProgress.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownProgress) { MusicCopyDownProgress.enabled = value; } }
	}

	public string MusicCopyDownProgress_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyDownProgress) ? MusicCopyDownProgress.spriteName : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownProgress) { MusicCopyDownProgress.spriteName = value; } }
	}

	/// <summary>
	/// Returns 0 when MusicCopyDownProgress is null, and the setter passes any float through
	/// without clamping. For example, with no progress reference, setting 0.75 does nothing and
	/// reading gives 0. A loop that adds 0.25 to the value read on each step would then write 0.25
	/// every time and never advance.
	/// </summary>
	public float MusicCopyDownProgress_fillAmount {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyDownProgress) ? MusicCopyDownProgress.fillAmount : 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownProgress) { MusicCopyDownProgress.fillAmount = value; } }
	}

	/// <summary>
	/// MusicCopyDownTag is component-backed in the same way; a false from either _Active or
	/// _enabled may also mean the reference is null.
	/// </summary>
	public bool MusicCopyDownTag_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownTag && MusicCopyDownTag.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownTag) { MusicCopyDownTag.gameObject.SetActive(value); } }
	}

	public bool MusicCopyDownTag_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyDownTag && MusicCopyDownTag.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownTag) { MusicCopyDownTag.enabled = value; } }
	}

	/// <summary>
	/// Gives string.Empty when the tag is missing and writes the new name only when it is present.
	/// A name set while the reference is null is lost, not applied later.
	/// </summary>
	public string MusicCopyDownTag_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return (null != MusicCopyDownTag) ? MusicCopyDownTag.spriteName : string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyDownTag) { MusicCopyDownTag.spriteName = value; } }
	}
}
