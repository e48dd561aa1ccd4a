public partial class GroundRoomUIData {
	/// <summary>
	/// The getter yields false when MusicCopyEvent is null, and the setter does nothing then, so
	/// reading false cannot tell a missing reference from a hidden object. Where the field holds a
	/// Unity object, the overloaded null comparison also treats a destroyed object as null, so
	/// these accessors stay quiet after teardown instead of throwing.
	/// </summary>
	public bool MusicCopyEvent_Active {
		// NoInlining keeps this accessor a separate call that the JIT will not fold into its
		// caller. Every accessor here carries the same attribute on both get and set, so a new
		// wrapper should match.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyEvent && MusicCopyEvent.gameObject.activeSelf; }
		// SetActive switches the whole GameObject that holds the component, including its children
		// and every other component on it. The _enabled property below touches only the one
		// component.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyEvent) { MusicCopyEvent.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Flips only the component's enabled flag and leaves its GameObject active, so the object
	/// stays in the scene while this one behaviour stops. Reading false covers both a disabled
	/// component and a null field.
	/// </summary>
	public bool MusicCopyEvent_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyEvent && MusicCopyEvent.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyEvent) { MusicCopyEvent.enabled = value; } }
	}
	/// <summary>
	/// Same guarded pattern as the MusicCopyEvent pair, applied to MusicCopyFavorite. activeSelf is
	/// the object's own flag, so this can read true while an inactive parent still keeps the
	/// element off screen.
	/// </summary>
	public bool MusicCopyFavorite_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyFavorite && MusicCopyFavorite.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyFavorite) { MusicCopyFavorite.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// A component disabled here keeps its GameObject active, so MusicCopyFavorite_Active can read
	/// true while this reads false.
	/// </summary>
	public bool MusicCopyFavorite_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyFavorite && MusicCopyFavorite.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyFavorite) { MusicCopyFavorite.enabled = value; } }
	}

	/// <summary>
	/// The getter falls back to string.Empty when MusicCopyFavorite is null, so an empty result
	/// means either a missing reference or a blank sprite name. The setter drops the value without
	/// any error in that case.
	/// </summary>
	public string MusicCopyFavorite_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyFavorite) { return MusicCopyFavorite.spriteName; } return string.Empty; }
		// The value, null included, passes straight to spriteName; this wrapper adds no check on
		// the name itself.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyFavorite) { MusicCopyFavorite.spriteName = value; } }
	}
	/// <summary>
	/// Guarded active-flag access for MusicCopyFavoriteEvent, reached through its gameObject, so
	/// hiding it also hides anything parented under that object.
	/// </summary>
	public bool MusicCopyFavoriteEvent_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyFavoriteEvent) { MusicCopyFavoriteEvent.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Toggles the MusicCopyFavoriteEvent component alone; its GameObject's active state is left
	/// unchanged.
	/// </summary>
	public bool MusicCopyFavoriteEvent_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyFavoriteEvent && MusicCopyFavoriteEvent.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyFavoriteEvent) { MusicCopyFavoriteEvent.enabled = value; } }
	}
	/// <summary>
	/// MusicCopyInfoBack calls activeSelf and SetActive directly, with no .gameObject step, so the
	/// field is itself a GameObject. That is why it has no _enabled counterpart: there is no single
	/// component to switch.
	/// </summary>
	public bool MusicCopyInfoBack_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyInfoBack && MusicCopyInfoBack.activeSelf; }
		// With a null field the call is skipped, so setting true and then reading back still gives
		// false.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyInfoBack) { MusicCopyInfoBack.SetActive(value); } }
	}
	/// <summary>
	/// Like MusicCopyInfoBack, MusicCopyLoading is a bare GameObject and exposes only this active
	/// flag.
	/// </summary>
	public bool MusicCopyLoading_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyLoading && MusicCopyLoading.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyLoading) { MusicCopyLoading.SetActive(value); } }
	}

	/// <summary>
	/// The BPM label has four wrappers: active flag, enabled flag, Text and MsgId. Each checks the
	/// field for null on its own, so they can be called in any order.
	/// </summary>
	public bool MusicCopyMusicBPM_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyMusicBPM && MusicCopyMusicBPM.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicBPM) { MusicCopyMusicBPM.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Disabling the MusicCopyMusicBPM component leaves its GameObject and any children active.
	/// </summary>
	public bool MusicCopyMusicBPM_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyMusicBPM && MusicCopyMusicBPM.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicBPM) { MusicCopyMusicBPM.enabled = value; } }
	}

	/// <summary>
	/// Returns string.Empty rather than null when MusicCopyMusicBPM is missing, so callers can
	/// concatenate or compare the result without their own null check.
	/// </summary>
	public string MusicCopyMusicBPM_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyMusicBPM) { return MusicCopyMusicBPM.text; } return string.Empty; }
		// The write goes straight to the label's text. Text and MsgId are stored independently
		// here, and this wrapper does not reconcile one with the other.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicBPM) { MusicCopyMusicBPM.text = value; } }
	}
	/// <summary>
	/// The getter returns 0 when MusicCopyMusicBPM is null, which cannot be told apart from a
	/// stored id of 0. Test the field itself if that difference matters.
	/// </summary>
	public int MusicCopyMusicBPM_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyMusicBPM) { return MusicCopyMusicBPM.MsgId; } return 0; }
		// Assigning while the field is null is silently lost and does not persist for a later
		// reference.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicBPM) { MusicCopyMusicBPM.MsgId = value; } }
	}
	/// <summary>
	/// The guarded active flag for the music-name label. It mirrors the BPM set so both labels can
	/// be shown or hidden the same way.
	/// </summary>
	public bool MusicCopyMusicName_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyMusicName && MusicCopyMusicName.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicName) { MusicCopyMusicName.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Affects only the MusicCopyMusicName component; its GameObject keeps its own active state.
	/// </summary>
	public bool MusicCopyMusicName_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyMusicName && MusicCopyMusicName.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicName) { MusicCopyMusicName.enabled = value; } }
	}

	/// <summary>
	/// The empty-string fallback means a missing label and a blank label read the same.
	/// </summary>
	public string MusicCopyMusicName_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyMusicName) { return MusicCopyMusicName.text; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicName) { MusicCopyMusicName.text = value; } }
	}
	/// <summary>
	/// A MsgId of 0 comes back both for a null field and for an id actually set to 0.
	/// </summary>
	public int MusicCopyMusicName_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyMusicName) { return MusicCopyMusicName.MsgId; } return 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyMusicName) { MusicCopyMusicName.MsgId = value; } }
	}
	/// <summary>
	/// MusicCopyTag is reached through .gameObject, so it is a component rather than a GameObject,
	/// unlike myChooseSongTag and noMySongTag further down.
	/// </summary>
	public bool MusicCopyTag_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyTag && MusicCopyTag.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyTag) { MusicCopyTag.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// A disabled tag component stops only that behaviour; other components on the same GameObject
	/// carry on.
	/// </summary>
	public bool MusicCopyTag_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicCopyTag && MusicCopyTag.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyTag) { MusicCopyTag.enabled = value; } }
	}

	/// <summary>
	/// spriteName reads as string.Empty when MusicCopyTag is null, and writes are dropped then, the
	/// same rule as MusicCopyFavorite_spriteName.
	/// </summary>
	public string MusicCopyTag_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != MusicCopyTag) { return MusicCopyTag.spriteName; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicCopyTag) { MusicCopyTag.spriteName = value; } }
	}
	/// <summary>
	/// Guarded show or hide of the GameObject behind MusicSelectBackCtrl. Children go with it.
	/// </summary>
	public bool MusicSelectBackCtrl_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicSelectBackCtrl && MusicSelectBackCtrl.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicSelectBackCtrl) { MusicSelectBackCtrl.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Flips only the MusicSelectBackCtrl component; the object keeps its own active flag.
	/// </summary>
	public bool MusicSelectBackCtrl_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != MusicSelectBackCtrl && MusicSelectBackCtrl.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != MusicSelectBackCtrl) { MusicSelectBackCtrl.enabled = value; } }
	}
	/// <summary>
	/// The first of four wrappers around myChooseSongInfoLabel, each with its own null check. The
	/// lower-case field name is used as it stands.
	/// </summary>
	public bool myChooseSongInfoLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != myChooseSongInfoLabel && myChooseSongInfoLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != myChooseSongInfoLabel) { myChooseSongInfoLabel.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Reading false covers both a disabled label and a null field.
	/// </summary>
	public bool myChooseSongInfoLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != myChooseSongInfoLabel && myChooseSongInfoLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != myChooseSongInfoLabel) { myChooseSongInfoLabel.enabled = value; } }
	}

	/// <summary>
	/// The getter gives string.Empty for a missing label, so an empty string alone does not prove
	/// the label exists.
	/// </summary>
	public string myChooseSongInfoLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != myChooseSongInfoLabel) { return myChooseSongInfoLabel.text; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != myChooseSongInfoLabel) { myChooseSongInfoLabel.text = value; } }
	}
	/// <summary>
	/// Returns 0 on a null field, the same sentinel a real id of 0 would produce.
	/// </summary>
	public int myChooseSongInfoLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != myChooseSongInfoLabel) { return myChooseSongInfoLabel.MsgId; } return 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != myChooseSongInfoLabel) { myChooseSongInfoLabel.MsgId = value; } }
	}
	/// <summary>
	/// myChooseSongTag is handled as a bare GameObject, so only its active flag is exposed.
	/// </summary>
	public bool myChooseSongTag_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != myChooseSongTag && myChooseSongTag.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != myChooseSongTag) { myChooseSongTag.SetActive(value); } }
	}
	/// <summary>
	/// noMySongTag is a GameObject too. Setting it and myChooseSongTag are separate calls, and
	/// neither property changes the other.
	/// </summary>
	public bool noMySongTag_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != noMySongTag && noMySongTag.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != noMySongTag) { noMySongTag.SetActive(value); } }
	}
	/// <summary>
	/// OperateMenu is a GameObject. Deactivating it also hides every child under it in the
	/// hierarchy.
	/// </summary>
	public bool OperateMenu_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != OperateMenu && OperateMenu.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != OperateMenu) { OperateMenu.SetActive(value); } }
	}
	/// <summary>
	/// OperateRideLabel is reached through .gameObject, so this flag hides the label's whole
	/// object.
	/// </summary>
	public bool OperateRideLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != OperateRideLabel && OperateRideLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != OperateRideLabel) { OperateRideLabel.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Disables only the OperateRideLabel component and leaves its GameObject active.
	/// </summary>
	public bool OperateRideLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != OperateRideLabel && OperateRideLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != OperateRideLabel) { OperateRideLabel.enabled = value; } }
	}

	/// <summary>
	/// The string.Empty fallback on a null field keeps callers free of null strings. Writes in that
	/// case are discarded.
	/// </summary>
	public string OperateRideLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != OperateRideLabel) { return OperateRideLabel.text; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != OperateRideLabel) { OperateRideLabel.text = value; } }
	}
	/// <summary>
	/// A 0 result can mean an unset id or a missing OperateRideLabel, and the getter does not say
	/// which.
	/// </summary>
	public int OperateRideLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != OperateRideLabel) { return OperateRideLabel.MsgId; } return 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != OperateRideLabel) { OperateRideLabel.MsgId = value; } }
	}
	/// <summary>
	/// paramEvt is reached through .gameObject. Hiding it hides that object and its children, not
	/// just the event component.
	/// </summary>
	public bool paramEvt_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != paramEvt && paramEvt.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != paramEvt) { paramEvt.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Only paramEvt's enabled flag changes here, so its GameObject stays active.
	/// </summary>
	public bool paramEvt_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != paramEvt && paramEvt.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != paramEvt) { paramEvt.enabled = value; } }
	}
	/// <summary>
	/// PerformanceBack has active, enabled and spriteName wrappers, each null-guarded on its own.
	/// </summary>
	public bool PerformanceBack_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PerformanceBack && PerformanceBack.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PerformanceBack) { PerformanceBack.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// The PerformanceBack component can be switched off while its GameObject stays active.
	/// </summary>
	public bool PerformanceBack_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PerformanceBack && PerformanceBack.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PerformanceBack) { PerformanceBack.enabled = value; } }
	}

	/// <summary>
	/// Gives string.Empty when PerformanceBack is null. A sprite name written then is lost rather
	/// than stored for later.
	/// </summary>
	public string PerformanceBack_spriteName {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != PerformanceBack) { return PerformanceBack.spriteName; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PerformanceBack) { PerformanceBack.spriteName = value; } }
	}
	/// <summary>
	/// Guarded active flag for the GameObject behind PlayerClickEvent.
	/// </summary>
	public bool PlayerClickEvent_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PlayerClickEvent && PlayerClickEvent.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PlayerClickEvent) { PlayerClickEvent.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Turns off the PlayerClickEvent component only, leaving its GameObject's active flag as it
	/// was.
	/// </summary>
	public bool PlayerClickEvent_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PlayerClickEvent && PlayerClickEvent.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PlayerClickEvent) { PlayerClickEvent.enabled = value; } }
	}
	/// <summary>
	/// PlayerCopy is a GameObject used directly with activeSelf and SetActive. activeSelf does not
	/// include the state of its parents.
	/// </summary>
	public bool PlayerCopy_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PlayerCopy && PlayerCopy.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PlayerCopy) { PlayerCopy.SetActive(value); } }
	}
	/// <summary>
	/// playerCountLabel follows the same four-wrapper label pattern as the other labels here, each
	/// member checking for null first.
	/// </summary>
	public bool playerCountLabel_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != playerCountLabel && playerCountLabel.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != playerCountLabel) { playerCountLabel.gameObject.SetActive(value); } }
	}

	/// <summary>
	/// Reading false covers both a disabled playerCountLabel and a null field.
	/// </summary>
	public bool playerCountLabel_enabled {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != playerCountLabel && playerCountLabel.enabled; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != playerCountLabel) { playerCountLabel.enabled = value; } }
	}

	/// <summary>
	/// Returns string.Empty for a missing label, so the result is never null from this side. A
	/// value written while the field is null goes nowhere.
	/// </summary>
	public string playerCountLabel_Text {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != playerCountLabel) { return playerCountLabel.text; } return string.Empty; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != playerCountLabel) { playerCountLabel.text = value; } }
	}
	/// <summary>
	/// 0 is the fallback for a null playerCountLabel and is also a valid stored id, so the two
	/// cases read alike.
	/// </summary>
	public int playerCountLabel_MsgId {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { if (null != playerCountLabel) { return playerCountLabel.MsgId; } return 0; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != playerCountLabel) { playerCountLabel.MsgId = value; } }
	}
	/// <summary>
	/// playerCountTag is a GameObject and, like the other bare GameObject fields, has only an
	/// active-flag wrapper.
	/// </summary>
	public bool playerCountTag_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != playerCountTag && playerCountTag.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != playerCountTag) { playerCountTag.SetActive(value); } }
	}
	/// <summary>
	/// PlayerGrid is reached through .gameObject, so it is a component, yet only its active flag is
	/// wrapped here; its enabled flag has no wrapper.
	/// </summary>
	public bool PlayerGrid_Active {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get { return null != PlayerGrid && PlayerGrid.gameObject.activeSelf; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		set { if (null != PlayerGrid) { PlayerGrid.gameObject.SetActive(value); } }
	}
}
